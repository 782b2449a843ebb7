/*
 * Creates a database and then its tables, with RunDataSeup as the only public entry point. The
 * database step lets its exception escape, which halts the whole run. Each table step takes its
 * table name from Utilities.TableName, passes it to a new AccessDynamicDbService, and catches any
 * exception so the next step still runs. The only state the steps share is _tableNme, and each
 * step overwrites it before its own call.
 */
using System;
using IxteTia.CMSUtilities;
using IxteTia.CMSServices;
namespace ChurchMinistrySystemV3.MembershipModels
{
    public class AccessDynamicDbView
    {
        /// <summary>
        /// All table steps share this property, but each assigns it just before using it. No step
        /// depends on a value left by an earlier one. After RunDataSeup returns it holds
        /// "StatesDB"'s name, whether or not that last step succeeded.
        /// </summary>
        private string _tableNme { get; set; }
        /// <summary>
        /// The database is created before any table, so that step must stay first. The table steps
        /// after it run in a fixed order, and each one runs whether or not an earlier table step failed.
        /// </summary>
        public void RunDataSeup()
        {
            CreateAccessDb();
            CreateAreaOfMinistryInt();
            CreateChildrenDB();
            CreateChristianEducationDB();
            CreateChurchDisbursementsDB();
            CreateChurchInformationDB();
            CreateChurchOfficialsDB();
            CreateChurchVisitsToVDB();
            CreateContributionDB();
            CreateContributionsGeneralDB();
            CreateContributionsVisitorDB();
            CreateEmployees();
            CreateLog();
            CreateMemberShipDB();
            CreateTalentsGiftsDB();
            CreateVisitorDB();
            CreateVisitorReturnVisitDB();
            // Reaching the end of this sequence does not show that any table was created, because
            // every table step handles its own failure and returns normally.
            CreateStatesDB();
        }
        private void CreateAccessDb()
        {
            // Each step builds its own service object, so no service instance or state carries
            // over between the database step and the table steps.
            var acss = new AccessDynamicDbService();
            try
            {
                acss.CreateAccessDb();
            }
            catch (Exception)
            {
                // Without the database file no table step can run: the failure stops the setup and
                // reaches the caller.
                throw;
            }
        }
        private void CreateAreaOfMinistryInt()
        {
            var acss = new AccessDynamicDbService();
            // The table name is the string form of this TableName member. Renaming the member
            // changes the name handed to the service and so the table the service is asked to
            // create.
            _tableNme = Utilities.TableName.AreaOfMinistryInt.ToString();
            try
            {
                // The name goes in as an argument; _tableNme is private to this class, so the
                // service sees only what this step assigned.
                acss.CreateAreaOfMinistryInt(_tableNme);
            }
            catch (Exception e)
            {
                // The null-conditional operator yields null when the caught exception has no inner
                // exception, so this line cannot itself throw inside the handler.
                var message = e.InnerException?.Message;
            }
        }
        private void CreateChildrenDB()
        {
            var acss = new AccessDynamicDbService();

            _tableNme = Utilities.TableName.ChildrenDB.ToString();

            try
            {
                // Every table step repeats this pattern: new service, assign _tableNme, call,
                // catch. A new table needs its own such method and a call in RunDataSeup placed
                // after CreateAccessDb.
                acss.CreateChildrenDB(_tableNme);
            }
            catch (Exception e)
            {
                var message = e.InnerException?.Message;
            }
        }
        private void CreateChristianEducationDB()
        {
            var acss = new AccessDynamicDbService();

            _tableNme = Utilities.TableName.ChristianEducationDB.ToString();

            try
            {
                acss.CreateChristianEducationDB(_tableNme);
            }
            catch (Exception e)
            {
                var message = e.InnerException?.Message;
            }
        }
        private void CreateChurchDisbursementsDB()
        {
            var acss = new AccessDynamicDbService();
            _tableNme = Utilities.TableName.ChurchDisbursementsDB.ToString();
            try
            {
                acss.CreateChurchDisbursementsDB(_tableNme);
            }
            catch (Exception e)
            {
                var message = e.InnerException?.Message;
            }
        }

        private void CreateChurchInformationDB()
        {
            var acss = new AccessDynamicDbService();

            _tableNme = Utilities.TableName.ChurchInformationDB.ToString();
            try
            {
                // This table is created after ChurchDisbursementsDB only because of the call order
                // in RunDataSeup. Nothing in this step checks whether earlier tables exist.
                acss.CreateChurchInformationDB(_tableNme);
            }
            catch (Exception e)
            {
                var message = e.InnerException?.Message;
            }
        }

