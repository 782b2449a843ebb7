using System;

namespace MVP.Interfaces
{
    /// <summary>
    /// View contract read by VisitorManagerPresenter. An ID of zero or less means a new visitor is
    /// created; FirstName and LastName are required, the other fields are copied unchecked.
    /// </summary>
    public interface IVisitorManagerMV
    {
        string EmailAdress { get; set; }
        string MobilePhone { get; set; }
        string HomePhone { get; set; }
        string SpouseName { get; set; }
        string Zip { get; set; }
        string State { get; set; }
        string City { get; set; }
        string Comments { get; set; }
        string Address2 { get; set; }
        string MaritalStatus { get; set; }
        DateTime? DateOfFirstVisit { get; set; }
        string Title { get; set; }
        string MI { get; set; }
        string FirstName { get; set; }
        string LastName { get; set; }
        int ID { get; set; }
        string Address1 { get; set; }
        string Status { get; set; }
        string Notification { get; set; }
        string ErrorMessage { get; set; }
        bool isSuccess { get; set; }
        event EventHandler SaveButton;
        event EventHandler DeleteButton;
    }
}
