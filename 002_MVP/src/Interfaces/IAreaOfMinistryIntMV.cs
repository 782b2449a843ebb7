/*
 * View contract for a member's area interest with name fields and comments. It raises SaveButton
 * and DeleteButton and exposes settable Notification, ErrorMessage and isSuccess.
 */
using System;

namespace MVP.Interfaces
{
    public interface IAreaOfMinistryIntMV
    {
        int ID { get; set; }
        int MemberID { get; set; }
        string AreaInterest { get; set; }
        string MemberName { get; set; }
        string MemberofFamilyName { get; set; }
        string Comments { get; set; }
        string Notification { get; set; }
        string ErrorMessage { get; set; }
        bool isSuccess { get; set; }
        event EventHandler SaveButton;
        event EventHandler DeleteButton;
    }
}
