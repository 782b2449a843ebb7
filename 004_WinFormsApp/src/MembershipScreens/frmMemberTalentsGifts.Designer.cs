namespace WinFormsApp.MembershipScreens
{
    partial class frmMemberTalentsGifts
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
            this.dgvTalentsGifts = new System.Windows.Forms.DataGridView();
            this.lblID = new System.Windows.Forms.Label();
            this.txtID = new System.Windows.Forms.TextBox();
            this.lblMemberName = new System.Windows.Forms.Label();
            this.txtMemberName = new System.Windows.Forms.TextBox();
            this.lblMemberofFamilyName = new System.Windows.Forms.Label();
            this.txtMemberofFamilyName = new System.Windows.Forms.TextBox();
            this.lblTalentGift = new System.Windows.Forms.Label();
            this.txtTalentGift = new System.Windows.Forms.TextBox();
            this.lblComments = new System.Windows.Forms.Label();
            this.txtComments = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTalentsGifts)).BeginInit();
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
            // dgvTalentsGifts
            // 
            this.dgvTalentsGifts.AllowUserToAddRows = false;
            this.dgvTalentsGifts.AllowUserToDeleteRows = false;
            this.dgvTalentsGifts.Location = new System.Drawing.Point(12, 45);
            this.dgvTalentsGifts.MultiSelect = false;
            this.dgvTalentsGifts.Name = "dgvTalentsGifts";
            this.dgvTalentsGifts.ReadOnly = true;
            this.dgvTalentsGifts.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTalentsGifts.Size = new System.Drawing.Size(836, 250);
            this.dgvTalentsGifts.TabIndex = 1;
            this.dgvTalentsGifts.SelectionChanged += new System.EventHandler(this.dgvTalentsGifts_SelectionChanged);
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
            // lblTalentGift
            // 
            this.lblTalentGift.AutoSize = true;
            this.lblTalentGift.Location = new System.Drawing.Point(12, 403);
            this.lblTalentGift.Name = "lblTalentGift";
            this.lblTalentGift.Text = "Talent / gift:";
            // 
            // txtTalentGift
            // 
            this.txtTalentGift.Location = new System.Drawing.Point(160, 400);
            this.txtTalentGift.MaxLength = 150;
            this.txtTalentGift.Name = "txtTalentGift";
            this.txtTalentGift.Size = new System.Drawing.Size(400, 20);
            this.txtTalentGift.TabIndex = 4;
            // 
            // lblComments
            // 
            this.lblComments.AutoSize = true;
            this.lblComments.Location = new System.Drawing.Point(12, 433);
            this.lblComments.Name = "lblComments";
            this.lblComments.Text = "Comments:";
            // 
            // txtComments
            // 
            this.txtComments.Location = new System.Drawing.Point(160, 430);
            this.txtComments.Multiline = true;
            this.txtComments.Name = "txtComments";
            this.txtComments.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtComments.Size = new System.Drawing.Size(400, 50);
            this.txtComments.TabIndex = 5;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(160, 495);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(85, 28);
            this.btnSave.TabIndex = 6;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(255, 495);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(85, 28);
            this.btnDelete.TabIndex = 7;
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(350, 495);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(85, 28);
            this.btnClear.TabIndex = 8;
            this.btnClear.Text = "Clear";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // frmMemberTalentsGifts
            // 
            this.ClientSize = new System.Drawing.Size(860, 540);
            this.Controls.Add(this.lblMember);
            this.Controls.Add(this.cboMember);
            this.Controls.Add(this.dgvTalentsGifts);
            this.Controls.Add(this.lblID);
            this.Controls.Add(this.txtID);
            this.Controls.Add(this.lblMemberName);
            this.Controls.Add(this.txtMemberName);
            this.Controls.Add(this.lblMemberofFamilyName);
            this.Controls.Add(this.txtMemberofFamilyName);
            this.Controls.Add(this.lblTalentGift);
            this.Controls.Add(this.txtTalentGift);
            this.Controls.Add(this.lblComments);
            this.Controls.Add(this.txtComments);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnClear);
            this.Name = "frmMemberTalentsGifts";
            this.Text = "Members Talents / Gifts";
            this.Load += new System.EventHandler(this.frmMemberTalentsGifts_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTalentsGifts)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblMember;
        private System.Windows.Forms.ComboBox cboMember;
        private System.Windows.Forms.DataGridView dgvTalentsGifts;
        private System.Windows.Forms.Label lblID;
        private System.Windows.Forms.TextBox txtID;
        private System.Windows.Forms.Label lblMemberName;
        private System.Windows.Forms.TextBox txtMemberName;
        private System.Windows.Forms.Label lblMemberofFamilyName;
        private System.Windows.Forms.TextBox txtMemberofFamilyName;
        private System.Windows.Forms.Label lblTalentGift;
        private System.Windows.Forms.TextBox txtTalentGift;
        private System.Windows.Forms.Label lblComments;
        private System.Windows.Forms.TextBox txtComments;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnClear;
    }
}
