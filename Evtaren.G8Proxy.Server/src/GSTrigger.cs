/*
 * Forwards trigger and trigger component operations to the remote service through a
 * ServerServiceClient. The constructor reads Protocol and builds credentials, and CreateClient
 * makes a fresh client per call. Every public method presets its outputs, makes one service call,
 * and reports exceptions through the out parameters. Closing goes through CloseServerService,
 * which catches failures from Close, so a failed Close is logged and does not reach the caller.
 * Paged searches pass a from and to range and return the service's total count through intTotal.
 */
using System;
using Evtaren.G8Proxy.Server.GSServerService;
using Evtaren.G8Proxy.Server.GSServerService;
using System.Data;
using Evtaren;
using ExceptionUtility;
using Evtaren.G8Proxy;
using System.ServiceModel;
using System.Security.Principal;
using Evtaren.G8Proxy;

namespace Evtaren.G8Proxy.Server
{
    public class GSTrigger : ExceptionUtility.ExceptionManager
    {

        /// <summary>
        /// Compared against "BasicHttp" to decide whether Windows credentials are sent.
        /// </summary>
        string stringProtocol;
        /// <summary>
        /// Endpoint configuration name, for example "NetTcpBinding_IServerService" when Protocol is
        /// "NetTcp".
        /// </summary>
        string stringProtocolConfig;

        /// <summary>
        /// Replaced by each method's new client; CloseServerService acts on whichever client it
        /// holds at that moment.
        /// </summary>
        ServerServiceClient objServerService;
        string[] stringInfo;
        /// <summary>
        /// Null for BasicHttp or after a constructor failure; CreateClient then attaches no Windows
        /// credential.
        /// </summary>
        System.Net.NetworkCredential objNetworkCredential;


        public GSTrigger(string[] stringServiceInfo)
        {
            try
            {
                // A missing Protocol key makes ToString throw on null, and the catch then logs
                // with stringInfo still unassigned.
                stringProtocol = System.Configuration.ConfigurationManager.AppSettings["Protocol"].ToString();
                stringProtocolConfig = System.Configuration.ConfigurationManager.AppSettings["Protocol"].ToString() + "Binding_IServerService";
                stringInfo = stringServiceInfo;

                // When the protocol is not exactly "BasicHttp", the info array needs at least
                // seven elements: index 5 is the user name and 6 the password.
                if (stringProtocol != "BasicHttp")
                {
                    //Define credentials for request to service...
                    objNetworkCredential = new System.Net.NetworkCredential(stringInfo[5], stringInfo[6]);
                }
            }
            catch (Exception e)
            {
                WriteLog(stringInfo, e);
            }
        }

        ~GSTrigger()
        {

        }

