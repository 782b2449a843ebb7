/*
 * Reads ministry-interest rows through an AreaOfMinistryIntService, with ids passed on as strings.
 */
using System.Collections.Generic;
using IxteTia.CMSModels;
using IxteTia.CMSServices;

namespace WinFormsApp.MembershipModels
{
    public class MemberMinistryInterestsView
    {
        private AreaOfMinistryIntService logic = new AreaOfMinistryIntService();

        /// <summary>
        /// Returns false without calling the service, so nothing is stored.
        /// </summary>
        public bool CreateRecord()
        {
            

            return false;
        }

        public List<AreaOfMinistryInt> getRecords
        {
            get
            {
                return logic.RetrieveAll();
            }
        }

        public AreaOfMinistryInt getRecord(int id)
        {
            return logic.Retrieve(id.ToString());
        }


    }
}
