using System;

namespace MVP.Interfaces
{
    /// <summary>
    /// View contract read by EmployeePresenter. EmployeeID above zero means update and zero means
    /// create; names, username, password and title are required, and AccessID must be 1 to 4.
    /// </summary>
    public interface IEmployeeMV
    {
        int EmployeeID { get; set; }
        string FirstName { get; set; }
        string LastName { get; set; }
        string Title { get; set; }
        int AccessID { get; set; }
        string Passwd { get; set; }
        string UserName { get; set; }
        string HMPhone { get; set; }
        string OtherPhone { get; set; }
        string Notification { get; set; }
        string ErrorMessage { get; set; }
        bool isSuccess { get; set; }
        event EventHandler SaveButton;
        event EventHandler DeleteButton;
    }
}
