/*
 * Saves, reads, changes and removes general contribution records that carry no member ID, using
 * one database table through OLE DB. Create and Update open a connection and bind type, amount,
 * date, description and comments as positional parameters. RetrieveAll builds one model object per
 * row with amounts rounded to two decimals, and Retrieve searches that list by ID. Delete goes
 * through DAL. Update reports success only when the command changed at least one row. Outcomes and
 * caught exceptions are logged through LogView, and the query and result fields are reused by
 * every call.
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
    public class ContributionsGeneralDBService : ICRUD<ContributionsGeneralDB>
    {
        /// <summary>
        /// Logger used by all five methods for success and exception records.
        /// </summary>
        LogView log = new LogView();

        /// <summary>
        /// Text placed at the start of every log message from this service.
        /// </summary>
        string model_name = "ContributionsGeneralDB Service";
        private string log_title { get; set; }
        private string log_message { get; set; }

        /// <summary>
        /// Table name derived from the enum member and inserted into each query string.
        /// </summary>
        private string _tableNme = TableName.ContributionsGeneralDB.ToString();
        private string query { get; set; }
        private bool result { get; set; }
        private int newId { get; set; }

        public bool Create(ContributionsGeneralDB obj)
        {
            // Cleared at the start, so an exception before the insert finishes leaves Create
            // returning false.
            result = false;
            query = "Insert into " + _tableNme + "(Type, Amount, DateContributed, OtherDesc, Comments" +
                ") values(@Type, @Amount, @DateContributed, @OtherDesc, @Comments" +
                ")";
           
            try
            {
                using(OleDbConnection conn =  new OleDbConnection(DAL.connStr))
                {
                    // OLE DB matches parameters to the "@" placeholders by position, so the
                    // AddWithValue calls below must keep the INSERT's column order.
                    OleDbCommand command = new OleDbCommand(query, conn);
                    command.CommandType = CommandType.Text;

                    command.Parameters.AddWithValue("@Type", obj.Type);
                    command.Parameters.AddWithValue("@Amount", obj.Amount);
                    // Chooses a database null for a missing date, otherwise the date's text as
                    // formatted by the current culture.
                    if (obj.DateContributed.Equals(null))
                    {
                        command.Parameters.AddWithValue("@DateContributed", DBNull.Value);
                    }
                    else
                    {
                        command.Parameters.AddWithValue("@DateContributed", obj.DateContributed.ToString());
                    }
                    
                    command.Parameters.AddWithValue("@OtherDesc", obj.OtherDesc);
                    command.Parameters.AddWithValue("@Comments", obj.Comments);

                    conn.Open();
                    command.ExecuteNonQuery();
                    // Already true before the identity read, so a failure there is logged but
                    // Create still returns true.
                    result = true;

                    // Must run on this connection while it is open, since @@IDENTITY is scoped to
                    // the connection that made the insert.
                    command.CommandText = "SELECT @@IDENTITY";
                    // The scalar is unboxed as int; any other type throws into the catch block
                    // after the row already exists.
                    newId = (int)command.ExecuteScalar();

                    log_message = model_name + " - New record created, id: " + newId;
                    log_title = LogTitle.Create.ToString();
                    log.CreateRecord(log_title, log_message);
                }
            }
            catch (Exception ex)
            {
                // Uses the inner exception's message when there is one, falling back to the outer
                // message.
                log_message = model_name + " - Create " + "\r\n" + (ex.InnerException?.Message ?? ex.Message);
                log_title = LogTitle.Exception.ToString();
                log.CreateRecord(log_title, log_message);
            }
            return result;
        }

        public ContributionsGeneralDB Retrieve(string key)
        {
            // A key like "abc" throws FormatException here, outside the try, so the caller sees
            // it.
            int id = int.Parse(key);
            ContributionsGeneralDB contribution = null;

            try
            {
                // Searches the full table in memory for the ID; the first match is returned, or
                // null if none.
                contribution = RetrieveAll().FirstOrDefault(x => x.ID == id);
            }
            catch (Exception ex)
            {
                log_message = model_name + " - Retrieve " + "\r\n" + (ex.InnerException?.Message ?? ex.Message);
                log_title = LogTitle.Exception.ToString();
                log.CreateRecord(log_title, log_message);
            }

            return contribution;
        }

        public List<ContributionsGeneralDB> RetrieveAll()
        {
            query = "Select * from " + _tableNme;
            // Outside the try block, so errors from DAL.getData go to the caller unlogged.
            DataTable dt = DAL.getData(query);
            List<ContributionsGeneralDB> items = new List<ContributionsGeneralDB>();

            try
            {
                if(dt.Rows.Count > 0)
                {
                    foreach(DataRow dr in dt.Rows)
                    {
                        ContributionsGeneralDB obj = new ContributionsGeneralDB();
                        obj.ID = Convert.ToInt32(dr["ID"].ToString());
                        obj.Type = dr["Type"].ToString();
                        // Parsed from text with the current culture, then rounded to two places
                        // using the to-even rule: 7.125 becomes 7.12 and 7.135 becomes 7.14.
                        decimal Amount = decimal.Parse(dr["Amount"].ToString());
                        obj.Amount = Math.Round(Amount, 2);
                        // A database null gives "", so the date keeps its default value for rows
                        // without one.
                        if (dr["DateContributed"].ToString() != "")
                        {
                            obj.DateContributed = Convert.ToDateTime(dr["DateContributed"].ToString());
                        }
                        
                        obj.OtherDesc = dr["OtherDesc"].ToString();
                        obj.Comments = dr["Comments"].ToString();

                        items.Add(obj);
                    }
                }
            }
            catch (Exception ex)
            {
                // A row that fails to convert stops the loop, and the list keeps the rows
                // converted before it.
                log_message = model_name + " - Retrieve All " + "\r\n" + (ex.InnerException?.Message ?? ex.Message);
                log_title = LogTitle.Exception.ToString();
                log.CreateRecord(log_title, log_message);
            }

            return items;
        }

        public bool Update(ContributionsGeneralDB obj, string key)
        {
            result = false;

            // The key must be an int; its integer text is concatenated into the WHERE clause.
            int id = int.Parse(key);
            query = "UPDATE " + _tableNme + 
                " SET " +
                "Type=@Type, " +
                "Amount=@Amount, " +
                "DateContributed=@DateContributed, " +
                "OtherDesc=@OtherDesc, " +
                "Comments=@Comments " +

                "WHERE ID=" + id;

            try
            {
                using(OleDbConnection conn = new OleDbConnection(DAL.connStr))
                {
                    OleDbCommand command = new OleDbCommand(query, conn);
                    command.CommandType = CommandType.Text;

                    // Added in SET clause order, because the provider binds these parameters by
                    // position, not by name.
                    command.Parameters.AddWithValue("@Type", obj.Type);
                    command.Parameters.AddWithValue("@Amount", obj.Amount);
                    if (obj.DateContributed.Equals(null))
                    {
                        command.Parameters.AddWithValue("@DateContributed", DBNull.Value);
                    }
                    else
                    {
                        command.Parameters.AddWithValue("@DateContributed", obj.DateContributed.ToString());
                    }
                    
                    command.Parameters.AddWithValue("@OtherDesc", obj.OtherDesc);
                    command.Parameters.AddWithValue("@Comments", obj.Comments);
                    conn.Open();
                    // Reports success only when a row has this ID.
                    if (command.ExecuteNonQuery() > 0)
                    {
                        result = true;

                        log_message = model_name + " - Record Updated, id: " + id;
                        log_title = LogTitle.Update.ToString();
                        log.CreateRecord(log_title, log_message);
                    }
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
            // For a non-numeric key this call throws FormatException before any delete is
            // attempted.
            Retrieve(key);
            int id = int.Parse(key);

            result = false;
            query = "Delete from " + _tableNme + " where ID=" + id;

            try
            {
                // Result and logging depend only on the bool returned by DAL.ExecuteQuery; false
                // leaves both untouched.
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
