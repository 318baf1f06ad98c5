namespace Marine_Script_Proj
{
    partial class frmEndTransaction
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEndTransaction));
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnFinish = new System.Windows.Forms.Button();
            this.rdbIgnore = new System.Windows.Forms.RadioButton();
            this.rdbIgnoreRetrieve = new System.Windows.Forms.RadioButton();
            this.rdbEndTransEmail = new System.Windows.Forms.RadioButton();
            this.rdbEndTransRet = new System.Windows.Forms.RadioButton();
            this.lblEndTransaction = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(125, 180);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 13;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnFinish
            // 
            this.btnFinish.Location = new System.Drawing.Point(223, 180);
            this.btnFinish.Name = "btnFinish";
            this.btnFinish.Size = new System.Drawing.Size(75, 23);
            this.btnFinish.TabIndex = 12;
            this.btnFinish.Text = "Finish";
            this.btnFinish.UseVisualStyleBackColor = true;
            this.btnFinish.Click += new System.EventHandler(this.btnFinish_Click);
            // 
            // rdbIgnore
            // 
            this.rdbIgnore.AutoSize = true;
            this.rdbIgnore.Location = new System.Drawing.Point(33, 148);
            this.rdbIgnore.Name = "rdbIgnore";
            this.rdbIgnore.Size = new System.Drawing.Size(55, 17);
            this.rdbIgnore.TabIndex = 11;
            this.rdbIgnore.Text = "Ignore";
            this.rdbIgnore.UseVisualStyleBackColor = true;
            // 
            // rdbIgnoreRetrieve
            // 
            this.rdbIgnoreRetrieve.AutoSize = true;
            this.rdbIgnoreRetrieve.Location = new System.Drawing.Point(33, 113);
            this.rdbIgnoreRetrieve.Name = "rdbIgnoreRetrieve";
            this.rdbIgnoreRetrieve.Size = new System.Drawing.Size(114, 17);
            this.rdbIgnoreRetrieve.TabIndex = 10;
            this.rdbIgnoreRetrieve.Text = "Ignore and retrieve";
            this.rdbIgnoreRetrieve.UseVisualStyleBackColor = true;
            // 
            // rdbEndTransEmail
            // 
            this.rdbEndTransEmail.AutoSize = true;
            this.rdbEndTransEmail.Location = new System.Drawing.Point(33, 81);
            this.rdbEndTransEmail.Name = "rdbEndTransEmail";
            this.rdbEndTransEmail.Size = new System.Drawing.Size(152, 17);
            this.rdbEndTransEmail.TabIndex = 9;
            this.rdbEndTransEmail.Text = "End Transaction and Email";
            this.rdbEndTransEmail.UseVisualStyleBackColor = true;
            // 
            // rdbEndTransRet
            // 
            this.rdbEndTransRet.AutoSize = true;
            this.rdbEndTransRet.Checked = true;
            this.rdbEndTransRet.Location = new System.Drawing.Point(33, 49);
            this.rdbEndTransRet.Name = "rdbEndTransRet";
            this.rdbEndTransRet.Size = new System.Drawing.Size(167, 17);
            this.rdbEndTransRet.TabIndex = 8;
            this.rdbEndTransRet.TabStop = true;
            this.rdbEndTransRet.Text = "End Transaction and Retrieve";
            this.rdbEndTransRet.UseVisualStyleBackColor = true;
            // 
            // lblEndTransaction
            // 
            this.lblEndTransaction.AutoSize = true;
            this.lblEndTransaction.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEndTransaction.Location = new System.Drawing.Point(30, 15);
            this.lblEndTransaction.Name = "lblEndTransaction";
            this.lblEndTransaction.Size = new System.Drawing.Size(198, 17);
            this.lblEndTransaction.TabIndex = 7;
            this.lblEndTransaction.Text = "End Transaction or Ignore";
            // 
            // frmEndTransaction
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(310, 219);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnFinish);
            this.Controls.Add(this.rdbIgnore);
            this.Controls.Add(this.rdbIgnoreRetrieve);
            this.Controls.Add(this.rdbEndTransEmail);
            this.Controls.Add(this.rdbEndTransRet);
            this.Controls.Add(this.lblEndTransaction);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmEndTransaction";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = System.Configuration.ConfigurationManager.AppSettings["FormTitleText"].ToString();
            this.Load += new System.EventHandler(this.frmEndTransaction_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        internal System.Windows.Forms.Button btnCancel;
        internal System.Windows.Forms.Button btnFinish;
        internal System.Windows.Forms.RadioButton rdbIgnore;
        internal System.Windows.Forms.RadioButton rdbIgnoreRetrieve;
        internal System.Windows.Forms.RadioButton rdbEndTransEmail;
        internal System.Windows.Forms.RadioButton rdbEndTransRet;
        internal System.Windows.Forms.Label lblEndTransaction;
    }
}
