/*
 * Wraps one EmployeeService for the forms: each method either turns plain field values into an
 * Employee or looks records up, then delegates to the service's Create, Retrieve, RetrieveAll,
 * Update or Delete. Integer ids are converted to strings before they reach the service. The name
 * and login lookups load the full list through RetrieveAll and filter it in memory, with
 * case-insensitive name comparisons.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using IxteTia.CMSModels;
using IxteTia.CMSServices;

namespace WinFormsApp.MembershipModel
{
    public class EmployeeView
    {
        /// <summary>
        /// One service instance per view object, reused by every method below.
        /// </summary>
        EmployeeService logic = new EmployeeService();

        public bool CreateRecord(string username,string password,string firstname,string lastname, string title,
           string homephone, string otherphone)
        {
            Employee emp = new Employee()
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


            if (logic.Create(emp))
            {
                return true;
            }
            return false;
        }




        public List<Employee> getRecords
        {
            get
            {
                return logic.RetrieveAll();
            }
        }

        public Employee getRecord(int id)
        {
            return logic.Retrieve(id.ToString());
        }
        
        public Employee getRecord(string lastname)
        {
            // Returns only the first match, or null when none matches, so two employees sharing a
            // last name yield just the one RetrieveAll lists first.
            return logic.RetrieveAll()
                .Where(x => x.LastName.ToLower() == lastname.ToLower())
                .FirstOrDefault();
        }
        public Employee getEmployeeLogin(string username, string password)
        {
            return logic.RetrieveAll()
                .Where(x => x.UserName.ToLower() == username.ToLower() && 
                x.Passwd == password)
                .FirstOrDefault();
        }

        public List<Employee> getRecordsLike(string name)
        {
            // Substring match on either name with case ignored: "an" matches first name "Ann" and
            // last name "Jordan" alike.
            var lst = logic.RetrieveAll().Where(ls => ls.FirstName.ToLower().Contains(name.ToLower()) ||
                        ls.LastName.ToLower().Contains(name.ToLower())
                        );


            List < Employee > result = new List<Employee>();
            foreach(Employee row in lst)
            {
                result.Add(row);
            }

            return result;
        }

        public bool UpdateRecord(int id,string username, string password, string firstname, string lastname, string title,
            string homephone, string otherphone)
        {
            // Fetched only to confirm the record exists and to copy its AccessID; when it is null,
            // Update is never called and false is returned.
            Employee eOld = logic.Retrieve(id.ToString());
            bool isSuccesful = false;

            if (eOld != null)
            {

                Employee emp = new Employee()
                {
                    AccessID = eOld.AccessID,
                    EmployeeID = id,
                    Passwd = password,
                    UserName = username,
                    FirstName = firstname,
                    LastName = lastname,
                    Title = title,
                    HMPhone = homephone,
                    OtherPhone = otherphone
                };

                if (logic.Update(emp, id.ToString()))
                {
                    isSuccesful = true;
                }
                else
                {
                    isSuccesful = false;
                }

            }

            return isSuccesful;
        }


        public bool DeleteRecord(int id)
        {
            if (logic.Delete(id.ToString()))
            {
                return true;
            }
            return false;
        }


    }
}
