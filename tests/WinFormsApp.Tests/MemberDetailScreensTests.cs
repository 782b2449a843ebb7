/*
 * Drives the member detail forms for contributions, Christian education, ministry interests and
 * talents/gifts on a fresh database from TestDb.Fresh. It checks each form's grid and message
 * boxes against what the model views read back from the database. Each test shows a form, fills
 * controls found by name, and clicks through Modal.Run so the message box texts come back as a
 * list. It loads a record for update or delete by selecting its grid row through the row's ID
 * cell. The assertions also count on rows that first-run setup leaves, such as the one
 * contribution of member 1.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using IxteTia.CMSUtilities;
using WinFormsApp.MembershipModels;
using WinFormsApp.MembershipScreens;
using Xunit;

namespace WinFormsApp.Tests
{
    public class MemberDetailScreensTests
    {
        /// <summary>
        /// Searches nested containers too; Single throws when the name matches no control or more
        /// than one, and the cast throws when the control is of another type.
        /// </summary>
        private static T Get<T>(Form form, string name) where T : Control => (T)form.Controls.Find(name, true).Single();

        /// <summary>
        /// Returns the message box texts shown during the click, in order; an empty list means no
        /// box appeared.
        /// </summary>
        private static List<string> Click(Form form, string button) => Modal.Run(() => Get<Button>(form, button).PerformClick());

        /// <summary>
        /// Reads each row's ID cell, so the result follows the grid's row order and the grid must
        /// have a column named ID.
        /// </summary>
        private static int[] GridIds(Form form, string grid) =>
            Get<DataGridView>(form, grid).Rows.Cast<DataGridViewRow>().Select(r => Convert.ToInt32(r.Cells["ID"].Value)).ToArray();

        /// <summary>
        /// Selecting the row is what loads the record into the edit controls, as the checks after
        /// each call show; Single throws when the ID is missing or repeated.
        /// </summary>
        private static void SelectRow(Form form, string grid, int id) =>
            Get<DataGridView>(form, grid).Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells["ID"].Value) == id).Selected = true;

        /// <summary>
        /// Inserts with raw SQL, then finds the row by last name, so no other member in the
        /// database may share that last name or Single throws. It returns the database ID, while
        /// the MemberID column is stored as 0.
        /// </summary>
        private static int AddMemberGraceBrown()
        {
            DAL.ExecuteQuery("INSERT INTO MemberShipDB(LastName, FirstName, NumOfChildren, MemberID) VALUES('Brown', 'Grace', 0, 0)");
            return new MembershipModel.MemberShipDBView().getRecords.Single(m => m.LastName == "Brown").ID;
        }

        /// <summary>
        /// Walks one contribution through add, per-member listing, date filtering, update and
        /// delete, and checks that member 1's own contribution is left alone.
        /// </summary>
        [Fact]
        public void ContributionIsListedUnderItsMemberAndInsideADateRangeThatHoldsIt()
        {
            TestDb.Fresh();
            int grace = AddMemberGraceBrown();
            var view = new MemberContributionsView();
            using (var form = new frmMemberContributions())
            {
                form.Show();
                // Choosing a member reloads the grid with only that member's rows, and a newly
                // added member has none.
                Get<ComboBox>(form, "cboMember").SelectedValue = grace;
                Assert.Empty(GridIds(form, "dgvContributions"));
                Get<TextBox>(form, "txtType").Text = "Tithe";
                Get<NumericUpDown>(form, "nudAmount").Value = 150.50m;
                // The time is 10:00, so the stored value is compared with its time of day and not
                // just the date.
                Get<DateTimePicker>(form, "dtpDateContributed").Value = new DateTime(2025, 3, 15, 10, 0, 0);
                Get<TextBox>(form, "txtOtherDesc").Text = "Sunday";

                Assert.Equal(new[] { "Member contribution/donation added successfully." }, Click(form, "btnSave"));
                var saved = Assert.Single(view.getRecordsByMemid(grace));
                Assert.Equal(150.50m, saved.Amount);
                Assert.Equal(new DateTime(2025, 3, 15, 10, 0, 0), saved.DateContributed);
                Assert.Equal(new[] { saved.ID }, GridIds(form, "dgvContributions"));
                // The new row must not show up in member 1's list, which proves the save used the
                // chosen member's ID.
                Assert.DoesNotContain(saved.ID, view.getRecordsByMemid(1).Select(x => x.ID));

                // The range 1 to 31 March holds 15 March, so the row stays; the April range set
                // below excludes it and empties the grid.
                Get<DateTimePicker>(form, "dtpBegin").Value = new DateTime(2025, 3, 1);
                Get<DateTimePicker>(form, "dtpEnd").Value = new DateTime(2025, 3, 31);
                Click(form, "btnFilter");
                Assert.Equal(new[] { saved.ID }, GridIds(form, "dgvContributions"));
                Get<DateTimePicker>(form, "dtpBegin").Value = new DateTime(2025, 4, 1);
                Get<DateTimePicker>(form, "dtpEnd").Value = new DateTime(2025, 4, 30);
                Click(form, "btnFilter");
                Assert.Empty(GridIds(form, "dgvContributions"));

                // Show All drops the April filter so the row is back in the grid before it is
                // selected.
                Click(form, "btnShowAll");
                SelectRow(form, "dgvContributions", saved.ID);
                Assert.Equal("Tithe", Get<TextBox>(form, "txtType").Text);
                Get<NumericUpDown>(form, "nudAmount").Value = 175m;
                // With a row selected, Save updates instead of inserting, as the message text
                // shows.
                Assert.Equal(new[] { "Member contribution/donation updated successfully." }, Click(form, "btnSave"));
                Assert.Equal(175m, view.getRecord(saved.ID).Amount);
                // The update must keep the row's member rather than reset it.
                Assert.Equal(grace, view.getRecord(saved.ID).MemberID);

                SelectRow(form, "dgvContributions", saved.ID);
                Assert.Equal(new[] { "Member contribution/donation record deleted successfully." }, Click(form, "btnDelete"));
                Assert.Empty(view.getRecordsByMemid(grace));
                Assert.Empty(GridIds(form, "dgvContributions"));
                // Member 1's single contribution from setup survives the delete.
                Assert.Single(view.getRecordsByMemid(1));
            }
        }

        /// <summary>
        /// Covers add, update and delete on the Christian education form, and checks that selecting
        /// a row restores its member in the combo box.
        /// </summary>
        [Fact]
        public void ChristianEducationClassIsAddedListedEditedAndDeleted()
        {
            TestDb.Fresh();
            int grace = AddMemberGraceBrown();
            var view = new MemberChristianEducationView();
            using (var form = new frmMemberChristianEducation())
            {
                form.Show();
                Get<ComboBox>(form, "cboMember").SelectedValue = grace;
                // Choosing a member fills the name box with the first name, then the last name.
                Assert.Equal("Grace Brown", Get<TextBox>(form, "txtMemberName").Text);
                Get<TextBox>(form, "txtMemberofFamilyName").Text = "Tim Brown";
                Get<TextBox>(form, "txtTypeofClass").Text = "Bible 101";
                foreach (string name in new[] { "dtpDateAttendedBegin", "dtpDateAttendedEnd" })
                {
                    // Each picker carries a check box and an unticked one means no date, so it is
                    // ticked before its value is set.
                    Get<DateTimePicker>(form, name).Checked = true;
                    // The picker's name chooses the month: the Begin picker gets 1 January 2025
                    // and the End picker 1 June 2025.
                    Get<DateTimePicker>(form, name).Value = new DateTime(2025, name.EndsWith("Begin") ? 1 : 6, 1);
                }
                Get<CheckBox>(form, "chkCompleted").Checked = true;

                Assert.Equal(new[] { "Christian education record added successfully." }, Click(form, "btnSave"));
                var saved = view.getRecords.Single(x => x.TypeofClass == "Bible 101");
                Assert.Equal((grace, "Grace Brown", "Tim Brown", true), (saved.MemberID, saved.MemberName, saved.MemberofFamilyName, saved.Completed));
                Assert.Equal(new DateTime(2025, 6, 1), saved.DateAttendedEnd);
                Assert.Contains(saved.ID, GridIds(form, "dgvChristianEducation"));

                // The combo is switched to member 1 first, so the next check proves that selecting
                // the row, not the earlier choice, sets the member back.
                Get<ComboBox>(form, "cboMember").SelectedValue = 1;
                SelectRow(form, "dgvChristianEducation", saved.ID);
                Assert.Equal(grace, Get<ComboBox>(form, "cboMember").SelectedValue);
                Get<TextBox>(form, "txtTypeofClass").Text = "Bible 102";
                Assert.Equal(new[] { "Christian education record updated successfully." }, Click(form, "btnSave"));
                Assert.Equal("Bible 102", view.getRecord(saved.ID).TypeofClass);

                SelectRow(form, "dgvChristianEducation", saved.ID);
                Assert.Equal(new[] { "Christian education record deleted successfully." }, Click(form, "btnDelete"));
                Assert.Null(view.getRecord(saved.ID));
                Assert.DoesNotContain(saved.ID, GridIds(form, "dgvChristianEducation"));
            }
        }

        /// <summary>
        /// Runs both the ministry interest form and the talents/gifts form through add, update and
        /// delete without choosing a member.
        /// </summary>
        [Fact]
        public void MinistryInterestAndTalentAreAddedListedEditedAndDeleted()
        {
            TestDb.Fresh();
            var interests = new MemberMinistryInterestsView();
            var talents = new MemberTalentsGiftsView();
            using (var form = new frmMemberMinistryInterests())
            {
                form.Show();
                Get<TextBox>(form, "txtMemberofFamilyName").Text = "Tim";
                Get<TextBox>(form, "txtAreaInterest").Text = "Choir";
                Assert.Equal(new[] { "Area of ministry interest record added successfully." }, Click(form, "btnSave"));
                var saved = interests.getRecords.Single(x => x.AreaInterest == "Choir");
                // With no member chosen, the form saves for member 1, named "FirstName LastName",
                // and stores an empty comment rather than null.
                Assert.Equal((1, "FirstName LastName", ""), (saved.MemberID, saved.MemberName, saved.Comments));
                Assert.Contains(saved.ID, GridIds(form, "dgvMinistryInterests"));

                SelectRow(form, "dgvMinistryInterests", saved.ID);
                Get<TextBox>(form, "txtAreaInterest").Text = "Ushers";
                Assert.Equal(new[] { "Area of ministry interest record updated successfully." }, Click(form, "btnSave"));
                Assert.Equal("Ushers", interests.getRecord(saved.ID).AreaInterest);
                SelectRow(form, "dgvMinistryInterests", saved.ID);
                Assert.Equal(new[] { "Area of ministry interest record deleted successfully." }, Click(form, "btnDelete"));
                Assert.Null(interests.getRecord(saved.ID));
            }
            using (var form = new frmMemberTalentsGifts())
            {
                form.Show();
                Get<TextBox>(form, "txtMemberofFamilyName").Text = "Tim";
                Get<TextBox>(form, "txtTalentGift").Text = "Piano";
                Assert.Equal(new[] { "Member talent/gift added successfully." }, Click(form, "btnSave"));
                // The talent name is unique, so Single picks the new row out from any rows setup
                // left.
                var saved = talents.getRecords.Single(x => x.TalentGift == "Piano");
                Assert.Contains(saved.ID, GridIds(form, "dgvTalentsGifts"));

                SelectRow(form, "dgvTalentsGifts", saved.ID);
                Get<TextBox>(form, "txtTalentGift").Text = "Organ";
                Assert.Equal(new[] { "Member talent/gift updated successfully." }, Click(form, "btnSave"));
                Assert.Equal("Organ", talents.getRecord(saved.ID).TalentGift);
                SelectRow(form, "dgvTalentsGifts", saved.ID);
                Assert.Equal(new[] { "Member talent/gift deleted successfully." }, Click(form, "btnDelete"));
                Assert.Null(talents.getRecord(saved.ID));
            }
        }

        /// <summary>
        /// Checks on three forms that a refused save writes no row and keeps the values the user
        /// typed.
        /// </summary>
        [Fact]
        public void RefusedSaveStoresNothingAndKeepsWhatTheUserTyped()
        {
            TestDb.Fresh();
            using (var form = new frmMemberContributions())
            {
                form.Show();
                Get<TextBox>(form, "txtType").Text = "Tithe";
                Get<TextBox>(form, "txtOtherDesc").Text = "First";
                // This first save succeeds; the refused save below shows that the form cleared the
                // description after it.
                Click(form, "btnSave");
                Get<TextBox>(form, "txtType").Text = "Offering";

                // Validation messages begin with a newline, and the type typed after the first
                // save stays in its box.
                Assert.Equal(new[] { "\nContribution/donation description is required!" }, Click(form, "btnSave"));
                Assert.Equal("Offering", Get<TextBox>(form, "txtType").Text);
                // Two rows belong to member 1, the one from setup and the first save, so the
                // refused save stored nothing.
                Assert.Equal(2, new MemberContributionsView().getRecordsByMemid(1).Count);
            }
            using (var form = new frmMemberChristianEducation())
            {
                form.Show();
                Get<TextBox>(form, "txtMemberofFamilyName").Text = "Tim";
                Get<TextBox>(form, "txtTypeofClass").Text = "Bible 101";
                // Only the begin date is ticked, and an unticked end date counts as missing.
                Get<DateTimePicker>(form, "dtpDateAttendedBegin").Checked = true;

                Assert.Equal(new[] { "\nA valid end date of class is required!" }, Click(form, "btnSave"));
                Assert.Single(new MemberChristianEducationView().getRecords);
                Assert.Equal("Bible 101", Get<TextBox>(form, "txtTypeofClass").Text);
            }
            using (var form = new frmMemberTalentsGifts())
            {
                form.Show();
                Get<TextBox>(form, "txtMemberName").Text = "";
                // Every failed check is joined into one message, each line starting with a
                // newline, so all missing fields are reported at once.
                Assert.Equal(new[] { "\nMember name is required!\nMember of family name is required!\nTalent or Gift is required!" }, Click(form, "btnSave"));
                // Only the row from setup remains.
                Assert.Single(new MemberTalentsGiftsView().getRecords);
            }
        }
    }
}
