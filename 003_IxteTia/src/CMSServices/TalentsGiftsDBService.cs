/*
 * Stores and reads talent-and-gift rows for members in one OLE DB table, named by the
 * TalentsGiftsDB table-name enum value. Create and Update open their own connection and bind the
 * model's fields as parameters, while RetrieveAll and Delete go through the DAL helpers. Retrieve
 * finds a row by loading the whole table through RetrieveAll and filtering in memory, and Delete
 * calls Retrieve before it deletes. Successful writes and caught errors are logged through
 * LogView, and caught errors come back as false, null or a shorter list instead of an exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IxteTia.CMSModels;
using IxteTia.CMSUtilities;
using System.Data.OleDb;

namespace IxteTia.CMSServices
{
    public class TalentsGiftsDBService : ICRUD<TalentsGiftsDB>
    {
        LogView log = new LogView();
        private string model_name = "TalentsGiftsDB Service";
        /// <summary>
        /// Scratch values shared by all methods of this instance; each call overwrites query,
        /// result and the log fields, so their values only mean something during the call that set
        /// them.
        /// </summary>
        private string log_title { get; set; }
        private string log_message { get; set; }
        private string query { get; set; }
        private bool result { get; set; }
        private int newId { get; set; }

        /// <summary>
        /// The table name is the enum member's name, so renaming that member changes the table
        /// every query here targets.
        /// </summary>
        private string _tableNme = Utilities.TableName.TalentsGiftsDB.ToString();

        public bool Create(TalentsGiftsDB obj)
        {
            result = false;
            // OleDb binds parameters by position, not by name, so the AddWithValue calls below
            // must keep the same order as the placeholders in this column list.
            query = "Insert into " + _tableNme + "(MemberID, TalentGift, MemberName, MemberofFamilyName, Comments) values(@MemberID, @TalentGift, @MemberName, @MemberofFamilyName, @Comments)";
            try
            {
                using (OleDbConnection conn = new OleDbConnection(DAL.connStr))
                {
                    OleDbCommand cmd = new OleDbCommand(query, conn);
                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.Parameters.AddWithValue("@MemberID", obj.MemberID);
                    cmd.Parameters.AddWithValue("@TalentGift", obj.TalentGift);
                    cmd.Parameters.AddWithValue("@MemberName", obj.MemberName);
                    cmd.Parameters.AddWithValue("@MemberofFamilyName", obj.MemberofFamilyName);                    
                    cmd.Parameters.AddWithValue("@Comments", obj.Comments);
                    conn.Open();
                    cmd.ExecuteNonQuery();
                    // result becomes true as soon as the insert runs and before the identity
                    // query, so a failure while reading the new id is logged but Create still
                    // returns true.
                    result = true;

                    //identity
                    cmd.CommandText = "SELECT @@IDENTITY";
                    // @@IDENTITY is read on the same open connection right after the insert, so it
                    // reports the id that insert generated; the unboxing cast needs ExecuteScalar
                    // to return a boxed Int32.
                    newId = (int)cmd.ExecuteScalar();

                    log_message = model_name + " - New record created, id: " + newId;
                    log_title = Utilities.LogTitle.Create.ToString();
                    log.CreateRecord(log_title, log_message);

                }
            }
            catch (Exception ex)
            {
                // Every failure is logged rather than thrown.
                // The inner exception is preferred because its message usually carries the
                // provider error.
                log_message = model_name + " - Create \r\n" + (ex.InnerException ?? ex).Message;

                log_title = Utilities.LogTitle.Exception.ToString();
                log.CreateRecord(log_title, log_message);
            }

            return result;
        }

        public TalentsGiftsDB Retrieve(string key)
        {
            // int.Parse runs outside the try, so a null or non-numeric key throws to the caller
            // with no log entry.
            int id = int.Parse(key);
            TalentsGiftsDB talentGift = null;
            try
            {
                // FirstOrDefault returns null when no row has this ID, e.g. key "7" against rows
                // with IDs 1 to 5 gives null.
                talentGift = RetrieveAll().FirstOrDefault(x => x.ID == id);
            }
            catch (Exception ex)
            {
                log_message = model_name + " - Retrieve \r\n" + (ex.InnerException ?? ex).Message;
                log_title = Utilities.LogTitle.Exception.ToString();
                log.CreateRecord(log_title, log_message);
            }

            return talentGift;
        }

        public List<TalentsGiftsDB> RetrieveAll()
        {
            // DAL.getData runs before the try, so anything it throws is neither caught nor logged
            // here.
            query = "Select * from " + _tableNme;
            var dt = DAL.getData(query);
            List<TalentsGiftsDB> talentGifts = new List<TalentsGiftsDB>();
            try
            {
                // An empty table skips the loop and returns an empty list, not null.
                if (dt.Rows.Count > 0)
                {
                    foreach (System.Data.DataRow dr in dt.Rows)
                    {
                        TalentsGiftsDB talentGift = new TalentsGiftsDB();
                        
                        // A DBNull column becomes "" through ToString and Convert.ToInt32("")
                        // throws; the catch then logs, and the method returns the rows converted
                        // before that one.
                        talentGift.ID = Convert.ToInt32(dr["ID"].ToString());
                        talentGift.MemberID = Convert.ToInt32(dr["MemberID"].ToString());
                        talentGift.TalentGift = dr["TalentGift"].ToString();
                        talentGift.MemberName = dr["MemberName"].ToString();
                        talentGift.MemberofFamilyName = dr["MemberofFamilyName"].ToString();
                        talentGift.Comments = dr["Comments"].ToString();

                        talentGifts.Add(talentGift);
                    }
                }
            }
            catch (Exception ex)
            {
                log_message = model_name + " - Retrieve All \r\n" + (ex.InnerException ?? ex).Message;
                log_title = Utilities.LogTitle.Exception.ToString();
                log.CreateRecord(log_title, log_message);
            }

            return talentGifts;
        }

        public bool Update(TalentsGiftsDB obj, string key)
        {
            result = false;
            int id = int.Parse(key);
            // id is an int, so the concatenated WHERE text holds only digits and a sign; the other
            // values go in as parameters in the same positional order as the SET list.
            query = "UPDATE " + _tableNme
                        + " SET MemberID=@MemberID, TalentGift=@TalentGift, MemberName=@MemberName, MemberofFamilyName=@MemberofFamilyName, Comments=@Comments WHERE ID=" + id;
            try
            {
                using (OleDbConnection conn = new OleDbConnection(DAL.connStr))
                {
                    OleDbCommand cmd = new OleDbCommand(query, conn);
                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.Parameters.AddWithValue("@MemberID", obj.MemberID);
                    cmd.Parameters.AddWithValue("@TalentGift", obj.TalentGift);
                    cmd.Parameters.AddWithValue("@MemberName", obj.MemberName);
                    cmd.Parameters.AddWithValue("@MemberofFamilyName", obj.MemberofFamilyName);                    
                    cmd.Parameters.AddWithValue("@Comments", obj.Comments);
                    conn.Open();
                    cmd.ExecuteNonQuery();
                    // The affected-row count is not checked, so a key that matches no row still
                    // returns true.
                    result = true;

                    log_message = model_name + " - Record Updated, id: " + id;
                    log_title = Utilities.LogTitle.Update.ToString();
                    log.CreateRecord(log_title, log_message);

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

            int id = int.Parse(key);
            result = false;
            // query is assigned only after Retrieve has run, because Retrieve reaches RetrieveAll,
            // which overwrites the shared query field.
            query = "Delete from " + _tableNme + " where ID=" + id;
            try
            {
                // A false return from DAL.ExecuteQuery leaves result false and writes no log
                // entry.
                if (DAL.ExecuteQuery(query))
                {
                    result = true;

                    log_message = model_name + " - Record Deleted, id: " + id;
                    log_title = Utilities.LogTitle.Delete.ToString();
                    log.CreateRecord(log_title, log_message);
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
