using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using WinFormsApp.MembershipModels;

namespace WinFormsApp.MembershipScreen
{
    public partial class ContributionsDisbursements : Form
    {
        private ContributionsDisbursementsRecapView recap = new ContributionsDisbursementsRecapView();

        public ContributionsDisbursements()
        {
            InitializeComponent();
            dtpFrom.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            dtpTo.Value = DateTime.Today;
        }

        /// <summary>
        /// Both days count whole: the range runs from the start of From to the end of To.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            DateTime from = dtpFrom.Value.Date;
            DateTime to = dtpTo.Value.Date.AddDays(1).AddTicks(-1);

            lblMemberTotal.Text = Show(dgvMemberContributions, recap.GetMemContributionsDT(from, to), "Amount", "DateContributed");
            lblGeneralTotal.Text = Show(dgvGeneralContributions, recap.GetGenContributionsDT(from, to), "Amount", "DateContributed");
            lblDisbursementTotal.Text = Show(dgvDisbursements, recap.GetDisbursementsDT(from, to), "DisbursementAmount", "DisbursementDate");
        }

        /// <summary>
        /// Shows the rows in the grid and gives the text of their total amount.
        /// </summary>
        private static string Show(DataGridView grid, DataTable rows, string amount, string date)
        {
            grid.DataSource = rows;
            grid.Columns[amount].DefaultCellStyle.Format = "N2";
            grid.Columns[date].DefaultCellStyle.Format = "d";
            return "Total: " + rows.Rows.Cast<DataRow>().Sum(row => (decimal)row[amount]).ToString("N2");
        }
    }
}
