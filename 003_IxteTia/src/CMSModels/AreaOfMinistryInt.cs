/*
 * Plain data holder for one member's ministry-area interest, linked by MemberID, with member names
 * and comments.
 */
namespace IxteTia.CMSModels
{
   public class AreaOfMinistryInt
    {
        public int ID { get; set; }
        public int MemberID { get; set; }
        public string AreaInterest { get; set; }
        public string MemberName { get; set; }
        public string MemberofFamilyName { get; set; }
        public string Comments { get; set; }
    }
}
