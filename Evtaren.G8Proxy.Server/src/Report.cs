/*
 * Forwards report operations to the remote server service: save, delete, reactivate, gateway
 * status update, two search forms and description lookup. Every method creates a new client with
 * CreateClient, using the endpoint name and optional Windows credential prepared by the
 * constructor. It forwards the info array with its arguments and returns what the service sends
 * back. Exceptions are logged through the inherited WriteLog and turned into a "FAILED " status
 * with type, message and full text in a three-element result array. Every method writes its client
 * to the shared objServerService field, so concurrent calls on one instance would overwrite each
 * other's client.
 */
using System;
using System.Data;
using System.Configuration;
using System.ServiceModel;
using System.Net;
using System.Security.Principal;

namespace Evtaren.G8Proxy.Server
{
    public class Report : ExceptionUtility.ExceptionManager
    {        
        #region "Private Variable Declaration"
        private string stringProtocol;
        private string stringProtocolConfig;
        /// <summary>
        /// Last client created. The catch and finally blocks of the running method read it, so its
        /// value is only meaningful during that call.
        /// </summary>
        private Evtaren.G8Proxy.Server.GSServerService.ServerServiceClient objServerService;
        /// <summary>
        /// Forwarded unchanged to every service operation. Elements 5 and 6 are also used for the
        /// credential.
        /// </summary>
        private string[] stringInfo;
        private NetworkCredential objNetworkCredential;
        #endregion
        #region "Constructor and Class Destructor"
        public Report(string[] stringServiceInfo)
        {
            try
            {
                // A missing setting throws here, and the catch leaves every field unset, including
                // stringInfo.
                stringProtocol = ConfigurationManager.AppSettings["Protocol"].ToString();
                // Endpoint name: the protocol text plus "Binding_IServerService"; "BasicHttp"
                // gives "BasicHttpBinding_IServerService".
                stringProtocolConfig = ConfigurationManager.AppSettings["Protocol"].ToString() + "Binding_IServerService";
                stringInfo = stringServiceInfo;
                // Only the exact text BasicHttp skips the credential. Every other value needs user
                // name and password at indexes 5 and 6.
                if (stringProtocol != "BasicHttp")
                {
                    objNetworkCredential = new NetworkCredential(stringInfo[5], stringInfo[6]);
                }
            }
            catch (Exception ex)
            {
                // stringInfo may still be null when logging here, if the failure came from reading
                // the configuration.
                this.WriteLog(stringInfo, ex);
            }
        }

        ~Report()
        {
        }

