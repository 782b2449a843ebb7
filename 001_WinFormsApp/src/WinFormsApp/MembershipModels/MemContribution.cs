/*
 * Holds one member contribution, with a type, an optional date, an amount and a description.
 */
using System;
using IxteTia.CMSModels;

namespace WinFormsApp.MembershipModels
{
    public class MemContribution
    {
        #region PROPERTIES
      
        public string Type { get; set; }
        /// <summary>
        /// The date is nullable, so a contribution can have no date.
        /// </summary>
        public DateTime? DateContributed { get; set; }
        public decimal Amount { get; set; }
        public string Description { get; set; }

        #endregion
    }
}
