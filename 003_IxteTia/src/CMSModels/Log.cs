/*
 * Plain properties: an integer key, a title and message, and DateTime stamps for creation and last
 * change.
 */
using System;

namespace IxteTia.CMSModels
{
   /// <summary>
   /// One activity log entry.
   /// </summary>
   public class Log
    {
        public int Id { get; set; }
        public string Title { get; set; }
        public string Message { get; set; }
        public DateTime CreatedOn { get; set; }
        public DateTime UpdatedOn { get; set; }
    }
}
