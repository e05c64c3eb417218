/*
 * Wraps a remote server service so that each call opens a fresh client, forwards the service-info
 * array and turns any exception into a FAILED status plus error details instead of throwing. The
 * constructor reads the Protocol setting once. From it, the constructor builds the endpoint
 * configuration name and, for protocols other than BasicHttp, a Windows credential; CreateClient
 * applies both to every new client. Each public method creates a client, calls one service
 * operation with stringInfo, closes the client and returns the operation's string result. On
 * failure it logs through the inherited WriteLog and returns null. The client sits in a shared
 * field, so concurrent calls on one instance would replace each other's client.
 */
using System;
using System.Data.SqlClient;
using Evtaren.PlatformServices.BusinessLayer.Server;
using Evtaren.G8Proxy.Server.GSServerService;
using System.Net;
using System.ServiceModel;
using System.Security.Principal;
using System.Windows.Forms;
using System.Configuration;

namespace Evtaren.G8Proxy.Server
{
    /// <summary>
    /// WriteLog comes from the ExceptionManager base class, and every catch block here uses it with
    /// the service-info array.
    /// </summary>
    public class clsSyncProcess : ExceptionUtility.ExceptionManager
    {
        string stringProtocol;
        /// <summary>
        /// Endpoint configuration name made of the protocol plus "Binding_IServerService", so a
        /// Protocol of "NetTcp" gives "NetTcpBinding_IServerService".
        /// </summary>
        string stringProtocolConfig;
        /// <summary>
        /// Holds the most recently created client; every public method overwrites it, and the catch
        /// and finally blocks read it back.
        /// </summary>
        Evtaren.G8Proxy.Server.GSServerService.ServerServiceClient objServerService;
        /// <summary>
        /// The caller's service-info array, passed unchanged to every service operation and to
        /// WriteLog.
        /// </summary>
        private string[] stringInfo;
        /// <summary>
        /// Stays null for BasicHttp, and CreateClient uses that null to decide whether to set
        /// Windows credentials.
        /// </summary>
        private NetworkCredential objNetworkCredential;
        
        public clsSyncProcess(String[] stringServiceInfo) {
            try {
                // A missing Protocol setting throws here at ToString, before stringInfo is
                // assigned. WriteLog then receives null, and both configuration fields stay null
                // for every later call.
                stringProtocol = ConfigurationManager.AppSettings["Protocol"].ToString();
                stringProtocolConfig = ConfigurationManager.AppSettings["Protocol"].ToString() + "Binding_IServerService";
                stringInfo = stringServiceInfo;
                if (stringProtocol != "BasicHttp")
                {
                    // Elements 5 and 6 become the user name and password, so a non-BasicHttp array
                    // needs at least seven entries. A shorter one throws IndexOutOfRangeException,
                    // which the catch logs, and the credential stays null.
                    objNetworkCredential = new NetworkCredential(stringInfo[5], stringInfo[6]);
                }
            }
            catch (Exception e) {
                WriteLog(stringInfo, e);
            }
        }

        ~clsSyncProcess() { }

        /// <summary>
        /// Builds a client from the named endpoint configuration. When a credential exists, it also
        /// lets the service impersonate the caller with those Windows credentials.
        /// </summary>
        private ServerServiceClient CreateClient() {
            ServerServiceClient objClient = new ServerServiceClient(stringProtocolConfig);
            if (objNetworkCredential != null)
            {
                objClient.ClientCredentials.Windows.AllowedImpersonationLevel = TokenImpersonationLevel.Impersonation;
                objClient.ClientCredentials.Windows.ClientCredential = objNetworkCredential;
            }
            return objClient;
        }

