/*
 * Checks operator input and drives a host terminal session for the forms, passing most results
 * back through shared Module1 fields instead of return values. CheckDateFormat splits a
 * day-and-month string such as "15MAR" and calls DateDay and DateMonth through the
 * Module1.objcommon instance, which must be set first. check_status and ExecuteCommand send text
 * to the host, one through Module1.TE and the other through a COM partition manager's screen
 * buffer. ConfirmationErrorMsgPart reads a host reply and writes the verdict to
 * Module1.blnSuccess. It also counts repeated ER attempts in Module1.intCtrERCount and shows a
 * message box for the failures the user must see.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Marine_Script_Proj
{
    public class clsCommon
    {
        public string strerrorfilename = "";
        /// <summary>
        /// Gates the log line in OpenViewPointSession. When it is true, strViewPointLogFilePathName
        /// must name a writable path, because AppendAllText creates the file if it is missing but
        /// throws on a bad path.
        /// </summary>
        public bool ViewpointLogFlag = false;
        public string strViewPointLogFilePathName = "";

        /// <summary>
        /// Deletes the request file named on the command line, when it is there.
        /// </summary>
        public void DeleteRequestfile(string strFileName)
        {
            // File.Exists returns false for a null, empty or invalid path instead of throwing, so
            // only an existing file reaches Delete.
            if (System.IO.File.Exists(strFileName))
            {
                System.IO.File.Delete(strFileName);
            }
        }

        /// <summary>
        /// Activates the Viewpoint session object into Module1.oVPType and, when ViewpointLogFlag
        /// is on, appends a line saying so to strViewPointLogFilePathName.
        /// </summary>
        public void OpenViewPointSession()
        {
            // The object is created from its ProgID and kept globally in Module1.oVPType. If that
            // class is not registered, CreateObject throws before the log line is written.
            Module1.oVPType = Microsoft.VisualBasic.Interaction.CreateObject("Viewpoint.ViewpointSrv");
            if (ViewpointLogFlag)
            {
                System.IO.File.AppendAllText(strViewPointLogFilePathName, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " Viewpoint session opened" + Environment.NewLine);
            }
        }

        public bool DateDay(string day)
        {
            // The match is not anchored, but CheckDateFormat passes exactly two characters. So
            // "07" passes through 0[1-9], while "00", "32" and "5M" all fail.
            Match d = Regex.Match(day, @"((([1|2][0-9])|([3][0-1]))|(0[1-9]))");
            if (d.Success)
            {
                return true;
            }
            return false;
        }

        public int DateMonth(string month)
        {
            // Only exact upper-case three-letter abbreviations map to 1 to 12; anything else gives
            // 0. CheckDateFormat upper-cases its input first and treats 0 as a format mismatch.
            int v = 0;
            switch (month)
            {
                case "JAN":
                    v = 1;
                    break;
                case "FEB":
                    v = 2;
                    break;
                case "MAR":
                    v = 3;
                    break;
                case "APR":
                    v = 4;
                    break;
                case "MAY":
                    v = 5;
                    break;
                case "JUN":
                    v = 6;
                    break;
                case "JUL":
                    v = 7;
                    break;
                case "AUG":
                    v = 8;
                    break;
                case "SEP":
                    v = 9;
                    break;
                case "OCT":
                    v = 10;
                    break;
                case "NOV":
                    v = 11;
                    break;
                case "DEC":
                    v = 12;
                    break;
                default:
                    v = 0;
                    break;
            }
            return v;
        }

        public bool CheckDateFormat(string strInputdate)
        {
            DateTime dtInput;
            dtInput = new DateTime();
            string month = string.Empty;
            // Dates are judged against the current year, so "29FEB" passes only in a leap year.
            int CurrentYear = System.DateTime.Now.Year;
            int d = 0;
            string day = string.Empty;
            // The first two characters after trimming are the day and the rest is the month.
            // "5MAR" gives the day "5M", which fails DateDay. Input shorter than two characters
            // makes Substring throw ArgumentOutOfRangeException, which is not caught here.
            day = strInputdate.Trim().Substring(0, 2);
            bool isDay = Module1.objcommon.DateDay(day);
            if (isDay.Equals(false))
            {
                return false;// Format mismatch
            }
            d = Convert.ToInt32(day);
            month = strInputdate.Trim().Substring(2, strInputdate.Trim().Length - 2);
            int m = Module1.objcommon.DateMonth(month.ToUpper());
            if (m == 0)
            {
                return false; // Month format mismatch
            }
            else if (DateTime.IsLeapYear(CurrentYear) & m == 2 & d > 29)
            {
                return false;// For Leapyear
            }
            else if (DateTime.IsLeapYear(CurrentYear).Equals(false) & m == 2 & d > 28)
            {
                return false; // For Feb not have allowed above 28 days
            }
            else if (d > DateTime.DaysInMonth(CurrentYear, m))
            {
                return false;
            }
            dtInput = new DateTime(CurrentYear, m, d);
            return true;
        }

        public bool EmailAddressCheck(string emailAddress)
        {
            bool validEmail = false;
            string emailpattern = @"^[a-zA-Z][\w\.-]*[a-zA-Z0-9]@[a-zA-Z0-9][\w\.-]*[a-zA-Z0-9]\.[a-zA-Z][a-zA-Z\.]*[a-zA-Z]$";
            Match m = Regex.Match(emailAddress, emailpattern);
            if (m.Success)
            {
                validEmail = true;
            }
            else
            {
                validEmail = false;
            }
            return validEmail;
        }

        public bool check_status()
        {
            try
            {
                // A host reply that starts with "SIGN IN" means the session is not signed in. Any
                // other first response line counts as signed in, and an exception counts as not
                // signed in.
                string strBuffer = "<FORMAT>*N</FORMAT>";
                Module1.TE.MakeEntry(strBuffer);
                if (Module1.TE.get_ResponseLine(0).Replace("<CARRIAGE_RETURN/>", "").Replace("<SOM/>", "").Trim() == "SIGN IN")
                {
                    return (false);
                }
                else
                {
                    return (true);
                }
            }
            catch (Exception e)
            {
                // The form name is reported as "frmChooseOption" whichever form called this
                // method.
                ExceptionHandler.HandleException(e, "frmChooseOption", "check_status", true, true, "");
                return (false);
            }
        }
        /// <summary>
        /// Joins the executable's folder with strPath, e.g. "C:\Tools\app.exe" with "cfg.ini"
        /// gives "C:\Tools\cfg.ini", and "/opt/tools/app.exe" gives "/opt/tools/cfg.ini".
        /// </summary>
        public string GetAppPath(string strPath)
        {
            return System.IO.Path.Combine(System.IO.Path.GetDirectoryName(Application.ExecutablePath), strPath);
        }
        /// <summary>
        /// Late-binds to the partition manager's visible partition and its screen buffer. Each
        /// element of arrArgsOne becomes one argument to PutBuffer, and the buffer is then
        /// transmitted and the last received text returned. An empty array makes arrArgsOne[0]
        /// throw, so the catch reports it and returns "".
        /// </summary>
        public string ExecuteCommand(string strFrmName, string[] arrArgsOne)
        {
            try
            {
                System.Type type = null;
                object obj = null;
                object objPartition = null;
                object args = null;
                string strRetBuffer = "";

                obj = Microsoft.VisualBasic.Interaction.CreateObject("Galileo.PartitionManager");
                type = obj.GetType();

                if (type != null)
                {
                    // take a handle to the partition
                    objPartition = type.InvokeMember("visiblePartition", System.Reflection.BindingFlags.GetProperty, null, obj, null);

                    // take a handle to the screen buffer
                    args = type.InvokeMember("screenBuffer", System.Reflection.BindingFlags.GetProperty, null, objPartition, null);
                    // Clear the screen buffer
                    if (arrArgsOne[0] != "ER")
                    {
                        // When the first argument is exactly "ER", Clear is skipped and PutBuffer
                        // writes into the buffer without clearing it first.
                        type.InvokeMember("Clear", System.Reflection.BindingFlags.InvokeMethod, null, args, null);
                    }
                    // put the command in the buffer 
                    type.InvokeMember("PutBuffer", System.Reflection.BindingFlags.InvokeMethod, null, args, arrArgsOne);
                    // tell the click box to transmit
                    type.InvokeMember("Transmit", System.Reflection.BindingFlags.InvokeMethod, null, args, null);
                    // Convert.ToString turns a null lastReceive into an empty string, so the
                    // caller gets "" rather than null.
                    strRetBuffer = Convert.ToString(type.InvokeMember("lastReceive", System.Reflection.BindingFlags.GetProperty, null, args, null));
                }
                type = null;
                obj = null;
                return strRetBuffer;
            }
            catch (Exception e)
            {
                ExceptionHandler.HandleException(e, strFrmName, "ExecuteCommand", true, true, "");
                return "";
            }
        }

        public void ConfirmationErrorMsgPart(string strfrmName, string strBuffer, string strForFltRetLine, string strCommand)
        {
            try
            {
                string strRetBuffer = "";
                bool blnSuccessforER = false;
                strRetBuffer = strBuffer.Trim().Replace("<CARRIAGE_RETURN/>", "").Replace("<SOM/>", "").Trim();
                // Drops the last reply line, which holds the prompt; a reply with no line break
                // makes LastIndexOf return -1 and Substring throw, landing in the catch, which
                // counts it as a failure.
                if (strRetBuffer.Length > 1)
                {
                    strRetBuffer = strRetBuffer.Substring(0, strRetBuffer.LastIndexOf("\r\n")).Trim();
                }
                // The second cleanup also strips line breaks and ">" so the final-character test
                // sees only reply text. For example, "OK *\r\n>" is cut to "OK *", ends with "*",
                // and counts as success when no expected text is given.
                strRetBuffer = strRetBuffer.Trim().Replace("<CARRIAGE_RETURN/>", "").Replace("<SOM/>", "").Replace("\r\n", "").Replace(">", "").Trim();

                // An empty cleaned reply makes Substring(-1, 1) throw, which the catch records as
                // a failure.
                if (strRetBuffer.Substring(strRetBuffer.Length - 1, 1) == "*" && strForFltRetLine.ToUpper() == "")
                {
                    Module1.blnSuccess = true;
                }
                else
                {
                    if (strForFltRetLine.ToUpper() != "")
                    {
                        strRetBuffer = strBuffer.Trim().Replace("<CARRIAGE_RETURN/>", "").Replace("<SOM/>", "").Replace("\r\n", "");
                        strRetBuffer = strRetBuffer.Replace(" ", "");
                        // Spaces are removed from the reply before the expected text is searched
                        // for. So a reply containing "AB 1234" still matches "AB1234".
                        if (strRetBuffer.IndexOf(strForFltRetLine.ToUpper()) != -1)
                        {
                            Module1.blnSuccess = true;
                        }
                        else
                        {
                            Module1.blnSuccess = false;
                            strRetBuffer = strBuffer.Trim().Replace("<CARRIAGE_RETURN/>", "").Replace("<SOM/>", "").Replace("\r\n", "");
                            // The fallback splits the expected text after its fifth character and
                            // looks for both halves anywhere in the reply, with spaces kept. For
                            // "AB1234" and the reply "AB123 X 4", the halves "AB123" and "4" are
                            // both found, so this succeeds. Expected text shorter than five
                            // characters makes Substring throw, and the catch counts that as a
                            // failure.
                            if (strRetBuffer.IndexOf(strForFltRetLine.ToUpper().Substring(0, 5)) != -1 && strRetBuffer.IndexOf(strForFltRetLine.ToUpper().Substring(5, strForFltRetLine.ToUpper().Length - 5)) != -1)
                            {
                                Module1.blnSuccess = true;
                            }
                            if (!Module1.blnSuccess)
                            {
                                Module1.blnSuccess = false;
                                strRetBuffer = "Command : " + strCommand + "\n";
                                strRetBuffer = strRetBuffer + "Error Message : ";
                                strRetBuffer = strRetBuffer + strBuffer.Trim().Replace("<CARRIAGE_RETURN/>", "").Replace("<SOM/>", "").Trim();
                                // Cutting at the last "\r\n" drops the prompt line from the
                                // message. If the reply has no line break, this throws, and the
                                // catch reports the exception instead of showing this box.
                                strRetBuffer = strRetBuffer.Substring(0, strRetBuffer.LastIndexOf("\r\n")).Trim();
                                strRetBuffer = strRetBuffer.Trim().Replace("\r\n", "").Replace(">", "");
                                MessageBox.Show(strRetBuffer, "Marine Script");
                            }
                        }
                    }
                    else
                    {
                        // Because && binds tighter than ||, this reads as (ER with fewer than
                        // three attempts) or ERMALL. Once the counter reaches 3, a further ER goes
                        // straight to the unconditional error branch.
                        if (strCommand == "ER" && Module1.intCtrERCount < 3 || strCommand == "ERMALL")
                        {
                            if (strCommand == "ERMALL")
                            {
                                blnSuccessforER = true;
                            }
                            else
                            {
                                Module1.intCtrERCount++;
                            }
                            strRetBuffer = strBuffer.Trim().Replace("<CARRIAGE_RETURN/>", "").Replace("<SOM/>", "").Replace("\r\n", "");
                            // Success requires the first "/" of the cleaned reply at index 6.
                            // "123456/X" passes, and "12/34" does not.
                            if (strRetBuffer.IndexOf("/") == 6)
                            {
                                Module1.blnSuccess = true;
                            }
                            else
                            {
                                Module1.blnSuccess = false;
                            }
                            // A failed ER stays silent until its third attempt. Starting from 0,
                            // three failures raise the counter to 1, 2 and 3, and only the third
                            // shows the message. The counter is not reset in this method. A failed
                            // ERMALL always shows the message.
                            if ((!Module1.blnSuccess && Module1.intCtrERCount >= 3) || (blnSuccessforER && !Module1.blnSuccess))
                            {
                                Module1.blnSuccess = false;
                                strRetBuffer = "Command : " + strCommand + "\n";
                                strRetBuffer = strRetBuffer + "Error Message : ";
                                strRetBuffer = strRetBuffer + strBuffer.Trim().Replace("<CARRIAGE_RETURN/>", "").Replace("<SOM/>", "").Trim();
                                strRetBuffer = strRetBuffer.Substring(0, strRetBuffer.LastIndexOf("\r\n")).Trim();
                                strRetBuffer = strRetBuffer.Trim().Replace("\r\n", "").Replace(">", "");
                                MessageBox.Show(strRetBuffer, "Marine Script");
                            }
                        }

                        else
                        {
                            Module1.blnSuccess = false;
                            strRetBuffer = "Command : " + strCommand + "\n";
                            strRetBuffer = strRetBuffer + "Error Message : ";
                            strRetBuffer = strRetBuffer + strBuffer.Trim().Replace("<CARRIAGE_RETURN/>", "").Replace("<SOM/>", "").Trim();
                            strRetBuffer = strRetBuffer.Substring(0, strRetBuffer.LastIndexOf("\r\n")).Trim();
                            strRetBuffer = strRetBuffer.Trim().Replace("\r\n", "").Replace(">", "");
                            MessageBox.Show(strRetBuffer, "Marine Script");
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Every exception above, including the Substring cases, ends here with blnSuccess
                // set to false, so callers see a failure rather than the exception.
                Module1.blnSuccess = false;
                ExceptionHandler.HandleException(e, strfrmName, "ConfirmationErrorMsgPart", true, true, "");
            }

        }

    }
}
