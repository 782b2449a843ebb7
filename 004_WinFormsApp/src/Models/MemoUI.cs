/*
 * Bridges the memo screens and MemoService. It scopes every read to one user by UserID and turns
 * form values into Memo objects. Each call reads the whole file again, so results reflect the
 * latest write. Creating an instance builds the service with the app's data folder and memo file
 * name, which seeds the file when it is missing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using static WinFormsApp.Models.General;

namespace WinFormsApp.Models
{
    public class MemoUI
    {
        private MemoService logic = new MemoService(
            AppDataFolder,
            UserMemosFileName);

        public bool CreateRecord(
            string title,
            string notes,
            int userid)
        {
            // Id stays 0 here because Create replaces it with the highest id plus one.
            Memo memo = new Memo()
            {
                UserID = userid,
                Title = title,
                Notes = notes,
                CreatedOn = DateTime.Now,
                UpdatedOn = DateTime.Now
            };

            if (logic.Create(memo)) 
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// The result is copied into a new list, so callers can change it without touching the
        /// stored data until they write back.
        /// </summary>
        public List<Memo> getRecords(int userid)
        {
            IEnumerable<Memo> result = logic
                .RetrieveAll().Where((ls => ls.UserID == userid));
            List<Memo> memoList = new List<Memo>();

            foreach (Memo items in result)
            {
                memoList.Add(items);
            }
            return memoList;
        }
        public Memo getRecord(int id, int userid)
        {
            // Both id and owner must match, so asking for another user's memo id returns null.
            return getRecords(userid).FirstOrDefault(x => x.Id == id);
        }
        public List<Memo> getRecordsLike(string title, int userid)
        {
            // The match is a case-insensitive substring, so an empty search returns all of the
            // user's memos and "note" matches "My Notes". A memo with a null Title makes this
            // throw.
            IEnumerable<Memo> result = getRecords(userid)
                .Where((ls => ls.Title.ToLower().Contains(title.ToLower())));

            List<Memo> memoList = new List<Memo>();
            foreach (Memo items in result)
            {
                memoList.Add(items);
            }
            return memoList;
        }
        
        public bool UpdateRecord(
            int id,
            string title,
            string notes,
            int userid)
        {
            // The existence check makes an unknown id return false. The CreatedOn set below is
            // replaced by the stored value inside Update.
            Memo obj = logic.Retrieve(id.ToString());
            bool res = false;
            if (obj != null) 
            {
                Memo memo = new Memo()
                {
                    Id = id,
                    UserID = userid,
                    Title = title,
                    Notes = notes,
                    CreatedOn = DateTime.Now,
                    UpdatedOn = DateTime.Now
                };
                if (logic.Update(memo, id.ToString())) 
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
        /// Delete is not scoped by user: any memo with this id is removed.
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
