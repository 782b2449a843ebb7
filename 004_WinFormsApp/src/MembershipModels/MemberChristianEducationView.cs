/*
 * Reads Christian education records through a ChristianEducationDBService, and can insert one
 * sample record. Lookups by int id pass the id on as a string key.
 */
using System;
using System.Collections.Generic;
using IxteTia.CMSModels;
using IxteTia.CMSServices;

namespace WinFormsApp.MembershipModels
{
    public class MemberChristianEducationView
    {
        private ChristianEducationDBService logic = new ChristianEducationDBService();

        public bool CreateRecord()
        {
            
            // Every field is fixed: MemberID 23, Completed false, and both attendance dates null,
            // so each call inserts the same content.
            ChristianEducationDB record = new ChristianEducationDB()
            {
                MemberID = 23,
                TypeofClass = "Type of class-00",
                Completed = false,
                DateAttendedBegin = null,
                Comments = "Comments-00",
                MemberofFamilyName = "MemberofFamilyName-00",
                MemberName = "MemberName-00",
                DateAttendedEnd = null

            };

            // The result is just logic.Create's result, true or false.
            if (logic.Create(record))
                return true;

            return false;
        }

        public List<ChristianEducationDB> getRecords
        {
            get
            {
                return logic.RetrieveAll();
            }
        }

        public ChristianEducationDB getRecord(int id)
        {
            return logic.Retrieve(id.ToString());
        }


    }
}
