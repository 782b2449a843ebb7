using System;

namespace MVP.Interfaces
{
    /// <summary>
    /// View contract for child records. DateOfBirth is nullable, but ChildrenPresenter refuses an empty one.
    /// </summary>
    public interface IChildrenMV
    {
        int ID { get; set; }
        int MemberID { get; set; }
        string Name { get; set; }
        DateTime? DateOfBirth { get; set; }
        string ChildPicture { get; set; }
        string Notification { get; set; }
        string ErrorMessage { get; set; }
        bool isSuccess { get; set; }
        event EventHandler SaveButton;
        event EventHandler DeleteButton;
    }
}
