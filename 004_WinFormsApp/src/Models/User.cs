/*
 * Holds one user account as stored in the users data file. Serializable lets BinaryFormatter write
 * it inside a List<User>. UserUI matches Email case-insensitively and Password exactly.
 */
using System;
using System.Runtime.Remoting.Contexts;
using System.Security.Cryptography.X509Certificates;

namespace WinFormsApp.Models
{
    [Serializable]
    public class User
    {
        public int UserID { get; set; }
        public int RoleID { get; set; }
        public string Email { get; set; }
        public string Password { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Question { get; set; }
        public string Answer { get; set; }
        public DateTime CreatedOn { get; set; }
        public DateTime UpdatedOn { get; set; }
    }
}
