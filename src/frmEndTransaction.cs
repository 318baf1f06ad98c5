/*
 * Lets the user finish the session in one of four ways: end the transaction and retrieve, end and
 * email, ignore and retrieve, or plain ignore. On load, the email choice is enabled only when at
 * least one email address exists in Module1.arrCommonFeatures. Finish sends host commands in order
 * through clsCommon.ExecuteCommand, keeping the last command and reply in strCommand and
 * strBuffer. It re-reads the shared Module1.blnSuccess flag after each confirmation step to decide
 * whether the next command is sent. Before the end paths send "R.Marine Script", CreateXMLFile
 * writes the first agent record to MarineAgent.xml, and each choice closes the form and exits the
 * application.
 */
using System;
using System.Windows.Forms;
using System.Xml;

namespace Marine_Script_Proj
{
    public partial class frmEndTransaction : Form
    {
        public frmEndTransaction()
        {
            InitializeComponent();
        }

        private string strCommand = "";
        private string strBuffer = "";
        private XmlDocument _objXMLPNR = new XmlDocument();
        clsCommon objcommon = new clsCommon();
        /// <summary>
        /// Set from the first entry of Module1.objArrAgentDetails each time CreateXMLFile runs.
        /// </summary>
        ArrAgtInfo arrAgtInfo;



        /// <summary>
        /// The non-short-circuit &amp; still needs both addresses null or empty to disable the
        /// email option, so one address of either kind is enough to enable it.
        /// </summary>
        private void frmEndTransaction_Load(object sender, EventArgs e)
        {
            try
            {
                //Check whether Email ID is available

                if (string.IsNullOrEmpty(Module1.arrCommonFeatures.strEmail1) & string.IsNullOrEmpty(Module1.arrCommonFeatures.strEmail2))
                {
                    rdbEndTransEmail.Enabled = false;
                }
                else
                {
                    rdbEndTransEmail.Enabled = true;
                }

            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(ex, this.Name, "frmEndTransaction_Load", true, true, "");
            }
        }

