/*
 * Builds report data for a date range from three sources: member contributions, general
 * contributions and church disbursements. For each source, a property reads all rows and copies
 * them into a smaller class defined at the end of the file. A range method then filters that list
 * in memory, and a DT method passes the filtered list to DataConvertor.ListToDataTable. One method
 * instead sends a joined SQL query through DAL to attach member names.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using IxteTia.CMSModels;
using IxteTia.CMSServices;
using IxteTia.CMSUtilities;
using WinFormsApp;

namespace WinFormsApp.MembershipModels
{
    public class ContributionsDisbursementsRecapView
    {
        ContributionDBService _serviceMember = new ContributionDBService();
        ContributionsGeneralDBService _serviceGenContri = new ContributionsGeneralDBService();
        ChurchDisbursementsDBService _serviceDisbursements = new ChurchDisbursementsDBService();

        /// <summary>
        /// Runs RetrieveAll on every read and copies five fields per row; member names are not
        /// included, and GetMemContrWithNameDT supplies them.
        /// </summary>
        public List<MemberContribution> GetMemContrRecords
        {
            get
            {
                return _serviceMember.RetrieveAll().
                Select(x => new MemberContribution
                {
                    Type = x.Type,
                    DateContributed = x.DateContributed,
                    Amount = x.Amount,
                    otherDesc = x.otherDesc,
                    MemberID = x.MemberID
                }).ToList();
            }
        }

        public List<MemberContribution>
            GetMemContributions(DateTime begin_date, DateTime end_date)
        {
          // Both bounds are inclusive and compared as full timestamps, so with end_date at
          // midnight a row stamped later that day is left out. A null DateContributed makes both
          // comparisons false, so undated rows never appear.
          return GetMemContrRecords.
            Where(x => x.DateContributed >= begin_date && x.DateContributed <= end_date).
            ToList();
        }

        public System.Data.DataTable GetMemContributionsDT(DateTime begin_date, DateTime end_date)
        {
            DataTable table = new DataTable();
            List<MemberContribution> list = GetMemContributions(begin_date, end_date); 
             table = DataConvertor.ListToDataTable(list);
            return table;
        }  

        public DataTable GetMemContrWithNameDT(string begin_date, string end_date)
        {
            // The date strings are placed between # delimiters after DateLiteral strips any '#'.
            // The INNER JOIN on MemberShipDB.[ID] = ContributionDB.[MemberID] drops contributions
            // with no matching member ID.
            var query = @"SELECT MemberShipDB.LastName, " +
                                  "MemberShipDB.FirstName, " +
                                  "MemberShipDB.MI, " +
                                  "ContributionDB.Type, " +
                                  "ContributionDB.Amount, " +
                                  "ContributionDB.DateContributed, " +
                                  "ContributionDB.otherDesc " +
                      $@"FROM MemberShipDB INNER JOIN ContributionDB ON MemberShipDB.[ID] = ContributionDB.[MemberID] " 
                    +
                    $@"WHERE (((ContributionDB.DateContributed)>=#{DateLiteral(begin_date)}# And (ContributionDB.DateContributed)<=#{DateLiteral(end_date)}#));";
                
                
                var results=DAL.getData(query);
            return results;
        }

        /// <summary>
        /// Turns null into an empty string and removes every '#', so the value cannot close the
        /// #...# delimiter early; "a#b" becomes "ab".
        /// </summary>
        private static string DateLiteral(string value)
        {
            return (value ?? "").Replace("#", "");
        }


        // general contributions
        public List<GenContribution> GetGenContrRecords
        {
            get
            {
                // Same projection as the member list, without MemberID.
                return _serviceGenContri.RetrieveAll().
                Select(x => new GenContribution
                {
                    Type = x.Type,
                    DateContributed = x.DateContributed,
                    Amount = x.Amount,
                    OtherDesc = x.OtherDesc
                }).ToList();
            }
        }
        
        public List<GenContribution> GetGenContributions(DateTime begin_date, DateTime end_date)
        {
            // Uses the same inclusive, null-excluding date filter as GetMemContributions.
            var result= GetGenContrRecords.
            Where(x => x.DateContributed >= begin_date && x.DateContributed <= end_date).
            ToList();
             return result;
        }

        public System.Data.DataTable GetGenContributionsDT(DateTime begin_date, DateTime end_date)
        {
            DataTable table = new DataTable();
            List<GenContribution> list = GetGenContributions(begin_date, end_date);
             table = DataConvertor.ListToDataTable(list);
            return table;
        }  
       
        
        // church disbursement

        public List<Disbursement> GetDisbRecords
        {
            get
            {
                // Only these five fields reach the report; every other column of the row is
                // dropped.
                return _serviceDisbursements.RetrieveAll().
                Select(x => new Disbursement
                {
                    DisbursementType = x.DisbursementType,
                    DisbursementDate = x.DisbursementDate,
                    DisbursementAmount = x.DisbursementAmount,
                    DisbursementDesc = x.DisbursementDesc,
                    DisbursementTranType = x.DisbursementTranType
                }).ToList();
            }
        }

        public List<Disbursement> GetDisbursements(DateTime begin_date, DateTime end_date)
        {
            // Filters on DisbursementDate with the same inclusive bounds, so rows with no date are
            // excluded.
            return GetDisbRecords.
            Where(x => x.DisbursementDate >= begin_date && x.DisbursementDate <= end_date).
            ToList();
        }
        public System.Data.DataTable GetDisbursementsDT(DateTime begin_date, DateTime end_date)
        {
            List<Disbursement> list = GetDisbursements(begin_date, end_date);
            DataTable table = new DataTable();

            table = DataConvertor.ListToDataTable(list);
            return table;
        }  

    }

    /// <summary>
    /// Flat report row for member contributions; otherDesc keeps the lower-case spelling of the
    /// field it is copied from.
    /// </summary>
    public class MemberContribution
    {
        public int MemberID { get; set; }
        public string Type { get; set; }
        public DateTime? DateContributed { get; set; }
        public decimal Amount { get; set; }
        public string otherDesc { get; set; }
    }


    public class GenContribution
    {
        public string Type { get; set; }
        public DateTime? DateContributed { get; set; }
        public decimal Amount { get; set; }
        public string OtherDesc { get; set; }
    }

    public class Disbursement
    {
        public string DisbursementType { get; set; }
        public DateTime? DisbursementDate { get; set; }
        public decimal DisbursementAmount { get; set; }
        public string DisbursementDesc { get; set; }
        public string DisbursementTranType { get; set; }

    }
}
