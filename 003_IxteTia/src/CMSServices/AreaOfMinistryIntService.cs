/*
 * Reads and writes rows of the AreaOfMinistryInt table through OLE DB, mapping each row to an
 * AreaOfMinistryInt object. Create and Update open their own connection from DAL.connStr and bind
 * values as parameters, while RetrieveAll and Delete pass SQL text to DAL.getData and
 * DAL.ExecuteQuery. Retrieve loads every row and filters in memory, and Delete calls Retrieve
 * before removing the row. Exceptions raised inside each try block are written to the LogView and
 * show up as a false or null result or a shorter list, but a non-numeric key makes int.Parse throw
 * to the caller.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using IxteTia.CMSModels;
using IxteTia.CMSUtilities;

namespace IxteTia.CMSServices
{
    /// <summary>
    /// Implements ICRUD for AreaOfMinistryInt; query, result, newId and the log text are instance
    /// fields that each call overwrites, so calls on a shared instance see whatever values were
    /// written last.
    /// </summary>
    public class AreaOfMinistryIntService : ICRUD<AreaOfMinistryInt>
    {
        /// <summary>
        /// Receives Create, Update, Delete and Exception records; log_title and log_message hold
        /// the text of the latest record written.
        /// </summary>
        LogView log = new LogView();
        string log_title { get; set; }
        string log_message { get; set; }
        string model_name = "AreaOfMinistryInt Service";

        /// <summary>
        /// The table name is the enum member's name, so that member must match the table name in
        /// the database.
        /// </summary>
        string _tableNme = Utilities.TableName.AreaOfMinistryInt.ToString();
        string query { get; set; }
        bool result { get; set; }
        int newId { get; set; }

        /// <summary>
        /// Returns true once the insert has run, and false if opening the connection, binding or
        /// the insert itself throws.
        /// </summary>
        public bool Create(AreaOfMinistryInt obj)
        {
            result = false;

            query = "Insert into " + _tableNme + "(MemberID, AreaInterest, MemberName, MemberofFamilyName, Comments) values(@MemberID, @AreaInterest, @MemberName, @MemberofFamilyName, @Comments)";

            try
            {
                using (OleDbConnection conn = new OleDbConnection(DAL.connStr))
                {
                    OleDbCommand cmd = new OleDbCommand(query, conn);
                    cmd.CommandType = CommandType.Text;

                    // OleDb binds parameters by position, not by name, so these five must stay in
                    // the same order as the columns in the VALUES list.
                    cmd.Parameters.AddWithValue("@MemberID", obj.MemberID);
                    cmd.Parameters.AddWithValue("@AreaInterest", obj.AreaInterest);
                    cmd.Parameters.AddWithValue("@MemberName", obj.MemberName);
                    cmd.Parameters.AddWithValue("@MemberofFamilyName", obj.MemberofFamilyName);
                    cmd.Parameters.AddWithValue("@Comments", obj.Comments);
                    conn.Open();
                    cmd.ExecuteNonQuery();
                    // result is set before the identity read, so if fetching or casting the new id
                    // throws, the exception is logged but the method still returns true.
                    result = true;
                    // The command is reused on the still-open connection, so @@IDENTITY reports
                    // the identity value generated on this connection by the insert above.
                    cmd.CommandText = "SELECT @@IDENTITY";
                    // The direct cast needs ExecuteScalar to return a boxed Int32; any other type
                    // throws InvalidCastException into the catch below.
                    newId = (int)cmd.ExecuteScalar();

                    log_message = model_name + " - New record created, id: " + newId;
                    log.CreateRecord(log_title = Utilities.LogTitle.Create.ToString(), log_message);
                }
            }
            catch (Exception ex)
            {
                // The inner exception is preferred when present, so the log shows the underlying
                // provider message instead of a wrapper.
                log_message = model_name + " - Create " + Environment.NewLine + (ex.InnerException ?? ex).Message;
                log_title = Utilities.LogTitle.Exception.ToString();
                log.CreateRecord(log_title, log_message);
            }

            return result;
        }

        /// <summary>
        /// Returns the row whose ID equals key, or null when none matches or loading fails; key
        /// must parse as an int, e.g. "12", or int.Parse throws before the try.
        /// </summary>
        public AreaOfMinistryInt Retrieve(string key)
        {
            int id = int.Parse(key);
            AreaOfMinistryInt AreaOfMinistryInt = null;

            try
            {
                // Each lookup reads the whole table through RetrieveAll; FirstOrDefault gives null
                // when no ID matches.
                AreaOfMinistryInt = RetrieveAll().FirstOrDefault(x => x.ID == id);
            }
            catch (Exception ex)
            {
                log_message = model_name + " - Retrieve " + Environment.NewLine + (ex.InnerException ?? ex).Message;
                log_title = Utilities.LogTitle.Exception.ToString();
                log.CreateRecord(log_title, log_message);
            }
            return AreaOfMinistryInt;
        }

        public List<AreaOfMinistryInt> RetrieveAll()
        {
            query = "Select * from " + _tableNme;

            // getData runs outside the try, so an exception from it reaches the caller; Retrieve
            // catches and logs it.
            DataTable dt = DAL.getData(query);
            List<AreaOfMinistryInt> AreaOfMinistryIntList = new List<AreaOfMinistryInt>();

            try
            {
                if (dt.Rows.Count > 0)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        AreaOfMinistryInt Areaobj = new AreaOfMinistryInt();

                        // Columns are read as text and then converted; a DBNull ID or MemberID
                        // gives an empty string, Convert.ToInt32 throws, and the catch returns the
                        // rows mapped so far.
                        Areaobj.ID = Convert.ToInt32(dr["ID"].ToString());

Areaobj.MemberID = Convert.ToInt32(dr["MemberID"].ToString());

// Text columns holding DBNull become empty strings.
Areaobj.AreaInterest = dr["AreaInterest"].ToString();

Areaobj.MemberName = dr["MemberName"].ToString();

Areaobj.MemberofFamilyName = dr["MemberofFamilyName"].ToString();

Areaobj.Comments = dr["Comments"].ToString();

                        AreaOfMinistryIntList.Add(Areaobj);

                    }
                }
            }
            catch (Exception ex)
            {
                log_message = model_name + " - Retrieve All " + Environment.NewLine + (ex.InnerException ?? ex).Message;
                log_title = Utilities.LogTitle.Exception.ToString();
                log.CreateRecord(log_title, log_message);
            }

            return AreaOfMinistryIntList;
        }

        /// <summary>
        /// Overwrites all five columns of the row with ID key and returns true once the statement
        /// runs, even if no row had that ID, since the affected count is not checked.
        /// </summary>
        public bool Update(AreaOfMinistryInt obj, String key)
        {
            result = false;
            int id = int.Parse(key);

            // id is spliced into the SQL text; int.Parse above guarantees it is a number, e.g. key
            // "7" gives WHERE ID=7.
            query =
            "UPDATE " + _tableNme + " SET " +

              "MemberID=@MemberID, " +

              "AreaInterest=@AreaInterest, " +

              "MemberName=@MemberName, " +

              "MemberofFamilyName=@MemberofFamilyName, " +

              "Comments=@Comments " +

            "WHERE ID=" + id;

            try
            {
                using (OleDbConnection conn = new OleDbConnection(DAL.connStr))
                {
                    OleDbCommand cmd = new OleDbCommand(query, conn);
                    cmd.CommandType = CommandType.Text;

                    // Binding is positional here too, so this order must match the SET list.
                    cmd.Parameters.AddWithValue("@MemberID", obj.MemberID);

cmd.Parameters.AddWithValue("@AreaInterest", obj.AreaInterest);

cmd.Parameters.AddWithValue("@MemberName", obj.MemberName);

cmd.Parameters.AddWithValue("@MemberofFamilyName", obj.MemberofFamilyName);

cmd.Parameters.AddWithValue("@Comments", obj.Comments);
                    conn.Open();
                    cmd.ExecuteNonQuery();
                    result = true;

                    log_message = model_name + " - Record Updated, id: " + id;
                    log.CreateRecord(log_title = Utilities.LogTitle.Update.ToString(), log_message);
                }
            }
            catch (Exception ex)
            {
                log_message = model_name + " - Update " + Environment.NewLine + (ex.InnerException ?? ex).Message;
                log_title = Utilities.LogTitle.Exception.ToString();
                log.CreateRecord(log_title, log_message);
            }

            return result;
        }

        /// <summary>
        /// Returns true only when DAL.ExecuteQuery reports success for the delete of row key.
        /// </summary>
        public bool Delete(string key)
        {
            // A non-numeric key throws from Retrieve's int.Parse here, before the delete runs; the
            // call also reads the whole table.
            Retrieve(key);
            int id = int.Parse(key);

            result = false;
            query = "Delete from " + _tableNme + " where ID=" + id;

            try
            {
                if (DAL.ExecuteQuery(query))
                {
                    result = true;
                    log_message = model_name + " - Record Deleted, id: " + id;
                    log.CreateRecord(log_title = Utilities.LogTitle.Delete.ToString(), log_message);
                }
            }
            catch (Exception ex)
            {
                log_message = model_name + " - Delete " + Environment.NewLine + (ex.InnerException ?? ex).Message;
                log_title = Utilities.LogTitle.Exception.ToString();
                log.CreateRecord(log_title, log_message);
            }

            return result;
        }
    }
}
