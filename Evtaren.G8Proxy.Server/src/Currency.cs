#region Using
using System;
using System.ServiceModel;
using System.Data;
using System.Configuration;
using System.Net;
using System.Security.Principal;

using Evtaren.G8Proxy.Server.GSServerService;
using ExceptionUtility;
#endregion
namespace Evtaren.G8Proxy.Server
{
    /// <summary>
    /// Handles Currency through the server service.
    /// </summary>
    public class Currency : ExceptionManager
    {
        /// <summary>
        /// Only the exact value "BasicHttp" skips setting Windows credentials.
        /// </summary>
        string stringProtocol;

        /// <summary>
        /// Protocol plus "Binding_IServerService". For example, "WSHttp" gives
        /// "WSHttpBinding_IServerService", which must name a client endpoint in config.
        /// </summary>
        string stringProtocolConfig;

        /// <summary>
        /// Reassigned by every public method, so concurrent calls on one instance share and
        /// overwrite this client.
        /// </summary>
        ServerServiceClient objServerService;

        /// <summary>
        /// Windows credential applied to each new client. Null when the protocol is "BasicHttp".
        /// </summary>
        NetworkCredential objNetworkCredential;

        /// <summary>
        /// Forwarded with every service call and to WriteLog.
        /// </summary>
        string[] stringInfo;
        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="stringServiceInfo"></param>
        /// <remarks>This reads the protocol settings and sets impersonation level to communicate with the server service</remarks>
        public Currency(string[] stringServiceInfo)
        {
            // Errors are logged and not rethrown, so the instance may hold null fields after a
            // failure.
            try
            {
                stringProtocol = ConfigurationManager.AppSettings["Protocol"].ToString();
                stringProtocolConfig = ConfigurationManager.AppSettings["Protocol"].ToString() + "Binding_IServerService";
                stringInfo = stringServiceInfo;

                if (stringProtocol != "BasicHttp")
                {
                    // Reads indexes 5 and 6 as user name and password, so the array needs at least
                    // seven elements.
                    objNetworkCredential = new NetworkCredential(stringInfo[5], stringInfo[6]);
                }

            }
            catch (Exception Ex)
            {
                // stringInfo is still null if the settings read failed.
                WriteLog(stringInfo, Ex);

            }
        }
        #endregion
        #region Destructor
        /// <summary>
        /// Destructor
        /// </summary>
        ~Currency()
        { }
        #endregion

