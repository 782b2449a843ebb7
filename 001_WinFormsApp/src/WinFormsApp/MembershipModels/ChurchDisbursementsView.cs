/*
 * Read-only access to church disbursement records: the property runs RetrieveAll again on every
 * read, and getRecord looks a record up by the string form of its int id.
 */
using System.Collections.Generic;
using IxteTia.CMSModels;
using IxteTia.CMSServices;

namespace WinFormsApp.MembershipModels
{
    public class ChurchDisbursementsView
    {
        ChurchDisbursementsDBService logic = new ChurchDisbursementsDBService();
        public List<ChurchDisbursementsDB> getRecords
        {
            get
            {
                List<ChurchDisbursementsDB> results=logic.RetrieveAll();
                return results;
            }
        }

        public ChurchDisbursementsDB getRecord(int id)
        {
            ChurchDisbursementsDB results = logic.Retrieve(id.ToString());
            return results;
        }
    }
}
