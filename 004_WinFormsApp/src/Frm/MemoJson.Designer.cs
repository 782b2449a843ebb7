namespace WinFormsApp.Frm
{
    partial class MemoJson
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
            this.txtJson = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // txtJson
            // 
            this.txtJson.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtJson.Font = new System.Drawing.Font("Courier New", 10F);
            this.txtJson.Location = new System.Drawing.Point(0, 0);
            this.txtJson.Multiline = true;
            this.txtJson.Name = "txtJson";
            this.txtJson.ReadOnly = true;
            this.txtJson.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtJson.Size = new System.Drawing.Size(640, 450);
            this.txtJson.TabIndex = 0;
            this.txtJson.WordWrap = false;
            // 
            // MemoJson
            // 
            this.ClientSize = new System.Drawing.Size(640, 450);
            this.Controls.Add(this.txtJson);
            this.Name = "MemoJson";
            this.Text = "Memos (JSON)";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox txtJson;
    }
}
