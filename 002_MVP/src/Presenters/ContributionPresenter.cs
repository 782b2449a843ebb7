/*
 * Connects a member contribution view to ContributionDBService. The constructor subscribes to
 * SaveButton and DeleteButton, and the save handler checks type, description, date and amount.
 * SaveRecord builds a ContributionDB from MemberID, Type, Amount, DateContributed and otherDesc.
 * An ID above zero updates that row and anything else creates one, delete sends the ID straight to
 * the service, and outcomes reach the view through ErrorMessage, Notification and isSuccess.
 */
using MVP.Interfaces;
using System;
using IxteTia.CMSModels;
using IxteTia.CMSServices;

namespace MVP.Presenters
{
    public class ContributionPresenter
    {
        private readonly IContributionMV _form;
        ContributionDBService _service = new ContributionDBService();
        public ContributionPresenter(IContributionMV form)
        {
            this._form = form;
            this._form.SaveButton += new EventHandler(SaveButton_Event);
            this._form.DeleteButton += new EventHandler(DeleteButton_Event);
        }

        void SaveButton_Event(object sender, EventArgs e)
        {
            string strErrorMessage = "";
            if (string.IsNullOrEmpty(this._form.Type))
                strErrorMessage = strErrorMessage + "\nType of contribution/donation is required!";
            // otherDesc is required here, unlike the description in the general and visitor
            // contribution presenters.
            if (string.IsNullOrEmpty(this._form.otherDesc))
                strErrorMessage = strErrorMessage + "\nContribution/donation description is required!";
            if (!Validations.isDate(this._form.DateContributed.ToString()))
                strErrorMessage = strErrorMessage + "\nA valid date of contribution/donation is required!";
            // The amount is only tested when its ToString() text is non-empty; nothing here adds a
            // message when that text is empty.
            if (this._form.Amount.ToString().Length > 0)
            {
                if (!Validations.isDecimal(this._form.Amount.ToString()))
                    strErrorMessage = strErrorMessage + "\nOnly integer or decimal numbers allowed for amount/value placed!";
            }

            if (strErrorMessage != "")
            {
                // Clearing Notification first keeps an earlier success message from showing with
                // these errors.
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
            // isSuccess stays false unless Update or Create returns true, so both a false return
            // and an exception report failure.
            _form.isSuccess = false;
            try
            {
                ContributionDB ContributionDB = new ContributionDB()
                {
                    MemberID = this._form.MemberID,
                    Type = this._form.Type,
                    Amount = this._form.Amount,
                    DateContributed = this._form.DateContributed,
                    otherDesc = this._form.otherDesc 
                };

                // ID 21 sends the record to Update as "21", while 0 or below goes to Create. The
                // inner catch handles Update exceptions only, and Create and record-building
                // errors reach the outer catch, which builds the same message.
                if (_form.ID > 0)
                {
                    try
                    {
                        if (_service.Update(ContributionDB, this._form.ID.ToString()))
                        {
                            _form.isSuccess = true;
                            strSaveMessage = "Member contribution/donation updated successfully.";
                        }
                        else
                            strSaveMessage = "We are unable to update member contribution/donation record. \nPlease try again.";
                    }
                    catch (Exception ex)
                    {
                        strSaveMessage = "Unable to save member contribution/donation!\n" + ex.Message.ToString();
                    }
                }
                else
                {
                    if (_service.Create(ContributionDB))
                    {
                        _form.isSuccess = true;
                        strSaveMessage = "Member contribution/donation added successfully.";
                    }
                    else
                        strSaveMessage = "We are unable to add member contribution/donation. \nPlease try again.";
                }
            }
            catch (Exception ex)
            {
                strSaveMessage = "Unable to save member contribution/donation!\n" + ex.Message.ToString();
            }
            _form.Notification = strSaveMessage;
        }

        void DeleteButton_Event(object sender, EventArgs e)
        {
            string strSaveMessage = "";
            // isSuccess is reset before the call, and Notification is set in try and catch alike
            // so every delete outcome is shown.
            _form.isSuccess = false;
            try
            {
                if (_service.Delete(_form.ID.ToString()))
                {
                    _form.isSuccess = true;
                    strSaveMessage = "Member contribution/donation record deleted successfully.";
                }
                else
                    strSaveMessage = "We are unable to delete member contribution/donation record. \nPlease try again.";
                _form.Notification = strSaveMessage;
            }
            catch (Exception ex)
            {
                strSaveMessage = "Unable to delete member contribution/donation record!\n" + ex.Message.ToString();
                _form.Notification = strSaveMessage;
            }
        }
    }
}
