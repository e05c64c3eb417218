/*
 * Wraps calls to a server service so that each public method returns either the service's result
 * or, when an exception occurs, a failure status with error details. There are two routes. Some
 * methods build a new in-process ServerService and call it with inputs first and out parameters
 * last. Others get a WCF ServerServiceClient from CreateClient, whose generated signatures put the
 * out parameters first and the inputs after them. The context array given to the constructor is
 * kept and forwarded to every service call and to each WriteLog. WCF clients are stored in the
 * shared objServerService field, closed after a successful call, aborted in catch blocks and, in
 * most methods, closed in finally only if not already in the Closed state.
 */
using System;
using System.Data;
using System.Reflection;
using System.Configuration;
using Evtaren.ADAuthentication;
using System.Net;
using System.Security.Principal;
using Evtaren.PlatformServices.BusinessLayer.Server;
using Evtaren.G8Proxy.Server.GSServerService;
using System.ServiceModel;
namespace Evtaren.G8Proxy.Server
{
    /// <summary>
    /// Derives from ExceptionUtility.ExceptionManager, whose WriteLog and GetOutputResult are used
    /// by the catch blocks below. Calls made through the same instance share the stored context
    /// array and the single client slot.
    /// </summary>
    public class clsServerSettings_Offline : ExceptionUtility.ExceptionManager
    {
        #region Variable declaration
        /// <summary>
        /// Raw value of the Protocol app setting. The constructor compares it with the literal
        /// BasicHttp to decide whether Windows credentials are attached to clients.
        /// </summary>
        string stringProtocol;
        /// <summary>
        /// Endpoint configuration name passed to the ServerServiceClient constructor, formed by
        /// appending Binding_IServerService to the protocol value. For example, a Protocol of
        /// NetTcp selects the endpoint named NetTcpBinding_IServerService.
        /// </summary>
        string stringProtocolConfig;
        /// <summary>
        /// Holds the most recently created WCF client. Each method that calls CreateClient
        /// overwrites it, and the catch and finally blocks abort or close whatever instance it
        /// holds at that moment.
        /// </summary>
        ServerServiceClient objServerService;
        /// <summary>
        /// Type handle for ServerServiceClient, set in the constructor and used only by
        /// ApplicationMasters to look up a method by a name read from configuration.
        /// </summary>
        Type objType;
        /// <summary>
        /// Result of the reflection lookup in ApplicationMasters. It is kept as a field but
        /// replaced on every call to that method.
        /// </summary>
        MethodInfo objMethodInfo;
        /// <summary>
        /// Context array supplied by the caller and passed to every service call and log entry.
        /// Indexes 0, 2, 5 and 6 are also read directly by this class.
        /// </summary>
        string[] stringInfo;
        /// <summary>
        /// Credential attached to every WCF client when the protocol is not BasicHttp. It stays
        /// null for BasicHttp, which makes CreateClient skip credential setup.
        /// </summary>
        private NetworkCredential objNetworkCredential;
        #endregion

        #region Constructor
        /// <summary>
        /// Captures the context array and prepares the WCF endpoint settings. Any exception here is
        /// logged rather than rethrown, so the object is still returned with whichever fields were
        /// set before the failure.
        /// </summary>
        public clsServerSettings_Offline(string[] stringServiceInfo)
        {
            try
            {
                // AppSettings returns null for a missing key, so ToString throws
                // NullReferenceException and control passes to the catch below before any field is
                // set.
                stringProtocol = ConfigurationManager.AppSettings["Protocol"].ToString();
                stringProtocolConfig = ConfigurationManager.AppSettings["Protocol"].ToString()+"Binding_IServerService";
                // Arrays are reference types, so the field and the caller share one array and
                // later changes to its elements are seen by every subsequent call.
                stringInfo = stringServiceInfo;
                // The string comparison is ordinal and case-sensitive, so only the exact text
                // BasicHttp skips credentials. Any other value, including basichttp, requires
                // stringInfo to hold at least seven elements.
                if (stringProtocol != "BasicHttp")
                {
                    // Index 5 becomes the user name and index 6 the password of the
                    // NetworkCredential. A shorter array throws IndexOutOfRangeException, which
                    // the catch logs, leaving objType unset.
                    objNetworkCredential = new NetworkCredential(stringInfo[5], stringInfo[6]);
                }
                // Assigned last, so it is set only when every earlier step of the constructor
                // succeeded.
                objType = typeof(ServerServiceClient);
            }
            catch (Exception objException)
            {
                // WriteLog receives stringInfo as it stands at this point. If the failure happened
                // on the first setting read, the field has not been assigned yet.
                WriteLog(stringInfo, objException);
            }
        }
        #endregion

        #region Destructor
        ~clsServerSettings_Offline()
        {

        }
        #endregion

        /// <summary>
        /// Builds a fresh WCF client for the configured endpoint on each call. No client is reused
        /// across methods, so each public method that uses it must close or abort the instance it
        /// created.
        /// </summary>
        private ServerServiceClient CreateClient()
        {
            // The endpoint name was fixed in the constructor, and the client binds to whatever
            // endpoint section carries that name in configuration.
            ServerServiceClient objClient = new ServerServiceClient(stringProtocolConfig);
            // Credentials are attached only when the constructor created them, which happens only
            // when the protocol was not BasicHttp.
            if (objNetworkCredential != null)
            {
                // The Impersonation level lets the service act as the supplied Windows account for
                // the call, not merely identify it.
                objClient.ClientCredentials.Windows.AllowedImpersonationLevel = TokenImpersonationLevel.Impersonation;
                // The same NetworkCredential instance is shared by every client this object
                // creates.
                objClient.ClientCredentials.Windows.ClientCredential = objNetworkCredential;
            }
            // Returned unopened. The WCF client opens its channel on the first operation call.
            return objClient;
        }

