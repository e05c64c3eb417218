/*
 * Fetches product GL mapping sequences from the billing service for a caller that supplies service
 * client information once, at construction. Each public method builds an Authentication object,
 * gets a fresh BillingServiceClient from it, calls one service operation with stringInfo and
 * closes the client. On any exception the client is aborted, the error is logged through the
 * inherited WriteLog, the status is set to "FAILED" and null is returned. Every call overwrites
 * the shared objAuthentication and objBillingServiceClient fields.
 */
namespace Evtaren.G8CLS.Proxy.Billing
{
    using System;
    using ExceptionUtility;
    using System.ServiceModel;
    using Evtaren.G8CLS.Proxy.Billing.GSBillingService;
    using Evtaren.ServiceSecurity;



    /// <summary>
    /// Class based on clsProductGLMapping operations 
    /// </summary>
    public class clsProductGLMapping:ExceptionManager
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
        /// Initializes a new instance of the  clsProductGLMapping class
        /// </summary>
        /// <param name="stringServiceInfo">To Store the Service Client Information</param>
        public clsProductGLMapping(string[] stringServiceInfo)
        {
            try
            {
                // Keeps the array reference as given; every later call passes it both to
                // GetServiceAuthentication and to the service operation itself.
                stringInfo = stringServiceInfo;
            }
            catch (Exception erorLog)
            {
                WriteLog(stringInfo, erorLog);
            }
        }

        #endregion

        #region Destructor
        /// <summary>
        /// Dispose the Service Client Object
        /// </summary>
        ~clsProductGLMapping()
        {
            // Only drops the reference; the finalizer does not close or abort the client.
            objBillingServiceClient = null;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// To Get the ProductGLMapping Sequence
        /// </summary>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output</param>
        /// <returns>Service Outputs</returns>
        public string GetProductGLMappingSequence(out string stringStatus,out string[] stringOutputResult)
        {
            string xml = null;
            // Assigned up front so the out parameter is definitely assigned when the catch block
            // returns without the service having set it.
            stringOutputResult= new string[3];
            try
            {
                objAuthentication = new Authentication();
                // A new client is created per call, replacing whatever the field held from an
                // earlier call.
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                xml = objBillingServiceClient.GetProductGLMappingSequence(out stringStatus, out stringOutputResult, stringInfo);
                // Closing here on success leaves the client Closed, so the finally check skips a
                // second Close.
                objBillingServiceClient.Close();
                return xml;
            }
            catch (Exception erorLog)
            {
                // Abort rather than Close, since Close on a faulted WCF channel can itself throw.
                if (objBillingServiceClient != null) objBillingServiceClient.Abort();
                WriteLog(stringInfo, erorLog);
                // Callers detect failure by this status text together with the null return.
                stringStatus = "FAILED";
                return (null);
            }
            finally
            {
                if (objBillingServiceClient != null && objBillingServiceClient.State != CommunicationState.Closed)
                {
                    objBillingServiceClient.Close();
                }
                // Clearing the local in finally does not change the value already returned from
                // the try block.
                xml = null;
            }
        }

        /// <summary>
        /// To Get the ProductGLMapping Sequence R1V1
        /// </summary>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output</param>
        /// <returns>Service Outputs</returns>
        public string GetProductGLMappingSequenceR1V1(out string stringStatus, out string[] stringOutputResult)
        {
            string xml = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Same flow as GetProductGLMappingSequence, but calls the
                // GetProductGLMappingSequence1 operation.
                xml = objBillingServiceClient.GetProductGLMappingSequence1(out stringStatus, out stringOutputResult, stringInfo);
                objBillingServiceClient.Close();
                return xml;
            }
            catch (Exception erorLog)
            {
                if (objBillingServiceClient != null) objBillingServiceClient.Abort();
                WriteLog(stringInfo, erorLog);
                stringStatus = "FAILED";
                return (null);
            }
            finally
            {
                if (objBillingServiceClient != null && objBillingServiceClient.State != CommunicationState.Closed)
                {
                    objBillingServiceClient.Close();
                }
                xml = null;
            }
        }

        #endregion

    }
}
