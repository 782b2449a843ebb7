/*
 * Persists child records (member id, name, date of birth, picture value) in the ChildrenDB table
 * over OLE DB. Create and Update build parameterised commands on their own connection from
 * DAL.connStr; RetrieveAll reads the whole table via DAL.getData, and Delete runs a plain
 * statement through DAL.ExecuteQuery after first calling Retrieve. Retrieve finds a row by loading
 * every row and filtering in memory. The date of birth is written as DBNull or as its string form
 * and read back only when the column text is not empty. Exceptions inside each try block go to the
 * LogView and surface as false, null or a shorter list.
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
    /// <summary>
    /// ICRUD implementation for ChildrenDB; query, result, newId and the log text are instance
    /// fields rewritten by each call.
    /// </summary>
    public class ChildrenDBService : ICRUD<ChildrenDB>
    {
        LogView log = new LogView();
        string log_title { get; set; }
        string log_message { get; set; }
        string model_name = "ChildrenDB Service";

        /// <summary>
        /// The table name is the enum member's name, so that member must match the database table.
        /// </summary>
        string _tableNme = Utilities.TableName.ChildrenDB.ToString();
        string query { get; set; }
        bool result { get; set; }
        int newId { get; set; }

        /// <summary>
        /// Returns true once the insert executes; failures before that point are logged and return
        /// false.
        /// </summary>
        public bool Create(ChildrenDB obj)
        {
            result = false;

            query = "Insert into " + _tableNme + "(MemberID, Name, DateOfBirth, ChildPicture) values(@MemberID, @Name, @DateOfBirth, @ChildPicture)";

            try
            {
                using (OleDbConnection conn = new OleDbConnection(DAL.connStr))
                {
                    OleDbCommand cmd = new OleDbCommand(query, conn);
                    cmd.CommandType = CommandType.Text;

                    // OleDb matches parameters by position, so they must follow the column order
                    // MemberID, Name, DateOfBirth, ChildPicture.
                    cmd.Parameters.AddWithValue("@MemberID", obj.MemberID);
                    cmd.Parameters.AddWithValue("@Name", obj.Name);
                    // When DateOfBirth equals null the column receives DBNull; otherwise it
                    // receives the value's ToString text, formatted with the current culture.
                    if (obj.DateOfBirth.Equals(null))
                    {
                        cmd.Parameters.AddWithValue("@DateOfBirth", DBNull.Value);
                    }
                    else
                    {
                        cmd.Parameters.AddWithValue("@DateOfBirth", obj.DateOfBirth.ToString());
                    }
                    cmd.Parameters.AddWithValue("@ChildPicture", obj.ChildPicture);
                    conn.Open();
                    cmd.ExecuteNonQuery();
                    // result is set before the identity read, so a failure fetching the new id is
                    // logged while the method still returns true.
                    result = true;
                    cmd.CommandText = "SELECT @@IDENTITY";
                    // @@IDENTITY on the same open connection gives the id just inserted; the cast
                    // requires a boxed Int32 or it throws into the catch.
                    newId = (int)cmd.ExecuteScalar();

                    log_message = model_name + " - New record created, id: " + newId;
                    log.CreateRecord(log_title = Utilities.LogTitle.Create.ToString(), log_message);
                }
            }
            catch (Exception ex)
            {
                // The inner exception's message is logged when there is one, otherwise the
                // exception's own.
                log_message = model_name + " - Create " + Environment.NewLine + (ex.InnerException ?? ex).Message;
                log_title = Utilities.LogTitle.Exception.ToString();
                log.CreateRecord(log_title, log_message);
            }

            return result;
        }

        /// <summary>
        /// Returns the child with ID key, or null when absent or when loading throws; a non-numeric
        /// key throws from int.Parse before the try.
        /// </summary>
        public ChildrenDB Retrieve(string key)
        {
            int id = int.Parse(key);
            ChildrenDB ChildrenDB = null;

            try
            {
                // The whole table is loaded and filtered in memory for every lookup.
                ChildrenDB = RetrieveAll().FirstOrDefault(x => x.ID == id);
            }
            catch (Exception ex)
            {
                log_message = model_name + " - Retrieve " + Environment.NewLine + (ex.InnerException ?? ex).Message;
                log_title = Utilities.LogTitle.Exception.ToString();
                log.CreateRecord(log_title, log_message);
            }
            return ChildrenDB;
        }

        public List<ChildrenDB> RetrieveAll()
        {
            query = "Select * from " + _tableNme;

            // getData sits outside the try, so its exceptions pass to the caller; Retrieve logs
            // them.
            DataTable dt = DAL.getData(query);
            List<ChildrenDB> ChildrenDBList = new List<ChildrenDB>();

            try
            {
                if (dt.Rows.Count > 0)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        ChildrenDB Childrenobj = new ChildrenDB();

                        // A DBNull ID or MemberID becomes an empty string, Convert.ToInt32 throws,
                        // and the catch returns the rows mapped so far.
                        Childrenobj.ID = Convert.ToInt32(dr["ID"].ToString());

Childrenobj.MemberID = Convert.ToInt32(dr["MemberID"].ToString());

Childrenobj.Name = dr["Name"].ToString();

// DBNull reads as an empty string, so a missing date leaves DateOfBirth at the model's default;
// non-empty text must parse with Convert.ToDateTime or the catch ends the mapping.
if (dr["DateOfBirth"].ToString() != "")
{
    Childrenobj.DateOfBirth = Convert.ToDateTime(dr["DateOfBirth"].ToString());
}

Childrenobj.ChildPicture = dr["ChildPicture"].ToString();

                        ChildrenDBList.Add(Childrenobj);

                    }
                }
            }
            catch (Exception ex)
            {
                log_message = model_name + " - Retrieve All " + Environment.NewLine + (ex.InnerException ?? ex).Message;
                log_title = Utilities.LogTitle.Exception.ToString();
                log.CreateRecord(log_title, log_message);
            }

            return ChildrenDBList;
        }

        /// <summary>
        /// Rewrites all four columns of row key and returns true once the statement runs, whether
        /// or not any row matched.
        /// </summary>
        public bool Update(ChildrenDB obj, String key)
        {
            result = false;
            int id = int.Parse(key);
            // The parsed id is spliced into the WHERE clause as a literal, e.g. key "3" gives
            // WHERE ID=3.
            query =
            "UPDATE " + _tableNme + " SET " +

              "MemberID=@MemberID, " +

              "Name=@Name, " +

              "DateOfBirth=@DateOfBirth, " +

              "ChildPicture=@ChildPicture " +

            "WHERE ID=" + id;

            try
            {
                using (OleDbConnection conn = new OleDbConnection(DAL.connStr))
                {
                    OleDbCommand cmd = new OleDbCommand(query, conn);
                    cmd.CommandType = CommandType.Text;

                    // Positional binding: the order must match the SET list MemberID, Name,
                    // DateOfBirth, ChildPicture.
                    cmd.Parameters.AddWithValue("@MemberID", obj.MemberID);

cmd.Parameters.AddWithValue("@Name", obj.Name);

// Same null rule as Create: DBNull when the date equals null, its string form otherwise.
if (obj.DateOfBirth.Equals(null))
{
    cmd.Parameters.AddWithValue("@DateOfBirth", DBNull.Value);
}
else
{
    cmd.Parameters.AddWithValue("@DateOfBirth", obj.DateOfBirth.ToString());
}

cmd.Parameters.AddWithValue("@ChildPicture", obj.ChildPicture);

cmd.Parameters.AddWithValue("@ID", id);
                    conn.Open();
                    cmd.ExecuteNonQuery();
                    result = true;

                    log_message = model_name + " - Record Updated, id: " + id;
                    log.CreateRecord(log_title = Utilities.LogTitle.Update.ToString(), log_message);
                }
            }
            catch (Exception ex)
            {
                log_message = model_name + " - Update " + Environment.NewLine + (ex.InnerException ?? ex).Message;
                log_title = Utilities.LogTitle.Exception.ToString();
                log.CreateRecord(log_title, log_message);
            }

            return result;
        }

        /// <summary>
        /// Returns true only when DAL.ExecuteQuery reports success for deleting row key.
        /// </summary>
        public bool Delete(string key)
        {
            // A non-numeric key throws here from Retrieve's int.Parse, so nothing is deleted; the
            // call also reads the whole table.
            Retrieve(key);
            int id = int.Parse(key);
            result = false;
            query = "Delete from " + _tableNme + " where ID=" + id;

            try
            {
                if (DAL.ExecuteQuery(query))
                {
                    result = true;
                    log_message = model_name + " - Record Deleted, id: " + id;
                    log.CreateRecord(log_title = Utilities.LogTitle.Delete.ToString(), log_message);
                }
            }
            catch (Exception ex)
            {
                log_message = model_name + " - Delete " + Environment.NewLine + (ex.InnerException ?? ex).Message;
                log_title = Utilities.LogTitle.Exception.ToString();
                log.CreateRecord(log_title, log_message);
            }

            return result;
        }
    }
}
