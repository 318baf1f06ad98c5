/*
 * Collects up to nine passenger name pairs, with a vessel, a sea contact, two emails and two
 * remarks, and turns them into terminal commands. On Load it can prefill the controls from
 * Module1.objArrPaxDetails, Module1.arrCommonFeatures and Module1.arrRemarksDetails. Each row or
 * remark checkbox enables or clears its text boxes. btnNext_Click then validates, copies the
 * control values into the same Module1 state through one of the two store methods, and calls
 * SaveMulPassengerDetails. That method reads only Module1 state, never the controls, so storing
 * must come first. The form moves on to frmFlightSegmentInf only while Module1.blnSuccess stays
 * true.
 */
using System;
using System.Windows.Forms;
using System.Configuration;

namespace Marine_Script_Proj
{
    public partial class frmMulPassengerInformation : Form
    {
        /// <summary>
        /// Holds the passenger entry currently being sent by SaveMulPassengerDetails. Load and both
        /// store methods declare a local with the same name, so they never read or change this
        /// field.
        /// </summary>
        ArrPaxDetails arrPaxDetails;
        /// <summary>
        /// This form's own clsCommon, used only in SaveMulPassengerDetails to send commands and
        /// pass each response to ConfirmationErrorMsgPart. The email check in btnNext_Click goes
        /// through Module1.objcommon instead, which is a separate reference.
        /// </summary>
        clsCommon objcommon = new clsCommon();
        /// <summary>
        /// The last command text sent and the last response returned. Each command overwrites both,
        /// so after a save they describe only the final exchange.
        /// </summary>
        string strCommand = "";
        string strBuffer = "";
        /// <summary>
        /// Only builds the controls and wires their events. Data is loaded in
        /// frmMulPassengerInformation_Load, which runs when the form is first shown.
        /// </summary>
        public frmMulPassengerInformation()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Prefills the form from shared Module1 state, but only when both blnPassSelection and
        /// blnManualSelection are false. If either flag is set, the form opens with the designer
        /// defaults: every name and remark box disabled and empty, every checkbox unticked and the
        /// four contact boxes blank.
        /// </summary>
        private void frmMulPassengerInformation_Load(object sender, EventArgs e)
        {
            try
            {
                // With blnPassSelection true, nothing is prefilled. SaveMulPassengerDetails will
                // later send only slot 0 of the list in that mode.
                if (!Module1.blnPassSelection)
                {
                    // With blnManualSelection true, the rows start empty, and btnNext_Click will
                    // insert new entries through storeAllFormEntryMul instead of rewriting the
                    // existing ones.
                    if (!Module1.blnManualSelection)
                    {
                        // This local hides the form field of the same name, so the prefill below
                        // leaves the field untouched.
                        ArrPaxDetails arrPaxDetails;
                        // The four contact values are copied even when they are empty, because
                        // these boxes are always enabled and have no checkbox.
                        txtVessel.Text = Module1.arrCommonFeatures.strVessel;
                        txtSeaContact.Text = Module1.arrCommonFeatures.strSeaContact;
                        txtEmail1.Text = Module1.arrCommonFeatures.strEmail1;
                        txtEmail2.Text = Module1.arrCommonFeatures.strEmail2;

                        // Slot 0 of the shared list fills row 1, and slot n fills row n+1 up to
                        // slot 8. A row is prefilled and ticked when either name is non-empty, so
                        // an entry with an empty surname and a first name of "XYZ" still ticks row
                        // 1. The code assumes the list has at least nine entries. A shorter list
                        // makes the indexing throw, and the catch below handles it with only the
                        // earlier rows filled.
                        arrPaxDetails = (ArrPaxDetails)Module1.objArrPaxDetails[0];
                        if (!string.IsNullOrEmpty(arrPaxDetails.strSADSurName) || !string.IsNullOrEmpty(arrPaxDetails.strSADFirstName))
                        {
                            txtSurName1.Text = arrPaxDetails.strSADSurName;
                            txtFirstName1.Text = arrPaxDetails.strSADFirstName;
                            txtSurName1.Enabled = true;
                            txtFirstName1.Enabled = true;
                            // Setting Checked raises chk1_CheckedChanged, which enables the boxes
                            // again and moves focus to the surname. That handler clears text only
                            // when a box is unticked, so the names assigned just above survive.
                            chk1.Checked = true;
                        }
                        // Slot 1 fills row 2 by the same either-name rule.
                        arrPaxDetails = (ArrPaxDetails)Module1.objArrPaxDetails[1];
                        if (!string.IsNullOrEmpty(arrPaxDetails.strSADSurName) || !string.IsNullOrEmpty(arrPaxDetails.strSADFirstName))
                        {
                            txtSurName2.Text = arrPaxDetails.strSADSurName;
                            txtFirstName2.Text = arrPaxDetails.strSADFirstName;
                            txtSurName2.Enabled = true;
                            txtFirstName2.Enabled = true;
                            chk2.Checked = true;
                        }
                        // Slot 2 fills row 3.
                        arrPaxDetails = (ArrPaxDetails)Module1.objArrPaxDetails[2];
                        if (!string.IsNullOrEmpty(arrPaxDetails.strSADSurName) || !string.IsNullOrEmpty(arrPaxDetails.strSADFirstName))
                        {
                            txtSurName3.Text = arrPaxDetails.strSADSurName;
                            txtFirstName3.Text = arrPaxDetails.strSADFirstName;
                            txtSurName3.Enabled = true;
                            txtFirstName3.Enabled = true;
                            chk3.Checked = true;
                        }
                        // Slot 3 fills row 4.
                        arrPaxDetails = (ArrPaxDetails)Module1.objArrPaxDetails[3];
                        if (!string.IsNullOrEmpty(arrPaxDetails.strSADSurName) || !string.IsNullOrEmpty(arrPaxDetails.strSADFirstName))
                        {
                            txtSurName4.Text = arrPaxDetails.strSADSurName;
                            txtFirstName4.Text = arrPaxDetails.strSADFirstName;
                            txtSurName4.Enabled = true;
                            txtFirstName4.Enabled = true;
                            chk4.Checked = true;
                        }
                        // Slot 4 fills row 5.
                        arrPaxDetails = (ArrPaxDetails)Module1.objArrPaxDetails[4];
                        if (!string.IsNullOrEmpty(arrPaxDetails.strSADSurName) || !string.IsNullOrEmpty(arrPaxDetails.strSADFirstName))
                        {
                            txtSurName5.Text = arrPaxDetails.strSADSurName;
                            txtFirstName5.Text = arrPaxDetails.strSADFirstName;
                            txtSurName5.Enabled = true;
                            txtFirstName5.Enabled = true;
                            chk5.Checked = true;
                        }
                        // Slot 5 fills row 6.
                        arrPaxDetails = (ArrPaxDetails)Module1.objArrPaxDetails[5];
                        if (!string.IsNullOrEmpty(arrPaxDetails.strSADSurName) || !string.IsNullOrEmpty(arrPaxDetails.strSADFirstName))
                        {
                            txtSurName6.Text = arrPaxDetails.strSADSurName;
                            txtFirstName6.Text = arrPaxDetails.strSADFirstName;
                            txtSurName6.Enabled = true;
                            txtFirstName6.Enabled = true;
                            chk6.Checked = true;
                        }
                        // Slot 6 fills row 7.
                        arrPaxDetails = (ArrPaxDetails)Module1.objArrPaxDetails[6];
                        if (!string.IsNullOrEmpty(arrPaxDetails.strSADSurName) || !string.IsNullOrEmpty(arrPaxDetails.strSADFirstName))
                        {
                            txtSurName7.Text = arrPaxDetails.strSADSurName;
                            txtFirstName7.Text = arrPaxDetails.strSADFirstName;
                            txtSurName7.Enabled = true;
                            txtFirstName7.Enabled = true;
                            chk7.Checked = true;
                        }
                        // Slot 7 fills row 8.
                        arrPaxDetails = (ArrPaxDetails)Module1.objArrPaxDetails[7];
                        if (!string.IsNullOrEmpty(arrPaxDetails.strSADSurName) || !string.IsNullOrEmpty(arrPaxDetails.strSADFirstName))
                        {
                            txtSurName8.Text = arrPaxDetails.strSADSurName;
                            txtFirstName8.Text = arrPaxDetails.strSADFirstName;
                            txtSurName8.Enabled = true;
                            txtFirstName8.Enabled = true;
                            chk8.Checked = true;
                        }
                        // Slot 8 fills row 9, the last row and the highest index this method
                        // reads.
                        arrPaxDetails = (ArrPaxDetails)Module1.objArrPaxDetails[8];
                        if (!string.IsNullOrEmpty(arrPaxDetails.strSADSurName) || !string.IsNullOrEmpty(arrPaxDetails.strSADFirstName))
                        {
                            txtSurName9.Text = arrPaxDetails.strSADSurName;
                            txtFirstName9.Text = arrPaxDetails.strSADFirstName;
                            txtSurName9.Enabled = true;
                            txtFirstName9.Enabled = true;
                            chk9.Checked = true;
                        }
                        // A remark is shown and ticked only when its stored text is non-empty. An
                        // empty remark leaves its box disabled and its checkbox unticked, as the
                        // designer set them.
                        if (!string.IsNullOrEmpty(Module1.arrRemarksDetails.strMADRemark1))
                        {
                            txtRemark1.Text = Module1.arrRemarksDetails.strMADRemark1;
                            txtRemark1.Enabled = true;
                            // Raising chkRemark1_CheckedChanged here also moves focus to this box.
                            // Because the handlers run in order, focus ends on the last row or
                            // remark that was ticked during prefill.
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
            catch (Exception ex)
            {
                // Any failure during prefill goes to ExceptionHandler, and the form still opens
                // showing whatever was filled before the throw.
                ExceptionHandler.HandleException(ex, "frmMulPassengerInformation", "frmMulPassengerInformation_Load", true, true,"");
            }
        }

        /// <summary>
        /// Ticking row 1 enables its two boxes and focuses the surname. Unticking clears both boxes
        /// before disabling them, so a switched-off row carries no leftover text into validation or
        /// storing.
        /// </summary>
        private void chk1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Ticking and unticking are the only two states, so exactly one of the two
                // branches runs on each change.
                if (chk1.Checked)
                {
                    txtSurName1.Enabled = true;
                    txtFirstName1.Enabled = true;
                    txtSurName1.Focus();
                }
                else if (!chk1.Checked)
                {
                    // Text is cleared before the box is disabled. Re-ticking the row later
                    // therefore starts from empty boxes rather than restoring old names.
                    txtSurName1.Clear();
                    txtSurName1.Enabled = false;
                    txtFirstName1.Clear();
                    txtFirstName1.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(ex, "frmMulPassengerInformation", "chk1_CheckedChanged", true, true,"");
            }
        }

        /// <summary>
        /// Row 2 toggle, with the same enable-and-focus or clear-and-disable behaviour as row 1.
        /// </summary>
        private void chk2_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chk2.Checked)
                {
                    txtSurName2.Enabled = true;
                    txtFirstName2.Enabled = true;
                    txtSurName2.Focus();
                }
                else if (!chk2.Checked)
                {
                    txtSurName2.Clear();
                    txtSurName2.Enabled = false;
                    txtFirstName2.Clear();
                    txtFirstName2.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(ex, "frmMulPassengerInformation", "chk2_CheckedChanged", true, true,"");
            }
        }

        /// <summary>
        /// Row 3 toggle, same behaviour as row 1.
        /// </summary>
        private void chk3_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chk3.Checked)
                {
                    txtSurName3.Enabled = true;
                    txtFirstName3.Enabled = true;
                    txtSurName3.Focus();
                }
                else if (!chk3.Checked)
                {
                    txtSurName3.Clear();
                    txtSurName3.Enabled = false;
                    txtFirstName3.Clear();
                    txtFirstName3.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(ex, "frmMulPassengerInformation", "chk3_CheckedChanged", true, true,"");
            }
        }

