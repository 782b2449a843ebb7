/*
 * Turns the employee form's save and delete clicks into validated create, update or delete calls
 * on an employee service, writing the outcome back through the form's Notification, ErrorMessage
 * and isSuccess. The constructor subscribes both handlers, so the presenter has to be built with
 * its form before clicks arrive. Saving first collects every validation failure into one message
 * and reaches SaveUserInfo only when none occur; EmployeeID above zero picks update, otherwise
 * create. The public CreateRecord, UpdateRecord and DeleteRecord methods reach the same service
 * without the form, returning a bool instead of setting messages.
 */
using MVP.Interfaces;
using System;
using System.Linq;
using IxteTia.CMSModels;
using IxteTia.CMSServices;

namespace MVP.Presenters
{
    public class EmployeePresenter
    {
        private readonly IEmployeeMV _form;

        /// <summary>
        /// One service instance per presenter, shared by the form handlers, the public record
        /// methods and both duplicate checks.
        /// </summary>
        private EmployeeService _service = new EmployeeService();
        private static int check_integer;

        /// <summary>
        /// Handlers are subscribed here; building two presenters on the same form would run every
        /// save and delete twice.
        /// </summary>
        public EmployeePresenter(IEmployeeMV form)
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
            // Messages accumulate so the user sees every failure at once, each prefixed with a
            // newline; for example, missing first and last names give "\nFirst name is
            // required!\nLast name is required!".
            var errorMsg = "";

            if (string.IsNullOrEmpty(_form.FirstName))
            {
                errorMsg += "\nFirst name is required!";
            }
            if (string.IsNullOrEmpty(_form.LastName))
            {
                errorMsg += "\nLast name is required!";
            }
            if (string.IsNullOrEmpty(_form.UserName))
            {
                errorMsg += "\nUsername is required!";
            }
            if (string.IsNullOrEmpty(_form.Passwd))
            {
                errorMsg += "\nPassword is required!";
            }
            if (string.IsNullOrEmpty(_form.Title))
            {
                errorMsg += "\nTitle is required!";
            }

            // The duplicate check runs whatever the required-field checks found, and each call
            // loads every employee through RetrieveAll.
            if (_form.UserName.Length > 0)
            {
                // An existing employee is excluded from its own duplicate check, so re-saving with
                // an unchanged username passes; a new employee is compared against everyone.
                if (_form.EmployeeID > 0)
                {
                    if (isDuplicateUser(_form.UserName, _form.EmployeeID))
                    {
                        errorMsg += "\nUsername is already taken! " +
                            "\nPlease use a different username.";
                    }
                }
                else
                {
                    if (isDuplicateUser(_form.UserName))
                    {
                        errorMsg += "\nUsername is already taken! " +
                            "\nPlease use a different username.";
                    }
                }
            }

            // AccessID outside 1 to 4 adds this message: 0 or 5 fail, while 1, 2, 3 and 4 pass.
            if (!isInteger(_form.AccessID.ToString()) || !isAccessID(_form.AccessID))
            {
                errorMsg += "\nOnly an integer within 1 - 4 is allowed for access id!";
            }

            // Any message blocks the save, and the old notification is blanked so a previous
            // success text is not shown beside the errors.
            if (errorMsg != "")
            {
                _form.Notification = "";
                _form.ErrorMessage = errorMsg;
            }
            else
            {
                // Cleared before saving so errors from an earlier attempt do not linger after a
                // valid one.
                _form.ErrorMessage = "";
                SaveUserInfo();
            }
        }

