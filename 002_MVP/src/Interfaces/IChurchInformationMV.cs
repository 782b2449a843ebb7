/*
 * View contract for the church's own details: name, leader, address, contacts, a nullable
 * establishment date and two picture paths held as strings. Unlike the other contracts, it has a
 * single save event named SaveChurchButton and no delete event, plus the usual Notification,
 * ErrorMessage and isSuccess.
 */
using System;

namespace MVP.Interfaces
{
    public interface IChurchInformationMV
    {
        int ChurchInfoID { get; set; }
        string ChurchName { get; set; }
        string ChurchLeaderName { get; set; }
        string ChurchPTitle { get; set; }
        string ChurchAddress1 { get; set; }
        string ChurchAddress2 { get; set; }
        string ChurchCity { get; set; }
        string ChurchState { get; set; }
        string ChurchZip { get; set; }
        string ChurchPhone { get; set; }
        string ChurchFax { get; set; }
        string ChurchEmail { get; set; }
        DateTime? ChurchDateEstablished { get; set; }
        string ChurchInfoComments { get; set; }
        string ChurchPicPath { get; set; }
        string ChurchLeaderPicPath { get; set; }
        string Notification { get; set; }
        string ErrorMessage { get; set; }
        event EventHandler SaveChurchButton;
        bool isSuccess { get; set; }
    }
}
