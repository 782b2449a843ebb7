/*
 * Bridges the account screens and UserService: sign-up, login lookup, email search, and profile or
 * password changes. Every read goes back to the file through RetrieveAll, so nothing is cached
 * between calls. Updates first load the stored user, then build a full User that carries over the
 * fields the screen does not edit, because UserService.Update copies every field except the id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using static WinFormsApp.Models.General;

namespace WinFormsApp.Models
{
    public class UserUI
    {
        private UserService logic = new UserService(
            AppDataFolder, 
            UsersFileName);

        /// <summary>
        /// RoleID defaults to 1 and the profile fields start empty. An email already in the file is
        /// stored again as a separate user, and lookups by email then return the first match in
        /// file order.
        /// </summary>
        public bool CreateRecord(
            string email, 
            string password)
        {
            // prep data
            User user = new User()
            {
                RoleID = 1, // Default
                Password = password,
                FirstName = "",
                LastName = "", // Default
                Email = email,
                Question = "", // Password Seed
                Answer = "", // Password Answer Seed
                CreatedOn = DateTime.Now,
                UpdatedOn = DateTime.Now
            };
            if (logic.Create(user))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// A property, so each access rereads and deserializes the whole file.
        /// </summary>
        public List<User> getRecords => logic.RetrieveAll();

        public User getRecord(int id) => logic.Retrieve(id.ToString());
        public User getRecord(string email)
        {
            return getRecords.FirstOrDefault(x => x.Email.ToLower() == email.ToLower());
        }
        /// <summary>
        /// Email ignores case but the password must match exactly. No match returns null.
        /// </summary>
        public User getUserLogin(string email, string password) 
        {
            return getRecords.FirstOrDefault(
                x => x.Email.ToLower() == email.ToLower() && 
                x.Password == password);
        }
        /// <summary>
        /// Case-insensitive substring match, so an empty string returns every user.
        /// </summary>
        public List<User> getRecordsLike(string email)
        {
            IEnumerable<User> result = logic
                .RetrieveAll().Where((ls => ls.Email.ToLower().Contains(email.ToLower())));
            List<User> userList = new List<User>();

            foreach (User items in result)
            {
                userList.Add(items);
            }
            return userList;
        }
        
        /// <summary>
        /// Role, password and creation time are taken from the stored user, so only the profile
        /// fields change. Unknown ids return false.
        /// </summary>
        public bool UpdateProfile(int id, string first_name, string last_name, string email, string question, string answer)
        {
            User obj = logic.Retrieve(id.ToString());
            bool res = false;
            if (obj != null)
            {
                User user = new User()
                {
                    UserID = id,
                    RoleID = obj.RoleID,
                    Password = obj.Password,
                    FirstName = first_name,
                    LastName = last_name,
                    Email = email,
                    Question = question, // Password Seed
                    Answer = answer, // Password Answer Seed
                    CreatedOn = obj.CreatedOn,
                    UpdatedOn = DateTime.Now
                };
                if (logic.Update(user, id.ToString()))
                {
                    res = true;
                }
                else
                {
                    res = false;
                }
            }
            return res;
        }
        /// <summary>
        /// Everything but the password is carried over from the stored user, and UpdatedOn is set
        /// to now.
        /// </summary>
        public bool UpdatePassword(int id, string password) 
        {
            User obj = logic.Retrieve(id.ToString());
            bool res = false;
            if (obj != null)
            {
                User user = new User()
                {
                    UserID = id,
                    RoleID = obj.RoleID,
                    Password = password,
                    FirstName = obj.FirstName,
                    LastName = obj.LastName,
                    Email = obj.Email,
                    Question = obj.Question, // Password Seed
                    Answer = obj.Answer, // Password Answer Seed
                    CreatedOn = obj.CreatedOn,
                    UpdatedOn = DateTime.Now
                };
                if (logic.Update(user, id.ToString()))
                {
                    res = true;
                }
                else
                {
                    res = false;
                }
            }
            return res;
        }
        /// <summary>
        /// Removes the user only. That user's memos are left in the memo file.
        /// </summary>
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
