/*
 * Saves a visitor's return-visit record from the form. The save click checks only that VisitorName
 * is filled, then SaveData copies the form's flags, answers and comments into a record. It calls
 * the service's Update when ID is above zero and Create otherwise. The result reaches the form
 * through Notification and isSuccess, and there is no delete handler.
 */
using System;

using MVP.Interfaces;
using IxteTia.CMSModels;
using IxteTia.CMSServices;

namespace MVP.Presenters
{
    public class VisitorReturnVisitPresenter
    {
        private readonly IVisitorReturnVisitMV _form;

        private VisitorReturnVisitDBService _service = new VisitorReturnVisitDBService();

        public VisitorReturnVisitPresenter(IVisitorReturnVisitMV form)
        {
            _form = form;
            // The form contract has only a save event, so only one handler is attached.
            _form.SaveButton += _form_SaveDataButton;
        }

        private void _form_SaveDataButton(object sender, System.EventArgs e)
        {
            var errorMsg = "";

            // VisitorName is the sole required field; VisitorID, the request flags and
            // ReturnVisitDate pass through unchecked.
            if (string.IsNullOrEmpty(_form.VisitorName))
            {
                errorMsg += "\nVisitor name is required!";
            }

            // A failed check blanks the old notification and shows the error; success clears
            // ErrorMessage before SaveData runs.
            if (errorMsg != "")
            {
                _form.Notification = "";
                _form.ErrorMessage = errorMsg;
            }
            else
            {
                _form.ErrorMessage = "";
                SaveData();
            }
        }

        private void SaveData()
        {
            var retMsg = "";
            // Starts false so that a refused call or an exception reports failure.
            _form.isSuccess = false;

            try
            {
                // ReturnVisitDate is a non-nullable DateTime, so it is copied without a null case;
                // the record's own key is not set, and updates receive _form.ID instead.
                VisitorReturnVisitDB record = new VisitorReturnVisitDB
                {
                    VisitorID = _form.VisitorID,
                    VisitorName = _form.VisitorName,
                    InfoOnNursYouthPrg = _form.InfoOnNursYouthPrg,
                    ReqOfferTimeToChurch = _form.ReqOfferTimeToChurch,
                    ReqPutOnMailIng = _form.ReqPutOnMailIng,
                    ReqInvToEvents = _form.ReqInvToEvents,
                    ReqVisitFromChurch = _form.ReqVisitFromChurch,
                    ReqPrayer = _form.ReqPrayer,
                    InfoOnBibleStudOthPrgs = _form.InfoOnBibleStudOthPrgs,
                    InfoOnChurSchGrps = _form.InfoOnChurSchGrps,
                    InfoOnJoinMem = _form.InfoOnJoinMem,
                    InfoOnHistProgMission = _form.InfoOnHistProgMission,
                    QuestionsFrVisitor = _form.QuestionsFrVisitor,
                    QHowDidYouFindUS = _form.QHowDidYouFindUS,
                    ReturnVisitDate = _form.ReturnVisitDate,
                    CommentsFromVisitor = _form.CommentsFromVisitor,
                    CommentsFromGreeter = _form.CommentsFromGreeter
                };

                if (_form.ID > 0)// update record
                {
                    if (_service.Update(record, _form.ID.ToString()))
                    {
                        // Create and update use identical success and failure text, so the message
                        // alone does not reveal which path ran.
                        retMsg = "Visitor information has been saved successfully.";
                        _form.isSuccess = true;
                    }
                    else
                    {
                        retMsg = "Unable to save visitor information! Please try again.";
                    }
                }
                else // add new record
                {
                    if (_service.Create(record))
                    {
                        retMsg = "Visitor information has been saved successfully.";
                        _form.isSuccess = true;
                    }
                    else
                    {
                        retMsg = "Unable to save visitor information! Please try again.";
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from building or saving becomes notification text with its message
                // appended, rather than reaching the view.
                retMsg = "Unable to save visitor information!\n" + ex.Message.ToString();
            }

            _form.Notification = retMsg;
        }
    }
}
