// Stand-in for the RKLib.ExportData export library: writes the chosen columns of a DataTable to a
// CSV file (a header line of column names, then one line per row).
using System.Data;
using System.IO;
using System.Linq;

namespace RKLib.ExportData
{
    public class Export
    {
        public enum ExportFormat
        {
            CSV
        }

        public Export(string application)
        {
        }

        public void ExportDetails(DataTable table, int[] columnList, ExportFormat format, string fileName)
        {
            DataColumn[] columns = columnList.Select(index => table.Columns[index]).ToArray();
            string[] lines = new[] { string.Join(",", columns.Select(col => Field(col.ColumnName))) }
                .Concat(table.Rows.Cast<DataRow>().Select(row => string.Join(",", columns.Select(col => Field(row[col].ToString())))))
                .ToArray();
            File.WriteAllLines(fileName, lines);
        }

        private static string Field(string value)
        {
            return value.IndexOfAny(new[] { ',', '"', '\r', '\n' }) < 0 ? value : "\"" + value.Replace("\"", "\"\"") + "\"";
        }
    }
}
