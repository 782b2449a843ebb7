/*
 * Works as the application's MDI container: it fills the banner, status strip and side navigation
 * from the logged-in employee's record, then opens each screen as a child window when a side
 * button or File menu item is clicked. The constructor runs InitializeComponent and then Init,
 * which reads the employee by General._employeeID and passes that record's AccessID to ShowMenu,
 * so one of the ShowLevel methods decides which side buttons are enabled. A one-second timer keeps
 * the banner clock current. On closing, the form copies the app data folder into the backup
 * folder, writes one log record saying how the close was reached, and calls Application.Exit, with
 * the closed flag limiting that to a single pass.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace WinFormsApp
{
    public partial class MainMDI : Form
    {

        #region Form Objects

        private WinFormsApp.Models.UserUI u = new Models.UserUI();
        /// <summary>
        /// Supplies the employee record that Init reads; its AccessID decides the side menu and its
        /// name fields decide whether the profile form opens at start.
        /// </summary>
        private MembershipModel.EmployeeView empView = new MembershipModel.EmployeeView();
        /// <summary>
        /// Receives the single record that OnFormClosing writes from log_title and log_message.
        /// </summary>
        private IxteTia.CMSUtilities.LogView log = new IxteTia.CMSUtilities.LogView();
        /// <summary>
        /// Leading text of the closing log message, naming this form.
        /// </summary>
        private string model_name = "Main MDI Form";

        #endregion

        #region Form Properties

        /// <summary>
        /// Both are set right before log.CreateRecord in OnFormClosing and hold the values of the
        /// last close.
        /// </summary>
        private string log_title { get; set; }
        private string log_message { get; set; }

        #endregion

        /// <summary>
        /// Numbers the captions of the blank windows from ShowNewForm.
        /// </summary>
        private int childFormNumber = 0;
        /// <summary>
        /// False until the first OnFormClosing pass; later passes return at once, so each run gets
        /// one backup copy and one log record.
        /// </summary>
        private bool closed;

        /// <summary>
        /// InitializeComponent has to run before Init, because Init writes to labels, status items
        /// and side buttons that InitializeComponent creates.
        /// </summary>
        public MainMDI()
        {
            InitializeComponent();
            Init();
        }

        /// <summary>
        /// Each call opens another empty child window inside this form's client area.
        /// </summary>
        private void ShowNewForm(object sender, EventArgs e)
        {
            // Create a new instance of the child form.
            Form childForm = new Form();
            // Make it a child of this MDI form before showing it.
            childForm.MdiParent = this;
            // The post-increment captions with the current count and then raises it, so a counter
            // at 0 gives "Window 0" and leaves 1 for the next window.
            childForm.Text = "Window " + childFormNumber++;

            childForm.Show();
        }

        /// <summary>
        /// Shows an open dialog rooted at the user's Personal folder; on OK the chosen path goes
        /// into fileName.
        /// </summary>
        private void OpenFile(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            // The filter is label|pattern pairs, with text files first as the default and All
            // Files as the fallback.
            openFileDialog.Filter = "Text Files (*.txt)|*.txt|All Files (*.*)|*.*";

            if (openFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                string fileName = openFileDialog.FileName;
            }
        }

        /// <summary>
        /// Same steps as OpenFile, but with a save dialog.
        /// </summary>
        private void SaveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            saveFileDialog.Filter = "Text Files (*.txt)|*.txt|All Files (*.*)|*.*";

            if (saveFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                string fileName = saveFileDialog.FileName;
            }
        }

        /// <summary>
        /// Close() leads to OnFormClosing, which makes the backup and log record before exiting.
        /// </summary>
        private void ExitToolsStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void CutToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void CopyToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void PasteToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void ToolBarToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void StatusBarToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// This and the next three handlers each pass one MdiLayout value to LayoutMdi, which
        /// arranges the open child windows; ArrangeIcons only moves minimized children.
        /// </summary>
        private void CascadeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.Cascade);
        }

        private void TileVerticalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.TileVertical);
        }

        private void TileHorizontalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.TileHorizontal);
        }

        private void ArrangeIconsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.ArrangeIcons);
        }

        /// <summary>
        /// Each child gets its own close; a child that cancels in its FormClosing stays open while
        /// the loop moves on.
        /// </summary>
        private void CloseAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (Form childForm in MdiChildren)
            {
                childForm.Close();
            }
        }

        #region Form Methods

        /// <summary>
        /// Order matters: the employee record is read first because the title, status text, menu
        /// access and profile check all depend on it.
        /// </summary>
        private void Init()
        {
            // Every later step reads members of employee, so a record is expected to exist for the
            // logged-in ID.
            IxteTia.CMSModels.Employee employee = empView.getRecord(WinFormsApp.Models.General._employeeID);
            // getOrgName is read from a new General instance, while the other General values here
            // are static members.
            this.Text = new WinFormsApp.Models.General().getOrgName + " | Main Dashboard";
            tsCopyright.Text = $"{WinFormsApp.Models.General.Copyright} | {WinFormsApp.Models.General.Author}";

            // The login time is the local time when this form is built, in the current culture's
            // default format.
            tsMsg.Text = $"| Welcome back {employee.UserName}! | Logged-In: {DateTime.Now}";

            lblAppName.Text = WinFormsApp.Models.General.AppName;
            ShowMenu(employee.AccessID);

            // Setting IsMdiContainer creates an MdiClient inside Controls; its BackColor is what
            // shows behind child windows, so this sets that backdrop instead of the form's own
            // dark BackColor.
            foreach (Control _ctrl in Controls)
            {
                if (_ctrl is MdiClient client)
                {
                    client.BackColor = Color.WhiteSmoke;
                }
            }

            // Creating the folder here means it exists before any backup, including the copy
            // OnFormClosing makes.
            DirectoryInfo backup = new DirectoryInfo(WinFormsApp.Models.General.BackupFolder);
            if (!backup.Exists)
            {
                backup.Create();
            }

            // An empty first or last name opens EmployeeProfile as a child right away; for
            // example, a FirstName of "" has Length 0 and opens it.
            if (employee.FirstName.Length < 1 || employee.LastName.Length < 1)
            {
                WinFormsApp.MembershipScreen.EmployeeProfile newfrm = new WinFormsApp.MembershipScreen.EmployeeProfile();
                newfrm.MdiParent = this;
                newfrm.Show();
            }

            // Both accent bars start hidden; setActiveSideNav shows pnlNav again on the first
            // side-button click.
            pnlNavBottom.Visible = false;
            pnlNav.Visible = false;
        }

        /// <summary>
        /// Steps run in order: guard, backup copy, caller check, log record, Application.Exit; the
        /// close itself is never canceled.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Mono closes the forms again on Application.Exit and comes back here; one close
            // makes one backup and one log record.
            if (closed)
            {
                return;
            }
            // Set before the copy and Exit, so any re-entry during those steps already sees true
            // and returns.
            closed = true;

            #region Save Database to Backup

            string strClosing = "";

            // do backup data
            WinFormsApp.Models.General.CopyFolder(WinFormsApp.Models.General.AppDataFolder, WinFormsApp.Models.General.BackupFolder);

            // The stack is searched for any frame whose method is named Close. The menu Exit item
            // and the Quit button reach here through this.Close(), so they get the first label;
            // closing from the title bar or Alt+F4 has no such frame and gets the second.
            bool calledByClose = new System.Diagnostics.StackTrace()
                                .GetFrames()
                                .Any(x => x.GetMethod().Name == "Close");

            if (calledByClose)
            {
                strClosing = "Closed by calling Close()";
            }
            else
            {
                strClosing = "Closed by X or Alt+F4";
            }

            // Uses General._userID, not the _employeeID that Init uses; an example result is "Main
            // MDI Form - Existing Application - User id:5 Closed by X or Alt+F4 at: " followed by
            // the local time.
            log_message = $"{model_name} - Existing Application - User id:{WinFormsApp.Models.General._userID} {strClosing} at: {DateTime.Now}";
            // The title is the text of LogTitle.Create.
            log_title = WinFormsApp.Models.General.LogTitle.Create.ToString();

            log.CreateRecord(log_title, log_message);

            // Application.Exit asks every open form, children included, to close and then ends the
            // message loop; a pass back into this method stops at the closed check.
            Application.Exit();

            #endregion
        }

        /// <summary>
        /// Pads a clock field to two digits: 7 gives "07" and 42 gives "42". Hours run 0 to 23 and
        /// minutes and seconds 0 to 59, so each result is two characters.
        /// </summary>
        string CheckDigit(int t)
        {
            string str = "";
            if (t < 10)
            {
                str = "0" + t.ToString();
            }
            else
            {
                str = Convert.ToString(t);
            }
            return str;
        }

        /// <summary>
        /// The timer is enabled in InitializeComponent with a 1000 ms interval, so the label shows
        /// 00:00:00 until the first tick about one second after start.
        /// </summary>
        private void tmrDigitalClock_Tick(object sender, EventArgs e)
        {
            // At 9:05:03 this builds "09:05:03", a 24-hour clock with no AM/PM.
            lblDigitalClock.Text = CheckDigit(DateTime.Now.Hour) + ":" + CheckDigit(DateTime.Now.Minute) + ":" + CheckDigit(DateTime.Now.Second);
        }

        /// <summary>
        /// Moves the 3-pixel accent bar beside the clicked button by copying its Height and Top;
        /// both sit in pnlSideNav, so Top means the same thing for each. For btnMembers at Top 196
        /// and Height 40, the bar moves to 196 and becomes 40 high.
        /// </summary>
        private void setActiveSideNav(Button buttonName)
        {
            pnlNav.Height = buttonName.Height;
            pnlNav.Top = buttonName.Top;
            pnlNav.Visible = true;
        }

        /// <summary>
        /// AccessID 1 to 4 picks a level. Each level method sets all 15 gated side buttons, so the
        /// result does not depend on earlier state. btnQuit and the File menu items are never
        /// changed here.
        /// </summary>
        private void ShowMenu(int accessID)
        {
            switch (accessID)
            {
                case 1:
                    ShowLevelOneMenu();
                    break;

                case 2:
                    ShowLevelTwoMenu();
                    break;

                case 3:
                    ShowLevelThreeMenu();
                    break;

                case 4:
                    ShowLevelFourMenu();
                    break;

                // Any other value, including 0 or a negative number, disables all 15 gated
                // buttons.
                default:
                    ShowLevelDefaultMenu();
                    break;
            }
        }

        /// <summary>
        /// Level 1 enables only Church Information and Members; the other 13 gated buttons are off.
        /// </summary>
        private void ShowLevelOneMenu()
        {
            btnChurchInformation.Enabled  = true;
            btnMembers.Enabled  = true;

            btnVisitors.Enabled  = false;
            btnEmployees.Enabled  = false;
            btnGeneralContributions.Enabled  = false;
            btnChurchDisbursements.Enabled  = false;
            btnContributionsDisbursements.Enabled  = false;
            btnBackupRestore.Enabled  = false;
            btnPrintMembers.Enabled  = false;
            btnMembersContributions.Enabled  = false;

            btnMembersChristianEducation.Enabled = false;
            btnMembersMinistryInterests.Enabled = false;
            btnMembersTalentsGifts.Enabled = false;
            btnViewAllMembers.Enabled = false;
            btnAllVisitors.Enabled = false;
        }

        /// <summary>
        /// Level 2 adds Visitors and View All Visitors to the pair that level 1 enables; the other
        /// 11 stay off.
        /// </summary>
        private void ShowLevelTwoMenu()
        {
            btnVisitors.Enabled  = true;
            btnAllVisitors.Enabled = true;
            btnChurchInformation.Enabled  = true;
            btnMembers.Enabled  = true;

            btnEmployees.Enabled  = false;
            btnGeneralContributions.Enabled  = false;
            btnChurchDisbursements.Enabled  = false;
            btnContributionsDisbursements.Enabled  = false;
            btnBackupRestore.Enabled  = false;
            btnPrintMembers.Enabled  = false;
            btnMembersContributions.Enabled  = false;

            btnMembersChristianEducation.Enabled = false;
            btnMembersMinistryInterests.Enabled = false;
            btnMembersTalentsGifts.Enabled = false;
            btnViewAllMembers.Enabled = false;

        }

        /// <summary>
        /// Level 3 enables 10 buttons, adding the member views, backup/restore and printing;
        /// Employees, General Contributions, Church Disbursements, Contributions Disbursements and
        /// Members Contributions stay off.
        /// </summary>
        private void ShowLevelThreeMenu()
        {
            btnMembers.Enabled  = true;
            btnChurchInformation.Enabled  = true;
            btnVisitors.Enabled  = true;
            
            btnMembersMinistryInterests.Enabled = true;
            btnMembersChristianEducation.Enabled = true;
            btnMembersTalentsGifts.Enabled = true;
            btnViewAllMembers.Enabled = true;
            btnAllVisitors.Enabled = true;

            btnBackupRestore.Enabled  = true;
            btnPrintMembers.Enabled  = true;

            btnEmployees.Enabled  = false;
            btnGeneralContributions.Enabled  = false;
            btnChurchDisbursements.Enabled  = false;
            btnContributionsDisbursements.Enabled  = false;
            btnMembersContributions.Enabled  = false;
        }

        /// <summary>
        /// Level 4 enables all 15 gated buttons.
        /// </summary>
        private void ShowLevelFourMenu()
        {
            btnVisitors.Enabled  = true;
            btnEmployees.Enabled  = true;
            btnChurchInformation.Enabled  = true;
            btnMembers.Enabled  = true;
            
            btnGeneralContributions.Enabled  = true;
            btnChurchDisbursements.Enabled  = true;
            btnContributionsDisbursements.Enabled  = true;
            btnBackupRestore.Enabled  = true;
            btnPrintMembers.Enabled  = true;
            btnMembersContributions.Enabled  = true;

            btnMembersChristianEducation.Enabled = true;
            btnMembersMinistryInterests.Enabled = true;
            btnMembersTalentsGifts.Enabled = true;
            btnViewAllMembers.Enabled = true;
            btnAllVisitors.Enabled = true;
        }

        /// <summary>
        /// With every gated button off, only Quit and the File menu can still be used.
        /// </summary>
        private void ShowLevelDefaultMenu()
        {
            btnVisitors.Enabled  = false;
            btnEmployees.Enabled  = false;
            btnChurchInformation.Enabled  = false;
            btnMembers.Enabled  = false;
            btnGeneralContributions.Enabled  = false;
            btnChurchDisbursements.Enabled  = false;
            btnContributionsDisbursements.Enabled  = false;
            btnBackupRestore.Enabled  = false;
            btnPrintMembers.Enabled  = false;
            btnMembersContributions.Enabled  = false;

            btnMembersChristianEducation.Enabled = false;
            btnMembersMinistryInterests.Enabled = false;
            btnMembersTalentsGifts.Enabled = false;
            btnViewAllMembers.Enabled = false;
            btnAllVisitors.Enabled = false;
        }

        #endregion

        /// <summary>
        /// Each menu handler from here on builds a new child form on every call, so repeated clicks
        /// open more copies instead of bringing one forward.
        /// </summary>
        private void memoJsonFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            WinFormsApp.Frm.MemoJson newfrm = new WinFormsApp.Frm.MemoJson();
            newfrm.MdiParent = this;
            newfrm.Show();
        }

        private void memoSerialFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            WinFormsApp.Frm.MemoSerial newfrm = new WinFormsApp.Frm.MemoSerial();
            newfrm.MdiParent = this;
            newfrm.Show();
        }

        /// <summary>
        /// Bound to the File menu item whose text is "Document Editor".
        /// </summary>
        private void htmlEditorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            WinFormsApp.Frm.HtmlEditor newfrm = new WinFormsApp.Frm.HtmlEditor();
            newfrm.MdiParent = this;
            newfrm.Show();
        }


        private void aboutToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            WinFormsApp.Frm.About newfrm = new WinFormsApp.Frm.About();
            newfrm.MdiParent = this;
            newfrm.Show();
        }

        private void testFormToolStripMenuItem_Click(object sender, EventArgs e)
        {
            WinFormsApp.MembershipScreen.TestNextPrevious newfrm = new WinFormsApp.MembershipScreen.TestNextPrevious();
            newfrm.MdiParent = this;
            newfrm.Show();
        }

        /// <summary>
        /// Opens the same Dashboard form as btnDashboard_Click.
        /// </summary>
        private void adminDashboardToolStripMenuItem_Click(object sender, EventArgs e)
        {
            WinFormsApp.Admin.Dashboard newfrm = new WinFormsApp.Admin.Dashboard();
            newfrm.MdiParent = this;
            newfrm.Show();
        }

        /// <summary>
        /// Opens the same profile form that Init opens when the employee's first or last name is
        /// empty.
        /// </summary>
        private void userProfileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            WinFormsApp.MembershipScreen.EmployeeProfile newfrm = new WinFormsApp.MembershipScreen.EmployeeProfile();
            newfrm.MdiParent = this;
            newfrm.Show();
        }

        private void testReportingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            WinFormsApp.MembershipReports.rvTestReport newfrm = new WinFormsApp.MembershipReports.rvTestReport();
            newfrm.MdiParent = this;
            newfrm.Show();
        }

        #region Side Navigation Events

        /// <summary>
        /// Each side handler moves the accent bar first and then opens a new child form, so every
        /// click adds another window and the bar stays on the last clicked button.
        /// </summary>
        private void btnMembers_Click(object sender, EventArgs e)
        {
            setActiveSideNav(btnMembers);
            WinFormsApp.MembershipScreens.frmMemberManager newfrm = new WinFormsApp.MembershipScreens.frmMemberManager();
            newfrm.MdiParent = this;
            newfrm.Show();
        }

        private void btnChurchInformation_Click(object sender, EventArgs e)
        {
            setActiveSideNav(btnChurchInformation);
            WinFormsApp.MembershipScreen.ChurchInformation newfrm = new WinFormsApp.MembershipScreen.ChurchInformation();
            newfrm.MdiParent = this;
            newfrm.Show();
        }

        private void btnEmployees_Click(object sender, EventArgs e)
        {
            setActiveSideNav(btnEmployees);
            WinFormsApp.MembershipScreens.frmChurchEmployee newfrm = new WinFormsApp.MembershipScreens.frmChurchEmployee();
            newfrm.MdiParent = this;
            newfrm.Show();
        }

        private void btnVisitors_Click(object sender, EventArgs e)
        {
            setActiveSideNav(btnVisitors);
            WinFormsApp.MembershipScreens.frmVisitorManager newfrm = new WinFormsApp.MembershipScreens.frmVisitorManager();
            newfrm.MdiParent = this;
            newfrm.Show();
        }

        private void btnGeneralContributions_Click(object sender, EventArgs e)
        {
            setActiveSideNav(btnGeneralContributions);
            WinFormsApp.MembershipScreen.GeneralContributions newfrm = new WinFormsApp.MembershipScreen.GeneralContributions();
            newfrm.MdiParent = this;
            newfrm.Show();
        }

        private void btnChurchDisbursements_Click(object sender, EventArgs e)
        {
            // Casting sender works here because this handler is attached only to
            // btnChurchDisbursements' Click; the same holds for the later handlers that cast
            // sender.
            setActiveSideNav((Button)sender);
            WinFormsApp.MembershipScreen.ChurchDisbursements newfrm = new WinFormsApp.MembershipScreen.ChurchDisbursements();
            newfrm.MdiParent = this;
            newfrm.Show();
        }

        private void btnBackupRestore_Click(object sender, EventArgs e)
        {
            setActiveSideNav((Button)sender);
            WinFormsApp.MembershipScreen.BackupRestore newfrm = new WinFormsApp.MembershipScreen.BackupRestore();
            newfrm.MdiParent = this;
            newfrm.Show();
        }

        private void btnPrintMembers_Click(object sender, EventArgs e)
        {
            setActiveSideNav((Button)sender);
            WinFormsApp.MembershipScreen.PrintMembers newfrm = new WinFormsApp.MembershipScreen.PrintMembers();
            newfrm.MdiParent = this;
            newfrm.Show();
        }

        private void btnContributionsDisbursements_Click(object sender, EventArgs e)
        {
            setActiveSideNav((Button)sender);
            WinFormsApp.MembershipScreen.ContributionsDisbursements newfrm = new WinFormsApp.MembershipScreen.ContributionsDisbursements();
            
            newfrm.MdiParent = this;
            newfrm.Show();
        }

        /// <summary>
        /// btnQuit is docked to the bottom of the side panel; like Exit, its Close() call leads to
        /// the "Closed by calling Close()" label in the log.
        /// </summary>
        private void btnQuit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnAdmin_Click(object sender, EventArgs e)
        {

        }

        private void btnDashboard_Click(object sender, EventArgs e)
        {
            WinFormsApp.Admin.Dashboard newfrm = new WinFormsApp.Admin.Dashboard();
            newfrm.MdiParent = this;
            newfrm.Show();
        }

        /// <summary>
        /// Opens the list of all members and moves the accent bar beside this button.
        /// </summary>
        private void btnViewAllMembers_Click(object sender, EventArgs e)
        {
            setActiveSideNav((Button)sender);
            WinFormsApp.MembershipScreens.frmMembers newfrm = new WinFormsApp.MembershipScreens.frmMembers();
            newfrm.MdiParent = this;
            newfrm.Show ();
        }

        private void btnMembersContributions_Click(object sender, EventArgs e)
        {
            setActiveSideNav((Button)sender);
            WinFormsApp.MembershipScreens.frmMemberContributions newfrm = new WinFormsApp.MembershipScreens.frmMemberContributions();
            newfrm.MdiParent = this;
            newfrm.Show();
        }

        private void btnMembersMinistryInterests_Click(object sender, EventArgs e)
        {
            setActiveSideNav((Button)sender);
            WinFormsApp.MembershipScreens.frmMemberMinistryInterests newfrm = new WinFormsApp.MembershipScreens.frmMemberMinistryInterests();
            newfrm.MdiParent = this;
            newfrm.Show();
        }

        private void btnMembersChristianEducation_Click(object sender, EventArgs e)
        {
            setActiveSideNav((Button)sender);
            WinFormsApp.MembershipScreens.frmMemberChristianEducation newfrm = new WinFormsApp.MembershipScreens.frmMemberChristianEducation();
            newfrm.MdiParent = this;
            newfrm.Show();
        }

        private void btnMembersTalentsGifts_Click(object sender, EventArgs e)
        {
            setActiveSideNav((Button)sender);
            WinFormsApp.MembershipScreens.frmMemberTalentsGifts newfrm = new WinFormsApp.MembershipScreens.frmMemberTalentsGifts();
            newfrm.MdiParent = this;
            newfrm.Show();
        }

        private void btnAllVisitors_Click(object sender, EventArgs e)
        {
            setActiveSideNav((Button)sender);
            WinFormsApp.MembershipScreen.Visitors newfrm = new WinFormsApp.MembershipScreen.Visitors();
            newfrm.MdiParent = this;
            newfrm.Show();
        }

        #endregion

        #region Leave Events

        /// <summary>
        /// When focus leaves any of these four buttons, its BackColor is set to (24, 30, 54), the
        /// side panel's own BackColor, so the button blends into the panel again.
        /// </summary>
        private void btnMembers_Leave(object sender, EventArgs e)
        {
            btnMembers.BackColor = Color.FromArgb(24, 30, 54);
        }

        private void btnChurchInformation_Leave(object sender, EventArgs e)
        {
            btnChurchInformation.BackColor = Color.FromArgb(24, 30, 54);
        }

        private void btnEmployees_Leave(object sender, EventArgs e)
        {
            btnEmployees.BackColor = Color.FromArgb(24, 30, 54);
        }

        private void btnVisitors_Leave(object sender, EventArgs e)
        {
            btnVisitors.BackColor = Color.FromArgb(24, 30, 54);
        }

        private void btnAdmin_Leave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Resets btnVisitors, as btnVisitors_Leave does.
        /// </summary>
        private void btnProfile_Leave(object sender, EventArgs e)
        {
            btnVisitors.BackColor = Color.FromArgb(24, 30, 54);
        }

        #endregion


    }
}
