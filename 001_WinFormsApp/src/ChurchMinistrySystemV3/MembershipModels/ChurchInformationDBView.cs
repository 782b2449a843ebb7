/*
 * Gives access to every church information record through a ChurchInformationDBService held in the
 * field below. getRecords returns the records as a list, and TestReadRecords joins them into one
 * text line to check that reading works.
 */
using System.Collections.Generic;
using IxteTia.CMSModels;
using IxteTia.CMSServices;
namespace ChurchMinistrySystemV3.MembershipModels
{
    public class ChurchInformationDBView
    {
        ChurchInformationDBService logic = new ChurchInformationDBService();
        
        /// <summary>
        /// Each read of this property calls RetrieveAll again, so results are never cached between
        /// reads.
        /// </summary>
        public List<ChurchInformationDB> getRecords {
            get
            {
                return logic.RetrieveAll();
            }
        }
        public string TestReadRecords()
        {
            string output = "";

            List<ChurchInformationDB> records = logic.RetrieveAll();

            // When there are no records, the loop is skipped and an empty string is returned.
            if (records.Count > 0)
            {
                foreach (ChurchInformationDB eachRec in records)
                {
                    // Records are appended with no separator, so two records run together on one
                    // line.
                    output +=string.Format("Id:{0} | Church name:{1} | Church pic: {2} | Leader name: {3} | Leader pic: {4}",
                        eachRec.ChurchInfoID,eachRec.ChurchName,eachRec.ChurchPicPath,eachRec.ChurchLeaderName,eachRec.ChurchLeaderPicPath);
                }
            }
            return output;
        }
    }
}
