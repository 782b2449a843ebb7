/*
 * Connects an area-of-ministry-interest view to AreaOfMinistryIntService. The constructor
 * subscribes to the view's SaveButton and DeleteButton events. The handlers read fields from the
 * view, call the service, and write results back through ErrorMessage, Notification and isSuccess.
 * Saving first validates three required text fields, and only when all pass does SaveRecord build
 * a record and either update the row named by the view's ID or create a new one. Deleting sends
 * the view's ID straight to the service with no validation, and the view is the only state the
 * handlers share.
 */
using MVP.Interfaces;
using System;
using IxteTia.CMSModels;
using IxteTia.CMSServices;

namespace MVP.Presenters
{
    public class AreaOfMinistryIntPresenter
    {
        private readonly IAreaOfMinistryIntMV _form;
        /// <summary>
        /// One service instance is created per presenter and reused by every save and delete.
        /// </summary>
        AreaOfMinistryIntService _service = new AreaOfMinistryIntService();
        public AreaOfMinistryIntPresenter(IAreaOfMinistryIntMV form)
        {
            this._form = form;
            this._form.SaveButton += new EventHandler(SaveButton_Event);
            this._form.DeleteButton += new EventHandler(DeleteButton_Event);
        }

        /// <summary>
        /// Each missing field appends a newline plus its message, so with MemberName and
        /// AreaInterest empty the result is "\nMember name is required!\nArea of ministry interest
        /// is required!"; any non-empty result stops the save.
        /// </summary>
        void SaveButton_Event(object sender, EventArgs e)
        {
            string strErrorMessage = "";
            if (string.IsNullOrEmpty(this._form.MemberName))
                strErrorMessage = strErrorMessage + "\nMember name is required!";
            if (string.IsNullOrEmpty(this._form.MemberofFamilyName))
                strErrorMessage = strErrorMessage + "\nMember of family name is required!";
            if (string.IsNullOrEmpty(this._form.AreaInterest))
                strErrorMessage = strErrorMessage + "\nArea of ministry interest is required!";

            if (strErrorMessage != "")
            {
                // Notification is blanked before ErrorMessage is set so an earlier success message
                // does not stay on screen next to the new errors.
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
            // isSuccess starts false and turns true only when the service call returns true, so
            // exceptions and false returns both leave it false.
            _form.isSuccess = false;
            try
            {
                AreaOfMinistryInt AreaOfMinistryInt = new AreaOfMinistryInt()
                {
                    MemberID = this._form.MemberID,
                    MemberName = this._form.MemberName,
                    MemberofFamilyName = this._form.MemberofFamilyName,
                    AreaInterest = this._form.AreaInterest,
                    Comments = this._form.Comments
                };

                // An ID above zero means an existing row: ID 12 calls Update with "12", while an
                // ID of 0 or below goes to Create. The inner catch only sees Update exceptions and
                // gives the same text as the outer one.
                if (_form.ID > 0)
                {
                    try
                    {
                        if (_service.Update(AreaOfMinistryInt, this._form.ID.ToString()))
                        {
                            _form.isSuccess = true;
                            strSaveMessage = "Area of ministry interest record updated successfully.";
                        }
                        else
                            strSaveMessage = "We are unable to update area of ministry interest record. \nPlease try again.";
                    }
                    catch (Exception ex)
                    {
                        strSaveMessage = "Unable to save area of ministry interest record!\n" + ex.Message.ToString();
                    }
                }
                else
                {
                    if (_service.Create(AreaOfMinistryInt))
                    {
                        _form.isSuccess = true;
                        strSaveMessage = "Area of ministry interest record added successfully.";
                    }
                    else
                        strSaveMessage = "We are unable to add area of ministry interest record. \nPlease try again.";
                }
            }
            catch (Exception ex)
            {
                strSaveMessage = "Unable to save area of ministry interest record!\n" + ex.Message.ToString();
            }
            _form.Notification = strSaveMessage;
        }

        void DeleteButton_Event(object sender, EventArgs e)
        {
            string strSaveMessage = "";
            _form.isSuccess = false;
            try
            {
                if (_service.Delete(_form.ID.ToString()))
                {
                    _form.isSuccess = true;
                    strSaveMessage = "Area of ministry interest record deleted successfully.";
                }
                else
                    strSaveMessage = "We are unable to delete area of ministry interest record. \nPlease try again.";
                _form.Notification = strSaveMessage;
            }
            catch (Exception ex)
            {
                strSaveMessage = "Unable to delete area of ministry interest record!\n" + ex.Message.ToString();
                _form.Notification = strSaveMessage;
            }
        }
    }
}
