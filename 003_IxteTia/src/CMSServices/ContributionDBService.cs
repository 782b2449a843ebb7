/*
 * Saves, reads, changes and removes contribution records linked to a member ID in one database
 * table through OLE DB. Create and Update bind the member ID, type, amount, date and description
 * as positional parameters on their own connection. RetrieveAll reads the table through DAL and
 * builds one model object per row, rounding each amount to two decimals, and Retrieve filters that
 * list by ID. Delete sends its statement through DAL. Every method records its outcome or caught
 * exception through LogView and writes into the instance's shared query and result fields.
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
    public class ContributionDBService : ICRUD<ContributionDB>
    {
        /// <summary>
        /// One logger for the whole service, used for create, update, delete and exception entries.
        /// </summary>
        LogView log = new LogView();

        string model_name = "ContributionDB Service";
        private string log_title { get; set; }
        private string log_message { get; set; }

        /// <summary>
        /// The enum member's name serves as the table name in each statement this class builds.
        /// </summary>
        private string _tableNme = TableName.ContributionDB.ToString();
        private string query { get; set; }
        private bool result { get; set; }
        /// <summary>
        /// Holds the identity read back after an insert; it is only logged.
        /// </summary>
        private int newId { get; set; }

        public bool Create(ContributionDB obj)
        {
            // Starts false, so Create reports failure unless ExecuteNonQuery returns normally.
            result = false;
            query = "Insert into " + _tableNme + "(MemberID, Type, Amount, DateContributed, otherDesc" +
                ") values(@MemberID, @Type, @Amount, @DateContributed, @otherDesc" +
                ")";
           
            try
            {
                using(OleDbConnection conn =  new OleDbConnection(DAL.connStr))
                {
                    // Placeholders are bound in the order parameters are added, so the five
                    // AddWithValue calls follow the column order of the INSERT.
                    OleDbCommand command = new OleDbCommand(query, conn);
                    command.CommandType = CommandType.Text;

                    command.Parameters.AddWithValue("@MemberID", obj.MemberID);
                    command.Parameters.AddWithValue("@Type", obj.Type);
                    command.Parameters.AddWithValue("@Amount", obj.Amount);
                    // A database null goes in when the date test matches null; otherwise the
                    // date's formatted text is sent.
                    if (obj.DateContributed.Equals(null))
                    {
                        command.Parameters.AddWithValue("@DateContributed", DBNull.Value);
                    }
                    else
                    {
                        command.Parameters.AddWithValue("@DateContributed", obj.DateContributed.ToString());
                    }
                    command.Parameters.AddWithValue("@otherDesc", obj.otherDesc);

                    conn.Open();
                    command.ExecuteNonQuery();
                    // True from here on, even if the identity read or the logging below throws
                    // into the catch block.
                    result = true;

                    // Reuses the same command on the still-open connection, because @@IDENTITY
                    // reports the last identity made on that connection.
                    command.CommandText = "SELECT @@IDENTITY";
                    newId = (int)command.ExecuteScalar();

                    log_message = model_name + " - New record created, id: " + newId;
                    log_title = LogTitle.Create.ToString();
                    log.CreateRecord(log_title, log_message);
                }
            }
            catch (Exception ex)
            {
                // Prefers the inner exception's message when present, after a line break under the
                // service and operation name.
                log_message = model_name + " - Create " + "\r\n" + (ex.InnerException?.Message ?? ex.Message);
                log_title = LogTitle.Exception.ToString();
                log.CreateRecord(log_title, log_message);
            }
            return result;
        }

        public ContributionDB Retrieve(string key)
        {
            // Not guarded by the try block: an unparsable key throws straight to the caller.
            int id = int.Parse(key);
            ContributionDB contribution = null;

            try
            {
                // Reads every contribution and keeps the first with a matching ID, or null when
                // none matches.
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

        public List<ContributionDB> RetrieveAll()
        {
            query = "Select * from " + _tableNme;
            // Any exception thrown by DAL.getData escapes this method, since only the row loop is
            // inside the try.
            DataTable dt = DAL.getData(query);
            List<ContributionDB> items = new List<ContributionDB>();

            try
            {
                if(dt.Rows.Count > 0)
                {
                    foreach(DataRow dr in dt.Rows)
                    {
                        ContributionDB obj = new ContributionDB();
                        obj.ID = Convert.ToInt32(dr["ID"].ToString());
                        // Every row needs numeric ID and MemberID values; a null becomes "" and
                        // makes the conversion throw.
                        obj.MemberID = Convert.ToInt32(dr["MemberID"].ToString());
                        obj.Type = dr["Type"].ToString();
                        // Parsed from text with the current culture, so the stored amount's
                        // formatting must match it.
                        decimal Amount = decimal.Parse(dr["Amount"].ToString());
                        // Rounds to two places with the default to-even rule: 12.345 becomes 12.34
                        // and 12.355 becomes 12.36.
                        obj.Amount = Math.Round(Amount, 2);
                        // Rows with a null date skip this step and keep the property's default
                        // value.
                        if (dr["DateContributed"].ToString() != "")
                        {
                            obj.DateContributed = Convert.ToDateTime(dr["DateContributed"].ToString());
                        }
                        
                        obj.otherDesc = dr["otherDesc"].ToString();

                        items.Add(obj);
                    }
                }
            }
            catch (Exception ex)
            {
                // On a conversion error the loop stops, and the rows already added are still
                // returned.
                log_message = model_name + " - Retrieve All " + "\r\n" + (ex.InnerException?.Message ?? ex.Message);
                log_title = LogTitle.Exception.ToString();
                log.CreateRecord(log_title, log_message);
            }

            return items;
        }

        public bool Update(ContributionDB obj, string key)
        {
            result = false;

            // An int key is required; its digits are concatenated into the WHERE clause, while the
            // other fields travel as parameters.
            int id = int.Parse(key);
            query = "UPDATE " + _tableNme + 
                " SET " +
                "MemberID=@MemberID, " +
                "Type=@Type, " +
                "Amount=@Amount, " +
                "DateContributed=@DateContributed, " +
                "otherDesc=@otherDesc " +

                "WHERE ID=" + id;

            try
            {
                using(OleDbConnection conn = new OleDbConnection(DAL.connStr))
                {
                    OleDbCommand command = new OleDbCommand(query, conn);
                    command.CommandType = CommandType.Text;

                    // Parameter order here must match the SET clause order, because binding is
                    // positional.
                    command.Parameters.AddWithValue("@MemberID", obj.MemberID);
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
                    command.Parameters.AddWithValue("@otherDesc", obj.otherDesc);
                    conn.Open();
                    command.ExecuteNonQuery();
                    // The number of changed rows is not checked, so a missing ID still yields
                    // true.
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
            // Throws FormatException here for a non-numeric key, before the delete is built.
            Retrieve(key);
            int id = int.Parse(key);

            result = false;
            query = "Delete from " + _tableNme + " where ID=" + id;

            try
            {
                // The result and the Delete log entry follow only the bool from DAL.ExecuteQuery;
                // a false return leaves result false with nothing logged.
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
