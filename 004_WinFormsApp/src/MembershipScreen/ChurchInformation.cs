/*
 * Edits one church record and that church's officials, serving as the view for two presenters,
 * each handed the form in the constructor. On Load, the first church is read, its key is stored in
 * churchInfoID, and only officials carrying that key are bound to the grid, so the church must
 * load before the officials. Each button handler clears the matching success flag, raises its
 * event, and reloads only if a handler set the flag to true through the interface during that
 * event. Selecting a grid row copies the officer into the fields. An empty officer ID reads as 0.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ChurchMinistrySystemV3.MembershipModels;
using IxteTia.CMSModels;
using MVP.Interfaces;
using MVP.Presenters;
using WinFormsApp.MembershipModels;
using WinFormsApp.Models;

namespace WinFormsApp.MembershipScreen
{
    /// <summary>
    /// The church record and its officials. The members both interfaces declare are implemented
    /// explicitly: the church part answers ChurchInformationPresenter, the officials part
    /// ChurchOfficialsPresenter; ChurchInfoID is the shown church's key for both.
    /// </summary>
    public partial class ChurchInformation : Form, IChurchInformationMV, IChurchOfficialsMV
    {
        /// <summary>
        /// Used here only for reading, to refill the form on Load and after a successful church
        /// save, officer save or officer delete.
        /// </summary>
        private ChurchInformationDBView churchView = new ChurchInformationDBView();
        private ChurchOfficialsDBView officialsView = new ChurchOfficialsDBView();
        /// <summary>
        /// Shared backing field for both explicit ChurchInfoID properties. A value set through
        /// either interface changes the filter LoadOfficials applies.
        /// </summary>
        private int churchInfoID;
        /// <summary>
        /// The church part and the officials part keep separate message and flag fields, so an
        /// officer action never overwrites the church part's state, or the reverse.
        /// </summary>
        private string churchNotification;
        private string churchErrorMessage;
        private bool churchSuccess;
        private string officerNotification;
        private string officerErrorMessage;
        private bool officerSuccess;

        public ChurchInformation()
        {
            InitializeComponent();
            // The presenters are created but not stored in any field of the form.
            new ChurchInformationPresenter(this);
            new ChurchOfficialsPresenter(this);

            // Filling the state codes here, before Load, matters because the ChurchState setter
            // can only select a code already in Items.
            foreach (StatesDB state in new StatesDBView().getRecords)
            {
                cboChurchState.Items.Add(state.Code);
            }
        }

        #region IChurchInformationMV

        int IChurchInformationMV.ChurchInfoID
        {
            get { return churchInfoID; }
            set { churchInfoID = value; }
        }

        public string ChurchName
        {
            get { return txtChurchName.Text; }
            set { txtChurchName.Text = value; }
        }

        public string ChurchLeaderName
        {
            get { return txtChurchLeaderName.Text; }
            set { txtChurchLeaderName.Text = value; }
        }

        public string ChurchPTitle
        {
            get { return txtChurchPTitle.Text; }
            set { txtChurchPTitle.Text = value; }
        }

        public string ChurchAddress1
        {
            get { return txtChurchAddress1.Text; }
            set { txtChurchAddress1.Text = value; }
        }

        public string ChurchAddress2
        {
            get { return txtChurchAddress2.Text; }
            set { txtChurchAddress2.Text = value; }
        }

        public string ChurchCity
        {
            get { return txtChurchCity.Text; }
            set { txtChurchCity.Text = value; }
        }

        public string ChurchState
        {
            // With nothing selected, SelectedItem is null and the getter returns "" instead.
            get { return cboChurchState.SelectedItem as string ?? ""; }
            // IndexOf gives -1 for a code not in the list. Setting SelectedIndex to -1 leaves the
            // box blank, so an unknown state shows as empty rather than failing.
            set { cboChurchState.SelectedIndex = cboChurchState.Items.IndexOf(value); }
        }

        public string ChurchZip
        {
            get { return txtChurchZip.Text; }
            set { txtChurchZip.Text = value; }
        }

        public string ChurchPhone
        {
            get { return txtChurchPhone.Text; }
            set { txtChurchPhone.Text = value; }
        }

        public string ChurchFax
        {
            get { return txtChurchFax.Text; }
            set { txtChurchFax.Text = value; }
        }

        public string ChurchEmail
        {
            get { return txtChurchEmail.Text; }
            set { txtChurchEmail.Text = value; }
        }

        public DateTime? ChurchDateEstablished
        {
            // An unchecked picker reads as null, whatever date it still displays.
            get { return dtpChurchDateEstablished.Checked ? dtpChurchDateEstablished.Value : (DateTime?)null; }
            set
            {
                // On null, Value keeps its previous date; only Checked hides it from the getter.
                if (value.HasValue)
                {
                    dtpChurchDateEstablished.Value = value.Value;
                }
                // Checked is set after Value, so the final state always follows value.HasValue.
                dtpChurchDateEstablished.Checked = value.HasValue;
            }
        }

        public string ChurchInfoComments
        {
            get { return txtChurchInfoComments.Text; }
            set { txtChurchInfoComments.Text = value; }
        }

        public string ChurchPicPath
        {
            get { return txtChurchPicPath.Text; }
            set { txtChurchPicPath.Text = value; }
        }

        public string ChurchLeaderPicPath
        {
            get { return txtChurchLeaderPicPath.Text; }
            set { txtChurchLeaderPicPath.Text = value; }
        }

        string IChurchInformationMV.Notification
        {
            get { return churchNotification; }
            set
            {
                // The value is stored first. A dialog appears only for non-empty text, so
                // assigning null or "" resets the message silently.
                churchNotification = value;
                if (!string.IsNullOrEmpty(value))
                {
                    MessageBox.Show(value, General.msgBoxHead, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        string IChurchInformationMV.ErrorMessage
        {
            get { return churchErrorMessage; }
            set
            {
                churchErrorMessage = value;
                if (!string.IsNullOrEmpty(value))
                {
                    MessageBox.Show(value, General.msgBoxHead, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        bool IChurchInformationMV.isSuccess
        {
            // The button handlers set this to false before raising SaveChurchButton, so a stale
            // true from an earlier save cannot trigger a reload.
            get { return churchSuccess; }
            set { churchSuccess = value; }
        }

        public event EventHandler SaveChurchButton;

        #endregion

        #region IChurchOfficialsMV

        public int ID
        {
            // Text that does not parse, including the empty text left by ClearOfficer, reads as 0.
            get { return int.TryParse(txtOfficerID.Text, out int id) ? id : 0; }
            // Zero and negative values are shown as empty text. For example, 12 shows "12", while
            // 0 shows "" and then reads back as 0.
            set { txtOfficerID.Text = value > 0 ? value.ToString() : ""; }
        }

        /// <summary>
        /// Same field as IChurchInformationMV.ChurchInfoID, so new officers are tied to whichever
        /// church LoadChurch last showed.
        /// </summary>
        int IChurchOfficialsMV.ChurchInfoID
        {
            get { return churchInfoID; }
            set { churchInfoID = value; }
        }

        public string Title
        {
            get { return txtTitle.Text; }
            set { txtTitle.Text = value; }
        }

        public string FirstName
        {
            get { return txtFirstName.Text; }
            set { txtFirstName.Text = value; }
        }

        public string LastName
        {
            get { return txtLastName.Text; }
            set { txtLastName.Text = value; }
        }

        public string BusPhone
        {
            get { return txtBusPhone.Text; }
            set { txtBusPhone.Text = value; }
        }

        public string HmPhone
        {
            get { return txtHmPhone.Text; }
            set { txtHmPhone.Text = value; }
        }

        public string CellPhone
        {
            get { return txtCellPhone.Text; }
            set { txtCellPhone.Text = value; }
        }

        public string Extension
        {
            get { return txtExtension.Text; }
            set { txtExtension.Text = value; }
        }

        /// <summary>
        /// Same store-then-show pattern as the church part, but it writes officerNotification.
        /// </summary>
        string IChurchOfficialsMV.Notification
        {
            get { return officerNotification; }
            set
            {
                officerNotification = value;
                if (!string.IsNullOrEmpty(value))
                {
                    MessageBox.Show(value, General.msgBoxHead, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        string IChurchOfficialsMV.ErrorMessage
        {
            get { return officerErrorMessage; }
            set
            {
                officerErrorMessage = value;
                if (!string.IsNullOrEmpty(value))
                {
                    MessageBox.Show(value, General.msgBoxHead, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        bool IChurchOfficialsMV.isSuccess
        {
            get { return officerSuccess; }
            set { officerSuccess = value; }
        }

        /// <summary>
        /// Raised only from the button handlers below, each after officerSuccess is reset to false.
        /// </summary>
        public event EventHandler SaveOfficerButton;
        public event EventHandler DeleteOfficerButton;

        #endregion

        /// <summary>
        /// Shows the first church record (the seeded one); with none, the fields stay empty and
        /// Save adds one.
        /// </summary>
        private void LoadChurch()
        {
            // ChurchInfoID is implemented explicitly, so it can only be set through an
            // interface-typed reference.
            IChurchInformationMV view = this;
            // When the store has no church, a new ChurchInformationDB supplies the values shown.
            ChurchInformationDB church = churchView.getRecords.FirstOrDefault() ?? new ChurchInformationDB();
            view.ChurchInfoID = church.ChurchInfoID;
            ChurchName = church.ChurchName;
            ChurchLeaderName = church.ChurchLeaderName;
            ChurchPTitle = church.ChurchPTitle;
            ChurchAddress1 = church.ChurchAddress1;
            ChurchAddress2 = church.ChurchAddress2;
            ChurchCity = church.ChurchCity;
            // A stored code that is not among the loaded states leaves the combo box blank, so
            // saving sends "".
            ChurchState = church.ChurchState;
            ChurchZip = church.ChurchZip;
            ChurchPhone = church.ChurchPhone;
            ChurchFax = church.ChurchFax;
            ChurchEmail = church.ChurchEmail;
            // The model property is spelled ChurchDateEstiblished, and a null date leaves the
            // picker unchecked.
            ChurchDateEstablished = church.ChurchDateEstiblished;
            ChurchInfoComments = church.ChurchInfoComments;
            ChurchPicPath = church.ChurchPicPath;
            ChurchLeaderPicPath = church.ChurchLeaderPicPath;
        }

        /// <summary>
        /// Lists the shown church's officials with no row selected and the officer fields empty,
        /// so that Save officer adds until a row is picked. Binding selects the first row, so
        /// the grid is filled once it has its handle (Load) and the selection is cleared after.
        /// </summary>
        private void LoadOfficials()
        {
            // The filter reads churchInfoID, so LoadChurch must have run first. ToList binds a
            // snapshot, so later changes appear only on the next reload.
            dgvOfficials.DataSource = officialsView.getRecords.Where(x => x.ChurchInfoID == churchInfoID).ToList();
            dgvOfficials.ClearSelection();
            ClearOfficer();
        }

        private void ClearOfficer()
        {
            // Blanks the read-only ID box through the ID setter, which makes ID read as 0 until a
            // row is selected.
            ID = 0;
            Title = "";
            FirstName = "";
            LastName = "";
            BusPhone = "";
            HmPhone = "";
            CellPhone = "";
            Extension = "";
        }

        private void ChurchInformation_Load(object sender, EventArgs e)
        {
            // Order matters: LoadChurch sets churchInfoID, which LoadOfficials then uses to
            // filter.
            LoadChurch();
            LoadOfficials();
        }

        private void btnSaveChurch_Click(object sender, EventArgs e)
        {
            churchSuccess = false;
            // If nothing is subscribed, the flag stays false and no reload happens.
            SaveChurchButton?.Invoke(this, e);
            if (churchSuccess)
            {
                // Re-reads the first record, so the form shows what the store now holds, including
                // its ChurchInfoID.
                LoadChurch();
            }
        }

        private void btnSaveOfficer_Click(object sender, EventArgs e)
        {
            officerSuccess = false;
            SaveOfficerButton?.Invoke(this, e);
            if (officerSuccess)
            {
                // Rebinding also clears the grid selection and the officer fields, so the next
                // Save officer starts from an empty form.
                LoadOfficials();
            }
        }

        private void btnDeleteOfficer_Click(object sender, EventArgs e)
        {
            officerSuccess = false;
            // The delete handler reads the current ID. After Clear it is 0, because the ID box is
            // empty.
            DeleteOfficerButton?.Invoke(this, e);
            if (officerSuccess)
            {
                LoadOfficials();
            }
        }

        private void btnClearOfficer_Click(object sender, EventArgs e)
        {
            // Clearing the selection first fires SelectionChanged with no rows. The handler
            // returns at once, so it cannot refill the fields that ClearOfficer then blanks.
            dgvOfficials.ClearSelection();
            ClearOfficer();
        }

        private void dgvOfficials_SelectionChanged(object sender, EventArgs e)
        {
            // No rows are selected after ClearSelection or a rebind. Returning here keeps the
            // blank fields instead of reading a missing row.
            if (dgvOfficials.SelectedRows.Count == 0)
            {
                return;
            }
            // The cast holds because DataSource is a list of ChurchOfficialsDB. MultiSelect is
            // off, so index 0 is the only selected row.
            ChurchOfficialsDB officer = (ChurchOfficialsDB)dgvOfficials.SelectedRows[0].DataBoundItem;
            ID = officer.ID;
            Title = officer.Title;
            FirstName = officer.FirstName;
            LastName = officer.LastName;
            BusPhone = officer.BusPhone;
            HmPhone = officer.HmPhone;
            CellPhone = officer.CellPhone;
            Extension = officer.Extension;
        }
    }
}
