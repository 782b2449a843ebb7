/*
 * Shows an admin summary: the activity log in a grid, newest first, and counts of members,
 * visitors and employees. LoadDashboard reads all of them fresh, both on construction and again on
 * each Refresh click.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using IxteTia.CMSModels;
using IxteTia.CMSServices;
using WinFormsApp.MembershipModel;
using WinFormsApp.MembershipModels;

namespace WinFormsApp.Admin
{
    public partial class Dashboard : Form
    {
        public Dashboard()
        {
            InitializeComponent();
            LoadDashboard();
        }

        private void LoadDashboard()
        {
            // Keys count up and are never reused, so the highest Id is the newest entry.
            List<Log> logs = new LogService().RetrieveAll() ?? new List<Log>();
            // Binding the list raises DataBindingComplete, and its handler then sets the column
            // widths.
            dgvLog.DataSource = logs.OrderByDescending(x => x.Id).ToList();

            lblMembers.Text = "Members: " + new MemberShipDBView().getRecords.Count;
            lblVisitors.Text = "Visitors: " + new VisitorManagerView().getRecords.Count;
            lblEmployees.Text = "Employees: " + new EmployeeView().getRecords.Count;
        }

        private void dgvLog_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Columns are looked up by Log property name, so renaming a property makes this
            // handler fail.
            dgvLog.Columns["Id"].Width = 50;
            dgvLog.Columns["Message"].Width = 360;
            dgvLog.Columns["CreatedOn"].Width = 140;
            dgvLog.Columns["UpdatedOn"].Width = 140;
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadDashboard();
        }
    }
}
