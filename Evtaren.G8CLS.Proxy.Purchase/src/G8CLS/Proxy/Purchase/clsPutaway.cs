/*
 * Wraps the putaway operations of the purchase WCF service behind local methods that all follow
 * one pattern. Each method gets a fresh PurchaseServiceClient through Authentication using the
 * stored stringInfo array, makes one service call, closes the client, and returns the service's
 * message, status and result array. On any exception the client is aborted, the error is logged,
 * stringStatus becomes "FAILED", GetOutputResult fills stringOutputResult, and null is returned.
 * Every method overwrites the same client field, so two calls running at once on one instance
 * would share it. The constructor must supply stringInfo first, because every call forwards it.
 */
using System;
using System.ServiceModel;
using Evtaren.ServiceSecurity;
using Evtaren.G8CLS.Proxy.Purchase.GSPurchaseService;

namespace Evtaren.G8CLS.Proxy.Purchase
{
    /// <summary>
    /// Inherits WriteLog and GetOutputResult from ExceptionManager; every catch block below uses
    /// both to record the failure and build the out result array.
    /// </summary>
    public class clsPutaway : ExceptionUtility.ExceptionManager // Normal class
    {
        /// <summary>
        /// Replaced by a new instance at the start of every call and used only to obtain the
        /// client.
        /// </summary>
        Authentication objAuthentication;
        /// <summary>
        /// Holds only the client of the most recent call; each method assigns it and then closes or
        /// aborts it before returning, so no client is reused across calls.
        /// </summary>
        PurchaseServiceClient objPurchaseServiceClient;

        /// <summary>
        /// Service context passed unchanged to Authentication, to every service operation and to
        /// WriteLog; the array reference is kept rather than copied, so later changes made by the
        /// caller reach the next call.
        /// </summary>
        string[] stringInfo;

        public clsPutaway(string[] stringServiceInfo)
        {
            try
            {
                // Only stores the reference, with no check; a null array is not rejected here.
                stringInfo = stringServiceInfo;
            }
            catch (Exception ex)
            {
                WriteLog(stringInfo, ex);
            }
        }

        ~clsPutaway()
        {
            // Only drops the reference; it neither closes nor aborts a client.
            objPurchaseServiceClient = null;
        }

        public string ConfirmPutaway(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            // On success, returns the message from ConfirmPutawayR1V1 for stringID, with
            // stringStatus and stringOutputResult as the service set them; on failure, returns
            // null with stringStatus "FAILED". The service signature takes the out arguments first
            // and stringID after them.
            string stringMessage = string.Empty;
            // Pre-sized to three entries so the out parameter is assigned before the call; the
            // service's own array replaces it on success.
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                // On failure Authentication logs and returns null, so the next line throws a
                // NullReferenceException into the catch with the client still null, which skips
                // Abort.
                objPurchaseServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                stringMessage = objPurchaseServiceClient.ConfirmPutawayR1V1(out stringStatus, out stringOutputResult,
                                                                            stringID, stringInfo);

                // Closing inside the try means a failing Close is also handled by the catch, which
                // then aborts the client.
                objPurchaseServiceClient.Close();
                return stringMessage;
            }
            catch (Exception ex)
            {
                if (objPurchaseServiceClient != null)
                {
                    // Abort rather than Close, since Close on a faulted WCF channel throws; Abort
                    // also leaves the state Closed, so the finally block does not close it again.
                    objPurchaseServiceClient.Abort();
                }
                WriteLog(stringInfo, ex);
                // This literal is the only status this class sets itself; any other value came
                // from the service.
                stringStatus = "FAILED";
                // GetOutputResult must assign the out array, so it replaces whatever the failed
                // call left there.
                GetOutputResult(stringInfo, ex, out stringOutputResult);

                return null;
            }
            finally
            {
                // Covers exits where neither Close nor Abort ran; after a normal Close or an Abort
                // the state is already Closed and this is skipped.
                if (objPurchaseServiceClient != null && objPurchaseServiceClient.State != CommunicationState.Closed)
                {
                    objPurchaseServiceClient.Close();
                }
                // The return value was already evaluated, so clearing the local here does not
                // change what the caller receives.
                stringMessage = null;
            }
        }

        public string GetPutawaySequence(out string stringStatus, out string[] stringOutputResult)
        {
            // Sends only stringInfo to the service operation GetPutawaySequence; the flow and
            // failure handling match ConfirmPutaway.
            string stringMessage = null;
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objPurchaseServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                stringMessage = objPurchaseServiceClient.GetPutawaySequence(out stringStatus,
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
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);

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

        public string GetPutawaySequenceR1V1(out string stringStatus, out string[] stringOutputResult)
        {
            // Differs from GetPutawaySequence only in calling the service operation
            // GetPutawaySequence1.
            string stringMessage = null;
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objPurchaseServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                stringMessage = objPurchaseServiceClient.GetPutawaySequence1(out stringStatus,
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
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);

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

        public string GetPutawayItemsSequence(out string stringStatus, out string[] stringOutputResult)
        {
            // Left unassigned because its only read is the return inside the try, after the
            // service call has set it.
            string stringMessage;
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objPurchaseServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                stringMessage = objPurchaseServiceClient.GetPutawayItemsSequence(out stringStatus,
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
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);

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

        public string GetPutawayItemDetailsSequence(out string stringStatus, out string[] stringOutputResult)
        {
            // Calls GetPutawayItemDetailsSequence with only stringInfo; the result and failure
            // handling match the methods above.
            string stringMessage = null;
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objPurchaseServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                stringMessage = objPurchaseServiceClient.GetPutawayItemDetailsSequence(out stringStatus,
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
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);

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

        public string ConfirmPutawayStatusR1V1(out string stringStatus, out string[] stringOutputResult)
        {
            // Calls the service operation UpdatePutawayStatusR1V1 with only stringInfo and passes
            // no ID.
            string stringMessage = string.Empty;
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objPurchaseServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                stringMessage = objPurchaseServiceClient.UpdatePutawayStatusR1V1(out stringStatus, out stringOutputResult, stringInfo);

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
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);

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

    }
}
