/*
 * Edits general contributions. A grid lists the records from view, and picking a row copies that
 * record into the input fields through the interface properties. The constructor hands the form to
 * ContributionsGeneralPresenter. Each Save or Delete click clears isSuccess, raises SaveButton or
 * DeleteButton, and reloads the grid only if a handler set isSuccess back to true. Reloading and
 * the Clear button both empty the fields, leaving ID at 0, the state for a new record.
 */
using System;
using IxteTia.CMSModels;
using MVP.Interfaces;
using MVP.Presenters;
using WinFormsApp.MembershipModels;

namespace WinFormsApp.MembershipScreen
{
    public partial class GeneralContributions : MessageForm, IContributionsGeneralMV
    {
        private GeneralContributionsView view = new GeneralContributionsView();

        public GeneralContributions()
        {
            InitializeComponent();
            // Runs after InitializeComponent so the controls exist before the presenter receives
            // the form; the presenter object is not kept in a field.
            new ContributionsGeneralPresenter(this);
        }

        public event EventHandler SaveButton;
        public event EventHandler DeleteButton;

        public int ID
        {
            // Empty or non-numeric text, as after ClearFields, reads as 0, the value for an
            // unsaved record.
            get { return int.TryParse(txtID.Text, out int id) ? id : 0; }
            set
            {
                // Setting 0 or less shows a blank box and disables Delete, so only a loaded
                // record, such as ID 12, can be deleted.
                txtID.Text = value > 0 ? value.ToString() : "";
                btnDelete.Enabled = value > 0;
            }
        }

        public string Type
        {
            get { return txtType.Text; }
            set { txtType.Text = value; }
        }

        public decimal Amount
        {
            get { return nudAmount.Value; }
            // NumericUpDown throws if the value falls outside its range of 0 to 100,000,000.
            set { nudAmount.Value = value; }
        }

        public DateTime? DateContributed
        {
            get { return GetDate(dtpDateContributed); }
            set { SetDate(dtpDateContributed, value); }
        }

        public string OtherDesc
        {
            get { return txtOtherDesc.Text; }
            set { txtOtherDesc.Text = value; }
        }

        public string Comments
        {
            get { return txtComments.Text; }
            set { txtComments.Text = value; }
        }

        /// <summary>
        /// Set to false before each Save or Delete event; a handler sets it to true to make the
        /// form reload.
        /// </summary>
        public bool isSuccess { get; set; }

        private void GeneralContributions_Load(object sender, EventArgs e)
        {
            LoadRecords();
        }

        /// <summary>
        /// Fills the grid with no row selected and empties the fields, so that Save adds a new
        /// contribution until the user picks one.
        /// </summary>
        private void LoadRecords()
        {
            dgvContributions.DataSource = view.getRecords;
            // Columns are named after the bound record's properties; with N2, 1234.5 shows as
            // 1,234.50 under a culture that groups with commas.
            dgvContributions.Columns["Amount"].DefaultCellStyle.Format = "N2";
            dgvContributions.Columns["DateContributed"].DefaultCellStyle.Format = "d";
            // Clearing the selection leaves no row chosen, so the emptied fields stand for a new
            // record.
            dgvContributions.ClearSelection();
            ClearFields();
        }

        private void ClearFields()
        {
            ID = 0;
            Type = "";
            Amount = 0;
            DateContributed = DateTime.Today;
            OtherDesc = "";
            Comments = "";
        }

        private void dgvContributions_SelectionChanged(object sender, EventArgs e)
        {
            // ClearSelection raises this event with no rows selected; returning keeps the fields
            // as they are.
            if (dgvContributions.SelectedRows.Count == 0)
                return;
            // The row supplies only the ID, and the full record comes from view; a null result
            // leaves the fields unchanged.
            ContributionsGeneralDB record = view.getRecord((int)dgvContributions.SelectedRows[0].Cells["ID"].Value);
            if (record == null)
                return;
            ID = record.ID;
            Type = record.Type;
            Amount = record.Amount;
            DateContributed = record.DateContributed;
            OtherDesc = record.OtherDesc;
            Comments = record.Comments;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Resetting stops a true value left from an earlier click from triggering a reload.
            isSuccess = false;
            SaveButton?.Invoke(this, e);
            if (isSuccess)
                LoadRecords();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            isSuccess = false;
            DeleteButton?.Invoke(this, e);
            if (isSuccess)
                LoadRecords();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Without this, the old row would stay selected while the fields no longer match it.
            dgvContributions.ClearSelection();
            ClearFields();
        }
    }
}
