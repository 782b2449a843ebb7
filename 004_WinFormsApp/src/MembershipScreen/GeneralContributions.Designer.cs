namespace WinFormsApp.MembershipScreen
{
    partial class GeneralContributions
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
            this.lblType = new System.Windows.Forms.Label();
            this.txtType = new System.Windows.Forms.TextBox();
            this.lblAmount = new System.Windows.Forms.Label();
            this.nudAmount = new System.Windows.Forms.NumericUpDown();
            this.lblDateContributed = new System.Windows.Forms.Label();
            this.dtpDateContributed = new System.Windows.Forms.DateTimePicker();
            this.lblOtherDesc = new System.Windows.Forms.Label();
            this.txtOtherDesc = new System.Windows.Forms.TextBox();
            this.lblComments = new System.Windows.Forms.Label();
            this.txtComments = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.dgvContributions = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.nudAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvContributions)).BeginInit();
            this.SuspendLayout();
            // 
            // lblID
            // 
            this.lblID.AutoSize = true;
            this.lblID.Location = new System.Drawing.Point(20, 23);
            this.lblID.Name = "lblID";
            this.lblID.Text = "ID:";
            // 
            // txtID
            // 
            this.txtID.Location = new System.Drawing.Point(140, 20);
            this.txtID.Name = "txtID";
            this.txtID.ReadOnly = true;
            this.txtID.Size = new System.Drawing.Size(80, 20);
            this.txtID.TabStop = false;
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.Location = new System.Drawing.Point(20, 53);
            this.lblType.Name = "lblType";
            this.lblType.Text = "Type:";
            // 
            // txtType
            // 
            this.txtType.Location = new System.Drawing.Point(140, 50);
            this.txtType.MaxLength = 25;
            this.txtType.Name = "txtType";
            this.txtType.Size = new System.Drawing.Size(220, 20);
            this.txtType.TabIndex = 0;
            // 
            // lblAmount
            // 
            this.lblAmount.AutoSize = true;
            this.lblAmount.Location = new System.Drawing.Point(20, 83);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Text = "Amount:";
            // 
            // nudAmount
            // 
            this.nudAmount.DecimalPlaces = 2;
            this.nudAmount.Location = new System.Drawing.Point(140, 80);
            this.nudAmount.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
            this.nudAmount.Name = "nudAmount";
            this.nudAmount.Size = new System.Drawing.Size(120, 20);
            this.nudAmount.TabIndex = 1;
            this.nudAmount.ThousandsSeparator = true;
            // 
            // lblDateContributed
            // 
            this.lblDateContributed.AutoSize = true;
            this.lblDateContributed.Location = new System.Drawing.Point(20, 113);
            this.lblDateContributed.Name = "lblDateContributed";
            this.lblDateContributed.Text = "Date contributed:";
            // 
            // dtpDateContributed
            // 
            this.dtpDateContributed.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDateContributed.Location = new System.Drawing.Point(140, 110);
            this.dtpDateContributed.Name = "dtpDateContributed";
            this.dtpDateContributed.ShowCheckBox = true;
            this.dtpDateContributed.Size = new System.Drawing.Size(150, 20);
            this.dtpDateContributed.TabIndex = 2;
            // 
            // lblOtherDesc
            // 
            this.lblOtherDesc.AutoSize = true;
            this.lblOtherDesc.Location = new System.Drawing.Point(20, 143);
            this.lblOtherDesc.Name = "lblOtherDesc";
            this.lblOtherDesc.Text = "Description:";
            // 
            // txtOtherDesc
            // 
            this.txtOtherDesc.Location = new System.Drawing.Point(140, 140);
            this.txtOtherDesc.MaxLength = 100;
            this.txtOtherDesc.Name = "txtOtherDesc";
            this.txtOtherDesc.Size = new System.Drawing.Size(300, 20);
            this.txtOtherDesc.TabIndex = 3;
            // 
            // lblComments
            // 
            this.lblComments.AutoSize = true;
            this.lblComments.Location = new System.Drawing.Point(20, 173);
            this.lblComments.Name = "lblComments";
            this.lblComments.Text = "Comments:";
            // 
            // txtComments
            // 
            this.txtComments.Location = new System.Drawing.Point(140, 170);
            this.txtComments.Multiline = true;
            this.txtComments.Name = "txtComments";
            this.txtComments.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtComments.Size = new System.Drawing.Size(460, 50);
            this.txtComments.TabIndex = 4;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(140, 235);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(85, 28);
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(235, 235);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(85, 28);
            this.btnDelete.TabIndex = 6;
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(330, 235);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(85, 28);
            this.btnClear.TabIndex = 7;
            this.btnClear.Text = "Clear";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // dgvContributions
            // 
            this.dgvContributions.AllowUserToAddRows = false;
            this.dgvContributions.AllowUserToDeleteRows = false;
            this.dgvContributions.Location = new System.Drawing.Point(20, 275);
            this.dgvContributions.MultiSelect = false;
            this.dgvContributions.Name = "dgvContributions";
            this.dgvContributions.ReadOnly = true;
            this.dgvContributions.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvContributions.Size = new System.Drawing.Size(600, 210);
            this.dgvContributions.TabIndex = 8;
            this.dgvContributions.SelectionChanged += new System.EventHandler(this.dgvContributions_SelectionChanged);
            // 
            // GeneralContributions
            // 
            this.ClientSize = new System.Drawing.Size(640, 500);
            this.Controls.Add(this.lblID);
            this.Controls.Add(this.txtID);
            this.Controls.Add(this.lblType);
            this.Controls.Add(this.txtType);
            this.Controls.Add(this.lblAmount);
            this.Controls.Add(this.nudAmount);
            this.Controls.Add(this.lblDateContributed);
            this.Controls.Add(this.dtpDateContributed);
            this.Controls.Add(this.lblOtherDesc);
            this.Controls.Add(this.txtOtherDesc);
            this.Controls.Add(this.lblComments);
            this.Controls.Add(this.txtComments);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.dgvContributions);
            this.Name = "GeneralContributions";
            this.Text = "General Contributions";
            this.Load += new System.EventHandler(this.GeneralContributions_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nudAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvContributions)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblID;
        private System.Windows.Forms.TextBox txtID;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.TextBox txtType;
        private System.Windows.Forms.Label lblAmount;
        private System.Windows.Forms.NumericUpDown nudAmount;
        private System.Windows.Forms.Label lblDateContributed;
        private System.Windows.Forms.DateTimePicker dtpDateContributed;
        private System.Windows.Forms.Label lblOtherDesc;
        private System.Windows.Forms.TextBox txtOtherDesc;
        private System.Windows.Forms.Label lblComments;
        private System.Windows.Forms.TextBox txtComments;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.DataGridView dgvContributions;
    }
}
