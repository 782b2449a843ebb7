/*
 * Gathers app-wide helpers for a Windows Forms program: configuration values read when the type
 * loads, decrypted connection data, export of lists to CSV, XML or JSON through a shared save
 * dialog, input validators, and file, folder and process utilities. Static fields are initialized
 * in declaration order the first time the type is used, and many of them read appSettings through
 * GetAppSettingsValue, so a missing key yields the text "Not Found!" rather than null. The three
 * export methods share one DataTable, DataSet and SaveFileDialog, and each call sets them up again
 * before use. At startup InitLibrary gives the decrypted connection string to both data layers
 * before their setup runs, and InitLocalDIR creates the configured folders.
 */
using System.Data;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using IxteTia.CMSUtilities;
using CMS = IxteTia.CMSUtilities;
using System.Diagnostics;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Configuration;
using System.IO;
using System.Net;
using RKLib.ExportData;
using ChurchMinistrySystemV3.MembershipModels;
using ChurchMinistrySystemV3.Models;

namespace WinFormsApp.Models
{
    public class General
    {
        #region Class Member(s)
       
        /// <summary>
        /// These three fields only receive the TryParse output for isInteger, isDouble and
        /// isDecimal; the parsed values are overwritten on each call and never returned.
        /// </summary>
        private static int check_integer;
        private static double check_double;
        private static decimal check_decimal;
        /// <summary>
        /// The export methods reuse this table, DataSet and dialog across calls, so the dialog
        /// keeps its last settings until the next export resets Filter, Title and FileName.
        /// </summary>
        private static DataTable dt = new DataTable();
        private static DataSet ds = new DataSet();
        private static SaveFileDialog dlg = new SaveFileDialog();
        #endregion

        #region Public Class Methods

        public General() { }

        /// <summary>
        /// Returns the Name of the first organization record, or an empty string when there is no
        /// record (First throws on an empty sequence) or the lookup fails, because every exception
        /// is caught.
        /// </summary>
        public string getOrgName
        {
            get
            {
                string myOrgName = "";
                try
                {
                    ChurchMinistrySystemV3.Models.OrganizationUI orgUI = new();
                    var myOrg = orgUI.getRecords.Take(1).First();
                    myOrgName = myOrg.Name;
                }
                catch (Exception e)
                {
                    string errMsg = e.Message.ToString();
                }
                return myOrgName;
            }
        }

        /// <summary>
        /// These are process-wide static values shared by every caller, not tied to any General
        /// instance.
        /// </summary>
        public static int _employeeID { get; set; }

        public static int _userID { get; set; }
        public static string _currentPassword { get; set; }
        /// <summary>
        /// The config stores the "dbConn" connection string encrypted; each read decrypts it again
        /// through EncDecUtility, so callers always get plain text.
        /// </summary>
        public static string connStr
        {
            get
            {
                var enc = new EncDecUtility();
                var connStr = ConfigurationManager.ConnectionStrings["dbConn"].ConnectionString;
                return enc.Decrypt(connStr);
            }
        }

        /// <summary>
        /// Works like connStr, but the encrypted text comes from the "ChurchMembershipData" app
        /// setting instead of the connection strings section.
        /// </summary>
        public static string ChurchMembershipData
        {
            get
            {
                var enc = new EncDecUtility();
                var data = GetAppSettingsValue("ChurchMembershipData");
                return enc.Decrypt(data);
            }
        }

        public enum LogTitle
        {
            Information,
            Warning,
            Error,
            Exception,
            Create,
            Read,
            Update,
            Delete
        }

        public enum ReservedUser
        {
            PowerAdmin,
            SuperAdmin,
            OrgChangeRequest
        }

        public enum AccessLevel
        {
            Administrator,
            Helper
        }

        public static string OrgFileName = "org.callavio";
        public static string AppName = "";
        public static string Author = "Callavio Micro";
        public static string CoAuthor = "Taldetra";
        public static string Developer = CoAuthor +" and " + Author;
        public static string Copyright = "© 2022 " + Developer + " Software Consultants.";

