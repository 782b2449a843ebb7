/*
 * View contract for a member's contribution, keyed by MemberID, with a decimal Amount and a
 * nullable date. It raises SaveButton and DeleteButton.
 */
using System;

namespace MVP.Interfaces
{
    public interface IContributionMV
    {
        int ID { get; set; }
        int MemberID { get; set; }
        string Type { get; set; }
        decimal Amount { get; set; }
        DateTime? DateContributed { get; set; }
        string otherDesc { get; set; }
        string Notification { get; set; }
        string ErrorMessage { get; set; }
        bool isSuccess { get; set; }
        event EventHandler SaveButton;
        event EventHandler DeleteButton;
    }
}
