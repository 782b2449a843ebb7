/*
 * Reads Christian education records through one service and can save one record. getRecords runs
 * RetrieveAll again on each read, and getRecord looks up the string form of an int id.
 */
using System;
using System.Collections.Generic;
using IxteTia.CMSModels;
using IxteTia.CMSServices;
using WinFormsApp.MembershipModel;

namespace WinFormsApp.MembershipModels
{
    public class MemberChristianEducationView
    {
        ChristianEducationDBService logic = new ChristianEducationDBService();
        public bool CreateRecord()
        {
       // Every call saves a record built from the same fixed literals, with both attendance dates
       // null; the method takes no arguments, so nothing from the caller reaches the record.
       ChristianEducationDB ce = new ChristianEducationDB {MemberID = 23
    ,TypeofClass="Type of class-00"
    ,Completed=false
    ,DateAttendedBegin=null
    ,Comments="Comments-00"
    ,MemberofFamilyName="MemberofFamilyName-00"
    ,MemberName="MemberName-00"
    ,DateAttendedEnd=null
 };

            if (logic.Create(ce))
            {
                return true;
            }
            else
                return false;
        }

        public List<ChristianEducationDB> getRecords
        {
            get {List<ChristianEducationDB> results= logic.RetrieveAll();
                return results;
            }
        }

        public ChristianEducationDB getRecord(int id)
        {
            ChristianEducationDB results = logic.Retrieve(id.ToString());
            return results;
        }

    }
}
