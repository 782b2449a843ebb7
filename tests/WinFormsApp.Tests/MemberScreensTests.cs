/*
 * Exercises the member manager, the member list, the children form, the export form and the
 * record-stepping form on a fresh database from TestDb.Fresh. Records are made either through the
 * forms or directly with MemberShipDBView. Results are read back through the views,
 * ChildrenDBService and the files the export form writes. Click here does not catch dialogs, so a
 * test wraps in Modal.Run each click that should show a message box or file dialog. Grids include
 * the member that first-run setup leaves, whose last name is "LastName", unless a test deletes ID
 * 1 first.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using IxteTia.CMSModels;
using IxteTia.CMSServices;
using WinFormsApp.MembershipModel;
using WinFormsApp.MembershipScreen;
using WinFormsApp.MembershipScreens;
using Xunit;

namespace WinFormsApp.Tests
{
    public class MemberScreensTests
    {
        /// <summary>
        /// Searches nested controls too; Single throws unless exactly one control has the name.
        /// </summary>
        private static T Get<T>(Form form, string name) where T : Control => (T)form.Controls.Find(name, true).Single();

        /// <summary>
        /// Clicks directly, so a message box raised here would block the test; calls that expect
        /// one are wrapped in Modal.Run.
        /// </summary>
        private static void Click(Form form, string button) => Get<Button>(form, button).PerformClick();

        /// <summary>
        /// Selects the single row the predicate matches, which loads it into the form's edit
        /// controls.
        /// </summary>
        private static void Pick(Form form, string grid, Func<DataGridViewRow, bool> row) =>
            Get<DataGridView>(form, grid).Rows.Cast<DataGridViewRow>().Single(row).Selected = true;

        /// <summary>
        /// Gives null for a cell with no value instead of throwing.
        /// </summary>
        private static string Cell(DataGridViewRow row, string column) => row.Cells[column].Value?.ToString();

        /// <summary>
        /// Sets every string field to an empty string and requires CreateRecord to report success.
        /// It then looks up the ID by last name, so each member added in a test needs its own last
        /// name. MemberID is left at 0.
        /// </summary>
        private static int Add(string first, string last, string city = "")
        {
            var member = new MemberShipDB { FirstName = first, LastName = last, MI = "", Title = "", Status = "", MaritalStatus = "", MemberSSN = "", Address1 = "", Address2 = "",
                City = city, State = "", Zip = "", SpouseName = "", HomePhone = "", MobilePhone = "", FaxNumber = "", EmailAddress = "", PlaceOFEmployment = "",
                EmployeePhone = "", EmployeeTitle = "", Comments = "", MemberPicPath = "" };
            Assert.True(new MemberShipDBView().CreateRecord(member));
            return new MemberShipDBView().getRecord(last).ID;
        }

        /// <summary>
        /// Adds two members through the form, edits one, deletes the other, and checks the stored
        /// rows and a search.
        /// </summary>
        [Fact]
        public void MemberManagerAddsEditsDeletesAndFindsMembers()
        {
            TestDb.Fresh();
            using (var form = new frmMemberManager())
            {
                form.Show();
                Get<TextBox>(form, "txtFirstName").Text = "Mary";
                Get<TextBox>(form, "txtLastName").Text = "Smith";
                var born = Get<DateTimePicker>(form, "dtpDateOfBirth");
                born.Value = new DateTime(1980, 5, 14);
                // Only a ticked picker's date is stored; the first-visit picker is never ticked
                // and reads back as null below.
                born.Checked = true;
                Assert.Equal(new[] { "Member information has been added successfully." }, Modal.Run(() => Click(form, "btnSave")));
                Get<TextBox>(form, "txtFirstName").Text = "John";
                Get<TextBox>(form, "txtLastName").Text = "Doe";
                Modal.Run(() => Click(form, "btnSave"));
                // Three rows: the setup member plus the two added here.
                Assert.Equal(3, Get<DataGridView>(form, "dgvMembers").Rows.Count);

                Pick(form, "dgvMembers", row => Cell(row, "LastName") == "Smith");
                Get<TextBox>(form, "txtCity").Text = "Houston";
                Assert.Equal(new[] { "Member information has been updated successfully." }, Modal.Run(() => Click(form, "btnSave")));
                Pick(form, "dgvMembers", row => Cell(row, "LastName") == "Doe");
                Assert.Equal(new[] { "Member has been deleted successfully." }, Modal.Run(() => Click(form, "btnDelete")));

                var members = new MemberShipDBView().getRecords;
                // The setup member comes first and then the one that is left, so the delete
                // removed only the picked row; index 1 below is the edited member.
                Assert.Equal(new[] { "LastName", "Smith" }, members.Select(x => x.LastName));
                Assert.Equal("Houston", members[1].City);
                Assert.Equal(new DateTime(1980, 5, 14), members[1].DateOfBirth);
                Assert.Null(members[1].DateOfFirstVisit);

                // A lower-case part of the last name still finds exactly one member, so the search
                // matches part of a name regardless of case.
                Get<TextBox>(form, "txtSearch").Text = "smi";
                // Called without Modal.Run because a successful search shows no box.
                Click(form, "btnSearch");
                Assert.Equal("Mary", Cell(Get<DataGridView>(form, "dgvMembers").Rows.Cast<DataGridViewRow>().Single(), "FirstName"));
            }
        }

        /// <summary>
        /// Each missing name is refused with its own message, and a delete with no row picked is
        /// refused as well.
        /// </summary>
        [Fact]
        public void MemberManagerRefusesMissingNamesAndADeleteWithNoMemberPicked()
        {
            TestDb.Fresh();
            using (var form = new frmMemberManager())
            {
                form.Show();
                Get<TextBox>(form, "txtLastName").Text = "Smith";
                Assert.Equal(new[] { "\nFirst name is required!" }, Modal.Run(() => Click(form, "btnSave")));
                Get<TextBox>(form, "txtFirstName").Text = "Mary";
                Get<TextBox>(form, "txtLastName").Text = "";
                Assert.Equal(new[] { "\nLast name is required!" }, Modal.Run(() => Click(form, "btnSave")));
                Assert.Equal(new[] { "Please select a member to delete." }, Modal.Run(() => Click(form, "btnDelete")));

                // Only the setup member exists, and the first name the user typed stays in its
                // box.
                Assert.Single(new MemberShipDBView().getRecords);
                Assert.Equal("Mary", Get<TextBox>(form, "txtFirstName").Text);
            }
        }

        [Fact]
        public void ChildrenOfTheSelectedMemberAreAddedRefusedUpdatedAndDeleted()
        {
            TestDb.Fresh();
            int memberId = Add("Mary", "Smith");
            using (var manager = new frmMemberManager())
            {
                manager.Show();
                Pick(manager, "dgvMembers", row => Cell(row, "LastName") == "Smith");
                // The children form turns up in Application.OpenForms, so the button opens it
                // without blocking; the using block disposes it at the end.
                Click(manager, "btnChildren");
                using (var form = Application.OpenForms.OfType<frmMemberChildren>().Single())
                {
                    var grid = Get<DataGridView>(form, "dgvChildren");
                    // The title is built from the picked member's first and last name, and a
                    // member without children starts with an empty grid.
                    Assert.Equal("Children of Mary Smith", form.Text);
                    Assert.Equal(0, grid.Rows.Count);
                    Get<TextBox>(form, "txtName").Text = "Tim";
                    Get<DateTimePicker>(form, "dtpDateOfBirth").Value = new DateTime(2015, 3, 2);
                    Assert.Equal(new[] { "Child record added successfully." }, Modal.Run(() => Click(form, "btnSave")));

                    Get<TextBox>(form, "txtName").Text = "Ann";
                    // Tomorrow is refused as a future date, and the typed name is kept so it can
                    // be corrected.
                    Get<DateTimePicker>(form, "dtpDateOfBirth").Value = DateTime.Today.AddDays(1);
                    Assert.Equal(new[] { "\nDate of birth can not be a future date!" }, Modal.Run(() => Click(form, "btnSave")));
                    Assert.Equal("Ann", Get<TextBox>(form, "txtName").Text);

                    // Single also proves the refused save added no second child for this member.
                    ChildrenDB child = new ChildrenDBService().RetrieveAll().Single(x => x.MemberID == memberId);
                    Assert.Equal(new DateTime(2015, 3, 2), child.DateOfBirth);
                    Assert.Equal("Tim", Cell(grid.Rows.Cast<DataGridViewRow>().Single(), "Name"));

                    Pick(form, "dgvChildren", row => Cell(row, "Name") == "Tim");
                    Get<TextBox>(form, "txtName").Text = "Timothy";
                    Assert.Equal(new[] { "Child record updated successfully." }, Modal.Run(() => Click(form, "btnSave")));
                    // Retrieve takes the ID as a string.
                    Assert.Equal("Timothy", new ChildrenDBService().Retrieve(child.ID.ToString()).Name);
                    Pick(form, "dgvChildren", row => Cell(row, "Name") == "Timothy");
                    Assert.Equal(new[] { "Child record deleted successfully." }, Modal.Run(() => Click(form, "btnDelete")));
                    // The delete removes the child from both the table and the grid.
                    Assert.DoesNotContain(new ChildrenDBService().RetrieveAll(), x => x.MemberID == memberId);
                    Assert.Equal(0, grid.Rows.Count);
                }
            }
        }

        /// <summary>
        /// The list shows members in the order added, with the setup member first, and the search
        /// finds upper-case input inside a first name.
        /// </summary>
        [Fact]
        public void MembersListShowsEveryMemberAndFindsByName()
        {
            TestDb.Fresh();
            Add("Mary", "Smith");
            Add("John", "Doe");
            using (var form = new frmMembers())
            {
                form.Show();
                var grid = Get<DataGridView>(form, "dgvMembers");
                Assert.Equal(new[] { "LastName", "Smith", "Doe" }, grid.Rows.Cast<DataGridViewRow>().Select(row => Cell(row, "LastName")));
                Get<TextBox>(form, "txtSearch").Text = "JOH";
                Click(form, "btnSearch");
                Assert.Equal("Doe", Cell(grid.Rows.Cast<DataGridViewRow>().Single(), "LastName"));
            }
        }

        /// <summary>
        /// Removes the setup member so each export holds one row, then writes CSV, XML and JSON
        /// through the save dialogs.
        /// </summary>
        [Fact]
        public void PrintMembersWritesTheTickedColumnsAsCsvAndAllMembersAsXmlAndJson()
        {
            string folder = TestDb.Fresh();
            new MemberShipDBView().DeleteRecord(1);
            Add("Mary", "Smith", "Houston");
            using (var form = new PrintMembers())
            {
                form.Show();
                var columns = Get<CheckedListBox>(form, "clbColumns");
                foreach (string name in new[] { "MemberID", "LastName", "City" })
                    columns.SetItemChecked(columns.Items.IndexOf(name), true);
                string csv = Path.Combine(folder, "members.csv"), xml = Path.Combine(folder, "members.xml"), json = Path.Combine(folder, "members.json");

                // Modal.FileName types the path into the save dialog and confirms it, then closes
                // the success box that follows.
                Assert.Equal(new[] { "CSV file created successfully." }, Modal.Run(() => Click(form, "btnCSV"), Modal.FileName(csv)));
                Assert.Equal(new[] { "XML file created successfully." }, Modal.Run(() => Click(form, "btnXML"), Modal.FileName(xml)));
                Assert.Equal(new[] { "JSON file created successfully." }, Modal.Run(() => Click(form, "btnJSON"), Modal.FileName(json)));

                // The header reads LastName,City,MemberID although MemberID was ticked first, so
                // columns come out in the form's own order; MemberID is 0 because Add leaves it
                // unset.
                Assert.Equal(new[] { "LastName,City,MemberID", "Smith,Houston,0" }, File.ReadAllLines(csv));
                var data = new DataSet();
                data.ReadXml(xml);
                Assert.Equal("Smith", data.Tables.Cast<DataTable>().Single().Rows.Cast<DataRow>().Single()["LastName"]);
                Assert.Contains("\"LastName\": \"Smith\"", File.ReadAllText(json));
            }
        }

        /// <summary>
        /// Checks the CSV refusal with nothing ticked, that a second XML export holds only the
        /// current rows, and that a cancelled save dialog writes nothing.
        /// </summary>
        [Fact]
        public void ExportsHoldOnlyTheCurrentMembersAndACancelWritesNothing()
        {
            string folder = TestDb.Fresh();
            string xml = Path.Combine(folder, "first.xml"), again = Path.Combine(folder, "again.xml");
            using (var form = new PrintMembers())
            {
                form.Show();
                Assert.Equal(new[] { "Please tick the columns to write." }, Modal.Run(() => Click(form, "btnCSV")));
                // Two exports in a row: if the second carried rows over from the first, the file
                // read below would hold two rows.
                Modal.Run(() => Click(form, "btnXML"), Modal.FileName(xml));
                Modal.Run(() => Click(form, "btnXML"), Modal.FileName(again));
                // With no answer given, Modal.Run closes the dialog, which the form treats as a
                // cancel.
                Assert.Equal(new[] { "Please select save location" }, Modal.Run(() => Click(form, "btnJSON")));

                var data = new DataSet();
                data.ReadXml(again);
                Assert.Single(data.Tables.Cast<DataTable>().Single().Rows);
                // The written file opens with an XML declaration.
                Assert.StartsWith("<?xml", File.ReadAllText(again));
            }
        }

        /// <summary>
        /// With the setup member removed, three members are added so their first names mark each
        /// position; the button at either end is disabled.
        /// </summary>
        [Fact]
        public void TestNextPreviousStepsThroughTheMembers()
        {
            TestDb.Fresh();
            new MemberShipDBView().DeleteRecord(1);
            Add("Ann", "A");
            Add("Ben", "B");
            Add("Cal", "C");
            using (var form = new TestNextPrevious())
            {
                form.Show();
                var name = Get<TextBox>(form, "txtFirstName");
                Assert.Equal("Ann", name.Text);
                Assert.False(Get<Button>(form, "btnPrevious").Enabled);
                Click(form, "btnNext");
                Assert.Equal("Ben", name.Text);
                Click(form, "btnLast");
                Assert.Equal("Cal", name.Text);
                // The label counts from 1, so the last of three reads "Member 3 of 3".
                Assert.Equal("Member 3 of 3", Get<Label>(form, "lblPosition").Text);
                Assert.False(Get<Button>(form, "btnNext").Enabled);
                Click(form, "btnPrevious");
                Assert.Equal("Ben", name.Text);
                Click(form, "btnFirst");
                Assert.Equal("Ann", name.Text);
            }
        }
    }
}
