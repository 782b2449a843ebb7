/*
 * Builds the lists for a contributions and disbursements recap from three services, one each for
 * member contributions, general contributions and disbursements. Each property calls RetrieveAll
 * on every read, then projects each row into a small flat class with only a type, a date, an
 * amount and a description. Member IDs, record IDs and comments are not carried over.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IxteTia.CMSModels;
using IxteTia.CMSServices;

namespace WinFormsApp.MembershipModels
{
    public class ContributionsDisbursementsRecapView
    {
        private ContributionDBService memlogic = new ContributionDBService();
        private ContributionsGeneralDBService genlogic = new ContributionsGeneralDBService();
        private ChurchDisbursementsDBService disblogic = new ChurchDisbursementsDBService();
        

        /// <summary>
        /// Maps the member row's lower-case otherDesc into Description, and leaves out MemberID, so
        /// the recap cannot tell which member gave.
        /// </summary>
        public List<MemContribution> getMemRecords
        {
            get
            {
                return memlogic.RetrieveAll().Select(x => new MemContribution()
                {
                    Type = x.Type,
                    DateContributed = x.DateContributed,
                    Amount = x.Amount,
                    Description = x.otherDesc
                }).ToList();

            }
        }

        /// <summary>
        /// Same shape as getMemRecords, but the general row's description is spelled OtherDesc.
        /// </summary>
        public List<GenContribution> getGenRecords
        {
            get
            {
                return genlogic.RetrieveAll().Select(x => new GenContribution()
                {
                    Type = x.Type,
                    DateContributed = x.DateContributed,
                    Amount = x.Amount,
                    Description = x.OtherDesc
                }).ToList();

            }
        }

        /// <summary>
        /// DisbursementDesc is renamed to DisbursementDescription. Code, transaction type and
        /// comments are dropped.
        /// </summary>
        public List<Disbursement> getDisbRecords
        {
            get
            {
                return disblogic.RetrieveAll().Select(x => new Disbursement()
                {
                    DisbursementType = x.DisbursementType,
                    DisbursementDate = x.DisbursementDate,
                    DisbursementAmount = x.DisbursementAmount,
                    DisbursementDescription = x.DisbursementDesc
                }).ToList();

            }
        }

    }

    /// <summary>
    /// MemContribution and GenContribution have identical members and are kept as separate types,
    /// so each list binds under its own type.
    /// </summary>
    public class MemContribution
    { 
        public string Type { get; set; }
        public DateTime? DateContributed { get; set; }
        public decimal Amount { get; set; }
        public string Description { get; set; }

    }

    public class GenContribution
    {
        public string Type { get; set; }
        public DateTime? DateContributed { get; set;}
        public decimal Amount { get; set; }
        public string Description { get; set; }

    }

    /// <summary>
    /// The disbursement fields keep the Disbursement prefix, unlike the two contribution shapes.
    /// </summary>
    public class Disbursement
    {
        public string DisbursementType { get; set; }
        public DateTime? DisbursementDate { get; set; }
        public decimal DisbursementAmount { get; set; }
        public string DisbursementDescription { get; set; }

    }

}