        /// <summary>
        /// Cancel ends the whole application, not just this dialog, so control never returns to
        /// whatever opened the form.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                Close();
                Application.Exit();
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(ex, this.Name, "btnCancel_Click", true, true, "");
            }
        }

        /// <summary>
        /// The choices are tested by separate if blocks rather than else-if, which works because
        /// the radio buttons share one group and at most one is checked; rdbEndTransRet starts
        /// checked.
        /// </summary>
        private void btnFinish_Click(object sender, EventArgs e)
        {
            try
            {
                if (rdbEndTransRet.Checked)
                {
                    // When the flag is already false on entry, nothing is sent to the host and the
                    // application simply exits.
                    if (Module1.blnSuccess)
                    {
                        // Any failure inside CreateXMLFile is reported there and not rethrown, so
                        // the retrieve command below is still sent.
                        CreateXMLFile();
                        strCommand = "R.Marine Script";
                        strBuffer = objcommon.ExecuteCommand(this.Name, new string[] { strCommand });
                        // Module1.blnSuccess is read again right after this call, and that value
                        // decides whether any ER is sent.
                        objcommon.ConfirmationErrorMsgPart(this.Name, strBuffer, "", strCommand);

                        if (Module1.blnSuccess)
                        {
                            strCommand = "ER";
                            strBuffer = objcommon.ExecuteCommand(this.Name, new string[] { strCommand });
                            objcommon.ConfirmationErrorMsgPart(this.Name, strBuffer, "", strCommand);
                           
                            // Whichever way the flag falls, a second ER goes out; only the failure
                            // branch passes its reply to ConfirmationErrorMsgPart.
                            if (Module1.blnSuccess)
                            {
                                strCommand = "ER";
                                strBuffer = objcommon.ExecuteCommand(this.Name, new string[] { strCommand });
                            }
                            else
                            {
                                strCommand = "ER";
                                strBuffer = objcommon.ExecuteCommand(this.Name, new string[] { strCommand });
                                objcommon.ConfirmationErrorMsgPart(this.Name, strBuffer, "", strCommand);
                            }

                          
                            // The same pattern sends a third ER, so a successful run issues
                            // "R.Marine Script" followed by three ER commands.
                            if (Module1.blnSuccess)
                            {
                                strCommand = "ER";
                                strBuffer = objcommon.ExecuteCommand(this.Name, new string[] { strCommand });
                            }
                            else
                            {
                                strCommand = "ER";
                                strBuffer = objcommon.ExecuteCommand(this.Name, new string[] { strCommand });
                                objcommon.ConfirmationErrorMsgPart(this.Name, strBuffer, "", strCommand);
                            }

                        }

                        Close();
                        Application.Exit();
                    }
                    else
                    {
                        Close();
                        Application.Exit();
                    }
                }



                // Email path order: "R.Marine Script", then ERMALL, then ER, then one more ER;
                // each step runs only if the flag read just before it is still true.
                if (rdbEndTransEmail.Checked)
                {
                    if (Module1.blnSuccess)
                    {
                        if (Module1.blnSuccess)
                        {
                            CreateXMLFile();
                            strCommand = "R.Marine Script";
                            strBuffer = objcommon.ExecuteCommand(this.Name, new string[] { strCommand });
                            objcommon.ConfirmationErrorMsgPart(this.Name, strBuffer, "", strCommand);
                        }
                        if (Module1.blnSuccess)
                        {
                            if (Module1.blnSuccess)
                            {
                                strCommand = "ERMALL";
                                strBuffer = objcommon.ExecuteCommand(this.Name, new string[] { strCommand });
                                objcommon.ConfirmationErrorMsgPart(this.Name, strBuffer, "", strCommand);
                            }
                            if (Module1.blnSuccess)
                            {
                                strCommand = "ER";
                                strBuffer = objcommon.ExecuteCommand(this.Name, new string[] { strCommand });
                                objcommon.ConfirmationErrorMsgPart(this.Name, strBuffer, "", strCommand);

                                // As in the retrieve path, a final ER is sent on both branches,
                                // and its reply is confirmed only when the flag is false.
                                if (Module1.blnSuccess)
                                {
                                    strCommand = "ER";
                                    strBuffer = objcommon.ExecuteCommand(this.Name, new string[] { strCommand });
                                }
                                else
                                {
                                    strCommand = "ER";
                                    strBuffer = objcommon.ExecuteCommand(this.Name, new string[] { strCommand });
                                    objcommon.ConfirmationErrorMsgPart(this.Name, strBuffer, "", strCommand);
                                }
                            }
                        }

                        Close();
                        Application.Exit();
                    }
                    else
                    {
                        Close();
                        Application.Exit();
                    }
                }

                if (rdbIgnoreRetrieve.Checked)
                {
                    // The bool returned by IgnoreRetPNR is discarded, so the form closes and exits
                    // even when the command threw.
                    IgnoreRetPNR();
                    Close();
                    Application.Exit();
                }

                if (rdbIgnore.Checked)
                {
                    IgnorePNR();
                    Close();
                    Application.Exit();
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(ex, this.Name, "btnFinish_Click", true, true, "");
            }
        }

        /// <summary>
        /// Returns true whenever ExecuteCommand does not throw; the host reply is left in strBuffer
        /// and is not inspected, so true does not mean the host accepted the command.
        /// </summary>
        public bool IgnoreRetPNR()
        {
            try
            {
                strBuffer = objcommon.ExecuteCommand(this.Name, new string[] { "IR" });
                return true;
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(ex, this.Name, "IgnoreRetPNR", true, true, "");
                return false;
            }
        }

        /// <summary>
        /// Same contract as IgnoreRetPNR, sending "I" instead of "IR".
        /// </summary>
        public bool IgnorePNR()
        {
            try
            {
                strBuffer = objcommon.ExecuteCommand(this.Name, new string[] { "I" });
                return true;
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(ex, this.Name, "IgnorePNR", true, true, "");
                return false;
            }
        }

        public void CreateXMLFile()
        {
            try
            {
                // Throws if objArrAgentDetails is empty or its first item is not an ArrAgtInfo;
                // the handler below then reports the error and no file is written.
                arrAgtInfo = (ArrAgtInfo)Module1.objArrAgentDetails[0];

                string strCategory = null;
                //Create the xml in the application path with the agent details

                strCategory = "<CreateXML>";
                // SecurityElement.Escape turns characters such as &, <, > and quotes into
                // entities, so a city of "A&B" is written as "A&amp;B" and LoadXml can still parse
                // the string; a null value escapes to null and leaves the element empty.
                strCategory = strCategory + "<City>" + System.Security.SecurityElement.Escape(arrAgtInfo.strCity) + "</City>";
                strCategory = strCategory + "<Agent>" + System.Security.SecurityElement.Escape(arrAgtInfo.strAgent) + "</Agent>";
                strCategory = strCategory + "<Consultant>" + System.Security.SecurityElement.Escape(arrAgtInfo.strConsultant) + "</Consultant>";
                strCategory = strCategory + "<Telephone>" + System.Security.SecurityElement.Escape(arrAgtInfo.strTelephone) + "</Telephone>";
                strCategory = strCategory + "</CreateXML>";
                XmlDocument _objXMLCreate = new XmlDocument();
                _objXMLCreate.LoadXml(strCategory);
                // Saving to an existing path replaces the earlier MarineAgent.xml, so the file
                // always holds only the latest agent details.
                _objXMLCreate.Save(objcommon.GetAppPath("MarineAgent.xml"));
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(ex, this.Name, "CreateXMLFile", true, true, "");
            }
        }
    }
}
