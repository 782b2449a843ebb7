/*
 * Plain data holder for one member contribution, linked by MemberID, with type, decimal amount,
 * nullable date and description.
 */
using System;

namespace IxteTia.CMSModels
{
   public class ContributionDB
    {
        public int ID { get; set; }
        public int MemberID { get; set; }
        public string Type { get; set; }
        public decimal Amount { get; set; }
        public DateTime? DateContributed { get; set; }
        public string otherDesc { get; set; }
    }
}
