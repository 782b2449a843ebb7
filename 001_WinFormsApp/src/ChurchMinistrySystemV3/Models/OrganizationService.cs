/*
 * Keeps a list of Organization records in one binary-serialized file and offers create, read,
 * update and delete on it. Every change reads the whole list with RetrieveAll, edits it in memory
 * and writes it all back through CreateByList, which overwrites the file. The constructor creates
 * the data folder if needed and seeds the file with one record if it is missing, so later reads
 * find a file. Reads go through OrganizationBinder, and operations write their outcome or errors
 * to a log in the log folder.
 */
using System;
using IxteTia.CMSUtilities;
using WinFormsApp.Logs;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using WinFormsApp.Models;

namespace ChurchMinistrySystemV3.Models
{
    public class OrganizationService : ICRUD<Models.Organization>
    {
        private string _file_path { get; set; }
        private string _logFolder { get; set; }
        public OrganizationService(string data_folder_path, string file_name, string log_folder_path)
        {
            var directory = new DirectoryInfo(data_folder_path);
            if (!directory.Exists)
            {
                directory.Create();
            }
            // Plain concatenation, so data_folder_path must end with a separator; otherwise the
            // folder name and file name run together.
            _file_path = data_folder_path + file_name;
            _logFolder = log_folder_path;
            if (!File.Exists(_file_path))
            {
                CreateByList(InitSeed);
            }
        }

        /// <summary>
        /// This is a property, so each read builds a fresh list with the current time and a new
        /// temporary name.
        /// </summary>
        private List<Models.Organization> InitSeed => new List<Models.Organization>() {
                new Models.Organization() {
                    Id = 1,
                    Name = "Church and Ministry MemberShip Demo",
                    Notes = "Initial notes: " + General.GenerateTempName(9),
                    CreatedOn = DateTime.Now,
                    UpdatedOn = DateTime.Now
                },

            };
        private bool CreateByList(List<Models.Organization> ls)
        {
            BinaryFormatter formatter = new BinaryFormatter();
            // FileMode.Create truncates an existing file. The stream is opened before the try, so
            // a failure to open it throws instead of returning false.
            FileStream WriteStream = new FileStream(_file_path, FileMode.Create, FileAccess.ReadWrite, FileShare.None);
            Logger _logstream = new Logger(_logFolder);
            try
            {
                using (WriteStream)
                {
                    formatter.Serialize(WriteStream, ls);
                }
                return true;
            }
            catch (Exception ex)
            {
                // Serialization errors are logged and reported to the caller as false.
                _logstream.WriteToTextFile((ex.InnerException ?? ex).Message);
                return false;
            }
        }

        public bool Create(Models.Organization obj)
        {
            Logger _logstream = new Logger(_logFolder);
            var ls = RetrieveAll();
            // Ids start at 1 for an empty list; otherwise the next id is the highest Id plus one.
            // For example, Ids 1, 4, 2 give 5, so if the highest record is deleted, its id is used
            // again.
            int lastKey = 1;
            if (ls != null && ls.Count > 0)
            {
                lastKey = ls.OrderByDescending(x => x.Id).First().Id + 1;
            }

            // Overwrites any Id the caller set.
            obj.Id = lastKey;

            ls.Add(obj);

            if (CreateByList(ls))
            {
                _logstream.WriteToTextFile("Id:" + lastKey + " ADDED!");
                return true;
            }

            return false;
        }

        public List<Models.Organization> RetrieveAll()
        {
            List<Models.Organization> ls = new List<Models.Organization>();
            BinaryFormatter formatter = new BinaryFormatter();
            // Limits deserialization to the list, record and array types that OrganizationBinder
            // accepts.
            formatter.Binder = new OrganizationBinder();
            FileStream ReadStream = new FileStream(_file_path, FileMode.Open, FileAccess.Read, FileShare.Read);
            Logger _logstream = new Logger(_logFolder);
            try
            {
                using (ReadStream)
                {
                    ls = (List<Models.Organization>)formatter.Deserialize(ReadStream);
                }
            }
            catch (Exception ex)
            {
                _logstream.WriteToTextFile((ex.InnerException ?? ex).Message);
                // An unreadable file is no empty list: a write after it would lose its records.
                throw;
            }
            return ls;
        }

        public Models.Organization Retrieve(string key)
        {
            // int.Parse throws FormatException on a non-numeric key, and an id that is not found
            // returns null.
            var id = int.Parse(key);

            var obj = RetrieveAll().FirstOrDefault(x => x.Id == id);

            return obj;
        }

        public bool Update(Models.Organization obj, string key)
        {
            Logger _logstream = new Logger(_logFolder);

            int id = int.Parse(key);
            var ls = RetrieveAll();
            // For a missing id FindIndex gives -1, and ElementAt(-1) then throws
            // ArgumentOutOfRangeException.
            var index = ls.FindIndex(y => y.Id == id);

            var prev_record = ls.ElementAt(index);

            if (prev_record != null)
            {
                // CreatedOn comes from the stored record, so the caller's creation time is
                // discarded; Name, Notes and UpdatedOn come from obj.
                obj.CreatedOn = prev_record.CreatedOn;

                ls.RemoveAt(index);

                prev_record.Name = obj.Name;
                prev_record.Notes = obj.Notes;

                prev_record.CreatedOn = obj.CreatedOn;
                prev_record.UpdatedOn = obj.UpdatedOn;

                // Reinserting at the same index keeps the list order in the file unchanged.
                ls.Insert(index, prev_record);
                if (CreateByList(ls))
                {
                    _logstream.WriteToTextFile("Id:" + key + " UPDATED!");
                    return true;
                }
            }

            return false;
        }

        public bool Delete(string key)
        {
            Logger _logstream = new Logger(_logFolder);

            int id = int.Parse(key);
            var ls = RetrieveAll();
            // An unknown id returns false without rewriting the file.
            var record = ls.FirstOrDefault(x => x.Id == id);
            if (record != null)
            {

                ls.Remove(record);
                if (CreateByList(ls))
                {
                    _logstream.WriteToTextFile("Id:" + key + " DELETED!");
                    return true;
                }
            }

            return false;
        }

        private sealed class OrganizationBinder : SerializationBinder
        {
            /// <summary>
            /// Resolves the recorded type by name and rejects any other type with
            /// SerializationException, which RetrieveAll logs and rethrows.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                var type = Type.GetType(typeName + ", " + assemblyName);
                if (type == typeof(List<Models.Organization>) || type == typeof(Models.Organization) || type == typeof(Models.Organization[]))
                {
                    return type;
                }
                throw new SerializationException("Unexpected type: " + typeName);
            }
        }
    }
}
