/*
 * Keeps church information rows, including name, leader, address, contact details, an established
 * date and two picture paths, in one OleDb table keyed by ChurchInfoID through the ICRUD contract.
 * Create and Update build parameterized commands on their own connection; RetrieveAll loads
 * through DAL.getData and maps each row field by field; Retrieve scans that list for one
 * ChurchInfoID; Delete sends a DELETE through DAL.ExecuteQuery. Each method overwrites the shared
 * query, result and log fields. Failures inside a try are recorded as Exception log entries and
 * turned into false, null or a shorter list rather than rethrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Data.OleDb;
using IxteTia.CMSUtilities;
using System.Data;
using IxteTia.CMSModels;

namespace IxteTia.CMSServices
{
    public class ChurchInformationDBService : ICRUD<ChurchInformationDB>
    {
        LogView log = new LogView();        
        string model_name = "ChurchInformationDB Service";


        /// <summary>
        /// The table name comes from the enum member's name, so the SQL text follows that
        /// identifier exactly.
        /// </summary>
        private string _tableNme = Utilities.TableName.ChurchInformationDB.ToString();

        //attrib
       
        private string log_title { get; set; }
        private string log_message { get; set; }
        /// <summary>
        /// Instance scratch fields reused by every method; nothing in them carries over
        /// meaningfully from one call to the next.
        /// </summary>
        private string query { get; set; }

        private bool result { get; set; }
        /// <summary>
        /// Set only by Create, from the identity query, for its log message.
        /// </summary>
        private int newId { get; set; } 

        public bool Create(ChurchInformationDB obj)
        {
            // Starts false so any exception before the insert completes returns false.
            result = false;
            // Fifteen columns and fifteen placeholders; the ChurchInfoID key is left out, so the
            // database supplies it.
            query = "Insert into " + _tableNme + "(ChurchName,ChurchLeaderName,ChurchPTitle,ChurchAddress1,ChurchAddress2,ChurchCity,ChurchState,ChurchZip,ChurchPhone,ChurchFax,ChurchEmail,ChurchDateEstiblished,ChurchInfoComments,ChurchPicPath,ChurchLeaderPicPath) values(@ChurchName,@ChurchLeaderName,@ChurchPTitle,@ChurchAddress1,@ChurchAddress2,@ChurchCity,@ChurchState,@ChurchZip,@ChurchPhone,@ChurchFax,@ChurchEmail,@ChurchDateEstiblished,@ChurchInfoComments,@ChurchPicPath,@ChurchLeaderPicPath)";

            try
            {
                using (OleDbConnection con = new OleDbConnection(DAL.connStr))
                {

                    OleDbCommand com = new OleDbCommand(query, con);

                    com.CommandType = CommandType.Text;
                    
                    // OleDb ignores parameter names and binds by position, so the order of these
                    // calls must match the INSERT column list; adding or moving a column means
                    // changing both together.
                    com.Parameters.AddWithValue("@ChurchName", obj.ChurchName);
                    com.Parameters.AddWithValue("@ChurchLeaderName", obj.ChurchLeaderName);
                    com.Parameters.AddWithValue("@ChurchPTitle", obj.ChurchPTitle);
                    com.Parameters.AddWithValue("@ChurchAddress1", obj.ChurchAddress1);
                    com.Parameters.AddWithValue("@ChurchAddress2", obj.ChurchAddress2);
                    com.Parameters.AddWithValue("@ChurchCity", obj.ChurchCity);
                    com.Parameters.AddWithValue("@ChurchState", obj.ChurchState);
                    com.Parameters.AddWithValue("@ChurchZip", obj.ChurchZip);
                    com.Parameters.AddWithValue("@ChurchPhone", obj.ChurchPhone);
                    com.Parameters.AddWithValue("@ChurchFax", obj.ChurchFax);
                    com.Parameters.AddWithValue("@ChurchEmail", obj.ChurchEmail);
                    // A date equal to null is stored as DBNull; otherwise the date's ToString()
                    // text, in the current culture, is sent and the provider converts it.
                    if (obj.ChurchDateEstiblished.Equals(null))
                        com.Parameters.AddWithValue("@ChurchDateEstiblished", DBNull.Value);
                    else
                        com.Parameters.AddWithValue("@ChurchDateEstiblished", obj.ChurchDateEstiblished.ToString());
                    com.Parameters.AddWithValue("@ChurchInfoComments", obj.ChurchInfoComments);
                    com.Parameters.AddWithValue("@ChurchPicPath", obj.ChurchPicPath);
                    com.Parameters.AddWithValue("@ChurchLeaderPicPath", obj.ChurchLeaderPicPath);

                    

                    con.Open();
                    com.ExecuteNonQuery();
                    // Set right after the insert, so a later failure in the identity read or
                    // logging still returns true.
                    result = true;

                    // The same open connection is reused because @@IDENTITY only reports the last
                    // identity on that connection.
                    com.CommandText = "SELECT @@IDENTITY";
                    // The unboxing cast throws InvalidCastException unless the scalar is an Int32;
                    // the catch logs that without clearing result.
                    newId = (int)com.ExecuteScalar();
                    log_message = model_name + " - New record created, id: " + newId;
                    log.CreateRecord(log_title = Utilities.LogTitle.Create.ToString(), log_message);

                }
            }
            catch (Exception ex)
            {
                // The inner exception's message is preferred, so wrapped provider errors log their
                // cause.
                log_message = model_name + " - Create \r\n" + (ex.InnerException ?? ex).Message;
                log_title = Utilities.LogTitle.Exception.ToString();
                log.CreateRecord(log_title, log_message);
            }


            return result;
        }

        public List<ChurchInformationDB> RetrieveAll()
        {

            query = "Select * from " + _tableNme;

            // Outside the try: an error from DAL.getData reaches the caller, or Retrieve's catch,
            // and is not logged here.
            DataTable allChurchInformationDB = DAL.getData(query);

            List<ChurchInformationDB> listToReturn = new List<ChurchInformationDB>();

            try
            {
                // With no rows the loop is skipped and an empty list comes back.
                if (allChurchInformationDB.Rows.Count > 0)
                {
                    foreach (DataRow row in allChurchInformationDB.Rows)
                    {
                        ChurchInformationDB churchInfo = new ChurchInformationDB();                                          
                        // ChurchInfoID goes through its string form; an empty value makes
                        // Convert.ToInt32 throw and stops the mapping.
                        churchInfo.ChurchInfoID = Convert.ToInt32(row["ChurchInfoID"].ToString());
                        churchInfo.ChurchName = row["ChurchName"].ToString();
                        churchInfo.ChurchLeaderName = row["ChurchLeaderName"].ToString();
                        churchInfo.ChurchPTitle = row["ChurchPTitle"].ToString();
                        churchInfo.ChurchAddress1 = row["ChurchAddress1"].ToString();
                        churchInfo.ChurchAddress2 = row["ChurchAddress2"].ToString();
                        churchInfo.ChurchCity = row["ChurchCity"].ToString();
                        churchInfo.ChurchState = row["ChurchState"].ToString();
                        churchInfo.ChurchZip = row["ChurchZip"].ToString();
                        churchInfo.ChurchPhone = row["ChurchPhone"].ToString();
                        churchInfo.ChurchFax= row["ChurchFax"].ToString();
                        churchInfo.ChurchEmail= row["ChurchEmail"].ToString();
                        // DBNull becomes an empty string, so a missing date keeps the model's
                        // default; other text goes to Convert.ToDateTime using the current
                        // culture.
                        if (row["ChurchDateEstiblished"].ToString() != "")
                            churchInfo.ChurchDateEstiblished = Convert.ToDateTime(row["ChurchDateEstiblished"].ToString());
                        churchInfo.ChurchInfoComments= row["ChurchInfoComments"].ToString();
                        churchInfo.ChurchPicPath= row["ChurchPicPath"].ToString();
                        churchInfo.ChurchLeaderPicPath= row["ChurchLeaderPicPath"].ToString();

                        listToReturn.Add(churchInfo);
                    }
                }
            }
            catch (Exception ex)
            {
                // Reached on the first bad row; the list already holds the rows mapped before it
                // and is still returned.
                log_message = model_name + " - Retrieve All \r\n" + (ex.InnerException ?? ex).Message;
                log_title = Utilities.LogTitle.Exception.ToString();
                log.CreateRecord(log_title, log_message);
            }

            return listToReturn;
        }

        /// <summary>
        /// A non-numeric key throws before the try block; a missing id returns null.
        /// </summary>
        public ChurchInformationDB Retrieve(string key)
        {
            int id = int.Parse(key);
            ChurchInformationDB ChurchInformationDBs = null;

            try
            {
                // Every call reads and maps the whole table, then takes the first row whose
                // ChurchInfoID equals id; DAL.getData failures are caught here.
                ChurchInformationDBs = RetrieveAll().FirstOrDefault(x => x.ChurchInfoID.Equals(id));
            }
            catch (Exception ex)
            {
                log_message = model_name + " - Retrieve \r\n" + (ex.InnerException ?? ex).Message;
                log_title = Utilities.LogTitle.Exception.ToString();
                log.CreateRecord(log_title, log_message);
            }
            return ChurchInformationDBs;
        }

        public bool Update(ChurchInformationDB obj, string key)
        {
            result = false;
            // Parsed before the try, so a bad key throws to the caller instead of returning false.
            int id = int.Parse(key);

            // The integer id is appended to the WHERE clause, e.g. WHERE ChurchInfoID=7; all
            // fifteen SET values are bound as parameters.
            query = "UPDATE " + _tableNme + " SET ChurchName=@ChurchName,ChurchLeaderName=@ChurchLeaderName,ChurchPTitle=@ChurchPTitle,ChurchAddress1=@ChurchAddress1,ChurchAddress2=@ChurchAddress2, ChurchCity=@ChurchCity,ChurchState=@ChurchState,ChurchZip=@ChurchZip,ChurchPhone=@ChurchPhone,ChurchFax=@ChurchFax,ChurchEmail=@ChurchEmail, ChurchDateEstiblished=@ChurchDateEstiblished,ChurchInfoComments=@ChurchInfoComments,ChurchPicPath=@ChurchPicPath,ChurchLeaderPicPath=@ChurchLeaderPicPath WHERE ChurchInfoID=" + id;
            try
            {
                using (OleDbConnection con = new OleDbConnection(DAL.connStr))
                {

                    OleDbCommand com = new OleDbCommand(query, con);

                    com.CommandType = CommandType.Text;

                    // Positional binding: these fifteen calls must follow the SET list order
                    // exactly.
                    com.Parameters.AddWithValue("@ChurchName", obj.ChurchName);
                    com.Parameters.AddWithValue("@ChurchLeaderName", obj.ChurchLeaderName);
                    com.Parameters.AddWithValue("@ChurchPTitle", obj.ChurchPTitle);
                    com.Parameters.AddWithValue("@ChurchAddress1", obj.ChurchAddress1);
                    com.Parameters.AddWithValue("@ChurchAddress2", obj.ChurchAddress2);
                    com.Parameters.AddWithValue("@ChurchCity", obj.ChurchCity);
                    com.Parameters.AddWithValue("@ChurchState", obj.ChurchState);
                    com.Parameters.AddWithValue("@ChurchZip", obj.ChurchZip);
                    com.Parameters.AddWithValue("@ChurchPhone", obj.ChurchPhone);
                    com.Parameters.AddWithValue("@ChurchFax", obj.ChurchFax);
                    com.Parameters.AddWithValue("@ChurchEmail", obj.ChurchEmail);
                    // Same date rule as Create: a date equal to null is sent as DBNull, anything
                    // else as current-culture text.
                    if (obj.ChurchDateEstiblished.Equals(null))
                        com.Parameters.AddWithValue("@ChurchDateEstiblished", DBNull.Value);
                    else
                        com.Parameters.AddWithValue("@ChurchDateEstiblished", obj.ChurchDateEstiblished.ToString());
                    com.Parameters.AddWithValue("@ChurchInfoComments", obj.ChurchInfoComments);
                    com.Parameters.AddWithValue("@ChurchPicPath", obj.ChurchPicPath);
                    com.Parameters.AddWithValue("@ChurchLeaderPicPath", obj.ChurchLeaderPicPath);


                    con.Open();
                    com.ExecuteNonQuery();
                    // Rows affected is ignored, so an id with no matching row still returns true
                    // and logs an update.
                    result = true;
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
            // A non-numeric key throws FormatException here or in the Retrieve call above, before
            // any delete.
            int id = int.Parse(key);

            result = false;

            // Built after Retrieve, which writes the shared query field through RetrieveAll, so
            // this text is the one executed.
            query = "Delete from " + _tableNme + " where ChurchInfoID=" + id;


            try
            {
                // Success depends only on DAL.ExecuteQuery returning true; false gives false with
                // no log entry.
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
