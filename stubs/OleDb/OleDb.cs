// Stand-in for System.Data.OleDb with the ACE provider (Excel workbooks), which this machine
// lacks: reads a sheet of an xls or xlsx workbook through the NuGet package ExcelDataReader. The
// first row of the sheet names the columns.
using System.Data.Common;
using System.IO;
using System.Text.RegularExpressions;
using ExcelDataReader;

namespace System.Data.OleDb
{
    public sealed class OleDbConnection : IDisposable
    {
        public OleDbConnection(string connectionString)
        {
            Match source = Regex.Match(connectionString, @"Data Source=([^;]*)", RegexOptions.IgnoreCase);
            FileName = source.Groups[1].Value;
        }

        internal string FileName { get; private set; }

        /// <summary>
        /// Close and Dispose do nothing here, because this stub keeps no connection open. The real
        /// OleDbConnection closes its provider connection.
        /// </summary>
        public void Close() { }

        public void Dispose() { }
    }

    public sealed class OleDbDataAdapter : IDisposable
    {
        private readonly string selectCommandText;
        private readonly OleDbConnection connection;
        private readonly DataTableMappingCollection tableMappings = new DataTableMappingCollection();

        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
        {
            this.selectCommandText = selectCommandText;
            connection = selectConnection;
        }

        public DataTableMappingCollection TableMappings
        {
            get { return tableMappings; }
        }

        /// <summary>Runs "select * from [Sheet$]": fills a table with the rows of that sheet.</summary>
        public int Fill(DataSet dataSet)
        {
            string sheet = Regex.Match(selectCommandText, @"from\s*\[([^\]]*)\$\]", RegexOptions.IgnoreCase).Groups[1].Value;
            DataTableMapping mapping = tableMappings.Contains("Table") ? tableMappings["Table"] : null;
            DataTable table = new DataTable(mapping != null ? mapping.DataSetTable : "Table");
            using (Stream stream = File.OpenRead(connection.FileName))
            using (IExcelDataReader reader = ExcelReaderFactory.CreateReader(stream))
            {
                while (!string.Equals(reader.Name, sheet, StringComparison.OrdinalIgnoreCase))
                    if (!reader.NextResult())
                        throw new InvalidOperationException("No sheet " + sheet + " in " + connection.FileName);
                // The first row always becomes the column names, whatever HDR the connection
                // string sets. The ACE provider reads the first row as data when HDR=No.
                if (reader.Read())
                    for (int i = 0; i < reader.FieldCount; i++)
                        table.Columns.Add(Convert.ToString(reader.GetValue(i)));
                while (reader.Read())
                {
                    object[] values = new object[table.Columns.Count];
                    for (int i = 0; i < values.Length; i++)
                        values[i] = reader.GetValue(i) ?? DBNull.Value;
                    table.Rows.Add(values);
                }
            }
            // A DataSet that already holds a table of this name makes Tables.Add throw here. The
            // real adapter's Fill adds the rows to that existing table instead.
            dataSet.Tables.Add(table);
            return table.Rows.Count;
        }

        public void Dispose() { }
    }
}
