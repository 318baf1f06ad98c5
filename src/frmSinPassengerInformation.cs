/*
 * Collects one passenger's surname and first name, plus the vessel, a sea contact, up to two email
 * addresses and two optional remarks, and turns them into a sequence of commands sent through
 * clsCommon.ExecuteCommand. On load it can prefill the fields from the shared Module1 state when a
 * passenger was already selected and not entered manually. Next checks the fields in order and
 * copies them into Module1.objArrPaxDetails, Module1.arrCommonFeatures and
 * Module1.arrRemarksDetails. Only then does it call SaveSinPassengerDetails, which reads those
 * shared values back rather than the text boxes. Module1.blnSuccess gates every step after the
 * first command and decides whether the flight segment form opens or the application exits.
 */
using System;
using System.Configuration;
using System.Windows.Forms;

namespace Marine_Script_Proj
{
    public partial class frmSinPassengerInformation : Form
    {
        #region all common and valid data declaration
        /// <summary>
        /// Entry read from or written to index 0 of Module1.objArrPaxDetails by the load and store
        /// methods.
        /// </summary>
        ArrPaxDetails arrPax;
        /// <summary>
        /// Entry currently being turned into a name command by SaveSinPassengerDetails.
        /// </summary>
        ArrPaxDetails arrPaxDetails = null;
        /// <summary>
        /// Sends the commands in SaveSinPassengerDetails; the email checks in btnNext_Click go
        /// through Module1.objcommon instead.
        /// </summary>
        clsCommon objcommon = new clsCommon();

        /// <summary>
        /// The last command sent and the response returned for it; each command overwrites both.
        /// </summary>
        string strCommand = "";
        string strBuffer = "";
        #endregion all common and valid data declaration
        public frmSinPassengerInformation()
        {
            InitializeComponent();
        }

        #region form events
        /// <summary>
        /// Prefills only when Module1.blnPassSelection is true and Module1.blnManualSelection is
        /// false; otherwise the fields start empty and the remark boxes stay disabled.
        /// </summary>
        private void frmSinPassengerInformation_Load(object sender, EventArgs e)
        {
            try
            {
                if (Module1.blnPassSelection == true)
                {
                    if (Module1.blnManualSelection == false)
                    {
                        // The first shared passenger entry must already exist.
                        arrPax = (ArrPaxDetails)Module1.objArrPaxDetails[0];
                        txtSurName.Text = arrPax.strSADSurName;
                        txtFirstName.Text = arrPax.strSADFirstName;
                        txtVessel.Text = Module1.arrCommonFeatures.strVessel;
                        txtSeaContact.Text = Module1.arrCommonFeatures.strSeaContact;
                        txtEmail1.Text = Module1.arrCommonFeatures.strEmail1;
                        txtEmail2.Text = Module1.arrCommonFeatures.strEmail2;
                        // The text is set before the box is checked, so the CheckedChanged handler
                        // that then runs only enables and focuses the box and does not clear the
                        // prefilled remark.
                        if (!string.IsNullOrEmpty(Module1.arrRemarksDetails.strMADRemark1))
                        {
                            txtRemark1.Text = Module1.arrRemarksDetails.strMADRemark1;
                            txtRemark1.Enabled = true;
                            chkRemark1.Checked = true;
                        }
                        if (!string.IsNullOrEmpty(Module1.arrRemarksDetails.strMADRemark2))
                        {
                            txtRemark2.Text = Module1.arrRemarksDetails.strMADRemark2;
                            txtRemark2.Enabled = true;
                            chkRemark2.Checked = true;
                        }
                    }
                }
            }
            catch (Exception excep)
            {
                ExceptionHandler.HandleException(excep, "frmSinPassengerInformation", "frmSinPassengerInformation_Load", true, true, "");
            }
        }
        #endregion form events

