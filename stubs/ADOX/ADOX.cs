// Stand-in for the ADOX catalog and ADODB connection (COM, which Mono does not have): Catalog.Create
// makes the database file that the OleDb stand-in opens, and Tables.Append creates a table of text
// columns in it. The Columns and Tables interfaces are the ones in 003_IxteTia/src/ADODB/Interop.ADOX.cs.
using System.Collections.Generic;
using System.Data.OleDb;
using System.IO;
using System.Linq;

namespace ADODB
{
    public class Connection
    {
        internal OleDbConnection OleDb;

        public void Close()
        {
            OleDb.Close();
        }
    }
}

namespace ADOX
{
    public interface _Collection
    {
    }

    public enum DataTypeEnum
    {
        adVarWChar = 202
    }

    public class Catalog
    {
        private TableCollection tables;

        public object ActiveConnection { get; set; }

        public Tables Tables => tables;

        /// <summary>
        /// Makes the empty database file named by the connection string and opens it.
        /// </summary>
        public void Create(string connectionString)
        {
            ADODB.Connection conn = new ADODB.Connection { OleDb = new OleDbConnection(connectionString) };
            File.Create(conn.OleDb.DataSource).Dispose();
            conn.OleDb.Open();
            ActiveConnection = conn;
            tables = new TableCollection(conn.OleDb);
        }

        private class TableCollection : Tables
        {
            private OleDbConnection conn;

            public TableCollection(OleDbConnection connection)
            {
                conn = connection;
            }

            public void Append(object Item)
            {
                Table table = (Table)Item;
                string columns = string.Join(", ", table.ColumnNames.Select(name => $"[{name}] varchar(255)"));
                new OleDbCommand($"CREATE TABLE [{table.Name}]({columns})", conn).ExecuteNonQuery();
            }
        }
    }

    public class Table
    {
        internal List<string> ColumnNames = new List<string>();

        public Table()
        {
            Columns = new ColumnCollection(this);
        }

        public string Name { get; set; }

        public Columns Columns { get; }

        /// <summary>
        /// Text columns only (adVarWChar); a defined size of 0 gives the provider's 255.
        /// </summary>
        private class ColumnCollection : Columns
        {
            private Table owner;

            public ColumnCollection(Table table)
            {
                owner = table;
            }

            public void Append(object Item, DataTypeEnum Type = DataTypeEnum.adVarWChar, int DefinedSize = 0)
            {
                owner.ColumnNames.Add(Item.ToString());
            }
        }
    }
}
