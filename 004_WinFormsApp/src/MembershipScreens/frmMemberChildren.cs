/*
 * Lists one member's children in a grid and edits them through a presenter that handles the
 * SaveButton and DeleteButton events. The constructor sets MemberID before the first load, because
 * LoadChildren filters every retrieved row by it. Picking a row copies that child into the fields
 * and ID. Save or Delete raises its event, and only when isSuccess comes back true is the grid
 * rebuilt and the fields cleared.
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
    /// The children of one member (ChildrenDB rows with its MemberID), saved and deleted through
    /// ChildrenPresenter. Opened from frmMemberManager.
    /// </summary>
    public partial class frmMemberChildren : MessageForm, IChildrenMV
    {
        /// <summary>
        /// Yields every child row; the narrowing to this member happens in memory in LoadChildren.
        /// </summary>
        private ChildrenDBService _service = new ChildrenDBService();

        public frmMemberChildren(int memberID, string memberName)
        {
            InitializeComponent();
            new ChildrenPresenter(this);
            // Must come before LoadChildren, or the filter would compare against 0 instead of this
            // member's ID.
            MemberID = memberID;
            Text = "Children of " + memberName;
            LoadChildren();
        }

        public int ID { get; set; }
        public int MemberID { get; set; }

        // Name is the form's own property too: the view's Name is the child's name box.
        string IChildrenMV.Name
        {
            get { return txtName.Text; }
            set { txtName.Text = value; }
        }

        public DateTime? DateOfBirth
        {
            // Never returns null: it gives the picker's date with the time dropped, so a cleared
            // form, which shows today, saves today's date.
            get { return dtpDateOfBirth.Value.Date; }
            set { dtpDateOfBirth.Value = value ?? DateTime.Today; }
        }

        public string ChildPicture
        {
            get { return txtChildPicture.Text; }
            set { txtChildPicture.Text = value; }
        }

        public bool isSuccess { get; set; }

        public event EventHandler SaveButton;
        public event EventHandler DeleteButton;

        private void LoadChildren()
        {
            // Binding (and showing) selects the first row; no child is picked until the user does.
            dgvChildren.DataSource = _service.RetrieveAll().Where(x => x.MemberID == MemberID).ToList();
            dgvChildren.ClearSelection();
            ClearFields();
        }

        private void frmMemberChildren_Load(object sender, EventArgs e)
        {
            dgvChildren.ClearSelection();
            ClearFields();
        }

        private void dgvChildren_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvChildren.SelectedRows.Count == 0)
                return;
            // Grid rows are the ChildrenDB objects from LoadChildren's list, so the bound item is
            // cast back and copied into the fields.
            ChildrenDB child = (ChildrenDB)dgvChildren.SelectedRows[0].DataBoundItem;
            ID = child.ID;
            txtName.Text = child.Name;
            DateOfBirth = child.DateOfBirth;
            ChildPicture = child.ChildPicture;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Reset first so that a failed or unhandled save leaves it false; the grid is then
            // kept and the typed fields stay for correction.
            isSuccess = false;
            SaveButton?.Invoke(this, EventArgs.Empty);
            if (isSuccess)
                LoadChildren();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // ID 0 means no child is picked, since ClearFields sets it, so the delete event is not
            // raised.
            if (ID == 0)
            {
                ErrorMessage = "Please select a child to delete.";
                return;
            }
            DeleteButton?.Invoke(this, EventArgs.Empty);
            if (isSuccess)
                LoadChildren();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearFields();
            dgvChildren.ClearSelection();
        }

        private void ClearFields()
        {
            ID = 0;
            txtName.Text = "";
            DateOfBirth = null;
            ChildPicture = "";
        }
    }
}
