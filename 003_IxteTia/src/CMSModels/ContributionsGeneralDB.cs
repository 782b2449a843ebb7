/*
 * Plain data holder for a contribution tied to no member or visitor: type, decimal amount,
 * nullable date, description and comments.
 */
using System;

namespace IxteTia.CMSModels
{
   public class ContributionsGeneralDB
    {
        public int ID { get; set; }
        public string Type { get; set; }
        public decimal Amount { get; set; }
        public DateTime? DateContributed { get; set; }
        public string OtherDesc { get; set; }
        public string Comments { get; set; }
    }
}
