/*
 * Forwards business organization operations to a remote server service: each public method builds
 * a fresh client through CreateClient, passes its arguments and the stored info array, and returns
 * the service's value and out parameters. The constructor has to run first, because it sets the
 * endpoint configuration name and, for any protocol other than BasicHttp, the Windows credential
 * that CreateClient applies. Exceptions are caught, logged and turned into a failed status with a
 * three-element result array. Every method stores its client in one shared field, so an instance
 * should serve one call at a time.
 */
using System;
using System.Data;
using System.Configuration;
using System.ServiceModel;
using System.Net;
using System.Security.Principal;

namespace Evtaren.G8Proxy.Server
{
    public class BusinessOrganization : ExceptionUtility.ExceptionManager
    {
        #region "Private Variable Declaration"
        private string stringProtocol;
        private string stringProtocolConfig;
        /// <summary>
        /// Client of the call in progress. Each method reassigns it, so the catch and finally
        /// blocks act on whichever client was created last.
        /// </summary>
        private Evtaren.G8Proxy.Server.GSServerService.ServerServiceClient objServerService;
        /// <summary>
        /// Caller-supplied info array. It is sent unchanged with every service call and to
        /// WriteLog, and elements 5 and 6 become the user name and password when a credential is
        /// built.
        /// </summary>
        private string[] stringInfo;
        private NetworkCredential objCredential;
        #endregion

        #region "Constructor and Class Destructor"
        public BusinessOrganization(string[] stringServiceInfo)
        {
            try
            {
                // AppSettings yields null for a missing key, so ToString throws here. The catch
                // then logs before stringInfo is assigned, and the fields stay null.
                stringProtocol = ConfigurationManager.AppSettings["Protocol"].ToString();
                // Endpoint configuration name. For example, Protocol "BasicHttp" gives
                // "BasicHttpBinding_IServerService", which must name an endpoint in the client
                // configuration.
                stringProtocolConfig = ConfigurationManager.AppSettings["Protocol"].ToString() + "Binding_IServerService";
                stringInfo = stringServiceInfo;
                if (stringProtocol != "BasicHttp")
                {
                    // The info array needs at least seven elements. A shorter array throws
                    // IndexOutOfRangeException, which is logged, and the credential stays null, so
                    // clients run without Windows credentials.
                    objCredential = new NetworkCredential(stringInfo[5], stringInfo[6]);
                }
            }
            catch (Exception ex)
            {
                this.WriteLog(stringInfo, ex);
            }
        }

        ~BusinessOrganization()
        {
        }

        /// <summary>
        /// Makes a new client for every call. When a credential exists, the client gets it as its
        /// Windows credential with impersonation allowed.
        /// </summary>
        private Evtaren.G8Proxy.Server.GSServerService.ServerServiceClient CreateClient()
        {
            Evtaren.G8Proxy.Server.GSServerService.ServerServiceClient objClient = new Evtaren.G8Proxy.Server.GSServerService.ServerServiceClient(stringProtocolConfig);
            if (objCredential != null)
            {
                objClient.ClientCredentials.Windows.AllowedImpersonationLevel = TokenImpersonationLevel.Impersonation;
                objClient.ClientCredentials.Windows.ClientCredential = objCredential;
            }
            return objClient;
        }
        #endregion

        #region "Datamanagement - Save"

        public bool Save(DataTable objDataTableToSave, out string stringStatus, out string[] stringResult)
        {
            bool boolReturn = true;

            stringResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                objServerService = CreateClient();
                boolReturn = objServerService.DataManipulationBusinessOrganizationR1V1(out stringStatus, out stringResult, objDataTableToSave, stringInfo);

                return boolReturn;
            }
            catch (Exception ex)
            {
                // Abort drops the channel without a close handshake and leaves it Closed, so the
                // finally block does not call Close again.
                if (objServerService != null) objServerService.Abort();
                this.WriteLog(stringInfo, ex);
                // On this path the status has a trailing space ("FAILED "), unlike the "FAILED"
                // default, so exact comparisons must allow both forms.
                stringStatus = "FAILED ";
                // Result layout on an exception: [0] is the full type name, [1] the message and
                // [2] the full ToString text with the stack trace.
                stringResult[0] = ex.GetType().FullName.ToString();
                stringResult[1] = ex.Message.ToString();
                stringResult[2] = ex.ToString();
                return false;
            }
            finally
            {
                // Closes the client after a normal call. An exception thrown by Close here is not
                // caught and goes to the caller.
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                    objServerService.Close();
            }            
        }
        #endregion

        #region "Datamanagement - UpdateGateWayStatus"
        /// <summary>
        /// Update the Gateway
        /// </summary>
        public void UpdateGateWayStatus(string stringBusinessOrgId, out string stringStatus, out string[] stringResult)
        {
            stringResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                objServerService = CreateClient();
                objServerService.UpdateGateWayStatusBusinessOrganizationR1V1(out stringResult, stringBusinessOrgId, stringInfo);
                // This service call returns only the result array, so the status comes from it.
                // For example, a null or empty [0] gives "SUCCESS", and a type name in [0] leaves
                // "FAILED".
                if (string.IsNullOrEmpty(stringResult[0])) stringStatus = "SUCCESS";
            }
            catch (Exception ex)
            {
                if (objServerService != null) objServerService.Abort();
                this.WriteLog(stringInfo, ex);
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
        /// Get the DataTable of business organizations from the Database for the given delete mark.
        /// </summary>
        /// <param name="stringStatus">- Status of the Datamanagement (Search) SUCCESS OR FAILED</param>
        public DataTable Search(string stringDelmark, out string stringStatus, out string[] stringResult)
        {
            DataTable objDataTable = null;
            stringResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                objServerService = CreateClient();
                objDataTable = objServerService.ListBusinessOrganizationR1V1(out stringStatus, out stringResult, stringDelmark, stringInfo);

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
        #endregion
    }
}
