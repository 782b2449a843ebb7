/*
 * Reads the member list once, when the form is created, and keeps a current index into it. Each
 * button handler only works out a target index and passes it to ShowMember, which clamps it,
 * enables the buttons that can still move and fills the text boxes from that member.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using IxteTia.CMSModels;
using WinFormsApp.MembershipModel;

namespace WinFormsApp.MembershipScreen
{
    /// <summary>
    /// Shows the members one at a time, stepped with First, Previous, Next and Last.
    /// </summary>
    public partial class TestNextPrevious : Form
    {
        private List<MemberShipDB> _members = new MemberShipDBView().getRecords;
        private int _position;

        public TestNextPrevious()
        {
            InitializeComponent();
            // Runs after InitializeComponent because it writes to the controls; an empty list
            // lands on the No members case.
            ShowMember(0);
        }

        private void ShowMember(int position)
        {
            // Clamps into 0..Count-1: with 5 members, 7 gives 4 and -1 gives 0. With none, Min
            // gives -1 and Max lifts it to 0, so both button pairs end up disabled.
            _position = Math.Max(0, Math.Min(position, _members.Count - 1));
            btnFirst.Enabled = btnPrevious.Enabled = _position > 0;
            btnNext.Enabled = btnLast.Enabled = _position < _members.Count - 1;
            // Comes after the buttons are set and before the indexing below, which would fail on
            // an empty list.
            if (_members.Count == 0)
            {
                lblPosition.Text = "No members";
                return;
            }
            MemberShipDB member = _members[_position];
            lblPosition.Text = $"Member {_position + 1} of {_members.Count}";
            txtID.Text = member.ID.ToString();
            txtFirstName.Text = member.FirstName;
            txtMI.Text = member.MI;
            txtLastName.Text = member.LastName;
            txtTitle.Text = member.Title;
            txtStatus.Text = member.Status;
            // A member with no date leaves the box empty.
            txtDateOfBirth.Text = member.DateOfBirth?.ToShortDateString();
            txtAddress1.Text = member.Address1;
            txtCity.Text = member.City;
            txtState.Text = member.State;
            txtZip.Text = member.Zip;
            txtHomePhone.Text = member.HomePhone;
            txtMobilePhone.Text = member.MobilePhone;
            txtEmailAddress.Text = member.EmailAddress;
        }

        private void btnFirst_Click(object sender, EventArgs e)
        {
            ShowMember(0);
        }

        private void btnPrevious_Click(object sender, EventArgs e)
        {
            ShowMember(_position - 1);
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            ShowMember(_position + 1);
        }

        private void btnLast_Click(object sender, EventArgs e)
        {
            ShowMember(_members.Count - 1);
        }
    }
}
