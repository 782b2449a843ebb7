using System;
using System.Windows.Forms;
using WinFormsApp.Models;

namespace WinFormsApp
{
    /// <summary>
    /// A screen whose Notification and ErrorMessage, as its presenter sets them, are shown to the
    /// user in a message box; an empty text shows nothing. Its checkable date pickers stand for
    /// dates that may be empty.
    /// </summary>
    public class MessageForm : Form
    {
        private string notification;
        private string errorMessage;

        public string Notification
        {
            get { return notification; }
            set
            {
                notification = value;
                if (!string.IsNullOrEmpty(value))
                    MessageBox.Show(value, General.msgBoxHead, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        public string ErrorMessage
        {
            get { return errorMessage; }
            set
            {
                errorMessage = value;
                if (!string.IsNullOrEmpty(value))
                    MessageBox.Show(value, General.msgBoxHead, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        protected static void SetDate(DateTimePicker picker, DateTime? date)
        {
            picker.Value = date ?? DateTime.Today;
            picker.Checked = date.HasValue;
        }

        protected static DateTime? GetDate(DateTimePicker picker)
        {
            return picker.Checked ? picker.Value.Date : (DateTime?)null;
        }
    }
}
