/*
 * View contract for a church official with title, names and four phone fields. It carries the same
 * ChurchInfoID key name as IChurchInformationMV, and its events are named SaveOfficerButton and
 * DeleteOfficerButton.
 */
using System;

namespace MVP.Interfaces
{
    public interface IChurchOfficialsMV
    {
        int ID { get; set; }
        int ChurchInfoID { get; set; }
        string Title { get; set; }
        string FirstName { get; set; }
        string LastName { get; set; }
        string BusPhone { get; set; }
        string HmPhone { get; set; }
        string CellPhone { get; set; }
        string Extension { get; set; }
        string Notification { get; set; }
        string ErrorMessage { get; set; }
        bool isSuccess { get; set; }
        event EventHandler SaveOfficerButton;
        event EventHandler DeleteOfficerButton;
    }
}
