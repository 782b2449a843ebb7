using System;
using System.Windows.Forms;
using IxteTia.CMSModels;
using WinFormsApp.MembershipModel;
using WinFormsApp.Models;

namespace WinFormsApp.MembershipScreen
{
    /// <summary>
    /// The logged-in employee's own record. The access level is not shown: UpdateRecord keeps
    /// the stored one.
    /// </summary>
    public partial class EmployeeProfile : Form
    {
        private EmployeeView empView = new EmployeeView();

        public EmployeeProfile()
        {
            InitializeComponent();
            LoadProfile();
        }

        private void LoadProfile()
        {
            Employee employee = empView.getRecord(General._employeeID);
            txtFirstName.Text = employee.FirstName;
            txtLastName.Text = employee.LastName;
            txtTitle.Text = employee.Title;
            txtUserName.Text = employee.UserName;
            txtPasswd.Text = employee.Passwd;
            txtHMPhone.Text = employee.HMPhone;
            txtOtherPhone.Text = employee.OtherPhone;
        }

        /// <summary>
        /// An empty user name or password would lock the user out (Login refuses empty fields),
        /// and an empty name brings this screen back at every start: those four are required.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (General.isEmptyField(new[] { txtFirstName.Text, txtLastName.Text, txtUserName.Text, txtPasswd.Text }))
            {
                MessageBox.Show("Please enter your first name, last name, user name and password.", General.msgBoxHead, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (empView.UpdateRecord(General._employeeID, txtUserName.Text, txtPasswd.Text, txtFirstName.Text, txtLastName.Text,
                txtTitle.Text, txtHMPhone.Text, txtOtherPhone.Text))
            {
                MessageBox.Show("Your profile has been saved successfully.", General.msgBoxHead, MessageBoxButtons.OK, MessageBoxIcon.Information);
                LoadProfile();
            }
            else
            {
                MessageBox.Show("Unable to save your profile! Please try again.", General.msgBoxHead, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
