/*
 * Connects a child-record view to ChildrenDBService. The constructor hooks the view's SaveButton
 * and DeleteButton events, and the handlers validate, call the service and report back through the
 * view's ErrorMessage, Notification and isSuccess. Saving requires a name and a date of birth that
 * Validations.isDate accepts and Validations.isDateAfterToday rejects. SaveRecord then copies
 * MemberID, Name, DateOfBirth and ChildPicture into a ChildrenDB and updates or creates depending
 * on ID, while deleting passes the view's ID to the service unchecked.
 */
using System;
using IxteTia.CMSModels;
using IxteTia.CMSServices;
using MVP.Interfaces;

namespace MVP.Presenters
{
    public class ChildrenPresenter
    {
        private readonly IChildrenMV _form;
        ChildrenDBService _service = new ChildrenDBService();
        public ChildrenPresenter(IChildrenMV form)
        {
            this._form = form;
            this._form.SaveButton += new EventHandler(SaveButton_Event);
            this._form.DeleteButton += new EventHandler(DeleteButton_Event);
        }

        void SaveButton_Event(object sender, EventArgs e)
        {
            string strErrorMessage = "";
            if (string.IsNullOrEmpty(this._form.Name))
                strErrorMessage = strErrorMessage + "\nChild name is required!";
           

            // DateOfBirth is checked through its ToString() text, so the result depends on how
            // that value formats.
            if (!Validations.isDate(this._form.DateOfBirth.ToString()))
                strErrorMessage = strErrorMessage + "\nA valid date of birth is required!";

            // The future-date test runs only when the date already passed isDate, so an unreadable
            // date produces one message rather than two.
            if (Validations.isDate(this._form.DateOfBirth.ToString()) && Validations.isDateAfterToday(this._form.DateOfBirth))
                strErrorMessage = strErrorMessage + "\nDate of birth can not be a future date!";

            if (strErrorMessage != "")
            {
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
                ChildrenDB ChildrenDB = new ChildrenDB()
                {
                    MemberID = this._form.MemberID,
                    Name = this._form.Name,
                    DateOfBirth = this._form.DateOfBirth,
                    ChildPicture = this._form.ChildPicture
                };

                // An ID above zero updates the row with that ID as a string, and otherwise a new
                // row is created. The inner catch handles only Update exceptions and gives the
                // same message as the outer catch, which covers Create and record building.
                if (_form.ID > 0)
                {
                    try
                    {
                        if (_service.Update(ChildrenDB, this._form.ID.ToString()))
                        {
                            _form.isSuccess = true;
                            strSaveMessage = "Child record updated successfully.";
                        }
                        else
                            strSaveMessage = "We are unable to update child record. \nPlease try again.";
                    }
                    catch (Exception ex)
                    {
                        strSaveMessage = "Unable to save child record!\n" + ex.Message.ToString();
                    }
                }
                else
                {
                    if (_service.Create(ChildrenDB))
                    {
                        _form.isSuccess = true;
                        strSaveMessage = "Child record added successfully.";
                    }
                    else
                        strSaveMessage = "We are unable to add child record. \nPlease try again.";
                }
            }
            catch (Exception ex)
            {
                strSaveMessage = "Unable to save child record!\n" + ex.Message.ToString();
            }
            _form.Notification = strSaveMessage;
        }

        void DeleteButton_Event(object sender, EventArgs e)
        {
            string strSaveMessage = "";
            // isSuccess is reset first so a failed or throwing delete never reports the previous
            // operation's success.
            _form.isSuccess = false;
            try
            {
                if (_service.Delete(_form.ID.ToString()))
                {
                    _form.isSuccess = true;
                    strSaveMessage = "Child record deleted successfully.";
                }
                else
                    strSaveMessage = "We are unable to delete child record. \nPlease try again.";
                // Notification is written in both the try and the catch, so every outcome of
                // Delete, including an exception, replaces the old notification.
                _form.Notification = strSaveMessage;
            }
            catch (Exception ex)
            {
                strSaveMessage = "Unable to delete child record!\n" + ex.Message.ToString();
                _form.Notification = strSaveMessage;
            }
        }
    }
}
