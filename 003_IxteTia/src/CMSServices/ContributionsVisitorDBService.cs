/*
 * Persists visitor contribution rows in an OLE DB table. Create and Update send parameterized
 * commands, RetrieveAll reads the whole table into model objects, and Delete removes a row by
 * numeric ID. Retrieve filters RetrieveAll's result in memory, and Delete calls Retrieve before it
 * issues its own statement. Exceptions caught inside the try blocks are written through LogView
 * and reach callers as false, null or a shorter list. Key parsing, and the table read in
 * RetrieveAll, run outside those blocks and can still throw. The query text, result flag and new
 * ID are instance state that each call overwrites.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Data.OleDb;

using IxteTia.CMSUtilities;
using IxteTia.CMSModels;

namespace IxteTia.CMSServices
{
    public class ContributionsVisitorDBService : ICRUD<ContributionsVisitorDB>
    {
        LogView log = new LogView();
        string model_name = "ContributionsVisitorDB Service";
        /// <summary>
        /// The table name is the enum member's name, so renaming that member changes which table
        /// the SQL targets.
        /// </summary>
        private string _tableNme = CMSUtilities.Utilities.TableName.ContributionsVisitorDB.ToString();

        /// <summary>
        /// These hold the last entry passed to LogView, and each call overwrites them.
        /// </summary>
        private string log_title { get; set; }
        private string log_message { get; set; }
        private string query { get; set; }
        private bool result { get; set; }
        private int newId { get; set; }

        public bool Create(ContributionsVisitorDB obj)
        {
            // Reset first because result is shared state, so a failure before the success line
            // leaves it false.
            result = false;
            query = "Insert into " + _tableNme + "(VisitorID, Type, Amount, DateContributed, OtherDesc) " +
                "values(@VisitorID, @Type, @Amount, @DateContributed, @OtherDesc)";
            try
            {
                using (OleDbConnection con = new OleDbConnection(DAL.connStr))
                {
                    OleDbCommand cmd = new OleDbCommand(query, con);
                    cmd.CommandType = CommandType.Text;
                    // OLE DB binds text-command parameters by position, not by name, so these Add
                    // calls must stay in the same order as the placeholders in the VALUES list.
                    cmd.Parameters.AddWithValue("@VisitorID", obj.VisitorID);
                    cmd.Parameters.AddWithValue("@Type", obj.Type);
                    cmd.Parameters.AddWithValue("@Amount", obj.Amount);
                    // A null date is sent as DBNull so the column is left empty. Otherwise the
                    // value goes in as its ToString() text, which follows the current culture's
                    // date format.
                    if (obj.DateContributed.Equals(null))
                    {
                        cmd.Parameters.AddWithValue("@DateContributed", DBNull.Value);
                    }
                    else
                    {
                        cmd.Parameters.AddWithValue("@DateContributed", obj.DateContributed.ToString());
                    }
                    cmd.Parameters.AddWithValue("@OtherDesc", obj.OtherDesc);
                    con.Open();
                    cmd.ExecuteNonQuery();
                    // Success is recorded before the identity lookup, so if that lookup throws,
                    // the method still returns true and also logs the exception.
                    result = true;

                    // @@IDENTITY is read on the same open connection right after the insert, so it
                    // yields the autonumber that insert produced. The (int) unboxing needs the
                    // scalar to come back as Int32.
                    cmd.CommandText = "SELECT @@IDENTITY";
                    newId = (int)cmd.ExecuteScalar();

                    log_message = model_name + " - New record created, id: " + newId;
                    // The assignment inside the call sets log_title and passes that same value on.
                    log.CreateRecord(log_title = Utilities.LogTitle.Create.ToString(), log_message);
                }
            }
            catch (Exception ex)
            {
                // Logs the inner exception's message when there is one, and the outer exception's
                // message otherwise.
                log_message = model_name + " - Create \r\n" + (ex.InnerException ?? ex).Message;
                log_title = Utilities.LogTitle.Exception.ToString();
                log.CreateRecord(log_title, log_message);
            }

            return result;
        }

        public ContributionsVisitorDB Retrieve(string key)
        {
            // This is parsed outside the try, so a non-numeric key throws to the caller instead of
            // being logged.
            int id = int.Parse(key);
            ContributionsVisitorDB model = null;
            try
            {
                // Loads every row and takes the first whose ID matches, or null when none does.
                // The cost grows with the size of the table.
                model = RetrieveAll().FirstOrDefault(x => x.ID == id);
            }
            catch (Exception ex)
            {
                log_message = model_name + " - Retrieve \r\n" + (ex.InnerException ?? ex).Message;
                log_title = Utilities.LogTitle.Exception.ToString();
                log.CreateRecord(log_title, log_message);
            }

            return model;
        }

        public List<ContributionsVisitorDB> RetrieveAll()
        {
            query = "Select * from " + _tableNme;
            // The read happens before the try, so errors raised by DAL.getData are not caught
            // here.
            DataTable dt = DAL.getData(query);
            List<ContributionsVisitorDB> list = new List<ContributionsVisitorDB>();
            try
            {
                if (dt.Rows.Count > 0)
                {
                    // If any row fails to convert, control jumps to the catch and the method
                    // returns the rows converted before that one.
                    foreach (DataRow dr in dt.Rows)
                    {
                        ContributionsVisitorDB model = new ContributionsVisitorDB();
                        model.ID = Convert.ToInt32(dr["ID"].ToString());
                        model.VisitorID = Convert.ToInt32(dr["VisitorID"].ToString());
                        model.Type = dr["Type"].ToString();
                        // Parsed from the cell's text and rounded to two places with banker's
                        // rounding. For example, 12.345 becomes 12.34 and 12.355 becomes 12.36.
                        decimal Amount = Decimal.Parse(dr["Amount"].ToString());
                        model.Amount = Math.Round(Amount, 2);
                        // An empty cell, which is how DBNull prints, leaves DateContributed at its
                        // default instead of failing the conversion.
                        if (dr["DateContributed"].ToString() != "")
                        {
                            model.DateContributed = Convert.ToDateTime(dr["DateContributed"].ToString());
                        }
                        model.OtherDesc = dr["OtherDesc"].ToString();
                        list.Add(model);
                    }
                }
            }
            catch (Exception ex)
            {
                log_message = model_name + " - Retrieve All \r\n" + (ex.InnerException ?? ex).Message;
                log_title = Utilities.LogTitle.Exception.ToString();
                log.CreateRecord(log_title, log_message);
            }

            return list;
        }

        public bool Update(ContributionsVisitorDB obj, string key)
        {
            result = false;
            int id = int.Parse(key);
            // The id is an int from int.Parse, so only digits are concatenated into the WHERE
            // clause. Every other value goes through parameters.
            query = "UPDATE " + _tableNme + " SET " + "VisitorID=@VisitorID, Type=@Type, Amount=@Amount, " +
                "DateContributed=@DateContributed, OtherDesc=@OtherDesc WHERE ID=" + id;
            try
            {
                using (OleDbConnection con = new OleDbConnection(DAL.connStr))
                {
                    OleDbCommand cmd = new OleDbCommand(query, con);
                    cmd.CommandType = CommandType.Text;
                    // Binding is positional here too, so the order must match the SET list.
                    cmd.Parameters.AddWithValue("@VisitorID", obj.VisitorID);
                    cmd.Parameters.AddWithValue("@Type", obj.Type);
                    cmd.Parameters.AddWithValue("@Amount", obj.Amount);
                    if (obj.DateContributed.Equals(null))
                    {
                        cmd.Parameters.AddWithValue("@DateContributed", DBNull.Value);
                    }
                    else
                    {
                        cmd.Parameters.AddWithValue("@DateContributed", obj.DateContributed.ToString());
                    }
                    cmd.Parameters.AddWithValue("@OtherDesc", obj.OtherDesc);
                    con.Open();
                    cmd.ExecuteNonQuery();

                    result = true;

                    // The log records the id from the key even when no row matched, because the
                    // affected-row count is not checked.
                    log_message = model_name + " - Record Updated, id: " + id;
                    log.CreateRecord(log_title = Utilities.LogTitle.Update.ToString(), log_message);
                }
            }
            catch (Exception ex)
            {
                log_message = model_name + " - Update \r\n" + (ex.InnerException ?? ex).Message;
                log_title = Utilities.LogTitle.Exception.ToString();
                log.CreateRecord(log_title, log_message);
            }

            return result;
        }

        public bool Delete(string key)
        {
            Retrieve(key);
            // A non-numeric key throws from int.Parse, either here or in the Retrieve call above,
            // before anything is deleted.
            int id = int.Parse(key);
            result = false;
            query = "Delete from " + _tableNme + " where ID=" + id;

            try
            {
                // Only a true return from DAL.ExecuteQuery sets result and logs a Delete entry. A
                // false return leaves result false and logs nothing.
                if (DAL.ExecuteQuery(query))
                {
                    result = true;

                    log_message = model_name + " - Record Deleted, id: " + id;
                    log.CreateRecord(log_title = Utilities.LogTitle.Delete.ToString(), log_message);
                }
            }
            catch (Exception ex)
            {
                log_message = model_name + " - Delete \r\n" + (ex.InnerException ?? ex).Message;
                log_title = Utilities.LogTitle.Exception.ToString();
                log.CreateRecord(log_title, log_message);
            }

            return result;
        }
    }
}
