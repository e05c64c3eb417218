/*
 * Drives the client's start path through the Server and ListOfValues proxy classes and the
 * platform data provider classes, against the host the Host collection starts. CreateUser adds a
 * user with a random id through GSSecurity.Save, so tests that need a user each get their own.
 * Info turns a form id and a user into the info array the proxies are built with. The tests cover
 * login checks, password change, connection checks, the application name, settings built from
 * platform records, masters, messages and per-user layout settings. The settings test changes two
 * schema files and writes them back in a finally block.
 */
using System;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using Evtaren.G8CLS.Proxy.ListOfValues;
using Evtaren.G8Proxy.Server;
using Platform = Evtaren.PlatformServices.DataProvider.Server;
using Xunit;

namespace Evtaren.G8.Tests
{
    /// <summary>The client's start path: login, password change, connection check, application name and settings, master lists, messages and user settings, through the Server and ListOfValues proxies against the host.</summary>
    [Collection("Host")]
    public class LoginTests
    {
        /// <summary>The info array as the client's ServiceSettings builds it: slot 0 is the client's ApplicationID setting, as its App.Main sets it.</summary>
        private static string[] Info(string stringForm, string stringUser)
        {
            // Starts from the CoreTests array, then overrides slot 0 with the ApplicationID app
            // setting and slot 2 with the user, which is null where no one has logged in yet.
            string[] stringInfo = CoreTests.StringInfo(stringForm);
            stringInfo[0] = ConfigurationManager.AppSettings["ApplicationID"];
            stringInfo[2] = stringUser;
            return stringInfo;
        }

        /// <summary>Creates a user through the Server proxy's GSSecurity.Save, as the user window saves one, with a name unique to this run.</summary>
        private static string CreateUser(string stringPassword, string stringBORequired)
        {
            string stringStatus;
            string[] stringOutputResult;
            // U plus the first eight hex digits of a new GUID in upper case, for example
            // U3F9A1C7B, so each call gets a new id.
            string stringUserId = "U" + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
            DataTable objTable = new DataTable("User");
            // Thirty-four untyped columns, split on spaces.
            foreach (string stringColumn in ("userId userName password gender department email accountEnabled language BORequired allCusEnabled allWarEnabled defaultCusID defaultWarID defaultApplication manager "
                + "ref_no ref_date createdAt createdBy modifiedBy modifiedAt DML_Indicator dob address city designation phone mobile colorSchema defaultDashboard ref_1 ref_2 ref_3 DML_Flag").Split(' '))
                objTable.Columns.Add(stringColumn);
            // Twenty-two values fill the columns by position up to DML_Indicator, which gets I;
            // the remaining twelve, dob through DML_Flag, keep their default.
            objTable.Rows.Add(stringUserId, "Login tester", stringPassword, "M", "Sales", "tester@example.org", "Y", "ENG", stringBORequired, "Y", "Y", "C1", "W1", "G8CLSR1V21", "BOSS",
                "0", "2026-01-01", "PC1", "ADMIN", "ADMIN", "PC1", "I");
            // Saved as ADMIN under the user form id; Save reports success as a bool.
            Assert.True(new GSSecurity(Info("FSE0101R1V1", "ADMIN")).Save(objTable, out stringStatus, out stringOutputResult));
            return stringUserId;
        }

        [Fact]
        public void AUserCreatedThroughTheServerProxyLogsInWithItsPassword()
        {
            string stringStatus;
            string[] stringOutputResult;
            string[] stringInfo = Info("FLM0102R2V1", null);
            // Registers the impersonation account that a successful login hands back.
            Assert.True(new GSImpersonativeSettings(stringInfo).CreateNew("SVCLOGIN", "svc-secret", "PC1", "ADMIN", "ADMIN", "PC1", out stringStatus, out stringOutputResult));
            string stringUserId = CreateUser("s3cret", "Y");
            // The user id is created in upper case but sent in lower case, so the login must match
            // ids regardless of case.
            Assert.Equal("SUCCESS", new clsServerSettings(stringInfo).ValidateLogin(stringUserId.ToLower(), "s3cret", out stringStatus, out stringOutputResult));
            // On success the output holds the impersonation account's id and password, followed by
            // the user's BORequired flag, Y here.
            Assert.Equal(new[] { "SVCLOGIN", "svc-secret", "Y" }, stringOutputResult);
        }

