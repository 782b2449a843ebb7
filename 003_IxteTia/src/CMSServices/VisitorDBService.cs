/*
 * Stores and reads visitor records in one OLE DB table: names, first-visit date, marital status,
 * address, phones, email, comments and status. Create and Update open their own connection and
 * pass the seventeen editable columns as parameters, with the first-visit date sent either as
 * DBNull or as text. RetrieveAll reads the table through DAL.getData and maps each row onto a
 * VisitorDB. Retrieve filters that list in memory, and Delete calls Retrieve before it deletes.
 * Successful writes and caught errors are logged through LogView, and caught errors come back as
 * false, null or a partial list rather than an exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IxteTia.CMSModels;
using IxteTia.CMSUtilities;
using System.Data.OleDb;

namespace IxteTia.CMSServices
{
    public class VisitorDBService : ICRUD<VisitorDB>
    {
        /// <summary>
        /// One logger per instance; each method writes through it on success or when it catches an
        /// exception.
        /// </summary>
        LogView log = new LogView();
        private string model_name = "VisitorDB Service";
        /// <summary>
        /// Scratch values shared by all methods here; each call overwrites them, so they hold
        /// nothing useful between calls.
        /// </summary>
        private string log_title { get; set; }
        private string log_message { get; set; }
        private string query { get; set; }
        private bool result { get; set; }
        private int newId { get; set; }

        /// <summary>
        /// The table name is the enum member's name, so renaming that member retargets every
        /// statement in this class.
        /// </summary>
        private string _tableNme = Utilities.TableName.VisitorDB.ToString();

        public bool Create(VisitorDB obj)
        {
            result = false;
            // The column list and values list each hold seventeen entries, and OleDb binds by
            // position, so adding, removing or reordering a column means the same change in both
            // lists and in the AddWithValue order below.
            query = "Insert into " + _tableNme + "(LastName, FirstName, MI, Title, DateOfFirstVisit, MaritalStatus, Address1, Address2, City, State, Zip, SpouseName, HomePhone, MobilePhone, EmailAdress, Comments, Status) values(@LastName, @FirstName, @MI, @Title, @DateOfFirstVisit, @MaritalStatus, @Address1, @Address2, @City, @State, @Zip, @SpouseName, @HomePhone, @MobilePhone, @EmailAdress, @Comments, @Status)";
            try
            {
                using (OleDbConnection conn = new OleDbConnection(DAL.connStr))
                {
                    OleDbCommand cmd = new OleDbCommand(query, conn);
                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.Parameters.AddWithValue("@LastName", obj.LastName);
                    cmd.Parameters.AddWithValue("@FirstName", obj.FirstName);
                    cmd.Parameters.AddWithValue("@MI", obj.MI);
                    cmd.Parameters.AddWithValue("@Title", obj.Title);                    
                    // When DateOfFirstVisit equals null, the column gets DBNull; otherwise its
                    // ToString text in the current culture's format is sent.
                    if (obj.DateOfFirstVisit.Equals(null))
                    {
                        cmd.Parameters.AddWithValue("@DateOfFirstVisit", DBNull.Value);
                    }
                    else
                    {
                        cmd.Parameters.AddWithValue("@DateOfFirstVisit", obj.DateOfFirstVisit.ToString());
                    }
                    cmd.Parameters.AddWithValue("@MaritalStatus", obj.MaritalStatus);
                    cmd.Parameters.AddWithValue("@Address1", obj.Address1);
                    cmd.Parameters.AddWithValue("@Address2", obj.Address2);
                    cmd.Parameters.AddWithValue("@City", obj.City);
                    cmd.Parameters.AddWithValue("@State", obj.State);
                    cmd.Parameters.AddWithValue("@Zip", obj.Zip);
                    cmd.Parameters.AddWithValue("@SpouseName", obj.SpouseName);
                    cmd.Parameters.AddWithValue("@HomePhone", obj.HomePhone);
                    cmd.Parameters.AddWithValue("@MobilePhone", obj.MobilePhone);
                    cmd.Parameters.AddWithValue("@EmailAdress", obj.EmailAdress);
                    cmd.Parameters.AddWithValue("@Comments", obj.Comments);
                    cmd.Parameters.AddWithValue("@Status", obj.Status);                    
                    conn.Open();
                    cmd.ExecuteNonQuery();
                    // result is set before the identity query runs, so a failure while reading the
                    // new id is logged yet Create still returns true.
                    result = true;

                    //identity
                    cmd.CommandText = "SELECT @@IDENTITY";
                    // @@IDENTITY is queried on the same connection right after the insert; the
                    // unboxing cast needs an Int32 result.
                    newId = (int)cmd.ExecuteScalar();

                    // For example, a new id of 42 logs "VisitorDB Service - New record created,
                    // id: 42".
                    log_message = model_name + " - New record created, id: " + newId;
                    log_title = Utilities.LogTitle.Create.ToString();
                    log.CreateRecord(log_title, log_message);

                }
            }
            catch (Exception ex)
            {
                // Errors are logged, not thrown.
                log_message = model_name + " - Create \r\n" + (ex.InnerException ?? ex).Message;

                log_title = Utilities.LogTitle.Exception.ToString();
                log.CreateRecord(log_title, log_message);
            }

            return result;
        }

        public VisitorDB Retrieve(string key)
        {
            // A null or non-numeric key makes int.Parse throw before the try, so the caller gets
            // the exception and no log entry is written.
            int id = int.Parse(key);
            VisitorDB visitor = null;
            try
            {
                // Every row is loaded and the first with a matching ID is taken; no match yields
                // null.
                visitor = RetrieveAll().FirstOrDefault(x => x.ID == id);
            }
            catch (Exception ex)
            {
                log_message = model_name + " - Retrieve \r\n" + (ex.InnerException ?? ex).Message;
                log_title = Utilities.LogTitle.Exception.ToString();
                log.CreateRecord(log_title, log_message);
            }

            return visitor;
        }

        public List<VisitorDB> RetrieveAll()
        {
            query = "Select * from " + _tableNme;
            // DAL.getData is outside the try, so whatever it throws reaches the caller unlogged.
            var dt = DAL.getData(query);
            List<VisitorDB> visitors = new List<VisitorDB>();
            try
            {
                // An empty table returns an empty list, never null.
                if (dt.Rows.Count > 0)
                {
                    foreach (System.Data.DataRow dr in dt.Rows)
                    {
                        VisitorDB visitor = new VisitorDB();

                        // ID is converted through its string form; a null ID gives "" and
                        // Convert.ToInt32 throws, so the catch logs and returns only the visitors
                        // mapped before that row.
                        visitor.ID = Convert.ToInt32(dr["ID"].ToString());
                        // The string columns need no null check: DBNull.ToString() is "", so a
                        // missing MI or Address2 comes back as an empty string, not null.
                        visitor.LastName = dr["LastName"].ToString();
                        visitor.FirstName = dr["FirstName"].ToString();
                        visitor.MI = dr["MI"].ToString();
                        visitor.Title = dr["Title"].ToString();
                        // A blank date is skipped and the property keeps its initial value; a
                        // non-blank one is parsed under the current culture, matching the text
                        // that Create and Update send.
                        if (dr["DateOfFirstVisit"].ToString() != "")
                        {
                            visitor.DateOfFirstVisit = Convert.ToDateTime(dr["DateOfFirstVisit"].ToString());
                        }
                        visitor.MaritalStatus = dr["MaritalStatus"].ToString();
                        visitor.Address1 = dr["Address1"].ToString();
                        visitor.Address2 = dr["Address2"].ToString();
                        visitor.City = dr["City"].ToString();
                        visitor.State = dr["State"].ToString();
                        visitor.Zip = dr["Zip"].ToString();
                        visitor.SpouseName = dr["SpouseName"].ToString();
                        visitor.HomePhone = dr["HomePhone"].ToString();
                        visitor.MobilePhone = dr["MobilePhone"].ToString();
                        visitor.EmailAdress = dr["EmailAdress"].ToString();
                        visitor.Comments = dr["Comments"].ToString();
                        visitor.Status = dr["Status"].ToString();

                        visitors.Add(visitor);
                    }
                }
            }
            catch (Exception ex)
            {
                log_message = model_name + " - Retrieve All \r\n" + (ex.InnerException ?? ex).Message;
                log_title = Utilities.LogTitle.Exception.ToString();
                log.CreateRecord(log_title, log_message);
            }

            return visitors;
        }

        public bool Update(VisitorDB obj, string key)
        {
            result = false;
            int id = int.Parse(key);
            // id is an int, so the WHERE text is only digits and a sign; the parameters below must
            // follow the SET order because OleDb binds them by position.
            query = "UPDATE " + _tableNme
                        + " SET LastName=@LastName, FirstName=@FirstName, MI=@MI, Title=@Title, DateOfFirstVisit=@DateOfFirstVisit, MaritalStatus=@MaritalStatus, Address1=@Address1, Address2=@Address2, City=@City, State=@State, Zip=@Zip, SpouseName=@SpouseName, HomePhone=@HomePhone, MobilePhone=@MobilePhone, EmailAdress=@EmailAdress, Comments=@Comments, Status=@Status WHERE ID=" + id;
            try
            {
                using (OleDbConnection conn = new OleDbConnection(DAL.connStr))
                {
                    OleDbCommand cmd = new OleDbCommand(query, conn);
                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.Parameters.AddWithValue("@LastName", obj.LastName);
                    cmd.Parameters.AddWithValue("@FirstName", obj.FirstName);
                    cmd.Parameters.AddWithValue("@MI", obj.MI);
                    cmd.Parameters.AddWithValue("@Title", obj.Title);
                    // The same DBNull-or-text rule as in Create applies, so both paths store the
                    // date in the same form.
                    if (obj.DateOfFirstVisit.Equals(null))
                    {
                        cmd.Parameters.AddWithValue("@DateOfFirstVisit", DBNull.Value);
                    }
                    else
                    {
                        cmd.Parameters.AddWithValue("@DateOfFirstVisit", obj.DateOfFirstVisit.ToString());
                    }
                    cmd.Parameters.AddWithValue("@MaritalStatus", obj.MaritalStatus);
                    cmd.Parameters.AddWithValue("@Address1", obj.Address1);
                    cmd.Parameters.AddWithValue("@Address2", obj.Address2);
                    cmd.Parameters.AddWithValue("@City", obj.City);
                    cmd.Parameters.AddWithValue("@State", obj.State);
                    cmd.Parameters.AddWithValue("@Zip", obj.Zip);
                    cmd.Parameters.AddWithValue("@SpouseName", obj.SpouseName);
                    cmd.Parameters.AddWithValue("@HomePhone", obj.HomePhone);
                    cmd.Parameters.AddWithValue("@MobilePhone", obj.MobilePhone);
                    cmd.Parameters.AddWithValue("@EmailAdress", obj.EmailAdress);
                    cmd.Parameters.AddWithValue("@Comments", obj.Comments);
                    cmd.Parameters.AddWithValue("@Status", obj.Status);                    
                    conn.Open();
                    cmd.ExecuteNonQuery();
                    // ExecuteNonQuery's row count is not checked, so an ID that matches nothing
                    // still returns true.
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
            // The delete statement is built after Retrieve, which overwrites the shared query
            // field through RetrieveAll.
            query = "Delete from " + _tableNme + " where ID=" + id;
            try
            {
                // If DAL.ExecuteQuery returns false, result stays false and no Delete log entry is
                // written.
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
