/*
 * Shows visitor records in a grid and edits one visitor at a time through text boxes and a date
 * picker, all exposed as properties. Save and Delete do no storage work here: they raise
 * SaveButton or DeleteButton, and any attached handler reports success by setting isSuccess. Only
 * on success is the grid rebound from view.getRecords and the fields cleared. Selecting a grid row
 * copies that VisitorDB into the fields. The ID value enables the buttons that open the modal
 * church visit, contribution and return visit screens for that visitor.
 */
using System;
using IxteTia.CMSModels;
using MVP.Interfaces;
using MVP.Presenters;
using WinFormsApp.MembershipModels;

namespace WinFormsApp.MembershipScreens
{
    public partial class frmVisitorManager : MessageForm, IVisitorManagerMV
    {
        /// <summary>
        /// Supplies the grid's records; LoadVisitors rebinds from it after every successful save or
        /// delete.
        /// </summary>
        private VisitorManagerView view = new VisitorManagerView();
        private VisitorManagerPresenter presenter;

        public frmVisitorManager()
        {
            InitializeComponent();
            presenter = new VisitorManagerPresenter(this);
            LoadVisitors();
        }

        #region IVisitorManagerMV

        public int ID
        {
            get
            {
                int id;
                // Empty or non-numeric text gives 0, which the rest of the form treats as no saved
                // visitor; for example "" gives 0 and "17" gives 17.
                return int.TryParse(txtID.Text, out id) ? id : 0;
            }
            set
            {
                // Zero or negative shows an empty box, so reading ID back still gives 0.
                txtID.Text = value > 0 ? value.ToString() : "";
                // Delete and the visitor's own lists need a saved visitor.
                btnDelete.Enabled = value > 0;
                btnChurchVisits.Enabled = value > 0;
                btnContributions.Enabled = value > 0;
                btnReturnVisits.Enabled = value > 0;
            }
        }

        public string LastName { get { return txtLastName.Text; } set { txtLastName.Text = value; } }
        public string FirstName { get { return txtFirstName.Text; } set { txtFirstName.Text = value; } }
        public string MI { get { return txtMI.Text; } set { txtMI.Text = value; } }
        public string Title { get { return txtTitle.Text; } set { txtTitle.Text = value; } }
        public string MaritalStatus { get { return txtMaritalStatus.Text; } set { txtMaritalStatus.Text = value; } }
        public string Address1 { get { return txtAddress1.Text; } set { txtAddress1.Text = value; } }
        public string Address2 { get { return txtAddress2.Text; } set { txtAddress2.Text = value; } }
        public string City { get { return txtCity.Text; } set { txtCity.Text = value; } }
        public string State { get { return txtState.Text; } set { txtState.Text = value; } }
        public string Zip { get { return txtZip.Text; } set { txtZip.Text = value; } }
        public string SpouseName { get { return txtSpouseName.Text; } set { txtSpouseName.Text = value; } }
        public string HomePhone { get { return txtHomePhone.Text; } set { txtHomePhone.Text = value; } }
        public string MobilePhone { get { return txtMobilePhone.Text; } set { txtMobilePhone.Text = value; } }
        public string EmailAdress { get { return txtEmailAdress.Text; } set { txtEmailAdress.Text = value; } }
        public string Comments { get { return txtComments.Text; } set { txtComments.Text = value; } }
        public string Status { get { return txtStatus.Text; } set { txtStatus.Text = value; } }

        public DateTime? DateOfFirstVisit
        {
            get { return GetDate(dtpDateOfFirstVisit); }
            set { SetDate(dtpDateOfFirstVisit, value); }
        }

        /// <summary>
        /// Reset to false before each event is raised. If no handler sets it to true, the grid is
        /// not reloaded and the user's input stays in the fields.
        /// </summary>
        public bool isSuccess { get; set; }

        public event EventHandler SaveButton;
        public event EventHandler DeleteButton;

