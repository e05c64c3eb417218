/*
 * Forwards system message operations to the remote server service: a language-specific save, a
 * paged search per language, a language check and a description lookup. Each method builds its own
 * client from the endpoint name and optional Windows credential set up in the constructor. It
 * calls one service operation with the stored info array, then closes the client in finally or
 * aborts it in the catch. On an exception the status becomes "FAILED " and the result array holds
 * the type name, message and full text. The return is then false or null.
 */
using System;
using System.Data;
using System.Configuration;
using System.ServiceModel;
using System.Net;
using System.Security.Principal;

namespace Evtaren.G8Proxy.Server
{
    public class clsSystemMessages : ExceptionUtility.ExceptionManager
    {
        #region "Private Variable Declaration"
        private string stringProtocol;
        private string stringProtocolConfig;
        /// <summary>
        /// Reassigned by each call. The catch and finally blocks rely on it holding the client made
        /// for the current call.
        /// </summary>
        private Evtaren.G8Proxy.Server.GSServerService.ServerServiceClient objServerService;
        /// <summary>
        /// Kept from the constructor and sent with every service operation. Indexes 5 and 6 also
        /// feed the credential.
        /// </summary>
        private string[] stringInfo;
        private NetworkCredential objNetworkCredential;
        #endregion
        #region "Constructor and Class Destructor"
        public clsSystemMessages(string[] stringServiceInfo)
        {
            try
            {
                // AppSettings returns null for a missing key, so this throws and the catch leaves
                // the fields unset.
                stringProtocol = ConfigurationManager.AppSettings["Protocol"].ToString();
                // Endpoint configuration name; Protocol "BasicHttp" makes
                // "BasicHttpBinding_IServerService".
                stringProtocolConfig = ConfigurationManager.AppSettings["Protocol"].ToString() + "Binding_IServerService";
                stringInfo = stringServiceInfo;
                // Case-sensitive, exact match. Only "BasicHttp" runs without a credential.
                if (stringProtocol != "BasicHttp")
                {
                    // Throws IndexOutOfRangeException for an info array with fewer than seven
                    // elements; the credential then stays null.
                    objNetworkCredential = new NetworkCredential(stringInfo[5], stringInfo[6]);
                }
            }
            catch (Exception ex)
            {
                // Logs without rethrowing, so the caller gets an object whose later calls report
                // the failure.
                this.WriteLog(stringInfo, ex);
            }
        }

        ~clsSystemMessages()
        {
        }

        /// <summary>
        /// Adds the credential and impersonation level only when a credential was built in the
        /// constructor.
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
        public bool Save(DataTable objDataTableToSave, string stringLanguage, out string stringStatus, out string[] stringResult)
        {
            // The value returned is always the service's or false; this initial true is never
            // returned.
            bool boolReturn = true;

            stringResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                objServerService = CreateClient();
                // The language is sent next to the table, so the service saves the messages for
                // that language.
                boolReturn = objServerService.DataManipulationMessagesR1V1(out stringStatus, out stringResult, objDataTableToSave, stringLanguage, stringInfo);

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
                // False here cannot be told apart from a service-side false except through status
                // and stringResult[0].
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
        public DataTable Search(string stringLanguageId, string stringExpression, string stringSort, int intFrom, int intTo, out int intTotal, out string stringStatus, out string[] stringResult)
        {
            DataTable objDataTable = null;
            stringResult = new string[3];
            stringStatus = "FAILED";
            // Zero is kept if the call throws, since the service's out total is assigned only on a
            // normal return.
            intTotal = 0;
            try
            {
                objServerService = CreateClient();
                // Language ID comes first, then filter, sort and row range. For example, intFrom 1
                // and intTo 50 request the first fifty matches, and intTotal reports all of them.
                objDataTable = objServerService.SearchMessagesR1V1(out intTotal, out stringStatus, out stringResult, stringLanguageId, stringExpression, stringSort, intFrom, intTo, stringInfo);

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
                // Null is returned with the details in stringResult.
                return null;
            }
            finally
            {
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                    objServerService.Close();
            }
        }

        /// <summary>
        /// Verifies the given language.
        /// </summary>
        /// <param name="stringStatus">- Status of the Datamanagement (Search) SUCCESS OR FAILED</param>
        public bool Search(string stringLanguageId, out string stringStatus, out string[] stringResult)
        {
            // This overload returns a bool and is chosen by its three arguments. It calls the
            // service's language check rather than a search.
            bool boolResult = true;
            stringResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                objServerService = CreateClient();
                // The only operation here without the R1V1 suffix. It takes just the language ID
                // and the info array.
                boolResult = objServerService.VerifyLanguage(out stringStatus, out stringResult, stringLanguageId, stringInfo);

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
                // False is also the answer for a language the service rejects; only the status and
                // result array separate that from an exception.
                return false;
            }
            finally
            {
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                    objServerService.Close();
            }
        }
       
        /// <summary>
        /// Looks up a message description by ID and delete mark.
        /// </summary>
        public string GetDescription(string stringId, string stringDelmark, out string stringStatus, out string[] stringResult)
        {
            string stringDescription = null;

            stringResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                objServerService = CreateClient();
                // Returns the service's text unchanged; status and result come from the service
                // too.
                stringDescription = objServerService.GetMessagesDescriptionR1V1(out stringStatus, out stringResult, stringId, stringDelmark, stringInfo);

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
                // Null marks failure here. Callers should check the status rather than the return
                // value alone.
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
