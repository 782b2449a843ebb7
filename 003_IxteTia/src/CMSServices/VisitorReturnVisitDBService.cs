/*
 * Reads and writes VisitorReturnVisitDB rows through OLE DB, logging each write and each caught
 * exception through LogView. Create and Update open their own connection and bind all seventeen
 * columns as parameters; RetrieveAll loads the whole table through DAL.getData and maps each row,
 * Retrieve filters that list in memory, and Delete passes a built statement to DAL.ExecuteQuery.
 * The query, result, newId and log fields are shared by every method, so concurrent calls on one
 * instance would overwrite each other's values. Errors inside the try blocks are logged and turned
 * into false, null or a shorter list; key parsing runs before them, so a non-numeric key throws to
 * the caller.
 */
using System;
using System.Data;
using System.Collections.Generic;
using IxteTia.CMSModels;
using System.Data.OleDb;
using System.Linq;
using static IxteTia.CMSUtilities.Utilities;

namespace IxteTia.CMSServices
{
    /// <summary>
    /// Implements ICRUD for VisitorReturnVisitDB; every key is a string that must parse as the
    /// integer ID.
    /// </summary>
    public class VisitorReturnVisitDBService : CMSUtilities.ICRUD<VisitorReturnVisitDB>
    {

        #region services
        CMSUtilities.LogView log = new CMSUtilities.LogView();
        string model_name = "VisitorReturnVisitDB Service";
        /// <summary>
        /// The table name is the TableName enum member's name, so that member must match the
        /// table's name in the database.
        /// </summary>
        string _tableNme = TableName.VisitorReturnVisitDB.ToString();
        /// <summary>
        /// Scratch values rewritten by each call; a method reads only what it set earlier in the
        /// same call.
        /// </summary>
        string log_title { get; set; }
        string log_message { get; set; }
        string query { get; set; }
        bool result { get; set; }
        int newId { get; set; }
        #endregion

        #region Constructor
        public VisitorReturnVisitDBService()
        {

        }
        #endregion

