namespace Evtaren.G8CLS.Proxy.Billing
{
    using System;
    using ExceptionUtility;
    using System.ServiceModel;
    using Evtaren.G8CLS.Proxy.Billing.GSBillingService;
    using Evtaren.ServiceSecurity;


    /// <summary>
    /// Class based on clsPettyCash 
    /// </summary>
    public class clsPettyCash:ExceptionManager
    {
        #region Local Variable

        /// <summary>
        /// To Authenticate
        /// </summary>
        private Authentication objAuthentication;

        /// <summary>
        /// To Call the Billing Service Client
        /// </summary>
        private BillingServiceClient objBillingServiceClient;

        /// <summary>
        /// Get the Service Client Informations
        /// </summary>
        private string[] stringInfo;

        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the  clsPettyCash class
        /// </summary>
        /// <param name="stringServiceInfo">To Store the Service Client Information</param>
        public clsPettyCash(string []stringServiceInfo)
        {
            // Only a reference is stored, so later changes to the caller's array are seen by every
            // call on this instance.
            try
            {
                stringInfo=stringServiceInfo;
            }
            catch (Exception erorLog)
            {
                WriteLog(stringInfo, erorLog);
            }
        }

        #endregion
        
        #region Destructor
        /// <summary>
        /// Dispose the Service
        /// </summary>
        ~clsPettyCash()
        {
           // This only clears a field. It does not close or abort any channel still open.
           objBillingServiceClient = null;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// To Get the PettyCash Sequences From Gateway
        /// </summary>
        /// <param name="stringStatus">Service Status</param>
        /// <param name="stringOutputResult">Service Outputs</param>
        /// <returns>Return the Service Output</returns>
        public string  GetPettyCashSequence1R1V1(out string stringStatus, out string[] stringOutputResult)
        {
            string xml= string.Empty;
            // This preset array is replaced by the service call's out value on success. It stays
            // in place, with three null slots, when the call fails first.
            stringOutputResult= new string[3];

            try
            {
                    // A new Authentication and client are created on every call, so each request
                    // opens and closes its own connection. The field is shared, so overlapping
                    // calls on one instance would overwrite each other's client.
                    objAuthentication = new Authentication();
                    objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                    // The service receives the same client information that was used to
                    // authenticate.
                    xml = objBillingServiceClient.GetPettyCashSequence(out stringStatus,out stringOutputResult, stringInfo);
                    objBillingServiceClient.Close();
                return xml;
            }
            catch (Exception erorLog)
            {
                // Abort tears the channel down without the graceful close handshake, so a faulted
                // channel does not throw again here. Afterwards its state is Closed, so the
                // finally block skips its own Close.
                if (objBillingServiceClient != null) objBillingServiceClient.Abort();
                WriteLog(stringInfo, erorLog);
                // The status carries a trailing space. Callers comparing it to a failure value
                // must match "FAILED " exactly, unlike the product mapping class, which uses
                // "FAILED".
                stringStatus = "FAILED ";
                return (null);
            }
            finally
            {
                // This runs on both paths. After a successful Close or an Abort, the state is
                // already Closed, so this second Close only runs when neither of those completed.
                if(objBillingServiceClient!=null && objBillingServiceClient.State!=CommunicationState.Closed)
                {
                    objBillingServiceClient.Close();
                }
                // Clearing the local here does not change the result, because the return value was
                // already captured when the return statement ran.
                xml = null;
            }

        }

        /// <summary>
        /// To Get the PettyCash Detail Sequences From Gateway
        /// </summary>
        /// <param name="stringStatus">Service Status</param>
        /// <param name="stringOutputResult">Service Outputs</param>
        /// <returns>Return the Service Output</returns>
        public string GetPettyCashDetailSequenceR1V1(out string stringStatus, out string[] stringOutputResult)
        {
            string xml = string.Empty;
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                xml = objBillingServiceClient.GetPettyCashDetailSequence(out stringStatus, out stringOutputResult, stringInfo);
                objBillingServiceClient.Close();
                return xml;
            }
            catch (Exception erorLog)
            {
                // As in the other calls, Abort leaves the channel Closed, so the finally block
                // does not close it again.
                if (objBillingServiceClient != null) objBillingServiceClient.Abort();
                WriteLog(stringInfo, erorLog);
                // This is the same space-padded failure status as the other petty-cash calls.
                stringStatus = "FAILED ";
                return (null);
            }
            finally
            {
                // This runs on both paths. The channel is closed here only if neither Close nor
                // Abort finished.
                if (objBillingServiceClient != null && objBillingServiceClient.State != CommunicationState.Closed)
                {
                    objBillingServiceClient.Close();
                }
                xml = null;
            }
        }

        /// <summary>
        /// To Confirm the PettyCash R1V1
        /// </summary>
        /// <param name="stringID">String Id</param>
        /// <param name="stringProcessStatus">String information process status</param>
        /// <param name="stringStatus">To store the Service Method Status</param>
        /// <param name="stringOutputResult">Service Output Result</param>
        /// <returns>Return the Service  Output</returns>
        public string ConfirmPettyCashesR1V1(string stringID, string stringProcessStatus,out string stringStatus, out string[] stringOutputResult)
        {
            string xml = string.Empty;
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The identifier and process status are passed through to the service as given,
                // after the out parameters and before the client information.
                xml = objBillingServiceClient.ConfirmPettyCashR1V1(out stringStatus, out stringOutputResult, stringID, stringProcessStatus,stringInfo);
                objBillingServiceClient.Close();
                return xml;
            }
            catch (Exception erorLog)
            {
                // Abort leaves the channel Closed, so the finally block does not close it again.
                if (objBillingServiceClient != null) objBillingServiceClient.Abort();
                WriteLog(stringInfo, erorLog);
                stringStatus = "FAILED ";
                return (null);
            }
            finally
            {
                if (objBillingServiceClient != null && objBillingServiceClient.State != CommunicationState.Closed)
                {
                    objBillingServiceClient.Close();
                }
                // The returned value is not affected, because it was already captured by the
                // return.
                xml = null;
            }
        }
        #endregion
        
    }
}