        /// <summary>
        /// Returns a new, unopened client. Its channel opens on the first service call and is
        /// closed or aborted by the calling method.
        /// </summary>
        private Evtaren.G8Proxy.Server.GSServerService.ServerServiceClient CreateClient()
        {
            Evtaren.G8Proxy.Server.GSServerService.ServerServiceClient objClient = new Evtaren.G8Proxy.Server.GSServerService.ServerServiceClient(stringProtocolConfig);
            if (objNetworkCredential != null)
            {
                objClient.ClientCredentials.Windows.AllowedImpersonationLevel = TokenImpersonationLevel.Impersonation;
                objClient.ClientCredentials.Windows.ClientCredential = objNetworkCredential;
            }
            return objClient;
        }
        #endregion
        #region "Datamanagement - Save"
        /// <summary>
        /// Saves the DataTable into Database.
        /// </summary>
        /// <param name="objDataTableToSave">- DataTable that should be saved onto Database</param>
        /// <param name="stringStatus">- Status of the Datamanagement (Save) SUCCESS OR FAILED</param>
        /// <returns>bool - Returns TRUE if save is success else FALSE.</returns>
        public bool Save(DataTable objDataTableToSave, out string stringStatus, out string[] stringResult)
        {
            // Initial true is never returned: the try returns the service's value and the catch
            // returns false.
            bool boolReturn = true;

            stringResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                objServerService = CreateClient();
                // On a normal return the service's status and result replace the defaults set
                // above.
                boolReturn = objServerService.DataManipulationReportR1V1(out stringStatus, out stringResult, objDataTableToSave, stringInfo);
                return boolReturn;
            }
            catch (Exception ex)
            {
                // Guarded by a null check because the field is null until the first successful
                // CreateClient on this instance.
                if (objServerService != null) objServerService.Abort();
                this.WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                stringResult[0] = ex.GetType().FullName.ToString();
                stringResult[1] = ex.Message.ToString();
                stringResult[2] = ex.ToString();
                return false;
            }
            finally
            {
                // Skipped after Abort, because an aborted client is already Closed. Otherwise the
                // open client is closed here.
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                    objServerService.Close();
            }            
        }
        #endregion
        #region "Datamanagement - Delete"
        /// <summary>
        /// Delete a Record in the Database for the Given primary key.
        /// </summary>
        public bool Delete(string stringComponentId, string stringReportID, string stringModifiedBy, string stringModifiedAt, out string stringStatus, out string[] stringResult)
        {
            // The return comes from the service; false also covers any exception on this side.
            bool boolResult = true;
            stringResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                objServerService = CreateClient();
                // Identifies the report by component ID and report ID. The modified-by and
                // modified-at strings go through unchanged, so their format is whatever the
                // service expects.
                boolResult = objServerService.DeleteReportR1V1(out stringStatus, out stringResult, stringComponentId, stringReportID, stringModifiedBy, stringModifiedAt, stringInfo);

                return boolResult;
            }
            catch (Exception ex)
            {
                // Abort frees the channel at once, whatever state the failed call left it in.
                if (objServerService != null) objServerService.Abort();
                this.WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                stringResult[0] = ex.GetType().FullName.ToString();
                stringResult[1] = ex.Message.ToString();
                stringResult[2] = ex.ToString();
                return false;
            }
            finally
            {
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                    objServerService.Close();
            }
        }
        #endregion

        /// <summary>
        /// Activate deleted a Record in the Database for the Given primary key.
        /// </summary>
        public bool ActivateDeleted(string stringComponentId, string stringReportID, string stringModifiedBy, string stringModifiedAt, out string stringStatus, out string[] stringResult)
        {
            // Same flow as Delete, but calls the operation that reactivates a deleted report;
            // false also means an exception on this side.
            bool boolResult = true;
            stringResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                objServerService = CreateClient();
                // Takes the same key and modification arguments as DeleteReportR1V1.
                boolResult = objServerService.ActivateDeletedReportR1V1(out stringStatus, out stringResult, stringComponentId, stringReportID, stringModifiedBy, stringModifiedAt, stringInfo);

                return boolResult;
            }
            catch (Exception ex)
            {
                if (objServerService != null) objServerService.Abort();
                this.WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                stringResult[0] = ex.GetType().FullName.ToString();
                stringResult[1] = ex.Message.ToString();
                stringResult[2] = ex.ToString();
                return false;
            }
            finally
            {
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                    objServerService.Close();
            }
        }

        #region "Datamanagement - UpdateGateWayStatus"
        /// <summary>
        /// Update the Gateway
        /// </summary>
        public void UpdateGateWayStatus(string stringComponentId, string stringReportID, out string stringStatus, out string[] stringResult)
        {
            // Status stays "FAILED" unless the check below passes; this method returns nothing, so
            // status and result are the only outputs.
            stringResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                objServerService = CreateClient();
                // The operation returns only a result array, with no status or return value.
                objServerService.UpdateGateWayStatusReportR1V1(out stringResult, stringComponentId, stringReportID, stringInfo);
                // An empty or null [0] counts as success. Any text there, such as an error type
                // name, leaves the status "FAILED".
                if (string.IsNullOrEmpty(stringResult[0])) stringStatus = "SUCCESS";
            }
            catch (Exception ex)
            {
                if (objServerService != null) objServerService.Abort();
                this.WriteLog(stringInfo, ex);
                // This overwrites the "FAILED" default with the trailing-space form, so callers
                // see "FAILED " whenever an exception occurred.
                stringStatus = "FAILED ";
                stringResult[0] = ex.GetType().FullName.ToString();
                stringResult[1] = ex.Message.ToString();
                stringResult[2] = ex.ToString();
            }
            finally
            {
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                    objServerService.Close();
            }
        }
        #endregion
        #region "Datamanagement - Search"
        /// <summary>
        /// Get the DataTable from the Database for the given report component ID.
        /// </summary>
        /// <param name="stringStatus">- Status of the Datamanagement (Search) SUCCESS OR FAILED</param>
        public DataTable Search(string stringComponentId, out string stringStatus, out string[] stringResult)
        {
            // Table search by component ID alone. Unlike the paged searches elsewhere it has no
            // total count or row range.
            stringResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                objServerService = CreateClient();
                // Returns the table given by the service, or null via the catch on failure.
                DataTable objDataTable = objServerService.ListReport1R1V1(out stringStatus, out stringResult, stringComponentId, stringInfo);

                return objDataTable;
            }
            catch (Exception ex)
            {
                if (objServerService != null) objServerService.Abort();
                this.WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                stringResult[0] = ex.GetType().FullName.ToString();
                stringResult[1] = ex.Message.ToString();
                stringResult[2] = ex.ToString();
                return null;
            }
            finally
            {
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                    objServerService.Close();
            }
        }
        /// <summary>
        /// Get the report string from the Database for the given component ID and report ID.
        /// </summary>
        /// <param name="stringStatus">- Status of the Datamanagement (Search) SUCCESS OR FAILED</param>
        public string Search(string stringComponentId, string stringReportID, string stringDelmark, out string stringStatus, out string[] stringResult)
        {
            // Overload with report ID and delete mark. It returns a string rather than a table,
            // picked by argument count.
            string stringXMLString = null;

            stringResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                objServerService = CreateClient();
                // The string is passed back as received, with no parsing here.
                stringXMLString = objServerService.ListReport2R1V1(out stringStatus, out stringResult, stringComponentId, stringReportID, stringDelmark, stringInfo);

                return stringXMLString;
            }
            catch (Exception ex)
            {
                if (objServerService != null) objServerService.Abort();
                this.WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                stringResult[0] = ex.GetType().FullName.ToString();
                stringResult[1] = ex.Message.ToString();
                stringResult[2] = ex.ToString();
                // Null marks failure. A null from the service on success only shows in the status.
                return null;
            }
            finally
            {
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                    objServerService.Close();
            }
        }
        #endregion
        #region "Datamanagement - GetDescription"
        /// <summary>
        /// Looks up a description by component ID, ID and delete mark, and returns null after an
        /// exception.
        /// </summary>
        public string GetDescription(string stringComponentId, string stringId, string stringDelmark, out string stringStatus, out string[] stringResult)
        {
            string stringDescription = null;

            stringResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                objServerService = CreateClient();
                stringDescription = objServerService.GetDescriptionReportR1V1(out stringStatus, out stringResult, stringComponentId, stringId, stringDelmark, stringInfo);

                return stringDescription;
            }
            catch (Exception ex)
            {
                if (objServerService != null) objServerService.Abort();
                this.WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                stringResult[0] = ex.GetType().FullName.ToString();
                stringResult[1] = ex.Message.ToString();
                stringResult[2] = ex.ToString();
                return null;
            }
            finally
            {
                // Runs after either return. Only a client still open after a normal call is
                // closed.
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                    objServerService.Close();
            }
        }
        #endregion        
    }
}