        #region Checkedchanged Events
        /// <summary>
        /// Checking enables the remark box and moves focus to it. Unchecking clears and disables
        /// it, so an unchecked remark is stored as an empty string and no remark command is sent
        /// for it.
        /// </summary>
        private void chkRemark1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkRemark1.Checked == true)
                {
                    txtRemark1.Enabled = true;
                    txtRemark1.Focus();
                }
                else if (chkRemark1.Checked == false)
                {
                    txtRemark1.Clear();
                    txtRemark1.Enabled = false;
                }
            }
            catch (Exception excep)
            {
                ExceptionHandler.HandleException(excep, "frmSinPassengerInformation", "chkRemark1_CheckedChanged", true, true, "");
            }
        }
        private void chkRemark2_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkRemark2.Checked == true)
                {
                    txtRemark2.Enabled = true;
                    txtRemark2.Focus();
                }
                else if (chkRemark2.Checked == false)
                {
                    txtRemark2.Clear();
                    txtRemark2.Enabled = false;
                }
            }
            catch (Exception excep)
            {
                ExceptionHandler.HandleException(excep, "frmSinPassengerInformation", "chkRemark2_CheckedChanged", true, true, "");
            }
        }
        #endregion Checkedchanged Events

        #region Button CLick events
        /// <summary>
        /// Closes this form and then ends the whole application, so Cancel at this step abandons
        /// the entire flow.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
                Application.Exit();
            }
            catch (Exception excep)
            {
                ExceptionHandler.HandleException(excep, "frmSinPassengerInformation", "btnCancel_Click", true, true, "");
            }
        }
        /// <summary>
        /// Checks the fields in a fixed order and stops at the first failure, showing a message
        /// read from app settings and focusing that field. Nothing is stored or sent unless every
        /// check passes.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(txtSurName.Text.Trim()))
                {
                    MessageBox.Show(ConfigurationManager.AppSettings["SurNameEmpty"].ToString(), "Marine Script");
                    txtSurName.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(txtFirstName.Text.Trim()))
                {
                    MessageBox.Show(ConfigurationManager.AppSettings["FirstNameEmpty"].ToString(), "Marine Script");
                    txtFirstName.Focus();
                    return;
                }
                // The limit applies to the two trimmed lengths combined, not to each field. A
                // 30-character surname with a 25-character first name gives 55 and is rejected,
                // even though each fits its own box.
                if ((txtSurName.Text.Trim().Length + txtFirstName.Text.Trim().Length) > 54)
                {
                    MessageBox.Show(ConfigurationManager.AppSettings["SurNameFirstNameExceedLength"].ToString(), "Marine Script");
                    txtSurName.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(txtVessel.Text.Trim()))
                {
                    MessageBox.Show(ConfigurationManager.AppSettings["VesselEmpty"].ToString(), "Marine Script");
                    txtVessel.Focus();
                    return;
                }
                // Emails are optional; only a non-blank value is checked for format, and each box
                // is checked on its own.
                if (!string.IsNullOrEmpty(txtEmail1.Text.Trim()))
                {
                    if (Module1.objcommon.EmailAddressCheck(txtEmail1.Text.Trim()) == false)
                    {
                        MessageBox.Show(ConfigurationManager.AppSettings["ValidEmailAddCheck"].ToString(), "Marine Script");
                        txtEmail1.Focus();
                        return;
                    }
                }
                if (!string.IsNullOrEmpty(txtEmail2.Text.Trim()))
                {
                    if (Module1.objcommon.EmailAddressCheck(txtEmail2.Text.Trim()) == false)
                    {
                        MessageBox.Show(ConfigurationManager.AppSettings["ValidEmailAddCheck"].ToString(), "Marine Script");
                        txtEmail2.Focus();
                        return;
                    }
                }
                // A checked remark must hold text; left blank it would be stored as empty and no
                // remark command would be sent.
                if (chkRemark1.Checked == true)
                {
                    if (string.IsNullOrEmpty(txtRemark1.Text.Trim()))
                    {
                        MessageBox.Show(ConfigurationManager.AppSettings["RemarkEmpty"].ToString(), "Marine Script");
                        txtRemark1.Focus();
                        return;
                    }
                }
                if (chkRemark2.Checked == true)
                {
                    if (string.IsNullOrEmpty(txtRemark2.Text.Trim()))
                    {
                        MessageBox.Show(ConfigurationManager.AppSettings["RemarkEmpty"].ToString(), "Marine Script");
                        txtRemark2.Focus();
                        return;
                    }
                }
                // A prefilled passenger overwrites the fields of the existing first entry, while a
                // manual entry creates a new one.
                if (Module1.blnManualSelection == false)
                {
                    storeAllUpdatedFormEntrySin();
                }
                else
                {
                    storeAllFormEntrySin();
                }
                // SaveSinPassengerDetails reports through Module1.blnSuccess instead of a return
                // value, and its own catch sets that flag to false.
                SaveSinPassengerDetails();
                if (Module1.blnSuccess == true)
                {
                    // Hides rather than closes this form while the flight segment form runs
                    // modally, so this form stays alive until that dialog returns.
                    this.Hide();
                    frmFlightSegmentInf objFlightSegmentInf = new frmFlightSegmentInf();
                    objFlightSegmentInf.ShowDialog();
                }
                else
                {
                    // A failed save ends the application rather than letting the user correct and
                    // retry here.
                    this.Close();
                    Application.Exit();
                }
            }
            catch (Exception excep)
            {
                ExceptionHandler.HandleException(excep, "frmSinPassengerInformation", "btnNext_Click", true, true, "");
            }
        }
        #endregion Button CLick events

        #region methods
        /// <summary>
        /// Copies the trimmed form values into the shared Module1 structures for a passenger taken
        /// from the existing list. SaveSinPassengerDetails reads these values, not the text boxes.
        /// </summary>
        public void storeAllUpdatedFormEntrySin()
        {
            try
            {
                // The first shared entry is updated in place.
                arrPax = (ArrPaxDetails)Module1.objArrPaxDetails[0];
                arrPax.strSADSurName = txtSurName.Text.Trim();
                arrPax.strSADFirstName = txtFirstName.Text.Trim();
                Module1.arrCommonFeatures.strVessel = txtVessel.Text.Trim();
                Module1.arrCommonFeatures.strSeaContact = txtSeaContact.Text.Trim();
                // Both branches store the trimmed text, so a blank or whitespace-only box becomes
                // an empty string, which SaveSinPassengerDetails treats as nothing to send.
                if (!string.IsNullOrEmpty(txtEmail1.Text.Trim()))
                {
                    Module1.arrCommonFeatures.strEmail1 = txtEmail1.Text.Trim();
                }
                else if (string.IsNullOrEmpty(txtEmail1.Text.Trim()))
                {
                    Module1.arrCommonFeatures.strEmail1 = "";
                }
                if (!string.IsNullOrEmpty(txtEmail2.Text.Trim()))
                {
                    Module1.arrCommonFeatures.strEmail2 = txtEmail2.Text.Trim();
                }
                else if (string.IsNullOrEmpty(txtEmail2.Text.Trim()))
                {
                    Module1.arrCommonFeatures.strEmail2 = "";
                }
                if (!string.IsNullOrEmpty(txtRemark1.Text.Trim()))
                {
                    Module1.arrRemarksDetails.strMADRemark1 = txtRemark1.Text.Trim();
                }
                else if (string.IsNullOrEmpty(txtRemark1.Text.Trim()))
                {
                    Module1.arrRemarksDetails.strMADRemark1 = "";
                }
                if (!string.IsNullOrEmpty(txtRemark2.Text.Trim()))
                {
                    Module1.arrRemarksDetails.strMADRemark2 = txtRemark2.Text.Trim();
                }
                else if (string.IsNullOrEmpty(txtRemark2.Text.Trim()))
                {
                    Module1.arrRemarksDetails.strMADRemark2 = "";
                }
            }
            catch (Exception excep)
            {
                ExceptionHandler.HandleException(excep, "frmSinPassengerInformation", "storeAllUpdatedFormEntrySin", true, true, "");
            }
        }
        /// <summary>
        /// Builds a new passenger entry from the form; each call adds one more entry to the shared
        /// list.
        /// </summary>
        public void storeAllFormEntrySin()
        {
            arrPax = new ArrPaxDetails();
            try
            {
                arrPax.strSADSurName = txtSurName.Text.Trim();
                arrPax.strSADFirstName = txtFirstName.Text.Trim();
                // Insert rather than Add puts this entry at index 0, where the single-passenger
                // path of SaveSinPassengerDetails reads it.
                Module1.objArrPaxDetails.Insert(0, arrPax);
                Module1.arrCommonFeatures.strVessel = txtVessel.Text.Trim();
                Module1.arrCommonFeatures.strSeaContact = txtSeaContact.Text.Trim();
                if (!string.IsNullOrEmpty(txtEmail1.Text.Trim()))
                {
                    Module1.arrCommonFeatures.strEmail1 = txtEmail1.Text.Trim();
                }
                else if (string.IsNullOrEmpty(txtEmail1.Text.Trim()))
                {
                    Module1.arrCommonFeatures.strEmail1 = "";
                }
                if (!string.IsNullOrEmpty(txtEmail2.Text.Trim()))
                {
                    Module1.arrCommonFeatures.strEmail2 = txtEmail2.Text.Trim();
                }
                else if (string.IsNullOrEmpty(txtEmail2.Text.Trim()))
                {
                    Module1.arrCommonFeatures.strEmail2 = "";
                }
                if (!string.IsNullOrEmpty(txtRemark1.Text.Trim()))
                {
                    Module1.arrRemarksDetails.strMADRemark1 = txtRemark1.Text.Trim();
                }
                else if (string.IsNullOrEmpty(txtRemark1.Text.Trim()))
                {
                    Module1.arrRemarksDetails.strMADRemark1 = "";
                }
                if (!string.IsNullOrEmpty(txtRemark2.Text.Trim()))
                {
                    Module1.arrRemarksDetails.strMADRemark2 = txtRemark2.Text.Trim();
                }
                else if (string.IsNullOrEmpty(txtRemark2.Text.Trim()))
                {
                    Module1.arrRemarksDetails.strMADRemark2 = "";
                }
            }
            catch (Exception excep)
            {
                ExceptionHandler.HandleException(excep, "frmSinPassengerInformation", "storeAllFormEntrySin", true, true, "");
            }
        }
        /// <summary>
        /// Sends the collected data as a fixed sequence of one-line commands: names, vessel, sea
        /// contact, emails, remarks, then *R. Each response goes to ConfirmationErrorMsgPart along
        /// with the command text, and each later step runs only while Module1.blnSuccess is still
        /// true.
        /// </summary>
        public void SaveSinPassengerDetails()
        {
            try
            {
                int intCnt = 0;
                string[] strChunkArray;
                // With a selected passenger, only index 0 is sent and the count is set to 1. For
                // example, surname SMITH and first name JOHN give the command N.SMITH/JOHN.
                if (Module1.blnPassSelection == true)
                {
                    Module1.intPaxCount = 1;
                    arrPaxDetails = (ArrPaxDetails)Module1.objArrPaxDetails[0];
                    strCommand = "N." + arrPaxDetails.strSADSurName.Trim() + "/" + arrPaxDetails.strSADFirstName.Trim();
                    strChunkArray = new string[1] { strCommand };
                    strBuffer = objcommon.ExecuteCommand("frmSinPassengerInformation", strChunkArray);
                    objcommon.ConfirmationErrorMsgPart("frmSinPassengerInformation", strBuffer, "", strCommand);
                }
                else
                {
                    // Sends a name command for each entry with a non-blank surname, skips blank
                    // ones, and stops at the first entry after which Module1.blnSuccess is false.
                    // Module1.intPaxCount grows from whatever value it already holds and is not
                    // reset here.
                    for (intCnt = 0; intCnt < Module1.objArrPaxDetails.Count; intCnt++)
                    {
                        arrPaxDetails = (ArrPaxDetails)Module1.objArrPaxDetails[intCnt];
                        if (arrPaxDetails.strSADSurName.Trim() != "")
                        {
                            Module1.intPaxCount++;
                            strCommand = "N." + arrPaxDetails.strSADSurName.Trim() + "/" + arrPaxDetails.strSADFirstName.Trim();
                            strChunkArray = new string[1] { strCommand };
                            strBuffer = objcommon.ExecuteCommand("frmSinPassengerInformation", strChunkArray);
                            objcommon.ConfirmationErrorMsgPart("frmSinPassengerInformation", strBuffer, "", strCommand);
                            if (Module1.blnSuccess == false)
                            {
                                break;
                            }
                        }
                    }
                }
                if (Module1.blnSuccess == true)
                {
                    if (Module1.arrCommonFeatures.strVessel.Trim() != "")
                    {
                        // Vessel and sea contact use the same SI.YY* prefix and are sent as two
                        // separate commands.
                        strCommand = "SI.YY*" + Module1.arrCommonFeatures.strVessel.Trim();
                        strChunkArray = new string[1] { strCommand };
                        strBuffer = objcommon.ExecuteCommand("frmSinPassengerInformation", strChunkArray);
                        objcommon.ConfirmationErrorMsgPart("frmSinPassengerInformation", strBuffer, "", strCommand);
                    }
                }
                if (Module1.blnSuccess == true)
                {
                    // Tested without trimming, but both store methods have already trimmed this
                    // value.
                    if (Module1.arrCommonFeatures.strSeaContact.ToString() != "")
                    {
                        strCommand = "SI.YY*" + Module1.arrCommonFeatures.strSeaContact.Trim();
                        strChunkArray = new string[1] { strCommand };
                        strBuffer = objcommon.ExecuteCommand("frmSinPassengerInformation", strChunkArray);
                        objcommon.ConfirmationErrorMsgPart("frmSinPassengerInformation", strBuffer, "", strCommand);
                    }
                }
                if (Module1.blnSuccess == true)
                {
                    if (Module1.arrCommonFeatures.strEmail1.Trim() != "")
                    {
                        string strEmail1 = Module1.arrCommonFeatures.strEmail1.Trim();
                        // Each underscore becomes two hyphens before sending; for example,
                        // name_one becomes name--one in the MT. command.
                        strEmail1 = strEmail1.Replace("_", "--");
                        strCommand = "MT." + strEmail1;
                        strChunkArray = new string[1] { strCommand };
                        strBuffer = objcommon.ExecuteCommand("frmSinPassengerInformation", strChunkArray);
                        objcommon.ConfirmationErrorMsgPart("frmSinPassengerInformation", strBuffer, "", strCommand);
                    }
                }
                if (Module1.blnSuccess == true)
                {
                    if (Module1.arrCommonFeatures.strEmail2.Trim() != "")
                    {
                        string strEmail2 = Module1.arrCommonFeatures.strEmail2.Trim();
                        strEmail2 = strEmail2.Replace("_", "--");
                        strCommand = "MT." + strEmail2;
                        strChunkArray = new string[1] { strCommand };
                        strBuffer = objcommon.ExecuteCommand("frmSinPassengerInformation", strChunkArray);
                        objcommon.ConfirmationErrorMsgPart("frmSinPassengerInformation", strBuffer, "", strCommand);
                    }
                }
                if (Module1.blnSuccess == true)
                {
                    if (Module1.arrRemarksDetails.strMADRemark1.Trim() != "")
                    {
                        // Remarks go as separate NP. commands, first and then second, each only if
                        // non-blank.
                        strCommand = "NP." + Module1.arrRemarksDetails.strMADRemark1.Trim();
                        strChunkArray = new string[1] { strCommand };
                        strBuffer = objcommon.ExecuteCommand("frmSinPassengerInformation", strChunkArray);
                        objcommon.ConfirmationErrorMsgPart("frmSinPassengerInformation", strBuffer, "", strCommand);
                    }
                }
                if (Module1.blnSuccess == true)
                {
                    if (Module1.arrRemarksDetails.strMADRemark2.Trim() != "")
                    {
                        strCommand = "NP." + Module1.arrRemarksDetails.strMADRemark2.Trim();
                        strChunkArray = new string[1] { strCommand };
                        strBuffer = objcommon.ExecuteCommand("frmSinPassengerInformation", strChunkArray);
                        objcommon.ConfirmationErrorMsgPart("frmSinPassengerInformation", strBuffer, "", strCommand);
                    }
                }
                if (Module1.blnSuccess == true)
                {
                    // The closing *R command is sent only after every earlier step succeeded, and
                    // its response is not passed to ConfirmationErrorMsgPart.
                    strCommand = "*R";
                    strChunkArray = new string[1] { strCommand };
                    strBuffer = objcommon.ExecuteCommand("frmSinPassengerInformation", strChunkArray);
                }
            }
            catch (Exception excep)
            {
                // Any exception, such as a null shared value reaching Trim, marks the save as
                // failed, so btnNext_Click closes the application instead of opening the next
                // form.
                Module1.blnSuccess = false;
                ExceptionHandler.HandleException(excep, "frmSinPassengerInformation", "SaveSinPassengerDetails", true, true, "");
            }
        }
        #endregion methods
    }
}
