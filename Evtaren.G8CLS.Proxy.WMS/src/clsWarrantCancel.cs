/*
 * Forwards warrant cancellation requests and sequence lookups to the warehouse service, using one
 * authenticated client per call. The stored service info authenticates that client and is also the
 * last argument of each remote call. Processing, confirming and semi-automatic invoicing take
 * input values or IDs and start with a three-slot output array. The sequence getters send only the
 * service info and start their result array as null. Each operation closes the client on success;
 * on an exception it aborts the client, logs, sets the status to the failure text and returns
 * null.
 */
using System;
using System.Data;
using Evtaren.ServiceSecurity;
using Evtaren.G8CLS.Proxy.WMS.DALVIZAService;

namespace Evtaren.G8CLS.Proxy.WMS
{
    /// <summary>
    /// Wraps warrant cancellation operations: processing ownership cancellation, confirming
    /// cancellations, semi-automatic invoicing from a cancellation, and fetching several release
    /// and task sequence values. Each method opens one authenticated client per call and releases
    /// it before returning. Here the failure status is "FAILED" with no trailing space, unlike the
    /// supplier exchange and return classes.
    /// </summary>
    public class clsWarrantCancel : ExceptionUtility.ExceptionManager
    {
        #region Variable Declaration
        /// <summary>
        /// Replaced by a new instance on each call and used only to build the client, so no
        /// authentication state carries over between calls.
        /// </summary>
        Authentication objAuthentication;
        /// <summary>
        /// After any method returns, this points to a client in the Closed state. Every method
        /// assigns a new client before it calls the service.
        /// </summary>
        WMSServiceClient objWMSServiceClient;
        /// <summary>
        /// Passed to every service call and used to authenticate each client.
        /// </summary>
        string[] stringInfo;
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="stringServiceInfo"></param>
        public clsWarrantCancel(string[] stringServiceInfo)
        {
            // Only assigns a field, so the catch runs only if that assignment throws.
            try
            {
                // Only the array reference is kept, not a copy. The caller's later edits to its
                // elements reach every following call.
                stringInfo = stringServiceInfo;
            }
            catch (Exception objEx)
            {
                // Fields start as null and nothing else has set stringInfo yet, so WriteLog would
                // get null service info if the assignment threw.
                this.WriteLog(stringInfo, objEx);
            }
        }
        #endregion

        #region Destructor
        /// <summary>
        /// Destructor
        /// </summary>
        ~clsWarrantCancel()
        {
            // Drops the reference without closing it. Clients are closed or aborted inside each
            // method.
            objWMSServiceClient = null;
        }
        #endregion

        #region ProcessOwnershipWarrantCancellation
        /// <summary>
        /// Process
        /// </summary>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public string ProcessOwnershipWarrantCancellation(string []stringInputValues, out string stringStatus, out string[] stringOutputResult)
        {
            // Returned only after the service has assigned it. The failure path returns null
            // directly.
            string stringProcessID = null;
            // On success the service's array replaces this allocation, so the service decides the
            // length.
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                // A new client is stored in the shared field on each call, so one instance must
                // not run calls concurrently.
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // stringInputValues is sent as one array ahead of stringInfo. This layer does not
                // check its length or contents, so an empty or null array reaches the service as
                // it is.
                stringProcessID = objWMSServiceClient.WarrantCancellationProcessOwnership(out stringStatus, out stringOutputResult, stringInputValues, stringInfo);
                // Close can throw after the service has replied. The result is then discarded, and
                // the method returns null with status "FAILED".
                objWMSServiceClient.Close();
                return stringProcessID;
            }
            catch (Exception objEx)
            {
                // Abort is used because a faulted channel cannot be closed. The resulting Closed
                // state stops the finally block from closing it again.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                // Logging after Abort means that if WriteLog throws, the finally block sees a
                // Closed client and skips its close.
                this.WriteLog(stringInfo, objEx);
                stringStatus = "FAILED";
                // Replaces any array the service returned before Close threw with one built from
                // the exception.
                GetOutputResult(stringInfo, objEx, out stringOutputResult);
                // Null covers failures in authentication, the service call and Close alike. The
                // status and output result are the only way to tell them apart.
                return null;
            }
            finally
            {
                // Covers both the normal path and the error path without a double close, because
                // the state is Closed after either Close or Abort.
                if (objWMSServiceClient != null && objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
                stringProcessID = null;
            }
        }
        #endregion

