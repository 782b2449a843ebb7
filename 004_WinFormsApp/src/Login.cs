using System;
using System.Windows.Forms;
using IxteTia.CMSModels;
using WinFormsApp.MembershipModel;
using WinFormsApp.Models;

namespace WinFormsApp
{
    public partial class Login : Form
    {
        private EmployeeView empView = new EmployeeView();

        public Login()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A matching user name and password closes the form with OK and keeps the employee as
        /// the logged-in one; anything else shows a message and keeps the form open.
        /// </summary>
        private void btnLogin_Click(object sender, EventArgs e)
        {
            if (General.isEmptyField(new[] { txtUserName.Text, txtPassword.Text }))
            {
                MessageBox.Show("Please enter your user name and password.", General.msgBoxHead, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            Employee employee = empView.getEmployeeLogin(txtUserName.Text, txtPassword.Text);
            if (employee == null)
            {
                MessageBox.Show("Invalid user name or password!", General.msgBoxHead, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            General._employeeID = employee.EmployeeID;
            General._userID = employee.EmployeeID;
            General._currentPassword = txtPassword.Text;
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
