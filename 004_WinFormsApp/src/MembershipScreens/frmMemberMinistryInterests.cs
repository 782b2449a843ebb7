/*
 * Edits members' ministry-interest records through the IAreaOfMinistryIntMV view contract. It
 * exposes its fields as properties and raises SaveButton or DeleteButton. After the handlers
 * return, it checks isSuccess. On success it clears the fields and rebinds the grid from _view.
 * The member combo is filled from MemberShipDBView on Load, and picking a grid row fetches the
 * full record by its ID.
 */
using System;
using System.Linq;
using IxteTia.CMSModels;
using MVP.Interfaces;
using MVP.Presenters;
using WinFormsApp.MembershipModel;
using WinFormsApp.MembershipModels;

namespace WinFormsApp.MembershipScreens
{
    /// <summary>
    /// The members' areas of ministry interest; adds, edits and deletes one for the picked member
    /// through AreaOfMinistryIntPresenter.
    /// </summary>
    public partial class frmMemberMinistryInterests : MessageForm, IAreaOfMinistryIntMV
    {
        private MemberMinistryInterestsView _view = new MemberMinistryInterestsView();
        /// <summary>
        /// Set during rebinding so that SelectionChanged ignores the selection changes the binding
        /// raises.
        /// </summary>
        private bool _loading;

        public event EventHandler SaveButton;
        public event EventHandler DeleteButton;

        public frmMemberMinistryInterests()
        {
            InitializeComponent();
            // The presenter receives this form as its view, and no reference to it is kept here.
            new AreaOfMinistryIntPresenter(this);
        }

        public int ID
        {
            // Reads as 0 when the box is blank, and the setter shows 0 or less as blank, so ID = 0
            // gives "" and reads back as 0.
            get { return int.TryParse(txtID.Text, out int id) ? id : 0; }
            set { txtID.Text = value > 0 ? value.ToString() : ""; }
        }

        public int MemberID
        {
            // SelectedValue holds the anonymous item's ID because ValueMember is "ID", and with no
            // selection it is not an int, so this reads as 0.
            get { return cboMember.SelectedValue is int id ? id : 0; }
            set { cboMember.SelectedValue = value; }
        }

        public string MemberName
        {
            get { return txtMemberName.Text; }
            set { txtMemberName.Text = value; }
        }

        public string MemberofFamilyName
        {
            get { return txtMemberofFamilyName.Text; }
            set { txtMemberofFamilyName.Text = value; }
        }

        public string AreaInterest
        {
            get { return txtAreaInterest.Text; }
            set { txtAreaInterest.Text = value; }
        }

        public string Comments
        {
            get { return txtComments.Text; }
            set { txtComments.Text = value; }
        }

        /// <summary>
        /// Reset to false before each event is raised, so a handler must set it true for the form
        /// to clear and reload.
        /// </summary>
        public bool isSuccess { get; set; }

        private void frmMemberMinistryInterests_Load(object sender, EventArgs e)
        {
            cboMember.DisplayMember = "Name";
            cboMember.ValueMember = "ID";
            // Each item pairs the member's ID with "First Last" as its display text.
            cboMember.DataSource = new MemberShipDBView().getRecords.Select(x => new { x.ID, Name = x.FirstName + " " + x.LastName }).ToList();
            ClearFields();
            LoadRecords();
        }

        private void cboMember_SelectedIndexChanged(object sender, EventArgs e)
        {
            MemberName = cboMember.Text;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            isSuccess = false;
            // With no subscriber, isSuccess stays false and the form neither clears nor reloads.
            SaveButton?.Invoke(this, e);
            if (isSuccess)
            {
                ClearFields();
                LoadRecords();
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            isSuccess = false;
            DeleteButton?.Invoke(this, e);
            if (isSuccess)
            {
                ClearFields();
                LoadRecords();
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearFields();
        }

        private void dgvMinistryInterests_SelectionChanged(object sender, EventArgs e)
        {
            if (_loading || dgvMinistryInterests.SelectedRows.Count == 0)
                return;
            // Looks up the record by the ID cell of the selected row, and stops if none is found.
            AreaOfMinistryInt record = _view.getRecord(Convert.ToInt32(dgvMinistryInterests.SelectedRows[0].Cells["ID"].Value));
            if (record == null)
                return;
            // Set before MemberName, because changing the combo raises SelectedIndexChanged, which
            // overwrites MemberName with the combo text; the record's own name then replaces it.
            MemberID = record.MemberID;
            ID = record.ID;
            MemberName = record.MemberName;
            MemberofFamilyName = record.MemberofFamilyName;
            AreaInterest = record.AreaInterest;
            Comments = record.Comments;
        }

        private void LoadRecords()
        {
            _loading = true;
            dgvMinistryInterests.DataSource = _view.getRecords;
            // Leaves no row selected, so the fields stay as ClearFields left them.
            dgvMinistryInterests.ClearSelection();
            _loading = false;
        }

        private void ClearFields()
        {
            ID = 0;
            // Keeps the picked member in the combo and refills the name box from its text.
            MemberName = cboMember.Text;
            MemberofFamilyName = "";
            AreaInterest = "";
            Comments = "";
        }
    }
}