        /// <summary>
        /// One new client per call; Impersonation level is granted only when a credential was
        /// built.
        /// </summary>
        private ServerServiceClient CreateClient()
        {
            ServerServiceClient objClient = new ServerServiceClient(stringProtocolConfig);
            if (objNetworkCredential != null)
            {
                objClient.ClientCredentials.Windows.AllowedImpersonationLevel = System.Security.Principal.TokenImpersonationLevel.Impersonation;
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
            // After a catch block has called Abort the state is already Closed, so Close is
            // attempted only when the service call itself did not throw.
            if (objServerService == null || objServerService.State == CommunicationState.Closed) return;
            try
            {
                objServerService.Close();
            }
            catch (Exception objException)
            {
                // Close throws on a faulted channel or a timeout; Abort then tears the channel
                // down without a further exchange, and the error goes only to the log.
                objServerService.Abort();
                WriteLog(stringInfo, objException);
            }
        }


        public bool ComponentSave(System.Data.DataTable objDataTableToSave, out string stringStatus, out string[] stringResult)
        {
            bool blSucced = true;

            stringResult = new string[3];
            // Preset for definite assignment; callers see either the service's status or "FAILED "
            // with a trailing space.
            stringStatus = "FAILED";

            try
            {
                objServerService = CreateClient();
                // The table is passed unchanged in one call; this wrapper inspects none of its
                // rows.
                blSucced = objServerService.DataManipulationTriggerComponentR1V1(out stringStatus, out stringResult, objDataTableToSave, stringInfo);

                return blSucced;
            }
            catch (Exception e)
            {
                // Abort leaves the client Closed, which makes CloseServerService return early.
                if (objServerService != null) objServerService.Abort();

                WriteLog(stringInfo, e);
                stringStatus = "FAILED ";
                stringResult[0] = e.GetType().FullName.ToString();
                stringResult[1] = e.Message.ToString();
                stringResult[2] = e.ToString();

                return false;
            }
            finally
            {
                CloseServerService();
            }
        }


        /// <summary>
        /// Same flow as ComponentSave, but scoped by stringComponentID, which the service receives
        /// after the table.
        /// </summary>
        public bool Save(string stringComponentID, System.Data.DataTable objDataTableToSave, out string stringStatus, out string[] stringResult)
        {
            bool blSucced = true;

            stringResult = new string[3];
            stringStatus = "FAILED";

            try
            {
                objServerService = CreateClient();
                blSucced = objServerService.DataManipulationTriggerR1V1(out stringStatus, out stringResult, objDataTableToSave, stringComponentID, stringInfo);

                return blSucced;
            }
            catch (Exception e)
            {
                if (objServerService != null) objServerService.Abort();

                WriteLog(stringInfo, e);
                stringStatus = "FAILED ";
                stringResult[0] = e.GetType().FullName.ToString();
                stringResult[1] = e.Message.ToString();
                stringResult[2] = e.ToString();

                return false;
            }
            finally
            {
                CloseServerService();
            }
        }



        public DataTable ComponentSearch(string stringExpression, string stringShorting, int intFrom, int intTo, out int intTotal, out string stringStatus, out string[] stringResult)
        {
            stringResult = new string[3];

            stringStatus = "FAILED";
            // Preset so the out parameter is assigned and reads 0 after an exception; a real count
            // comes only from the service.
            intTotal = 0;

            try
            {
                objServerService = CreateClient();
                // intFrom and intTo are passed unchanged, and the service alone interprets the
                // range and fills intTotal.
                DataTable objDataTable = objServerService.ListTriggerComponentR1V1(out intTotal, out stringStatus, out stringResult, stringExpression, stringShorting, intFrom, intTo, stringInfo);

                return objDataTable;
            }
            catch (Exception e)
            {
                if (objServerService != null) objServerService.Abort();

                WriteLog(stringInfo, e);
                stringStatus = "FAILED ";
                stringResult[0] = e.GetType().FullName.ToString();
                stringResult[1] = e.Message.ToString();
                stringResult[2] = e.ToString();

                return null;
            }
            finally
            {
                CloseServerService();
            }
        }




        /// <summary>
        /// Returns the component's description, or null after an exception.
        /// </summary>
        public string GetComponentDescription(string stringComponentID, out string stringStatus, out string[] stringResult)
        {
            string stringDescription = null;

            stringResult = new string[3];
            stringStatus = "FAILED";

            try
            {
                objServerService = CreateClient();
                stringDescription = objServerService.GetComponentDescriptionR1V1(out stringStatus, out stringResult, stringComponentID, stringInfo);

                return stringDescription;
            }
            catch (Exception e)
            {
                if (objServerService != null) objServerService.Abort();

                WriteLog(stringInfo, e);
                stringStatus = "FAILED ";
                stringResult[0] = e.GetType().FullName.ToString();
                stringResult[1] = e.Message.ToString();
                stringResult[2] = e.ToString();

                return null;
            }
            finally
            {
                CloseServerService();
            }
        }




        /// <summary>
        /// Like ComponentSearch, with stringComponent sent first to the service.
        /// </summary>
        public DataTable Search(string stringComponent, string stringExpression, string stringShorting, int intFrom, int intTo, out int intTotal, out string stringStatus, out string[] stringResult)
        {
            stringResult = new string[3];

            stringStatus = "FAILED";
            intTotal = 0;

            try
            {
                objServerService = CreateClient();
                DataTable objDataTable = objServerService.ListTriggerR1V1(out intTotal, out stringStatus, out stringResult, stringComponent, stringExpression, stringShorting, intFrom, intTo, stringInfo);

                return objDataTable;
            }
            catch (Exception e)
            {
                if (objServerService != null) objServerService.Abort();

                WriteLog(stringInfo, e);
                stringStatus = "FAILED ";
                stringResult[0] = e.GetType().FullName.ToString();
                stringResult[1] = e.Message.ToString();
                stringResult[2] = e.ToString();

                return null;
            }
            finally
            {
                CloseServerService();
            }
        }





        /// <summary>
        /// Looks up a trigger ID from its component and trigger name.
        /// </summary>
        public string GetID(string stringComponentID, string stringTriggerName, string stringDelmark, out string stringStatus, out string[] stringResult)
        {
            string stringID = null;

            stringResult = new string[3];
            stringStatus = "FAILED";

            try
            {
                objServerService = CreateClient();
                stringID = objServerService.GetIDGsTriggerR1V1(out stringStatus, out stringResult, stringComponentID, stringTriggerName, stringDelmark, stringInfo);

                return stringID;
            }
            catch (Exception e)
            {
                if (objServerService != null) objServerService.Abort();

                WriteLog(stringInfo, e);
                stringStatus = "FAILED ";
                stringResult[0] = e.GetType().FullName.ToString();
                stringResult[1] = e.Message.ToString();
                stringResult[2] = e.ToString();

                return null;
            }
            finally
            {
                CloseServerService();
            }
        }



        /// <summary>
        /// Returns a trigger description by component ID and trigger ID, or null after an
        /// exception.
        /// </summary>
        public string GetDescription(string stringComponentID, string stringTriggerId, string stringDelmark, out string stringStatus, out string[] stringResult)
        {
            string stringDescription = null;

            stringResult = new string[3];
            stringStatus = "FAILED";

            try
            {
                objServerService = CreateClient();
                stringDescription = objServerService.GetDescriptionGsTriggerR1V1(out stringStatus, out stringResult, stringComponentID, stringTriggerId, stringDelmark, stringInfo);

                return stringDescription;
            }
            catch (Exception e)
            {
                if (objServerService != null) objServerService.Abort();

                WriteLog(stringInfo, e);
                stringStatus = "FAILED ";
                stringResult[0] = e.GetType().FullName.ToString();
                stringResult[1] = e.Message.ToString();
                stringResult[2] = e.ToString();

                return null;
            }
            finally
            {
                CloseServerService();
            }
        }

    }
}
