/*
 * Records a church member's visit to a visitor through ChurchVisitsToVDBService. The constructor
 * subscribes only to the view's SaveButton, and the handler requires the visited person's name and
 * the member's first name. SaveData then copies seven fields, including VisitorID and the visit
 * date, into a ChurchVisitsToVDB. An ID above zero updates that row, otherwise a new one is
 * created, and the outcome goes to Notification and isSuccess.
 */
using MVP.Interfaces;
using System;
using IxteTia.CMSModels;
using IxteTia.CMSServices;

namespace MVP.Presenters
{
    public class ChurchVisitsToVisitorPresenter
    {
        private readonly IChurchVisitsToVisitorMV _form;
        ChurchVisitsToVDBService _service = new ChurchVisitsToVDBService();
        public ChurchVisitsToVisitorPresenter(IChurchVisitsToVisitorMV form)
        {
            this._form = form;
            this._form.SaveButton += new EventHandler(_form_SaveDataButton);
        }

        void _form_SaveDataButton(object sender, EventArgs e)
        {
            string strErrorMessage = "";
            // Both checks append to one string, so two missing names give two lines; the visit
            // date and last name are not checked.
            if (string.IsNullOrEmpty(this._form.VisitedName))
                strErrorMessage = strErrorMessage + "\nPerson visited name is required!";
            if (string.IsNullOrEmpty(this._form.FirstNameChurchMem))
                strErrorMessage = strErrorMessage + "\nChurch member first name is required!";

            if (strErrorMessage != "")
            {
                // Notification is blanked so an older save message is not shown beside these
                // errors.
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
                ChurchVisitsToVDB ChurchVisitsToVDB = new ChurchVisitsToVDB()
                {
                    VisitorID = this._form.VisitorID,
                    DateOfChurchVisit = this._form.DateOfChurchVisit,
                    FirstNameChurchMem = this._form.FirstNameChurchMem,
                    LastNameChurchMem = this._form.LastNameChurchMem,
                    ReasonForChurchVisit = this._form.ReasonForChurchVisit,
                    CommentsOnVisit = this._form.CommentsOnVisit,
                    VisitedName = this._form.VisitedName
                };
                // ID 9 updates row "9" and ID 0 creates. Both branches use the same success and
                // retry texts, so the message does not tell update from create.
                if (_form.ID > 0)
                {
                    if (_service.Update(ChurchVisitsToVDB, this._form.ID.ToString()))
                    {
                        strSaveMessage = "Visit information has been saved successfully.";
                        _form.isSuccess = true;
                    }
                    else
                        strSaveMessage = "Unable to save visit information! Please try again.";
                }
                else
                {
                    if (_service.Create(ChurchVisitsToVDB))
                    {
                        strSaveMessage = "Visit information has been saved successfully.";
                        _form.isSuccess = true;
                    }
                    else
                        strSaveMessage = "Unable to save visit information! Please try again.";
                }
            }
            catch (Exception ex)
            {
                // One catch covers record building, Update and Create, and appends the exception
                // message to the text.
                strSaveMessage = "Unable to save visit information!\n" + ex.Message.ToString();
            }
            _form.Notification = strSaveMessage;
        }
    }
}