        //to validate login
        public string ValidateLogin(string stringUserID, string stringPassword, out string stringStatus, out string[] stringOutputResult)
        {
            // Allocated before the call so the catch blocks have a three-element array to fill if
            // the call throws before assigning its out value. A normal return replaces it with the
            // service's array.
            stringOutputResult = new string[3];
            string stringValidateUser;
            try
            {
                // Runs the in-process ServerService rather than a WCF client, so there is no
                // channel to close or abort in this method and the finally block is empty.
                ServerService obServerService = new ServerService();
                // Returns whatever string the service produces. Status and the detail array come
                // back through out parameters in the service's own order: inputs first, then
                // stringInfo, then the outs.
                stringValidateUser = obServerService.ValidateLogin(stringUserID, stringPassword, stringInfo, out stringStatus, out stringOutputResult);
                return stringValidateUser;
            }
            catch (System.ServiceModel.Security.SecurityNegotiationException objException)
            {
                // The two security-specific catches and the general one do identical work. On any
                // failure the caller sees status FAILED, a null return, and slots 0 to 2 holding
                // the exception type's full name, its message and its full text.
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                // A null return together with status FAILED is how a caller tells an exception
                // apart from a normal reply.
                return null;
            }
            catch (System.ServiceModel.Security.SecurityAccessDeniedException objException)
            {
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return null;
            }
            catch (Exception objException)
            {
                // Catches everything not matched above. The more specific catches must come first
                // because C# rejects a catch for a derived type placed after one for its base
                // type.
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return null;
            }
            finally
            {
            }
        }

        //to validate AD login
        public string ValidateADLogin(string stringDomain, string stringUserID, out string stringStatus, out string[] stringOutputResult)
        {
            // Checks only that the user can be found in the given domain. Success depends on the
            // directory search returning at least one row, using a service account read from the
            // ADUserID and ADUserPassword app settings.
            clsADAuthentications objADAuthentications = null;
            stringOutputResult = new string[3];
            // These two values stay empty throughout the method, so on success slots 0 and 1 of
            // the output hold empty strings.
            string stringDomainPath = string.Empty;
            string stringDn = string.Empty;
            try
            {
                // The AD helper receives the same context array as the service calls.
                objADAuthentications = new clsADAuthentications(stringInfo);
                // A missing ADUserID or ADUserPassword setting makes ToString throw on null. There
                // is no NullReferenceException catch here, so the general catch handles it and the
                // method returns null.
                DataTable objDataTable = objADAuthentications.SearchADUsers(stringDomain, ConfigurationManager.AppSettings["ADUserID"].ToString(), ConfigurationManager.AppSettings["ADUserPassword"].ToString(), stringUserID, true);
                // A null table and an empty table are both treated as an unknown user.
                if (objDataTable != null && objDataTable.Rows.Count > 0)
                {
                    stringStatus = "SUCCESS";
                    // A new array replaces the one allocated above, and slot 2 is set to the
                    // literal N.
                    stringOutputResult = new string[3];
                    stringOutputResult[0] = stringDomainPath;
                    stringOutputResult[1] = stringDn;
                    stringOutputResult[2] = "N";
                }
                else
                {
                    stringStatus = "FAILED";
                    // Only slot 1 is filled on this path, with a fixed message; slots 0 and 2
                    // remain null.
                    stringOutputResult = new string[3];
                    stringOutputResult[1] = "Invalid AD User";
                }
                // On the normal path the return value equals the status string, SUCCESS or FAILED.
                // Only an exception produces a null return.
                return stringStatus;
            }
            catch (System.ServiceModel.Security.SecurityNegotiationException objException)
            {
                // This method does not assign objServerService itself, so the abort acts on a
                // client left in the field by an earlier call. Nothing happens when the field is
                // null.
                if (objServerService != null)
                    objServerService.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return null;
            }
            catch (System.ServiceModel.Security.SecurityAccessDeniedException objException)
            {
                if (objServerService != null)
                    objServerService.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return null;
            }
            catch (Exception objException)
            {
                if (objServerService != null)
                    objServerService.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return null;
            }
            finally
            {
                // After a successful Close or an Abort a client is already in the Closed state, so
                // this check skips it. It closes only a client still open, which here can only be
                // one left by an earlier call.
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                    objServerService.Close();
            }
        }

