/*
 * Builds the application's database. If the file named in DAL.connStr is missing, it creates that
 * file with a starter table. It then offers one public method per table, each of which creates the
 * named table and inserts seed data. Every public Create method follows the same path: check that
 * the name holds only letters, digits or underscores, look for an existing table of that name in
 * DAL.getDbTables regardless of case, run CREATE TABLE through DAL.ExecuteQuery, and then call its
 * private Seed method. The table name is spliced straight into the SQL text, so the name check
 * comes before any statement is built.
 */
using System;
using System.Linq;
using IxteTia.CMSModels;
using IxteTia.CMSUtilities;

namespace IxteTia.CMSServices
{
    /// <summary>
    /// First values of each database are seed values, otherwise Listview table creation will not function. 
    /// </summary>
    public class AccessDynamicDbService
    {
        /// <summary>
        /// Makes the database file only when it is absent, so calling it on a later run leaves an
        /// existing file and its tables as they are. The new file gets one starter table with three
        /// text columns: Id, FirstName and LastName.
        /// </summary>
        public void CreateAccessDb()
        {
            // The file path is the value of the second semicolon-separated part of the connection
            // string. For "Provider=P;Data Source=C:\data\app.db", Split(';')[1] is "Data
            // Source=C:\data\app.db" and Split('=')[1] is "C:\data\app.db". The code relies on the
            // data source being that second entry.
            if (!System.IO.File.Exists(DAL.connStr.Split(';')[1].Split('=')[1]))
            {
                ADOX.Catalog cat = new ADOX.Catalog();
                ADOX.Table starterTable = new ADOX.Table();

                // Calling ToString on an enum value yields the member name, so the starter table
                // is called Table1.
                string tablename = Utilities.TableName.Table1.ToString();
                starterTable.Name = tablename;
                // All three columns, Id included, are wide-character text. The starter table has
                // no identity or key column, unlike the tables the Create methods below make.
                starterTable.Columns.Append("Id", ADOX.DataTypeEnum.adVarWChar, 0);
                starterTable.Columns.Append("FirstName", ADOX.DataTypeEnum.adVarWChar, 0);
                starterTable.Columns.Append("LastName", ADOX.DataTypeEnum.adVarWChar, 0);
                try
                {
                    // Create must come before Tables.Append. It makes the file from the full
                    // connection string and opens the connection the catalog then uses to add the
                    // table.
                    cat.Create(DAL.connStr);
                    cat.Tables.Append(starterTable);
                    // ActiveConnection is read through as, which gives null instead of throwing
                    // when the object is not an ADODB.Connection. Closing it ends the connection
                    // that Create opened before the method returns.
                    ADODB.Connection conn = cat.ActiveConnection as ADODB.Connection;
                    if (conn != null)
                        conn.Close();
                }
                catch (Exception)
                {
                    // Every table step needs this file: the provider's error goes to the caller.
                    throw;
                }
                // Only the reference is dropped here; the connection was already closed inside the
                // try.
                cat = null;
            }
        }
        /// <summary>
        /// Makes the areas-of-ministry-interest table, with an identity ID starting at 1, and then
        /// one seed row. If the name fails the check or the table is already listed, nothing runs,
        /// so a second call neither recreates nor reseeds the table.
        /// </summary>
        public void CreateAreaOfMinistryInt(string tableName)
        {
            // Both checks run before any SQL is built. Because && short-circuits, isTableExist is
            // never handed a name that failed IsValidTableName, null included.
            if (IsValidTableName(tableName) && !isTableExist(tableName))
            {
                try
                {
                    // The seed call sits after CREATE TABLE in the same try. If the create throws,
                    // control jumps to the catch and no insert is attempted.
                    DAL.ExecuteQuery($"CREATE TABLE {tableName}(ID INTEGER IDENTITY(1,1) PRIMARY KEY NOT NULL, MemberID int, AreaInterest varchar(100), MemberName varchar(50), MemberofFamilyName varchar(50),Comments nText)");
                    //seed table
                    SeedAreaOfMinistryInt(tableName);
                }
                catch (Exception ex)
                {
                    string exception = ex.InnerException.Message;
                }
            }
        }

