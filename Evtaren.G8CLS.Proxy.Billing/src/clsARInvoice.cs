/*
 * Wraps the remote billing service's AR invoice operations, one public method per remote
 * operation, and every method takes the same path. A method creates a new Authentication and asks
 * it for a BillingServiceClient built from the stringInfo array stored by the constructor. It then
 * calls one operation on that client with its own arguments followed by stringInfo, closes the
 * client and returns the operation's value. On any exception the client is aborted, the error is
 * logged through the inherited WriteLog, the status becomes "FAILED", GetOutputResult refills the
 * output array and the method returns null. The client lives in a field that every call
 * overwrites, so it refers to the latest call's client.
 */
#region NameSpace

#region System Defined NameSpace
using System;
using System.ServiceModel;
using System.Data;
#endregion

#region User Defined NameSpace
using Evtaren.G8CLS.Proxy.Billing.GSBillingService;
using ExceptionUtility;
using Evtaren.ServiceSecurity;
#endregion

#endregion

namespace Evtaren.G8CLS.Proxy.Billing
{
    /// <summary>
    /// Failure handling uses WriteLog and GetOutputResult inherited from ExceptionManager, and
    /// every method passes them the same stringInfo array it used for the service call.
    /// </summary>
    public class clsARInvoice : ExceptionUtility.ExceptionManager
    {
        #region Declaration
        /// <summary>
        /// Replaced at the start of every method; its only use here is to hand out the client for
        /// that one call.
        /// </summary>
        Authentication objAuthentication;
        /// <summary>
        /// Shared by all methods: each call stores a fresh client here and then closes or aborts
        /// it, so between calls the field holds the last call's client, normally already closed or
        /// aborted.
        /// </summary>
        GSBillingService.BillingServiceClient objBillingServiceClient;
        /// <summary>
        /// Set once by the constructor and never changed. It feeds GetServiceAuthentication, is the
        /// last argument of every remote operation, and is also passed to the logging calls, so it
        /// has to be in place before any method runs.
        /// </summary>
        string[] stringInfo;
        #endregion

        #region Public Class clsARInvoice with parameter
        /// <summary>
        /// Only stores the array reference; no client is created here, because each method builds
        /// its own, so nothing about the array is checked at construction time.
        /// </summary>
        public clsARInvoice(string[] stringServiceInfo)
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
        ~clsARInvoice()
        {
            objBillingServiceClient = null;
        }
        #endregion

        #region UpdateInvoice Method
        /// <summary>
        /// <para>
        /// UpdateInvoice() Method is used to Update the Invoice
        /// </para>
        /// </summary>
        /// <returns>Transaction ID<returns>
        /// <param name="stringID">Arinvoice ID</param>
        /// <param name="stringConfirmFlag">Confirm flag</param>
        /// <param name="stringStatus">Transaction status</param>
        public string UpdateInvoice(string stringID, string stringConfirmFlag, out string stringStatus, out string[] stringOutputResult)
        {
            // Runs the remote UpdateARInvoiceR1V1 with the invoice ID and confirm flag and returns
            // its string result; on failure it returns null with stringStatus set to "FAILED".
            string stringResult = null;
            stringOutputResult = new string[3];
            try
            {
                // A new Authentication and a new client are made on every call, so no connection
                // is reused from an earlier call or kept after this method ends.
                objAuthentication = new Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The proxy's out parameters come first in its signature: status and output array
                // are filled by the service, then come the invoice ID, the confirm flag and
                // stringInfo as inputs.
                stringResult = objBillingServiceClient.UpdateARInvoiceR1V1(out stringStatus, out stringOutputResult, stringID, stringConfirmFlag, stringInfo);
                // Closing before the return moves the client into the Closed state, which is what
                // lets the finally block skip its own Close on the success path.
                objBillingServiceClient.Close();
                return stringResult;
            }
            catch (Exception exception)
            {
                // The null check covers a failure inside GetServiceAuthentication on the first
                // call made on this instance, when no client has been stored yet; on later calls
                // the field may still hold the previous call's client.
                if (objBillingServiceClient != null) objBillingServiceClient.Abort();
                WriteLog(stringInfo, exception);
                // The literal "FAILED" is the only status this class sets itself; every other
                // status value a caller sees comes from the service.
                stringStatus = "FAILED";
                // GetOutputResult rebuilds the output array from the exception, so callers read
                // failure detail from the same array they read on success.
                GetOutputResult(stringInfo, exception,out stringOutputResult);
                return null;
            }
            finally
            {
                // Runs after both return paths; once the Close or the Abort above has run, the
                // client's state is already Closed and this branch is skipped.
                if (objBillingServiceClient != null && objBillingServiceClient.State != CommunicationState.Closed)
                {
                    objBillingServiceClient.Close();
                }
                stringResult = null;
            }
        }
        #endregion

