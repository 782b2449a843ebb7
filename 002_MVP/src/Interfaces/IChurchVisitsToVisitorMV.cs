/*
 * View contract for a church member's visit to a visitor, keyed by VisitorID, with a nullable
 * visit date and free-text reason and comments. Only a save event is declared.
 */
using System;

namespace MVP.Interfaces
{
    public interface IChurchVisitsToVisitorMV
    {
        int ID { get; set; }
        int VisitorID { get; set; }
        DateTime? DateOfChurchVisit { get; set; }
        string FirstNameChurchMem { get; set; }
        string LastNameChurchMem { get; set; }
        string ReasonForChurchVisit { get; set; }
        string CommentsOnVisit { get; set; }
        string VisitedName { get; set; }
        string Notification { get; set; }
        string ErrorMessage { get; set; }
        bool isSuccess { get; set; }
        event EventHandler SaveButton;
    }
}