        /// <summary>
        /// Inserts one row with MemberID 1 and placeholder text. ID is left out of the column list
        /// so the identity column fills it, giving 1 on a new table.
        /// </summary>
        private void SeedAreaOfMinistryInt(string tableName)
        {
            try
            {
                DAL.ExecuteQuery($"INSERT INTO {tableName}(MemberID, AreaInterest, MemberName, MemberofFamilyName, Comments) VALUES(1,'Initial AreaInterest', 'Initial MemberName', 'Initial MemberofFamilyName', 'Initial Comments')");
            }
            catch (Exception ex)
            {
                string exception = ex.InnerException.Message;
            }
        }

        /// <summary>
        /// Children table holding a member link, name, birth date and picture path. Name is
        /// bracketed in the CREATE so it is read as a column identifier.
        /// </summary>
        public void CreateChildrenDB(string tableName)
        {
            if (IsValidTableName(tableName) && !isTableExist(tableName))
            {
                try
                {
                    DAL.ExecuteQuery($"CREATE TABLE {tableName}(ID INTEGER IDENTITY(1,1) PRIMARY KEY NOT NULL, MemberID int, [Name] varchar(35), DateOfBirth DateTime, ChildPicture varchar(60))");
                    SeedChildrenDB(tableName);
                }
                catch (Exception ex)
                {
                    string exception = ex.InnerException.Message;
                }
            }
        }

        private void SeedChildrenDB(string tableName)
        {
            try
            {
                // The birth date is the current UTC time from DateTime.ToString, which follows the
                // current culture's format. It goes inside quotes as a text literal that the
                // database has to convert to DateTime.
                DAL.ExecuteQuery($"INSERT INTO {tableName}(MemberID, Name, DateOfBirth, ChildPicture) VALUES(1,'Initial Name', '{DateTime.UtcNow.ToString()}', 'Initial ChildPicture')");
            }
            catch (Exception ex)
            {
                string exception = ex.InnerException.Message;
            }
        }

        /// <summary>
        /// Christian education table with a class type, a Completed bit, begin and end dates,
        /// comments and two name columns.
        /// </summary>
        public void CreateChristianEducationDB(string tableName)
        {
            if (IsValidTableName(tableName) && !isTableExist(tableName))
            {
                try
                {
                    DAL.ExecuteQuery($"CREATE TABLE {tableName}(ID INTEGER IDENTITY(1,1) PRIMARY KEY NOT NULL, MemberID int, TypeofClass varchar(50), Completed bit,DateAttendedBegin DateTime, Comments nText, MemberofFamilyName varchar(50), MemberName varchar(50), DateAttendedEnd DateTime )");
                    SeedChristianEducationDB(tableName);
                }
                catch (Exception ex)
                {
                    string exception = ex.InnerException.Message;
                }
            }
        }

        private void SeedChristianEducationDB(string tableName)
        {
            try
            {
                // The seed writes true for Completed. DateTime.UtcNow is read once for each date,
                // so DateAttendedBegin and DateAttendedEnd can differ if the formatted time moves
                // on between the two reads.
                DAL.ExecuteQuery($"INSERT INTO {tableName}(MemberID, TypeofClass, Completed, DateAttendedBegin, Comments, MemberofFamilyName, MemberName, DateAttendedEnd) " +
                    $"VALUES(1, 'TypeofClass', true, '{DateTime.UtcNow.ToString()}', 'Comments', 'FamilyName', 'MemberName', '{DateTime.UtcNow.ToString()}')");
            }
            catch (Exception ex)
            {
                string exception = ex.InnerException.Message;
            }
        }

        /// <summary>
        /// Disbursements table with a type, description, money amount, code, date, transaction type
        /// and comments, keyed by an identity ID.
        /// </summary>
        public void CreateChurchDisbursementsDB(string tableName)
        {
            if (IsValidTableName(tableName) && !isTableExist(tableName))
            {
                try
                {
                    DAL.ExecuteQuery($"CREATE TABLE {tableName}(ID INTEGER IDENTITY(1,1) PRIMARY KEY NOT NULL, DisbursementType varchar(50), DisbursementDesc varchar(100), DisbursementAmount money,DisbursementCode varchar(15), DisbursementDate DateTime, DisbursementTranType varchar(15), DisburesmentComments nText )");
                    SeedChurchDisbursementsDB(tableName);
                }
                catch (Exception ex)
                {
                    string exception = ex.InnerException.Message;
                }
            }
        }

