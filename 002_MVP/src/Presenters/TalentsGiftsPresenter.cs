/*
 * Validates a member talent or gift entry from the form and creates, updates or deletes it through
 * a database service, reporting results through the form's Notification, ErrorMessage and
 * isSuccess. Saving requires member name, family name and the talent text; ID above zero updates
 * that record, otherwise a new one is created. Delete passes ID to the service without a check.
 */
using System;

using MVP.Interfaces;
using IxteTia.CMSModels;
using IxteTia.CMSServices;

namespace MVP.Presenters
{
    public class TalentsGiftsPresenter
    {
        private readonly ITalentsGiftsMV _form;
        private TalentsGiftsDBService _service = new TalentsGiftsDBService();

        /// <summary>
        /// Both handlers are attached here; the form reaches the service only through these two
        /// clicks.
        /// </summary>
        public TalentsGiftsPresenter(ITalentsGiftsMV form)
        {
            _form = form;
            _form.SaveButton += SaveButton_Event;
            _form.DeleteButton += DeleteButton_Event;
        }

        /// <summary>
        /// Handles the save button click event in the form.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SaveButton_Event(object sender, EventArgs e)
        {
            // Each missing field appends its own newline-prefixed line, so every gap is reported
            // together.
            var errorMsg = "";

            if (string.IsNullOrEmpty(_form.MemberName))
            {
                errorMsg += "\nMember name is required!";
            }
            if (string.IsNullOrEmpty(_form.MemberofFamilyName))
            {
                errorMsg += "\nMember of family name is required!";
            }
            if (string.IsNullOrEmpty(_form.TalentGift))
            {
                errorMsg += "\nTalent or Gift is required!";
            }

            // Errors block the save and blank the old notification; otherwise ErrorMessage is
            // cleared before SaveRecord runs.
            if (errorMsg != "")
            {
                _form.Notification = "";
                _form.ErrorMessage = errorMsg;
            }
            else
            {
                _form.ErrorMessage = "";
                SaveRecord();
            }
        }

        private void SaveRecord()
        {
            var retMsg = "";
            // Starts false so that only a successful service call sets it true.
            _form.isSuccess = false;

            try
            {
                // MemberID and Comments are copied without checks; the record's own key is not
                // set, because the update call receives _form.ID instead.
                TalentsGiftsDB aRecord = new TalentsGiftsDB()
                {
                    MemberID = _form.MemberID,
                    MemberName = _form.MemberName,
                    MemberofFamilyName = _form.MemberofFamilyName,
                    TalentGift = _form.TalentGift,
                    Comments = _form.Comments
                };

                if (_form.ID > 0) // update record
                {
                    // The inner catch handles Update failures with the same text as the outer
                    // catch, which covers record building and Create.
                    try
                    {
                        if (_service.Update(aRecord, _form.ID.ToString()))
                        {
                            _form.isSuccess = true;
                            retMsg = "Member talent/gift updated successfully.";
                        }
                        else
                        {
                            retMsg = "We are unable to update member talent/gift record. " +
                                "\nPlease try again.";
                        }
                    }
                    catch (Exception ex)
                    {
                        retMsg = "Unable to save member talent/gift record!\n" + ex.Message.ToString();
                    }
                }
                else // add new record
                {
                    if (_service.Create(aRecord))
                    {
                        _form.isSuccess = true;
                        retMsg = "Member talent/gift added successfully.";
                    }
                    else
                    {
                        retMsg = "We are unable to add member talent/gift record. " +
                            "\nPlease try again.";
                    }
                }
            }
            catch (Exception ex)
            {
                retMsg = "Unable to save member talent/gift record!\n" + ex.Message.ToString();
            }

            // Written on every path, whether the service accepted, refused or threw.
            _form.Notification = retMsg;
        }

        #region Delete Button Event Handler

        /// <summary>
        /// Handles the delete button click event.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DeleteButton_Event(object sender, EventArgs e)
        {
            var retMsg = "";
            // Reset before the call, so a refusal or an exception reports isSuccess false.
            _form.isSuccess = false;

            try
            {
                // The form's ID goes to the service as a string; the service's returned bool alone
                // decides which message is shown.
                if (_service.Delete(_form.ID.ToString()))
                {
                    _form.isSuccess = true;
                    retMsg = "Member talent/gift deleted successfully.";
                }
                else
                {
                    retMsg = "We are unable to delete member talent/gift record. " +
                        "\nPlease try again.";
                }
                _form.Notification = retMsg;
            }
            catch (Exception ex)
            {
                retMsg = "Unable to delete member talent/gift record!\n" + ex.Message.ToString();
                _form.Notification = retMsg;
            }
        }

        #endregion Delete Button Event Handler
    }
}
