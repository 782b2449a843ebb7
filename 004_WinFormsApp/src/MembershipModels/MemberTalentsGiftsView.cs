/*
 * Reads talents and gifts rows through a TalentsGiftsDBService; getRecord turns the int id into
 * its string form.
 */
using System.Collections.Generic;
using IxteTia.CMSModels;
using IxteTia.CMSServices;

namespace WinFormsApp.MembershipModels
{
    public class MemberTalentsGiftsView
    {
        private TalentsGiftsDBService logic = new TalentsGiftsDBService();

        public List<TalentsGiftsDB> getRecords
        {
            get
            {
                return logic.RetrieveAll();
            }
        }

        public TalentsGiftsDB getRecord(int id)
        {
            return logic.Retrieve(id.ToString());
        }
    }
}