        private void SeedChurchDisbursementsDB(string tableName)
        {
            try
            {
                // The insert names DisburesmentComments exactly as the CREATE spells it, so
                // renaming one without the other makes the seed fail. The amount 23.45 is a bare
                // numeric literal, not a quoted one.
                DAL.ExecuteQuery($"INSERT INTO {tableName}(DisbursementType, DisbursementDesc, DisbursementAmount, DisbursementCode, DisbursementDate, DisbursementTranType, DisburesmentComments) " +
                    $"VALUES('DisbursType', 'DisbursementDesc', 23.45, 'DisbCode', '{DateTime.UtcNow.ToString()}', 'TranType', 'DisburesmentComments')");
            }
            catch (Exception ex)
            {
                string exception = ex.InnerException.Message;
            }
        }

        /// <summary>
        /// Church information table keyed by ChurchInfoID, an identity that starts at 1.
        /// ChurchState holds two characters, and the seed writes TX to it.
        /// </summary>
        public void CreateChurchInformationDB(string tableName)
        {
            if (IsValidTableName(tableName) && !isTableExist(tableName))
            {
                try
                {
                    DAL.ExecuteQuery($"CREATE TABLE {tableName}(ChurchInfoID INTEGER IDENTITY(1,1) PRIMARY KEY NOT NULL, ChurchName varchar(50), ChurchLeaderName varchar(50), ChurchPTitle varchar(50), ChurchAddress1 varchar(35), ChurchAddress2 varchar(35), ChurchCity varchar(15), ChurchState varchar(2), ChurchZip varchar(10), ChurchPhone varchar(15), ChurchFax varchar(15), ChurchEmail varchar(50), ChurchDateEstiblished DateTime, ChurchInfoComments nText, ChurchPicPath varchar(100), ChurchLeaderPicPath varchar(100) )");
                    SeedChurchInformationDB(tableName);
                }
                catch (Exception ex)
                {
                    string exception = ex.InnerException.Message;
                }
            }
        }

        private void SeedChurchInformationDB(string tableName)
        {
            try
            {
                // Each seeded string fits its column. ChurchCity is varchar(15) and 'ChurchCity'
                // is 10 characters, ChurchZip is varchar(10) and 'ChurchZip' is 9, and ChurchPhone
                // is varchar(15) and 'ChurchPhone' is 11.
                DAL.ExecuteQuery($"INSERT INTO {tableName}(ChurchName,ChurchLeaderName,ChurchPTitle,ChurchAddress1,ChurchAddress2,ChurchCity,ChurchState,ChurchZip,ChurchPhone,ChurchFax,ChurchEmail,ChurchDateEstiblished,ChurchInfoComments,ChurchPicPath,ChurchLeaderPicPath) " +
                    $"VALUES('ChurchName','ChurchLeaderName','ChurchPTitle','ChurchAddress1','ChurchAddress2','ChurchCity','TX','ChurchZip','ChurchPhone','ChurchFax','ChurchEmail','{DateTime.UtcNow.ToString()}','ChurchInfoComments','ChurchPicPath','ChurchLeaderPicPath')");
            }
            catch (Exception ex)
            {
                string exception = ex.InnerException.Message;
            }
        }

        /// <summary>
        /// The officials table has a ChurchInfoID int column, the same name as the key column of
        /// the church information table.
        /// </summary>
        public void CreateChurchOfficialsDB(string tableName)
        {
            if (IsValidTableName(tableName) && !isTableExist(tableName))
            {
                try
                {
                    DAL.ExecuteQuery($"CREATE TABLE {tableName}(ID INTEGER IDENTITY(1,1) PRIMARY KEY NOT NULL, ChurchInfoID int, Title varchar(50), FirstName varchar(30), LastName varchar(25), BusPhone varchar(14), HmPhone varchar(14), CellPhone varchar(50), Extension varchar(10) )");
                    SeedChurchOfficialsDB(tableName);
                }
                catch (Exception ex)
                {
                    string exception = ex.InnerException.Message;
                }
            }
        }

