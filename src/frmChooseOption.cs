/*
 * A setup dialog asks for passenger count (single or multiple), information source (Excel template
 * or manual entry) and direction (departure or arrival). Load resets shared counters in Module1
 * and closes the application when objcommon.check_status() returns false. Next records the choices
 * in Module1 flags, hides this form and opens the matching next form modally. Choosing manual
 * entry disables the departure/arrival radios, since only the Excel paths read them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Configuration;
namespace Marine_Script_Proj
{
	public class frmChooseOption : System.Windows.Forms.Form
	{
		
		#region " Windows Form Designer generated code "
		
		//Form overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			// Managed components are released only when disposing is true, meaning Dispose was
			// called directly rather than from the finalizer.
			if (disposing)
			{
				if ((components != null))
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		
		
		private System.ComponentModel.IContainer components;
		
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		internal System.Windows.Forms.RadioButton rdbDeparture;
		/// <summary>
		/// rdbExcel and rdbManual share GroupBox2, so checking one unchecks the other and their
		/// CheckedChanged handlers run on each switch.
		/// </summary>
		internal System.Windows.Forms.RadioButton rdbExcel;
		internal System.Windows.Forms.RadioButton rdbManual;
		internal System.Windows.Forms.GroupBox GroupBox3;
		/// <summary>
		/// rdbArrival shares GroupBox3 with rdbDeparture, which starts checked.
		/// </summary>
		internal System.Windows.Forms.RadioButton rdbArrival;
		internal System.Windows.Forms.RadioButton rdbSinglePassenger;
		internal System.Windows.Forms.GroupBox GroupBox2;
		internal System.Windows.Forms.RadioButton rdbMultiplePassengers;
		internal System.Windows.Forms.GroupBox GroupBox1;
		internal System.Windows.Forms.Label lblNoofPass;
		internal System.Windows.Forms.Button btnCancel;
		internal System.Windows.Forms.Button btnNext;
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmChooseOption));
			this.rdbDeparture = new System.Windows.Forms.RadioButton();
			this.rdbExcel = new System.Windows.Forms.RadioButton();
			this.rdbManual = new System.Windows.Forms.RadioButton();
			this.GroupBox3 = new System.Windows.Forms.GroupBox();
			this.rdbArrival = new System.Windows.Forms.RadioButton();
			this.rdbSinglePassenger = new System.Windows.Forms.RadioButton();
			this.GroupBox2 = new System.Windows.Forms.GroupBox();
			this.rdbMultiplePassengers = new System.Windows.Forms.RadioButton();
			this.GroupBox1 = new System.Windows.Forms.GroupBox();
			this.lblNoofPass = new System.Windows.Forms.Label();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnNext = new System.Windows.Forms.Button();
			this.GroupBox3.SuspendLayout();
			this.GroupBox2.SuspendLayout();
			this.GroupBox1.SuspendLayout();
			this.SuspendLayout();
			//
			//rdbDeparture
			//
			this.rdbDeparture.AutoSize = true;
			this.rdbDeparture.Checked = true;
			this.rdbDeparture.Location = new System.Drawing.Point(6, 19);
			this.rdbDeparture.Name = "rdbDeparture";
			this.rdbDeparture.Size = new System.Drawing.Size(72, 17);
			this.rdbDeparture.TabIndex = 1;
			this.rdbDeparture.TabStop = true;
			this.rdbDeparture.Text = "Departure";
			this.rdbDeparture.UseVisualStyleBackColor = true;
			//
			//rdbExcel
			//
			this.rdbExcel.AutoSize = true;
			this.rdbExcel.Checked = true;
			this.rdbExcel.Location = new System.Drawing.Point(6, 19);
			this.rdbExcel.Name = "rdbExcel";
			this.rdbExcel.Size = new System.Drawing.Size(98, 17);
			this.rdbExcel.TabIndex = 1;
			this.rdbExcel.TabStop = true;
			this.rdbExcel.Text = "Excel Template";
			this.rdbExcel.UseVisualStyleBackColor = true;
			this.rdbExcel.CheckedChanged += new System.EventHandler(this.rdbExcel_CheckedChanged);
			//
			//rdbManual
			//
			this.rdbManual.AutoSize = true;
			this.rdbManual.Location = new System.Drawing.Point(6, 58);
			this.rdbManual.Name = "rdbManual";
			this.rdbManual.Size = new System.Drawing.Size(113, 17);
			this.rdbManual.TabIndex = 0;
			this.rdbManual.TabStop = true;
			this.rdbManual.Text = "Manual Data Entry";
			this.rdbManual.UseVisualStyleBackColor = true;
			this.rdbManual.CheckedChanged += new System.EventHandler(this.rdbManual_CheckedChanged);
			//
			//GroupBox3
			//
			this.GroupBox3.Controls.Add(this.rdbDeparture);
			this.GroupBox3.Controls.Add(this.rdbArrival);
			this.GroupBox3.Location = new System.Drawing.Point(362, 51);
			this.GroupBox3.Name = "GroupBox3";
			this.GroupBox3.Size = new System.Drawing.Size(154, 100);
			this.GroupBox3.TabIndex = 14;
			this.GroupBox3.TabStop = false;
			this.GroupBox3.Text = "Departure/Arrival";
			//
			//rdbArrival
			//
			this.rdbArrival.AutoSize = true;
			this.rdbArrival.Location = new System.Drawing.Point(6, 58);
			this.rdbArrival.Name = "rdbArrival";
			this.rdbArrival.Size = new System.Drawing.Size(54, 17);
			this.rdbArrival.TabIndex = 0;
			this.rdbArrival.TabStop = true;
			this.rdbArrival.Text = "Arrival";
			this.rdbArrival.UseVisualStyleBackColor = true;
			//
			//rdbSinglePassenger
			//
			this.rdbSinglePassenger.AutoSize = true;
			this.rdbSinglePassenger.Checked = true;
			this.rdbSinglePassenger.Location = new System.Drawing.Point(6, 19);
			this.rdbSinglePassenger.Name = "rdbSinglePassenger";
			this.rdbSinglePassenger.Size = new System.Drawing.Size(107, 17);
			this.rdbSinglePassenger.TabIndex = 1;
			this.rdbSinglePassenger.TabStop = true;
			this.rdbSinglePassenger.Text = "Single Passenger";
			this.rdbSinglePassenger.UseVisualStyleBackColor = true;
			//
			//GroupBox2
			//
			this.GroupBox2.Controls.Add(this.rdbExcel);
			this.GroupBox2.Controls.Add(this.rdbManual);
			this.GroupBox2.Location = new System.Drawing.Point(188, 51);
			this.GroupBox2.Name = "GroupBox2";
			this.GroupBox2.Size = new System.Drawing.Size(158, 100);
			this.GroupBox2.TabIndex = 13;
			this.GroupBox2.TabStop = false;
			this.GroupBox2.Text = "Select Information Source";
			//
			//rdbMultiplePassengers
			//
			this.rdbMultiplePassengers.AutoSize = true;
			this.rdbMultiplePassengers.Location = new System.Drawing.Point(6, 58);
			this.rdbMultiplePassengers.Name = "rdbMultiplePassengers";
			this.rdbMultiplePassengers.Size = new System.Drawing.Size(119, 17);
			this.rdbMultiplePassengers.TabIndex = 0;
			this.rdbMultiplePassengers.TabStop = true;
			this.rdbMultiplePassengers.Text = "Multiple Passengers";
			this.rdbMultiplePassengers.UseVisualStyleBackColor = true;
			//
			//GroupBox1
			//
			this.GroupBox1.Controls.Add(this.rdbSinglePassenger);
			this.GroupBox1.Controls.Add(this.rdbMultiplePassengers);
			this.GroupBox1.Location = new System.Drawing.Point(16, 51);
			this.GroupBox1.Name = "GroupBox1";
			this.GroupBox1.Size = new System.Drawing.Size(151, 100);
			this.GroupBox1.TabIndex = 12;
			this.GroupBox1.TabStop = false;
			this.GroupBox1.Text = "Select No. of Passengers";
			//
			//lblNoofPass
			//
			this.lblNoofPass.AutoSize = true;
			this.lblNoofPass.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.lblNoofPass.Location = new System.Drawing.Point(54, 14);
			this.lblNoofPass.Name = "lblNoofPass";
			this.lblNoofPass.Size = new System.Drawing.Size(366, 17);
			this.lblNoofPass.TabIndex = 11;
			this.lblNoofPass.Text = "Select No. of Passengers and Information Source";
			//
			//btnCancel
			//
			this.btnCancel.Location = new System.Drawing.Point(347, 167);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 10;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			//
			//btnNext
			//
			this.btnNext.Location = new System.Drawing.Point(441, 167);
			this.btnNext.Name = "btnNext";
			this.btnNext.Size = new System.Drawing.Size(75, 23);
			this.btnNext.TabIndex = 9;
			this.btnNext.Text = "Next >";
			this.btnNext.UseVisualStyleBackColor = true;
			this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
			//
			//frmChooseOption
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(532, 204);
			this.Controls.Add(this.GroupBox3);
			this.Controls.Add(this.GroupBox2);
			this.Controls.Add(this.GroupBox1);
			this.Controls.Add(this.lblNoofPass);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnNext);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			this.MaximizeBox = false;
			this.Name = "frmChooseOption";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = System.Configuration.ConfigurationManager.AppSettings["FormTitleText"].ToString();
			this.Load += new System.EventHandler(this.frmChooseOption_Load);
			this.GroupBox3.ResumeLayout(false);
			this.GroupBox3.PerformLayout();
			this.GroupBox2.ResumeLayout(false);
			this.GroupBox2.PerformLayout();
			this.GroupBox1.ResumeLayout(false);
			this.GroupBox1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
			
		}
		#endregion
		private clsCommon objcommon = new clsCommon();
		public frmChooseOption()
		{
			
			//This call is required by the Windows Form Designer.
			InitializeComponent();
			
		}
		private void frmChooseOption_Load(System.Object sender, System.EventArgs e)
		{
			try
			{
				// Clears the shared success flag and counters so each run of this dialog starts
				// from false and zero.
				Module1.blnSuccess = false;
				Module1.intCtrERCount = 0;
				Module1.intPaxCount = 0;
				
				// A false status ends the application before the user can choose anything.
				if (!objcommon.check_status())
				{
					this.Close();
					Application.Exit();
				}
			} catch (Exception ex)
			{
				ExceptionHandler.HandleException(ex, "frmChooseOption", "frmChooseOption_Load", true, true, "");
			}
		}
		private void rdbManual_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			try
			{
				// Manual entry never reads the direction, so both direction choices are greyed
				// out.
				rdbDeparture.Enabled = false;
				rdbArrival.Enabled = false;
			} catch (Exception ex)
			{
				ExceptionHandler.HandleException(ex, "frmChooseOption", "rdbManual_CheckedChanged", true, true, "");
			}
		}
		private void rdbExcel_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			try
			{
				rdbDeparture.Enabled = true;
				rdbArrival.Enabled = true;
			} catch (Exception ex)
			{
				ExceptionHandler.HandleException(ex, "frmChooseOption", "rdbExcel_CheckedChanged", true, true, "");
			}
		}
		private void btnCancel_Click(System.Object sender, System.EventArgs e)
		{
			try
			{
				this.Close();
				Application.Exit();
			} catch (Exception ex)
			{
				ExceptionHandler.HandleException(ex, "frmChooseOption", "btnCancel_Click", true, true, "");
			}
		}
		private void btnNext_Click(System.Object sender, System.EventArgs e)
		{
			try
			{
				// Each group starts with one radio checked and auto-checks within itself, so
				// exactly one of these four branches runs.
				if ((rdbSinglePassenger.Checked & rdbExcel.Checked))
				{
					// true marks single passenger; the multiple branch sets false.
					Module1.blnPassSelection = true; //Single Passenger
					if (rdbDeparture.Checked == true)
					{
						Module1.blnDepArrival = true;
					}
					else if (rdbArrival.Checked == true)
					{
						Module1.blnDepArrival = false;
					}

					// ShowDialog blocks until frmBrowse closes, and this form stays hidden
					// afterwards.
					this.Hide();
					frmBrowse poForm = new frmBrowse();
					poForm.ShowDialog();
					poForm.Dispose();
				}
				if ((rdbMultiplePassengers.Checked & rdbExcel.Checked))
				{
					Module1.blnPassSelection = false; //Multiple Passengers
					if (rdbDeparture.Checked == true)
					{
						Module1.blnDepArrival = true;
					}
					else if (rdbArrival.Checked == true)
					{
						Module1.blnDepArrival = false;
					}
					this.Hide();
					frmBrowse poForm = new frmBrowse();
					poForm.ShowDialog();
					poForm.Dispose();
				}
				if ((rdbSinglePassenger.Checked & rdbManual.Checked))
				{
					this.Hide();
					// Only the manual branches set this flag; the Excel branches leave it
					// unchanged.
					Module1.blnManualSelection = true;
					frmSinPassengerInformation poFrmSinPassengerInfo = new frmSinPassengerInformation();
					poFrmSinPassengerInfo.ShowDialog();
					poFrmSinPassengerInfo.Dispose();
				}
				if ((rdbMultiplePassengers.Checked & rdbManual.Checked))
				{
					this.Hide();
					Module1.blnManualSelection = true;
					frmMulPassengerInformation poFrmMulPassengerInfo = new frmMulPassengerInformation();
					poFrmMulPassengerInfo.ShowDialog();
					poFrmMulPassengerInfo.Dispose();
				}
			} catch (Exception ex)
			{
				ExceptionHandler.HandleException(ex, "frmChooseOption", "btnNext_Click", true, true, "");
			}
		}
	}
}
