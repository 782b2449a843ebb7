using System;

namespace MVP.Interfaces
{
    /// <summary>
    /// View contract read by TalentsGiftsPresenter. MemberName, MemberofFamilyName and TalentGift
    /// are required, while MemberID and Comments pass through unchecked.
    /// </summary>
    public interface ITalentsGiftsMV
    {
        int ID { get; set; }
        int MemberID { get; set; }
        string TalentGift { get; set; }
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
