/*
 * Lets a user list, add, edit and delete the contributions of one visitor. The constructor fills
 * the grid with that visitor's records, and selecting a row copies it into the fields. Save raises
 * SaveButton, then reloads and clears only when isSuccess ends up true, and Delete calls the
 * service directly. An ID above zero marks an existing record and enables Delete, while zero means
 * a new entry.
 */
using System;
using System.Linq;
using IxteTia.CMSModels;
using IxteTia.CMSServices;
using MVP.Interfaces;
using MVP.Presenters;

namespace WinFormsApp.MembershipScreens
{
    /// <summary>
    /// The contributions of one visitor, opened from frmVisitorManager.
    /// </summary>
    public partial class frmContributionsVisitor : MessageForm, IContributionsVisitorMV
    {
        /// <summary>
        /// Used only to read and delete; saves go through SaveButton.
        /// </summary>
        private ContributionsVisitorDBService _service = new ContributionsVisitorDBService();
        private ContributionsVisitorPresenter presenter;

        public frmContributionsVisitor(int visitorID, string visitorName)
        {
            InitializeComponent();
            presenter = new ContributionsVisitorPresenter(this);
            // Must be set before LoadContributions, which filters on it.
            VisitorID = visitorID;
            Text = "Visitor Contributions - " + visitorName;
            LoadContributions();
        }

        #region IContributionsVisitorMV

        public int ID
        {
            get
            {
                int id;
                // Blank or non-numeric text reads as 0, meaning no record is selected.
                return int.TryParse(txtID.Text, out id) ? id : 0;
            }
            set
            {
                txtID.Text = value > 0 ? value.ToString() : "";
                // Delete is usable only for a loaded record; ID 0 blanks the box and disables the
                // button.
                btnDelete.Enabled = value > 0;
            }
        }

        public int VisitorID { get; set; }

        public string Type { get { return txtType.Text; } set { txtType.Text = value; } }
        /// <summary>
        /// Passes straight to the control, whose range is 0 to 1,000,000,000 with two decimals;
        /// NumericUpDown throws ArgumentOutOfRangeException for a value outside its range.
        /// </summary>
        public decimal Amount { get { return nudAmount.Value; } set { nudAmount.Value = value; } }

        public DateTime? DateContributed
        {
            get { return GetDate(dtpDateContributed); }
            set { SetDate(dtpDateContributed, value); }
        }

        public string OtherDesc { get { return txtOtherDesc.Text; } set { txtOtherDesc.Text = value; } }

        public bool isSuccess { get; set; }

        public event EventHandler SaveButton;

        #endregion

        private void LoadContributions()
        {
            // Reads all contributions and filters in memory; ToList gives the grid a list it can
            // bind to.
            dgvContributions.DataSource = _service.RetrieveAll().Where(x => x.VisitorID == VisitorID).ToList();
        }

        private void ClearFields()
        {
            ID = 0;
            Type = "";
            // Zero is the control's minimum, so clearing stays in range.
            Amount = 0;
            DateContributed = null;
            OtherDesc = "";
            // The resulting SelectionChanged returns early when no row is selected, leaving the
            // fields blank.
            dgvContributions.ClearSelection();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Only a SaveButton handler can set this true; on failure the fields stay filled for
            // correction.
            isSuccess = false;
            SaveButton?.Invoke(this, e);
            if (isSuccess)
            {
                // Reload first, so any row selected by the rebinding is cleared afterwards.
                LoadContributions();
                ClearFields();
            }
        }

        /// <summary>
        /// The presenter has no delete, so the contribution is deleted through its service.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // The key is the loaded record's ID as text.
            if (_service.Delete(ID.ToString()))
            {
                Notification = "Visitor donation has been deleted successfully.";
                LoadContributions();
                ClearFields();
            }
            else
            {
                ErrorMessage = "Unable to delete visitor donation! Please try again.";
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearFields();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dgvContributions_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvContributions.SelectedRows.Count == 0)
            {
                return;
            }
            // The cast holds because the grid is bound to the list built in LoadContributions.
            ContributionsVisitorDB contribution = (ContributionsVisitorDB)dgvContributions.SelectedRows[0].DataBoundItem;
            ID = contribution.ID;
            Type = contribution.Type;
            Amount = contribution.Amount;
            DateContributed = contribution.DateContributed;
            OtherDesc = contribution.OtherDesc;
        }

        /// <summary>
        /// The grid selects its first row when it is shown: the screen starts with none selected,
        /// so that a new record is not saved over that row.
        /// </summary>
        private void frmContributionsVisitor_Shown(object sender, EventArgs e)
        {
            ClearFields();
        }
    }
}