        /// <summary>
        /// Returns the business-unit operation's string result, with status and output array coming
        /// straight from the service. On any exception it aborts and logs, sets the status to
        /// FAILED and returns null, with the three array slots holding the exception type name, the
        /// message and the full ToString text.
        /// </summary>
        public string DataManipulationBusinessUnit(out string stringStatus, out string[] stringOutputResult) {
            string objDataTable = string.Empty;
            // Allocated first so the catch has three slots to fill if the call throws before
            // producing its own output; a successful call replaces it with the service's array.
            stringOutputResult = new string[3];
            try {
                objServerService = CreateClient();
                objDataTable = objServerService.DataManipulationBusinessUnitR1V1(out stringStatus, out stringOutputResult, stringInfo);                
                // A successful Close moves the client to the Closed state, which the finally
                // checks to avoid closing it twice.
                objServerService.Close();
                return objDataTable;
            }
            catch (Exception e) {       
                // Abort tears down the channel without the graceful close handshake, so it does
                // not throw again the way Close can on a faulted channel, and it leaves the state
                // Closed.
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, e);
                // The exception is not rethrown, so callers detect failure from this status
                // together with the null return.
                stringStatus = "FAILED";
                stringOutputResult[0] = e.GetType().FullName.ToString();
                stringOutputResult[1] = e.Message.ToString();
                stringOutputResult[2] = e.ToString();
                return null;

            }
            finally
            {
                // After a successful Close or an Abort the state is already Closed, so this Close
                // runs only for a client left in some other state.
                if (!(objServerService == null || objServerService.State == CommunicationState.Closed))
                {
                    objServerService.Close();
                }
            }
        }
        /// <summary>
        /// Follows the same flow, except that the catch does not abort the client and the finally
        /// only clears the local string. The return value is fixed before the finally runs, so
        /// clearing the local does not change what the caller gets.
        /// </summary>
        public string DataManipulationRegions(out string stringStatus, out string[] stringOutputResult)
        {
            string objDataTable = string.Empty;
            stringOutputResult = new string[3];
            try {
                objServerService = CreateClient();
                objDataTable = objServerService.DataManipulationRegions(out stringStatus, out stringOutputResult, stringInfo);
                objServerService.Close();
                return objDataTable;
            }
            catch (Exception e) {
                WriteLog(stringInfo, e);
                stringStatus = "FAILED";
                stringOutputResult[0] = e.GetType().FullName.ToString();
                stringOutputResult[1] = e.Message.ToString();
                stringOutputResult[2] = e.ToString();
                return null;
            }
            finally
            {
                objDataTable = null;
                
            }
        }
        /// <summary>
        /// Follows the Regions pattern without Abort, forwarding to the DeleteRegions operation
        /// with the same out parameters.
        /// </summary>
        public string DeleteRegion(out string stringStatus, out string[] stringOutputResult)
        {
            string objDataTable = string.Empty;
            stringOutputResult = new string[3];
            try {
                objServerService = CreateClient();
                objDataTable = objServerService.DeleteRegions(out stringStatus, out stringOutputResult, stringInfo);
                objServerService.Close();
                return objDataTable;
            }
            catch (Exception e) {
                WriteLog(stringInfo, e);
                stringStatus = "FAILED";
                stringOutputResult[0] = e.GetType().FullName.ToString();
                stringOutputResult[1] = e.Message.ToString();
                stringOutputResult[2] = e.ToString();
                return null;
            }
            finally
            {
                objDataTable = null;

            }
        }

