/*
 * Shows one member's contributions in a grid and loads the selected row into the edit fields.
 * Loading the form fills the member list; picking a member clears the fields and reloads the grid
 * through _view. Save and Delete raise events for the presenter built in the constructor. Only
 * when isSuccess comes back true are the fields cleared and the grid reloaded. ShowInGrid sets
 * _loading while it rebinds, so a rebind never copies a row into the fields.
 */
using System;
using System.Globalization;
using System.Linq;
using IxteTia.CMSModels;
using MVP.Interfaces;
using MVP.Presenters;
using WinFormsApp.MembershipModels;

namespace WinFormsApp.MembershipScreens
{
    /// <summary>
    /// One member's contributions: all of them, or those between two dates; adds, edits and
    /// deletes one through ContributionPresenter.
    /// </summary>
    public partial class frmMemberContributions : MessageForm, IContributionMV
    {
        private MemberContributionsView _view = new MemberContributionsView();
        /// <summary>
        /// True only inside ShowInGrid, so selection events fired by rebinding or ClearSelection
        /// are ignored.
        /// </summary>
        private bool _loading;

        public event EventHandler SaveButton;
        public event EventHandler DeleteButton;

        public frmMemberContributions()
        {
            InitializeComponent();
            // The presenter is not kept in a field; it is handed this form as its view.
            new ContributionPresenter(this);
        }

        public int ID
        {
            // Blank or non-numeric text reads as 0, and the setter writes blank for 0 or less, so
            // a cleared form reads back ID 0.
            get { return int.TryParse(txtID.Text, out int id) ? id : 0; }
            set { txtID.Text = value > 0 ? value.ToString() : ""; }
        }

        public int MemberID
        {
            // Reads 0 when SelectedValue is not an int, for example before the member list is
            // bound or when nothing is selected.
            get { return cboMember.SelectedValue is int id ? id : 0; }
            set { cboMember.SelectedValue = value; }
        }

        public string Type
        {
            get { return txtType.Text; }
            set { txtType.Text = value; }
        }

        public decimal Amount
        {
            get { return nudAmount.Value; }
            set { nudAmount.Value = value; }
        }

        public DateTime? DateContributed
        {
            get { return dtpDateContributed.Value; }
            // The picker cannot hold no date, so null shows the current time and the getter never
            // returns null.
            set { dtpDateContributed.Value = value ?? DateTime.Now; }
        }

        public string otherDesc
        {
            get { return txtOtherDesc.Text; }
            set { txtOtherDesc.Text = value; }
        }

        public bool isSuccess { get; set; }

        private void frmMemberContributions_Load(object sender, EventArgs e)
        {
            cboMember.DisplayMember = "Name";
            cboMember.ValueMember = "ID";
            // Each item carries the member's ID and a "First Last" name; ValueMember ID is what
            // MemberID reads.
            cboMember.DataSource = _view.getMembers.Select(x => new { x.ID, Name = x.FirstName + " " + x.LastName }).ToList();
        }

        private void cboMember_SelectedIndexChanged(object sender, EventArgs e)
        {
            ClearFields();
            ShowInGrid(_view.getRecordsByMemid(MemberID));
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            // Both bounds are sent as two-digit month, day, then four-digit year in invariant
            // culture; the time of day is dropped.
            ShowInGrid(_view.GetFilteredContributionsDT(MemberID,
                dtpBegin.Value.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture),
                dtpEnd.Value.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture)));
        }

        private void btnShowAll_Click(object sender, EventArgs e)
        {
            ShowInGrid(_view.getRecordsByMemid(MemberID));
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Reset first so a true left from an earlier call cannot clear the form; with no
            // handler it stays false.
            isSuccess = false;
            SaveButton?.Invoke(this, e);
            if (isSuccess)
            {
                ClearFields();
                ShowInGrid(_view.getRecordsByMemid(MemberID));
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            isSuccess = false;
            DeleteButton?.Invoke(this, e);
            if (isSuccess)
            {
                ClearFields();
                ShowInGrid(_view.getRecordsByMemid(MemberID));
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearFields();
        }

        private void dgvContributions_SelectionChanged(object sender, EventArgs e)
        {
            if (_loading || dgvContributions.SelectedRows.Count == 0)
                return;
            // Takes the ID cell of the first selected row; if no record comes back, the fields
            // keep their values.
            ContributionDB record = _view.getRecord(Convert.ToInt32(dgvContributions.SelectedRows[0].Cells["ID"].Value));
            if (record == null)
                return;
            ID = record.ID;
            Type = record.Type;
            Amount = record.Amount;
            DateContributed = record.DateContributed;
            otherDesc = record.otherDesc;
        }

        private void ShowInGrid(object source)
        {
            _loading = true;
            dgvContributions.DataSource = source;
            // Leaves no row selected after a rebind, so the fields stay as they were.
            dgvContributions.ClearSelection();
            _loading = false;
        }

        private void ClearFields()
        {
            ID = 0;
            Type = "";
            Amount = 0;
            DateContributed = null;
            otherDesc = "";
        }
    }
}
