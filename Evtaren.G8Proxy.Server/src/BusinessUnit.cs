/*
 * Forwards business-unit operations (saving, gateway-status updates, paged and unpaged listings,
 * and ID and description lookups) to the remote service through a generated client, creating one
 * short-lived client per call. The constructor reads the binding name from configuration and,
 * unless the protocol is BasicHttp, builds Windows credentials from the caller's info array.
 * CreateClient attaches those credentials to each new client. Every public method has the same
 * shape: it defaults its out values to a failed state, calls the service, and on any exception
 * aborts the client, logs the error and fills the three result slots. Its finally block then
 * closes the client unless it is already closed.
 */
#region

    using System;
    using System.Windows.Forms;
    using System.Data;
    using System.Configuration;
    using System.Net;
    using System.ServiceModel;
    using System.Security.Principal;
    using Evtaren.G8Proxy.Server.GSServerService;
    using ExceptionUtility;

#endregion

namespace Evtaren.G8Proxy.Server
{
	#region BusinessUnit
	/// <summary>
    /// Version		:	R1V1
	/// Description	:	This class will implement the "BusinessUnit" information and procedure goes here
	/// Notes		:	None
	/// </summary>
	/// <acceptance>
	///		<list type="No Acceptance"></list>
	/// </acceptance>
    public class BusinessUnit :ExceptionManager
    {
        /// <summary>
        /// Configured "Protocol" setting; comparing it with "BasicHttp" decides whether a Windows
        /// credential is built.
        /// </summary>
        private string stringProtocol;
        /// <summary>
        /// Endpoint configuration name given to every new client, made by appending
        /// "Binding_IServerService" to the protocol; for example, "NetTcp" becomes
        /// "NetTcpBinding_IServerService".
        /// </summary>
        private string stringProtocolConfig;
        /// <summary>
        /// Client for the call in progress. Each public method overwrites this field, and its
        /// finally block closes whatever the field holds at that moment, so calls on one instance
        /// must not overlap.
        /// </summary>
        private ServerServiceClient objServerService;
        /// <summary>
        /// Caller-supplied info array, passed unchanged to every service call and to WriteLog;
        /// entries 5 and 6 supply the user name and password when a credential is built.
        /// </summary>
        private string[] stringInfo;
        /// <summary>
        /// Stays null under BasicHttp or when construction fails early; in that case CreateClient
        /// adds no Windows credentials.
        /// </summary>
        private NetworkCredential objNetworkCredential;

        public BusinessUnit(string[] stringServiceInfo)
        {
            // Failures are logged and never rethrown, so the object is still created, holding
            // whatever fields were set before the failure.
            try
            {
                // A missing Protocol setting makes ToString throw here, before stringInfo is
                // assigned, so WriteLog in the catch block receives a null info array.
                stringProtocol = ConfigurationManager.AppSettings["Protocol"].ToString();
                stringProtocolConfig = ConfigurationManager.AppSettings["Protocol"].ToString() + "Binding_IServerService";
                stringInfo = stringServiceInfo;
                if (stringProtocol != "BasicHttp")
                {
                    // Needs at least seven entries in the info array; a shorter array throws, the
                    // catch block logs it, and the credential stays null.
                    objNetworkCredential = new NetworkCredential(stringInfo[5], stringInfo[6]);
                }
            }
            catch (Exception ex)
            {
                WriteLog(stringInfo, ex);
            }
        }

        ~BusinessUnit()
        {
        }

