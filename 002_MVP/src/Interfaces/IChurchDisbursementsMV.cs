/*
 * View contract for a church disbursement with type, description, code, decimal amount, nullable
 * date and transaction type. It has no member key, raises SaveButton and DeleteButton, and carries
 * Notification, ErrorMessage and isSuccess.
 */
using System;

namespace MVP.Interfaces
{
    public interface IChurchDisbursementsMV
    {
        int ID { get; set; }
        string DisbursementType { get; set; }
        string DisbursementDesc { get; set; }
        decimal DisbursementAmount { get; set; }
        string DisbursementCode { get; set; }
        DateTime? DisbursementDate { get; set; }
        string DisbursementTranType { get; set; }
        string DisburesmentComments { get; set; }
        string Notification { get; set; }
        string ErrorMessage { get; set; }
        bool isSuccess { get; set; }
        event EventHandler SaveButton;
        event EventHandler DeleteButton;
    }
}
