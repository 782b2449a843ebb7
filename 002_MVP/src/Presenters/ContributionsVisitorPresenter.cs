/*
 * Records a visitor's contribution through ContributionsVisitorDBService. The constructor
 * subscribes only to the view's SaveButton, and the handler requires a type and an amount whose
 * text Validations.isDecimal accepts. SaveData then copies VisitorID, Type, Amount,
 * DateContributed and OtherDesc into a ContributionsVisitorDB. An ID above zero updates that row
 * and anything else creates one, with the result posted to Notification and isSuccess.
 */
using MVP.Interfaces;
using System;
using IxteTia.CMSModels;
using IxteTia.CMSServices;

namespace MVP.Presenters
{
    public class ContributionsVisitorPresenter
    {
        private readonly IContributionsVisitorMV _form;
        ContributionsVisitorDBService _service = new ContributionsVisitorDBService();
        public ContributionsVisitorPresenter(IContributionsVisitorMV form)
        {
            this._form = form;
            this._form.SaveButton += new EventHandler(_form_SaveDataButton);
        }

        void _form_SaveDataButton(object sender, EventArgs e)
        {
            string strErrorMessage = "";
            if (string.IsNullOrEmpty(this._form.Type))
                strErrorMessage = strErrorMessage + "\nType of contribution/donation is required!";
            // An empty amount text adds only the required message, since the decimal test runs
            // only for non-empty text.
            if (string.IsNullOrEmpty(this._form.Amount.ToString()))
                strErrorMessage = strErrorMessage + "\nAmount is required!";
            if (this._form.Amount.ToString().Length > 0)
            {
                if (!Validations.isDecimal(this._form.Amount.ToString()))
                    strErrorMessage = strErrorMessage + "\nAmount allows only integer or decimal numbers!";
            }

            if (strErrorMessage != "")
            {
                // Clearing Notification first keeps an earlier save message from sitting beside
                // these errors.
                _form.Notification = "";
                _form.ErrorMessage = strErrorMessage;
                return;
            }
            _form.ErrorMessage = "";
            SaveData();
        }

        private void SaveData()
        {
            string strSaveMessage = "";
            _form.isSuccess = false;
            try
            {
                ContributionsVisitorDB ContributionsVisitorDB = new ContributionsVisitorDB()
                {
                    VisitorID = this._form.VisitorID,
                    Type = this._form.Type,
                    Amount = this._form.Amount,
                    DateContributed = this._form.DateContributed,
                    OtherDesc = this._form.OtherDesc
                };
                // ID 6 updates row "6" and 0 creates; both branches share one success text and one
                // retry text.
                if (_form.ID > 0)
                {
                    if (_service.Update(ContributionsVisitorDB, this._form.ID.ToString()))
                    {
                        strSaveMessage = "Visitor donation has been saved successfully.";
                        _form.isSuccess = true;
                    }
                    else
                        strSaveMessage = "Unable to save visitor donation! Please try again.";
                }
                else
                {
                    if (_service.Create(ContributionsVisitorDB))
                    {
                        strSaveMessage = "Visitor donation has been saved successfully.";
                        _form.isSuccess = true;
                    }
                    else
                        strSaveMessage = "Unable to save visitor donation! Please try again.";
                }
            }
            catch (Exception ex)
            {
                // The one catch covers record building, Update and Create, and appends the
                // exception's message.
                strSaveMessage = "Unable to save visitor donation!\n" + ex.Message.ToString();
            }
            // Every path reaches here, so Notification always reflects this save, while isSuccess
            // is true only after a true service result.
            _form.Notification = strSaveMessage;
        }
    }
}