        /// <summary>
        /// Creates a client for the configured endpoint, with Windows credentials when set.
        /// </summary>
        private ServerServiceClient CreateServerService()
        {
            ServerServiceClient objClient = new ServerServiceClient(stringProtocolConfig);
            if (objNetworkCredential != null)
            {
                objClient.ClientCredentials.Windows.AllowedImpersonationLevel = TokenImpersonationLevel.Impersonation;
                objClient.ClientCredentials.Windows.ClientCredential = objNetworkCredential;
            }
            return objClient;
        }
        /// <summary>
        /// Saves a Currency.
        /// </summary>
        /// <param name="objDataTableToSave">DataTable containing the record to be saved</param>
        /// <param name="stringStatus">FAILED: If an error occured AND an error message is returned as stringResult[1]</param>
        /// <param name="stringResult">Data Array containing details of the operation</param>
        /// <returns>True if the record was saved.</returns>
        #region Public Methods
        public bool Save(DataTable objDataTableToSave, out string stringStatus, out string[] stringResult)
        {

            bool blnIns = true;
            // Three slots: exception type name, message and full text.
            stringResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                //Initializes connection
                objServerService = CreateServerService();
                blnIns = objServerService.DataManipulationCurrencyR1V1(out stringStatus, out stringResult, objDataTableToSave, stringInfo);
                // If Close in the finally block throws, the caller receives that exception instead
                // of this value.
                return blnIns;
            }
            catch (Exception Ex)
            {
                // Abort moves the client to Closed, which makes the finally block skip Close.
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, Ex);
                // This value has a trailing space and does not equal "FAILED".
                stringStatus = "FAILED ";
                stringResult[0] = Ex.GetType().FullName.ToString();
                stringResult[1] = Ex.Message.ToString();
                stringResult[2] = Ex.ToString();
                return false;
            }
            finally
            {
                //Disconnects from the server instance
                if (objServerService != null)
                    if (objServerService.State != CommunicationState.Closed)
                        objServerService.Close();
            }
        }

        /// <summary>
        /// The method returns nothing and only stringResult is filled by the service. stringStatus
        /// is SUCCESS when stringResult holds no error.
        /// </summary>
        public void UpdateGateWayStatus(string stringSequenceId, out string stringStatus, out string[] stringResult)
        {
            stringResult = new string[3];
            stringStatus = "FAILED";

            try
            {
                //Initializes connection
                objServerService = CreateServerService();
                objServerService.UpdateGateWayStatusCurrencyR1V1(out stringResult, stringSequenceId, stringInfo);
                if (string.IsNullOrEmpty(stringResult[0])) stringStatus = "SUCCESS";
            }
            catch (Exception Ex)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, Ex);
                stringStatus = "FAILED ";
                stringResult[0] = Ex.GetType().FullName.ToString();
                stringResult[1] = Ex.Message.ToString();
                stringResult[2] = Ex.ToString();
            }
            finally
            {
                //Disconnects from the server instance
                if (objServerService != null)
                    if (objServerService.State != CommunicationState.Closed)
                        objServerService.Close();
            }
       } 

        /// <summary>
        /// Gets the unique code for Currency.
        /// </summary>
        /// <param name="stringCurrencyName">Currency Name</param>
        /// <param name="stringDelmark">Delete Mark</param>
        /// <param name="stringStatus">FAILED: If an error occured AND an error message is returned as stringResult[1]</param>
        /// <param name="stringResult">Data Array containing details of the operation</param>
        /// <returns>Currency ID.</returns>

        public string GetID(string stringCurrencyName, string stringDelmark, out string stringStatus, out string[] stringResult)
        {
            // Returned as null when the call throws.
            string stringID = null;
            stringResult = new string[3];
            stringStatus = "FAILED";

            try
            {
                //Initializes connection
                objServerService = CreateServerService();
                // The name and delete mark are forwarded unchanged.
                stringID = objServerService.GetIDCurrencyR1V1(out stringStatus, out stringResult, stringCurrencyName, stringDelmark, stringInfo);

                return stringID;
            }
            catch (Exception Ex)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, Ex);
                stringStatus = "FAILED ";
                stringResult[0] = Ex.GetType().FullName.ToString();
                stringResult[1] = Ex.Message.ToString();
                stringResult[2] = Ex.ToString();
                return null;
            }
            finally
            {
                //Disconnects from the server instance
                if (objServerService != null)
                    if (objServerService.State != CommunicationState.Closed)
                        objServerService.Close();
            }
        }

        /// <summary>
        /// Gets the description for Currency.
        /// </summary>
        /// <param name="stringCurrencyID">Currency ID</param>
        /// <param name="stringDelmark">Delete Mark</param>
        /// <param name="stringStatus">FAILED: If an error occured AND an error message is returned as stringResult[1]</param>
        /// <param name="stringResult">Data Array containing details of the operation</param>
        /// <returns>Currency description.</returns>
        public string GetDescription(string stringCurrencyID, string stringDelmark, out string stringStatus, out string[] stringResult)
        {
            string stringDescription = null;
            stringResult = new string[3];
            stringStatus = "FAILED";

            try
            {
                //Initializes connection
                objServerService = CreateServerService();
                stringDescription = objServerService.GetDescriptionCurrency1R1V1(out stringStatus, out stringResult, stringCurrencyID, stringDelmark, stringInfo);
                return stringDescription;
            }
            catch (Exception Ex)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, Ex);
                stringStatus = "FAILED ";
                stringResult[0] = Ex.GetType().FullName.ToString();
                stringResult[1] = Ex.Message.ToString();
                stringResult[2] = Ex.ToString();
                return null;
            }
            finally
            {
                //Disconnects from the server instance
                if (objServerService != null)
                    if (objServerService.State != CommunicationState.Closed)
                        objServerService.Close();
            }
        }

        /// <summary>
        /// Forwards strignColumnName unchanged along with the ID and delete mark. Null means the
        /// call threw or the service returned null.
        /// </summary>
        public string GetCurrencyValue(string stringCurrencyID, string stringDelmark, string strignColumnName, out string stringStatus, out string[] stringResult)
        {
            string stringValue = null;
            stringResult = new string[3];
            stringStatus = "FAILED";

            try
            {
                //Initializes connection
                objServerService = CreateServerService();
                stringValue = objServerService.GetCurrencyValueCurrency1R1V1(out stringStatus, out stringResult, stringCurrencyID, stringDelmark, strignColumnName, stringInfo);
                return stringValue;
            }
            catch (Exception Ex)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, Ex);
                stringStatus = "FAILED ";
                stringResult[0] = Ex.GetType().FullName.ToString();
                stringResult[1] = Ex.Message.ToString();
                stringResult[2] = Ex.ToString();
                return null;
            }
            finally
            {
                //Disconnects from the server instance
                if (objServerService != null)
                    if (objServerService.State != CommunicationState.Closed)
                        objServerService.Close();
            }
        }
        /// <summary>
        /// Gets list of Currencys.
        /// </summary>
        /// <param name="stringExpression">Searching Expression</param>
        /// <param name="stringSort">Sorting</param>
        /// <param name="intFrom">From Position</param>
        /// <param name="intTo">To Position</param>
        /// <param name="intTotal">Total Records</param>
        /// <param name="stringStatus">FAILED: If an error occured AND an error message is returned as stringResult[1]</param>
        /// <param name="stringResult">Data Array containing details of the operation</param>
        /// <returns>DataTable containing all Currencys</returns>
        #endregion
        public DataTable Search(string stringExpression, string stringSort, int intFrom, int intTo, out int intTotal, out string stringStatus, out string[] stringResult)
        {
            // Presets are required because out parameters must be assigned before the catch block
            // returns.
            stringResult = new string[3];
            stringStatus = "FAILED";
            intTotal = 0;

            try
            {
                //Initializes connection
                objServerService = CreateServerService();
                // Paging bounds and sort text pass through as given. intTotal is set by the
                // service.
                DataTable objDataTableToReturn = objServerService.ListCurrencyR1V1(out intTotal, out stringStatus, out stringResult, stringExpression, stringSort, intFrom, intTo, stringInfo);

                return objDataTableToReturn;
            }
            catch (Exception Ex)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, Ex);
                stringStatus = "FAILED ";
                stringResult[0] = Ex.GetType().FullName.ToString();
                stringResult[1] = Ex.Message.ToString();
                stringResult[2] = Ex.ToString();
                // A null table marks failure, with details in stringResult.
                return null;
            }
            finally
            {
                //Disconnects from the server instance
                if (objServerService != null)
                    if (objServerService.State != CommunicationState.Closed)
                        objServerService.Close();
            }
        }
    }
}
