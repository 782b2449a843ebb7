/*
 * Plain data holder for a member's class attendance: class type, a completed flag, nullable begin
 * and end dates, names and comments.
 */
using System;

namespace IxteTia.CMSModels
{
   public class ChristianEducationDB
    {
        public int ID { get; set; }
        public int MemberID { get; set; }
        public string TypeofClass { get; set; }
        public bool Completed { get; set; }
        public DateTime? DateAttendedBegin { get; set; }
        public string Comments { get; set; }
        public string MemberofFamilyName { get; set; }
        public string MemberName { get; set; }
        public DateTime? DateAttendedEnd { get; set; }
    }
}
