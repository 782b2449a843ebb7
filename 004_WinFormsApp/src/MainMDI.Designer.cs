namespace WinFormsApp
{
    partial class MainMDI
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainMDI));
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.fileMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.htmlEditorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.testFormToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.testReportingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.userProfileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.adminDashboardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.btnVisitors = new System.Windows.Forms.Button();
            this.btnEmployees = new System.Windows.Forms.Button();
            this.btnChurchInformation = new System.Windows.Forms.Button();
            this.btnMembers = new System.Windows.Forms.Button();
            this.btnGeneralContributions = new System.Windows.Forms.Button();
            this.btnChurchDisbursements = new System.Windows.Forms.Button();
            this.btnContributionsDisbursements = new System.Windows.Forms.Button();
            this.btnBackupRestore = new System.Windows.Forms.Button();
            this.btnPrintMembers = new System.Windows.Forms.Button();
            this.btnQuit = new System.Windows.Forms.Button();
            this.btnMembersContributions = new System.Windows.Forms.Button();
            this.btnMembersChristianEducation = new System.Windows.Forms.Button();
            this.btnMembersMinistryInterests = new System.Windows.Forms.Button();
            this.btnMembersTalentsGifts = new System.Windows.Forms.Button();
            this.btnViewAllMembers = new System.Windows.Forms.Button();
            this.btnAllVisitors = new System.Windows.Forms.Button();
            this.toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsCopyright = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsMsg = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.pnlSideNav = new System.Windows.Forms.Panel();
            this.pnlNavBottom = new System.Windows.Forms.Panel();
            this.pnlNav = new System.Windows.Forms.Panel();
            this.pnlBanner = new System.Windows.Forms.Panel();
            this.lblDigitalClock = new System.Windows.Forms.Label();
            this.lblAppName = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.tmrDigitalClock = new System.Windows.Forms.Timer(this.components);
            this.menuStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.pnlSideNav.SuspendLayout();
            this.pnlBanner.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.GripMargin = new System.Windows.Forms.Padding(2, 2, 0, 2);
            this.menuStrip.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileMenu});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(1253, 33);
            this.menuStrip.TabIndex = 0;
            this.menuStrip.Text = "MenuStrip";
            // 
            // fileMenu
            // 
            this.fileMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem1,
            this.htmlEditorToolStripMenuItem,
            this.testFormToolStripMenuItem,
            this.testReportingToolStripMenuItem,
            this.toolStripSeparator4,
            this.userProfileToolStripMenuItem,
            this.adminDashboardToolStripMenuItem,
            this.toolStripSeparator1,
            this.exitToolStripMenuItem});
            this.fileMenu.ImageTransparentColor = System.Drawing.SystemColors.ActiveBorder;
            this.fileMenu.Name = "fileMenu";
            this.fileMenu.Size = new System.Drawing.Size(54, 29);
            this.fileMenu.Text = "&File";
            // 
            // aboutToolStripMenuItem1
            // 
            this.aboutToolStripMenuItem1.Name = "aboutToolStripMenuItem1";
            this.aboutToolStripMenuItem1.Size = new System.Drawing.Size(260, 34);
            this.aboutToolStripMenuItem1.Text = "About";
            this.aboutToolStripMenuItem1.Click += new System.EventHandler(this.aboutToolStripMenuItem1_Click);
            // 
            // htmlEditorToolStripMenuItem
            // 
            this.htmlEditorToolStripMenuItem.Name = "htmlEditorToolStripMenuItem";
            this.htmlEditorToolStripMenuItem.Size = new System.Drawing.Size(260, 34);
            this.htmlEditorToolStripMenuItem.Text = "Document Editor";
            this.htmlEditorToolStripMenuItem.Click += new System.EventHandler(this.htmlEditorToolStripMenuItem_Click);
            // 
            // testFormToolStripMenuItem
            // 
            this.testFormToolStripMenuItem.Name = "testFormToolStripMenuItem";
            this.testFormToolStripMenuItem.Size = new System.Drawing.Size(260, 34);
            this.testFormToolStripMenuItem.Text = "Test Next Previous";
            this.testFormToolStripMenuItem.Click += new System.EventHandler(this.testFormToolStripMenuItem_Click);
            // 
            // testReportingToolStripMenuItem
            // 
            this.testReportingToolStripMenuItem.Name = "testReportingToolStripMenuItem";
            this.testReportingToolStripMenuItem.Size = new System.Drawing.Size(260, 34);
            this.testReportingToolStripMenuItem.Text = "Test Reporting";
            this.testReportingToolStripMenuItem.Click += new System.EventHandler(this.testReportingToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(257, 6);
            // 
            // userProfileToolStripMenuItem
            // 
            this.userProfileToolStripMenuItem.Name = "userProfileToolStripMenuItem";
            this.userProfileToolStripMenuItem.Size = new System.Drawing.Size(260, 34);
            this.userProfileToolStripMenuItem.Text = "User Profile";
            this.userProfileToolStripMenuItem.Click += new System.EventHandler(this.userProfileToolStripMenuItem_Click);
            // 
            // adminDashboardToolStripMenuItem
            // 
            this.adminDashboardToolStripMenuItem.Name = "adminDashboardToolStripMenuItem";
            this.adminDashboardToolStripMenuItem.Size = new System.Drawing.Size(260, 34);
            this.adminDashboardToolStripMenuItem.Text = "Admin Dashboard";
            this.adminDashboardToolStripMenuItem.Click += new System.EventHandler(this.adminDashboardToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(257, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(260, 34);
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.ExitToolsStripMenuItem_Click);
            // 
            // btnVisitors
            // 
            this.btnVisitors.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(72, 99, 160);
            this.btnVisitors.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVisitors.Font = new System.Drawing.Font("Nirmala UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVisitors.ForeColor = System.Drawing.Color.FromArgb(0, 153, 255);
            this.btnVisitors.Location = new System.Drawing.Point(9, 334);
            this.btnVisitors.Name = "btnVisitors";
            this.btnVisitors.Size = new System.Drawing.Size(392, 40);
            this.btnVisitors.TabIndex = 4;
            this.btnVisitors.Text = "Visitor(s) Add\\Edit\\Delete";
            this.btnVisitors.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnVisitors.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.toolTip.SetToolTip(this.btnVisitors, "manage visitors information...");
            this.btnVisitors.UseVisualStyleBackColor = true;
            this.btnVisitors.Click += new System.EventHandler(this.btnVisitors_Click);
            this.btnVisitors.Leave += new System.EventHandler(this.btnVisitors_Leave);
            // 
            // btnEmployees
            // 
            this.btnEmployees.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(72, 99, 160);
            this.btnEmployees.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEmployees.Font = new System.Drawing.Font("Nirmala UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEmployees.ForeColor = System.Drawing.Color.FromArgb(0, 153, 255);
            this.btnEmployees.Location = new System.Drawing.Point(9, 288);
            this.btnEmployees.Name = "btnEmployees";
            this.btnEmployees.Size = new System.Drawing.Size(392, 40);
            this.btnEmployees.TabIndex = 3;
            this.btnEmployees.Text = "Employee(s) Add\\Edit\\Delete";
            this.btnEmployees.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEmployees.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.toolTip.SetToolTip(this.btnEmployees, "manage employees details...");
            this.btnEmployees.UseVisualStyleBackColor = true;
            this.btnEmployees.Click += new System.EventHandler(this.btnEmployees_Click);
            this.btnEmployees.Leave += new System.EventHandler(this.btnEmployees_Leave);
            // 
            // btnChurchInformation
            // 
            this.btnChurchInformation.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(72, 99, 160);
            this.btnChurchInformation.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnChurchInformation.Font = new System.Drawing.Font("Nirmala UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnChurchInformation.ForeColor = System.Drawing.Color.FromArgb(0, 153, 255);
            this.btnChurchInformation.Location = new System.Drawing.Point(9, 242);
            this.btnChurchInformation.Name = "btnChurchInformation";
            this.btnChurchInformation.Size = new System.Drawing.Size(392, 40);
            this.btnChurchInformation.TabIndex = 2;
            this.btnChurchInformation.Text = "Church Information View\\Edit";
            this.btnChurchInformation.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnChurchInformation.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.toolTip.SetToolTip(this.btnChurchInformation, "manage church details...");
            this.btnChurchInformation.UseVisualStyleBackColor = true;
            this.btnChurchInformation.Click += new System.EventHandler(this.btnChurchInformation_Click);
            this.btnChurchInformation.Leave += new System.EventHandler(this.btnChurchInformation_Leave);
            // 
            // btnMembers
            // 
            this.btnMembers.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(72, 99, 160);
            this.btnMembers.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMembers.Font = new System.Drawing.Font("Nirmala UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMembers.ForeColor = System.Drawing.Color.FromArgb(0, 153, 255);
            this.btnMembers.Location = new System.Drawing.Point(9, 196);
            this.btnMembers.Name = "btnMembers";
            this.btnMembers.Size = new System.Drawing.Size(392, 40);
            this.btnMembers.TabIndex = 1;
            this.btnMembers.Text = "Member(s) Add\\Edit\\Delete";
            this.btnMembers.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMembers.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.toolTip.SetToolTip(this.btnMembers, "manage mambers information...");
            this.btnMembers.UseVisualStyleBackColor = true;
            this.btnMembers.Click += new System.EventHandler(this.btnMembers_Click);
            this.btnMembers.Leave += new System.EventHandler(this.btnMembers_Leave);
            // 
            // btnGeneralContributions
            // 
            this.btnGeneralContributions.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(72, 99, 160);
            this.btnGeneralContributions.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGeneralContributions.Font = new System.Drawing.Font("Nirmala UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGeneralContributions.ForeColor = System.Drawing.Color.FromArgb(0, 153, 255);
            this.btnGeneralContributions.Location = new System.Drawing.Point(9, 380);
            this.btnGeneralContributions.Name = "btnGeneralContributions";
            this.btnGeneralContributions.Size = new System.Drawing.Size(392, 40);
            this.btnGeneralContributions.TabIndex = 5;
            this.btnGeneralContributions.Text = "General Contribution(s) Add\\Edit\\View";
            this.btnGeneralContributions.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGeneralContributions.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.toolTip.SetToolTip(this.btnGeneralContributions, "manage general contributions...");
            this.btnGeneralContributions.UseVisualStyleBackColor = true;
            this.btnGeneralContributions.Click += new System.EventHandler(this.btnGeneralContributions_Click);
            // 
            // btnChurchDisbursements
            // 
            this.btnChurchDisbursements.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(72, 99, 160);
            this.btnChurchDisbursements.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnChurchDisbursements.Font = new System.Drawing.Font("Nirmala UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnChurchDisbursements.ForeColor = System.Drawing.Color.FromArgb(0, 153, 255);
            this.btnChurchDisbursements.Location = new System.Drawing.Point(9, 426);
            this.btnChurchDisbursements.Name = "btnChurchDisbursements";
            this.btnChurchDisbursements.Size = new System.Drawing.Size(392, 40);
            this.btnChurchDisbursements.TabIndex = 6;
            this.btnChurchDisbursements.Text = "Church Disbursements Add\\Edit\\Vew";
            this.btnChurchDisbursements.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnChurchDisbursements.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.toolTip.SetToolTip(this.btnChurchDisbursements, "manage church disbursements...");
            this.btnChurchDisbursements.UseVisualStyleBackColor = true;
            this.btnChurchDisbursements.Click += new System.EventHandler(this.btnChurchDisbursements_Click);
            // 
            // btnContributionsDisbursements
            // 
            this.btnContributionsDisbursements.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(72, 99, 160);
            this.btnContributionsDisbursements.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnContributionsDisbursements.Font = new System.Drawing.Font("Nirmala UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnContributionsDisbursements.ForeColor = System.Drawing.Color.FromArgb(0, 153, 255);
            this.btnContributionsDisbursements.Location = new System.Drawing.Point(9, 518);
            this.btnContributionsDisbursements.Name = "btnContributionsDisbursements";
            this.btnContributionsDisbursements.Size = new System.Drawing.Size(392, 40);
            this.btnContributionsDisbursements.TabIndex = 8;
            this.btnContributionsDisbursements.Text = "Contributions Disbursements Recap";
            this.btnContributionsDisbursements.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnContributionsDisbursements.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.toolTip.SetToolTip(this.btnContributionsDisbursements, "manage contributions disbursements recap...");
            this.btnContributionsDisbursements.UseVisualStyleBackColor = true;
            this.btnContributionsDisbursements.Click += new System.EventHandler(this.btnContributionsDisbursements_Click);
            // 
            // btnBackupRestore
            // 
            this.btnBackupRestore.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(72, 99, 160);
            this.btnBackupRestore.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBackupRestore.Font = new System.Drawing.Font("Nirmala UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBackupRestore.ForeColor = System.Drawing.Color.FromArgb(0, 153, 255);
            this.btnBackupRestore.Location = new System.Drawing.Point(9, 794);
            this.btnBackupRestore.Name = "btnBackupRestore";
            this.btnBackupRestore.Size = new System.Drawing.Size(392, 40);
            this.btnBackupRestore.TabIndex = 14;
            this.btnBackupRestore.Text = "Backup/Restore Member Data";
            this.btnBackupRestore.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBackupRestore.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.toolTip.SetToolTip(this.btnBackupRestore, "backup and restore members data...");
            this.btnBackupRestore.UseVisualStyleBackColor = true;
            this.btnBackupRestore.Click += new System.EventHandler(this.btnBackupRestore_Click);
            // 
            // btnPrintMembers
            // 
            this.btnPrintMembers.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(72, 99, 160);
            this.btnPrintMembers.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrintMembers.Font = new System.Drawing.Font("Nirmala UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrintMembers.ForeColor = System.Drawing.Color.FromArgb(0, 153, 255);
            this.btnPrintMembers.Location = new System.Drawing.Point(9, 840);
            this.btnPrintMembers.Name = "btnPrintMembers";
            this.btnPrintMembers.Size = new System.Drawing.Size(392, 40);
            this.btnPrintMembers.TabIndex = 15;
            this.btnPrintMembers.Text = "Print Member(s) Data";
            this.btnPrintMembers.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPrintMembers.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.toolTip.SetToolTip(this.btnPrintMembers, "print members data...");
            this.btnPrintMembers.UseVisualStyleBackColor = true;
            this.btnPrintMembers.Click += new System.EventHandler(this.btnPrintMembers_Click);
            // 
            // btnQuit
            // 
            this.btnQuit.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnQuit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(72, 99, 160);
            this.btnQuit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnQuit.Font = new System.Drawing.Font("Nirmala UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnQuit.ForeColor = System.Drawing.Color.FromArgb(0, 153, 255);
            this.btnQuit.Location = new System.Drawing.Point(0, 931);
            this.btnQuit.Name = "btnQuit";
            this.btnQuit.Size = new System.Drawing.Size(411, 40);
            this.btnQuit.TabIndex = 0;
            this.btnQuit.Text = "Quit";
            this.btnQuit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnQuit.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.toolTip.SetToolTip(this.btnQuit, "exit the application...");
            this.btnQuit.UseVisualStyleBackColor = true;
            this.btnQuit.Click += new System.EventHandler(this.btnQuit_Click);
            // 
            // btnMembersContributions
            // 
            this.btnMembersContributions.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(72, 99, 160);
            this.btnMembersContributions.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMembersContributions.Font = new System.Drawing.Font("Nirmala UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMembersContributions.ForeColor = System.Drawing.Color.FromArgb(0, 153, 255);
            this.btnMembersContributions.Location = new System.Drawing.Point(9, 472);
            this.btnMembersContributions.Name = "btnMembersContributions";
            this.btnMembersContributions.Size = new System.Drawing.Size(392, 40);
            this.btnMembersContributions.TabIndex = 7;
            this.btnMembersContributions.Text = "View Members Contributions";
            this.btnMembersContributions.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMembersContributions.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.toolTip.SetToolTip(this.btnMembersContributions, "view members contributions...");
            this.btnMembersContributions.UseVisualStyleBackColor = true;
            this.btnMembersContributions.Click += new System.EventHandler(this.btnMembersContributions_Click);
            // 
            // btnMembersChristianEducation
            // 
            this.btnMembersChristianEducation.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(72, 99, 160);
            this.btnMembersChristianEducation.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMembersChristianEducation.Font = new System.Drawing.Font("Nirmala UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMembersChristianEducation.ForeColor = System.Drawing.Color.FromArgb(0, 153, 255);
            this.btnMembersChristianEducation.Location = new System.Drawing.Point(9, 610);
            this.btnMembersChristianEducation.Name = "btnMembersChristianEducation";
            this.btnMembersChristianEducation.Size = new System.Drawing.Size(392, 40);
            this.btnMembersChristianEducation.TabIndex = 10;
            this.btnMembersChristianEducation.Text = "View Members Christian Education";
            this.btnMembersChristianEducation.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMembersChristianEducation.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.toolTip.SetToolTip(this.btnMembersChristianEducation, "view members christian education...");
            this.btnMembersChristianEducation.UseVisualStyleBackColor = true;
            this.btnMembersChristianEducation.Click += new System.EventHandler(this.btnMembersChristianEducation_Click);
            // 
            // btnMembersMinistryInterests
            // 
            this.btnMembersMinistryInterests.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(72, 99, 160);
            this.btnMembersMinistryInterests.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMembersMinistryInterests.Font = new System.Drawing.Font("Nirmala UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMembersMinistryInterests.ForeColor = System.Drawing.Color.FromArgb(0, 153, 255);
            this.btnMembersMinistryInterests.Location = new System.Drawing.Point(9, 564);
            this.btnMembersMinistryInterests.Name = "btnMembersMinistryInterests";
            this.btnMembersMinistryInterests.Size = new System.Drawing.Size(392, 40);
            this.btnMembersMinistryInterests.TabIndex = 9;
            this.btnMembersMinistryInterests.Text = "View Members Ministry Interests";
            this.btnMembersMinistryInterests.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMembersMinistryInterests.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.toolTip.SetToolTip(this.btnMembersMinistryInterests, "vew members ministry interests...");
            this.btnMembersMinistryInterests.UseVisualStyleBackColor = true;
            this.btnMembersMinistryInterests.Click += new System.EventHandler(this.btnMembersMinistryInterests_Click);
            // 
            // btnMembersTalentsGifts
            // 
            this.btnMembersTalentsGifts.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(72, 99, 160);
            this.btnMembersTalentsGifts.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMembersTalentsGifts.Font = new System.Drawing.Font("Nirmala UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMembersTalentsGifts.ForeColor = System.Drawing.Color.FromArgb(0, 153, 255);
            this.btnMembersTalentsGifts.Location = new System.Drawing.Point(9, 656);
            this.btnMembersTalentsGifts.Name = "btnMembersTalentsGifts";
            this.btnMembersTalentsGifts.Size = new System.Drawing.Size(392, 40);
            this.btnMembersTalentsGifts.TabIndex = 11;
            this.btnMembersTalentsGifts.Text = "View Members Talents / Gifts";
            this.btnMembersTalentsGifts.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMembersTalentsGifts.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.toolTip.SetToolTip(this.btnMembersTalentsGifts, "view members talents and gifts...");
            this.btnMembersTalentsGifts.UseVisualStyleBackColor = true;
            this.btnMembersTalentsGifts.Click += new System.EventHandler(this.btnMembersTalentsGifts_Click);
            // 
            // btnViewAllMembers
            // 
            this.btnViewAllMembers.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(72, 99, 160);
            this.btnViewAllMembers.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnViewAllMembers.Font = new System.Drawing.Font("Nirmala UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnViewAllMembers.ForeColor = System.Drawing.Color.FromArgb(0, 153, 255);
            this.btnViewAllMembers.Location = new System.Drawing.Point(9, 702);
            this.btnViewAllMembers.Name = "btnViewAllMembers";
            this.btnViewAllMembers.Size = new System.Drawing.Size(392, 40);
            this.btnViewAllMembers.TabIndex = 12;
            this.btnViewAllMembers.Text = "View All Members ";
            this.btnViewAllMembers.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnViewAllMembers.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.toolTip.SetToolTip(this.btnViewAllMembers, "exit the application...");
            this.btnViewAllMembers.UseVisualStyleBackColor = true;
            this.btnViewAllMembers.Click += new System.EventHandler(this.btnViewAllMembers_Click);
            // 
            // btnAllVisitors
            // 
            this.btnAllVisitors.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(72, 99, 160);
            this.btnAllVisitors.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAllVisitors.Font = new System.Drawing.Font("Nirmala UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAllVisitors.ForeColor = System.Drawing.Color.FromArgb(0, 153, 255);
            this.btnAllVisitors.Location = new System.Drawing.Point(9, 748);
            this.btnAllVisitors.Name = "btnAllVisitors";
            this.btnAllVisitors.Size = new System.Drawing.Size(392, 40);
            this.btnAllVisitors.TabIndex = 13;
            this.btnAllVisitors.Text = "View All Visitors";
            this.btnAllVisitors.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAllVisitors.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.toolTip.SetToolTip(this.btnAllVisitors, "view all visitors...");
            this.btnAllVisitors.UseVisualStyleBackColor = true;
            this.btnAllVisitors.Click += new System.EventHandler(this.btnAllVisitors_Click);
            // 
            // toolStripStatusLabel
            // 
            this.toolStripStatusLabel.Name = "toolStripStatusLabel";
            this.toolStripStatusLabel.Size = new System.Drawing.Size(60, 25);
            this.toolStripStatusLabel.Text = "Status";
            this.toolStripStatusLabel.Visible = false;
            // 
            // tsCopyright
            // 
            this.tsCopyright.Name = "tsCopyright";
            this.tsCopyright.Size = new System.Drawing.Size(105, 25);
            this.tsCopyright.Text = "tsCopyright";
            // 
            // tsMsg
            // 
            this.tsMsg.Name = "tsMsg";
            this.tsMsg.Size = new System.Drawing.Size(61, 25);
            this.tsMsg.Text = "tsMsg";
            // 
            // statusStrip
            // 
            this.statusStrip.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.statusStrip.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel,
            this.tsCopyright,
            this.tsMsg});
            this.statusStrip.Location = new System.Drawing.Point(0, 1004);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Padding = new System.Windows.Forms.Padding(2, 0, 21, 0);
            this.statusStrip.Size = new System.Drawing.Size(1253, 32);
            this.statusStrip.TabIndex = 2;
            this.statusStrip.Text = "StatusStrip";
            // 
            // pnlSideNav
            // 
            this.pnlSideNav.BackColor = System.Drawing.Color.FromArgb(24, 30, 54);
            this.pnlSideNav.Controls.Add(this.btnAllVisitors);
            this.pnlSideNav.Controls.Add(this.btnViewAllMembers);
            this.pnlSideNav.Controls.Add(this.btnMembersTalentsGifts);
            this.pnlSideNav.Controls.Add(this.btnMembersMinistryInterests);
            this.pnlSideNav.Controls.Add(this.btnMembersChristianEducation);
            this.pnlSideNav.Controls.Add(this.btnMembersContributions);
            this.pnlSideNav.Controls.Add(this.btnQuit);
            this.pnlSideNav.Controls.Add(this.btnPrintMembers);
            this.pnlSideNav.Controls.Add(this.btnBackupRestore);
            this.pnlSideNav.Controls.Add(this.btnContributionsDisbursements);
            this.pnlSideNav.Controls.Add(this.btnChurchDisbursements);
            this.pnlSideNav.Controls.Add(this.btnGeneralContributions);
            this.pnlSideNav.Controls.Add(this.pnlNavBottom);
            this.pnlSideNav.Controls.Add(this.pnlNav);
            this.pnlSideNav.Controls.Add(this.btnVisitors);
            this.pnlSideNav.Controls.Add(this.btnEmployees);
            this.pnlSideNav.Controls.Add(this.btnChurchInformation);
            this.pnlSideNav.Controls.Add(this.btnMembers);
            this.pnlSideNav.Controls.Add(this.pnlBanner);
            this.pnlSideNav.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlSideNav.Location = new System.Drawing.Point(0, 33);
            this.pnlSideNav.Name = "pnlSideNav";
            this.pnlSideNav.Size = new System.Drawing.Size(411, 971);
            this.pnlSideNav.TabIndex = 4;
            // 
            // pnlNavBottom
            // 
            this.pnlNavBottom.BackColor = System.Drawing.Color.FromArgb(0, 126, 249);
            this.pnlNavBottom.Location = new System.Drawing.Point(0, 718);
            this.pnlNavBottom.Name = "pnlNavBottom";
            this.pnlNavBottom.Size = new System.Drawing.Size(3, 70);
            this.pnlNavBottom.TabIndex = 3;
            // 
            // pnlNav
            // 
            this.pnlNav.BackColor = System.Drawing.Color.FromArgb(0, 126, 249);
            this.pnlNav.Location = new System.Drawing.Point(0, 193);
            this.pnlNav.Name = "pnlNav";
            this.pnlNav.Size = new System.Drawing.Size(3, 160);
            this.pnlNav.TabIndex = 2;
            // 
            // pnlBanner
            // 
            this.pnlBanner.Controls.Add(this.lblDigitalClock);
            this.pnlBanner.Controls.Add(this.lblAppName);
            this.pnlBanner.Controls.Add(this.pictureBox1);
            this.pnlBanner.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBanner.Location = new System.Drawing.Point(0, 0);
            this.pnlBanner.Name = "pnlBanner";
            this.pnlBanner.Size = new System.Drawing.Size(411, 187);
            this.pnlBanner.TabIndex = 20;
            // 
            // lblDigitalClock
            // 
            this.lblDigitalClock.AutoSize = true;
            this.lblDigitalClock.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDigitalClock.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.lblDigitalClock.Location = new System.Drawing.Point(143, 162);
            this.lblDigitalClock.Name = "lblDigitalClock";
            this.lblDigitalClock.Size = new System.Drawing.Size(88, 22);
            this.lblDigitalClock.TabIndex = 3;
            this.lblDigitalClock.Text = "00:00:00";
            // 
            // lblAppName
            // 
            this.lblAppName.AutoSize = true;
            this.lblAppName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAppName.ForeColor = System.Drawing.Color.FromArgb(0, 126, 249);
            this.lblAppName.Location = new System.Drawing.Point(94, 133);
            this.lblAppName.Name = "lblAppName";
            this.lblAppName.Size = new System.Drawing.Size(208, 25);
            this.lblAppName.TabIndex = 1;
            this.lblAppName.Text = "Membership System";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::WinFormsApp.Properties.Resources.Church_logo_circle;
            this.pictureBox1.Location = new System.Drawing.Point(132, 9);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(133, 118);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // tmrDigitalClock
            // 
            this.tmrDigitalClock.Enabled = true;
            this.tmrDigitalClock.Interval = 1000;
            this.tmrDigitalClock.Tick += new System.EventHandler(this.tmrDigitalClock_Tick);
            // 
            // MainMDI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(20, 17, 38);
            this.ClientSize = new System.Drawing.Size(1253, 1036);
            this.Controls.Add(this.pnlSideNav);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.menuStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "MainMDI";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "MainMDI";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.pnlSideNav.ResumeLayout(false);
            this.pnlBanner.ResumeLayout(false);
            this.pnlBanner.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem fileMenu;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel;
        private System.Windows.Forms.ToolStripStatusLabel tsCopyright;
        private System.Windows.Forms.ToolStripStatusLabel tsMsg;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.Panel pnlSideNav;
        internal System.Windows.Forms.Panel pnlNav;
        private System.Windows.Forms.Button btnEmployees;
        private System.Windows.Forms.Button btnChurchInformation;
        private System.Windows.Forms.Button btnMembers;
        private System.Windows.Forms.Panel pnlBanner;
        private System.Windows.Forms.Label lblAppName;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button btnVisitors;
        private System.Windows.Forms.Label lblDigitalClock;
        private System.Windows.Forms.Timer tmrDigitalClock;
        private System.Windows.Forms.Panel pnlNavBottom;
        private System.Windows.Forms.ToolStripMenuItem htmlEditorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem1;
        private System.Windows.Forms.Button btnPrintMembers;
        private System.Windows.Forms.Button btnBackupRestore;
        private System.Windows.Forms.Button btnContributionsDisbursements;
        private System.Windows.Forms.Button btnChurchDisbursements;
        private System.Windows.Forms.Button btnGeneralContributions;
        private System.Windows.Forms.Button btnQuit;
        private System.Windows.Forms.ToolStripMenuItem testFormToolStripMenuItem;
        private System.Windows.Forms.Button btnMembersChristianEducation;
        private System.Windows.Forms.Button btnMembersContributions;
        private System.Windows.Forms.ToolStripMenuItem adminDashboardToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem userProfileToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.Button btnAllVisitors;
        private System.Windows.Forms.Button btnViewAllMembers;
        private System.Windows.Forms.Button btnMembersTalentsGifts;
        private System.Windows.Forms.Button btnMembersMinistryInterests;
        private System.Windows.Forms.ToolStripMenuItem testReportingToolStripMenuItem;
    }
}
