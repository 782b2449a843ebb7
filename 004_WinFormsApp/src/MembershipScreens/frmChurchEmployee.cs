/*
 * Exposes its text boxes to the presenter as the IEmployeeMV properties and raises SaveButton or
 * DeleteButton when those buttons are clicked. Around each event it resets isSuccess to false,
 * then reloads the grid and empties the fields only if the flag came back true, so a refused save
 * keeps what was typed. Picking a grid row copies that employee into the fields.
 */
using System;
using IxteTia.CMSModels;
using MVP.Interfaces;
using MVP.Presenters;
using WinFormsApp.MembershipModel;

namespace WinFormsApp.MembershipScreens
{
    /// <summary>
    /// The program's users: added, updated and deleted through EmployeePresenter, listed through
    /// EmployeeView.
    /// </summary>
    public partial class frmChurchEmployee : MessageForm, IEmployeeMV
    {
        private EmployeeView empView = new EmployeeView();

        public frmChurchEmployee()
        {
            InitializeComponent();
            // The presenter is handed the form itself and is not stored here.
            new EmployeePresenter(this);
        }

        public int EmployeeID
        {
            // Empty or non-numeric text reads as 0, and the setter shows 0 as an empty box, so
            // cleared fields round-trip as 0.
            get { return int.TryParse(txtEmployeeID.Text, out int id) ? id : 0; }
            set { txtEmployeeID.Text = value > 0 ? value.ToString() : ""; }
        }

        public string FirstName
        {
            get { return txtFirstName.Text; }
            set { txtFirstName.Text = value; }
        }

        public string LastName
        {
            get { return txtLastName.Text; }
            set { txtLastName.Text = value; }
        }

        public string Title
        {
            get { return txtTitle.Text; }
            set { txtTitle.Text = value; }
        }

        /// <summary>
        /// Text that is no number gives 0, which the presenter refuses with its access id message.
        /// </summary>
        public int AccessID
        {
            get { return int.TryParse(txtAccessID.Text, out int id) ? id : 0; }
            // Same rule as EmployeeID: 0 or less is shown as an empty box.
            set { txtAccessID.Text = value > 0 ? value.ToString() : ""; }
        }

        public string Passwd
        {
            get { return txtPasswd.Text; }
            set { txtPasswd.Text = value; }
        }

        public string UserName
        {
            get { return txtUserName.Text; }
            set { txtUserName.Text = value; }
        }

        public string HMPhone
        {
            get { return txtHMPhone.Text; }
            set { txtHMPhone.Text = value; }
        }

        public string OtherPhone
        {
            get { return txtOtherPhone.Text; }
            set { txtOtherPhone.Text = value; }
        }

        /// <summary>
        /// Set to false before each button event and read right after it, so only a handler of that
        /// event can make it true.
        /// </summary>
        public bool isSuccess { get; set; }

        public event EventHandler SaveButton;
        public event EventHandler DeleteButton;

        /// <summary>
        /// Lists the users (passwords not shown) with no row selected and the fields empty, so
        /// that Save adds until a row is picked. Binding selects the first row, so the grid is
        /// filled once it has its handle (Load) and the selection is cleared after.
        /// </summary>
        private void LoadEmployees()
        {
            dgvEmployees.DataSource = empView.getRecords;
            // Looked up by the bound property name, so renaming Employee.Passwd breaks this
            // lookup.
            dgvEmployees.Columns["Passwd"].Visible = false;
            dgvEmployees.ClearSelection();
            ClearFields();
        }

        private void ClearFields()
        {
            EmployeeID = 0;
            FirstName = "";
            LastName = "";
            Title = "";
            AccessID = 0;
            Passwd = "";
            UserName = "";
            HMPhone = "";
            OtherPhone = "";
        }

        private void frmChurchEmployee_Load(object sender, EventArgs e)
        {
            LoadEmployees();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            isSuccess = false;
            // With no subscriber nothing runs and the flag stays false, so the grid is not
            // reloaded.
            SaveButton?.Invoke(this, e);
            if (isSuccess)
            {
                LoadEmployees();
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            isSuccess = false;
            DeleteButton?.Invoke(this, e);
            if (isSuccess)
            {
                LoadEmployees();
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Any SelectionChanged this raises finds no selected row and returns early, so
            // ClearFields is what empties the boxes.
            dgvEmployees.ClearSelection();
            ClearFields();
        }

        private void dgvEmployees_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvEmployees.SelectedRows.Count == 0)
            {
                return;
            }
            // The cast assumes the bound records are Employee objects.
            Employee employee = (Employee)dgvEmployees.SelectedRows[0].DataBoundItem;
            EmployeeID = employee.EmployeeID;
            FirstName = employee.FirstName;
            LastName = employee.LastName;
            Title = employee.Title;
            AccessID = employee.AccessID;
            // The stored password goes into the masked box, so saving this row unchanged sends it
            // back as it was.
            Passwd = employee.Passwd;
            UserName = employee.UserName;
            HMPhone = employee.HMPhone;
            OtherPhone = employee.OtherPhone;
        }
    }
}
