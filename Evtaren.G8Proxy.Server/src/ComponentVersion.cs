/*
 * Exposes create, edit, delete and lookup operations for component versions by forwarding each
 * call to the remote server service and turning any failure into a status and result triple. The
 * constructor reads the protocol from configuration and keeps the caller's service info array.
 * Each public method then asks CreateClient for a new client, calls one service operation, and
 * copies the service's status, result and return value back. If anything throws, the client is
 * aborted, the error is logged, and the outputs describe the exception. A finally block closes the
 * client unless it is already closed.
 */
using System;
using System.ServiceModel;
using System.Net;
using System.Security.Principal;
using System.Configuration;

namespace Evtaren.G8Proxy.Server
{
    public class ComponentVersion : ExceptionUtility.ExceptionManager
    {
        /// <summary>
        /// stringProtocol is the raw "Protocol" app setting. stringProtocolConfig is that value
        /// plus "Binding_IServerService" and is used as the client's endpoint configuration name,
        /// so "BasicHttp" gives "BasicHttpBinding_IServerService".
        /// </summary>
        string stringProtocol, stringProtocolConfig;
        /// <summary>
        /// Holds the client of the current or most recent call; each public method replaces it and
        /// closes or aborts it before returning.
        /// </summary>
        GSServerService.ServerServiceClient objServerService;        
        /// <summary>
        /// Passed unchanged to every service operation and to WriteLog; entries 5 and 6 are read as
        /// Windows user name and password.
        /// </summary>
        string[] stringInfo;

        public ComponentVersion(string[] stringServiceInfo)
        {
            try
            {
                // A missing "Protocol" key makes ToString throw on null, which jumps to the catch
                // before stringInfo is assigned, so all three fields stay null and WriteLog
                // receives a null info array.
                stringProtocol = ConfigurationManager.AppSettings["Protocol"].ToString();
                stringProtocolConfig = ConfigurationManager.AppSettings["Protocol"].ToString() + "Binding_IServerService";
                stringInfo = stringServiceInfo;
                // Other protocols read stringInfo[5] and stringInfo[6] as user name and password,
                // so the array then needs at least seven entries; a shorter one is logged here, and
                // CreateClient applies the credential to each call's client.
                if (stringProtocol != "BasicHttp")
                {
                    NetworkCredential objNetworkCredential = new NetworkCredential(stringInfo[5], stringInfo[6]);
                }
            }
            catch(Exception objException)
            {
                WriteLog(stringInfo, objException);
            }

        }
        ~ComponentVersion(){
 
        }

        /// <summary>
        /// Builds a new client for every call from the named endpoint configuration. The
        /// "BasicHttp" test is an ordinal, case-sensitive comparison, so a setting of "basichttp"
        /// still takes the credential branch. If stringInfo is null or has fewer than seven
        /// entries, the indexing here throws inside the caller's try, and that call reports FAILED
        /// instead of throwing.
        /// </summary>
        private GSServerService.ServerServiceClient CreateClient()
        {
            GSServerService.ServerServiceClient objClient = new GSServerService.ServerServiceClient(stringProtocolConfig);
            if (stringProtocol != "BasicHttp")
            {
                objClient.ClientCredentials.Windows.AllowedImpersonationLevel = TokenImpersonationLevel.Impersonation;
                objClient.ClientCredentials.Windows.ClientCredential = new NetworkCredential(stringInfo[5], stringInfo[6]);
            }
            return objClient;
        }

        /// <summary>
        /// Sends the new version's fields plus stringInfo to CreateNewComponentVersionR1V1 and
        /// returns that operation's boolean, with its status and result passed straight through.
        /// </summary>
        public bool CreateNew(string stringComponentId, string stringObjectId, string stringLanguageId,
                    string stringArgument1, string stringArgument2, string stringArgument3, string stringCreatedAt, string stringCreatedBy, string stringModifiedBy, string stringModifiedAt,
                    out string stringStatus, out string[] stringResult)
        {
            bool bolIsSaved = true;
            // Defaults make sure both out parameters are assigned on every path, including when
            // CreateClient throws before the service call.
            stringResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                // If CreateClient throws, the field still holds the previous call's client, which
                // that call's finally already closed, so the Abort below does nothing on it and
                // the finally skips it.
                objServerService = CreateClient();
                bolIsSaved = objServerService.CreateNewComponentVersionR1V1(out stringStatus, out stringResult, stringComponentId, stringObjectId, 
                                stringLanguageId, stringArgument1, stringArgument2, stringArgument3, stringCreatedAt, stringCreatedBy, stringModifiedBy, stringModifiedAt, stringInfo);
                return bolIsSaved;
            }
            catch (Exception objException)
            {
                // Abort is used instead of Close because a faulted WCF channel cannot be closed
                // gracefully; Abort also leaves the state Closed, so the finally block does not
                // try Close again.
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, objException);

                // This status carries a trailing space, so it is not equal to the "FAILED" default
                // set at entry.
                stringStatus = "FAILED ";
                // The three slots hold the exception's full type name, its message, and its
                // complete text with stack trace.
                stringResult[0] = objException.GetType().FullName.ToString();
                stringResult[1] = objException.Message.ToString();
                stringResult[2] = objException.ToString();

