/*
 * Connects a church-officer view to ChurchOfficialsDBService through two events, SaveOfficerButton
 * and DeleteOfficerButton, both subscribed in the constructor. Saving requires a first and last
 * name, collecting every missing one in a single error string before anything is saved.
 * SaveOfficerInfo then copies the officer's ChurchInfoID, title, names and phone fields into a
 * ChurchOfficialsDB and updates or creates it by the view's ID. Delete removes the row named by
 * ID, and all results go back through ErrorMessage, Notification and isSuccess.
 */
using MVP.Interfaces;
using System;
using IxteTia.CMSModels;
using IxteTia.CMSServices;

namespace MVP.Presenters
{
    public class ChurchOfficialsPresenter
    {
        private readonly IChurchOfficialsMV _form;
        ChurchOfficialsDBService _service = new ChurchOfficialsDBService();
        public ChurchOfficialsPresenter(IChurchOfficialsMV form)
        {
            this._form = form;
            this._form.SaveOfficerButton += new EventHandler(SaveOfficerButton_Event);
            this._form.DeleteOfficerButton += new EventHandler(DeleteOfficerButton_Event);
        }

        void SaveOfficerButton_Event(object sender, EventArgs e)
        {
            string strErrorMessage = "";
            // With both names empty the string becomes "\nOfficer first name is required!\nOfficer
            // last name is required!"; the phones and title are not checked.
            if (string.IsNullOrEmpty(this._form.FirstName))
                strErrorMessage = strErrorMessage + "\nOfficer first name is required!";
            if (string.IsNullOrEmpty(this._form.LastName))
                strErrorMessage = strErrorMessage + "\nOfficer last name is required!";

            if (strErrorMessage != "")
            {
                // Notification is cleared first so no earlier success message shows next to these
                // errors.
                _form.Notification = "";
                _form.ErrorMessage = strErrorMessage;
                return;
            }
            _form.ErrorMessage = "";
            SaveOfficerInfo();
        }

        private void SaveOfficerInfo()
        {
            string strSaveMessage = "";
            _form.isSuccess = false;
            try
            {
                // ChurchInfoID links the officer record to a church information row and is copied
                // as the view holds it, with no check.
                ChurchOfficialsDB ChurchOfficialsDB = new ChurchOfficialsDB()
                {
                    ChurchInfoID = this._form.ChurchInfoID,
                    Title = this._form.Title,
                    FirstName = this._form.FirstName,
                    LastName = this._form.LastName,
                    BusPhone = this._form.BusPhone,
                    HmPhone = this._form.HmPhone,
                    CellPhone = this._form.CellPhone,
                    Extension = this._form.Extension
                };
                // An ID above zero updates that officer, with ID 3 passed as "3", while zero or
                // less adds a new one. A single catch covers both calls and the record building.
                if (_form.ID > 0)
                {
                    if (_service.Update(ChurchOfficialsDB, this._form.ID.ToString()))
                    {
                        _form.isSuccess = true;
                        strSaveMessage = "Church officer information has been updated successfully.";
                    }
                    else
                        strSaveMessage = "We are unable to update Church officer information. \nPlease try again.";
                }
                else
                {
                    if (_service.Create(ChurchOfficialsDB))
                    {
                        _form.isSuccess = true;
                        strSaveMessage = "Church officer information has been added successfully.";
                    }
                    else
                        strSaveMessage = "We are unable to add Church officer information. \nPlease try again.";
                }
            }
            catch (Exception ex)
            {
                strSaveMessage = "Unable to save Church officer information!\n" + ex.Message.ToString();
            }
            _form.Notification = strSaveMessage;
        }

        void DeleteOfficerButton_Event(object sender, EventArgs e)
        {
            string strSaveMessage = "";
            // isSuccess is reset, then set only if Delete returns true; Notification is set in
            // both try and catch so every outcome is shown.
            _form.isSuccess = false;
            try
            {
                if (_service.Delete(_form.ID.ToString()))
                {
                    _form.isSuccess = true;
                    strSaveMessage = "Church officer information has been deleted successfully.";
                }
                else
                    strSaveMessage = "We are unable to delete Church officer information. \nPlease try again.";
                _form.Notification = strSaveMessage;
            }
            catch (Exception ex)
            {
                strSaveMessage = "Unable to delete Church officer information!\n" + ex.Message.ToString();
                _form.Notification = strSaveMessage;
            }
        }
    }
}
