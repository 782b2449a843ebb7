/*
 * Shows one visitor's return visits in a grid and edits them through a single set of controls.
 * Records are read and deleted directly through _service, while saving is handed to whatever
 * handles the SaveButton event, which reports back through isSuccess. Selecting a grid row copies
 * that record into the controls, and its key goes into txtID. ClearFields resets them for a new
 * entry. After a successful save or delete, the grid is reloaded and then cleared, in that order.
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
    /// The return visits of one visitor, opened from frmVisitorManager.
    /// </summary>
    public partial class frmVisitorReturnVisit : MessageForm, IVisitorReturnVisitMV
    {
        /// <summary>
        /// Used directly for loading and deleting; saving never touches it here and goes only
        /// through the SaveButton event.
        /// </summary>
        private VisitorReturnVisitDBService _service = new VisitorReturnVisitDBService();
        private VisitorReturnVisitPresenter presenter;
        private string _visitorName;

        public frmVisitorReturnVisit(int visitorID, string visitorName)
        {
            InitializeComponent();
            presenter = new VisitorReturnVisitPresenter(this);
            // Must be set before LoadReturnVisits, whose filter compares each record's VisitorID
            // with it; left at 0 it would match only records whose VisitorID is 0.
            VisitorID = visitorID;
            _visitorName = visitorName;
            Text = "Return Visits - " + visitorName;
            LoadReturnVisits();
        }

        #region IVisitorReturnVisitMV

        /// <summary>
        /// The key lives in txtID as text. Empty or non-numeric text reads as 0, meaning no record.
        /// Setting 7 shows "7" and enables Delete, while setting 0 or less empties the box and
        /// disables Delete.
        /// </summary>
        public int ID
        {
            get
            {
                int id;
                return int.TryParse(txtID.Text, out id) ? id : 0;
            }
            set
            {
                txtID.Text = value > 0 ? value.ToString() : "";
                btnDelete.Enabled = value > 0;
            }
        }

        /// <summary>
        /// Has no control behind it; it is kept only on the form and fixed by the constructor.
        /// </summary>
        public int VisitorID { get; set; }

        public string VisitorName { get { return txtVisitorName.Text; } set { txtVisitorName.Text = value; } }
        public string QHowDidYouFindUS { get { return txtQHowDidYouFindUS.Text; } set { txtQHowDidYouFindUS.Text = value; } }
        public string QuestionsFrVisitor { get { return txtQuestionsFrVisitor.Text; } set { txtQuestionsFrVisitor.Text = value; } }
        public string CommentsFromVisitor { get { return txtCommentsFromVisitor.Text; } set { txtCommentsFromVisitor.Text = value; } }
        public string CommentsFromGreeter { get { return txtCommentsFromGreeter.Text; } set { txtCommentsFromGreeter.Text = value; } }

        public bool InfoOnHistProgMission { get { return chkInfoOnHistProgMission.Checked; } set { chkInfoOnHistProgMission.Checked = value; } }
        public bool InfoOnJoinMem { get { return chkInfoOnJoinMem.Checked; } set { chkInfoOnJoinMem.Checked = value; } }
        public bool InfoOnNursYouthPrg { get { return chkInfoOnNursYouthPrg.Checked; } set { chkInfoOnNursYouthPrg.Checked = value; } }
        public bool InfoOnChurSchGrps { get { return chkInfoOnChurSchGrps.Checked; } set { chkInfoOnChurSchGrps.Checked = value; } }
        public bool InfoOnBibleStudOthPrgs { get { return chkInfoOnBibleStudOthPrgs.Checked; } set { chkInfoOnBibleStudOthPrgs.Checked = value; } }
        public bool ReqPrayer { get { return chkReqPrayer.Checked; } set { chkReqPrayer.Checked = value; } }
        public bool ReqVisitFromChurch { get { return chkReqVisitFromChurch.Checked; } set { chkReqVisitFromChurch.Checked = value; } }
        public bool ReqInvToEvents { get { return chkReqInvToEvents.Checked; } set { chkReqInvToEvents.Checked = value; } }
        public bool ReqPutOnMailIng { get { return chkReqPutOnMailIng.Checked; } set { chkReqPutOnMailIng.Checked = value; } }
        public bool ReqOfferTimeToChurch { get { return chkReqOfferTimeToChurch.Checked; } set { chkReqOfferTimeToChurch.Checked = value; } }

        /// <summary>
        /// The getter returns the picker's value at midnight, dropping any time of day; the setter
        /// passes its value through unchanged.
        /// </summary>
        public DateTime ReturnVisitDate { get { return dtpReturnVisitDate.Value.Date; } set { dtpReturnVisitDate.Value = value; } }

        /// <summary>
        /// btnSave_Click resets this to false before raising SaveButton, so only a handler that
        /// sets it true during that call makes the grid reload and the fields clear.
        /// </summary>
        public bool isSuccess { get; set; }

        /// <summary>
        /// The only save path: with no handler attached, isSuccess stays false and pressing Save
        /// changes nothing.
        /// </summary>
        public event EventHandler SaveButton;

        #endregion

        private void LoadReturnVisits()
        {
            // Loads every return visit and filters in memory. The resulting list is the grid's
            // source, so each row's DataBoundItem is one of these records, which the selection
            // handler casts back.
            dgvReturnVisits.DataSource = _service.RetrieveAll().Where(x => x.VisitorID == VisitorID).ToList();
        }

        /// <summary>
        /// The visitor name starts as this visitor's, the date as today.
        /// </summary>
        private void ClearFields()
        {
            // Besides emptying txtID, this disables Delete, which stays off until a row is
            // selected again.
            ID = 0;
            VisitorName = _visitorName;
            ReturnVisitDate = DateTime.Today;
            QHowDidYouFindUS = "";
            QuestionsFrVisitor = "";
            CommentsFromVisitor = "";
            CommentsFromGreeter = "";
            InfoOnHistProgMission = false;
            InfoOnJoinMem = false;
            InfoOnNursYouthPrg = false;
            InfoOnChurSchGrps = false;
            InfoOnBibleStudOthPrgs = false;
            ReqPrayer = false;
            ReqVisitFromChurch = false;
            ReqInvToEvents = false;
            ReqPutOnMailIng = false;
            ReqOfferTimeToChurch = false;
            // Done last: clearing the selection raises SelectionChanged, which returns early with
            // no row selected, so the just-cleared fields are not refilled.
            dgvReturnVisits.ClearSelection();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Reset first so that a true left over from an earlier save cannot trigger a reload
            // when this save fails or no handler runs.
            isSuccess = false;
            SaveButton?.Invoke(this, e);
            if (isSuccess)
            {
                LoadReturnVisits();
                ClearFields();
            }
        }

        /// <summary>
        /// The presenter has no delete, so the return visit is deleted through its service.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Delete is only enabled while ID is above 0, so the key passed as text is a loaded
            // record's; a false return leaves the grid and fields as they were.
            if (_service.Delete(ID.ToString()))
            {
                Notification = "Return visit has been deleted successfully.";
                LoadReturnVisits();
                ClearFields();
            }
            else
            {
                ErrorMessage = "Unable to delete return visit! Please try again.";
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

        private void dgvReturnVisits_SelectionChanged(object sender, EventArgs e)
        {
            // No row selected, as after ClearSelection: the fields keep whatever they already
            // hold.
            if (dgvReturnVisits.SelectedRows.Count == 0)
            {
                return;
            }
            VisitorReturnVisitDB visit = (VisitorReturnVisitDB)dgvReturnVisits.SelectedRows[0].DataBoundItem;
            ID = visit.ID;
            ReturnVisitDate = visit.ReturnVisitDate;
            // Taken from the stored record rather than from _visitorName, so a stored name that
            // differs is shown as stored.
            VisitorName = visit.VisitorName;
            QHowDidYouFindUS = visit.QHowDidYouFindUS;
            QuestionsFrVisitor = visit.QuestionsFrVisitor;
            CommentsFromVisitor = visit.CommentsFromVisitor;
            CommentsFromGreeter = visit.CommentsFromGreeter;
            InfoOnHistProgMission = visit.InfoOnHistProgMission;
            InfoOnJoinMem = visit.InfoOnJoinMem;
            InfoOnNursYouthPrg = visit.InfoOnNursYouthPrg;
            InfoOnChurSchGrps = visit.InfoOnChurSchGrps;
            InfoOnBibleStudOthPrgs = visit.InfoOnBibleStudOthPrgs;
            ReqPrayer = visit.ReqPrayer;
            ReqVisitFromChurch = visit.ReqVisitFromChurch;
            ReqInvToEvents = visit.ReqInvToEvents;
            ReqPutOnMailIng = visit.ReqPutOnMailIng;
            ReqOfferTimeToChurch = visit.ReqOfferTimeToChurch;
        }

        /// <summary>
        /// The grid selects its first row when it is shown: the screen starts with none selected,
        /// so that a new record is not saved over that row.
        /// </summary>
        private void frmVisitorReturnVisit_Shown(object sender, EventArgs e)
        {
            ClearFields();
        }
    }
}
