/*
 * Saves, reads, changes and removes church visit records in one database table through OLE DB.
 * Create and Update open their own connection and pass the record's fields as command parameters.
 * RetrieveAll turns every table row into a model object, Retrieve picks one of them by ID, and
 * Delete hands a DELETE statement to DAL. Each outcome and each caught exception is written
 * through the shared LogView. The query, result, newId and log fields are instance state that
 * every call overwrites, so calls on one instance share them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.OleDb;

using IxteTia.CMSModels;
using IxteTia.CMSUtilities;
using static IxteTia.CMSUtilities.Utilities;

namespace IxteTia.CMSServices
{
    public class ChurchVisitsToVDBService : ICRUD<ChurchVisitsToVDB>
    {
        /// <summary>
        /// Logger shared by every method; each success or caught exception becomes one record with
        /// a title and a message.
        /// </summary>
        LogView log = new LogView();

        /// <summary>
        /// Prefix on every log message, so entries can be traced to this service.
        /// </summary>
        string model_name = "ChurchVisitsToVDB Service";
        private string log_title { get; set; }
        private string log_message { get; set; }

        /// <summary>
        /// Table name taken from the enum member's name and spliced into every SQL statement below.
        /// </summary>
        private string _tableNme = TableName.ChurchVisitsToVDB.ToString();
        private string query { get; set; }
        private bool result { get; set; }
        /// <summary>
        /// Identity of the last inserted row, read back in Create and used only in its log message.
        /// </summary>
        private int newId { get; set; }

        public bool Create(ChurchVisitsToVDB obj)
        {
            // Reset first, so any exception before the insert completes makes Create return false.
            result = false;
            // Column list and placeholder list must stay in the same order, because the parameters
            // below are matched to placeholders by position.
            query = "Insert into " + _tableNme + "(VisitorID, DateOfChurchVisit, FirstNameChurchMem, LastNameChurchMem, ReasonForChurchVisit, CommentsOnVisit, VisitedName" +
                ") values(@VisitorID, @DateOfChurchVisit, @FirstNameChurchMem, @LastNameChurchMem, @ReasonForChurchVisit, @CommentsOnVisit, @VisitedName" +
                ")";
           
            try
            {
                using(OleDbConnection conn =  new OleDbConnection(DAL.connStr))
                {
                    // OLE DB text commands bind parameters in the order they are added, not by
                    // name, so the AddWithValue calls must follow the placeholder order of the
                    // INSERT.
                    OleDbCommand command = new OleDbCommand(query, conn);
                    command.CommandType = CommandType.Text;

                    command.Parameters.AddWithValue("@VisitorID", obj.VisitorID);
                    // Chooses between a database null and the visit date, so the date column can
                    // be left empty.
                    if (obj.DateOfChurchVisit.Equals(null))
                    {
                        command.Parameters.AddWithValue("@DateOfChurchVisit", DBNull.Value);
                    }
                    else
                    {
                        // The date is passed as its culture-formatted text, and the provider
                        // converts it to the column type.
                        command.Parameters.AddWithValue("@DateOfChurchVisit", obj.DateOfChurchVisit.ToString());
                    }

                    command.Parameters.AddWithValue("@FirstNameChurchMem", obj.FirstNameChurchMem);
                    command.Parameters.AddWithValue("@LastNameChurchMem", obj.LastNameChurchMem);
                    command.Parameters.AddWithValue("@ReasonForChurchVisit", obj.ReasonForChurchVisit);
                    command.Parameters.AddWithValue("@CommentsOnVisit", obj.CommentsOnVisit);
                    command.Parameters.AddWithValue("@VisitedName", obj.VisitedName);

                    conn.Open();
                    command.ExecuteNonQuery();
                    // Set before the identity read, so an exception from that read or from logging
                    // is logged but Create still returns true.
                    result = true;

                    // @@IDENTITY is tracked per connection, so it has to run on this same open
                    // connection before the using block closes it.
                    command.CommandText = "SELECT @@IDENTITY";
                    newId = (int)command.ExecuteScalar();

                    log_message = model_name + " - New record created, id: " + newId;
                    log_title = LogTitle.Create.ToString();
                    log.CreateRecord(log_title, log_message);
                }
            }
            catch (Exception ex)
            {
                // Logs the inner exception's message when there is one, otherwise the outer one,
                // under the service prefix and operation name.
                log_message = model_name + " - Create " + "\r\n" + (ex.InnerException?.Message ?? ex.Message);
                log_title = LogTitle.Exception.ToString();
                log.CreateRecord(log_title, log_message);
            }
            return result;
        }

        public ChurchVisitsToVDB Retrieve(string key)
        {
            // Parsed outside the try block, so a non-numeric key such as "abc" throws
            // FormatException to the caller instead of being logged.
            int id = int.Parse(key);
            ChurchVisitsToVDB visit = null;

            try
            {
                // Loads the whole table and filters in memory; returns null when no row has this
                // ID, and the first match if several do.
                visit = RetrieveAll().FirstOrDefault(x => x.ID == id);
            }
            catch (Exception ex)
            {
                log_message = model_name + " - Retrieve " + "\r\n" + (ex.InnerException?.Message ?? ex.Message);
                log_title = LogTitle.Exception.ToString();
                log.CreateRecord(log_title, log_message);
            }

            return visit;
        }

        public List<ChurchVisitsToVDB> RetrieveAll()
        {
            query = "Select * from " + _tableNme;
            // Read outside the try block, so a failure inside DAL.getData reaches the caller
            // rather than the exception log.
            DataTable dt = DAL.getData(query);
            List<ChurchVisitsToVDB> items = new List<ChurchVisitsToVDB>();

            try
            {
                if(dt.Rows.Count > 0)
                {
                    foreach(DataRow dr in dt.Rows)
                    {
                        ChurchVisitsToVDB obj = new ChurchVisitsToVDB();
                        // Values go through their text form before conversion; a null ID or
                        // VisitorID gives "" and throws FormatException.
                        obj.ID = Convert.ToInt32(dr["ID"].ToString());
                        obj.VisitorID = Convert.ToInt32(dr["VisitorID"].ToString());
                        // A database null turns into "", so the visit date keeps its default value
                        // for rows without one.
                        if (dr["DateOfChurchVisit"].ToString() != "")
                        {
                            obj.DateOfChurchVisit = Convert.ToDateTime(dr["DateOfChurchVisit"].ToString());
                        }
                        
                        obj.FirstNameChurchMem = dr["FirstNameChurchMem"].ToString();
                        obj.LastNameChurchMem = dr["LastNameChurchMem"].ToString();
                        obj.ReasonForChurchVisit = dr["ReasonForChurchVisit"].ToString();
                        obj.CommentsOnVisit = dr["CommentsOnVisit"].ToString();
                        obj.VisitedName = dr["VisitedName"].ToString();

                        items.Add(obj);
                    }
                }
            }
            catch (Exception ex)
            {
                // A row that fails to convert ends the loop, and the list still holds the rows
                // converted before it.
                log_message = model_name + " - Retrieve All " + "\r\n" + (ex.InnerException?.Message ?? ex.Message);
                log_title = LogTitle.Exception.ToString();
                log.CreateRecord(log_title, log_message);
            }

            return items;
        }

        public bool Update(ChurchVisitsToVDB obj, string key)
        {
            result = false;

            // The key must parse as an int; its integer text is then written into the WHERE
            // clause, so " 7" becomes "WHERE ID=7".
            int id = int.Parse(key);
            query = "UPDATE " + _tableNme + 
                " SET " +
                "VisitorID=@VisitorID, " +
                "DateOfChurchVisit=@DateOfChurchVisit, " +
                "FirstNameChurchMem=@FirstNameChurchMem, " +
                "LastNameChurchMem=@LastNameChurchMem, " +
                "ReasonForChurchVisit=@ReasonForChurchVisit, " +
                "CommentsOnVisit=@CommentsOnVisit, " +
                "VisitedName=@VisitedName " +

                "WHERE ID=" + id;

            try
            {
                using(OleDbConnection conn = new OleDbConnection(DAL.connStr))
                {
                    OleDbCommand command = new OleDbCommand(query, conn);
                    command.CommandType = CommandType.Text;

                    // Same positional binding as in Create: this order must match the SET clause,
                    // with no parameter for the ID.
                    command.Parameters.AddWithValue("@VisitorID", obj.VisitorID);
                    if (obj.DateOfChurchVisit.Equals(null))
                    {
                        command.Parameters.AddWithValue("@DateOfChurchVisit", DBNull.Value);
                    }
                    else
                    {
                        command.Parameters.AddWithValue("@DateOfChurchVisit", obj.DateOfChurchVisit.ToString());
                    }
                    command.Parameters.AddWithValue("@FirstNameChurchMem", obj.FirstNameChurchMem);
                    command.Parameters.AddWithValue("@LastNameChurchMem", obj.LastNameChurchMem);
                    command.Parameters.AddWithValue("@ReasonForChurchVisit", obj.ReasonForChurchVisit);
                    command.Parameters.AddWithValue("@CommentsOnVisit", obj.CommentsOnVisit);
                    command.Parameters.AddWithValue("@VisitedName", obj.VisitedName);
                    conn.Open();
                    command.ExecuteNonQuery();
                    // Affected rows are not counted, so Update returns true whenever the command
                    // runs, even if no row had this ID.
                    result = true;

                    log_message = model_name + " - Record Updated, id: " + id;
                    log_title = LogTitle.Update.ToString();
                    log.CreateRecord(log_title, log_message);
                }
            }
            catch (Exception ex)
            {
                log_message = model_name + " - Update " + "\r\n" + (ex.InnerException?.Message ?? ex.Message);
                log_title = LogTitle.Exception.ToString();
                log.CreateRecord(log_title, log_message);
            }
            return result;
        }

        public bool Delete(string key)
        {
            // A non-numeric key throws FormatException from this call before any delete is
            // attempted.
            Retrieve(key);
            int id = int.Parse(key);

            result = false;
            query = "Delete from " + _tableNme + " where ID=" + id;

            try
            {
                // Success and the Delete log entry depend only on the bool that DAL.ExecuteQuery
                // returns.
                if (DAL.ExecuteQuery(query))
                {
                    result = true;
                    log_message = model_name + " - Record Deleted, id: " + id;
                    log_title = LogTitle.Delete.ToString();
                    log.CreateRecord(log_title, log_message);
                }
            }
            catch (Exception ex)
            {
                log_message = model_name + " - Delete " + "\r\n" + (ex.InnerException?.Message ?? ex.Message);
                log_title = LogTitle.Exception.ToString();
                log.CreateRecord(log_title, log_message);
            }
            return result;
        }
    }

}
