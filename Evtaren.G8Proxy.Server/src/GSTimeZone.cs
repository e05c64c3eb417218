/*
 * Forwards time zone operations to the remote server service: saving a table, paged searching and
 * looking up a description. Each method creates its own client from the endpoint name and optional
 * credential set up by the constructor, calls one service operation, and closes or aborts the
 * client before returning. Failures never escape the catch blocks; they show up as a "FAILED "
 * status, a null or false return and a result array holding the exception details.
 */
using System;
using System.Data;
using System.Configuration;
using System.ServiceModel;
using System.Net;
using System.Security.Principal;

namespace Evtaren.G8Proxy.Server
{
    public class GSTimeZone : ExceptionUtility.ExceptionManager
    {
        #region "Private Variable Declaration"
        private string stringProtocol;
        private string stringProtocolConfig;
        private Evtaren.G8Proxy.Server.GSServerService.ServerServiceClient objServerService;
        private string[] stringInfo;
        /// <summary>
        /// Non-null only when the protocol is not BasicHttp and the info array had user name and
        /// password at indexes 5 and 6.
        /// </summary>
        private NetworkCredential objNetworkCredential;
        #endregion
        #region "Constructor and Class Destructor"
        public GSTimeZone(string[] stringServiceInfo)
        {
            try
            {
                stringProtocol = ConfigurationManager.AppSettings["Protocol"].ToString();
                // The protocol text plus "Binding_IServerService" is the endpoint configuration
                // name. A value such as NetTcp would select "NetTcpBinding_IServerService".
                stringProtocolConfig = ConfigurationManager.AppSettings["Protocol"].ToString() + "Binding_IServerService";
                stringInfo = stringServiceInfo;
                // Exact, case-sensitive match. Any other text, including a differently cased
                // "basichttp", leads to building a credential.
                if (stringProtocol != "BasicHttp")
                {
                    objNetworkCredential = new NetworkCredential(stringInfo[5], stringInfo[6]);
                }
            }
            catch (Exception ex)
            {
                // Construction never throws. After a failure the object exists with whichever
                // fields were set before the exception.
                this.WriteLog(stringInfo, ex);
            }
        }

        ~GSTimeZone()
        {
        }

        private Evtaren.G8Proxy.Server.GSServerService.ServerServiceClient CreateClient()
        {
            // Every call gets its own client, because a client that has been closed or aborted
            // cannot be reused.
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
            // The initial true is never returned as it stands. Success returns the service's
            // value, and an exception returns false.
            bool boolReturn = true;

            stringResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                objServerService = CreateClient();
                // On success the service's outs replace the "FAILED" default and the empty result
                // array.
                boolReturn = objServerService.DataManipulationTimeZoneR1V1(out stringStatus, out stringResult, objDataTableToSave, stringInfo);
                return boolReturn;
            }
            catch (Exception ex)
            {
                // If CreateClient itself throws, the field still holds the previous call's client,
                // which is already Closed, so this Abort and the finally check leave it as it is.
                if (objServerService != null) objServerService.Abort();
                this.WriteLog(stringInfo, ex);
                // Trailing-space variant of FAILED, set only on the exception path.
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
        #region "Datamanagement - Search"
        /// <summary>
        /// Get the DataTable from the Database for the given search expression.
        /// </summary>
        /// <param name="stringExpression">- CriteriaType for the Search.
        /// E.g. software_services = 'SearchItem' AND is_stockproduct <= 1.</param>
        /// <param name="stringSort">- Sorting Field and Sorting type
        /// E.g product_id ASC OR company_name DESC.</param>
        /// <param name="intFrom">- Start row for Search</param>
        /// <param name="intTo">- End Row For Search</param>
        /// <param name="intTotal">- Out parameter - Total Records of the given Search expression</param>
        /// <param name="stringStatus">- Status of the Datamanagement (Search) SUCCESS OR FAILED</param>
        public DataTable Search(string stringExpression, string stringSort, int intFrom, int intTo, out int intTotal, out string stringStatus, out string[] stringResult)
        {
            stringResult = new string[3];
            stringStatus = "FAILED";
            // Zero stays the total when the call throws, because the service's out value is only
            // assigned after a normal return.
            intTotal = 0;
            try
            {
                objServerService = CreateClient();
                // The filter expression, sort text and row range go through unchanged, and the
                // service fills the total count of matching rows.
                DataTable objDataTable = objServerService.ListGSTimeZoneR1V1(out intTotal, out stringStatus, out stringResult, stringExpression, stringSort, intFrom, intTo, stringInfo);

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
                // Null marks failure; the status and result array carry the cause.
                return null;
            }
            finally
            {
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                    objServerService.Close();
            }
        }
        #endregion

        /// <summary>
        /// Returns the service's description for the given ID and delete mark, or null after an
        /// exception.
        /// </summary>
        public string GetDescription(string stringCurrencyID, string stringDelmark, out string stringStatus, out string[] stringResult)
        {
            string stringDescription = null;

            stringResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                objServerService = CreateClient();
                stringDescription = objServerService.GetDescriptionGSTimeZoneR1V1(out stringStatus, out stringResult, stringCurrencyID, stringDelmark, stringInfo);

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
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                    objServerService.Close();
            }
        } 
    }
}
