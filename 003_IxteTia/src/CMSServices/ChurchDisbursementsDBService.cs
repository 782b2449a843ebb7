/*
 * Stores, lists, changes and removes disbursement rows in one OleDb table through the ICRUD
 * contract. Create and Update open their own connection and bind the model's fields as command
 * parameters, while RetrieveAll and Delete hand SQL text to DAL. Retrieve finds one row by
 * scanning the full list from RetrieveAll. All methods share the instance fields query, result and
 * the log text and overwrite them on each call. Errors inside a try are written as an Exception
 * record through LogView and not rethrown, but key parsing and the DAL.getData read sit outside
 * those blocks and reach the caller.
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
    public class ChurchDisbursementsDBService : ICRUD<ChurchDisbursementsDB>
    {
        LogView log = new LogView();        
        string model_name = "ChurchDisbursementsDB Service";


        /// <summary>
        /// Enum ToString gives the member's name, so every query targets a table whose name is the
        /// TableName.ChurchDisbursementsDB identifier text.
        /// </summary>
        private string _tableNme = Utilities.TableName.ChurchDisbursementsDB.ToString();

        //attrib
       
        private string log_title { get; set; }
        private string log_message { get; set; }
        /// <summary>
        /// Shared scratch state: each method overwrites query and result, and Delete assigns query
        /// only after calling Retrieve, because RetrieveAll writes query too.
        /// </summary>
        private string query { get; set; }

        private bool result { get; set; }
        /// <summary>
        /// Holds the identity read back by the last Create; it feeds only that method's log
        /// message.
        /// </summary>
        private int newId { get; set; }

        public bool Create(ChurchDisbursementsDB obj)
        {
            // Reset first so that a failure before ExecuteNonQuery makes the method return false.
            result = false;
            query = "Insert into " + _tableNme + "(DisbursementType, DisbursementDesc, DisbursementAmount, DisbursementCode, DisbursementDate, DisbursementTranType, DisburesmentComments) values(@DisbursementType, @DisbursementDesc, @DisbursementAmount, @DisbursementCode, @DisbursementDate, @DisbursementTranType, @DisburesmentComments)";

            try
            {
                using (OleDbConnection con = new OleDbConnection(DAL.connStr))
                {

                    OleDbCommand com = new OleDbCommand(query, con);

                    com.CommandType = CommandType.Text;

                    // OleDb binds parameters by position, not by name, so these AddWithValue calls
                    // must stay in the same order as the column list in the INSERT.
                    com.Parameters.AddWithValue("@DisbursementType", obj.DisbursementType);
                    com.Parameters.AddWithValue("@DisbursementDesc", obj.DisbursementDesc);
                    com.Parameters.AddWithValue("@DisbursementAmount", obj.DisbursementAmount);
                    com.Parameters.AddWithValue("@DisbursementCode", obj.DisbursementCode);

                    // A date equal to null is sent as DBNull; any other date is sent as its
                    // ToString() text in the current culture, and the provider converts that text
                    // to the column type.
                    if (obj.DisbursementDate.Equals(null))
                        com.Parameters.AddWithValue("@DisbursementDate", DBNull.Value);
                    else
                        com.Parameters.AddWithValue("@DisbursementDate", obj.DisbursementDate.ToString());
                    com.Parameters.AddWithValue("@DisbursementTranType", obj.DisbursementTranType);

                    com.Parameters.AddWithValue("@DisburesmentComments", obj.DisburesmentComments);



                    con.Open();
                    com.ExecuteNonQuery();
                    // Set as soon as the insert succeeds, so the method returns true even if the
                    // identity read or the log write below throws and is caught.
                    result = true;


                    // @@IDENTITY reports the last identity on this connection, so it has to run on
                    // the same open connection right after the insert to return the new row's ID.
                    com.CommandText = "SELECT @@IDENTITY";
                    // The direct (int) cast needs the scalar to be a boxed Int32; any other type
                    // throws InvalidCastException, which is logged while result stays true.
                    newId = (int)com.ExecuteScalar();
                    log_message = model_name + " - New record created, id: " + newId;
                    log.CreateRecord(log_title = Utilities.LogTitle.Create.ToString(), log_message);

                }
            }
            catch (Exception ex)
            {
                // Logs the inner exception's message when there is one, so a wrapped provider
                // error shows its underlying cause.
                log_message = model_name + " - Create \r\n" + (ex.InnerException ?? ex).Message;
                log_title = Utilities.LogTitle.Exception.ToString();
                log.CreateRecord(log_title, log_message);
            }


            return result;
        }

        public ChurchDisbursementsDB Retrieve(string key)
        {
            // Parsed outside the try, so a key such as "abc" throws FormatException to the caller
            // rather than returning null.
            int id = int.Parse(key);
            ChurchDisbursementsDB ChurchDisbursementsDBs = null;

            try
            {
                // Reads the whole table and matches in memory. No match gives null from
                // FirstOrDefault. An exception from DAL.getData, which RetrieveAll does not catch,
                // is caught here and also leaves null.
                ChurchDisbursementsDBs = RetrieveAll().FirstOrDefault(x => x.ID.Equals(id));
            }
            catch (Exception ex)
            {
                log_message = model_name + " - Retrieve \r\n" + (ex.InnerException ?? ex).Message;
                log_title = Utilities.LogTitle.Exception.ToString();
                log.CreateRecord(log_title, log_message);
            }
            return ChurchDisbursementsDBs;
        }

        public List<ChurchDisbursementsDB> RetrieveAll()
        {

            query = "Select * from " + _tableNme;

            // Runs before the try, so a failure inside DAL.getData leaves this method unlogged and
            // goes to the caller.
            DataTable allChurchDisbursementsDB = DAL.getData(query);

            List<ChurchDisbursementsDB> listToReturn = new List<ChurchDisbursementsDB>();

            try
            {
                // An empty table skips the loop and returns an empty list, not null.
                if (allChurchDisbursementsDB.Rows.Count > 0)
                {
                    foreach (DataRow row in allChurchDisbursementsDB.Rows)
                    {
                        ChurchDisbursementsDB disbursement = new ChurchDisbursementsDB();
                        disbursement.ID = Convert.ToInt32(row["ID"].ToString());
                        disbursement.DisbursementType = row["DisbursementType"].ToString();
                        disbursement.DisbursementDesc = row["DisbursementDesc"].ToString();
                        // The amount goes through text and Math.Round's default to-even rule, so
                        // 12.345 becomes 12.34 and 12.355 becomes 12.36. An empty amount makes
                        // decimal.Parse throw.
                        decimal disbursementAmt = decimal.Parse(row["DisbursementAmount"].ToString());
                        disbursement.DisbursementAmount = Math.Round(disbursementAmt, 2);
                        disbursement.DisbursementCode = row["DisbursementCode"].ToString();
                        // DBNull turns into an empty string, so a missing date leaves the model's
                        // default value; otherwise DateTime.Parse reads the text in the current
                        // culture.
                        if (row["DisbursementDate"].ToString() != "")
                            disbursement.DisbursementDate = DateTime.Parse(row["DisbursementDate"].ToString());
                        disbursement.DisbursementTranType = row["DisbursementTranType"].ToString();
                        disbursement.DisburesmentComments = row["DisburesmentComments"].ToString();

                        listToReturn.Add(disbursement);
                    }
                }
            }
            catch (Exception ex)
            {
                // A conversion error in any row ends the loop, so the returned list holds only the
                // rows converted before the bad one.
                log_message = model_name + " - Retrieve All \r\n" + (ex.InnerException ?? ex).Message;
                log_title = Utilities.LogTitle.Exception.ToString();
                log.CreateRecord(log_title, log_message);
            }

            return listToReturn;
        }

        public bool Update(ChurchDisbursementsDB obj, string key)
        {
            result = false;
            // As in Retrieve, a non-numeric key throws here, before the try.
            int id = int.Parse(key);

            // The ID is appended only after int.Parse, so the WHERE text is a plain integer, e.g.
            // WHERE ID=42; the SET values go in as parameters.
            query = "UPDATE " + _tableNme + " SET DisbursementType=@DisbursementType, DisbursementDesc=@DisbursementDesc, DisbursementAmount=@DisbursementAmount, DisbursementCode=@DisbursementCode, DisbursementDate=@DisbursementDate, DisbursementTranType=@DisbursementTranType, DisburesmentComments=@DisburesmentComments WHERE ID=" + id;
            try
            {
                using (OleDbConnection con = new OleDbConnection(DAL.connStr))
                {

                    OleDbCommand com = new OleDbCommand(query, con);

                    com.CommandType = CommandType.Text;

                    // Positional binding again: this order must match the SET list.
                    com.Parameters.AddWithValue("@DisbursementType", obj.DisbursementType);
                    com.Parameters.AddWithValue("@DisbursementDesc", obj.DisbursementDesc);
                    com.Parameters.AddWithValue("@DisbursementAmount", obj.DisbursementAmount);
                    com.Parameters.AddWithValue("@DisbursementCode", obj.DisbursementCode);

                    if (obj.DisbursementDate.Equals(null))
                        com.Parameters.AddWithValue("@DisbursementDate", DBNull.Value);
                    else
                        com.Parameters.AddWithValue("@DisbursementDate", obj.DisbursementDate.ToString());
                    com.Parameters.AddWithValue("@DisbursementTranType", obj.DisbursementTranType);

                    com.Parameters.AddWithValue("@DisburesmentComments", obj.DisburesmentComments);


                    con.Open();
                    com.ExecuteNonQuery();
                    // The affected-row count is not checked, so true means the statement ran, even
                    // when no row has this ID.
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
            // A non-numeric key throws FormatException out of Delete, in the Retrieve call above
            // or here, before any SQL runs.
            int id = int.Parse(key);

            result = false;

            // Assigned after Retrieve, since RetrieveAll overwrites the shared query field.
            query = "Delete from " + _tableNme + " where ID=" + id;


            try
            {
                // Only a true return from DAL.ExecuteQuery sets result and writes a Delete log
                // record; false returns false with nothing logged.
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
