/*
 * Edits church disbursement records as the view side of a presenter pair: the properties expose
 * the input controls, and Save and Delete raise events for the presenter to handle. Grid rows and
 * the selected record are read straight from a ChurchDisbursementsView. The presenter reports back
 * through isSuccess, and a true result reloads the grid and clears the fields, so ID returns to 0
 * and the next Save adds a new record.
 */
using System;
using IxteTia.CMSModels;
using MVP.Interfaces;
using MVP.Presenters;
using WinFormsApp.MembershipModels;

namespace WinFormsApp.MembershipScreen
{
    public partial class ChurchDisbursements : MessageForm, IChurchDisbursementsMV
    {
        private ChurchDisbursementsView view = new ChurchDisbursementsView();

        public ChurchDisbursements()
        {
            InitializeComponent();
            // The presenter receives this form through its constructor; the form keeps no
            // reference to it.
            new ChurchDisbursementsPresenter(this);
        }

        public event EventHandler SaveButton;
        public event EventHandler DeleteButton;

        public int ID
        {
            // Empty or non-numeric text reads as 0, which marks a new record; for example "" gives
            // 0 and "7" gives 7.
            get { return int.TryParse(txtID.Text, out int id) ? id : 0; }
            set
            {
                // Zero or less shows an empty box and disables Delete, so a record has to be
                // selected before it can be deleted.
                txtID.Text = value > 0 ? value.ToString() : "";
                btnDelete.Enabled = value > 0;
            }
        }

        public string DisbursementType
        {
            get { return txtDisbursementType.Text; }
            set { txtDisbursementType.Text = value; }
        }

        public string DisbursementDesc
        {
            get { return txtDisbursementDesc.Text; }
            set { txtDisbursementDesc.Text = value; }
        }

        public decimal DisbursementAmount
        {
            get { return nudDisbursementAmount.Value; }
            // NumericUpDown.Value throws for a value outside Minimum and Maximum, here 0 (the
            // default Minimum) to 100,000,000 as set in the designer.
            set { nudDisbursementAmount.Value = value; }
        }

        public string DisbursementCode
        {
            get { return txtDisbursementCode.Text; }
            set { txtDisbursementCode.Text = value; }
        }

        public DateTime? DisbursementDate
        {
            get { return GetDate(dtpDisbursementDate); }
            set { SetDate(dtpDisbursementDate, value); }
        }

        public string DisbursementTranType
        {
            get { return txtDisbursementTranType.Text; }
            set { txtDisbursementTranType.Text = value; }
        }

        public string DisburesmentComments
        {
            get { return txtDisburesmentComments.Text; }
            set { txtDisburesmentComments.Text = value; }
        }

        public bool isSuccess { get; set; }

        private void ChurchDisbursements_Load(object sender, EventArgs e)
        {
            LoadRecords();
        }

        /// <summary>
        /// Fills the grid with no row selected and empties the fields, so that Save adds a new
        /// disbursement until the user picks one.
        /// </summary>
        private void LoadRecords()
        {
            dgvDisbursements.DataSource = view.getRecords;
            // These names have to match properties of the bound records, since the column indexer
            // returns null for an unknown name; N2 shows 1234.5 as 1,234.50 in an English culture.
            dgvDisbursements.Columns["DisbursementAmount"].DefaultCellStyle.Format = "N2";
            dgvDisbursements.Columns["DisbursementDate"].DefaultCellStyle.Format = "d";
            dgvDisbursements.ClearSelection();
            ClearFields();
        }

        private void ClearFields()
        {
            ID = 0;
            DisbursementType = "";
            DisbursementDesc = "";
            DisbursementAmount = 0;
            DisbursementCode = "";
            DisbursementDate = DateTime.Today;
            DisbursementTranType = "";
            DisburesmentComments = "";
        }

        private void dgvDisbursements_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvDisbursements.SelectedRows.Count == 0)
                return;
            // The row supplies only the ID, whose cell has to hold a boxed int for this cast; the
            // full record is fetched again, and a null result leaves the fields as they were.
            ChurchDisbursementsDB record = view.getRecord((int)dgvDisbursements.SelectedRows[0].Cells["ID"].Value);
            if (record == null)
                return;
            ID = record.ID;
            DisbursementType = record.DisbursementType;
            DisbursementDesc = record.DisbursementDesc;
            DisbursementAmount = record.DisbursementAmount;
            DisbursementCode = record.DisbursementCode;
            DisbursementDate = record.DisbursementDate;
            DisbursementTranType = record.DisbursementTranType;
            DisburesmentComments = record.DisburesmentComments;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Reset first, so a true left from an earlier action cannot reload the grid when this
            // one fails or has no handler.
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
            dgvDisbursements.ClearSelection();
            ClearFields();
        }
    }
}
