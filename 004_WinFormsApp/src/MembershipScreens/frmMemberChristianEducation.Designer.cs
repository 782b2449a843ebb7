namespace WinFormsApp.MembershipScreens
{
    partial class frmMemberChristianEducation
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
            this.lblMember = new System.Windows.Forms.Label();
            this.cboMember = new System.Windows.Forms.ComboBox();
            this.dgvChristianEducation = new System.Windows.Forms.DataGridView();
            this.lblID = new System.Windows.Forms.Label();
            this.txtID = new System.Windows.Forms.TextBox();
            this.lblMemberName = new System.Windows.Forms.Label();
            this.txtMemberName = new System.Windows.Forms.TextBox();
            this.lblMemberofFamilyName = new System.Windows.Forms.Label();
            this.txtMemberofFamilyName = new System.Windows.Forms.TextBox();
            this.lblTypeofClass = new System.Windows.Forms.Label();
            this.txtTypeofClass = new System.Windows.Forms.TextBox();
            this.lblDateAttendedBegin = new System.Windows.Forms.Label();
            this.dtpDateAttendedBegin = new System.Windows.Forms.DateTimePicker();
            this.lblDateAttendedEnd = new System.Windows.Forms.Label();
            this.dtpDateAttendedEnd = new System.Windows.Forms.DateTimePicker();
            this.chkCompleted = new System.Windows.Forms.CheckBox();
            this.lblComments = new System.Windows.Forms.Label();
            this.txtComments = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvChristianEducation)).BeginInit();
            this.SuspendLayout();
            // 
            // lblMember
            // 
            this.lblMember.AutoSize = true;
            this.lblMember.Location = new System.Drawing.Point(12, 15);
            this.lblMember.Name = "lblMember";
            this.lblMember.Text = "Member:";
            // 
            // cboMember
            // 
            this.cboMember.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMember.Location = new System.Drawing.Point(160, 12);
            this.cboMember.Name = "cboMember";
            this.cboMember.Size = new System.Drawing.Size(285, 21);
            this.cboMember.TabIndex = 0;
            this.cboMember.SelectedIndexChanged += new System.EventHandler(this.cboMember_SelectedIndexChanged);
            // 
            // dgvChristianEducation
            // 
            this.dgvChristianEducation.AllowUserToAddRows = false;
            this.dgvChristianEducation.AllowUserToDeleteRows = false;
            this.dgvChristianEducation.Location = new System.Drawing.Point(12, 45);
            this.dgvChristianEducation.MultiSelect = false;
            this.dgvChristianEducation.Name = "dgvChristianEducation";
            this.dgvChristianEducation.ReadOnly = true;
            this.dgvChristianEducation.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvChristianEducation.Size = new System.Drawing.Size(836, 250);
            this.dgvChristianEducation.TabIndex = 1;
            this.dgvChristianEducation.SelectionChanged += new System.EventHandler(this.dgvChristianEducation_SelectionChanged);
            // 
            // lblID
            // 
            this.lblID.AutoSize = true;
            this.lblID.Location = new System.Drawing.Point(12, 313);
            this.lblID.Name = "lblID";
            this.lblID.Text = "ID:";
            // 
            // txtID
            // 
            this.txtID.Location = new System.Drawing.Point(160, 310);
            this.txtID.Name = "txtID";
            this.txtID.ReadOnly = true;
            this.txtID.Size = new System.Drawing.Size(80, 20);
            this.txtID.TabStop = false;
            // 
            // lblMemberName
            // 
            this.lblMemberName.AutoSize = true;
            this.lblMemberName.Location = new System.Drawing.Point(12, 343);
            this.lblMemberName.Name = "lblMemberName";
            this.lblMemberName.Text = "Member name:";
            // 
            // txtMemberName
            // 
            this.txtMemberName.Location = new System.Drawing.Point(160, 340);
            this.txtMemberName.MaxLength = 50;
            this.txtMemberName.Name = "txtMemberName";
            this.txtMemberName.Size = new System.Drawing.Size(285, 20);
            this.txtMemberName.TabIndex = 2;
            // 
            // lblMemberofFamilyName
            // 
            this.lblMemberofFamilyName.AutoSize = true;
            this.lblMemberofFamilyName.Location = new System.Drawing.Point(12, 373);
            this.lblMemberofFamilyName.Name = "lblMemberofFamilyName";
            this.lblMemberofFamilyName.Text = "Member of family name:";
            // 
            // txtMemberofFamilyName
            // 
            this.txtMemberofFamilyName.Location = new System.Drawing.Point(160, 370);
            this.txtMemberofFamilyName.MaxLength = 50;
            this.txtMemberofFamilyName.Name = "txtMemberofFamilyName";
            this.txtMemberofFamilyName.Size = new System.Drawing.Size(285, 20);
            this.txtMemberofFamilyName.TabIndex = 3;
            // 
            // lblTypeofClass
            // 
            this.lblTypeofClass.AutoSize = true;
            this.lblTypeofClass.Location = new System.Drawing.Point(12, 403);
            this.lblTypeofClass.Name = "lblTypeofClass";
            this.lblTypeofClass.Text = "Class:";
            // 
            // txtTypeofClass
            // 
            this.txtTypeofClass.Location = new System.Drawing.Point(160, 400);
            this.txtTypeofClass.MaxLength = 50;
            this.txtTypeofClass.Name = "txtTypeofClass";
            this.txtTypeofClass.Size = new System.Drawing.Size(285, 20);
            this.txtTypeofClass.TabIndex = 4;
            // 
            // lblDateAttendedBegin
            // 
            this.lblDateAttendedBegin.AutoSize = true;
            this.lblDateAttendedBegin.Location = new System.Drawing.Point(12, 433);
            this.lblDateAttendedBegin.Name = "lblDateAttendedBegin";
            this.lblDateAttendedBegin.Text = "Began:";
            // 
            // dtpDateAttendedBegin
            // 
            this.dtpDateAttendedBegin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDateAttendedBegin.Location = new System.Drawing.Point(160, 430);
            this.dtpDateAttendedBegin.Name = "dtpDateAttendedBegin";
            this.dtpDateAttendedBegin.ShowCheckBox = true;
            this.dtpDateAttendedBegin.Size = new System.Drawing.Size(140, 20);
            this.dtpDateAttendedBegin.TabIndex = 5;
            // 
            // lblDateAttendedEnd
            // 
            this.lblDateAttendedEnd.AutoSize = true;
            this.lblDateAttendedEnd.Location = new System.Drawing.Point(12, 463);
            this.lblDateAttendedEnd.Name = "lblDateAttendedEnd";
            this.lblDateAttendedEnd.Text = "Ended:";
            // 
            // dtpDateAttendedEnd
            // 
            this.dtpDateAttendedEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDateAttendedEnd.Location = new System.Drawing.Point(160, 460);
            this.dtpDateAttendedEnd.Name = "dtpDateAttendedEnd";
            this.dtpDateAttendedEnd.ShowCheckBox = true;
            this.dtpDateAttendedEnd.Size = new System.Drawing.Size(140, 20);
            this.dtpDateAttendedEnd.TabIndex = 6;
            // 
            // chkCompleted
            // 
            this.chkCompleted.AutoSize = true;
            this.chkCompleted.Location = new System.Drawing.Point(160, 490);
            this.chkCompleted.Name = "chkCompleted";
            this.chkCompleted.TabIndex = 7;
            this.chkCompleted.Text = "Completed";
            // 
            // lblComments
            // 
            this.lblComments.AutoSize = true;
            this.lblComments.Location = new System.Drawing.Point(12, 518);
            this.lblComments.Name = "lblComments";
            this.lblComments.Text = "Comments:";
            // 
            // txtComments
            // 
            this.txtComments.Location = new System.Drawing.Point(160, 515);
            this.txtComments.Multiline = true;
            this.txtComments.Name = "txtComments";
            this.txtComments.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtComments.Size = new System.Drawing.Size(400, 50);
            this.txtComments.TabIndex = 8;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(160, 580);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(85, 28);
            this.btnSave.TabIndex = 9;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(255, 580);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(85, 28);
            this.btnDelete.TabIndex = 10;
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(350, 580);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(85, 28);
            this.btnClear.TabIndex = 11;
            this.btnClear.Text = "Clear";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // frmMemberChristianEducation
            // 
            this.ClientSize = new System.Drawing.Size(860, 625);
            this.Controls.Add(this.lblMember);
            this.Controls.Add(this.cboMember);
            this.Controls.Add(this.dgvChristianEducation);
            this.Controls.Add(this.lblID);
            this.Controls.Add(this.txtID);
            this.Controls.Add(this.lblMemberName);
            this.Controls.Add(this.txtMemberName);
            this.Controls.Add(this.lblMemberofFamilyName);
            this.Controls.Add(this.txtMemberofFamilyName);
            this.Controls.Add(this.lblTypeofClass);
            this.Controls.Add(this.txtTypeofClass);
            this.Controls.Add(this.lblDateAttendedBegin);
            this.Controls.Add(this.dtpDateAttendedBegin);
            this.Controls.Add(this.lblDateAttendedEnd);
            this.Controls.Add(this.dtpDateAttendedEnd);
            this.Controls.Add(this.chkCompleted);
            this.Controls.Add(this.lblComments);
            this.Controls.Add(this.txtComments);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnClear);
            this.Name = "frmMemberChristianEducation";
            this.Text = "Members Christian Education";
            this.Load += new System.EventHandler(this.frmMemberChristianEducation_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvChristianEducation)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblMember;
        private System.Windows.Forms.ComboBox cboMember;
        private System.Windows.Forms.DataGridView dgvChristianEducation;
        private System.Windows.Forms.Label lblID;
        private System.Windows.Forms.TextBox txtID;
        private System.Windows.Forms.Label lblMemberName;
        private System.Windows.Forms.TextBox txtMemberName;
        private System.Windows.Forms.Label lblMemberofFamilyName;
        private System.Windows.Forms.TextBox txtMemberofFamilyName;
        private System.Windows.Forms.Label lblTypeofClass;
        private System.Windows.Forms.TextBox txtTypeofClass;
        private System.Windows.Forms.Label lblDateAttendedBegin;
        private System.Windows.Forms.DateTimePicker dtpDateAttendedBegin;
        private System.Windows.Forms.Label lblDateAttendedEnd;
        private System.Windows.Forms.DateTimePicker dtpDateAttendedEnd;
        private System.Windows.Forms.CheckBox chkCompleted;
        private System.Windows.Forms.Label lblComments;
        private System.Windows.Forms.TextBox txtComments;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnClear;
    }
}
