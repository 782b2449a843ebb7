/*
 * Saves church details from a view through ChurchInformationDBService. The constructor subscribes
 * to the view's SaveChurchButton event only, and the handler requires a church name and a leader
 * name, collecting both messages in one string. It calls SaveChurchInfo only when neither is
 * missing. SaveChurchInfo copies fifteen view fields into a ChurchInformationDB, updates the row
 * named by ChurchInfoID when it is above zero and creates one otherwise, and posts the result to
 * Notification and isSuccess.
 */
using MVP.Interfaces;
using System;
using IxteTia.CMSModels;
using IxteTia.CMSServices;

namespace MVP.Presenters
{
    public class ChurchInformationPresenter
    {
        private readonly IChurchInformationMV _form;
        ChurchInformationDBService _serviceChurch = new ChurchInformationDBService();
        public ChurchInformationPresenter(IChurchInformationMV form)
        {
            this._form = form;
            this._form.SaveChurchButton += new EventHandler(_form_SaveChurchButton);
        }

        void _form_SaveChurchButton(object sender, EventArgs e)
        {
            string strErrorMessage = "";
            if (string.IsNullOrEmpty(this._form.ChurchName))
                strErrorMessage = strErrorMessage + "\nChurch name is required!";
            if (string.IsNullOrEmpty(this._form.ChurchLeaderName))
                strErrorMessage = strErrorMessage + "\nChurch leader name is required!";

            if (strErrorMessage != "")
            {
                // Notification is blanked before errors are shown so an earlier save message does
                // not remain, and the return keeps invalid input from the service.
                _form.Notification = "";
                _form.ErrorMessage = strErrorMessage;
                return;
            }
            _form.ErrorMessage = "";
            SaveChurchInfo();
        }

        private void SaveChurchInfo()
        {
            string strSaveMessage = "";
            _form.isSuccess = false;
            try
            {
                //Church Info
                ChurchInformationDB ChurchInformationDB = new ChurchInformationDB()
                {
                    ChurchName = this._form.ChurchName,
                    ChurchAddress1 = this._form.ChurchAddress1,
                    ChurchAddress2 = this._form.ChurchAddress2,
                    ChurchCity = this._form.ChurchCity,
                    ChurchState = this._form.ChurchState,
                    ChurchZip = this._form.ChurchZip,
                    ChurchPhone = this._form.ChurchPhone,
                    ChurchEmail = this._form.ChurchEmail,
                    ChurchFax = this._form.ChurchFax,
                    ChurchInfoComments = this._form.ChurchInfoComments,
                    ChurchDateEstiblished = this._form.ChurchDateEstablished,
                    ChurchLeaderName = this._form.ChurchLeaderName,
                    ChurchPTitle = this._form.ChurchPTitle,
                    ChurchPicPath = this._form.ChurchPicPath,
                    ChurchLeaderPicPath = this._form.ChurchLeaderPicPath
                };
                // The key here is ChurchInfoID, not an ID property: above zero updates that row
                // with the ID as text, while zero or below creates a new one. Both branches report
                // the same success message.
                if (_form.ChurchInfoID > 0)
                {
                    // A false return gives the retry message; an exception from Update or Create
                    // falls to the single catch below, which appends ex.Message.
                    if (_serviceChurch.Update(ChurchInformationDB, this._form.ChurchInfoID.ToString()))
                    {
                        strSaveMessage = "Church information has been saved successfully.";
                        _form.isSuccess = true;
                    }
                    else
                        strSaveMessage = "Unable to save Church information! Please try again.";
                }
                else
                {
                    if (_serviceChurch.Create(ChurchInformationDB))
                    {
                        strSaveMessage = "Church information has been saved successfully.";
                        _form.isSuccess = true;
                    }
                    else
                        strSaveMessage = "Unable to save Church information! Please try again.";
                }
            }
            catch (Exception ex)
            {
                strSaveMessage = "Unable to save Church information!\n" + ex.Message.ToString();
            }
            // Reached on every path, so Notification always shows the last save's outcome while
            // isSuccess stays false unless the service returned true.
            _form.Notification = strSaveMessage;
        }
    }
}
