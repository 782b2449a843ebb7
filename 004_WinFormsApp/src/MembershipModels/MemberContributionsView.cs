/*
 * Reads contributions and the member list through two separate services. getRecordsByMemid filters
 * in memory rather than asking the service for one member.
 */
using System.Collections.Generic;
using System.Linq;
using IxteTia.CMSModels;
using IxteTia.CMSServices;

namespace WinFormsApp.MembershipModels
{
    public class MemberContributionsView
    {
        private ContributionDBService logic = new ContributionDBService();
        private MemberShipDBService memLogic = new MemberShipDBService();

        public List<ContributionDB> getRecords
        {
            get
            {
                return logic.RetrieveAll();
            }
        }

        public List<ContributionDB> getRecordsByMemid(int memid)
        {
            // Loads every contribution through getRecords and then keeps those whose MemberID
            // equals memid. An unknown id gives an empty list.
            return getRecords.Where(x => x.MemberID == memid).ToList();
           
        }


        public ContributionDB getRecord(int id)
        {
            return logic.Retrieve(id.ToString());
        }

        /// <summary>
        /// Goes to MemberShipDBService on each read.
        /// </summary>
        public List<MemberShipDB> getMembers
        {
            get
            {
                return memLogic.RetrieveAll();
            }
        }

    }

    

}