        private void SaveUserInfo()
        {
            var retMsg = "";
            // Reset first, so a refused call or an exception leaves isSuccess false.
            _form.isSuccess = false;

            try
            {
                // EmployeeID is not set on the record; for an update, the key travels separately
                // as the id string handed to Update.
                Employee record = new Employee
                {
                    FirstName = _form.FirstName,
                    LastName = _form.LastName,
                    Title = _form.Title,
                    AccessID = _form.AccessID,
                    Passwd = _form.Passwd,
                    UserName = _form.UserName,
                    HMPhone = _form.HMPhone,
                    OtherPhone = _form.OtherPhone
                };

                if (_form.EmployeeID > 0)
                {
                    if (_service.Update(record, _form.EmployeeID.ToString()))
                    {
                        _form.isSuccess = true;
                        retMsg = "User information has been updated successfully.";
                    }
                    else
                    {
                        retMsg = "We are unable to update user information. " +
                            "\nPlease try again.";
                    }
                }
                else
                {
                    if (_service.Create(record))
                    {
                        _form.isSuccess = true;
                        retMsg = "User information has been added successfully.";
                    }
                    else
                    {
                        retMsg = "We are unable to add user information. " +
                            "\nPlease try again.";
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from building or saving is shown through Notification with its
                // message appended, rather than propagated to the view.
                retMsg = "Unable to save user information!\n" + ex.Message.ToString();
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
            // Deletes by EmployeeID converted to a string, with no check in this presenter; the
            // service's bool decides success.
            _form.isSuccess = false;



            try
            {
                if (_service.Delete(_form.EmployeeID.ToString()))
                {
                    _form.isSuccess = true;
                    retMsg = "User has been deleted successfully.";
                }
                else
                {
                    retMsg = "We are unable to delete user information. " +
                        "\nPlease try again.";
                }
                _form.Notification = retMsg;
            }
            catch (Exception ex)
            {
                retMsg = "Unable to delete user information!\n" + ex.Message.ToString();
                _form.Notification = retMsg;
            }
        }

        #endregion Delete Button Event Handler


        /// <summary>
        /// Create a record
        /// </summary>
        /// <param name="username"></param>
        /// <param name="password"></param>
        /// <param name="firstname"></param>
        /// <param name="lastname"></param>
        /// <param name="title"></param>
        /// <param name="homephone"></param>
        /// <param name="otherphone"></param>
        /// <returns></returns>
        public bool CreateRecord(string username, string password, string firstname, string lastname, string title, string homephone, string otherphone)
        {
            // AccessID is fixed at 2 for every record created through this method, unlike the form
            // path, which takes it from the view.
            Employee newItem = new Employee
            {
                FirstName = firstname,
                LastName = lastname,
                Title = title,
                AccessID = 2,
                Passwd = password,
                UserName = username,
                HMPhone = homephone,
                OtherPhone = otherphone
            };

            // Returns the service's result; exceptions are not caught here and reach the caller.
            if (_service.Create(newItem))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Update a record
        /// </summary>
        /// <param name="id"></param>
        /// <param name="username"></param>
        /// <param name="password"></param>
        /// <param name="firstname"></param>
        /// <param name="lastname"></param>
        /// <param name="title"></param>
        /// <param name="homephone"></param>
        /// <param name="otherphone"></param>
        /// <returns></returns>
        public bool UpdateRecord(int id, string username, string password, string firstname, string lastname, string title, string homephone, string otherphone)
        {
            // Reads the stored employee first; when none comes back, nothing is updated and false
            // is returned.
            var aRecord = _service.Retrieve(id.ToString());
            bool isSuccess = false;

            if (aRecord != null)
            {
                // The stored AccessID is carried over, so this method cannot change an employee's
                // access level, while every other field is replaced by the arguments.
                Employee newItem = new Employee
                {
                    AccessID = aRecord.AccessID,
                    EmployeeID = id,
                    Passwd = password,
                    UserName = username,
                    FirstName = firstname,
                    LastName = lastname,
                    Title = title,
                    HMPhone = homephone,
                    OtherPhone = otherphone
                };

                if (_service.Update(newItem, id.ToString()))
                {
                    isSuccess = true;
                }
                else
                {
                    isSuccess = false;
                }
            }

            return isSuccess;
        }

        /// <summary>
        /// Delete a record
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool DeleteRecord(int id)
        {
            // No exception handling here, unlike DeleteButton_Event, so service failures that
            // throw reach the caller.
            if (_service.Delete(id.ToString()))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Verify if the user name is unique
        /// </summary>
        /// <param name="user_name"></param>
        /// <returns></returns>
        private bool isDuplicateUser(string user_name)
        {
            // Comparison is case-insensitive by upper-casing both sides: "Admin" and "ADMIN" count
            // as the same username.
            if (_service.RetrieveAll().FirstOrDefault(x => x.UserName.ToUpper().Equals(user_name.ToUpper())) != null)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Verify if the user name is unique
        /// </summary>
        /// <param name="user_name"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        private bool isDuplicateUser(string user_name, int id)
        {
            // Same case-insensitive match, skipping the record whose EmployeeID equals id; for
            // example, employee 3 keeping a username only employee 3 holds is not a duplicate.
            if (_service.RetrieveAll().FirstOrDefault(x => x.UserName.ToUpper().Equals(user_name.ToUpper()) &&
            x.EmployeeID != id) != null)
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
            // True only for 1, 2, 3 or 4.
            return (num > 0 && num < 5);
        }

        /// <summary>
        /// Verify if the value being processed is an integer
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        private static bool isInteger(string input)
        {
            // Only the success flag is returned; the parsed number lands in the shared static
            // field.
            if (!Int32.TryParse(input, out check_integer))
                return false;
            return true;
        }
    }
}
