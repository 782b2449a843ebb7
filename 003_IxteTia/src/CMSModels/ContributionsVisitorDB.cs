/*
 * Plain data holder for one visitor contribution, linked by VisitorID, with type, decimal amount,
 * nullable date and description.
 */
using System;

namespace IxteTia.CMSModels
{
   public class ContributionsVisitorDB
    {
        public int ID { get; set; }
        public int VisitorID { get; set; }
        public string Type { get; set; }
        public decimal Amount { get; set; }
        public DateTime? DateContributed { get; set; }
        public string OtherDesc { get; set; }
    }
}
