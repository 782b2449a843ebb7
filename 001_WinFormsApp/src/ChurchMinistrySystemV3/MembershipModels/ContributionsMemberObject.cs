/*
 * Carries one contribution record plus the contributor's name fields; a null DateContributed
 * allows a record with no date, and decimal keeps Amount free of binary rounding.
 */
using System;
namespace ChurchMinistrySystemV3.MembershipModels
{
    public class ContributionsMemberObject
    {
        public int ID { get; set; }
        public int MemberID { get; set; }
        public string Type { get; set; }
        public decimal Amount { get; set; }
        public DateTime? DateContributed { get; set; }
        public string otherDesc { get; set; }
        public string LastName { get; set; }
        public string FirstName { get; set; }
        public string MI { get; set; }
    }
}
