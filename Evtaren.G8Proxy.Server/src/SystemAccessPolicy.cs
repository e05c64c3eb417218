/*
 * Manages system access policies on the remote server service, with a save and a paged search in
 * two forms. Save and Search call the R1V1 operations, and SaveR2V1 and SearchR2V1 call the R2V1
 * ones with the same parameters. The constructor caches the protocol setting and, except for
 * "BasicHttp", a Windows credential from entries 5 and 6 of the service info array. Each method
 * creates a fresh client, forwards its arguments with stringInfo appended, and passes the
 * service's outputs back. Exceptions abort the client, are logged and become a "FAILED " status
 * with exception details. The finally block closes any client that is not already closed.
 */
using System;
using System.ServiceModel;
using System.Net;
using System.Security.Principal;
using System.Configuration;

namespace Evtaren.G8Proxy.Server
{
    public class SystemAccessPolicy : ExceptionUtility.ExceptionManager
    {
        /// <summary>
        /// The protocol setting with "Binding_IServerService" appended names the endpoint
        /// configuration the client is built from.
        /// </summary>
        string stringProtocol, stringProtocolConfig;
        GSServerService.ServerServiceClient objServerService;
        string[] stringInfo;
        /// <summary>
        /// Null for "BasicHttp" or when the constructor threw before building it; otherwise reused
        /// by every client this instance creates.
        /// </summary>
        private NetworkCredential objNetworkCredential;

        public SystemAccessPolicy(string[] stringServiceInfo)
        {
            try
            {
                stringProtocol = ConfigurationManager.AppSettings["Protocol"].ToString();
                stringProtocolConfig = ConfigurationManager.AppSettings["Protocol"].ToString() + "Binding_IServerService";
                stringInfo = stringServiceInfo;
                if (stringProtocol != "BasicHttp")
                {
                    // Indexing needs at least seven entries in stringInfo; a shorter or null array
                    // throws, and the error is logged.
                    objNetworkCredential = new NetworkCredential(stringInfo[5], stringInfo[6]);
                }
            }
            catch (Exception objException)
            {
                WriteLog(stringInfo, objException);
            }
        }
        ~SystemAccessPolicy()
        {
        }
        private GSServerService.ServerServiceClient CreateClient()
        {
            GSServerService.ServerServiceClient objClient = new GSServerService.ServerServiceClient(stringProtocolConfig);
            // The credential's presence decides whether impersonation and the Windows credential
            // are set.
            if (objNetworkCredential != null)
            {
                objClient.ClientCredentials.Windows.AllowedImpersonationLevel = TokenImpersonationLevel.Impersonation;
                objClient.ClientCredentials.Windows.ClientCredential = objNetworkCredential;
            }
            return objClient;
        }
        /// <summary>
        /// Sends the table to DataManipulationSystemAccessPolicyR1V1 and returns its boolean, or
        /// false after an exception.
        /// </summary>
        public bool Save(System.Data.DataTable objDataTableToSave, out string stringStatus, out string[] stringResult)
        {
            bool bolIsSaved = true;
            stringResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                objServerService = CreateClient();
                bolIsSaved = objServerService.DataManipulationSystemAccessPolicyR1V1
                    (out stringStatus, out stringResult, objDataTableToSave, stringInfo);
                return bolIsSaved;
            }
            catch (Exception objException)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, objException);

                // The trailing space sets this apart from the "FAILED" default. The slots receive
                // the exception's type name, message and full text.
                stringStatus = "FAILED ";
                stringResult[0] = objException.GetType().FullName.ToString();
                stringResult[1] = objException.Message.ToString();
                stringResult[2] = objException.ToString();

                return false;
            }
            finally
            {
                // Skipped after Abort because the state is then Closed. An exception from Close is
                // not caught and replaces the method's return value.
                if (!(objServerService == null || objServerService.State == CommunicationState.Closed))
                    objServerService.Close();
            }
        }

        /// <summary>
        /// Filters by group and service ID as well as the expression, sort and intFrom and intTo
        /// bounds, through ListSystemAccessPolicy1R1V1. It returns the table and the service's
        /// intTotal, or null after an exception, with intTotal preset to 0.
        /// </summary>
        public System.Data.DataTable Search(string stringGroupId, string stringServiceId, string stringExpression, string stringSort, int intFrom, int intTo, out int intTotal, out string stringStatus, out string[] stringResult)
        {
            stringResult = new string[3];
            stringStatus = "FAILED";
            intTotal = 0;
            try
            {
                objServerService = CreateClient();
                System.Data.DataTable objDataTableOutPut = objServerService.ListSystemAccessPolicy1R1V1
                    (out intTotal, out stringStatus, out stringResult, stringGroupId, stringServiceId, stringExpression, stringSort, intFrom, intTo, stringInfo);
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
        /// Same as Save, except that it calls DataManipulationSystemAccessPolicyR2V1.
        /// </summary>
        public bool SaveR2V1(System.Data.DataTable objDataTableToSave, out string stringStatus, out string[] stringResult)
        {
            bool bolIsSaved = true;
            stringResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                objServerService = CreateClient();
                bolIsSaved = objServerService.DataManipulationSystemAccessPolicyR2V1
                    (out stringStatus, out stringResult, objDataTableToSave, stringInfo);
                return bolIsSaved;
            }
            catch (Exception objException)
            {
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
        /// Same parameters and handling as Search, but served by ListSystemAccessPolicyR2V1.
        /// </summary>
        public System.Data.DataTable SearchR2V1(string stringGroupId, string stringServiceId, string stringExpression, string stringSort, int intFrom, int intTo, out int intTotal, out string stringStatus, out string[] stringResult)
        {
            stringResult = new string[3];
            stringStatus = "FAILED";
            intTotal = 0;
            try
            {
                objServerService = CreateClient();
                System.Data.DataTable objDataTableOutPut = objServerService.ListSystemAccessPolicyR2V1
                    (out intTotal, out stringStatus, out stringResult, stringGroupId, stringServiceId, stringExpression, stringSort, intFrom, intTo, stringInfo);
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
    }
}
