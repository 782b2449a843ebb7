/*
 * Stores employee records, including access ID, password and phone fields, in an OLE DB table.
 * Create and Update send parameterized commands, RetrieveAll maps every row into Employee objects,
 * and Retrieve and Delete work by EmployeeID. Retrieve filters RetrieveAll's result in memory, and
 * Delete calls Retrieve before it issues its delete. Exceptions inside the try blocks are written
 * through LogView and come back as false, null or a partial list. Key parsing and the table read
 * run outside those blocks and can throw. query, result and newId are instance state that every
 * call overwrites.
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
    public class EmployeeService : ICRUD<Employee>
    {
        LogView log = new LogView();
        string model_name = "Employee Service";
        /// <summary>
        /// The target table is named by the enum member's text, so that member must match the real
        /// table name.
        /// </summary>
        private string _tableNme = CMSUtilities.Utilities.TableName.Employees.ToString();
        private string log_title { get; set; }
        private string log_message { get; set; }

        /// <summary>
        /// Each call overwrites the query text and result flag, so neither carries meaning between
        /// calls.
        /// </summary>
        private string query { get; set; }
        private bool result { get; set; }

        private int newId { get; set; }

        public bool Create(Employee obj)
        {
            // Starts false, so an exception anywhere before the success line returns false.
            result = false;
            query = "Insert into " + _tableNme + "(FirstName, LastName, Title, AccessID, Passwd, " +
                "UserName, HMPhone, OtherPhone) " +
                "values(@FirstName, @LastName, @Title, @AccessID, @Passwd, @UserName, @HMPhone, @OtherPhone)";
            try
            {
                using (OleDbConnection con = new OleDbConnection(DAL.connStr))
                {
                    OleDbCommand cmd = new OleDbCommand(query, con);
                    cmd.CommandType = CommandType.Text;

                    // The eight parameters are bound by position under OLE DB, so this sequence
                    // must mirror the column list in the INSERT text.
                    cmd.Parameters.AddWithValue("@FirstName", obj.FirstName);
                    cmd.Parameters.AddWithValue("@LastName", obj.LastName);
                    cmd.Parameters.AddWithValue("@Title", obj.Title);
                    cmd.Parameters.AddWithValue("@AccessID", obj.AccessID);
                    cmd.Parameters.AddWithValue("@Passwd", obj.Passwd);
                    cmd.Parameters.AddWithValue("@UserName", obj.UserName);
                    cmd.Parameters.AddWithValue("@HMPhone", obj.HMPhone);
                    cmd.Parameters.AddWithValue("@OtherPhone", obj.OtherPhone);

                    con.Open();
                    cmd.ExecuteNonQuery();
                    // Set before the identity query, so a failure there still returns true, with
                    // the exception logged.
                    result = true;

                    // Runs on the still-open connection so @@IDENTITY refers to this insert. The
                    // cast requires an Int32 result.
                    cmd.CommandText = "SELECT @@IDENTITY";
                    newId = (int)cmd.ExecuteScalar();

                    log_message = model_name + " - New record created, id: " + newId;
                    // log_title is assigned and passed in one expression, and the message carries
                    // the new EmployeeID.
                    log.CreateRecord(log_title = Utilities.LogTitle.Create.ToString(), log_message);
                }
            }
            catch (Exception ex)
            {
                // Uses the inner exception's message when one exists, and the outer message
                // otherwise.
                log_message = model_name + " - Create \r\n" + (ex.InnerException ?? ex).Message;
                log_title = Utilities.LogTitle.Exception.ToString();
                log.CreateRecord(log_title, log_message);
            }

            return result;
        }

        public Employee Retrieve(string key)
        {
            // Outside the try, so a key such as "abc" raises FormatException to the caller.
            int id = int.Parse(key);
            Employee model = null;
            try
            {
                // Reads the full table and matches on EmployeeID. Returns null when no row matches
                // or when RetrieveAll throws.
                model = RetrieveAll().FirstOrDefault(x => x.EmployeeID == id);
            }
            catch (Exception ex)
            {
                log_message = model_name + " - Retrieve \r\n" + (ex.InnerException ?? ex).Message;
                log_title = Utilities.LogTitle.Exception.ToString();
                log.CreateRecord(log_title, log_message);
            }

            return model;
        }

        public List<Employee> RetrieveAll()
        {
            query = "Select * from " + _tableNme;
            // DAL.getData is called before the try, so its exceptions are not logged here.
            DataTable dt = DAL.getData(query);
            List<Employee> list = new List<Employee>();
            try
            {
                if (dt.Rows.Count > 0)
                {
                    // Rows convert one at a time, and a failure stops the loop, leaving the
                    // earlier rows in the returned list.
                    foreach (DataRow dr in dt.Rows)
                    {
                        Employee model = new Employee();
                        model.EmployeeID = Convert.ToInt32(dr["EmployeeID"].ToString());
                        model.FirstName = dr["FirstName"].ToString();
                        model.LastName = dr["LastName"].ToString();
                        model.Title = dr["Title"].ToString();
                        // The cell goes through its string form, so an empty cell makes
                        // Convert.ToInt32("") throw and ends the loop.
                        model.AccessID = Convert.ToInt32(dr["AccessID"].ToString());
                        model.Passwd = dr["Passwd"].ToString();
                        // Text columns take the cell's string form directly, so a DBNull cell
                        // becomes an empty string.
                        model.UserName = dr["UserName"].ToString();
                        model.HMPhone = dr["HMPhone"].ToString();
                        model.OtherPhone = dr["OtherPhone"].ToString();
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

        public bool Update(Employee obj, string key)
        {
            // Parsed before result is reset, so a bad key throws and leaves result as the previous
            // call set it.
            int id = int.Parse(key);
            result = false;

            // Only the parsed integer id is concatenated into the SQL, and the field values are
            // parameters.
            query = "UPDATE " + _tableNme + " SET " +
                "FirstName=@FirstName, LastName=@LastName, " +
                "Title=@Title, AccessID=@AccessID, Passwd=@Passwd, " +
                "UserName=@UserName, HMPhone=@HMPhone, OtherPhone=@OtherPhone" +
                " WHERE EmployeeID=" + id;

            try
            {
                using (OleDbConnection con = new OleDbConnection(DAL.connStr))
                {
                    OleDbCommand cmd = new OleDbCommand(query, con);
                    cmd.CommandType = CommandType.Text;

                    // These must follow the order of the SET assignments, because OLE DB matches
                    // parameters by position.
                    cmd.Parameters.AddWithValue("@FirstName", obj.FirstName);
                    cmd.Parameters.AddWithValue("@LastName", obj.LastName);
                    cmd.Parameters.AddWithValue("@Title", obj.Title);
                    cmd.Parameters.AddWithValue("@AccessID", obj.AccessID);
                    cmd.Parameters.AddWithValue("@Passwd", obj.Passwd);
                    cmd.Parameters.AddWithValue("@UserName", obj.UserName);
                    cmd.Parameters.AddWithValue("@HMPhone", obj.HMPhone);
                    cmd.Parameters.AddWithValue("@OtherPhone", obj.OtherPhone);

                    con.Open();
                    cmd.ExecuteNonQuery();

                    // True once the command runs, whether or not any row had that EmployeeID.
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
            // Retrieve parses the key as well, so a non-numeric key throws before the delete is
            // built.
            Retrieve(key);
            int id = int.Parse(key);
            result = false;

            query = "Delete from " + _tableNme + " where EmployeeID=" + id;

            try
            {
                // true and a Delete log entry come only from a true DAL.ExecuteQuery result, and
                // false is returned silently otherwise.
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
