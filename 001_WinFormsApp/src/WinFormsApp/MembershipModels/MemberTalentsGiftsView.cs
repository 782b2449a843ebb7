/*
 * Read-only access to talents and gifts records: the property runs RetrieveAll on each read, and
 * getRecord looks up the string form of an int id.
 */
using System.Collections.Generic;
using IxteTia.CMSModels;
using IxteTia.CMSServices;

namespace WinFormsApp.MembershipModels
{
    public class MemberTalentsGiftsView
    {
        TalentsGiftsDBService logic = new TalentsGiftsDBService();

        public List<TalentsGiftsDB> getRecords
        {
            get
            {
                List<TalentsGiftsDB> results = logic.RetrieveAll();
                return results;
            }
        }

        public TalentsGiftsDB getRecord(int id)
        {
            TalentsGiftsDB results = logic.Retrieve(id.ToString());
            return results;
        }
    }
}
