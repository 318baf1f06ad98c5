// Stand-in for the OLE DB Excel driver (Jet 4.0 / ACE 12.0), which Mono lacks. Not the real
// driver: only what frmBrowse calls, handing the reading on to ExcelDataReader. The program
// compiles it in where the platform has no OLE DB, in place of System.Data's types.
using System.IO;
using System.Text.RegularExpressions;
using ExcelDataReader;

namespace System.Data.OleDb
{
    public class OleDbConnection
    {
        /// <summary>The workbook named by Data Source in the connection string.</summary>
        internal readonly string DataSource;

        public OleDbConnection(string connectionString)
        {
            DataSource = Regex.Match(connectionString, "Data Source=([^;]*)").Groups[1].Value;
        }

        public void Open()
        {
            if (!File.Exists(DataSource)) throw new FileNotFoundException("The workbook was not found.", DataSource);
        }

        public void Close()
        {
        }
    }

    public class OleDbDataAdapter
    {
        readonly string sheet;
        readonly OleDbConnection connection;

        public OleDbDataAdapter(string select, OleDbConnection connection)
        {
            sheet = Regex.Match(select, @"\[([^\]]+)\$\]").Groups[1].Value;
            this.connection = connection;
        }

        /// <summary>
        /// Reads the sheet as Excel's driver does with HDR=NO: columns F1…Fn, row 0 the sheet's
        /// first row, empty cells DBNull.
        /// </summary>
        public int Fill(DataSet dataSet, string srcTable)
        {
            using (FileStream stream = File.Open(connection.DataSource, FileMode.Open, FileAccess.Read))
            using (IExcelDataReader reader = ExcelReaderFactory.CreateReader(stream))
            {
                do
                {
                    if (reader.Name != sheet) continue;
                    DataTable table = dataSet.Tables.Add(srcTable);
                    while (reader.Read())
                    {
                        while (table.Columns.Count < reader.FieldCount) table.Columns.Add("F" + (table.Columns.Count + 1));
                        DataRow row = table.NewRow();
                        for (int i = 0; i < reader.FieldCount; i++) row[i] = reader.GetValue(i) ?? DBNull.Value;
                        table.Rows.Add(row);
                    }
                    return table.Rows.Count;
                } while (reader.NextResult());
            }
            throw new InvalidOperationException("The workbook has no sheet named " + sheet + ".");
        }
    }
}
