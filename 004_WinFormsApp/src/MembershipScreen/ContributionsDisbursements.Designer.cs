namespace WinFormsApp.MembershipScreen
{
    partial class ContributionsDisbursements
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
            this.lblFrom = new System.Windows.Forms.Label();
            this.dtpFrom = new System.Windows.Forms.DateTimePicker();
            this.lblTo = new System.Windows.Forms.Label();
            this.dtpTo = new System.Windows.Forms.DateTimePicker();
            this.btnShow = new System.Windows.Forms.Button();
            this.lblMemberContributions = new System.Windows.Forms.Label();
            this.dgvMemberContributions = new System.Windows.Forms.DataGridView();
            this.lblMemberTotal = new System.Windows.Forms.Label();
            this.lblGeneralContributions = new System.Windows.Forms.Label();
            this.dgvGeneralContributions = new System.Windows.Forms.DataGridView();
            this.lblGeneralTotal = new System.Windows.Forms.Label();
            this.lblDisbursements = new System.Windows.Forms.Label();
            this.dgvDisbursements = new System.Windows.Forms.DataGridView();
            this.lblDisbursementTotal = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMemberContributions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGeneralContributions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDisbursements)).BeginInit();
            this.SuspendLayout();
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.Location = new System.Drawing.Point(20, 23);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Text = "From:";
            // 
            // dtpFrom
            // 
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFrom.Location = new System.Drawing.Point(70, 20);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(120, 20);
            this.dtpFrom.TabIndex = 0;
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(210, 23);
            this.lblTo.Name = "lblTo";
            this.lblTo.Text = "To:";
            // 
            // dtpTo
            // 
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpTo.Location = new System.Drawing.Point(245, 20);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(120, 20);
            this.dtpTo.TabIndex = 1;
            // 
            // btnShow
            // 
            this.btnShow.Location = new System.Drawing.Point(385, 16);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(85, 28);
            this.btnShow.TabIndex = 2;
            this.btnShow.Text = "Show";
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // lblMemberContributions
            // 
            this.lblMemberContributions.AutoSize = true;
            this.lblMemberContributions.Location = new System.Drawing.Point(20, 55);
            this.lblMemberContributions.Name = "lblMemberContributions";
            this.lblMemberContributions.Text = "Member contributions";
            // 
            // dgvMemberContributions
            // 
            this.dgvMemberContributions.AllowUserToAddRows = false;
            this.dgvMemberContributions.AllowUserToDeleteRows = false;
            this.dgvMemberContributions.Location = new System.Drawing.Point(20, 75);
            this.dgvMemberContributions.MultiSelect = false;
            this.dgvMemberContributions.Name = "dgvMemberContributions";
            this.dgvMemberContributions.ReadOnly = true;
            this.dgvMemberContributions.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMemberContributions.Size = new System.Drawing.Size(600, 120);
            this.dgvMemberContributions.TabIndex = 3;
            // 
            // lblMemberTotal
            // 
            this.lblMemberTotal.AutoSize = true;
            this.lblMemberTotal.Location = new System.Drawing.Point(480, 200);
            this.lblMemberTotal.Name = "lblMemberTotal";
            this.lblMemberTotal.Text = "Total:";
            // 
            // lblGeneralContributions
            // 
            this.lblGeneralContributions.AutoSize = true;
            this.lblGeneralContributions.Location = new System.Drawing.Point(20, 225);
            this.lblGeneralContributions.Name = "lblGeneralContributions";
            this.lblGeneralContributions.Text = "General contributions";
            // 
            // dgvGeneralContributions
            // 
            this.dgvGeneralContributions.AllowUserToAddRows = false;
            this.dgvGeneralContributions.AllowUserToDeleteRows = false;
            this.dgvGeneralContributions.Location = new System.Drawing.Point(20, 245);
            this.dgvGeneralContributions.MultiSelect = false;
            this.dgvGeneralContributions.Name = "dgvGeneralContributions";
            this.dgvGeneralContributions.ReadOnly = true;
            this.dgvGeneralContributions.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvGeneralContributions.Size = new System.Drawing.Size(600, 120);
            this.dgvGeneralContributions.TabIndex = 4;
            // 
            // lblGeneralTotal
            // 
            this.lblGeneralTotal.AutoSize = true;
            this.lblGeneralTotal.Location = new System.Drawing.Point(480, 370);
            this.lblGeneralTotal.Name = "lblGeneralTotal";
            this.lblGeneralTotal.Text = "Total:";
            // 
            // lblDisbursements
            // 
            this.lblDisbursements.AutoSize = true;
            this.lblDisbursements.Location = new System.Drawing.Point(20, 395);
            this.lblDisbursements.Name = "lblDisbursements";
            this.lblDisbursements.Text = "Disbursements";
            // 
            // dgvDisbursements
            // 
            this.dgvDisbursements.AllowUserToAddRows = false;
            this.dgvDisbursements.AllowUserToDeleteRows = false;
            this.dgvDisbursements.Location = new System.Drawing.Point(20, 415);
            this.dgvDisbursements.MultiSelect = false;
            this.dgvDisbursements.Name = "dgvDisbursements";
            this.dgvDisbursements.ReadOnly = true;
            this.dgvDisbursements.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDisbursements.Size = new System.Drawing.Size(600, 120);
            this.dgvDisbursements.TabIndex = 5;
            // 
            // lblDisbursementTotal
            // 
            this.lblDisbursementTotal.AutoSize = true;
            this.lblDisbursementTotal.Location = new System.Drawing.Point(480, 540);
            this.lblDisbursementTotal.Name = "lblDisbursementTotal";
            this.lblDisbursementTotal.Text = "Total:";
            // 
            // ContributionsDisbursements
            // 
            this.ClientSize = new System.Drawing.Size(640, 570);
            this.Controls.Add(this.lblFrom);
            this.Controls.Add(this.dtpFrom);
            this.Controls.Add(this.lblTo);
            this.Controls.Add(this.dtpTo);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.lblMemberContributions);
            this.Controls.Add(this.dgvMemberContributions);
            this.Controls.Add(this.lblMemberTotal);
            this.Controls.Add(this.lblGeneralContributions);
            this.Controls.Add(this.dgvGeneralContributions);
            this.Controls.Add(this.lblGeneralTotal);
            this.Controls.Add(this.lblDisbursements);
            this.Controls.Add(this.dgvDisbursements);
            this.Controls.Add(this.lblDisbursementTotal);
            this.Name = "ContributionsDisbursements";
            this.Text = "Contributions and Disbursements Recap";
            ((System.ComponentModel.ISupportInitialize)(this.dgvMemberContributions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGeneralContributions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDisbursements)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblFrom;
        private System.Windows.Forms.DateTimePicker dtpFrom;
        private System.Windows.Forms.Label lblTo;
        private System.Windows.Forms.DateTimePicker dtpTo;
        private System.Windows.Forms.Button btnShow;
        private System.Windows.Forms.Label lblMemberContributions;
        private System.Windows.Forms.DataGridView dgvMemberContributions;
        private System.Windows.Forms.Label lblMemberTotal;
        private System.Windows.Forms.Label lblGeneralContributions;
        private System.Windows.Forms.DataGridView dgvGeneralContributions;
        private System.Windows.Forms.Label lblGeneralTotal;
        private System.Windows.Forms.Label lblDisbursements;
        private System.Windows.Forms.DataGridView dgvDisbursements;
        private System.Windows.Forms.Label lblDisbursementTotal;
    }
}
