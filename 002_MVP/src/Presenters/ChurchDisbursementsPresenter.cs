/*
 * Connects a church-disbursement view to ChurchDisbursementsDBService. The constructor subscribes
 * to SaveButton and DeleteButton, and the save handler validates type and amount. SaveRecord maps
 * seven view fields into a ChurchDisbursementsDB, updating the row named by ID when it is above
 * zero and creating one otherwise, while delete sends the ID to the service. Each handler reports
 * through ErrorMessage, Notification and isSuccess on the view, which is the only state shared
 * with the caller.
 */
using MVP.Interfaces;
using System;
using IxteTia.CMSModels;
using IxteTia.CMSServices;

namespace MVP.Presenters
{
    public class ChurchDisbursementsPresenter
    {
        private readonly IChurchDisbursementsMV _form;
        ChurchDisbursementsDBService _service = new ChurchDisbursementsDBService();
        public ChurchDisbursementsPresenter(IChurchDisbursementsMV form)
        {
            this._form = form;
            this._form.SaveButton += new EventHandler(SaveButton_Event);
            this._form.DeleteButton += new EventHandler(DeleteButton_Event);
        }

        void SaveButton_Event(object sender, EventArgs e)
        {
            string strErrorMessage = "";
            if (string.IsNullOrEmpty(this._form.DisbursementType))
                strErrorMessage = strErrorMessage + "\nType of Disbursement is required!";
            // The amount is tested through its ToString() text: first for emptiness, then, only if
            // that text has any characters, against Validations.isDecimal. An empty amount
            // therefore yields the required message alone.
            if (string.IsNullOrEmpty(this._form.DisbursementAmount.ToString()))
                strErrorMessage = strErrorMessage + "\nAmount is required!";
            if (this._form.DisbursementAmount.ToString().Length > 0 )
            {
                if (!Validations.isDecimal(this._form.DisbursementAmount.ToString()))
                    strErrorMessage = strErrorMessage + "\nAmount allows only integer or decimal numbers!";
            }

            if (strErrorMessage != "")
            {
                // Clearing Notification before posting errors keeps a stale success message from
                // showing, and returning here keeps invalid data from the service.
                _form.Notification = "";
                _form.ErrorMessage = strErrorMessage;
                return;
            }
            _form.ErrorMessage = "";
            SaveRecord();
        }

        private void SaveRecord()
        {
            string strSaveMessage = "";
            _form.isSuccess = false;
            try
            {
                // DisbursementDate, DisbursementCode, DisbursementTranType, DisbursementDesc and
                // the comments go through unvalidated, exactly as the view holds them.
                ChurchDisbursementsDB ChurchDisbursementsDB = new ChurchDisbursementsDB()
                {
                    DisbursementType = this._form.DisbursementType,
                    DisbursementDesc = this._form.DisbursementDesc,
                    DisbursementAmount = this._form.DisbursementAmount,
                    DisbursementCode = this._form.DisbursementCode,
                    DisbursementDate = this._form.DisbursementDate,
                    DisbursementTranType = this._form.DisbursementTranType,
                    DisburesmentComments = this._form.DisburesmentComments
                };

                // An ID above zero selects Update with the ID as text, so 8 becomes "8", while 0
                // or less selects Create. The inner catch only catches Update exceptions, with the
                // same message the outer catch gives.
                if (_form.ID > 0)
                {
                    try
                    {
                        if (_service.Update(ChurchDisbursementsDB, this._form.ID.ToString()))
                        {
                            _form.isSuccess = true;
                            strSaveMessage = "Disbursement updated successfully.";
                        }
                        else
                            strSaveMessage = "We are unable to update Disbursement. \nPlease try again.";
                    }
                    catch (Exception ex)
                    {
                        strSaveMessage = "Unable to save Disbursement!\n" + ex.Message.ToString();
                    }
                }
                else
                {
                    if (_service.Create(ChurchDisbursementsDB))
                    {
                        _form.isSuccess = true;
                        strSaveMessage = "Disbursement added successfully.";
                    }
                    else
                        strSaveMessage = "We are unable to add Disbursement. \nPlease try again.";
                }
            }
            catch (Exception ex)
            {
                strSaveMessage = "Unable to save Disbursement!\n" + ex.Message.ToString();
            }
            _form.Notification = strSaveMessage;
        }

        void DeleteButton_Event(object sender, EventArgs e)
        {
            string strSaveMessage = "";
            // isSuccess is cleared first and set only when Delete returns true; Notification is
            // written in both try and catch so every outcome is shown.
            _form.isSuccess = false;
            try
            {
                if (_service.Delete(_form.ID.ToString()))
                {
                    _form.isSuccess = true;
                    strSaveMessage = "Disbursement deleted successfully.";
                }
                else
                    strSaveMessage = "We are unable to delete Disbursement. \nPlease try again.";
                _form.Notification = strSaveMessage;
            }
            catch (Exception ex)
            {
                strSaveMessage = "Unable to delete Disbursement!\n" + ex.Message.ToString();
                _form.Notification = strSaveMessage;
            }
        }
    }
}
