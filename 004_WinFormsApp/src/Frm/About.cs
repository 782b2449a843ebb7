using System;
using System.Windows.Forms;
using WinFormsApp.Models;

namespace WinFormsApp.Frm
{
    public partial class About : Form
    {
        public About()
        {
            InitializeComponent();
            // These texts come from General, so this dialog needs no edit when they change.
            lblAppName.Text = General.AppName;
            lblCopyright.Text = General.Copyright;
            lblDeveloper.Text = "Developed by " + General.Developer;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