        /// <summary>
        /// The setting must hold text Convert.ToBoolean accepts, such as "true" or "False"; the
        /// "Not Found!" text returned for a missing key is not accepted.
        /// </summary>
        public static bool MaximizeBox = Convert.ToBoolean(GetAppSettingsValue("MaximizeBox"));
        public static bool AutoScroll = Convert.ToBoolean(GetAppSettingsValue("AutoScroll"));
        //general paths
        public static string msgBoxHead = "Callavio Micro: CMIS";
        private static string appDir = AppDomain.CurrentDomain.BaseDirectory;
        /// <summary>
        /// Regex.Split cuts at the first "bin" anywhere in the path, so for a base directory of
        /// C:\App\bin\Debug\ the first part is C:\App\ and dataFolder becomes C:\App\App_Data; a
        /// path without "bin" is kept whole.
        /// </summary>
        private static string[] arrFolder = Regex.Split(appDir, "bin");
        private static string dataFolder = arrFolder[0] + "App_Data";
        private static string DefaultDataFilePath = arrFolder[0] + "Resources/Db/ChurchMembership.mdb";
        /// <summary>
        /// Each folder and file name below is the raw setting text, taken once when the type loads;
        /// later config changes are not picked up.
        /// </summary>
        public static string AppDataFolder = GetAppSettingsValue("AppDataFolder");
        public static string TempFolder = GetAppSettingsValue("TempFolder");
        public static string DefaultImagePath = GetAppSettingsValue("DefaultImagePath");

        public static string MemberPictureFolder = GetAppSettingsValue("MemberPictureFolder");
        public static string ChurchPictureFolder = GetAppSettingsValue("ChurchPictureFolder");
        public static string VisitorPictureFolder = GetAppSettingsValue("VisitorPictureFolder");
        public static string ChildPictureFolder = GetAppSettingsValue("ChildPictureFolder");
        public static string LogFolder = GetAppSettingsValue("LogFolder");
        public static string CheckInternetConnectionUrl = GetAppSettingsValue("CheckInternetConnectionUrl");
        public static string DefaultSendGridKey = GetAppSettingsValue("DefaultSendGridKey");

        public static string BackupDirectory = GetAppSettingsValue("BackupDirectory");
        public static string MemojFileName = GetAppSettingsValue("MemojFileName");
        public static string MemorFileName = GetAppSettingsValue("MemorFileName");
        public static string TemplateFileName = GetAppSettingsValue("TemplateFileName");
        public static string LogFileName = GetAppSettingsValue("LogFileName");
        public static string UsersFileName = GetAppSettingsValue("UsersFileName");
        public static string UserMemosFileName = GetAppSettingsValue("UserMemosFileName");
        public static string UserAccountsFileName = GetAppSettingsValue("UserAccountsFileName");
        public static string UserContactsFileName = GetAppSettingsValue("UserContactsFileName");
        public static string UserSendGridFileName = GetAppSettingsValue("UserSendGridFileName");
        public static string UserSMTPFileName = GetAppSettingsValue("UserSMTPFileName");
        public static string BackupFolder = GetAppSettingsValue("BackupFolder");
        /// <summary>
        /// ResourceFolder reads the AppRootFolder property rather than a field, so it does not
        /// depend on initialization order.
        /// </summary>
        public static string ResourceFolder = AppRootFolder + "Resources\\";

        /// <summary>
        /// Repeats the split used for arrFolder on each access and returns the part before the
        /// first "bin".
        /// </summary>
        public static string AppRootFolder
        {
            get
            {
                string[] arrFolder = Regex.Split(AppDomain.CurrentDomain.BaseDirectory, "bin");
                return arrFolder[0];
            }
        }

