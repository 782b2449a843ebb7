using System;
using System.IO;
using WinFormsApp.Models;

namespace WinFormsApp.Logs
{
    /// <summary>
    /// Appends time-stamped lines to the text log (General.LogFileName) in the given folder.
    /// </summary>
    public class Logger
    {
        private string _folder;

        public Logger(string folder)
        {
            _folder = folder;
        }

        public void WriteToTextFile(string text)
        {
            General.CreateFolder(_folder);
            File.AppendAllText(Path.Combine(_folder, General.LogFileName), $"{DateTime.Now}: {text}{Environment.NewLine}");
        }
    }
}
