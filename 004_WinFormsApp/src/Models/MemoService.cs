/*
 * Keeps every memo in one binary file and handles create, read, update and delete by reading the
 * whole list, changing it in memory and rewriting the whole file. The constructor makes the folder
 * and seeds the file when either is missing, so later reads find a file to open. Reads go through
 * a binder that accepts only memo types. Writes go through CreateByList, which truncates the file
 * before writing. Calls share only the file path and the scratch log fields, and each outcome is
 * written as a LogView record titled from LogTitle.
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
    public class MemoService : ICRUD<Memo>
    {
        private string log_title { get; set; }
        private string log_message { get; set; }
        /// <summary>
        /// Built by plain concatenation in the constructor, so data_folder_path must end with a
        /// directory separator for the file to land inside that folder.
        /// </summary>
        private string _file_path { get; set; }
        private LogView log = new LogView();
        private string model_name = "Memo Service";

        public MemoService(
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
                // Seeding writes one placeholder memo so the file exists before the first read. If
                // that write fails, it is only logged and construction still finishes.
                CreateByList(InitSeed);
            }
        }
        /// <summary>
        /// An expression-bodied property, so each access builds a new list with fresh
        /// GenerateTempName text and current timestamps. Id 0 means the first memo added by Create
        /// gets Id 1 (highest id 0, plus 1).
        /// </summary>
        private List<Memo> InitSeed => new List<Memo>()
        {
            new Memo()
            {
                Id = 0,
                UserID = 0,
                Title = GenerateTempName(8),
                Notes = "Notes " + GenerateTempName(9),
                CreatedOn = DateTime.Now,
                UpdatedOn = DateTime.Now
            }  
        };

        /// <summary>
        /// Restricts deserialization to memo types, so a file holding anything else fails with
        /// SerializationException rather than building other objects.
        /// </summary>
        private sealed class MemoBinder : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                Type type = Type.GetType(typeName + ", " + assemblyName);
                // A List<Memo> is written along with its internal Memo[] array, so the array type
                // must pass as well as the list and element types. A name that does not resolve
                // gives null and is rejected.
                if (type == typeof(List<Memo>) || type == typeof(Memo) || type == typeof(Memo[]))
                {
                    return type;
                }
                throw new SerializationException("Unexpected type in data file: " + typeName);
            }
        }

        private bool CreateByList(List<Memo> ls)
        {
            BinaryFormatter bf = new BinaryFormatter();
            // The stream is opened before the try, so a failure to open propagates to the caller
            // instead of being logged and returned as false. FileMode.Create truncates an existing
            // file, and FileShare.None keeps readers out during the write.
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
                // The inner exception's message is preferred when there is one, because it usually
                // carries the real cause.
                log_message = String.Format("{0} \r\n {1}",
                    model_name,
                    (ex.InnerException ?? ex).Message);
                log_title = LogTitle.Exception.ToString();
                log.CreateRecord(log_title, log_message);
                return false;
            }
        }

        public bool Create(Memo obj)
        {
            // get all the data
            List<Memo> memoList = RetrieveAll();
            // get the new id
            int memo_id = 1;
            
            // The new id is the highest existing id plus one. For ids 1, 4, 2 the next is 5. Gaps
            // are not refilled, but if the highest record is deleted its id is issued again: ids
            // 1, 2, delete 2, next is 2.
            if (memoList != null && memoList.Count > 0)
            {
                memo_id = memoList
                    .OrderByDescending(x => x.Id) // sort by id
                    .First().Id + 1; // add 1 to the first record id
            }

            // Any Id the caller set is overwritten, and obj becomes the instance held in the list
            // that is written.
            obj.Id = memo_id; // add new id to the obj
            memoList.Add(obj); // add the record to list

            if (CreateByList(memoList))
            {
                log_message = $"{model_name} - New memo id:{memo_id} added.";
                log_title = LogTitle.Create.ToString();
                log.CreateRecord(log_title, log_message);
                return true;
            }
            log_message = $"{model_name} - Unable to create new memo";
            log_title = LogTitle.Error.ToString();
            log.CreateRecord(log_title, log_message);
            return false;
        } 
        public List<Memo> RetrieveAll()
        {
            // Read from binary data file all of the records
            List<Memo> memoList = new List<Memo>();
            BinaryFormatter bf = new BinaryFormatter();
            bf.Binder = new MemoBinder();
            // Opened before the try, so a missing file throws to the caller with no log record.
            // FileShare.Read lets other readers open the file at the same time.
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
                    memoList = (List<Memo>)bf.Deserialize(sr);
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
            return memoList;
        }

        public Memo Retrieve(string key)
        {
            // int.Parse throws on a key that is not a whole number. A valid key with no matching
            // memo returns null.
            int id = int.Parse(key);
            return RetrieveAll().FirstOrDefault(x => x.Id == id);
        }

        public bool Update(Memo obj, string key)
        {
            int id = int.Parse(key);
            // retrieve all the records
            List<Memo> memoList = RetrieveAll();
            // find the index
            int index = memoList.FindIndex(y => y.Id == id);
            // get the single record
            Memo memo = index >= 0 ? memoList.ElementAt(index) : null;
            
            // A missing id falls through to the same error log and false result as a failed write.
            if (memo != null)
            {
                // preserve created on
                obj.CreatedOn = memo.CreatedOn;
                // remove the item
                memoList.RemoveAt(index);
                // assign new data
                memo.UserID = obj.UserID;
                memo.Title = obj.Title;
                memo.Notes = obj.Notes;
                memo.CreatedOn = obj.CreatedOn;
                // The fields change in place on the stored instance, so removing it and inserting
                // it back at the same index leaves the file order unchanged. Id is never copied,
                // so the key alone picks the record, and the caller's CreatedOn always yields to
                // the stored value.
                memo.UpdatedOn = obj.UpdatedOn;
                // re insert back
                memoList.Insert(index, memo);
                // re save the record list
                if (CreateByList(memoList))
                {
                    log_message = $"{model_name} - Memo id:{key} - Record updated.";
                    log_title = LogTitle.Update.ToString();
                    log.CreateRecord(log_title, log_message);
                    return true;
                }
            }
            log_message = $"{model_name} - Memo id:{key} - Unable to update record!";
            log_title = LogTitle.Error.ToString();
            log.CreateRecord(log_title, log_message);
            return false;
        }

        /// <summary>
        /// Removes only the first memo with that id. Since ids from Create are unique, that is the
        /// whole record.
        /// </summary>
        public bool Delete(string key)
        {
            int id = int.Parse(key);
            // retrieve all the records
            List<Memo> memoList = RetrieveAll();
            // get the single record
            Memo memo = memoList.FirstOrDefault(x => x.Id == id);
            if (memo != null)
            {
                memoList.Remove(memo);
                if (CreateByList(memoList))
                {
                    log_message = $"{model_name} - Memo id:{key} - Record deleted.";
                    log_title = LogTitle.Delete.ToString();
                    log.CreateRecord(log_title, log_message);
                    return true;
                }
            }
            log_message = $"{model_name} - User id:{key} - Unable to delete record!";
            log_title = LogTitle.Error.ToString();
            log.CreateRecord(log_title, log_message);
            return false;
        }
    }
}
