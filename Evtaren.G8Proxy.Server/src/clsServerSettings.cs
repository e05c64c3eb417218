/*
 * Forwards login, settings, version, message and sync requests to a remote service, and reports
 * results and caught errors through a return value, a status string and a three-string detail
 * array. The constructor reads the Protocol setting and stores the caller's info array. For
 * protocols other than BasicHttp it also builds a Windows credential, which CreateClient attaches
 * to each new client. Several methods first check the info array's last element and pass the
 * request to clsServerSettings_Offline when it is "Y"; on the online path a method builds a
 * client, makes one call and closes it, and caught errors go to WriteLog and become status
 * "FAILED". All methods share the objServerService field, so a catch or finally in a call that
 * built no client acts on the client left by an earlier call. ValidateADLogin searches the
 * directory instead of calling the service, and ApplicationMasters picks its operation by
 * reflection from configuration.
 */
using System;
using System.Configuration;
using System.Linq;
using Evtaren.ADAuthentication;
using Evtaren.PlatformServices.BusinessLayer.Server;
using Evtaren.G8Proxy.Server;
using Evtaren.G8Proxy.Server.GSServerService;
using System.ServiceModel;
using System.Net;
using System.Windows.Forms;
using System.Data;
using System.Security.Principal;
using System.Reflection;
using ExceptionUtility;

namespace Evtaren.G8Proxy.Server
{
    /// <summary>
    /// Client-side wrapper over ServerServiceClient. Each public method opens a fresh client, makes
    /// one call, and closes it. Results come back through out parameters: stringStatus holds
    /// "FAILED" on any caught error, and stringOutputResult holds three strings, namely the
    /// exception type's full name, its message, and its full text.
    /// </summary>
    public class clsServerSettings : ExceptionManager
    {
        #region Private Members

        /// <summary>
        /// Raw value of the Protocol setting. It is read only in the constructor, where an exact,
        /// case-sensitive match with "BasicHttp" skips building a Windows credential. No method
        /// reads it after construction.
        /// </summary>
        private string stringProtocol;
        /// <summary>
        /// Endpoint configuration name handed to every client that CreateClient builds. If reading
        /// the Protocol setting throws, the constructor's catch leaves this null, and every later
        /// client is built with that null name.
        /// </summary>
        private string stringProtocolConfig;
        /// <summary>
        /// Holds the client of the most recent call. Each method replaces it, so one instance
        /// shares this field across all of its calls.
        /// </summary>
        ServerServiceClient objServerService;
        /// <summary>
        /// Type used for the reflective lookup in ApplicationMasters.
        /// </summary>
        Type objType;
        /// <summary>
        /// Stored on the instance and overwritten by each ApplicationMasters call.
        /// </summary>
        MethodInfo objMethodInfo;
        /// <summary>
        /// Forwarded unchanged to every operation. The last element is the offline flag, and
        /// elements 0, 2, 5 and 6 are also read by index in this class.
        /// </summary>
        private string[] stringInfo;
        /// <summary>
        /// Shared by every client this instance creates. It is null for BasicHttp, and also when
        /// the constructor failed before reaching the credential step. In both cases CreateClient
        /// skips the Windows credential settings.
        /// </summary>
        private NetworkCredential objNetworkCredential;
        
        #endregion

        #region Public Functions


        /// <summary>
        /// The service info array is kept for the object's lifetime and forwarded unchanged to
        /// every service call and to WriteLog. Its last element is the offline flag: "Y" routes the
        /// methods that check it to clsServerSettings_Offline.
        /// </summary>
        public clsServerSettings(string[] stringServiceInfo)
        {

            // The assignments inside this try run in a fixed order: protocol, endpoint name, info
            // array, optional credential, then objType. A failure stops at that step, so a missing
            // Protocol key leaves stringInfo null too. The log call below then receives null, and
            // so do later methods, whose offline check throws NullReferenceException into their
            // own catch.
            try
            {
                // The "Protocol" setting selects the endpoint configuration. For example,
                // "BasicHttp" gives the endpoint name "BasicHttpBinding_IServerService", which
                // every call passes to the ServerServiceClient constructor. If the key is missing,
                // ToString throws and the catch below logs it.
                this.stringProtocol = ConfigurationManager.AppSettings["Protocol"].ToString();
                // This second read of the same key forms the endpoint name. Any value other than
                // exactly "BasicHttp", for example "basicHttp" with a lower-case b, or "NetTcp",
                // takes the credential branch below. That branch needs the info array to hold at
                // least seven elements, so that indexes 5 and 6 exist.
                this.stringProtocolConfig=ConfigurationManager.AppSettings["Protocol"].ToString()+ "Binding_IServerService";
                // The caller's array is kept by reference, not copied. If the caller later changes
                // an element, for example by setting the last one to "Y", later calls on this
                // instance route and send according to the changed contents.
                this.stringInfo = stringServiceInfo;
                
                // Windows credentials and impersonation apply only to protocols other than
                // BasicHttp.
                if (this.stringProtocol != "BasicHttp")
                {
                    // Elements 5 and 6 of the service info supply the user name and password for
                    // the Windows credential.
                    this.objNetworkCredential = new NetworkCredential(this.stringInfo[5].ToString(),this.stringInfo[6].ToString());
                }

                // This runs only when every step above succeeds. If the try fails earlier, objType
                // stays null, and ApplicationMasters depends on it for its reflective lookup.
                objType = typeof(ServerServiceClient);
                  
            }
            catch(Exception ex)
            { 
                // The constructor logs and swallows failures, so the object is always created.
                // Later calls find out about configuration problems only when they fail on their
                // own.
                WriteLog(this.stringInfo, ex);   
            }
        }

        /// <summary>
        /// The finalizer body is empty, so collecting an instance does not close or abort
        /// objServerService. Channel cleanup happens only in the Close, Abort and finally steps of
        /// the public methods.
        /// </summary>
        ~clsServerSettings()
        {
        }

        /// <summary>
        /// Builds a new, unopened client for one call. It neither stores nor opens the client. Each
        /// caller assigns the result to objServerService so that its catch and finally blocks can
        /// reach it, and the channel opens on the first operation call.
        /// </summary>
        private ServerServiceClient CreateClient()
        {
            // The address, binding and behaviours all come from the configuration endpoint named
            // by stringProtocolConfig. Nothing about the endpoint is set in code here.
            ServerServiceClient objClient = new ServerServiceClient(this.stringProtocolConfig);
            // BasicHttp instances never hold a credential, so their clients keep the default
            // client credentials and the impersonation level is left unchanged.
            if (this.objNetworkCredential != null)
            {
                // Impersonation lets the service act as the supplied Windows user on the server's
                // own resources. It does not let the service pass that identity on to other
                // machines, which would take the Delegation level.
                objClient.ClientCredentials.Windows.AllowedImpersonationLevel = System.Security.Principal.TokenImpersonationLevel.Impersonation;
                // The same NetworkCredential object, built once from elements 5 and 6 of the info
                // array, is attached to each new client.
                objClient.ClientCredentials.Windows.ClientCredential = this.objNetworkCredential;
            }
            // The client is returned in the Created state, and whoever receives it must close or
            // abort it.
            return objClient;
        }