        #region UnCofirmARInvoices method
        /// <summary>
        /// <para>
        /// UnCofirmARInvoices Method is used to UnConfirm the invoice. 
        /// </para>
        /// </summary>
        /// <returns>Transaction ID<returns>
        /// <param name="stringID">Arinvoice ID</param>
        /// <param name="stringStatus">Transaction status</param>
        public string UnCofirmARInvoicesR1V1(string stringID,out string stringStatus, out string[] stringOutputResult)
        {
            // Sends only the invoice ID to UnCofirmARInvoiceR1V1; success yields the service's
            // string and its status, failure yields null and "FAILED".
            string stringResult = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                // GetServiceAuthentication builds the client from stringInfo, and any exception it
                // throws lands in the catch below exactly like a failed remote call.
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // stringInfo is passed a second time here, as the operation's last argument after
                // the ID, in addition to being used for the client.
                stringResult = objBillingServiceClient.UnCofirmARInvoiceR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objBillingServiceClient.Close();
                return stringResult;
            }
            catch (Exception exception)
            {
                // Abort rather than Close is used on the error path because Abort ends the client
                // without an orderly shutdown and so still works on a faulted channel, where Close
                // would throw.
                if (objBillingServiceClient != null) objBillingServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception,out stringOutputResult);
                // Null is the failure marker for this method, so callers have to test the return
                // value or stringStatus before using the result.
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

        #region ReverseInvoice method
        /// <summary>
        /// <para>
        /// ReverseInvoice Method is used to create the reverse invoice of the confirmed invoice. 
        /// </para>
        /// </summary>
        /// <returns>Transaction ID<returns>
        /// <param name="stringID">Arinvoice ID</param>
        /// <param name="stringStatus">Transaction status</param>
        public string ReverseInvoiceR1V1(string stringID,out string stringStatus, out string[] stringOutputResult)
        {
            // Calls ReverseARInvoiceR1V1 for one invoice ID; unlike ReverseInvoiceR2V1 further
            // down it sends no reason text.
            string stringResult = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Status and output array both arrive from the service in this single call, so on
                // success they describe the same remote outcome.
                stringResult = objBillingServiceClient.ReverseARInvoiceR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objBillingServiceClient.Close();
                return stringResult;
            }
            catch (Exception exception)
            {
                if (objBillingServiceClient != null) objBillingServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                // Only a client still left open reaches this Close; the success path has closed it
                // and the catch has aborted it.
                if (objBillingServiceClient != null && objBillingServiceClient.State != CommunicationState.Closed)
                {
                    objBillingServiceClient.Close();
                }
                stringResult = null;
            }
        }
        #endregion

