namespace WinFormsApp.MembershipScreens
{
    partial class frmMemberManager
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
            this.lblFirstName = new System.Windows.Forms.Label();
            this.txtFirstName = new System.Windows.Forms.TextBox();
            this.lblMI = new System.Windows.Forms.Label();
            this.txtMI = new System.Windows.Forms.TextBox();
            this.lblLastName = new System.Windows.Forms.Label();
            this.txtLastName = new System.Windows.Forms.TextBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.txtTitle = new System.Windows.Forms.TextBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.txtStatus = new System.Windows.Forms.TextBox();
            this.lblMaritalStatus = new System.Windows.Forms.Label();
            this.txtMaritalStatus = new System.Windows.Forms.TextBox();
            this.lblMemberID = new System.Windows.Forms.Label();
            this.nudMemberID = new System.Windows.Forms.NumericUpDown();
            this.lblDateOfBirth = new System.Windows.Forms.Label();
            this.dtpDateOfBirth = new System.Windows.Forms.DateTimePicker();
            this.lblDateOfFirstVisit = new System.Windows.Forms.Label();
            this.dtpDateOfFirstVisit = new System.Windows.Forms.DateTimePicker();
            this.lblNumOfChildren = new System.Windows.Forms.Label();
            this.nudNumOfChildren = new System.Windows.Forms.NumericUpDown();
            this.lblMemberSSN = new System.Windows.Forms.Label();
            this.txtMemberSSN = new System.Windows.Forms.TextBox();
            this.lblAddress1 = new System.Windows.Forms.Label();
            this.txtAddress1 = new System.Windows.Forms.TextBox();
            this.lblAddress2 = new System.Windows.Forms.Label();
            this.txtAddress2 = new System.Windows.Forms.TextBox();
            this.lblCity = new System.Windows.Forms.Label();
            this.txtCity = new System.Windows.Forms.TextBox();
            this.lblState = new System.Windows.Forms.Label();
            this.txtState = new System.Windows.Forms.TextBox();
            this.lblZip = new System.Windows.Forms.Label();
            this.txtZip = new System.Windows.Forms.TextBox();
            this.lblHomePhone = new System.Windows.Forms.Label();
            this.txtHomePhone = new System.Windows.Forms.TextBox();
            this.lblMobilePhone = new System.Windows.Forms.Label();
            this.txtMobilePhone = new System.Windows.Forms.TextBox();
            this.lblFaxNumber = new System.Windows.Forms.Label();
            this.txtFaxNumber = new System.Windows.Forms.TextBox();
            this.lblEmailAddress = new System.Windows.Forms.Label();
            this.txtEmailAddress = new System.Windows.Forms.TextBox();
            this.lblSpouseName = new System.Windows.Forms.Label();
            this.txtSpouseName = new System.Windows.Forms.TextBox();
            this.lblSpouseDateOfBirth = new System.Windows.Forms.Label();
            this.dtpSpouseDateOfBirth = new System.Windows.Forms.DateTimePicker();
            this.lblMaritalAnniversityDate = new System.Windows.Forms.Label();
            this.dtpMaritalAnniversityDate = new System.Windows.Forms.DateTimePicker();
            this.lblDateBornAgain = new System.Windows.Forms.Label();
            this.dtpDateBornAgain = new System.Windows.Forms.DateTimePicker();
            this.lblMemberAnniversityDate = new System.Windows.Forms.Label();
            this.dtpMemberAnniversityDate = new System.Windows.Forms.DateTimePicker();
            this.lblPlaceOFEmployment = new System.Windows.Forms.Label();
            this.txtPlaceOFEmployment = new System.Windows.Forms.TextBox();
            this.lblEmployeePhone = new System.Windows.Forms.Label();
            this.txtEmployeePhone = new System.Windows.Forms.TextBox();
            this.lblEmployeeTitle = new System.Windows.Forms.Label();
            this.txtEmployeeTitle = new System.Windows.Forms.TextBox();
            this.lblMemberPicPath = new System.Windows.Forms.Label();
            this.txtMemberPicPath = new System.Windows.Forms.TextBox();
            this.lblComments = new System.Windows.Forms.Label();
            this.txtComments = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnChildren = new System.Windows.Forms.Button();
            this.lblSearch = new System.Windows.Forms.Label();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.dgvMembers = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.nudMemberID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNumOfChildren)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMembers)).BeginInit();
            this.SuspendLayout();
            // 
            // lblID
            // 
            this.lblID.AutoSize = true;
            this.lblID.Location = new System.Drawing.Point(10, 8);
            this.lblID.Name = "lblID";
            this.lblID.Text = "ID:";
            // 
            // txtID
            // 
            this.txtID.Location = new System.Drawing.Point(10, 24);
            this.txtID.Name = "txtID";
            this.txtID.ReadOnly = true;
            this.txtID.Size = new System.Drawing.Size(150, 20);
            this.txtID.TabIndex = 0;
            this.txtID.Text = "0";
            // 
            // lblFirstName
            // 
            this.lblFirstName.AutoSize = true;
            this.lblFirstName.Location = new System.Drawing.Point(10, 50);
            this.lblFirstName.Name = "lblFirstName";
            this.lblFirstName.Text = "First name:";
            // 
            // txtFirstName
            // 
            this.txtFirstName.Location = new System.Drawing.Point(10, 66);
            this.txtFirstName.Name = "txtFirstName";
            this.txtFirstName.Size = new System.Drawing.Size(150, 20);
            this.txtFirstName.TabIndex = 1;
            // 
            // lblMI
            // 
            this.lblMI.AutoSize = true;
            this.lblMI.Location = new System.Drawing.Point(10, 92);
            this.lblMI.Name = "lblMI";
            this.lblMI.Text = "MI:";
            // 
            // txtMI
            // 
            this.txtMI.Location = new System.Drawing.Point(10, 108);
            this.txtMI.Name = "txtMI";
            this.txtMI.MaxLength = 1;
            this.txtMI.Size = new System.Drawing.Size(30, 20);
            this.txtMI.TabIndex = 2;
            // 
            // lblLastName
            // 
            this.lblLastName.AutoSize = true;
            this.lblLastName.Location = new System.Drawing.Point(10, 134);
            this.lblLastName.Name = "lblLastName";
            this.lblLastName.Text = "Last name:";
            // 
            // txtLastName
            // 
            this.txtLastName.Location = new System.Drawing.Point(10, 150);
            this.txtLastName.Name = "txtLastName";
            this.txtLastName.Size = new System.Drawing.Size(150, 20);
            this.txtLastName.TabIndex = 3;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Location = new System.Drawing.Point(10, 176);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Text = "Title:";
            // 
            // txtTitle
            // 
            this.txtTitle.Location = new System.Drawing.Point(10, 192);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new System.Drawing.Size(150, 20);
            this.txtTitle.TabIndex = 4;
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(10, 218);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Text = "Status:";
            // 
            // txtStatus
            // 
            this.txtStatus.Location = new System.Drawing.Point(10, 234);
            this.txtStatus.Name = "txtStatus";
            this.txtStatus.Size = new System.Drawing.Size(150, 20);
            this.txtStatus.TabIndex = 5;
            // 
            // lblMaritalStatus
            // 
            this.lblMaritalStatus.AutoSize = true;
            this.lblMaritalStatus.Location = new System.Drawing.Point(10, 260);
            this.lblMaritalStatus.Name = "lblMaritalStatus";
            this.lblMaritalStatus.Text = "Marital status:";
            // 
            // txtMaritalStatus
            // 
            this.txtMaritalStatus.Location = new System.Drawing.Point(10, 276);
            this.txtMaritalStatus.Name = "txtMaritalStatus";
            this.txtMaritalStatus.Size = new System.Drawing.Size(150, 20);
            this.txtMaritalStatus.TabIndex = 6;
            // 
            // lblMemberID
            // 
            this.lblMemberID.AutoSize = true;
            this.lblMemberID.Location = new System.Drawing.Point(10, 302);
            this.lblMemberID.Name = "lblMemberID";
            this.lblMemberID.Text = "Member no.:";
            // 
            // nudMemberID
            // 
            this.nudMemberID.Location = new System.Drawing.Point(10, 318);
            this.nudMemberID.Name = "nudMemberID";
            this.nudMemberID.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.nudMemberID.Size = new System.Drawing.Size(150, 20);
            this.nudMemberID.TabIndex = 7;
            // 
            // lblDateOfBirth
            // 
            this.lblDateOfBirth.AutoSize = true;
            this.lblDateOfBirth.Location = new System.Drawing.Point(168, 8);
            this.lblDateOfBirth.Name = "lblDateOfBirth";
            this.lblDateOfBirth.Text = "Birth date:";
            // 
            // dtpDateOfBirth
            // 
            this.dtpDateOfBirth.Location = new System.Drawing.Point(168, 24);
            this.dtpDateOfBirth.Name = "dtpDateOfBirth";
            this.dtpDateOfBirth.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDateOfBirth.ShowCheckBox = true;
            this.dtpDateOfBirth.Checked = false;
            this.dtpDateOfBirth.Size = new System.Drawing.Size(150, 20);
            this.dtpDateOfBirth.TabIndex = 8;
            // 
            // lblDateOfFirstVisit
            // 
            this.lblDateOfFirstVisit.AutoSize = true;
            this.lblDateOfFirstVisit.Location = new System.Drawing.Point(168, 50);
            this.lblDateOfFirstVisit.Name = "lblDateOfFirstVisit";
            this.lblDateOfFirstVisit.Text = "First visit:";
            // 
            // dtpDateOfFirstVisit
            // 
            this.dtpDateOfFirstVisit.Location = new System.Drawing.Point(168, 66);
            this.dtpDateOfFirstVisit.Name = "dtpDateOfFirstVisit";
            this.dtpDateOfFirstVisit.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDateOfFirstVisit.ShowCheckBox = true;
            this.dtpDateOfFirstVisit.Checked = false;
            this.dtpDateOfFirstVisit.Size = new System.Drawing.Size(150, 20);
            this.dtpDateOfFirstVisit.TabIndex = 9;
            // 
            // lblNumOfChildren
            // 
            this.lblNumOfChildren.AutoSize = true;
            this.lblNumOfChildren.Location = new System.Drawing.Point(168, 92);
            this.lblNumOfChildren.Name = "lblNumOfChildren";
            this.lblNumOfChildren.Text = "Number of children:";
            // 
            // nudNumOfChildren
            // 
            this.nudNumOfChildren.Location = new System.Drawing.Point(168, 108);
            this.nudNumOfChildren.Name = "nudNumOfChildren";
            this.nudNumOfChildren.Size = new System.Drawing.Size(150, 20);
            this.nudNumOfChildren.TabIndex = 10;
            // 
            // lblMemberSSN
            // 
            this.lblMemberSSN.AutoSize = true;
            this.lblMemberSSN.Location = new System.Drawing.Point(168, 134);
            this.lblMemberSSN.Name = "lblMemberSSN";
            this.lblMemberSSN.Text = "SSN:";
            // 
            // txtMemberSSN
            // 
            this.txtMemberSSN.Location = new System.Drawing.Point(168, 150);
            this.txtMemberSSN.Name = "txtMemberSSN";
            this.txtMemberSSN.Size = new System.Drawing.Size(150, 20);
            this.txtMemberSSN.TabIndex = 11;
            // 
            // lblAddress1
            // 
            this.lblAddress1.AutoSize = true;
            this.lblAddress1.Location = new System.Drawing.Point(168, 176);
            this.lblAddress1.Name = "lblAddress1";
            this.lblAddress1.Text = "Address 1:";
            // 
            // txtAddress1
            // 
            this.txtAddress1.Location = new System.Drawing.Point(168, 192);
            this.txtAddress1.Name = "txtAddress1";
            this.txtAddress1.Size = new System.Drawing.Size(150, 20);
            this.txtAddress1.TabIndex = 12;
            // 
            // lblAddress2
            // 
            this.lblAddress2.AutoSize = true;
            this.lblAddress2.Location = new System.Drawing.Point(168, 218);
            this.lblAddress2.Name = "lblAddress2";
            this.lblAddress2.Text = "Address 2:";
            // 
            // txtAddress2
            // 
            this.txtAddress2.Location = new System.Drawing.Point(168, 234);
            this.txtAddress2.Name = "txtAddress2";
            this.txtAddress2.Size = new System.Drawing.Size(150, 20);
            this.txtAddress2.TabIndex = 13;
            // 
            // lblCity
            // 
            this.lblCity.AutoSize = true;
            this.lblCity.Location = new System.Drawing.Point(168, 260);
            this.lblCity.Name = "lblCity";
            this.lblCity.Text = "City:";
            // 
            // txtCity
            // 
            this.txtCity.Location = new System.Drawing.Point(168, 276);
            this.txtCity.Name = "txtCity";
            this.txtCity.Size = new System.Drawing.Size(150, 20);
            this.txtCity.TabIndex = 14;
            // 
            // lblState
            // 
            this.lblState.AutoSize = true;
            this.lblState.Location = new System.Drawing.Point(168, 302);
            this.lblState.Name = "lblState";
            this.lblState.Text = "State:";
            // 
            // txtState
            // 
            this.txtState.Location = new System.Drawing.Point(168, 318);
            this.txtState.Name = "txtState";
            this.txtState.MaxLength = 2;
            this.txtState.Size = new System.Drawing.Size(150, 20);
            this.txtState.TabIndex = 15;
            // 
            // lblZip
            // 
            this.lblZip.AutoSize = true;
            this.lblZip.Location = new System.Drawing.Point(326, 8);
            this.lblZip.Name = "lblZip";
            this.lblZip.Text = "Zip:";
            // 
            // txtZip
            // 
            this.txtZip.Location = new System.Drawing.Point(326, 24);
            this.txtZip.Name = "txtZip";
            this.txtZip.Size = new System.Drawing.Size(150, 20);
            this.txtZip.TabIndex = 16;
            // 
            // lblHomePhone
            // 
            this.lblHomePhone.AutoSize = true;
            this.lblHomePhone.Location = new System.Drawing.Point(326, 50);
            this.lblHomePhone.Name = "lblHomePhone";
            this.lblHomePhone.Text = "Home phone:";
            // 
            // txtHomePhone
            // 
            this.txtHomePhone.Location = new System.Drawing.Point(326, 66);
            this.txtHomePhone.Name = "txtHomePhone";
            this.txtHomePhone.Size = new System.Drawing.Size(150, 20);
            this.txtHomePhone.TabIndex = 17;
            // 
            // lblMobilePhone
            // 
            this.lblMobilePhone.AutoSize = true;
            this.lblMobilePhone.Location = new System.Drawing.Point(326, 92);
            this.lblMobilePhone.Name = "lblMobilePhone";
            this.lblMobilePhone.Text = "Mobile phone:";
            // 
            // txtMobilePhone
            // 
            this.txtMobilePhone.Location = new System.Drawing.Point(326, 108);
            this.txtMobilePhone.Name = "txtMobilePhone";
            this.txtMobilePhone.Size = new System.Drawing.Size(150, 20);
            this.txtMobilePhone.TabIndex = 18;
            // 
            // lblFaxNumber
            // 
            this.lblFaxNumber.AutoSize = true;
            this.lblFaxNumber.Location = new System.Drawing.Point(326, 134);
            this.lblFaxNumber.Name = "lblFaxNumber";
            this.lblFaxNumber.Text = "Fax:";
            // 
            // txtFaxNumber
            // 
            this.txtFaxNumber.Location = new System.Drawing.Point(326, 150);
            this.txtFaxNumber.Name = "txtFaxNumber";
            this.txtFaxNumber.Size = new System.Drawing.Size(150, 20);
            this.txtFaxNumber.TabIndex = 19;
            // 
            // lblEmailAddress
            // 
            this.lblEmailAddress.AutoSize = true;
            this.lblEmailAddress.Location = new System.Drawing.Point(326, 176);
            this.lblEmailAddress.Name = "lblEmailAddress";
            this.lblEmailAddress.Text = "Email:";
            // 
            // txtEmailAddress
            // 
            this.txtEmailAddress.Location = new System.Drawing.Point(326, 192);
            this.txtEmailAddress.Name = "txtEmailAddress";
            this.txtEmailAddress.Size = new System.Drawing.Size(150, 20);
            this.txtEmailAddress.TabIndex = 20;
            // 
            // lblSpouseName
            // 
            this.lblSpouseName.AutoSize = true;
            this.lblSpouseName.Location = new System.Drawing.Point(326, 218);
            this.lblSpouseName.Name = "lblSpouseName";
            this.lblSpouseName.Text = "Spouse name:";
            // 
            // txtSpouseName
            // 
            this.txtSpouseName.Location = new System.Drawing.Point(326, 234);
            this.txtSpouseName.Name = "txtSpouseName";
            this.txtSpouseName.Size = new System.Drawing.Size(150, 20);
            this.txtSpouseName.TabIndex = 21;
            // 
            // lblSpouseDateOfBirth
            // 
            this.lblSpouseDateOfBirth.AutoSize = true;
            this.lblSpouseDateOfBirth.Location = new System.Drawing.Point(326, 260);
            this.lblSpouseDateOfBirth.Name = "lblSpouseDateOfBirth";
            this.lblSpouseDateOfBirth.Text = "Spouse birth date:";
            // 
            // dtpSpouseDateOfBirth
            // 
            this.dtpSpouseDateOfBirth.Location = new System.Drawing.Point(326, 276);
            this.dtpSpouseDateOfBirth.Name = "dtpSpouseDateOfBirth";
            this.dtpSpouseDateOfBirth.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpSpouseDateOfBirth.ShowCheckBox = true;
            this.dtpSpouseDateOfBirth.Checked = false;
            this.dtpSpouseDateOfBirth.Size = new System.Drawing.Size(150, 20);
            this.dtpSpouseDateOfBirth.TabIndex = 22;
            // 
            // lblMaritalAnniversityDate
            // 
            this.lblMaritalAnniversityDate.AutoSize = true;
            this.lblMaritalAnniversityDate.Location = new System.Drawing.Point(326, 302);
            this.lblMaritalAnniversityDate.Name = "lblMaritalAnniversityDate";
            this.lblMaritalAnniversityDate.Text = "Marital anniversary:";
            // 
            // dtpMaritalAnniversityDate
            // 
            this.dtpMaritalAnniversityDate.Location = new System.Drawing.Point(326, 318);
            this.dtpMaritalAnniversityDate.Name = "dtpMaritalAnniversityDate";
            this.dtpMaritalAnniversityDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpMaritalAnniversityDate.ShowCheckBox = true;
            this.dtpMaritalAnniversityDate.Checked = false;
            this.dtpMaritalAnniversityDate.Size = new System.Drawing.Size(150, 20);
            this.dtpMaritalAnniversityDate.TabIndex = 23;
            // 
            // lblDateBornAgain
            // 
            this.lblDateBornAgain.AutoSize = true;
            this.lblDateBornAgain.Location = new System.Drawing.Point(484, 8);
            this.lblDateBornAgain.Name = "lblDateBornAgain";
            this.lblDateBornAgain.Text = "Date born again:";
            // 
            // dtpDateBornAgain
            // 
            this.dtpDateBornAgain.Location = new System.Drawing.Point(484, 24);
            this.dtpDateBornAgain.Name = "dtpDateBornAgain";
            this.dtpDateBornAgain.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDateBornAgain.ShowCheckBox = true;
            this.dtpDateBornAgain.Checked = false;
            this.dtpDateBornAgain.Size = new System.Drawing.Size(150, 20);
            this.dtpDateBornAgain.TabIndex = 24;
            // 
            // lblMemberAnniversityDate
            // 
            this.lblMemberAnniversityDate.AutoSize = true;
            this.lblMemberAnniversityDate.Location = new System.Drawing.Point(484, 50);
            this.lblMemberAnniversityDate.Name = "lblMemberAnniversityDate";
            this.lblMemberAnniversityDate.Text = "Member anniversary:";
            // 
            // dtpMemberAnniversityDate
            // 
            this.dtpMemberAnniversityDate.Location = new System.Drawing.Point(484, 66);
            this.dtpMemberAnniversityDate.Name = "dtpMemberAnniversityDate";
            this.dtpMemberAnniversityDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpMemberAnniversityDate.ShowCheckBox = true;
            this.dtpMemberAnniversityDate.Checked = false;
            this.dtpMemberAnniversityDate.Size = new System.Drawing.Size(150, 20);
            this.dtpMemberAnniversityDate.TabIndex = 25;
            // 
            // lblPlaceOFEmployment
            // 
            this.lblPlaceOFEmployment.AutoSize = true;
            this.lblPlaceOFEmployment.Location = new System.Drawing.Point(484, 92);
            this.lblPlaceOFEmployment.Name = "lblPlaceOFEmployment";
            this.lblPlaceOFEmployment.Text = "Place of employment:";
            // 
            // txtPlaceOFEmployment
            // 
            this.txtPlaceOFEmployment.Location = new System.Drawing.Point(484, 108);
            this.txtPlaceOFEmployment.Name = "txtPlaceOFEmployment";
            this.txtPlaceOFEmployment.Size = new System.Drawing.Size(150, 20);
            this.txtPlaceOFEmployment.TabIndex = 26;
            // 
            // lblEmployeePhone
            // 
            this.lblEmployeePhone.AutoSize = true;
            this.lblEmployeePhone.Location = new System.Drawing.Point(484, 134);
            this.lblEmployeePhone.Name = "lblEmployeePhone";
            this.lblEmployeePhone.Text = "Work phone:";
            // 
            // txtEmployeePhone
            // 
            this.txtEmployeePhone.Location = new System.Drawing.Point(484, 150);
            this.txtEmployeePhone.Name = "txtEmployeePhone";
            this.txtEmployeePhone.Size = new System.Drawing.Size(150, 20);
            this.txtEmployeePhone.TabIndex = 27;
            // 
            // lblEmployeeTitle
            // 
            this.lblEmployeeTitle.AutoSize = true;
            this.lblEmployeeTitle.Location = new System.Drawing.Point(484, 176);
            this.lblEmployeeTitle.Name = "lblEmployeeTitle";
            this.lblEmployeeTitle.Text = "Work title:";
            // 
            // txtEmployeeTitle
            // 
            this.txtEmployeeTitle.Location = new System.Drawing.Point(484, 192);
            this.txtEmployeeTitle.Name = "txtEmployeeTitle";
            this.txtEmployeeTitle.Size = new System.Drawing.Size(150, 20);
            this.txtEmployeeTitle.TabIndex = 28;
            // 
            // lblMemberPicPath
            // 
            this.lblMemberPicPath.AutoSize = true;
            this.lblMemberPicPath.Location = new System.Drawing.Point(484, 218);
            this.lblMemberPicPath.Name = "lblMemberPicPath";
            this.lblMemberPicPath.Text = "Picture path:";
            // 
            // txtMemberPicPath
            // 
            this.txtMemberPicPath.Location = new System.Drawing.Point(484, 234);
            this.txtMemberPicPath.Name = "txtMemberPicPath";
            this.txtMemberPicPath.Size = new System.Drawing.Size(150, 20);
            this.txtMemberPicPath.TabIndex = 29;
            // 
            // lblComments
            // 
            this.lblComments.AutoSize = true;
            this.lblComments.Location = new System.Drawing.Point(484, 260);
            this.lblComments.Name = "lblComments";
            this.lblComments.Text = "Comments:";
            // 
            // txtComments
            // 
            this.txtComments.Location = new System.Drawing.Point(484, 276);
            this.txtComments.Name = "txtComments";
            this.txtComments.Multiline = true;
            this.txtComments.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtComments.Size = new System.Drawing.Size(150, 62);
            this.txtComments.TabIndex = 30;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(10, 350);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 28);
            this.btnSave.TabIndex = 31;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(90, 350);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 28);
            this.btnDelete.TabIndex = 32;
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(170, 350);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 28);
            this.btnClear.TabIndex = 33;
            this.btnClear.Text = "Clear";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnChildren
            // 
            this.btnChildren.Location = new System.Drawing.Point(250, 350);
            this.btnChildren.Name = "btnChildren";
            this.btnChildren.Size = new System.Drawing.Size(75, 28);
            this.btnChildren.TabIndex = 34;
            this.btnChildren.Text = "Children";
            this.btnChildren.Click += new System.EventHandler(this.btnChildren_Click);
            // 
            // lblSearch
            // 
            this.lblSearch.AutoSize = true;
            this.lblSearch.Location = new System.Drawing.Point(342, 357);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Text = "Find by name:";
            // 
            // txtSearch
            // 
            this.txtSearch.Location = new System.Drawing.Point(425, 354);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(130, 20);
            this.txtSearch.TabIndex = 35;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(560, 350);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 28);
            this.btnSearch.TabIndex = 36;
            this.btnSearch.Text = "Find";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // dgvMembers
            // 
            this.dgvMembers.Location = new System.Drawing.Point(10, 388);
            this.dgvMembers.Name = "dgvMembers";
            this.dgvMembers.AllowUserToAddRows = false;
            this.dgvMembers.AllowUserToDeleteRows = false;
            this.dgvMembers.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMembers.MultiSelect = false;
            this.dgvMembers.ReadOnly = true;
            this.dgvMembers.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMembers.Size = new System.Drawing.Size(625, 210);
            this.dgvMembers.TabIndex = 37;
            this.dgvMembers.SelectionChanged += new System.EventHandler(this.dgvMembers_SelectionChanged);
            // 
            // frmMemberManager
            // 
            this.Load += new System.EventHandler(this.frmMemberManager_Load);
            this.ClientSize = new System.Drawing.Size(645, 608);
            this.Controls.Add(this.lblID);
            this.Controls.Add(this.txtID);
            this.Controls.Add(this.lblFirstName);
            this.Controls.Add(this.txtFirstName);
            this.Controls.Add(this.lblMI);
            this.Controls.Add(this.txtMI);
            this.Controls.Add(this.lblLastName);
            this.Controls.Add(this.txtLastName);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.txtTitle);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.txtStatus);
            this.Controls.Add(this.lblMaritalStatus);
            this.Controls.Add(this.txtMaritalStatus);
            this.Controls.Add(this.lblMemberID);
            this.Controls.Add(this.nudMemberID);
            this.Controls.Add(this.lblDateOfBirth);
            this.Controls.Add(this.dtpDateOfBirth);
            this.Controls.Add(this.lblDateOfFirstVisit);
            this.Controls.Add(this.dtpDateOfFirstVisit);
            this.Controls.Add(this.lblNumOfChildren);
            this.Controls.Add(this.nudNumOfChildren);
            this.Controls.Add(this.lblMemberSSN);
            this.Controls.Add(this.txtMemberSSN);
            this.Controls.Add(this.lblAddress1);
            this.Controls.Add(this.txtAddress1);
            this.Controls.Add(this.lblAddress2);
            this.Controls.Add(this.txtAddress2);
            this.Controls.Add(this.lblCity);
            this.Controls.Add(this.txtCity);
            this.Controls.Add(this.lblState);
            this.Controls.Add(this.txtState);
            this.Controls.Add(this.lblZip);
            this.Controls.Add(this.txtZip);
            this.Controls.Add(this.lblHomePhone);
            this.Controls.Add(this.txtHomePhone);
            this.Controls.Add(this.lblMobilePhone);
            this.Controls.Add(this.txtMobilePhone);
            this.Controls.Add(this.lblFaxNumber);
            this.Controls.Add(this.txtFaxNumber);
            this.Controls.Add(this.lblEmailAddress);
            this.Controls.Add(this.txtEmailAddress);
            this.Controls.Add(this.lblSpouseName);
            this.Controls.Add(this.txtSpouseName);
            this.Controls.Add(this.lblSpouseDateOfBirth);
            this.Controls.Add(this.dtpSpouseDateOfBirth);
            this.Controls.Add(this.lblMaritalAnniversityDate);
            this.Controls.Add(this.dtpMaritalAnniversityDate);
            this.Controls.Add(this.lblDateBornAgain);
            this.Controls.Add(this.dtpDateBornAgain);
            this.Controls.Add(this.lblMemberAnniversityDate);
            this.Controls.Add(this.dtpMemberAnniversityDate);
            this.Controls.Add(this.lblPlaceOFEmployment);
            this.Controls.Add(this.txtPlaceOFEmployment);
            this.Controls.Add(this.lblEmployeePhone);
            this.Controls.Add(this.txtEmployeePhone);
            this.Controls.Add(this.lblEmployeeTitle);
            this.Controls.Add(this.txtEmployeeTitle);
            this.Controls.Add(this.lblMemberPicPath);
            this.Controls.Add(this.txtMemberPicPath);
            this.Controls.Add(this.lblComments);
            this.Controls.Add(this.txtComments);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnChildren);
            this.Controls.Add(this.lblSearch);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.dgvMembers);
            this.Name = "frmMemberManager";
            this.Text = "Member(s) Add\\Edit\\Delete";
            ((System.ComponentModel.ISupportInitialize)(this.nudMemberID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNumOfChildren)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMembers)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblID;
        private System.Windows.Forms.TextBox txtID;
        private System.Windows.Forms.Label lblFirstName;
        private System.Windows.Forms.TextBox txtFirstName;
        private System.Windows.Forms.Label lblMI;
        private System.Windows.Forms.TextBox txtMI;
        private System.Windows.Forms.Label lblLastName;
        private System.Windows.Forms.TextBox txtLastName;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.TextBox txtTitle;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.TextBox txtStatus;
        private System.Windows.Forms.Label lblMaritalStatus;
        private System.Windows.Forms.TextBox txtMaritalStatus;
        private System.Windows.Forms.Label lblMemberID;
        private System.Windows.Forms.NumericUpDown nudMemberID;
        private System.Windows.Forms.Label lblDateOfBirth;
        private System.Windows.Forms.DateTimePicker dtpDateOfBirth;
        private System.Windows.Forms.Label lblDateOfFirstVisit;
        private System.Windows.Forms.DateTimePicker dtpDateOfFirstVisit;
        private System.Windows.Forms.Label lblNumOfChildren;
        private System.Windows.Forms.NumericUpDown nudNumOfChildren;
        private System.Windows.Forms.Label lblMemberSSN;
        private System.Windows.Forms.TextBox txtMemberSSN;
        private System.Windows.Forms.Label lblAddress1;
        private System.Windows.Forms.TextBox txtAddress1;
        private System.Windows.Forms.Label lblAddress2;
        private System.Windows.Forms.TextBox txtAddress2;
        private System.Windows.Forms.Label lblCity;
        private System.Windows.Forms.TextBox txtCity;
        private System.Windows.Forms.Label lblState;
        private System.Windows.Forms.TextBox txtState;
        private System.Windows.Forms.Label lblZip;
        private System.Windows.Forms.TextBox txtZip;
        private System.Windows.Forms.Label lblHomePhone;
        private System.Windows.Forms.TextBox txtHomePhone;
        private System.Windows.Forms.Label lblMobilePhone;
        private System.Windows.Forms.TextBox txtMobilePhone;
        private System.Windows.Forms.Label lblFaxNumber;
        private System.Windows.Forms.TextBox txtFaxNumber;
        private System.Windows.Forms.Label lblEmailAddress;
        private System.Windows.Forms.TextBox txtEmailAddress;
        private System.Windows.Forms.Label lblSpouseName;
        private System.Windows.Forms.TextBox txtSpouseName;
        private System.Windows.Forms.Label lblSpouseDateOfBirth;
        private System.Windows.Forms.DateTimePicker dtpSpouseDateOfBirth;
        private System.Windows.Forms.Label lblMaritalAnniversityDate;
        private System.Windows.Forms.DateTimePicker dtpMaritalAnniversityDate;
        private System.Windows.Forms.Label lblDateBornAgain;
        private System.Windows.Forms.DateTimePicker dtpDateBornAgain;
        private System.Windows.Forms.Label lblMemberAnniversityDate;
        private System.Windows.Forms.DateTimePicker dtpMemberAnniversityDate;
        private System.Windows.Forms.Label lblPlaceOFEmployment;
        private System.Windows.Forms.TextBox txtPlaceOFEmployment;
        private System.Windows.Forms.Label lblEmployeePhone;
        private System.Windows.Forms.TextBox txtEmployeePhone;
        private System.Windows.Forms.Label lblEmployeeTitle;
        private System.Windows.Forms.TextBox txtEmployeeTitle;
        private System.Windows.Forms.Label lblMemberPicPath;
        private System.Windows.Forms.TextBox txtMemberPicPath;
        private System.Windows.Forms.Label lblComments;
        private System.Windows.Forms.TextBox txtComments;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnChildren;
        private System.Windows.Forms.Label lblSearch;
        private System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.DataGridView dgvMembers;
    }
}