        /// <summary>
        /// Forwards a user ID and password check to the service, or to the offline handler. Returns
        /// the service's string, or null on any caught error.
        /// </summary>
        public string ValidateLogin(string stringUserID, string stringPassword, out string stringStatus, out string[] stringOutputResult)
        {
            // This is allocated before the call because the catch blocks write to indexes 0 to 2.
            // If the service call throws, the proxy never assigns its out array, and this
            // three-element array is the one those writes reach.
            stringOutputResult = new string[3];
            // This is assigned on every path through the try before it is returned. The catch
            // blocks return null directly rather than this variable.
            string stringResult;

            // Both the offline handoff and the service call sit inside this try. An exception
            // thrown by clsServerSettings_Offline is therefore logged and reported through the
            // same catch blocks as a service failure.
            try
            {
                // Offline mode: when the last service info element is "Y", a new
                // clsServerSettings_Offline handles the request and no channel is opened.
                if (this.stringInfo[this.stringInfo.Length - 1] == "Y")
                {
                    // A new offline handler is built on every call from the stored info array, and
                    // none is kept between calls.
                    clsServerSettings_Offline objServer = new clsServerSettings_Offline(this.stringInfo);
                    // The offline handler's status and detail array go straight to the caller's
                    // out parameters, so its values replace the three-element array allocated at
                    // the top.
                    stringResult = objServer.ValidateLogin(stringUserID, stringPassword, out stringStatus, out stringOutputResult);
                    // Returning from inside the try still runs the finally block. Because this
                    // path created no client, the finally block then inspects whatever client
                    // objServerService holds from an earlier call.
                    return stringResult;
                }

                // This overwrites the shared field, so the previous call's client is no longer
                // referenced here. Two calls running at the same time on one instance would both
                // use this one field.
                this.objServerService = CreateClient();
                // On the online path stringStatus comes entirely from the service. This wrapper
                // sets its own status only in the catch blocks.
                stringResult = objServerService.ValidateLogin(out stringStatus, out stringOutputResult, stringUserID, stringPassword, this.stringInfo);
                
                // A null result skips this Close. The finally block then closes the channel,
                // because its state is still open.
                if (stringResult != null)
                    objServerService.Close();

                // A null result can come from the service or from a catch below. The catches also
                // set status "FAILED" and fill all three detail elements from the exception, so
                // the out values show which case happened.
                return stringResult;
            }
            catch (System.ServiceModel.Security.SecurityNegotiationException ex)
            {
                // Abort moves the channel to Closed, so the state check in the finally block skips
                // a second Close on the error path.
                if (objServerService != null) objServerService.Abort();
                WriteLog(this.stringInfo, ex);   
                // "FAILED" is set here by the wrapper rather than by the service, and every catch
                // in this class uses the same value.
                stringStatus = "FAILED";
                // Element 0 records the caught type, for example
                // System.ServiceModel.Security.SecurityNegotiationException in this block. This is
                // how a caller tells the handlers apart, because their outputs are otherwise the
                // same.
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                // Element 1 holds only the message text, without the type name or stack trace.
                stringOutputResult[1] = ex.Message.ToString();
                // Element 2 is the exception's ToString, which adds the stack trace and any inner
                // exceptions to the message held in element 1.
                stringOutputResult[2] = ex.ToString();                
                // After this return, the finally block finds the aborted channel already Closed
                // and does nothing.
                return null;
            }
            catch (System.ServiceModel.Security.SecurityAccessDeniedException ex)
            {
                // Access-denied errors are handled the same way as negotiation errors, and only
                // the type name in element 0 differs. Both are more specific than Exception, so
                // they must stay ahead of the general clause or the code would not compile.
                if (objServerService != null) objServerService.Abort();
                WriteLog(this.stringInfo, ex);   
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();                
                return null;
            }
            catch (Exception ex)
            {
                // Everything not caught above lands here, including errors from CreateClient. If
                // CreateClient threw, objServerService still refers to the previous call's client,
                // and that earlier client is the one aborted.
                if (objServerService != null) objServerService.Abort();
                WriteLog(this.stringInfo, ex);   
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            finally
            {
                // The channel is closed here only if nothing above closed or aborted it. A channel
                // that is already Closed is left alone.
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                    objServerService.Close();
            }
        }

        /// <summary>
        /// Checks that the user exists in the directory, using the service account from the
        /// "ADUserID" and "ADUserPassword" settings. No service channel is opened here. On the
        /// normal paths, the return value equals the status: "SUCCESS" when the search returns at
        /// least one row, "FAILED" otherwise. Caught errors return null.
        /// </summary>
        public string ValidateADLogin(string stringDomain, string stringUserID, out string stringStatus, out string[] stringOutputResult)
        {
            // The directory helper is a local created fresh on each call, and nothing about it is
            // kept on the instance.
            clsADAuthentications objActiveDirectory=null;
            // Allocated before the try so that the catch blocks have three writable slots even
            // when the failure comes before either branch replaces the array.
            stringOutputResult = new string[3];
            // This local and the employee ID below are never reassigned, so a successful check
            // hands back empty strings in elements 0 and 1.
            string stringName = string.Empty;
            string stringEmployeeID = string.Empty;

                // This method never assigns objServerService. Every Abort and Close below
                // therefore acts on the client left by an earlier call on this instance, or on
                // nothing if no such call has run.
                try
                {
                    // The helper receives the same service info array that the service calls
                    // forward.
                    objActiveDirectory = new clsADAuthentications(this.stringInfo);
                    // Missing ADUserID or ADUserPassword settings make ToString throw
                    // NullReferenceException. The general catch turns that into a null return with
                    // status "FAILED". The domain and the checked user ID are passed through
                    // unchanged.
                    DataTable dt = objActiveDirectory.SearchADUsers(stringDomain, ConfigurationManager.AppSettings["ADUserID"].ToString(), ConfigurationManager.AppSettings["ADUserPassword"].ToString(), stringUserID, true);
                    // A null table and an empty table are treated the same way, as an unknown
                    // user.
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        stringStatus = "SUCCESS";
                        // A fresh array replaces the one allocated at the top, which is then
                        // dropped without being used.
                        stringOutputResult = new string[3];
                        stringOutputResult[0] = stringName;
                        stringOutputResult[1] = stringEmployeeID;
                        // Element 2 is set to "N" on success.
                        stringOutputResult[2] = "N";
                    }
                    else
                    {
                        // This branch returns the string "FAILED", while the catch blocks return
                        // null with the same status. The return value therefore separates an
                        // unknown user from an exception.
                        stringStatus = "FAILED";
                        stringOutputResult = new string[3];
                        // On failure, only element 1 carries the message. Elements 0 and 2 stay
                        // null.
                        stringOutputResult[1] = "Invalid AD User";
                    }
                    return stringStatus;
                }
                catch (System.ServiceModel.Security.SecurityNegotiationException ex)
                {
                    // Only a client left by an earlier method can be aborted here, because the
                    // directory search does not use the service channel.
                    if (objServerService != null)
                        objServerService.Abort();
                    // The log receives the info array even though the failure came from the
                    // directory search rather than from the service.
                    WriteLog(this.stringInfo, ex);
                    stringStatus = "FAILED";
                    // These three writes go into the array allocated at the top, because an
                    // exception can only come before either branch replaced it.
                    stringOutputResult[0] = ex.GetType().FullName.ToString();
                    stringOutputResult[1] = ex.Message.ToString();
                    stringOutputResult[2] = ex.ToString();
                    // Null marks an exception, in contrast to the "FAILED" string returned for a
                    // user the search did not find.
                    return null;
                }
                catch (System.ServiceModel.Security.SecurityAccessDeniedException ex)
                {
                    if (objServerService != null)
                        objServerService.Abort();
                    WriteLog(this.stringInfo, ex);
                    stringStatus = "FAILED";
                    stringOutputResult[0] = ex.GetType().FullName.ToString();
                    stringOutputResult[1] = ex.Message.ToString();
                    stringOutputResult[2] = ex.ToString();
                    return null;
                }
                catch (Exception ex)
                {
                   
                    // Errors from the directory helper land here unless they happen to be one of
                    // the two ServiceModel security types handled above.
                    if (objServerService != null)
                        objServerService.Abort();
                    WriteLog(this.stringInfo, ex);
                    stringStatus = "FAILED";
                    stringOutputResult[0] = ex.GetType().FullName.ToString();
                    stringOutputResult[1] = ex.Message.ToString();
                    stringOutputResult[2] = ex.ToString();
                    return null;
                }
                finally
                {
                    // By the time this runs, the earlier client is usually already Closed, because
                    // the method that created it closed or aborted it. This check therefore
                    // normally does nothing.
                    if (objServerService != null && objServerService.State != CommunicationState.Closed)
                        objServerService.Close();
                }
            }

