/*
 * Gives callers an int-keyed layer over OrganizationService, built once with the app's data
 * folder, file name and log folder. Every call goes to the service, which rereads the file, so
 * each result reflects the file as it is at that moment. Timestamps are set to the current time
 * here, but on update the service keeps the stored CreatedOn.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WinFormsApp.Models;

namespace ChurchMinistrySystemV3.Models
{
    public class OrganizationUI
    {
        OrganizationService _service;
        public OrganizationUI()
        {
            _service = new OrganizationService(General.AppDataFolder, General.OrgFileName, General.LogFolder);
        }
        public bool CreateRecord(string name, string notes)
        {
            var record = new Organization()
            {
                Name = name,
                Notes = notes,
                CreatedOn = DateTime.Now,
                UpdatedOn =DateTime.Now,

            };

            if (_service.Create(record))
            {
                return true;
            }

            return false;
        }
        /// <summary>
        /// Rereads the whole file on every access.
        /// </summary>
        public List<Organization> getRecords => _service.RetrieveAll();
        
        public Organization getRecord(int id)
        {
            return _service.Retrieve(id.ToString());
        }

        public List<Organization> getRecordsLike(string title)
        {
            // Matches Name case-insensitively by lowercasing both sides. An empty title matches
            // every record, and a record with a null Name throws NullReferenceException.
            IEnumerable<Organization> ar_record = _service.RetrieveAll().Where(ls => ls.Name.ToLower().Contains(title.ToLower()));
            List<Organization> ls_record = new List<Organization>();
            foreach (var l in ar_record)
            {
                ls_record.Add(l);
            }
            return ls_record;
        }
        public bool UpdateRecord(int id, string name, string notes)
        {
            // Checking first means an unknown id returns false instead of reaching Update, which
            // throws for an id it cannot find.
            var record = _service.Retrieve(id.ToString());
            var action = false;
            if (record != null)
            {
                // The service replaces this CreatedOn with the stored value, so only Name, Notes
                // and UpdatedOn take effect.
                var updateRecord = new Organization() {
                    Id = id,
                    Name = name,
                    Notes = notes,
                    CreatedOn = DateTime.Now,
                    UpdatedOn = DateTime.Now,
                };

                if (_service.Update(updateRecord, id.ToString()))
                {
                    action = true;
                }
                else
                {
                    action = false;
                }
            }

            return action;
        }
        public bool DeleteRecord(int id)
        {
            // False also covers an unknown id, for which the service writes nothing.
            if (_service.Delete(id.ToString()))
            {
                return true;
            }
            return false;
        }
    }
}
