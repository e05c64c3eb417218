/*
 * Forwards create, edit, delete, reactivate, list and lookup requests for GSSystems records to a
 * remote server service. It also forwards a gateway-status update for a user. The constructor
 * derives the endpoint configuration name from the Protocol app setting and, unless that setting
 * is BasicHttp, builds a Windows credential from slots 5 and 6 of the info array. Each public
 * method gets a fresh client from CreateClient, stores it in the shared objServerService field,
 * makes one call carrying the info array, and then closes or aborts the client. Failures come back
 * through the status and result out parameters instead of as exceptions. FirstRecord and
 * UpdateGateWayStatus also inspect the service's reply before returning.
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
    /// Title           : GSImpersonativeSettings.cs
    /// Description     : Service proxy for GSSystems data
    /// 
    /// </summary>

    public class GSImpersonativeSettings : ExceptionUtility.ExceptionManager
    {
        #region Class
        //required for impersonation


        string stringProtocol;
        /// <summary>
        /// Endpoint configuration name built from the Protocol setting, such as
        /// NetTcpBinding_IServerService for a setting of NetTcp.
        /// </summary>
        string stringProtocolConfig;

        /// <summary>
        /// Shared by all methods; each call overwrites it, and its own catch and finally blocks act
        /// on it.
        /// </summary>
        Server.GSServerService.ServerServiceClient objServerService;
        private string[] stringInfo;
        /// <summary>
        /// Left null under BasicHttp; CreateClient sets Windows credentials only when this is
        /// non-null.
        /// </summary>
        private NetworkCredential objNetworkCredential;

        /// <summary>
        /// Exceptions are logged and swallowed. If the Protocol setting is missing, stringInfo is
        /// still unassigned when WriteLog runs, and the endpoint name stays null.
        /// </summary>
        public GSImpersonativeSettings(string[] stringServiceInfo)
        {
            try
            {
              
              
                 stringProtocol = ConfigurationManager.AppSettings["Protocol"].ToString();
                 stringProtocolConfig = ConfigurationManager.AppSettings["Protocol"].ToString() + "Binding_IServerService";
               
                 stringInfo = stringServiceInfo;

                // The match is exact and case-sensitive. Any other protocol reads slots 5 and 6,
                // which throws IndexOutOfRangeException for an array with fewer than seven
                // entries.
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

        /// <summary>
        /// Empty body; channels are closed or aborted within each method.
        /// </summary>
        ~GSImpersonativeSettings()
        {
        }

        /// <summary>
        /// Creates one client per call. Credentials are set before the channel opens, since WCF
        /// refuses changes to them afterwards.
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
        /// To Create New data tbGSSystems
        /// </summary>
        /// <param name="stringUserId">User ID</param>
        /// <param name="stringPassword">Password</param>
        /// <param name="stringCreatedAt">Created At</param>
        /// <param name="stringCreatedBy">Created By</param>
        /// <param name="stringModifiedBy">Modified By</param>
        /// <param name="stringModifiedAt">Modified At</param>
        /// <param name="stringStatus">Return Message Status</param>
        /// <param name="stringResult">Return SQL Status</param>
        /// <returns>Return TrueOrFalse</returns>

        public bool CreateNew(string stringUserId, string stringPassword, string stringCreatedAt, string stringCreatedBy, string stringModifiedBy, string stringModifiedAt, out string stringStatus, out string[] stringResult)
        {
            bool blResult = true;
            stringResult = new string[3];
            // The catch block fills slots 0 to 2, so a three-slot array must already exist if the
            // failure comes before the service assigns the out values.
            stringStatus = "FAILED";

            try
            {
                objServerService = CreateClient();
                // The password and the four audit values are forwarded exactly as given; the
                // timestamps are caller-supplied strings and are not generated here.
                blResult = objServerService.CreateNewGSSystemsR1V1(out stringStatus, out stringResult, stringUserId, stringPassword, stringCreatedAt, stringCreatedBy, stringModifiedBy, stringModifiedAt, stringInfo);
                return blResult;
            }
            catch (Exception ex)
            {
                // Abort moves a faulted client to Closed, so the finally block below does not call
                // Close on it.
                if (objServerService != null) objServerService.Abort();
                this.WriteLog(stringInfo, ex);
                // The trailing space keeps this value distinct from the FAILED preset; the three
                // slots then receive the exception type name, message and full text.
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
        /// To Edit data tbGSSystems
        /// </summary>
        /// <param name="stringUserId">User ID</param>
        /// <param name="stringPassword">Password</param>
        /// <param name="stringModifiedBy">Modified By</param>
        /// <param name="stringModifiedAt">Modified At</param>
        /// <param name="stringStatus">Return Message Status</param>
        /// <param name="stringResult">Return SQL Status</param>
        /// <returns>Return TrueOrFalse</returns>

        public bool Edit(string stringUserId, string stringPassword, string stringModifiedBy, string stringModifiedAt, out string stringStatus, out string[] stringResult)
        {
            bool blResult = true;
            stringResult = new string[3];
            stringStatus = "FAILED";

            try
            {
                objServerService = CreateClient();

                // Edit sends only the modified-by and modified-at values, not the created ones.
                blResult = objServerService.EditGSSystemsR1V1(out stringStatus, out stringResult, stringUserId, stringPassword, stringModifiedBy, stringModifiedAt, stringInfo);
                return blResult;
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
                if (!(objServerService == null || objServerService.State == CommunicationState.Closed))

                    objServerService.Close();
            }
        }
        /// <summary>
        /// To delete data tbGSSystems
        /// </summary>
        /// <param name="stringUserId">User ID</param>
        /// <param name="stringModifiedBy">Modified By</param>
        /// <param name="stringModifiedAt">Modified At</param>
        /// <param name="stringStatus">Return Message Status</param>
        /// <param name="stringResult">Return SQL Status</param>
        /// <returns>Return TrueOrFalse</returns>

        public bool Delete(string stringUserId, string stringModifiedBy, string stringModifiedAt, out string stringStatus, out string[] stringResult)
        {
            bool blResult = true;
            stringResult = new string[3];
            stringStatus = "FAILED";

            try
            {

                objServerService = CreateClient();

                // Delete and ActivateDeleted take the same arguments and differ only in the
                // service operation they call.
                blResult = objServerService.DeleteGSSystemsR1V1(out stringStatus, out stringResult, stringUserId, stringModifiedBy, stringModifiedAt, stringInfo);

                return blResult;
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
                if (!(objServerService == null || objServerService.State == CommunicationState.Closed))

                    objServerService.Close();
            }
        }
        /// <summary>
        /// To Activate data tbGSSystems
        /// </summary>
        /// <param name="stringUserId">User ID</param>
        /// <param name="stringModifiedBy">Modified By</param>
        /// <param name="stringModifiedAt">Modified At</param>
        /// <param name="stringStatus">Return Message Status</param>
        /// <param name="stringResult">Return SQL Status</param>
        /// <returns>Return TrueOrFalse</returns>

        public bool ActivateDeleted(string stringUserId, string stringModifiedBy, string stringModifiedAt, out string stringStatus, out string[] stringResult)
        {
            bool blResult = true;
            stringResult = new string[3];
            stringStatus = "FAILED";

            try
            {

                objServerService = CreateClient();

                // Reactivation is keyed by user ID alone, with the modified-by and modified-at
                // values recorded alongside it.
                blResult = objServerService.ActivateDeletedGSSystemsR1V1(out stringStatus, out stringResult, stringUserId, stringModifiedBy, stringModifiedAt, stringInfo);

                return blResult;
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
                if (!(objServerService == null || objServerService.State == CommunicationState.Closed))

                    objServerService.Close();
            }
        }
        /// <summary>
        /// To Update All GateWay Status
        /// </summary>
        /// <param name="stringUserId">User ID</param>
        /// <param name="stringStatus">Return Message Status</param>
        /// <param name="stringResult">Return SQL Status</param>
        public void UpdateGateWayStatus(string stringUserId, out string stringStatus, out string[] stringResult)
        {
            // The service call returns no status, so stringStatus is set to "SUCCESS" when
            // stringResult holds no error.
            stringResult = new string[3];
            // Stays FAILED unless the check after the call succeeds, because this service
            // operation gives no status of its own.
            stringStatus = "FAILED";

            try
            {
                objServerService = CreateClient();
                    // Only the result array comes back from this operation; there is no return
                    // value.
                    objServerService.UpdateGateWayStatusGSSystemsR1V1(out stringResult, stringUserId, stringInfo);
                    // For example, a reply of three null slots yields SUCCESS, while any text in
                    // slot 0 leaves the status at FAILED.
                    if (string.IsNullOrEmpty(stringResult[0])) stringStatus = "SUCCESS";
            }
            catch (Exception ex)
            {
                if (objServerService != null) objServerService.Abort();
                this.WriteLog(stringInfo, ex);
                // Replaces any SUCCESS set above, so an exception always ends with this status and
                // the exception details.
                stringStatus = "FAILED ";
                stringResult[0] = ex.GetType().FullName.ToString();
                stringResult[1] = ex.Message.ToString();
                stringResult[2] = ex.ToString();
            }
            finally
            {
                if (!(objServerService == null || objServerService.State == CommunicationState.Closed))

                    objServerService.Close();
            }
        }
        /// <summary>
        /// Search data for GSSystems.
        /// </summary>
        /// <param name="stringUserId">User ID</param>
        /// <param name="stringPassword">Password</param>
        /// <param name="stringDelmark">Del Mark</param>
        /// <param name="stringStatus">Return Message Status</param>
        /// <param name="stringResult">Return SQL Status</param>
        /// <returns>System.String.</returns>
        /// 
        public string Search(string stringUserId, string stringPassword, string stringDelmark, out string stringStatus, out string[] stringResult)
        {
            string stringReturn = null;
            stringResult = new string[3];
            stringStatus = "FAILED";

            try
            {
                objServerService = CreateClient();

                // Calls the second list operation with user ID, password and deletion mark, and
                // returns a single string rather than rows.
                stringReturn = objServerService.ListGSSystems2R1V1(out stringStatus, out stringResult, stringUserId, stringPassword, stringDelmark, stringInfo);

                return stringReturn;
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
        /// Search data for GSSystems.
        /// </summary>
        /// <param name="stringDelmark">Del Mark</param>
        /// <param name="stringStatus">Return Message Status</param>
        /// <param name="stringResult">Return SQL Status</param>
        /// <returns>System.Data.DataTable.</returns>

        public DataTable Search(string stringDelmark, out string stringStatus, out string[] stringResult)
        {
            // An overload of Search told apart by its single argument: it calls the first list
            // operation and returns a whole DataTable.
            stringResult = new string[3];
            stringStatus = "FAILED";

            try
            {
                objServerService = CreateClient();

                DataTable objDataTable = objServerService.ListGSSystems1R1V1(out stringStatus, out stringResult, stringDelmark, stringInfo);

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
        /// Returns the first row of the service's table only when the status is exactly SUCCESS.
        /// Any other status returns null, with the service's status and result passed through
        /// unchanged.
        /// </summary>
        public DataRow FirstRecord(string stringDelMark, out string stringStatus, out string[] stringResult)
        {

            stringResult = new string[3];
            stringStatus = "FAILED";

            DataRow objData = null;

            try
            {
                objServerService = CreateClient();

                var objTable = objServerService.ListFirstRecordGSSystemsR1V1(out stringStatus, out stringResult, stringDelMark, stringInfo);

                // If the service reports SUCCESS with an empty table, Rows[0] throws
                // IndexOutOfRangeException. The catch then returns null with status FAILED and the
                // exception details; a null table does the same with NullReferenceException.
                if (stringStatus == "SUCCESS")
                    objData = objTable.Rows[0];

                return objData;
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
                // Also runs after a successful call, closing the client once the row has been
                // picked out.
                if (!(objServerService == null || objServerService.State == CommunicationState.Closed))

                    objServerService.Close();

                // Clearing the local does not change what the caller receives, because the return
                // value was evaluated before this finally block ran.
                objData = null;
            }
        }

        /// <summary>
        /// Get ID With Password GSSystems
        /// </summary>
        /// <param name="stringPassword">Password</param>
        /// <param name="stringDelmark">Del Mark</param>
        /// <param name="stringStatus">Return Message Status</param>
        /// <param name="stringResult">Return SQL Status</param>
        /// <returns>System.String.</returns>

        public string GetID(string stringPassword, string stringDelmark, out string stringStatus, out string[] stringResult)
        {
            string stringReturn = null;
            stringResult = new string[3];
            stringStatus = "FAILED";

            try
            {
                objServerService = CreateClient();

                // The lookup is by password and deletion mark only; the returned ID is whatever
                // the service sends, or null after an exception.
                stringReturn = objServerService.GetIDGSSystemsR1V1(out stringStatus, out stringResult, stringPassword, stringDelmark, stringInfo);

                return stringReturn;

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
        /// Get Description With User ID GSSystems
        /// </summary>
        /// <param name="stringUserId">User ID</param>
        /// <param name="stringDelmark">Del Mark</param>
        /// <param name="stringStatus">Return Message Status</param>
        /// <param name="stringResult">Return SQL Status</param>
        /// <returns>System.String.</returns>

        public string GetDescription(string stringUserId, string stringDelmark, out string stringStatus, out string[] stringResult)
        {
            string stringReturn = null;
            stringResult = new string[3];
            stringStatus = "FAILED";

            try
            {
                objServerService = CreateClient();

                // The reverse lookup of GetID, keyed by user ID and deletion mark; its string
                // result comes from the service unchanged.
                stringReturn = objServerService.GetDescriptionGSSystemsR1V1(out stringStatus, out stringResult, stringUserId, stringDelmark, stringInfo);

                return stringReturn;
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
                // Skipped once Abort has put the client in the Closed state.
                if (!(objServerService == null || objServerService.State == CommunicationState.Closed))

                    objServerService.Close();
            }
        }
        #endregion
    }
}
