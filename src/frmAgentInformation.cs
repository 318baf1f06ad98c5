/*
 * Collects agent contact details and three DDMMM dates, then sends them as host commands. On load
 * it reads MarineAgent.xml from the application path, builds an ArrAgtInfo record, inserts it at
 * the front of Module1.objArrAgentDetails and prefills the city, agent, consultant and telephone
 * boxes. Next checks the boxes in a fixed order, copies the trimmed values into that front record,
 * and passes them through clsCommon.ExecuteCommand as a chain of commands, each gated on
 * Module1.blnSuccess. If the flag is still true afterwards the form hides and opens
 * frmEndTransaction modally; otherwise it closes and exits the application, as Cancel does. The
 * store and save steps read index 0 of the shared list, so they depend on the Load handler having
 * inserted the record there.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Marine_Script_Proj
{
    public class frmAgentInformation : System.Windows.Forms.Form
    {
        #region "Windows Form Designer generated code "
       internal System.Windows.Forms.Label Label4;
       internal System.Windows.Forms.Label Label3;
       internal System.Windows.Forms.Label Label2;
       internal System.Windows.Forms.Button btnCancel;
       internal System.Windows.Forms.Button btnNext;
       internal System.Windows.Forms.TextBox txtRetentionLine;
       internal System.Windows.Forms.TextBox txtBookingReview;
       internal System.Windows.Forms.TextBox txtTAU;
       internal System.Windows.Forms.TextBox txtTelephone;
       internal System.Windows.Forms.TextBox txtConsultant;
       internal System.Windows.Forms.TextBox txtAgent;
       internal System.Windows.Forms.TextBox txtCity;
       internal System.Windows.Forms.Label lblRetentionLine;
       internal System.Windows.Forms.Label lblBookingReview;
       internal System.Windows.Forms.Label lblTAU;
       internal System.Windows.Forms.Label lblTelephone;
       internal System.Windows.Forms.Label lblConsultant;
       internal System.Windows.Forms.Label lblAgent;
       internal System.Windows.Forms.Label lblCity;
       internal System.Windows.Forms.Label lblAgentContact;
       /// <summary>
       /// Holds the record built in the Load handler. storeAllUpdatedAgentInfo and
       /// SaveAgentInformation both reassign it from index 0 of Module1.objArrAgentDetails before
       /// using it.
       /// </summary>
       private ArrAgtInfo arrAgtInfo;
        //Form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            // Only an explicit Dispose call releases the designer component container; a
            // finalizer-driven call skips it and goes straight to the base form.
            if (disposing)
            {
                if ((components != null))
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;


        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAgentInformation));
            this.Label4 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.txtRetentionLine = new System.Windows.Forms.TextBox();
            this.txtBookingReview = new System.Windows.Forms.TextBox();
            this.txtTAU = new System.Windows.Forms.TextBox();
            this.txtTelephone = new System.Windows.Forms.TextBox();
            this.txtConsultant = new System.Windows.Forms.TextBox();
            this.txtAgent = new System.Windows.Forms.TextBox();
            this.txtCity = new System.Windows.Forms.TextBox();
            this.lblRetentionLine = new System.Windows.Forms.Label();
            this.lblBookingReview = new System.Windows.Forms.Label();
            this.lblTAU = new System.Windows.Forms.Label();
            this.lblTelephone = new System.Windows.Forms.Label();
            this.lblConsultant = new System.Windows.Forms.Label();
            this.lblAgent = new System.Windows.Forms.Label();
            this.lblCity = new System.Windows.Forms.Label();
            this.lblAgentContact = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // Label4
            // 
            this.Label4.AutoSize = true;
            this.Label4.Location = new System.Drawing.Point(238, 115);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(56, 13);
            this.Label4.TabIndex = 40;
            this.Label4.Text = "(DDMMM)";
            // 
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.Location = new System.Drawing.Point(113, 115);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(56, 13);
            this.Label3.TabIndex = 39;
            this.Label3.Text = "(DDMMM)";
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Location = new System.Drawing.Point(15, 115);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(56, 13);
            this.Label2.TabIndex = 38;
            this.Label2.Text = "(DDMMM)";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(335, 172);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 37;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(426, 172);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(75, 23);
            this.btnNext.TabIndex = 36;
            this.btnNext.Text = "Next >";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // txtRetentionLine
            // 
            this.txtRetentionLine.Location = new System.Drawing.Point(240, 131);
            this.txtRetentionLine.MaxLength = 5;
            this.txtRetentionLine.Name = "txtRetentionLine";
            this.txtRetentionLine.Size = new System.Drawing.Size(82, 20);
            this.txtRetentionLine.TabIndex = 34;
            // 
            // txtBookingReview
            // 
            this.txtBookingReview.Location = new System.Drawing.Point(116, 131);
            this.txtBookingReview.MaxLength = 5;
            this.txtBookingReview.Name = "txtBookingReview";
            this.txtBookingReview.Size = new System.Drawing.Size(79, 20);
            this.txtBookingReview.TabIndex = 33;
            // 
            // txtTAU
            // 
            this.txtTAU.Location = new System.Drawing.Point(18, 131);
            this.txtTAU.MaxLength = 5;
            this.txtTAU.Name = "txtTAU";
            this.txtTAU.Size = new System.Drawing.Size(62, 20);
            this.txtTAU.TabIndex = 31;
            // 
            // txtTelephone
            // 
            this.txtTelephone.Location = new System.Drawing.Point(388, 57);
            this.txtTelephone.MaxLength = 46;
            this.txtTelephone.Name = "txtTelephone";
            this.txtTelephone.Size = new System.Drawing.Size(113, 20);
            this.txtTelephone.TabIndex = 29;
            // 
            // txtConsultant
            // 
            this.txtConsultant.Location = new System.Drawing.Point(241, 57);
            this.txtConsultant.MaxLength = 46;
            this.txtConsultant.Name = "txtConsultant";
            this.txtConsultant.Size = new System.Drawing.Size(123, 20);
            this.txtConsultant.TabIndex = 26;
            // 
            // txtAgent
            // 
            this.txtAgent.Location = new System.Drawing.Point(76, 57);
            this.txtAgent.MaxLength = 46;
            this.txtAgent.Name = "txtAgent";
            this.txtAgent.Size = new System.Drawing.Size(145, 20);
            this.txtAgent.TabIndex = 24;
            // 
            // txtCity
            // 
            this.txtCity.Location = new System.Drawing.Point(18, 57);
            this.txtCity.MaxLength = 3;
            this.txtCity.Name = "txtCity";
            this.txtCity.Size = new System.Drawing.Size(42, 20);
            this.txtCity.TabIndex = 22;
            // 
            // lblRetentionLine
            // 
            this.lblRetentionLine.AutoSize = true;
            this.lblRetentionLine.Location = new System.Drawing.Point(238, 102);
            this.lblRetentionLine.Name = "lblRetentionLine";
            this.lblRetentionLine.Size = new System.Drawing.Size(102, 13);
            this.lblRetentionLine.TabIndex = 35;
            this.lblRetentionLine.Text = "Retention Line Date";
            // 
            // lblBookingReview
            // 
            this.lblBookingReview.AutoSize = true;
            this.lblBookingReview.Location = new System.Drawing.Point(113, 102);
            this.lblBookingReview.Name = "lblBookingReview";
            this.lblBookingReview.Size = new System.Drawing.Size(111, 13);
            this.lblBookingReview.TabIndex = 32;
            this.lblBookingReview.Text = "Booking Review Date";
            // 
            // lblTAU
            // 
            this.lblTAU.AutoSize = true;
            this.lblTAU.Location = new System.Drawing.Point(15, 102);
            this.lblTAU.Name = "lblTAU";
            this.lblTAU.Size = new System.Drawing.Size(29, 13);
            this.lblTAU.TabIndex = 30;
            this.lblTAU.Text = "TAU";
            // 
            // lblTelephone
            // 
            this.lblTelephone.AutoSize = true;
            this.lblTelephone.Location = new System.Drawing.Point(385, 41);
            this.lblTelephone.Name = "lblTelephone";
            this.lblTelephone.Size = new System.Drawing.Size(58, 13);
            this.lblTelephone.TabIndex = 28;
            this.lblTelephone.Text = "Telephone";
            // 
            // lblConsultant
            // 
            this.lblConsultant.AutoSize = true;
            this.lblConsultant.Location = new System.Drawing.Point(238, 41);
            this.lblConsultant.Name = "lblConsultant";
            this.lblConsultant.Size = new System.Drawing.Size(57, 13);
            this.lblConsultant.TabIndex = 27;
            this.lblConsultant.Text = "Consultant";
            // 
            // lblAgent
            // 
            this.lblAgent.AutoSize = true;
            this.lblAgent.Location = new System.Drawing.Point(73, 41);
            this.lblAgent.Name = "lblAgent";
            this.lblAgent.Size = new System.Drawing.Size(35, 13);
            this.lblAgent.TabIndex = 25;
            this.lblAgent.Text = "Agent";
            // 
            // lblCity
            // 
            this.lblCity.AutoSize = true;
            this.lblCity.Location = new System.Drawing.Point(15, 41);
            this.lblCity.Name = "lblCity";
            this.lblCity.Size = new System.Drawing.Size(24, 13);
            this.lblCity.TabIndex = 23;
            this.lblCity.Text = "City";
            // 
            // lblAgentContact
            // 
            this.lblAgentContact.AutoSize = true;
            this.lblAgentContact.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAgentContact.Location = new System.Drawing.Point(122, 9);
            this.lblAgentContact.Name = "lblAgentContact";
            this.lblAgentContact.Size = new System.Drawing.Size(260, 17);
            this.lblAgentContact.TabIndex = 21;
            this.lblAgentContact.Text = "Agent Contact and Ticket Deadline";
            // 
            // frmAgentInformation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(521, 204);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.txtRetentionLine);
            this.Controls.Add(this.txtBookingReview);
            this.Controls.Add(this.txtTAU);
            this.Controls.Add(this.txtTelephone);
            this.Controls.Add(this.txtConsultant);
            this.Controls.Add(this.txtAgent);
            this.Controls.Add(this.txtCity);
            this.Controls.Add(this.lblRetentionLine);
            this.Controls.Add(this.lblBookingReview);
            this.Controls.Add(this.lblTAU);
            this.Controls.Add(this.lblTelephone);
            this.Controls.Add(this.lblConsultant);
            this.Controls.Add(this.lblAgent);
            this.Controls.Add(this.lblCity);
            this.Controls.Add(this.lblAgentContact);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmAgentInformation";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = System.Configuration.ConfigurationManager.AppSettings["FormTitleText"].ToString();
            this.Load += new System.EventHandler(this.frmAgentInformation_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion 
        /// <summary>
        /// Instance of clsCommon used for the path lookup and the host commands. The date checks in
        /// btnNext_Click use Module1.objcommon instead.
        /// </summary>
        clsCommon objcommon = new clsCommon();
        /// <summary>
        /// strCommand and strBuffer keep the last command sent and the response returned, so they
        /// change with each step of SaveAgentInformation.
        /// </summary>
        string strCommand = "";
        string strBuffer = "";
        
        public frmAgentInformation()
        {
            // Creates the controls, sets the title from the FormTitleText app setting and wires
            // the Load and button handlers. None of the handlers can run before this call.
            InitializeComponent();
        }

        /// <summary>
        /// Only the four contact fields come from the XML file; the three date fields start empty
        /// and their boxes are not prefilled, so the user must always type them.
        /// </summary>
        private void frmAgentInformation_Load(System.Object sender, System.EventArgs e)
        {
            try
            {
                string strFilePath = "";
                System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();

                arrAgtInfo = new ArrAgtInfo();

                strFilePath = objcommon.GetAppPath("MarineAgent.xml");
                // A missing file leaves the document empty, so every box starts empty. A malformed
                // file throws here and goes to the catch block, so the arrAgtInfo record is never
                // added to Module1.objArrAgentDetails.
                if (System.IO.File.Exists(strFilePath))
                    xmlDoc.Load(strFilePath);

                // The XPath //City matches the first City element anywhere in the document,
                // whatever its nesting; a missing element gives an empty string rather than null.
                if (xmlDoc.SelectSingleNode("//City") != null)
                    arrAgtInfo.strCity = xmlDoc.SelectSingleNode("//City").InnerText;
                else
                    arrAgtInfo.strCity = "";
                if (xmlDoc.SelectSingleNode("//Agent") != null)
                    arrAgtInfo.strAgent = xmlDoc.SelectSingleNode("//Agent").InnerText;
                else
                    arrAgtInfo.strAgent = "";
                if (xmlDoc.SelectSingleNode("//Consultant") != null)
                    arrAgtInfo.strConsultant = xmlDoc.SelectSingleNode("//Consultant").InnerText;
                else
                    arrAgtInfo.strConsultant = "";
                if (xmlDoc.SelectSingleNode("//Telephone") != null)
                    arrAgtInfo.strTelephone = xmlDoc.SelectSingleNode("//Telephone").InnerText;
                else
                    arrAgtInfo.strTelephone = "";

                arrAgtInfo.strTAUDate = "";
                arrAgtInfo.strBookingReviewDate = "";
                arrAgtInfo.strRetentionLineDate = "";

                // Inserting at 0 pushes any earlier entries down, so the later steps always find
                // this form's record at index 0.
                Module1.objArrAgentDetails.Insert(0, arrAgtInfo);

                txtCity.Text = arrAgtInfo.strCity;
                txtAgent.Text = arrAgtInfo.strAgent;
                txtConsultant.Text = arrAgtInfo.strConsultant;
                txtTelephone.Text = arrAgtInfo.strTelephone;

            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(ex, "frmAgentInformation", "frmAgentInformation_Load", true, true, "");
            }
        }

        /// <summary>
        /// Close alone would only shut this form; Application.Exit then ends the whole program.
        /// </summary>
        private void btnCancel_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                Close();
                Application.Exit();
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(ex, "frmAgentInformation", "btnCancel_Click", true, true, "");
            }

        }

        /// <summary>
        /// Each check that fails shows its message from the app settings, moves focus to the box at
        /// fault and returns, so only the first problem is reported and nothing is stored or sent.
        /// </summary>
        private void btnNext_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                if (String.IsNullOrEmpty(txtCity.Text.Trim()))
                {
                    MessageBox.Show(System.Configuration.ConfigurationManager.AppSettings["CityNameEmpty"].ToString(), "Marine Script");
                    txtCity.Focus();
                    return;
                }
                if (String.IsNullOrEmpty(txtAgent.Text.Trim()))
                {
                    MessageBox.Show(System.Configuration.ConfigurationManager.AppSettings["AgentNameEmpty"].ToString(), "Marine Script");
                    txtAgent.Focus();
                    return;
                }
                if (String.IsNullOrEmpty(txtConsultant.Text.Trim()))
                {
                    MessageBox.Show(System.Configuration.ConfigurationManager.AppSettings["ConsultantNameEmpty"].ToString(), "Marine Script");
                    txtConsultant.Focus();
                    return;
                }
                if (String.IsNullOrEmpty(txtTelephone.Text.Trim()))
                {
                    MessageBox.Show(System.Configuration.ConfigurationManager.AppSettings["TelephoneEmpty"].ToString(), "Marine Script");
                    txtTelephone.Focus();
                    return;
                }
                // Each box fits on its own through MaxLength, but the combined trimmed length is
                // capped at 51. For example city 3 + agent 20 + consultant 20 + telephone 10 = 53,
                // which is rejected and focus goes to the city box.
                if ((txtCity.Text.Trim().Length + txtAgent.Text.Trim().Length + txtConsultant.Text.Trim().Length + txtTelephone.Text.Trim().Length) > 51)
                {
                    MessageBox.Show(System.Configuration.ConfigurationManager.AppSettings["AgentInfoExceed"].ToString(), "Marine Script");
                    txtCity.Focus();
                    return;
                }
                // An empty date and a badly formed date show the same message. The date boxes hold
                // at most 5 characters, matching the DDMMM hints above them.
                if (String.IsNullOrEmpty(txtTAU.Text.Trim()))
                {
                    MessageBox.Show(System.Configuration.ConfigurationManager.AppSettings["InvalidTAUDate"].ToString(), "Marine Script");
                    txtTAU.Focus();
                    return;
                }
                if (!(Module1.objcommon.CheckDateFormat(txtTAU.Text.Trim())))
                {
                    MessageBox.Show(System.Configuration.ConfigurationManager.AppSettings["InvalidTAUDate"].ToString(), "Marine Script");
                    txtTAU.Focus();
                    return;
                }
                if (String.IsNullOrEmpty(txtBookingReview.Text.Trim()))
                {
                    MessageBox.Show(System.Configuration.ConfigurationManager.AppSettings["InvalidBookingReviewDate"].ToString(), "Marine Script");
                    txtBookingReview.Focus();
                    return;
                }
                if (!(Module1.objcommon.CheckDateFormat(txtBookingReview.Text.Trim())))
                {
                    MessageBox.Show(System.Configuration.ConfigurationManager.AppSettings["InvalidBookingReviewDate"].ToString(), "Marine Script");
                    txtBookingReview.Focus();
                    return;
                }
                if (String.IsNullOrEmpty(txtRetentionLine.Text.Trim()))
                {
                    MessageBox.Show(System.Configuration.ConfigurationManager.AppSettings["InvalidRetentionLineDate"].ToString(), "Marine Script");
                    txtRetentionLine.Focus();
                    return;
                }
                if (!(Module1.objcommon.CheckDateFormat(txtRetentionLine.Text.Trim())))
                {
                    MessageBox.Show(System.Configuration.ConfigurationManager.AppSettings["InvalidRetentionLineDate"].ToString(), "Marine Script");
                    txtRetentionLine.Focus();
                    return;
                }

                // The values must be stored first, because SaveAgentInformation builds its
                // commands from the record at index 0, not from the text boxes.
                storeAllUpdatedAgentInfo();//Storing the final agent details in the array list.
                SaveAgentInformation();

                // Module1.blnSuccess is read again after the save chain, so any step that left it
                // false sends the user out of the program instead of on to frmEndTransaction.
                if (Module1.blnSuccess)
                {
                    this.Hide();
                    frmEndTransaction objEndTrans = new frmEndTransaction();
                    objEndTrans.ShowDialog();
                }
                else
                {
                    Close();
                    Application.Exit();
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(ex, "frmAgentInformation", "btnNext_Click", true, true, "");
            }
        }

        /// <summary>
        /// Copies the trimmed text of all seven boxes into the front record. An exception, such as
        /// an empty list, is passed to ExceptionHandler and not rethrown, so btnNext_Click still
        /// goes on to SaveAgentInformation.
        /// </summary>
        public void storeAllUpdatedAgentInfo()
        {
            try
            {
                // Takes the record that the Load handler inserted at index 0. The record is edited
                // through this variable rather than being put back into the list.
                arrAgtInfo = (ArrAgtInfo)Module1.objArrAgentDetails[0];

                arrAgtInfo.strCity = txtCity.Text.Trim();
                arrAgtInfo.strAgent = txtAgent.Text.Trim();
                arrAgtInfo.strConsultant = txtConsultant.Text.Trim();
                arrAgtInfo.strTelephone = txtTelephone.Text.Trim();

                arrAgtInfo.strTAUDate = txtTAU.Text.Trim();
                arrAgtInfo.strBookingReviewDate = txtBookingReview.Text.Trim();
                arrAgtInfo.strRetentionLineDate = txtRetentionLine.Text.Trim();
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(ex, "frmAgentInformation", "storeAllUpdatedAgentInfo", true, true, "");
            }
        }

        /// <summary>
        /// Sends up to five commands in order. Before each later step the flag Module1.blnSuccess
        /// is read again, so once it is false the remaining commands are not sent.
        /// </summary>
        public void SaveAgentInformation()
        {
            try
            {
                if (Module1.blnSuccess)
                {
                    arrAgtInfo = (ArrAgtInfo)Module1.objArrAgentDetails[0];

                    // Telephone comes before consultant here, unlike the order on the form. For
                    // example city LON, agent ACME TRAVEL, telephone 0123, consultant CONS gives
                    // "P.LONB*ACME TRAVEL 0123 CONS".
                    strCommand = "P." + arrAgtInfo.strCity.Trim() + "B*" + arrAgtInfo.strAgent.Trim() + " " + arrAgtInfo.strTelephone.Trim() + " " + arrAgtInfo.strConsultant.Trim();
                    strBuffer = objcommon.ExecuteCommand("frmAgentInformation", new string[] { strCommand });
                    objcommon.ConfirmationErrorMsgPart("frmAgentInformation", strBuffer,"", strCommand);

                    if (Module1.blnSuccess)
                    {
                        // With a TAU date of 12MAR the command is "T.TAU/12MAR".
                        strCommand = "T.TAU/" + arrAgtInfo.strTAUDate.Trim();
                        strBuffer = objcommon.ExecuteCommand("frmAgentInformation", new string[] { strCommand });
                        objcommon.ConfirmationErrorMsgPart("frmAgentInformation", strBuffer,"", strCommand);
                    }
                    if (Module1.blnSuccess)
                    {
                        // With a booking review date of 12MAR the command is "RB.12MAR".
                        strCommand = "RB." + arrAgtInfo.strBookingReviewDate.Trim();
                        strBuffer = objcommon.ExecuteCommand("frmAgentInformation", new string[] { strCommand });
                        objcommon.ConfirmationErrorMsgPart("frmAgentInformation", strBuffer,"", strCommand);
                    }
                    if (Module1.blnSuccess)
                    {
                        // With 12MAR this sends "RT.A/12MAR*RETENTION LINE". The check below gets
                        // the date joined directly to "RETENTION LINE", e.g. "12MARRETENTION
                        // LINE", where the other checks pass an empty string.
                        strCommand = "RT.A/" + arrAgtInfo.strRetentionLineDate.Trim() + "*RETENTION LINE";
                        strBuffer = objcommon.ExecuteCommand("frmAgentInformation", new string[] { strCommand });
                        objcommon.ConfirmationErrorMsgPart("frmAgentInformation", strBuffer,""+arrAgtInfo.strRetentionLineDate.Trim()+  "RETENTION LINE", strCommand);

                    }
                    if (Module1.blnSuccess)
                    {
                        // This last command's response is stored in strBuffer but is not passed to
                        // ConfirmationErrorMsgPart, so its outcome does not affect
                        // Module1.blnSuccess here.
                        strCommand = "*R";
                        strBuffer = objcommon.ExecuteCommand("frmAgentInformation", new string[] { strCommand });
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(ex, "frmAgentInformation", "SaveAgentInformation", true, true, "");
            }
        }
    }
    public static partial class Module1
    {
        /// <summary>
        /// Static fields shared by every form in the program. Their start values (0, false, new
        /// empty objects) are set once, when Module1 is first used.
        /// </summary>
        public static int intCtrERCount = 0;
        public static bool blnPassSelection = false;
        public static bool blnDepArrival = false;

       

        public static HostAccess.TerminalEmulation TE = new HostAccess.TerminalEmulationClass();
        public static ArrCommonFeatures arrCommonFeatures = new ArrCommonFeatures();
        public static ArrRemarksDetails arrRemarksDetails = new ArrRemarksDetails();

        /// <summary>
        /// Shared list; it starts empty and lives for the whole run, since nothing here clears it.
        /// </summary>
        public static System.Collections.ArrayList objArrPaxDetails = new System.Collections.ArrayList();
    }
}
