/*
 * Gives access to church official records through a ChurchOfficialsDBService. The records are
 * returned as a list or joined into one text line for checking reads.
 */
using System.Collections.Generic;
using IxteTia.CMSModels;
using IxteTia.CMSServices;
namespace WinFormsApp.MembershipModels
{
    public class ChurchOfficialsDBView
    {
        ChurchOfficialsDBService logic = new ChurchOfficialsDBService();

        public List<ChurchOfficialsDB> getRecords { 
            get {
                return logic.RetrieveAll(); 
            } 
        }
        public string TestReadRecords()
        {
            string output = "";

            // This uses a new service instance rather than the logic field, though both call
            // RetrieveAll.
            List<ChurchOfficialsDB> records = new ChurchOfficialsDBService().RetrieveAll();

            if (records.Count > 0)
            {
                foreach (ChurchOfficialsDB eachRec in records)
                {
                    // No separator is added, so the entries run together; with no records the
                    // result stays empty.
                    output += string.Format("Id:{0} | Cid:{1} | Name:{2} {3}",
                        eachRec.ID, eachRec.ChurchInfoID, eachRec.FirstName, eachRec.LastName);
                }
            }
            return output;
        }

    }    
}