        private void SeedChurchOfficialsDB(string tableName)
        {
            try
            {
                // ChurchInfoID 1 is the value that IDENTITY(1,1) gives the first row of a new
                // church information table. 'Ext' fits the ten-character Extension column.
                DAL.ExecuteQuery($"INSERT INTO {tableName}(ChurchInfoID, Title, FirstName, LastName, BusPhone, HmPhone, CellPhone, Extension) " +
                    $"VALUES(1, 'Title', 'FirstName', 'LastName', 'BusPhone', 'HmPhone', 'CellPhone', 'Ext')");
            }
            catch (Exception ex)
            {
                string exception = ex.InnerException.Message;
            }
        }

        /// <summary>
        /// Church visits table with a VisitorID int column, the visit date, the church member's
        /// first and last names, a reason, nText comments and VisitedName.
        /// </summary>
        public void CreateChurchVisitsToVDB(string tableName)
        {
            if (IsValidTableName(tableName) && !isTableExist(tableName))
            {
                try
                {
                    DAL.ExecuteQuery($"CREATE TABLE {tableName}(ID INTEGER IDENTITY(1,1) PRIMARY KEY NOT NULL, VisitorID int, DateOfChurchVisit DateTime, FirstNameChurchMem varchar(35), LastNameChurchMem varchar(25), ReasonForChurchVisit varchar(50), CommentsOnVisit nText, VisitedName varchar(50) )");
                    SeedChurchVisitsToVDB(tableName);
                }
                catch (Exception ex)
                {
                    string exception = ex.InnerException.Message;
                }
            }
        }

        private void SeedChurchVisitsToVDB(string tableName)
        {
            try
            {
                // VisitorID 1 equals the first identity value that a newly created visitor table
                // gives its seed row.
                DAL.ExecuteQuery($"INSERT INTO {tableName}(VisitorID, DateOfChurchVisit, FirstNameChurchMem, LastNameChurchMem, ReasonForChurchVisit, CommentsOnVisit, VisitedName) " +
                    $"VALUES(1, '{DateTime.UtcNow.ToString()}', 'FirstName', 'LastName', 'ReasonForVisit', 'CommentsOnVisit', 'VisitedName')");
            }
            catch (Exception ex)
            {
                string exception = ex.InnerException.Message;
            }
        }

        /// <summary>
        /// Member contribution table with MemberID, a type, a money amount, the date and a
        /// description. Here Type is unbracketed, while the general and visitor contribution tables
        /// bracket it.
        /// </summary>
        public void CreateContributionDB(string tableName)
        {
            if (IsValidTableName(tableName) && !isTableExist(tableName))
            {
                try
                {
                    DAL.ExecuteQuery($"CREATE TABLE {tableName}(ID INTEGER IDENTITY(1,1) PRIMARY KEY NOT NULL, MemberID int, Type varchar(25), Amount money,DateContributed DateTime, otherDesc varchar(100) )");
                    SeedContributionDB(tableName);
                }
                catch (Exception ex)
                {
                    string exception = ex.InnerException.Message;
                }
            }
        }

        private void SeedContributionDB(string tableName)
        {
            try
            {
                // The seed amount is 12.33, and the contribution date is the current UTC time
                // formatted as text.
                DAL.ExecuteQuery($"INSERT INTO {tableName}(MemberID, Type, Amount, DateContributed, otherDesc) " +
                    $"VALUES(1, 'Type', 12.33, '{DateTime.UtcNow.ToString()}', 'otherDesc')");
            }
            catch (Exception ex)
            {
                string exception = ex.InnerException.Message;
            }
        }

        /// <summary>
        /// General contributions carry no member or visitor link column: only type, amount, date,
        /// description and comments.
        /// </summary>
        public void CreateContributionsGeneralDB(string tableName)
        {
            if (IsValidTableName(tableName) && !isTableExist(tableName))
            {
                try
                {
                    DAL.ExecuteQuery($"CREATE TABLE {tableName}(ID INTEGER IDENTITY(1,1) PRIMARY KEY NOT NULL, [Type] varchar(25), Amount money,DateContributed DateTime, OtherDesc varchar(100), Comments nText )");
                    SeedContributionsGeneralDB(tableName);
                }
                catch (Exception ex)
                {
                    string exception = ex.InnerException.Message;
                }
            }
        }

        private void SeedContributionsGeneralDB(string tableName)
        {
            try
            {
                DAL.ExecuteQuery($"INSERT INTO {tableName}(Type, Amount, DateContributed, OtherDesc, Comments) " +
                    $"VALUES('Type', 55.66, '{DateTime.UtcNow.ToString()}', 'OtherDesc', 'Comments')");
            }
            catch (Exception ex)
            {
                string exception = ex.InnerException.Message;
            }
        }