        /// <summary>
        /// Builds a fresh client from the named endpoint configuration; when a credential exists,
        /// it is set as the Windows client credential and the service may impersonate the caller.
        /// </summary>
        private ServerServiceClient CreateClient()
        {
            ServerServiceClient objClient = new ServerServiceClient(stringProtocolConfig);
            if (objNetworkCredential != null)
            {
                objClient.ClientCredentials.Windows.AllowedImpersonationLevel = TokenImpersonationLevel.Impersonation;
                objClient.ClientCredentials.Windows.ClientCredential = objNetworkCredential;
            }
            return objClient;
        }
        #region Save
        /// <summary>
        /// This procedure will "Save" the current account\record 
        /// </summary>
        /// <Input>
        ///		<param name="objDataTableToSave">The "DataTable" record(s) object to process</param>
        ///	</Input>
        /// <Output>
        ///		<param name="stringStatus">The procedure status</param>
        ///		<param name="stringResult">The procedure result information</param>
        /// </Output>
        /// <Return>This function will return whether the save succeeded</Return>
        public bool Save(DataTable objDataTableToSave,
            out string stringStatus, out string[] stringResult)
        {
            bool blnReturn = true;
            stringResult = new string[3];
            // These defaults reach the caller only if the service call does not complete; a
            // completed call replaces both out values with the service's own.
            stringStatus = "FAILED";
            try
            {
                objServerService = CreateClient();
                blnReturn = objServerService.DataManipulationBusinessUnitsR1V1(out stringStatus, out stringResult,
                                                                           objDataTableToSave, stringInfo);
                return blnReturn;
            }
            catch (Exception ex)
            {
                // After a failure the client is aborted rather than closed; Abort leaves it in the
                // Closed state, so the finally block skips Close.
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, ex);
                // The exception path writes "FAILED " with a trailing space, which differs from
                // the "FAILED" default set at entry, so an exact string comparison tells the two
                // apart.
                stringStatus = "FAILED ";
                // The three slots get the exception type's full name, its message, and its full
                // text including the stack trace; for example, a timed-out call puts
                // "System.TimeoutException" in slot 0.
                stringResult[0] = ex.GetType().FullName.ToString();
                stringResult[1] = ex.Message.ToString();
                stringResult[2] = ex.ToString();
                return false;
            }
            finally
            {
                if (objServerService != null)
                {
                    // Close is called only for a client that is not yet closed, such as one the
                    // service call finished with normally.
                    if (objServerService.State != CommunicationState.Closed)
                        objServerService.Close();
                }
            }
        }
        #endregion
        #region UpdateGateWayStatus
        /// <summary>
        /// This procedure will "UpdateGateWayStatus" the current account\record 
        /// </summary>
        /// <Input>
        ///		<param name="stringBusinessUnitId">The business unit identifier to process</param>
        ///	</Input>
        /// <Output>
        ///		<param name="stringStatus">The procedure status</param>
        ///		<param name="stringResult">The procedure result information</param>
        /// </Output>
        /// <Return>This function has no return value to be declared</Return>
        public void UpdateGateWayStatus(string stringBusinessUnitId, out string stringStatus, out string[] stringResult)
        {
            stringResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                objServerService = CreateClient();
                objServerService.UpdateGateWayStatusBusinessUnitsR1V1(out stringResult,
                                                                           stringBusinessUnitId, stringInfo);
                // The service returns no status here, so success is inferred: a null or empty
                // first result slot sets "SUCCESS", and anything else leaves "FAILED".
                if (string.IsNullOrEmpty(stringResult[0])) stringStatus = "SUCCESS";
            }
            catch (Exception ex)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                stringResult[0] = ex.GetType().FullName.ToString();
                stringResult[1] = ex.Message.ToString();
                stringResult[2] = ex.ToString();
            }
            finally
            {
                if (objServerService != null)
                {
                    if (objServerService.State != CommunicationState.Closed)
                        objServerService.Close();
                }
            }
        }
        #endregion
        #region Search
        /// <summary>
        /// This procedure will "List" the current account\accounts record(s) based on the expression condition results
        /// </summary>
        /// <Return>This function will return the matching records</Return>
        /// <Input>
        ///		<param name="stringExpression">The "Expression" condition</param>
        ///		<param name="stringShorting">The "shorting" condition</param>
        ///		<param name="intFrom">From record</param>
        ///		<param name="intTo">To records</param>
        ///	</Input>
        /// <Output>
        ///		<param name="stringStatus">The procedure status</param>
        ///		<param name="stringResult">The procedure result information</param>
        ///		<param name="intTotal">how many recrods in the listing expect pages</param>
        /// </Output>
        public DataTable Search(string stringExpression, string stringShorting, int intFrom, int intTo,
            out int intTotal, out string stringStatus, out string[] stringResult)
        {
            stringResult = new string[3];
            stringStatus = "FAILED";
            intTotal = 0;
            try
            {
                // Paged listing: the expression, sort text and from/to bounds go to the service
                // unchanged, and the service fills intTotal; if the call throws, intTotal stays 0
                // and null is returned.
                objServerService = CreateClient();
                DataTable objBusinessUnit = objServerService.ListBusinessUnitsR1V1(out intTotal, out stringStatus, out stringResult,
                                                                        stringExpression,
                                                                        stringShorting,
                                                                        intFrom, intTo, stringInfo);
                return objBusinessUnit;
            }
            catch (Exception ex)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                stringResult[0] = ex.GetType().FullName.ToString();
                stringResult[1] = ex.Message.ToString();
                stringResult[2] = ex.ToString();
                // Callers must check for null, because the exception path returns no table.
                return null;
            }
            finally
            {
                if (objServerService != null)
                {
                    if (objServerService.State != CommunicationState.Closed)
                        objServerService.Close();
                }
            }
        }
        /// <summary>
        /// Unpaged overload that calls the R1V2 listing with only the info array; it reports no
        /// total count.
        /// </summary>
        public DataTable Search(out string stringStatus, out string[] stringResult)
        {
            stringResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                objServerService = CreateClient();
                DataTable objBusinessUnit = objServerService.ListBusinessUnitsR1V2(out stringStatus, out stringResult,
                                                                        stringInfo);
                return objBusinessUnit;
            }
            catch (Exception ex)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                stringResult[0] = ex.GetType().FullName.ToString();
                stringResult[1] = ex.Message.ToString();
                stringResult[2] = ex.ToString();
                return null;
            }
            finally
            {
                if (objServerService != null)
                {
                    if (objServerService.State != CommunicationState.Closed)
                        objServerService.Close();
                }
            }
        }
        #endregion
        /// <summary>
        /// Sends a business unit name and stringDelmark to the service unchanged and returns the
        /// service's string; it returns null when the call throws.
        /// </summary>
        public string GetID(string stringBusinessUnitName,
            string stringDelmark,
            out string stringStatus,
            out string[] stringResult)
        {
            string strReturn = null;
            stringResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                objServerService = CreateClient();
                strReturn = objServerService.GetIDBusinessUnitsR1V1(out stringStatus,
                                                                    out stringResult,
                                                                    stringBusinessUnitName,
                                                                    stringDelmark,
                                                                    stringInfo);
                return strReturn;
            }
            catch (Exception ex)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                stringResult[0] = ex.GetType().FullName.ToString();
                stringResult[1] = ex.Message.ToString();
                stringResult[2] = ex.ToString();
                return null;
            }
            finally
            {
                if (objServerService != null)
                {
                    if (objServerService.State != CommunicationState.Closed)
                        objServerService.Close();
                }
            }
        }

        /// <summary>
        /// Same pattern as GetID, but it sends an identifier and returns the service's description
        /// string, or null when the call throws.
        /// </summary>
        public string GetDescription(string stringBusinessUnitId,
                    string stringDelmark,
                    out string stringStatus,
                    out string[] stringResult)
        {
            string strReturn = null;
            stringResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                objServerService = CreateClient();
                strReturn = objServerService.GetDescriptionBusinessUnitsR1V1(out stringStatus,
                                                                    out stringResult,
                                                                    stringBusinessUnitId,
                                                                    stringDelmark,
                                                                    stringInfo);
                return strReturn;
            }
            catch (Exception ex)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                stringResult[0] = ex.GetType().FullName.ToString();
                stringResult[1] = ex.Message.ToString();
                stringResult[2] = ex.ToString();
                return null;
            }
            finally
            {
                if (objServerService != null)
                {
                    if (objServerService.State != CommunicationState.Closed)
                        objServerService.Close();
                }
            }
        }
    }
    #endregion
}
