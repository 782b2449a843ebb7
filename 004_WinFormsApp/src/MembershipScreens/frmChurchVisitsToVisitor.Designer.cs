namespace WinFormsApp.MembershipScreens
{
    partial class frmChurchVisitsToVisitor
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
            this.lblDateOfChurchVisit = new System.Windows.Forms.Label();
            this.dtpDateOfChurchVisit = new System.Windows.Forms.DateTimePicker();
            this.lblVisitedName = new System.Windows.Forms.Label();
            this.txtVisitedName = new System.Windows.Forms.TextBox();
            this.lblReasonForChurchVisit = new System.Windows.Forms.Label();
            this.txtReasonForChurchVisit = new System.Windows.Forms.TextBox();
            this.lblFirstNameChurchMem = new System.Windows.Forms.Label();
            this.txtFirstNameChurchMem = new System.Windows.Forms.TextBox();
            this.lblLastNameChurchMem = new System.Windows.Forms.Label();
            this.txtLastNameChurchMem = new System.Windows.Forms.TextBox();
            this.lblCommentsOnVisit = new System.Windows.Forms.Label();
            this.txtCommentsOnVisit = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.dgvVisits = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVisits)).BeginInit();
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
            this.txtID.Location = new System.Drawing.Point(135, 15);
            this.txtID.Name = "txtID";
            this.txtID.ReadOnly = true;
            this.txtID.Size = new System.Drawing.Size(200, 20);
            this.txtID.TabIndex = 0;
            this.txtID.TabStop = false;
            // 
            // lblDateOfChurchVisit
            // 
            this.lblDateOfChurchVisit.AutoSize = true;
            this.lblDateOfChurchVisit.Location = new System.Drawing.Point(375, 18);
            this.lblDateOfChurchVisit.Name = "lblDateOfChurchVisit";
            this.lblDateOfChurchVisit.Text = "Date of visit:";
            // 
            // dtpDateOfChurchVisit
            // 
            this.dtpDateOfChurchVisit.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDateOfChurchVisit.Location = new System.Drawing.Point(495, 15);
            this.dtpDateOfChurchVisit.Name = "dtpDateOfChurchVisit";
            this.dtpDateOfChurchVisit.ShowCheckBox = true;
            this.dtpDateOfChurchVisit.Size = new System.Drawing.Size(200, 20);
            this.dtpDateOfChurchVisit.TabIndex = 1;
            // 
            // lblVisitedName
            // 
            this.lblVisitedName.AutoSize = true;
            this.lblVisitedName.Location = new System.Drawing.Point(15, 48);
            this.lblVisitedName.Name = "lblVisitedName";
            this.lblVisitedName.Text = "Person visited:";
            // 
            // txtVisitedName
            // 
            this.txtVisitedName.Location = new System.Drawing.Point(135, 45);
            this.txtVisitedName.Name = "txtVisitedName";
            this.txtVisitedName.Size = new System.Drawing.Size(200, 20);
            this.txtVisitedName.TabIndex = 2;
            // 
            // lblReasonForChurchVisit
            // 
            this.lblReasonForChurchVisit.AutoSize = true;
            this.lblReasonForChurchVisit.Location = new System.Drawing.Point(375, 48);
            this.lblReasonForChurchVisit.Name = "lblReasonForChurchVisit";
            this.lblReasonForChurchVisit.Text = "Reason for visit:";
            // 
            // txtReasonForChurchVisit
            // 
            this.txtReasonForChurchVisit.Location = new System.Drawing.Point(495, 45);
            this.txtReasonForChurchVisit.Name = "txtReasonForChurchVisit";
            this.txtReasonForChurchVisit.Size = new System.Drawing.Size(200, 20);
            this.txtReasonForChurchVisit.TabIndex = 3;
            // 
            // lblFirstNameChurchMem
            // 
            this.lblFirstNameChurchMem.AutoSize = true;
            this.lblFirstNameChurchMem.Location = new System.Drawing.Point(15, 78);
            this.lblFirstNameChurchMem.Name = "lblFirstNameChurchMem";
            this.lblFirstNameChurchMem.Text = "Member first name:";
            // 
            // txtFirstNameChurchMem
            // 
            this.txtFirstNameChurchMem.Location = new System.Drawing.Point(135, 75);
            this.txtFirstNameChurchMem.Name = "txtFirstNameChurchMem";
            this.txtFirstNameChurchMem.Size = new System.Drawing.Size(200, 20);
            this.txtFirstNameChurchMem.TabIndex = 4;
            // 
            // lblLastNameChurchMem
            // 
            this.lblLastNameChurchMem.AutoSize = true;
            this.lblLastNameChurchMem.Location = new System.Drawing.Point(375, 78);
            this.lblLastNameChurchMem.Name = "lblLastNameChurchMem";
            this.lblLastNameChurchMem.Text = "Member last name:";
            // 
            // txtLastNameChurchMem
            // 
            this.txtLastNameChurchMem.Location = new System.Drawing.Point(495, 75);
            this.txtLastNameChurchMem.Name = "txtLastNameChurchMem";
            this.txtLastNameChurchMem.Size = new System.Drawing.Size(200, 20);
            this.txtLastNameChurchMem.TabIndex = 5;
            // 
            // lblCommentsOnVisit
            // 
            this.lblCommentsOnVisit.AutoSize = true;
            this.lblCommentsOnVisit.Location = new System.Drawing.Point(15, 108);
            this.lblCommentsOnVisit.Name = "lblCommentsOnVisit";
            this.lblCommentsOnVisit.Text = "Comments:";
            // 
            // txtCommentsOnVisit
            // 
            this.txtCommentsOnVisit.Location = new System.Drawing.Point(135, 105);
            this.txtCommentsOnVisit.Multiline = true;
            this.txtCommentsOnVisit.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtCommentsOnVisit.Name = "txtCommentsOnVisit";
            this.txtCommentsOnVisit.Size = new System.Drawing.Size(560, 50);
            this.txtCommentsOnVisit.TabIndex = 6;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(135, 168);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 28);
            this.btnSave.TabIndex = 7;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Enabled = false;
            this.btnDelete.Location = new System.Drawing.Point(235, 168);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(90, 28);
            this.btnDelete.TabIndex = 8;
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(335, 168);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(90, 28);
            this.btnClear.TabIndex = 9;
            this.btnClear.Text = "Clear";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(605, 168);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 28);
            this.btnClose.TabIndex = 10;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // dgvVisits
            // 
            this.dgvVisits.AllowUserToAddRows = false;
            this.dgvVisits.AllowUserToDeleteRows = false;
            this.dgvVisits.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvVisits.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvVisits.Location = new System.Drawing.Point(15, 208);
            this.dgvVisits.MultiSelect = false;
            this.dgvVisits.Name = "dgvVisits";
            this.dgvVisits.ReadOnly = true;
            this.dgvVisits.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvVisits.Size = new System.Drawing.Size(680, 240);
            this.dgvVisits.TabIndex = 11;
            this.dgvVisits.SelectionChanged += new System.EventHandler(this.dgvVisits_SelectionChanged);
            // 
            // frmChurchVisitsToVisitor
            // 
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(710, 460);
            this.Controls.Add(this.lblID);
            this.Controls.Add(this.txtID);
            this.Controls.Add(this.lblDateOfChurchVisit);
            this.Controls.Add(this.dtpDateOfChurchVisit);
            this.Controls.Add(this.lblVisitedName);
            this.Controls.Add(this.txtVisitedName);
            this.Controls.Add(this.lblReasonForChurchVisit);
            this.Controls.Add(this.txtReasonForChurchVisit);
            this.Controls.Add(this.lblFirstNameChurchMem);
            this.Controls.Add(this.txtFirstNameChurchMem);
            this.Controls.Add(this.lblLastNameChurchMem);
            this.Controls.Add(this.txtLastNameChurchMem);
            this.Controls.Add(this.lblCommentsOnVisit);
            this.Controls.Add(this.txtCommentsOnVisit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.dgvVisits);
            this.Name = "frmChurchVisitsToVisitor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Church Visits";
            this.Shown += new System.EventHandler(this.frmChurchVisitsToVisitor_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvVisits)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblID;
        private System.Windows.Forms.TextBox txtID;
        private System.Windows.Forms.Label lblDateOfChurchVisit;
        private System.Windows.Forms.DateTimePicker dtpDateOfChurchVisit;
        private System.Windows.Forms.Label lblVisitedName;
        private System.Windows.Forms.TextBox txtVisitedName;
        private System.Windows.Forms.Label lblReasonForChurchVisit;
        private System.Windows.Forms.TextBox txtReasonForChurchVisit;
        private System.Windows.Forms.Label lblFirstNameChurchMem;
        private System.Windows.Forms.TextBox txtFirstNameChurchMem;
        private System.Windows.Forms.Label lblLastNameChurchMem;
        private System.Windows.Forms.TextBox txtLastNameChurchMem;
        private System.Windows.Forms.Label lblCommentsOnVisit;
        private System.Windows.Forms.TextBox txtCommentsOnVisit;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.DataGridView dgvVisits;
    }
}
