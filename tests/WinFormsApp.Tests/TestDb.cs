using System.IO;
using ChurchMinistrySystemV3.MembershipModels;
using IxteTia.CMSUtilities;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WinFormsApp.Tests
{
    /// <summary>
    /// Points the data layer at a new database file in a folder of its own and runs the
    /// program's first-run setup on it.
    /// </summary>
    public static class TestDb
    {
        public static string Fresh()
        {
            string folder = Path.Combine(Path.GetTempPath(), "cms-tests", Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            DAL.connStr = $"Provider=Microsoft.Jet.OLEDB.4.0;Data Source={Path.Combine(folder, "ChurchMembership.mdb")}";
            new AccessDynamicDbView().RunDataSeup();
            return folder;
        }
    }
}
