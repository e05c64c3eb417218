/*
 * Forwards system variable operations to the remote server service: two save variants, an
 * unfiltered and a paged search, and a language lookup. The constructor derives the endpoint name
 * from the Protocol app setting and, unless that is BasicHttp, a network credential from elements
 * 5 and 6 of the info array. CreateClient builds a new client per call from those two values. Each
 * method calls one service operation with the stored info array, and on an exception aborts the
 * client, logs and reports a "FAILED " status with exception details. The shared client field
 * makes one call at a time the safe use of an instance.
 */
using System;
using System.Data;
using System.Configuration;
using System.ServiceModel;
using System.Net;
using System.Security.Principal;

namespace Evtaren.G8Proxy.Server
{
    public class SystemVariables : ExceptionUtility.ExceptionManager
    {
        #region "Private Variable Declaration"
        private string stringProtocol;
        private string stringProtocolConfig;
        /// <summary>
        /// Rewritten by every method, so after an exception in CreateClient it still points at the
        /// previous, already Closed client.
        /// </summary>
        private Evtaren.G8Proxy.Server.GSServerService.ServerServiceClient objServerService;
        private string[] stringInfo;
        /// <summary>
        /// Null under BasicHttp or when the info array was too short or the configuration read
        /// failed.
        /// </summary>
        private NetworkCredential objNetworkCredential;
        #endregion

        #region "Constructor and Class Destructor"
        public SystemVariables(string[] stringServiceInfo)
        {
            try
            {
                // Throws NullReferenceException if the key is absent. The catch logs it and leaves
                // the endpoint name null, so every later call fails and reports an error.
                stringProtocol = ConfigurationManager.AppSettings["Protocol"].ToString();
                // For example, "BasicHttp" gives endpoint name "BasicHttpBinding_IServerService".
                stringProtocolConfig = ConfigurationManager.AppSettings["Protocol"].ToString() + "Binding_IServerService";
                stringInfo = stringServiceInfo;
                if (stringProtocol != "BasicHttp")
                {
                    // Reads user name from index 5 and password from index 6; the array must hold
                    // at least seven elements.
                    objNetworkCredential = new NetworkCredential(stringInfo[5], stringInfo[6]);
                }
            }
            catch (Exception ex)
            {
                this.WriteLog(stringInfo, ex);
            }
        }

        ~SystemVariables()
        {
        }

        private Evtaren.G8Proxy.Server.GSServerService.ServerServiceClient CreateClient()
        {
            // A new client is needed per call because the methods always close or abort it before
            // returning.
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

        public bool Save(DataTable objDataTableToSave, out string stringStatus, out string[] stringResult)
        {
            // Never returned unchanged: the service's value replaces it, or the catch returns
            // false.
            bool boolReturn = true;

            stringResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                objServerService = CreateClient();
                // Calls the R1V1 save operation for application variables. SaveR2V1 below differs
                // only in the operation it calls.
                boolReturn = objServerService.DataManipulationApplicationVariablesR1V1(out stringStatus, out stringResult, objDataTableToSave, stringInfo);

                return boolReturn;
            }
            catch (Exception ex)
            {
                if (objServerService != null) objServerService.Abort();
                this.WriteLog(stringInfo, ex);
                // Trailing-space form; exact checks against "FAILED" do not match it.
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
        /// Same flow as Save, but sends the table to the R2V1 operation. Outputs and failure
        /// handling are the same.
        /// </summary>
        public bool SaveR2V1(DataTable objDataTableToSave, out string stringStatus, out string[] stringResult)
        {
            bool boolReturn = true;

            stringResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                objServerService = CreateClient();
                boolReturn = objServerService.DataManipulationApplicationVariablesR2V1(out stringStatus, out stringResult, objDataTableToSave, stringInfo);

                return boolReturn;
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

        #region "Datamanagement - Search"
        /// <summary>
        /// Search with no filter, sort or paging. Only the info array goes to the service.
        /// </summary>
        public DataTable Search(out string stringStatus, out string[] stringResult)
        {
            stringResult = new string[3];
            stringStatus = "FAILED";

            try
            {
                objServerService = CreateClient();
                DataTable objDataTable = objServerService.ListApplicationVariables1R1V1(out stringStatus, out stringResult, stringInfo);
                
                // Closed here before returning, so the finally block finds the state Closed and
                // does not close it again.
                objServerService.Close();

                return objDataTable;
            }
            catch (Exception ex)
            {
                // This also catches an exception from the Close above. In that case the fetched
                // table is discarded and null is returned.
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
            // Stays zero when the service call or the Close after it throws.
            intTotal = 0;

            try
            {
                objServerService = CreateClient();
                // Filter, sort and row range go through as given, and the service fills intTotal
                // with the full match count.
                DataTable objDataTable = objServerService.ListApplicationVariablesR1V1(out intTotal, out stringStatus, out stringResult, stringExpression, stringSort, intFrom, intTo, stringInfo);
                
                // Same early Close as the unfiltered search; an exception here sends control to
                // the catch.
                objServerService.Close();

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
        /// <summary>
        /// Asks the service for the language value with only the info array; returns null after an
        /// exception.
        /// </summary>
        public string GetLanguage(out string stringStatus, out string[] stringResult)
        {
            string stringLanguage = null;

            stringResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                objServerService = CreateClient();
                // Unlike the searches, this relies on the finally block to close the client.
                stringLanguage = objServerService.GetLanguageSystemVariablesR1V1(out stringStatus, out stringResult, stringInfo);

                return stringLanguage;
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
