/*
 * Builds a Log entry stamped with the current time and stores it through LogService.
 */
using System;
using IxteTia.CMSModels;
using IxteTia.CMSServices;

namespace IxteTia.CMSUtilities
{
    /// <summary>
    /// Writes activity entries into the Log table.
    /// </summary>
    public class LogView
    {
        public bool CreateRecord(string title, string message)
        {
            LogService logic = new LogService();
            // CreatedOn and UpdatedOn read the clock separately, so they can differ by a tick.
            Log log = new Log()
            {
                Title = title,
                Message = message,
                CreatedOn = DateTime.Now,
                UpdatedOn = DateTime.Now
            };
            return logic.Create(log);
        }
    }
}