        /// <summary>
        /// Visitor contributions have the same columns as the general table, except that Comments
        /// is replaced by a VisitorID link.
        /// </summary>
        public void CreateContributionsVisitorDB(string tableName)
        {
            if (IsValidTableName(tableName) && !isTableExist(tableName))
            {
                try
                {
                    DAL.ExecuteQuery($"CREATE TABLE {tableName}(ID INTEGER IDENTITY(1,1) PRIMARY KEY NOT NULL, VisitorID int, [Type] varchar(25), Amount money,DateContributed DateTime, OtherDesc varchar(100) )");
                    SeedContributionsVisitorDB(tableName);
                }
                catch (Exception ex)
                {
                    string exception = ex.InnerException.Message;
                }
            }
        }

        private void SeedContributionsVisitorDB(string tableName)
        {
            try
            {
                DAL.ExecuteQuery($"INSERT INTO {tableName}(VisitorID, Type, Amount, DateContributed, OtherDesc) " +
                    $"VALUES(1, 'Type', 123.44, '{DateTime.UtcNow.ToString()}', 'OtherDesc')");
            }
            catch (Exception ex)
            {
                string exception = ex.InnerException.Message;
            }
        }

        /// <summary>
        /// Employees table keyed by EmployeeID, holding names, a title, an AccessID int, Passwd,
        /// UserName and two phone numbers.
        /// </summary>
        public void CreateEmployees(string tableName)
        {
            if (IsValidTableName(tableName) && !isTableExist(tableName))
            {
                try
                {
                    DAL.ExecuteQuery($"CREATE TABLE {tableName}(EmployeeID INTEGER IDENTITY(1,1) PRIMARY KEY NOT NULL, FirstName varchar(30), LastName varchar(30), Title varchar(50), AccessID int, Passwd varchar(16), UserName varchar(15), HMPhone varchar(12), OtherPhone varchar(12) )");
                    SeedEmployees(tableName);
                }
                catch (Exception ex)
                {
                    string exception = ex.InnerException.Message;
                }
            }
        }

        private void SeedEmployees(string tableName)
        {
            try
            {
                // Each seed string fits its column. 'administrator' is 13 characters in
                // varchar(16), 'admin' is 5 in varchar(15), and each phone '220-987-9988' is
                // exactly 12 in varchar(12), leaving no spare room.
                DAL.ExecuteQuery($"INSERT INTO {tableName}(FirstName, LastName, Title, AccessID, Passwd, UserName, HMPhone, OtherPhone) " +
                    $"VALUES('Admin', 'Admin', 'Administrator', 4, 'administrator', 'admin', '220-987-9988', '220-987-9988')");
            }
            catch (Exception ex)
            {
                string exception = ex.InnerException.Message;
            }
        }

        /// <summary>
        /// Log table with an identity Id, a title of up to 255 characters, an nText message, and
        /// created and updated times.
        /// </summary>
        public void CreateLog(string tableName)
        {
            if (IsValidTableName(tableName) && !isTableExist(tableName))
            {
                try
                {
                    DAL.ExecuteQuery($"CREATE TABLE {tableName}(Id INTEGER IDENTITY(1,1) PRIMARY KEY NOT NULL, Title varchar(255), Message nText, CreatedOn DateTime, UpdatedOn DateTime)");
                    SeedLogTable(tableName);
                }
                catch (Exception ex)
                {
                    string exception = ex.InnerException.Message;
                }
            }
        }

        private void SeedLogTable(string tableName)
        {
            // Like SeedStatesDBTable, this one has no try/catch. A failure here goes up to
            // the catch in CreateLog, and the table stays created but empty.
            DAL.ExecuteQuery($"INSERT INTO {tableName}(Title, Message, CreatedOn, UpdatedOn) VALUES('Initial Title','Initial Message', '{DateTime.UtcNow.ToString()}', '{DateTime.UtcNow.ToString()}')");
        }

