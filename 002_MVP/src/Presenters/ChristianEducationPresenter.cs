/*
 * Connects a Christian-education view to ChristianEducationDBService by subscribing to its
 * SaveButton and DeleteButton events in the constructor. The save handler gathers every failing
 * check into one error string, covering three required text fields and the begin and end dates,
 * and calls SaveRecord only when that string is empty. SaveRecord copies the view's eight fields
 * into a ChristianEducationDB, updates when the view's ID is above zero and creates otherwise. It
 * then posts the outcome to Notification, with isSuccess telling the view whether it worked, and
 * delete passes the ID to the service and reports the same way.
 */
using MVP.Interfaces;
using System;
using IxteTia.CMSModels;
using IxteTia.CMSServices;

namespace MVP.Presenters
{
    public class ChristianEducationPresenter
    {
        private readonly IChristianEducationMV _form;
        ChristianEducationDBService _service = new ChristianEducationDBService();
        public ChristianEducationPresenter(IChristianEducationMV form)
        {
            this._form = form;
            this._form.SaveButton += new EventHandler(SaveButton_Event);
            this._form.DeleteButton += new EventHandler(DeleteButton_Event);
        }

        void SaveButton_Event(object sender, EventArgs e)
        {
            string strErrorMessage = "";
            if (string.IsNullOrEmpty(this._form.MemberName))
                strErrorMessage = strErrorMessage + "\nMember name is required!";
            if (string.IsNullOrEmpty(this._form.MemberofFamilyName))
                strErrorMessage = strErrorMessage + "\nMember of family name is required!";
            if (string.IsNullOrEmpty(this._form.TypeofClass))
                strErrorMessage = strErrorMessage + "\nChristian education class name is required!";
            // Begin and end dates are each checked on their own through their ToString() text;
            // with both unreadable, both messages are appended.
            if (!Validations.isDate(this._form.DateAttendedBegin.ToString()))
                strErrorMessage = strErrorMessage + "\nA valid begin date of class is required!";
            if (!Validations.isDate(this._form.DateAttendedEnd.ToString()))
                strErrorMessage = strErrorMessage + "\nA valid end date of class is required!";

            if (strErrorMessage != "")
            {
                // Clearing Notification first keeps a message from an earlier save or delete from
                // showing beside the new errors, and the return skips SaveRecord so nothing
                // reaches the service.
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
            // isSuccess stays false unless Update or Create returns true; a false return or an
            // exception leaves it false.
            _form.isSuccess = false;
            try
            {
                ChristianEducationDB ChristianEducationDB = new ChristianEducationDB()
                {
                    MemberID = this._form.MemberID,
                    MemberName = this._form.MemberName,
                    MemberofFamilyName = this._form.MemberofFamilyName,
                    TypeofClass = this._form.TypeofClass,
                    DateAttendedBegin = this._form.DateAttendedBegin,
                    DateAttendedEnd = this._form.DateAttendedEnd,
                    Completed = this._form.Completed,
                    Comments = this._form.Comments
                };

                // With ID 5 the record is sent to Update as "5", and with ID 0 it goes to Create.
                // Update errors are caught by the inner try, so the outer catch only sees failures
                // in Create or in building the record.
                if (_form.ID > 0)
                {
                    try
                    {
                        if (_service.Update(ChristianEducationDB, this._form.ID.ToString()))
                        {
                            _form.isSuccess = true;
                            strSaveMessage = "Christian education record updated successfully.";
                        }
                        else
                            strSaveMessage = "We are unable to update Christian education record. \nPlease try again.";
                    }
                    catch (Exception ex)
                    {
                        strSaveMessage = "Unable to save Christian education record!\n" + ex.Message.ToString();
                    }
                }
                else
                {
                    if (_service.Create(ChristianEducationDB))
                    {
                        _form.isSuccess = true;
                        strSaveMessage = "Christian education record added successfully.";
                    }
                    else
                        strSaveMessage = "We are unable to add Christian education record. \nPlease try again.";
                }
            }
            catch (Exception ex)
            {
                strSaveMessage = "Unable to save Christian education record!\n" + ex.Message.ToString();
            }
            // Every path through the method, whether success, false return or exception, reaches
            // this line, so Notification always holds the outcome.
            _form.Notification = strSaveMessage;
        }

        void DeleteButton_Event(object sender, EventArgs e)
        {
            string strSaveMessage = "";
            _form.isSuccess = false;
            try
            {
                // The ID is sent as is; an ID of 0 still reaches Delete, and its true or false
                // result picks the message.
                if (_service.Delete(_form.ID.ToString()))
                {
                    _form.isSuccess = true;
                    strSaveMessage = "Christian education record deleted successfully.";
                }
                else
                    strSaveMessage = "We are unable to delete Christian education record. \nPlease try again.";
                _form.Notification = strSaveMessage;
            }
            catch (Exception ex)
            {
                strSaveMessage = "Unable to delete Christian education record!\n" + ex.Message.ToString();
                _form.Notification = strSaveMessage;
            }
        }
    }
}
