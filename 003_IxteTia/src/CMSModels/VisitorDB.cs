/*
 * Plain record for one visitor, with name, first-visit date, address, phones, email, comments and
 * status, and no behaviour of its own.
 */
using System;

namespace IxteTia.CMSModels
{
   /// <summary>
   /// A visitor of the church.
   /// </summary>
   public class VisitorDB
    {
        public int ID { get; set; }
        public string LastName { get; set; }
        public string FirstName { get; set; }
        public string MI { get; set; }
        public string Title { get; set; }
        public DateTime? DateOfFirstVisit { get; set; }
        public string MaritalStatus { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
        public string SpouseName { get; set; }
        public string HomePhone { get; set; }
        public string MobilePhone { get; set; }
        /// <summary>
        /// DataConvertor matches columns by exact property name, so this property is filled only
        /// from a column named EmailAdress.
        /// </summary>
        public string EmailAdress { get; set; }
        public string Comments { get; set; }
        public string Status { get; set; }
    }
}
