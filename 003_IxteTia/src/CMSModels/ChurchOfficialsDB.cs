/*
 * Holds a title, first and last name, three phone numbers and an extension as plain settable
 * properties, with ID as its own key.
 */
namespace IxteTia.CMSModels
{
   /// <summary>
   /// An officer of the church given by ChurchInfoID.
   /// </summary>
   public class ChurchOfficialsDB
    {
        public int ID { get; set; }
        public int ChurchInfoID { get; set; }
        public string Title { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string BusPhone { get; set; }
        public string HmPhone { get; set; }
        public string CellPhone { get; set; }
        public string Extension { get; set; }
    }
}
