/*
 * Manages sequences on the remote server service: saving a table of changes, paged searching, and
 * ID lookup. The constructor caches the protocol setting and, except for "BasicHttp", a Windows
 * credential from entries 5 and 6 of the service info array. Each public method creates a fresh
 * client, calls one service operation and passes the service's outputs back. On an exception it
 * aborts the client, logs the error and reports it through the outputs. Unlike sibling wrappers,
 * cleanup goes through CloseServerService, so an error while closing is logged and not thrown.
 */
using System;
using System.Configuration;
using System.Net;
using System.ServiceModel;
using System.Security.Principal;

namespace Evtaren.G8Proxy.Server
{
    public class Sequence : ExceptionUtility.ExceptionManager
    {
        /// <summary>
        /// The protocol setting with "Binding_IServerService" appended names the endpoint
        /// configuration, so "BasicHttp" becomes "BasicHttpBinding_IServerService".
        /// </summary>
        string stringProtocol, stringProtocolConfig;
        GSServerService.ServerServiceClient objServerService;
        string[] stringInfo;
        /// <summary>
        /// Shared by every client this instance creates; null means clients get no Windows
        /// credential.
        /// </summary>
        NetworkCredential objNetworkCredential;

        public Sequence(string[] stringServiceInfo)
        {
            try
            {
                stringProtocol = ConfigurationManager.AppSettings["Protocol"].ToString();
                stringProtocolConfig = ConfigurationManager.AppSettings["Protocol"].ToString() + "Binding_IServerService";
                stringInfo = stringServiceInfo;
                if (stringProtocol != "BasicHttp")
                {
                    // If stringInfo is null or shorter than seven entries, this throws, the error
                    // is logged, and the credential stays null.
                    objNetworkCredential = new NetworkCredential(stringInfo[5], stringInfo[6]);
                }
            }
            catch (Exception objException)
            {
                WriteLog(stringInfo, objException);
            }
        }

        ~Sequence()
        {
        }

        private GSServerService.ServerServiceClient CreateClient()
        {
            GSServerService.ServerServiceClient objClient = new GSServerService.ServerServiceClient(stringProtocolConfig);
            // Impersonation and the Windows credential are applied only when the constructor built
            // a credential.
            if (objNetworkCredential != null)
            {
                objClient.ClientCredentials.Windows.AllowedImpersonationLevel = TokenImpersonationLevel.Impersonation;
                objClient.ClientCredentials.Windows.ClientCredential = objNetworkCredential;
            }
            return objClient;
        }

        /// <summary>
        /// Closes the current client after a call. If closing fails, the client is aborted and
        /// the error is logged instead of being thrown.
        /// </summary>
        private void CloseServerService()
        {
            // After a catch has already called Abort, the state is Closed, so this returns without
            // closing again.
            if (objServerService == null || objServerService.State == CommunicationState.Closed) return;
            try
            {
                objServerService.Close();
            }
            catch (Exception objException)
            {
                // Abort after a failed Close moves the client to Closed, so a later call to this
                // method returns early.
                objServerService.Abort();
                WriteLog(stringInfo, objException);
            }
        }

        /// <summary>
        /// Sends the whole table to DataManipulationSequenceR1V1 and returns its boolean, or false
        /// after an exception with the status "FAILED " (trailing space) and the exception's type,
        /// message and text.
        /// </summary>
        public bool Save(System.Data.DataTable objDataTableToSave, out string stringStatus, out string[] stringResult)
        {
            bool bolIsSaved = true;
            stringResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                objServerService = CreateClient();
                bolIsSaved = objServerService.DataManipulationSequenceR1V1(out stringStatus, out stringResult, objDataTableToSave, stringInfo);
                return bolIsSaved;
            }
            catch (Exception objException)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, objException);

                // This status differs from the "FAILED" default by its trailing space.
                stringStatus = "FAILED ";
                stringResult[0] = objException.GetType().FullName.ToString();
                stringResult[1] = objException.Message.ToString();
                stringResult[2] = objException.ToString();

                return false;
            }
            finally
            {
                // Because CloseServerService catches its own errors, the value returned from the
                // try or catch always reaches the caller.
                CloseServerService();
            }
        }

        /// <summary>
        /// Passes the filter expression, sort text and the intFrom and intTo bounds to
        /// ListSequenceR1V1 and returns its table, with intTotal from the service. Returns null
        /// after an exception; intTotal is preset to 0 so it is always assigned.
        /// </summary>
        public System.Data.DataTable Search(string stringExpression, string stringSort, int intFrom, int intTo, out int intTotal, out string stringStatus, out string[] stringResult)
        {
            stringResult = new string[3];
            stringStatus = "FAILED";
            intTotal = 0;
            try
            {
                objServerService = CreateClient();
                System.Data.DataTable objDataTableOutPut = objServerService.ListSequenceR1V1(out intTotal, out stringStatus, out stringResult, stringExpression, stringSort, intFrom, intTo, stringInfo);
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
                CloseServerService();
            }
        }

        /// <summary>
        /// Returns the ID from GetIDSequenceR1V1 for the given sequence ID and stringDelmark, or
        /// null after an exception.
        /// </summary>
        public string GetID(string stringSequenceID, string stringDelmark, out string stringStatus, out string[] stringResult)
        {
            string stringID = null;
            stringResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                objServerService = CreateClient();
                stringID = objServerService.GetIDSequenceR1V1(out stringStatus, out stringResult, stringSequenceID, stringDelmark, stringInfo);
                return stringID;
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
                CloseServerService();
                
            }
        }

    }
}
