/*
 * Manages groups on the remote server service: saving a table of changes, paged searching, and
 * looking up a group's ID or description. The constructor caches the protocol setting and, except
 * for "BasicHttp", a Windows credential built from entries 5 and 6 of the service info array.
 * Every public method creates a fresh client through CreateClient, calls one service operation
 * with stringInfo appended, and passes the service's status and result back. Exceptions abort the
 * client, are logged, and are reported as a "FAILED " status with the exception's type, message
 * and text. The finally block closes any client that is not already closed.
 */
using System;
using System.Configuration;
using System.Net;
using System.ServiceModel;
using System.Security.Principal;

namespace Evtaren.G8Proxy.Server
{
    public class Groups : ExceptionUtility.ExceptionManager
    {
        /// <summary>
        /// The endpoint configuration name is the protocol setting with "Binding_IServerService"
        /// appended, e.g. "BasicHttp" becomes "BasicHttpBinding_IServerService".
        /// </summary>
        string stringProtocol, stringProtocolConfig;
        /// <summary>
        /// Reassigned by each public method, so it refers to the latest call's client; after Abort
        /// or Close its state is Closed.
        /// </summary>
        GSServerService.ServerServiceClient objServerService;
        string[] stringInfo;
        /// <summary>
        /// Null when the protocol is "BasicHttp" or the constructor threw before building it, in
        /// which case clients carry no Windows credential.
        /// </summary>
        private NetworkCredential objNetworkCredential;

        public Groups(string[] stringServiceInfo)
        {
            try
            {
                stringProtocol = ConfigurationManager.AppSettings["Protocol"].ToString();
                stringProtocolConfig = ConfigurationManager.AppSettings["Protocol"].ToString() + "Binding_IServerService";
                stringInfo = stringServiceInfo;
                if (stringProtocol != "BasicHttp")
                {
                    // Needs stringInfo to have at least seven entries; otherwise the exception is
                    // logged and the credential stays null.
                    objNetworkCredential = new NetworkCredential(stringInfo[5], stringInfo[6]);
                }
            }
            catch (Exception objException)
            {
                WriteLog(stringInfo, objException);
            }
        }

        ~Groups()
        {
        }

        private GSServerService.ServerServiceClient CreateClient()
        {
            GSServerService.ServerServiceClient objClient = new GSServerService.ServerServiceClient(stringProtocolConfig);
            // The same credential instance is reused for every client, with impersonation allowed.
            if (objNetworkCredential != null)
            {
                objClient.ClientCredentials.Windows.AllowedImpersonationLevel = TokenImpersonationLevel.Impersonation;
                objClient.ClientCredentials.Windows.ClientCredential = objNetworkCredential;
            }
            return objClient;
        }

        /// <summary>
        /// Sends the whole table to DataManipulationGroupsR1V1 in one call and returns the
        /// service's boolean, or false after an exception.
        /// </summary>
        public bool Save(System.Data.DataTable objDataTableToSave, out string stringStatus, out string[] stringResult)
        {
            bool bolIsSaved = true;
            stringResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                objServerService = CreateClient();
                // Passing the out parameters directly lets the service replace the defaults set
                // above with its own status and result array.
                bolIsSaved = objServerService.DataManipulationGroupsR1V1(out stringStatus, out stringResult, objDataTableToSave, stringInfo);
                return bolIsSaved;
            }
            catch (Exception objException)
            {
                // Abort, not Close, because the channel may be faulted; Abort leaves it Closed so
                // the finally block skips Close.
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, objException);

                stringStatus = "FAILED ";
                stringResult[0] = objException.GetType().FullName.ToString();
                stringResult[1] = objException.Message.ToString();
                stringResult[2] = objException.ToString();

                return false;
            }
            finally
            {
                if (!(objServerService == null || objServerService.State == CommunicationState.Closed))
                    objServerService.Close();
            }
        }

        /// <summary>
        /// Forwards the filter expression, sort text and the intFrom and intTo bounds to
        /// ListGroups1R1V1 and returns its table, with intTotal taken from the service. The table
        /// is null after an exception.
        /// </summary>
        public System.Data.DataTable Search(string stringExpression, string stringShorting, int intFrom, int intTo, out int intTotal, out string stringStatus, out string[] stringResult)
        {
            stringResult = new string[3];
            stringStatus = "FAILED";
            // intTotal must be set before the try so it is assigned even when CreateClient throws.
            intTotal = 0;
            try
            {
                objServerService = CreateClient();
                System.Data.DataTable objDataTableOutPut = objServerService.ListGroups1R1V1(out intTotal, out stringStatus, out stringResult, stringExpression, stringShorting, intFrom, intTo, stringInfo);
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
        /// Looks up a group's ID by name through GetIDGroupsR1V1; stringDelmark is passed through
        /// unchanged. Returns null after an exception.
        /// </summary>
        public string GetID(string stringGroupName, string stringDelmark, out string stringStatus, out string[] stringResult)
        {
            string stringID = null;
            stringResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                objServerService = CreateClient();
                stringID = objServerService.GetIDGroupsR1V1(out stringStatus, out stringResult, stringGroupName, stringDelmark, stringInfo);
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
                if (!(objServerService == null || objServerService.State == CommunicationState.Closed))
                    objServerService.Close();
            }
        }

        /// <summary>
        /// Returns the description from GetDescriptionGroupsR1V1 for the given group ID, held in
        /// stringID, or null after an exception.
        /// </summary>
        public string GetDescription(string stringGroupID, string stringDelmark, out string stringStatus, out string[] stringResult)
        {
            string stringID = null;
            stringResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                objServerService = CreateClient();
                stringID = objServerService.GetDescriptionGroupsR1V1(out stringStatus, out stringResult, stringGroupID, stringDelmark, stringInfo);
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
                // An exception from Close is not caught here and leaves the method in place of the
                // return value.
                if (!(objServerService == null || objServerService.State == CommunicationState.Closed))
                    objServerService.Close();
                
            }
        }

    }
}
