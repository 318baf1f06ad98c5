/*
 * Lets the user pick an Excel workbook, reads its "Travel Request Form" sheet through OLE DB, and
 * copies chosen cells into the shared Module1 state before handing off to a passenger form. Browse
 * puts the chosen path in the text box. Next checks that a path is present, calls GetExcelData,
 * and on success hides this form and opens the single- or multi-passenger form according to
 * Module1.blnPassSelection. GetExcelData takes every cell position from appSettings keys, so the
 * sheet layout is set in configuration rather than in code, and Module1.blnDepArrival picks which
 * set of keys is used for names and remarks. Any failure while reading shuts the application down.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Marine_Script_Proj
{
    public partial class frmBrowse : Form
    {
        /// <summary>
        /// Scratch reference for the passenger record being built. GetExcelData assigns a fresh
        /// ArrPaxDetails before filling each passenger, so records already inserted into
        /// Module1.objArrPaxDetails are not overwritten by later rows.
        /// </summary>
        ArrPaxDetails arrPaxDetails = null;
        public frmBrowse()
        {
            InitializeComponent();
        }
        clsCommon objcommon = new clsCommon();
        /// <summary>
        /// The connection, adapter and dataset are replaced on every GetExcelData call; dsExcel
        /// ends up holding the sheet as its first table.
        /// </summary>
        System.Data.OleDb.OleDbConnection conExcel;
        System.Data.OleDb.OleDbDataAdapter dataAdapterExcel;
        System.Data.DataSet dsExcel = null;

        /// <summary>
        /// Puts the cursor in the path box when the form opens so a path can be typed without
        /// clicking.
        /// </summary>
        private void frmBrowse_Load(object sender, EventArgs e)
        {
            try
            {
                txtBrowse.Focus();
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(ex, "frmBrowse", "frmBrowse_Load", true, true, "");
            }
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            try
            {
                ExcelOpenFileDialog.Title = System.Configuration.ConfigurationManager.AppSettings["OpenFileDialogBoxTitle"].ToString();
                ExcelOpenFileDialog.InitialDirectory = System.Configuration.ConfigurationManager.AppSettings["FilePath"].ToString();
                // Clears the name so the dialog opens with an empty file box rather than the
                // designer's default text "ExcelOpenFileDialog".
                ExcelOpenFileDialog.FileName = "";
                // Passing this makes the dialog modal to this form; on Cancel the path box keeps
                // whatever it already held.
                if (ExcelOpenFileDialog.ShowDialog(this) == DialogResult.OK)
                {
                    txtBrowse.Text = ExcelOpenFileDialog.FileName;
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(ex, "frmBrowse", "btnBrowse_Click", true, true, "");
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // Close alone would only close this form; Application.Exit then ends the message
                // loop so the program stops.
                Close();
                Application.Exit();
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(ex, "frmBrowse", "btnCancel_Click", true, true, "");
            }
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            try
            {
                // Only a null or empty path is rejected here. Whitespace or a path to a missing
                // file passes, then fails inside GetExcelData, which reports the error and ends
                // the application.
                if (string.IsNullOrEmpty(txtBrowse.Text))
                {
                    System.Windows.Forms.MessageBox.Show(System.Configuration.ConfigurationManager.AppSettings["ExcelFileNotSpecified"].ToString(), "Marine Script");
                    txtBrowse.Focus();
                    return;
                }
                // On failure GetExcelData has already reported the error, closed this form and
                // called Application.Exit, so nothing more happens here.
                if (GetExcelData())
                {
                    if (Module1.blnPassSelection)
                    {
                        // The browse form is hidden, not closed, and ShowDialog blocks until the
                        // passenger form is closed, after which control returns to this handler.
                        this.Hide();
                        frmSinPassengerInformation SinPassenger = new frmSinPassengerInformation();
                        SinPassenger.ShowDialog();
                    }
                    else if (!Module1.blnPassSelection)
                    {
                        this.Hide();
                        frmMulPassengerInformation MulPassenger = new frmMulPassengerInformation();
                        MulPassenger.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(ex, "frmBrowse", "btnNext_Click", true, true, "");
            }
        }

        /// <summary>
        /// Returns true once every configured cell has been read into Module1. Steps run in a fixed
        /// order: open a connection, fill the dataset, close the connection, read the common
        /// fields, then read passengers and remarks for the mode chosen by blnPassSelection and
        /// blnDepArrival. Any exception lands in the outer catch, which reports it, closes the
        /// form, exits the application and returns false.
        /// </summary>
        public Boolean GetExcelData()
        {
            try
            {
                // Tries the Jet 4.0 provider with the Excel 8.0 format first; if opening throws,
                // for example with an .xlsx workbook, a second connection using ACE 12.0 and the
                // Excel 12.0 format is tried, and a failure there reaches the outer catch. HDR=NO
                // treats the first sheet row as data, so configured row indices count from the
                // sheet's first row and columns are named F1, F2 and onward.
                try
                {
                    conExcel = new System.Data.OleDb.OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + txtBrowse.Text + ";Extended Properties=\"Excel 8.0;HDR=NO;\"");
                    conExcel.Open();
                }
                catch (Exception ex1)
                {
                    conExcel = new System.Data.OleDb.OleDbConnection("Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + txtBrowse.Text + ";Extended Properties=\"Excel 12.0;HDR=NO;\"");
                    conExcel.Open();
                }

                dsExcel = new DataSet();

                // If SELECT * fails, the retry limits the result to the sixteen columns F1 to F16,
                // so in that case every column index in configuration must be below 16.
                try
                {
                    dataAdapterExcel = new System.Data.OleDb.OleDbDataAdapter("SELECT * FROM [Travel Request Form$]", conExcel);
                    dataAdapterExcel.Fill(dsExcel, "Travel Request Form");
                }
                catch (Exception ex2)
                {
                    dataAdapterExcel = new System.Data.OleDb.OleDbDataAdapter("SELECT [F1],[F2],[F3],[F4],[F5],[F6],[F7],[F8],[F9],[F10],[F11],[F12],[F13],[F14],[F15],[F16] FROM [Travel Request Form$]", conExcel);
                    dataAdapterExcel.Fill(dsExcel, "Travel Request Form");
                }

                // Closed once the fill is done; every later read uses only the in-memory
                // dsExcel.Tables[0].
                conExcel.Close();

                // Row and column are zero-based indices into the table, taken from appSettings.
                // Convert.ToInt32 turns a missing key (null) into 0, and an index beyond the table
                // throws, which ends the program through the outer catch. A blank cell holds
                // DBNull, whose ToString is empty, so the length check is skipped.
                Module1.arrCommonFeatures.strVessel = dsExcel.Tables[0].Rows[Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["strVesselRow"])][Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["strVesselCol"])].ToString();
                // Truncation pattern used for every field: the value is replaced only when its
                // trimmed length exceeds the limit, and then by the first N trimmed characters.
                // Example: 190 characters with two leading spaces and no trailing ones trims to
                // 188, which is over 180, so original characters 3 to 182 are kept; a 40-character
                // value keeps any surrounding spaces.
                if (!string.IsNullOrEmpty(Module1.arrCommonFeatures.strVessel))
                {
                    if (Module1.arrCommonFeatures.strVessel.Trim().Length > 180)
                    {
                        Module1.arrCommonFeatures.strVessel = Module1.arrCommonFeatures.strVessel.Trim().Substring(0, 180);
                    }
                }

                // Both email fields are limited to 125 characters in the same way.
                Module1.arrCommonFeatures.strEmail1 = dsExcel.Tables[0].Rows[Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["strEmail1Row"])][Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["strEmail1Col"])].ToString();
                if (!string.IsNullOrEmpty(Module1.arrCommonFeatures.strEmail1))
                {
                    if (Module1.arrCommonFeatures.strEmail1.Trim().Length > 125)
                    {
                        Module1.arrCommonFeatures.strEmail1 = Module1.arrCommonFeatures.strEmail1.Trim().Substring(0, 125);
                    }
                }

                Module1.arrCommonFeatures.strEmail2 = dsExcel.Tables[0].Rows[Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["strEmail2Row"])][Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["strEmail2Col"])].ToString();
                if (!string.IsNullOrEmpty(Module1.arrCommonFeatures.strEmail2))
                {
                    if (Module1.arrCommonFeatures.strEmail2.Trim().Length > 125)
                    {
                        Module1.arrCommonFeatures.strEmail2 = Module1.arrCommonFeatures.strEmail2.Trim().Substring(0, 125);
                    }
                }

                // Limited to 180 characters, like the vessel.
                Module1.arrCommonFeatures.strSeaContact = dsExcel.Tables[0].Rows[Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["strSeaContactRow"])][Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["strSeaContactCol"])].ToString();
                if (!string.IsNullOrEmpty(Module1.arrCommonFeatures.strSeaContact))
                {
                    if (Module1.arrCommonFeatures.strSeaContact.Trim().Length > 180)
                    {
                        Module1.arrCommonFeatures.strSeaContact = Module1.arrCommonFeatures.strSeaContact.Trim().Substring(0, 180);
                    }
                }

                // Single-passenger mode reads exactly one passenger from one configured row plus
                // two remarks. blnDepArrival true uses the plain keys such as strSADSurName1Row,
                // false uses the keys containing "Arr".
                if (Module1.blnPassSelection)
                {
                    if (Module1.blnDepArrival)
                    {
                        arrPaxDetails = new ArrPaxDetails();
                        arrPaxDetails.strSADSurName = dsExcel.Tables[0].Rows[Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["strSADSurName1Row"])][Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["strSADSurName1Col"])].ToString();
                        if (!string.IsNullOrEmpty(arrPaxDetails.strSADSurName))
                        {
                            // Surnames are limited to 53 characters and first names to 52.
                            if (arrPaxDetails.strSADSurName.Trim().Length > 53)
                            {
                                arrPaxDetails.strSADSurName = arrPaxDetails.strSADSurName.Trim().Substring(0, 53);
                            }
                        }

                        arrPaxDetails.strSADFirstName = dsExcel.Tables[0].Rows[Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["strSADFirstName1Row"])][Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["strSADFirstName1Col"])].ToString();
                        if (!string.IsNullOrEmpty(arrPaxDetails.strSADFirstName))
                        {
                            if (arrPaxDetails.strSADFirstName.Trim().Length > 52)
                            {
                                arrPaxDetails.strSADFirstName = arrPaxDetails.strSADFirstName.Trim().Substring(0, 52);
                            }
                        }
                        // Insert at position 0 places this record ahead of any entries the
                        // collection already holds.
                        Module1.objArrPaxDetails.Insert(0, arrPaxDetails);


                        // Remarks are limited to 87 characters and stored on
                        // Module1.arrRemarksDetails, not on the passenger, so there is one pair of
                        // remarks per request.
                        Module1.arrRemarksDetails.strMADRemark1 = dsExcel.Tables[0].Rows[Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["strMADRemark1Row"])][Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["strMADRemark1Col"])].ToString();
                        if (!string.IsNullOrEmpty(Module1.arrRemarksDetails.strMADRemark1))
                        {
                            if (Module1.arrRemarksDetails.strMADRemark1.Trim().Length > 87)
                            {
                                Module1.arrRemarksDetails.strMADRemark1 = Module1.arrRemarksDetails.strMADRemark1.Trim().Substring(0, 87);
                            }
                        }

                        Module1.arrRemarksDetails.strMADRemark2 = dsExcel.Tables[0].Rows[Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["strMADRemark2Row"])][Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["strMADRemark2Col"])].ToString();
                        if (!string.IsNullOrEmpty(Module1.arrRemarksDetails.strMADRemark2))
                        {
                            if (Module1.arrRemarksDetails.strMADRemark2.Trim().Length > 87)
                            {
                                Module1.arrRemarksDetails.strMADRemark2 = Module1.arrRemarksDetails.strMADRemark2.Trim().Substring(0, 87);
                            }
                        }

                    }
                    else if (!Module1.blnDepArrival)
                    {
                        // Same steps as the branch above; only the appSettings keys for rows and
                        // columns differ.
                        arrPaxDetails = new ArrPaxDetails();
                        arrPaxDetails.strSADSurName = dsExcel.Tables[0].Rows[Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["strSADSurNameArr1Row"])][Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["strSADSurNameArr1Col"])].ToString();
                        if (!string.IsNullOrEmpty(arrPaxDetails.strSADSurName))
                        {
                            if (arrPaxDetails.strSADSurName.Trim().Length > 53)
                            {
                                arrPaxDetails.strSADSurName = arrPaxDetails.strSADSurName.Trim().Substring(0, 53);
                            }
                        }

                        arrPaxDetails.strSADFirstName = dsExcel.Tables[0].Rows[Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["strSADFirstNameArr1Row"])][Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["strSADFirstNameArr1Col"])].ToString();
                        if (!string.IsNullOrEmpty(arrPaxDetails.strSADFirstName))
                        {
                            if (arrPaxDetails.strSADFirstName.Trim().Length > 52)
                            {
                                arrPaxDetails.strSADFirstName = arrPaxDetails.strSADFirstName.Trim().Substring(0, 52);
                            }
                        }
                        Module1.objArrPaxDetails.Insert(0, arrPaxDetails);

                        Module1.arrRemarksDetails.strMADRemark1 = dsExcel.Tables[0].Rows[Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["strMADRemarkArr1Row"])][Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["strMADRemarkArr1Col"])].ToString();
                        if (!string.IsNullOrEmpty(Module1.arrRemarksDetails.strMADRemark1))
                        {
                            if (Module1.arrRemarksDetails.strMADRemark1.Trim().Length > 87)
                            {
                                Module1.arrRemarksDetails.strMADRemark1 = Module1.arrRemarksDetails.strMADRemark1.Trim().Substring(0, 87);
                            }
                        }

                        Module1.arrRemarksDetails.strMADRemark2 = dsExcel.Tables[0].Rows[Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["strMADRemarkArr2Row"])][Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["strMADRemarkArr2Col"])].ToString();
                        if (!string.IsNullOrEmpty(Module1.arrRemarksDetails.strMADRemark2))
                        {
                            if (Module1.arrRemarksDetails.strMADRemark2.Trim().Length > 87)
                            {
                                Module1.arrRemarksDetails.strMADRemark2 = Module1.arrRemarksDetails.strMADRemark2.Trim().Substring(0, 87);
                            }
                        }
                    }
                }

                // In multi-passenger mode x walks sheet rows while y is the insert position; both
                // advance together, so y counts rows already read.
                int x = 0;
                int y = 0;
                if (!Module1.blnPassSelection)
                {
                    if (Module1.blnDepArrival)
                    {
                        // Reads from the configured first surname row up to row 25. Example: a
                        // start row of 20 reads rows 20 to 25 into positions 0 to 5; a start of 26
                        // or more reads none. A sheet with fewer than 26 rows makes Rows[x] throw
                        // and ends the program.
                        x = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["strSADSurName1Row"]);
                        y = 0;
                        for (; x < 26; x++, y++)
                        {
                            arrPaxDetails = new ArrPaxDetails();
                            // Every passenger uses the same configured columns, so names are
                            // expected stacked in one column pair. A row with blank names still
                            // produces a record.
                            arrPaxDetails.strSADSurName = dsExcel.Tables[0].Rows[x][Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["strSADSurName1Col"])].ToString();
                            if (!string.IsNullOrEmpty(arrPaxDetails.strSADSurName))
                            {
                                if (arrPaxDetails.strSADSurName.Trim().Length > 53)
                                {
                                    arrPaxDetails.strSADSurName = arrPaxDetails.strSADSurName.Trim().Substring(0, 53);
                                }
                            }

                            arrPaxDetails.strSADFirstName = dsExcel.Tables[0].Rows[x][Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["strSADFirstName1Col"])].ToString();
                            if (!string.IsNullOrEmpty(arrPaxDetails.strSADFirstName))
                            {
                                if (arrPaxDetails.strSADFirstName.Trim().Length > 52)
                                {
                                    arrPaxDetails.strSADFirstName = arrPaxDetails.strSADFirstName.Trim().Substring(0, 52);
                                }
                            }
                            // Inserting at y keeps the records in sheet order, starting again from
                            // position 0 on each call.
                            Module1.objArrPaxDetails.Insert(y, arrPaxDetails);
                        }
                        // Remarks are read after the passenger rows, from the same keys as the
                        // single-passenger departure branch.
                        Module1.arrRemarksDetails.strMADRemark1 = dsExcel.Tables[0].Rows[Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["strMADRemark1Row"])][Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["strMADRemark1Col"])].ToString();
                        if (!string.IsNullOrEmpty(Module1.arrRemarksDetails.strMADRemark1))
                        {
                            if (Module1.arrRemarksDetails.strMADRemark1.Trim().Length > 87)
                            {
                                Module1.arrRemarksDetails.strMADRemark1 = Module1.arrRemarksDetails.strMADRemark1.Trim().Substring(0, 87);
                            }
                        }

                        Module1.arrRemarksDetails.strMADRemark2 = dsExcel.Tables[0].Rows[Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["strMADRemark2Row"])][Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["strMADRemark2Col"])].ToString();
                        if (!string.IsNullOrEmpty(Module1.arrRemarksDetails.strMADRemark2))
                        {
                            if (Module1.arrRemarksDetails.strMADRemark2.Trim().Length > 87)
                            {
                                Module1.arrRemarksDetails.strMADRemark2 = Module1.arrRemarksDetails.strMADRemark2.Trim().Substring(0, 87);
                            }
                        }
                    }
                    else if (!Module1.blnDepArrival)
                    {
                        // Arrival layout runs up to row 44. Example: a start row of 30 reads rows
                        // 30 to 44, giving fifteen records at positions 0 to 14.
                        x = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["strSADSurNameArr1Row"]);
                        y = 0;
                        for (; x < 45; x++, y++)
                        {
                            arrPaxDetails = new ArrPaxDetails();
                            arrPaxDetails.strSADSurName = dsExcel.Tables[0].Rows[x][Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["strSADSurNameArr1Col"])].ToString();
                            if (!string.IsNullOrEmpty(arrPaxDetails.strSADSurName))
                            {
                                if (arrPaxDetails.strSADSurName.Trim().Length > 53)
                                {
                                    arrPaxDetails.strSADSurName = arrPaxDetails.strSADSurName.Trim().Substring(0, 53);
                                }
                            }

                            arrPaxDetails.strSADFirstName = dsExcel.Tables[0].Rows[x][Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["strSADFirstNameArr1Col"])].ToString();
                            if (!string.IsNullOrEmpty(arrPaxDetails.strSADFirstName))
                            {
                                if (arrPaxDetails.strSADFirstName.Trim().Length > 52)
                                {
                                    arrPaxDetails.strSADFirstName = arrPaxDetails.strSADFirstName.Trim().Substring(0, 52);
                                }
                            }
                            Module1.objArrPaxDetails.Insert(y, arrPaxDetails);
                        }

                        // Uses the arrival remark keys, the same ones as the single-passenger
                        // arrival branch.
                        Module1.arrRemarksDetails.strMADRemark1 = dsExcel.Tables[0].Rows[Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["strMADRemarkArr1Row"])][Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["strMADRemarkArr1Col"])].ToString();
                        if (!string.IsNullOrEmpty(Module1.arrRemarksDetails.strMADRemark1))
                        {
                            if (Module1.arrRemarksDetails.strMADRemark1.Trim().Length > 87)
                            {
                                Module1.arrRemarksDetails.strMADRemark1 = Module1.arrRemarksDetails.strMADRemark1.Trim().Substring(0, 87);
                            }
                        }

                        Module1.arrRemarksDetails.strMADRemark2 = dsExcel.Tables[0].Rows[Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["strMADRemarkArr2Row"])][Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["strMADRemarkArr2Col"])].ToString();
                        if (!string.IsNullOrEmpty(Module1.arrRemarksDetails.strMADRemark2))
                        {
                            if (Module1.arrRemarksDetails.strMADRemark2.Trim().Length > 87)
                            {
                                Module1.arrRemarksDetails.strMADRemark2 = Module1.arrRemarksDetails.strMADRemark2.Trim().Substring(0, 87);
                            }
                        }
                    }
                }
                // Reached only when every configured read succeeded; which Module1 fields were set
                // depends on the two mode flags.
                return true;
            }
            catch (Exception ex)
            {
                // Reports the error with the configured ExcelFileError text, then closes and
                // exits. Returning false lets btnNext_Click skip opening a passenger form while
                // the application shuts down.
                ExceptionHandler.HandleException(ex, "frmBrowse", "GetExcelData", true, true, System.Configuration.ConfigurationManager.AppSettings["ExcelFileError"].ToString());
                this.Close();
                Application.Exit();
                return false;
            }

        }
    }
}