        #region GetWarrantCancelSequence
        /// <summary>
        /// GetWarrantCancelSequence
        /// </summary>
        /// <param name="stringStatus"></param>
        /// <param name="stringResult"></param>
        /// <returns></returns>
        public string GetWarrantCancelSequence(out string stringStatus, out string[] stringResult)
        {
            // Starts null instead of a three-slot array. Either the service call or
            // GetOutputResult replaces it before the method returns.
            stringResult = null;
            string stringProcessID = null;
            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // Only stringInfo is sent, and both the status and the result array come from the
                // service on this path.
                stringProcessID = objWMSServiceClient.GetWarrantCancelSequence(out stringStatus, out stringResult, stringInfo);
                objWMSServiceClient.Close();
                return stringProcessID;
            }
            catch (Exception objEx)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                this.WriteLog(stringInfo, objEx);
                stringStatus = "FAILED";
                // On failure stringResult changes from null to the array built by GetOutputResult.
                // A caller can find a non-null array on both paths and must rely on the status.
                GetOutputResult(stringInfo, objEx, out stringResult);
                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
                stringProcessID = null;
            }
        }
        #endregion

        #region GetReleaseProductsSequence
        /// <summary>
        /// GetReleaseProductsSequence
        /// </summary>
        /// <param name="stringStatus"></param>
        /// <param name="stringResult"></param>
        /// <returns></returns>
        public string GetReleaseProductsSequence(out string stringStatus, out string[] stringResult)
        {
            stringResult = null;
            string stringProcessID = null;
            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // The sequence getters here differ only in which service operation they call.
                // Their handling of status, result array and client is the same.
                stringProcessID = objWMSServiceClient.GetReleaseProductsSequence(out stringStatus, out stringResult, stringInfo);
                objWMSServiceClient.Close();
                return stringProcessID;
            }
            catch (Exception objEx)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                this.WriteLog(stringInfo, objEx);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objEx, out stringResult);
                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
                stringProcessID = null;
            }
        }
        #endregion

        #region GetReleaseServiceSequence
        /// <summary>
        /// GetReleaseServiceSequence
        /// </summary>
        /// <param name="stringStatus"></param>
        /// <param name="stringResult"></param>
        /// <returns></returns>
        public string GetReleaseServiceSequence(out string stringStatus, out string[] stringResult)
        {
            stringResult = null;
            string stringProcessID = null;
            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // The service's string is returned unchanged. A null from the service looks the
                // same as the null from the failure path, and only the status tells them apart.
                stringProcessID = objWMSServiceClient.GetReleaseServiceSequence(out stringStatus, out stringResult, stringInfo);
                objWMSServiceClient.Close();
                return stringProcessID;
            }
            catch (Exception objEx)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                this.WriteLog(stringInfo, objEx);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objEx, out stringResult);
                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
                stringProcessID = null;
            }
        }
        #endregion

        #region GetReleaseServiceItemSequence
        /// <summary>
        /// GetReleaseServiceItemSequence
        /// </summary>
        /// <param name="stringStatus"></param>
        /// <param name="stringResult"></param>
        /// <returns></returns>
        public string GetReleaseServiceItemSequence(out string stringStatus, out string[] stringResult)
        {
            stringResult = null;
            string stringProcessID = null;
            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // If GetServiceAuthentication throws, the client field still holds the previous
                // call's Closed client. Abort on a Closed client does nothing, and the finally
                // check skips it.
                stringProcessID = objWMSServiceClient.GetReleaseServiceItemSequence(out stringStatus, out stringResult, stringInfo);
                objWMSServiceClient.Close();
                return stringProcessID;
            }
            catch (Exception objEx)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                this.WriteLog(stringInfo, objEx);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objEx, out stringResult);
                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
                stringProcessID = null;
            }
        }
        #endregion

        #region GetReleaseContainerSequence
        /// <summary>
        /// GetReleaseContainerSequence
        /// </summary>
        /// <param name="stringStatus"></param>
        /// <param name="stringResult"></param>
        /// <returns></returns>
        public string GetReleaseContainerSequence(out string stringStatus, out string[] stringResult)
        {
            stringResult = null;
            string stringProcessID = null;
            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // If anything throws before the service replies, stringStatus is set only in the
                // catch block, which gives the out parameter its value on that path.
                stringProcessID = objWMSServiceClient.GetReleaseContainerSequence(out stringStatus, out stringResult, stringInfo);
                objWMSServiceClient.Close();
                return stringProcessID;
            }
            catch (Exception objEx)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                this.WriteLog(stringInfo, objEx);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objEx, out stringResult);
                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
                stringProcessID = null;
            }
        }
        #endregion

        #region GetReleaseCostSequence
        /// <summary>
        /// GetReleaseCostSequence
        /// </summary>
        /// <param name="stringStatus"></param>
        /// <param name="stringResult"></param>
        /// <returns></returns>
        public string GetReleaseCostSequence(out string stringStatus, out string[] stringResult)
        {
            stringResult = null;
            string stringProcessID = null;
            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // The string is passed back as the service produced it. This layer does not parse
                // or check it.
                stringProcessID = objWMSServiceClient.GetReleaseCostSequence(out stringStatus, out stringResult, stringInfo);
                objWMSServiceClient.Close();
                return stringProcessID;
            }
            catch (Exception objEx)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                this.WriteLog(stringInfo, objEx);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objEx, out stringResult);
                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
                stringProcessID = null;
            }
        }
        #endregion

        #region GetReleaseTaskSequence
        /// <summary>
        /// GetReleaseTaskSequence
        /// </summary>
        /// <param name="stringStatus"></param>
        /// <param name="stringResult"></param>
        /// <returns></returns>
        public string GetReleaseTaskSequence(out string stringStatus, out string[] stringResult)
        {
            stringResult = null;
            string stringProcessID = null;
            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // As with the other getters, a Close failure after the reply discards the
                // service's value in favour of null and "FAILED".
                stringProcessID = objWMSServiceClient.GetReleaseTaskSequence(out stringStatus, out stringResult, stringInfo);
                objWMSServiceClient.Close();
                return stringProcessID;
            }
            catch (Exception objEx)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                this.WriteLog(stringInfo, objEx);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objEx, out stringResult);
                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
                stringProcessID = null;
            }
        }
        #endregion

        #region GetADNTaskSequence
        /// <summary>
        /// GetADNTaskSequence
        /// </summary>
        /// <param name="stringStatus"></param>
        /// <param name="stringResult"></param>
        /// <returns></returns>
        public string GetADNTaskSequence(out string stringStatus, out string[] stringResult)
        {
            stringResult = null;
            string stringProcessID = null;
            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                stringProcessID = objWMSServiceClient.GetReleaseTaskSequence(out stringStatus, out stringResult, stringInfo);
                objWMSServiceClient.Close();
                return stringProcessID;
            }
            catch (Exception objEx)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                this.WriteLog(stringInfo, objEx);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objEx, out stringResult);
                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
                stringProcessID = null;
            }
        }
        #endregion

        #region SemiAutoinvFromWarrantCancelR1V1
        /// <summary>
        /// SemiAutoinvFromWarrantCancelR1V1
        /// </summary>
        /// <param name="stringID"></param>
        /// <param name="stringCustomer"></param>
        /// <param name="objCutOffDate"></param>
        /// <param name="stringBillingOption"></param>
        /// <param name="stringARIID"></param>
        /// <returns></returns>
        public string SemiAutoinvFromWarrantCancelR1V1(string stringID, string stringCustomer, DateTime objCutOffDate, string stringBillingOption, string stringARIID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringProcessID = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                // The call below passes objCutOffDate as a DateTime value, so it can never be
                // null. A default DateTime is sent to the service unchanged.
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // The arguments are passed in the order of the public signature, with stringInfo
                // last. Keep this order if either side changes.
                stringProcessID = objWMSServiceClient.SemiAutoinvFrmWarrantCancelR1V1(out stringStatus, out stringOutputResult, stringID, stringCustomer, objCutOffDate, stringBillingOption, stringARIID, stringInfo);
                objWMSServiceClient.Close();
                // The ID is returned only when both the service call and Close succeeded.
                return stringProcessID;
            }
            catch (Exception objEx)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                this.WriteLog(stringInfo, objEx);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objEx, out stringOutputResult);
                // Null with status "FAILED" means no invoicing result reached the caller, even if
                // the service acted before Close threw.
                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
                stringProcessID = null;
            }
        }
        #endregion

        #region ConfirmWarrantCancelR1V1
        /// <summary>
        /// ConfirmWarrantCancelR1V1
        /// </summary>
        /// <param name="stringInputValues"></param>
        /// <returns></returns>
        public string ConfirmWarrantCancelR1V1(string[] stringInputValues, out string stringStatus, out string[] stringOutputResult)
        {
            string stringProcessID = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // The same input array convention as ProcessOwnershipWarrantCancellation, sent to
                // the confirmation operation. ConfirmWarrantCancelR2V1 below sends the same
                // arguments to a different operation and returns a DataSet.
                stringProcessID = objWMSServiceClient.ConfirmWarrantCancellationR1V1(out stringStatus, out stringOutputResult, stringInputValues, stringInfo);
                objWMSServiceClient.Close();
                return stringProcessID;
            }

            catch (Exception objEx)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                this.WriteLog(stringInfo, objEx);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objEx, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
                stringProcessID = null;
            }
        }
        #endregion

        #region ConfirmWarrantCancelR2V1
        /// <summary>
        /// ConfirmWarrantCancelR2V1
        /// </summary>
        /// <param name="stringInputValues"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet ConfirmWarrantCancelR2V1(string[] stringInputValues, out string stringStatus, out string[] stringOutputResult)
        {
            // Starts null rather than as an empty DataSet. Success replaces it and failure returns
            // null, so callers see the same outcome either way.
            DataSet objDataSet = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                objDataSet = objWMSServiceClient.ConfirmWarrantCancellationR2V1(out stringStatus, out stringOutputResult, stringInputValues, stringInfo);
                objWMSServiceClient.Close();
                return objDataSet;
            }

            catch (Exception objEx)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                this.WriteLog(stringInfo, objEx);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objEx, out stringOutputResult);
                // A null DataSet can come from authentication, the service call or Close. The
                // status is "FAILED" in each case, and the output result describes the exception.
                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
                objDataSet = null;
            }
        }
        #endregion
    }
}