        #region CancelARInvoices method
        /// <summary>
        /// <para>
        /// CancelARInvoices Method is used to cancel the invoice. 
        /// </para>
        /// </summary>
        /// <returns>Transaction ID<returns>
        /// <param name="stringID">Arinvoice ID</param>
        /// <param name="stringStatus">Transaction status</param>
        public string CancelARInvoicesR1V1(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            // Cancels through CancelARInvoiceR1V1, passing only the invoice ID and stringInfo; the
            // returned string is the service's result unchanged.
            string stringResult = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                stringResult = objBillingServiceClient.CancelARInvoiceR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
                // If Close itself throws, control moves to the catch, which aborts the same client
                // and reports the call as failed with a null return even though the remote
                // operation had already answered.
                objBillingServiceClient.Close();
                return stringResult;
            }
            catch (Exception exception)
            {
                if (objBillingServiceClient != null) objBillingServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                // In that case the array the service had written is discarded, because
                // GetOutputResult replaces it with one built from the exception.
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

        #region GetARInvoiceSequence method
        /// <summary>
        /// <para>
        /// GetARInvoiceSequence Method is used to Get ARInvoiceSequence.
        /// </para>
        /// </summary>
        /// <returns>Transaction ID<returns>
        /// <param name="stringStatus">Transaction status</param>
        public string GetARInvoiceSequence(out string stringStatus, out string[] stringResult)
        {
            // Takes no ID: it asks the service's GetARInvoiceSequence for a value and returns it.
            // The output array starts as null here rather than a new three-slot array and is
            // replaced by the service on success or by GetOutputResult on failure.
            stringResult = null;
            string stringResultValue = null;
            try
            {
                objAuthentication = new Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The out array is named stringResult while the returned string is held in
                // stringResultValue; callers receive both.
                stringResultValue = objBillingServiceClient.GetARInvoiceSequence(out stringStatus, out stringResult, stringInfo);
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
                // Same closing guard as the other methods: only a client not yet in the Closed
                // state is closed here.
                if (objBillingServiceClient != null && objBillingServiceClient.State != CommunicationState.Closed)
                {
                    objBillingServiceClient.Close();
                }
                stringResultValue = null;
            }
        }
        #endregion

        #region GetARInvoiceSequence method
        /// <summary>
        /// <para>
        /// GetARInvoiceSequenceR1V1 Method is used to Get ARInvoiceSequence.
        /// </para>
        /// </summary>
        /// <returns>Transaction ID<returns>
        /// <param name="stringStatus">Transaction status</param>
        public string GetARInvoiceSequenceR1V1(out string stringStatus, out string[] stringResult)
        {
            // Same shape as GetARInvoiceSequence, but the remote operation called is
            // GetARInvoiceSequence1; the two methods differ only in that operation.
            stringResult = null;
            string stringResultValue = null;
            try
            {
                objAuthentication = new Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The method name ends in R1V1 while the proxy operation it calls carries the
                // suffix 1, so the two names do not match one to one.
                stringResultValue = objBillingServiceClient.GetARInvoiceSequence1(out stringStatus, out stringResult, stringInfo);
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

        #region GetARInvoiceServiceSequence method
        /// <summary>
        /// <para>
        /// GetARInvoiceServiceSequence Method is used to Get ARInvoiceServiceSequence.
        /// </para>
        /// </summary>
        /// <returns>Transaction ID<returns>
        /// <param name="stringStatus">Transaction status</param>
        public string GetARInvoiceServiceSequence(out string stringStatus, out string[] stringResult)
        {
            // Fetches a value from GetARInvoiceServiceSequence with no input other than
            // stringInfo; a null return together with "FAILED" marks a failure.
            stringResult = null;
            string stringResultValue = null;
            try
            {
                objAuthentication = new Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Nothing is done with the returned value here; it is handed back exactly as the
                // service sent it.
                stringResultValue = objBillingServiceClient.GetARInvoiceServiceSequence(out stringStatus, out stringResult, stringInfo);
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

        #region GetARInvoiceCostSequence method
        /// <summary>
        /// <para>
        /// GetARInvoiceCostSequence Method is used to Get ARInvoiceCostSequence.
        /// </para>
        /// </summary>
        /// <returns>Transaction ID<returns>
        /// <param name="stringStatus">Transaction status</param>
        public string GetARInvoiceCostSequence(out string stringStatus, out string[] stringResult)
        {
            // Follows the same path for GetARInvoiceCostSequence; the four sequence methods in
            // this class differ only in the remote operation they call.
            stringResult = null;
            string stringResultValue = null;
            try
            {
                objAuthentication = new Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Status and result array are written by the service through the out arguments
                // before the value is returned.
                stringResultValue = objBillingServiceClient.GetARInvoiceCostSequence(out stringStatus,out stringResult, stringInfo);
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

        #region UpdateInvoice Method
        /// <summary>
        /// <para>
        /// UpdateInvoiceR1V3() Method is used to Update the Invoice
        /// </para>
        /// </summary>
        /// <returns>Transaction ID<returns>
        /// <param name="stringID">Arinvoice ID</param>
        /// <param name="stringConfirmFlag">Confirm flag</param>
        /// <param name="stringCustomSeq">Custom sequence number</param>
        /// <param name="stringStatus">Transaction status</param>
        public string UpdateInvoiceR1V3(string stringID, string stringConfirmFlag, string stringCustomSeq, out string stringStatus, out string[] stringOutputResult)
        {
            // Variant of UpdateInvoice that also forwards stringCustomSeq; arguments reach
            // UpdateARInvoiceR1V3 in the order ID, confirm flag, custom sequence, then stringInfo.
            string stringResult = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // None of the three inputs is checked here, so empty or null values go to the
                // service as given.
                stringResult = objBillingServiceClient.UpdateARInvoiceR1V3(out stringStatus, out stringOutputResult, stringID, stringConfirmFlag, stringCustomSeq, stringInfo);
                objBillingServiceClient.Close();
                return stringResult;
            }
            catch (Exception exception)
            {
                if (objBillingServiceClient != null) objBillingServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                // As in the other update methods, the failure array comes from GetOutputResult,
                // not from the service.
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

        #region StorageReportValidationsR1V1 method
        /// <summary>
        /// <para>
        ///  StorageReportValidationsR1V1 Method is used to validate the storage report.
        /// </para>
        /// </summary>
        /// <returns>Transaction ID<returns>
        /// <param name="stringJobID">JobID</param>
        /// <param name="stringStatus">Transaction status</param>
        public string StorageReportValidationsR1V1(string stringJobID, out string stringStatus, out string[] stringOutputResult)
        {
            // Validates by job ID rather than invoice ID, through StorageReportValidationR1V1; the
            // string it returns comes from the service unchanged.
            string stringResult = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The method name says Validations while the proxy operation is
                // StorageReportValidationR1V1.
                stringResult = objBillingServiceClient.StorageReportValidationR1V1(out stringStatus, out stringOutputResult, stringJobID, stringInfo);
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
                if (objBillingServiceClient != null && objBillingServiceClient.State != CommunicationState.Closed)
                {
                    objBillingServiceClient.Close();
                }
                stringResult = null;
            }
        }
        #endregion

        #region CopyContract method
        /// <summary>
        /// <para>
        /// CopyContract method is used to copy the invoice contract. 
        /// </para>
        /// </summary>
        /// <returns>AR Invoice Copy ID<returns>
        /// <param name="stringInputValues">Input values</param>
        /// <param name="stringOutputResult">out string Output Results</param>
        /// <param name="stringStatus">Status</param>
        public string CopyContract(string[] stringInputValues,out string stringStatus, out string[] stringOutputResult)
        {
            // The result starts as the empty string, but that value is never returned: success
            // returns the service's value and failure returns null.
            string stringAutoValue = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The whole input array stringInputValues is passed as one argument; this class
                // does not read or check its elements.
                stringAutoValue = objBillingServiceClient.ARInvoiceCopyContractR1V1(out stringStatus, out stringOutputResult, stringInputValues, stringInfo);
                objBillingServiceClient.Close();
                return stringAutoValue;
            }
            catch (Exception exception)
            {
                if (objBillingServiceClient != null) objBillingServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objBillingServiceClient != null && objBillingServiceClient.State != CommunicationState.Closed)
                {
                    objBillingServiceClient.Close();
                }
                stringAutoValue = null;
            }
        }
        #endregion

        #region ListARInvoiceSummariesR1V1 method
        /// <summary>
        /// <para>
        /// ListARInvoiceSummariesR1V1 method is used to get the Summaries for the invoice.
        /// </para>
        /// </summary>
        /// <returns>dSet.  Return dataSet<returns>
        /// <param name="stringARI_ID">Arinvoice ID</param>
        /// <param name="stringOutputResult">out string Output Results</param>
        /// <param name="stringStatus">Status</param>
        public DataSet ListARInvoiceSummariesR1V1(string stringARI_ID, out string stringStatus, out string[] stringOutputResult)
        {
            // The new DataSet is replaced by the one returned from ListARInvoiceSummaryR1V1, and
            // on failure null is returned instead, so callers never receive an empty DataSet from
            // this method.
            DataSet dSetValue = new DataSet();
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The invoice ID is the only filter sent; the plural method name maps to the
                // singular proxy operation ListARInvoiceSummaryR1V1.
                dSetValue = objBillingServiceClient.ListARInvoiceSummaryR1V1(out stringStatus, out stringOutputResult, stringARI_ID, stringInfo);
                objBillingServiceClient.Close();
                return dSetValue;
            }
            catch (Exception exception)
            {
                if (objBillingServiceClient != null) objBillingServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                // Callers must test for null before reading tables from the result.
                return null;
            }
            finally
            {
                if (objBillingServiceClient != null && objBillingServiceClient.State != CommunicationState.Closed)
                {
                    objBillingServiceClient.Close();
                }
                dSetValue = null;
            }
        }
        #endregion

        #region RetrieveARStatementofAccDetailR1V1 method
        /// <summary>
        /// <para>
        /// RetrieveARStatementofAccDetailR1V1 method is used to get the Statement of Acc Details.
        /// </para>
        /// </summary>
        /// <returns>dSet. Return dataSet<returns>
        /// <param name="stringOutputResult">out string Output Results</param>
        /// <param name="stringStatus">Status</param>
        public DataSet RetrieveARStatementofAccDetailR1V1(DateTime objDateTimeFromDate, DateTime objDateTimeToDate, string stringGLID, string stringFromCustomer, string stringToCustomer, string stroingCurrency, string stringSalesMan, out string stringStatus, out string[] stringOutputResult)
        {
            // Forwards a date range, GL ID, customer range, currency and salesman to
            // GetARStatementofAccDetailR1V1 in that order and returns the DataSet the service
            // sends back.
            DataSet dSetValue = new DataSet();
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // No range checks are made here: a from date after the to date, or a from customer
                // after the to customer, goes to the service as given.
                dSetValue = objBillingServiceClient.GetARStatementofAccDetailR1V1(out stringStatus, out stringOutputResult, objDateTimeFromDate, objDateTimeToDate, stringGLID, stringFromCustomer, stringToCustomer, stroingCurrency, stringSalesMan, stringInfo);
                objBillingServiceClient.Close();
                return dSetValue;
            }
            catch (Exception exception)
            {
                if (objBillingServiceClient != null) objBillingServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                // Null, not an empty DataSet, is what a caller gets when the statement could not
                // be retrieved.
                return null;
            }
            finally
            {
                if (objBillingServiceClient != null && objBillingServiceClient.State != CommunicationState.Closed)
                {
                    objBillingServiceClient.Close();
                }
                dSetValue = null;
            }
        }
        #endregion

        #region ShrimpsAutoBillingR1V1 method
        /// <summary>
        /// <para>
        /// ShrimpsAutoBillingR1V1 method is used to run the Shrimps auto billing.
        /// </para>
        /// </summary>
        /// <returns>stringRepeatID  Return Repeat ID.<returns>
        /// <param name="objDateTimeStartDate">Start date</param>
        /// <param name="objDateTimeEndDate">End date</param>
        /// <param name="stringOutputResult">out string Output Results</param>
        /// <param name="stringStatus">Status</param>
        public string ShrimpsAutoBillingR1V1(DateTime objDateTimeStartDate, DateTime objDateTimeEndDate, out string stringStatus, out string[] stringOutputResult)
        {
            // Starts AutoBillingShrimpsR1V1 for the period from objDateTimeStartDate to
            // objDateTimeEndDate and returns the string the service sends back, which the return
            // documentation calls a repeat ID.
            string stringRepeatID = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The call is synchronous, so this method blocks until the remote operation
                // answers; only then is the client closed.
                stringRepeatID = objBillingServiceClient.AutoBillingShrimpsR1V1(out stringStatus, out stringOutputResult, objDateTimeStartDate, objDateTimeEndDate, stringInfo);
                objBillingServiceClient.Close();
                return stringRepeatID;

            }
            catch (Exception exception)
            {
                if (objBillingServiceClient != null) objBillingServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                // A null repeat ID together with the "FAILED" status tells the caller that the run
                // did not complete on this side.
                return null;
            }
            finally
            {
                if (objBillingServiceClient != null && objBillingServiceClient.State != CommunicationState.Closed)
                {
                    objBillingServiceClient.Close();
                }
                stringRepeatID = null;
            }
        }
        #endregion

        #region AutoBillingPickingServiceR1V1 method
        /// <summary>
        /// <para>
        /// AutoBillingPickingServiceR1V1 method is used to Billing the Picking Services.
        /// </para>
        /// </summary>
        /// <returns>stringRepeatID  Return Repeat ID.<returns>
        /// <param name="objDateTimeTransDate">Transaction date</param>
        /// <param name="stringOutputResult">out string Output Results</param>
        /// <param name="stringStatus">Status</param>
        public string AutoBillingPickingServiceR1V1(DateTime objDateTimeTransDate, out string stringStatus, out string[] stringOutputResult)
        {
            // Single-date counterpart of the auto billing above: one transaction date goes to
            // AutoBillingPickingServicesR1V1.
            string stringRepeatID = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // DateTime is a value type and cannot be null, so an unset date reaches the
                // service as DateTime.MinValue instead of failing here.
                stringRepeatID = objBillingServiceClient.AutoBillingPickingServicesR1V1(out stringStatus, out stringOutputResult, objDateTimeTransDate, stringInfo);
                objBillingServiceClient.Close();
                return stringRepeatID;

            }
            catch (Exception exception)
            {
                if (objBillingServiceClient != null) objBillingServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objBillingServiceClient != null && objBillingServiceClient.State != CommunicationState.Closed)
                {
                    objBillingServiceClient.Close();
                }
                stringRepeatID = null;
            }
        }
        #endregion