                return false;
            }
            finally
            {
                // Runs after a successful call, when the client is still open. Close has no catch
                // here, so an exception it throws leaves the method and replaces the value already
                // returned.
                if (!(objServerService == null || objServerService.State == CommunicationState.Closed))
                    objServerService.Close();
            }
        }

        /// <summary>
        /// Calls EditComponentVersionR1V1 with the key fields, the three arguments and the
        /// modification user and time. Error handling and closing are the same as in CreateNew.
        /// </summary>
        public bool Edit(string stringComponentId, string stringObjectId, string stringLanguageId,
                    string stringArgument1, string stringArgument2, string stringArgument3, string stringCreatedAt, string stringCreatedBy, string stringModifiedBy, string stringModifiedAt,
                    out string stringStatus, out string[] stringResult)
        {
            bool bolIsSaved = true;
            stringResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                objServerService = CreateClient();
                bolIsSaved = objServerService.EditComponentVersionR1V1(out stringStatus, out stringResult, stringComponentId, stringObjectId,
                                stringLanguageId, stringArgument1, stringArgument2, stringArgument3, stringModifiedBy, stringModifiedAt, stringInfo);
                return bolIsSaved;
            }
            catch (Exception objException)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, objException);

                stringStatus = "FAILED ";
                stringResult[0] = objException.GetType().FullName.ToString();
                stringResult[1] = objException.Message.ToString();
                stringResult[2] = objException.ToString();

                return false;
            }
            finally
            {
                if (!(objServerService == null || objServerService.State == CommunicationState.Closed))
                    objServerService.Close();
            }
        }

        /// <summary>
        /// Removes a version identified by component, object and language through
        /// DeleteComponentVersionR1V1, recording who modified it and when. Handling is the same as
        /// in CreateNew.
        /// </summary>
        public bool Delete(string stringComponentId, string stringObjectId, string stringLanguageId,
                    string stringModifiedBy, string stringModifiedAt,
                    out string stringStatus, out string[] stringResult)
        {
            bool bolIsSaved = true;
            stringResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                objServerService = CreateClient();
                bolIsSaved = objServerService.DeleteComponentVersionR1V1(out stringStatus, out stringResult, stringComponentId, stringObjectId,
                                stringLanguageId, stringModifiedBy, stringModifiedAt, stringInfo);
                return bolIsSaved;
            }
            catch (Exception objException)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, objException);

                stringStatus = "FAILED ";
                stringResult[0] = objException.GetType().FullName.ToString();
                stringResult[1] = objException.Message.ToString();
                stringResult[2] = objException.ToString();

                return false;
            }
            finally
            {
                if (!(objServerService == null || objServerService.State == CommunicationState.Closed))
                    objServerService.Close();
            }
        }

        /// <summary>
        /// Returns the table from ListComponentVersion2R1V1 for the given stringDelmark as it
        /// stands, or null after an exception.
        /// </summary>
        public System.Data.DataTable Search(string stringDelmark, out string stringStatus, out string[] stringResult)
        {
            stringResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                objServerService = CreateClient();
                System.Data.DataTable objDataTableOutPut = objServerService.ListComponentVersion2R1V1(out stringStatus, out stringResult, stringDelmark, stringInfo);
                return objDataTableOutPut;
            }
            catch (Exception objException)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, objException);

                stringStatus = "FAILED ";
                stringResult[0] = objException.GetType().FullName.ToString();
                stringResult[1] = objException.Message.ToString();
                stringResult[2] = objException.ToString();

                return null;
            }
            finally
            {
                if (!(objServerService == null || objServerService.State == CommunicationState.Closed))
                    objServerService.Close();
            }
        }

        /// <summary>
        /// Fetches the first matching record through ListFirstRecordComponentVersionR1V1 and
        /// returns its first row only when the status is exactly "SUCCESS". Any other status
        /// returns null with the service's result left in place. If the status is "SUCCESS" but the
        /// table has no rows, Rows[0] throws, and the catch returns null with status "FAILED ".
        /// </summary>
        public System.Data.DataRow Search(string stringComponentId, string stringObjectID, string stringLanguageID, out string stringStatus, out string[] stringResult)
        {
            stringResult = new string[3];
            stringStatus = "FAILED";
            System.Data.DataRow objDataRow = null;
            try
            {
                objServerService = CreateClient();
                System.Data.DataTable objDataTableOutPut = objServerService.ListFirstRecordComponentVersionR1V1
                                        (out stringStatus, out stringResult, stringComponentId, stringObjectID, stringLanguageID, stringInfo);
                if (stringStatus == "SUCCESS")
                    objDataRow = objDataTableOutPut.Rows[0];
                return objDataRow;
            }
            catch (Exception objException)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, objException);

                stringStatus = "FAILED ";
                stringResult[0] = objException.GetType().FullName.ToString();
                stringResult[1] = objException.Message.ToString();
                stringResult[2] = objException.ToString();

                return null;
            }
            finally
            {
                if (!(objServerService == null || objServerService.State == CommunicationState.Closed))
                    objServerService.Close();
            }
        }
    }
}
