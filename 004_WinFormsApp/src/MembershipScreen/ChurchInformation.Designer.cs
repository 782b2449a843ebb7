namespace WinFormsApp.MembershipScreen
{
    partial class ChurchInformation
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
            this.grpChurch = new System.Windows.Forms.GroupBox();
            this.lblChurchName = new System.Windows.Forms.Label();
            this.txtChurchName = new System.Windows.Forms.TextBox();
            this.lblChurchLeaderName = new System.Windows.Forms.Label();
            this.txtChurchLeaderName = new System.Windows.Forms.TextBox();
            this.lblChurchPTitle = new System.Windows.Forms.Label();
            this.txtChurchPTitle = new System.Windows.Forms.TextBox();
            this.lblChurchAddress1 = new System.Windows.Forms.Label();
            this.txtChurchAddress1 = new System.Windows.Forms.TextBox();
            this.lblChurchAddress2 = new System.Windows.Forms.Label();
            this.txtChurchAddress2 = new System.Windows.Forms.TextBox();
            this.lblChurchCity = new System.Windows.Forms.Label();
            this.txtChurchCity = new System.Windows.Forms.TextBox();
            this.lblChurchState = new System.Windows.Forms.Label();
            this.cboChurchState = new System.Windows.Forms.ComboBox();
            this.lblChurchZip = new System.Windows.Forms.Label();
            this.txtChurchZip = new System.Windows.Forms.TextBox();
            this.lblChurchPhone = new System.Windows.Forms.Label();
            this.txtChurchPhone = new System.Windows.Forms.TextBox();
            this.lblChurchFax = new System.Windows.Forms.Label();
            this.txtChurchFax = new System.Windows.Forms.TextBox();
            this.lblChurchEmail = new System.Windows.Forms.Label();
            this.txtChurchEmail = new System.Windows.Forms.TextBox();
            this.lblChurchDateEstablished = new System.Windows.Forms.Label();
            this.dtpChurchDateEstablished = new System.Windows.Forms.DateTimePicker();
            this.lblChurchPicPath = new System.Windows.Forms.Label();
            this.txtChurchPicPath = new System.Windows.Forms.TextBox();
            this.lblChurchLeaderPicPath = new System.Windows.Forms.Label();
            this.txtChurchLeaderPicPath = new System.Windows.Forms.TextBox();
            this.lblChurchInfoComments = new System.Windows.Forms.Label();
            this.txtChurchInfoComments = new System.Windows.Forms.TextBox();
            this.btnSaveChurch = new System.Windows.Forms.Button();
            this.grpOfficials = new System.Windows.Forms.GroupBox();
            this.lblOfficerID = new System.Windows.Forms.Label();
            this.txtOfficerID = new System.Windows.Forms.TextBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.txtTitle = new System.Windows.Forms.TextBox();
            this.lblFirstName = new System.Windows.Forms.Label();
            this.txtFirstName = new System.Windows.Forms.TextBox();
            this.lblLastName = new System.Windows.Forms.Label();
            this.txtLastName = new System.Windows.Forms.TextBox();
            this.lblBusPhone = new System.Windows.Forms.Label();
            this.txtBusPhone = new System.Windows.Forms.TextBox();
            this.lblExtension = new System.Windows.Forms.Label();
            this.txtExtension = new System.Windows.Forms.TextBox();
            this.lblHmPhone = new System.Windows.Forms.Label();
            this.txtHmPhone = new System.Windows.Forms.TextBox();
            this.lblCellPhone = new System.Windows.Forms.Label();
            this.txtCellPhone = new System.Windows.Forms.TextBox();
            this.btnSaveOfficer = new System.Windows.Forms.Button();
            this.btnDeleteOfficer = new System.Windows.Forms.Button();
            this.btnClearOfficer = new System.Windows.Forms.Button();
            this.dgvOfficials = new System.Windows.Forms.DataGridView();
            this.grpChurch.SuspendLayout();
            this.grpOfficials.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOfficials)).BeginInit();
            this.SuspendLayout();
            // 
            // grpChurch
            // 
            this.grpChurch.Controls.Add(this.lblChurchName);
            this.grpChurch.Controls.Add(this.txtChurchName);
            this.grpChurch.Controls.Add(this.lblChurchLeaderName);
            this.grpChurch.Controls.Add(this.txtChurchLeaderName);
            this.grpChurch.Controls.Add(this.lblChurchPTitle);
            this.grpChurch.Controls.Add(this.txtChurchPTitle);
            this.grpChurch.Controls.Add(this.lblChurchAddress1);
            this.grpChurch.Controls.Add(this.txtChurchAddress1);
            this.grpChurch.Controls.Add(this.lblChurchAddress2);
            this.grpChurch.Controls.Add(this.txtChurchAddress2);
            this.grpChurch.Controls.Add(this.lblChurchCity);
            this.grpChurch.Controls.Add(this.txtChurchCity);
            this.grpChurch.Controls.Add(this.lblChurchState);
            this.grpChurch.Controls.Add(this.cboChurchState);
            this.grpChurch.Controls.Add(this.lblChurchZip);
            this.grpChurch.Controls.Add(this.txtChurchZip);
            this.grpChurch.Controls.Add(this.lblChurchPhone);
            this.grpChurch.Controls.Add(this.txtChurchPhone);
            this.grpChurch.Controls.Add(this.lblChurchFax);
            this.grpChurch.Controls.Add(this.txtChurchFax);
            this.grpChurch.Controls.Add(this.lblChurchEmail);
            this.grpChurch.Controls.Add(this.txtChurchEmail);
            this.grpChurch.Controls.Add(this.lblChurchDateEstablished);
            this.grpChurch.Controls.Add(this.dtpChurchDateEstablished);
            this.grpChurch.Controls.Add(this.lblChurchPicPath);
            this.grpChurch.Controls.Add(this.txtChurchPicPath);
            this.grpChurch.Controls.Add(this.lblChurchLeaderPicPath);
            this.grpChurch.Controls.Add(this.txtChurchLeaderPicPath);
            this.grpChurch.Controls.Add(this.lblChurchInfoComments);
            this.grpChurch.Controls.Add(this.txtChurchInfoComments);
            this.grpChurch.Controls.Add(this.btnSaveChurch);
            this.grpChurch.Location = new System.Drawing.Point(12, 12);
            this.grpChurch.Name = "grpChurch";
            this.grpChurch.Size = new System.Drawing.Size(876, 290);
            this.grpChurch.TabIndex = 0;
            this.grpChurch.Text = "Church";
            // 
            // lblChurchName
            // 
            this.lblChurchName.AutoSize = true;
            this.lblChurchName.Location = new System.Drawing.Point(15, 28);
            this.lblChurchName.Name = "lblChurchName";
            this.lblChurchName.Text = "Church name:";
            // 
            // txtChurchName
            // 
            this.txtChurchName.Location = new System.Drawing.Point(130, 25);
            this.txtChurchName.MaxLength = 50;
            this.txtChurchName.Name = "txtChurchName";
            this.txtChurchName.Size = new System.Drawing.Size(220, 20);
            this.txtChurchName.TabIndex = 0;
            // 
            // lblChurchLeaderName
            // 
            this.lblChurchLeaderName.AutoSize = true;
            this.lblChurchLeaderName.Location = new System.Drawing.Point(15, 56);
            this.lblChurchLeaderName.Name = "lblChurchLeaderName";
            this.lblChurchLeaderName.Text = "Leader name:";
            // 
            // txtChurchLeaderName
            // 
            this.txtChurchLeaderName.Location = new System.Drawing.Point(130, 53);
            this.txtChurchLeaderName.MaxLength = 50;
            this.txtChurchLeaderName.Name = "txtChurchLeaderName";
            this.txtChurchLeaderName.Size = new System.Drawing.Size(220, 20);
            this.txtChurchLeaderName.TabIndex = 1;
            // 
            // lblChurchPTitle
            // 
            this.lblChurchPTitle.AutoSize = true;
            this.lblChurchPTitle.Location = new System.Drawing.Point(15, 84);
            this.lblChurchPTitle.Name = "lblChurchPTitle";
            this.lblChurchPTitle.Text = "Leader title:";
            // 
            // txtChurchPTitle
            // 
            this.txtChurchPTitle.Location = new System.Drawing.Point(130, 81);
            this.txtChurchPTitle.MaxLength = 50;
            this.txtChurchPTitle.Name = "txtChurchPTitle";
            this.txtChurchPTitle.Size = new System.Drawing.Size(220, 20);
            this.txtChurchPTitle.TabIndex = 2;
            // 
            // lblChurchAddress1
            // 
            this.lblChurchAddress1.AutoSize = true;
            this.lblChurchAddress1.Location = new System.Drawing.Point(15, 112);
            this.lblChurchAddress1.Name = "lblChurchAddress1";
            this.lblChurchAddress1.Text = "Address 1:";
            // 
            // txtChurchAddress1
            // 
            this.txtChurchAddress1.Location = new System.Drawing.Point(130, 109);
            this.txtChurchAddress1.MaxLength = 35;
            this.txtChurchAddress1.Name = "txtChurchAddress1";
            this.txtChurchAddress1.Size = new System.Drawing.Size(220, 20);
            this.txtChurchAddress1.TabIndex = 3;
            // 
            // lblChurchAddress2
            // 
            this.lblChurchAddress2.AutoSize = true;
            this.lblChurchAddress2.Location = new System.Drawing.Point(15, 140);
            this.lblChurchAddress2.Name = "lblChurchAddress2";
            this.lblChurchAddress2.Text = "Address 2:";
            // 
            // txtChurchAddress2
            // 
            this.txtChurchAddress2.Location = new System.Drawing.Point(130, 137);
            this.txtChurchAddress2.MaxLength = 35;
            this.txtChurchAddress2.Name = "txtChurchAddress2";
            this.txtChurchAddress2.Size = new System.Drawing.Size(220, 20);
            this.txtChurchAddress2.TabIndex = 4;
            // 
            // lblChurchCity
            // 
            this.lblChurchCity.AutoSize = true;
            this.lblChurchCity.Location = new System.Drawing.Point(15, 168);
            this.lblChurchCity.Name = "lblChurchCity";
            this.lblChurchCity.Text = "City:";
            // 
            // txtChurchCity
            // 
            this.txtChurchCity.Location = new System.Drawing.Point(130, 165);
            this.txtChurchCity.MaxLength = 15;
            this.txtChurchCity.Name = "txtChurchCity";
            this.txtChurchCity.Size = new System.Drawing.Size(220, 20);
            this.txtChurchCity.TabIndex = 5;
            // 
            // lblChurchState
            // 
            this.lblChurchState.AutoSize = true;
            this.lblChurchState.Location = new System.Drawing.Point(15, 196);
            this.lblChurchState.Name = "lblChurchState";
            this.lblChurchState.Text = "State:";
            // 
            // cboChurchState
            // 
            this.cboChurchState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboChurchState.Location = new System.Drawing.Point(130, 193);
            this.cboChurchState.Name = "cboChurchState";
            this.cboChurchState.Size = new System.Drawing.Size(70, 21);
            this.cboChurchState.TabIndex = 6;
            // 
            // lblChurchZip
            // 
            this.lblChurchZip.AutoSize = true;
            this.lblChurchZip.Location = new System.Drawing.Point(15, 224);
            this.lblChurchZip.Name = "lblChurchZip";
            this.lblChurchZip.Text = "Zip:";
            // 
            // txtChurchZip
            // 
            this.txtChurchZip.Location = new System.Drawing.Point(130, 221);
            this.txtChurchZip.MaxLength = 10;
            this.txtChurchZip.Name = "txtChurchZip";
            this.txtChurchZip.Size = new System.Drawing.Size(100, 20);
            this.txtChurchZip.TabIndex = 7;
            // 
            // lblChurchPhone
            // 
            this.lblChurchPhone.AutoSize = true;
            this.lblChurchPhone.Location = new System.Drawing.Point(445, 28);
            this.lblChurchPhone.Name = "lblChurchPhone";
            this.lblChurchPhone.Text = "Phone:";
            // 
            // txtChurchPhone
            // 
            this.txtChurchPhone.Location = new System.Drawing.Point(560, 25);
            this.txtChurchPhone.MaxLength = 15;
            this.txtChurchPhone.Name = "txtChurchPhone";
            this.txtChurchPhone.Size = new System.Drawing.Size(280, 20);
            this.txtChurchPhone.TabIndex = 8;
            // 
            // lblChurchFax
            // 
            this.lblChurchFax.AutoSize = true;
            this.lblChurchFax.Location = new System.Drawing.Point(445, 56);
            this.lblChurchFax.Name = "lblChurchFax";
            this.lblChurchFax.Text = "Fax:";
            // 
            // txtChurchFax
            // 
            this.txtChurchFax.Location = new System.Drawing.Point(560, 53);
            this.txtChurchFax.MaxLength = 15;
            this.txtChurchFax.Name = "txtChurchFax";
            this.txtChurchFax.Size = new System.Drawing.Size(280, 20);
            this.txtChurchFax.TabIndex = 9;
            // 
            // lblChurchEmail
            // 
            this.lblChurchEmail.AutoSize = true;
            this.lblChurchEmail.Location = new System.Drawing.Point(445, 84);
            this.lblChurchEmail.Name = "lblChurchEmail";
            this.lblChurchEmail.Text = "Email:";
            // 
            // txtChurchEmail
            // 
            this.txtChurchEmail.Location = new System.Drawing.Point(560, 81);
            this.txtChurchEmail.MaxLength = 50;
            this.txtChurchEmail.Name = "txtChurchEmail";
            this.txtChurchEmail.Size = new System.Drawing.Size(280, 20);
            this.txtChurchEmail.TabIndex = 10;
            // 
            // lblChurchDateEstablished
            // 
            this.lblChurchDateEstablished.AutoSize = true;
            this.lblChurchDateEstablished.Location = new System.Drawing.Point(445, 112);
            this.lblChurchDateEstablished.Name = "lblChurchDateEstablished";
            this.lblChurchDateEstablished.Text = "Date established:";
            // 
            // dtpChurchDateEstablished
            // 
            this.dtpChurchDateEstablished.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpChurchDateEstablished.Location = new System.Drawing.Point(560, 109);
            this.dtpChurchDateEstablished.Name = "dtpChurchDateEstablished";
            this.dtpChurchDateEstablished.ShowCheckBox = true;
            this.dtpChurchDateEstablished.Size = new System.Drawing.Size(200, 20);
            this.dtpChurchDateEstablished.TabIndex = 11;
            // 
            // lblChurchPicPath
            // 
            this.lblChurchPicPath.AutoSize = true;
            this.lblChurchPicPath.Location = new System.Drawing.Point(445, 140);
            this.lblChurchPicPath.Name = "lblChurchPicPath";
            this.lblChurchPicPath.Text = "Church picture:";
            // 
            // txtChurchPicPath
            // 
            this.txtChurchPicPath.Location = new System.Drawing.Point(560, 137);
            this.txtChurchPicPath.MaxLength = 100;
            this.txtChurchPicPath.Name = "txtChurchPicPath";
            this.txtChurchPicPath.Size = new System.Drawing.Size(280, 20);
            this.txtChurchPicPath.TabIndex = 12;
            // 
            // lblChurchLeaderPicPath
            // 
            this.lblChurchLeaderPicPath.AutoSize = true;
            this.lblChurchLeaderPicPath.Location = new System.Drawing.Point(445, 168);
            this.lblChurchLeaderPicPath.Name = "lblChurchLeaderPicPath";
            this.lblChurchLeaderPicPath.Text = "Leader picture:";
            // 
            // txtChurchLeaderPicPath
            // 
            this.txtChurchLeaderPicPath.Location = new System.Drawing.Point(560, 165);
            this.txtChurchLeaderPicPath.MaxLength = 100;
            this.txtChurchLeaderPicPath.Name = "txtChurchLeaderPicPath";
            this.txtChurchLeaderPicPath.Size = new System.Drawing.Size(280, 20);
            this.txtChurchLeaderPicPath.TabIndex = 13;
            // 
            // lblChurchInfoComments
            // 
            this.lblChurchInfoComments.AutoSize = true;
            this.lblChurchInfoComments.Location = new System.Drawing.Point(445, 196);
            this.lblChurchInfoComments.Name = "lblChurchInfoComments";
            this.lblChurchInfoComments.Text = "Comments:";
            // 
            // txtChurchInfoComments
            // 
            this.txtChurchInfoComments.Location = new System.Drawing.Point(560, 193);
            this.txtChurchInfoComments.Multiline = true;
            this.txtChurchInfoComments.Name = "txtChurchInfoComments";
            this.txtChurchInfoComments.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtChurchInfoComments.Size = new System.Drawing.Size(280, 48);
            this.txtChurchInfoComments.TabIndex = 14;
            // 
            // btnSaveChurch
            // 
            this.btnSaveChurch.Location = new System.Drawing.Point(560, 249);
            this.btnSaveChurch.Name = "btnSaveChurch";
            this.btnSaveChurch.Size = new System.Drawing.Size(100, 28);
            this.btnSaveChurch.TabIndex = 15;
            this.btnSaveChurch.Text = "Save";
            this.btnSaveChurch.Click += new System.EventHandler(this.btnSaveChurch_Click);
            // 
            // grpOfficials
            // 
            this.grpOfficials.Controls.Add(this.lblOfficerID);
            this.grpOfficials.Controls.Add(this.txtOfficerID);
            this.grpOfficials.Controls.Add(this.lblTitle);
            this.grpOfficials.Controls.Add(this.txtTitle);
            this.grpOfficials.Controls.Add(this.lblFirstName);
            this.grpOfficials.Controls.Add(this.txtFirstName);
            this.grpOfficials.Controls.Add(this.lblLastName);
            this.grpOfficials.Controls.Add(this.txtLastName);
            this.grpOfficials.Controls.Add(this.lblBusPhone);
            this.grpOfficials.Controls.Add(this.txtBusPhone);
            this.grpOfficials.Controls.Add(this.lblExtension);
            this.grpOfficials.Controls.Add(this.txtExtension);
            this.grpOfficials.Controls.Add(this.lblHmPhone);
            this.grpOfficials.Controls.Add(this.txtHmPhone);
            this.grpOfficials.Controls.Add(this.lblCellPhone);
            this.grpOfficials.Controls.Add(this.txtCellPhone);
            this.grpOfficials.Controls.Add(this.btnSaveOfficer);
            this.grpOfficials.Controls.Add(this.btnDeleteOfficer);
            this.grpOfficials.Controls.Add(this.btnClearOfficer);
            this.grpOfficials.Controls.Add(this.dgvOfficials);
            this.grpOfficials.Location = new System.Drawing.Point(12, 312);
            this.grpOfficials.Name = "grpOfficials";
            this.grpOfficials.Size = new System.Drawing.Size(876, 300);
            this.grpOfficials.TabIndex = 1;
            this.grpOfficials.Text = "Church officials";
            // 
            // lblOfficerID
            // 
            this.lblOfficerID.AutoSize = true;
            this.lblOfficerID.Location = new System.Drawing.Point(15, 28);
            this.lblOfficerID.Name = "lblOfficerID";
            this.lblOfficerID.Text = "Officer ID:";
            // 
            // txtOfficerID
            // 
            this.txtOfficerID.Location = new System.Drawing.Point(130, 25);
            this.txtOfficerID.Name = "txtOfficerID";
            this.txtOfficerID.ReadOnly = true;
            this.txtOfficerID.Size = new System.Drawing.Size(60, 20);
            this.txtOfficerID.TabIndex = 16;
            this.txtOfficerID.TabStop = false;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Location = new System.Drawing.Point(15, 56);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Text = "Title:";
            // 
            // txtTitle
            // 
            this.txtTitle.Location = new System.Drawing.Point(130, 53);
            this.txtTitle.MaxLength = 50;
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new System.Drawing.Size(200, 20);
            this.txtTitle.TabIndex = 17;
            // 
            // lblFirstName
            // 
            this.lblFirstName.AutoSize = true;
            this.lblFirstName.Location = new System.Drawing.Point(15, 84);
            this.lblFirstName.Name = "lblFirstName";
            this.lblFirstName.Text = "First name:";
            // 
            // txtFirstName
            // 
            this.txtFirstName.Location = new System.Drawing.Point(130, 81);
            this.txtFirstName.MaxLength = 30;
            this.txtFirstName.Name = "txtFirstName";
            this.txtFirstName.Size = new System.Drawing.Size(200, 20);
            this.txtFirstName.TabIndex = 18;
            // 
            // lblLastName
            // 
            this.lblLastName.AutoSize = true;
            this.lblLastName.Location = new System.Drawing.Point(15, 112);
            this.lblLastName.Name = "lblLastName";
            this.lblLastName.Text = "Last name:";
            // 
            // txtLastName
            // 
            this.txtLastName.Location = new System.Drawing.Point(130, 109);
            this.txtLastName.MaxLength = 25;
            this.txtLastName.Name = "txtLastName";
            this.txtLastName.Size = new System.Drawing.Size(200, 20);
            this.txtLastName.TabIndex = 19;
            // 
            // lblBusPhone
            // 
            this.lblBusPhone.AutoSize = true;
            this.lblBusPhone.Location = new System.Drawing.Point(15, 140);
            this.lblBusPhone.Name = "lblBusPhone";
            this.lblBusPhone.Text = "Business phone:";
            // 
            // txtBusPhone
            // 
            this.txtBusPhone.Location = new System.Drawing.Point(130, 137);
            this.txtBusPhone.MaxLength = 14;
            this.txtBusPhone.Name = "txtBusPhone";
            this.txtBusPhone.Size = new System.Drawing.Size(200, 20);
            this.txtBusPhone.TabIndex = 20;
            // 
            // lblExtension
            // 
            this.lblExtension.AutoSize = true;
            this.lblExtension.Location = new System.Drawing.Point(15, 168);
            this.lblExtension.Name = "lblExtension";
            this.lblExtension.Text = "Extension:";
            // 
            // txtExtension
            // 
            this.txtExtension.Location = new System.Drawing.Point(130, 165);
            this.txtExtension.MaxLength = 10;
            this.txtExtension.Name = "txtExtension";
            this.txtExtension.Size = new System.Drawing.Size(200, 20);
            this.txtExtension.TabIndex = 21;
            // 
            // lblHmPhone
            // 
            this.lblHmPhone.AutoSize = true;
            this.lblHmPhone.Location = new System.Drawing.Point(15, 196);
            this.lblHmPhone.Name = "lblHmPhone";
            this.lblHmPhone.Text = "Home phone:";
            // 
            // txtHmPhone
            // 
            this.txtHmPhone.Location = new System.Drawing.Point(130, 193);
            this.txtHmPhone.MaxLength = 14;
            this.txtHmPhone.Name = "txtHmPhone";
            this.txtHmPhone.Size = new System.Drawing.Size(200, 20);
            this.txtHmPhone.TabIndex = 22;
            // 
            // lblCellPhone
            // 
            this.lblCellPhone.AutoSize = true;
            this.lblCellPhone.Location = new System.Drawing.Point(15, 224);
            this.lblCellPhone.Name = "lblCellPhone";
            this.lblCellPhone.Text = "Cell phone:";
            // 
            // txtCellPhone
            // 
            this.txtCellPhone.Location = new System.Drawing.Point(130, 221);
            this.txtCellPhone.MaxLength = 50;
            this.txtCellPhone.Name = "txtCellPhone";
            this.txtCellPhone.Size = new System.Drawing.Size(200, 20);
            this.txtCellPhone.TabIndex = 23;
            // 
            // btnSaveOfficer
            // 
            this.btnSaveOfficer.Location = new System.Drawing.Point(15, 253);
            this.btnSaveOfficer.Name = "btnSaveOfficer";
            this.btnSaveOfficer.Size = new System.Drawing.Size(100, 28);
            this.btnSaveOfficer.TabIndex = 24;
            this.btnSaveOfficer.Text = "Save officer";
            this.btnSaveOfficer.Click += new System.EventHandler(this.btnSaveOfficer_Click);
            // 
            // btnDeleteOfficer
            // 
            this.btnDeleteOfficer.Location = new System.Drawing.Point(122, 253);
            this.btnDeleteOfficer.Name = "btnDeleteOfficer";
            this.btnDeleteOfficer.Size = new System.Drawing.Size(100, 28);
            this.btnDeleteOfficer.TabIndex = 25;
            this.btnDeleteOfficer.Text = "Delete officer";
            this.btnDeleteOfficer.Click += new System.EventHandler(this.btnDeleteOfficer_Click);
            // 
            // btnClearOfficer
            // 
            this.btnClearOfficer.Location = new System.Drawing.Point(229, 253);
            this.btnClearOfficer.Name = "btnClearOfficer";
            this.btnClearOfficer.Size = new System.Drawing.Size(100, 28);
            this.btnClearOfficer.TabIndex = 26;
            this.btnClearOfficer.Text = "Clear";
            this.btnClearOfficer.Click += new System.EventHandler(this.btnClearOfficer_Click);
            // 
            // dgvOfficials
            // 
            this.dgvOfficials.AllowUserToAddRows = false;
            this.dgvOfficials.AllowUserToDeleteRows = false;
            this.dgvOfficials.Location = new System.Drawing.Point(350, 25);
            this.dgvOfficials.MultiSelect = false;
            this.dgvOfficials.Name = "dgvOfficials";
            this.dgvOfficials.ReadOnly = true;
            this.dgvOfficials.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvOfficials.Size = new System.Drawing.Size(510, 262);
            this.dgvOfficials.TabIndex = 27;
            this.dgvOfficials.SelectionChanged += new System.EventHandler(this.dgvOfficials_SelectionChanged);
            // 
            // ChurchInformation
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 624);
            this.Controls.Add(this.grpChurch);
            this.Controls.Add(this.grpOfficials);
            this.Name = "ChurchInformation";
            this.Text = "Church Information";
            this.Load += new System.EventHandler(this.ChurchInformation_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvOfficials)).EndInit();
            this.grpChurch.ResumeLayout(false);
            this.grpChurch.PerformLayout();
            this.grpOfficials.ResumeLayout(false);
            this.grpOfficials.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox grpChurch;
        private System.Windows.Forms.Label lblChurchName;
        private System.Windows.Forms.TextBox txtChurchName;
        private System.Windows.Forms.Label lblChurchLeaderName;
        private System.Windows.Forms.TextBox txtChurchLeaderName;
        private System.Windows.Forms.Label lblChurchPTitle;
        private System.Windows.Forms.TextBox txtChurchPTitle;
        private System.Windows.Forms.Label lblChurchAddress1;
        private System.Windows.Forms.TextBox txtChurchAddress1;
        private System.Windows.Forms.Label lblChurchAddress2;
        private System.Windows.Forms.TextBox txtChurchAddress2;
        private System.Windows.Forms.Label lblChurchCity;
        private System.Windows.Forms.TextBox txtChurchCity;
        private System.Windows.Forms.Label lblChurchState;
        private System.Windows.Forms.ComboBox cboChurchState;
        private System.Windows.Forms.Label lblChurchZip;
        private System.Windows.Forms.TextBox txtChurchZip;
        private System.Windows.Forms.Label lblChurchPhone;
        private System.Windows.Forms.TextBox txtChurchPhone;
        private System.Windows.Forms.Label lblChurchFax;
        private System.Windows.Forms.TextBox txtChurchFax;
        private System.Windows.Forms.Label lblChurchEmail;
        private System.Windows.Forms.TextBox txtChurchEmail;
        private System.Windows.Forms.Label lblChurchDateEstablished;
        private System.Windows.Forms.DateTimePicker dtpChurchDateEstablished;
        private System.Windows.Forms.Label lblChurchPicPath;
        private System.Windows.Forms.TextBox txtChurchPicPath;
        private System.Windows.Forms.Label lblChurchLeaderPicPath;
        private System.Windows.Forms.TextBox txtChurchLeaderPicPath;
        private System.Windows.Forms.Label lblChurchInfoComments;
        private System.Windows.Forms.TextBox txtChurchInfoComments;
        private System.Windows.Forms.Button btnSaveChurch;
        private System.Windows.Forms.GroupBox grpOfficials;
        private System.Windows.Forms.Label lblOfficerID;
        private System.Windows.Forms.TextBox txtOfficerID;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.TextBox txtTitle;
        private System.Windows.Forms.Label lblFirstName;
        private System.Windows.Forms.TextBox txtFirstName;
        private System.Windows.Forms.Label lblLastName;
        private System.Windows.Forms.TextBox txtLastName;
        private System.Windows.Forms.Label lblBusPhone;
        private System.Windows.Forms.TextBox txtBusPhone;
        private System.Windows.Forms.Label lblExtension;
        private System.Windows.Forms.TextBox txtExtension;
        private System.Windows.Forms.Label lblHmPhone;
        private System.Windows.Forms.TextBox txtHmPhone;
        private System.Windows.Forms.Label lblCellPhone;
        private System.Windows.Forms.TextBox txtCellPhone;
        private System.Windows.Forms.Button btnSaveOfficer;
        private System.Windows.Forms.Button btnDeleteOfficer;
        private System.Windows.Forms.Button btnClearOfficer;
        private System.Windows.Forms.DataGridView dgvOfficials;
    }
}
