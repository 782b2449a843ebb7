/*
 * Drives the visitor manager, the visitors list and the per-visitor forms for church visits,
 * contributions and return visits on a fresh database from TestDb.Fresh. Grid rows and message
 * texts are compared with what the matching services read back. Each form holds one grid as a
 * direct child, and the helpers pick rows by index and read the grid's bound objects. Row 0 is the
 * visitor or detail row left by first-run setup, and later rows follow in the order added. Each
 * per-visitor form takes a visitor ID and name in its constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using IxteTia.CMSModels;
using IxteTia.CMSServices;
using WinFormsApp.MembershipScreen;
using WinFormsApp.MembershipScreens;
using Xunit;

namespace WinFormsApp.Tests
{
    public class VisitorScreensTests
    {
        /// <summary>
        /// Searches nested controls too; Single throws unless the name matches exactly one control.
        /// </summary>
        private static T Find<T>(Form form, string name) where T : Control => (T)form.Controls.Find(name, true).Single();
        private static void Set(Form form, string name, string text) => Find<TextBox>(form, name).Text = text;
        private static string Text(Form form, string name) => Find<TextBox>(form, name).Text;
        /// <summary>
        /// Returns the message box texts shown during the click, in order.
        /// </summary>
        private static List<string> Click(Form form, string name) => Modal.Run(() => Find<Button>(form, name).PerformClick());
        /// <summary>
        /// Only direct children of the form are searched, so the grid must sit on the form itself;
        /// clearing the selection first leaves the given row as the only one selected.
        /// </summary>
        private static void Pick(Form form, int row)
        {
            var grid = form.Controls.OfType<DataGridView>().Single();
            grid.ClearSelection();
            grid.Rows[row].Selected = true;
        }
        /// <summary>
        /// Casts each row's bound object to T, so the grid must be bound to objects of that type.
        /// </summary>
        private static List<T> Rows<T>(Form form) => form.Controls.OfType<DataGridView>().Single().Rows.Cast<DataGridViewRow>().Select(r => (T)r.DataBoundItem).ToList();

        /// <summary>
        /// A null date sets the picker to today and unticks it, which the forms store as no date;
        /// any other value is set and ticked.
        /// </summary>
        private static void SetDate(Form form, string name, DateTime? date)
        {
            var picker = Find<DateTimePicker>(form, name);
            picker.Value = date ?? DateTime.Today;
            picker.Checked = date.HasValue;
        }

        /// <summary>
        /// Adds two visitors, edits and deletes through the manager, opens each detail list for the
        /// setup visitor, and checks the all-visitors form.
        /// </summary>
        [Fact]
        public void ManagerAddsUpdatesAndDeletesVisitorsWhichViewAllLists()
        {
            TestDb.Fresh();
            var visitors = new VisitorDBService();
            using (var form = new frmVisitorManager())
            {
                form.Show();
                Set(form, "txtFirstName", "Ann");
                Set(form, "txtLastName", "Lee");
                Set(form, "txtCity", "Austin");
                SetDate(form, "dtpDateOfFirstVisit", new DateTime(2025, 5, 4));
                Assert.Equal(new[] { "Visitor information has been added successfully." }, Click(form, "btnSave"));
                // A successful save clears the fields for the next entry.
                Assert.Equal("", Text(form, "txtFirstName"));
                Set(form, "txtFirstName", "Bob");
                Set(form, "txtLastName", "Ray");
                Click(form, "btnSave");

                Assert.Equal(new[] { "FirstName", "Ann", "Bob" }, Rows<VisitorDB>(form).Select(v => v.FirstName));
                // The two added visitors get IDs 2 and 3 after the setup visitor; the second had
                // no ticked date, so its first visit reads back null.
                Assert.Equal(new DateTime(2025, 5, 4), visitors.Retrieve("2").DateOfFirstVisit);
                Assert.Null(visitors.Retrieve("3").DateOfFirstVisit);

                // Row 1 is the first added visitor, and selecting it loads its ID and city into
                // the boxes.
                Pick(form, 1);
                Assert.Equal("2", Text(form, "txtID"));
                Assert.Equal("Austin", Text(form, "txtCity"));
                Set(form, "txtCity", "Dallas");
                Assert.Equal(new[] { "Visitor information has been updated successfully." }, Click(form, "btnSave"));
                Assert.Equal("Dallas", visitors.Retrieve("2").City);
                // Updating the city keeps the stored first-visit date.
                Assert.Equal(new DateTime(2025, 5, 4), visitors.Retrieve("2").DateOfFirstVisit);

                Pick(form, 2);
                Assert.Equal(new[] { "Visitor has been deleted successfully." }, Click(form, "btnDelete"));
                // Row 2 was the second added visitor, so IDs 1 and 2 remain.
                Assert.Equal(new[] { 1, 2 }, visitors.RetrieveAll().Select(v => v.ID));
                Assert.Equal(2, Rows<VisitorDB>(form).Count);

                // Each button opens its list of the selected visitor's rows (the seeded visitor has one of each).
                Pick(form, 0);
                foreach (string button in new[] { "btnChurchVisits", "btnContributions", "btnReturnVisits" })
                {
                    string title = null;
                    int count = -1;
                    // The detail form opens as a modal dialog, so it is inspected and closed in
                    // Modal.Run's answer callback; count starts at -1 so a dialog that never
                    // opened fails the check.
                    Modal.Run(() => Find<Button>(form, button).PerformClick(), dialog =>
                    {
                        title = dialog.Text;
                        count = dialog.Controls.OfType<DataGridView>().Single().Rows.Count;
                        dialog.Close();
                    });
                    // Each title ends with the selected visitor's first and last name.
                    Assert.EndsWith(" - FirstName LastName", title);
                    Assert.Equal(1, count);
                }
            }
            // The list form reads the same table: the setup visitor, then the edited visitor with
            // its new city.
            using (var all = new Visitors())
            {
                all.Show();
                Assert.Equal(new[] { "LastName", "Lee" }, Rows<VisitorDB>(all).Select(v => v.LastName));
                Assert.Equal("Dallas", Rows<VisitorDB>(all)[1].City);
            }
        }

        /// <summary>
        /// A refused save keeps the typed values and writes nothing, both when adding and when
        /// editing the setup visitor.
        /// </summary>
        [Fact]
        public void ManagerRefusesAVisitorWithoutLastNameAndKeepsTheFields()
        {
            TestDb.Fresh();
            var visitors = new VisitorDBService();
            using (var form = new frmVisitorManager())
            {
                form.Show();
                Set(form, "txtFirstName", "Ann");
                Set(form, "txtLastName", "Lee");
                Click(form, "btnSave");

                Set(form, "txtFirstName", "Cy");
                Assert.Equal(new[] { "\nLast name is required!" }, Click(form, "btnSave"));
                Assert.Equal("Cy", Text(form, "txtFirstName"));

                Pick(form, 0);
                Set(form, "txtLastName", "");
                Set(form, "txtFirstName", "");
                // Both missing names appear in one message, each line starting with a newline.
                Assert.Equal(new[] { "\nFirst name is required!\nLast name is required!" }, Click(form, "btnSave"));
                Assert.Equal(new[] { "LastName", "Lee" }, visitors.RetrieveAll().Select(v => v.LastName));
                Assert.Equal(2, Rows<VisitorDB>(form).Count);
            }
        }

        /// <summary>
        /// A visit for visitor 2 is created first, so the form opened for visitor 1 must list only
        /// its own row.
        /// </summary>
        [Fact]
        public void ChurchVisitsListOnlyThatVisitorsRowsAndSaveUpdateDelete()
        {
            TestDb.Fresh();
            var visits = new ChurchVisitsToVDBService();
            visits.Create(new ChurchVisitsToVDB { VisitorID = 2, FirstNameChurchMem = "Other", LastNameChurchMem = "", ReasonForChurchVisit = "", CommentsOnVisit = "", VisitedName = "Other" });
            using (var form = new frmChurchVisitsToVisitor(1, "Ann Lee"))
            {
                form.Show();
                Assert.Single(Rows<ChurchVisitsToVDB>(form));
                // The name passed to the constructor fills the visited name in advance.
                Assert.Equal("Ann Lee", Text(form, "txtVisitedName"));
                Assert.Equal(new[] { "\nChurch member first name is required!" }, Click(form, "btnSave"));
                // The refused save left two rows: the setup visit and the one created above.
                Assert.Equal(2, visits.RetrieveAll().Count);

                Set(form, "txtFirstNameChurchMem", "Joe");
                Set(form, "txtReasonForChurchVisit", "Welcome");
                SetDate(form, "dtpDateOfChurchVisit", new DateTime(2025, 6, 1));
                Assert.Equal(new[] { "Visit information has been saved successfully." }, Click(form, "btnSave"));
                // New rows land at the end of the grid, so the last one is the visit just saved.
                ChurchVisitsToVDB saved = Rows<ChurchVisitsToVDB>(form).Last();
                Assert.Equal(new object[] { 1, "Joe", "Welcome", "Ann Lee", new DateTime(2025, 6, 1) },
                    new object[] { saved.VisitorID, saved.FirstNameChurchMem, saved.ReasonForChurchVisit, saved.VisitedName, saved.DateOfChurchVisit });

                // Row 1 is the new visit after the setup row, and saving with it selected updates
                // it in place.
                Pick(form, 1);
                Set(form, "txtReasonForChurchVisit", "Prayer");
                Click(form, "btnSave");
                Assert.Equal("Prayer", visits.Retrieve(saved.ID.ToString()).ReasonForChurchVisit);

                Pick(form, 1);
                Assert.Equal(new[] { "Visit information has been deleted successfully." }, Click(form, "btnDelete"));
                Assert.Null(visits.Retrieve(saved.ID.ToString()));
                Assert.Single(Rows<ChurchVisitsToVDB>(form));
            }
        }

        /// <summary>
        /// Checks that the amount and date are saved and that an update can clear the date.
        /// </summary>
        [Fact]
        public void ContributionsSaveTheAmountAndDateAndUpdateAndDelete()
        {
            TestDb.Fresh();
            var gifts = new ContributionsVisitorDBService();
            using (var form = new frmContributionsVisitor(1, "Ann Lee"))
            {
                form.Show();
                Assert.Equal(new[] { "\nType of contribution/donation is required!" }, Click(form, "btnSave"));
                Set(form, "txtType", "Offering");
                Find<NumericUpDown>(form, "nudAmount").Value = 25.50m;
                SetDate(form, "dtpDateContributed", new DateTime(2025, 7, 2));
                Assert.Equal(new[] { "Visitor donation has been saved successfully." }, Click(form, "btnSave"));
                ContributionsVisitorDB saved = Rows<ContributionsVisitorDB>(form).Last();
                Assert.Equal(new object[] { 1, "Offering", 25.50m, new DateTime(2025, 7, 2) },
                    new object[] { saved.VisitorID, saved.Type, saved.Amount, saved.DateContributed });

                Pick(form, 1);
                // Selecting the row loads the stored decimal amount back into the spinner.
                Assert.Equal(25.50m, Find<NumericUpDown>(form, "nudAmount").Value);
                Find<NumericUpDown>(form, "nudAmount").Value = 40m;
                // Unticking the picker stores no date, so the update reads back null.
                SetDate(form, "dtpDateContributed", null);
                Click(form, "btnSave");
                Assert.Equal(40m, gifts.Retrieve(saved.ID.ToString()).Amount);
                Assert.Null(gifts.Retrieve(saved.ID.ToString()).DateContributed);

                Pick(form, 1);
                Assert.Equal(new[] { "Visitor donation has been deleted successfully." }, Click(form, "btnDelete"));
                // Only the setup contribution is left.
                Assert.Single(gifts.RetrieveAll());
            }
        }

        /// <summary>
        /// Checks that the ticked options are saved as given and that the form resets after a save.
        /// </summary>
        [Fact]
        public void ReturnVisitsKeepTheTicksGiven()
        {
            TestDb.Fresh();
            var returns = new VisitorReturnVisitDBService();
            using (var form = new frmVisitorReturnVisit(1, "Ann Lee"))
            {
                form.Show();
                Set(form, "txtQHowDidYouFindUS", "A friend");
                Find<CheckBox>(form, "chkReqPrayer").Checked = true;
                Find<CheckBox>(form, "chkInfoOnJoinMem").Checked = true;
                SetDate(form, "dtpReturnVisitDate", new DateTime(2025, 8, 3));
                Assert.Equal(new[] { "Visitor information has been saved successfully." }, Click(form, "btnSave"));
                VisitorReturnVisitDB saved = returns.RetrieveAll().Last();
                Assert.Equal(new object[] { 1, "Ann Lee", "A friend", new DateTime(2025, 8, 3), true, true, false, false },
                    new object[] { saved.VisitorID, saved.VisitorName, saved.QHowDidYouFindUS, saved.ReturnVisitDate, saved.ReqPrayer, saved.InfoOnJoinMem, saved.ReqVisitFromChurch, saved.InfoOnHistProgMission });
                // After the save the ticks are cleared for the next entry.
                Assert.False(Find<CheckBox>(form, "chkReqPrayer").Checked);

                // Selecting the row restores the stored ticks, unticked ones included.
                Pick(form, 1);
                Assert.True(Find<CheckBox>(form, "chkReqPrayer").Checked);
                Assert.False(Find<CheckBox>(form, "chkReqVisitFromChurch").Checked);
                Find<CheckBox>(form, "chkReqPrayer").Checked = false;
                Set(form, "txtVisitorName", "");
                // The empty visitor name is refused while the row stays selected, so the next save
                // updates it rather than adding a row, as the single row left after the delete
                // shows.
                Assert.Equal(new[] { "\nVisitor name is required!" }, Click(form, "btnSave"));
                Set(form, "txtVisitorName", "Ann Lee");
                Click(form, "btnSave");
                Assert.False(returns.Retrieve(saved.ID.ToString()).ReqPrayer);

                Pick(form, 1);
                Assert.Equal(new[] { "Return visit has been deleted successfully." }, Click(form, "btnDelete"));
                Assert.Single(returns.RetrieveAll());
            }
        }
    }
}
