/*
 * Forwards scheduler-argument operations (saving, paged listing and description lookup) to the
 * remote service, creating and closing one client per call. It uses the same pattern as
 * BusinessUnit. The constructor takes the binding name from the "Protocol" setting and, for any
 * protocol other than BasicHttp, builds Windows credentials from the caller's info array. Each
 * public method defaults its out values to failure. On any exception it aborts the client, logs
 * the error and returns the exception details in three result slots.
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
	#region SchedulersArgs
	/// <summary>
    /// Version		:	R1V1
	/// Description	:	This class will implement the "Server" common procedure for the "SchedulersArgs" business class
	/// Notes		:	None
	/// </summary>
	/// <acceptance>
	///		<list type="No Acceptance"></list>
	/// </acceptance>
    public class SchedulersArgs : ExceptionManager
    {
        /// <summary>
        /// Protocol setting; any value other than "BasicHttp" causes a credential to be built from
        /// the info array.
        /// </summary>
        private string stringProtocol;
        /// <summary>
        /// Endpoint configuration name: the protocol followed by "Binding_IServerService", for
        /// example "WSHttp" becomes "WSHttpBinding_IServerService".
        /// </summary>
        private string stringProtocolConfig;
        /// <summary>
        /// Shared by every method and replaced on each call, so one instance must not run two calls
        /// at once.
        /// </summary>
        private ServerServiceClient objServerService;
        /// <summary>
        /// Passed unchanged to each service call and to WriteLog; entries 5 and 6 must hold the
        /// user name and password whenever the protocol is not BasicHttp.
        /// </summary>
        private string[] stringInfo;
        private NetworkCredential objNetworkCredential;

        public SchedulersArgs(string[] stringServiceInfo)
        {
            try
            {
                // If the setting is missing, ToString throws before stringInfo is set, and the
                // exception is logged with a null info array.
                stringProtocol = ConfigurationManager.AppSettings["Protocol"].ToString();
                stringProtocolConfig = ConfigurationManager.AppSettings["Protocol"].ToString() + "Binding_IServerService";
                stringInfo = stringServiceInfo;
                if (stringProtocol != "BasicHttp")
                {
                    // An info array with fewer than seven entries throws here; the catch block
                    // logs it and leaves the credential null.
                    objNetworkCredential = new NetworkCredential(stringInfo[5], stringInfo[6]);
                }
            }
            catch (Exception ex)
            {
                WriteLog(stringInfo, ex);
            }
        }

        ~SchedulersArgs()
        {
        }

        /// <summary>
        /// Attaches the Windows credential and allows impersonation only when the constructor
        /// managed to build a credential.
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
            stringStatus = "FAILED";
            try
            {
                objServerService = CreateClient();
                // On a completed call, the service's status, result array and boolean reach the
                // caller unchanged.
                blnReturn = objServerService.DataManipulationSchedulerArgR1V1(out stringStatus, out stringResult,
                                                                              objDataTableToSave, stringInfo);
                return blnReturn;
            }
            catch (Exception ex)
            {
                // Aborting moves the client to the Closed state, so the finally check then skips
                // Close.
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, ex);
                // Trailing space differs from the entry default "FAILED"; slots 0 to 2 then hold
                // the exception type name, its message and its full text.
                stringStatus = "FAILED ";
                stringResult[0] = ex.GetType().FullName.ToString();
                stringResult[1] = ex.Message.ToString();
                stringResult[2] = ex.ToString();
                return false;
            }
            finally
            {
                if (objServerService != null)
                {
                    // Closes only a client that is not already closed, such as one the service
                    // call finished with normally.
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
        ///		<param name="stringSort">The "shorting" condition</param>
        ///		<param name="intFrom">From record</param>
        ///		<param name="intTo">To records</param>
        ///	</Input>
        /// <Output>
        ///		<param name="stringStatus">The procedure status</param>
        ///		<param name="stringResult">The procedure result information</param>
        ///		<param name="intTotal">how many recrods in the listing expect pages</param>
        /// </Output>
        public DataTable Search(string stringExpression, string stringSort, int intFrom, int intTo,
            out int intTotal, out string stringStatus, out string[] stringResult)
        {
            stringResult = new string[3];
            stringStatus = "FAILED";
            intTotal = 0;
            try
            {
                objServerService = CreateClient();
                // Expression, sort and from/to bounds pass through unchanged; the service sets
                // intTotal, which stays 0 if the call throws.
                DataTable objSchedulerArg = objServerService.ListSchedulerArgR1V1(out intTotal, out stringStatus, out stringResult,
                                                                                  stringExpression,
                                                                                  stringSort,
                                                                                  intFrom, intTo, stringInfo);
                return objSchedulerArg;
            }
            catch (Exception ex)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                stringResult[0] = ex.GetType().FullName.ToString();
                stringResult[1] = ex.Message.ToString();
                stringResult[2] = ex.ToString();
                // A null table signals an exception; callers should check it before reading rows.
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
        /// Sends stringApplicationId and stringDelmark to the service and returns its description
        /// string, or null if the call throws.
        /// </summary>
        public string GetDescription(string stringApplicationId,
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
                // Both out values come from the service here; they are overwritten with the
                // failure details only if the call throws.
                strReturn = objServerService.GetDescriptionSchedulerArgR1V1(out stringStatus,
                                                                            out stringResult,
                                                                            stringApplicationId,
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
