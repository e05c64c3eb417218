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
	#region Approval
	/// <summary>
    /// Version		:	R1V1
	/// Description	:	This class will implement the "Approval" save and list procedures
	/// Notes		:	None
	/// </summary>
	/// <acceptance>
	///		<list type="No Acceptance"></list>
	/// </acceptance>
    public class Approval : ExceptionManager
    {
        private string stringProtocol;
        private string stringProtocolConfig;
        private ServerServiceClient objServerService;
        private string[] stringInfo;
        private NetworkCredential objNetworkCredential;

        /// <summary>
        /// Reads the "Protocol" app setting and keeps the caller's service info for every later
        /// call. Exceptions are logged, not thrown, so fields after the failing step stay unset.
        /// </summary>
        public Approval(string[] stringServiceInfo)
        {
            try
            {
                stringProtocol = ConfigurationManager.AppSettings["Protocol"].ToString();
                // Endpoint name is the protocol plus a fixed suffix, e.g. "NetTcp" gives
                // "NetTcpBinding_IServerService".
                stringProtocolConfig = ConfigurationManager.AppSettings["Protocol"].ToString() + "Binding_IServerService";
                stringInfo = stringServiceInfo;
                // Only a protocol other than "BasicHttp" reads stringInfo[5] and stringInfo[6], so
                // the array then needs at least seven entries.
                if (stringProtocol != "BasicHttp")
                {
                    objNetworkCredential = new NetworkCredential(stringInfo[5], stringInfo[6]);
                }
            }
            catch (Exception ex)
            {
                WriteLog(stringInfo, ex);
            }
        }

        ~Approval()
        {
        }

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
            // Three slots, so the catch block can record the exception when the service never
            // returned its own array.
            stringResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                // A closed WCF client cannot be reopened, so each call builds a new one. The
                // shared field means calls on one instance must not overlap.
                objServerService = CreateClient();
                blnReturn = objServerService.DataManipulationApprovalR1V1(out stringStatus, out stringResult,
                                                                           objDataTableToSave, stringInfo);
                return blnReturn;
            }
            catch (Exception ex)
            {
                // Abort leaves the client Closed, so the finally block skips Close on a faulted
                // channel.
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, ex);
                // The trailing space makes this differ from the initial "FAILED" in an exact
                // comparison.
                stringStatus = "FAILED ";
                // Layout on a local failure: [0] exception type, [1] message, [2] full text with
                // stack trace.
                stringResult[0] = ex.GetType().FullName.ToString();
                stringResult[1] = ex.Message.ToString();
                stringResult[2] = ex.ToString();
                return false;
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
            // Left at 0 with a null table when the call throws; callers check the table for null
            // first.
            intTotal = 0;
            try
            {
                objServerService = CreateClient();
                DataTable objApproval = objServerService.ListApprovalR1V1(out intTotal, out stringStatus, out stringResult,
                                                                           stringExpression,
                                                                           stringSort,
                                                                           intFrom, intTo, stringInfo);
                return objApproval;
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
    }
    #endregion
}
