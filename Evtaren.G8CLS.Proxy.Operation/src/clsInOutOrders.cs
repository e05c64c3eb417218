/*
 * Reads the in-out-order and in-out-order-item sequences from the remote operation service. Each
 * method builds an Authentication, obtains an OperationServiceClient for the service info array
 * given to the constructor, calls the service once and closes the client; on an exception it
 * aborts the client, logs the error, returns null and reports "FAILED" with a result array taken
 * from GetOutputResult.
 */
using System;

//Include the Evtaren.ServiceSecurity namespace.
using Evtaren.ServiceSecurity;

//Reference the g8cls service proxy.
using Evtaren.G8CLS.Proxy.Operation.GSOperationService;

namespace Evtaren.G8CLS.Proxy.Operation
{
    public class clsInOutOrders : ExceptionUtility.ExceptionManager
    {
        Authentication objAuthentication;
        OperationServiceClient objOperationServiceClient;
        /// <summary>
        /// Kept by reference from the constructor and sent with every request.
        /// </summary>
        string[] stringInfo;

        public clsInOutOrders(string[] stringServiceInfo)
        {
            try
            {
                stringInfo = stringServiceInfo;
            }
            catch (Exception excError)
            {
                WriteLog(stringInfo, excError);
            }
        }

        ~clsInOutOrders()
        {
            objOperationServiceClient = null;
        }

        /// <summary>
        /// Returns the service message, with the status and result from the same call; the result
        /// starts as null and is replaced on every returning path.
        /// </summary>
        public string GetInOutOrderSequence(out string stringStatus, out string[] stringResult)
        {
            stringResult = null;
            string strMessage = null;
            try
            {
                /* Create a sample object and invoke the service */
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                strMessage = objOperationServiceClient.GetInOutOrderSequence(out stringStatus, out stringResult, stringInfo);
                objOperationServiceClient.Close();
                return strMessage;
            }
            catch (Exception excError)
            {
                // Abort ends the channel without the graceful close that could throw again on a
                // faulted client.
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, excError);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, excError, out stringResult);
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null)
                {
                    // Only a client not already Closed by the try or catch path is closed here.
                    if (objOperationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    { objOperationServiceClient.Close(); }
                }
                strMessage = null;
            }
        }

        /// <summary>
        /// Same sequence of steps as GetInOutOrderSequence against the service's
        /// GetInOutOrderItemsSequence operation.
        /// </summary>
        public string GetInOutOrderItemsSequence(out string stringStatus, out string[] stringResult)
        {
            stringResult = null;
            string strMessage = null;
            try
            {
                /* Create a sample object and invoke the service */
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                strMessage = objOperationServiceClient.GetInOutOrderItemsSequence(out stringStatus, out stringResult, stringInfo);
                objOperationServiceClient.Close();
                return strMessage;
            }
            catch (Exception excError)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, excError);
                stringStatus = "FAILED";
                // On failure the result comes from GetOutputResult; any output the service call
                // wrote before throwing is replaced.
                GetOutputResult(stringInfo, excError, out stringResult);
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null)
                {
                    if (objOperationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    { objOperationServiceClient.Close(); }
                }
                strMessage = null;
            }
        }
    }
}
