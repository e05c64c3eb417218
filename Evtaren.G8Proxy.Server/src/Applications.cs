/*
 * Wraps a WCF ServerServiceClient so callers can save, list and look up application records,
 * getting status text and a three-element result array instead of exceptions. The constructor
 * reads the Protocol app setting to pick the endpoint configuration and, for any protocol other
 * than BasicHttp, builds Windows credentials from the caller's service info array. Each public
 * method makes a new client through CreateClient, stores it in the shared objServerService field,
 * passes its arguments plus the service info to one remote operation, and then closes or aborts
 * that client. Failures are logged through the inherited WriteLog and returned as false or null.
 */
using System;
using System.Configuration;
using System.Data;
using System.Net;
using System.Security.Principal;
using System.ServiceModel;

namespace Evtaren.G8Proxy.Server
{
    public class Applications : ExceptionUtility.ExceptionManager
    {
        #region === ATTRIBUTES ===
        private string stringProtocol;
        private string stringProtocolConfig;
        /// <summary>
        /// Holds the client of the latest call only; every public method replaces it, so calls on
        /// one instance should not overlap.
        /// </summary>
        private GSServerService.ServerServiceClient objServerService;
        /// <summary>
        /// Caller-supplied service info, sent with every remote call and every log entry; positions
        /// 5 and 6 are the credential user name and password.
        /// </summary>
        private string[] stringInfo;
        private NetworkCredential objCredential;
        #endregion

        #region === CONTRUCTOR ===
        public Applications(string[] stringServiceInfo)
        {
            try
            {
                stringProtocol = System.Configuration.ConfigurationManager.AppSettings["Protocol"].ToString();
                // Endpoint configuration name, for example Protocol "NetTcp" gives
                // "NetTcpBinding_IServerService", which must match a client endpoint name in the
                // config file.
                stringProtocolConfig = System.Configuration.ConfigurationManager.AppSettings["Protocol"].ToString() + "Binding_IServerService";

                stringInfo = stringServiceInfo;
                // Case-sensitive match: only the exact text "BasicHttp" skips credentials, so
                // objCredential stays null and CreateClient leaves the client's default
                // credentials.
                if (stringProtocol != "BasicHttp")
                {
                    NetworkCredential Cred = new NetworkCredential(stringInfo[5], stringInfo[6]);
                    objCredential = Cred;
                }
            }
            catch (Exception e)
            {
                // A missing Protocol setting or a service info array shorter than seven entries
                // lands here; the object is still built but its fields stay unset.
                this.WriteLog(stringInfo, e);
            }
        }


        ~Applications()
        {
        }

        /// <summary>
        /// Each call builds a new client because a closed or aborted WCF client cannot be reopened.
        /// </summary>
        private GSServerService.ServerServiceClient CreateClient()
        {
            GSServerService.ServerServiceClient objClient = new GSServerService.ServerServiceClient(stringProtocolConfig);
            if (objCredential != null)
            {
                // Impersonation level lets the service act as this Windows identity on its own
                // machine.
                objClient.ClientCredentials.Windows.AllowedImpersonationLevel = TokenImpersonationLevel.Impersonation;
                objClient.ClientCredentials.Windows.ClientCredential = objCredential;
            }
            return objClient;
        }
        #endregion

        #region === METHOD ===
        public bool SaveR2V1(DataTable objDataTableToSave, out string stringStatus, out string[] stringResult)
        {
            bool blnResult = true;
            // Allocated before the call so the catch block can fill indexes 0 to 2; a thrown
            // remote call never assigns the out parameter, leaving this array in place.
            stringResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                objServerService = CreateClient();
                // Uses the R2V1 operation, whereas Save calls the R1V1 operation with the same
                // arguments.
                blnResult = objServerService.DataManipulationApplicationsR2V1(out stringStatus, out stringResult, objDataTableToSave, stringInfo);
                return blnResult;
            }

            catch (Exception e)
            {
                // Abort rather than Close, because closing a faulted channel throws; Abort also
                // puts the client in the Closed state, so the finally block then skips Close.
                if (objServerService != null) objServerService.Abort();
                this.WriteLog(stringInfo, e);
                // Has a trailing space, unlike the "FAILED" preset, so callers comparing the
                // status exactly will see two different failure strings.
                stringStatus = "FAILED ";
                // Result layout on failure: exception type name, message, then the full exception
                // text with stack trace.
                stringResult[0] = e.GetType().FullName.ToString();
                stringResult[1] = e.Message.ToString();
                stringResult[2] = e.ToString();
                return false;
            }

