/*
 * Forwards application-path, log-path, encryption, decryption, server-list and directory requests
 * to a remote server service and hands back whatever that service returns. The constructor reads
 * the Protocol app setting once and derives the endpoint configuration name from it. For any
 * protocol other than BasicHttp, it also builds a Windows credential from slots 5 and 6 of the
 * caller's info array. Each public method builds a fresh client through CreateClient, stores it in
 * the shared objServerService field, makes one service call that passes the info array along, and
 * then closes or aborts that client. Exceptions do not escape: they are logged and reported
 * through the status and result out parameters.
 */
using System;

using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Data;
using System.Net;
using System.Security.Principal;
using System.Configuration;


namespace Evtaren.G8Proxy.Server
{
    /// <summary>
    /// Title           : GSAppPath
    /// Description     : Service proxy for application path, log path, encryption and server information.
    /// </summary>

    public class AppPath : ExceptionUtility.ExceptionManager
    {
        #region Class
        //required for impersonation
        string stringProtocol;
        /// <summary>
        /// Endpoint configuration name made of the Protocol setting plus a fixed suffix; a setting
        /// of NetTcp, for example, gives NetTcpBinding_IServerService.
        /// </summary>
        string stringProtocolConfig;
        /// <summary>
        /// Holds the client of the most recent call; every public method overwrites it, and that
        /// method's catch and finally blocks act on whatever it holds at that moment.
        /// </summary>
        Server.GSServerService.ServerServiceClient objServerService;
        /// <summary>
        /// Caller-supplied info array, forwarded unchanged with every service call and to WriteLog;
        /// slots 5 and 6 also feed the credential.
        /// </summary>
        private string[] stringInfo;
        /// <summary>
        /// Stays null under BasicHttp, which is how CreateClient knows to leave the client's
        /// Windows credentials alone.
        /// </summary>
        private NetworkCredential objCredential;

        /// <summary>
        /// Setup failures are logged and swallowed, so a constructed instance can still have null
        /// fields. If the Protocol setting is absent, ToString throws before stringInfo is
        /// assigned, so WriteLog receives null and the endpoint name stays null.
        /// </summary>
        public AppPath(string[] stringServiceInfo)
        {
            try
            {

                 stringProtocol = ConfigurationManager.AppSettings["Protocol"].ToString();
                 stringProtocolConfig = ConfigurationManager.AppSettings["Protocol"].ToString() + "Binding_IServerService";
               
                stringInfo = stringServiceInfo;

                // The comparison is exact and case-sensitive: only the literal BasicHttp skips the
                // credential. Any other value reads slots 5 and 6, and that throws
                // IndexOutOfRangeException when the array has fewer than seven entries.
                if (stringProtocol != "BasicHttp")
                {
                    var credential = new NetworkCredential(stringInfo[5], stringInfo[6]);

                    objCredential = credential;

                }


            }
            catch (Exception ex)
            {
                this.WriteLog(stringInfo, ex);
            }

        }

        /// <summary>
        /// Empty body; each method closes or aborts its own client rather than leaving it for
        /// finalization.
        /// </summary>
        ~AppPath()
        {
        }

        /// <summary>
        /// Creates a new client for each call from the endpoint configuration name. The credential
        /// and the Impersonation level are set here, before any call opens the channel, because WCF
        /// refuses credential changes once the channel is open.
        /// </summary>
        private Server.GSServerService.ServerServiceClient CreateClient()
        {
            var client = new Server.GSServerService.ServerServiceClient(stringProtocolConfig);
            if (objCredential != null)
            {
                client.ClientCredentials.Windows.AllowedImpersonationLevel =
                    TokenImpersonationLevel.Impersonation;
                client.ClientCredentials.Windows.ClientCredential = objCredential;
            }
            return client;
        }

        /// <summary>
        /// Search data for GSAppPath.
        /// </summary>
        /// <param name="stringStatus">Return Message Status</param>
        /// <param name="stringResult">Return SQL Status</param>
        /// <returns>System.String.</returns>

        public string GetApplicationPath(out string stringStatus, out string[] stringResult)
        {
            string stringReturn = null;

            // The catch block writes slots 0 to 2 of this array, so three slots must exist even
            // when the failure comes before the service assigns the out parameters.
            stringResult = new string[3];
            stringStatus = "FAILED";

            try
            {

                objServerService = CreateClient();

                // On success the status, result array and return value all come straight from the
                // service; this method adds no checks of its own.
                stringReturn = objServerService.GetApplicationPathR1V1(out stringStatus, out stringResult, stringInfo);

                return stringReturn;
            }
            catch (Exception ex)
            {
                // Uses Abort rather than Close, because Close on a faulted channel throws. Abort
                // also moves the client to the Closed state, so the finally block below skips
                // Close.
                if (objServerService != null) objServerService.Abort();
                this.WriteLog(stringInfo, ex);
                // The trailing space makes this value differ from the FAILED preset, so an exact
                // comparison can tell an exception caught here from other outcomes.
                stringStatus = "FAILED ";
                // Slot 0 gets the exception type name, such as System.TimeoutException, slot 1
                // gets its message, and slot 2 gets the full text including the stack trace.
                stringResult[0] = ex.GetType().FullName.ToString();
                stringResult[1] = ex.Message.ToString();
                stringResult[2] = ex.ToString();

                return null;
            }
            finally
            {
                // Closes only a client that exists and is not already closed; after the Abort in
                // the catch block, the state is Closed and nothing more is done.
                if (!(objServerService == null || objServerService.State == CommunicationState.Closed))

                    objServerService.Close();
            }
        }

