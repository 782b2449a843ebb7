/*
 * Wraps an EmployeeService instance to create, look up, search, update and delete Employee records
 * from plain field values. Lookups by last name, by login and by name fragment fetch the whole
 * list with RetrieveAll and filter it in memory. Those filters compare names case-insensitively.
 * Lookups, updates and deletions by id pass the id to the service as a string.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using IxteTia.CMSServices;
using IxteTia.CMSModels;

namespace WinFormsApp.MembershipModel
{
    public class EmployeeView
    {
        private EmployeeService _service = new EmployeeService();

        /// <summary>
        /// New records get AccessID 2 and no EmployeeID, and the result is whatever the service's
        /// Create returns.
        /// </summary>
        public bool CreateRecord(string username, string password, string firstname, string lastname, string title, string homephone, string otherphone)
        {
            Employee emp = new Employee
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

            if (_service.Create(emp))
            {
                return true;
            }
            return false;
        }


        public List<Employee> getRecords
        {
            get
            {
                // Each read calls RetrieveAll again rather than caching, so callers see the
                // service's current records.
                return _service.RetrieveAll();
            }
        }

        public Employee getRecord(int id)
        {
            return _service.Retrieve(id.ToString());
        }

        public Employee getRecord(string lastname)
        {
            // Returns the first employee whose last name matches ignoring case, or null when none
            // does.
            return (from x in _service.RetrieveAll() where x.LastName.ToLower() == lastname.ToLower() select x).FirstOrDefault();
        }

        public Employee getEmployeeLogin(string username, string password)
        {
            // The user name matches ignoring case, but the password must match exactly; null means
            // no pair matched.
            return (from x in _service.RetrieveAll() 
                    where x.UserName.ToLower() == username.ToLower() && x.Passwd == password 
                    select x).FirstOrDefault();
        }

        public List<Employee> getRecordsLike(string name)
        {
            // A record matches when the fragment appears inside either name, so "an" matches first
            // name "Dana", and an empty fragment matches every record.
            var query = from ls in _service.RetrieveAll()
                          where ls.FirstName.ToLower().Contains(name.ToLower()) || ls.LastName.ToLower().Contains(name.ToLower())
                          select ls;

            // Enumerating the query here runs the filter once and returns a concrete list.
            List<Employee> list = new List<Employee>();
            foreach (var lsmember in query)
            {
                list.Add(lsmember);
            }
            return list;
        }

        public bool UpdateRecord(int id, string username, string password, string firstname, string lastname, string title, string homephone, string otherphone)
        {

            // The existing record is read only to confirm the id exists and to carry over its
            // AccessID.
            Employee emp = _service.Retrieve(id.ToString());
            bool isSuccessful = false;
            if(emp != null)
            {
                Employee newEmp = new Employee
                {
                    AccessID = emp.AccessID,
                    EmployeeID = id,
                    Passwd = password,
                    UserName = username,
                    FirstName = firstname,
                    LastName = lastname,
                    Title = title,
                    HMPhone = homephone,
                    OtherPhone = otherphone
                };
                if(this._service.Update(newEmp, id.ToString()))
                {
                    isSuccessful = true;
                }
                else
                {
                    isSuccessful = false;
                }
            }
            // False both when no employee has this id and when the service's Update fails.
            return isSuccessful;
        }

        public bool DeleteRecord(int id)
        {
            if(_service.Delete(id.ToString()))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