        [Fact]
        public void TheImpersonationAccountIsFoundOnlyByItsExactPassword()
        {
            string stringStatus;
            string[] stringOutputResult;
            GSImpersonativeSettings objSettings = new GSImpersonativeSettings(Info("FLM0102R2V1", null));
            Assert.True(objSettings.CreateNew("SVCLOGIN", "svc-secret", "PC1", "ADMIN", "ADMIN", "PC1", out stringStatus, out stringOutputResult));
            // GetID maps a password to the account id. The upper-cased password below finds
            // nothing, so the match is case-sensitive.
            Assert.Equal("SVCLOGIN", objSettings.GetID("svc-secret", "N", out stringStatus, out stringOutputResult));
            Assert.Null(objSettings.GetID("SVC-SECRET", "N", out stringStatus, out stringOutputResult));
        }

        [Fact]
        public void AWrongPasswordAndAnUnknownUserAreRefused()
        {
            string stringStatus;
            string[] stringOutputResult;
            string stringUserId = CreateUser("s3cret", "N");
            clsServerSettings objServerSettings = new clsServerSettings(Info("FLM0102R2V1", null));
            // A known user with a wrong password and an unknown user each fail with their own
            // message in slot 1.
            Assert.Equal("FAILED", objServerSettings.ValidateLogin(stringUserId, "wrong", out stringStatus, out stringOutputResult));
            Assert.Equal("Invalid Password.", stringOutputResult[1]);
            Assert.Equal("FAILED", objServerSettings.ValidateLogin("NOBODY" + stringUserId, "s3cret", out stringStatus, out stringOutputResult));
            Assert.Equal("Invalid User ID.", stringOutputResult[1]);
        }

        [Fact]
        public void ChangePasswordLetsTheNewPasswordInAndKeepsTheOldOneOut()
        {
            string stringStatus;
            string[] stringOutputResult;
            string stringUserId = CreateUser("old-pass", "N");
            // Built with the user in slot 2, as after that user's login.
            clsServerSettings objServerSettings = new clsServerSettings(Info("FLM0102R2V1", stringUserId));
            Assert.Equal("SUCCESS", objServerSettings.ChangePassword(stringUserId, "new-pass", out stringStatus, out stringOutputResult));
            Assert.Equal("SUCCESS", objServerSettings.ValidateLogin(stringUserId, "new-pass", out stringStatus, out stringOutputResult));
            // The old password now fails, so the change replaced it rather than adding a second
            // one.
            Assert.Equal("FAILED", objServerSettings.ValidateLogin(stringUserId, "old-pass", out stringStatus, out stringOutputResult));
        }

        [Fact]
        public void VerifyConnectionOpensTheConnectionOfTheSettingsKey()
        {
            string stringStatus;
            string[] stringOutputResult;
            string[] stringInfo = CoreTests.StringInfo("FLM0102R2V1");
            // The connection is opened and then closed, each step reporting success as a bool.
            Assert.True(new clsServerSettings(stringInfo).VerifyConnection(out stringStatus, out stringOutputResult));
            Assert.True(new clsServerSettings(stringInfo).CloseConnection(out stringStatus, out stringOutputResult));
            // Slot 0 selects which connection is read from settings; an unknown application id
            // cannot be resolved, and the message names it.
            stringInfo[0] = "NOSUCHAPP";
            Assert.False(new clsServerSettings(stringInfo).VerifyConnection(out stringStatus, out stringOutputResult));
            Assert.Equal("Could not able to reterive the connection NOSUCHAPP from settings.", stringOutputResult[1]);
        }

