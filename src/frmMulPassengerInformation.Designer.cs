namespace Marine_Script_Proj
{
    partial class frmMulPassengerInformation
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMulPassengerInformation));
            this.txtRemark2 = new System.Windows.Forms.TextBox();
            this.lblRemark2 = new System.Windows.Forms.Label();
            this.chkRemark2 = new System.Windows.Forms.CheckBox();
            this.txtRemark1 = new System.Windows.Forms.TextBox();
            this.lblRemark1 = new System.Windows.Forms.Label();
            this.chkRemark1 = new System.Windows.Forms.CheckBox();
            this.txtFirstName9 = new System.Windows.Forms.TextBox();
            this.txtSurName9 = new System.Windows.Forms.TextBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.txtEmail2 = new System.Windows.Forms.TextBox();
            this.txtEmail1 = new System.Windows.Forms.TextBox();
            this.txtSeaContact = new System.Windows.Forms.TextBox();
            this.txtVessel = new System.Windows.Forms.TextBox();
            this.lblEmail2 = new System.Windows.Forms.Label();
            this.lblEmail1 = new System.Windows.Forms.Label();
            this.lblSeaContact = new System.Windows.Forms.Label();
            this.lblVessel = new System.Windows.Forms.Label();
            this.txtFirstName8 = new System.Windows.Forms.TextBox();
            this.txtSurName8 = new System.Windows.Forms.TextBox();
            this.txtFirstName7 = new System.Windows.Forms.TextBox();
            this.txtSurName7 = new System.Windows.Forms.TextBox();
            this.txtFirstName6 = new System.Windows.Forms.TextBox();
            this.txtSurName6 = new System.Windows.Forms.TextBox();
            this.txtFirstName5 = new System.Windows.Forms.TextBox();
            this.txtSurName5 = new System.Windows.Forms.TextBox();
            this.txtFirstName4 = new System.Windows.Forms.TextBox();
            this.txtSurName4 = new System.Windows.Forms.TextBox();
            this.txtFirstName3 = new System.Windows.Forms.TextBox();
            this.txtSurName3 = new System.Windows.Forms.TextBox();
            this.txtFirstName2 = new System.Windows.Forms.TextBox();
            this.txtSurName2 = new System.Windows.Forms.TextBox();
            this.txtFirstName1 = new System.Windows.Forms.TextBox();
            this.txtSurName1 = new System.Windows.Forms.TextBox();
            this.chk9 = new System.Windows.Forms.CheckBox();
            this.chk8 = new System.Windows.Forms.CheckBox();
            this.chk7 = new System.Windows.Forms.CheckBox();
            this.chk6 = new System.Windows.Forms.CheckBox();
            this.chk5 = new System.Windows.Forms.CheckBox();
            this.chk4 = new System.Windows.Forms.CheckBox();
            this.chk3 = new System.Windows.Forms.CheckBox();
            this.chk2 = new System.Windows.Forms.CheckBox();
            this.chk1 = new System.Windows.Forms.CheckBox();
            this.lblFirstName = new System.Windows.Forms.Label();
            this.lblSurName = new System.Windows.Forms.Label();
            this.lblPassengerContact = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // txtRemark2
            // 
            this.txtRemark2.Enabled = false;
            this.txtRemark2.Location = new System.Drawing.Point(139, 450);
            this.txtRemark2.MaxLength = 87;
            this.txtRemark2.Name = "txtRemark2";
            this.txtRemark2.Size = new System.Drawing.Size(165, 20);
            this.txtRemark2.TabIndex = 86;
            // 
            // lblRemark2
            // 
            this.lblRemark2.AutoSize = true;
            this.lblRemark2.Location = new System.Drawing.Point(72, 457);
            this.lblRemark2.Name = "lblRemark2";
            this.lblRemark2.Size = new System.Drawing.Size(44, 13);
            this.lblRemark2.TabIndex = 90;
            this.lblRemark2.Text = "Remark";
            // 
            // chkRemark2
            // 
            this.chkRemark2.AutoSize = true;
            this.chkRemark2.Location = new System.Drawing.Point(51, 456);
            this.chkRemark2.Name = "chkRemark2";
            this.chkRemark2.Size = new System.Drawing.Size(15, 14);
            this.chkRemark2.TabIndex = 85;
            this.chkRemark2.UseVisualStyleBackColor = true;
            this.chkRemark2.CheckedChanged += new System.EventHandler(this.chkRemark2_CheckedChanged);
            // 
            // txtRemark1
            // 
            this.txtRemark1.Enabled = false;
            this.txtRemark1.Location = new System.Drawing.Point(139, 423);
            this.txtRemark1.MaxLength = 87;
            this.txtRemark1.Name = "txtRemark1";
            this.txtRemark1.Size = new System.Drawing.Size(165, 20);
            this.txtRemark1.TabIndex = 84;
            // 
            // lblRemark1
            // 
            this.lblRemark1.AutoSize = true;
            this.lblRemark1.Location = new System.Drawing.Point(72, 430);
            this.lblRemark1.Name = "lblRemark1";
            this.lblRemark1.Size = new System.Drawing.Size(44, 13);
            this.lblRemark1.TabIndex = 89;
            this.lblRemark1.Text = "Remark";
            // 
            // chkRemark1
            // 
            this.chkRemark1.AutoSize = true;
            this.chkRemark1.Location = new System.Drawing.Point(51, 430);
            this.chkRemark1.Name = "chkRemark1";
            this.chkRemark1.Size = new System.Drawing.Size(15, 14);
            this.chkRemark1.TabIndex = 83;
            this.chkRemark1.UseVisualStyleBackColor = true;
            this.chkRemark1.CheckedChanged += new System.EventHandler(this.chkRemark1_CheckedChanged);
            // 
            // txtFirstName9
            // 
            this.txtFirstName9.Enabled = false;
            this.txtFirstName9.Location = new System.Drawing.Point(269, 277);
            this.txtFirstName9.MaxLength = 52;
            this.txtFirstName9.Name = "txtFirstName9";
            this.txtFirstName9.Size = new System.Drawing.Size(165, 20);
            this.txtFirstName9.TabIndex = 74;
            // 
            // txtSurName9
            // 
            this.txtSurName9.Enabled = false;
            this.txtSurName9.Location = new System.Drawing.Point(75, 277);
            this.txtSurName9.MaxLength = 53;
            this.txtSurName9.Name = "txtSurName9";
            this.txtSurName9.Size = new System.Drawing.Size(165, 20);
            this.txtSurName9.TabIndex = 73;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(258, 482);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 88;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(359, 482);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(75, 23);
            this.btnNext.TabIndex = 87;
            this.btnNext.Text = "Next >";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // txtEmail2
            // 
            this.txtEmail2.Location = new System.Drawing.Point(139, 396);
            this.txtEmail2.MaxLength = 125;
            this.txtEmail2.Name = "txtEmail2";
            this.txtEmail2.Size = new System.Drawing.Size(165, 20);
            this.txtEmail2.TabIndex = 81;
            // 
            // txtEmail1
            // 
            this.txtEmail1.Location = new System.Drawing.Point(139, 370);
            this.txtEmail1.MaxLength = 125;
            this.txtEmail1.Name = "txtEmail1";
            this.txtEmail1.Size = new System.Drawing.Size(165, 20);
            this.txtEmail1.TabIndex = 79;
            // 
            // txtSeaContact
            // 
            this.txtSeaContact.Location = new System.Drawing.Point(139, 344);
            this.txtSeaContact.MaxLength = 180;
            this.txtSeaContact.Name = "txtSeaContact";
            this.txtSeaContact.Size = new System.Drawing.Size(165, 20);
            this.txtSeaContact.TabIndex = 78;
            // 
            // txtVessel
            // 
            this.txtVessel.Location = new System.Drawing.Point(139, 318);
            this.txtVessel.MaxLength = 180;
            this.txtVessel.Name = "txtVessel";
            this.txtVessel.Size = new System.Drawing.Size(165, 20);
            this.txtVessel.TabIndex = 76;
            // 
            // lblEmail2
            // 
            this.lblEmail2.AutoSize = true;
            this.lblEmail2.Location = new System.Drawing.Point(72, 403);
            this.lblEmail2.Name = "lblEmail2";
            this.lblEmail2.Size = new System.Drawing.Size(41, 13);
            this.lblEmail2.TabIndex = 82;
            this.lblEmail2.Text = "Email 2";
            // 
            // lblEmail1
            // 
            this.lblEmail1.AutoSize = true;
            this.lblEmail1.Location = new System.Drawing.Point(72, 377);
            this.lblEmail1.Name = "lblEmail1";
            this.lblEmail1.Size = new System.Drawing.Size(41, 13);
            this.lblEmail1.TabIndex = 80;
            this.lblEmail1.Text = "Email 1";
            // 
            // lblSeaContact
            // 
            this.lblSeaContact.AutoSize = true;
            this.lblSeaContact.Location = new System.Drawing.Point(72, 351);
            this.lblSeaContact.Name = "lblSeaContact";
            this.lblSeaContact.Size = new System.Drawing.Size(66, 13);
            this.lblSeaContact.TabIndex = 77;
            this.lblSeaContact.Text = "Sea Contact";
            // 
            // lblVessel
            // 
            this.lblVessel.AutoSize = true;
            this.lblVessel.Location = new System.Drawing.Point(72, 325);
            this.lblVessel.Name = "lblVessel";
            this.lblVessel.Size = new System.Drawing.Size(38, 13);
            this.lblVessel.TabIndex = 75;
            this.lblVessel.Text = "Vessel";
            // 
            // txtFirstName8
            // 
            this.txtFirstName8.Enabled = false;
            this.txtFirstName8.Location = new System.Drawing.Point(269, 249);
            this.txtFirstName8.MaxLength = 52;
            this.txtFirstName8.Name = "txtFirstName8";
            this.txtFirstName8.Size = new System.Drawing.Size(165, 20);
            this.txtFirstName8.TabIndex = 71;
            // 
            // txtSurName8
            // 
            this.txtSurName8.Enabled = false;
            this.txtSurName8.Location = new System.Drawing.Point(75, 249);
            this.txtSurName8.MaxLength = 53;
            this.txtSurName8.Name = "txtSurName8";
            this.txtSurName8.Size = new System.Drawing.Size(165, 20);
            this.txtSurName8.TabIndex = 70;
            // 
            // txtFirstName7
            // 
            this.txtFirstName7.Enabled = false;
            this.txtFirstName7.Location = new System.Drawing.Point(269, 223);
            this.txtFirstName7.MaxLength = 52;
            this.txtFirstName7.Name = "txtFirstName7";
            this.txtFirstName7.Size = new System.Drawing.Size(165, 20);
            this.txtFirstName7.TabIndex = 68;
            // 
            // txtSurName7
            // 
            this.txtSurName7.Enabled = false;
            this.txtSurName7.Location = new System.Drawing.Point(75, 223);
            this.txtSurName7.MaxLength = 53;
            this.txtSurName7.Name = "txtSurName7";
            this.txtSurName7.Size = new System.Drawing.Size(165, 20);
            this.txtSurName7.TabIndex = 67;
            // 
            // txtFirstName6
            // 
            this.txtFirstName6.Enabled = false;
            this.txtFirstName6.Location = new System.Drawing.Point(269, 197);
            this.txtFirstName6.MaxLength = 52;
            this.txtFirstName6.Name = "txtFirstName6";
            this.txtFirstName6.Size = new System.Drawing.Size(165, 20);
            this.txtFirstName6.TabIndex = 65;
            // 
            // txtSurName6
            // 
            this.txtSurName6.Enabled = false;
            this.txtSurName6.Location = new System.Drawing.Point(75, 197);
            this.txtSurName6.MaxLength = 53;
            this.txtSurName6.Name = "txtSurName6";
            this.txtSurName6.Size = new System.Drawing.Size(165, 20);
            this.txtSurName6.TabIndex = 64;
            // 
            // txtFirstName5
            // 
            this.txtFirstName5.Enabled = false;
            this.txtFirstName5.Location = new System.Drawing.Point(269, 171);
            this.txtFirstName5.MaxLength = 52;
            this.txtFirstName5.Name = "txtFirstName5";
            this.txtFirstName5.Size = new System.Drawing.Size(165, 20);
            this.txtFirstName5.TabIndex = 62;
            // 
            // txtSurName5
            // 
            this.txtSurName5.Enabled = false;
            this.txtSurName5.Location = new System.Drawing.Point(75, 171);
            this.txtSurName5.MaxLength = 53;
            this.txtSurName5.Name = "txtSurName5";
            this.txtSurName5.Size = new System.Drawing.Size(165, 20);
            this.txtSurName5.TabIndex = 61;
            // 
            // txtFirstName4
            // 
            this.txtFirstName4.Enabled = false;
            this.txtFirstName4.Location = new System.Drawing.Point(269, 145);
            this.txtFirstName4.MaxLength = 52;
            this.txtFirstName4.Name = "txtFirstName4";
            this.txtFirstName4.Size = new System.Drawing.Size(165, 20);
            this.txtFirstName4.TabIndex = 59;
            // 
            // txtSurName4
            // 
            this.txtSurName4.Enabled = false;
            this.txtSurName4.Location = new System.Drawing.Point(75, 145);
            this.txtSurName4.MaxLength = 53;
            this.txtSurName4.Name = "txtSurName4";
            this.txtSurName4.Size = new System.Drawing.Size(165, 20);
            this.txtSurName4.TabIndex = 58;
            // 
            // txtFirstName3
            // 
            this.txtFirstName3.Enabled = false;
            this.txtFirstName3.Location = new System.Drawing.Point(269, 119);
            this.txtFirstName3.MaxLength = 52;
            this.txtFirstName3.Name = "txtFirstName3";
            this.txtFirstName3.Size = new System.Drawing.Size(165, 20);
            this.txtFirstName3.TabIndex = 56;
            // 
            // txtSurName3
            // 
            this.txtSurName3.Enabled = false;
            this.txtSurName3.Location = new System.Drawing.Point(75, 119);
            this.txtSurName3.MaxLength = 53;
            this.txtSurName3.Name = "txtSurName3";
            this.txtSurName3.Size = new System.Drawing.Size(165, 20);
            this.txtSurName3.TabIndex = 55;
            // 
            // txtFirstName2
            // 
            this.txtFirstName2.Enabled = false;
            this.txtFirstName2.Location = new System.Drawing.Point(269, 93);
            this.txtFirstName2.MaxLength = 52;
            this.txtFirstName2.Name = "txtFirstName2";
            this.txtFirstName2.Size = new System.Drawing.Size(165, 20);
            this.txtFirstName2.TabIndex = 53;
            // 
            // txtSurName2
            // 
            this.txtSurName2.Enabled = false;
            this.txtSurName2.Location = new System.Drawing.Point(75, 93);
            this.txtSurName2.MaxLength = 53;
            this.txtSurName2.Name = "txtSurName2";
            this.txtSurName2.Size = new System.Drawing.Size(165, 20);
            this.txtSurName2.TabIndex = 52;
            // 
            // txtFirstName1
            // 
            this.txtFirstName1.Enabled = false;
            this.txtFirstName1.Location = new System.Drawing.Point(269, 67);
            this.txtFirstName1.MaxLength = 52;
            this.txtFirstName1.Name = "txtFirstName1";
            this.txtFirstName1.Size = new System.Drawing.Size(165, 20);
            this.txtFirstName1.TabIndex = 50;
            // 
            // txtSurName1
            // 
            this.txtSurName1.Enabled = false;
            this.txtSurName1.Location = new System.Drawing.Point(75, 66);
            this.txtSurName1.MaxLength = 53;
            this.txtSurName1.Name = "txtSurName1";
            this.txtSurName1.Size = new System.Drawing.Size(165, 20);
            this.txtSurName1.TabIndex = 48;
            // 
            // chk9
            // 
            this.chk9.AutoSize = true;
            this.chk9.Location = new System.Drawing.Point(20, 279);
            this.chk9.Name = "chk9";
            this.chk9.Size = new System.Drawing.Size(32, 17);
            this.chk9.TabIndex = 72;
            this.chk9.Text = "9";
            this.chk9.UseVisualStyleBackColor = true;
            this.chk9.CheckedChanged += new System.EventHandler(this.chk9_CheckedChanged);
            // 
            // chk8
            // 
            this.chk8.AutoSize = true;
            this.chk8.Location = new System.Drawing.Point(20, 249);
            this.chk8.Name = "chk8";
            this.chk8.Size = new System.Drawing.Size(32, 17);
            this.chk8.TabIndex = 69;
            this.chk8.Text = "8";
            this.chk8.UseVisualStyleBackColor = true;
            this.chk8.CheckedChanged += new System.EventHandler(this.chk8_CheckedChanged);
            // 
            // chk7
            // 
            this.chk7.AutoSize = true;
            this.chk7.Location = new System.Drawing.Point(20, 223);
            this.chk7.Name = "chk7";
            this.chk7.Size = new System.Drawing.Size(32, 17);
            this.chk7.TabIndex = 66;
            this.chk7.Text = "7";
            this.chk7.UseVisualStyleBackColor = true;
            this.chk7.CheckedChanged += new System.EventHandler(this.chk7_CheckedChanged);
            // 
            // chk6
            // 
            this.chk6.AutoSize = true;
            this.chk6.Location = new System.Drawing.Point(20, 197);
            this.chk6.Name = "chk6";
            this.chk6.Size = new System.Drawing.Size(32, 17);
            this.chk6.TabIndex = 63;
            this.chk6.Text = "6";
            this.chk6.UseVisualStyleBackColor = true;
            this.chk6.CheckedChanged += new System.EventHandler(this.chk6_CheckedChanged);
            // 
            // chk5
            // 
            this.chk5.AutoSize = true;
            this.chk5.Location = new System.Drawing.Point(20, 173);
            this.chk5.Name = "chk5";
            this.chk5.Size = new System.Drawing.Size(32, 17);
            this.chk5.TabIndex = 60;
            this.chk5.Text = "5";
            this.chk5.UseVisualStyleBackColor = true;
            this.chk5.CheckedChanged += new System.EventHandler(this.chk5_CheckedChanged);
            // 
            // chk4
            // 
            this.chk4.AutoSize = true;
            this.chk4.Location = new System.Drawing.Point(20, 145);
            this.chk4.Name = "chk4";
            this.chk4.Size = new System.Drawing.Size(32, 17);
            this.chk4.TabIndex = 57;
            this.chk4.Text = "4";
            this.chk4.UseVisualStyleBackColor = true;
            this.chk4.CheckedChanged += new System.EventHandler(this.chk4_CheckedChanged);
            // 
            // chk3
            // 
            this.chk3.AutoSize = true;
            this.chk3.Location = new System.Drawing.Point(20, 119);
            this.chk3.Name = "chk3";
            this.chk3.Size = new System.Drawing.Size(32, 17);
            this.chk3.TabIndex = 54;
            this.chk3.Text = "3";
            this.chk3.UseVisualStyleBackColor = true;
            this.chk3.CheckedChanged += new System.EventHandler(this.chk3_CheckedChanged);
            // 
            // chk2
            // 
            this.chk2.AutoSize = true;
            this.chk2.Location = new System.Drawing.Point(20, 93);
            this.chk2.Name = "chk2";
            this.chk2.Size = new System.Drawing.Size(32, 17);
            this.chk2.TabIndex = 51;
            this.chk2.Text = "2";
            this.chk2.UseVisualStyleBackColor = true;
            this.chk2.CheckedChanged += new System.EventHandler(this.chk2_CheckedChanged);
            // 
            // chk1
            // 
            this.chk1.AutoSize = true;
            this.chk1.Location = new System.Drawing.Point(20, 70);
            this.chk1.Name = "chk1";
            this.chk1.Size = new System.Drawing.Size(32, 17);
            this.chk1.TabIndex = 46;
            this.chk1.Text = "1";
            this.chk1.UseVisualStyleBackColor = true;
            this.chk1.CheckedChanged += new System.EventHandler(this.chk1_CheckedChanged);
            // 
            // lblFirstName
            // 
            this.lblFirstName.AutoSize = true;
            this.lblFirstName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFirstName.Location = new System.Drawing.Point(266, 45);
            this.lblFirstName.Name = "lblFirstName";
            this.lblFirstName.Size = new System.Drawing.Size(67, 13);
            this.lblFirstName.TabIndex = 49;
            this.lblFirstName.Text = "First Name";
            // 
            // lblSurName
            // 
            this.lblSurName.AutoSize = true;
            this.lblSurName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSurName.Location = new System.Drawing.Point(72, 45);
            this.lblSurName.Name = "lblSurName";
            this.lblSurName.Size = new System.Drawing.Size(56, 13);
            this.lblSurName.TabIndex = 47;
            this.lblSurName.Text = "Surname";
            // 
            // lblPassengerContact
            // 
            this.lblPassengerContact.AutoSize = true;
            this.lblPassengerContact.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPassengerContact.Location = new System.Drawing.Point(109, 7);
            this.lblPassengerContact.Name = "lblPassengerContact";
            this.lblPassengerContact.Size = new System.Drawing.Size(263, 17);
            this.lblPassengerContact.TabIndex = 45;
            this.lblPassengerContact.Text = "Passenger and Contact Information";
            // 
            // frmMulPassengerInformation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(454, 517);
            this.Controls.Add(this.txtRemark2);
            this.Controls.Add(this.lblRemark2);
            this.Controls.Add(this.chkRemark2);
            this.Controls.Add(this.txtRemark1);
            this.Controls.Add(this.lblRemark1);
            this.Controls.Add(this.chkRemark1);
            this.Controls.Add(this.txtFirstName9);
            this.Controls.Add(this.txtSurName9);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.txtEmail2);
            this.Controls.Add(this.txtEmail1);
            this.Controls.Add(this.txtSeaContact);
            this.Controls.Add(this.txtVessel);
            this.Controls.Add(this.lblEmail2);
            this.Controls.Add(this.lblEmail1);
            this.Controls.Add(this.lblSeaContact);
            this.Controls.Add(this.lblVessel);
            this.Controls.Add(this.txtFirstName8);
            this.Controls.Add(this.txtSurName8);
            this.Controls.Add(this.txtFirstName7);
            this.Controls.Add(this.txtSurName7);
            this.Controls.Add(this.txtFirstName6);
            this.Controls.Add(this.txtSurName6);
            this.Controls.Add(this.txtFirstName5);
            this.Controls.Add(this.txtSurName5);
            this.Controls.Add(this.txtFirstName4);
            this.Controls.Add(this.txtSurName4);
            this.Controls.Add(this.txtFirstName3);
            this.Controls.Add(this.txtSurName3);
            this.Controls.Add(this.txtFirstName2);
            this.Controls.Add(this.txtSurName2);
            this.Controls.Add(this.txtFirstName1);
            this.Controls.Add(this.txtSurName1);
            this.Controls.Add(this.chk9);
            this.Controls.Add(this.chk8);
            this.Controls.Add(this.chk7);
            this.Controls.Add(this.chk6);
            this.Controls.Add(this.chk5);
            this.Controls.Add(this.chk4);
            this.Controls.Add(this.chk3);
            this.Controls.Add(this.chk2);
            this.Controls.Add(this.chk1);
            this.Controls.Add(this.lblFirstName);
            this.Controls.Add(this.lblSurName);
            this.Controls.Add(this.lblPassengerContact);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmMulPassengerInformation";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = System.Configuration.ConfigurationManager.AppSettings["FormTitleText"].ToString();
            this.Load += new System.EventHandler(this.frmMulPassengerInformation_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        internal System.Windows.Forms.TextBox txtRemark2;
        internal System.Windows.Forms.Label lblRemark2;
        internal System.Windows.Forms.CheckBox chkRemark2;
        internal System.Windows.Forms.TextBox txtRemark1;
        internal System.Windows.Forms.Label lblRemark1;
        internal System.Windows.Forms.CheckBox chkRemark1;
        internal System.Windows.Forms.TextBox txtFirstName9;
        internal System.Windows.Forms.TextBox txtSurName9;
        internal System.Windows.Forms.Button btnCancel;
        internal System.Windows.Forms.Button btnNext;
        internal System.Windows.Forms.TextBox txtEmail2;
        internal System.Windows.Forms.TextBox txtEmail1;
        internal System.Windows.Forms.TextBox txtSeaContact;
        internal System.Windows.Forms.TextBox txtVessel;
        internal System.Windows.Forms.Label lblEmail2;
        internal System.Windows.Forms.Label lblEmail1;
        internal System.Windows.Forms.Label lblSeaContact;
        internal System.Windows.Forms.Label lblVessel;
        internal System.Windows.Forms.TextBox txtFirstName8;
        internal System.Windows.Forms.TextBox txtSurName8;
        internal System.Windows.Forms.TextBox txtFirstName7;
        internal System.Windows.Forms.TextBox txtSurName7;
        internal System.Windows.Forms.TextBox txtFirstName6;
        internal System.Windows.Forms.TextBox txtSurName6;
        internal System.Windows.Forms.TextBox txtFirstName5;
        internal System.Windows.Forms.TextBox txtSurName5;
        internal System.Windows.Forms.TextBox txtFirstName4;
        internal System.Windows.Forms.TextBox txtSurName4;
        internal System.Windows.Forms.TextBox txtFirstName3;
        internal System.Windows.Forms.TextBox txtSurName3;
        internal System.Windows.Forms.TextBox txtFirstName2;
        internal System.Windows.Forms.TextBox txtSurName2;
        internal System.Windows.Forms.TextBox txtFirstName1;
        internal System.Windows.Forms.TextBox txtSurName1;
        internal System.Windows.Forms.CheckBox chk9;
        internal System.Windows.Forms.CheckBox chk8;
        internal System.Windows.Forms.CheckBox chk7;
        internal System.Windows.Forms.CheckBox chk6;
        internal System.Windows.Forms.CheckBox chk5;
        internal System.Windows.Forms.CheckBox chk4;
        internal System.Windows.Forms.CheckBox chk3;
        internal System.Windows.Forms.CheckBox chk2;
        internal System.Windows.Forms.CheckBox chk1;
        internal System.Windows.Forms.Label lblFirstName;
        internal System.Windows.Forms.Label lblSurName;
        internal System.Windows.Forms.Label lblPassengerContact;
    }
}
