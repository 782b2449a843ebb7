namespace IxteTia.CMSUtilities
{
    public class Utilities
    {
        /// <summary>
        /// Titles of the Log table's entries.
        /// </summary>
        public enum LogTitle
        {
            Error,
            Exception,
            Create,
            Update,
            Delete
        }

        /// <summary>
        /// The database's tables; a member's name is its table's name.
        /// </summary>
        public enum TableName
        {
            Table1,
            AreaOfMinistryInt,
            ChildrenDB,
            ChristianEducationDB,
            ChurchDisbursementsDB,
            ChurchInformationDB,
            ChurchOfficialsDB,
            ChurchVisitsToVDB,
            ContributionDB,
            ContributionsGeneralDB,
            ContributionsVisitorDB,
            Employees,
            Log,
            MemberShipDB,
            TalentsGiftsDB,
            VisitorDB,
            VisitorReturnVisitDB,
            StatesDB,
            TestTable
        }
    }
}
