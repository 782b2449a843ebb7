using System;
using System.Windows.Forms;
using IxteTia.CMSModels;
using MVP.Interfaces;
using MVP.Presenters;
using WinFormsApp.MembershipModels;
using WinFormsApp.Models;

namespace WinFormsApp.MembershipScreen
{
    public partial class ChurchDisbursements : Form, IChurchDisbursementsMV
    {
        private ChurchDisbursementsView view = new ChurchDisbursementsView();
        private string errorMessage;
        private string notification;

        public ChurchDisbursements()
        {
            InitializeComponent();
            new ChurchDisbursementsPresenter(this);
        }

        public event EventHandler SaveButton;
        public event EventHandler DeleteButton;

        public int ID
        {
            get { return int.TryParse(txtID.Text, out int id) ? id : 0; }
            set
            {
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
            set { nudDisbursementAmount.Value = value; }
        }

        public string DisbursementCode
        {
            get { return txtDisbursementCode.Text; }
            set { txtDisbursementCode.Text = value; }
        }

        public DateTime? DisbursementDate
        {
            get { return dtpDisbursementDate.Checked ? dtpDisbursementDate.Value.Date : (DateTime?)null; }
            set
            {
                dtpDisbursementDate.Value = value ?? DateTime.Today;
                dtpDisbursementDate.Checked = value.HasValue;
            }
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

        public string ErrorMessage
        {
            get { return errorMessage; }
            set
            {
                errorMessage = value;
                if (!string.IsNullOrEmpty(value))
                    MessageBox.Show(value, General.msgBoxHead, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public string Notification
        {
            get { return notification; }
            set
            {
                notification = value;
                if (!string.IsNullOrEmpty(value))
                    MessageBox.Show(value, General.msgBoxHead, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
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
