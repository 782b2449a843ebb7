/*
 * Manages church official rows, each holding a title, name, phone numbers, an extension and a
 * ChurchInfoID number, in one OleDb table keyed by ID through the ICRUD contract. Create and
 * Update bind the model's fields as positional parameters on their own connection; RetrieveAll
 * maps every row from DAL.getData; Retrieve filters that list by ID; Delete runs a DELETE through
 * DAL.ExecuteQuery. The methods share and overwrite the query, result and log fields. Errors
 * caught inside a try become Exception log records.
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
    public class ChurchOfficialsDBService : ICRUD<ChurchOfficialsDB>
    {
        LogView log = new LogView();        
        string model_name = "ChurchOfficialsDB Service";


        /// <summary>
        /// The enum member's name is the table name used in all SQL here.
        /// </summary>
        private string _tableNme = Utilities.TableName.ChurchOfficialsDB.ToString();

        //attrib
       
        private string log_title { get; set; }
        private string log_message { get; set; }
        private string query { get; set; }

        private bool result { get; set; }
        /// <summary>
        /// Written only by Create, to report the new row's ID in the log.
        /// </summary>
        private int newId { get; set; }

        public bool Create(ChurchOfficialsDB obj)
        {
            result = false;
            // ChurchInfoID is inserted as given on obj; this service does not look it up in any
            // church information table.
            query = "Insert into " + _tableNme + "(ChurchInfoID, Title, FirstName, LastName, BusPhone, HmPhone, CellPhone, Extension) values(@ChurchInfoID, @Title, @FirstName, @LastName, @BusPhone, @HmPhone, @CellPhone, @Extension)";

            try
            {
                using (OleDbConnection con = new OleDbConnection(DAL.connStr))
                {

                    OleDbCommand com = new OleDbCommand(query, con);

                    com.CommandType = CommandType.Text;

                    // OleDb matches parameters by position, so these eight calls must keep the
                    // INSERT column order.
                    com.Parameters.AddWithValue("@ChurchInfoID", obj.ChurchInfoID);
                    com.Parameters.AddWithValue("@Title", obj.Title);
                    com.Parameters.AddWithValue("@FirstName", obj.FirstName);
                    com.Parameters.AddWithValue("@LastName", obj.LastName);
                    com.Parameters.AddWithValue("@BusPhone", obj.BusPhone);
                    com.Parameters.AddWithValue("@HmPhone", obj.HmPhone);
                    com.Parameters.AddWithValue("@CellPhone", obj.CellPhone);
                    com.Parameters.AddWithValue("@Extension", obj.Extension);

                    con.Open();
                    com.ExecuteNonQuery();
                    // Set before the identity query, so a failure there or in logging still
                    // returns true.
                    result = true;

                    com.CommandText = "SELECT @@IDENTITY";
                    // The new ID is read on the same connection right after the insert; the (int)
                    // cast throws unless the scalar is an Int32.
                    newId = (int)com.ExecuteScalar();
                    log_message = model_name + " - New record created, id: " + newId;
                    log.CreateRecord(log_title = Utilities.LogTitle.Create.ToString(), log_message);

                }
            }
            catch (Exception ex)
            {
                log_message = model_name + " - Create \r\n" + (ex.InnerException ?? ex).Message;
                log_title = Utilities.LogTitle.Exception.ToString();
                log.CreateRecord(log_title, log_message);
            }


            return result;
        }
        
        public ChurchOfficialsDB Retrieve(string key)
        {
            // A non-numeric key throws here, before the try, to the caller.
            int id = int.Parse(key);
            ChurchOfficialsDB ChurchOfficialsDBs = null;

            try
            {
                // Reads and maps the whole table for each lookup; no match, or a DAL.getData
                // failure caught here, returns null.
                ChurchOfficialsDBs = RetrieveAll().FirstOrDefault(x => x.ID.Equals(id));
            }
            catch (Exception ex)
            {
                log_message = model_name + " - Retrieve \r\n" + (ex.InnerException ?? ex).Message;
                log_title = Utilities.LogTitle.Exception.ToString();
                log.CreateRecord(log_title, log_message);
            }
            return ChurchOfficialsDBs;
        }

        public List<ChurchOfficialsDB> RetrieveAll()
        {

            query = "Select * from " + _tableNme;

            // Called outside the try, so DAL.getData errors are not logged by this method.
            DataTable allChurchOfficialsDB = DAL.getData(query);

            List<ChurchOfficialsDB> listToReturn = new List<ChurchOfficialsDB>();

            try
            {
                // An empty table gives an empty list.
                if (allChurchOfficialsDB.Rows.Count > 0)
                {
                    foreach (DataRow row in allChurchOfficialsDB.Rows)
                    {
                        ChurchOfficialsDB official = new ChurchOfficialsDB();
                        official.ID = Convert.ToInt32(row["ID"].ToString());
                        // Both IDs are parsed from their string form; an empty ChurchInfoID makes
                        // Convert.ToInt32 throw, which ends the loop.
                        official.ChurchInfoID = Convert.ToInt32(row["ChurchInfoID"].ToString());
                        official.Title = row["Title"].ToString();
                        official.FirstName = row["FirstName"].ToString();
                        official.LastName = row["LastName"].ToString();
                        official.BusPhone = row["BusPhone"].ToString();
                        official.HmPhone = row["HmPhone"].ToString();
                        official.CellPhone = row["CellPhone"].ToString();
                        official.Extension = row["Extension"].ToString();

                        listToReturn.Add(official);
                    }
                }
            }
            catch (Exception ex)
            {
                // The list returned after an error holds only the rows mapped before the failing
                // one.
                log_message = model_name + " - Retrieve All \r\n" + (ex.InnerException ?? ex).Message;
                log_title = Utilities.LogTitle.Exception.ToString();
                log.CreateRecord(log_title, log_message);
            }

            return listToReturn;
        }

        public bool Update(ChurchOfficialsDB obj, string key)
        {
            result = false;
            // Parsed outside the try, so a bad key throws rather than returning false.
            int id = int.Parse(key);

            // Only the parsed integer is appended, e.g. WHERE ID=15; every other value is a
            // parameter.
            query = "UPDATE " + _tableNme + " SET ChurchInfoID=@ChurchInfoID, Title=@Title, FirstName=@FirstName, LastName=@LastName, BusPhone=@BusPhone, HmPhone=@HmPhone, CellPhone=@CellPhone, Extension=@Extension WHERE ID=" + id;
            try
            {
                using (OleDbConnection con = new OleDbConnection(DAL.connStr))
                {

                    OleDbCommand com = new OleDbCommand(query, con);

                    com.CommandType = CommandType.Text;

                    // Parameter order must match the SET list because OleDb binds by position.
                    com.Parameters.AddWithValue("@ChurchInfoID", obj.ChurchInfoID);
                    com.Parameters.AddWithValue("@Title", obj.Title);
                    com.Parameters.AddWithValue("@FirstName", obj.FirstName);
                    com.Parameters.AddWithValue("@LastName", obj.LastName);
                    com.Parameters.AddWithValue("@BusPhone", obj.BusPhone);
                    com.Parameters.AddWithValue("@HmPhone", obj.HmPhone);
                    com.Parameters.AddWithValue("@CellPhone", obj.CellPhone);
                    com.Parameters.AddWithValue("@Extension", obj.Extension);

                    con.Open();
                    com.ExecuteNonQuery();
                    // True once the statement runs, whatever the number of rows it changed.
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
            // A non-numeric key throws FormatException out of Delete, here or in the Retrieve call
            // above.
            int id = int.Parse(key);

            result = false;

            // Assigned after Retrieve, whose RetrieveAll call overwrites query.
            query = "Delete from " + _tableNme + " where ID=" + id;


            try
            {
                // result becomes true and a Delete record is logged only when DAL.ExecuteQuery
                // returns true.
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
