/*
 * Wraps the generated GCSSInterfaceServiceClient in per-call helpers that open a channel, make one
 * request, close the channel and turn any exception into a logged "FAILED " status. The
 * constructor reads the Protocol app setting once to pick the endpoint configuration name. Unless
 * that setting is "BasicHttp", it also builds a Windows credential from the caller's info array,
 * and CreateClient applies both to each new client. Each public method follows one pattern:
 * pre-assign its out parameters, store a fresh client in the shared field, call the service, then
 * Close. On failure it calls Abort and WriteLog, and the finally block closes the client if it is
 * not already closed. Every call except RequestFromMail sends the constructor's info array with
 * the request and uses it for logging.
 */
using System;
using System.Data;
using System.ServiceModel;
using System.Configuration;
using System.ServiceModel.Description;
using Evtaren.ServiceSecurity;
using Evtaren.GSGCSSInterface.Proxy;
using System.Net;
using System.Security.Principal;
using Evtaren.GSGCSSInterface.Proxy.GSGCSSInterface;


namespace Evtaren.GSGCSSInterface.Proxy
{
    /// <summary>
    /// Gets WriteLog from ExceptionManager. Each method overwrites the single client field with a
    /// new client, so the field only refers to the client of the latest call on this instance.
    /// </summary>
    public class clsRequests : ExceptionUtility.ExceptionManager
    {
        /// <summary>
        /// Holds the raw Protocol setting, which the constructor compares with "BasicHttp" to
        /// decide whether Windows credentials are used.
        /// </summary>
        string stringProtocol;
        /// <summary>
        /// Endpoint configuration name. For a Protocol value of "WSHttp" it becomes
        /// "WSHttpBinding_IGCSSInterfaceService", which must match an endpoint name in the
        /// configuration file.
        /// </summary>
        string stringProtocolConfig;
        private GCSSInterfaceServiceClient objGCSSInterfaceServiceClient;
        /// <summary>
        /// The caller's info array. Elements 5 and 6 serve as user name and password for
        /// NetworkCredential, and the whole array goes with each service call.
        /// </summary>
        string[] stringInfo;
        /// <summary>
        /// Stays null when Protocol is "BasicHttp" or when the constructor failed before reaching
        /// it; CreateClient then leaves the client credentials at their defaults.
        /// </summary>
        private NetworkCredential objNetworkCredential;

        # region "All Function"

