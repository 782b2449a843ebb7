/*
 * Connects a general contributions view to ContributionsGeneralDBService. The constructor
 * subscribes to SaveButton and DeleteButton, and the save handler requires a type and a decimal
 * amount. SaveRecord copies Type, Amount, DateContributed, OtherDesc and Comments into a
 * ContributionsGeneralDB with no member or visitor ID. An ID above zero updates that row,
 * otherwise a new one is created, and delete passes the ID straight to the service, with results
 * posted to ErrorMessage, Notification and isSuccess.
 */
using MVP.Interfaces;
using System;
using IxteTia.CMSModels;
using IxteTia.CMSServices;

namespace MVP.Presenters
{
    public class ContributionsGeneralPresenter
    {
        private readonly IContributionsGeneralMV _form;
        ContributionsGeneralDBService _service = new ContributionsGeneralDBService();
        public ContributionsGeneralPresenter(IContributionsGeneralMV form)
        {
            this._form = form;
            this._form.SaveButton += new EventHandler(SaveButton_Event);
            this._form.DeleteButton += new EventHandler(DeleteButton_Event);
        }

        void SaveButton_Event(object sender, EventArgs e)
        {
            string strErrorMessage = "";
            if (string.IsNullOrEmpty(this._form.Type))
                strErrorMessage = strErrorMessage + "\nType of contribution is required!";
            // Amount is checked through its ToString() text: emptiness adds the required message,
            // and only non-empty text goes to Validations.isDecimal, so one bad amount never
            // yields both messages.
            if (string.IsNullOrEmpty(this._form.Amount.ToString()))
                strErrorMessage = strErrorMessage + "\nAmount is required!";
            if (this._form.Amount.ToString().Length > 0)
            {
                if (!Validations.isDecimal(this._form.Amount.ToString()))
                    strErrorMessage = strErrorMessage + "\nAmount allows only integer or decimal numbers!";
            }

            if (strErrorMessage != "")
            {
                // Notification is blanked so no stale success text shows with errors, and the
                // return keeps the service from being called.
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
                ContributionsGeneralDB ContributionsGeneralDB = new ContributionsGeneralDB()
                {
                    Type = this._form.Type,
                    Amount = this._form.Amount,
                    DateContributed = this._form.DateContributed,
                    OtherDesc = this._form.OtherDesc,
                    Comments = this._form.Comments

                };

                // An ID above zero updates, with 4 passed as "4", and anything else calls Create.
                // A single catch covers both calls and appends ex.Message.
                if (_form.ID > 0)
                {
                    if (_service.Update(ContributionsGeneralDB, this._form.ID.ToString()))
                    {
                        _form.isSuccess = true;
                        strSaveMessage = "Contributions updated successfully.";
                    }
                    else
                        strSaveMessage = "We are unable to update contributions. \nPlease try again.";
                   
                }
                else
                {
                    if (_service.Create(ContributionsGeneralDB))
                    {
                        _form.isSuccess = true;
                        strSaveMessage = "Contributions added successfully.";
                    }
                    else
                        strSaveMessage = "We are unable to add contributions. \nPlease try again.";
                }
            }
            catch (Exception ex)
            {
                strSaveMessage = "Unable to save Contributions!\n" + ex.Message.ToString();
            }
            _form.Notification = strSaveMessage;
        }

        void DeleteButton_Event(object sender, EventArgs e)
        {
            string strSaveMessage = "";
            // isSuccess is reset before Delete, and Notification is set in both try and catch so
            // every outcome replaces the old text.
            _form.isSuccess = false;
            try
            {
                if (_service.Delete(_form.ID.ToString()))
                {
                    _form.isSuccess = true;
                    strSaveMessage = "Contributions deleted successfully.";
                }
                else
                    strSaveMessage = "We are unable to delete contributions. \nPlease try again.";
                _form.Notification = strSaveMessage;
            }
            catch (Exception ex)
            {
                strSaveMessage = "Unable to delete Contributions!\n" + ex.Message.ToString();
                _form.Notification = strSaveMessage;
            }
        }
    }
}