        #endregion

        private void LoadVisitors()
        {
            dgvVisitors.DataSource = view.getRecords;
        }

        private void ClearFields()
        {
            // Set first because setting 0 also disables the buttons that need a saved visitor.
            ID = 0;
            LastName = "";
            FirstName = "";
            MI = "";
            Title = "";
            DateOfFirstVisit = null;
            MaritalStatus = "";
            Address1 = "";
            Address2 = "";
            City = "";
            State = "";
            Zip = "";
            SpouseName = "";
            HomePhone = "";
            MobilePhone = "";
            EmailAdress = "";
            Comments = "";
            Status = "";
            // Runs last. With no selected rows, SelectionChanged returns early, so the emptied
            // fields are not refilled.
            dgvVisitors.ClearSelection();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            isSuccess = false;
            // With no subscriber nothing runs and isSuccess stays false.
            SaveButton?.Invoke(this, e);
            if (isSuccess)
            {
                LoadVisitors();
                // Runs after the rebind, so the screen ends with empty fields and no selected row,
                // ready for a new record.
                ClearFields();
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            isSuccess = false;
            DeleteButton?.Invoke(this, e);
            if (isSuccess)
            {
                LoadVisitors();
                ClearFields();
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearFields();
        }

        private void dgvVisitors_SelectionChanged(object sender, EventArgs e)
        {
            // The count is zero after ClearSelection or on an empty grid; returning here keeps the
            // current field values.
            if (dgvVisitors.SelectedRows.Count == 0)
            {
                return;
            }
            // Assumes every bound item is a VisitorDB; a list of any other type would throw
            // InvalidCastException here.
            VisitorDB visitor = (VisitorDB)dgvVisitors.SelectedRows[0].DataBoundItem;
            // Set before the other fields; a positive ID enables Delete and the three child-screen
            // buttons.
            ID = visitor.ID;
            LastName = visitor.LastName;
            FirstName = visitor.FirstName;
            MI = visitor.MI;
            Title = visitor.Title;
            DateOfFirstVisit = visitor.DateOfFirstVisit;
            MaritalStatus = visitor.MaritalStatus;
            Address1 = visitor.Address1;
            Address2 = visitor.Address2;
            City = visitor.City;
            State = visitor.State;
            Zip = visitor.Zip;
            SpouseName = visitor.SpouseName;
            HomePhone = visitor.HomePhone;
            MobilePhone = visitor.MobilePhone;
            EmailAdress = visitor.EmailAdress;
            Comments = visitor.Comments;
            Status = visitor.Status;
        }

        /// <summary>
        /// The grid selects its first row when it is shown: the screen starts with none selected,
        /// so that a new record is not saved over that row.
        /// </summary>
        private void frmVisitorManager_Shown(object sender, EventArgs e)
        {
            ClearFields();
        }

        private string VisitorName
        {
            // Trim drops the joining space when a part is empty: FirstName "" and LastName "Smith"
            // give "Smith", and both empty give "".
            get { return (FirstName + " " + LastName).Trim(); }
        }

        private void btnChurchVisits_Click(object sender, EventArgs e)
        {
            // Passes the current ID, which is always positive here because the button is enabled
            // only then. The using block disposes the dialog once ShowDialog returns.
            using (frmChurchVisitsToVisitor frm = new frmChurchVisitsToVisitor(ID, VisitorName))
            {
                frm.ShowDialog(this);
            }
        }

        private void btnContributions_Click(object sender, EventArgs e)
        {
            using (frmContributionsVisitor frm = new frmContributionsVisitor(ID, VisitorName))
            {
                frm.ShowDialog(this);
            }
        }

        private void btnReturnVisits_Click(object sender, EventArgs e)
        {
            using (frmVisitorReturnVisit frm = new frmVisitorReturnVisit(ID, VisitorName))
            {
                frm.ShowDialog(this);
            }
        }
    }
}