            finally
            {
                // Runs after both the return and the catch; Close is only called when the client
                // was created and not already aborted.
                if (!(objServerService == null || objServerService.State == CommunicationState.Closed))
                    objServerService.Close();
            }
        }
                
        public bool Save(DataTable objDataTableToSave, out string stringStatus, out string[] stringResult)
        {
            bool blnResult = true;
            stringResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                objServerService = CreateClient();
                blnResult = objServerService.DataManipulationApplicationsR1V1(out stringStatus, out stringResult, objDataTableToSave, stringInfo);
                return blnResult;
            }

            catch (Exception e)
            {
                if (objServerService != null) objServerService.Abort();
                this.WriteLog(stringInfo, e);
                stringStatus = "FAILED ";
                stringResult[0] = e.GetType().FullName.ToString();
                stringResult[1] = e.Message.ToString();
                stringResult[2] = e.ToString();
                return false;
            }

            finally
            {
                if (!(objServerService == null || objServerService.State == CommunicationState.Closed))
                    objServerService.Close();
            }
        }

        /// <summary>
        /// intFrom and intTo are passed unchanged to the service for paging; intTotal comes back
        /// from the service, and on failure it is 0 and the table is null.
        /// </summary>
        public DataTable Search(string stringExpression, string stringSort, int intFrom, int intTo, out int intTotal, out string stringStatus, out string[] stringResult)
        {
            stringResult = new string[3];
            stringStatus = "FAILED";
            intTotal = 0;
            try
            {
                objServerService = CreateClient();
                DataTable dtbResult = objServerService.ListApplicationsR1V1(out intTotal, out stringStatus, out stringResult, stringExpression, stringSort, intFrom, intTo, stringInfo);
                return dtbResult;
            }

            catch (Exception e)
            {
                if (objServerService != null) objServerService.Abort();
                this.WriteLog(stringInfo, e);
                stringStatus = "FAILED ";
                stringResult[0] = e.GetType().FullName.ToString();
                stringResult[1] = e.Message.ToString();
                stringResult[2] = e.ToString();
                return null;
            }

            finally
            {
                if (!(objServerService == null || objServerService.State == CommunicationState.Closed))
                    objServerService.Close();
            }
        }

        /// <summary>
        /// Looks up the application id for a name and delmark value through the service; returns
        /// null on failure, and also whatever the service returns when nothing matches.
        /// </summary>
        public string GetID(string stringAppName, string stringDelmark, out string stringStatus, out string[] stringResult)
        {
            string stringApplicationId = null;
            stringResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                objServerService = CreateClient();
                stringApplicationId = objServerService.GetIDApplicationsR1V1(out stringStatus, out stringResult, stringAppName, stringDelmark, stringInfo);
                return stringApplicationId;
            }

            catch (Exception e)
            {
                if (objServerService != null) objServerService.Abort();
                this.WriteLog(stringInfo, e);
                stringStatus = "FAILED ";
                stringResult[0] = e.GetType().FullName.ToString();
                stringResult[1] = e.Message.ToString();
                stringResult[2] = e.ToString();
                return null;
            }

            finally
            {
                if (!(objServerService == null || objServerService.State == CommunicationState.Closed))
                    objServerService.Close();
            }
        }

        /// <summary>
        /// Reverse of GetID: gets the application name for an id and delmark value; failure
        /// handling matches the other methods.
        /// </summary>
        public string GetDescription(string stringApplicationId, string stringDelmark, out string stringStatus, out string[] stringResult)
        {
            string stringApplicationName = null;
            stringResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                objServerService = CreateClient();
                stringApplicationName = objServerService.GetDescriptionApplicationsR1V1(out stringStatus, out stringResult, stringApplicationId, stringDelmark, stringInfo);
                return stringApplicationName;
            }

            catch (Exception e)
            {
                if (objServerService != null) objServerService.Abort();
                this.WriteLog(stringInfo, e);
                stringStatus = "FAILED ";
                stringResult[0] = e.GetType().FullName.ToString();
                stringResult[1] = e.Message.ToString();
                stringResult[2] = e.ToString();
                return null;
            }

            finally
            {
                if (!(objServerService == null || objServerService.State == CommunicationState.Closed))
                    objServerService.Close();
            }
        }
        #endregion

    }
}
