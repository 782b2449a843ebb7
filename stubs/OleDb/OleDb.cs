// Stand-in for the Jet/ACE OLE DB provider (System.Data.OleDb), which Mono does not implement.
// The connection string's Data Source file is opened as a SQLite database through Mono.Data.Sqlite,
// and the Access SQL this program sends is turned into SQLite's: IDENTITY keys, #date# literals,
// @named parameters bound by position, SELECT @@IDENTITY, and DateTime columns that store any date
// text the current culture reads as a date and compare in time order.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbSchemaGuid
    {
        public static readonly Guid Tables = new Guid("c8b52229-5cf3-11ce-ade5-00aa0044773d");
    }

    public sealed class OleDbConnection : IDisposable
    {
        internal const string DateFormat = "yyyy-MM-dd HH:mm:ss";
        internal SqliteConnection Sqlite;

        static OleDbConnection()
        {
            SqliteFunction.RegisterFunction(typeof(AccessDate));
        }

        public OleDbConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public string ConnectionString { get; }

        internal string DataSource => ConnectionString.Split(';').Select(part => part.Split(new[] { '=' }, 2))
            .First(pair => pair[0].Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase))[1].Trim();

        public void Open()
        {
            if (!File.Exists(DataSource))
                throw new InvalidOperationException($"Could not find file '{DataSource}'.");
            Sqlite = new SqliteConnection($"Data Source={DataSource};Version=3");
            Sqlite.Open();
        }

        public void Close()
        {
            Sqlite?.Dispose();
            Sqlite = null;
        }

        public void Dispose() => Close();

        /// <summary>
        /// Only the Tables rowset: one row per user table, with its TABLE_NAME.
        /// </summary>
        public DataTable GetOleDbSchemaTable(Guid schema, object[] restrictions)
        {
            DataTable dt = new DataTable();
            SqliteCommand cmd = new SqliteCommand("SELECT name AS TABLE_NAME FROM sqlite_master WHERE type = 'table' AND name NOT LIKE 'sqlite%'", Sqlite);
            dt.Load(cmd.ExecuteReader());
            return dt;
        }

        /// <summary>
        /// cms_date(value): the value as a date in DateFormat, or NULL when it is not a date.
        /// </summary>
        [SqliteFunction(Name = "cms_date", Arguments = 1, FuncType = FunctionType.Scalar)]
        private class AccessDate : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                if (args[0] is DateTime date)
                    return date.ToString(DateFormat, CultureInfo.InvariantCulture);
                if (args[0] is string text && DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out date))
                    return date.ToString(DateFormat, CultureInfo.InvariantCulture);
                return null;
            }
        }
    }

    public sealed class OleDbParameter
    {
        public string ParameterName { get; set; }
        public object Value { get; set; }
    }

    public sealed class OleDbParameterCollection : List<OleDbParameter>
    {
        public OleDbParameter AddWithValue(string parameterName, object value)
        {
            OleDbParameter parameter = new OleDbParameter { ParameterName = parameterName, Value = value };
            Add(parameter);
            return parameter;
        }
    }

    public sealed class OleDbCommand : IDisposable
    {
        private static readonly Regex Identity = new Regex(@"INTEGER\s+IDENTITY\s*\(\s*1\s*,\s*1\s*\)\s+PRIMARY\s+KEY", RegexOptions.IgnoreCase);
        private static readonly Regex CreateTable = new Regex(@"^\s*CREATE\s+TABLE\s+\[?(\w+)\]?", RegexOptions.IgnoreCase);

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            CommandText = cmdText;
            Connection = connection;
        }

        public string CommandText { get; set; }
        public CommandType CommandType { get; set; } = CommandType.Text;
        public OleDbConnection Connection { get; set; }
        public OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();

        public int ExecuteNonQuery()
        {
            int rows = ToSqlite().ExecuteNonQuery();
            Match create = CreateTable.Match(CommandText);
            if (create.Success)
                AddDateTriggers(create.Groups[1].Value);
            return rows;
        }

        /// <summary>
        /// SELECT @@IDENTITY gives the connection's last new key as Int32, as Access does.
        /// </summary>
        public object ExecuteScalar()
        {
            object value = ToSqlite().ExecuteScalar();
            return Regex.IsMatch(CommandText, @"^\s*SELECT\s+@@IDENTITY\s*;?\s*$", RegexOptions.IgnoreCase) ? Convert.ToInt32(value) : value;
        }

        public IDataReader ExecuteReader() => ToSqlite().ExecuteReader();

        public void Dispose() { }

        /// <summary>
        /// Rewrites the Access SQL outside its quoted text and binds the parameters in the order
        /// their placeholders appear, whatever their names.
        /// </summary>
        private SqliteCommand ToSqlite()
        {
            string sql = Identity.Replace(CommandText, "INTEGER PRIMARY KEY AUTOINCREMENT");
            StringBuilder text = new StringBuilder();
            SqliteCommand cmd = new SqliteCommand(Connection.Sqlite);
            int i = 0;
            while (i < sql.Length)
            {
                char c = sql[i];
                int end = i + 1;
                if (c == '\'')
                {
                    // quoted text, in which '' stands for one quote
                    while (end < sql.Length && (sql[end] != '\'' || (end + 1 < sql.Length && sql[end + 1] == '\'')))
                        end += sql[end] == '\'' ? 2 : 1;
                    end = Math.Min(end + 1, sql.Length);
                    text.Append(sql, i, end - i);
                }
                else if (c == '[')
                {
                    end = sql.IndexOf(']', i) + 1;
                    text.Append(sql, i, end - i);
                }
                else if (c == '#')
                {
                    end = sql.IndexOf('#', i + 1);
                    DateTime date = DateTime.Parse(sql.Substring(i + 1, end - i - 1), CultureInfo.InvariantCulture);
                    text.Append('\'').Append(date.ToString(OleDbConnection.DateFormat, CultureInfo.InvariantCulture)).Append('\'');
                    end++;
                }
                else if (c == '@' && end < sql.Length && sql[end] == '@')
                {
                    while (end < sql.Length && (char.IsLetterOrDigit(sql[end]) || sql[end] == '@')) end++;
                    text.Append("last_insert_rowid()");
                }
                else if (c == '@')
                {
                    while (end < sql.Length && (char.IsLetterOrDigit(sql[end]) || sql[end] == '_')) end++;
                    int position = cmd.Parameters.Count;
                    if (position >= Parameters.Count)
                        throw new InvalidOperationException("No value given for one or more required parameters.");
                    object value = Parameters[position].Value;
                    if (value == null)
                        throw new InvalidOperationException($"Parameter {Parameters[position].ParameterName} has no default value.");
                    text.Append("@p").Append(position);
                    cmd.Parameters.Add(new SqliteParameter("@p" + position, value));
                }
                else
                {
                    text.Append(c);
                }
                i = end;
            }
            cmd.CommandText = text.ToString();
            return cmd;
        }

        /// <summary>
        /// Each new or changed row has its DateTime columns stored as dates; a value that is not
        /// a date stops the statement, as Access's type check does.
        /// </summary>
        private void AddDateTriggers(string table)
        {
            DataTable columns = new DataTable();
            columns.Load(new SqliteCommand($"PRAGMA table_info([{table}])", Connection.Sqlite).ExecuteReader());
            List<string> dates = columns.Rows.Cast<DataRow>()
                .Where(row => row["type"].ToString().Equals("DateTime", StringComparison.OrdinalIgnoreCase))
                .Select(row => $"[{row["name"]}]").ToList();
            if (dates.Count == 0)
                return;
            string check = "SELECT RAISE(ABORT, 'Data type mismatch in criteria expression.') WHERE "
                + string.Join(" OR ", dates.Select(col => $"(NEW.{col} IS NOT NULL AND cms_date(NEW.{col}) IS NULL)"));
            string store = $"UPDATE [{table}] SET " + string.Join(", ", dates.Select(col => $"{col} = cms_date({col})")) + " WHERE rowid = NEW.rowid";
            foreach (string action in new[] { "INSERT", "UPDATE" })
                new SqliteCommand($"CREATE TRIGGER [{table}_{action}_dates] AFTER {action} ON [{table}] BEGIN {check}; {store}; END", Connection.Sqlite).ExecuteNonQuery();
        }
    }
}
