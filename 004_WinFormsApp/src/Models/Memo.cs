/*
 * Holds one memo record. The Serializable attribute lets BinaryFormatter store it inside a
 * List<Memo>, and UserID links each memo to the user who owns it.
 */
using System;
using System.Drawing.Design;
using System.Security.Cryptography.X509Certificates;

namespace WinFormsApp.Models
{
    [Serializable]
    public class Memo
    {
        public int Id { get; set; }
        public int UserID { get; set; }
        public string Title { get; set; }
        public string Notes { get; set; }
        public DateTime CreatedOn { get; set; }
        public DateTime UpdatedOn { get; set; }
    }
}
