namespace WinFormsApp.MembershipScreens
{
    partial class frmContributionsVisitor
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
            this.lblDateContributed = new System.Windows.Forms.Label();
            this.dtpDateContributed = new System.Windows.Forms.DateTimePicker();
            this.lblType = new System.Windows.Forms.Label();
            this.txtType = new System.Windows.Forms.TextBox();
            this.lblAmount = new System.Windows.Forms.Label();
            this.nudAmount = new System.Windows.Forms.NumericUpDown();
            this.lblOtherDesc = new System.Windows.Forms.Label();
            this.txtOtherDesc = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.dgvContributions = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.nudAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvContributions)).BeginInit();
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
            this.txtID.Location = new System.Drawing.Point(115, 15);
            this.txtID.Name = "txtID";
            this.txtID.ReadOnly = true;
            this.txtID.Size = new System.Drawing.Size(200, 20);
            this.txtID.TabIndex = 0;
            this.txtID.TabStop = false;
            // 
            // lblDateContributed
            // 
            this.lblDateContributed.AutoSize = true;
            this.lblDateContributed.Location = new System.Drawing.Point(335, 18);
            this.lblDateContributed.Name = "lblDateContributed";
            this.lblDateContributed.Text = "Date:";
            // 
            // dtpDateContributed
            // 
            this.dtpDateContributed.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDateContributed.Location = new System.Drawing.Point(435, 15);
            this.dtpDateContributed.Name = "dtpDateContributed";
            this.dtpDateContributed.ShowCheckBox = true;
            this.dtpDateContributed.Size = new System.Drawing.Size(200, 20);
            this.dtpDateContributed.TabIndex = 1;
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.Location = new System.Drawing.Point(15, 48);
            this.lblType.Name = "lblType";
            this.lblType.Text = "Type:";
            // 
            // txtType
            // 
            this.txtType.Location = new System.Drawing.Point(115, 45);
            this.txtType.Name = "txtType";
            this.txtType.Size = new System.Drawing.Size(200, 20);
            this.txtType.TabIndex = 2;
            // 
            // lblAmount
            // 
            this.lblAmount.AutoSize = true;
            this.lblAmount.Location = new System.Drawing.Point(335, 48);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Text = "Amount:";
            // 
            // nudAmount
            // 
            this.nudAmount.DecimalPlaces = 2;
            this.nudAmount.Location = new System.Drawing.Point(435, 45);
            this.nudAmount.Maximum = new decimal(new int[] { 1000000000, 0, 0, 0 });
            this.nudAmount.Name = "nudAmount";
            this.nudAmount.Size = new System.Drawing.Size(200, 20);
            this.nudAmount.TabIndex = 3;
            this.nudAmount.ThousandsSeparator = true;
            // 
            // lblOtherDesc
            // 
            this.lblOtherDesc.AutoSize = true;
            this.lblOtherDesc.Location = new System.Drawing.Point(15, 78);
            this.lblOtherDesc.Name = "lblOtherDesc";
            this.lblOtherDesc.Text = "Description:";
            // 
            // txtOtherDesc
            // 
            this.txtOtherDesc.Location = new System.Drawing.Point(115, 75);
            this.txtOtherDesc.Name = "txtOtherDesc";
            this.txtOtherDesc.Size = new System.Drawing.Size(520, 20);
            this.txtOtherDesc.TabIndex = 4;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(115, 110);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 28);
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Enabled = false;
            this.btnDelete.Location = new System.Drawing.Point(215, 110);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(90, 28);
            this.btnDelete.TabIndex = 6;
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(315, 110);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(90, 28);
            this.btnClear.TabIndex = 7;
            this.btnClear.Text = "Clear";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(545, 110);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 28);
            this.btnClose.TabIndex = 8;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // dgvContributions
            // 
            this.dgvContributions.AllowUserToAddRows = false;
            this.dgvContributions.AllowUserToDeleteRows = false;
            this.dgvContributions.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvContributions.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvContributions.Location = new System.Drawing.Point(15, 150);
            this.dgvContributions.MultiSelect = false;
            this.dgvContributions.Name = "dgvContributions";
            this.dgvContributions.ReadOnly = true;
            this.dgvContributions.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvContributions.Size = new System.Drawing.Size(620, 250);
            this.dgvContributions.TabIndex = 9;
            this.dgvContributions.SelectionChanged += new System.EventHandler(this.dgvContributions_SelectionChanged);
            // 
            // frmContributionsVisitor
            // 
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(650, 412);
            this.Controls.Add(this.lblID);
            this.Controls.Add(this.txtID);
            this.Controls.Add(this.lblDateContributed);
            this.Controls.Add(this.dtpDateContributed);
            this.Controls.Add(this.lblType);
            this.Controls.Add(this.txtType);
            this.Controls.Add(this.lblAmount);
            this.Controls.Add(this.nudAmount);
            this.Controls.Add(this.lblOtherDesc);
            this.Controls.Add(this.txtOtherDesc);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.dgvContributions);
            this.Name = "frmContributionsVisitor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Visitor Contributions";
            this.Shown += new System.EventHandler(this.frmContributionsVisitor_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.nudAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvContributions)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblID;
        private System.Windows.Forms.TextBox txtID;
        private System.Windows.Forms.Label lblDateContributed;
        private System.Windows.Forms.DateTimePicker dtpDateContributed;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.TextBox txtType;
        private System.Windows.Forms.Label lblAmount;
        private System.Windows.Forms.NumericUpDown nudAmount;
        private System.Windows.Forms.Label lblOtherDesc;
        private System.Windows.Forms.TextBox txtOtherDesc;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.DataGridView dgvContributions;
    }
}
