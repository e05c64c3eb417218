/*
 * Fetches event viewer content for a date from the remote server service through a single Search
 * call. The constructor reads the protocol setting, and for protocols other than "BasicHttp" it
 * builds one Windows credential from entries 5 and 6 of the service info array. CreateClient
 * attaches that credential to each new client. Search opens a client, returns the service's
 * string, turns exceptions into a FAILED status with exception details, and closes the client
 * afterwards.
 */
using System;
using System.ServiceModel;
using System.Net;
using System.Security.Principal;
using System.Configuration;

namespace Evtaren.G8Proxy.Server
{
    public class EventViewers : ExceptionUtility.ExceptionManager
    {
        string stringProtocol, stringProtocolConfig;
        GSServerService.ServerServiceClient objServerService;        
        string[] stringInfo;
        /// <summary>
        /// Built once in the constructor and shared by every client this instance creates. It stays
        /// null for "BasicHttp" or when the constructor failed before reaching it, and then no
        /// Windows credential is set.
        /// </summary>
        private NetworkCredential objNetworkCredential;

        public EventViewers(string[] stringServiceInfo)
        {
            try
            {
                stringProtocol = ConfigurationManager.AppSettings["Protocol"].ToString();
                stringProtocolConfig = ConfigurationManager.AppSettings["Protocol"].ToString() + "Binding_IServerService";
                stringInfo = stringServiceInfo;
                if (stringProtocol != "BasicHttp")
                {
                    // A null stringInfo, or one with fewer than seven entries, throws here; the
                    // error is logged and objNetworkCredential stays null.
                    objNetworkCredential = new NetworkCredential(stringInfo[5], stringInfo[6]);
                }
            }
            catch(Exception objException)
            {
                WriteLog(stringInfo, objException);
            }

        }
        ~EventViewers(){
 
        }

        private GSServerService.ServerServiceClient CreateClient()
        {
            GSServerService.ServerServiceClient objClient = new GSServerService.ServerServiceClient(stringProtocolConfig);
            // The credential's presence, not the protocol string, decides whether impersonation
            // and the Windows credential are applied.
            if (objNetworkCredential != null)
            {
                objClient.ClientCredentials.Windows.AllowedImpersonationLevel = TokenImpersonationLevel.Impersonation;
                objClient.ClientCredentials.Windows.ClientCredential = objNetworkCredential;
            }
            return objClient;
        }

        /// <summary>
        /// Returns the content string from ListEventViewerR1V1 for stringDate, or null after any
        /// exception, with the service's status and result copied to the out parameters.
        /// </summary>
        public string Search(string stringDate, out string stringStatus, out string[] stringResult)
        {
            stringResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                objServerService = CreateClient();
                string stringContent = objServerService.ListEventViewerR1V1(out stringStatus, out stringResult, stringDate, stringInfo);
                return stringContent;
            }
            catch (Exception objException)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, objException);

                // Trailing space makes this differ from the "FAILED" set at entry. The three
                // result slots receive the exception's type name, message and full text.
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
