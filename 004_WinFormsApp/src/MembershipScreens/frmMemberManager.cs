/*
 * Lets the user browse, search, add, update and delete members in a grid, with an edit panel that
 * mirrors the selected row. Picking a row copies its bound MemberShipDB into the fields, and Save
 * reads them back through ReadMember. The ID box is the shared state: 0 means no member is picked,
 * so Save creates a new record while Delete and Children refuse to act. Each successful save or
 * delete rebinds the grid from _view, which also clears the fields.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using IxteTia.CMSModels;
using WinFormsApp.MembershipModel;

namespace WinFormsApp.MembershipScreens
{
    /// <summary>
    /// Members: add, update, delete and find through MemberShipDBView; the selected member's
    /// children open on frmMemberChildren.
    /// </summary>
    public partial class frmMemberManager : MessageForm
    {
        /// <summary>
        /// One view object serves every read and write for the form's whole life.
        /// </summary>
        private MemberShipDBView _view = new MemberShipDBView();

        public frmMemberManager()
        {
            InitializeComponent();
            LoadMembers(_view.getRecords);
        }

        /// <summary>
        /// int.Parse throws on an empty or non-numeric box, so the code relies on ClearFields or a
        /// row selection having already written a number here.
        /// </summary>
        private int ID
        {
            get { return int.Parse(txtID.Text); }
            set { txtID.Text = value.ToString(); }
        }

        private void LoadMembers(List<MemberShipDB> members)
        {
            // Binding (and showing) selects the first row; no member is picked until the user does.
            dgvMembers.DataSource = members;
            dgvMembers.ClearSelection();
            // Resets ID to 0 after every rebind, so a later Save creates a member instead of
            // updating one that may no longer be listed.
            ClearFields();
        }

        /// <summary>
        /// Clears again once the form loads, because the row picked when the grid is shown would
        /// otherwise fill the fields with the first member.
        /// </summary>
        private void frmMemberManager_Load(object sender, EventArgs e)
        {
            dgvMembers.ClearSelection();
            ClearFields();
        }

        private void dgvMembers_SelectionChanged(object sender, EventArgs e)
        {
            // When the selection is cleared there are no rows, and the fields keep whatever they
            // already hold.
            if (dgvMembers.SelectedRows.Count == 0)
                return;
            // The cast holds because LoadMembers only ever binds a List<MemberShipDB>.
            MemberShipDB member = (MemberShipDB)dgvMembers.SelectedRows[0].DataBoundItem;
            ID = member.ID;
            txtFirstName.Text = member.FirstName;
            txtMI.Text = member.MI;
            txtLastName.Text = member.LastName;
            txtTitle.Text = member.Title;
            txtStatus.Text = member.Status;
            txtMaritalStatus.Text = member.MaritalStatus;
            SetDate(dtpDateOfBirth, member.DateOfBirth);
            SetDate(dtpDateOfFirstVisit, member.DateOfFirstVisit);
            // Assigning a NumericUpDown value outside its Minimum..Maximum range throws
            // ArgumentOutOfRangeException.
            nudMemberID.Value = member.MemberID;
            nudNumOfChildren.Value = member.NumOfChildren;
            txtAddress1.Text = member.Address1;
            txtAddress2.Text = member.Address2;
            txtCity.Text = member.City;
            txtState.Text = member.State;
            txtZip.Text = member.Zip;
            txtHomePhone.Text = member.HomePhone;
            txtMobilePhone.Text = member.MobilePhone;
            txtFaxNumber.Text = member.FaxNumber;
            txtEmailAddress.Text = member.EmailAddress;
            txtMemberSSN.Text = member.MemberSSN;
            txtSpouseName.Text = member.SpouseName;
            SetDate(dtpSpouseDateOfBirth, member.SpouseDateOfBirth);
            SetDate(dtpMaritalAnniversityDate, member.MaritalAnniversityDate);
            SetDate(dtpDateBornAgain, member.DateBornAgain);
            SetDate(dtpMemberAnniversityDate, member.MemberAnniversityDate);
            txtPlaceOFEmployment.Text = member.PlaceOFEmployment;
            txtEmployeePhone.Text = member.EmployeePhone;
            txtEmployeeTitle.Text = member.EmployeeTitle;
            txtMemberPicPath.Text = member.MemberPicPath;
            txtComments.Text = member.Comments;
        }

        /// <summary>
        /// Builds a new object from the fields, taking ID from the ID box, so after a clear it
        /// carries ID 0.
        /// </summary>
        private MemberShipDB ReadMember()
        {
            return new MemberShipDB
            {
                ID = ID,
                FirstName = txtFirstName.Text,
                MI = txtMI.Text,
                LastName = txtLastName.Text,
                Title = txtTitle.Text,
                Status = txtStatus.Text,
                MaritalStatus = txtMaritalStatus.Text,
                DateOfBirth = GetDate(dtpDateOfBirth),
                DateOfFirstVisit = GetDate(dtpDateOfFirstVisit),
                MemberID = (int)nudMemberID.Value,
                NumOfChildren = (int)nudNumOfChildren.Value,
                Address1 = txtAddress1.Text,
                Address2 = txtAddress2.Text,
                City = txtCity.Text,
                State = txtState.Text,
                Zip = txtZip.Text,
                HomePhone = txtHomePhone.Text,
                MobilePhone = txtMobilePhone.Text,
                FaxNumber = txtFaxNumber.Text,
                EmailAddress = txtEmailAddress.Text,
                MemberSSN = txtMemberSSN.Text,
                SpouseName = txtSpouseName.Text,
                SpouseDateOfBirth = GetDate(dtpSpouseDateOfBirth),
                MaritalAnniversityDate = GetDate(dtpMaritalAnniversityDate),
                DateBornAgain = GetDate(dtpDateBornAgain),
                MemberAnniversityDate = GetDate(dtpMemberAnniversityDate),
                PlaceOFEmployment = txtPlaceOFEmployment.Text,
                EmployeePhone = txtEmployeePhone.Text,
                EmployeeTitle = txtEmployeeTitle.Text,
                MemberPicPath = txtMemberPicPath.Text,
                Comments = txtComments.Text
            };
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Both names are checked before returning, so every missing field is reported at once;
            // with both blank the message is "\nFirst name is required!\nLast name is required!".
            string errorMsg = "";
            if (string.IsNullOrEmpty(txtFirstName.Text))
                errorMsg += "\nFirst name is required!";
            if (string.IsNullOrEmpty(txtLastName.Text))
                errorMsg += "\nLast name is required!";
            if (errorMsg != "")
            {
                // Blanks any earlier success message so it does not sit beside the error.
                Notification = "";
                ErrorMessage = errorMsg;
                return;
            }
            ErrorMessage = "";

            MemberShipDB member = ReadMember();
            bool isSuccess;
            string retMsg;
            // A positive ID comes from a selected row and means update; 0, set by ClearFields,
            // means create.
            if (member.ID > 0)
            {
                isSuccess = _view.UpdateRecord(member, member.ID);
                retMsg = isSuccess ? "Member information has been updated successfully." : "We are unable to update member information. \nPlease try again.";
            }
            else
            {
                isSuccess = _view.CreateRecord(member);
                retMsg = isSuccess ? "Member information has been added successfully." : "We are unable to add member information. \nPlease try again.";
            }
            // Reloads only on success, so after a failure the user's input stays in the fields for
            // another try.
            if (isSuccess)
                LoadMembers(_view.getRecords);
            Notification = retMsg;
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // 0 is the "nothing selected" value written by ClearFields.
            if (ID == 0)
            {
                ErrorMessage = "Please select a member to delete.";
                return;
            }
            if (_view.DeleteRecord(ID))
            {
                LoadMembers(_view.getRecords);
                Notification = "Member has been deleted successfully.";
            }
            else
                Notification = "We are unable to delete member information. \nPlease try again.";
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearFields();
            dgvMembers.ClearSelection();
        }

        /// <summary>
        /// Walks only the form's own Controls collection, so controls placed inside containers are
        /// not reached by this loop.
        /// </summary>
        private void ClearFields()
        {
            ID = 0;
            foreach (Control control in Controls)
            {
                // txtID is reset through the ID property above, and txtSearch is skipped so the
                // search text survives a clear.
                if (control is TextBox && control != txtID && control != txtSearch)
                    control.Text = "";
                else if (control is DateTimePicker picker)
                    SetDate(picker, null);
                else if (control is NumericUpDown number)
                    number.Value = 0;
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Rebinding to the search results also clears the selection and the fields through
            // LoadMembers.
            LoadMembers(_view.getRecordsLikeFirstLastName(txtSearch.Text));
        }

        private void btnChildren_Click(object sender, EventArgs e)
        {
            if (ID == 0)
            {
                ErrorMessage = "Please select a member first.";
                return;
            }
            // The child form gets the member's ID and the name fetched by _view.
            frmMemberChildren children = new frmMemberChildren(ID, _view.GetMemberName(ID));
            // Shares this form's MDI parent, so the children screen opens in the same container.
            children.MdiParent = MdiParent;
            children.Show();
        }
    }
}
