namespace Marine_Script_Proj
{
    partial class frmSinPassengerInformation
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSinPassengerInformation));
            this.txtRemark2 = new System.Windows.Forms.TextBox();
            this.txtRemark1 = new System.Windows.Forms.TextBox();
            this.lblRemark2 = new System.Windows.Forms.Label();
            this.lblRemark1 = new System.Windows.Forms.Label();
            this.chkRemark2 = new System.Windows.Forms.CheckBox();
            this.chkRemark1 = new System.Windows.Forms.CheckBox();
            this.txtEmail2 = new System.Windows.Forms.TextBox();
            this.lblEmail2 = new System.Windows.Forms.Label();
            this.lblPassengerContact = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.txtSeaContact = new System.Windows.Forms.TextBox();
            this.txtVessel = new System.Windows.Forms.TextBox();
            this.lblSeaContact = new System.Windows.Forms.Label();
            this.lblVessel = new System.Windows.Forms.Label();
            this.txtEmail1 = new System.Windows.Forms.TextBox();
            this.lblEmail1 = new System.Windows.Forms.Label();
            this.txtFirstName = new System.Windows.Forms.TextBox();
            this.txtSurName = new System.Windows.Forms.TextBox();
            this.lblFirstName = new System.Windows.Forms.Label();
            this.lblSurName = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // txtRemark2
            // 
            this.txtRemark2.Enabled = false;
            this.txtRemark2.Location = new System.Drawing.Point(127, 238);
            this.txtRemark2.MaxLength = 87;
            this.txtRemark2.Name = "txtRemark2";
            this.txtRemark2.Size = new System.Drawing.Size(179, 20);
            this.txtRemark2.TabIndex = 72;
            // 
            // txtRemark1
            // 
            this.txtRemark1.Enabled = false;
            this.txtRemark1.Location = new System.Drawing.Point(127, 212);
            this.txtRemark1.MaxLength = 87;
            this.txtRemark1.Name = "txtRemark1";
            this.txtRemark1.Size = new System.Drawing.Size(179, 20);
            this.txtRemark1.TabIndex = 70;
            // 
            // lblRemark2
            // 
            this.lblRemark2.AutoSize = true;
            this.lblRemark2.Location = new System.Drawing.Point(38, 245);
            this.lblRemark2.Name = "lblRemark2";
            this.lblRemark2.Size = new System.Drawing.Size(44, 13);
            this.lblRemark2.TabIndex = 81;
            this.lblRemark2.Text = "Remark";
            // 
            // lblRemark1
            // 
            this.lblRemark1.AutoSize = true;
            this.lblRemark1.Location = new System.Drawing.Point(38, 216);
            this.lblRemark1.Name = "lblRemark1";
            this.lblRemark1.Size = new System.Drawing.Size(44, 13);
            this.lblRemark1.TabIndex = 80;
            this.lblRemark1.Text = "Remark";
            // 
            // chkRemark2
            // 
            this.chkRemark2.AutoSize = true;
            this.chkRemark2.Location = new System.Drawing.Point(17, 244);
            this.chkRemark2.Name = "chkRemark2";
            this.chkRemark2.Size = new System.Drawing.Size(15, 14);
            this.chkRemark2.TabIndex = 71;
            this.chkRemark2.UseVisualStyleBackColor = true;
            this.chkRemark2.CheckedChanged += new System.EventHandler(this.chkRemark2_CheckedChanged);
            // 
            // chkRemark1
            // 
            this.chkRemark1.AutoSize = true;
            this.chkRemark1.Location = new System.Drawing.Point(17, 216);
            this.chkRemark1.Name = "chkRemark1";
            this.chkRemark1.Size = new System.Drawing.Size(15, 14);
            this.chkRemark1.TabIndex = 69;
            this.chkRemark1.UseVisualStyleBackColor = true;
            this.chkRemark1.CheckedChanged += new System.EventHandler(this.chkRemark1_CheckedChanged);
            // 
            // txtEmail2
            // 
            this.txtEmail2.Location = new System.Drawing.Point(127, 186);
            this.txtEmail2.MaxLength = 125;
            this.txtEmail2.Name = "txtEmail2";
            this.txtEmail2.Size = new System.Drawing.Size(179, 20);
            this.txtEmail2.TabIndex = 68;
            // 
            // lblEmail2
            // 
            this.lblEmail2.AutoSize = true;
            this.lblEmail2.Location = new System.Drawing.Point(38, 193);
            this.lblEmail2.Name = "lblEmail2";
            this.lblEmail2.Size = new System.Drawing.Size(38, 13);
            this.lblEmail2.TabIndex = 79;
            this.lblEmail2.Text = "Email2";
            // 
            // lblPassengerContact
            // 
            this.lblPassengerContact.AutoSize = true;
            this.lblPassengerContact.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPassengerContact.Location = new System.Drawing.Point(112, 11);
            this.lblPassengerContact.Name = "lblPassengerContact";
            this.lblPassengerContact.Size = new System.Drawing.Size(263, 17);
            this.lblPassengerContact.TabIndex = 78;
            this.lblPassengerContact.Text = "Passenger and Contact Information";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(243, 282);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 74;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(324, 282);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(75, 23);
            this.btnNext.TabIndex = 73;
            this.btnNext.Text = "Next >";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // txtSeaContact
            // 
            this.txtSeaContact.Location = new System.Drawing.Point(127, 134);
            this.txtSeaContact.MaxLength = 180;
            this.txtSeaContact.Name = "txtSeaContact";
            this.txtSeaContact.Size = new System.Drawing.Size(179, 20);
            this.txtSeaContact.TabIndex = 66;
            // 
            // txtVessel
            // 
            this.txtVessel.Location = new System.Drawing.Point(127, 106);
            this.txtVessel.MaxLength = 180;
            this.txtVessel.Name = "txtVessel";
            this.txtVessel.Size = new System.Drawing.Size(179, 20);
            this.txtVessel.TabIndex = 65;
            // 
            // lblSeaContact
            // 
            this.lblSeaContact.AutoSize = true;
            this.lblSeaContact.Location = new System.Drawing.Point(38, 137);
            this.lblSeaContact.Name = "lblSeaContact";
            this.lblSeaContact.Size = new System.Drawing.Size(66, 13);
            this.lblSeaContact.TabIndex = 77;
            this.lblSeaContact.Text = "Sea Contact";
            // 
            // lblVessel
            // 
            this.lblVessel.AutoSize = true;
            this.lblVessel.Location = new System.Drawing.Point(38, 113);
            this.lblVessel.Name = "lblVessel";
            this.lblVessel.Size = new System.Drawing.Size(38, 13);
            this.lblVessel.TabIndex = 76;
            this.lblVessel.Text = "Vessel";
            // 
            // txtEmail1
            // 
            this.txtEmail1.Location = new System.Drawing.Point(127, 160);
            this.txtEmail1.MaxLength = 125;
            this.txtEmail1.Name = "txtEmail1";
            this.txtEmail1.Size = new System.Drawing.Size(179, 20);
            this.txtEmail1.TabIndex = 67;
            // 
            // lblEmail1
            // 
            this.lblEmail1.AutoSize = true;
            this.lblEmail1.Location = new System.Drawing.Point(38, 167);
            this.lblEmail1.Name = "lblEmail1";
            this.lblEmail1.Size = new System.Drawing.Size(38, 13);
            this.lblEmail1.TabIndex = 75;
            this.lblEmail1.Text = "Email1";
            // 
            // txtFirstName
            // 
            this.txtFirstName.Location = new System.Drawing.Point(243, 65);
            this.txtFirstName.MaxLength = 52;
            this.txtFirstName.Name = "txtFirstName";
            this.txtFirstName.Size = new System.Drawing.Size(165, 20);
            this.txtFirstName.TabIndex = 64;
            // 
            // txtSurName
            // 
            this.txtSurName.Location = new System.Drawing.Point(41, 65);
            this.txtSurName.MaxLength = 53;
            this.txtSurName.Name = "txtSurName";
            this.txtSurName.Size = new System.Drawing.Size(165, 20);
            this.txtSurName.TabIndex = 62;
            // 
            // lblFirstName
            // 
            this.lblFirstName.AutoSize = true;
            this.lblFirstName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFirstName.Location = new System.Drawing.Point(240, 49);
            this.lblFirstName.Name = "lblFirstName";
            this.lblFirstName.Size = new System.Drawing.Size(67, 13);
            this.lblFirstName.TabIndex = 63;
            this.lblFirstName.Text = "First Name";
            // 
            // lblSurName
            // 
            this.lblSurName.AutoSize = true;
            this.lblSurName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSurName.Location = new System.Drawing.Point(38, 49);
            this.lblSurName.Name = "lblSurName";
            this.lblSurName.Size = new System.Drawing.Size(58, 13);
            this.lblSurName.TabIndex = 61;
            this.lblSurName.Text = "SurName";
            // 
            // frmSinPassengerInformation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(450, 316);
            this.Controls.Add(this.txtRemark2);
            this.Controls.Add(this.txtRemark1);
            this.Controls.Add(this.lblRemark2);
            this.Controls.Add(this.lblRemark1);
            this.Controls.Add(this.chkRemark2);
            this.Controls.Add(this.chkRemark1);
            this.Controls.Add(this.txtEmail2);
            this.Controls.Add(this.lblEmail2);
            this.Controls.Add(this.lblPassengerContact);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.txtSeaContact);
            this.Controls.Add(this.txtVessel);
            this.Controls.Add(this.lblSeaContact);
            this.Controls.Add(this.lblVessel);
            this.Controls.Add(this.txtEmail1);
            this.Controls.Add(this.lblEmail1);
            this.Controls.Add(this.txtFirstName);
            this.Controls.Add(this.txtSurName);
            this.Controls.Add(this.lblFirstName);
            this.Controls.Add(this.lblSurName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmSinPassengerInformation";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = System.Configuration.ConfigurationManager.AppSettings["FormTitleText"].ToString();
            this.Load += new System.EventHandler(this.frmSinPassengerInformation_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        internal System.Windows.Forms.TextBox txtRemark2;
        internal System.Windows.Forms.TextBox txtRemark1;
        internal System.Windows.Forms.Label lblRemark2;
        internal System.Windows.Forms.Label lblRemark1;
        internal System.Windows.Forms.CheckBox chkRemark2;
        internal System.Windows.Forms.CheckBox chkRemark1;
        internal System.Windows.Forms.TextBox txtEmail2;
        internal System.Windows.Forms.Label lblEmail2;
        internal System.Windows.Forms.Label lblPassengerContact;
        internal System.Windows.Forms.Button btnCancel;
        internal System.Windows.Forms.Button btnNext;
        internal System.Windows.Forms.TextBox txtSeaContact;
        internal System.Windows.Forms.TextBox txtVessel;
        internal System.Windows.Forms.Label lblSeaContact;
        internal System.Windows.Forms.Label lblVessel;
        internal System.Windows.Forms.TextBox txtEmail1;
        internal System.Windows.Forms.Label lblEmail1;
        internal System.Windows.Forms.TextBox txtFirstName;
        internal System.Windows.Forms.TextBox txtSurName;
        internal System.Windows.Forms.Label lblFirstName;
        internal System.Windows.Forms.Label lblSurName;
    }
}