        /// <summary>
        /// Converts the list to a table, asks for a target file, and passes needed_columns through
        /// to ExportDetails as the column selection. FileName is cleared before ShowDialog, so a
        /// cancelled dialog leaves it empty and the error branch runs instead of an export.
        /// </summary>
        public static void BuildCSV<T>(List<T> ls, int[] needed_columns)
        {
            dt = DataConvertor.ListToDataTable<T>(ls);
            dlg.Filter = "csv files (*.csv)|*.csv|All files (*.*)|*.*";
            dlg.Title = "Export in CSV format";
            dlg.CheckPathExists = true;
            dlg.FileName = "";
            dlg.ShowDialog();
            if (dlg.FileName != "")
            {
                string filePath = dlg.FileName;
                Export ex = new("Win");
                ex.ExportDetails(dt, needed_columns, Export.ExportFormat.CSV, filePath);
                MessageBox.Show("CSV file created successfully.", msgBoxHead, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("Please select save location", msgBoxHead, MessageBoxButtons.RetryCancel, MessageBoxIcon.Error);
            }
        }

        public static void BuildXML<T>(List<T> ls)
        {
            dt = DataConvertor.ListToDataTable<T>(ls);
            // The shared DataSet holds only this export's table.
            ds.Tables.Clear();
            ds.Tables.Add(dt);
            dlg.Filter = "xml files (*.xml)|*.xml|All files (*.*)|*.*";
            dlg.Title = "Export in XML format";
            dlg.CheckPathExists = true;
            dlg.FileName = "";
            dlg.ShowDialog();
            if (dlg.FileName != "")
            {
                string filePath = dlg.FileName;
                ds.WriteXml(filePath);
                MessageBox.Show("XML file created successfully.", msgBoxHead, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("Please select save location", msgBoxHead, MessageBoxButtons.RetryCancel, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The JSON text is built before the dialog opens, so the conversion runs even when the
        /// user cancels.
        /// </summary>
        public static void BuildJSON<T>(List<T> ls)
        {
            string json_tb = DataConvertor.ListToJSONforDynamicTB<T>(ls);
            dlg.Filter = "json files (*.json)|*.json|All files (*.*)|*.*";
            dlg.Title = "Export in JSON format";
            dlg.CheckPathExists = true;
            dlg.FileName = "";
            dlg.ShowDialog();
            if (dlg.FileName != "")
            {
                File.WriteAllText(dlg.FileName, json_tb);
                MessageBox.Show("JSON file created successfully.", msgBoxHead, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("Please select save location", msgBoxHead, MessageBoxButtons.RetryCancel, MessageBoxIcon.Error);
            }
        }

        public static bool ValidEmail(string email)
        {
            Regex rgx = new Regex(@"^[-a-zA-Z0-9][-.a-zA-Z0-9]*@[-.a-zA-Z0-9]+(\.[-.a-zA-Z0-9]+)*\.
                (com|edu|info|gov|int|mil|net|org|biz|name|museum|coop|aero|pro|tv|[a-zA-Z]{2})$", RegexOptions.IgnorePatternWhitespace);
            bool bln_valid = false;
            if (string.IsNullOrEmpty(email))
            {
                bln_valid = false;
            }
            else
            {
                bln_valid = rgx.IsMatch(email);
            }
            return bln_valid;
        }

        #region public char, string methods
        /// <summary>
        /// Returns true if any element has length zero; it checks every element without stopping
        /// early, an empty array returns false, and a null element throws on item.Length.
        /// </summary>
        public static bool isEmptyField(string[] arr)
        {
            bool bln = false;
            foreach (var item in arr)
            {
                if (item.Length < 1 || item == "")
                {
                    bln = true;
                }
            }
            return bln;
        }
        /// <summary>
        /// Only a 200 OK response within the 5-second timeout counts as connected. Any other
        /// outcome, including the WebException GetResponse throws for error statuses, returns
        /// false; the using declaration disposes the response.
        /// </summary>
        public static bool isInternetConnected(string url_any)
        {
            bool bln = false;
            try
            {
                //check if internet connection is available
                var myHttWebRequest = (HttpWebRequest)WebRequest.Create(url_any);
                myHttWebRequest.Timeout = 5000;
                myHttWebRequest.Credentials = CredentialCache.DefaultNetworkCredentials;
                using HttpWebResponse myHttpWebResponse = (HttpWebResponse)myHttWebRequest.GetResponse();
                if (myHttpWebResponse.StatusCode == HttpStatusCode.OK)
                    bln = true;
            }
            catch (Exception)
            {
                bln = false;
            }
            return bln;
        }
        /// <summary>
        /// Only whether parsing succeeds matters here; double and decimal parsing follow the
        /// current culture's number format.
        /// </summary>
        public static bool isInteger(string input)
        {
            if (!int.TryParse(input, out check_integer))
            {
                return false;
            }
            return true;
        }
        public static bool isDouble(string input)
        {
            if (!double.TryParse(input, out check_double))
            {
                return false;
            }
            return true;
        }
        public static bool isDecimal(string input)
        {
            if (!decimal.TryParse(input, out check_decimal))
            {
                return false;
            }
            return true;
        }
        public static bool isWebUrl(string url)
        {
            Regex rgx = new Regex(@"^http(s)?://([\w-]+\.)+[\w-]+(/[\w- ./?%&=]*)?");
            if (rgx.IsMatch(url))
                return true;
            return false;
        }
        /// <summary>
        /// Accepts nine digits with optional hyphens after the third and fifth, rejecting a first
        /// group of 000, 666 or 9xx, a middle group of 00 and a last group of 0000. For example
        /// 123-45-6789 passes and 900-12-3456 fails.
        /// </summary>
        public static bool isSSN(string ssn)
        {
            Regex rg = new Regex(@"^(?!666|000|9\d{2})\d{3}-?(?!00)\d{2}-?(?!0{4})\d{4}$");
            if (rg.IsMatch(ssn))
                return true;
            return false;
        }
        /// <summary>
        /// Checks only the lower-cased ending, so "photo.JPG" returns true whatever the file holds.
        /// </summary>
        public static bool isImage(string str)
        {
            string strExt = str.ToLower();
            if (
                strExt.EndsWith(".jpeg")
                || strExt.EndsWith(".jpg")
                || strExt.EndsWith(".bmp")
                || strExt.EndsWith(".gif")
                || strExt.EndsWith(".png")
                || strExt.EndsWith(".ico")
                || strExt.EndsWith(".swf")
                || strExt.EndsWith(".psd")
                )
                return true;
            return false;
        }
        /// <summary>
        /// Parsing uses the current culture; only FormatException is turned into false.
        /// </summary>
        public static bool isDate(string opsDate)
        {
            try
            {
                DateTime dt = DateTime.Parse(opsDate);
                return true;
            }
            catch (FormatException)
            {
                return false;
            }
        }
        public static bool isDateAfterToday(DateTime date) //'check is date is after today
        {
            // Compares with the current moment, not the date alone: at 10:00, a value at 11:00 the
            // same day returns true.
            if (date > System.DateTime.Now)
                return true;
            return false;
        }
        public static bool isPhoneNumber(string str)
        {
            // The pattern is not anchored, so any string containing something like "555-1234"
            // passes; a leading "(123) " or "123-" is optional.
            Regex rg = new Regex(@"((\(\d{3}\) ?)|(\d{3}-))?\d{3}-\d{4}");
            if (rg.IsMatch(str))
                return true;
            return false;
        }
        public static void CreateFolder(string folderpath)
        {
            if (!Directory.Exists(folderpath))
                Directory.CreateDirectory(folderpath);
        }
        /// <summary>
        /// The pool holds 24 letters and 9 digits; Next's upper bound is exclusive, so indexes run
        /// 0 to 32. A len_char of zero or less returns an empty string.
        /// </summary>
        public static string GenerateTempName(int len_char)
        {
            string pool = "ABCDEFGHJKLMNPQRSTUVWXYZ123456789";
            Random rd = new();
            string result = string.Empty;
            for (int i = 0; i < len_char; i++)
            {
                int index = rd.Next(0, pool.Length);
                result += pool[index];
            }
            return result;
        }
        #endregion
        #region generic methods go here...
        /// <summary>
        /// Returns the sentinel "Not Found!" for a missing key and "Error reading app settings"
        /// when the config cannot be read, so callers never get null.
        /// </summary>
        public static string GetAppSettingsValue(string app_setting_key)
        {
            string result = "";
            try
            {
                var appSettings = ConfigurationManager.AppSettings;
                if (appSettings[app_setting_key] == null)
                    result = "Not Found!";
                else
                    result = appSettings[app_setting_key];
            }
            catch (ConfigurationErrorsException)
            {
                result = "Error reading app settings";
            }
            return result;
        }

        /// <summary>
        /// Unlike connStr, this returns the stored text as is, without decrypting, and uses the
        /// same kind of sentinel strings for a missing entry or a read error.
        /// </summary>
        public static string GetConnectionString(string connection_name)
        {
            string connStr = null;
            try
            {
                ConnectionStringSettings setting = ConfigurationManager.ConnectionStrings[connection_name];
                if (setting != null)
                    connStr = setting.ConnectionString;
                else
                    connStr = "Not Found!";
            }
            catch (ConfigurationErrorsException)
            {
                connStr = "Error reading connection strings";
            }
            return connStr;
        }

        /// <summary>
        /// The command is appended to "cmd.exe /c" through its string form. ReadToEnd waits until
        /// the process closes standard output; only that stream is redirected, so standard error is
        /// not logged. On failure the message is logged and the exception is rethrown.
        /// </summary>
        public static void ExecuteCmdScript(object command)
        {
            Logs.Logger logger = new(LogFolder);
            try
            {
                ProcessStartInfo procStartInfo = new("cmd.exe", "/c " + command);
                procStartInfo.RedirectStandardOutput = true;
                procStartInfo.UseShellExecute = false;
                procStartInfo.CreateNoWindow = true;
                using Process proc = new()
                {
                    StartInfo = procStartInfo
                };
                proc.Start();
                string result = proc.StandardOutput.ReadToEnd();
                logger.WriteToTextFile(result);
            }
            catch (Exception ex)
            {
                logger.WriteToTextFile(ex.Message);
                throw ex;
            }
        }

        /// <summary>
        /// Copies only the files directly inside origFolder, not subfolders, overwriting files of
        /// the same name. Any exception returns false, and files copied before the failure stay in
        /// place.
        /// </summary>
        public static bool CopyFolder(string origFolder, string destFolder)
        {
            try
            {
                if (!Directory.Exists(destFolder))
                    Directory.CreateDirectory(destFolder);
                string[] arrFile = Directory.GetFiles(origFolder);
                foreach (string file in arrFile)
                {
                    FileInfo finfo = new FileInfo(file);
                    string fileName = finfo.Name;
                    string distinationFile = destFolder + "\\" + (fileName);
                    finfo.CopyTo(distinationFile, true);
                }
                return true;
            }
            catch (Exception e)
            {
                string err = e.InnerException?.Message ?? e.Message;
                return false;
            }

        }

        /// <summary>
        /// Copies only when the destination does not exist yet; an existing file is left unchanged,
        /// and errors reach the caller.
        /// </summary>
        public static void CopyFile(string orig_file_path, string dest_file_path)
        {
            try
            {
                FileInfo orgFinfo = new(orig_file_path);
                if (!File.Exists(dest_file_path))
                    orgFinfo.CopyTo(dest_file_path, false);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// CreateFolder skips folders that already exist, so running this on each start is
        /// harmless.
        /// </summary>
        public static void InitLocalDIR()
        {
            General.CreateFolder(AppDataFolder);
            General.CreateFolder(TempFolder);
            General.CreateFolder(MemberPictureFolder);
            General.CreateFolder(ChurchPictureFolder);
            General.CreateFolder(VisitorPictureFolder);
            General.CreateFolder(ChildPictureFolder);
            ChurchMinistrySystemV3.Models.OrganizationUI orgUI = new();
        }

        public static void InitLibrary()
        {
            // The data layer gets the connection string before the setup runs, which depends on it.
            DAL.connStr = connStr;
            CMS.DAL.connStr = connStr;
            // Setup runs only after both data layers hold the connection string above.
            ChurchMinistrySystemV3.MembershipModels.AccessDynamicDbView oleDBT = new();
            oleDBT.RunDataSeup();
        }

        /// <summary>
        /// The button must sit on a MainMDI form, otherwise the cast throws. The nav indicator
        /// panel takes the button's height and top position, then is hidden.
        /// </summary>
        public static void turnOffActiveSideNav(Button button)
        {
            MainMDI mainMdi = (MainMDI)button.FindForm();
            mainMdi.pnlNav.Height = button.Height;
            mainMdi.pnlNav.Top = button.Top;
            mainMdi.pnlNav.Visible = false;
        }
        #endregion
        /// <summary>
        /// max is exclusive: RandomNumber(1, 10) returns 1 to 9, equal bounds return min, and min
        /// greater than max throws.
        /// </summary>
        public static int RandomNumber(int min, int max)
        {
            Random random = new();
            return random.Next(min, max);
        }
        #endregion
    }
}