        #region UpdateInvoice Method
        /// <summary>
        /// <para>
        /// UpdateInvoiceR2V1() Method is used to Update the Invoice
        /// </para>
        /// </summary>
        /// <returns>Transaction ID<returns>
        /// <param name="stringID">Arinvoice ID</param>
        /// <param name="stringConfirmFlag">Confirm flag</param>
        /// <param name="stringUserID">User ID</param>
        /// <param name="stringOutputResult">out string Output Results</param>
        /// <param name="stringStatus">Status</param>
        public string UpdateInvoiceR2V1(string stringID, string stringConfirmFlag, string stringUserID, out string stringStatus, out string[] stringOutputResult)
        {
            // Adds a user ID to the update; arguments reach UpdateARInvoiceR2V1 as ID, confirm
            // flag, user ID, then stringInfo.
            string stringResult = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The service fills the status and output array; this wrapper does not inspect
                // them on success.
                stringResult = objBillingServiceClient.UpdateARInvoiceR2V1(out stringStatus, out stringOutputResult, stringID, stringConfirmFlag, stringUserID, stringInfo);
                objBillingServiceClient.Close();
                return stringResult;
            }
            catch (Exception exception)
            {
                if (objBillingServiceClient != null) objBillingServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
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

        #region ReverseInvoice method
        /// <summary>
        /// <para>
        /// ReverseInvoice Method is used to create the reverse invoice of the confirmed invoice. 
        /// </para>
        /// </summary>
        /// <returns>Transaction ID<returns>
        /// <param name="stringID">Arinvoice ID</param>
        /// <param name="stringReason">Reason Info</param>
        /// <param name="stringStatus">Transaction status</param>
        public string ReverseInvoiceR2V1(string stringID,string stringReason, out string stringStatus, out string[] stringOutputResult)
        {
            // The reason text follows the invoice ID in the call to ReverseARInvoiceR2V1; an empty
            // or null reason is not checked here.
            string stringResult = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // This is the only reverse method that carries a reason; ReverseInvoiceR1V1 sends
                // the ID alone.
                stringResult = objBillingServiceClient.ReverseARInvoiceR2V1(out stringStatus, out stringOutputResult, stringID, stringReason, stringInfo);
                objBillingServiceClient.Close();
                return stringResult;
            }
            catch (Exception exception)
            {
                if (objBillingServiceClient != null) objBillingServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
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

        #region DeletesRefreshTableR1V1 method
        /// <summary>
        /// <para>
        /// DeletesRefreshTableR1V1 Method is used to Deletes RefreshTable.
        /// </para>
        /// </summary>
        /// <returns>Transaction ID<returns>
        /// <param name="stringOutputResult">out string Output Results</param>
        /// <param name="stringStatus">Status</param>
        public string DeletesRefreshTableR1V1(out string stringStatus, out string[] stringOutputResult)
        {
            // Takes no arguments of its own: DeleteRefreshTableR1V1 receives only stringInfo, so
            // what it acts on is left to the service and that array.
            string stringResult = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The returned string is the service's result; null is returned only through the
                // catch path.
                stringResult = objBillingServiceClient.DeleteRefreshTableR1V1(out stringStatus,out stringOutputResult,stringInfo);
                objBillingServiceClient.Close();
                return stringResult;
            }
            catch (Exception exception)
            {
                if (objBillingServiceClient != null) objBillingServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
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

        #region CopyInvoicesR1V1 method
        /// <summary>
        /// <para>
        /// CopyInvoicesR1V1 Method is used to create the copy of the selected  invoice.
        /// </para>
        /// </summary>
        /// <returns>Transaction ID<returns>
        /// <param name="stringID">Invoice ID</param>
        /// <param name="objDateTimeTransDate">Transaction date</param>
        /// <param name="stringType">Type</param>
        /// <param name="stringSupplierInvNo">Supplier invoice number</param>
        /// <param name="stringCopyID">Copy ID</param>
        /// <param name="stringOutputResult">out string Output Results</param>
        /// <param name="stringStatus">Status</param>
        public string CopyInvoicesR1V1(string stringID, DateTime objDateTimeTransDate, string stringType, string stringSupplierInvNo, out string stringCopyID, out string stringStatus, out string[] stringOutputResult)
        {
            // Copies one invoice through CopyInvoiceR1V1 and returns two values: the service's
            // string result and, through stringCopyID, the ID of the copy.
            string stringResult = null;
            stringOutputResult = new string[3];
            // The copy ID is the only out value the catch block does not set, so this empty string
            // is what a caller sees when the call fails before the service fills it in.
            stringCopyID = string.Empty;
            try
            {
                objAuthentication = new Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The proxy puts three out values first (copy ID, status, output array), followed
                // by ID, transaction date, type, supplier invoice number and stringInfo.
                stringResult = objBillingServiceClient.CopyInvoiceR1V1(out stringCopyID, out stringStatus, out stringOutputResult, stringID, objDateTimeTransDate, stringType, stringSupplierInvNo, stringInfo);
                objBillingServiceClient.Close();
                return stringResult;
            }
            catch (Exception exception)
            {
                if (objBillingServiceClient != null) objBillingServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                // On failure the caller gets null, "FAILED", the array built by GetOutputResult
                // and the copy ID left as it stood.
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

        #region RetrieveInterfacesDataR1V1 method
        /// <summary>
        /// <para>
        /// RetrieveInterfacesDataR1V1 method is used to get the Interfaces Data.
        /// </para>
        /// </summary>
        /// <returns>dColumn<returns>
        /// <param name="objDateTimeTransDate">Transaction date</param>
        /// <param name="stringOutputResult">out string Output Results</param>
        /// <param name="stringStatus">Status</param>
        public DataSet RetrieveInterfacesDataR1V1(DateTime objDateTimeTransDate, out string stringStatus, out string[] stringOutputResult)
        {
            // Reads interface data for one transaction date through RetrieveInterfaceDataR1V1; the
            // DataSet returned on success is the service's own, and null is returned on failure.
            DataSet dColumn = new DataSet();
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The DataSet created above is discarded here, because the service's reply
                // replaces it.
                dColumn = objBillingServiceClient.RetrieveInterfaceDataR1V1(out stringStatus, out stringOutputResult, objDateTimeTransDate, stringInfo);
                objBillingServiceClient.Close();
                return dColumn;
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
                if (objBillingServiceClient != null && objBillingServiceClient.State != CommunicationState.Closed)
                {
                    objBillingServiceClient.Close();
                }
                dColumn = null;
            }
        }
        #endregion

        #region RetrieveARInvoicesInterfaceDataR1V1 method
        /// <summary>
        /// <para>
        /// RetrieveARInvoicesInterfaceDataR1V1 method is used to get the Interfaces Data.
        /// </para>
        /// </summary>
        /// <returns>dColumn<returns>
        /// <param name="stringID">ID</param>
        /// <param name="objDateTimeFromDate">From date</param>
        /// <param name="objDateTimeToDate">To date</param>
        /// <param name="stringOutputResult">out string Output Results</param>
        /// <param name="stringStatus">Status</param>
        public DataSet RetrieveARInvoicesInterfaceDataR1V1(string stringID, DateTime objDateTimeFromDate, DateTime objDateTimeToDate, out string stringStatus, out string[] stringOutputResult)
        {
            // Like RetrieveInvoiceInterfacesDataR1V1 below, it sends an ID and a date range, but
            // to RetrieveARInvoiceInterfaceDataR1V1 rather than RetrieveInvoiceInterfaceDataR1V1.
            DataSet dColumn = new DataSet();
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Arguments go in the order ID, from date, to date, stringInfo, with no check that
                // the from date precedes the to date.
                dColumn = objBillingServiceClient.RetrieveARInvoiceInterfaceDataR1V1(out stringStatus, out stringOutputResult, stringID, objDateTimeFromDate, objDateTimeToDate, stringInfo);
                objBillingServiceClient.Close();
                return dColumn;
            }
            catch (Exception exception)
            {
                if (objBillingServiceClient != null) objBillingServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objBillingServiceClient != null && objBillingServiceClient.State != CommunicationState.Closed)
                {
                    objBillingServiceClient.Close();
                }
                dColumn = null;
            }
        }
        #endregion

        #region RetrieveARInvoicesInterfaceDataR2V1 method
        /// <summary>
        /// <para>
        /// RetrieveARInvoicesInterfaceDataR2V1 method is used to get the Interfaces Data.
        /// </para>
        /// </summary>
        /// <returns>dColumn<returns>
        /// <param name="stringID">ID</param>
        /// <param name="objDateTimeFromDate">From date</param>
        /// <param name="objDateTimeToDate">To date</param>
        /// <param name="stringType">Type</param>
        /// <param name="stringOutputResult">out string Output Results</param>
        /// <param name="stringStatus">Status</param>
        public DataSet RetrieveARInvoicesInterfaceDataR2V1(string stringID, DateTime objDateTimeFromDate, DateTime objDateTimeToDate, string stringType, out string stringStatus, out string[] stringOutputResult)
        {
            // Extends the ID and date range request with stringType and sends it to
            // RetrieveInvoiceInterfaceDataR2V1, the R2V1 form of the operation that
            // RetrieveInvoiceInterfacesDataR1V1 calls.
            DataSet dColumn = new DataSet();
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // stringType is inserted after the to date and before stringInfo; it is passed
                // through without checking.
                dColumn = objBillingServiceClient.RetrieveInvoiceInterfaceDataR2V1(out stringStatus, out stringOutputResult, stringID, objDateTimeFromDate, objDateTimeToDate, stringType, stringInfo);
                objBillingServiceClient.Close();
                return dColumn;
            }
            catch (Exception exception)
            {
                if (objBillingServiceClient != null) objBillingServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objBillingServiceClient != null && objBillingServiceClient.State != CommunicationState.Closed)
                {
                    objBillingServiceClient.Close();
                }
                dColumn = null;
            }
        }
        #endregion

