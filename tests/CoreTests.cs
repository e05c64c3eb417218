/*
 * Exercises the server core end to end: settings look-ups through clsResourceSettings, a truncated
 * config.xml, the error log writer, the DeleteFolder installer action under Mono's installutil,
 * the license key check, and clsOracleDataBaseManager's save, read and transaction handling.
 * StringInfo builds the ten-element info array these calls take, with the form id at index 8.
 * Other test classes call it as well.
 */
using System;
using System.Data;
using System.IO;
using Evtaren.ExceptionManager;
using Evtaren.G8.DbManager;
using Evtaren.G8.ServerEngine;
using Oracle.DataAccess.Client;
using Xunit;

namespace Evtaren.G8.Tests
{
    public class CoreTests
    {
        /// <summary>
        /// Each call also sets the working directory to the test binaries' folder, so relative
        /// paths in the code under test start there.
        /// </summary>
        public static string[] StringInfo(string stringForm)
        {
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            return new string[] { "G8CLSR1V21", "1", "ADMIN", "PC1", "DOMAIN", "", "", "", stringForm, "N" };
        }

        [Fact]
        public void SettingsAreReadAndAMissingFileFails()
        {
            string stringStatus;
            string[] stringOutputResult;
            clsResourceSettings objSettings = new clsResourceSettings();
            Assert.Equal("N", objSettings.GetKeyValue(StringInfo("X"), "MainSettings", "G8CLSR1V21DataManipulationLogFlag", out stringStatus, out stringOutputResult));
            Assert.Equal("SUCCESS", stringStatus);
            // A missing key gives null while the status stays SUCCESS: an absent key isn't a
            // failure. A missing form structure, on the next call, is a failure.
            Assert.Null(objSettings.GetKeyValue(StringInfo("X"), "MainSettings", "NoSuchKey", out stringStatus, out stringOutputResult));
            Assert.Equal("SUCCESS", stringStatus);
            objSettings.GetDefaultValues(StringInfo("NoSuchForm"), "Admin", false, out stringStatus, out stringOutputResult);
            Assert.Equal("FAILED", stringStatus);
        }

        [Fact]
        public void AnUnreadableConfigFileFailsTheLookup()
        {
            // stringStatus starts as null and stringValue as "", so the assertions prove that the
            // look-up itself assigned null and FAILED.
            string stringStatus = null;
            string stringValue = "";
            string[] stringInfo = StringInfo("X");
            string stringFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config", "config.xml");
            string stringText = File.ReadAllText(stringFile);
            try
            {
                // Keeps only the first half of config.xml, leaving the XML cut off mid-document.
                // The finally block writes the full text back even when an assertion fails,
                // because other tests read the same file.
                File.WriteAllText(stringFile, stringText.Substring(0, stringText.Length / 2));
                // On its own thread, so that an endless retry fails the test instead of hanging the run.
                System.Threading.Thread objThread = new System.Threading.Thread(() => { string[] stringOutputResult; stringValue = new clsResourceSettings().GetKeyValue(stringInfo, "MainSettings", "LogPath", out stringStatus, out stringOutputResult); });
                objThread.IsBackground = true;
                objThread.Start();
                // Join returns false if the thread is still running after 60 seconds; as a
                // background thread it won't keep the test process alive.
                Assert.True(objThread.Join(60000));
                Assert.Null(stringValue);
                Assert.Equal("FAILED", stringStatus);
            }
            finally
            {
                File.WriteAllText(stringFile, stringText);
            }
        }

        [Fact]
        public void ErrorLogIsWritten()
        {
            // A new folder per run, named with a 32-hex-digit Guid, so that Assert.Single finds
            // only this run's log.
            string stringFolder = Path.Combine(Path.GetTempPath(), "g8log" + Guid.NewGuid().ToString("N"));
            string[] stringOutputResult = null;
            Exception objException;
            // Thrown and caught so that the exception carries a stack trace, as a real one would.
            try { throw new InvalidOperationException("log me"); } catch (Exception ex) { objException = ex; }
            Assert.True(new WriteErrorLog().HandleExceptions(StringInfo("X"), new string[] { stringFolder, "Test", "" }, objException, ref stringOutputResult));
            string[] stringFiles = Directory.GetFiles(stringFolder, "*.txt", SearchOption.AllDirectories);
            Assert.Contains("log me", File.ReadAllText(Assert.Single(stringFiles)));
        }