        /// <summary>
        /// Row 4 toggle, same behaviour as row 1.
        /// </summary>
        private void chk4_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chk4.Checked)
                {
                    txtSurName4.Enabled = true;
                    txtFirstName4.Enabled = true;
                    txtSurName4.Focus();
                }
                else if (!chk4.Checked)
                {
                    txtSurName4.Clear();
                    txtSurName4.Enabled = false;
                    txtFirstName4.Clear();
                    txtFirstName4.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(ex, "frmMulPassengerInformation", "chk4_CheckedChanged", true, true,"");
            }
        }

        /// <summary>
        /// Row 5 toggle, same behaviour as row 1.
        /// </summary>
        private void chk5_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chk5.Checked)
                {
                    txtSurName5.Enabled = true;
                    txtFirstName5.Enabled = true;
                    txtSurName5.Focus();
                }
                else if (!chk5.Checked)
                {
                    txtSurName5.Clear();
                    txtSurName5.Enabled = false;
                    txtFirstName5.Clear();
                    txtFirstName5.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(ex, "frmMulPassengerInformation", "chk5_CheckedChanged", true, true,"");
            }
        }

        /// <summary>
        /// Row 6 toggle, same behaviour as row 1.
        /// </summary>
        private void chk6_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chk6.Checked)
                {
                    txtSurName6.Enabled = true;
                    txtFirstName6.Enabled = true;
                    txtSurName6.Focus();
                }
                else if (!chk6.Checked)
                {
                    txtSurName6.Clear();
                    txtSurName6.Enabled = false;
                    txtFirstName6.Clear();
                    txtFirstName6.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(ex, "frmMulPassengerInformation", "chk6_CheckedChanged", true, true,"");
            }
        }

        /// <summary>
        /// Row 7 toggle, same behaviour as row 1.
        /// </summary>
        private void chk7_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chk7.Checked)
                {
                    txtSurName7.Enabled = true;
                    txtFirstName7.Enabled = true;
                    txtSurName7.Focus();
                }
                else if (!chk7.Checked)
                {
                    txtSurName7.Clear();
                    txtSurName7.Enabled = false;
                    txtFirstName7.Clear();
                    txtFirstName7.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(ex, "frmMulPassengerInformation", "chk7_CheckedChanged", true, true,"");
            }
        }

        /// <summary>
        /// Row 8 toggle, same behaviour as row 1.
        /// </summary>
        private void chk8_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chk8.Checked)
                {
                    txtSurName8.Enabled = true;
                    txtFirstName8.Enabled = true;
                    txtSurName8.Focus();
                }
                else if (!chk8.Checked)
                {
                    txtSurName8.Clear();
                    txtSurName8.Enabled = false;
                    txtFirstName8.Clear();
                    txtFirstName8.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(ex, "frmMulPassengerInformation", "chk8_CheckedChanged", true, true,"");
            }
        }

        /// <summary>
        /// Row 9 toggle, same behaviour as row 1.
        /// </summary>
        private void chk9_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chk9.Checked)
                {
                    txtSurName9.Enabled = true;
                    txtFirstName9.Enabled = true;
                    txtSurName9.Focus();
                }
                else if (!chk9.Checked)
                {
                    txtSurName9.Clear();
                    txtSurName9.Enabled = false;
                    txtFirstName9.Clear();
                    txtFirstName9.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(ex, "frmMulPassengerInformation", "chk9_CheckedChanged", true, true,"");
            }
        }

        /// <summary>
        /// Ticking enables and focuses the first remark box, and unticking clears and disables it.
        /// The clearing matters: both store methods copy the remark text without looking at this
        /// checkbox, so an emptied box is what turns an unticked remark into "" in
        /// Module1.arrRemarksDetails.
        /// </summary>
        private void chkRemark1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkRemark1.Checked)
                {
                    txtRemark1.Enabled = true;
                    txtRemark1.Focus();
                }
                else if (!chkRemark1.Checked)
                {
                    txtRemark1.Clear();
                    txtRemark1.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(ex, "frmMulPassengerInformation", "chkRemark1_CheckedChanged", true, true,"");
            }
        }

        /// <summary>
        /// Second remark toggle. It works like the first, and its clearing on untick has the same
        /// effect on strMADRemark2.
        /// </summary>
        private void chkRemark2_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkRemark2.Checked)
                {
                    txtRemark2.Enabled = true;
                    txtRemark2.Focus();
                }
                else if (!chkRemark2.Checked)
                {
                    txtRemark2.Clear();
                    txtRemark2.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(ex, "frmMulPassengerInformation", "chkRemark2_CheckedChanged", true, true,"");
            }
        }

        /// <summary>
        /// Cancel ends the whole application with Application.Exit, rather than returning to an
        /// earlier form. Nothing entered on this form is stored or sent.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
                Application.Exit();
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(ex, "frmMulPassengerInformation", "btnCancel_Click", true, true,"");
            }
        }

        /// <summary>
        /// Checks run in a fixed order: at least one ticked row, then each ticked row from 1 to 9,
        /// then the vessel, the emails and the remarks. The first failure shows the message from
        /// its AppSettings key, focuses the box at fault and returns. In that case nothing is
        /// written to Module1 and no command is sent.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            try
            {
                // All nine rows unticked is rejected, even when blnPassSelection is set. In that
                // mode only slot 0 is sent later.
                if (!chk1.Checked && !chk2.Checked && !chk3.Checked && !chk4.Checked && !chk5.Checked && !chk6.Checked && !chk7.Checked && !chk8.Checked && !chk9.Checked)
                {
                    MessageBox.Show(ConfigurationManager.AppSettings["ForAtLeastOnePax"].ToString(), "Marine Script");
                    return;
                }
                else
                {
                    if (chk1.Checked)
                    {
                        // Text is trimmed before the emptiness test, so a surname made only of
                        // spaces counts as empty.
                        if (string.IsNullOrEmpty(txtSurName1.Text.Trim()))
                        {
                            MessageBox.Show(ConfigurationManager.AppSettings["SurNameEmpty"].ToString(), "Marine Script");
                            txtSurName1.Focus();
                            return;
                        }
                        if (string.IsNullOrEmpty(txtFirstName1.Text.Trim()))
                        {
                            MessageBox.Show(ConfigurationManager.AppSettings["FirstNameEmpty"].ToString(), "Marine Script");
                            txtFirstName1.Focus();
                            return;
                        }
                        // The designer lets a surname box take 53 characters and a first-name box
                        // 52, so up to 105 together. This check caps the sum of the trimmed
                        // lengths at 54. For example, 30 + 24 = 54 passes, while 30 + 25 = 55 is
                        // rejected with focus on the surname. The "N." prefix and the "/" added
                        // when sending are not counted.
                        if (txtSurName1.Text.Trim().Length + txtFirstName1.Text.Trim().Length > 54)
                        {
                            MessageBox.Show(ConfigurationManager.AppSettings["SurNameFirstNameExceedLength"].ToString(), "Marine Script");
                            txtSurName1.Focus();
                            return;
                        }
                    }
                    // Row 2 gets the same three checks: surname present, first name present,
                    // combined trimmed length at most 54.
                    if (chk2.Checked)
                    {
                        if (string.IsNullOrEmpty(txtSurName2.Text.Trim()))
                        {
                            MessageBox.Show(ConfigurationManager.AppSettings["SurNameEmpty"].ToString(), "Marine Script");
                            txtSurName2.Focus();
                            return;
                        }
                        if (string.IsNullOrEmpty(txtFirstName2.Text.Trim()))
                        {
                            MessageBox.Show(ConfigurationManager.AppSettings["FirstNameEmpty"].ToString(), "Marine Script");
                            txtFirstName2.Focus();
                            return;
                        }
                        if (txtSurName2.Text.Trim().Length + txtFirstName2.Text.Trim().Length > 54)
                        {
                            MessageBox.Show(ConfigurationManager.AppSettings["SurNameFirstNameExceedLength"].ToString(), "Marine Script");
                            txtSurName2.Focus();
                            return;
                        }
                    }
                    // Row 3, same three checks.
                    if (chk3.Checked)
                    {
                        if (string.IsNullOrEmpty(txtSurName3.Text.Trim()))
                        {
                            MessageBox.Show(ConfigurationManager.AppSettings["SurNameEmpty"].ToString(), "Marine Script");
                            txtSurName3.Focus();
                            return;
                        }
                        if (string.IsNullOrEmpty(txtFirstName3.Text.Trim()))
                        {
                            MessageBox.Show(ConfigurationManager.AppSettings["FirstNameEmpty"].ToString(), "Marine Script");
                            txtFirstName3.Focus();
                            return;
                        }
                        if (txtSurName3.Text.Trim().Length + txtFirstName3.Text.Trim().Length > 54)
                        {
                            MessageBox.Show(ConfigurationManager.AppSettings["SurNameFirstNameExceedLength"].ToString(), "Marine Script");
                            txtSurName3.Focus();
                            return;
                        }
                    }
                    // Row 4, same three checks.
                    if (chk4.Checked)
                    {
                        if (string.IsNullOrEmpty(txtSurName4.Text.Trim()))
                        {
                            MessageBox.Show(ConfigurationManager.AppSettings["SurNameEmpty"].ToString(), "Marine Script");
                            txtSurName4.Focus();
                            return;
                        }
                        if (string.IsNullOrEmpty(txtFirstName4.Text.Trim()))
                        {
                            MessageBox.Show(ConfigurationManager.AppSettings["FirstNameEmpty"].ToString(), "Marine Script");
                            txtFirstName4.Focus();
                            return;
                        }
                        if (txtSurName4.Text.Trim().Length + txtFirstName4.Text.Trim().Length > 54)
                        {
                            MessageBox.Show(ConfigurationManager.AppSettings["SurNameFirstNameExceedLength"].ToString(), "Marine Script");
                            txtSurName4.Focus();
                            return;
                        }
                    }
                    // Row 5, same three checks.
                    if (chk5.Checked)
                    {
                        if (string.IsNullOrEmpty(txtSurName5.Text.Trim()))
                        {
                            MessageBox.Show(ConfigurationManager.AppSettings["SurNameEmpty"].ToString(), "Marine Script");
                            txtSurName5.Focus();
                            return;
                        }
                        if (string.IsNullOrEmpty(txtFirstName5.Text.Trim()))
                        {
                            MessageBox.Show(ConfigurationManager.AppSettings["FirstNameEmpty"].ToString(), "Marine Script");
                            txtFirstName5.Focus();
                            return;
                        }
                        if (txtSurName5.Text.Trim().Length + txtFirstName5.Text.Trim().Length > 54)
                        {
                            MessageBox.Show(ConfigurationManager.AppSettings["SurNameFirstNameExceedLength"].ToString(), "Marine Script");
                            txtSurName5.Focus();
                            return;
                        }
                    }
                    // Row 6, same three checks.
                    if (chk6.Checked)
                    {
                        if (string.IsNullOrEmpty(txtSurName6.Text.Trim()))
                        {
                            MessageBox.Show(ConfigurationManager.AppSettings["SurNameEmpty"].ToString(), "Marine Script");
                            txtSurName6.Focus();
                            return;
                        }
                        if (string.IsNullOrEmpty(txtFirstName6.Text.Trim()))
                        {
                            MessageBox.Show(ConfigurationManager.AppSettings["FirstNameEmpty"].ToString(), "Marine Script");
                            txtFirstName6.Focus();
                            return;
                        }
                        if (txtSurName6.Text.Trim().Length + txtFirstName6.Text.Trim().Length > 54)
                        {
                            MessageBox.Show(ConfigurationManager.AppSettings["SurNameFirstNameExceedLength"].ToString(), "Marine Script");
                            txtSurName6.Focus();
                            return;
                        }
                    }
                    // Row 7, same three checks.
                    if (chk7.Checked)
                    {
                        if (string.IsNullOrEmpty(txtSurName7.Text.Trim()))
                        {
                            MessageBox.Show(ConfigurationManager.AppSettings["SurNameEmpty"].ToString(), "Marine Script");
                            txtSurName7.Focus();
                            return;
                        }
                        if (string.IsNullOrEmpty(txtFirstName7.Text.Trim()))
                        {
                            MessageBox.Show(ConfigurationManager.AppSettings["FirstNameEmpty"].ToString(), "Marine Script");
                            txtFirstName7.Focus();
                            return;
                        }
                        if (txtSurName7.Text.Trim().Length + txtFirstName7.Text.Trim().Length > 54)
                        {
                            MessageBox.Show(ConfigurationManager.AppSettings["SurNameFirstNameExceedLength"].ToString(), "Marine Script");
                            txtSurName7.Focus();
                            return;
                        }
                    }
                    // Row 8, same three checks.
                    if (chk8.Checked)
                    {
                        if (string.IsNullOrEmpty(txtSurName8.Text.Trim()))
                        {
                            MessageBox.Show(ConfigurationManager.AppSettings["SurNameEmpty"].ToString(), "Marine Script");
                            txtSurName8.Focus();
                            return;
                        }
                        if (string.IsNullOrEmpty(txtFirstName8.Text.Trim()))
                        {
                            MessageBox.Show(ConfigurationManager.AppSettings["FirstNameEmpty"].ToString(), "Marine Script");
                            txtFirstName8.Focus();
                            return;
                        }
                        if (txtSurName8.Text.Trim().Length + txtFirstName8.Text.Trim().Length > 54)
                        {
                            MessageBox.Show(ConfigurationManager.AppSettings["SurNameFirstNameExceedLength"].ToString(), "Marine Script");
                            txtSurName8.Focus();
                            return;
                        }
                    }
                    // Row 9, same three checks. Unticked rows are never checked, because their
                    // boxes were cleared when unticked.
                    if (chk9.Checked)
                    {
                        if (string.IsNullOrEmpty(txtSurName9.Text.Trim()))
                        {
                            MessageBox.Show(ConfigurationManager.AppSettings["SurNameEmpty"].ToString(), "Marine Script");
                            txtSurName9.Focus();
                            return;
                        }
                        if (string.IsNullOrEmpty(txtFirstName9.Text.Trim()))
                        {
                            MessageBox.Show(ConfigurationManager.AppSettings["FirstNameEmpty"].ToString(), "Marine Script");
                            txtFirstName9.Focus();
                            return;
                        }
                        if (txtSurName9.Text.Trim().Length + txtFirstName9.Text.Trim().Length > 54)
                        {
                            MessageBox.Show(ConfigurationManager.AppSettings["SurNameFirstNameExceedLength"].ToString(), "Marine Script");
                            txtSurName9.Focus();
                            return;
                        }
                    }
                }

                // The vessel is required. The sea contact is not checked at all and may be left
                // empty.
                if (string.IsNullOrEmpty(txtVessel.Text.Trim()))
                {
                    MessageBox.Show(ConfigurationManager.AppSettings["VesselEmpty"].ToString(), "Marine Script");
                    txtVessel.Focus();
                    return;
                }

                // Emails are optional. Only a non-empty trimmed value goes to EmailAddressCheck,
                // and a failure focuses the box that failed.
                if (!string.IsNullOrEmpty(txtEmail1.Text.Trim()))
                {
                    if (!Module1.objcommon.EmailAddressCheck(txtEmail1.Text.Trim()))
                    {
                        MessageBox.Show(ConfigurationManager.AppSettings["ValidEmailAddCheck"].ToString(), "Marine Script");
                        txtEmail1.Focus();
                        return;
                    }
                }
                if (!string.IsNullOrEmpty(txtEmail2.Text.Trim()))
                {
                    if (!Module1.objcommon.EmailAddressCheck(txtEmail2.Text.Trim()))
                    {
                        MessageBox.Show(ConfigurationManager.AppSettings["ValidEmailAddCheck"].ToString(), "Marine Script");
                        txtEmail2.Focus();
                        return;
                    }
                }
                // A remark must have text only while its checkbox is ticked. An unticked remark
                // was cleared by its handler and passes.
                if (chkRemark1.Checked)
                {
                    if (string.IsNullOrEmpty(txtRemark1.Text.Trim()))
                    {
                        MessageBox.Show(ConfigurationManager.AppSettings["RemarkEmpty"].ToString(), "Marine Script");
                        txtRemark1.Focus();
                        return;
                    }
                }
                if (chkRemark2.Checked)
                {
                    if (string.IsNullOrEmpty(txtRemark2.Text.Trim()))
                    {
                        MessageBox.Show(ConfigurationManager.AppSettings["RemarkEmpty"].ToString(), "Marine Script");
                        txtRemark2.Focus();
                        return;
                    }
                }

                //store all data into array
                if (!Module1.blnManualSelection)
                {
                    // When the selection was not manual, the nine entries already in the list are
                    // rewritten in place by row position.
                    storeAllUpdatedFormEntryMul();
                }
                else
                {
                    // For a manual selection, nine new entries are inserted at slots 0 to 8
                    // instead.
                    storeAllFormEntryMul();
                }
               
                //to add new passenger in the GDS
                SaveMulPassengerDetails();

                // Read after the save has run. SaveMulPassengerDetails catches its own exceptions
                // and clears this flag on a throw, so a half-saved list never moves on.
                if (Module1.blnSuccess)
                {
                    // On success this form is hidden, not closed, and the flight segment form is
                    // shown modally. ShowDialog blocks here until that form closes.
                    this.Hide();
                    frmFlightSegmentInf objfrmFlightSegmentInf = new frmFlightSegmentInf();
                    objfrmFlightSegmentInf.ShowDialog();
                }
                else
                {
                    // On failure, this form closes and the whole application exits.
                    this.Close();
                    Application.Exit();
                }
            }
            catch (Exception ex)
            {
                // An exception from storing or from opening the next form is reported here. The
                // form stays open, so the user can press Next again.
                ExceptionHandler.HandleException(ex, "frmMulPassengerInformation", "btnNext_Click", true, true,"");
            }
        }

        /// <summary>
        /// To store the updated multiple passenger selection data and common feature datas
        /// </summary>
        public void storeAllUpdatedFormEntryMul()
        {
            // Requires entries at slots 0 to 8, the same assumption Load makes. A ticked row
            // writes its trimmed names, and an unticked row writes "" for both names.
            // SaveMulPassengerDetails treats an entry with an empty surname as one to skip in its
            // multi-passenger loop.
            try
            {
                ArrPaxDetails arrPaxDetails = (ArrPaxDetails)Module1.objArrPaxDetails[0];
                if (chk1.Checked)
                {
                    // Names are stored trimmed, so the same trimmed text that passed the
                    // 54-character check is what gets sent.
                    arrPaxDetails.strSADSurName = txtSurName1.Text.Trim();
                    arrPaxDetails.strSADFirstName = txtFirstName1.Text.Trim();
                }
                else if (!chk1.Checked)
                {
                    arrPaxDetails.strSADSurName = "";
                    arrPaxDetails.strSADFirstName = "";
                }

                // Row 2 is written to slot 1 by the same rule.
                arrPaxDetails = (ArrPaxDetails)Module1.objArrPaxDetails[1];
                if (chk2.Checked)
                {
                    arrPaxDetails.strSADSurName = txtSurName2.Text.Trim();
                    arrPaxDetails.strSADFirstName = txtFirstName2.Text.Trim();
                }
                else if (!chk2.Checked)
                {
                    arrPaxDetails.strSADSurName = "";
                    arrPaxDetails.strSADFirstName = "";
                }

                // Row 3 is written to slot 2.
                arrPaxDetails = (ArrPaxDetails)Module1.objArrPaxDetails[2];
                if (chk3.Checked)
                {
                    arrPaxDetails.strSADSurName = txtSurName3.Text.Trim();
                    arrPaxDetails.strSADFirstName = txtFirstName3.Text.Trim();
                }
                else if (!chk3.Checked)
                {
                    arrPaxDetails.strSADSurName = "";
                    arrPaxDetails.strSADFirstName = "";
                }

                // Row 4 is written to slot 3.
                arrPaxDetails = (ArrPaxDetails)Module1.objArrPaxDetails[3];
                if (chk4.Checked)
                {
                    arrPaxDetails.strSADSurName = txtSurName4.Text.Trim();
                    arrPaxDetails.strSADFirstName = txtFirstName4.Text.Trim();
                }
                else if (!chk4.Checked)
                {
                    arrPaxDetails.strSADSurName = "";
                    arrPaxDetails.strSADFirstName = "";
                }

                // Row 5 is written to slot 4.
                arrPaxDetails = (ArrPaxDetails)Module1.objArrPaxDetails[4];
                if (chk5.Checked)
                {
                    arrPaxDetails.strSADSurName = txtSurName5.Text.Trim();
                    arrPaxDetails.strSADFirstName = txtFirstName5.Text.Trim();
                }
                else if (!chk5.Checked)
                {
                    arrPaxDetails.strSADSurName = "";
                    arrPaxDetails.strSADFirstName = "";
                }

                // Row 6 is written to slot 5.
                arrPaxDetails = (ArrPaxDetails)Module1.objArrPaxDetails[5];
                if (chk6.Checked)
                {
                    arrPaxDetails.strSADSurName = txtSurName6.Text.Trim();
                    arrPaxDetails.strSADFirstName = txtFirstName6.Text.Trim();
                }
                else if (!chk6.Checked)
                {
                    arrPaxDetails.strSADSurName = "";
                    arrPaxDetails.strSADFirstName = "";
                }

                // Row 7 is written to slot 6.
                arrPaxDetails = (ArrPaxDetails)Module1.objArrPaxDetails[6];
                if (chk7.Checked)
                {
                    arrPaxDetails.strSADSurName = txtSurName7.Text.Trim();
                    arrPaxDetails.strSADFirstName = txtFirstName7.Text.Trim();
                }
                else if (!chk7.Checked)
                {
                    arrPaxDetails.strSADSurName = "";
                    arrPaxDetails.strSADFirstName = "";
                }

                // Row 8 is written to slot 7.
                arrPaxDetails = (ArrPaxDetails)Module1.objArrPaxDetails[7];
                if (chk8.Checked)
                {
                    arrPaxDetails.strSADSurName = txtSurName8.Text.Trim();
                    arrPaxDetails.strSADFirstName = txtFirstName8.Text.Trim();
                }
                else if (!chk8.Checked)
                {
                    arrPaxDetails.strSADSurName = "";
                    arrPaxDetails.strSADFirstName = "";
                }

                // Row 9 is written to slot 8.
                arrPaxDetails = (ArrPaxDetails)Module1.objArrPaxDetails[8];
                if (chk9.Checked)
                {
                    arrPaxDetails.strSADSurName = txtSurName9.Text.Trim();
                    arrPaxDetails.strSADFirstName = txtFirstName9.Text.Trim();
                }
                else if (!chk9.Checked)
                {
                    arrPaxDetails.strSADSurName = "";
                    arrPaxDetails.strSADFirstName = "";
                }

                // The vessel and sea contact are stored trimmed with no test. The sea contact may
                // therefore be "", in which case the save step for it is skipped.
                Module1.arrCommonFeatures.strVessel = txtVessel.Text.Trim();
                Module1.arrCommonFeatures.strSeaContact = txtSeaContact.Text.Trim();

                // Both branches together store the trimmed text, with an empty or space-only entry
                // becoming "". An empty email means no email command is sent for it.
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
                // Remarks are copied from the box text alone, without reading chkRemark1. This
                // relies on unticking having cleared the box.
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
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(ex, "frmMulPassengerInformation", "storeAllUpdatedFormEntryMul", true, true,"");
            }
        }

        /// <summary>
        /// To store the multiple selection data for passport and common features
        /// </summary>
        public void storeAllFormEntryMul()
        {
            // Builds a fresh entry for each row and inserts it at that row's index, 0 to 8. On an
            // empty list the nine inserts leave slot n holding row n+1. On a list that already
            // holds entries, Insert pushes those entries behind the nine new ones, so Count grows
            // by nine and the save loop walks every entry, old ones included.
            try
            {
                // A new object is made for every row, so no two slots share the same entry.
                ArrPaxDetails arrPaxDetails = new ArrPaxDetails();
                if (chk1.Checked)
                {
                    arrPaxDetails.strSADSurName = txtSurName1.Text.Trim();
                    arrPaxDetails.strSADFirstName = txtFirstName1.Text.Trim();
                    // Both branches insert at the same index and differ only in the names written.
                    // Every row therefore takes a slot, whether it is ticked or not.
                    Module1.objArrPaxDetails.Insert(0, arrPaxDetails);
                }
                else if (!chk1.Checked)
                {
                    arrPaxDetails.strSADSurName = "";
                    arrPaxDetails.strSADFirstName = "";
                    Module1.objArrPaxDetails.Insert(0, arrPaxDetails);
                }

                // Row 2 becomes the entry inserted at index 1.
                arrPaxDetails = new ArrPaxDetails();
                if (chk2.Checked)
                {
                    arrPaxDetails.strSADSurName = txtSurName2.Text.Trim();
                    arrPaxDetails.strSADFirstName = txtFirstName2.Text.Trim();
                    Module1.objArrPaxDetails.Insert(1, arrPaxDetails);
                }
                else if (!chk2.Checked)
                {
                    arrPaxDetails.strSADSurName = "";
                    arrPaxDetails.strSADFirstName = "";
                    Module1.objArrPaxDetails.Insert(1, arrPaxDetails);
                }

                // Row 3 becomes the entry inserted at index 2.
                arrPaxDetails = new ArrPaxDetails();
                if (chk3.Checked)
                {
                    arrPaxDetails.strSADSurName = txtSurName3.Text.Trim();
                    arrPaxDetails.strSADFirstName = txtFirstName3.Text.Trim();
                    Module1.objArrPaxDetails.Insert(2, arrPaxDetails);
                }
                else if (!chk3.Checked)
                {
                    arrPaxDetails.strSADSurName = "";
                    arrPaxDetails.strSADFirstName = "";
                    Module1.objArrPaxDetails.Insert(2, arrPaxDetails);
                }

                // Row 4 becomes the entry inserted at index 3.
                arrPaxDetails = new ArrPaxDetails();
                if (chk4.Checked)
                {
                    arrPaxDetails.strSADSurName = txtSurName4.Text.Trim();
                    arrPaxDetails.strSADFirstName = txtFirstName4.Text.Trim();
                    Module1.objArrPaxDetails.Insert(3, arrPaxDetails);
                }
                else if (!chk4.Checked)
                {
                    arrPaxDetails.strSADSurName = "";
                    arrPaxDetails.strSADFirstName = "";
                    Module1.objArrPaxDetails.Insert(3, arrPaxDetails);
                }

                // Row 5 becomes the entry inserted at index 4.
                arrPaxDetails = new ArrPaxDetails();
                if (chk5.Checked)
                {
                    arrPaxDetails.strSADSurName = txtSurName5.Text.Trim();
                    arrPaxDetails.strSADFirstName = txtFirstName5.Text.Trim();
                    Module1.objArrPaxDetails.Insert(4, arrPaxDetails);
                }
                else if (!chk5.Checked)
                {
                    arrPaxDetails.strSADSurName = "";
                    arrPaxDetails.strSADFirstName = "";
                    Module1.objArrPaxDetails.Insert(4, arrPaxDetails);
                }

                // Row 6 becomes the entry inserted at index 5.
                arrPaxDetails = new ArrPaxDetails();
                if (chk6.Checked)
                {
                    arrPaxDetails.strSADSurName = txtSurName6.Text.Trim();
                    arrPaxDetails.strSADFirstName = txtFirstName6.Text.Trim();
                    Module1.objArrPaxDetails.Insert(5, arrPaxDetails);
                }
                else if (!chk6.Checked)
                {
                    arrPaxDetails.strSADSurName = "";
                    arrPaxDetails.strSADFirstName = "";
                    Module1.objArrPaxDetails.Insert(5, arrPaxDetails);
                }

                // Row 7 becomes the entry inserted at index 6.
                arrPaxDetails = new ArrPaxDetails();
                if (chk7.Checked)
                {
                    arrPaxDetails.strSADSurName = txtSurName7.Text.Trim();
                    arrPaxDetails.strSADFirstName = txtFirstName7.Text.Trim();
                    Module1.objArrPaxDetails.Insert(6, arrPaxDetails);
                }
                else if (!chk7.Checked)
                {
                    arrPaxDetails.strSADSurName = "";
                    arrPaxDetails.strSADFirstName = "";
                    Module1.objArrPaxDetails.Insert(6, arrPaxDetails);
                }

                // Row 8 becomes the entry inserted at index 7.
                arrPaxDetails = new ArrPaxDetails();
                if (chk8.Checked)
                {
                    arrPaxDetails.strSADSurName = txtSurName8.Text.Trim();
                    arrPaxDetails.strSADFirstName = txtFirstName8.Text.Trim();
                    Module1.objArrPaxDetails.Insert(7, arrPaxDetails);
                }
                else if (!chk8.Checked)
                {
                    arrPaxDetails.strSADSurName = "";
                    arrPaxDetails.strSADFirstName = "";
                    Module1.objArrPaxDetails.Insert(7, arrPaxDetails);
                }

                // Row 9 becomes the entry inserted at index 8, the last insert.
                arrPaxDetails = new ArrPaxDetails();
                if (chk9.Checked)
                {
                    arrPaxDetails.strSADSurName = txtSurName9.Text.Trim();
                    arrPaxDetails.strSADFirstName = txtFirstName9.Text.Trim();
                    Module1.objArrPaxDetails.Insert(8, arrPaxDetails);
                }
                else if (!chk9.Checked)
                {
                    arrPaxDetails.strSADSurName = "";
                    arrPaxDetails.strSADFirstName = "";
                    Module1.objArrPaxDetails.Insert(8, arrPaxDetails);
                }

                // The common features and remarks are stored exactly as in
                // storeAllUpdatedFormEntryMul, trimmed, with empty values stored as "".
                Module1.arrCommonFeatures.strVessel = txtVessel.Text.Trim();
                Module1.arrCommonFeatures.strSeaContact = txtSeaContact.Text.Trim();

                // Email 1 is stored as its trimmed text, or "" when empty.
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
                // Remarks are stored from the box text regardless of the checkbox, as in the other
                // store method.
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
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(ex, "frmMulPassengerInformation", "storeAllFormEntryMul", true, true,"");
            }
        }
        /// <summary>
        /// To save the multiple passenger details in the GDS terminal
        /// </summary>
        public void SaveMulPassengerDetails()
        {
            // Sends commands in a fixed order: names, vessel, sea contact, email 1, email 2,
            // remark 1, remark 2, then a closing "*R". Each step after the names runs only while
            // Module1.blnSuccess is true. This method never sets the flag to true itself, so it
            // must already be true on entry or be set true while responses are checked. Empty
            // values skip their command without affecting later ones.
            string[] commandsText;
            string strEmail1 = "";
            string strEmail2 = "";
            int i;

            try
            {
                //To add single passenger
                if (Module1.blnPassSelection)
                {
                    // Single-passenger mode sets the count to exactly 1 and sends only slot 0,
                    // whatever the other slots hold.
                    Module1.intPaxCount = 1;
                    arrPaxDetails = (ArrPaxDetails)Module1.objArrPaxDetails[0];

                    // The name command is "N." + surname + "/" + first name, both trimmed. A
                    // surname of "ABC" with a first name of "XYZ" gives "N.ABC/XYZ". Both fields
                    // must be non-null, which the store methods ensure by writing "" for unticked
                    // rows.
                    strCommand = "N." + arrPaxDetails.strSADSurName.Trim() + "/" + arrPaxDetails.strSADFirstName.Trim();
                    commandsText = new string[] { strCommand };
                    strBuffer = objcommon.ExecuteCommand("frmMulPassengerInformation", commandsText);
                    // The response is handed to ConfirmationErrorMsgPart together with the
                    // command. Module1.blnSuccess is next read at the vessel gate.
                    objcommon.ConfirmationErrorMsgPart("frmMulPassengerInformation", strBuffer, "", strCommand);
                }

                //To add multiple passenger
                else
                {
                    // The loop walks every entry in the list, not only the first nine. After a
                    // manual insert into a non-empty list, that includes the older entries.
                    for (i = 0; i < Module1.objArrPaxDetails.Count; i++)
                    {
                        arrPaxDetails = (ArrPaxDetails)Module1.objArrPaxDetails[i];
                        // Entries whose trimmed surname is empty are skipped, which covers every
                        // unticked row. The count is increased from its previous value, not reset
                        // here. Starting from 0 with rows 1 and 3 filled, it ends at 2.
                        if (arrPaxDetails.strSADSurName.Trim() != "")
                        {
                            Module1.intPaxCount = Module1.intPaxCount + 1;
                            strCommand = "N." + arrPaxDetails.strSADSurName.Trim() + "/" + arrPaxDetails.strSADFirstName.Trim();
                            commandsText = new string[] { strCommand };
                            strBuffer = objcommon.ExecuteCommand("frmMulPassengerInformation", commandsText);
                            objcommon.ConfirmationErrorMsgPart("frmMulPassengerInformation", strBuffer, "", strCommand);
                            // The flag is read after each name's response check. The loop stops at
                            // the first false, leaving later names unsent, and every following
                            // gate then skips its step too.
                            if (!Module1.blnSuccess)
                            {
                                break;
                            }
                        }
                    }
                }
                if (Module1.blnSuccess)
                {
                    // The vessel is sent as "SI.YY*" followed by its trimmed text.
                    if (Module1.arrCommonFeatures.strVessel.Trim() != "")
                    {
                        strCommand = "SI.YY*" + Module1.arrCommonFeatures.strVessel.Trim();
                        commandsText = new string[] { strCommand };
                        strBuffer = objcommon.ExecuteCommand("frmMulPassengerInformation", commandsText);
                        objcommon.ConfirmationErrorMsgPart("frmMulPassengerInformation", strBuffer, "", strCommand);
                    }
                }
                if (Module1.blnSuccess)
                {
                    // The sea contact uses the same "SI.YY*" prefix as the vessel, but in its own
                    // separate command. It is skipped when the stored value is "".
                    if (Module1.arrCommonFeatures.strSeaContact.ToString() != "")
                    {
                        strCommand = "SI.YY*" + Module1.arrCommonFeatures.strSeaContact.Trim();
                        commandsText = new string[] { strCommand };
                        strBuffer = objcommon.ExecuteCommand("frmMulPassengerInformation", commandsText);
                        objcommon.ConfirmationErrorMsgPart("frmMulPassengerInformation", strBuffer, "", strCommand);
                    }
                }
                if (Module1.blnSuccess)
                {
                    // Email 1 is sent only if it is non-empty and every earlier step kept the flag
                    // true.
                    if (Module1.arrCommonFeatures.strEmail1.Trim() != "")
                    {
                        strEmail1 = Module1.arrCommonFeatures.strEmail1.Trim();
                        strEmail1 = strEmail1.Replace("_", "--");
                        strCommand = "MT." + strEmail1;
                        commandsText = new string[] { strCommand };
                        strBuffer = objcommon.ExecuteCommand("frmMulPassengerInformation", commandsText);
                        objcommon.ConfirmationErrorMsgPart("frmMulPassengerInformation", strBuffer, "", strCommand);
                    }
                }
                if (Module1.blnSuccess)
                {
                    if (Module1.arrCommonFeatures.strEmail2.Trim() != "")
                    {
                        strEmail2 = Module1.arrCommonFeatures.strEmail2.Trim();
                        // Email 2 gets the same underscore replacement and "MT." prefix as email
                        // 1, in its own command.
                        strEmail2 = strEmail2.Replace("_", "--");
                        strCommand = "MT." + strEmail2;
                        commandsText = new string[] { strCommand };
                        strBuffer = objcommon.ExecuteCommand("frmMulPassengerInformation", commandsText);
                        objcommon.ConfirmationErrorMsgPart("frmMulPassengerInformation", strBuffer, "", strCommand);
                    }
                }
                if (Module1.blnSuccess)
                {
                    if (Module1.arrRemarksDetails.strMADRemark1.Trim() != "")
                    {
                        // A remark is sent as "NP." followed by its trimmed text. Each non-empty
                        // remark is a separate command.
                        strCommand = "NP." + Module1.arrRemarksDetails.strMADRemark1.Trim();
                        commandsText = new string[] { strCommand };
                        strBuffer = objcommon.ExecuteCommand("frmMulPassengerInformation", commandsText);
                        objcommon.ConfirmationErrorMsgPart("frmMulPassengerInformation", strBuffer, "", strCommand);
                    }
                }
                if (Module1.blnSuccess)
                {
                    if (Module1.arrRemarksDetails.strMADRemark2.Trim() != "")
                    {
                        // Remark 2 follows remark 1 and is skipped if that command's check left
                        // the flag false.
                        strCommand = "NP." + Module1.arrRemarksDetails.strMADRemark2.Trim();
                        commandsText = new string[] { strCommand };
                        strBuffer = objcommon.ExecuteCommand("frmMulPassengerInformation", commandsText);
                        objcommon.ConfirmationErrorMsgPart("frmMulPassengerInformation", strBuffer, "", strCommand);
                    }
                }
                if (Module1.blnSuccess)
                {
                    // The closing command is sent only when every earlier step left the flag true.
                    // Its response is stored in strBuffer but, unlike every other command here, is
                    // not passed to ConfirmationErrorMsgPart.
                    strCommand = "*R";
                    commandsText = new string[] { strCommand };
                    strBuffer = objcommon.ExecuteCommand("frmMulPassengerInformation", commandsText);
                }
            }
            catch (Exception ex)
            {
                // Any exception from any step, including a missing slot 0 in single mode or a null
                // stored field, lands here. No later command in the sequence is sent after the
                // throw.
                Module1.blnSuccess = false;
                ExceptionHandler.HandleException(ex, "frmMulPassengerInformation", "SaveMulPassengerDetails", true, true,"");
            }
        }
    }
}
