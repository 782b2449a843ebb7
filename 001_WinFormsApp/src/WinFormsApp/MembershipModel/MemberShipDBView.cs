/*
 * Wraps a MemberShipDBService and gives the forms create, read, search, update and delete calls
 * for members. Lookups by number send the int as a string key to Retrieve. Every search fetches
 * all rows with RetrieveAll, then filters them in memory and compares names case-insensitively
 * through ToLower. Updates first check with Retrieve that the row exists and only then call
 * Update. The child count is the one call that uses a second service, created just for that call.
 */
using WinFormsApp.Models;
using IxteTia.CMSModels;
using System;
using System.Collections.Generic;
using System.Linq;

namespace WinFormsApp.MembershipModel
{
    public class MemberShipDBView
    {
        /// <summary>
        /// Created when the view object is constructed; every method of this class goes through
        /// this one instance.
        /// </summary>
        IxteTia.CMSServices.MemberShipDBService _service = new IxteTia.CMSServices.MemberShipDBService();

        /// <summary>
        /// Hands the caller's record straight to Create and returns its result; no field is checked
        /// or filled in here.
        /// </summary>
        public bool CreateRecord(MemberShipDB member)
        {
                if (_service.Create(member))
                {
                    return true;
                }
                else  return false;

        }

        /// <summary>
        /// Copies each argument into the property of the same name on a new record, then saves it
        /// the same way as the other overload; memberID only fills the MemberID property.
        /// </summary>
        public bool CreateRecord
         (string lastName
         , string firstName
         , string mi
         , DateTime? dateOfBirth
         , string title
         , string status
         , DateTime? dateOfFirstVisit
         , string maritalStatus
         , int numOfChildren
         , string memberSSN
         , string address1
         , string address2
         , string city
         , string state
         , string zip
         , string spouseName
         , DateTime? spouseDateOfBirth
         , string homePhone
         , string mobilePhone
         , string faxNumber
         , string emailAddress
         , DateTime? maritalAnniversityDate
         , DateTime? dateBornAgain
         , DateTime? memberAnniversityDate
         , string placeOFEmployment
         , string employeePhone
         , string employeeTitle
         , string comments
         , int memberID
         , string memberPicPath)
        {
            MemberShipDB member = new MemberShipDB {
                LastName = lastName
              , FirstName = firstName
              , MI = mi
              , DateOfBirth = dateOfBirth
              , Title = title
              , Status = status
              , DateOfFirstVisit = dateOfFirstVisit
              , MaritalStatus = maritalStatus
              , NumOfChildren = numOfChildren
              , MemberSSN = memberSSN
              , Address1 =address1
              , Address2 =address2
              , City = city
              , State = state
              , Zip = zip
              , SpouseName = spouseName
              , SpouseDateOfBirth = spouseDateOfBirth
              , HomePhone = homePhone
              , MobilePhone = mobilePhone
              , FaxNumber = faxNumber
              , EmailAddress = emailAddress
              , MaritalAnniversityDate = maritalAnniversityDate
              , DateBornAgain = dateBornAgain
              , MemberAnniversityDate = memberAnniversityDate
              , PlaceOFEmployment = placeOFEmployment
              , EmployeePhone = employeePhone
              , EmployeeTitle = employeeTitle
              , Comments = comments
              , MemberID = memberID
              , MemberPicPath = memberPicPath
          };
            if (_service.Create(member))
            {
                return true;
            }
            else return false;

        }

        /// <summary>
        /// Each read of this property calls RetrieveAll again, so a caller that reads it twice runs
        /// two retrievals.
        /// </summary>
        public List<MemberShipDB> getRecords
        {
            get
            {
                List<MemberShipDB> results = _service.RetrieveAll();
                return results;
            }
        }

        /// <summary>
        /// The int key goes to Retrieve in string form, so 42 becomes "42".
        /// </summary>
        public MemberShipDB getRecord(int mem_id)
        {

            MemberShipDB results = _service.Retrieve(mem_id.ToString());
            return results;
        }

        public MemberShipDB getRecord(string lastname)
        {
            // Exact last-name match that ignores case, across every row; with duplicates only the
            // first row in RetrieveAll's order is returned, and FirstOrDefault gives null when
            // nothing matches.
            var query = from n in _service.RetrieveAll() where n.LastName.ToLower() == lastname.ToLower() select n;
            var results = query.FirstOrDefault();
            return results;
        }

        /// <summary>
        /// Returns an empty string when Retrieve gives null; otherwise first and last name joined
        /// by one space. C# concatenation treats null as empty, so a null FirstName yields a
        /// leading space before the last name.
        /// </summary>
        public string GetMemberName(int mem_id)
        {
            string memberName="";
            var results = _service.Retrieve(mem_id.ToString());
            if (results != null)
                memberName = results.FirstName + " " + results.LastName;
            return memberName;
        }


        /// <summary>
        /// Counts the child rows whose MemberID equals mem_id instead of reading the member's
        /// NumOfChildren field, so the two can differ; the result is zero when no row matches.
        /// </summary>
        public int GetNumberOfChildren(int mem_id)
        {
            IxteTia.CMSServices.ChildrenDBService childServices = new IxteTia.CMSServices.ChildrenDBService();
            var query = from n in childServices.RetrieveAll() where n.MemberID == mem_id select n;
            var count = query.Count();
            return  count;
        }