        /// <summary>
        /// Server-side login check that also passes the application name. There is no offline
        /// branch here, so it always contacts the service.
        /// </summary>
        public string ValidateLoginServer(string stringUserID, string stringPassword, string stringApplication, out string stringStatus, out string[] stringOutputResult)
        {
            // Gives the catch blocks three slots to write into, whichever step of the try fails.
            stringOutputResult = new string[3];
            string stringResult;

            // Only client creation, the call and the conditional Close run inside this try. Any
            // failure among them ends in one of the catches below.
            try
            {
                this.objServerService = CreateClient();
                // The proxy's argument order puts the out parameters first, unlike this wrapper's
                // signature.
                stringResult = objServerService.ValidateServerLogin(out stringStatus, out stringOutputResult, stringUserID, stringPassword, stringApplication, this.stringInfo);

                // A null result leaves the channel open here, and the finally block then closes
                // it. Both outcomes end with the channel closed unless Close itself throws.
                if (stringResult != null)
                    objServerService.Close();

                // stringApplication is only forwarded. Nothing in this wrapper reads or checks it.
                return stringResult;
            }
            catch (System.ServiceModel.Security.SecurityNegotiationException ex)
            {
                // Failures during the security handshake land here. They are reported exactly like
                // the general case, apart from the type name in element 0.
                if (objServerService != null) objServerService.Abort();
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (System.ServiceModel.Security.SecurityAccessDeniedException ex)
            {
                // Calls refused by the service's authorization land here and are reported like the
                // handshake case.
                if (objServerService != null) objServerService.Abort();
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (Exception ex)
            {
                // Every error path uses Abort, because Close on a faulted channel would throw
                // again inside the catch.
                if (objServerService != null) objServerService.Abort();
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            finally
            {
                // No catch covers a failing Close here, so its exception propagates to the caller
                // instead of producing the "FAILED" result.
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                    objServerService.Close();
            }
        }

        /// <summary>
        /// Sends a new password for the user to the service. There is no offline branch. The return
        /// value is null on any caught error.
        /// </summary>
        public string ChangePassword(string stringUserID, string stringNewPassword, out string stringStatus, out string[] stringOutputResult)
        {
            // Three slots for the catch blocks. On success the service's own detail array replaces
            // this one.
            stringOutputResult = new string[3];
            string stringResult;

            try
            {
                // The flag in the last info element is not read here, so a password change needs
                // the service to be reachable even when that flag is "Y".
                this.objServerService = CreateClient();
                // The new password is forwarded as given. This wrapper applies no length, null or
                // empty check, so those decisions rest with the service.
                stringResult = objServerService.ChangePassword(out stringStatus, out stringOutputResult, stringUserID, stringNewPassword, this.stringInfo);

                // A null result is left for the finally block to close.
                if (stringResult != null)
                    objServerService.Close();

                return stringResult;
            }
            catch (System.ServiceModel.Security.SecurityNegotiationException ex)
            {
                // Raised when the security handshake with the service fails, for example when the
                // Windows credential is not accepted. It is reported like any other caught error.
                if (objServerService != null) objServerService.Abort();
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (System.ServiceModel.Security.SecurityAccessDeniedException ex)
            {
                // The service's authorization refused the call. Only element 0 distinguishes this
                // case from the other two handlers.
                if (objServerService != null) objServerService.Abort();
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (Exception ex)
            {
                // Errors from CreateClient also land here. In that case the client aborted is the
                // one from the previous call.
                if (objServerService != null) objServerService.Abort();
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            finally
            {
                // If this Close throws, the exception leaves the method, because catch blocks do
                // not cover their own finally block.
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                    objServerService.Close();
            }
        }

        /// <summary>
        /// Reports whether the service answers. Returns false on any caught error, since blnResult
        /// only changes when the service call returns.
        /// </summary>
        public bool VerifyConnection(out string stringStatus, out string[] stringOutputResult)
        {
            // Declared outside the try because every catch block returns this variable rather than
            // a constant.
            bool blnResult=false;
            stringOutputResult = new string[3];

            // The catch clauses below run from most to least specific. EndpointNotFoundException
            // and FaultException derive from CommunicationException, so moving that clause higher
            // would not compile, and the general Exception clause must stay last.
            try
            {
                // In offline mode, the offline handler decides the result.
                if (this.stringInfo[this.stringInfo.Length - 1] == "Y")
                {
                    clsServerSettings_Offline objServer = new clsServerSettings_Offline(this.stringInfo);
                    // The handler's boolean, status and detail array are handed back unchanged.
                    blnResult = objServer.VerifyConnection(out stringStatus,out stringOutputResult);
                    return blnResult;
                }

                // Each check builds a new client, so the channel opens on the call below. The
                // result therefore covers reaching the endpoint as well as the operation itself.
                this.objServerService = CreateClient();
                // The info array is the only input sent. The status and details come back from the
                // service through the out parameters.
                blnResult = objServerService.VerifyConnection(out stringStatus, out stringOutputResult,this.stringInfo);

                // If Close throws after a successful call, the catch returns the service's value
                // together with status "FAILED".
                objServerService.Close();

                return blnResult;
            }
            catch (System.ServiceModel.EndpointNotFoundException ex)
            { 
                // No listener was found at the configured address, for example because the service
                // host is down or the address in configuration is wrong.
                if (objServerService != null) objServerService.Abort(); 
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();                
                // Returns false, as every catch here does, unless the service call completed
                // before Close threw.
                return blnResult;
            }
            catch (System.ServiceModel.FaultException ex)
            { 
                // A SOAP fault means the service answered with an error. The result is still
                // false, because the call never assigned blnResult.
                if (objServerService != null) objServerService.Abort(); 
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();                
                return blnResult;
            }
            catch (System.ServiceModel.CommunicationException ex)
            { 
                // Other communication failures land here. TimeoutException does not derive from
                // CommunicationException, so a timed-out call goes to the general catch instead.
                if (objServerService != null) objServerService.Abort(); 
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();           
                return blnResult;
            }
            catch (System.NullReferenceException ex)
            { 
                // A null info array, for example, throws NullReferenceException at the offline
                // check and is reported here with the value still false.
                if (objServerService != null) objServerService.Abort(); 
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return blnResult;
            }
            catch (System.InvalidOperationException ex)
            { 
                // An endpoint name that is missing from configuration makes the client constructor
                // throw InvalidOperationException. objServerService then still holds the previous
                // call's client, and that client is the one aborted.
                if (objServerService != null) objServerService.Abort(); 
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return blnResult;
            }
            catch (Exception ex)
            {
                // Anything else ends here, including TimeoutException and errors thrown by the
                // offline handler.
                if (objServerService != null) objServerService.Abort(); 
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return blnResult;
            }
            finally
            {
                // Every catch has already aborted the channel, and the try closes it on success,
                // so this check usually finds it Closed. On the offline path it inspects the
                // client left by an earlier call.
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                    objServerService.Close();
            }
        }

        /// <summary>
        /// Asks the service, or the offline handler, to close the connection. There is no finally
        /// block, so on the online path the channel is closed only at the end of the try, or
        /// aborted in a catch.
        /// </summary>
        public bool CloseConnection(out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            // Every catch returns this variable, so it is false unless the service call completed
            // before Close threw.
            bool blnResult = false;
                
            // If the service call succeeds and Close then throws, the matching catch aborts the
            // channel and returns the service's value with status "FAILED".
            try
            {
                // On the offline path no client is created, and because there is no finally block,
                // objServerService is not touched at all.
                if (this.stringInfo[this.stringInfo.Length - 1] == "Y")
                {
                    clsServerSettings_Offline objServer = new clsServerSettings_Offline(this.stringInfo);
                    // The offline handler decides both the boolean and the out values.
                    blnResult = objServer.CloseConnection(out stringStatus, out stringOutputResult);
                    return blnResult;
                }

                this.objServerService = CreateClient();
                // This service operation is an ordinary request. The client's channel is still
                // closed separately just after it returns.
                blnResult = objServerService.CloseConnection(out stringStatus, out stringOutputResult, this.stringInfo);

                // This is the only Close on the success path of this method.
                objServerService.Close();

                return blnResult;
            }
            catch (System.ServiceModel.EndpointNotFoundException ex)
            {
                // With no finally block, this Abort alone releases the channel when nothing
                // answers at the configured address.
                if (objServerService != null) objServerService.Abort();
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return blnResult;
            }
            catch (System.ServiceModel.FaultException ex)
            {
                // A service fault still leaves the channel to be aborted here, because no later
                // step would close it.
                if (objServerService != null) objServerService.Abort();
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return blnResult;
            }
            catch (System.ServiceModel.CommunicationException ex)
            {
                // Connection drops and other communication errors end here. TimeoutException skips
                // this clause and reaches the general catch.
                if (objServerService != null) objServerService.Abort();
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return blnResult;
            }
            catch (System.NullReferenceException ex)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return blnResult;
            }
            catch (System.InvalidOperationException ex)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return blnResult;
            }
            catch (Exception ex)
            {
                // Remaining errors land here, including those from the offline handler. In that
                // case objServerService may be a client from an earlier call.
                if (objServerService != null) objServerService.Abort();
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return blnResult;
            }
            
        }

        /// <summary>
        /// Fetches application settings for the given components. There is no offline branch,
        /// unlike ApplicationSettings_805.
        /// </summary>
        public DataSet ApplicationSettings_804(string stringApplicationType, string[] stringComponents, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            // Declared outside the try so that the finally block can clear it.
            DataSet objResult;

            try
            {
                this.objServerService = CreateClient();
                // The component list is forwarded as given. A null or empty array is not checked
                // here.
                objResult = objServerService.ApplicationSettings_804(out stringStatus, out stringOutputResult, stringApplicationType, stringComponents, this.stringInfo);
                
                // Close comes before the return. If Close throws, the DataSet already received is
                // dropped and the caller gets null from the catch.
                objServerService.Close();

                return objResult;
            }
            catch (System.ServiceModel.EndpointNotFoundException ex)
            {
                // Nothing is listening at the configured address. The caller gets a null DataSet
                // and status "FAILED".
                if (objServerService != null) objServerService.Abort();
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                // Null is the only failure signal in the return value, and the caller also gets
                // status "FAILED" and the three detail strings.
                return null;
            }
            catch (System.ServiceModel.FaultException ex)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (System.ServiceModel.CommunicationException ex)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (System.NullReferenceException ex)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (System.InvalidOperationException ex)
            {
                // An unknown endpoint name makes client construction fail with this type, before
                // any request is sent.
                if (objServerService != null) objServerService.Abort();
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (Exception ex)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            finally
            {
                // Runs on both the success and the error paths. After the try's Close or a catch's
                // Abort the state is Closed, so this step is skipped.
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                    objServerService.Close();

                // The return value is computed before finally runs, so clearing the local here
                // does not change what the caller receives.
                objResult = null;
            }            
        }

        /// <summary>
        /// Same operation as ApplicationSettings_804, but it checks the offline flag first.
        /// </summary>
        public DataSet ApplicationSettings_805(string stringApplicationType, string[] stringComponents, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet objResult;

            // The offline check and the online call share one try, so an exception from the
            // offline handler is reported through the same catches as a service error.
            try
            {
                // The offline handler receives the same arguments without the service info, which
                // it already got through its constructor.
                if (this.stringInfo[this.stringInfo.Length - 1] == "Y")
                {
                    clsServerSettings_Offline objServer = new clsServerSettings_Offline(this.stringInfo);
                    // The offline result is returned without a Close step, because no client
                    // exists on this path.
                    objResult = objServer.ApplicationSettings_805(stringApplicationType, stringComponents, out stringStatus, out stringOutputResult);
                    return objResult;
                }
                this.objServerService = CreateClient();
                // The argument order differs from the offline call: the out parameters come first,
                // then the application type, the components and the info array.
                objResult = objServerService.ApplicationSettings_805(out stringStatus, out stringOutputResult, stringApplicationType, stringComponents, this.stringInfo);

                objServerService.Close();

                return objResult;
            }
            catch (System.ServiceModel.EndpointNotFoundException ex)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (System.ServiceModel.FaultException ex)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (System.ServiceModel.CommunicationException ex)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (System.NullReferenceException ex)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (System.InvalidOperationException ex)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (Exception ex)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            finally
            {
                // On the offline path this checks the client left by an earlier call, not one from
                // this call.
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                    objServerService.Close();

                // This runs after the return value has been taken, so the caller still gets the
                // DataSet.
                objResult = null;
            }            
        }

        /// <summary>
        /// Report settings lookup. It has a single general catch, so every failure type is handled
        /// the same way. There is no offline branch.
        /// </summary>
        public DataSet ReportApplicationSettings_804(string stringApplicationType, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet objResult;

            try
            {
                this.objServerService = CreateClient();
                // Only the application type and the info array are sent. Unlike
                // ApplicationSettings_804, there is no component list.
                objResult = objServerService.ReportApplicationSettings_804(out stringStatus, out stringOutputResult, stringApplicationType, this.stringInfo);

                // If Close throws, the single catch returns null, so the caller loses the DataSet
                // that did arrive.
                objServerService.Close();

                return objResult;
            }
            
            catch (Exception ex)
            {
                // Every exception type, WCF or otherwise, takes this one path, and element 0 is
                // the only place where its type survives.
                if (objServerService != null) objServerService.Abort();
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            finally
            {
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                    objServerService.Close();

                // The caller's reference is unaffected, because the return value was already
                // evaluated.
                objResult = null;
            }
        }

        /// <summary>
        /// Mobile settings lookup, always online.
        /// </summary>
        public DataSet MobileApplicationSettings_804(string stringApplicationType, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet objResult;

            try
            {
                this.objServerService = CreateClient();
                // Takes the same inputs as the report lookup, but five typed catches sit ahead of
                // the general one. Callers see the same output either way, apart from element 0.
                objResult = objServerService.MobileApplicationSettings_804(out stringStatus, out stringOutputResult, stringApplicationType, this.stringInfo);

                objServerService.Close();

                // Close precedes the return, so a failing Close discards the received DataSet and
                // the matching catch returns null.
                return objResult;
            }
            catch (System.ServiceModel.EndpointNotFoundException ex)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (System.ServiceModel.FaultException ex)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (System.ServiceModel.CommunicationException ex)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (System.NullReferenceException ex)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (System.InvalidOperationException ex)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (Exception ex)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            finally
            {
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                    objServerService.Close();

                // The caller keeps its reference to the returned DataSet.
                objResult = null;
            }            
        }

        /// <summary>
        /// The wrapper's name differs from the operation it calls, DocumentReportAccessPolicyR2V1.
        /// </summary>
        public DataSet DocumentReportAccessPolices(out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet objResult;

            try
            {
                this.objServerService = CreateClient();
                // Takes no arguments besides the service info.
                objResult = objServerService.DocumentReportAccessPolicyR2V1(out stringStatus, out stringOutputResult, this.stringInfo);

                // As in the other single-catch methods, a failing Close sends the call down the
                // catch path with a null result.
                objServerService.Close();

                return objResult;
            }
            catch (Exception ex)
            {
                // There is a single catch, so an exception from CreateClient, from the call or
                // from Close always ends in status "FAILED" with a null DataSet.
                if (objServerService != null) objServerService.Abort();
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            finally
            {
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                    objServerService.Close();

                // The returned DataSet is unaffected.
                objResult = null;
            }
        }


        /// <summary>
        /// Calls an application-masters operation that is chosen at run time. Reflection selects
        /// the ServerServiceClient method named in configuration, so changing operations needs only
        /// a config change, provided the signature still matches the three-argument layout built
        /// below.
        /// </summary>
        public DataSet ApplicationMasters(out string stringStatus, out string[] stringOutputResult)
        {

            // One slot per parameter of the reflected operation. Invoke checks the count, so an
            // operation with a different number of parameters makes it throw
            // TargetParameterCountException, which lands in the general catch.
            object[] objVariables = new object[3];
            stringOutputResult = new string[3];
            string stringMethodName;
            object objResult;
            // Starts as null, so a null from the operation is returned as null without attempting
            // the cast.
            DataSet dsResult=null;

            try
            {
                // The client exists before the configuration lookup, so a missing key still leaves
                // this call's client for the catch to abort.
                objServerService = CreateClient();

                // The operation name comes from configuration, keyed by "ApplicationMasters" plus
                // element 0 of the service info. For example, if element 0 is "X", the key read is
                // "ApplicationMastersX". If the key is missing, ToString throws
                // NullReferenceException, which the matching catch below handles.
                stringMethodName = ConfigurationManager.AppSettings["ApplicationMasters" + this.stringInfo[0]].ToString();

                if (stringMethodName != null)
                {   
                    // The argument array mirrors the operation's signature: out status, out result
                    // array, then the service info. Invoke writes the out values back into this
                    // array, which is why elements 0 and 1 are read after the call instead of
                    // being passed as C# out variables.
                    objVariables[0] = null;
                    objVariables[1] = null;
                    // Only the info array is an input. No caller argument reaches the reflected
                    // operation.
                    objVariables[2] = stringInfo;
                    
                    // GetMethod looks the name up on ServerServiceClient by exact name. It returns
                    // null for an unknown name, so the Invoke on the next line then throws
                    // NullReferenceException. An overloaded name makes GetMethod throw
                    // AmbiguousMatchException.
                    objMethodInfo = objType.GetMethod(stringMethodName);
                    // The invoked operation's own exceptions arrive wrapped in
                    // TargetInvocationException, so the WCF-specific catches below do not see
                    // them. They land in the general Exception block, and element 0 of the output
                    // then records the wrapper's type name rather than the inner one.
                    objResult = objMethodInfo.Invoke(objServerService, objVariables);

                    // A non-null result of any type other than DataSet makes the cast below throw
                    // InvalidCastException, which reaches the general catch.
                    if (objResult != null)
                    {
                        dsResult = (DataSet)objResult; 
                    }
                    
                    // The status is read from the slot that Invoke filled in. Close runs only
                    // after both out values are copied, so the results survive even if Close
                    // throws.
                    stringStatus = objVariables[0].ToString();
                    // The cast expects the second parameter to be a string array. The array read
                    // here replaces the one allocated at the top.
                    stringOutputResult = (string[])objVariables[1];
                    objServerService.Close();

                    return dsResult;
                }
                else
                {
                    stringStatus = "FAILED";
                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";
                    return null;
                }
            }
            catch (System.ServiceModel.EndpointNotFoundException ex)
            {
                // Only failures outside the reflected call, such as from Close, can reach this
                // handler and the two after it.
                if (objServerService != null) objServerService.Abort();
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (System.ServiceModel.FaultException ex)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (System.ServiceModel.CommunicationException ex)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (System.NullReferenceException ex)
            {
                // Lands here when the configuration key is missing, when GetMethod finds no
                // method, when objType is null, or when the status slot is still null after the
                // call.
                if (objServerService != null) objServerService.Abort();
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (System.InvalidOperationException ex)
            {
                // An unknown endpoint name makes client construction fail with this type before
                // any reflection runs. The abort then targets the previous call's client.
                if (objServerService != null) objServerService.Abort();
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (Exception ex)
            {
                // Collects TargetInvocationException, AmbiguousMatchException,
                // TargetParameterCountException, ArgumentException for mismatched argument types,
                // and InvalidCastException from the result cast.
                if (objServerService != null) objServerService.Abort();
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            finally
            {
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                    objServerService.Close();

                // Clearing dsResult here leaves the caller's reference intact.
                dsResult = null;
            }
        }

        /// <summary>
        /// UI table sets for a module and form. In offline mode the offline handler answers. The
        /// service operation name, GetUIrelatedTablesR2V1, differs in case from this wrapper.
        /// </summary>
        public DataSet[] GeUIRelatedTablesR2V1(string stringModuleName, string stringFormID, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet[] arrResult;

            try
            {
                // The offline check comes before the client is created, so offline calls never
                // touch objServerService.
                if (this.stringInfo[this.stringInfo.Length - 1] == "Y")
                {
                    clsServerSettings_Offline objServer = new clsServerSettings_Offline(this.stringInfo);
                    // The offline call keeps the wrapper's argument order, with the module and
                    // form before the out parameters.
                    arrResult = objServer.GeUIRelatedTablesR2V1(stringModuleName, stringFormID, out stringStatus, out stringOutputResult);
                    return arrResult;
                }
                this.objServerService = CreateClient();
                // The returned array of DataSets is passed through without a check of its length
                // or of its elements for null.
                arrResult = objServerService.GetUIrelatedTablesR2V1(out stringStatus, out stringOutputResult, stringModuleName, stringFormID, this.stringInfo);

                // Offline results skip this Close. Online results are returned only after it
                // succeeds.
                objServerService.Close();

                return arrResult;
            }
            catch (System.ServiceModel.EndpointNotFoundException ex)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (System.ServiceModel.FaultException ex)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (System.ServiceModel.CommunicationException ex)
            {
                if (objServerService != null) objServerService.Abort(); 
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (System.NullReferenceException ex)
            { 
                if (objServerService != null) objServerService.Abort(); 
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (System.InvalidOperationException ex)
            {
                if (objServerService != null) objServerService.Abort(); 
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (Exception ex)
            {
                if (objServerService != null) objServerService.Abort(); 
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            finally
            {
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                    objServerService.Close();
            }
        }

        /// <summary>
        /// Security settings for the given components, from the offline handler or the service.
        /// Unlike the other methods, these catch blocks do not Abort. The channel is left for the
        /// finally block, which aborts it when faulted and closes it otherwise.
        /// </summary>
        public DataTable GetSecuritySettings(string[] stringComponents, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataTable dtResult;

            // The offline handoff and the online call share this try and the state-based finally
            // block below.
            try
            {
                // In offline mode, the offline handler's table is returned directly.
                if (this.stringInfo[this.stringInfo.Length - 1] == "Y")
                {
                    clsServerSettings_Offline objServer = new clsServerSettings_Offline(this.stringInfo);
                    dtResult = objServer.GetSecuritySettings(stringComponents, out stringStatus, out stringOutputResult);
                    return dtResult;
                }
                this.objServerService = CreateClient();
                // The components are sent ahead of the info array. A successful Close leaves the
                // channel Closed, so the finally block skips it.
                dtResult = objServerService.GetSecuritySettings(out stringStatus, out stringOutputResult, stringComponents, this.stringInfo);

                objServerService.Close();

                return dtResult;
            }
            catch (System.ServiceModel.EndpointNotFoundException ex)
            {
                // These catches leave the channel as it is. The finally block below chooses
                // between Abort and Close from the channel's state.
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (System.ServiceModel.FaultException ex)
            {
                // A service fault is logged and reported here. The finally block then closes or
                // aborts the channel depending on its state.
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (System.ServiceModel.CommunicationException ex)
            {
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (System.NullReferenceException ex)
            {
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (System.InvalidOperationException ex)
            {
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (Exception ex)
            {
                // Errors from the offline handler also land here. In that case the finally block
                // inspects an earlier call's client.
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            finally
            {
                // Faulted is tested first because Close on a faulted channel throws. A channel in
                // any other state except Closed is closed normally, and that Close can itself
                // throw out of the method.
                if (objServerService != null && objServerService.State == CommunicationState.Faulted)
                    objServerService.Abort();
                else if (objServerService != null && objServerService.State != CommunicationState.Closed)
                    objServerService.Close();
            }
        }   

        /// <summary>
        /// Looks up service names for a module. Always online.
        /// </summary>
        public DataTable GetServiceNames(string stringModuleName, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            
            try
            {
                // A fresh client for every lookup. The flag in the last info element is ignored
                // here.
                this.objServerService = CreateClient();
                // The service operation name is singular, GetServiceName, and the result table is
                // returned as received.
                DataTable dtResult = objServerService.GetServiceName(out stringStatus, out stringOutputResult, stringModuleName, this.stringInfo);

                objServerService.Close();
                
                return dtResult;
            }
            catch (System.ServiceModel.EndpointNotFoundException ex)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (System.ServiceModel.FaultException ex)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (System.ServiceModel.CommunicationException ex)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (System.NullReferenceException ex)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (System.InvalidOperationException ex)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (Exception ex)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            finally
            {
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                    objServerService.Close();
            }
        }

        /// <summary>
        /// In offline mode the module name goes to the offline handler. The online operation
        /// receives only the service info.
        /// </summary>
        public DataTable GetBusiness_Units(string stringModuleName, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            // Declared before the branches because both branches assign it and share the return
            // after them.
            DataTable dtResult;

            try
            {
                // The offline flag chooses one of two branches that both feed the single return.
                // Only the online branch creates a client.
                if (this.stringInfo[this.stringInfo.Length - 1] == "Y")
                {
                    clsServerSettings_Offline objServer = new clsServerSettings_Offline(this.stringInfo);
                    // Only the offline handler receives the module name.
                    dtResult = objServer.GetBusiness_Units(stringModuleName, out stringStatus, out stringOutputResult);
                }
                else
                {

                    this.objServerService = CreateClient();
                    // The service operation is GetBusinessUnits, without the underscore, and it
                    // takes only the info array.
                    dtResult = objServerService.GetBusinessUnits(out stringStatus, out stringOutputResult, this.stringInfo);

                    // The Close sits inside the online branch only, because the offline branch has
                    // no client to close.
                    objServerService.Close();
                }
                // Both branches meet at this single return.
                return dtResult;
            }
            catch (System.ServiceModel.EndpointNotFoundException ex)
            {
                // An exception from the offline branch reaches these same catches, where Abort
                // then targets the client of an earlier call.
                if (objServerService != null) objServerService.Abort();
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (System.ServiceModel.FaultException ex)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (System.ServiceModel.CommunicationException ex)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (System.NullReferenceException ex)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (System.InvalidOperationException ex)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (Exception ex)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            finally
            {
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                    objServerService.Close();
            }
        }

        /// <summary>
        /// Date-time formats for the given ID. Always online.
        /// </summary>
        public DataTable GetDateTimeFormats(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            
            try
            {
                // A new client per call. With no offline branch, the flag is never read.
                this.objServerService = CreateClient();
                // Calls the singular GetDateTimeFormat. stringID is forwarded without a check.
                DataTable dtResult = objServerService.GetDateTimeFormat(out stringStatus, out stringOutputResult, stringID, this.stringInfo);

                objServerService.Close();
                
                return dtResult;
            }
            catch (System.ServiceModel.EndpointNotFoundException ex)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (System.ServiceModel.FaultException ex)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (System.ServiceModel.CommunicationException ex)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (System.NullReferenceException ex)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (System.InvalidOperationException ex)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (Exception ex)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            finally
            {
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                    objServerService.Close();
            }
        }

        /// <summary>
        /// Transaction configuration for a component. The six-element array allocated here is
        /// always replaced, either by the handler's result or by null from the catch.
        /// </summary>
        public string[] GetTransactionConfiguration(string componentID, out string stringStatus, out string[] stringOutputResult)
        {
            string[] strResult = new string[6];
              stringOutputResult = new string[3];

            try
            {
                // Offline mode returns the offline handler's array.
                if (this.stringInfo[this.stringInfo.Length - 1] == "Y")
                {
                    clsServerSettings_Offline objServer = new clsServerSettings_Offline(this.stringInfo);
                    // The offline handler's array replaces the six-element default, whatever its
                    // length.
                    strResult = objServer.GetTransactionConfiguration(componentID, out stringStatus, out stringOutputResult);
                    return strResult;
                }
                this.objServerService = CreateClient();
                // Online, the operation is named TransactionConfiguration, without the Get prefix.
                strResult = objServerService.TransactionConfiguration(out stringStatus, out stringOutputResult, componentID, this.stringInfo);

                objServerService.Close();
                
                return strResult;
            }
            catch (Exception ex)
            {
                // A single catch handles every failure, whether it comes from the offline handler,
                // client creation, the call or Close.
                if (objServerService != null) objServerService.Abort();
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            finally
            {
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                    objServerService.Close();
            }
        }

        /// <summary>
        /// R1V1 variant of GetTransactionConfiguration. It calls TransactionConfigurationR1V1 and
        /// has no offline branch.
        /// </summary>
        public string[] GetTransactionConfigurationR1V1(string componentID, out string stringStatus, out string[] stringOutputResult)
        {
            string[] strResult = new string[6];
            stringOutputResult = new string[3];

            try
            {
                this.objServerService = CreateClient();
                // Only the operation differs from the method above. The flag in the last info
                // element is not consulted.
                strResult = objServerService.TransactionConfigurationR1V1(out stringStatus, out stringOutputResult, componentID, this.stringInfo);

                objServerService.Close();

                return strResult;
            }
            catch (Exception ex)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            finally
            {
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                    objServerService.Close();
            }
        }
        
        /// <summary>
        /// Looks up a message by language and message ID. Both the offline and online paths flow to
        /// the single return below, and the catch returns null.
        /// </summary>
        public string[] GetErrorMessage(string langId,string msgId, out string stringStatus, out string[] stringOutputResult)
        {

            stringOutputResult = new string[3];
            // Replaced on both paths, so its six-element size never reaches the caller.
            string[] stringResult = new string[6];
            try
            {
                // The offline and online branches both assign stringResult and share the return
                // after them.
                if (this.stringInfo[this.stringInfo.Length - 1] == "Y")
                {
                    clsServerSettings_Offline objServer = new clsServerSettings_Offline(this.stringInfo);
                    // The offline handler takes the language and message IDs in the wrapper's
                    // order.
                    stringResult = objServer.GetErrorMessage(langId, msgId, out stringStatus, out stringOutputResult);
                  
                }
                else
                {
                    this.objServerService = CreateClient();
                    // Online, the out parameters come first, followed by the language ID, the
                    // message ID and the info array.
                    stringResult = objServerService.GetErrorMessage(out stringStatus, out stringOutputResult, langId, msgId, this.stringInfo);
                    
                    objServerService.Close();
                }
                // A single return serves both paths, so an online result is returned only after
                // the Close in its branch has succeeded.
                return stringResult;
            }
            catch (Exception ex)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            finally
            {
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                    objServerService.Close();
            }
        }

        /// <summary>
        /// The catch list has no CommunicationException clause. Other communication errors reach
        /// the general catch, which handles them the same way.
        /// </summary>
        public string[] GetGSFrameWorkVersions(out string stringStatus, out string[] stringOutputResult) 
        {
            stringOutputResult = new string[3];
            string[] strResult = null;

            try
            {
                // None of the three version lookups reads the offline flag, and each builds a
                // fresh client for its single call.
                this.objServerService = CreateClient();
                // The singular GetGSFrameWorkVersion operation takes only the info array.
                strResult = objServerService.GetGSFrameWorkVersion(out stringStatus, out stringOutputResult,this.stringInfo);

                objServerService.Close();

                return strResult;
            }
            catch (System.ServiceModel.EndpointNotFoundException ex)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (System.ServiceModel.FaultException ex)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (Exception ex)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            } 
            finally
            {
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                    objServerService.Close();
            }
        }

        /// <summary>
        /// Server version lookup. It has a single general catch and no offline branch.
        /// </summary>
        public string[] GetGSServerVersions(out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            string[] strResult = null;

            try
            {
                this.objServerService = CreateClient();
                // Calls GetGSServerVersion with only the info array, and the version strings are
                // returned as received.
                strResult = objServerService.GetGSServerVersion(out stringStatus, out stringOutputResult, this.stringInfo);

                objServerService.Close();

                return strResult;
            }

            catch (Exception ex)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            finally
            {
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                    objServerService.Close();
            }
        }

        /// <summary>
        /// Framework versions for the given base number. Always online.
        /// </summary>
        public string[] GetFrameWorkVersions(string stringBaseNo,out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            string[] strResult = null;

            try
            {
                this.objServerService = CreateClient();
                // The base number is forwarded as given, ahead of the info array.
                strResult = objServerService.GetFrameWorkVersion(out stringStatus, out stringOutputResult, stringBaseNo, this.stringInfo);

                objServerService.Close();

                return strResult;
            }
            catch (System.ServiceModel.EndpointNotFoundException ex)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (System.ServiceModel.FaultException ex)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (Exception ex)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            finally
            {
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                    objServerService.Close();
            }
        }
       
        /// <summary>
        /// This overload passes four separate node strings to SetUserSettingsR2V1. The array
        /// overload below calls a differently named operation, SetUserSettingR2V1.
        /// </summary>
        public string SetUserSettingsR2V1(string stringModuleName, DataSet objDataset, string stringNode1 , string stringNode2, string stringNode3, string stringNode4, out string stringStatus, out string[] stringOutputResult)
        {
          stringOutputResult = new string[3];
            try
            {
                this.objServerService = CreateClient();
                // The four node strings go in order after the module name and the DataSet. Null
                // nodes are forwarded unchanged.
                string stringResult = objServerService.SetUserSettingsR2V1(out stringStatus, out stringOutputResult, stringModuleName, objDataset, stringNode1,stringNode2,stringNode3,stringNode4, this.stringInfo);

                objServerService.Close();
                return stringResult;
            }
            catch (System.ServiceModel.EndpointNotFoundException ex)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (System.ServiceModel.FaultException ex)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (System.ServiceModel.CommunicationException ex)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (System.NullReferenceException ex)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (System.InvalidOperationException ex)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            } 
            catch (Exception ex)
             {
                 if (objServerService != null) objServerService.Abort();
                 WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            finally
            {
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                    objServerService.Close();
            }
        }

        /// <summary>
        /// Array form of the user settings save. The nodes go to SetUserSettingR2V1, which is
        /// singular, unlike the four-string overload.
        /// </summary>
        public string SetUserSettingsR2V1(string stringModuleName, DataSet objDataset, string[] stringNodes, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];

            try
            {
                this.objServerService = CreateClient();
                // The node array is forwarded as a whole, and its length is not checked here.
                string stringResult = objServerService.SetUserSettingR2V1(out stringStatus, out stringOutputResult, stringModuleName, objDataset, stringNodes, this.stringInfo);

                objServerService.Close();

                return stringResult;
            }
            catch (System.ServiceModel.EndpointNotFoundException ex)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (System.ServiceModel.FaultException ex)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (System.ServiceModel.CommunicationException ex)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (System.NullReferenceException ex)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (System.InvalidOperationException ex)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (Exception ex)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            finally
            {
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                    objServerService.Close();
            }
        }

        /// <summary>
        /// Saves list-of-values user settings from a DataTable under a single node string.
        /// </summary>
        public string SetLOVUserSettingsR2V1(DataTable objDataTable, string stringNodes, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];

            try
            {
                 this.objServerService = CreateClient();
                // Unlike the two overloads above, this sends a DataTable and one node string, and
                // the operation is SetLOVUserSettingR2V1.
                string stringResult=objServerService.SetLOVUserSettingR2V1(out stringStatus, out stringOutputResult, objDataTable, stringNodes, this.stringInfo);

                objServerService.Close();

                return stringResult;
            }
            catch (Exception ex)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            finally
            {
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                    objServerService.Close();
            }
        }

        /// <summary>
        /// Opens the channel, lists the user's customers, and closes the channel in the try. There
        /// is no finally block, so the catch's Abort is the only cleanup on failure.
        /// </summary>
        public DataSet ListUserCustomers(string stringUserID,string stringCustomerID,out string stringStatus, out string[]stringOutputResult)
        {
            stringOutputResult = new string[3];
            // The try covers client creation, the call and Close. There is no offline branch.
            try
            {
                // This replaces the shared field, so the catch below aborts this call's client
                // unless CreateClient itself threw.
                objServerService = CreateClient();
                // The wrapper's user and customer parameters are passed as the two filter
                // arguments.
                DataSet ds = objServerService.ListUserCustomer(out stringStatus,out stringOutputResult, stringUserID,stringCustomerID, stringInfo);
                // If this Close throws, the catch aborts the channel and the caller loses the
                // DataSet that was already received.
                objServerService.Close();
                return ds;
            }
            catch(Exception ex)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;

            }
        }

        /// <summary>
        /// Same shape as ListUserCustomers: the channel is closed in the try or aborted in the
        /// catch, with no finally.
        /// </summary>
        public DataSet ListUserWareHouse(string stringUserID, string stringWarehouseID, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            try
            {
                objServerService = CreateClient();
                // The wrapper's user and warehouse parameters are passed as the two filter
                // arguments.
                DataSet ds = objServerService.ListUserWarehouse(out stringStatus, out stringOutputResult,stringUserID,stringWarehouseID,stringInfo);
                // With no finally block, a Close that throws is handled only by the catch that
                // follows.
                objServerService.Close();
                return ds;
            }
            catch(Exception ex)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;

            }
        }

        /// <summary>
        /// Paged message search. The record range is passed straight through, and the total count
        /// comes back in intRecordCount.
        /// </summary>
        public DataTable ListMessagesR1V1(string stringLangID,string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            // This is preset to zero so the out parameter has a value on the error path, where the
            // service call never assigns it.
            intRecordCount = 0;
            // The try spans client creation, the call and Close, and any failure among them takes
            // the single catch.
            try
            {
                this.objServerService = CreateClient();
                // Three out parameters lead the argument list: the record count, the status and
                // the details. The record range is forwarded without a check that the start is not
                // after the end.
                DataTable dtData = objServerService.SearchMessagesR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringLangID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, this.stringInfo);
                // No finally block follows, so this Close and the catch's Abort are the only
                // channel cleanup.
                objServerService.Close();
                return dtData;
            }
            catch (Exception ex)
            {
                // On failure the record count stays at the zero set above, unless the call
                // completed and only Close threw.
                if (objServerService != null) objServerService.Abort();
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                // The failure details are filled by GetOutputResult rather than by the three
                // inline assignments used elsewhere.
                GetOutputResult(this.stringInfo, ex, out stringOutputResult);
                return null;
            }
        }
        
        /// <summary>
        /// Lists user groups. Element 2 of the service info is passed as the first search argument,
        /// and the record range is fixed at 1 to 2. The count the service returns is discarded.
        /// </summary>
        public DataTable UserGroupsListR1V1(string stringExpression, out string stringStatus, out string[] stringResult)
        {
            stringResult = new string[3];
            // The status is preset so it already reads "FAILED" if the call throws before
            // assigning it.
            stringStatus = "FAILED";
            // Receives the count from the service, which this method then ignores.
            int recordCount = 0;
            try
            {
                this.objServerService = CreateClient();
                // The third argument is sent as null. Element 2 of the info array must exist and
                // be non-null, or ToString throws and the catch returns null.
                DataTable dtResult = objServerService.ListUserGroupsR1V1(out recordCount, out stringStatus, out stringResult, this.stringInfo[2].ToString(), stringExpression, null, 1, 2, this.stringInfo);

                // There is no Close in the try. The finally block closes the channel on success.
                return dtResult;
            }
            catch (Exception ex)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                stringResult[0] = ex.GetType().FullName.ToString();
                stringResult[1] = ex.Message.ToString();
                stringResult[2] = ex.ToString();
                return null;
            }
            finally
            {
                // This is the normal Close for this method on the success path. If it throws, the
                // exception reaches the caller, because no catch covers the finally block.
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                    objServerService.Close();
            }
        }
        
        /// <summary>
        /// Sends a DataSet to DataManipulationSignaturesR1V1. Always online.
        /// </summary>
        public string DataManipulationSignaturesR1V1(DataSet objDataset, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            try
            {
                this.objServerService = CreateClient();
                // The DataSet is sent as given, ahead of the info array, and the result string
                // comes straight from the service.
                string stringResult = objServerService.DataManipulationSignaturesR1V1(out stringStatus, out stringOutputResult, objDataset, this.stringInfo);
                
                objServerService.Close();
                
                return stringResult;
            }
            catch (System.ServiceModel.EndpointNotFoundException ex)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (System.ServiceModel.FaultException ex)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (System.ServiceModel.CommunicationException ex)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (System.NullReferenceException ex)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (System.InvalidOperationException ex)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (Exception ex)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            finally
            {
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                    objServerService.Close();
            }
        }

        /// <summary>
        /// R3V1 form of the UI table lookup. Unlike the R2V1 form, it has no offline branch.
        /// </summary>
        public DataSet[] GeUIRelatedTablesR3V1(string stringModuleName, string stringFormID, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];

            try
            {
                this.objServerService = CreateClient();
                // Calls the service operation spelled GetUIrelatedTablesR3V1, which differs from
                // this wrapper's name.
                DataSet[] arrResult = objServerService.GetUIrelatedTablesR3V1(out stringStatus, out stringOutputResult, stringModuleName, stringFormID, this.stringInfo);

                objServerService.Close();

                return arrResult;
            }
            catch (System.ServiceModel.EndpointNotFoundException ex)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (System.ServiceModel.FaultException ex)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (System.ServiceModel.CommunicationException ex)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (System.NullReferenceException ex)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (System.InvalidOperationException ex)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (Exception ex)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            finally
            {
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                    objServerService.Close();
            }
        }

        /// <summary>
        /// Reads the sync status from the service. The three-element array allocated here is
        /// replaced by the service's result, or by null from the catch.
        /// </summary>
        public string[] GetSyncStatus(out string stringStatus, out string[] stringOutputResult)
        {
            string[] strResult = new string[3];
            stringOutputResult = new string[3];

            try
            {
                this.objServerService = CreateClient();
                // Takes only the info array, and its result replaces the three-element default.
                strResult = objServerService.GetSyncStatus(out stringStatus, out stringOutputResult, this.stringInfo);

                objServerService.Close();

                return strResult;
            }
            catch (Exception ex)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            finally
            {
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                    objServerService.Close();
            }
        }
        /// <summary>
        /// Sends a sync status and process name. Returns false on failure unless the call succeeded
        /// and only the Close afterwards threw. In that case, the service's value comes back with
        /// status "FAILED".
        /// </summary>
        public bool UpdateSyncStatus(string stringServiceStatus, string stringProcess, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            // Declared outside the try so that the catch can return it.
            bool blnResult=false;
            try
            {
                this.objServerService = CreateClient();
                // The status value and the process name are forwarded in that order, ahead of the
                // info array.
                blnResult = objServerService.UpdateSyncStatus(out stringStatus, out stringOutputResult, stringServiceStatus,stringProcess, this.stringInfo);

                objServerService.Close();

                return blnResult;
            }
            catch (Exception ex)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return blnResult;
            }
            finally
            {
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                    objServerService.Close();
            }
        }

        #endregion
    }
}
