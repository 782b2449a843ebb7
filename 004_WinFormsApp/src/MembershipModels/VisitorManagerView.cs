/*
 * Reads visitor rows through a VisitorDBService; getRecord passes the int id on as a string key.
 */
using System.Collections.Generic;
using IxteTia.CMSModels;
using IxteTia.CMSServices;

namespace WinFormsApp.MembershipModels
{
    public class VisitorManagerView
    {
        private VisitorDBService logic = new VisitorDBService();

        public List<VisitorDB> getRecords
        {
            get
            {
                return logic.RetrieveAll();
            }
        }

        public VisitorDB getRecord(int id)
        {
            return logic.Retrieve(id.ToString());
        }
    }
}
