/*
 * Stores and reads rows of a test table that hold a quantity, comments, a creation date, an amount
 * and a completed flag. Create and Update bind the model as OLE DB parameters on their own
 * connection, with CreatedOn sent either as DBNull or as text. RetrieveAll reads the table through
 * DAL.getData and converts each row, putting in defaults for blank Quantity and Amount. Retrieve
 * filters that list in memory, and Delete calls Retrieve before it deletes. Caught errors are
 * logged through LogView and come back as false, null or a partial list.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Linq;
using IxteTia.CMSModels;
using IxteTia.CMSUtilities;

namespace IxteTia.CMSServices
{
    public class TestService : ICRUD<TestClass>
    {
        LogView log = new LogView();
        private string model_name = "Test Service";
        /// <summary>
        /// Per-call scratch values that every method on this instance overwrites; none carries
        /// meaning from one call to the next.
        /// </summary>
        private string log_title { get; set; }
        private string log_message { get; set; }
        private string query { get; set; }
        private bool result { get; set; }
        private int newId { get; set; }

        /// <summary>
        /// The table name is the enum member's name, so renaming that member changes the table all
        /// queries here use.
        /// </summary>
        private string _tableNme = Utilities.TableName.TestTable.ToString();

        public bool Create(TestClass obj)
        {
            result = false;
            // OleDb matches parameters by position, so the AddWithValue calls below must follow
            // this placeholder order exactly.
            query = "Insert into " + _tableNme + "(Quantity, Comments, CreatedOn, Amount, Completed) values(@Quantity, @Comments, @CreatedOn, @Amount, @Completed)";
            try
            {
                using (OleDbConnection conn = new OleDbConnection(DAL.connStr))
                {
                    OleDbCommand cmd = new OleDbCommand(query, conn);
                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.Parameters.AddWithValue("@Quantity", obj.Quantity);
                    cmd.Parameters.AddWithValue("@Comments", obj.Comments);
                    // When CreatedOn equals null, the column gets DBNull; otherwise ToString sends
                    // it as text in the current culture's format, and RetrieveAll parses it back
                    // with Convert.ToDateTime under the culture in effect at that time.
                    if (obj.CreatedOn.Equals(null))
                    {
                        cmd.Parameters.AddWithValue("@CreatedOn", DBNull.Value);
                    }
                    else
                    {
                        cmd.Parameters.AddWithValue("@CreatedOn", obj.CreatedOn.ToString());
                    }
                    cmd.Parameters.AddWithValue("@Amount", obj.Amount);
                    cmd.Parameters.AddWithValue("@Completed", obj.Completed);
                    conn.Open();
                    cmd.ExecuteNonQuery();
                    // result is set before the identity query, so if reading the new id fails, the
                    // error is logged but Create still returns true.
                    result = true;

                    //identity
                    cmd.CommandText = "SELECT @@IDENTITY";
                    // @@IDENTITY is read on the same connection just after the insert; the cast
                    // requires ExecuteScalar to return a boxed Int32.
                    newId = (int)cmd.ExecuteScalar();

                    log_message = model_name + " - New record created, id: " + newId;
                    log_title = Utilities.LogTitle.Create.ToString();
                    log.CreateRecord(log_title, log_message);

                }
            }
            catch (Exception ex)
            {
                // Failures are logged and never rethrown.
                log_message = model_name + " - Create \r\n" + (ex.InnerException ?? ex).Message;

                log_title = Utilities.LogTitle.Exception.ToString();
                log.CreateRecord(log_title, log_message);
            }

            return result;
        }

        public TestClass Retrieve(string key)
        {
            // int.Parse sits outside the try, so a null or non-numeric key throws to the caller
            // unlogged.
            int id = int.Parse(key);
            TestClass item = null;
            try
            {
                // The whole table is loaded and scanned; a key with no matching ID gives null.
                item = RetrieveAll().FirstOrDefault(x => x.ID == id);
            }
            catch (Exception ex)
            {
                log_message = model_name + " - Retrieve \r\n" + (ex.InnerException ?? ex).Message;
                log_title = Utilities.LogTitle.Exception.ToString();
                log.CreateRecord(log_title, log_message);
            }

            return item;
        }

        public List<TestClass> RetrieveAll()
        {
            query = "Select * from " + _tableNme;
            // DAL.getData is called before the try, so its exceptions pass through unlogged.
            var dt = DAL.getData(query);
            List<TestClass> items = new List<TestClass>();
            try
            {
                // With no rows, the method returns an empty list rather than null.
                if (dt.Rows.Count > 0)
                {
                    foreach (System.Data.DataRow dr in dt.Rows)
                    {
                        TestClass item = new TestClass();

                        item.ID = Convert.ToInt32(dr["ID"].ToString());
                        // DBNull reads as "" through ToString, so a null Quantity becomes 0
                        // instead of making Convert.ToInt32 throw.
                        if (dr["Quantity"].ToString() != "")
                        {
                            item.Quantity = Convert.ToInt32(dr["Quantity"].ToString());
                        }
                        else { item.Quantity = 0; }
                        item.Comments = dr["Comments"].ToString();
                        // A blank CreatedOn skips the assignment and leaves the property at the
                        // value a new TestClass starts with.
                        if (dr["CreatedOn"].ToString() != "")
                        {
                            item.CreatedOn = Convert.ToDateTime(dr["CreatedOn"].ToString());
                        }
                        if (dr["Amount"].ToString() != "")
                        {
                            // decimal.Parse uses the current culture, and Math.Round(d, 2) rounds
                            // midpoints to even, e.g. 12.345 becomes 12.34 and 12.355 becomes
                            // 12.36.
                            decimal d = decimal.Parse(dr["Amount"].ToString());
                            item.Amount = Math.Round(d, 2);
                        }
                        else { item.Amount = 0.00M; }
                        // Completed has no blank check: Convert.ToBoolean accepts "True" or
                        // "False" but throws on "", so a null flag ends the loop and the catch
                        // returns the rows read so far.
                        item.Completed = Convert.ToBoolean(dr["Completed"].ToString());

                        items.Add(item);
                    }
                }
            }
            catch (Exception ex)
            {
                log_message = model_name + " - Retrieve All \r\n" + (ex.InnerException ?? ex).Message;
                log_title = Utilities.LogTitle.Exception.ToString();
                log.CreateRecord(log_title, log_message);
            }

            return items;
        }

        public bool Update(TestClass obj, string key)
        {
            result = false;
            int id = int.Parse(key);
            // The SET list puts Completed before Amount, and the parameters below follow that same
            // order because OleDb binds them by position.
            query = "UPDATE " + _tableNme
                        + " SET Quantity=@Quantity, Comments=@Comments, CreatedOn=@CreatedOn, Completed=@Completed, Amount=@Amount WHERE ID=" + id;
            try
            {
                using (OleDbConnection conn = new OleDbConnection(DAL.connStr))
                {
                    OleDbCommand cmd = new OleDbCommand(query, conn);
                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.Parameters.AddWithValue("@Quantity", obj.Quantity);
                    cmd.Parameters.AddWithValue("@Comments", obj.Comments);
                    if (obj.CreatedOn.Equals(null))
                    {
                        cmd.Parameters.AddWithValue("@CreatedOn", DBNull.Value);
                    }
                    else
                    {
                        cmd.Parameters.AddWithValue("@CreatedOn", obj.CreatedOn.ToString());
                    }
                    cmd.Parameters.AddWithValue("@Completed", obj.Completed);
                    cmd.Parameters.AddWithValue("@Amount", obj.Amount);
                    conn.Open();
                    cmd.ExecuteNonQuery();
                    // The affected-row count is ignored, so an ID with no matching row still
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
            // query is assigned after Retrieve, which overwrites the shared query field through
            // RetrieveAll.
            query = "Delete from " + _tableNme + " where ID=" + id;
            try
            {
                // When DAL.ExecuteQuery returns false, result stays false and nothing is logged.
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
