/*
 * Plain data holder for a member's child; DateOfBirth is nullable, so an unknown date stays null.
 */
using System;

namespace IxteTia.CMSModels
{
   public class ChildrenDB
    {
        public int ID { get; set; }
        public int MemberID { get; set; }
        public string Name { get; set; }
        public DateTime? DateOfBirth { get; set; }
        public string ChildPicture { get; set; }
    }
}
