/*
 * Exposes the request-order operations of the purchase WCF service as local methods, each opening
 * a fresh client through Authentication, making one call with the stored stringInfo, and closing
 * it. The three Get methods pass only stringInfo. The confirm and send methods also forward an ID
 * and a date or warehouse string unchanged. On failure every method aborts the client, logs, sets
 * stringStatus to "FAILED " and returns null. Only the confirm and send methods then write the
 * exception details into stringOutputResult.
 */
using System;
using System.ServiceModel;
using Evtaren.G8CLS.Proxy.Purchase.GSPurchaseService;
using Evtaren.ServiceSecurity;

namespace Evtaren.G8CLS.Proxy.Purchase
{
    /// <summary>
    /// Uses the inherited WriteLog in every catch block; unlike the putaway and replenish wrappers,
    /// no method here calls GetOutputResult.
    /// </summary>
    public class clsRequestOrders : ExceptionUtility.ExceptionManager // Normal class
    {
        Authentication objAuthentication;
        /// <summary>
        /// Overwritten by each call and closed or aborted before that call returns, so it never
        /// carries a live client between calls.
        /// </summary>
        PurchaseServiceClient objPurchaseServiceClient;

        /// <summary>
        /// Service context forwarded to Authentication, to each operation and to WriteLog; only the
        /// reference is stored.
        /// </summary>
        string[] stringInfo;

        public clsRequestOrders(string[] stringServiceInfo)
        {
            try
            {
                stringInfo = stringServiceInfo;
            }
            catch (Exception ex)
            {
                WriteLog(stringInfo, ex);
            }
        }

        ~clsRequestOrders()
        {
            // Clears the reference only; no channel is closed here.
            objPurchaseServiceClient = null;
        }

        public string GetRequestOrdersSequence(out string stringStatus, out string[] stringOutputResult)
        {
            // Calls the service operation GetRequestOrderSequence, singular on the service side,
            // with only stringInfo.
            string stringMessage = null;
            // If the call fails before the service assigns its out array, the caller gets these
            // three null entries, because this catch leaves the array as it stood.
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objPurchaseServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                stringMessage = objPurchaseServiceClient.GetRequestOrderSequence(out stringStatus,
                                                                               out stringOutputResult, stringInfo);

                objPurchaseServiceClient.Close();
                return stringMessage;
            }
            catch (Exception ex)
            {
                if (objPurchaseServiceClient != null)
                {
                    // Aborting a faulted channel moves it to Closed, so the finally check then
                    // skips Close.
                    objPurchaseServiceClient.Abort();
                }
                WriteLog(stringInfo, ex);
                // The status here has a trailing space, so a caller testing exact equality with
                // "FAILED" will not match it.
                stringStatus = "FAILED ";
                
                return null;
            }
            finally
            {
                if (objPurchaseServiceClient != null && objPurchaseServiceClient.State != CommunicationState.Closed)
                {
                    objPurchaseServiceClient.Close();
                }
                // Has no effect on the returned value, which was evaluated before finally ran.
                stringMessage = null;
            }
        }

        public string GetRequestOrdersSequenceR1V1(out string stringStatus, out string[] stringOutputResult)
        {
            // Same as GetRequestOrdersSequence except that it calls the service operation
            // GetRequestOrderSequence1.
            string stringMessage = null;
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objPurchaseServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                stringMessage = objPurchaseServiceClient.GetRequestOrderSequence1(out stringStatus,
                                                                               out stringOutputResult, stringInfo);

                objPurchaseServiceClient.Close();
                return stringMessage;
            }
            catch (Exception ex)
            {
                if (objPurchaseServiceClient != null)
                {
                    objPurchaseServiceClient.Abort();
                }
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";

                return null;
            }
            finally
            {
                if (objPurchaseServiceClient != null && objPurchaseServiceClient.State != CommunicationState.Closed)
                {
                    objPurchaseServiceClient.Close();
                }
                stringMessage = null;
            }
        }

        public string GetRequestOrdersItemSequence(out string stringStatus, out string[] stringOutputResult)
        {
            // Needs no initializer because it is read only after the service call has assigned it.
            string stringMessage;
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objPurchaseServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // Sends only stringInfo to GetRequestOrderItemSequence; the service also supplies
                // the status and output array.
                stringMessage = objPurchaseServiceClient.GetRequestOrderItemSequence(out stringStatus,
                                                                                   out stringOutputResult,
                                                                                   stringInfo);

                objPurchaseServiceClient.Close();
                return stringMessage;
            }
            catch (Exception ex)
            {
                if (objPurchaseServiceClient != null)
                {
                    objPurchaseServiceClient.Abort();
                }
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";

                return null;
            }
            finally
            {
                if (objPurchaseServiceClient != null && objPurchaseServiceClient.State != CommunicationState.Closed)
                {
                    objPurchaseServiceClient.Close();
                }
                stringMessage = null;
            }
        }

        public string ConfirmRequestOrdersR1V1(string stringID, string stringConfirmDate,
                                               out string stringStatus, out string[] stringOutputResult)
        {
            // Passes stringID and stringConfirmDate to ConfirmRequestOrderR1V1 as plain strings;
            // no date parsing or validation happens on this side.
            string stringMessage = string.Empty;
            // Allocated up front because the catch writes slots 0 to 2 directly instead of calling
            // GetOutputResult.
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objPurchaseServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                
                stringMessage = objPurchaseServiceClient.ConfirmRequestOrderR1V1(out stringStatus, out stringOutputResult,
                                                                             stringID, stringConfirmDate, stringInfo);

                objPurchaseServiceClient.Close();
                return stringMessage;
            }
            catch (Exception ex)
            {
                if (objPurchaseServiceClient != null)
                {
                    objPurchaseServiceClient.Abort();
                }
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                // Slot 0 gets the full type name, slot 1 the message and slot 2 ToString() with
                // the stack trace; a TimeoutException, for example, puts "System.TimeoutException"
                // in slot 0.
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();

                return null;
            }
            finally
            {
                if (objPurchaseServiceClient != null && objPurchaseServiceClient.State != CommunicationState.Closed)
                {
                    objPurchaseServiceClient.Close();
                }

                // Runs after the return value is fixed, so it does not change the result.
                stringMessage = null;
            }
        }

        public string SendROToPurchaseOrdersR1V1(string stringID, string stringWarehouse,
                                               out string stringStatus, out string[] stringOutputResult)
        {
            // Forwards stringID and stringWarehouse to the service operation
            // SendROToPurchaseOrderR1V1 and returns its message; it fails the same way as
            // ConfirmRequestOrdersR1V1.
            string stringMessage = string.Empty;
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objPurchaseServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                
                stringMessage = objPurchaseServiceClient.SendROToPurchaseOrderR1V1(out stringStatus, out stringOutputResult,
                                                                             stringID, stringWarehouse, stringInfo);

                objPurchaseServiceClient.Close();
                return stringMessage;
            }
            catch (Exception ex)
            {
                if (objPurchaseServiceClient != null)
                {
                    objPurchaseServiceClient.Abort();
                }
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                // Same three-slot layout as ConfirmRequestOrdersR1V1: type name, message, then
                // full exception text.
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();

                return null;
            }
            finally
            {
                if (objPurchaseServiceClient != null && objPurchaseServiceClient.State != CommunicationState.Closed)
                {
                    // Reached with an open client only when both the normal Close and the catch's
                    // Abort were skipped.
                    objPurchaseServiceClient.Close();
                }

                stringMessage = null;
            }
        }
    }
}
