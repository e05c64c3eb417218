/*
 * Wraps the billing service's AR receipt operations in the same per-call pattern as clsARInvoice.
 * Each method creates an Authentication, gets a BillingServiceClient built from the stored
 * stringInfo, runs one remote operation with stringInfo as its last argument, closes the client
 * and returns the result. Failures abort the client, are logged with WriteLog, set the status to
 * "FAILED", fill the output array through GetOutputResult and return null. The three sequence
 * methods send no input of their own, while the confirm and status update methods send a receipt
 * ID and a process status.
 */
#region NameSpace

#region Defined NameSpace
using System;
using System.ServiceModel;
using Evtaren.G8CLS.Proxy.Billing.GSBillingService;
using ExceptionUtility;
using Evtaren.ServiceSecurity;
#endregion

#endregion

namespace Evtaren.G8CLS.Proxy.Billing
{
    /// <summary>
    /// Failure logging and the failure output array come from the inherited ExceptionManager
    /// members WriteLog and GetOutputResult.
    /// </summary>
    public class clsARReceipt : ExceptionUtility.ExceptionManager
    {
        #region Declaration
        Authentication objAuthentication;
        /// <summary>
        /// Every method overwrites this field with a new client, so between calls it refers to the
        /// last call's client.
        /// </summary>
        GSBillingService.BillingServiceClient objBillingServiceClient;
        /// <summary>
        /// Stored by the constructor and passed both to GetServiceAuthentication and, as the last
        /// argument, to every remote operation.
        /// </summary>
        string[] stringInfo;
        #endregion

        #region Public Subs
        #region Public Class clsARReceipt with parameter
        /// <summary>
        /// Only keeps the array; the service client is created later, separately for each method
        /// call.
        /// </summary>
        public clsARReceipt(string[] stringServiceInfo)
        {
            try
            {
                stringInfo = stringServiceInfo;
            }
            catch (Exception exception)
            {
                WriteLog(stringInfo, exception);
            }
        }
        #endregion

        #region Destructor
        // Destructor is used to release the 
        // objBillingServiceClient reference.
        ~clsARReceipt()
        {
            objBillingServiceClient = null;
        }
        #endregion

        #region GetARReceiptSequence method
        /// <summary>
        /// <para>
        /// GetARReceiptSequence Method is used to Get ARReceiptSequence.
        /// </para>
        /// </summary>
        /// <returns>Transaction ID<returns>
        /// <param name="stringStatus">Transaction status</param>
        public string GetARReceiptSequenceR1V1(out string stringStatus, out string[] stringResult)
        {
            // Calls the proxy's GetARReceiptSequence, without the numeric suffix, and returns its
            // value; the out array starts as null and is replaced by the service or, on failure,
            // by GetOutputResult.
            stringResult = null;
            string stringResultValue = null;
            try
            {
                objAuthentication = new Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                stringResultValue = objBillingServiceClient.GetARReceiptSequence(out stringStatus, out stringResult, stringInfo);
                objBillingServiceClient.Close();
                return stringResultValue;
            }
            catch (Exception exception)
            {
                // The client may be null only if GetServiceAuthentication failed on the first call
                // made on this instance; Abort also works on a faulted channel.
                if (objBillingServiceClient != null) objBillingServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception,out stringResult);
                return null;
            }
            finally
            {
                if (objBillingServiceClient != null && objBillingServiceClient.State != CommunicationState.Closed)
                {
                    objBillingServiceClient.Close();
                }
                stringResultValue = null;
            }
        }
        #endregion

