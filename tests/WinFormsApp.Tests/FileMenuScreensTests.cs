/*
 * Exercises the smaller screens: the About box, the HTML document editor, the log dashboard, and a
 * test report with paging, search and date filters. It also covers the two memo screens, which
 * keep memos per user in a file under General.AppDataFolder. Each test starts from a fresh
 * database. The memo tests also go through WithMemoFolder, which redirects General.AppDataFolder,
 * sets General._userID and restores both afterwards. Clicks that raise messages run inside
 * Modal.Run. The editor tests also pass Modal.FileName(path), so the save and open clicks work on
 * that path.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using IxteTia.CMSModels;
using IxteTia.CMSServices;
using IxteTia.CMSUtilities;
using Newtonsoft.Json;
using WinFormsApp.Admin;
using WinFormsApp.Frm;
using WinFormsApp.MembershipModel;
using WinFormsApp.MembershipReports;
using WinFormsApp.Models;
using Xunit;

namespace WinFormsApp.Tests
{
    public class FileMenuScreensTests
    {
        /// <summary>
        /// Finds the only control with this name anywhere in the form, failing on none or several.
        /// </summary>
        private static T Find<T>(Form form, string name) where T : Control => (T)form.Controls.Find(name, true).Single();

        /// <summary>
        /// Returns nothing; tests that expect messages wrap the call in Modal.Run themselves.
        /// </summary>
        private static void Click(Form form, string name) => Find<Button>(form, name).PerformClick();

        // MemoUI keeps its file in General.AppDataFolder: each memo test gets a folder of its own.
        private static void WithMemoFolder(int userId, Action test)
        {
            string original = General.AppDataFolder;
            // TestDb.Fresh returns the new folder. The separator is appended because the memo file
            // path is built by plain string concatenation with General.UserMemosFileName.
            General.AppDataFolder = TestDb.Fresh() + Path.DirectorySeparatorChar;
            General._userID = userId;
            try
            {
                test();
            }
            finally
            {
                General.AppDataFolder = original;
                // Puts the user id back to 0 rather than to its value before the test.
                General._userID = 0;
            }
        }

        /// <summary>
        /// Only the names and first-visit date vary; every other string field is empty rather than
        /// null.
        /// </summary>
        private static MemberShipDB Member(string first, string last, DateTime firstVisit) => new MemberShipDB
        {
            FirstName = first, LastName = last, MI = "", Title = "", Status = "", DateOfFirstVisit = firstVisit, MaritalStatus = "",
            MemberSSN = "", Address1 = "", Address2 = "", City = "", State = "", Zip = "", SpouseName = "", HomePhone = "", MobilePhone = "",
            FaxNumber = "", EmailAddress = "", PlaceOFEmployment = "", EmployeePhone = "", EmployeeTitle = "", Comments = "", MemberPicPath = ""
        };

        [Fact]
        public void AboutShowsNameCopyrightAndDeveloperAndOkClosesIt()
        {
            TestDb.Fresh();
            // No using block here: the test checks that clicking OK disposes the form itself.
            var about = new About();
            about.Show();

            Assert.Equal(General.AppName, Find<Label>(about, "lblAppName").Text);
            Assert.Equal(General.Copyright, Find<Label>(about, "lblCopyright").Text);
            Assert.Contains(General.Developer, Find<Label>(about, "lblDeveloper").Text);
            Click(about, "btnOK");
            Assert.True(about.IsDisposed);
        }

        [Fact]
        public void DocumentEditorSavesADocumentAndOpensItAgain()
        {
            // The document goes into the fresh test folder.
            string path = Path.Combine(TestDb.Fresh(), "notice.html");
            const string html = "<html><body><h1>Sunday service</h1></body></html>";
            using (var editor = new HtmlEditor())
            {
                editor.Show();
                var text = Find<TextBox>(editor, "txtDocument");
                text.Text = html;

                // Modal.FileName supplies the path for the save dialog; the file must then hold
                // exactly the editor text.
                Assert.Equal(new[] { "Document saved." }, Modal.Run(() => Click(editor, "btnSave"), Modal.FileName(path)));
                Assert.Equal(html, File.ReadAllText(path));

                text.Text = "";
                // Opening raises no message, and the cleared text box gets the file's contents
                // back.
                Assert.Empty(Modal.Run(() => Click(editor, "btnOpen"), Modal.FileName(path)));
                Assert.Equal(html, text.Text);
            }
        }

        [Fact]
        public void DashboardShowsTheNewestLogFirstAndCountsThatChangeOnRefresh()
        {
            TestDb.Fresh();
            // Adds a log row before the dashboard opens; it must appear first in the grid, newest
            // first.
            new LogView().CreateRecord("Create", "Main MDI Form - closed earlier");
            using (var dashboard = new Dashboard())
            {
                dashboard.Show();
                var grid = Find<DataGridView>(dashboard, "dgvLog");
                Assert.Equal("Main MDI Form - closed earlier", ((Log)grid.Rows[0].DataBoundItem).Message);
                // A fresh database holds one member, one visitor and one employee.
                Assert.Equal("Members: 1", Find<Label>(dashboard, "lblMembers").Text);
                Assert.Equal("Visitors: 1", Find<Label>(dashboard, "lblVisitors").Text);
                Assert.Equal("Employees: 1", Find<Label>(dashboard, "lblEmployees").Text);

                // The new member's insert writes its own log row. Refresh must show it on top and
                // raise the member count to 2.
                Assert.True(new MemberShipDBView().CreateRecord(Member("Ruth", "Moab", DateTime.Today)));
                Click(dashboard, "btnRefresh");

                Assert.Equal("Members: 2", Find<Label>(dashboard, "lblMembers").Text);
                Assert.Equal("MemberShipDB Service - New record created, id: 2", ((Log)grid.Rows[0].DataBoundItem).Message);
                // The grid lists every log row, not a fixed number of recent ones.
                Assert.Equal(new LogService().RetrieveAll().Count, grid.Rows.Count);
            }
        }

        [Fact]
        public void TestReportingShowsAllThenTheFirstNThenFoundNamesThenAFirstVisitRange()
        {
            TestDb.Fresh();
            var members = new MemberShipDBView();
            members.CreateRecord(Member("Anna", "Smith", new DateTime(2024, 1, 10)));
            members.CreateRecord(Member("Boaz", "Jones", new DateTime(2024, 6, 15, 18, 0, 0)));
            using (var report = new rvTestReport())
            {
                report.Show();
                // The report's grid is a DataGridView nested inside the crvTestReport control.
                var grid = Find<Control>(report, "crvTestReport").Controls.OfType<DataGridView>().Single();
                Func<IEnumerable<string>> lastNames = () => grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["LastName"].Value.ToString());
                // The seeded member, whose last name is the placeholder LastName, is listed before
                // the two added here.
                Assert.Equal(new[] { "LastName", "Smith", "Jones" }, lastNames());

                Find<TextBox>(report, "txtShow").Text = "1";
                // Showing 1 keeps only the first row, and the counter reports 1.
                Click(report, "btnOK");
                Assert.Equal(new[] { "LastName" }, lastNames());
                Assert.Equal("Found: 1", Find<Label>(report, "lblCounter").Text);

                Find<TextBox>(report, "txtShow").Text = "one";
                // Text that is not an integer is refused and leaves the grid as it was.
                Assert.Equal(new[] { "Please enter valid integer!" }, Modal.Run(() => Click(report, "btnOK")));
                Assert.Equal(new[] { "LastName" }, lastNames());

                Find<TextBox>(report, "txtFind").Text = "SMI";
                // SMI finds Smith, so the name search ignores case and matches part of a name.
                Click(report, "btnFind");
                Assert.Equal(new[] { "Smith" }, lastNames());

                Find<DateTimePicker>(report, "dtpFrom").Value = new DateTime(2024, 6, 1);
                Find<DateTimePicker>(report, "dtpTo").Value = new DateTime(2024, 6, 30);
                // Only Jones's first visit, June 15, lies between June 1 and June 30.
                Click(report, "btnSubmitDate");
                Assert.Equal(new[] { "Jones" }, lastNames());
                Assert.Equal("Found: 1", Find<Label>(report, "lblCounter").Text);
            }
        }

        [Fact]
        public void MemoSerialAddsUpdatesAndDeletesMemosAndMemoJsonShowsThem()
        {
            // User 7 owns no memos, so the grid starts empty.
            WithMemoFolder(7, () =>
            {
                var memos = new MemoUI();
                using (var form = new MemoSerial())
                {
                    form.Show();
                    var grid = Find<DataGridView>(form, "dgvMemos");
                    Assert.Equal(0, grid.Rows.Count);

                    Find<TextBox>(form, "txtTitle").Text = "Choir";
                    Find<TextBox>(form, "txtNotes").Text = "Practice on Friday";
                    Assert.Equal(new[] { "Memo added." }, Modal.Run(() => Click(form, "btnSave")));
                    Memo added = Assert.Single(memos.getRecords(7));
                    Assert.Equal("Practice on Friday", added.Notes);
                    // The form is reset after the add: the ID box reads 0 until a memo is
                    // selected.
                    Assert.Equal("0", Find<TextBox>(form, "txtID").Text);

                    // Setting CurrentCell selects the memo and loads its ID into the form, so the
                    // next Save updates that memo.
                    grid.CurrentCell = grid.Rows[0].Cells[0];
                    Assert.Equal(added.Id.ToString(), Find<TextBox>(form, "txtID").Text);
                    Find<TextBox>(form, "txtNotes").Text = "Practice on Saturday";
                    Assert.Equal(new[] { "Memo updated." }, Modal.Run(() => Click(form, "btnSave")));
                    Assert.Equal("Practice on Saturday", Assert.Single(memos.getRecords(7)).Notes);

                    // Clear drops the selection, so this save adds a second memo; empty notes are
                    // accepted.
                    Click(form, "btnClear");
                    Find<TextBox>(form, "txtTitle").Text = "Picnic";
                    Modal.Run(() => Click(form, "btnSave"));
                    Assert.Equal(new[] { "Choir", "Picnic" }, memos.getRecords(7).Select(m => m.Title));
                    Assert.Equal(2, grid.Rows.Count);

                    using (var json = new MemoJson())
                    {
                        json.Show();
                        // MemoJson shows the memos as JSON text; deserialising it gives both memos
                        // in order, the second with empty notes.
                        var shown = JsonConvert.DeserializeObject<List<Memo>>(Find<TextBox>(json, "txtJson").Text);
                        Assert.Equal(new[] { "Practice on Saturday", "" }, shown.Select(m => m.Notes));
                    }

                    // Row 0 is Choir, so deleting it leaves only Picnic.
                    grid.CurrentCell = grid.Rows[0].Cells[0];
                    Assert.Equal(new[] { "Memo deleted." }, Modal.Run(() => Click(form, "btnDelete")));
                    Assert.Equal("Picnic", Assert.Single(memos.getRecords(7)).Title);
                    Assert.Equal(1, grid.Rows.Count);
                }
            });
        }

        [Fact]
        public void MemoSerialRefusesAnUntitledMemoAndADeleteWithNoMemoSelected()
        {
            // User 0 owns the memo the service seeds: the form opens with it listed but not selected.
            WithMemoFolder(0, () =>
            {
                using (var form = new MemoSerial())
                {
                    form.Show();
                    Assert.Equal(1, Find<DataGridView>(form, "dgvMemos").Rows.Count);
                    // A title of only spaces counts as no title.
                    Find<TextBox>(form, "txtTitle").Text = "  ";
                    Find<TextBox>(form, "txtNotes").Text = "No title";

                    Assert.Equal(new[] { "Please enter the memo title." }, Modal.Run(() => Click(form, "btnSave")));
                    // Nothing is selected when the form opens, so the delete is refused.
                    Assert.Equal(new[] { "Please select a memo to delete." }, Modal.Run(() => Click(form, "btnDelete")));
                    // The seeded memo's notes are unchanged, so the refused save wrote nothing.
                    Assert.NotEqual("No title", Assert.Single(new MemoUI().getRecords(0)).Notes);
                }

                // A memo file that cannot be read is not written over by the next memo.
                string file = General.AppDataFolder + General.UserMemosFileName;
                File.WriteAllText(file, "not a memo list");
                // CreateRecord throws on the unreadable file rather than starting a new list.
                Assert.ThrowsAny<Exception>(() => new MemoUI().CreateRecord("Choir", "", 0));
                Assert.Equal("not a memo list", File.ReadAllText(file));
            });
        }
    }
}
