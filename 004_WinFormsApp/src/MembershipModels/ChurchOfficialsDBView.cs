/*
 * Exposes the church officials through a ChurchOfficialsDBService field, and re-queries on every
 * read of getRecords. TestReadRecords builds a text dump of the same rows.
 */
using System.Collections.Generic;
using IxteTia.CMSModels;
using IxteTia.CMSServices;

namespace WinFormsApp.MembershipModels
{
    public class ChurchOfficialsDBView
    {
        private ChurchOfficialsDBService logic = new ChurchOfficialsDBService();

        public List<ChurchOfficialsDB> getRecords
        {
            get
            {
                return logic.RetrieveAll();
            }
        }

        public string TestReadRecords()
        {
            string returnMsg = "";
            // Uses a new local service instead of the logic field, so this read does not go
            // through the view's own instance.
            ChurchOfficialsDBService go = new ChurchOfficialsDBService();


            List<ChurchOfficialsDB> officals = go.RetrieveAll();
            if (officals.Count > 0)
            {
                foreach(ChurchOfficialsDB o in officals)
                {
                    // Records are appended back to back with no separator between them; an empty
                    // table leaves returnMsg as "".
                    returnMsg += $"Id:{o.ID} | Cid:{o.ChurchInfoID} | Name:{o.FirstName} {o.LastName}";
                }
            }
            return returnMsg;
        }

    }
}
