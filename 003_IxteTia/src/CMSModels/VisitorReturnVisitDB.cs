/*
 * Plain data holder for a visitor's return visit: the visitor's answers and questions, yes/no
 * flags for information asked for and follow-up wanted, and comments from visitor and greeter.
 */
using System;

namespace IxteTia.CMSModels
{
    public class VisitorReturnVisitDB
    {
        public int ID { get; set; }
        public int VisitorID { get; set; }
        /// <summary>
        /// Not nullable, unlike the other models' dates: the service writes default(DateTime) as
        /// NULL and leaves this at default when the column is empty.
        /// </summary>
        public DateTime ReturnVisitDate { get; set; }
        public string QHowDidYouFindUS { get; set; }
        public string QuestionsFrVisitor { get; set; }
        public  bool InfoOnHistProgMission { get; set; }
        public bool InfoOnJoinMem { get; set; }
        public bool InfoOnNursYouthPrg { get; set; }
        public bool InfoOnChurSchGrps { get; set; }
        public bool InfoOnBibleStudOthPrgs { get; set; }
        public bool ReqPrayer { get; set; }
        public bool ReqVisitFromChurch { get; set; }
        public bool ReqInvToEvents { get; set; }
        public bool ReqPutOnMailIng { get; set; }
        public bool ReqOfferTimeToChurch { get; set; }
        public string CommentsFromVisitor { get; set; }
        public string CommentsFromGreeter { get; set; }
        public string VisitorName { get; set; }

    }
}
