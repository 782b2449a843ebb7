/*
 * Plain data holder for one talent or gift of a member, linked by MemberID, with member names and
 * comments.
 */
namespace IxteTia.CMSModels
{
   public class TalentsGiftsDB
    {
        public int ID { get; set; }
        public int MemberID { get; set; }
        public string TalentGift { get; set; }
        public string MemberName { get; set; }
        public string MemberofFamilyName { get; set; }
        public string Comments { get; set; }
    }
}
