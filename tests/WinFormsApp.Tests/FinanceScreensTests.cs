/*
 * Drives the money screens. General contributions and church disbursements go through add, select,
 * update and delete. The recap of contributions and disbursements is checked over a date range
 * with its totals, along with backup and restore of the database file and refused saves that keep
 * the typed entries. Click here returns an array, and Select moves CurrentCell to a row's first
 * cell, which is what makes these grids load a row into the form fields. Each test starts from
 * TestDb.Fresh, whose data hold one general contribution and one disbursement, so both grids start
 * with one row.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ChurchMinistrySystemV3.MembershipModels;
using IxteTia.CMSModels;
using IxteTia.CMSServices;
using IxteTia.CMSUtilities;
using WinFormsApp.MembershipModels;
using WinFormsApp.MembershipScreen;
using WinFormsApp.Models;
using Xunit;

namespace WinFormsApp.Tests
{
    public class FinanceScreensTests
    {
        private static T Find<T>(Form form, string name) where T : Control => (T)form.Controls.Find(name, true).Single();

        /// <summary>
        /// ToArray lets Assert.Empty and Assert.Equal compare the result directly with arrays.
        /// </summary>
        private static string[] Click(Form form, string button) => Modal.Run(() => Find<Button>(form, button).PerformClick()).ToArray();

        /// <summary>
        /// Moves CurrentCell rather than setting Selected; the forms load the row when the current
        /// cell changes.
        /// </summary>
        private static void Select(DataGridView grid, int row) => grid.CurrentCell = grid.Rows[row].Cells[0];

        [Fact]
        public void GeneralContributionIsAddedChangedAndDeletedThroughItsList()
        {
            TestDb.Fresh();
            var view = new GeneralContributionsView();
            using (var form = new GeneralContributions())
            {
                form.Show();
                var grid = Find<DataGridView>(form, "dgvContributions");
                var amount = Find<NumericUpDown>(form, "nudAmount");
                Find<TextBox>(form, "txtType").Text = "Building Fund";
                // The amount 250.75 checks that cents survive both the NumericUpDown and the
                // database.
                amount.Value = 250.75m;
                Find<DateTimePicker>(form, "dtpDateContributed").Value = new DateTime(2025, 3, 4);
                Find<TextBox>(form, "txtOtherDesc").Text = "Roof";

                Assert.Equal(new[] { "Contributions added successfully." }, Click(form, "btnSave"));
                ContributionsGeneralDB saved = view.getRecords.Last();
                Assert.Equal(("Building Fund", 250.75m, (DateTime?)new DateTime(2025, 3, 4), "Roof"), (saved.Type, saved.Amount, saved.DateContributed, saved.OtherDesc));
                Assert.Equal(2, grid.Rows.Count);
                // The fields are cleared after an add.
                Assert.Equal("", Find<TextBox>(form, "txtType").Text);

                // Row 1 is the new contribution. Selecting it fills the ID box, so Save updates
                // that record and the count stays at 2.
                Select(grid, 1);
                Assert.Equal(saved.ID.ToString(), Find<TextBox>(form, "txtID").Text);
                Assert.Equal("Building Fund", Find<TextBox>(form, "txtType").Text);
                amount.Value = 300m;
                Assert.Equal(new[] { "Contributions updated successfully." }, Click(form, "btnSave"));
                Assert.Equal(300m, view.getRecord(saved.ID).Amount);
                Assert.Equal(2, view.getRecords.Count);

                Select(grid, 1);
                Assert.Equal(new[] { "Contributions deleted successfully." }, Click(form, "btnDelete"));
                // A deleted record reads back as null, and the grid drops back to the seeded row.
                Assert.Null(view.getRecord(saved.ID));
                Assert.Equal(1, grid.Rows.Count);
            }
        }

        [Fact]
        public void DisbursementWithoutADateIsSavedShownAndDeleted()
        {
            TestDb.Fresh();
            var view = new ChurchDisbursementsView();
            using (var form = new ChurchDisbursements())
            {
                form.Show();
                var grid = Find<DataGridView>(form, "dgvDisbursements");
                var date = Find<DateTimePicker>(form, "dtpDisbursementDate");
                Find<TextBox>(form, "txtDisbursementType").Text = "Utilities";
                Find<NumericUpDown>(form, "nudDisbursementAmount").Value = 120.40m;
                Find<TextBox>(form, "txtDisbursementCode").Text = "UT-11";
                // An unchecked picker means no date; the save must store null.
                date.Checked = false;

                Assert.Equal(new[] { "Disbursement added successfully." }, Click(form, "btnSave"));
                ChurchDisbursementsDB saved = view.getRecords.Last();
                Assert.Equal(("Utilities", 120.40m, "UT-11", (DateTime?)null), (saved.DisbursementType, saved.DisbursementAmount, saved.DisbursementCode, saved.DisbursementDate));
                // After the add, the form checks the picker again for the next entry.
                Assert.True(date.Checked);

                Select(grid, 1);
                Assert.Equal(saved.ID.ToString(), Find<TextBox>(form, "txtID").Text);
                // Selecting the dateless record unchecks the picker again.
                Assert.False(date.Checked);
                Assert.Equal(new[] { "Disbursement deleted successfully." }, Click(form, "btnDelete"));
                Assert.Null(view.getRecord(saved.ID));
                Assert.Equal(1, grid.Rows.Count);
            }
        }

        [Fact]
        public void RecapShowsWhatFallsInTheRangeWithTotals()
        {
            TestDb.Fresh();
            // One member contribution on March 10 and one disbursement on March 20. The two
            // general contributions fall on March 4 and at 15:30 on March 20.
            new ContributionDBService().Create(new ContributionDB { MemberID = 1, Type = "Tithe", Amount = 40m, DateContributed = new DateTime(2025, 3, 10), otherDesc = "" });
            var general = new ContributionsGeneralDBService();
            general.Create(new ContributionsGeneralDB { Type = "Missions", Amount = 75m, DateContributed = new DateTime(2025, 3, 4), OtherDesc = "", Comments = "" });
            general.Create(new ContributionsGeneralDB { Type = "Youth", Amount = 25.50m, DateContributed = new DateTime(2025, 3, 20, 15, 30, 0), OtherDesc = "", Comments = "" });
            new ChurchDisbursementsDBService().Create(new ChurchDisbursementsDB { DisbursementType = "Utilities", DisbursementDesc = "", DisbursementAmount = 120.40m, DisbursementCode = "", DisbursementDate = new DateTime(2025, 3, 20), DisbursementTranType = "", DisburesmentComments = "" });

            using (var form = new ContributionsDisbursements())
            {
                form.Show();
                Find<DateTimePicker>(form, "dtpFrom").Value = new DateTime(2025, 3, 4);
                Find<DateTimePicker>(form, "dtpTo").Value = new DateTime(2025, 3, 20);
                // The range March 4 to 20 includes both ends, and the 15:30 entry still counts, so
                // the end date covers the whole day. Show raises no message.
                Assert.Empty(Click(form, "btnShow"));
                Assert.Equal(1, Find<DataGridView>(form, "dgvMemberContributions").Rows.Count);
                Assert.Equal(2, Find<DataGridView>(form, "dgvGeneralContributions").Rows.Count);
                Assert.Equal(1, Find<DataGridView>(form, "dgvDisbursements").Rows.Count);
                // Totals use two decimals: 75 plus 25.50 gives 100.50.
                Assert.Equal(new[] { "Total: 40.00", "Total: 100.50", "Total: 120.40" },
                    new[] { "lblMemberTotal", "lblGeneralTotal", "lblDisbursementTotal" }.Select(name => Find<Label>(form, name).Text));

                // March 5 to 9 holds none of the general contributions or disbursements, and an
                // empty total still reads 0.00.
                Find<DateTimePicker>(form, "dtpFrom").Value = new DateTime(2025, 3, 5);
                Find<DateTimePicker>(form, "dtpTo").Value = new DateTime(2025, 3, 9);
                Click(form, "btnShow");
                Assert.Equal(0, Find<DataGridView>(form, "dgvGeneralContributions").Rows.Count);
                Assert.Equal(0, Find<DataGridView>(form, "dgvDisbursements").Rows.Count);
                Assert.Equal("Total: 0.00", Find<Label>(form, "lblGeneralTotal").Text);
            }
        }

        [Fact]
        public void RestoreBringsBackTheBackedUpDatabaseAndSaysWhenItCannot()
        {
            TestDb.Fresh();
            // The database is rebuilt at General.AppDataFolder, the file the connection and the
            // backup and restore buttons use; any old file is deleted first.
            string database = Path.GetFullPath(General.AppDataFolder + "ChurchMembership.mdb");
            Directory.CreateDirectory(General.AppDataFolder);
            File.Delete(database);
            DAL.connStr = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + database;
            // Setup seeds the new file, which then holds one general contribution.
            new AccessDynamicDbView().RunDataSeup();
            var service = new ContributionsGeneralDBService();
            string backupFolder = General.BackupFolder;

            using (var form = new BackupRestore())
            {
                form.Show();
                Assert.Equal(new[] { "The member data was backed up." }, Click(form, "btnBackup"));
                // A row added after the backup; the restore must remove it.
                service.Create(new ContributionsGeneralDB { Type = "After backup", Amount = 5m, DateContributed = DateTime.Today, OtherDesc = "", Comments = "" });
                Assert.Equal(2, service.RetrieveAll().Count);

                Assert.Equal(new[] { "The member data was restored from the backup." }, Click(form, "btnRestore"));
                // Only the seeded row, whose type is the placeholder Type, remains after the
                // restore.
                Assert.Equal(new[] { "Type" }, service.RetrieveAll().Select(x => x.Type));

                try
                {
                    // A new random folder under the temp path holds no backup, so the restore
                    // fails with a message. The finally block restores the original folder.
                    General.BackupFolder = Path.Combine(Path.GetTempPath(), "cms-tests", Path.GetRandomFileName());
                    Assert.Equal(new[] { "Unable to restore the member data!" }, Click(form, "btnRestore"));
                }
                finally
                {
                    General.BackupFolder = backupFolder;
                }
            }
        }

        [Fact]
        public void RefusedSaveKeepsTheEntryAndSavesNothing()
        {
            TestDb.Fresh();
            using (var form = new GeneralContributions())
            {
                form.Show();
                Find<TextBox>(form, "txtType").Text = "Tithe";
                // This save succeeds, adding a second record and clearing the form; with nothing
                // selected, Delete stays disabled.
                Click(form, "btnSave");
                Assert.False(Find<Button>(form, "btnDelete").Enabled);

                Find<NumericUpDown>(form, "nudAmount").Value = 12m;
                // The cleared type now refuses the save. The typed amount survives, and the count
                // stays at 2.
                Assert.Equal(new[] { "\nType of contribution is required!" }, Click(form, "btnSave"));
                Assert.Equal(12m, Find<NumericUpDown>(form, "nudAmount").Value);
                Assert.Equal(2, new GeneralContributionsView().getRecords.Count);
            }
            using (var form = new ChurchDisbursements())
            {
                form.Show();
                Find<TextBox>(form, "txtDisbursementDesc").Text = "Hymnals";
                // A description alone is refused. The description stays in its box, and only the
                // seeded disbursement exists.
                Assert.Equal(new[] { "\nType of Disbursement is required!" }, Click(form, "btnSave"));
                Assert.Equal("Hymnals", Find<TextBox>(form, "txtDisbursementDesc").Text);
                Assert.Single(new ChurchDisbursementsView().getRecords);
            }
        }
    }
}