        /// <summary>
        /// Membership table with personal, address, spouse, employment and date columns, plus its
        /// own MemberID int alongside the identity ID.
        /// </summary>
        public void CreateMemberShipDB(string tableName)
        {
            if (IsValidTableName(tableName) && !isTableExist(tableName))
            {
                try
                {
                    DAL.ExecuteQuery($"CREATE TABLE {tableName}(ID INTEGER IDENTITY(1,1) PRIMARY KEY NOT NULL, LastName varchar(35), FirstName varchar(25), MI varchar(1), DateOfBirth DateTime, Title varchar(10), Status varchar(15), DateOfFirstVisit DateTime, MaritalStatus varchar(10), NumOfChildren int, MemberSSN varchar(12), Address1 varchar(35), Address2 varchar(25), City varchar(25), State varchar(2), Zip varchar(10), SpouseName varchar(25), SpouseDateOfBirth DateTime, HomePhone varchar(13), MobilePhone varchar(13), FaxNumber varchar(13), EmailAddress varchar(50), MaritalAnniversityDate DateTime, DateBornAgain DateTime, MemberAnniversityDate DateTime, PlaceOFEmployment varchar(50), EmployeePhone varchar(13), EmployeeTitle varchar(25), Comments nText, MemberID int, MemberPicPath varchar(60))");
                    SeedMemberShipDB(tableName);
                }
                catch (Exception ex)
                {
                    string exception = ex.InnerException.Message;
                }
            }
        }

        private void SeedMemberShipDB(string tableName)
        {
            try
            {
                // Thirty columns and thirty values are listed in the same order. MI is varchar(1),
                // so the seed writes the single letter 'I', and State is varchar(2) and gets 'TX'.
                // Six date columns each take a separate read of the current UTC time. MemberID is
                // 0 and NumOfChildren is 2.
                DAL.ExecuteQuery($"INSERT INTO {tableName}(LastName,FirstName,MI,DateOfBirth,Title,Status,DateOfFirstVisit,MaritalStatus,NumOfChildren,MemberSSN,Address1,Address2,City,State,Zip,SpouseName,SpouseDateOfBirth,HomePhone,MobilePhone,FaxNumber,EmailAddress,MaritalAnniversityDate,DateBornAgain,MemberAnniversityDate,PlaceOFEmployment,EmployeePhone,EmployeeTitle,Comments,MemberID,MemberPicPath) " +
                    $"VALUES('LastName','FirstName','I','{DateTime.UtcNow.ToString()}','Title','Status','{DateTime.UtcNow.ToString()}','MStatus',2,'MemberSSN','Address1','Address2','City','TX','Zip','SpouseName','{DateTime.UtcNow.ToString()}','HomePhone','MobPhone','FaxNumber','EmailAddress','{DateTime.UtcNow.ToString()}','{DateTime.UtcNow.ToString()}','{DateTime.UtcNow.ToString()}','PlaceOFEmp','EmpPhone','EmpTitle','Comments',0,'MemberPicPath')");
            }
            catch (Exception ex)
            {
                string exception = ex.InnerException.Message;
            }
        }

        /// <summary>
        /// Talents and gifts table in which TalentGift allows 150 characters, alongside names, a
        /// member link and nText comments.
        /// </summary>
        public void CreateTalentsGiftsDB(string tableName)
        {
            if (IsValidTableName(tableName) && !isTableExist(tableName))
            {
                try
                {
                    DAL.ExecuteQuery($"CREATE TABLE {tableName}(ID INTEGER IDENTITY(1,1) PRIMARY KEY NOT NULL, MemberID int, TalentGift varchar(150), MemberName varchar(50), MemberofFamilyName varchar(50), Comments nText )");
                    SeedTalentsGiftsDB(tableName);
                }
                catch (Exception ex)
                {
                    string exception = ex.InnerException.Message;
                }
            }
        }

        private void SeedTalentsGiftsDB(string tableName)
        {
            try
            {
                DAL.ExecuteQuery($"INSERT INTO {tableName}(MemberID, TalentGift, MemberName, MemberofFamilyName, Comments) " +
                    $"VALUES(1, 'TalentGift', 'MemberName', 'FamilyName', 'Comments')");
            }
            catch (Exception ex)
            {
                string exception = ex.InnerException.Message;
            }
        }

