/*
 * Plain data holder for one visit record linked by VisitorID: a nullable date, a church member's
 * first and last name, reason, comments and visited name.
 */
using System;

namespace IxteTia.CMSModels
{
  public class ChurchVisitsToVDB
    {
        public int ID { get; set; }
        public int VisitorID { get; set; }
        public DateTime? DateOfChurchVisit { get; set; }
        public string FirstNameChurchMem { get; set; }
        public string LastNameChurchMem { get; set; }
        public string ReasonForChurchVisit { get; set; }
        public string CommentsOnVisit { get; set; }
        public string VisitedName { get; set; }


    }
}