        [Fact]
        public void TheLoginWindowGetsTheShippedApplicationAndTheClientsVersion()
        {
            string stringStatus;
            string[] stringOutputResult;
            string[] stringVersionInfo;
            // The proxy appends to C:\Evtaren\Server\Logs\GS_TEMP3.txt, a folder of the installed client.
            Directory.CreateDirectory(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "C:", "Evtaren", "Server", "Logs"));
            // The application name is the return value, and stringVersionInfo[0] must equal the
            // AuthenticationVersion app setting.
            Assert.Equal("Evtaren POS", new clsListOfValues(Info("FLM0102R2V1", null)).ReteriveServerApplicationNameR2V1(out stringVersionInfo, out stringStatus, out stringOutputResult));
            Assert.Equal("SUCCESS", stringStatus);
            Assert.Equal(ConfigurationManager.AppSettings["AuthenticationVersion"], stringVersionInfo[0]);
        }

        [Fact]
        public void TheLoginWindowGetsTheApplicationOnAMachineWithoutTheTraceFolder()
        {
            string stringStatus;
            string[] stringOutputResult;
            string[] stringVersionInfo;
            // The same folder the previous test creates; deleting it first makes this call run
            // without it.
            string stringLogs = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "C:", "Evtaren", "Server", "Logs");
            if (Directory.Exists(stringLogs))
                Directory.Delete(stringLogs, true);
            // The call still succeeds, so the missing trace folder does not stop the name coming
            // back.
            Assert.Equal("Evtaren POS", new clsListOfValues(Info("FLM0102R2V1", null)).ReteriveServerApplicationNameR2V1(out stringVersionInfo, out stringStatus, out stringOutputResult));
            Assert.Equal("SUCCESS", stringStatus);
        }

        [Fact]
        public void ApplicationSettingsAreRefusedWithoutALicenceAndBuiltFromTheRecordsBehindTheCheck()
        {
            string stringStatus;
            string[] stringOutputResult;
            string stringUserId = CreateUser("s3cret", "N");
            string[] stringInfo = Info("FLM0102R2V1", stringUserId);
            // Before any platform record ties this new user to the application, the settings call
            // returns null with a licence message.
            Assert.Null(new clsServerSettings(stringInfo).ApplicationSettings_805("windows", new[] { "FPS0101R1V1" }, out stringStatus, out stringOutputResult));
            Assert.Equal("Invalid license key.", stringOutputResult[1]);

            // ServerTests counts the business units and date formats: this test's own are taken out again.
            string stringSchema = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config", "Schema");
            // Snapshots of the two schema files are written back in finally, so the records added
            // below leave no trace in them even if an assert throws.
            string stringUnits = File.ReadAllText(Path.Combine(stringSchema, "BusinessUnits.xml"));
            string stringFormats = File.ReadAllText(Path.Combine(stringSchema, "DateTimeFormats.xml"));
            try
            {
                SettingsAreBuiltFromTheRecords(stringUserId, stringInfo);
            }
            finally
            {
                File.WriteAllText(Path.Combine(stringSchema, "BusinessUnits.xml"), stringUnits);
                File.WriteAllText(Path.Combine(stringSchema, "DateTimeFormats.xml"), stringFormats);
            }
        }

        /// <summary>
        /// Creates, in this order, the system variables, a date format, a business unit with an
        /// access policy for the user, a SYSTEM group membership and an enabled access entry for
        /// the POS form. It then reads the settings built from them.
        /// </summary>
        private static void SettingsAreBuiltFromTheRecords(string stringUserId, string[] stringInfo)
        {
            string stringStatus;
            string[] stringOutputResult;
            // The date format id includes the user id, so each run creates a new format.
            string stringFormat = "DTF" + stringUserId;
            // Its result is not asserted; EditR2V1 below sets the date format and separators the
            // assertions read.
            new Platform.SystemVariables(stringInfo, out stringStatus, out stringOutputResult).CreateNewR2V1("G8CLSR1V21", "ENG", "", "", "", "", "", "", "", "", "", "", "12", "PC1", "ADMIN", "ADMIN", "PC1", stringInfo, out stringStatus, out stringOutputResult);
            Assert.True(new Platform.CustomDateFormat(stringInfo, out stringStatus, out stringOutputResult).CreateNew(stringFormat, "dd.MM.yyyy", "HH:mm", ".", ":", "AM", "PM", "PC1", "ADMIN", "ADMIN", "PC1", stringInfo, out stringStatus, out stringOutputResult));
            // Points the application's variables at the new date format, with a comma as the
            // decimal separator checked below.
            Assert.True(new Platform.SystemVariables(stringInfo, out stringStatus, out stringOutputResult).EditR2V1("G8CLSR1V21", "ENG", stringFormat, ",", ".", "2", "3", "3", "3", "4", "2", "3", "12", "ADMIN", "PC1", stringInfo, out stringStatus, out stringOutputResult));
            // The business unit id is B plus the user id, and its currency is EUR.
            Assert.True(new Platform.BusinessUnits(stringInfo, out stringStatus, out stringOutputResult).CreateNew("B" + stringUserId, "Login unit", "LU", "Main street 1", "", "", "", "", "", "", "", "", "", "R1", "T1", null, null, "EUR", "DE", "", "", "", null, null, "ADMIN", "PC1", "ADMIN", "PC1", stringInfo, out stringStatus, out stringOutputResult));
            Assert.True(new Platform.BUDataAccessPolicy(stringInfo, out stringStatus, out stringOutputResult).CreateNew("B" + stringUserId, "Login unit", stringUserId, "Y", "PC1", "ADMIN", "ADMIN", "PC1", stringInfo, out stringStatus, out stringOutputResult));
            Assert.True(new Platform.UserGroups(stringInfo, out stringStatus, out stringOutputResult).CreateNew(stringUserId, "SYSTEM", "System", "PC1", "ADMIN", "ADMIN", "PC1", stringInfo, out stringStatus, out stringOutputResult));
            Assert.True(new Platform.SystemAccessPolicy(stringInfo, out stringStatus, out stringOutputResult).CreateNew("FPS0101R1V1", "POS orders", "SYSTEM", "POS", "Enabled", "Enabled", "Enabled", "Disabled", "Enabled", "Enabled", "Enabled", "Enabled", "PC1", "ADMIN", "ADMIN", "PC1", stringInfo, out stringStatus, out stringOutputResult));

            // Read straight from the platform class with the same info array, not through the
            // Server proxy.
            DataSet objDataSet = new Platform.clsApplicationSettings().ApplicationSettings_805("windows", new[] { "FPS0101R1V1" }, stringInfo, out stringStatus, out stringOutputResult);
            Assert.Equal("SUCCESS", stringStatus);
            DataRow objDefault = Assert.Single(objDataSet.Tables["Default Settings"].Select());
            // Each expected value comes from CreateUser or a record made above. They are the user
            // name, the unit's id, name and currency, the user's default warehouse W1, the decimal
            // separator and the application's window title.
            Assert.Equal(new[] { "Login tester", "B" + stringUserId, "Login unit", "EUR", "W1", "Y", ",", "Evtaren POS" },
                new[] { "userName", "User_Business", "BO_Name", "Currency", "User_WareHouse", "SysAdminGroup", "DecimalSeparator", "AppWindowTitle" }.Select(stringColumn => objDefault[stringColumn].ToString()));
            // The short date pattern is the one of the format created here.
            Assert.Equal("dd.MM.yyyy", Assert.Single(objDataSet.Tables["DateTimeFormatSettings"].Select())["shortDatePattern"]);
            // The FPS0101R1V1 entry from the access policy is listed as Enabled.
            Assert.Contains(objDataSet.Tables["SystemAccess"].Select(), objRow => objRow["componentId"].ToString() == "FPS0101R1V1" && objRow["access"].ToString() == "Enabled");
            Assert.NotNull(objDataSet.Tables["WMS Settings"]);
        }

        [Fact]
        public void ApplicationMastersHoldTheShippedAndTheSavedUsers()
        {
            string stringStatus;
            string[] stringOutputResult;
            string stringUserId = CreateUser("s3cret", "N");
            // Masters are read as the new user.
            DataSet objDataSet = new clsListOfValues(Info("FLM0102R2V1", stringUserId)).ApplicationMasters(out stringStatus, out stringOutputResult);
            Assert.Equal("SUCCESS", stringStatus);
            // The User table holds both the user just created and ADMIN.
            Assert.Equal("Login tester", Assert.Single(objDataSet.Tables["User"].Select("userId = '" + stringUserId + "'"))["userName"]);
            Assert.Equal("Administrator", Assert.Single(objDataSet.Tables["User"].Select("userId = 'ADMIN'"))["userName"]);
        }

        [Fact]
        public void AWindowGetsItsTransactionSettingsAndTheReportsItsUserMayOpen()
        {
            string stringStatus;
            string[] stringOutputResult;
            string stringUserId = CreateUser("s3cret", "N");
            // A form id made from the user id keeps the components and reports unique per run.
            string stringForm = "FRP" + stringUserId;
            string[] stringInfo = Info(stringForm, stringUserId);
            Platform.ServerComponents objComponents = new Platform.ServerComponents(stringInfo, out stringStatus, out stringOutputResult);
            // The form component; its L is read back from the transaction configuration below.
            Assert.True(objComponents.CreateNew(stringForm, "POS", "Orders", "Form", "Orders", "Y", "", "", "", "", "", "", "L", "PC1", "ADMIN", "ADMIN", "PC1", stringInfo, out stringStatus, out stringOutputResult));
            // Component A is a report whose parent is the form and whose argument is Invoice.rpt.
            Assert.True(objComponents.CreateNew(stringForm + "A", "POS", "Invoice", "Report", "Invoice", "Y", stringForm, "Invoice.rpt", "", "", "", "", "", "PC1", "ADMIN", "ADMIN", "PC1", stringInfo, out stringStatus, out stringOutputResult));
            Platform.Report objReport = new Platform.Report(stringInfo, out stringStatus, out stringOutputResult);
            // Two reports, A and B, are registered for the form, but only A has a component and an
            // access policy.
            Assert.True(objReport.CreateNew(stringForm, stringForm + "A", "Invoice", "1", "ADMIN", "PC1", "ADMIN", "PC1", stringInfo, out stringStatus, out stringOutputResult));
            Assert.True(objReport.CreateNew(stringForm, stringForm + "B", "Delivery note", "2", "ADMIN", "PC1", "ADMIN", "PC1", stringInfo, out stringStatus, out stringOutputResult));
            Assert.True(new Platform.UserGroups(stringInfo, out stringStatus, out stringOutputResult).CreateNew(stringUserId, "G" + stringUserId, "Clerks", "PC1", "ADMIN", "ADMIN", "PC1", stringInfo, out stringStatus, out stringOutputResult));
            // Access to report A is granted to the user's own group, G plus the user id.
            Assert.True(new Platform.SystemAccessPolicy(stringInfo, out stringStatus, out stringOutputResult).CreateNew(stringForm + "A", "Invoice", "G" + stringUserId, "POS", "Enabled", "Disabled", "Disabled", "Disabled", "Disabled", "Disabled", "Disabled", "Enabled", "PC1", "ADMIN", "ADMIN", "PC1", stringInfo, out stringStatus, out stringOutputResult));

            clsServerSettings objServerSettings = new clsServerSettings(stringInfo);
            // Slot 6 of the returned array carries the L passed when the form component was
            // created.
            Assert.Equal("L", objServerSettings.GetTransactionConfiguration(stringForm, out stringStatus, out stringOutputResult)[6]);
            // Only report A comes back, with its id, title and file.
            DataRow objReportRow = Assert.Single(objServerSettings.DocumentReportAccessPolices(out stringStatus, out stringOutputResult).Tables[0].Select());
            Assert.Equal(new[] { stringForm + "A", "Invoice", "Invoice.rpt" }, new[] { "componentId", "title", "argument1" }.Select(stringColumn => objReportRow[stringColumn].ToString()));
        }

        [Fact]
        public void GetErrorMessageReturnsAMessageSavedThroughThePlatform()
        {
            string stringStatus;
            string[] stringOutputResult;
            string[] stringInfo = CoreTests.StringInfo("FPS0101R1V1");
            // SYS_MSG_ plus six hex digits keeps the message id unique.
            string stringId = "SYS_MSG_" + Guid.NewGuid().ToString("N").Substring(0, 6);
            // One INFO message with a default text and a DEU translation.
            Assert.True(new Platform.SystemMessage(stringInfo, out stringStatus, out stringOutputResult).CreateNew(stringId, "Order saved.", "DEU", "Auftrag gespeichert.", "Orders", "INFO", "POS", "ADMIN", "PC1", "ADMIN", "PC1", stringInfo, out stringStatus, out stringOutputResult));
            string[] stringMessage = new clsServerSettings(stringInfo).GetErrorMessage("DEU", stringId, out stringStatus, out stringOutputResult);
            // Slot 3 holds the message type and slot 5 the text, here translated for DEU.
            Assert.Equal(new[] { "INFO", "Auftrag gespeichert." }, new[] { stringMessage[3], stringMessage[5] });
            // FRA has no translation, so slot 5 falls back to the default text.
            Assert.Equal("Order saved.", new clsServerSettings(stringInfo).GetErrorMessage("FRA", stringId, out stringStatus, out stringOutputResult)[5]);
        }

        [Fact]
        public void AUserSettingSavedIsReadBack()
        {
            string stringStatus;
            string[] stringOutputResult;
            // Settings are stored per user, so a new user starts with none.
            string[] stringInfo = Info("FPS0101R1V1", CreateUser("s3cret", "N"));
            DataSet objDataSet = new DataSet();
            // The table name is the setting's key; each row holds one column's name and width.
            DataTable objTable = objDataSet.Tables.Add("ORDERSEARCH");
            objTable.Columns.Add("ColumnName");
            objTable.Columns.Add("ColumnWidth");
            objTable.Rows.Add("ORDER_NO", "120");
            clsServerSettings objServerSettings = new clsServerSettings(stringInfo);
            // Saved under POSUserSettings for the ORDERSEARCH table only.
            Assert.Equal("SUCCESS", objServerSettings.SetUserSettingsR2V1("POSUserSettings", objDataSet, new[] { "ORDERSEARCH" }, out stringStatus, out stringOutputResult));
            // Element 1 of the returned array holds the saved user tables.
            DataSet[] objTables = objServerSettings.GeUIRelatedTablesR2V1("POSUserSettings", "FPS0101R1V1", out stringStatus, out stringOutputResult);
            Assert.Equal("120", Assert.Single(objTables[1].Tables["ORDERSEARCH"].Select())["ColumnWidth"]);
            // A list window sends back the layout it took from those tables.
            objTable.Rows[0]["ColumnWidth"] = "80";
            // The list-window save takes the table and its name, and the width read back next is
            // the new one.
            Assert.Equal("SUCCESS", objServerSettings.SetLOVUserSettingsR2V1(objTable, "ORDERSEARCH", out stringStatus, out stringOutputResult));
            objTables = objServerSettings.GeUIRelatedTablesR2V1("POSUserSettings", "FPS0101R1V1", out stringStatus, out stringOutputResult);
            Assert.Equal("80", Assert.Single(objTables[1].Tables["ORDERSEARCH"].Select())["ColumnWidth"]);
        }
    }
}
