/*
 * Forwards region operations to the remote server service: save, paged search, and two-way lookups
 * between region name and ID. The constructor reads the Protocol app setting and keeps the
 * caller's info array. When the protocol is not BasicHttp it also builds a network credential.
 * CreateClient turns these into a new service client for each call. Each method follows the same
 * steps: set failure defaults, create the client, call one operation, and on an exception abort,
 * log and fill the result array; finally closes any client still open.
 */
using System;
using System.Data;
using System.Configuration;
using System.ServiceModel;
using System.Net;
using System.Security.Principal;

namespace Evtaren.G8Proxy.Server
{
    public class Region : ExceptionUtility.ExceptionManager
    {
        #region "Private Variable Declaration"
        /// <summary>
        /// Raw Protocol app setting, kept only for the BasicHttp check in the constructor.
        /// </summary>
        private string stringProtocol;
        private string stringProtocolConfig;
        private Evtaren.G8Proxy.Server.GSServerService.ServerServiceClient objServerService;
        private string[] stringInfo;
        /// <summary>
        /// Shared by every client this instance creates. It stays null under BasicHttp or when the
        /// constructor failed before reaching it.
        /// </summary>
        private NetworkCredential objNetworkCredential;
        #endregion
        #region "Constructor and Class Destructor"
        public Region(string[] stringServiceInfo)
        {
            try
            {
                // A missing Protocol key makes ToString throw NullReferenceException. That is
                // caught below, and the endpoint name stays null, so later client creation fails
                // inside each method's try block.
                stringProtocol = ConfigurationManager.AppSettings["Protocol"].ToString();
                stringProtocolConfig = ConfigurationManager.AppSettings["Protocol"].ToString() + "Binding_IServerService";
                stringInfo = stringServiceInfo;
                if (stringProtocol != "BasicHttp")
                {
                    // Indexes 5 and 6 of the info array are read as user name and password. Fewer
                    // than seven elements throws here and no credential is kept.
                    objNetworkCredential = new NetworkCredential(stringInfo[5], stringInfo[6]);
                }
            }
            catch (Exception ex)
            {
                // Logs instead of rethrowing, so a half-initialised object can still be used and
                // its failures surface on each call.
                this.WriteLog(stringInfo, ex);
            }
        }

        ~Region()
        {
        }

        /// <summary>
        /// Applies the credential only when one was built. Impersonation level lets the service act
        /// under that Windows identity.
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
            // Overwritten by the service on success, or replaced by false in the catch, so this
            // value is never returned.
            bool boolSave = true;

            stringResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                objServerService = CreateClient();
                // The whole table goes to the service in one call together with the info array.
                // Status and result come back as out values.
                boolSave = objServerService.DataManipulationRegionR1V1(out stringStatus, out stringResult, objDataTableToSave, stringInfo);

                return boolSave;
            }
            catch (Exception ex)
            {
                // Abort is needed because a failed call can leave the channel faulted. After it
                // the state is Closed, so the finally Close is skipped.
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
                // Runs on both paths. After a normal return the client is still open and is closed
                // here.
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
            DataTable objDataTable = null;
            stringResult = new string[3];
            stringStatus = "FAILED";
            // Stays zero if the call throws before the service returns its count.
            intTotal = 0;
            try
            {
                objServerService = CreateClient();
                // Passes filter, sort and the row range from intFrom to intTo. For example, 1 and
                // 20 request the first twenty rows, while intTotal reports all matches.
                objDataTable = objServerService.ListRegion1R1V1(out intTotal, out stringStatus, out stringResult, stringExpression, stringSort, intFrom, intTo, stringInfo);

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
        /// Looks up a region ID from its name and delete mark. Null is returned after an exception,
        /// and the service's own value is returned otherwise.
        /// </summary>
        public string GetID(string stringRegionName, string stringDelmark, out string stringStatus, out string[] stringResult)
        {
            string stringID = null;

            stringResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                objServerService = CreateClient();
                stringID = objServerService.GetIDRegionR1V1(out stringStatus, out stringResult, stringRegionName, stringDelmark, stringInfo);

                return stringID;
            }
            catch (Exception ex)
            {
                if (objServerService != null) objServerService.Abort();
                this.WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                stringResult[0] = ex.GetType().FullName.ToString();
                stringResult[1] = ex.Message.ToString();
                stringResult[2] = ex.ToString();
                // Null here cannot be told apart from a null ID sent by the service; the status
                // and stringResult[0] show which case occurred.
                return null;
            }
            finally
            {
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                    objServerService.Close();
            }
        }

        /// <summary>
        /// Reverse lookup: from a region ID and delete mark to the description text given by the
        /// service.
        /// </summary>
        public string GetDescription(string stringRegionID, string stringDelmark, out string stringStatus, out string[] stringResult)
        {
            string stringDescription = null;

            stringResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                objServerService = CreateClient();
                stringDescription = objServerService.GetDescriptionRegionR1V1(out stringStatus, out stringResult, stringRegionID, stringDelmark, stringInfo);

                return stringDescription;
            }
            catch (Exception ex)
            {
                if (objServerService != null) objServerService.Abort();
                // The exception reaches the inherited WriteLog together with the info array before
                // the outs are overwritten.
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
