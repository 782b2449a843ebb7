/*
 * Read-only access to general contribution records through one service field: the property runs
 * RetrieveAll on every read, and getRecord passes the int id to Retrieve as a string key.
 */
using System.Collections.Generic;
using IxteTia.CMSModels;
using IxteTia.CMSServices;

namespace WinFormsApp.MembershipModels
{
    public class GeneralContributionsView
    {
        ContributionsGeneralDBService logic = new ContributionsGeneralDBService();
        public List<ContributionsGeneralDB> getRecords
        {
            get
            {
                List<ContributionsGeneralDB> results=logic.RetrieveAll();
                return results;
            }
        }

        public ContributionsGeneralDB getRecord(int id)
        {
            ContributionsGeneralDB results = logic.Retrieve(id.ToString());
            return results;
        }

    }
}
