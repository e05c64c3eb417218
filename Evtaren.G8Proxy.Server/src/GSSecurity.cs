/*
 * Wraps one back-office service client for user security data, reporting-tool metadata, report
 * structures and signatures. The constructor reads the Protocol setting and, for any protocol
 * other than "BasicHttp", builds a Windows credential from stringInfo; every public method then
 * calls CreateClient, stores the new client in the shared objServerService field, calls one
 * service operation with stringInfo as the last argument, and closes or aborts that client before
 * returning. Errors are not thrown to the caller: each catch block logs through the inherited
 * WriteLog and fills stringStatus and stringResult. The two Generate methods also write the
 * returned DataSet to an XML file.
 */
using System;
using System.Data;
using System.Configuration;
using System.Windows.Forms;
using Evtaren.G8Proxy.Server.GSServerService;
using System.Net;
using System.ServiceModel;
using System.Security.Principal;
using System.IO;

namespace Evtaren.G8Proxy.Server {
    /// <summary>
    /// Client wrapper for user security, reporting metadata and signatures. Its failure reporting
    /// matches clsSyncProcess, except that the status set in its catch blocks is "FAILED " with a
    /// trailing space, so an exact comparison to "FAILED" misses it.
    /// </summary>
    public class GSSecurity : ExceptionUtility.ExceptionManager {
        /// <summary>
        /// Only read once, to decide whether a Windows credential is built; it is never consulted
        /// again after construction.
        /// </summary>
        string stringProtocol;
        /// <summary>
        /// Endpoint configuration name passed to the client constructor, for example Protocol
        /// "BasicHttp" gives "BasicHttpBinding_IServerService", which must match an endpoint name
        /// in the configuration file.
        /// </summary>
        string stringProtocolConfig;
        /// <summary>
        /// Replaced by a fresh client on each call, so two calls running at once on one instance
        /// share this field and can close or abort each other's client.
        /// </summary>
        Evtaren.G8Proxy.Server.GSServerService.ServerServiceClient objServerService;
        /// <summary>
        /// Sent unchanged as the last argument of every service call and passed to WriteLog, so it
        /// also identifies the caller in log entries.
        /// </summary>
        private string[] stringInfo;
        /// <summary>
        /// Stays null when Protocol is "BasicHttp" or when the constructor failed before reaching
        /// the credential line; CreateClient then leaves the client's Windows credentials
        /// untouched.
        /// </summary>
        private NetworkCredential objNetworkCredential;

        /// <summary>
        /// This constructor has the same setup as clsSyncProcess: it only stores the credential,
        /// which CreateClient applies to each new client.
        /// </summary>
        public GSSecurity(String[] stringServiceInfo) {
            // Any failure here, such as a missing Protocol key or a stringServiceInfo array
            // shorter than seven items, is logged and the object is still created, so later calls
            // may fail inside CreateClient instead.
            try {
                // AppSettings returns null for a missing key, and calling ToString on it throws,
                // which jumps straight to the catch before stringInfo is assigned.
                stringProtocol = ConfigurationManager.AppSettings["Protocol"].ToString();
                stringProtocolConfig = ConfigurationManager.AppSettings["Protocol"].ToString() + "Binding_IServerService";
                stringInfo = stringServiceInfo;
                // Case-sensitive exact comparison, so "basichttp" or "BasicHttp " would still
                // build a credential and need items 5 and 6.
                if (stringProtocol != "BasicHttp") {
                    // Items 5 and 6 are the user name and password, so the array needs at least
                    // seven entries on this path or an IndexOutOfRangeException is logged.
                    objNetworkCredential = new NetworkCredential(stringInfo[5], stringInfo[6]);
                }
            }
            catch (Exception e) {
                // If the configuration read threw first, stringInfo is still null when it is
                // logged.
                WriteLog(stringInfo, e);
            }
        }
        /// <summary>
        /// Empty finalizer; clients are closed within each call, so no cleanup is left for it.
        /// </summary>
        ~GSSecurity() { }

