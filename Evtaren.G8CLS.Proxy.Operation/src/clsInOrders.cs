/*
 * Forwards in-order requests to the remote operation service: sending input values to a job,
 * closing an in-order by ID, cancelling ASN details with a reason, and reading the in-order and
 * in-order-item sequences. Each method gets an OperationServiceClient from an Authentication built
 * for that call, passes along the service info array kept by the constructor, makes a single
 * service call and closes the client. On failure the client is aborted, the error is logged, the
 * status becomes "FAILED", the result array is produced by GetOutputResult and null is returned;
 * the finally block closes a client that is still open.
 */
using System;

//Include the Evtaren.ServiceSecurity namespace.
using Evtaren.ServiceSecurity;

//Reference the g8cls service proxy.
using Evtaren.G8CLS.Proxy.Operation.GSOperationService;

namespace Evtaren.G8CLS.Proxy.Operation
{
    public class clsInOrders : ExceptionUtility.ExceptionManager
    {
        Authentication objAuthentication;
        /// <summary>
        /// Written by every method; the catch and finally blocks of a call read it back from this
        /// field.
        /// </summary>
        OperationServiceClient objOperationServiceClient;
        string[] stringInfo;

        public clsInOrders(string[] stringServiceInfo)
        {
            try
            {
                // Stores the caller's array by reference; no check is made here, so a null array
                // reaches GetServiceAuthentication and each service call as null.
                stringInfo = stringServiceInfo;
            }
            catch (Exception excError)
            {
                WriteLog(stringInfo, excError);
            }
        }

        /// <summary>
        /// Clears the field only; the client is not closed here.
        /// </summary>
        ~clsInOrders()
        {
            objOperationServiceClient = null;
        }

        /// <summary>
        /// Sends stringInputValues to the service as given, with no check in this method; the
        /// service's message is returned on success and null on failure.
        /// </summary>
        public string SendToJobInOrders(string[] stringInputValues, out string stringGeneratedStatus, out string stringStatus, out string[] stringOutputResult)
        {
            string strMessage = string.Empty;
            // The catch block does not set stringGeneratedStatus, so after a failure the caller
            // sees this empty string or whatever the call wrote before it threw.
            stringGeneratedStatus = "";
            stringOutputResult = new string[3];
            try
            {
                /* Create a sample object and invoke the service */
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                strMessage = objOperationServiceClient.SendToJobInOrdersR1V1(out stringGeneratedStatus, out stringStatus, out stringOutputResult, stringInputValues, stringInfo);
                // Closing inside try means a failure to close is handled like a failed call:
                // Abort, log, "FAILED" and a null return, even though the service already replied.
                objOperationServiceClient.Close();
                return strMessage;
            }
            catch (Exception excError)
            {
                // Abort rather than Close, since Close on a faulted channel throws again inside
                // the catch block.
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, excError);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, excError, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null)
                {
                    // Skipped when the try path closed the client or the catch path aborted it, as
                    // both leave it Closed.
                    if (objOperationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    { objOperationServiceClient.Close(); }
                }
                // Has no effect on the returned string, which was evaluated before this block ran.
                strMessage = null;
            }
        }

        public string CloseInOrderR1V1(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            string strMessage = string.Empty;
            // Overwritten by the service output or by GetOutputResult on every path that returns.
            stringOutputResult = new string[3];
            try
            {
                /* Create a sample object and invoke the service */
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                strMessage = objOperationServiceClient.CloseInOrdersR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objOperationServiceClient.Close();
                return strMessage;
            }
            catch (Exception excError)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, excError);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, excError, out stringOutputResult);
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

        /// <summary>
        /// Sends both the ID and stringReason to the service's CancelASNDetailR1V1 operation; this
        /// method does not check either of them for null or empty.
        /// </summary>
        public string CancelASNDetailsR1V1(string stringID, string stringReason, out string stringStatus, out string[] stringOutputResult)
        {
            string strMessage = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                /* Create a sample object and invoke the service */
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                strMessage = objOperationServiceClient.CancelASNDetailR1V1(out stringStatus, out stringOutputResult, stringID, stringReason, stringInfo);
                objOperationServiceClient.Close();
                return strMessage;
            }
            catch (Exception excError)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, excError);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, excError, out stringOutputResult);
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

        /// <summary>
        /// Takes no input but the stored service info; stringResult starts as null and is then set
        /// by the service or by GetOutputResult.
        /// </summary>
        public string GetInOrderSequence(out string stringStatus, out string[] stringResult)
        {
            stringResult = null;
            string strMessage = null;
            try
            {
                /* Create a sample object and invoke the service */
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                strMessage = objOperationServiceClient.GetInOrderSequence(out stringStatus, out stringResult, stringInfo);
                objOperationServiceClient.Close();
                return strMessage;
            }
            catch (Exception excError)
            {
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
                    if (objOperationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    { objOperationServiceClient.Close(); }
                }
                strMessage = null;
            }
        }

        /// <summary>
        /// Same flow as GetInOrderSequence, calling GetInOrderItemsSequence on the service instead.
        /// </summary>
        public string GetInOrderItemsSequence(out string stringStatus, out string[] stringResult)
        {
            stringResult = null;
            string strMessage = null;
            try
            {
                /* Create a sample object and invoke the service */
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                strMessage = objOperationServiceClient.GetInOrderItemsSequence(out stringStatus, out stringResult, stringInfo);
                objOperationServiceClient.Close();
                return strMessage;
            }
            catch (Exception excError)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, excError);
                stringStatus = "FAILED";
                // Fills the result for the failure case before null is returned, so stringResult
                // holds whatever GetOutputResult produces after an exception.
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
