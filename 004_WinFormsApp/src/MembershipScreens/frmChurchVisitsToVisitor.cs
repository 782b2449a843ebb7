/*
 * Lets a user list, add, edit and delete the church's visits to one visitor. The constructor fills
 * the grid with that visitor's records, and selecting a row copies its values into the edit
 * fields. Save raises SaveButton to its handlers, then reloads and clears only if isSuccess has
 * been set true. Delete calls the service directly. ID doubles as the mode switch: above zero the
 * fields hold an existing record and Delete is enabled, while zero means a new entry.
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
    /// The church's visits to one visitor, opened from frmVisitorManager.
    /// </summary>
    public partial class frmChurchVisitsToVisitor : MessageForm, IChurchVisitsToVisitorMV
    {
        /// <summary>
        /// Used here only to read and delete records; saving goes through SaveButton instead.
        /// </summary>
        private ChurchVisitsToVDBService _service = new ChurchVisitsToVDBService();
        private ChurchVisitsToVisitorPresenter presenter;
        /// <summary>
        /// Kept so ClearFields can put the visitor's own name back into VisitedName.
        /// </summary>
        private string _visitorName;

        public frmChurchVisitsToVisitor(int visitorID, string visitorName)
        {
            InitializeComponent();
            presenter = new ChurchVisitsToVisitorPresenter(this);
            // VisitorID must be set before LoadVisits, whose filter reads it.
            VisitorID = visitorID;
            _visitorName = visitorName;
            Text = "Church Visits - " + visitorName;
            LoadVisits();
        }

        #region IChurchVisitsToVisitorMV

        public int ID
        {
            get
            {
                int id;
                // An empty or non-numeric box reads as 0, the value meaning no record is selected.
                return int.TryParse(txtID.Text, out id) ? id : 0;
            }
            set
            {
                // Zero or below shows a blank box and disables Delete; for example, ID = 0 blanks
                // the box, and reading it back gives 0 again.
                txtID.Text = value > 0 ? value.ToString() : "";
                btnDelete.Enabled = value > 0;
            }
        }

        public int VisitorID { get; set; }

        public DateTime? DateOfChurchVisit
        {
            get { return GetDate(dtpDateOfChurchVisit); }
            set { SetDate(dtpDateOfChurchVisit, value); }
        }

        public string FirstNameChurchMem { get { return txtFirstNameChurchMem.Text; } set { txtFirstNameChurchMem.Text = value; } }
        public string LastNameChurchMem { get { return txtLastNameChurchMem.Text; } set { txtLastNameChurchMem.Text = value; } }
        public string ReasonForChurchVisit { get { return txtReasonForChurchVisit.Text; } set { txtReasonForChurchVisit.Text = value; } }
        public string CommentsOnVisit { get { return txtCommentsOnVisit.Text; } set { txtCommentsOnVisit.Text = value; } }
        public string VisitedName { get { return txtVisitedName.Text; } set { txtVisitedName.Text = value; } }

        public bool isSuccess { get; set; }

        public event EventHandler SaveButton;

        #endregion

        private void LoadVisits()
        {
            // Fetches every visit and filters in memory; ToList hands the grid a list it can bind
            // to rather than a lazy query.
            dgvVisits.DataSource = _service.RetrieveAll().Where(x => x.VisitorID == VisitorID).ToList();
        }

        /// <summary>
        /// The person visited starts as this visitor.
        /// </summary>
        private void ClearFields()
        {
            // Setting ID to 0 also disables Delete.
            ID = 0;
            DateOfChurchVisit = null;
            FirstNameChurchMem = "";
            LastNameChurchMem = "";
            ReasonForChurchVisit = "";
            CommentsOnVisit = "";
            VisitedName = _visitorName;
            // Clearing the selection raises SelectionChanged, which returns early when no row is
            // selected, so the blanked fields stay blank.
            dgvVisits.ClearSelection();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Reset first, because the form never sets this true itself: only a SaveButton handler
            // can mark the save as done. If no handler runs or the save fails, the fields are kept
            // for correction.
            isSuccess = false;
            SaveButton?.Invoke(this, e);
            if (isSuccess)
            {
                // Reload before clearing, so any row the rebinding selects is cleared afterwards.
                LoadVisits();
                ClearFields();
            }
        }

        /// <summary>
        /// The presenter has no delete, so the visit is deleted through its service.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Delete is enabled only while ID is above zero, so the key passed here is a loaded
            // record's ID as text.
            if (_service.Delete(ID.ToString()))
            {
                Notification = "Visit information has been deleted successfully.";
                LoadVisits();
                ClearFields();
            }
            else
            {
                ErrorMessage = "Unable to delete visit information! Please try again.";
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

        private void dgvVisits_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvVisits.SelectedRows.Count == 0)
            {
                return;
            }
            // The cast holds because the grid is bound to the list built in LoadVisits; setting ID
            // here also enables Delete.
            ChurchVisitsToVDB visit = (ChurchVisitsToVDB)dgvVisits.SelectedRows[0].DataBoundItem;
            ID = visit.ID;
            DateOfChurchVisit = visit.DateOfChurchVisit;
            FirstNameChurchMem = visit.FirstNameChurchMem;
            LastNameChurchMem = visit.LastNameChurchMem;
            ReasonForChurchVisit = visit.ReasonForChurchVisit;
            CommentsOnVisit = visit.CommentsOnVisit;
            VisitedName = visit.VisitedName;
        }

        /// <summary>
        /// The grid selects its first row when it is shown: the screen starts with none selected,
        /// so that a new record is not saved over that row.
        /// </summary>
        private void frmChurchVisitsToVisitor_Shown(object sender, EventArgs e)
        {
            ClearFields();
        }
    }
}
