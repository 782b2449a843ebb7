/*
 * Read-only access to state records through one service: the list property runs RetrieveAll on
 * each read, and getRecord passes the id as a string.
 */
using System.Collections.Generic;
using IxteTia.CMSModels;
using IxteTia.CMSServices;

namespace WinFormsApp.MembershipModels
{
    public class StatesDBView
    {
        StatesDBService _service = new StatesDBService();

        public List<StatesDB> getRecords
        {
            get
            {
                List<StatesDB> results = _service.RetrieveAll();
                return results;
            }
        }

        public StatesDB getRecord(int id)
        {
            StatesDB results = _service.Retrieve(id.ToString());
            return results;
        }
    }
}
