/*
 * Maps member records between the MemberShipDB model and one OLE DB table, whose name comes from
 * Utilities.TableName, through the ICRUD create, retrieve, update and delete calls. Create and
 * Update bind each model field as a positional command parameter on their own connection, while
 * RetrieveAll and Delete go through DAL, and Retrieve filters the full RetrieveAll list in memory.
 * Each method catches its own database errors after its key is parsed, writes them through LogView
 * with a LogTitle value, and reports failure as false, null or a shorter list. The query, result
 * and log fields are shared by all methods, so calls on one instance must not overlap.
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
    public class MemberShipDBService : ICRUD<MemberShipDB>
    {
        /// <summary>
        /// Writes both success and exception entries; each entry pairs a LogTitle name with a
        /// message that starts with model_name.
        /// </summary>
        LogView log = new LogView();
        private string model_name = "MemberShipDB Service";
        /// <summary>
        /// Resolved once per instance from the enum name and concatenated into every SQL string,
        /// never passed as a parameter.
        /// </summary>
        private string _tableNme = Utilities.TableName.MemberShipDB.ToString();
        private string log_title { get; set; }
        private string log_message { get; set; }

        /// <summary>
        /// Rebuilt by each method before use; Delete depends on setting it after its Retrieve call,
        /// because RetrieveAll overwrites it.
        /// </summary>
        private string query { get; set; }
        private bool result { get; set; }

        /// <summary>
        /// Set only by Create from the identity query and used for its log entry.
        /// </summary>
        int newId { get; set; }
        /// <summary>
        /// Inserts one member row and returns true once the insert has run. Because result is set
        /// before the identity lookup and logging, a failure in those later steps is logged as an
        /// exception yet the method still returns true. Example: a successful insert followed by a
        /// failed identity read gives one Exception log entry and a true return.
        /// </summary>
        public bool Create(MemberShipDB obj)
        {
            result = false;

            // The OLE DB provider matches parameters by position, not by name, so the column list,
            // the values list and the AddWithValue calls below must all stay in the same order;
            // adding a field in only one place shifts every later value into the wrong column.
            query = @"Insert into " + _tableNme + @"(LastName, FirstName, MI, DateOfBirth, Title, Status, DateOfFirstVisit, 
                          MaritalStatus, NumOfChildren, MemberSSN, Address1, Address2, City, State, Zip, SpouseName, SpouseDateOfBirth, 
                          HomePhone, MobilePhone, FaxNumber, EmailAddress, 
                          MaritalAnniversityDate, DateBornAgain, MemberAnniversityDate, 
                          PlaceOFEmployment, EmployeePhone, EmployeeTitle,
                          Comments, MemberID, MemberPicPath) 
                          values(@LastName, @FirstName, @MI, @DateOfBirth, @Title, @Status, @DateOfFirstVisit,
                         @MaritalStatus, @NumOfChildren, @MemberSSN, @Address1, @Address2, @City, @State, @Zip, @SpouseName, @SpouseDateOfBirth, 
                         @HomePhone, @MobilePhone, @FaxNumber, @EmailAddress,
                         @MaritalAnniversityDate, @DateBornAgain, @MemberAnniversityDate,
                         @PlaceOFEmployment, @EmployeePhone, @EmployeeTitle,
                         @Comments, @MemberID, @MemberPicPath)";
            try
            {
                using (OleDbConnection con = new OleDbConnection(DAL.connStr))
                {
                    OleDbCommand cmd = new OleDbCommand(query, con);
                    cmd.CommandType = CommandType.Text;
                    cmd.Parameters.AddWithValue("@LastName", obj.LastName);
                    cmd.Parameters.AddWithValue("@FirstName", obj.FirstName);
                    cmd.Parameters.AddWithValue("@MI", obj.MI);
                    // When Equals(null) holds the column gets DBNull; otherwise the date is bound
                    // as its ToString text, so it reaches the database as a string in the current
                    // culture's date format. The same pattern repeats for each of the six date
                    // fields here and in Update.
                    if (obj.DateOfBirth.Equals(null))
                    {
                        cmd.Parameters.AddWithValue("@DateOfBirth", DBNull.Value);
                    }
                    else
                    {
                        cmd.Parameters.AddWithValue("@DateOfBirth", obj.DateOfBirth.ToString());
                    }
                    cmd.Parameters.AddWithValue("@Title", obj.Title);
                    cmd.Parameters.AddWithValue("@Status", obj.Status);
                    if (obj.DateOfFirstVisit.Equals(null))
                    {
                        cmd.Parameters.AddWithValue("@DateOfFirstVisit", DBNull.Value);
                    }
                    else
                    {
                        cmd.Parameters.AddWithValue("@DateOfFirstVisit", obj.DateOfFirstVisit.ToString());
                    }
                    cmd.Parameters.AddWithValue("@MaritalStatus", obj.MaritalStatus);
                    cmd.Parameters.AddWithValue("@NumOfChildren", obj.NumOfChildren);
                    cmd.Parameters.AddWithValue("@MemberSSN", obj.MemberSSN);
                    cmd.Parameters.AddWithValue("@Address1", obj.Address1);
                    cmd.Parameters.AddWithValue("@Address2", obj.Address2);
                    cmd.Parameters.AddWithValue("@City", obj.City);
                    cmd.Parameters.AddWithValue("@State", obj.State);
                    cmd.Parameters.AddWithValue("@Zip", obj.Zip);
                    cmd.Parameters.AddWithValue("@SpouseName", obj.SpouseName);
                    if (obj.SpouseDateOfBirth.Equals(null))
                    {
                        cmd.Parameters.AddWithValue("@SpouseDateOfBirth", DBNull.Value);
                    }
                    else
                    {
                        cmd.Parameters.AddWithValue("@SpouseDateOfBirth", obj.SpouseDateOfBirth.ToString());
                    }
                    cmd.Parameters.AddWithValue("@HomePhone", obj.HomePhone);
                    cmd.Parameters.AddWithValue("@MobilePhone", obj.MobilePhone);
                    cmd.Parameters.AddWithValue("@FaxNumber", obj.FaxNumber);
                    cmd.Parameters.AddWithValue("@EmailAddress", obj.EmailAddress);
                    if (obj.MaritalAnniversityDate.Equals(null))
                    {
                        cmd.Parameters.AddWithValue("@MaritalAnniversityDate", DBNull.Value);
                    }
                    else
                    {
                        cmd.Parameters.AddWithValue("@MaritalAnniversityDate", obj.MaritalAnniversityDate.ToString());
                    }
                    if (obj.DateBornAgain.Equals(null))
                    {
                        cmd.Parameters.AddWithValue("@DateBornAgain", DBNull.Value);
                    }
                    else
                    {
                        cmd.Parameters.AddWithValue("@DateBornAgain", obj.DateBornAgain.ToString());
                    }
                    if (obj.MemberAnniversityDate.Equals(null))
                    {
                        cmd.Parameters.AddWithValue("@MemberAnniversityDate", DBNull.Value);
                    }
                    else
                    {
                        cmd.Parameters.AddWithValue("@MemberAnniversityDate", obj.MemberAnniversityDate.ToString());
                    }
                    cmd.Parameters.AddWithValue("@PlaceOFEmployment", obj.PlaceOFEmployment);
                    cmd.Parameters.AddWithValue("@EmployeePhone", obj.EmployeePhone);
                    cmd.Parameters.AddWithValue("@EmployeeTitle", obj.EmployeeTitle);
                    cmd.Parameters.AddWithValue("@Comments", obj.Comments);
                    cmd.Parameters.AddWithValue("@MemberID", obj.MemberID);
                    cmd.Parameters.AddWithValue("@MemberPicPath", obj.MemberPicPath);

                    // The connection opens only after every parameter is bound; the using block
                    // closes it on both success and exception.
                    con.Open();
                    cmd.ExecuteNonQuery();
                    result = true;
                    // Reusing the same command on the same open connection is what ties @@IDENTITY
                    // to this insert, since it reports the last identity generated on that
                    // connection.
                    cmd.CommandText = @"SELECT @@IDENTITY";
                    // The scalar is unboxed straight to int, so the identity must come back as a
                    // 32-bit integer for this line to succeed.
                    newId = (int)cmd.ExecuteScalar();


                    log_message = model_name + " - New record created, id: " + newId;
                    log_title = Utilities.LogTitle.Create.ToString();
                    log.CreateRecord(log_title, log_message);
                }
            }
            catch (Exception ex)
            {
                // Logs the inner exception's message when there is one, else the exception's own;
                // result keeps whatever value it had reached before the throw.
                log_message = model_name + " - Create " + "\r\n" + (ex.InnerException ?? ex).Message;
                log_title = Utilities.LogTitle.Exception.ToString();
                log.CreateRecord(log_title, log_message);
            }
            return result;
        }

        /// <summary>
        /// A key that is not an integer throws here, before the try block, so the caller sees the
        /// exception. If no row has that ID, or the table cannot be read, the result is null.
        /// </summary>
        public MemberShipDB Retrieve(string key)
        {
            int id = Int32.Parse(key);
            MemberShipDB tempObj = null;
            try
            {
                // This loads every row and filters in memory, so its cost grows with the table.
                // RetrieveAll catches its own mapping errors and returns the rows built so far, so
                // a row that failed to load simply cannot be matched and gives null here.
                tempObj = RetrieveAll().Where(x => x.ID == id).FirstOrDefault();
            }
            catch (Exception ex)
            {
                log_message = model_name + " - Retrieve " + "\r\n" + (ex.InnerException ?? ex).Message;
                log_title = Utilities.LogTitle.Exception.ToString();
                log.CreateRecord(log_title, log_message);
            }
            return tempObj;
        }

        /// <summary>
        /// Builds one model per row from a Select * over the table. DAL.getData runs outside the
        /// try block, so anything it throws reaches the caller; a failure while mapping rows is
        /// logged and the rows mapped before it are still returned. Example: with three rows where
        /// the second holds a date text Convert.ToDateTime cannot read, the list holds one member.
        /// </summary>
        public List<MemberShipDB> RetrieveAll()
        {
            query = @"Select * from " + _tableNme;
            DataTable dt = DAL.getData(query);
            var list = new List<MemberShipDB>();
            try
            {
                // With zero rows the loop is skipped and an empty list, not null, is returned.
                if (dt.Rows.Count > 0)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        var obj = new MemberShipDB();
                        // Columns are read through ToString, which turns a database null into an
                        // empty string; that empty string is the test used below to leave a field
                        // at its model default.
                        obj.ID = Convert.ToInt32(dr["ID"].ToString());
                        obj.FirstName = dr["FirstName"].ToString();
                        obj.LastName = dr["LastName"].ToString();
                        obj.MI = dr["MI"].ToString();
                        // A null DateOfBirth column leaves the property unassigned, so it keeps
                        // whatever default the model gives it.
                        if (dr["DateOfBirth"].ToString() != "")
                            obj.DateOfBirth = Convert.ToDateTime(dr["DateOfBirth"].ToString());

                        obj.Title = dr["Title"].ToString();
                        obj.Status = dr["Status"].ToString();

                        if (dr["DateOfFirstVisit"].ToString() != "")
                            obj.DateOfFirstVisit = Convert.ToDateTime(dr["DateOfFirstVisit"].ToString());

                        obj.MaritalStatus = dr["MaritalStatus"].ToString();
                        // Unlike the dates, an empty NumOfChildren or MemberID is set explicitly
                        // to 0.
                        if (dr["NumOfChildren"].ToString() != "")
                        {
                            obj.NumOfChildren = Convert.ToInt32(dr["NumOfChildren"].ToString());
                        }
                        else
                        {
                            obj.NumOfChildren = 0;
                        }

                        obj.MemberSSN = dr["MemberSSN"].ToString();
                        obj.Address1 = dr["Address1"].ToString();
                        obj.Address2 = dr["Address2"].ToString();
                        obj.City = dr["City"].ToString();
                        obj.State = dr["State"].ToString();
                        obj.Zip = dr["Zip"].ToString();
                        obj.SpouseName = dr["SpouseName"].ToString();
                        if (dr["SpouseDateOfBirth"].ToString() != "")
                            obj.SpouseDateOfBirth = Convert.ToDateTime(dr["SpouseDateOfBirth"].ToString());

                        obj.HomePhone = dr["HomePhone"].ToString();
                        obj.MobilePhone = dr["MobilePhone"].ToString();
                        obj.FaxNumber = dr["FaxNumber"].ToString();
                        obj.EmailAddress = dr["EmailAddress"].ToString();

                        if (dr["MaritalAnniversityDate"].ToString() != "")
                            obj.MaritalAnniversityDate = Convert.ToDateTime(dr["MaritalAnniversityDate"].ToString());

                        if (dr["DateBornAgain"].ToString() != "")
                            obj.DateBornAgain = Convert.ToDateTime(dr["DateBornAgain"].ToString());

                        if (dr["MemberAnniversityDate"].ToString() != "")
                            obj.MemberAnniversityDate = Convert.ToDateTime(dr["MemberAnniversityDate"].ToString()); 

                        obj.PlaceOFEmployment = dr["PlaceOFEmployment"].ToString();
                        obj.EmployeePhone = dr["EmployeePhone"].ToString();
                        obj.EmployeeTitle = dr["EmployeeTitle"].ToString();
                        obj.Comments = dr["Comments"].ToString();
                        if (dr["MemberID"].ToString() != "")
                        {
                            obj.MemberID = Convert.ToInt32(dr["MemberID"].ToString());
                        }
                        else
                        {
                            obj.MemberID = 0;
                        }

                        obj.MemberPicPath = dr["MemberPicPath"].ToString();

                        list.Add(obj);
                    }
                }
            }
            catch (Exception ex)
            {
                log_message = model_name + " - Retrieve All " + "\r\n" + (ex.InnerException ?? ex).Message;
                log_title = Utilities.LogTitle.Exception.ToString();
                log.CreateRecord(log_title, log_message);
            }
            return list;
        }

        /// <summary>
        /// Overwrites every column of the row whose ID equals key and returns true once the
        /// statement has run, whether or not a row matched, since the affected-row count is not
        /// checked. A non-integer key throws from Int32.Parse before the try block.
        /// </summary>
        public bool Update(MemberShipDB obj, string key)
        {
            result = false;
            int id = Int32.Parse(key);

            // The id is parsed to an int before being concatenated, so only a number reaches the
            // WHERE clause. As in Create, the SET order must match the AddWithValue order below
            // because binding is positional.
            query = @"UPDATE " + _tableNme + @" SET LastName=@LastName, FirstName=@FirstName, MI=@MI, DateOfBirth=@DateOfBirth, Title=@Title, Status=@Status, DateOfFirstVisit=@DateOfFirstVisit, 
                      MaritalStatus=@MaritalStatus, NumOfChildren=@NumOfChildren, MemberSSN=@MemberSSN, Address1=@Address1, Address2=@Address2, City=@City, State=@State, Zip=@Zip, 
                      SpouseName=@SpouseName, SpouseDateOfBirth=@SpouseDateOfBirth, HomePhone=@HomePhone, MobilePhone=@MobilePhone, FaxNumber=@FaxNumber, EmailAddress=@EmailAddress, 
                      MaritalAnniversityDate=@MaritalAnniversityDate, DateBornAgain=@DateBornAgain, MemberAnniversityDate=@MemberAnniversityDate, PlaceOFEmployment=@PlaceOFEmployment, 
                      EmployeePhone=@EmployeePhone, EmployeeTitle=@EmployeeTitle, Comments=@Comments, MemberID=@MemberID, MemberPicPath=@MemberPicPath 
                      WHERE ID=" + id;
            try
            {
                using (OleDbConnection con = new OleDbConnection(DAL.connStr))
                {
                    OleDbCommand cmd = new OleDbCommand(query, con);
                    cmd.CommandType = CommandType.Text;
                    cmd.Parameters.AddWithValue("@LastName", obj.LastName);
                    cmd.Parameters.AddWithValue("@FirstName", obj.FirstName);
                    cmd.Parameters.AddWithValue("@MI", obj.MI);
                    if (obj.DateOfBirth.Equals(null))
                    {
                        cmd.Parameters.AddWithValue("@DateOfBirth", DBNull.Value);
                    }
                    else
                    {
                        cmd.Parameters.AddWithValue("@DateOfBirth", obj.DateOfBirth.ToString());
                    }
                    cmd.Parameters.AddWithValue("@Title", obj.Title);
                    cmd.Parameters.AddWithValue("@Status", obj.Status);
                    if (obj.DateOfFirstVisit.Equals(null))
                    {
                        cmd.Parameters.AddWithValue("@DateOfFirstVisit", DBNull.Value);
                    }
                    else
                    {
                        cmd.Parameters.AddWithValue("@DateOfFirstVisit", obj.DateOfFirstVisit.ToString());
                    }
                    cmd.Parameters.AddWithValue("@MaritalStatus", obj.MaritalStatus);
                    cmd.Parameters.AddWithValue("@NumOfChildren", obj.NumOfChildren);
                    cmd.Parameters.AddWithValue("@MemberSSN", obj.MemberSSN);
                    cmd.Parameters.AddWithValue("@Address1", obj.Address1);
                    cmd.Parameters.AddWithValue("@Address2", obj.Address2);
                    cmd.Parameters.AddWithValue("@City", obj.City);
                    cmd.Parameters.AddWithValue("@State", obj.State);
                    cmd.Parameters.AddWithValue("@Zip", obj.Zip);
                    cmd.Parameters.AddWithValue("@SpouseName", obj.SpouseName);
                    if (obj.SpouseDateOfBirth.Equals(null))
                    {
                        cmd.Parameters.AddWithValue("@SpouseDateOfBirth", DBNull.Value);
                    }
                    else
                    {
                        cmd.Parameters.AddWithValue("@SpouseDateOfBirth", obj.SpouseDateOfBirth.ToString());
                    }
                    cmd.Parameters.AddWithValue("@HomePhone", obj.HomePhone);
                    cmd.Parameters.AddWithValue("@MobilePhone", obj.MobilePhone);
                    cmd.Parameters.AddWithValue("@FaxNumber", obj.FaxNumber);
                    cmd.Parameters.AddWithValue("@EmailAddress", obj.EmailAddress);
                    if (obj.MaritalAnniversityDate.Equals(null))
                    {
                        cmd.Parameters.AddWithValue("@MaritalAnniversityDate", DBNull.Value);
                    }
                    else
                    {
                        cmd.Parameters.AddWithValue("@MaritalAnniversityDate", obj.MaritalAnniversityDate.ToString());
                    }
                    if (obj.DateBornAgain.Equals(null))
                    {
                        cmd.Parameters.AddWithValue("@DateBornAgain", DBNull.Value);
                    }
                    else
                    {
                        cmd.Parameters.AddWithValue("@DateBornAgain", obj.DateBornAgain.ToString());
                    }
                    if (obj.MemberAnniversityDate.Equals(null))
                    {
                        cmd.Parameters.AddWithValue("@MemberAnniversityDate", DBNull.Value);
                    }
                    else
                    {
                        cmd.Parameters.AddWithValue("@MemberAnniversityDate", obj.MemberAnniversityDate.ToString());
                    }
                    cmd.Parameters.AddWithValue("@PlaceOFEmployment", obj.PlaceOFEmployment);
                    cmd.Parameters.AddWithValue("@EmployeePhone", obj.EmployeePhone);
                    cmd.Parameters.AddWithValue("@EmployeeTitle", obj.EmployeeTitle);
                    cmd.Parameters.AddWithValue("@Comments", obj.Comments);
                    cmd.Parameters.AddWithValue("@MemberID", obj.MemberID);
                    cmd.Parameters.AddWithValue("@MemberPicPath", obj.MemberPicPath);

                    con.Open();
                    cmd.ExecuteNonQuery();
                    result = true;

                    log_message = model_name + " - Record Updated, id: " + id;
                    log_title = Utilities.LogTitle.Update.ToString();
                    log.CreateRecord(log_title, log_message);
                }
            }
            catch (Exception ex)
            {
                log_message = model_name + " - Update " + "\r\n" + (ex.InnerException ?? ex).Message;
                log_title = Utilities.LogTitle.Exception.ToString();
                log.CreateRecord(log_title, log_message);
            }
            return result;
        }

        /// <summary>
        /// Returns true only when DAL.ExecuteQuery reports success for the delete by ID; a false
        /// report leaves result false and logs nothing.
        /// </summary>
        public bool Delete(string key)
        {
            // The returned member is discarded; the call still loads and scans the whole table and
            // throws for a non-integer key, so a bad key never reaches the delete. It also
            // overwrites query, which is why query is assigned only after it.
            Retrieve(key);

            int id = Int32.Parse(key);
            result = false;
            query = @"Delete from " + _tableNme + " where ID=" + id;
            try
            {
                // The boolean from DAL.ExecuteQuery alone decides the result; an exception from it
                // is logged under the Exception title.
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
                log_message = model_name + " - Delete " + "\r\n" + (ex.InnerException ?? ex).Message;
                log_title = Utilities.LogTitle.Exception.ToString();
                log.CreateRecord(log_title, log_message);
            }
            return result;
        }
    }
}