        /// <summary>
        /// Builds a new client for every call; a client cannot be reopened once closed or aborted,
        /// which is why no client is kept between calls.
        /// </summary>
        private ServerServiceClient CreateClient() {
            ServerServiceClient objClient = new ServerServiceClient(stringProtocolConfig);
            if (objNetworkCredential != null) {
                // Impersonation level allows the service side to act under the supplied Windows
                // identity rather than only identify it.
                objClient.ClientCredentials.Windows.AllowedImpersonationLevel = TokenImpersonationLevel.Impersonation;
                // The same credential object is handed to every client this instance creates.
                objClient.ClientCredentials.Windows.ClientCredential = objNetworkCredential;
            }
            return objClient;
        }

        /// <summary>
        /// boolIsSaved starts true but is always overwritten by the service result or replaced by
        /// false in the catch. This method never closes the client in try; the finally does it.
        /// </summary>
        public bool Save(DataTable objDataTableToSave, out string stringStatus, out string[] stringResult) {
            // Holds the service's answer so it can be returned from inside the try.
            bool boolIsSaved = true;
            stringResult = new string[3];
            // Out parameters are preset so that every path assigns them before the service call
            // overwrites them.
            stringStatus = "FAILED";

            try {
                objServerService = CreateClient();
                // The whole table is sent in one call; the service decides the outcome and fills
                // both out parameters.
                boolIsSaved = objServerService.DataManipulationGSSecurityR1V1(out stringStatus, out stringResult,
                                        objDataTableToSave, stringInfo);
                return boolIsSaved;
            }
            catch (Exception e) {
                // Abort is used because a client that threw may be Faulted, and Close on a Faulted
                // channel throws; after Abort the state is Closed, so the finally block skips
                // Close.
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, e);
                // The trailing space distinguishes a thrown call from a status the service itself
                // returned.
                stringStatus = "FAILED ";
                // Slot 0 gets the exception type name, slot 1 the message, and slot 2 the full
                // text including the stack trace.
                stringResult[0] = e.GetType().FullName.ToString();
                stringResult[1] = e.Message.ToString();
                stringResult[2] = e.ToString();
                return false;
            }
            finally {
                // Same test as "not null and not Closed", so a client already aborted in the catch
                // is not closed a second time.
                if (!(objServerService == null || objServerService.State == CommunicationState.Closed)) {
                    objServerService.Close();
                }
            }
        }
        /// <summary>
        /// intFrom and intTo are passed through unchanged as the paging window. intTotal comes back
        /// from the server and stays 0 on failure.
        /// </summary>
        public DataTable Search(string stringExpression, string stringSort, int intFrom, int intTo,
                                out int intTotal, out string stringStatus, out string[] stringResult) {
            stringResult = new string[3];
            stringStatus = "FAILED";
            // Preset because an out parameter must be assigned on the catch path too; it keeps 0
            // whenever the call throws.
            intTotal = 0;
            try {
                objServerService = CreateClient();
                // The table is returned exactly as the service sends it, with no check for null or
                // for an empty result.
                DataTable objDataTable = objServerService.ListGSSecurity1R1V1(out intTotal, out stringStatus, out stringResult,
                                        stringExpression, stringSort, intFrom, intTo, stringInfo);
                return objDataTable;
            }
            catch (Exception e) {
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, e);
                stringStatus = "FAILED ";
                stringResult[0] = e.GetType().FullName.ToString();
                stringResult[1] = e.Message.ToString();
                stringResult[2] = e.ToString();
                return null;
            }
            finally {
                if (!(objServerService == null || objServerService.State == CommunicationState.Closed)) {
                    objServerService.Close();
                }
            }
        }
        /// <summary>
        /// Same paging contract as Search, but backed by the server's export list call.
        /// </summary>
        public DataTable ExportToExcelList(string stringExpression, string stringSort, int intFrom, int intTo,
                            out int intTotal, out string stringStatus, out string[] stringResult) {
            stringResult = new string[3];
            stringStatus = "FAILED";
            intTotal = 0;
            try {
                objServerService = CreateClient();
                // Takes the same arguments in the same order as ListGSSecurity1R1V1, so a caller
                // can switch between listing and export without changing its inputs.
                DataTable objDataTable = objServerService.ExportListR1V1(out intTotal, out stringStatus, out stringResult,
                                        stringExpression, stringSort, intFrom, intTo, stringInfo);
                return objDataTable;
            }
            catch (Exception e) {
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, e);
                stringStatus = "FAILED ";
                stringResult[0] = e.GetType().FullName.ToString();
                stringResult[1] = e.Message.ToString();
                stringResult[2] = e.ToString();
                return null;
            }
            finally {
                if (!(objServerService == null || objServerService.State == CommunicationState.Closed)) {
                    objServerService.Close();
                }
            }
        }

        /// <summary>
        /// Returns null on failure, so a null name cannot be told apart from a server null without
        /// checking stringStatus.
        /// </summary>
        public string GetName(string stringUserId, string stringAccountEnabled,
                            out string stringStatus, out string[] stringResult) {
            // The initial null is overwritten on both the success and the catch path.
            string stringName = null;
            stringResult = new string[3];
            stringStatus = "FAILED";
            try {
                objServerService = CreateClient();
                stringName = objServerService.GetNameGSSecurityR1V1(out stringStatus, out stringResult,
                        stringUserId, stringAccountEnabled, stringInfo);
                return stringName;
            }
            catch (Exception e) {
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, e);
                stringStatus = "FAILED ";
                stringResult[0] = e.GetType().FullName.ToString();
                stringResult[1] = e.Message.ToString();
                stringResult[2] = e.ToString();
                return null;
            }
            finally {
                if (!(objServerService == null || objServerService.State == CommunicationState.Closed)) {
                    objServerService.Close();
                }
            }
        }

        /// <summary>
        /// Returns 0 on failure. Check stringStatus to tell that apart from a real count of zero.
        /// </summary>
        public int NumberOfUsers(out string stringStatus, out string[] stringResult) {
            stringResult = new string[3];
            stringStatus = "FAILED";
            try {
                objServerService = CreateClient();
                // The return value is computed before the finally block runs, so the client is
                // closed after the count is already in hand.
                return objServerService.NumberOfUser(out stringStatus, out stringResult, stringInfo);
            }
            catch (Exception e) {
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, e);
                stringStatus = "FAILED ";
                stringResult[0] = e.GetType().FullName.ToString();
                stringResult[1] = e.Message.ToString();
                stringResult[2] = e.ToString();
                // Zero here means the call threw, not that there are no users; stringStatus will
                // read "FAILED " with a space.
                return 0;
            }
            finally {
                if (!(objServerService == null || objServerService.State == CommunicationState.Closed)) {
                    objServerService.Close();
                }
            }
        }

        /// <summary>
        /// The inner try/catch swallows every error into the out parameters, so this method never
        /// throws to the caller.
        /// </summary>
        public void UpdateGateWayStatus(out string stringStatus, out string[] stringResult) {
            stringResult = new string[3];
            stringStatus = "FAILED";
            try {
                // The outer try has only a finally, so Close runs after the inner catch has
                // already filled the out parameters.
                try {
                    objServerService = CreateClient();
                    // Any return value of this call is not read; the outcome is carried only by
                    // stringStatus and stringResult.
                    objServerService.UpdateGateWayStatusSyncR1V1(out stringStatus, out stringResult, stringInfo);
                }
                catch (Exception e) {
                    if (objServerService != null) objServerService.Abort();
                    WriteLog(stringInfo, e);
                    stringStatus = "FAILED ";
                    stringResult[0] = e.GetType().FullName.ToString();
                    stringResult[1] = e.Message.ToString();
                    stringResult[2] = e.ToString();
                }
            }
            finally {
                if (!(objServerService == null || objServerService.State == CommunicationState.Closed)) {
                    objServerService.Close();
                }
            }
        }

        /// <summary>
        /// The first table is returned only when the status is exactly "SUCCESS" and at least one
        /// table came back; otherwise null is returned even if the call itself succeeded.
        /// </summary>
        public DataTable GetRepotingToolsTableNames(string stringApplication,
                                                    string stringCondition,
                                                    int intRecordFrom,
                                                    int intRecordTo,
                                                    out int intTotalRecord,
                                                    out string stringStatus,
                                                    out string[] stringResult) {

            stringResult = new string[3];
            stringStatus = "FAILED";
            // Preset for the same reason as intTotal in Search; stays 0 when the call throws.
            intTotalRecord = 0;
            try
            {
                objServerService = CreateClient();
                DataSet objDataSet = objServerService.GetRepotingToolsTableNameList(out intTotalRecord, out stringStatus, out stringResult,
                    stringApplication, stringCondition, intRecordFrom, intRecordTo, stringInfo);
                // When the status is not exactly "SUCCESS", the DataSet is not touched and null is
                // returned, so callers must read stringStatus to know why.
                if (stringStatus == "SUCCESS" && objDataSet.Tables.Count > 0)
                    return objDataSet.Tables[0];
                else
                    return null;
            }
            catch (Exception e) {
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, e);
                stringStatus = "FAILED ";
                stringResult[0] = e.GetType().FullName.ToString();
                stringResult[1] = e.Message.ToString();
                stringResult[2] = e.ToString();
                return null;
            }
            finally {
                if (!(objServerService == null || objServerService.State == CommunicationState.Closed)) {
                    objServerService.Close();
                }
            }
        }

        /// <summary>
        /// Same result rule as GetRepotingToolsTableNames: only the first table of a successful
        /// result is returned.
        /// </summary>
        public DataTable GetRepotingToolsColumnNames(string stringApplication,
                                                     string stringTableName,
                                                     out string stringStatus,
                                                     out string[] stringResult) {

            stringResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                objServerService = CreateClient();
                DataSet objDataSet = objServerService.GetRepotingToolsColumnNameList(out stringStatus, out stringResult, stringApplication,
                    stringTableName, stringInfo);
                // Only the first table is returned; any further tables in the DataSet are dropped.
                if (stringStatus == "SUCCESS" && objDataSet.Tables.Count > 0)
                    return objDataSet.Tables[0];
                else
                    return null;
            }
            catch (Exception e) {
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, e);
                stringStatus = "FAILED ";
                stringResult[0] = e.GetType().FullName.ToString();
                stringResult[1] = e.Message.ToString();
                stringResult[2] = e.ToString();
                return null;
            }
            finally {
                if (!(objServerService == null || objServerService.State == CommunicationState.Closed)) {
                    objServerService.Close();
                }
            }
        }

        /// <summary>
        /// Returns the first table of the server's package list, or null.
        /// </summary>
        public DataTable LoadPackagesName(string stringApplication,
                                               string stringCondition,
                                               out string stringStatus,
                                               out string[] stringResult) {

            stringResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                objServerService = CreateClient();
                DataSet objDataSet = objServerService.LoadPackagesNames(out stringStatus, out stringResult, stringApplication,
                    stringCondition, stringInfo);
                // Same status test as the other reporting lookups; a server status with different
                // casing or spacing yields null.
                if (stringStatus == "SUCCESS" && objDataSet.Tables.Count > 0)
                    return objDataSet.Tables[0];
                else
                    return null;
            }
            catch (Exception e) {
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, e);
                stringStatus = "FAILED ";
                stringResult[0] = e.GetType().FullName.ToString();
                stringResult[1] = e.Message.ToString();
                stringResult[2] = e.ToString();
                return null;
            }
            finally {
                if (!(objServerService == null || objServerService.State == CommunicationState.Closed)) {
                    objServerService.Close();
                }
            }
        }

        /// <summary>
        /// Returns the first table of the server's function list, or null.
        /// </summary>
        public DataTable LoadFunctionsName(string stringApplication,
                                           string stringObjectName,
                                           out string stringStatus,
                                           out string[] stringResult) {

            stringResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                objServerService = CreateClient();
                // Called under its service name LoadFunctionssNames; the object name narrows which
                // functions are listed.
                DataSet objDataSet = objServerService.LoadFunctionssNames(out stringStatus, out stringResult, stringApplication,
                    stringObjectName, stringInfo);
                if (stringStatus == "SUCCESS" && objDataSet.Tables.Count > 0)
                    return objDataSet.Tables[0];
                else
                    return null;
            }
            catch (Exception e) {
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, e);
                stringStatus = "FAILED ";
                stringResult[0] = e.GetType().FullName.ToString();
                stringResult[1] = e.Message.ToString();
                stringResult[2] = e.ToString();
                return null;
            }
            finally {
                if (!(objServerService == null || objServerService.State == CommunicationState.Closed)) {
                    objServerService.Close();
                }
            }
        }

        /// <summary>
        /// All four identifiers are sent to the server as given; null is returned unless the status
        /// is "SUCCESS".
        /// </summary>
        public DataTable LoadArgumentsName(string stringApplication,
                                   string stringReportID,
                                   string stringPackageName,
                                   string stringObjectName,                                   
                                   out string stringStatus,
                                   out string[] stringResult) {

            stringResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                objServerService = CreateClient();
                // Arguments go in the order application, report, package, object, which must match
                // the service operation's parameter order.
                DataSet objDataSet = objServerService.LoadArgumentsNames(out stringStatus, out stringResult, stringApplication,
                    stringReportID, stringPackageName, stringObjectName, stringInfo);
                if (stringStatus == "SUCCESS" && objDataSet.Tables.Count > 0)
                    return objDataSet.Tables[0];
                else
                    return null;
            }
            catch (Exception e) {
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, e);
                stringStatus = "FAILED ";
                stringResult[0] = e.GetType().FullName.ToString();
                stringResult[1] = e.Message.ToString();
                stringResult[2] = e.ToString();
                return null;
            }
            finally {
                if (!(objServerService == null || objServerService.State == CommunicationState.Closed)) {
                    objServerService.Close();
                }
            }
        }

        /// <summary>
        /// On success it also saves the whole DataSet with its schema as XML in the
        /// ReportBindingFolder setting, named after stringReportID. A write failure falls into the
        /// catch, so the method then returns null even though the server call succeeded.
        /// </summary>
        public DataTable GenerateDocumentReportStructure(DataTable objDataTableAgu, string stringApplicationID, string stringReportID,
            string stringPackageName,  out string stringStatus, out string[] stringResult) {

            stringResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                objServerService = CreateClient();
                DataSet objDataSet = objServerService.GenerateDocumentStructure(out stringStatus, out stringResult, objDataTableAgu,
                    stringApplicationID, stringReportID, stringPackageName, stringInfo);
                // The XML file is written only on this success path; a failed status writes
                // nothing and returns null.
                if (stringStatus == "SUCCESS" && objDataSet.Tables.Count > 0)
                {
                    // A missing ReportBindingFolder setting skips the file entirely but still
                    // returns the first table.
                    if (ConfigurationManager.AppSettings["ReportBindingFolder"] != null)
                    {
                        // Directory.CreateDirectory also creates any missing parent folders, so a
                        // nested path in the setting works on first use.
                        if (!Directory.Exists(ConfigurationManager.AppSettings["ReportBindingFolder"].ToString()))
                            Directory.CreateDirectory(ConfigurationManager.AppSettings["ReportBindingFolder"].ToString());
                        // Plain concatenation: the folder setting needs a trailing separator, e.g.
                        // "C:\Reports\" plus "R1" gives "C:\Reports\R1.xml". Without it the file
                        // lands beside the folder, named with the folder's last name as prefix.
                        objDataSet.WriteXml(ConfigurationManager.AppSettings["ReportBindingFolder"].ToString() + stringReportID + ".xml", XmlWriteMode.WriteSchema);
                    }
                    // The file holds every table of the DataSet with its schema, while the caller
                    // receives only the first table.
                    return objDataSet.Tables[0];
                }
                else
                    return null;
            }
            catch (Exception e) {
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, e);
                stringStatus = "FAILED ";
                stringResult[0] = e.GetType().FullName.ToString();
                stringResult[1] = e.Message.ToString();
                stringResult[2] = e.ToString();
                return null;
            }
            finally {
                if (!(objServerService == null || objServerService.State == CommunicationState.Closed)) {
                    objServerService.Close();
                }
            }
        }

        /// <summary>
        /// Same flow as GenerateDocumentReportStructure but uses the server's BI structure call.
        /// Both write to the same file name for a given report id, so one overwrites the other.
        /// </summary>
        public DataTable GenerateBIReportStructure(DataTable objDataTableAgu, string stringApplicationID, string stringReportID,
            string stringPackageName, out string stringStatus, out string[] stringResult) {

            stringResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                objServerService = CreateClient();
                DataSet objDataSet = objServerService.GenerateBIStructure(out stringStatus, out stringResult, objDataTableAgu,
                    stringApplicationID, stringReportID, stringPackageName, stringInfo);
                if (stringStatus == "SUCCESS" && objDataSet.Tables.Count > 0)
                {
                    if (ConfigurationManager.AppSettings["ReportBindingFolder"] != null)
                    {
                        if (!Directory.Exists(ConfigurationManager.AppSettings["ReportBindingFolder"].ToString()))
                            Directory.CreateDirectory(ConfigurationManager.AppSettings["ReportBindingFolder"].ToString());
                        // The same folder and file name rule as GenerateDocumentReportStructure,
                        // so the last of the two calls for a report id decides the file's content.
                        objDataSet.WriteXml(ConfigurationManager.AppSettings["ReportBindingFolder"].ToString() + stringReportID + ".xml", XmlWriteMode.WriteSchema);
                    }
                    return objDataSet.Tables[0];
                }
                else
                    return null;
            }
            catch (Exception e) {
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, e);
                stringStatus = "FAILED ";
                stringResult[0] = e.GetType().FullName.ToString();
                stringResult[1] = e.Message.ToString();
                stringResult[2] = e.ToString();
                return null;
            }
            finally
            {
                if (!(objServerService == null || objServerService.State == CommunicationState.Closed))
                {
                    objServerService.Close();
                }
            }
        }

        /// <summary>
        /// Unlike Save, this method does not set stringStatus before the call. The compiler accepts
        /// it because both the service call and the catch assign it.
        /// </summary>
        public string DataManipulationSignaturesR1V1(DataSet objDataSet, out string stringStatus, out string[] stringOutputResult) {
            stringOutputResult = new string[3];
            try {
                objServerService = CreateClient();
                // The local named objDataTable holds the string the service returns, which is
                // passed back to the caller unchanged.
                string objDataTable = objServerService.DataManipulationSignaturesR1V1(
                                                        out stringStatus, out stringOutputResult, objDataSet, stringInfo);
                // Closed inside the try, so the finally block then finds the state Closed and
                // skips; if this Close throws, the catch aborts the client and returns null.
                objServerService.Close();
                return objDataTable;
            }
            catch (Exception e) {
                // Abort leaves the client Closed, so the finally check does nothing more after
                // this path.
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, e);
                stringStatus = "FAILED ";
                stringOutputResult[0] = e.GetType().FullName.ToString();
                stringOutputResult[1] = e.Message.ToString();
                stringOutputResult[2] = e.ToString();
                return null;
            }
            finally {
                // Reached after a normal Close or an Abort, both of which leave the state Closed,
                // so this Close runs only if neither happened.
                if (!(objServerService == null || objServerService.State == CommunicationState.Closed)) {
                    objServerService.Close();
                }
            }
        }
    } 
}
