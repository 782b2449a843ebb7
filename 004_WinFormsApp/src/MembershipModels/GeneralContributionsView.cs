/*
 * Reads general contributions through a ContributionsGeneralDBService. getRecords re-queries on
 * every access, and getRecord turns the int id into a string key.
 */
using System.Collections.Generic;
using IxteTia.CMSModels;
using IxteTia.CMSServices;

namespace WinFormsApp.MembershipModels
{
    public class GeneralContributionsView
    {
        private ContributionsGeneralDBService logic = new ContributionsGeneralDBService();

        public List<ContributionsGeneralDB> getRecords
        {
            get
            {
                return logic.RetrieveAll();
            }
        }

        public ContributionsGeneralDB getRecord(int id)
        {
            return logic.Retrieve(id.ToString());
        }

    }
}
