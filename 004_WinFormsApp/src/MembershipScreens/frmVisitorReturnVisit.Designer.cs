namespace WinFormsApp.MembershipScreens
{
    partial class frmVisitorReturnVisit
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

        private void InitializeComponent()
        {
            this.lblID = new System.Windows.Forms.Label();
            this.txtID = new System.Windows.Forms.TextBox();
            this.lblReturnVisitDate = new System.Windows.Forms.Label();
            this.dtpReturnVisitDate = new System.Windows.Forms.DateTimePicker();
            this.lblVisitorName = new System.Windows.Forms.Label();
            this.txtVisitorName = new System.Windows.Forms.TextBox();
            this.lblQHowDidYouFindUS = new System.Windows.Forms.Label();
            this.txtQHowDidYouFindUS = new System.Windows.Forms.TextBox();
            this.lblQuestionsFrVisitor = new System.Windows.Forms.Label();
            this.txtQuestionsFrVisitor = new System.Windows.Forms.TextBox();
            this.chkInfoOnHistProgMission = new System.Windows.Forms.CheckBox();
            this.chkInfoOnJoinMem = new System.Windows.Forms.CheckBox();
            this.chkInfoOnNursYouthPrg = new System.Windows.Forms.CheckBox();
            this.chkInfoOnChurSchGrps = new System.Windows.Forms.CheckBox();
            this.chkInfoOnBibleStudOthPrgs = new System.Windows.Forms.CheckBox();
            this.chkReqPrayer = new System.Windows.Forms.CheckBox();
            this.chkReqVisitFromChurch = new System.Windows.Forms.CheckBox();
            this.chkReqInvToEvents = new System.Windows.Forms.CheckBox();
            this.chkReqPutOnMailIng = new System.Windows.Forms.CheckBox();
            this.chkReqOfferTimeToChurch = new System.Windows.Forms.CheckBox();
            this.lblCommentsFromVisitor = new System.Windows.Forms.Label();
            this.txtCommentsFromVisitor = new System.Windows.Forms.TextBox();
            this.lblCommentsFromGreeter = new System.Windows.Forms.Label();
            this.txtCommentsFromGreeter = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.dgvReturnVisits = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReturnVisits)).BeginInit();
            this.SuspendLayout();
            // 
            // lblID
            // 
            this.lblID.AutoSize = true;
            this.lblID.Location = new System.Drawing.Point(15, 18);
            this.lblID.Name = "lblID";
            this.lblID.Text = "ID:";
            // 
            // txtID
            // 
            this.txtID.Location = new System.Drawing.Point(150, 15);
            this.txtID.Name = "txtID";
            this.txtID.ReadOnly = true;
            this.txtID.Size = new System.Drawing.Size(220, 20);
            this.txtID.TabIndex = 0;
            this.txtID.TabStop = false;
            // 
            // lblReturnVisitDate
            // 
            this.lblReturnVisitDate.AutoSize = true;
            this.lblReturnVisitDate.Location = new System.Drawing.Point(390, 18);
            this.lblReturnVisitDate.Name = "lblReturnVisitDate";
            this.lblReturnVisitDate.Text = "Return visit date:";
            // 
            // dtpReturnVisitDate
            // 
            this.dtpReturnVisitDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpReturnVisitDate.Location = new System.Drawing.Point(525, 15);
            this.dtpReturnVisitDate.Name = "dtpReturnVisitDate";
            this.dtpReturnVisitDate.Size = new System.Drawing.Size(220, 20);
            this.dtpReturnVisitDate.TabIndex = 1;
            // 
            // lblVisitorName
            // 
            this.lblVisitorName.AutoSize = true;
            this.lblVisitorName.Location = new System.Drawing.Point(15, 48);
            this.lblVisitorName.Name = "lblVisitorName";
            this.lblVisitorName.Text = "Visitor name:";
            // 
            // txtVisitorName
            // 
            this.txtVisitorName.Location = new System.Drawing.Point(150, 45);
            this.txtVisitorName.Name = "txtVisitorName";
            this.txtVisitorName.Size = new System.Drawing.Size(220, 20);
            this.txtVisitorName.TabIndex = 2;
            // 
            // lblQHowDidYouFindUS
            // 
            this.lblQHowDidYouFindUS.AutoSize = true;
            this.lblQHowDidYouFindUS.Location = new System.Drawing.Point(390, 48);
            this.lblQHowDidYouFindUS.Name = "lblQHowDidYouFindUS";
            this.lblQHowDidYouFindUS.Text = "How did you find us?";
            // 
            // txtQHowDidYouFindUS
            // 
            this.txtQHowDidYouFindUS.Location = new System.Drawing.Point(525, 45);
            this.txtQHowDidYouFindUS.Name = "txtQHowDidYouFindUS";
            this.txtQHowDidYouFindUS.Size = new System.Drawing.Size(220, 20);
            this.txtQHowDidYouFindUS.TabIndex = 3;
            // 
            // lblQuestionsFrVisitor
            // 
            this.lblQuestionsFrVisitor.AutoSize = true;
            this.lblQuestionsFrVisitor.Location = new System.Drawing.Point(15, 78);
            this.lblQuestionsFrVisitor.Name = "lblQuestionsFrVisitor";
            this.lblQuestionsFrVisitor.Text = "Questions from visitor:";
            // 
            // txtQuestionsFrVisitor
            // 
            this.txtQuestionsFrVisitor.Location = new System.Drawing.Point(150, 75);
            this.txtQuestionsFrVisitor.Name = "txtQuestionsFrVisitor";
            this.txtQuestionsFrVisitor.Size = new System.Drawing.Size(595, 20);
            this.txtQuestionsFrVisitor.TabIndex = 4;
            // 
            // chkInfoOnHistProgMission
            // 
            this.chkInfoOnHistProgMission.AutoSize = true;
            this.chkInfoOnHistProgMission.Location = new System.Drawing.Point(18, 108);
            this.chkInfoOnHistProgMission.Name = "chkInfoOnHistProgMission";
            this.chkInfoOnHistProgMission.TabIndex = 5;
            this.chkInfoOnHistProgMission.Text = "Information on our history, programs and mission";
            // 
            // chkInfoOnJoinMem
            // 
            this.chkInfoOnJoinMem.AutoSize = true;
            this.chkInfoOnJoinMem.Location = new System.Drawing.Point(18, 132);
            this.chkInfoOnJoinMem.Name = "chkInfoOnJoinMem";
            this.chkInfoOnJoinMem.TabIndex = 6;
            this.chkInfoOnJoinMem.Text = "Information on joining as a member";
            // 
            // chkInfoOnNursYouthPrg
            // 
            this.chkInfoOnNursYouthPrg.AutoSize = true;
            this.chkInfoOnNursYouthPrg.Location = new System.Drawing.Point(18, 156);
            this.chkInfoOnNursYouthPrg.Name = "chkInfoOnNursYouthPrg";
            this.chkInfoOnNursYouthPrg.TabIndex = 7;
            this.chkInfoOnNursYouthPrg.Text = "Information on nursery and youth programs";
            // 
            // chkInfoOnChurSchGrps
            // 
            this.chkInfoOnChurSchGrps.AutoSize = true;
            this.chkInfoOnChurSchGrps.Location = new System.Drawing.Point(18, 180);
            this.chkInfoOnChurSchGrps.Name = "chkInfoOnChurSchGrps";
            this.chkInfoOnChurSchGrps.TabIndex = 8;
            this.chkInfoOnChurSchGrps.Text = "Information on church school groups";
            // 
            // chkInfoOnBibleStudOthPrgs
            // 
            this.chkInfoOnBibleStudOthPrgs.AutoSize = true;
            this.chkInfoOnBibleStudOthPrgs.Location = new System.Drawing.Point(18, 204);
            this.chkInfoOnBibleStudOthPrgs.Name = "chkInfoOnBibleStudOthPrgs";
            this.chkInfoOnBibleStudOthPrgs.TabIndex = 9;
            this.chkInfoOnBibleStudOthPrgs.Text = "Information on Bible study and other programs";
            // 
            // chkReqPrayer
            // 
            this.chkReqPrayer.AutoSize = true;
            this.chkReqPrayer.Location = new System.Drawing.Point(393, 108);
            this.chkReqPrayer.Name = "chkReqPrayer";
            this.chkReqPrayer.TabIndex = 10;
            this.chkReqPrayer.Text = "Requests prayer";
            // 
            // chkReqVisitFromChurch
            // 
            this.chkReqVisitFromChurch.AutoSize = true;
            this.chkReqVisitFromChurch.Location = new System.Drawing.Point(393, 132);
            this.chkReqVisitFromChurch.Name = "chkReqVisitFromChurch";
            this.chkReqVisitFromChurch.TabIndex = 11;
            this.chkReqVisitFromChurch.Text = "Requests a visit from the church";
            // 
            // chkReqInvToEvents
            // 
            this.chkReqInvToEvents.AutoSize = true;
            this.chkReqInvToEvents.Location = new System.Drawing.Point(393, 156);
            this.chkReqInvToEvents.Name = "chkReqInvToEvents";
            this.chkReqInvToEvents.TabIndex = 12;
            this.chkReqInvToEvents.Text = "Requests invitations to events";
            // 
            // chkReqPutOnMailIng
            // 
            this.chkReqPutOnMailIng.AutoSize = true;
            this.chkReqPutOnMailIng.Location = new System.Drawing.Point(393, 180);
            this.chkReqPutOnMailIng.Name = "chkReqPutOnMailIng";
            this.chkReqPutOnMailIng.TabIndex = 13;
            this.chkReqPutOnMailIng.Text = "Requests to be put on the mailing list";
            // 
            // chkReqOfferTimeToChurch
            // 
            this.chkReqOfferTimeToChurch.AutoSize = true;
            this.chkReqOfferTimeToChurch.Location = new System.Drawing.Point(393, 204);
            this.chkReqOfferTimeToChurch.Name = "chkReqOfferTimeToChurch";
            this.chkReqOfferTimeToChurch.TabIndex = 14;
            this.chkReqOfferTimeToChurch.Text = "Offers time to the church";
            // 
            // lblCommentsFromVisitor
            // 
            this.lblCommentsFromVisitor.AutoSize = true;
            this.lblCommentsFromVisitor.Location = new System.Drawing.Point(15, 235);
            this.lblCommentsFromVisitor.Name = "lblCommentsFromVisitor";
            this.lblCommentsFromVisitor.Text = "Visitor comments:";
            // 
            // txtCommentsFromVisitor
            // 
            this.txtCommentsFromVisitor.Location = new System.Drawing.Point(150, 232);
            this.txtCommentsFromVisitor.Multiline = true;
            this.txtCommentsFromVisitor.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtCommentsFromVisitor.Name = "txtCommentsFromVisitor";
            this.txtCommentsFromVisitor.Size = new System.Drawing.Size(220, 50);
            this.txtCommentsFromVisitor.TabIndex = 15;
            // 
            // lblCommentsFromGreeter
            // 
            this.lblCommentsFromGreeter.AutoSize = true;
            this.lblCommentsFromGreeter.Location = new System.Drawing.Point(390, 235);
            this.lblCommentsFromGreeter.Name = "lblCommentsFromGreeter";
            this.lblCommentsFromGreeter.Text = "Greeter comments:";
            // 
            // txtCommentsFromGreeter
            // 
            this.txtCommentsFromGreeter.Location = new System.Drawing.Point(525, 232);
            this.txtCommentsFromGreeter.Multiline = true;
            this.txtCommentsFromGreeter.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtCommentsFromGreeter.Name = "txtCommentsFromGreeter";
            this.txtCommentsFromGreeter.Size = new System.Drawing.Size(220, 50);
            this.txtCommentsFromGreeter.TabIndex = 16;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(150, 295);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 28);
            this.btnSave.TabIndex = 17;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Enabled = false;
            this.btnDelete.Location = new System.Drawing.Point(250, 295);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(90, 28);
            this.btnDelete.TabIndex = 18;
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(350, 295);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(90, 28);
            this.btnClear.TabIndex = 19;
            this.btnClear.Text = "Clear";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(655, 295);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 28);
            this.btnClose.TabIndex = 20;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // dgvReturnVisits
            // 
            this.dgvReturnVisits.AllowUserToAddRows = false;
            this.dgvReturnVisits.AllowUserToDeleteRows = false;
            this.dgvReturnVisits.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvReturnVisits.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvReturnVisits.Location = new System.Drawing.Point(15, 335);
            this.dgvReturnVisits.MultiSelect = false;
            this.dgvReturnVisits.Name = "dgvReturnVisits";
            this.dgvReturnVisits.ReadOnly = true;
            this.dgvReturnVisits.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvReturnVisits.Size = new System.Drawing.Size(730, 230);
            this.dgvReturnVisits.TabIndex = 21;
            this.dgvReturnVisits.SelectionChanged += new System.EventHandler(this.dgvReturnVisits_SelectionChanged);
            // 
            // frmVisitorReturnVisit
            // 
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(760, 577);
            this.Controls.Add(this.lblID);
            this.Controls.Add(this.txtID);
            this.Controls.Add(this.lblReturnVisitDate);
            this.Controls.Add(this.dtpReturnVisitDate);
            this.Controls.Add(this.lblVisitorName);
            this.Controls.Add(this.txtVisitorName);
            this.Controls.Add(this.lblQHowDidYouFindUS);
            this.Controls.Add(this.txtQHowDidYouFindUS);
            this.Controls.Add(this.lblQuestionsFrVisitor);
            this.Controls.Add(this.txtQuestionsFrVisitor);
            this.Controls.Add(this.chkInfoOnHistProgMission);
            this.Controls.Add(this.chkInfoOnJoinMem);
            this.Controls.Add(this.chkInfoOnNursYouthPrg);
            this.Controls.Add(this.chkInfoOnChurSchGrps);
            this.Controls.Add(this.chkInfoOnBibleStudOthPrgs);
            this.Controls.Add(this.chkReqPrayer);
            this.Controls.Add(this.chkReqVisitFromChurch);
            this.Controls.Add(this.chkReqInvToEvents);
            this.Controls.Add(this.chkReqPutOnMailIng);
            this.Controls.Add(this.chkReqOfferTimeToChurch);
            this.Controls.Add(this.lblCommentsFromVisitor);
            this.Controls.Add(this.txtCommentsFromVisitor);
            this.Controls.Add(this.lblCommentsFromGreeter);
            this.Controls.Add(this.txtCommentsFromGreeter);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.dgvReturnVisits);
            this.Name = "frmVisitorReturnVisit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Return Visits";
            this.Shown += new System.EventHandler(this.frmVisitorReturnVisit_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvReturnVisits)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblID;
        private System.Windows.Forms.TextBox txtID;
        private System.Windows.Forms.Label lblReturnVisitDate;
        private System.Windows.Forms.DateTimePicker dtpReturnVisitDate;
        private System.Windows.Forms.Label lblVisitorName;
        private System.Windows.Forms.TextBox txtVisitorName;
        private System.Windows.Forms.Label lblQHowDidYouFindUS;
        private System.Windows.Forms.TextBox txtQHowDidYouFindUS;
        private System.Windows.Forms.Label lblQuestionsFrVisitor;
        private System.Windows.Forms.TextBox txtQuestionsFrVisitor;
        private System.Windows.Forms.CheckBox chkInfoOnHistProgMission;
        private System.Windows.Forms.CheckBox chkInfoOnJoinMem;
        private System.Windows.Forms.CheckBox chkInfoOnNursYouthPrg;
        private System.Windows.Forms.CheckBox chkInfoOnChurSchGrps;
        private System.Windows.Forms.CheckBox chkInfoOnBibleStudOthPrgs;
        private System.Windows.Forms.CheckBox chkReqPrayer;
        private System.Windows.Forms.CheckBox chkReqVisitFromChurch;
        private System.Windows.Forms.CheckBox chkReqInvToEvents;
        private System.Windows.Forms.CheckBox chkReqPutOnMailIng;
        private System.Windows.Forms.CheckBox chkReqOfferTimeToChurch;
        private System.Windows.Forms.Label lblCommentsFromVisitor;
        private System.Windows.Forms.TextBox txtCommentsFromVisitor;
        private System.Windows.Forms.Label lblCommentsFromGreeter;
        private System.Windows.Forms.TextBox txtCommentsFromGreeter;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.DataGridView dgvReturnVisits;
    }
}
