// Stand-in for System.Data.OleDb.OleDbDataAdapter over the Microsoft.ACE.OLEDB.12.0 provider,
// which is Windows-only: reads the sheet that "select * from [NAME$]" names from the workbook
// that the connection string's Data Source names, through ExcelDataReader. The first row gives
// the column names (HDR=YES). Compiled in only where the real provider is absent.
using System.IO;
using System.Text.RegularExpressions;
using ExcelDataReader;

namespace System.Data.OleDb
{
    public class OleDbDataAdapter
    {
        private readonly string selectCommandText;
        private readonly string selectConnectionString;

        public OleDbDataAdapter(string selectCommandText, string selectConnectionString)
        {
            this.selectCommandText = selectCommandText;
            this.selectConnectionString = selectConnectionString;
        }

        public int Fill(DataSet dataSet)
        {
            string fileName = Regex.Match(selectConnectionString, @"Data Source=([^;]*)", RegexOptions.IgnoreCase).Groups[1].Value;
            string sheetName = Regex.Match(selectCommandText, @"\[(.*)\$\]").Groups[1].Value;
            using (var stream = File.OpenRead(fileName))
            using (var reader = ExcelReaderFactory.CreateReader(stream))
            {
                while (!string.Equals(reader.Name, sheetName, StringComparison.OrdinalIgnoreCase))
                {
                    if (!reader.NextResult())
                        throw new InvalidOperationException("'" + sheetName + "$' is not a valid name.");
                }
                var table = new DataTable(sheetName + "$");
                if (reader.Read())
                {
                    for (int i = 0; i < reader.FieldCount; i++)
                        table.Columns.Add(Convert.ToString(reader.GetValue(i)));
                }
                while (reader.Read())
                {
                    var row = table.NewRow();
                    for (int i = 0; i < table.Columns.Count; i++)
                        row[i] = reader.GetValue(i) ?? DBNull.Value;
                    table.Rows.Add(row);
                }
                dataSet.Tables.Add(table);
                return table.Rows.Count;
            }
        }
    }
}
