/*
 * Checks the data layer below the screens. It covers the first-run setup that creates and seeds
 * the Access tables, round trips through the service classes, lookups when the database cannot be
 * opened, and the key reported after an insert. It also covers date-range queries, login, and the
 * main dashboard's opening and closing. The tests reach the database through DAL's static
 * connection string and query helpers, so assigning DAL.connStr redirects every later service call
 * in the same run. The dashboard-close test also changes the static General folders, and a finally
 * block puts them back for later tests.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ChurchMinistrySystemV3.MembershipModels;
using IxteTia.CMSModels;
using IxteTia.CMSServices;
using IxteTia.CMSUtilities;
using WinFormsApp.MembershipModel;
using WinFormsApp.MembershipModels;
using WinFormsApp.Models;
using Xunit;

namespace WinFormsApp.Tests
{
    public class DataLayerTests
    {
        /// <summary>
        /// Every table the setup must create; each must also hold at least one row after the first
        /// run.
        /// </summary>
        private static readonly string[] SeededTables =
        {
            "AreaOfMinistryInt", "ChildrenDB", "ChristianEducationDB", "ChurchDisbursementsDB", "ChurchInformationDB",
            "ChurchOfficialsDB", "ChurchVisitsToVDB", "ContributionDB", "ContributionsGeneralDB", "ContributionsVisitorDB",
            "Employees", "Log", "MemberShipDB", "TalentsGiftsDB", "VisitorDB", "VisitorReturnVisitDB", "StatesDB"
        };

        [Fact]
        public void FirstRunCreatesSeededTablesAndLaterRunsKeepTheirRows()
        {
            TestDb.Fresh();

            // Subset lets the database contain extra tables besides these.
            Assert.Subset(DAL.getDbTables.ToHashSet(), SeededTables.ToHashSet());
            foreach (string table in SeededTables)
                Assert.NotEmpty(DAL.getData("Select * from " + table).Rows);
            // StatesDB is seeded with 50 rows. The same count after the second setup run shows
            // that seeding does not add them again.
            Assert.Equal(50, DAL.getData("Select * from StatesDB").Rows.Count);

            new EmployeeView().CreateRecord("clerk", "secret", "Ann", "Lee", "Clerk", "111-222-3333", "");
            // A second setup run over an existing database; the employee added just before must
            // survive it.
            new AccessDynamicDbView().RunDataSeup();

            Assert.Equal(new[] { "admin", "clerk" }, new EmployeeView().getRecords.Select(x => x.UserName));
            Assert.Equal(50, DAL.getData("Select * from StatesDB").Rows.Count);

            // A database file that cannot be made stops the setup with the provider's own error.
            string blocked = Path.Combine(TestDb.Fresh(), "Blocked.mdb");
            // A directory at the .mdb path keeps the provider from creating the database file
            // there.
            Directory.CreateDirectory(blocked);
            DAL.connStr = $"Provider=Microsoft.Jet.OLEDB.4.0;Data Source={blocked}";
            // ThrowsAny accepts any exception type; the outer check only rules out a
            // NullReferenceException.
            Assert.IsNotType<NullReferenceException>(Assert.ThrowsAny<Exception>(() => new AccessDynamicDbView().RunDataSeup()));
        }

        [Fact]
        public void ServiceRoundTripKeepsDatesBoolsAndMoney()
        {
            TestDb.Fresh();
            var contributions = new ContributionDBService();
            // A time with seconds checks that the full date and time survive storage, not just the
            // date.
            var given = new DateTime(2025, 3, 4, 10, 20, 30);

            // The amount 12.34 checks that money keeps both decimal places exactly.
            Assert.True(contributions.Create(new ContributionDB { MemberID = 1, Type = "Tithe", Amount = 12.34m, DateContributed = given, otherDesc = "" }));
            ContributionDB saved = contributions.RetrieveAll().Last();
            Assert.Equal(12.34m, saved.Amount);
            Assert.Equal(given, saved.DateContributed);

            saved.Amount = 99.95m;
            saved.DateContributed = given.AddDays(-40);
            // Update and Retrieve are keyed by the ID as a string; both changed fields must read
            // back exactly.
            Assert.True(contributions.Update(saved, saved.ID.ToString()));
            ContributionDB updated = contributions.Retrieve(saved.ID.ToString());
            Assert.Equal(99.95m, updated.Amount);
            Assert.Equal(given.AddDays(-40), updated.DateContributed);

            Assert.True(contributions.Delete(saved.ID.ToString()));
            // After Delete, Retrieve gives null for the missing ID instead of throwing.
            Assert.Null(contributions.Retrieve(saved.ID.ToString()));

            var classes = new ChristianEducationDBService();
            // Completed false and a null end date exercise the bool and nullable-date paths.
            Assert.True(classes.Create(new ChristianEducationDB { MemberID = 1, TypeofClass = "Bible", Completed = false, DateAttendedBegin = given, DateAttendedEnd = null, Comments = "", MemberName = "", MemberofFamilyName = "" }));
            ChristianEducationDB course = classes.RetrieveAll().Last();
            Assert.False(course.Completed);
            Assert.Null(course.DateAttendedEnd);
            // The first stored row has Completed true, so both bool values read back correctly.
            Assert.True(classes.RetrieveAll().First().Completed);
        }

        [Fact]
        public void RetrieveFindsNoRecordWhenTheDatabaseCannotBeRead()
        {
            // Points the connection at a file that does not exist in a fresh folder. Each
            // service's Retrieve must then give null rather than throw.
            DAL.connStr = $"Provider=Microsoft.Jet.OLEDB.4.0;Data Source={Path.Combine(TestDb.Fresh(), "Missing.mdb")}";

            Assert.Null(new IxteTia.CMSServices.TestService().Retrieve("1"));
            Assert.Null(new StatesDBService().Retrieve("1"));
            Assert.Null(new LogService().Retrieve("1"));
            Assert.Null(new VisitorDBService().Retrieve("1"));
            Assert.Null(new VisitorReturnVisitDBService().Retrieve("1"));
            Assert.Null(new ContributionsVisitorDBService().Retrieve("1"));
            Assert.Null(new ContributionsGeneralDBService().Retrieve("1"));
        }

        [Fact]
        public void SelectIdentityGivesTheNewKey()
        {
            TestDb.Fresh();

            // The seeded admin holds ID 1, so the new employee should get 2.
            Assert.True(new EmployeeService().Create(new Employee { FirstName = "Ann", LastName = "Lee", Title = "", AccessID = 2, Passwd = "pw", UserName = "ann", HMPhone = "", OtherPhone = "" }));

            // The service logs the key it got back after the insert, so the last log message
            // carries id 2.
            Assert.Equal("Employee Service - New record created, id: 2", new LogService().RetrieveAll().Last().Message);
        }

        [Fact]
        public void DateRangeQueryReturnsOnlyTheRowsInRange()
        {
            TestDb.Fresh();
            var contributions = new ContributionDBService();
            // Three contributions: January 15 falls inside the first range, March 15 lies outside
            // both ranges, and February 1 sits on the boundary both ranges share.
            contributions.Create(new ContributionDB { MemberID = 1, Type = "In", Amount = 5m, DateContributed = new DateTime(2025, 1, 15), otherDesc = "" });
            contributions.Create(new ContributionDB { MemberID = 1, Type = "Out", Amount = 7m, DateContributed = new DateTime(2025, 3, 15), otherDesc = "" });
            contributions.Create(new ContributionDB { MemberID = 1, Type = "Edge", Amount = 9m, DateContributed = new DateTime(2025, 2, 1), otherDesc = "" });

            // Dates are passed as month/day/year strings. February 1 is returned both as the end
            // of the member range and as the start of the recap range, so both ends are inclusive.
            var rows = new MemberContributionsView().GetFilteredContributionsDT(1, "01/01/2025", "02/01/2025").Rows;
            var recap = new ContributionsDisbursementsRecapView().GetMemContrWithNameDT("02/01/2025", "03/01/2025").Rows;

            Assert.Equal(new[] { "In", "Edge" }, rows.Cast<System.Data.DataRow>().Select(r => r["Type"]));
            Assert.Equal("Edge", Assert.Single(recap.Cast<System.Data.DataRow>())["Type"]);
        }

        [Fact]
        public void LoginAcceptsTheSeededPairAndRefusesAWrongOne()
        {
            TestDb.Fresh();
            var employees = new EmployeeView();

            // The seeded admin logs in with password administrator at access level 4; a wrong
            // password gives null rather than an employee.
            Assert.Equal(4, employees.getEmployeeLogin("admin", "administrator").AccessID);
            Assert.Null(employees.getEmployeeLogin("admin", "wrong"));
        }

        [Fact]
        public void MainDashboardOpensForTheAdministratorWithEveryLevelFourButton()
        {
            TestDb.Fresh();
            // MainMDI reads the logged-in employee from General._employeeID; 1 is the seeded admin
            // at level 4.
            General._employeeID = 1;

            using (var main = new MainMDI())
            {
                // The title joins the organization name from General with the dashboard suffix.
                Assert.Equal(new General().getOrgName + " | Main Dashboard", main.Text);
                string[] gated = { "btnVisitors", "btnEmployees", "btnChurchInformation", "btnMembers", "btnGeneralContributions", "btnChurchDisbursements",
                    "btnContributionsDisbursements", "btnBackupRestore", "btnPrintMembers", "btnMembersContributions", "btnMembersChristianEducation",
                    "btnMembersMinistryInterests", "btnMembersTalentsGifts", "btnViewAllMembers", "btnAllVisitors" };
                // Every gated button must be enabled at level 4. The button name is the failure
                // text, so a failing run names the button that is off.
                Assert.All(gated, name => Assert.True(main.Controls.Find(name, true).Single().Enabled, name));
            }
        }

        [Fact]
        public void OneCloseOfTheDashboardBacksUpOnceAndLogsOneRowForTheLoggedInEmployee()
        {
            // The data and backup folders point into the fresh test folder, so the backup written
            // on close lands there.
            string folder = TestDb.Fresh();
            string appData = General.AppDataFolder, backup = General.BackupFolder;
            General.AppDataFolder = folder;
            General.BackupFolder = Path.Combine(folder, "Backup");
            try
            {
                var login = new Login();
                login.Show();
                login.Controls.Find("txtUserName", true).Single().Text = "admin";
                login.Controls.Find("txtPassword", true).Single().Text = "administrator";
                ((Button)login.Controls.Find("btnLogin", true).Single()).PerformClick();
                login.Dispose();
                // Log rows are counted after login, so only rows added by the dashboard are
                // checked.
                int before = DAL.getData("SELECT * FROM Log").Rows.Count;

                var main = new MainMDI();
                // Closes the dashboard as soon as it is shown, so Application.Run returns after
                // one open and one close.
                main.Shown += (sender, e) => main.Close();
                Application.Run(main);

                var added = DAL.getData("SELECT Message FROM Log").Rows.Cast<System.Data.DataRow>().Skip(before).ToList();
                // Exactly one new log row naming user 1 and the Close() path; a second row would
                // mean the close was handled twice.
                Assert.Contains("User id:1 Closed by calling Close()", Assert.Single(added)["Message"].ToString());
                // The close also copied the database into the redirected backup folder.
                Assert.True(File.Exists(Path.Combine(General.BackupFolder, "ChurchMembership.mdb")));
            }
            finally
            {
                General.AppDataFolder = appData;
                General.BackupFolder = backup;
            }
        }
    }
}
