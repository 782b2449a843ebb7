/*
 * Plain record for one church member, carrying identity, contact, family, employment and
 * membership-date fields; it has no behaviour of its own.
 */
using System;

namespace IxteTia.CMSModels
{
   /// <summary>
   /// A church member; MemberID is a column of its own, apart from the key ID.
   /// </summary>
   public class MemberShipDB
    {
        public int ID { get; set; }
        public string LastName { get; set; }
        public string FirstName { get; set; }
        public string MI { get; set; }
        /// <summary>
        /// The dates are nullable so an empty cell can stay null: DataConvertor.DataTableToList
        /// skips DBNull cells and converts the others to the underlying DateTime type.
        /// </summary>
        public DateTime? DateOfBirth { get; set; }
        public string Title { get; set; }
        public string Status { get; set; }
        public DateTime? DateOfFirstVisit { get; set; }
        public string MaritalStatus { get; set; }
        /// <summary>
        /// Non-nullable, so a DBNull cell read through DataConvertor leaves it at 0, and an empty
        /// cell then looks the same as no children.
        /// </summary>
        public int NumOfChildren { get; set; }
        public string MemberSSN { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
        public string SpouseName { get; set; }
        public DateTime? SpouseDateOfBirth { get; set; }
        public string HomePhone { get; set; }
        public string MobilePhone { get; set; }
        public string FaxNumber { get; set; }
        public string EmailAddress { get; set; }
        public DateTime? MaritalAnniversityDate { get; set; }
        public DateTime? DateBornAgain { get; set; }
        public DateTime? MemberAnniversityDate { get; set; }
        public string PlaceOFEmployment { get; set; }
        public string EmployeePhone { get; set; }
        public string EmployeeTitle { get; set; }
        public string Comments { get; set; }
        public int MemberID { get; set; }
        public string MemberPicPath { get; set; }
    }
}
