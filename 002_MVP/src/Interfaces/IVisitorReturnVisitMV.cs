/*
 * View contract read by VisitorReturnVisitPresenter. Only VisitorName is checked before saving,
 * and ID above zero updates while other IDs create. The boolean request and info flags and the
 * comment strings are copied as given. ReturnVisitDate is a plain DateTime rather than nullable,
 * and no delete event is declared.
 */
using System;

namespace MVP.Interfaces
{
    public interface IVisitorReturnVisitMV
    {
        string CommentsFromVisitor { get; set; }
        bool ReqOfferTimeToChurch { get; set; }
        bool ReqPutOnMailIng { get; set; }
        bool ReqInvToEvents { get; set; }
        bool ReqVisitFromChurch { get; set; }
        bool ReqPrayer { get; set; }
        bool InfoOnBibleStudOthPrgs { get; set; }
        string CommentsFromGreeter { get; set; }
        bool InfoOnChurSchGrps { get; set; }
        bool InfoOnJoinMem { get; set; }
        bool InfoOnHistProgMission { get; set; }
        string QuestionsFrVisitor { get; set; }
        string QHowDidYouFindUS { get; set; }
        DateTime ReturnVisitDate { get; set; }
        int VisitorID { get; set; }
        int ID { get; set; }
        bool InfoOnNursYouthPrg { get; set; }
        string VisitorName { get; set; }
        string Notification { get; set; }
        string ErrorMessage { get; set; }
        bool isSuccess { get; set; }
        event EventHandler SaveButton;
    }
}
