/*
 * Handles a visitor form's save and delete clicks. A save needs only first and last name, then
 * builds a visitor record from every form field and sends it to the visitor service as an update
 * when ID is above zero, or as a create otherwise. Delete passes the form's ID to the service.
 * Each outcome is written back as Notification text and an isSuccess flag; validation failures go
 * to ErrorMessage instead, and exceptions become notification text rather than reaching the view.
 */
using MVP.Interfaces;
using System;
using System.Linq;
using IxteTia.CMSModels;
using IxteTia.CMSServices;

namespace MVP.Presenters
{
    public class VisitorManagerPresenter
    {
        private readonly IVisitorManagerMV _form;

        /// <summary>
        /// One service instance per presenter, used by both the save and delete paths.
        /// </summary>
        private VisitorDBService _service = new VisitorDBService();
        private static int check_integer;

        /// <summary>
        /// Subscribing here means the form must be handed in before any click is raised; a second
        /// presenter on the same form would double every save and delete.
        /// </summary>
        public VisitorManagerPresenter(IVisitorManagerMV form)
        {
            _form = form;
            _form.SaveButton += SaveButton_Event;
            _form.DeleteButton += DeleteButton_Event;
        }

        /// <summary>
        /// Handles the save button click event.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SaveButton_Event(object sender, EventArgs e)
        {
            // Each missing name adds a newline-prefixed line; with both missing, the user sees
            // "\nFirst name is required!\nLast name is required!".
            var errorMsg = "";

            if (string.IsNullOrEmpty(_form.FirstName))
            {
                errorMsg += "\nFirst name is required!";
            }
            if (string.IsNullOrEmpty(_form.LastName))
            {
                errorMsg += "\nLast name is required!";
            }



            // Any error blocks the save and blanks the previous notification so an old success
            // text does not appear next to the errors.
            if (errorMsg != "")
            {
                _form.Notification = "";
                _form.ErrorMessage = errorMsg;
            }
            else
            {
                // Cleared before saving so an earlier validation message does not stay on screen
                // after a valid attempt.
                _form.ErrorMessage = "";
                SaveVisitorInfo();
            }
        }

        private void SaveVisitorInfo()
        {
            var retMsg = "";
            // Reset first, so a refused call or an exception leaves isSuccess false.
            _form.isSuccess = false;

            try
            {
                // Every field other than the names, including the nullable DateOfFirstVisit, is
                // copied unchecked; empty address or phone values are passed to the service as
                // given.
                VisitorDB record = new VisitorDB
                {
                    FirstName = _form.FirstName,
                    MI = _form.MI,
                    LastName = _form.LastName,
                    Title = _form.Title,
                    Address1 = _form.Address1,
                    Address2 = _form.Address2,
                    City = _form.City,
                    State = _form.State,
                    Zip = _form.Zip,
                    EmailAdress = _form.EmailAdress,
                    MobilePhone = _form.MobilePhone,
                    HomePhone = _form.HomePhone,
                    Status = _form.Status,
                    SpouseName = _form.SpouseName,
                    MaritalStatus = _form.MaritalStatus,
                    DateOfFirstVisit = _form.DateOfFirstVisit,
                    Comments = _form.Comments
                };

                // ID decides the path: ID 12 updates visitor "12", while 0 or a negative value
                // creates a new visitor. The record itself carries no ID.
                if (_form.ID > 0)
                {
                    if (_service.Update(record, _form.ID.ToString()))
                    {
                        _form.isSuccess = true;
                        retMsg = "Visitor information has been updated successfully.";
                    }
                    else
                    {
                        retMsg = "We are unable to update visitor information. " +
                            "\nPlease try again.";
                    }
                }
                else
                {
                    if (_service.Create(record))
                    {
                        _form.isSuccess = true;
                        retMsg = "Visitor information has been added successfully.";
                    }
                    else
                    {
                        retMsg = "We are unable to add visitor information. " +
                            "\nPlease try again.";
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions from building the record or from either service call end here, and
                // their message is shown to the user.
                retMsg = "Unable to save visitor information!\n" + ex.Message.ToString();
            }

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
            // Reset before the call, so only the service confirming the delete sets it true.
            _form.isSuccess = false;

            try
            {
                // The ID is sent as a string without a range check here; whether a zero or missing
                // ID succeeds depends on the service's returned bool.
                if (_service.Delete(_form.ID.ToString()))
                {
                    _form.isSuccess = true;
                    retMsg = "Visitor has been deleted successfully.";
                }
                else
                {
                    retMsg = "We are unable to delete visitor information. " +
                        "\nPlease try again.";
                }
                _form.Notification = retMsg;
            }
            catch (Exception ex)
            {
                retMsg = "Unable to delete visitor information!\n" + ex.Message.ToString();
                // Notification is set in both the try and the catch, so the user gets a message on
                // every path.
                _form.Notification = retMsg;
            }
        }

        #endregion Delete Button Event Handler

        /// <summary>
        /// Verify if the first name is unique
        /// </summary>
        /// <param name="first_name"></param>
        /// <returns></returns>
        private bool isDuplicateUser(string first_name)
        {
            if (_service.RetrieveAll().FirstOrDefault(x => x.FirstName.ToUpper().Equals(first_name.ToUpper())) != null)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Verify if the first name is unique
        /// </summary>
        /// <param name="frst_name"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        private bool isDuplicateUser(string frst_name, int id)
        {
            if (_service.RetrieveAll().FirstOrDefault(x => x.FirstName.ToUpper().Equals(frst_name.ToUpper()) &&
            x.ID != id) != null)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Verify if the Access ID number is within 1 - 4
        /// </summary>
        /// <param name="num"></param>
        /// <returns></returns>
        private bool isAccessID(int num)
        {
            return (num > 0 && num < 5);
        }

        /// <summary>
        /// Verify if the value being processed is an integer
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        private static bool isInteger(string input)
        {
            if (!Int32.TryParse(input, out check_integer))
                return false;
            return true;
        }
    }
}
