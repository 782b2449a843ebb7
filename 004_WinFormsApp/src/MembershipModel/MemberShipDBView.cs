/*
 * Adapts MemberShipDBService for the membership forms. Create and update take every member field
 * as a separate argument, pack them into a MemberShipDB and hand it to the service. The lookup
 * methods either fetch one record by id or pull the whole list with RetrieveAll and filter it in
 * memory. Integer ids go to the service as strings. Name lookups compare lowercase copies, so case
 * never affects a match, and the date lookup compares the nullable first-visit date.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using IxteTia.CMSModels;
using IxteTia.CMSServices;
using IxteTia.CMSUtilities;

namespace WinFormsApp.MembershipModel
{
    public class MemberShipDBView
    {
        /// <summary>
        /// Created with the view; each call below reuses this one service object.
        /// </summary>
        MemberShipDBService logic = new MemberShipDBService();

        /// <summary>
        /// The argument order must match the initializer below field by field, and many parameters
        /// share the type string or DateTime?, so swapping two arguments at a call site still
        /// compiles but stores the values in the wrong fields.
        /// </summary>
        public bool CreateRecord(string lastName, string firstName, string mi, DateTime? dateOfBirth, string title, string status, DateTime? dateOfFirstVisit, string maritalStatus, int numOfChildren, string memberSSN, string address1, string address2, string city, string state, string zip, string spouseName, DateTime? spouseDateOfBirth, string homePhone, string mobilePhone, string faxNumber, string emailAddress, DateTime? maritalAnniversityDate, DateTime? dateBornAgain, DateTime? memberAnniversityDate, string placeOFEmployment, string employeePhone, string employeeTitle, string comments, int memberID, string memberPicPath)
        {
            MemberShipDB msDB = new MemberShipDB()
            {
                LastName = lastName,
                FirstName = firstName,
                MI = mi,
                DateOfBirth = dateOfBirth,
                Title = title,
                Status = status,
                DateOfFirstVisit = dateOfFirstVisit,
                MaritalStatus = maritalStatus,
                NumOfChildren = numOfChildren,
                MemberSSN = memberSSN,
                Address1 = address1,
                Address2 = address2,
                City = city,
                State = state,
                Zip = zip,
                SpouseName = spouseName,
                SpouseDateOfBirth = spouseDateOfBirth,
                HomePhone = homePhone,
                MobilePhone = mobilePhone,
                FaxNumber = faxNumber,
                EmailAddress = emailAddress,
                MaritalAnniversityDate = maritalAnniversityDate,
                DateBornAgain = dateBornAgain,
                MemberAnniversityDate = memberAnniversityDate,
                PlaceOFEmployment = placeOFEmployment,
                EmployeePhone = employeePhone,
                EmployeeTitle = employeeTitle,
                Comments = comments,
                MemberID = memberID,
                MemberPicPath = memberPicPath
            }; 


            // Passes the service's success flag through unchanged.
            if (logic.Create(msDB))
            {
                return true;
            }
            return false;
        }


        /// <summary>
        /// Each read of this property makes a fresh RetrieveAll call.
        /// </summary>
        public List<MemberShipDB> getRecords
        {
            get
            {
                return logic.RetrieveAll();
            }
        }

        public MemberShipDB getRecord(int id)
        {
            return logic.Retrieve(id.ToString());
        }

        /// <summary>
        /// Exact last-name match with case ignored; returns the first record found, or null.
        /// </summary>
        public MemberShipDB getRecord(string lastname)
        {
            return logic.RetrieveAll()
                .Where(x => x.LastName.ToLower() == lastname.ToLower())
                .FirstOrDefault();
        }

        /// <summary>
        /// Like getRecord(string), but keeps every record whose last name equals the argument with
        /// case ignored, so "smith" returns both "Smith" and "SMITH"; an empty list means no match.
        /// </summary>
        public List<MemberShipDB> getRecordsLastName(string lastname)
        {
            var lst = logic.RetrieveAll()
                .Where(ls => ls.LastName.ToLower().Equals(lastname.ToLower())
                   );


            List<MemberShipDB> result = new List<MemberShipDB>();
            foreach (MemberShipDB row in lst)
            {
                result.Add(row);
            }

            return result;
        }

        /// <summary>
        /// Keeps a record when the argument appears anywhere in its first or last name, case
        /// ignored; an empty argument matches any name, since every string contains the empty
        /// string.
        /// </summary>
        public List<MemberShipDB> getRecordsLikeFirstLastName(string name)
        {
            var lst = logic.RetrieveAll()
                .Where(ls => ls.FirstName.ToLower().Contains(name.ToLower()) ||
                        ls.LastName.ToLower().Contains(name.ToLower())
                 );


            List<MemberShipDB> result = new List<MemberShipDB>();
            foreach (MemberShipDB row in lst)
            {
                result.Add(row);
            }

            return result;
        }

       

        /// <summary>
        /// Despite the name, this is an upper bound and not a similarity test: with data set to 1
        /// March it keeps visits on or before 1 March. A record whose DateOfFirstVisit is null is
        /// dropped, because a lifted comparison with null yields false.
        /// </summary>
        public List<MemberShipDB> getRecordsLikeDateFirstVisit(DateTime data)
        {
            var lst = logic.RetrieveAll()
                .Where(ls => ls.DateOfFirstVisit <= data
                 );


            List<MemberShipDB> result = new List<MemberShipDB>();
            foreach (MemberShipDB row in lst)
            {
                result.Add(row);
            }

            return result;
        }




        public bool UpdateRecord(int id,string lastName, string firstName, string mi, DateTime? dateOfBirth, string title, string status, DateTime? dateOfFirstVisit, string maritalStatus, int numOfChildren, string memberSSN, string address1, string address2, string city, string state, string zip, string spouseName, DateTime? spouseDateOfBirth, string homePhone, string mobilePhone, string faxNumber, string emailAddress, DateTime? maritalAnniversityDate, DateTime? dateBornAgain, DateTime? memberAnniversityDate, string placeOFEmployment, string employeePhone, string employeeTitle, string comments, int memberID, string memberPicPath)
        {
            // Used only as an existence check: none of its fields are copied, so the object sent
            // to Update is built entirely from the arguments.
            MemberShipDB oldRecord = logic.Retrieve(id.ToString());
            bool isSuccesful = false;

            if (oldRecord != null)
            {

                // The id is not written into this object; the service receives it separately, as
                // the key in Update's second argument.
                MemberShipDB msDB = new MemberShipDB()
                {
                    LastName = lastName,
                    FirstName = firstName,
                    MI = mi,
                    DateOfBirth = dateOfBirth,
                    Title = title,
                    Status = status,
                    DateOfFirstVisit = dateOfFirstVisit,
                    MaritalStatus = maritalStatus,
                    NumOfChildren = numOfChildren,
                    MemberSSN = memberSSN,
                    Address1 = address1,
                    Address2 = address2,
                    City = city,
                    State = state,
                    Zip = zip,
                    SpouseName = spouseName,
                    SpouseDateOfBirth = spouseDateOfBirth,
                    HomePhone = homePhone,
                    MobilePhone = mobilePhone,
                    FaxNumber = faxNumber,
                    EmailAddress = emailAddress,
                    MaritalAnniversityDate = maritalAnniversityDate,
                    DateBornAgain = dateBornAgain,
                    MemberAnniversityDate = memberAnniversityDate,
                    PlaceOFEmployment = placeOFEmployment,
                    EmployeePhone = employeePhone,
                    EmployeeTitle = employeeTitle,
                    Comments = comments,
                    MemberID = memberID,
                    MemberPicPath = memberPicPath
                };


                
                

                if (logic.Update(msDB, id.ToString()))
                {
                    isSuccesful = true;
                }
                else
                {
                    isSuccesful = false;
                }

            }
                // False both when no record has this id and when the service reports a failed
                // update.
                return isSuccesful;
        }


        public bool DeleteRecord(int id)
        {
            // Returns the service's result directly, without looking the record up first.
            if (logic.Delete(id.ToString()))
            {
                return true;
            }
            return false;
        }

    }
}
