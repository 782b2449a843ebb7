using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;

namespace IxteTia.CMSUtilities
{
    /// <summary>
    /// Runs SQL on the Access database that connStr names; each call opens and closes its own
    /// connection. Errors are not caught here: they reach the caller.
    /// </summary>
    public class DAL
    {
        public static string connStr { get; set; }

        /// <summary>
        /// True when the statement changed at least one row.
        /// </summary>
        public static bool ExecuteQuery(string query)
        {
            using (OleDbConnection con = new OleDbConnection(connStr))
            {
                OleDbCommand cmd = new OleDbCommand(query, con);
                con.Open();
                return cmd.ExecuteNonQuery() > 0;
            }
        }

        public static DataTable getData(string query)
        {
            DataTable dt = new DataTable();
            using (OleDbConnection con = new OleDbConnection(connStr))
            {
                OleDbCommand cmd = new OleDbCommand(query, con);
                con.Open();
                dt.Load(cmd.ExecuteReader());
            }
            return dt;
        }

        /// <summary>
        /// The names of the database's own tables, system tables left out.
        /// </summary>
        public static List<string> getDbTables
        {
            get
            {
                List<string> tables = new List<string>();
                using (OleDbConnection con = new OleDbConnection(connStr))
                {
                    con.Open();
                    DataTable schema = con.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, new object[] { null, null, null, "TABLE" });
                    foreach (DataRow row in schema.Rows)
                    {
                        tables.Add(row["TABLE_NAME"].ToString());
                    }
                }
                return tables;
            }
        }
    }
}
