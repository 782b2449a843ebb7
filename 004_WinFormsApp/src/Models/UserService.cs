/*
 * Keeps all user accounts in one binary file and handles create, read, update and delete by
 * loading the full list, editing it in memory and rewriting the file in one go. The constructor
 * creates the folder and a seeded file when they are missing, so RetrieveAll has something to
 * open. Deserialization is limited by UserBinder to user types. Every write goes through
 * CreateByList, which truncates and rewrites. Each operation logs its outcome through LogView with
 * a LogTitle name, and the only state kept between calls is the file path and the log scratch
 * fields.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security.Cryptography;
using IxteTia.CMSUtilities;
using static WinFormsApp.Models.General;

namespace WinFormsApp.Models
{
    public class UserService : ICRUD<User>
    {
        private string log_title { get; set; }
        private string log_message { get; set; }
        /// <summary>
        /// Formed by joining folder and file name with no separator, so the folder argument has to
        /// end with one.
        /// </summary>
        private string _file_path { get; set; }
        private LogView log = new LogView();
        private string model_name = "User Service";

        public UserService(
            string data_folder_path, 
            string file_name)
        {
            // check if data folder exists
            DirectoryInfo di = new DirectoryInfo(data_folder_path);
            if (!di.Exists)
            {
                di.Create();
            }
            // set file path
            _file_path = data_folder_path + file_name;
            // check if file exists else create a new file
            if (!File.Exists(_file_path)) 
            {
                // If the file is absent, one seed account is written. A failed write is only
                // logged, and the constructor still returns.
                CreateByList(InitSeed);
            }
        }
        /// <summary>
        /// Rebuilt on each access with current timestamps. The single account has UserID 0 and
        /// RoleID 1, so the first Create gives UserID 1 (0 + 1).
        /// </summary>
        private List<User> InitSeed => new List<User>()
        {
            new User()
            {
                UserID = 0,
                RoleID = 1,
                Password = "Test@123!",
                FirstName = "Power",
                LastName = "Admin",
                Email = "Admin@email.com",
                Question = "Test question", // Password Seed
                Answer = "Test answer", // Password Answer Seed
                CreatedOn = DateTime.Now,
                UpdatedOn = DateTime.Now
            }
        };

        /// <summary>
        /// Only user types may be rebuilt from the file. Any other type name, or one that fails to
        /// resolve, ends deserialization with SerializationException.
        /// </summary>
        private sealed class UserBinder : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                Type type = Type.GetType(typeName + ", " + assemblyName);
                // List<User> is serialized with its internal User[] array, which is why the array
                // type is allowed beside the list and element types.
                if (type == typeof(List<User>) || type == typeof(User) || type == typeof(User[]))
                {
                    return type;
                }
                throw new SerializationException("Unexpected type in data file: " + typeName);
            }
        }

        private bool CreateByList(List<User> ls)
        {
            BinaryFormatter bf = new BinaryFormatter();
            // Opening happens outside the try, so a failure to open reaches the caller as an
            // exception, not a false result. FileMode.Create empties the existing file first, and
            // FileShare.None blocks other access until the stream is disposed.
            FileStream sw = new FileStream(
                _file_path, 
                FileMode.Create, 
                FileAccess.ReadWrite, 
                FileShare.None);
            try
            {
                using (sw)
                {
                    bf.Serialize(sw, ls);
                }
                return true;
            }
            catch (Exception ex)
            {
                // The inner exception's message is logged when present, otherwise the outer one.
                log_message = String.Format(
                    "{0} \r\n {1}",
                    model_name,
                    (ex.InnerException ?? ex).Message);
                log_title = LogTitle.Exception.ToString();
                log.CreateRecord(log_title, log_message);
                return false;
            }
        }

        public bool Create(User obj)
        {
            // get all the data
            List<User> userList = RetrieveAll();
            // get the new id
            int user_id = 1;
            
            // UserID is the current maximum plus one. For UserIDs 0, 3, 1 the next is 4. Deleting
            // the highest user lets its id be issued again.
            if (userList != null && userList.Count > 0)
            {
                user_id = userList
                    .OrderByDescending(x => x.UserID) // sort by id
                    .First().UserID + 1; // add 1 to the first record id
            }

            // The caller's UserID is replaced, and obj itself is what is stored and written.
            obj.UserID = user_id; // add new id to the obj
            userList.Add(obj); // add the record to list

            if (CreateByList(userList))
            {
                log_message = $"{model_name} - New user id:{user_id} added.";
                log_title = LogTitle.Create.ToString();
                log.CreateRecord(log_title, log_message);
                return true;
            }
            log_message = $"{model_name} - Unable to create new user";
            log_title = LogTitle.Error.ToString();
            log.CreateRecord(log_title, log_message);
            return false;
        } 
        public List<User> RetrieveAll()
        {
            // Read from binary data file all of the records
            List<User> userList = new List<User>();
            BinaryFormatter bf = new BinaryFormatter();
            bf.Binder = new UserBinder();
            // Created before the try, so a missing file throws to the caller without being logged.
            // FileShare.Read permits other concurrent readers.
            FileStream sr = new FileStream(
                _file_path, 
                FileMode.Open, 
                FileAccess.Read, 
                FileShare.Read);
            try
            {
                using (sr)
                {
                    // read all list
                    userList = (List<User>)bf.Deserialize(sr);
                }
            }
            catch (Exception ex)
            {
                log_message = $"{model_name} - Retrieve All \r\n" + (ex.InnerException ?? ex).Message;
                log_title = LogTitle.Exception.ToString();
                log.CreateRecord(log_title, log_message);
                // An unreadable file is no empty list: a write after it would lose its records.
                throw;
            }
            return userList;
        }

        public User Retrieve(string key)
        {
            // A non-numeric key makes int.Parse throw. An unknown id returns null.
            int id = int.Parse(key);
            return RetrieveAll().FirstOrDefault(x => x.UserID == id);
        }

        public bool Update(User obj, string key)
        {
            int id = int.Parse(key);
            // retrieve all the records
            List<User> userList = RetrieveAll();
            // find the index
            int index = userList.FindIndex(y => y.UserID == id);
            // get the single record
            User user = index >= 0 ? userList.ElementAt(index) : null;
            
            // An unknown id gives the same error log and false return as a failed save.
            if (user != null)
            {
                // preserve created on
                obj.CreatedOn = user.CreatedOn;
                // remove the item
                userList.RemoveAt(index);
                // assign new data
                user.RoleID = obj.RoleID;
                user.Password = obj.Password;
                user.FirstName = obj.FirstName;
                user.LastName = obj.LastName;
                user.Email = obj.Email;
                user.Question = obj.Question;
                user.Answer = obj.Answer;
                user.CreatedOn = obj.CreatedOn;
                // Every field except UserID is copied onto the stored instance, so the key decides
                // which user changes. CreatedOn always keeps the stored value. Reinserting at the
                // same index keeps the file order.
                user.UpdatedOn = obj.UpdatedOn;
                // re insert back
                userList.Insert(index, user);
                // re save the record list
                if (CreateByList(userList))
                {
                    log_message = $"{model_name} - User id:{key} - Record updated.";
                    log_title = LogTitle.Update.ToString();
                    log.CreateRecord(log_title, log_message);
                    return true;
                }
            }
            log_message = $"{model_name} - User id:{key} - Unable to update record!";
            log_title = LogTitle.Error.ToString();
            log.CreateRecord(log_title, log_message);
            return false;
        }
    
        /// <summary>
        /// Only the first user with this id is removed. Ids from Create are unique, so that is the
        /// record.
        /// </summary>
        public bool Delete(string key)
        {
            int id = int.Parse(key);
            // retrieve all the records
            List<User> userList = RetrieveAll();
            // get the single record
            User user = userList.FirstOrDefault(x => x.UserID == id);

            if (user != null) 
            {
                userList.Remove(user);
                if (CreateByList(userList))
                {
                    log_message = $"{model_name} - User id:{key} - Record deleted.";
                    log_title = LogTitle.Delete.ToString();
                    log.CreateRecord(log_title, log_message);
                    return true;
                }
            }
            // Reached both when the id is absent and when the rewrite fails.
            log_message = $"{model_name} - User id:{key} - Unable to delete record!";
            log_title = LogTitle.Error.ToString();
            log.CreateRecord(log_title, log_message);
            return false;
        }
    }
}