        #region RetrieveInvoiceInterfacesDataR1V1 method
        /// <summary>
        /// <para>
        /// RetrieveInvoiceInterfacesDataR1V1 Method is used to Retrieve Invoice Interface DataR1V1.
        /// </para>
        /// </summary>
        /// <returns>dSet<returns>
        /// <param name="stringID">ID</param>
        /// <param name="objDateTimeFromDate">From date</param>
        /// <param name="objDateTimeToDate">To date</param>
        /// <param name="stringOutputResult">out string Output Results</param>
        /// <param name="stringStatus">Status</param>
        public DataSet RetrieveInvoiceInterfacesDataR1V1(string stringID, DateTime objDateTimeFromDate, DateTime objDateTimeToDate, out string stringStatus, out string[] stringOutputResult)
        {
            // Sends an ID and a date range to RetrieveInvoiceInterfaceDataR1V1 and returns the
            // service's DataSet, or null when anything in the call fails.
            DataSet dSet = new DataSet();
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Same operation family as the R2V1 method above, without the type argument.
                dSet = objBillingServiceClient.RetrieveInvoiceInterfaceDataR1V1(out stringStatus, out stringOutputResult,stringID, objDateTimeFromDate, objDateTimeToDate, stringInfo);
                objBillingServiceClient.Close();
                return dSet;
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
                // The closing guard here is the same as in every other method: a client already
                // Closed after Close or Abort is left alone.
                if (objBillingServiceClient != null && objBillingServiceClient.State != CommunicationState.Closed)
                {
                    objBillingServiceClient.Close();
                }
                dSet = null;
            }
        }
        #endregion
    }
}