        /// <summary>
        /// Returns every member whose last name equals lastname ignoring case, where
        /// getRecord(string) keeps only the first; the result is an empty list, not null, when
        /// nothing matches.
        /// </summary>
        public List<MemberShipDB> getRecordsLastName(string lastname)
        {
            var query = from ls in _service.RetrieveAll()
                             where ls.LastName.ToLower().Equals(lastname.ToLower())
                             select ls;
            List<MemberShipDB> table = new List<MemberShipDB>();
            foreach (MemberShipDB st in query)
            {
                table.Add(st);
            }
            return table;
        }

        /// <summary>
        /// Substring match on either name, ignoring case: "ar" matches a name containing "AR", "Ar"
        /// or "ar". An empty name matches every row, since every string contains the empty string.
        /// </summary>
        public List<MemberShipDB> getRecordsLikeFirstLastName(string name)
        {
            var query = from ls in _service.RetrieveAll()
                         where ls.FirstName.ToLower().Contains(name.ToLower()) || ls.LastName.ToLower().Contains(name.ToLower())
                        select ls;
            List<MemberShipDB> table_col = new List<MemberShipDB>();
            foreach (MemberShipDB ls in query)
            {
                table_col.Add(ls);
            }
            return table_col;
        }

        /// <summary>
        /// Keeps members whose DateOfFirstVisit is on or before data, compared as full timestamps.
        /// The nullable comparison is false for a null date, so members with no first-visit date
        /// are left out.
        /// </summary>
        public List<MemberShipDB> getRecordsLikeDateFirstVisit(DateTime data)
        {
            var query = from ls in _service.RetrieveAll()
            where ls.DateOfFirstVisit <= data
                        select ls;
            List<MemberShipDB> table_col = new List<MemberShipDB>();
            foreach (MemberShipDB ls in query)
            {
                table_col.Add(ls);
            }
            return table_col;
        }

        /// <summary>
        /// Returns false without calling Update when no row has key id; otherwise it returns
        /// Update's result. The key comes from id, not from any field of member.
        /// </summary>
        public bool UpdateRecord(MemberShipDB member, int id)
        {
            MemberShipDB mem = _service.Retrieve(id.ToString());
            bool result = false;
            if (mem != null)
            {
                if (_service.Update(member, id.ToString()))
                {
                    result = true;
                }
                else result = false;
            }
            else result = false;
            return result;
        }

        public bool UpdateRecord
        (
            int id
         , string lastName
         , string firstName
         , string mi
         , DateTime? dateOfBirth
         , string title
         , string status
         , DateTime? dateOfFirstVisit
         , string maritalStatus
         , int numOfChildren
         , string memberSSN
         , string address1
         , string address2
         , string city
         , string state
         , string zip
         , string spouseName
         , DateTime? spouseDateOfBirth
         , string homePhone
         , string mobilePhone
         , string faxNumber
         , string emailAddress
         , DateTime? maritalAnniversityDate
         , DateTime? dateBornAgain
         , DateTime? memberAnniversityDate
         , string placeOFEmployment
         , string employeePhone
         , string employeeTitle
         , string comments
         , int memberID
         , string memberPicPath
        )
        {
            // The existence check comes first, so an unknown id returns false before any record is
            // built or sent.
            var mem = _service.Retrieve(id.ToString());
            bool result = false;
            if (mem != null)
            {
                // The replacement carries only argument values; mem serves only as the existence
                // check and contributes nothing to it.
                var member = new MemberShipDB
                {
                    LastName = lastName
              ,
                    FirstName = firstName
              ,
                    MI = mi
              ,
                    DateOfBirth = dateOfBirth
              ,
                    Title = title
              ,
                    Status = status
              ,
                    DateOfFirstVisit = dateOfFirstVisit
              ,
                    MaritalStatus = maritalStatus
              ,
                    NumOfChildren = numOfChildren
              ,
                    MemberSSN = memberSSN
              ,
                    Address1 = address1
              ,
                    Address2 = address2
              ,
                    City = city
              ,
                    State = state
              ,
                    Zip = zip
              ,
                    SpouseName = spouseName
              ,
                    SpouseDateOfBirth = spouseDateOfBirth
              ,
                    HomePhone = homePhone
              ,
                    MobilePhone = mobilePhone
              ,
                    FaxNumber = faxNumber
              ,
                    EmailAddress = emailAddress
              ,
                    MaritalAnniversityDate = maritalAnniversityDate
              ,
                    DateBornAgain = dateBornAgain
              ,
                    MemberAnniversityDate = memberAnniversityDate
              ,
                    PlaceOFEmployment = placeOFEmployment
              ,
                    EmployeePhone = employeePhone
              ,
                    EmployeeTitle = employeeTitle
              ,
                    Comments = comments
              ,
                    MemberID = memberID
              ,
                    MemberPicPath = memberPicPath
                };

                if (_service.Update(member, id.ToString()))
                {
                    result = true;
                }
            }
            return result;
        }

        /// <summary>
        /// Returns Delete's result for the string form of id; unlike UpdateRecord, nothing checks
        /// first that the row exists.
        /// </summary>
        public bool DeleteRecord(int id)
        {
            if (_service.Delete(id.ToString()))
            {
                return true;
            }
            else
                return false;
        }
    }
}
