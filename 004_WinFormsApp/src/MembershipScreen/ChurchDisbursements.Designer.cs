namespace WinFormsApp.MembershipScreen
{
    partial class ChurchDisbursements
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
            this.lblDisbursementType = new System.Windows.Forms.Label();
            this.txtDisbursementType = new System.Windows.Forms.TextBox();
            this.lblDisbursementDesc = new System.Windows.Forms.Label();
            this.txtDisbursementDesc = new System.Windows.Forms.TextBox();
            this.lblDisbursementAmount = new System.Windows.Forms.Label();
            this.nudDisbursementAmount = new System.Windows.Forms.NumericUpDown();
            this.lblDisbursementCode = new System.Windows.Forms.Label();
            this.txtDisbursementCode = new System.Windows.Forms.TextBox();
            this.lblDisbursementDate = new System.Windows.Forms.Label();
            this.dtpDisbursementDate = new System.Windows.Forms.DateTimePicker();
            this.lblDisbursementTranType = new System.Windows.Forms.Label();
            this.txtDisbursementTranType = new System.Windows.Forms.TextBox();
            this.lblDisburesmentComments = new System.Windows.Forms.Label();
            this.txtDisburesmentComments = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.dgvDisbursements = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.nudDisbursementAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDisbursements)).BeginInit();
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
            // lblDisbursementType
            // 
            this.lblDisbursementType.AutoSize = true;
            this.lblDisbursementType.Location = new System.Drawing.Point(20, 53);
            this.lblDisbursementType.Name = "lblDisbursementType";
            this.lblDisbursementType.Text = "Type:";
            // 
            // txtDisbursementType
            // 
            this.txtDisbursementType.Location = new System.Drawing.Point(140, 50);
            this.txtDisbursementType.MaxLength = 50;
            this.txtDisbursementType.Name = "txtDisbursementType";
            this.txtDisbursementType.Size = new System.Drawing.Size(220, 20);
            this.txtDisbursementType.TabIndex = 0;
            // 
            // lblDisbursementDesc
            // 
            this.lblDisbursementDesc.AutoSize = true;
            this.lblDisbursementDesc.Location = new System.Drawing.Point(20, 83);
            this.lblDisbursementDesc.Name = "lblDisbursementDesc";
            this.lblDisbursementDesc.Text = "Description:";
            // 
            // txtDisbursementDesc
            // 
            this.txtDisbursementDesc.Location = new System.Drawing.Point(140, 80);
            this.txtDisbursementDesc.MaxLength = 100;
            this.txtDisbursementDesc.Name = "txtDisbursementDesc";
            this.txtDisbursementDesc.Size = new System.Drawing.Size(300, 20);
            this.txtDisbursementDesc.TabIndex = 1;
            // 
            // lblDisbursementAmount
            // 
            this.lblDisbursementAmount.AutoSize = true;
            this.lblDisbursementAmount.Location = new System.Drawing.Point(20, 113);
            this.lblDisbursementAmount.Name = "lblDisbursementAmount";
            this.lblDisbursementAmount.Text = "Amount:";
            // 
            // nudDisbursementAmount
            // 
            this.nudDisbursementAmount.DecimalPlaces = 2;
            this.nudDisbursementAmount.Location = new System.Drawing.Point(140, 110);
            this.nudDisbursementAmount.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
            this.nudDisbursementAmount.Name = "nudDisbursementAmount";
            this.nudDisbursementAmount.Size = new System.Drawing.Size(120, 20);
            this.nudDisbursementAmount.TabIndex = 2;
            this.nudDisbursementAmount.ThousandsSeparator = true;
            // 
            // lblDisbursementCode
            // 
            this.lblDisbursementCode.AutoSize = true;
            this.lblDisbursementCode.Location = new System.Drawing.Point(20, 143);
            this.lblDisbursementCode.Name = "lblDisbursementCode";
            this.lblDisbursementCode.Text = "Code:";
            // 
            // txtDisbursementCode
            // 
            this.txtDisbursementCode.Location = new System.Drawing.Point(140, 140);
            this.txtDisbursementCode.MaxLength = 15;
            this.txtDisbursementCode.Name = "txtDisbursementCode";
            this.txtDisbursementCode.Size = new System.Drawing.Size(120, 20);
            this.txtDisbursementCode.TabIndex = 3;
            // 
            // lblDisbursementDate
            // 
            this.lblDisbursementDate.AutoSize = true;
            this.lblDisbursementDate.Location = new System.Drawing.Point(20, 173);
            this.lblDisbursementDate.Name = "lblDisbursementDate";
            this.lblDisbursementDate.Text = "Date:";
            // 
            // dtpDisbursementDate
            // 
            this.dtpDisbursementDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDisbursementDate.Location = new System.Drawing.Point(140, 170);
            this.dtpDisbursementDate.Name = "dtpDisbursementDate";
            this.dtpDisbursementDate.ShowCheckBox = true;
            this.dtpDisbursementDate.Size = new System.Drawing.Size(150, 20);
            this.dtpDisbursementDate.TabIndex = 4;
            // 
            // lblDisbursementTranType
            // 
            this.lblDisbursementTranType.AutoSize = true;
            this.lblDisbursementTranType.Location = new System.Drawing.Point(20, 203);
            this.lblDisbursementTranType.Name = "lblDisbursementTranType";
            this.lblDisbursementTranType.Text = "Transaction type:";
            // 
            // txtDisbursementTranType
            // 
            this.txtDisbursementTranType.Location = new System.Drawing.Point(140, 200);
            this.txtDisbursementTranType.MaxLength = 15;
            this.txtDisbursementTranType.Name = "txtDisbursementTranType";
            this.txtDisbursementTranType.Size = new System.Drawing.Size(120, 20);
            this.txtDisbursementTranType.TabIndex = 5;
            // 
            // lblDisburesmentComments
            // 
            this.lblDisburesmentComments.AutoSize = true;
            this.lblDisburesmentComments.Location = new System.Drawing.Point(20, 233);
            this.lblDisburesmentComments.Name = "lblDisburesmentComments";
            this.lblDisburesmentComments.Text = "Comments:";
            // 
            // txtDisburesmentComments
            // 
            this.txtDisburesmentComments.Location = new System.Drawing.Point(140, 230);
            this.txtDisburesmentComments.Multiline = true;
            this.txtDisburesmentComments.Name = "txtDisburesmentComments";
            this.txtDisburesmentComments.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDisburesmentComments.Size = new System.Drawing.Size(460, 50);
            this.txtDisburesmentComments.TabIndex = 6;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(140, 295);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(85, 28);
            this.btnSave.TabIndex = 7;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(235, 295);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(85, 28);
            this.btnDelete.TabIndex = 8;
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(330, 295);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(85, 28);
            this.btnClear.TabIndex = 9;
            this.btnClear.Text = "Clear";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // dgvDisbursements
            // 
            this.dgvDisbursements.AllowUserToAddRows = false;
            this.dgvDisbursements.AllowUserToDeleteRows = false;
            this.dgvDisbursements.Location = new System.Drawing.Point(20, 335);
            this.dgvDisbursements.MultiSelect = false;
            this.dgvDisbursements.Name = "dgvDisbursements";
            this.dgvDisbursements.ReadOnly = true;
            this.dgvDisbursements.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDisbursements.Size = new System.Drawing.Size(600, 200);
            this.dgvDisbursements.TabIndex = 10;
            this.dgvDisbursements.SelectionChanged += new System.EventHandler(this.dgvDisbursements_SelectionChanged);
            // 
            // ChurchDisbursements
            // 
            this.ClientSize = new System.Drawing.Size(640, 555);
            this.Controls.Add(this.lblID);
            this.Controls.Add(this.txtID);
            this.Controls.Add(this.lblDisbursementType);
            this.Controls.Add(this.txtDisbursementType);
            this.Controls.Add(this.lblDisbursementDesc);
            this.Controls.Add(this.txtDisbursementDesc);
            this.Controls.Add(this.lblDisbursementAmount);
            this.Controls.Add(this.nudDisbursementAmount);
            this.Controls.Add(this.lblDisbursementCode);
            this.Controls.Add(this.txtDisbursementCode);
            this.Controls.Add(this.lblDisbursementDate);
            this.Controls.Add(this.dtpDisbursementDate);
            this.Controls.Add(this.lblDisbursementTranType);
            this.Controls.Add(this.txtDisbursementTranType);
            this.Controls.Add(this.lblDisburesmentComments);
            this.Controls.Add(this.txtDisburesmentComments);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.dgvDisbursements);
            this.Name = "ChurchDisbursements";
            this.Text = "Church Disbursements";
            this.Load += new System.EventHandler(this.ChurchDisbursements_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nudDisbursementAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDisbursements)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblID;
        private System.Windows.Forms.TextBox txtID;
        private System.Windows.Forms.Label lblDisbursementType;
        private System.Windows.Forms.TextBox txtDisbursementType;
        private System.Windows.Forms.Label lblDisbursementDesc;
        private System.Windows.Forms.TextBox txtDisbursementDesc;
        private System.Windows.Forms.Label lblDisbursementAmount;
        private System.Windows.Forms.NumericUpDown nudDisbursementAmount;
        private System.Windows.Forms.Label lblDisbursementCode;
        private System.Windows.Forms.TextBox txtDisbursementCode;
        private System.Windows.Forms.Label lblDisbursementDate;
        private System.Windows.Forms.DateTimePicker dtpDisbursementDate;
        private System.Windows.Forms.Label lblDisbursementTranType;
        private System.Windows.Forms.TextBox txtDisbursementTranType;
        private System.Windows.Forms.Label lblDisburesmentComments;
        private System.Windows.Forms.TextBox txtDisburesmentComments;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.DataGridView dgvDisbursements;
    }
}