        private void CreateChurchOfficialsDB()
        {
            var acss = new AccessDynamicDbService();
            _tableNme = Utilities.TableName.ChurchOfficialsDB.ToString();
            try
            {
                acss.CreateChurchOfficialsDB(_tableNme);
            }
            catch (Exception e)
            {
                var message = e.InnerException?.Message;
            }
        }
        private void CreateChurchVisitsToVDB()
        {
            var acss = new AccessDynamicDbService();

            _tableNme = Utilities.TableName.ChurchVisitsToVDB.ToString();

            try
            {
                acss.CreateChurchVisitsToVDB(_tableNme);
            }
            catch (Exception e)
            {
                var message = e.InnerException?.Message;
            }
        }
        private void CreateContributionDB()
        {
            var acss = new AccessDynamicDbService();

            _tableNme = Utilities.TableName.ContributionDB.ToString();

            try
            {
                acss.CreateContributionDB(_tableNme);
            }
            catch (Exception e)
            {
                var message = e.InnerException?.Message;
            }
        }
        private void CreateContributionsGeneralDB()
        {
            var acss = new AccessDynamicDbService();

            _tableNme = Utilities.TableName.ContributionsGeneralDB.ToString();

            try
            {
                acss.CreateContributionsGeneralDB(_tableNme);
            }
            catch (Exception e)
            {
                var message = e.InnerException?.Message;
            }
        }
        private void CreateContributionsVisitorDB()
        {
            var acss = new AccessDynamicDbService();

            _tableNme = Utilities.TableName.ContributionsVisitorDB.ToString();

            try
            {
                acss.CreateContributionsVisitorDB(_tableNme);
            }
            catch (Exception e)
            {
                var message = e.InnerException?.Message;
            }
        }
        private void CreateEmployees()
        {
            var acss = new AccessDynamicDbService();

            _tableNme = Utilities.TableName.Employees.ToString();


            try
            {
                acss.CreateEmployees(_tableNme);
            }
            catch (Exception e)
            {
                var message = e.InnerException?.Message;
            }
        }
        private void CreateLog()
        {
            var acss = new AccessDynamicDbService();

            _tableNme = Utilities.TableName.Log.ToString();


            try
            {
                acss.CreateLog(_tableNme);
            }
            catch (Exception e)
            {
                var message = e.InnerException?.Message;
            }
        }
        private void CreateMemberShipDB()
        {
            var acss = new AccessDynamicDbService();

            _tableNme = Utilities.TableName.MemberShipDB.ToString();


            try
            {
                // If this call fails, _tableNme keeps the MemberShipDB name until
                // CreateTalentsGiftsDB overwrites it.
                acss.CreateMemberShipDB(_tableNme);
            }
            catch (Exception e)
            {
                var message = e.InnerException?.Message;
            }
        }

        private void CreateTalentsGiftsDB()
        {
            var acss = new AccessDynamicDbService();

            _tableNme = Utilities.TableName.TalentsGiftsDB.ToString();


            try
            {
                acss.CreateTalentsGiftsDB(_tableNme);
            }
            catch (Exception e)
            {
                var message = e.InnerException?.Message;
            }
        }
        private void CreateVisitorDB()
        {
            var acss = new AccessDynamicDbService();

            _tableNme = Utilities.TableName.VisitorDB.ToString();


            try
            {
                acss.CreateVisitorDB(_tableNme);
            }
            catch (Exception e)
            {
                var message = e.InnerException?.Message;
            }
        }
        private void CreateVisitorReturnVisitDB()
        {
            var acss = new AccessDynamicDbService();

            _tableNme = Utilities.TableName.VisitorReturnVisitDB.ToString();


            try
            {
                acss.CreateVisitorReturnVisitDB(_tableNme);
            }
            catch (Exception e)
            {
                var message = e.InnerException?.Message;
            }
        }

        private void CreateStatesDB()
        {
            var acss = new AccessDynamicDbService();

            _tableNme = Utilities.TableName.StatesDB.ToString();


            try
            {
                // The service method called here carries a Table suffix that the other steps'
                // methods lack, while the name still comes from TableName.StatesDB like the rest.
                acss.CreateStatesDBTable(_tableNme);
            }
            catch (Exception e)
            {
                var message = e.InnerException?.Message;
            }
        }

    }
}
