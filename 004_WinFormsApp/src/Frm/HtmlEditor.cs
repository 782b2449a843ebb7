using System;
using System.IO;
using System.Windows.Forms;
using WinFormsApp.Models;

namespace WinFormsApp.Frm
{
    public partial class HtmlEditor : Form
    {
        private const string HtmlFilter = "html files (*.html;*.htm)|*.html;*.htm|All files (*.*)|*.*";

        private string _errorMessage;
        private string _notification;

        public HtmlEditor()
        {
            InitializeComponent();
        }

        public string ErrorMessage
        {
            get { return _errorMessage; }
            set
            {
                _errorMessage = value;
                if (!string.IsNullOrEmpty(value))
                {
                    MessageBox.Show(value, General.msgBoxHead, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        public string Notification
        {
            get { return _notification; }
            set
            {
                _notification = value;
                if (!string.IsNullOrEmpty(value))
                {
                    MessageBox.Show(value, General.msgBoxHead, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog { Filter = HtmlFilter, Title = "Open document" })
            {
                if (dlg.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                try
                {
                    txtDocument.Text = File.ReadAllText(dlg.FileName);
                    Text = "Document Editor - " + Path.GetFileName(dlg.FileName);
                }
                catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
                {
                    ErrorMessage = "Unable to open the document: " + ex.Message;
                }
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dlg = new SaveFileDialog { Filter = HtmlFilter, Title = "Save document", DefaultExt = "html" })
            {
                if (dlg.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                try
                {
                    File.WriteAllText(dlg.FileName, txtDocument.Text);
                    Text = "Document Editor - " + Path.GetFileName(dlg.FileName);
                    Notification = "Document saved.";
                }
                catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
                {
                    ErrorMessage = "Unable to save the document: " + ex.Message;
                }
            }
        }
    }
}
