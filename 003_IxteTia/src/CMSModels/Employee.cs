namespace IxteTia.CMSModels
{
   /// <summary>
   /// A staff account; AccessID picks the menu level shown after login.
   /// </summary>
   public class Employee
    {
        public int EmployeeID { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Title { get; set; }
        public int AccessID { get; set; }
        public string Passwd { get; set; }
        public string UserName { get; set; }
        public string HMPhone { get; set; }
        public string OtherPhone { get; set; }
    }
}
