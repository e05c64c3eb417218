/*
 * Manages component dictionary entries on the remote server service: saving a table of entries for
 * a language and component, paged searching, and fetching a level description. The constructor
 * caches the protocol setting and, except for "BasicHttp", a Windows credential from entries 5 and
 * 6 of the service info array. Each public method creates a fresh client through CreateClient,
 * calls one service operation with stringInfo appended, and passes the service's status and result
 * back. On an exception it aborts the client, logs the error and reports it through the outputs,
 * and the finally block closes any client not already closed.
 */
using System;
using System.ServiceModel;
using System.Net;
using System.Security.Principal;
using System.Configuration;

namespace Evtaren.G8Proxy.Server
{
    public class SystemComponentDictionary : ExceptionUtility.ExceptionManager
    {
        /// <summary>
        /// The protocol setting with "Binding_IServerService" appended names the endpoint
        /// configuration, so "BasicHttp" gives "BasicHttpBinding_IServerService".
        /// </summary>
        string stringProtocol, stringProtocolConfig;
        GSServerService.ServerServiceClient objServerService;        
        string[] stringInfo;
        /// <summary>
        /// Null when the protocol is "BasicHttp" or construction failed before this point; then
        /// clients carry no Windows credential.
        /// </summary>
        private NetworkCredential objNetworkCredential;

        public SystemComponentDictionary(string[] stringServiceInfo)
        {
            try
            {
                stringProtocol = ConfigurationManager.AppSettings["Protocol"].ToString();
                stringProtocolConfig = ConfigurationManager.AppSettings["Protocol"].ToString() + "Binding_IServerService";
                stringInfo = stringServiceInfo;
                if (stringProtocol != "BasicHttp")
                {
                    // Needs at least seven entries in stringInfo; otherwise the exception is
                    // logged and the credential stays null.
                    objNetworkCredential = new NetworkCredential(stringInfo[5], stringInfo[6]);
                }
            }
            catch(Exception objException)
            {
                WriteLog(stringInfo, objException);
            }

        }
        ~SystemComponentDictionary(){
 
        }

        private GSServerService.ServerServiceClient CreateClient()
        {
            GSServerService.ServerServiceClient objClient = new GSServerService.ServerServiceClient(stringProtocolConfig);
            // One credential instance is attached to every new client, with impersonation allowed.
            if (objNetworkCredential != null)
            {
                objClient.ClientCredentials.Windows.AllowedImpersonationLevel = TokenImpersonationLevel.Impersonation;
                objClient.ClientCredentials.Windows.ClientCredential = objNetworkCredential;
            }
            return objClient;
        }
        /// <summary>
        /// Sends the table with its language and component to
        /// DataManipulationComponentDictionaryR1V1 and returns the service's boolean, or false
        /// after an exception.
        /// </summary>
        public bool Save(System.Data.DataTable objDataTableToSave, string stringLanguageId, string stringComponent,
            out string stringStatus, out string[] stringResult)
        {
            bool bolIsSaved = true;
            stringResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                objServerService = CreateClient();
                bolIsSaved = objServerService.DataManipulationComponentDictionaryR1V1
                    (out stringStatus, out stringResult, objDataTableToSave, stringLanguageId, stringComponent, stringInfo);
                return bolIsSaved;
            }
            catch (Exception objException)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, objException);

                // The status carries a trailing space, unlike the "FAILED" default. The slots hold
                // the exception's type name, message and full text.
                stringStatus = "FAILED ";
                stringResult[0] = objException.GetType().FullName.ToString();
                stringResult[1] = objException.Message.ToString();
                stringResult[2] = objException.ToString();

                return false;
            }
            finally
            {
                // An already aborted client is Closed and is skipped. An exception from Close is
                // not caught and replaces the return value.
                if (!(objServerService == null || objServerService.State == CommunicationState.Closed))
                    objServerService.Close();
            }
        }

        /// <summary>
        /// Scopes the search to a language and component, adds the expression, sort and intFrom and
        /// intTo bounds, and calls ListComponentDictionaryR1V1. It returns the table and the
        /// service's intTotal, or null after an exception, with intTotal preset to 0.
        /// </summary>
        public System.Data.DataTable Search(string stringLanguageId, string stringComponent, string stringExpression, string stringSort, int intFrom, int intTo, out int intTotal, out string stringStatus, out string[] stringResult)
        {
            stringResult = new string[3];
            stringStatus = "FAILED";
            intTotal = 0;
            try
            {
                objServerService = CreateClient();
                System.Data.DataTable objDataTableOutPut = objServerService.ListComponentDictionaryR1V1
                    (out intTotal, out stringStatus, out stringResult, stringLanguageId, stringComponent, stringExpression, stringSort, intFrom, intTo, stringInfo);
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
        /// Returns the description from GetLevelDescriptionR1V1 for a component and key, or null
        /// after an exception, with the service's status and result copied out.
        /// </summary>
        public string GetLevelDesc(string stringComponent, string stringKey, out string stringStatus, out string[] stringResult)
        {
            string stringDesc = null;
            stringResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                objServerService = CreateClient();
                stringDesc = objServerService.GetLevelDescriptionR1V1
                    (out stringStatus, out stringResult, stringComponent, stringKey, stringInfo);
                return stringDesc;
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