        #region GetARReceiptSequence1 method
        /// <summary>
        /// <para>
        /// GetARReceiptSequence1 Method is used to Get ARReceiptSequence.
        /// </para>
        /// </summary>
        /// <returns>Transaction ID<returns>
        /// <param name="stringStatus">Transaction status</param>
        public string GetARReceiptSequence1R1V1(out string stringStatus, out string[] stringResult)
        {
            // Differs from GetARReceiptSequenceR1V1 only in calling the proxy's
            // GetARReceiptSequence1.
            stringResult = null;
            string stringResultValue = null;
            try
            {
                objAuthentication = new Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                stringResultValue = objBillingServiceClient.GetARReceiptSequence1(out stringStatus, out stringResult, stringInfo);
                objBillingServiceClient.Close();
                return stringResultValue;
            }
            catch (Exception exception)
            {
                if (objBillingServiceClient != null) objBillingServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception,out stringResult);
                return null;
            }
            finally
            {
                if (objBillingServiceClient != null && objBillingServiceClient.State != CommunicationState.Closed)
                {
                    objBillingServiceClient.Close();
                }
                stringResultValue = null;
            }
        }
        #endregion

        #region GetARReceiptDetailSequence method
        /// <summary>
        /// <para>
        /// GetARReceiptDetailSequence Method is used to Get ARReceiptDetailSequence.
        /// </para>
        /// </summary>
        /// <returns>Transaction ID<returns>
        /// <param name="stringStatus">Transaction status</param>
        public string GetARReceiptDetailSequenceR1V1(out string stringStatus, out string[] stringResult)
        {
            // Fetches a value from GetARReceiptDetailSequence with no input but stringInfo; null
            // with "FAILED" signals a failure.
            stringResult = null;
            string stringResultValue = null;
            try
            {
                objAuthentication = new Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                stringResultValue = objBillingServiceClient.GetARReceiptDetailSequence(out stringStatus, out stringResult, stringInfo);
                objBillingServiceClient.Close();
                return stringResultValue;
            }
            catch (Exception exception)
            {
                if (objBillingServiceClient != null) objBillingServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception,out stringResult);
                return null;
            }
            finally
            {
                if (objBillingServiceClient != null && objBillingServiceClient.State != CommunicationState.Closed)
                {
                    objBillingServiceClient.Close();
                }
                stringResultValue = null;
            }
        }
        #endregion

        #region ConfirmARReceiptR1V1 method
        /// <summary>
        /// <para>
        /// ConfirmARReceiptR1V1 Method is used to Confirm ARReceipt.
        /// </para>
        /// </summary>
        /// <returns>Transaction ID<returns>
        /// <param name="stringOutputResult">out string Output Results</param>
        /// <param name="stringID">stringID</param>
        /// <param name="stringProcessStatus">stringProcessStatus</param>
        /// <param name="stringStatus">Status</param>
        public string ConfirmARReceiptsR1V1(string stringID, string stringProcessStatus, out string stringStatus, out string[] stringOutputResult)
        {
            // Sends a receipt ID and a process status to ConfirmARReceiptR1V1 and returns the
            // service's string unchanged.
            string stringResult = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Neither input is checked here, so empty or null values reach the service as
                // given.
                stringResult = objBillingServiceClient.ConfirmARReceiptR1V1(out stringStatus, out stringOutputResult, stringID, stringProcessStatus, stringInfo);
                objBillingServiceClient.Close();
                return stringResult;
            }
            catch (Exception exception)
            {
                if (objBillingServiceClient != null) objBillingServiceClient.Abort();
                WriteLog(stringInfo, exception);
                // A failing Close after a successful remote call also lands here, so the method
                // reports "FAILED" even then.
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception,out stringOutputResult);
                return null;
            }
            finally
            {
                if (objBillingServiceClient != null && objBillingServiceClient.State != CommunicationState.Closed)
                {
                    objBillingServiceClient.Close();
                }
                stringResult = null;
            }
        }
        #endregion

        #region UpdateARReceiptStatusR1V1 method
        /// <summary>
        /// <para>
        /// UpdateARReceiptStatusR1V1 Method is used to Update the ARReceipt Status.
        /// </para>
        /// </summary>
        /// <returns>Transaction ID<returns>
        /// <param name="stringOutputResult">out string Output Results</param>
        /// <param name="stringID">stringID</param>
        /// <param name="stringProcessStatus">stringProcessStatus</param>
        /// <param name="stringStatus">Status</param>
        public string UpdateARReceiptsStatusR1V1(string stringID, string stringProcessStatus, out string stringStatus, out string[] stringOutputResult)
        {
            // Same argument list as the confirm method, but sent to UpdateARReceiptStatusR1V1.
            string stringResult = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                stringResult = objBillingServiceClient.UpdateARReceiptStatusR1V1(out stringStatus, out stringOutputResult, stringID, stringProcessStatus, stringInfo);
                objBillingServiceClient.Close();
                return stringResult;
            }
            catch (Exception exception)
            {
                if (objBillingServiceClient != null) objBillingServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception,out stringOutputResult);
                return null;
            }
            finally
            {
                // Skipped when Close or Abort has already put the client into the Closed state.
                if (objBillingServiceClient != null && objBillingServiceClient.State != CommunicationState.Closed)
                {
                    objBillingServiceClient.Close();
                }
                stringResult = null;
            }
        }
        #endregion

        #endregion
    }
}
