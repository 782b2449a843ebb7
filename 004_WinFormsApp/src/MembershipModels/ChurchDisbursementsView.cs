/*
 * Wraps a ChurchDisbursementsDBService created with each view. getRecords calls RetrieveAll again
 * on every read, and getRecord passes the int id on as its string form, so 7 becomes "7".
 */
using System.Collections.Generic;
using IxteTia.CMSModels;
using IxteTia.CMSServices;

namespace WinFormsApp.MembershipModels
{
    public class ChurchDisbursementsView
    {
        private ChurchDisbursementsDBService logic = new ChurchDisbursementsDBService();

        public List<ChurchDisbursementsDB> getRecords
        {
            get
            {
                return logic.RetrieveAll();
            }
        }

        public ChurchDisbursementsDB getRecord(int id)
        {
            return logic.Retrieve(id.ToString());
        }
    }
}
