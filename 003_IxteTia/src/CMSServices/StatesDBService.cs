/*
 * Maps state records, each a name, a code and created and updated times, between the StatesDB
 * model and one OLE DB table named by Utilities.TableName. Constructing the service first asks
 * AccessDynamicDbService to create that table, then the ICRUD methods work as in the member
 * service: positional parameters for Create and Update, DAL for reads and deletes, and an
 * in-memory filter for Retrieve. Errors are caught and turned into false or null without being
 * logged, so callers learn only that a call failed.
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
    public class StatesDBService:ICRUD<StatesDB>
    {
        private string _tableNme = Utilities.TableName.StatesDB.ToString();

        private string query { get; set; }
        private bool result { get; set; }

        int newId { get; set; }

        /// <summary>
        /// This runs on every construction. Any error is swallowed, so construction never fails
        /// here.
        /// </summary>
        private void CreateStatesDBTable()
        {
            AccessDynamicDbService dynService = new AccessDynamicDbService();
            try
            {
                dynService.CreateStatesDBTable(_tableNme);
            }
            catch (Exception ex)
            {
                string err_msg = ex.Message;
            }
        }

        /// <summary>
        /// Each new instance attempts the table creation, so every construction makes one call into
        /// AccessDynamicDbService.
        /// </summary>
        public StatesDBService()
        {
            CreateStatesDBTable();
        }

        /// <summary>
        /// Returns true once the insert runs; since result is set before the identity read, a
        /// failure there still returns true. Both timestamps are bound as ToString text in the same
        /// positional order as the values list.
        /// </summary>
        public bool Create(StatesDB obj)
        {
            result = false;

            query = @"Insert into " + _tableNme + @"(State, Code, CreatedOn, UpdatedOn) 
                         values(@State, @Code, @CreatedOn, @UpdatedOn)";
            try
            {
                using (OleDbConnection con = new OleDbConnection(DAL.connStr))
                {
                    OleDbCommand cmd = new OleDbCommand(query, con);
                    cmd.CommandType = CommandType.Text;
                    cmd.Parameters.AddWithValue("@State", obj.State);
                    cmd.Parameters.AddWithValue("@Code", obj.Code);
                    cmd.Parameters.AddWithValue("@CreatedOn", obj.CreatedOn.ToString());
                    cmd.Parameters.AddWithValue("@UpdatedOn", obj.UpdatedOn.ToString());


                    con.Open();
                    cmd.ExecuteNonQuery();
                    result = true;
                    cmd.CommandText = @"SELECT @@IDENTITY";
                    newId = (int)cmd.ExecuteScalar();

                }
            }
            catch (Exception ex)
            {
                string err_msg = ex.ToString();
                result = false;
            }
            return result;
        }

        public StatesDB Retrieve(string key)
        {
            int id = Int32.Parse(key);
            StatesDB tempObj = null;
            try
            {
                // If no row matches, this gives null. If RetrieveAll failed and returned null, the
                // call throws inside the try block, and null is returned as well.
                tempObj = RetrieveAll().Where(x => x.Id == id).FirstOrDefault();
            }
            catch (Exception ex)
            {
                string err_msg = ex.Message;
            }
            return tempObj;
        }

        /// <summary>
        /// Returns null, not a partial list, when mapping any row fails, and an empty list for an
        /// empty table. CreatedOn and UpdatedOn are converted without an empty check, so one row
        /// with a null timestamp makes the whole result null.
        /// </summary>
        public List<StatesDB> RetrieveAll()
        {
            query = @"Select * from " + _tableNme;
            DataTable dt = DAL.getData(query);
            var list = new List<StatesDB>();
            try
            {
                if (dt.Rows.Count > 0)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        var obj = new StatesDB();
                        obj.Id = Convert.ToInt32(dr["Id"].ToString());
                        obj.State = dr["State"].ToString();
                        obj.Code = dr["Code"].ToString();

                        obj.CreatedOn = Convert.ToDateTime(dr["CreatedOn"].ToString());
                        obj.UpdatedOn = Convert.ToDateTime(dr["UpdatedOn"].ToString());

                        list.Add(obj);
                    }
                }
            }
            catch (Exception ex)
            {
                string err_msg = ex.Message;
                list = null;
            }
            return list;
        }

        /// <summary>
        /// CreatedOn is written back from obj as well, so the caller must carry the stored value
        /// forward or it is replaced. The affected-row count is not checked: an Id with no row
        /// still returns true.
        /// </summary>
        public bool Update(StatesDB obj, string key)
        {
            result = false;
            int id = Int32.Parse(key);
            query = @"UPDATE " + _tableNme + " SET State=@State, Code=@Code, CreatedOn=@CreatedOn, UpdatedOn=@UpdatedOn " +
                      @"WHERE Id=" + id;
            try
            {
                using (OleDbConnection con = new OleDbConnection(DAL.connStr))
                {
                    OleDbCommand cmd = new OleDbCommand(query, con);
                    cmd.CommandType = CommandType.Text;
                    cmd.Parameters.AddWithValue("@State", obj.State);
                    cmd.Parameters.AddWithValue("@Code", obj.Code);
                    cmd.Parameters.AddWithValue("@CreatedOn", obj.CreatedOn.ToString());
                    cmd.Parameters.AddWithValue("@UpdatedOn", obj.UpdatedOn.ToString());

                    con.Open();
                    cmd.ExecuteNonQuery();
                    result = true;
                }
            }
            catch (Exception ex)
            {
                string err_msg = ex.Message;
                result = false;
            }
            return result;
        }

        public bool Delete(string key)
        {
            // The result is discarded; this throws for a non-integer key and overwrites query
            // before the delete statement is built.
            Retrieve(key);

            int id = Int32.Parse(key);
            result = false;

            query = @"Delete from " + _tableNme + " where Id=" + id;
            try
            {
                if (DAL.ExecuteQuery(query))
                {
                    result = true;
                }
            }
            catch (Exception ex)
            {
                string err_msg = ex.Message;
                result = false;
            }
            return result;
        }
    }
}
