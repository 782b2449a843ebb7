/*
 * Maps rows of the ChristianEducationDB table to ChristianEducationDB objects and back over OLE
 * DB. Create and Update bind eight values as positional parameters on a connection they open from
 * DAL.connStr, while RetrieveAll and Delete pass SQL text to DAL.getData and DAL.ExecuteQuery.
 * Retrieve reads the full table and filters by ID in memory, and Delete calls Retrieve first. Both
 * attendance dates are written as DBNull or as their string form, and read back only when the
 * column text is not empty. A non-numeric key still throws from int.Parse, since each parse sits
 * outside the try blocks.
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
    /// CRUD service for the ChristianEducationDB table, which records class type, completion and
    /// attendance dates. Errors are logged rather than thrown.
    /// </summary>
    public class ChristianEducationDBService : ICRUD<ChristianEducationDB>
    {
        /// <summary>
        /// log_title and log_message hold the text of the most recent log record; query, result and
        /// newId below are likewise overwritten by every call on this instance.
        /// </summary>
        LogView log = new LogView();
        string log_title { get; set; }
        string log_message { get; set; }
        string model_name = "ChristianEducationDB Service";

        /// <summary>
        /// The table name is the enum member's name, so that member must match the database table.
        /// </summary>
        string _tableNme = Utilities.TableName.ChristianEducationDB.ToString();
        string query { get; set; }
        bool result { get; set; }
        int newId { get; set; }

        /// <summary>
        /// Returns true once the insert executes; if the connection, binding or insert throws, the
        /// error is logged and false is returned.
        /// </summary>
        public bool Create(ChristianEducationDB obj)
        {
            result = false;

            // The column list and VALUES list share one order, which is also the order the
            // parameters are added below, because OleDb binds by position.
            query = "Insert into " + _tableNme + "(MemberID, TypeofClass, Completed, DateAttendedBegin, Comments, MemberofFamilyName, MemberName, DateAttendedEnd) values(@MemberID, @TypeofClass, @Completed, @DateAttendedBegin, @Comments, @MemberofFamilyName, @MemberName, @DateAttendedEnd)";

            try
            {
                using (OleDbConnection conn = new OleDbConnection(DAL.connStr))
                {
                    OleDbCommand cmd = new OleDbCommand(query, conn);
                    cmd.CommandType = CommandType.Text;

                    cmd.Parameters.AddWithValue("@MemberID", obj.MemberID);
                    cmd.Parameters.AddWithValue("@TypeofClass", obj.TypeofClass);
                    cmd.Parameters.AddWithValue("@Completed", obj.Completed);
                    // When DateAttendedBegin equals null the column receives DBNull; otherwise it
                    // receives the value's ToString text in the current culture's format.
                    if (obj.DateAttendedBegin.Equals(null))
                    {
                        cmd.Parameters.AddWithValue("@DateAttendedBegin", DBNull.Value);
                    }
                    else
                    {
                        cmd.Parameters.AddWithValue("@DateAttendedBegin", obj.DateAttendedBegin.ToString());
                    }
                    cmd.Parameters.AddWithValue("@Comments", obj.Comments);
                    cmd.Parameters.AddWithValue("@MemberofFamilyName", obj.MemberofFamilyName);
                    cmd.Parameters.AddWithValue("@MemberName", obj.MemberName);
                    // The end date follows the same rule independently, so one date can be DBNull
                    // while the other is set.
                    if (obj.DateAttendedEnd.Equals(null))
                    {
                        cmd.Parameters.AddWithValue("@DateAttendedEnd", DBNull.Value);
                    }
                    else
                    {
                        cmd.Parameters.AddWithValue("@DateAttendedEnd", obj.DateAttendedEnd.ToString());
                    }
                    conn.Open();
                    cmd.ExecuteNonQuery();
                    // result is set before the identity read, so a failure fetching the new id is
                    // logged yet the method returns true.
                    result = true;
                    cmd.CommandText = "SELECT @@IDENTITY";
                    // @@IDENTITY on the same open connection yields the id just inserted; the cast
                    // needs a boxed Int32 or it throws into the catch.
                    newId = (int)cmd.ExecuteScalar();

                    log_message = model_name + " - New record created, id: " + newId;
                    log.CreateRecord(log_title = Utilities.LogTitle.Create.ToString(), log_message);
                }
            }
            catch (Exception ex)
            {
                // The inner exception's message is logged when present, otherwise the exception's
                // own.
                log_message = model_name + " - Create " + Environment.NewLine + (ex.InnerException ?? ex).Message;
                log_title = Utilities.LogTitle.Exception.ToString();
                log.CreateRecord(log_title, log_message);
            }

            return result;
        }

        /// <summary>
        /// Returns the record with ID key, or null when none matches or loading throws; key must
        /// parse as an int before the try.
        /// </summary>
        public ChristianEducationDB Retrieve(string key)
        {
            int id = int.Parse(key);
            ChristianEducationDB ChristianEducationDB = null;

            try
            {
                // Every lookup loads the whole table through RetrieveAll and filters in memory.
                ChristianEducationDB = RetrieveAll().FirstOrDefault(x => x.ID == id);
            }
            catch (Exception ex)
            {
                log_message = model_name + " - Retrieve " + Environment.NewLine + (ex.InnerException ?? ex).Message;
                log_title = Utilities.LogTitle.Exception.ToString();
                log.CreateRecord(log_title, log_message);
            }
            return ChristianEducationDB;
        }

        public List<ChristianEducationDB> RetrieveAll()
        {
            query = "Select * from " + _tableNme;

            // getData runs outside the try, so its exceptions reach the caller; Retrieve catches
            // and logs them.
            DataTable dt = DAL.getData(query);
            List<ChristianEducationDB> ChristianEducationDBList = new List<ChristianEducationDB>();

            try
            {
                if (dt.Rows.Count > 0)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        ChristianEducationDB Christianobj = new ChristianEducationDB();

                        // A DBNull ID or MemberID becomes an empty string, Convert.ToInt32 throws,
                        // and the catch returns the rows mapped so far.
                        Christianobj.ID = Convert.ToInt32(dr["ID"].ToString());

Christianobj.MemberID = Convert.ToInt32(dr["MemberID"].ToString());

Christianobj.TypeofClass = dr["TypeofClass"].ToString();

// Convert.ToBoolean on a string accepts only "True" or "False" (case-insensitive, surrounding
// whitespace allowed); a DBNull column gives an empty string and throws, ending the mapping.
Christianobj.Completed = Convert.ToBoolean(dr["Completed"].ToString());

// DBNull reads as an empty string, so a missing begin date leaves the model's default; non-empty
// text must parse with Convert.ToDateTime.
if (dr["DateAttendedBegin"].ToString() != "")
{
    Christianobj.DateAttendedBegin = Convert.ToDateTime(dr["DateAttendedBegin"].ToString());
}

Christianobj.Comments = dr["Comments"].ToString();

Christianobj.MemberofFamilyName = dr["MemberofFamilyName"].ToString();

Christianobj.MemberName = dr["MemberName"].ToString();

// The end date is checked separately, so a row with only a begin date keeps the default for
// DateAttendedEnd.
if (dr["DateAttendedEnd"].ToString() != "")
{
    Christianobj.DateAttendedEnd = Convert.ToDateTime(dr["DateAttendedEnd"].ToString());
}

                        ChristianEducationDBList.Add(Christianobj);

                    }
                }
            }
            catch (Exception ex)
            {
                log_message = model_name + " - Retrieve All " + Environment.NewLine + (ex.InnerException ?? ex).Message;
                log_title = Utilities.LogTitle.Exception.ToString();
                log.CreateRecord(log_title, log_message);
            }

            return ChristianEducationDBList;
        }

        /// <summary>
        /// Rewrites all eight columns of row key and returns true once the statement runs, whether
        /// or not a row matched, since the affected count is not read.
        /// </summary>
        public bool Update(ChristianEducationDB obj, String key)
        {
            result = false;
            int id = int.Parse(key);

            // The parsed id is spliced into the WHERE clause as a literal, e.g. key "9" gives
            // WHERE ID=9; int.Parse ensures it is numeric.
            query =
            "UPDATE " + _tableNme + " SET " +

              "MemberID=@MemberID, " +

              "TypeofClass=@TypeofClass, " +

              "Completed=@Completed, " +

              "DateAttendedBegin=@DateAttendedBegin, " +

              "Comments=@Comments, " +

              "MemberofFamilyName=@MemberofFamilyName, " +

              "MemberName=@MemberName, " +

              "DateAttendedEnd=@DateAttendedEnd " +

            "WHERE ID=" + id;

            try
            {
                using (OleDbConnection conn = new OleDbConnection(DAL.connStr))
                {
                    OleDbCommand cmd = new OleDbCommand(query, conn);
                    cmd.CommandType = CommandType.Text;

                    // Positional binding: these eight must follow the SET list order exactly,
                    // including the two conditional date parameters.
                    cmd.Parameters.AddWithValue("@MemberID", obj.MemberID);

cmd.Parameters.AddWithValue("@TypeofClass", obj.TypeofClass);

cmd.Parameters.AddWithValue("@Completed", obj.Completed);

// Same null rule as Create for each date: DBNull when it equals null, its string form otherwise.
if (obj.DateAttendedBegin.Equals(null))
{
    cmd.Parameters.AddWithValue("@DateAttendedBegin", DBNull.Value);
}
else
{
    cmd.Parameters.AddWithValue("@DateAttendedBegin", obj.DateAttendedBegin.ToString());
}

cmd.Parameters.AddWithValue("@Comments", obj.Comments);

cmd.Parameters.AddWithValue("@MemberofFamilyName", obj.MemberofFamilyName);

cmd.Parameters.AddWithValue("@MemberName", obj.MemberName);

if (obj.DateAttendedEnd.Equals(null))
{
    cmd.Parameters.AddWithValue("@DateAttendedEnd", DBNull.Value);
}
else
{
    cmd.Parameters.AddWithValue("@DateAttendedEnd", obj.DateAttendedEnd.ToString());
}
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
        /// Returns true only when DAL.ExecuteQuery reports success for deleting row key.
        /// </summary>
        public bool Delete(string key)
        {
            // A non-numeric key throws here from Retrieve's int.Parse, before the delete runs; the
            // call also reads the whole table.
            Retrieve(key);
            int id = int.Parse(key);

            result = false;
            query = "Delete from " + _tableNme + " where ID=" + id;

            try
            {
                // result stays false when ExecuteQuery returns false, and nothing is logged in
                // that case.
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
