/*
 * Serves member contribution data in two ways. Some calls read the whole table through
 * ContributionDBService and filter it in memory. Others send SQL text through DAL.getData that
 * filters by member and date range and can join in member names. member_id enters the SQL as an
 * int, and both date strings pass through DateLiteral before being wrapped in # delimiters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IxteTia.CMSModels;
using IxteTia.CMSServices;
using IxteTia.CMSUtilities;
using WinFormsApp.MembershipModels;
using WinFormsApp.Models;

namespace WinFormsApp.MembershipModels
{
    public class MemberContributionsView
    {
        ContributionDBService _service = new ContributionDBService();
        MemberShipDBService _serviceMember = new MemberShipDBService();

        public List<ContributionDB> getRecords
        {
            get
            {
                List<ContributionDB> results = _service.RetrieveAll();
                return results;
            }
        }

        /// <summary>
        /// Reads every contribution, then keeps those whose MemberID equals memid; the result is an
        /// empty list when none match.
        /// </summary>
        public List<ContributionDB> getRecordsByMemid(int memid)
        {
             var contributions = getRecords.
                Where(x => x.MemberID == memid).ToList();
            return contributions;   
        }
        public ContributionDB getRecord(int id)
        {
            ContributionDB results = _service.Retrieve(id.ToString());
            return results;
        }

        public List<MemberShipDB> getMembers
        {
            get {return _serviceMember.RetrieveAll();}
        }

        public List<ContributionDB> GetFilteredContributions(int member_id, string begin_date, string end_date)
        {

            // Both date bounds are inclusive; for member_id 7 the filter reads MemberID=7.
            string query = $@"Select * from ContributionDB where (MemberID={member_id}) and (DateContributed >=#{DateLiteral(begin_date)}#) and (DateContributed <=#{DateLiteral(end_date)}#)";

            System.Data.DataTable results = DAL.getData(query);
            // DataConvertor.DataTableToList maps the SELECT * columns onto ContributionDB.
            List<ContributionDB> list = DataConvertor.DataTableToList<ContributionDB>(results);
            return list;
        }

        public System.Data.DataTable GetFilteredContributionsDT(int member_id, string begin_date, string end_date)
        {
            // Joins on MemberShipDB.[ID], not on MemberShipDB's MemberID column, and the inner
            // join drops contributions with no matching member.
            var query = @"SELECT ContributionDB.ID, " +
                "ContributionDB.MemberID, " +
                "MemberShipDB.LastName, " +
                "MemberShipDB.FirstName, " +
                "MemberShipDB.MI, " +
                "ContributionDB.Type, " +
                "ContributionDB.Amount, " +
                "ContributionDB.DateContributed, " +
                "ContributionDB.otherDesc " +
                        $@"FROM MemberShipDB INNER JOIN ContributionDB ON MemberShipDB.[ID] = ContributionDB.[MemberID] " +
                        $@"WHERE (((ContributionDB.MemberID)={member_id}) AND ((ContributionDB.DateContributed)>=#{DateLiteral(begin_date)}# And (ContributionDB.DateContributed)<=#{DateLiteral(end_date)}#));";
            System.Data.DataTable results = DAL.getData(query);
            return results;
        }

        /// <summary>
        /// Null becomes an empty string and each '#' is removed.
        /// </summary>
        private static string DateLiteral(string value)
        {
            return (value ?? "").Replace("#", "");
        }

        public System.Data.DataTable GetMemberContributionsDT(int member_id)
        {
            // Same join and columns as GetFilteredContributionsDT but with no date limits, so
            // every contribution of the member is returned.
            var query = @"SELECT ContributionDB.ID, " +
                 "ContributionDB.MemberID, " +
                 "MemberShipDB.LastName, " +
                 "MemberShipDB.FirstName, " +
                 "MemberShipDB.MI, " +
                 "ContributionDB.Type, " +
                 "ContributionDB.Amount, " +
                 "ContributionDB.DateContributed, " +
                 "ContributionDB.otherDesc " +
                         $@"FROM MemberShipDB INNER JOIN ContributionDB ON MemberShipDB.[ID] = ContributionDB.[MemberID] " +
                         $@"WHERE (((ContributionDB.MemberID)={member_id}));";
            System.Data.DataTable results = DAL.getData(query);
            return results;
        }


        public List<ChurchMinistrySystemV3.MembershipModels.ContributionsMemberObject> GetMemberContributionsLS(int member_id)
        {
            // Runs GetMemberContributionsDT and maps its rows to the list type through
            // DataConvertor.
            var results = DataConvertor.DataTableToList<ChurchMinistrySystemV3.MembershipModels.ContributionsMemberObject>(GetMemberContributionsDT(member_id));
            return results;
        }
    }
}
