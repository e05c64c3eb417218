/*
 * Forwards save and search requests for user groups to a remote server service. The constructor
 * reads the Protocol app setting to pick the endpoint configuration name and, unless the setting
 * is BasicHttp, builds a Windows credential from slots 5 and 6 of the info array. Each method gets
 * a new client from CreateClient, keeps it in the shared objServerService field, makes one call
 * that carries the info array, and then closes or aborts the client. Errors are logged and
 * reported through the status and result out parameters. The search methods also pass a row range
 * and return the service's total row count.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Data;
using System.Net;
using System.Security.Principal;
using System.Configuration;

namespace Evtaren.G8Proxy.Server
{
    /// <summary>
    ///
    /// Title           : GSUserGroups.
    /// Description     : Service proxy for GSUserGroups data.
    /// 
    /// </summary>

    public class UserGroups : ExceptionUtility.ExceptionManager


    {
        #region Class
        //required for impersonation

        string stringProtocol;
        /// <summary>
        /// Protocol setting plus a fixed suffix, used as the endpoint configuration name for every
        /// client.
        /// </summary>
        string stringProtocolConfig;
        /// <summary>
        /// Overwritten by each call; its catch and finally blocks act on the client stored here.
        /// </summary>
        Server.GSServerService.ServerServiceClient objServerService;
        /// <summary>
        /// Sent with every service call and to WriteLog; slots 5 and 6 are read as the user name
        /// and password.
        /// </summary>
        private string[] stringInfo;
        /// <summary>
        /// Null under BasicHttp, which tells CreateClient to skip setting Windows credentials.
        /// </summary>
        private NetworkCredential objNetworkCredential;

        /// <summary>
        /// Failures are logged, not thrown. A missing Protocol setting throws before stringInfo is
        /// assigned, so WriteLog receives null.
        /// </summary>
        public UserGroups(string[] stringServiceInfo)
        {
            try
            {
              
             
                 stringProtocol = ConfigurationManager.AppSettings["Protocol"].ToString();
                 stringProtocolConfig = ConfigurationManager.AppSettings["Protocol"].ToString() + "Binding_IServerService";
                
                stringInfo = stringServiceInfo;

                // Only the exact, case-sensitive value BasicHttp skips the credential. Otherwise
                // an info array shorter than seven entries throws IndexOutOfRangeException.
                if (stringProtocol != "BasicHttp")
                {
                    objNetworkCredential = new NetworkCredential(stringInfo[5], stringInfo[6]);
                }

            }
            catch (Exception ex)
            {
                this.WriteLog(stringInfo, ex);
            }

        }

        ~UserGroups()
        {
        }

        /// <summary>
        /// Credentials are set here, before any call opens the channel, because WCF rejects changes
        /// to them afterwards.
        /// </summary>
        private Server.GSServerService.ServerServiceClient CreateClient()
        {
            Server.GSServerService.ServerServiceClient objClient = new Server.GSServerService.ServerServiceClient(stringProtocolConfig);
            if (objNetworkCredential != null)
            {
                objClient.ClientCredentials.Windows.AllowedImpersonationLevel = TokenImpersonationLevel.Impersonation;
                objClient.ClientCredentials.Windows.ClientCredential = objNetworkCredential;
            }
            return objClient;
        }

        /// <summary>
        /// To Save for data GSUserGroups 
        /// </summary>
        /// <param name="objDataTableToSave">Data Table To Save</param>
        /// <param name="stringStatus">Return Message Status</param>
        /// <param name="stringResult">Return SQL Status</param>
        /// <returns>Return TrueOrFalse</returns>

        public bool Save(DataTable objDataTableToSave, out string stringStatus, out string[] stringResult)
        {
            bool blResult = true;
            stringResult = new string[3];
            stringStatus = "FAILED";

            try
            {
             

                objServerService = CreateClient();

                // The whole table is sent in one call; the boolean result and the out values come
                // from the service.
                blResult = objServerService.DataManipulationUserGroupsR1V1(out stringStatus, out stringResult, objDataTableToSave, stringInfo);

                return blResult;
            }
            catch (Exception ex)
            {
                // Abort leaves the client Closed, so the finally block does not try to Close a
                // faulted channel.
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
                if (!(objServerService == null || objServerService.State == CommunicationState.Closed))

                    objServerService.Close();
            }
        }
        
        /// <summary>
        /// Search data for GSUserGroups.
        /// </summary>
        /// <param name="stringUserID">UserID</param>
        /// <param name="stringExpression">Search Expression</param>
        /// <param name="stringSort">Sort Command</param>
        /// <param name="intFrom">From Row</param>
        /// <param name="intTo">To Row</param>
        /// <param name="intTotal">Total Row</param>
        /// <param name="stringStatus">Return Message Status</param>
        /// <param name="stringResult">Return SQL Status</param>
        /// <returns>System.Data.DataTable.</returns>

        public DataTable Search(string stringUserID, string stringExpression, string stringSort, int intFrom, int intTo, out int intTotal, out string stringStatus, out string[] stringResult)
        {
            stringResult = new string[3];
            stringStatus = "FAILED";
            // Preset so the count is defined if the call fails before the service assigns it; the
            // catch block leaves it as it is.
            intTotal = 0;

            try
            {
                objServerService = CreateClient();

                // Range, expression and sort text go to the service unchanged; no paging or
                // sorting is done here.
                DataTable objDataTable = objServerService.ListUserGroupsR1V1(out intTotal, out stringStatus, out stringResult, stringUserID, stringExpression, stringSort, intFrom, intTo, stringInfo);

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
                if (!(objServerService == null || objServerService.State == CommunicationState.Closed))

                    objServerService.Close();
            }
        }

        /// <summary>
        /// Search data for GSUserGroups.
        /// </summary>
        /// <param name="stringGroupID">GroupID</param>
        /// <param name="stringGroupName">GroupName</param>
        /// <param name="stringExpression">Called by Fast Search</param>
        /// <param name="stringSort">Sort Command</param>
        /// <param name="intFrom">From Row</param>
        /// <param name="intTo">To Row</param>
        /// <param name="intTotal">Total Row</param>
        /// <param name="stringStatus">Return Message Status</param>
        /// <param name="stringResult">Return SQL Status</param>
        /// <returns>System.Data.DataTable.</returns>

        public DataTable DAPSearch(string stringGroupID, string stringGroupName, string stringExpression, string stringSort, int intFrom, int intTo, out int intTotal, out string stringStatus, out string[] stringResult)
        {
            stringResult = new string[3];
            stringStatus = "FAILED";
            intTotal = 0;

            try
            {
                objServerService = CreateClient();

                // Adds group ID and group name to the expression, with the same range and
                // total-count handling as Search.
                DataTable objDataTable = objServerService.ListDAPUserGroupR1V1(out intTotal, out stringStatus, out stringResult, stringGroupID, stringGroupName, stringExpression, stringSort, intFrom, intTo, stringInfo);

                return objDataTable;

            }
            catch (Exception ex)
            {
                if (objServerService != null) objServerService.Abort();
                this.WriteLog(stringInfo, ex);
                // The trailing space distinguishes this from the FAILED preset; slots 0 to 2 then
                // hold the exception type name, message and full text.
                stringStatus = "FAILED ";
                stringResult[0] = ex.GetType().FullName.ToString();
                stringResult[1] = ex.Message.ToString();
                stringResult[2] = ex.ToString();

                return null;
            }
            finally
            {
                if (!(objServerService == null || objServerService.State == CommunicationState.Closed))

                    objServerService.Close();
            }
        }
        #endregion
    }
}
