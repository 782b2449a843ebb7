/*
 * Lets the user open a text or HTML file into a plain text box, and save the box back to a file
 * chosen in a dialog. Both handlers put the chosen file name in the title bar. Both report I/O
 * failures through MessageForm's ErrorMessage.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace WinFormsApp.Frm
{
    public partial class HtmlEditor : MessageForm
    {
        /// <summary>
        /// Each label and pattern pair makes one filter choice: the first offers .html and .htm
        /// files, the second all files.
        /// </summary>
        private const string HtmlFilter = "html files (*.html;*.htm)|*.html;*.htm|All files (*.*)|*.*";

        public HtmlEditor()
        {
            InitializeComponent();
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog { Filter = HtmlFilter, Title = "Open document" })
            {
                if (dlg.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                // Only IOException and UnauthorizedAccessException are caught; any other exception
                // leaves the handler.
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
                    // WriteAllText replaces any existing file; the title changes only after the
                    // write succeeds.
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
