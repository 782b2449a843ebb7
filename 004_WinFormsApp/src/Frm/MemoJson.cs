/*
 * Shows the memos MemoUI returns for General._userID as indented JSON, read once when the form is
 * constructed.
 */
using System.Windows.Forms;
using Newtonsoft.Json;
using WinFormsApp.Models;

namespace WinFormsApp.Frm
{
    public partial class MemoJson : Form
    {
        public MemoJson()
        {
            InitializeComponent();
            txtJson.Text = JsonConvert.SerializeObject(new MemoUI().getRecords(General._userID), Formatting.Indented);
        }
    }
}