        /// <summary>
        /// Same abort, log and close handling as DataManipulationBusinessUnit, calling the
        /// DataManipulationCountries operation.
        /// </summary>
        public string DataManipulationCountries(out string stringStatus, out string[] stringOutputResult) {
            string objDataTable = string.Empty;
            stringOutputResult = new string[3];
            try {
                objServerService = CreateClient();
                objDataTable = objServerService.DataManipulationCountries( out stringStatus, out stringOutputResult, stringInfo);
                objServerService.Close();
                return objDataTable;
            }
            catch (Exception e) {
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, e);
                stringStatus = "FAILED";
                stringOutputResult[0] = e.GetType().FullName.ToString();
                stringOutputResult[1] = e.Message.ToString();
                stringOutputResult[2] = e.ToString();
                return null;
            }
            finally
            {
                if (!(objServerService == null || objServerService.State == CommunicationState.Closed))
                {
                    objServerService.Close();
                }
            }
        }
        /// <summary>
        /// Forwards to DeleteCountries; failure yields FAILED, null and the three-slot exception
        /// details.
        /// </summary>
        public string DeleteCountries(out string stringStatus, out string[] stringOutputResult) {
            string objDataTable = string.Empty;
            stringOutputResult = new string[3];
            try {
               objServerService = CreateClient();
                objDataTable = objServerService.DeleteCountries( out stringStatus, out stringOutputResult, stringInfo);
                objServerService.Close();
                return objDataTable;
            }
            catch (Exception e) {
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, e);
                stringStatus = "FAILED";
                stringOutputResult[0] = e.GetType().FullName.ToString();
                stringOutputResult[1] = e.Message.ToString();
                stringOutputResult[2] = e.ToString();
                return null;
            }
            finally
            {
                if (!(objServerService == null || objServerService.State == CommunicationState.Closed))
                {
                    objServerService.Close();
                }
            }
        }
        /// <summary>
        /// Same wrapper around DataManipulationCurrencies, with Abort in the catch and a guarded
        /// Close in the finally.
        /// </summary>
        public string DataManipulationCurrencies(out string stringStatus, out string[] stringOutputResult) {
            string objDataTable = string.Empty;
            stringOutputResult = new string[3];
            try {
                objServerService = CreateClient();
                objDataTable = objServerService.DataManipulationCurrencies(out stringStatus, out stringOutputResult, stringInfo);
                objServerService.Close();
                return objDataTable;
            }
            catch (Exception e) {
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, e);
                stringStatus = "FAILED";
                stringOutputResult[0] = e.GetType().FullName.ToString();
                stringOutputResult[1] = e.Message.ToString();
                stringOutputResult[2] = e.ToString();
                return null;
            }
            finally
            {
                if (!(objServerService == null || objServerService.State == CommunicationState.Closed))
                {
                    objServerService.Close();
                }
            }

        }

        /// <summary>
        /// Public name is singular but it calls the DeleteCurrencies operation, with the same
        /// FAILED convention on error.
        /// </summary>
        public string DeleteCurrency(out string stringStatus, out string[] stringOutputResult) {
            string objDataTable = string.Empty;
            stringOutputResult = new string[3];
            try {
                objServerService = CreateClient();
                objDataTable = objServerService.DeleteCurrencies(out stringStatus, out stringOutputResult, stringInfo);
                objServerService.Close();
                return objDataTable;
            }
            catch (Exception e) {
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, e);
                stringStatus = "FAILED";
                stringOutputResult[0] = e.GetType().FullName.ToString();
                stringOutputResult[1] = e.Message.ToString();
                stringOutputResult[2] = e.ToString();
                return null;
            }
            finally
            {
                if (!(objServerService == null || objServerService.State == CommunicationState.Closed))
                {
                    objServerService.Close();
                }
            }

        }
        /// <summary>
        /// The client is created inside the try, so if creation fails Abort is called on the
        /// previous call's client, or skipped if there was none.
        /// </summary>
        public string DataManipulationSequences(out string stringStatus, out string[] stringOutputResult) {
            string objDataTable = string.Empty;
            stringOutputResult = new string[3];
            try {
                objServerService = CreateClient();
                objDataTable = objServerService.DataManipulationSequences(out stringStatus, out stringOutputResult, stringInfo);
                objServerService.Close();
                return objDataTable;
            }
            catch (Exception e) {
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, e);
                stringStatus = "FAILED";
                stringOutputResult[0] = e.GetType().FullName.ToString();
                stringOutputResult[1] = e.Message.ToString();
                stringOutputResult[2] = e.ToString();
                return null;
            }
            finally
            {
                if (!(objServerService == null || objServerService.State == CommunicationState.Closed))
                {
                    objServerService.Close();
                }
            }
        }
        /// <summary>
        /// Forwards to DeleteSequences; like the other aborting wrappers, a failure during
        /// CreateClient leaves the previous call's client in the field for the catch to abort.
        /// </summary>
        public string DeleteSequence(out string stringStatus, out string[] stringOutputResult) {
            string objDataTable = string.Empty;
            stringOutputResult = new string[3];
            try {
                objServerService = CreateClient();
                objDataTable = objServerService.DeleteSequences(out stringStatus, out stringOutputResult, stringInfo);
                objServerService.Close();
                return objDataTable;
            }
            catch (Exception e) {
                if (objServerService != null) objServerService.Abort(); 
                WriteLog(stringInfo, e);
                stringStatus = "FAILED";
                stringOutputResult[0] = e.GetType().FullName.ToString();
                stringOutputResult[1] = e.Message.ToString();
                stringOutputResult[2] = e.ToString();
                return null;
            }
            finally
            {
                if (!(objServerService == null || objServerService.State == CommunicationState.Closed))
                {
                    objServerService.Close();
                }

            }
        }

    }
}
