/*
 * View contract for a contribution tied to neither a member nor a visitor: type, decimal amount,
 * nullable date, descriptions and comments, with save and delete events.
 */
using System;

namespace MVP.Interfaces
{
    public interface IContributionsGeneralMV
    {
        int ID { get; set; }
        string Type { get; set; }
        Decimal Amount { get; set; }
        DateTime? DateContributed { get; set; }
        string OtherDesc { get; set; }
        string Comments { get; set; }
        string Notification { get; set; }
        string ErrorMessage { get; set; }
        bool isSuccess { get; set; }
        event EventHandler SaveButton;
        event EventHandler DeleteButton;
    }
}
