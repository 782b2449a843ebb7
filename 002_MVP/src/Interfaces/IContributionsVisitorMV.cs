/*
 * View contract for a visitor's contribution, keyed by VisitorID, with a decimal amount and a
 * nullable date. It declares a save event but no delete event.
 */
using System;

namespace MVP.Interfaces
{
    public interface IContributionsVisitorMV
    {
        int ID { get; set; }
        int VisitorID { get; set; }
        string Type { get; set; }
        decimal Amount { get; set; }
        DateTime? DateContributed { get; set; }
        string OtherDesc { get; set; }
        string Notification { get; set; }
        string ErrorMessage { get; set; }
        bool isSuccess { get; set; }
        event EventHandler SaveButton;
    }
}