        /// <summary>
        /// Search data for GSLogPath.
        /// </summary>
        /// <param name="stringStatus">Return Message Status</param>
        /// <param name="stringResult">Return SQL Status</param>
        /// <returns>System.String.</returns>

        public string GetLogPath(out string stringStatus, out string[] stringResult)
        {
            string stringReturn = null;
            stringResult = new string[3];
            stringStatus = "FAILED";

            try
            {

                objServerService = CreateClient();

                // Same flow as GetApplicationPath; only the service operation differs.
                stringReturn = objServerService.GetLogPathR1V1(out stringStatus, out stringResult, stringInfo);

                return stringReturn;
            }
            catch (Exception ex)
            {
                if (objServerService != null) objServerService.Abort();
                this.WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                stringResult[0] = ex.GetType().FullName.ToString();
                stringResult[1] = ex.Message.ToString();
                stringResult[2] = ex.ToString();

                return null;
            }
            finally
            {
                if (!(objServerService == null || objServerService.State == CommunicationState.Closed))

                    objServerService.Close();
            }
        }


        /// <summary>
        /// Decryption String.
        /// </summary>
        /// <param name="stringInput">Word Decryption</param>
        /// <param name="stringStatus">Return Message Status</param>
        /// <param name="stringResult">Return SQL Status</param>
        /// <returns>System.String.</returns>

        public string Decryption(string stringInput, out string stringStatus, out string[] stringResult)
        {
            string stringReturn = null;
            stringResult = new string[3];
            stringStatus = "FAILED";

            try
            {

                objServerService = CreateClient();

                // The input string goes to the service, which produces the decrypted value;
                // nothing is transformed locally.
                stringReturn = objServerService.DecryptionAppPathR1V1(out stringStatus, out stringResult, stringInput, stringInfo);

                return stringReturn;
            }

            catch (Exception ex)
            {
                if (objServerService != null) objServerService.Abort();
                this.WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                stringResult[0] = ex.GetType().FullName.ToString();
                stringResult[1] = ex.Message.ToString();
                stringResult[2] = ex.ToString();

                return null;
            }
            finally
            {
                if (!(objServerService == null || objServerService.State == CommunicationState.Closed))

                    objServerService.Close();
            }
        }

        /// <summary>
        /// Encryption String.
        /// </summary>
        /// <param name="stringInput">Word Encryption</param>
        /// <param name="stringStatus">Return Message Status</param>
        /// <param name="stringResult">Return SQL Status</param>
        /// <returns>System.String.</returns>

        public string Encryption(string stringInput, out string stringStatus, out string[] stringResult)
        {
            string stringReturn = null;
            stringResult = new string[3];
            stringStatus = "FAILED";

            try
            {

                objServerService = CreateClient();

                // Encryption is also done by the service; the caller receives its output
                // unchanged, or null after an exception.
                stringReturn = objServerService.EncryptionAppPathR1V1(out stringStatus, out stringResult, stringInput, stringInfo);

                return stringReturn;
            }
            catch (Exception ex)
            {
                if (objServerService != null) objServerService.Abort();
                this.WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                stringResult[0] = ex.GetType().FullName.ToString();
                stringResult[1] = ex.Message.ToString();
                stringResult[2] = ex.ToString();

                return null;
            }
            finally
            {
                if (!(objServerService == null || objServerService.State == CommunicationState.Closed))

                    objServerService.Close();
            }
        }

        /// <summary>
        /// Search Server List GSAppPath.
        /// </summary>
        /// <param name="stringFormId">Form ID</param>
        /// <param name="stringStatus">Return Message Status</param>
        /// <param name="stringResult">Return SQL Status</param>
        /// <returns>System.Data.DataSet.</returns>

        public DataSet GetServerList(string stringFormId, out string stringStatus, out string[] stringResult)
        {
            stringResult = new string[3];
            stringStatus = "FAILED";

            try
            {
                objServerService = CreateClient();

                // The form ID travels with the info array, and the DataSet comes back exactly as
                // the service built it.
                DataSet objDataSet = objServerService.ListServerInfoAppPathR1V1(out stringStatus, out stringResult, stringFormId, stringInfo);

                return objDataSet;
            }
            catch (Exception ex)
            {
                if (objServerService != null) objServerService.Abort();
                this.WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                stringResult[0] = ex.GetType().FullName.ToString();
                stringResult[1] = ex.Message.ToString();
                stringResult[2] = ex.ToString();

                return null;
            }
            finally
            {
                if (!(objServerService == null || objServerService.State == CommunicationState.Closed))

                    objServerService.Close();
            }
        }

        /// <summary>
        /// Returns a single DataTable rather than a DataSet; on any exception the result is null
        /// and the error details are in stringResult.
        /// </summary>
        public DataTable GetDirectoryInfo(out string stringStatus, out string[] stringResult)
        {
            stringResult = new string[3];
            stringStatus = "FAILED";

            try
            {

                objServerService = CreateClient();

                DataTable objDataTable = objServerService.ListDirectoryInfoAppPathR1V1(out stringStatus, out stringResult, stringInfo);

                return objDataTable;

            }
            catch (Exception ex)
            {
                if (objServerService != null) objServerService.Abort();
                this.WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                stringResult[0] = ex.GetType().FullName.ToString();
                stringResult[1] = ex.Message.ToString();
                stringResult[2] = ex.ToString();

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
