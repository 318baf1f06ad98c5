/*
 * Holds the process-wide state that the forms share, and the Main entry point that fills it. Main
 * copies up to three command-line arguments into appPath, strErrfilename and strFileName, and
 * hands the error file name to the shared clsCommon helper. When all three are present, it deletes
 * the file named by the third and shows frmAgentInformation as a modal dialog before going on. It
 * then reads the log settings from app config and opens the session through the same helper. The
 * flight segment lists and status flags declared here are read and written by frmFlightSegmentInf.
 */
using System;
using System.Configuration;
using System.Windows.Forms;
using System.Xml;
using System.Collections;

namespace Marine_Script_Proj
{
    public static partial class Module1
    {
        #region Global Declarations

        /// <summary>
        /// Main sets this to Application.StartupPath, then replaces it with the first command-line
        /// argument when one is given.
        /// </summary>
        public static string appPath = "";
        public static String strAgcName;
        public static String strAgcCityState;
        public static String strAgcSine;
        public static String strAgcIATA;
        public static String strAgcPhoneNo;
        public static String strAgcPreparedBy;
        public static String strAgcModifiedBy;
        public static String strFlightDetail;
        public static String strPnrNo;
        public static String strFileName;
        public static bool blnManualSelection;
        public static bool blnAgentInformationSelected;
        /// <summary>
        /// Segments in the order frmFlightSegmentInf's Load reads them, padded with blank entries
        /// up to four.
        /// </summary>
        public static ArrayList objArrFltDetails = new ArrayList();
        public static ArrayList objArrAgentDetails = new ArrayList();
        /// <summary>
        /// The list the flight form displays and edits: ordered by segment number when the segments
        /// come from the query, otherwise four blank slots.
        /// </summary>
        public static ArrayList objArrFltMain = new ArrayList();
        public static bool blnSegmentFoundInExistingPnr;
        public static object oVPType;
        public static string _strPNRBFMan11AndETicketRet = "<PNRBFManagement_11><PNRBFRetrieveMods><CurrentPNR></CurrentPNR></PNRBFRetrieveMods><FareRedisplayMods><DisplayAction><Action>I</Action></DisplayAction></FareRedisplayMods></PNRBFManagement_11>";
        public static bool blnSegmentSelected;
        /// <summary>
        /// Built once, when Module1 is first used, from four AppSettings keys; each key must be
        /// present, or ToString on the null lookup throws during type initialization.
        /// </summary>
        public static string _strAppVndSourceDet = "<Application><VendorId>" + ConfigurationManager.AppSettings["XMLAPI_VendorId"].ToString() + "</VendorId>" + 
                                            "<VendorType>" + ConfigurationManager.AppSettings["XMLAPI_VendorType"].ToString() + "</VendorType>" +
                                            "<SourceId>" + ConfigurationManager.AppSettings["XMLAPI_SourceId"].ToString() + "</SourceId>" + 
                                            "<SourceType>" + ConfigurationManager.AppSettings["XMLAPI_SourceType"].ToString() + "</SourceType>" +
                                            "</Application>" +
                                            "<User>" +
                                            "<UserId></UserId>" +
                                            "<Pseudo></Pseudo>" +
                                            "</User>";
        public static string[] _strPassingArguments = new string[2];
        public static string _strQueryResponse = "";
        public static XmlNodeList strAirPortNames;
        public static XmlNodeList strAgencySineInfo;
        public static XmlDocument _objXMLPNR = new XmlDocument();
        public static bool blnPNRCancel = false;
        public static bool blnPNRSend = false;
        public static bool blnFlightCancel = false;
        public static bool blnFlightSend = false;
        public static bool blnAgentCancel = false;
        public static bool blnAgentSend = false;
        /// <summary>
        /// Shared helper; Main gives it the error file name and opens its session.
        /// </summary>
        public static clsCommon objcommon = new clsCommon();
        public static int intCountFareInput =0;
        /// <summary>
        /// Read by the flight form to decide whether to send segments and whether to go on to
        /// frmAgentInformation.
        /// </summary>
        public static bool blnSuccess = false;
        /// <summary>
        /// Appended to every segment command that the flight form sends.
        /// </summary>
        public static int intPaxCount = 0;
        public static bool blnFareOption = false;
        public static int intOAFareX=0;
        public static bool blnOAFareX = false;

        #region Error_logfile-New

        public static string strErrfilename = "";

        #endregion
        #endregion
        public static void Main(string[] com)
        {
            try
            {

                appPath = Application.StartupPath;

                #region Error_logfile-New

                frmAgentInformation frm;

                // With three or more arguments, the request file named by the third is deleted and
                // frmAgentInformation is shown modally; Main goes on only after that dialog
                // closes.
                if (com.Length >= 3)
                {
                    
                    appPath = com[0];
                    strErrfilename = com[1];
                    strFileName = com[2];

                    objcommon.strerrorfilename = strErrfilename;
                    objcommon.DeleteRequestfile(strFileName);
                    frm = new frmAgentInformation();
                    frm.ShowDialog();
                }
                else if (com.Length >= 2)
                {
                    appPath = com[0];
                    strErrfilename = com[1];
                }
                else if (com.Length >= 1)
                {
                    appPath = com[0];
                }

                #endregion

                {
                    // Logflag is read as an integer: any non-zero value turns logging on; "0" or a
                    // missing key leaves it off, because Convert.ToInt32(null) is 0; non-numeric
                    // text throws into the handler.
                    objcommon.ViewpointLogFlag = System.Convert.ToBoolean(Convert.ToInt32(ConfigurationManager.AppSettings["Logflag"]));

                    objcommon.strViewPointLogFilePathName = ConfigurationManager.AppSettings["ViewPointLogFilePathName"];
                    
                    // Opened after the argument handling, so in the three-argument case only once
                    // frmAgentInformation has closed.
                    objcommon.OpenViewPointSession();
                }
            }
            catch (System.Exception ex)
            {
                ExceptionHandler.HandleException(ex, "Module1", "Main", true, true, "");
            }
            finally
            {
            }

        }

    }
}