        [Fact]
        public void InstallerCustomActionDeletesTheOldClientFilesUnderInstallUtil()
        {
            string stringFolder = Path.Combine(Path.GetTempPath(), "g8install" + Guid.NewGuid().ToString("N"));
            // On a Unix file system "C:" becomes an ordinary folder name, so the client folder's
            // layout is rebuilt under the temp folder.
            string stringClient = Path.Combine(stringFolder, "C:", "Evtaren", "G8CLSR1V21_TOUCH");
            Directory.CreateDirectory(stringClient);
            File.WriteAllText(Path.Combine(stringClient, "G8CLSClientLibrary.dll"), "old");
            // One file the action should delete and one it should keep, so the test shows it
            // removes selectively.
            File.WriteAllText(Path.Combine(stringClient, "Notes.txt"), "kept");
            // Mono's installutil takes an argument starting with '/' for an option: the assembly goes by its relative name.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DeleteFolder.dll"), Path.Combine(stringFolder, "DeleteFolder.dll"));
            System.Diagnostics.ProcessStartInfo objStart = new System.Diagnostics.ProcessStartInfo("mono", "/usr/lib/mono/4.5/installutil.exe DeleteFolder.dll");
            // Running in the temp folder lets installutil find DeleteFolder.dll by its relative
            // name.
            objStart.WorkingDirectory = stringFolder;
            objStart.UseShellExecute = false;
            objStart.RedirectStandardOutput = true;
            using (System.Diagnostics.Process objProcess = System.Diagnostics.Process.Start(objStart))
            {
                objProcess.StandardOutput.ReadToEnd();
                objProcess.WaitForExit();
            }
            Assert.False(File.Exists(Path.Combine(stringClient, "G8CLSClientLibrary.dll")));
            Assert.True(File.Exists(Path.Combine(stringClient, "Notes.txt")));
        }

        [Fact]
        public void LicenseKeyIsRefused()
        {
            Assert.False(SolviRen.G8LicenseMgr.IsValidLicenseKey("AAAA"));
        }
    
        /// <summary>
        /// Builds the parameters for test_rules: an empty id with "I" inserts a new rule. p_id is
        /// InputOutput with room for 50 characters, and p_error_msg is an output of up to 4000.
        /// </summary>
        private static OracleParameter[] RuleParameters(string stringDML, string stringID, string stringName)
        {
            return new OracleParameter[] {
                new OracleParameter("return_value", OracleDbType.Varchar2, 100, null, ParameterDirection.ReturnValue),
                new OracleParameter("p_id", OracleDbType.Varchar2, 50, stringID, ParameterDirection.InputOutput),
                new OracleParameter("p_name", OracleDbType.Varchar2, stringName, ParameterDirection.Input),
                new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, stringDML, ParameterDirection.Input),
                new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000, null, ParameterDirection.Output) };
        }

        /// <summary>
        /// Runs get_test_rules with a filter and returns the first table, read from the p_cursor
        /// ref cursor; the status must be SUCCESS.
        /// </summary>
        private static DataTable ReadRules(string stringCondition)
        {
            string stringStatus;
            string[] stringOutputResult;
            clsOracleDataBaseManager objManager = new clsOracleDataBaseManager();
            objManager._stringCommand = "PTST0101A2.get_test_rules";
            objManager._objCommandType = CommandType.StoredProcedure;
            DataSet objDataSet = objManager.GetDataAdapter(new OracleParameter[] {
                new OracleParameter("return_value", OracleDbType.Varchar2, 100, null, ParameterDirection.ReturnValue),
                new OracleParameter("p_condition", OracleDbType.Varchar2, stringCondition, ParameterDirection.Input),
                new OracleParameter("p_cursor", OracleDbType.RefCursor, ParameterDirection.Output) }, StringInfo("X"), out stringStatus, out stringOutputResult);
            Assert.Equal("SUCCESS", stringStatus);
            return objDataSet.Tables[0];
        }

        [Fact]
        public void SavedRowsComeBackAndAnUncommittedTransactionIsLost()
        {
            string stringStatus;
            string[] stringOutputResult;
            clsOracleDataBaseManager objManager = new clsOracleDataBaseManager();
            objManager._stringCommand = "PTST0101A0.test_rules";
            // This SaveData overload takes the parameters directly; the row must then be readable,
            // and only the first row named First is checked.
            objManager.SaveData(RuleParameters("I", "", "First"), StringInfo("X"), out stringStatus, out stringOutputResult);
            Assert.Equal("SUCCESS", stringStatus);
            Assert.Equal("First", ReadRules("NAME = 'First'").Rows[0]["NAME"]);

            // The order matters: the connection is opened before the transaction begins, and
            // OraclParameters is set before the SaveData overload that takes only the command
            // name.
            objManager.OpenConnection(StringInfo("X"), out stringStatus, out stringOutputResult);
            objManager.objOraclConnection.BeginTransaction();
            objManager.OraclParameters = RuleParameters("I", "", "Second");
            objManager.SaveData("PTST0101A0.test_rules", StringInfo("X"), out stringStatus, out stringOutputResult);
            objManager.DisposeConnection(StringInfo("X"));
            // No row named Second must be found, showing that disposing the connection without a
            // commit loses the insert.
            Assert.Equal(0, ReadRules("NAME = 'Second'").Rows.Count);
        }
    }
}