        //To validate login
        public string ValidateLoginServer(string stringUserID, string stringPassword, string stringApplication, out string stringStatus, out string[] stringOutputResult)
        {
            // Uses a WCF client rather than the in-process service. The proxy's generated
            // signature puts the two out parameters first and the inputs, ending with stringInfo,
            // after them.
            stringOutputResult = new string[3];
            string stringValidateUser;
            try
            {
                // Stored in the shared field so the catch and finally blocks can reach it. If
                // CreateClient itself throws, the field still holds the previous call's client.
                objServerService = CreateClient();
                stringValidateUser = objServerService.ValidateServerLogin(out stringStatus, out stringOutputResult, stringUserID, stringPassword, stringApplication, stringInfo);
                // Close runs here only when a non-null result came back. A null result leaves the
                // channel open for the finally block to close.
                if (stringValidateUser != null) objServerService.Close();
                return stringValidateUser;
            }
            catch (System.ServiceModel.Security.SecurityNegotiationException objException)
            {
                // Abort is used after a failure because Close on a faulted channel throws. Abort
                // tears the channel down without a graceful shutdown and leaves it Closed, so the
                // finally check then skips it.
                if (objServerService != null) objServerService.Abort(); 
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                // Slot 0 holds the exception's full type name, slot 1 its message, and slot 2 its
                // ToString text, which includes any inner exceptions and the stack trace.
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return null;
            }
            catch (System.ServiceModel.Security.SecurityAccessDeniedException objException)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return null;
            }
            catch (Exception objException)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return null;
            }
            finally
            {
                // Closes any client still open after the try, including the null-result case from
                // the normal path.
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                    objServerService.Close();
            }
        }


        /// <summary>
        /// Sends the user ID and new password through a fresh WCF client and returns the service's
        /// string result. It follows the same close-on-non-null pattern as ValidateLoginServer.
        /// </summary>
        public string ChangePassword(string stringUserID, string stringNewPassword, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            string stringValidateUser;
            try
            {
                objServerService = CreateClient();
                // The proxy's out parameters replace stringOutputResult only when the call
                // returns. If it throws, the catch blocks still write into the array allocated
                // above.
                stringValidateUser = objServerService.ChangePassword(out stringStatus, out stringOutputResult, stringUserID, stringNewPassword, stringInfo);
                if (stringValidateUser != null) objServerService.Close();
                return stringValidateUser;
            }
            catch (System.ServiceModel.Security.SecurityNegotiationException objException)
            {
                // Any failure, whether endpoint lookup, security negotiation or an unexpected
                // error, results in an aborted client, a log entry, and status FAILED with a null
                // return.
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return null;
            }
            catch (System.ServiceModel.Security.SecurityAccessDeniedException objException)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return null;
            }
            catch (Exception objException)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return null;
            }
            finally
            {
                // Closes the client after a null result, because the try block closed it only for
                // non-null results.
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                    objServerService.Close();
            }
        }



        //to verify connection
        public bool VerifyConnection(out string stringStatus, out string[] stringOutputResult)
        {
            // Starts false so every catch block can return it unchanged as the failure result.
            bool boolSuccess = false;
            stringOutputResult = new string[3];
            try
            {
                // Uses the in-process ServerService, and the success flag comes straight from its
                // VerifyConnection.
                ServerService obServerService = new ServerService();
                boolSuccess = obServerService.VerifyConnection(stringInfo, out stringStatus, out stringOutputResult);
                return boolSuccess;
            }
            catch (System.ServiceModel.EndpointNotFoundException objException)
            {
                // EndpointNotFoundException and FaultException derive from CommunicationException,
                // so C# requires them before that catch. All six catches, including
                // NullReferenceException and InvalidOperationException, do the same logging and
                // output work.
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return boolSuccess;
            }
            catch (System.ServiceModel.FaultException objException)
            {
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return boolSuccess;
            }
            catch (System.ServiceModel.CommunicationException objException)
            {
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return boolSuccess;
            }
            catch (NullReferenceException objException)
            {
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return boolSuccess;
            }
            catch (InvalidOperationException objException)
            {
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return boolSuccess;
            }
            catch (Exception objException)
            {
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                // boolSuccess is set only by a call that completed, so every catch returns false.
                return boolSuccess;
            } 
            finally
            {
            }

        }

        //to close connection
        public bool CloseConnection(out string stringStatus, out string[] stringOutputResult)
        {
            // Mirrors VerifyConnection. The in-process service decides success, and any exception
            // becomes false with status FAILED and the exception details in the output array.
            stringOutputResult = new string[3];
            bool boolSuccess = false;
            try
            {

                 ServerService obServerService = new ServerService();
                 boolSuccess = obServerService.CloseConnection(stringInfo, out stringStatus, out stringOutputResult);
                 return boolSuccess;

            }
            catch (System.ServiceModel.EndpointNotFoundException objException)
            {
                // There is no finally block here because no WCF channel is created that would need
                // closing.
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return boolSuccess;
            }
            catch (System.ServiceModel.FaultException objException)
            {
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return boolSuccess;
            }
            catch (System.ServiceModel.CommunicationException objException)
            {
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return boolSuccess;
            }
            catch (NullReferenceException objException)
            {
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return boolSuccess;
            }
            catch (InvalidOperationException objException)
            {
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return boolSuccess;
            }
            catch (Exception objException)
            {
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return boolSuccess;
            } 

        }

        //To Retrive Global Settings
        public DataSet ApplicationSettings_804(string stringApplicationType, string[] stringComponents, out string stringStatus, out string[] stringOutputResult)
        {
            // Fetches a settings DataSet for an application type and a list of components over
            // WCF. The _805 variant below makes the same kind of request against the in-process
            // service.
            stringOutputResult = new string[3];
            DataSet objDataSet;
            try
            {
                
                objServerService = CreateClient();
                // The components array and stringInfo are sent unchanged. A null result is
                // returned as-is, with the status set by the service.
                objDataSet = objServerService.ApplicationSettings_804(out stringStatus, out stringOutputResult, stringApplicationType, stringComponents, stringInfo);
                // Close sits inside the try, as in the other WCF methods. If Close itself throws,
                // the catch aborts the client and reports FAILED even though the service call
                // succeeded.
                objServerService.Close();
                return objDataSet;
                
            }
            catch (System.ServiceModel.EndpointNotFoundException objException)
            {
                // Each of the six catches aborts the client first, so a faulted channel is not
                // left open, then logs and reports failure through status FAILED, the three output
                // slots and a null return.
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return null;
            }
            catch (System.ServiceModel.FaultException objException)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return null;
            }
            catch (System.ServiceModel.CommunicationException objException)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return null;
            } 
            catch (NullReferenceException objException)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return null;
            }
            catch (InvalidOperationException objException)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return null;
            }
            catch (Exception objException)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return null;
            }
            finally
            {
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                    objServerService.Close();
                // Clearing the local in finally does not affect the caller, because the returned
                // reference was already evaluated when the return statement ran.
                objDataSet = null;
            }
        }
        //To Retrive Global Settings
        public DataSet ApplicationSettings_805(string stringApplicationType, string[] stringComponents, out string stringStatus, out string[] stringOutputResult)
        {
            // Same contract as ApplicationSettings_804, but the call goes to a new in-process
            // ServerService, whose method takes the inputs first and the out parameters last.
            stringOutputResult = new string[3];
            DataSet objDataSet;
            try
            {
                ServerService obServerService = new ServerService();
                objDataSet = obServerService.ApplicationSettings_805(stringApplicationType, stringComponents, stringInfo, out stringStatus, out stringOutputResult);
                return objDataSet;

            }
            catch (System.ServiceModel.EndpointNotFoundException objException)
            {
                // No channel exists on this path, so the catches only log and fill the output
                // array.
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return null;
            }
            catch (System.ServiceModel.FaultException objException)
            {
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return null;
            }
            catch (System.ServiceModel.CommunicationException objException)
            {
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return null;
            }
            catch (NullReferenceException objException)
            {
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return null;
            }
            catch (InvalidOperationException objException)
            {
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return null;
            }
            catch (Exception objException)
            {
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return null;
            }
            finally
            {
                // Only clears the local; the DataSet already returned to the caller is unaffected.
                objDataSet = null;
            }
        }

        //To Retrive Global Settings
        public DataSet ReportApplicationSettings_804(string stringApplicationType, out string stringStatus, out string[] stringOutputResult)
        {
            // Retrieves report settings for one application type over WCF. Unlike
            // ApplicationSettings_804 it has a single general catch, so every exception type is
            // handled the same way.
            stringOutputResult = new string[3];
            DataSet objDataSet;
            try
            {

                objServerService = CreateClient();
                objDataSet = objServerService.ReportApplicationSettings_804(out stringStatus, out stringOutputResult, stringApplicationType, stringInfo);
                // Close is called regardless of the result, whereas ValidateLoginServer closes
                // only for a non-null result.
                objServerService.Close();
                return objDataSet;

            }

            catch (Exception objException)
            {
                // The channel is aborted before WriteLog runs, so it is already torn down if
                // logging throws.
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return null;
            }
            finally
            {
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                    objServerService.Close();
                objDataSet = null;
            }
        }

        /// <summary>
        /// Same pattern as the report variant, but with the full set of typed catches. The service
        /// receives only the application type and stringInfo.
        /// </summary>
        public DataSet MobileApplicationSettings_804(string stringApplicationType, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet objDataSet;
            try
            {
                objServerService = CreateClient();
                objDataSet = objServerService.MobileApplicationSettings_804(out stringStatus, out stringOutputResult, stringApplicationType, stringInfo);
                objServerService.Close();
                return objDataSet;
            }

            catch (System.ServiceModel.EndpointNotFoundException objException)
            {
                // The typed catches run the same body as the general one. Their order only
                // satisfies the rule that subclasses of CommunicationException come before it.
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return null;
            }
            catch (System.ServiceModel.FaultException objException)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return null;
            }
            catch (System.ServiceModel.CommunicationException objException)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return null;
            }
            catch (NullReferenceException objException)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return null;
            }
            catch (InvalidOperationException objException)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return null;
            }
            catch (Exception objException)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return null;
            }
            finally
            {
                // A client that reached Close in the try or Abort in a catch is already Closed and
                // is skipped here.
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                    objServerService.Close();
                objDataSet = null;
            }
        }

        //To Document Final Access Policy
        public DataSet DocumentReportAccessPolices(out string stringStatus, out string[] stringOutputResult)
        {
            // Calls the service's DocumentReportAccessPolicyR2V1 operation, which takes no input
            // besides stringInfo, and returns its DataSet.
            stringOutputResult = new string[3];
            DataSet objDataSet;
            try
            {
                
                objServerService = CreateClient();
                objDataSet = objServerService.DocumentReportAccessPolicyR2V1(out stringStatus, out stringOutputResult, stringInfo);
                objServerService.Close();
                return objDataSet;
            }
            catch (Exception objException)
            {
                // One general catch covers all failures, and the client is aborted before logging.
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return null;
            }
            finally
            {
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                    objServerService.Close();
                objDataSet = null;
            }
        }

        //To retrieve application masters
        public DataSet ApplicationMasters(out string stringStatus, out string[] stringOutputResult)
        {
            // Three slots that match the reflected method's parameters: two out parameters first,
            // then the context array, following the proxy's generated signature order.
            object[] objArguments = new object[3];
            stringOutputResult = new string[3];
            string stringMethodName;
            object objTempDataSet;
            // Starts null so that a null result from the invoked method passes through as a null
            // return.
            DataSet objDataSet = null;
            try
            {
              
                objServerService = CreateClient();
                // The operation name comes from an app setting whose key is ApplicationMasters
                // followed by stringInfo[0]. For example, if stringInfo[0] is 7 the key is
                // ApplicationMasters7, and its value must name a public method on
                // ServerServiceClient. A missing key makes ToString throw, caught by the
                // NullReferenceException block.
                stringMethodName = ConfigurationManager.AppSettings["ApplicationMasters" + stringInfo[0]].ToString();
                if (stringMethodName != null)
                {
                    // The out slots start null. Invoke writes the out-parameter values back into
                    // these array positions after the call.
                    objArguments[0] = null;
                    objArguments[1] = null;
                    objArguments[2] = stringInfo;
                    // GetMethod finds only public members and returns null when no method has that
                    // name, so the Invoke below then throws NullReferenceException. If the name is
                    // overloaded, GetMethod throws AmbiguousMatchException, which the general
                    // catch handles.
                    objMethodInfo = objType.GetMethod(stringMethodName);
                    // Exceptions raised inside the invoked operation come back wrapped in
                    // TargetInvocationException, which only the general catch matches. The logged
                    // text and slot 2 then include the inner exception.
                    objTempDataSet = objMethodInfo.Invoke(objServerService, objArguments);
                    if (objTempDataSet != null)
                    {
                        // Cast only when non-null. A result of another type would throw
                        // InvalidCastException, caught by the general catch.
                        objDataSet = (DataSet)objTempDataSet;
                    }
                    // Read from the argument array after the call because reflection puts
                    // out-parameter values there. A null status in that slot throws
                    // NullReferenceException.
                    stringStatus = objArguments[0].ToString();
                    stringOutputResult = (string[])objArguments[1];
                    // Closed only after both out values are copied, on the success path.
                    objServerService.Close();
                    return objDataSet;
                }
                else
                {
                    stringStatus = "FAILED";
                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";
                    return null;
                }
            }
            catch (System.ServiceModel.EndpointNotFoundException objException)
            {
                // Every catch aborts the client that CreateClient stored, logs the failure, and
                // reports FAILED with a null result.
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return null;
            }
            catch (System.ServiceModel.FaultException objException)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return null;
            }
            catch (System.ServiceModel.CommunicationException objException)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return null;
            }
            catch (NullReferenceException objException)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return null;
            }
            catch (InvalidOperationException objException)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return null;
            }
            catch (Exception objException)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return null;
            }
            finally
            {

                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                    objServerService.Close();
                // Clears the local only; the caller already holds the returned DataSet.
                objDataSet = null;
            }
        }
        //To retrieve UI related table info 
        public DataSet[] GeUIRelatedTablesR2V1(string stringModuleName, string stringFormID, out string stringStatus, out string[] stringOutputResult)
        {
            // Returns an array of DataSets for a module and form ID from the in-process service.
            // The R3V1 method later in the class sends the same inputs over WCF.
            DataSet[] objDataSet;
            stringOutputResult = new string[3];
            try
            {
                ServerService obServerService = new ServerService();
                // Arguments follow the in-process signature: module, form ID, context, then the
                // outs.
                objDataSet = obServerService.GetUIrelatedTablesR2V1(stringModuleName, stringFormID,stringInfo,out stringStatus, out stringOutputResult);
                return objDataSet;
            }
            catch (System.ServiceModel.EndpointNotFoundException objException)
            {
                // There is no channel to abort here. Each catch only logs and reports FAILED with
                // the exception details and a null array.
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return null;
            }
            catch (System.ServiceModel.FaultException objException)
            {
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return null;
            }
            catch (System.ServiceModel.CommunicationException objException)
            {
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return null;
            }
            catch (NullReferenceException objException)
            {
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return null;
            }
            catch (InvalidOperationException objException)
            {
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return null;
            }
            catch (Exception objException)
            {
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return null;
            }
            finally
            {
            }
        }

        //Function to retrieve global security
        public DataTable GetSecuritySettings(string[] stringComponents, out string stringStatus, out string[] stringOutputResult)
        {
            // Returns a security settings DataTable for the given components from the in-process
            // service. There is no WCF client, so the finally block has nothing to do.
            stringOutputResult = new string[3];
            DataTable objDataTable;
            try
            {

                ServerService obServerService = new ServerService();
                objDataTable = obServerService.GetSecuritySettings(stringComponents, stringInfo, out stringStatus, out stringOutputResult);
                return objDataTable;
            }
            catch (System.ServiceModel.EndpointNotFoundException objException)
            {
                // Handled like the other in-process methods: log, status FAILED, three detail
                // slots, null return.
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return null;
            }
            catch (System.ServiceModel.FaultException objException)
            {
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return null;
            }
            catch (System.ServiceModel.CommunicationException objException)
            {
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return null;
            }
            catch (NullReferenceException objException)
            {
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return null;
            }
            catch (InvalidOperationException objException)
            {
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return null;
            }
            catch (Exception objException)
            {
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return null;
            }
            finally
            {
            }
        }

        //To get Service name
        public DataTable GetServiceNames(string stringModuleName, out string stringStatus, out string[] stringOutputResult)
        {
            // Looks up service names for a module over WCF. The proxy operation is named
            // GetServiceName, in the singular.
            stringOutputResult = new string[3];
            try
            {
                //Call webservice plan method.

                objServerService = CreateClient();
                // stringModuleName and stringInfo follow the two out parameters, in the generated
                // proxy order.
                DataTable objDataTable = objServerService.GetServiceName(out stringStatus, out stringOutputResult, stringModuleName, stringInfo);
                objServerService.Close();
                return objDataTable;
            }
            catch (System.ServiceModel.EndpointNotFoundException objException)
            {
                // Aborting here matters because the finally block would otherwise call Close on a
                // client that may be faulted.
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return null;
            }
            catch (System.ServiceModel.FaultException objException)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return null;
            }
            catch (System.ServiceModel.CommunicationException objException)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return null;
            }
            catch (NullReferenceException objException)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return null;
            }
            catch (InvalidOperationException objException)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return null;
            }
            catch (Exception objException)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return null;
            }
            finally
            {
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                    objServerService.Close();
            }
        }

        /// <summary>
        /// Fetches a business units table from the in-process service, whose GetBusinessUnits call
        /// takes only stringInfo besides its out parameters.
        /// </summary>
        public DataTable GetBusiness_Units(string stringModuleName, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            try
            {
                ServerService obServerService = new ServerService();
                DataTable objDataTable = obServerService.GetBusinessUnits(stringInfo, out stringStatus, out stringOutputResult);
                return objDataTable;

            }
            catch (System.ServiceModel.EndpointNotFoundException objException)
            {
                // As with the other in-process calls, the catches log and fill the output array
                // without touching any channel.
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return null;
            }
            catch (System.ServiceModel.FaultException objException)
            {
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return null;
            }
            catch (System.ServiceModel.CommunicationException objException)
            {
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return null;
            }
            catch (NullReferenceException objException)
            {
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return null;
            }
            catch (InvalidOperationException objException)
            {
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return null;
            }
            catch (Exception objException)
            {
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return null;
            }
            finally
            {
            }
        }
        //function to retrieve Date time from server machine
        public DataTable GetDateTimeFormats(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            // Retrieves date and time formats for the given ID over WCF and returns the service's
            // table unchanged.
            stringOutputResult = new string[3];
            try
            {
                //Call webservice plan method.
                objServerService = CreateClient();
                DataTable objDataTable = objServerService.GetDateTimeFormat(out stringStatus, out stringOutputResult, stringID, stringInfo);
                // Closing here on success leaves nothing for the finally block to do.
                objServerService.Close();
                return objDataTable;
            }
            catch (System.ServiceModel.EndpointNotFoundException objException)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return null;
            }
            catch (System.ServiceModel.FaultException objException)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return null;
            }
            catch (System.ServiceModel.CommunicationException objException)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return null;
            }
            catch (NullReferenceException objException)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return null;
            }
            catch (InvalidOperationException objException)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return null;
            }
            catch (Exception objException)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return null;
            }
            finally
            {
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                    objServerService.Close();
            }
        }

        //To Retrive Transaction Configuration

        public string[] GetTransactionConfiguration(string componentID, out string stringStatus, out string[] stringOutputResult)
        {

            // The six-element array is only a placeholder. It is replaced by whatever the
            // in-process service returns, and a failure returns null instead.
            string[] strOutput = new string[6];
            stringOutputResult = new string[3];
            try
            {
                ServerService obServerService = new ServerService();
                // Calls TransactionConfiguration on the in-process service. Only the general catch
                // exists, so every exception type is reported the same way.
                strOutput = obServerService.TransactionConfiguration(componentID, stringInfo, out stringStatus, out stringOutputResult);
                return strOutput;
            }
            catch (Exception objException)
            {
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// WCF counterpart of GetTransactionConfiguration, calling the proxy's
        /// TransactionConfigurationR1V1 with the component ID and context.
        /// </summary>
        public string[] GetTransactionConfigurationR1V1(string componentID, out string stringStatus, out string[] stringOutputResult)
        {

            // Replaced by the service result on success and not returned on failure, where the
            // method returns null.
            string[] strOutput = new string[6];
            stringOutputResult = new string[3];
            try
            {
                objServerService = CreateClient();
                strOutput = objServerService.TransactionConfigurationR1V1(out stringStatus, out stringOutputResult, componentID, stringInfo);
                objServerService.Close();
                return strOutput;
            }
            catch (Exception objException)
            {
                // Aborting before logging leaves the channel in the Closed state, so the finally
                // check skips it.
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return null;
            }
            finally
            {
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                    objServerService.Close();
            }
        }

        //To Get Error Message
        public string[] GetErrorMessage(string langId, string msgId, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            // Placeholder replaced by the service's array; on failure null is returned instead.
            string[] returnMsg = new string[6];
            try
            {
                ServerService obServerService = new ServerService();
                // Language ID and message ID go to the in-process service in that order, followed
                // by the context.
                returnMsg = obServerService.GetErrorMessage(langId, msgId, stringInfo, out stringStatus, out stringOutputResult);

                return returnMsg;
            }
            catch (Exception objException)
            {
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return null;
            }
            finally
            {
            }
        }
        //To Retrive Client, Server  Framework Version
        public string[] GetGSFrameWorkVersions(out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            // Starts null, which is also what the caller receives on failure.
            string[] stringGSFrameWorkVersion = null;
            try
            {
                objServerService = CreateClient();
                // The proxy operation takes only the context array as input.
                stringGSFrameWorkVersion = objServerService.GetGSFrameWorkVersion(out stringStatus, out stringOutputResult, stringInfo);
                objServerService.Close();
                return stringGSFrameWorkVersion;
            }
            catch (Exception objException)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return null;
            }
            finally
            {
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                    objServerService.Close();
            }
        }
        //To Retrive Server Side Framework Version
        public string[] GetGSServerVersions(out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            string[] stringGSServerVersion = null;
            try
            {
                objServerService = CreateClient();
                // Same flow as GetGSFrameWorkVersions, calling the proxy's GetGSServerVersion
                // instead.
                stringGSServerVersion = objServerService.GetGSServerVersion(out stringStatus, out stringOutputResult, stringInfo);
                objServerService.Close();
                return stringGSServerVersion;
            }
            catch (Exception objException)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return null;
            }
            finally
            {
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                    objServerService.Close();
            }
        }
        //To Retrieve Comparaon Version Information for Both Client And the Server
        public string[] GetFrameWorkVersions(string stringBaseNo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            string[] stringGSServerVersion = null;
            try
            {
                objServerService = CreateClient();
                // Sends stringBaseNo along with the context, and the returned array comes straight
                // from the service.
                stringGSServerVersion = objServerService.GetFrameWorkVersion(out stringStatus, out stringOutputResult, stringBaseNo, stringInfo);
                objServerService.Close();
                return stringGSServerVersion;
            }
            catch (Exception objException)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return null;
            }
            finally
            {
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                    objServerService.Close();
            }
        }

        //To Update User Settings
        public string SetUserSettingsR2V1(string stringModuleName, DataSet objDataset,string stringNode1,string stringNode2,string stringNode3, string stringNode4, out string stringStatus, out string[] stringOutputResult)
        {
            // Saves a user settings DataSet together with four node strings over WCF. The overload
            // below takes the nodes as an array and calls the proxy's SetUserSettingR2V1 instead.
            stringOutputResult = new string[3];
            try
            {

                objServerService = CreateClient();
                // The four node values are passed in the order given, with stringInfo last among
                // the inputs.
                string stringReturn = objServerService.SetUserSettingsR2V1(out stringStatus, out stringOutputResult, stringModuleName, objDataset, stringNode1, stringNode2, stringNode3,stringNode4, stringInfo);
                objServerService.Close();
                return stringReturn;

            }
            catch (System.ServiceModel.EndpointNotFoundException objException)
            {
                // The endpoint, fault and communication catches are ordered most derived first
                // because the language rejects a base-class catch placed before its subclasses.
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return null;
            }
            catch (System.ServiceModel.FaultException objException)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return null;
            }
            catch (System.ServiceModel.CommunicationException objException)
            {

                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return null;
            }
            catch (NullReferenceException objException)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return null;
            }
            catch (InvalidOperationException objException)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return null;
            }
            catch (Exception objException)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return null;
            }
            finally
            {

                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                    objServerService.Close();
            }

        }
        //To Update User Settings
        public string SetUserSettingsR2V1(string stringModuleName, DataSet objDataset, string[] stringNodes, out string stringStatus, out string[] stringOutputResult)
        {
            // Array form of the settings update. The array is sent unchanged, so its length and
            // order are whatever the caller supplies.
            stringOutputResult = new string[3];
            try
            {
                objServerService = CreateClient();
                // Calls SetUserSettingR2V1, with Setting in the singular, a different proxy method
                // from the one used by the four-node overload.
                string stringReturn = objServerService.SetUserSettingR2V1(out stringStatus, out stringOutputResult, stringModuleName, objDataset, stringNodes, stringInfo);
                objServerService.Close();
                return stringReturn;

            }
            catch (System.ServiceModel.EndpointNotFoundException objException)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return null;
            }
            catch (System.ServiceModel.FaultException objException)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return null;
            }
            catch (System.ServiceModel.CommunicationException objException)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return null;
            }
            catch (NullReferenceException objException)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return null;
            }
            catch (InvalidOperationException objException)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return null;
            }
            catch (Exception objException)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return null;
            }
            finally
            {

                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                    objServerService.Close();
            }

        }

       // To Update LOV Default Values
        public string SetLOVUserSettingsR2V1(DataTable objDataTable, string stringNodes, out string stringStatus, out string[] stringOutputResult)
        {
            // Sends a DataTable of list defaults and one node string over WCF. A single general
            // catch covers every failure.
            stringOutputResult = new string[3];

            try
            {
                objServerService = CreateClient();
                string stringReturn = objServerService.SetLOVUserSettingR2V1(out stringStatus, out stringOutputResult, objDataTable, stringNodes, stringInfo);
                objServerService.Close();
                return stringReturn;

            }
            catch (Exception objException)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return null;
            }
            finally
            {

                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                    objServerService.Close();
            }

        }

        //To Retrive User Customer
        public DataSet ListUserCustomers(string stringUserID, string stringCustomerID, out string stringStatus, out string[] stringOutputResult)
        {
            // Fetches customers linked to a user over WCF. There is no finally block, so the
            // client is closed on the success path, aborted in the catch, and not touched
            // otherwise.
            stringOutputResult = new string[3];

            try
            {
                objServerService = CreateClient();
                DataSet objDataset = objServerService.ListUserCustomer(out stringStatus, out stringOutputResult, stringUserID, stringCustomerID, stringInfo);
                // If this Close throws, the catch aborts the client and reports FAILED, even
                // though the DataSet was already received.
                objServerService.Close();
                return objDataset;

            }
            catch (Exception objException)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return null;
            }

        }

        //To Retrive User Warehouse
        public DataSet ListUserWareHouse(string stringUserID, string stringWarehouseID, out string stringStatus, out string[] stringOutputResult)
        {
            // Same flow as ListUserCustomers, calling ListUserWarehouse with the user and
            // warehouse IDs.
            stringOutputResult = new string[3];
            try
            {
                objServerService = CreateClient();
                DataSet objDataSet = objServerService.ListUserWarehouse(out stringStatus, out stringOutputResult, stringUserID, stringWarehouseID, stringInfo);
                objServerService.Close();
                return objDataSet;

            }
            catch (Exception objException)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return null;
            }

        }

        /// <summary>
        /// Pages through messages for a language with a filter expression and sort order. It
        /// forwards the record range to the proxy's SearchMessagesR1V1 and returns the total count
        /// through intRecordCount.
        /// </summary>
        public DataTable ListMessagesR1V1(string stringLangID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            // Set before the try so the out parameter is definitely assigned when the catch
            // returns. A call that throws before setting it reports a count of 0.
            intRecordCount = 0;
            try
            {
                objServerService = CreateClient();
                // intRecordFrom and intRecordTo are passed through unchecked, and the service
                // interprets the range.
                DataTable objDataTable = objServerService.SearchMessagesR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringLangID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
                objServerService.Close();
                return objDataTable;

            }
            catch (Exception objException)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                // Unlike the other methods, the output array is produced by the inherited
                // GetOutputResult helper. As an out argument, it replaces the array allocated
                // above.
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }

        }

        //To Retrive User Groups
        public DataTable UserGroupsListR1V1(string stringExpression, out string stringStatus, out string[] stringResult)
        {
            // The result array is named stringResult here but plays the same role as
            // stringOutputResult elsewhere.
            stringResult = new string[3];
            // Preset to FAILED before the call; the proxy overwrites it when the call returns.
            stringStatus = "FAILED";
            int intRows = 0;
            try
            {
                objServerService = CreateClient();
                // Passes stringInfo[2] as the first input, then the caller's expression, a null
                // sort and the fixed range arguments 1 and 2, followed by the full context array.
                DataTable objDataTable = objServerService.ListUserGroupsR1V1(out intRows, out stringStatus, out stringResult, stringInfo[2], stringExpression, null, 1, 2, stringInfo);
                // The client is not closed in the try. The finally block closes it after the
                // return value has been taken, while the client is still open.
                return objDataTable;
            }
            catch (Exception objException)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                stringResult[0] = objException.GetType().FullName.ToString();
                stringResult[1] = objException.Message.ToString();
                stringResult[2] = objException.ToString();

                return null;
            }
            finally
            {
                // In this method this is the only place the client is closed on success.
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                    objServerService.Close();
            }

        }

        //To update Database
        public string DataManipulationSignaturesR1V1(DataSet objDataset, out string stringStatus, out string[] stringOutputResult)
        {
            // Sends a DataSet of changes to the service's DataManipulationSignaturesR1V1 operation
            // over WCF and returns its string result.
            stringOutputResult = new string[3];
            try
            {
                objServerService = CreateClient();
                string stringReturn = objServerService.DataManipulationSignaturesR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
                objServerService.Close();
                return stringReturn;

            }
            catch (System.ServiceModel.EndpointNotFoundException objException)
            {
                // Each catch aborts the channel, logs, and reports FAILED with the exception
                // details, and the returned string is null in all of them.
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return null;
            }
            catch (System.ServiceModel.FaultException objException)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return null;
            }
            catch (System.ServiceModel.CommunicationException objException)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return null;
            }
            catch (NullReferenceException objException)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return null;
            }
            catch (InvalidOperationException objException)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return null;
            }
            catch (Exception objException)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return null;
            }
            finally
            {
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                    objServerService.Close();
            }

        }

        /// <summary>
        /// WCF form of the UI table lookup, taking the same module and form ID inputs as the R2V1
        /// method and sending them through the proxy's GetUIrelatedTablesR3V1.
        /// </summary>
        public DataSet[] GeUIRelatedTablesR3V1(string stringModuleName, string stringFormID, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            try
            {
                objServerService = CreateClient();
                DataSet[] objDataSet = objServerService.GetUIrelatedTablesR3V1(out stringStatus, out stringOutputResult, stringModuleName, stringFormID, stringInfo);
                objServerService.Close();
                return objDataSet;


            }
            catch (System.ServiceModel.EndpointNotFoundException objException)
            {
                // The channel is aborted before logging so that a faulted channel is not passed to
                // Close in the finally block.
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return null;
            }
            catch (System.ServiceModel.FaultException objException)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return null;
            }
            catch (System.ServiceModel.CommunicationException objException)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return null;
            }
            catch (NullReferenceException objException)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return null;
            }
            catch (InvalidOperationException objException)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return null;
            }
            catch (Exception objException)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return null;
            }
            finally
            {

                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                    objServerService.Close();
            }
        }

        //To retrieve sync status
        public string[] GetSyncStatus(out string stringStatus, out string[] stringOutputResult)
        {
            // Placeholder only. The service's array replaces it, and a failure returns null
            // instead.
            string[] stringSyncStatus = new string[3];
            stringOutputResult = new string[3];
            try
            {
                objServerService = CreateClient();
                // Takes only the context as input, and status and details come back through the
                // out parameters.
                stringSyncStatus = objServerService.GetSyncStatus(out stringStatus, out stringOutputResult, stringInfo);
                objServerService.Close();
                return stringSyncStatus;
            }
            catch (Exception objException)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return null;
            }
            finally
            {
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                    objServerService.Close();
            }
        }

        //To update sync status
        public bool UpdateSyncStatus(string stringServiceStatus, string stringProcess, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            // Stays false unless the service call completes, so every failure returns false.
            bool boolSuccess = false;
            try
            {
                objServerService = CreateClient();
                // Sends the service status and process strings with the context, and the boolean
                // result is the service's own.
                boolSuccess = objServerService.UpdateSyncStatus(out stringStatus, out stringOutputResult, stringServiceStatus, stringProcess, stringInfo);
                objServerService.Close();
                return boolSuccess;
            }
            catch (Exception objException)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return boolSuccess;
            }
            finally
            {
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                    objServerService.Close();
            }
        }

    }
}
