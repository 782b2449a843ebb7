/*
 * Read access to ministry-interest records through one service, plus a CreateRecord that returns
 * false without calling the service.
 */
using System.Collections.Generic;
using IxteTia.CMSModels;
using IxteTia.CMSServices;

namespace WinFormsApp.MembershipModels
{
    public class MemberMinistryInterestsView
    {
        AreaOfMinistryIntService logic = new AreaOfMinistryIntService();

        public bool CreateRecord()
        {
            return false;
        }

        /// <summary>
        /// Each read runs RetrieveAll again instead of caching the list.
        /// </summary>
        public List<AreaOfMinistryInt> getRecords
        {
            get
            {
                List<AreaOfMinistryInt> results = logic.RetrieveAll();
                return results;
            }
        }

        public AreaOfMinistryInt getRecord(int id)
        {
            AreaOfMinistryInt results = logic.Retrieve(id.ToString());
            return results;
        }
    }
}
