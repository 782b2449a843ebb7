using System;

namespace MVP.Interfaces
{
    /// <summary>
    /// View contract for education classes. Both attended dates are nullable, but
    /// ChristianEducationPresenter requires both.
    /// </summary>
    public interface IChristianEducationMV
    {
        int ID { get; set; }
        int MemberID { get; set; }
        string MemberName { get; set; }
        string MemberofFamilyName { get; set; }
        string TypeofClass { get; set; }
        DateTime? DateAttendedBegin { get; set; }
        DateTime? DateAttendedEnd { get; set; }
        bool Completed { get; set; }
        string Comments { get; set; }
        string Notification { get; set; }
        string ErrorMessage { get; set; }
        bool isSuccess { get; set; }
        event EventHandler SaveButton;
        event EventHandler DeleteButton;
    }
}
