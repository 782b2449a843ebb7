/*
 * Runs a form that shows the membership list in a report viewer and lets the user narrow it. Each
 * filter getter produces a DataTable, either by converting a filtered list from MemberShipDBView
 * or by running a query through DAL, and as a side effect writes the row count into lblCounter.
 * LoadReport then binds that table to a new rpTestReport. The button handlers check their input
 * and pick a getter; the Show and Find handlers fall back to all records when their box is empty.
 */
using CrystalDecisions.CrystalReports.Engine;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using IxteTia.CMSModels;
using IxteTia.CMSUtilities;
using WinFormsApp.MembershipModel;

namespace WinFormsApp.MembershipReports
{
    public partial class rvTestReport : Form
    {
        /// <summary>
        /// Shared by every getter; each read of its getRecords property fetches the full list
        /// again.
        /// </summary>
        MemberShipDBView u = new MemberShipDBView();
        List<MemberShipDB> lsUnsorted;
        /// <summary>
        /// Overwritten by every getter with the table that getter returns.
        /// </summary>
        DataTable dt;
        public rvTestReport()
        {
            InitializeComponent();
            // Must come after InitializeComponent, because getAllRecords writes to lblCounter,
            // which is created there.
            LoadReport(getAllRecords);
        }

        void LoadReport(DataTable data)
        {
            // A new report object is built for every load, so no data from an earlier filter stays
            // bound.
            rpTestReport rpt = new rpTestReport();
            rpt.SetDataSource(data);
            crvTestReport.ReportSource = rpt;
            crvTestReport.Refresh();
        }

        
        private DataTable getAllRecords
        {
            get
            {
                dt = new DataTable();
                dt = DataConvertor.ListToDataTable(u.getRecords);
                lblCounter.Text = $"Found: {dt.Rows.Count}";
                return dt;
            }

        }
        private DataTable getRecordsByNumber
        {
            get
            {
                dt = new DataTable();
                // btnOK_Click runs isInteger before this, so Parse never sees non-numeric text. A
                // negative count such as -3 makes Take return nothing and the label reads "Found:
                // 0"; with 5 requested and only 3 records, all 3 are shown.
                int i = int.Parse(txtShow.Text);
                lsUnsorted = u.getRecords.Take(i).ToList();
                dt = DataConvertor.ListToDataTable(lsUnsorted);
                lblCounter.Text = $"Found: {dt.Rows.Count}";
                return dt;
            }

        }

        private DataTable getRecordsByDateRange
        {
            get
            {
                dt = new DataTable();
                // Both dates are written month first with the invariant culture, so the query text
                // does not depend on the machine's regional settings; the range includes both end
                // dates.
                string sqlCmd = "Select * from MemberShipDB where " +
                    "(DateOfFirstVisit >= #" + dtpFrom.Value.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "#) AND " +
                    "(DateOfFirstVisit <= #" + dtpTo.Value.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "#)";

                dt = DAL.getData(sqlCmd);
                lblCounter.Text = $"Found: {dt.Rows.Count}";
                return dt;
            }

        }

        private DataTable getRecordsByDateVisitered
        {
            get
            {
                dt = new DataTable();
                string sqlCmd = "Select * from MemberShipDB where " +
                    "(DateOfFirstVisit >= #" + dtpFrom.Value.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "#)";

                dt = DAL.getData(sqlCmd);
                lblCounter.Text = $"Found: {dt.Rows.Count}";
                return dt;
            }

        }


        private DataTable getRecordsByName
        {
            get
            {
                dt = new DataTable();

                // The same case-insensitive substring match on first or last name as
                // MemberShipDBView.getRecordsLikeFirstLastName, applied here to the text in
                // txtFind.
                lsUnsorted = u.getRecords
                   .Where(x => x.FirstName.ToLower().Contains(txtFind.Text.ToLower())
                    || x.LastName.ToLower().Contains(txtFind.Text.ToLower()) 
                    ).ToList();
                dt = DataConvertor.ListToDataTable(lsUnsorted);

                lblCounter.Text = $"Found: {dt.Rows.Count}";

                return dt;
            }

        }

        private bool isInteger(string input)
        {
            try
            {
                // Only FormatException and OverflowException are caught, so "abc" and
                // "99999999999" both return false.
                int.Parse(input);
                return true;
            }
            catch(FormatException)
            {
                return false;
            }
            catch (OverflowException)
            {
                return false;
            }
                
        }

        private bool isDate(string input)
        {
            try
            {
                DateTime.Parse(input);
                return true;
            }
            catch (FormatException)
            {
                return false;
            }

        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // An empty box means no limit, and the report reloads with every record.
            if (txtShow.Text.Length > 0)
            {
                if (isInteger(txtShow.Text))
                {
                    LoadReport(getRecordsByNumber);
                }
                else
                {
                    MessageBox.Show("Please enter valid integer!", "Fabrikam Studio");
                }

            }
            else
            {
                LoadReport(getAllRecords);
            }

        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            if (txtFind.Text.Length > 0)
            {
                LoadReport(getRecordsByName);

            }
            else
            {
                LoadReport(getAllRecords);
            }

        }

        private void btnSubmitDate_Click(object sender, EventArgs e)
        {
            // Checks the pickers' displayed Text, while the query itself uses their Value.
            if (isDate(dtpFrom.Text) && isDate(dtpTo.Text))
            {
                LoadReport(getRecordsByDateRange);
            }
            else
            {
                MessageBox.Show("Please enter valid date!", "Fabrikam Studio");
            }
        }
    }
}
