namespace WinFormsApp.MembershipScreen
{
    partial class PrintMembers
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
            this.lblColumns = new System.Windows.Forms.Label();
            this.clbColumns = new System.Windows.Forms.CheckedListBox();
            this.btnCSV = new System.Windows.Forms.Button();
            this.btnXML = new System.Windows.Forms.Button();
            this.btnJSON = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblColumns
            // 
            this.lblColumns.AutoSize = true;
            this.lblColumns.Location = new System.Drawing.Point(10, 12);
            this.lblColumns.Name = "lblColumns";
            this.lblColumns.Text = "Columns for the CSV file:";
            // 
            // clbColumns
            // 
            this.clbColumns.Location = new System.Drawing.Point(10, 32);
            this.clbColumns.Name = "clbColumns";
            this.clbColumns.CheckOnClick = true;
            this.clbColumns.Size = new System.Drawing.Size(250, 400);
            this.clbColumns.TabIndex = 0;
            // 
            // btnCSV
            // 
            this.btnCSV.Location = new System.Drawing.Point(275, 32);
            this.btnCSV.Name = "btnCSV";
            this.btnCSV.Size = new System.Drawing.Size(120, 28);
            this.btnCSV.TabIndex = 1;
            this.btnCSV.Text = "Export CSV";
            this.btnCSV.Click += new System.EventHandler(this.btnCSV_Click);
            // 
            // btnXML
            // 
            this.btnXML.Location = new System.Drawing.Point(275, 68);
            this.btnXML.Name = "btnXML";
            this.btnXML.Size = new System.Drawing.Size(120, 28);
            this.btnXML.TabIndex = 2;
            this.btnXML.Text = "Export XML";
            this.btnXML.Click += new System.EventHandler(this.btnXML_Click);
            // 
            // btnJSON
            // 
            this.btnJSON.Location = new System.Drawing.Point(275, 104);
            this.btnJSON.Name = "btnJSON";
            this.btnJSON.Size = new System.Drawing.Size(120, 28);
            this.btnJSON.TabIndex = 3;
            this.btnJSON.Text = "Export JSON";
            this.btnJSON.Click += new System.EventHandler(this.btnJSON_Click);
            // 
            // PrintMembers
            // 
            this.ClientSize = new System.Drawing.Size(410, 445);
            this.Controls.Add(this.lblColumns);
            this.Controls.Add(this.clbColumns);
            this.Controls.Add(this.btnCSV);
            this.Controls.Add(this.btnXML);
            this.Controls.Add(this.btnJSON);
            this.Name = "PrintMembers";
            this.Text = "Print Member(s) Data";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblColumns;
        private System.Windows.Forms.CheckedListBox clbColumns;
        private System.Windows.Forms.Button btnCSV;
        private System.Windows.Forms.Button btnXML;
        private System.Windows.Forms.Button btnJSON;
    }
}
