/*
 * Drives the church information, employee and employee profile forms as a user would. Each test
 * resets the database with TestDb.Fresh, shows a form, types into controls found by name and
 * clicks buttons. It then checks two things: the strings collected during the click, and the rows
 * read back through the view classes. Find searches the whole control tree and demands exactly one
 * match, so a renamed or duplicated control fails at the lookup rather than later. Click runs the
 * button inside Modal.Run and returns that call's list of strings, which the tests compare whole
 * with the messages each screen should raise.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ChurchMinistrySystemV3.MembershipModels;
using IxteTia.CMSModels;
using WinFormsApp.MembershipModel;
using WinFormsApp.MembershipModels;
using WinFormsApp.MembershipScreen;
using WinFormsApp.MembershipScreens;
using WinFormsApp.Models;
using Xunit;

namespace WinFormsApp.Tests
{
    public class ChurchStaffScreensTests
    {
        /// <summary>
        /// The true argument searches nested containers too. Single throws when the name matches no
        /// control or several, and the cast throws when the control is of another type.
        /// </summary>
        private static T Find<T>(Form form, string name) where T : Control => (T)form.Controls.Find(name, true).Single();

        /// <summary>
        /// Sets Text on any control by name, so one helper serves text boxes and any other control
        /// whose Text the form reads.
        /// </summary>
        private static void Set(Form form, string name, string text) => Find<Control>(form, name).Text = text;

        /// <summary>
        /// The tests compare the whole returned list, so an extra or missing string fails them, and
        /// an empty list means the click raised none.
        /// </summary>
        private static System.Collections.Generic.List<string> Click(Form form, string button) =>
            Modal.Run(() => Find<Button>(form, button).PerformClick());

        /// <summary>
        /// Marks the whole row selected. The tests then expect the form to have copied that row
        /// into its fields, so they rely on the form reacting to the selection change.
        /// </summary>
        private static void Select(Form form, string grid, int row) => Find<DataGridView>(form, grid).Rows[row].Selected = true;

        /// <summary>
        /// Single requires exactly one church record, so a save that inserted a second record
        /// instead of updating would throw here.
        /// </summary>
        private static ChurchInformationDB Church() => new ChurchInformationDBView().getRecords.Single();

        [Fact]
        public void ChurchScreenSavesTheChurchAndAddsThenDeletesAnOfficial()
        {
            TestDb.Fresh();
            using (var form = new ChurchInformation())
            {
                form.Show();
                // On a fresh database the church name holds the placeholder ChurchName, and the
                // officer ID box starts empty.
                Assert.Equal("ChurchName", Find<TextBox>(form, "txtChurchName").Text);
                Assert.Equal("", Find<TextBox>(form, "txtOfficerID").Text);
                Set(form, "txtChurchName", "Grace Chapel");
                Find<ComboBox>(form, "cboChurchState").SelectedItem = "CA";
                // Unchecking the picker is how a missing establishment date is entered; the save
                // must then store null, as the assert after the click checks.
                Find<DateTimePicker>(form, "dtpChurchDateEstablished").Checked = false;

                Assert.Equal(new[] { "Church information has been saved successfully." }, Click(form, "btnSaveChurch"));
                Assert.Equal(new[] { "Grace Chapel", "CA" }, new[] { Church().ChurchName, Church().ChurchState });
                Assert.Null(Church().ChurchDateEstiblished);

                Set(form, "txtTitle", "Deacon");
                Set(form, "txtFirstName", "Ruth");
                Set(form, "txtLastName", "Moss");
                Assert.Equal(new[] { "Church officer information has been added successfully." }, Click(form, "btnSaveOfficer"));
                ChurchOfficialsDB added = new ChurchOfficialsDBView().getRecords.Last();
                // The new official gets ID 2 because the seeded one holds 1, and it is linked to
                // church record 1.
                Assert.Equal(new object[] { 2, 1, "Deacon", "Moss" }, new object[] { added.ID, added.ChurchInfoID, added.Title, added.LastName });
                // Two rows: the seeded official plus the one just added. The officer fields are
                // then cleared for the next entry.
                Assert.Equal(2, Find<DataGridView>(form, "dgvOfficials").Rows.Count);
                Assert.Equal("", Find<TextBox>(form, "txtFirstName").Text);

                // Row 1 is the new official. Selecting it loads Ruth back into the fields, which
                // is how the delete button knows which official to remove.
                Select(form, "dgvOfficials", 1);
                Assert.Equal("Ruth", Find<TextBox>(form, "txtFirstName").Text);
                Assert.Equal(new[] { "Church officer information has been deleted successfully." }, Click(form, "btnDeleteOfficer"));
                // Only the seeded official with ID 1 remains, both in the table and in the grid.
                Assert.Equal(new[] { 1 }, new ChurchOfficialsDBView().getRecords.Select(x => x.ID));
                Assert.Equal(1, Find<DataGridView>(form, "dgvOfficials").Rows.Count);
            }

            // A second form instance reads the church back from the database, showing the name,
            // state and unchecked date were stored and not just left in the first form.
            using (var reopened = new ChurchInformation())
            {
                reopened.Show();
                Assert.Equal("Grace Chapel", Find<TextBox>(reopened, "txtChurchName").Text);
                Assert.Equal("CA", Find<ComboBox>(reopened, "cboChurchState").Text);
                Assert.False(Find<DateTimePicker>(reopened, "dtpChurchDateEstablished").Checked);
            }
        }

        [Fact]
        public void ChurchAndOfficerRefusalsSaveNothingAndKeepEachPartsFields()
        {
            // Each save button validates only its own part: the church save fails on the empty
            // leader name, and that failure does not touch the officer's typed first name.
            TestDb.Fresh();
            using (var form = new ChurchInformation())
            {
                form.Show();
                Set(form, "txtChurchLeaderName", "");
                Set(form, "txtFirstName", "Ruth");
                // The message starts with a newline. The stored leader name still holds the
                // placeholder, so nothing was written.
                Assert.Equal(new[] { "\nChurch leader name is required!" }, Click(form, "btnSaveChurch"));
                Assert.Equal("ChurchLeaderName", Church().ChurchLeaderName);

                // A first name alone is refused for lack of a last name; the official count stays
                // at the seeded one.
                Assert.Equal(new[] { "\nOfficer last name is required!" }, Click(form, "btnSaveOfficer"));
                Assert.Single(new ChurchOfficialsDBView().getRecords);
                Assert.Equal("Ruth", Find<TextBox>(form, "txtFirstName").Text);

                Set(form, "txtChurchLeaderName", "Pastor Lee");
                // A successful church save does not clear the officer fields either.
                Click(form, "btnSaveChurch");
                Assert.Equal("Ruth", Find<TextBox>(form, "txtFirstName").Text);
                Assert.Equal("Pastor Lee", Church().ChurchLeaderName);
            }
        }

        [Fact]
        public void EmployeeScreenAddsAUserWhoLogsInAtTheAccessLevelGiven()
        {
            // The new employee is checked by logging in with the typed user name and password; the
            // access level typed as the text 2 comes back as the integer AccessID 2.
            TestDb.Fresh();
            using (var form = new frmChurchEmployee())
            {
                form.Show();
                Assert.Equal("", Find<TextBox>(form, "txtUserName").Text);
                Set(form, "txtFirstName", "Ann");
                Set(form, "txtLastName", "Lee");
                Set(form, "txtTitle", "Clerk");
                Set(form, "txtUserName", "clerk");
                Set(form, "txtPasswd", "secret");
                Set(form, "txtAccessID", "2");
                Set(form, "txtHMPhone", "111-222-3333");

                Assert.Equal(new[] { "User information has been added successfully." }, Click(form, "btnSave"));
                Assert.Equal(2, new EmployeeView().getEmployeeLogin("clerk", "secret").AccessID);
                // The grid shows the seeded admin plus the new clerk, and the entry fields are
                // cleared after the add.
                Assert.Equal(2, Find<DataGridView>(form, "dgvEmployees").Rows.Count);
                Assert.Equal("", Find<TextBox>(form, "txtUserName").Text);

                // Selecting row 1 loads the clerk, so the same Save button now updates instead of
                // adding. The user name list afterwards shows no duplicate row was inserted.
                Select(form, "dgvEmployees", 1);
                Set(form, "txtOtherPhone", "555-0100");
                Assert.Equal(new[] { "User information has been updated successfully." }, Click(form, "btnSave"));
                Assert.Equal(new[] { "admin", "clerk" }, new EmployeeView().getRecords.Select(x => x.UserName));
                // The clerk has ID 2, following the seeded admin with ID 1.
                Assert.Equal("555-0100", new EmployeeView().getRecord(2).OtherPhone);
            }
        }

        [Fact]
        public void EmployeeRefusalsSaveNothingAndKeepTheTypedFields()
        {
            TestDb.Fresh();
            using (var form = new frmChurchEmployee())
            {
                form.Show();
                Select(form, "dgvEmployees", 0);
                // Saving the selected admin unchanged succeeds as an update, so the uniqueness
                // check does not refuse a record over its own user name.
                Assert.Equal(new[] { "User information has been updated successfully." }, Click(form, "btnSave"));

                Set(form, "txtFirstName", "Ann");
                Set(form, "txtLastName", "Lee");
                Set(form, "txtTitle", "Clerk");
                // ADMIN differs from the seeded admin only in case yet is refused as taken, so the
                // name comparison ignores case. An access id of 5 lies outside 1 to 4.
                Set(form, "txtUserName", "ADMIN");
                Set(form, "txtPasswd", "secret");
                Set(form, "txtAccessID", "5");
                // Both failures arrive in one message, so the screen gathers every validation
                // error before showing anything, and it saves nothing.
                string message = Assert.Single(Click(form, "btnSave"));
                Assert.Contains("Username is already taken!", message);
                Assert.Contains("Only an integer within 1 - 4 is allowed for access id!", message);
                Assert.Single(new EmployeeView().getRecords);
                Assert.Equal("ADMIN", Find<TextBox>(form, "txtUserName").Text);

                Set(form, "txtUserName", "ann");
                // A non-numeric access id is refused with the same text as an out-of-range one;
                // with a fresh user name it is the only error left.
                Set(form, "txtAccessID", "x");
                Assert.Equal(new[] { "\nOnly an integer within 1 - 4 is allowed for access id!" }, Click(form, "btnSave"));
                Assert.Single(new EmployeeView().getRecords);
            }
        }

        [Fact]
        public void UserProfileSavesTheLoggedInEmployeesPhoneAndRefusesAnEmptyPassword()
        {
            TestDb.Fresh();
            // The profile form loads whichever employee General._employeeID names; 1 is the seeded
            // admin.
            General._employeeID = 1;
            using (var form = new EmployeeProfile())
            {
                form.Show();
                Assert.Equal("admin", Find<TextBox>(form, "txtUserName").Text);
                Set(form, "txtHMPhone", "301-555-0199");
                Assert.Equal(new[] { "Your profile has been saved successfully." }, Click(form, "btnSave"));
                Employee admin = new EmployeeView().getRecord(1);
                // Only the phone changed; the access level 4 and the stored password are kept.
                Assert.Equal(new object[] { "301-555-0199", 4, "administrator" }, new object[] { admin.HMPhone, admin.AccessID, admin.Passwd });

                // An empty password refuses the whole save, and the stored password stays as it
                // was.
                Set(form, "txtPasswd", "");
                Assert.Equal(new[] { "Please enter your first name, last name, user name and password." }, Click(form, "btnSave"));
                Assert.Equal("administrator", new EmployeeView().getRecord(1).Passwd);
            }
        }
    }
}
