/*
 * Edits Christian education records shown in one grid loaded from MemberChristianEducationView,
 * with a member combo whose selected ID becomes MemberID. Picking a grid row fetches that record
 * by its ID cell and fills every field. Save and Delete raise events for the presenter, and only
 * when isSuccess comes back true are the fields cleared and the grid reloaded.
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
    /// The members' Christian education classes; adds, edits and deletes one for the picked member
    /// through ChristianEducationPresenter.
    /// </summary>
    public partial class frmMemberChristianEducation : MessageForm, IChristianEducationMV
    {
        private MemberChristianEducationView _view = new MemberChristianEducationView();
        /// <summary>
        /// True only while LoadRecords rebinds the grid, so the SelectionChanged raised by binding
        /// does not refill the fields.
        /// </summary>
        private bool _loading;

        public event EventHandler SaveButton;
        public event EventHandler DeleteButton;

        public frmMemberChristianEducation()
        {
            InitializeComponent();
            new ChristianEducationPresenter(this);
        }

        public int ID
        {
            // Empty or non-numeric text reads as 0, and the setter writes 0 or less as an empty
            // box, so ID 0 round-trips as blank.
            get { return int.TryParse(txtID.Text, out int id) ? id : 0; }
            set { txtID.Text = value > 0 ? value.ToString() : ""; }
        }

        public int MemberID
        {
            // Once ValueMember is set, SelectedValue is the bound item's int ID; with nothing
            // picked it is not an int, so this returns 0.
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

        public string TypeofClass
        {
            get { return txtTypeofClass.Text; }
            set { txtTypeofClass.Text = value; }
        }

        public DateTime? DateAttendedBegin
        {
            // The picker's check box carries the null: unchecked reads as null, while checked
            // returns Value with its time of day. Setting null shows the current time but unchecks
            // the box, so it still reads back as null.
            get { return dtpDateAttendedBegin.Checked ? dtpDateAttendedBegin.Value : (DateTime?)null; }
            set
            {
                dtpDateAttendedBegin.Value = value ?? DateTime.Now;
                dtpDateAttendedBegin.Checked = value.HasValue;
            }
        }

        public DateTime? DateAttendedEnd
        {
            get { return dtpDateAttendedEnd.Checked ? dtpDateAttendedEnd.Value : (DateTime?)null; }
            set
            {
                dtpDateAttendedEnd.Value = value ?? DateTime.Now;
                dtpDateAttendedEnd.Checked = value.HasValue;
            }
        }

        public bool Completed
        {
            get { return chkCompleted.Checked; }
            set { chkCompleted.Checked = value; }
        }

        public string Comments
        {
            get { return txtComments.Text; }
            set { txtComments.Text = value; }
        }

        public bool isSuccess { get; set; }

        private void frmMemberChristianEducation_Load(object sender, EventArgs e)
        {
            cboMember.DisplayMember = "Name";
            cboMember.ValueMember = "ID";
            // DisplayMember and ValueMember are set before DataSource so that SelectedValue yields
            // the ID as soon as items are bound. The display text is "first last".
            cboMember.DataSource = new MemberShipDBView().getRecords.Select(x => new { x.ID, Name = x.FirstName + " " + x.LastName }).ToList();
            ClearFields();
            LoadRecords();
        }

        private void cboMember_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Picking a member overwrites whatever was typed in the name box with the combo's
            // display text.
            MemberName = cboMember.Text;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            isSuccess = false;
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

        private void dgvChristianEducation_SelectionChanged(object sender, EventArgs e)
        {
            if (_loading || dgvChristianEducation.SelectedRows.Count == 0)
                return;
            // The grid row supplies only the ID; the full record is read back through the view,
            // and a null result leaves the fields unchanged.
            ChristianEducationDB record = _view.getRecord(Convert.ToInt32(dgvChristianEducation.SelectedRows[0].Cells["ID"].Value));
            if (record == null)
                return;
            // MemberID goes first because changing the combo fires SelectedIndexChanged, which
            // writes the combo text into MemberName. The stored MemberName set below then replaces
            // that text.
            MemberID = record.MemberID;
            ID = record.ID;
            MemberName = record.MemberName;
            MemberofFamilyName = record.MemberofFamilyName;
            TypeofClass = record.TypeofClass;
            DateAttendedBegin = record.DateAttendedBegin;
            DateAttendedEnd = record.DateAttendedEnd;
            Completed = record.Completed;
            Comments = record.Comments;
        }

        private void LoadRecords()
        {
            _loading = true;
            dgvChristianEducation.DataSource = _view.getRecords;
            dgvChristianEducation.ClearSelection();
            _loading = false;
        }

        private void ClearFields()
        {
            ID = 0;
            // The member pick is kept, so the name box goes back to the combo's current text
            // instead of being emptied.
            MemberName = cboMember.Text;
            MemberofFamilyName = "";
            TypeofClass = "";
            DateAttendedBegin = null;
            DateAttendedEnd = null;
            Completed = false;
            Comments = "";
        }
    }
}