        /// <summary>
        /// Visitor table whose email column is named EmailAdress; the seed insert has to use that
        /// same name.
        /// </summary>
        public void CreateVisitorDB(string tableName)
        {
            if (IsValidTableName(tableName) && !isTableExist(tableName))
            {
                try
                {
                    DAL.ExecuteQuery($"CREATE TABLE {tableName}(ID INTEGER IDENTITY(1,1) PRIMARY KEY NOT NULL, LastName varchar(35), FirstName varchar(25), MI varchar(2), Title varchar(10), DateOfFirstVisit DateTime, MaritalStatus varchar(10), Address1 varchar(35), Address2 varchar(35), City varchar(25), State varchar(2), Zip varchar(10), SpouseName varchar(25), HomePhone varchar(13), MobilePhone varchar(13), EmailAdress varchar(50), Comments nText, Status varchar(20) )");
                    SeedVisitorDB(tableName);
                }
                catch (Exception ex)
                {
                    string exception = ex.InnerException.Message;
                }
            }
        }

        private void SeedVisitorDB(string tableName)
        {
            try
            {
                // State and MI are both varchar(2), so the seed writes 'St' and 'M'. Status gets
                // 'Status', which is within its 20 characters.
                DAL.ExecuteQuery($"INSERT INTO {tableName}(LastName, FirstName, MI, Title, DateOfFirstVisit, MaritalStatus, Address1, Address2, City, State, Zip, SpouseName, HomePhone, MobilePhone, EmailAdress, Comments, Status) " +
                    $"VALUES('LastName', 'FirstName', 'M', 'Title', '{DateTime.UtcNow.ToString()}', 'Marital', 'Address1', 'Address2', 'City', 'St', 'Zip', 'SpouseName', 'HomePhone', 'MobilePhone', 'EmailAdress', 'Comments', 'Status')");
            }
            catch (Exception ex)
            {
                string exception = ex.InnerException.Message;
            }
        }

        /// <summary>
        /// Return-visit table with a VisitorID link, the visit date, two 100-character question
        /// texts, bit flag columns, two nText comment columns and the visitor's name.
        /// </summary>
        public void CreateVisitorReturnVisitDB(string tableName)
        {
            if (IsValidTableName(tableName) && !isTableExist(tableName))
            {
                try
                {
                    DAL.ExecuteQuery($"CREATE TABLE {tableName}(ID INTEGER IDENTITY(1,1) PRIMARY KEY NOT NULL, VisitorID int, ReturnVisitDate DateTime, QHowDidYouFindUS varchar(100), QuestionsFrVisitor varchar(100), InfoOnHistProgMission bit,InfoOnJoinMem bit,InfoOnNursYouthPrg bit,InfoOnChurSchGrps bit,InfoOnBibleStudOthPrgs bit,ReqPrayer bit,ReqVisitFromChurch bit,ReqInvToEvents bit,ReqPutOnMailIng bit,ReqOfferTimeToChurch bit,CommentsFromVisitor nText, CommentsFromGreeter nText, VisitorName varchar(50) )");
                    SeedReturnVisitDB(tableName);
                }
                catch (Exception ex)
                {
                    string exception = ex.InnerException.Message;
                }
            }
        }

        private void SeedReturnVisitDB(string tableName)
        {
            try
            {
                // Seventeen values are listed in the same order as the columns. The ten flags run
                // from InfoOnHistProgMission to ReqOfferTimeToChurch.
                DAL.ExecuteQuery($"INSERT INTO {tableName}(VisitorID, ReturnVisitDate, QHowDidYouFindUS, QuestionsFrVisitor, InfoOnHistProgMission, InfoOnJoinMem, InfoOnNursYouthPrg, InfoOnChurSchGrps, InfoOnBibleStudOthPrgs, ReqPrayer, ReqVisitFromChurch, ReqInvToEvents, ReqPutOnMailIng, ReqOfferTimeToChurch, CommentsFromVisitor, CommentsFromGreeter, VisitorName) " +
                    $"VALUES(1, '{DateTime.UtcNow.ToString()}', 'QHowDidYouFindUS', 'QuestionsFrVisitor', true, true, false, true, true, false, false, true, true, true, 'CommentsFromVisitor', 'CommentsFromGreeter', 'VisitorName')");
            }
            catch (Exception ex)
            {
                string exception = ex.InnerException.Message;
            }
        }

