/*
 * Reads and writes log entries in an OLE DB table, and tries to create that table whenever the
 * service is constructed. It has no logger of its own, so each caught exception is swallowed and
 * becomes false, or null for RetrieveAll and Retrieve. Retrieve filters RetrieveAll's result in
 * memory, and Delete calls Retrieve before its delete statement. Key parsing and the table read in
 * RetrieveAll run outside the try blocks and can still throw.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Data.OleDb;

using IxteTia.CMSUtilities;
using IxteTia.CMSModels;

namespace IxteTia.CMSServices
{
    public class LogService : ICRUD<Log>
    {
        private string _tableNme = CMSUtilities.Utilities.TableName.Log.ToString();

        private string query { get; set; }
        private bool result { get; set; }

        private int newId { get; set; }

        /// <summary>
        /// Every new instance makes a table-creation attempt, so constructing one costs a database
        /// call.
        /// </summary>
        public LogService()
        {
            CreateLogTable();
        }

        /// <summary>
        /// Any exception from CreateLog is discarded, so construction succeeds whether or not the
        /// table was created.
        /// </summary>
        private void CreateLogTable()
        {
            AccessDynamicDbService db = new AccessDynamicDbService();
            try
            {
                db.CreateLog(_tableNme);
            }
            catch (Exception)
            {
            }
        }

        public bool Create(Log obj)
        {
            result = false;
            // Both timestamps come from the caller, and nothing here sets them.
            query = "Insert into " + _tableNme + "(Title, Message, CreatedOn, UpdatedOn) " +
                "values(@Title, @Message, @CreatedOn, @UpdatedOn)";
            try
            {
                using (OleDbConnection con = new OleDbConnection(DAL.connStr))
                {
                    OleDbCommand cmd = new OleDbCommand(query, con);
                    cmd.CommandType = CommandType.Text;
                    cmd.Parameters.AddWithValue("@Title", obj.Title);
                    cmd.Parameters.AddWithValue("@Message", obj.Message);
                    // Dates are sent as ToString() text in the current culture's format.
                    // RetrieveAll parses them back with Convert.ToDateTime, so reading back relies
                    // on the same culture.
                    cmd.Parameters.AddWithValue("@CreatedOn", obj.CreatedOn.ToString());
                    cmd.Parameters.AddWithValue("@UpdatedOn", obj.UpdatedOn.ToString());
                    con.Open();
                    cmd.ExecuteNonQuery();
                    result = true;

                    cmd.CommandText = "SELECT @@IDENTITY";
                    // The autonumber is read on the same connection and kept in newId, and the
                    // caller receives only the bool.
                    newId = (int)cmd.ExecuteScalar();
                }
            }
            catch (Exception)
            {
                // Failures return false with no record of the cause.
                result = false;
            }

            return result;
        }

        public Log Retrieve(string key)
        {
            int id = int.Parse(key);
            Log model = null;
            try
            {
                // When RetrieveAll returns null, FirstOrDefault throws, the catch swallows it, and
                // null comes back.
                model = RetrieveAll().FirstOrDefault(x => x.Id == id);
            }
            catch (Exception)
            {
            }

            return model;
        }

        public List<Log> RetrieveAll()
        {
            query = "Select * from " + _tableNme;
            DataTable dt = DAL.getData(query);
            List<Log> list = new List<Log>();
            try
            {
                if (dt.Rows.Count > 0)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        Log model = new Log();
                        model.Id = Convert.ToInt32(dr["Id"].ToString());
                        model.Title = dr["Title"].ToString();
                        model.Message = dr["Message"].ToString();
                        // An empty or unparsable date cell throws here, which sends the whole call
                        // to the catch.
                        model.CreatedOn = Convert.ToDateTime(dr["CreatedOn"].ToString());
                        model.UpdatedOn = Convert.ToDateTime(dr["UpdatedOn"].ToString());
                        list.Add(model);
                    }
                }
            }
            catch (Exception)
            {
                // Any row failure discards every row read so far, so callers must check for null
                // and not just for an empty list.
                list = null;
            }

            return list;
        }

        public bool Update(Log obj, string key)
        {
            result = false;
            // The id is parsed to an int, so only digits reach the concatenated WHERE clause.
            int id = int.Parse(key);
            query = "UPDATE " + _tableNme + " SET " + "Title=@Title, Message=@Message, CreatedOn=@CreatedOn, " +
                "UpdatedOn=@UpdatedOn WHERE Id=" + id;
            try
            {
                using (OleDbConnection con = new OleDbConnection(DAL.connStr))
                {
                    OleDbCommand cmd = new OleDbCommand(query, con);
                    cmd.CommandType = CommandType.Text;
                    cmd.Parameters.AddWithValue("@Title", obj.Title);
                    cmd.Parameters.AddWithValue("@Message", obj.Message);
                    cmd.Parameters.AddWithValue("@CreatedOn", obj.CreatedOn.ToString());
                    cmd.Parameters.AddWithValue("@UpdatedOn", obj.UpdatedOn.ToString());
                    con.Open();
                    cmd.ExecuteNonQuery();
                    result = true;
                }
            }
            catch (Exception)
            {
                result = false;
            }

            return result;
        }

        public bool Delete(string key)
        {
            // Parses the key through Retrieve first, so a non-numeric key throws before the delete
            // is built.
            Retrieve(key);
            int id = int.Parse(key);
            result = false;
            query = "Delete from " + _tableNme + " where Id=" + id;

            try
            {
                // Returns true only when DAL.ExecuteQuery reports success.
                if (DAL.ExecuteQuery(query))
                {
                    result = true;
                }
            }
            catch (Exception)
            {
                result = false;
            }

            return result;
        }
    }
}
