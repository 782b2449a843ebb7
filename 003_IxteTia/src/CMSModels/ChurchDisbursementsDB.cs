/*
 * Plain data holder for one church payment: type, description, code, transaction type and
 * comments, with a decimal amount and a nullable date.
 */
using System;

namespace IxteTia.CMSModels
{
  public class ChurchDisbursementsDB
    {
        public int ID { get; set; }
        public string DisbursementType { get; set; }
        public string DisbursementDesc { get; set; }
        public decimal DisbursementAmount { get; set; }
        public string DisbursementCode { get; set; }
        public DateTime? DisbursementDate { get; set; }
        public string DisbursementTranType { get; set; }
        public string DisburesmentComments { get; set; }
    }
}