        /// <summary>
        /// States lookup table. Unlike the other Create methods, its catch keeps ex.Message rather
        /// than the inner exception's message, and its seed step runs one insert per state instead
        /// of a single insert.
        /// </summary>
        public void CreateStatesDBTable(string tableName)
        {
            if (IsValidTableName(tableName) && !isTableExist(tableName))
            {
                try
                {
                    // The verbatim string keeps the line breaks and indentation in the SQL text,
                    // where they act only as whitespace.
                    DAL.ExecuteQuery($@"CREATE TABLE {tableName}(
                                    Id INTEGER IDENTITY(1,1) PRIMARY KEY NOT NULL,
                                    State varchar (255),
                                    Code varchar (5),
                                    CreatedOn DateTime, 
                                    UpdatedOn DateTime)");
                    // Seeding runs inside this try with no handler of its own. An insert that
                    // throws stops the loop, and the rows already written stay, leaving a partly
                    // filled table.
                    SeedStatesDBTable(tableName);
                }
                catch (Exception ex)
                {
                    string exception = ex.Message;
                }
            }
        }

        /// <summary>
        /// Inserts one row per entry of GetStatesList.GetStates, in the order that sequence yields
        /// them, so an empty list leaves the table without rows. The method is static because it
        /// reads no instance state.
        /// </summary>
        private static void SeedStatesDBTable(string tableName)
        {
            foreach (var item in GetStatesList.GetStates)
            {
                // State and Code come from the list rather than from fixed literals, so both pass
                // through EscapeSqlText before being placed between quotes. Code lands in a
                // varchar(5) column and State in varchar(255).
                DAL.ExecuteQuery($"INSERT INTO {tableName}(State, Code, CreatedOn, UpdatedOn) VALUES('{EscapeSqlText(item.State)}', '{EscapeSqlText(item.Code)}', '{DateTime.UtcNow.ToString()}', '{DateTime.UtcNow.ToString()}')");
            }
        }

        /// <summary>
        /// Test table with one column each of varchar, int, nText, DateTime, money and bit, plus an
        /// identity ID.
        /// </summary>
        public void CreateTestTable(string tableName)
        {
            if (IsValidTableName(tableName) && !isTableExist(tableName))
            {
                try
                {
                    DAL.ExecuteQuery($"CREATE TABLE {tableName}(ID INTEGER IDENTITY(1,1) PRIMARY KEY NOT NULL, [Name] varchar(50), Quantity int, Comments nText, CreatedOn DateTime, Amount money,Completed bit)");
                    //seed table
                    SeedTestTable(tableName);
                }
                catch (Exception ex)
                {
                    string exception = ex.InnerException.Message;
                }
            }
        }

        private void SeedTestTable(string tableName)
        {
            try
            {
                // Completed gets true, Amount gets 2.05 and Quantity gets 3. Name is bracketed
                // both here and in the CREATE.
                DAL.ExecuteQuery($"INSERT INTO {tableName}([Name], Quantity, Comments, CreatedOn, Amount, Completed) VALUES('SomeName', 3,'Initial Comments', '{DateTime.UtcNow.ToString()}', 2.05, true)");
            }
            catch (Exception ex)
            {
                string exception = ex.InnerException.Message;
            }
        }
        /// <summary>
        /// Compares the name with each entry of DAL.getDbTables after lowering both sides, so
        /// 'Members' matches a listed 'members'. It stops at the first match and returns false when
        /// the list is empty.
        /// </summary>
        private bool isTableExist(string tablename)
        {
            var tableExists = false;
            if (DAL.getDbTables.Count > 0)
            {
                foreach (var item in DAL.getDbTables)
                {
                    if (item.ToLower().Equals(tablename.ToLower()))
                    {
                        tableExists = true;
                        break;
                    }
                }
            }
            return tableExists;
        }

        /// <summary>
        /// Accepts a non-empty name in which every character is a letter, digit or underscore.
        /// 'Visitor_2' passes, while 'Visitor 2' and 'dbo.Log' fail, and null or empty gives false.
        /// char.IsLetterOrDigit also accepts non-Latin letters.
        /// </summary>
        private static bool IsValidTableName(string tableName)
        {
            return !string.IsNullOrEmpty(tableName) && tableName.All(c => char.IsLetterOrDigit(c) || c == '_');
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, turning
        /// O'Brien into O''Brien. A null value becomes the empty string.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }
    }
}
