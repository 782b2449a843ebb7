using System;
using System.Windows.Forms;
using WinFormsApp.MembershipModel;

namespace WinFormsApp.MembershipScreens
{
    /// <summary>
    /// All members in a grid; Find narrows them to the names that contain the text.
    /// </summary>
    public partial class frmMembers : Form
    {
        private MemberShipDBView _view = new MemberShipDBView();

        public frmMembers()
        {
            InitializeComponent();
            dgvMembers.DataSource = _view.getRecords;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            dgvMembers.DataSource = _view.getRecordsLikeFirstLastName(txtSearch.Text);
        }
    }
}