        #region " Constructor and Destructor "

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="stringServiceInfo">string Array</param>
        public clsRequests(string[] stringServiceInfo)
        {
            // Any failure here is logged and swallowed, so the object is still created with
            // whatever fields were set before it. Examples are a missing Protocol setting, where
            // ToString runs on null, or an info array with fewer than seven elements.
            try
            {
                stringProtocol = ConfigurationManager.AppSettings["Protocol"].ToString();
                stringProtocolConfig = ConfigurationManager.AppSettings["Protocol"].ToString() + "Binding_IGCSSInterfaceService";
                stringInfo = stringServiceInfo;

                // The comparison is exact and case-sensitive, so any other value, including
                // "basichttp", leads to Windows credentials.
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

        /// <summary>
        /// Destructor
        /// </summary>
        ~clsRequests()
        {
            // The finalizer only drops references; it makes no calls on the client.
            stringProtocol = null;
            stringProtocolConfig = null;
            objGCSSInterfaceServiceClient = null;
        }

        /// <summary>
        /// Builds a new client for each call from the stored endpoint name. When a credential
        /// exists, the client sends those Windows credentials and lets the service impersonate that
        /// identity.
        /// </summary>
        private GCSSInterfaceServiceClient CreateClient()
        {
            GCSSInterfaceServiceClient objClient = new GCSSInterfaceServiceClient(stringProtocolConfig);
            if (objNetworkCredential != null)
            {
                objClient.ClientCredentials.Windows.AllowedImpersonationLevel = TokenImpersonationLevel.Impersonation;
                objClient.ClientCredentials.Windows.ClientCredential = objNetworkCredential;
            }
            return objClient;
        }

        #endregion

        #region " Get Record "

        public string GetRequestsSequenceR1V1(string stringCustomer, out string stringStatus,out string []stringOutputResult)
        {
            string stringSequence = null;
            // Pre-assigned because the catch path does not assign this out parameter, and C#
            // requires every out parameter to be assigned on each exit.
            stringOutputResult = new string[3];
            try
            {
                // Replaces the shared field, so from here on it refers to this call's client.
                objGCSSInterfaceServiceClient = CreateClient();

                stringSequence = objGCSSInterfaceServiceClient.GetRequestsSequenceR1V1(out stringStatus, out stringOutputResult, stringCustomer, stringInfo);

                // A successful Close leaves the client in the Closed state, so the check in
                // finally skips a second Close.
                objGCSSInterfaceServiceClient.Close();
                
                return stringSequence;
            }
            catch (Exception ex)
            {
                // Abort drops the channel without the graceful close that a faulted channel cannot
                // complete. The field is null only if no call on this instance has stored a client
                // yet.
                if (objGCSSInterfaceServiceClient != null) objGCSSInterfaceServiceClient.Abort();
                WriteLog(stringInfo, ex);
                // The literal ends with a space, and callers comparing the status must match it
                // exactly.
                stringStatus = "FAILED ";
                // Null signals failure to callers of the sequence methods.
                return null;
            }            
            finally
            {
                // Runs after both return paths. After Close or Abort the state is already Closed,
                // so this only acts when the client ended up in some other state.
                if (objGCSSInterfaceServiceClient != null && objGCSSInterfaceServiceClient.State != CommunicationState.Closed)
                {
                    objGCSSInterfaceServiceClient.Close();
                }

                // Clearing the local here does not change the value the return statement has
                // already taken.
                stringSequence = null;

            }
        }

        #endregion

        /// <summary>
        /// Same pattern as GetRequestsSequenceR1V1 but with no customer argument. The sequence
        /// methods down to GetRequestsConversationSequenceR1V1 differ only in which service
        /// operation they call.
        /// </summary>
        public string GetRequestsDatailsSequenceR1V1(out string stringStatus,out string[] stringOutputResult)
        {
            string stringSequence = null;
            stringOutputResult = new string[3];

            try
            {
                objGCSSInterfaceServiceClient = CreateClient();

                stringSequence = objGCSSInterfaceServiceClient.GetRequestsDatailsSequenceR1V1(out stringStatus, out stringOutputResult , stringInfo);

                objGCSSInterfaceServiceClient.Close();
               
                return stringSequence;
            }
            catch (Exception ex)
            {
                if (objGCSSInterfaceServiceClient != null) objGCSSInterfaceServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                return null;
            }            
            finally
            {
                if (objGCSSInterfaceServiceClient != null && objGCSSInterfaceServiceClient.State != CommunicationState.Closed)
                {
                    objGCSSInterfaceServiceClient.Close();
                }

                stringSequence = null;
            }        
        }


        public string GetRequestsMailDatailsSequenceR1V1(out string stringStatus, out string[] stringOutputResult)
        {
            string stringSequence = null;
            stringOutputResult = new string[3];

            try
            {
                objGCSSInterfaceServiceClient = CreateClient();

                stringSequence = objGCSSInterfaceServiceClient.GetRequestsMailDatailsSequenceR1V1(out stringStatus, out stringOutputResult, stringInfo);

                objGCSSInterfaceServiceClient.Close();
                
                return stringSequence;
            }
            catch (Exception ex)
            {
                if (objGCSSInterfaceServiceClient != null) objGCSSInterfaceServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                return null;
            }            
            finally
            {
                if (objGCSSInterfaceServiceClient != null && objGCSSInterfaceServiceClient.State != CommunicationState.Closed)
                {
                    objGCSSInterfaceServiceClient.Close();
                }

                stringSequence = null;
            }
        }

        public string GetRequestsAttachSequenceR1V1(out string stringStatus, out string[] stringOutputResult)
        {
            string stringSequence = null;
            stringOutputResult = new string[3];

            try
            {
                objGCSSInterfaceServiceClient = CreateClient();

                stringSequence = objGCSSInterfaceServiceClient.GetRequestsAttachSequenceR1V1(out stringStatus, out stringOutputResult, stringInfo);

                objGCSSInterfaceServiceClient.Close();
              
                return stringSequence;
            }
            catch (Exception ex)
            {
                if (objGCSSInterfaceServiceClient != null) objGCSSInterfaceServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                return null;
            }            
            finally
            {
                if (objGCSSInterfaceServiceClient != null && objGCSSInterfaceServiceClient.State != CommunicationState.Closed)
                {
                    objGCSSInterfaceServiceClient.Close();
                }

                stringSequence = null;
            }
        }

        public string GetRequestsRouteSequenceR1V1( out string stringStatus, out string[] stringOutputResult)
        {
            string stringSequence = null;
            stringOutputResult = new string[3];

            try
            {
                objGCSSInterfaceServiceClient = CreateClient();

                stringSequence = objGCSSInterfaceServiceClient.GetRequestsRouteSequenceR1V1(out stringStatus, out stringOutputResult, stringInfo);

                objGCSSInterfaceServiceClient.Close();
               
                return stringSequence;
            }
            catch (Exception ex)
            {
                if (objGCSSInterfaceServiceClient != null) objGCSSInterfaceServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                return null;
            }            
            finally
            {
                if (objGCSSInterfaceServiceClient != null && objGCSSInterfaceServiceClient.State != CommunicationState.Closed)
                {
                    objGCSSInterfaceServiceClient.Close();
                }

                stringSequence = null;
            }
        }

        public string GetRequestsConversationSequenceR1V1(out string stringStatus, out string[] stringOutputResult)
        {
            string stringSequence = null;
            stringOutputResult = new string[3];

            try
            {
                objGCSSInterfaceServiceClient = CreateClient();

                stringSequence = objGCSSInterfaceServiceClient.GetRequestsConversationSequenceR1V1(out stringStatus, out stringOutputResult, stringInfo);

                objGCSSInterfaceServiceClient.Close();
               
                return stringSequence;
            }
            catch (Exception ex)
            {
                if (objGCSSInterfaceServiceClient != null) objGCSSInterfaceServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                return null;
            }            
            finally
            {
                if (objGCSSInterfaceServiceClient != null && objGCSSInterfaceServiceClient.State != CommunicationState.Closed)
                {
                    objGCSSInterfaceServiceClient.Close();
                }

                stringSequence = null;
            }
        }

        /// <summary>
        /// Ignores the service's string result and returns stringStatus instead. Callers therefore
        /// get the status both as the return value and through the out parameter on success, and
        /// null on failure.
        /// </summary>
        public string GetRequestEmailDetails(string stringFileName, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            try
            {
                objGCSSInterfaceServiceClient = CreateClient();

                objGCSSInterfaceServiceClient.GetRequestEmailDetails(out stringStatus, out stringOutputResult, stringFileName, stringInfo);

                objGCSSInterfaceServiceClient.Close();
                
                return stringStatus;
            }
            catch (Exception ex)
            {
                if (objGCSSInterfaceServiceClient != null) objGCSSInterfaceServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                return null;
            }
            finally
            {
                if (objGCSSInterfaceServiceClient != null && objGCSSInterfaceServiceClient.State != CommunicationState.Closed)
                {
                    objGCSSInterfaceServiceClient.Close();
                }
            }
        }

        /// <summary>
        /// Like GetRequestEmailDetails, returns the status rather than the service's own return
        /// value.
        /// </summary>
        public string RequestAttachManipulationsR1V1(string stringID, string stringAttach, string stringFileLocation, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            try
            {
                objGCSSInterfaceServiceClient = CreateClient();

                objGCSSInterfaceServiceClient.RequestAttachManipulationsR1V1(out stringStatus, out stringOutputResult, stringID, stringAttach, stringFileLocation, stringInfo);

                objGCSSInterfaceServiceClient.Close();
                
                return stringStatus;
            }
            catch (Exception ex)
            {
                if (objGCSSInterfaceServiceClient != null) objGCSSInterfaceServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                return null;
            }
            finally
            {
                if (objGCSSInterfaceServiceClient != null && objGCSSInterfaceServiceClient.State != CommunicationState.Closed)
                {
                    objGCSSInterfaceServiceClient.Close();
                }
            }
        }

        /// <summary>
        /// stringEnggAssigned and stringEnggName are forwarded unchanged, and the return value is
        /// again the status.
        /// </summary>
        public string RequestRoutingManipulationsR1V1(string stringID, string stringEnggAssigned, string stringEnggName, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            try
            {
                objGCSSInterfaceServiceClient = CreateClient();

                objGCSSInterfaceServiceClient.RequestRoutingManipulationsR1V1(out stringStatus, out stringOutputResult, stringID, stringEnggAssigned, stringEnggName, stringInfo);

                objGCSSInterfaceServiceClient.Close();
                
                return stringStatus;
            }
            catch (Exception ex)
            {
                if (objGCSSInterfaceServiceClient != null) objGCSSInterfaceServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                return null;
            }
            finally
            {
                if (objGCSSInterfaceServiceClient != null && objGCSSInterfaceServiceClient.State != CommunicationState.Closed)
                {
                    objGCSSInterfaceServiceClient.Close();
                }
            }
        }

        public DataSet RequestConversationsLastRecordR1V1(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            // The service result replaces this empty DataSet on success. The catch path returns
            // null, never this empty set.
            DataSet objDataset = new DataSet();

            try
            {
                objGCSSInterfaceServiceClient = CreateClient();

                objDataset = objGCSSInterfaceServiceClient.RequestConversationsLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);

                objGCSSInterfaceServiceClient.Close();

                return objDataset;
            }
            catch (Exception ex)
            {
                if (objGCSSInterfaceServiceClient != null) objGCSSInterfaceServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                return null;
            }            
            finally
            {
                if (objGCSSInterfaceServiceClient != null && objGCSSInterfaceServiceClient.State != CommunicationState.Closed)
                {
                    objGCSSInterfaceServiceClient.Close();
                }

                // Setting the local to null does not affect the DataSet already returned.
                objDataset = null;
            }
        }
        /// <summary>
        /// The stringInfo parameter hides the field, so this method sends and logs the caller's
        /// array, not the one given to the constructor.
        /// </summary>
        public string RequestFromMail(ref DataTable objDataSet, string stringFileName, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            try
            {
                objGCSSInterfaceServiceClient = CreateClient();

                // null is sent as stringReqID. Because objDataSet is passed by ref, the caller's
                // variable may be replaced by the table the service returns.
                objGCSSInterfaceServiceClient.RequestFromEmail(ref objDataSet, out stringStatus, out stringOutputResult, null, stringFileName, stringInfo);

                objGCSSInterfaceServiceClient.Close();
               
                return stringStatus;
            }
            catch (Exception ex)
            {
                if (objGCSSInterfaceServiceClient != null) objGCSSInterfaceServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                return null;
            }
            finally
            {
                if (objGCSSInterfaceServiceClient != null && objGCSSInterfaceServiceClient.State != CommunicationState.Closed)
                {
                    objGCSSInterfaceServiceClient.Close();
                }
            }
        }

        public bool ValidateGCSSEmailIds(string stringEmailID,out string stringOutEmailID, out string stringErrorEmailID, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            // Starts as false, and the two email outputs start as empty strings, so the catch path
            // has defined values to hand back.
            bool blnResult =false;
            stringOutEmailID="";
            stringErrorEmailID = "";
            try
            {
                objGCSSInterfaceServiceClient = CreateClient();

                blnResult =objGCSSInterfaceServiceClient.ValidateGCSSEmailIds(out stringOutEmailID, out stringErrorEmailID, out stringStatus, out stringOutputResult, stringEmailID, stringInfo);

                objGCSSInterfaceServiceClient.Close();
                
                return blnResult;
            }
            catch (Exception ex)
            {
                if (objGCSSInterfaceServiceClient != null) objGCSSInterfaceServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                // Returns false if the service call itself threw, but returns the service's answer
                // if only the Close after it failed.
                return blnResult;
            }
            finally
            {
                if (objGCSSInterfaceServiceClient != null && objGCSSInterfaceServiceClient.State != CommunicationState.Closed)
                {
                    objGCSSInterfaceServiceClient.Close();
                }
            }
        }

        public string ExportGCSSSearchToExcel(string stringFunctionName, string stringValue, string stringOrderBy,string stringExportName, DataSet objUserSettingsDataSet, out string stringStatus,out string[] stringOutputResult )
        {
            stringOutputResult = new string[3];
            // Starts empty so that a failure before the service answers yields "" rather than
            // null.
            string stringFileName = "";
            try
            {
                objGCSSInterfaceServiceClient = CreateClient();

                stringFileName = objGCSSInterfaceServiceClient.ExportSearchToExcel(out stringStatus, out stringOutputResult, stringFunctionName, stringValue, stringOrderBy,stringExportName, objUserSettingsDataSet, stringInfo);

                objGCSSInterfaceServiceClient.Close();
                
                return stringFileName;
            }
            catch (Exception ex)
            {
                if (objGCSSInterfaceServiceClient != null) objGCSSInterfaceServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                // Returns "" if the export call threw, but returns the file name already received
                // if only Close failed.
                return stringFileName;
            }
            finally
            {
                if (objGCSSInterfaceServiceClient != null && objGCSSInterfaceServiceClient.State != CommunicationState.Closed)
                {
                    objGCSSInterfaceServiceClient.Close();
                }
            }
        }

        #endregion
    }
}