        #region CRUD
        /// <summary>
        /// Inserts one row and returns true once the insert has run, even if reading the new id or
        /// logging fails afterward.
        /// </summary>
        public bool Create(VisitorReturnVisitDB obj)
        {
            result = false;
            // OLE DB binds parameters by position, not by name, so the AddWithValue calls below
            // must stay in the same order as these placeholders.
            query = $"Insert into {_tableNme}" +
                $"(VisitorID, ReturnVisitDate, QHowDidYouFindUS, QuestionsFrVisitor, InfoOnHistProgMission, InfoOnJoinMem, InfoOnNursYouthPrg, InfoOnChurSchGrps, InfoOnBibleStudOthPrgs, ReqPrayer, ReqVisitFromChurch, ReqInvToEvents, ReqPutOnMailIng, ReqOfferTimeToChurch, CommentsFromVisitor, CommentsFromGreeter, VisitorName) values(" +
                $"@VisitorID, @ReturnVisitDate, @QHowDidYouFindUS, @QuestionsFrVisitor, @InfoOnHistProgMission, @InfoOnJoinMem, @InfoOnNursYouthPrg, @InfoOnChurSchGrps, @InfoOnBibleStudOthPrgs, @ReqPrayer, @ReqVisitFromChurch, @ReqInvToEvents, @ReqPutOnMailIng, @ReqOfferTimeToChurch, @CommentsFromVisitor, @CommentsFromGreeter, @VisitorName)";
            
            try
            {
                using (OleDbConnection conn = new OleDbConnection(CMSUtilities.DAL.connStr))
                {
                    OleDbCommand sqlCmd = new OleDbCommand(query, conn);
                    sqlCmd.CommandType = CommandType.Text;
                    
                    sqlCmd.Parameters.AddWithValue("@VisitorID", obj.VisitorID);
                     // default(DateTime) means no date and is stored as NULL; any other date is
                     // sent as text from ToString, formatted by the current culture.
                     if (obj.ReturnVisitDate == default(DateTime))
                        sqlCmd.Parameters.AddWithValue("@ReturnVisitDate", DBNull.Value);
                    else
                     sqlCmd.Parameters.AddWithValue("@ReturnVisitDate", obj.ReturnVisitDate.ToString());
                    sqlCmd.Parameters.AddWithValue("@QHowDidYouFindUS", obj.QHowDidYouFindUS);
                    sqlCmd.Parameters.AddWithValue("@QuestionsFrVisitor", obj.QuestionsFrVisitor);
                    sqlCmd.Parameters.AddWithValue("@InfoOnHistProgMission", obj.InfoOnHistProgMission);
                    sqlCmd.Parameters.AddWithValue("@InfoOnJoinMem", obj.InfoOnJoinMem);
                    sqlCmd.Parameters.AddWithValue("@InfoOnNursYouthPrg", obj.InfoOnNursYouthPrg);
                    sqlCmd.Parameters.AddWithValue("@InfoOnChurSchGrps", obj.InfoOnChurSchGrps);
                    sqlCmd.Parameters.AddWithValue("@InfoOnBibleStudOthPrgs", obj.InfoOnBibleStudOthPrgs);
                    sqlCmd.Parameters.AddWithValue("@ReqPrayer", obj.ReqPrayer);
                    sqlCmd.Parameters.AddWithValue("@ReqVisitFromChurch", obj.ReqVisitFromChurch);
                    sqlCmd.Parameters.AddWithValue("@ReqInvToEvents", obj.ReqInvToEvents);
                    sqlCmd.Parameters.AddWithValue("@ReqPutOnMailIng", obj.ReqPutOnMailIng);
                    sqlCmd.Parameters.AddWithValue("@ReqOfferTimeToChurch", obj.ReqOfferTimeToChurch);
                    sqlCmd.Parameters.AddWithValue("@CommentsFromVisitor", obj.CommentsFromVisitor);
                    sqlCmd.Parameters.AddWithValue("@CommentsFromGreeter", obj.CommentsFromGreeter);
                    sqlCmd.Parameters.AddWithValue("@VisitorName", obj.VisitorName);
                  
                    // The using block closes the connection on exit, whether or not a step throws.
                    conn.Open();
                    sqlCmd.ExecuteNonQuery();
                    result = true;

                    // Runs on the same open connection, so @@IDENTITY returns the id generated by
                    // the insert just run there.
                    sqlCmd.CommandText = "SELECT @@IDENTITY";
                    // The cast needs the scalar to be a boxed int; anything else throws
                    // InvalidCastException, which the catch logs while result is already true.
                    newId = (int)sqlCmd.ExecuteScalar();

                    log_message = model_name + " - New record created, id: " + newId.ToString();
                    log.CreateRecord(log_title = LogTitle.Create.ToString(), log_message);
                }
            }
            catch (Exception ex)
            {
                // Logs the inner exception's message when there is one, otherwise the exception's
                // own.
                log_message = model_name + " - Create " + "\r\n" + (ex.InnerException ?? ex).Message;
                log_title = LogTitle.Exception.ToString();
                log.CreateRecord(log_title, log_message);
            }
            return result;
        }
        /// <summary>
        /// Loads the whole table through RetrieveAll and returns the first row whose ID matches, or
        /// null when none matches or an error is caught.
        /// </summary>
        public VisitorReturnVisitDB Retrieve(string key)
        {
            // Parsed before the try, so a key such as "abc" throws FormatException to the caller;
            // "7" looks up ID 7.
            var id = Int32.Parse(key);
            VisitorReturnVisitDB model = null;
            try
            {
                model = RetrieveAll().FirstOrDefault(x => x.ID == id);
            }
            catch (Exception ex)
            {
                log_message = model_name + " - Retrieve " + "\r\n" + (ex.InnerException ?? ex).Message;
                log_title = LogTitle.Exception.ToString();
                log.CreateRecord(log_title, log_message);
            }
            return model;
        }
        /// <summary>
        /// Builds one model per row; if a row fails to convert, the catch logs it and the list
        /// holds only the rows mapped before it.
        /// </summary>
        public List<VisitorReturnVisitDB> RetrieveAll()
        {
            query = $"Select * from {_tableNme}";
            // Runs outside the try, so this method does not catch exceptions from getData.
            var dt = CMSUtilities.DAL.getData(query);
            var listReturnVisit = new List<VisitorReturnVisitDB>();
            try
            {
                if (dt.Rows.Count > 0)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        var dbModel = new VisitorReturnVisitDB();
                        // DBNull turns into an empty string through ToString, so a NULL ID or
                        // VisitorID makes Convert.ToInt32 throw.
                        dbModel.ID = Convert.ToInt32(dr["ID"].ToString());
                        dbModel.VisitorID = Convert.ToInt32(dr["VisitorID"].ToString());
                        // An empty or NULL date leaves ReturnVisitDate at default(DateTime), which
                        // the next Update writes back as NULL.
                        if (dr["ReturnVisitDate"].ToString() != "")
                        {
                            dbModel.ReturnVisitDate = Convert.ToDateTime(dr["ReturnVisitDate"].ToString());
                        }
                      
                        dbModel.QHowDidYouFindUS = dr["QHowDidYouFindUS"].ToString();
                        dbModel.QuestionsFrVisitor = dr["QuestionsFrVisitor"].ToString();
                       // Convert.ToBoolean on text accepts only "True" or "False" in any case; a
                       // NULL column gives an empty string and throws.
                       dbModel.InfoOnHistProgMission = Convert.ToBoolean(dr["InfoOnHistProgMission"].ToString());
                        dbModel.InfoOnJoinMem = Convert.ToBoolean(dr["InfoOnJoinMem"].ToString());
                        dbModel.InfoOnNursYouthPrg = Convert.ToBoolean(dr["InfoOnNursYouthPrg"].ToString());
                        dbModel.InfoOnChurSchGrps = Convert.ToBoolean(dr["InfoOnChurSchGrps"].ToString());
                        dbModel.InfoOnBibleStudOthPrgs = Convert.ToBoolean(dr["InfoOnBibleStudOthPrgs"].ToString());
                        dbModel.ReqPrayer = Convert.ToBoolean(dr["ReqPrayer"].ToString());
                        dbModel.ReqVisitFromChurch = Convert.ToBoolean(dr["ReqVisitFromChurch"].ToString());
                        dbModel.ReqInvToEvents = Convert.ToBoolean(dr["ReqInvToEvents"].ToString());
                        dbModel.ReqPutOnMailIng = Convert.ToBoolean(dr["ReqPutOnMailIng"].ToString());
                        dbModel.ReqOfferTimeToChurch = Convert.ToBoolean(dr["ReqOfferTimeToChurch"].ToString());
                        dbModel.CommentsFromVisitor = dr["CommentsFromVisitor"].ToString();
                        dbModel.CommentsFromGreeter = dr["CommentsFromGreeter"].ToString();
                        dbModel.VisitorName = dr["VisitorName"].ToString();
                       
                        listReturnVisit.Add(dbModel);
                    }
                }
            }
            catch (Exception ex)
            {
                log_message = model_name + " - Retrieve All " + "\r\n" + (ex.InnerException ?? ex).Message;
                log_title = LogTitle.Exception.ToString();
                log.CreateRecord(log_title, log_message);
            }
            return listReturnVisit;
        }
        /// <summary>
        /// Overwrites all seventeen columns of the row whose ID equals the key and returns true
        /// once the statement runs, even if no row has that ID.
        /// </summary>
        public bool Update(VisitorReturnVisitDB obj, string key)
        {
            result = false;
            // Only the parsed integer is placed into the WHERE clause; a non-numeric key throws
            // here, before the try.
            var id = Int32.Parse(key);
            query = $"UPDATE {_tableNme} SET VisitorID=@VisitorID, ReturnVisitDate=@ReturnVisitDate, QHowDidYouFindUS=@QHowDidYouFindUS, QuestionsFrVisitor=@QuestionsFrVisitor, InfoOnHistProgMission=@InfoOnHistProgMission, InfoOnJoinMem=@InfoOnJoinMem, InfoOnNursYouthPrg=@InfoOnNursYouthPrg, InfoOnChurSchGrps=@InfoOnChurSchGrps, InfoOnBibleStudOthPrgs=@InfoOnBibleStudOthPrgs, ReqPrayer=@ReqPrayer, ReqVisitFromChurch=@ReqVisitFromChurch, ReqInvToEvents=@ReqInvToEvents, ReqPutOnMailIng=@ReqPutOnMailIng, ReqOfferTimeToChurch=@ReqOfferTimeToChurch, CommentsFromVisitor=@CommentsFromVisitor, CommentsFromGreeter=@CommentsFromGreeter, VisitorName=@VisitorName " +
                $"WHERE ID={id.ToString()}";

            try
            {
                using (OleDbConnection conn = new OleDbConnection(CMSUtilities.DAL.connStr))
                {
                    OleDbCommand sqlCmd = new OleDbCommand(query, conn);
                    sqlCmd.CommandType = CommandType.Text;

                    // Same positional order as the SET list; the WHERE clause's ID is literal
                    // text, so no parameter is bound for it.
                    sqlCmd.Parameters.AddWithValue("@VisitorID", obj.VisitorID);
                    if (obj.ReturnVisitDate == default(DateTime))
                        sqlCmd.Parameters.AddWithValue("@ReturnVisitDate", DBNull.Value);
                    else
                        sqlCmd.Parameters.AddWithValue("@ReturnVisitDate", obj.ReturnVisitDate.ToString());
                    sqlCmd.Parameters.AddWithValue("@QHowDidYouFindUS", obj.QHowDidYouFindUS);
                    sqlCmd.Parameters.AddWithValue("@QuestionsFrVisitor", obj.QuestionsFrVisitor);
                    sqlCmd.Parameters.AddWithValue("@InfoOnHistProgMission", obj.InfoOnHistProgMission);
                    sqlCmd.Parameters.AddWithValue("@InfoOnJoinMem", obj.InfoOnJoinMem);
                    sqlCmd.Parameters.AddWithValue("@InfoOnNursYouthPrg", obj.InfoOnNursYouthPrg);
                    sqlCmd.Parameters.AddWithValue("@InfoOnChurSchGrps", obj.InfoOnChurSchGrps);
                    sqlCmd.Parameters.AddWithValue("@InfoOnBibleStudOthPrgs", obj.InfoOnBibleStudOthPrgs);
                    sqlCmd.Parameters.AddWithValue("@ReqPrayer", obj.ReqPrayer);
                    sqlCmd.Parameters.AddWithValue("@ReqVisitFromChurch", obj.ReqVisitFromChurch);
                    sqlCmd.Parameters.AddWithValue("@ReqInvToEvents", obj.ReqInvToEvents);
                    sqlCmd.Parameters.AddWithValue("@ReqPutOnMailIng", obj.ReqPutOnMailIng);
                    sqlCmd.Parameters.AddWithValue("@ReqOfferTimeToChurch", obj.ReqOfferTimeToChurch);
                    sqlCmd.Parameters.AddWithValue("@CommentsFromVisitor", obj.CommentsFromVisitor);
                    sqlCmd.Parameters.AddWithValue("@CommentsFromGreeter", obj.CommentsFromGreeter);
                    sqlCmd.Parameters.AddWithValue("@VisitorName", obj.VisitorName);

                    conn.Open();
                    sqlCmd.ExecuteNonQuery();
                    result = true;

                    log_message = model_name + " - Record Updated, id: " + id.ToString();
                    log.CreateRecord(log_title = LogTitle.Update.ToString(), log_message);
                }
            }
            catch (Exception ex)
            {
                log_message = model_name + " - Update " + "\r\n" + (ex.InnerException ?? ex).Message;
                log_title = LogTitle.Exception.ToString();
                log.CreateRecord(log_title, log_message);
            }
            return result;
        }
        /// <summary>
        /// Deletes the row by ID and returns true only when DAL.ExecuteQuery reports success.
        /// </summary>
        public bool Delete(string key)
        {
            Retrieve(key);
            var id = Int32.Parse(key);
            result = false;
            query = $"Delete from {_tableNme} where ID={id.ToString()}";

            try
            {
                // A false return leaves result false with nothing logged; only a thrown exception
                // is logged.
                if (CMSUtilities.DAL.ExecuteQuery(query))
                {
                    result = true;
                    log_message = model_name + " - Record Deleted, id: " + id.ToString();
                    log.CreateRecord(log_title = LogTitle.Delete.ToString(), log_message);
                }
            }
            catch (Exception ex)
            {
                log_message = model_name + " - Delete " + "\r\n" + (ex.InnerException ?? ex).Message;
                log_title = LogTitle.Exception.ToString();
                log.CreateRecord(log_title, log_message);
            }
            return result;
        }
        #endregion
    }
}
