/*
 * Fetches lists as DataSets from a remote list-of-values service: price books, batch-print
 * document numbers, sales history and similar lookups. Every method runs the same sequence: create
 * an Authentication, get a service client for the class-level stringInfo into the shared
 * objListOfValuesServiceClient field, call one service operation, then close the client. Record
 * count, status and error detail come back through out parameters. On any exception the client is
 * aborted, the error is logged, status becomes FAILED, GetOutputResult fills the error detail and
 * the method returns null instead of throwing.
 */
#region Directives

using System;
using System.Data;
using System.ServiceModel;
using Evtaren.ServiceSecurity;
using ExceptionUtility;
using Evtaren.G8CLS.Proxy.ListOfValues.GSListOfValuesService;
using Evtaren.G8CLS.BusinessLayer.ListOfValues;

#endregion

namespace Evtaren.G8CLS.Proxy.ListOfValues
{
    public partial class clsListOfValues : ExceptionUtility.ExceptionManager
    {
        #region Class methods for Get

        #region PriceBooksLOVR1V1
        /// <summary>
        /// Method to retrieve a list of available Price Books
        /// </summary>
        /// <param name="stringExpression">Search criteria for the Price Books</param>
        /// <param name="intRecordFrom">Starting Record index of the retrieved list</param>
        /// <param name="intRecordTo">Ending Record index of the retrieved list</param>
        /// <param name="intRecordCount">Output : Total count of the records matching input criteria</param>
        /// <param name="stringStatus">Output : Status of the operation indicating success or failure</param>
        /// <param name="stringOutputResult">Contains detailed error information if the Status is failure</param>
        /// <returns>DataSet containing Price Books List</returns>
        public DataSet ReterivePriceBooksLOVR1V1(string stringExpression, int intRecordFrom, int intRecordTo,
                                                 out int intRecordCount, out string stringStatus,
                                                 out string[] stringOutputResult)
        {
            // The three-slot array is only a starting value. The service's out value replaces it
            // on success, and GetOutputResult replaces it on failure.
            stringOutputResult = new string[3];
            // Starts empty, but the caller gets whatever the service returns, or null if anything
            // throws.
            DataSet objDataSet = new DataSet();
            // Set before the try because the compiler cannot assume the service call assigned this
            // out parameter when it throws. The catch blocks never write it, so a failed call
            // normally reports 0.
            intRecordCount = 0;
            try
            {
                // A new Authentication is made on every call and stored in the shared
                // objAuthentication field, replacing any earlier one.
                objAuthentication = new Authentication();
                // GetServiceAuthentication takes the class-level stringInfo and returns the client
                // used below. It is kept in the shared field because the catch and finally blocks
                // both inspect it.
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // In this proxy signature the out parameters come first, and the search expression
                // comes before stringInfo. Most calls below pass stringInfo first, so each call
                // must follow its own operation's argument order. Status, count and error detail
                // all come from the service's reply.
                objDataSet = objListOfValuesServiceClient.ReterivePriceBookLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringInfo, intRecordFrom, intRecordTo);
                // Closing here moves the client to the Closed state, so the finally block's Close
                // condition is false on the success path.
                objListOfValuesServiceClient.Close();
                return objDataSet;

            }
            catch (InvalidOperationException Exception)
            {
                // Abort drops the channel without the graceful shutdown that Close attempts, and
                // leaves it Closed. The null test covers the case where the shared field has never
                // held a client.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                // Logs with the same stringInfo that was handed to the authentication call.
                WriteLog(stringInfo, Exception);
                // FAILED is set only on this path; on success the status is whatever the service
                // returned.
                stringStatus = "FAILED";
                // GetOutputResult turns the exception into the error-detail array and assigns it
                // through its out parameter, replacing the preset array.
                GetOutputResult(stringInfo, Exception, out stringOutputResult);
                // The caller sees the failure as a null DataSet plus the FAILED status; the
                // exception from the try is not rethrown.
                return null;
            }
            catch (Exception Exception)
            {
                // Catches every exception type not taken by the branch above and handles it
                // exactly the same way. The two branches therefore give callers identical results.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, Exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, Exception, out stringOutputResult);
                return null;
            }
            finally
            {
                // Runs on both paths. After a successful Close or an Abort the state is already
                // Closed, so this Close only runs when neither path shut the client down.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                    objListOfValuesServiceClient.Close();
                objDataSet = null;
            }
        }
        #endregion

        #region RetrieveBatchPrintARInvoiceNosListR1V1
        /// <summary>
        /// Method to Retrieve Batch Print Customer Invoice Nos List
        /// </summary>
        public DataSet RetrieveBatchPrintARInvoiceNosListsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Same three outputs as the price-book lookup, but this operation also takes an
            // order-by string.
            stringOutputResult = new string[3];
            DataSet objDataSet = new DataSet();
            intRecordCount = 0;
            try
            {
                // Every call authenticates from scratch; no client is reused between calls, even
                // though the field outlives each call.
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // stringInfo goes before the expression and order-by text here. The record window
                // is forwarded unchanged: nothing here checks that intRecordFrom is at most
                // intRecordTo, or that either is positive.
                objDataSet = objListOfValuesServiceClient.RetrieveBatchPrintARInvoiceNoListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo);
                // If Close itself throws, control moves to the catch blocks, which abort the
                // client and return null even though the service call already succeeded.
                objListOfValuesServiceClient.Close();
                return objDataSet;

            }
            catch (InvalidOperationException Exception)
            {
                // Reached by InvalidOperationException, which WCF client objects raise for example
                // when used in a state that does not allow the operation.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, Exception);
                // Overrides whatever status the service call may have written before the failure.
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, Exception, out stringOutputResult);
                // Returns null rather than the empty DataSet created at the start, so callers must
                // test for null, not for an empty table set.
                return null;
            }
            catch (Exception Exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, Exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, Exception, out stringOutputResult);
                return null;
            }
            finally
            {
                // When the try's Close succeeded, the state check is false and nothing more
                // happens.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                    objListOfValuesServiceClient.Close();
                objDataSet = null;
            }
        }
        #endregion

        #region RetrieveBatchPrintARCreditNosListR1V1
        /// <summary>
        /// Method to Retrieve Batch Print Customer Credit Nos List
        /// </summary>
        public DataSet RetrieveBatchPrintARCreditNosListsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // The credit-number lookup takes the same inputs, in the same order, as the
            // invoice-number lookup above.
            stringOutputResult = new string[3];
            DataSet objDataSet = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                // The client replaces whatever client an earlier call left in the shared field.
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // A null stringExpression or stringOrderBy is not checked here and is sent to the
                // service as given. For example, intRecordFrom 1 and intRecordTo 25 reach the
                // service as exactly 1 and 25.
                objDataSet = objListOfValuesServiceClient.RetrieveBatchPrintARCreditNoListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo);
                // The DataSet reference is already held in the local, so closing the client does
                // not affect the data being returned.
                objListOfValuesServiceClient.Close();
                return objDataSet;

            }
            catch (InvalidOperationException Exception)
            {
                // Abort is used on failure because a faulted channel can throw again if Close is
                // attempted.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, Exception);
                // Together with the null return, this is the only failure signal the caller
                // receives.
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, Exception, out stringOutputResult);
                return null;
            }
            catch (Exception Exception)
            {
                // Also catches exceptions raised by GetServiceAuthentication, so an authentication
                // failure reports FAILED just like a service fault.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, Exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, Exception, out stringOutputResult);
                return null;
            }
            finally
            {
                // A client that failed before Close but is not null is shut down here only if the
                // catch block has not already aborted it.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                    objListOfValuesServiceClient.Close();
                objDataSet = null;
            }
        }
        #endregion

        #region RetrieveBatchPrintAPInvoiceNosListR1V1
        /// <summary>
        /// Method to Retrieve Batch Print Supplier Invoice Nos List
        /// </summary>
        public DataSet RetrieveBatchPrintAPInvoiceNosListsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // The supplier invoice lookup differs from the customer one only in the service
            // operation it calls.
            stringOutputResult = new string[3];
            DataSet objDataSet = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                // Authentication happens inside the try, so any failure while obtaining the client
                // goes through the same FAILED path.
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The service operation's name differs slightly from this wrapper's name (NoLists
                // vs NosLists). Use the operation name when tracing the call into the service.
                objDataSet = objListOfValuesServiceClient.RetrieveBatchPrintAPInvoiceNoListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo);
                // Success path: close first, then return the DataSet the service produced.
                objListOfValuesServiceClient.Close();
                return objDataSet;

            }
            catch (InvalidOperationException Exception)
            {
                // The field may still hold a client if authentication succeeded before the
                // failure; aborting it releases the channel.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, Exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, Exception, out stringOutputResult);
                // All three out parameters are set by this point: the count from before the try,
                // the status here and the detail from GetOutputResult.
                return null;
            }
            catch (Exception Exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, Exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, Exception, out stringOutputResult);
                return null;
            }
            finally
            {
                // Because the client is kept in a field, this check reads the client's current
                // state rather than a local copy.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                    objListOfValuesServiceClient.Close();
                objDataSet = null;
            }
        }
        #endregion

        #region RetrieveBatchPrintAPCreditNosListR1V1
        /// <summary>
        /// Method to Retrieve Batch Print Supplier Credit Nos List
        /// </summary>
        public DataSet RetrieveBatchPrintAPCreditNoListsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // This wrapper's name matches its service operation
            // (RetrieveBatchPrintAPCreditNoListsR1V1), unlike most of its neighbours.
            stringOutputResult = new string[3];
            DataSet objDataSet = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                // Needs stringInfo to be set on the instance beforehand, because it is the only
                // input sent to authentication.
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The argument order is the same as the other batch-print operations: stringInfo,
                // expression, order-by, then the record window.
                objDataSet = objListOfValuesServiceClient.RetrieveBatchPrintAPCreditNoListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo);
                // After this, the client in the field is Closed and cannot be reused; the next
                // call creates a fresh one.
                objListOfValuesServiceClient.Close();
                return objDataSet;

            }
            catch (InvalidOperationException Exception)
            {
                // Aborting a client that is already Closed has no further effect, so a failure in
                // the try's Close is handled cleanly here.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, Exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, Exception, out stringOutputResult);
                // Callers relying on intRecordCount must check the status first, since a failed
                // call leaves it at the preset 0.
                return null;
            }
            catch (Exception Exception)
            {
                // Any exception type reaching here ends the same way as the branch above: abort,
                // log, FAILED, detail, null.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, Exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, Exception, out stringOutputResult);
                return null;
            }
            finally
            {
                // With a Closed client this condition is false and the finally block does no
                // further work on the client.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                    objListOfValuesServiceClient.Close();
                objDataSet = null;
            }
        }
        #endregion

        #region RetrieveBatchPrintGrnNosListsR1V1
        /// <summary>
        /// Method to Retrieve Batch Print GRN Nos List
        /// </summary>
        public DataSet RetrieveBatchPrintGrnNosListsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Same shape as the other batch-print wrappers: filter text, sort text, a record
            // window and three outputs.
            stringOutputResult = new string[3];
            DataSet objDataSet = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                // The returned client is kept only in the shared field; no local copy exists for
                // this call.
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Forwards the caller's order-by string without checking it, so sorting is decided
                // entirely by the service.
                objDataSet = objListOfValuesServiceClient.RetrieveBatchPrintGrnNoListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo);
                // Closing inside the try means a close failure is reported as a failed lookup
                // rather than escaping to the caller.
                objListOfValuesServiceClient.Close();
                return objDataSet;

            }
            catch (InvalidOperationException Exception)
            {
                // The error path never sends anything back to the service; it only tears down the
                // local channel.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, Exception);
                // The status is a literal string; no enumeration or constant is used here for
                // comparison.
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, Exception, out stringOutputResult);
                // The empty DataSet created before the try is abandoned here; the null return is
                // what signals failure.
                return null;
            }
            catch (Exception Exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, Exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, Exception, out stringOutputResult);
                return null;
            }
            finally
            {
                // Also covers a catch block that throws while logging or building the output,
                // leaving the client neither Closed nor aborted.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                    objListOfValuesServiceClient.Close();
                objDataSet = null;
            }
        }
        #endregion

        #region RetrieveBatchPrintCustomerReturnNosListsR1V1
        /// <summary>
        /// Method to Retrieve Batch Print Customer Return Nos List
        /// </summary>
        public DataSet RetrieveBatchPrintCustomerReturnNosListsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // The customer return lookup repeats the batch-print pattern with its own service
            // operation.
            stringOutputResult = new string[3];
            DataSet objDataSet = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                // Each call makes its own authenticated client, so no connection state carries
                // over from an earlier lookup.
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // stringInfo comes before the filter and sort arguments. The values are passed as
                // given, so an empty expression reaches the service unchanged.
                objDataSet = objListOfValuesServiceClient.RetrieveBatchPrintCustomerReturnNoListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo);
                // Close must come after the call returns; reading the DataSet does not need the
                // open channel.
                objListOfValuesServiceClient.Close();
                return objDataSet;

            }
            catch (InvalidOperationException Exception)
            {
                // Abort is guarded against null so a failure before any client exists does not
                // throw a second exception here.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, Exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, Exception, out stringOutputResult);
                // Null signals failure; a successful call with no matches comes back as the
                // service's DataSet, not null.
                return null;
            }
            catch (Exception Exception)
            {
                // The general branch also covers WCF communication and timeout exceptions, which
                // are not InvalidOperationException subclasses.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, Exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, Exception, out stringOutputResult);
                return null;
            }
            finally
            {
                // After the catch has run, the Abort has already put the client in the Closed
                // state.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                    objListOfValuesServiceClient.Close();
                objDataSet = null;
            }
        }
        #endregion

        #region RetrieveBatchPrintStockAdjustmentsNoListR1V1
        /// <summary>
        /// Method to Retrieve Batch Print Stock Adjustment Nos List
        /// </summary>
        public DataSet RetrieveBatchPrintStockAdjustmentsNoListsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // The stock adjustment lookup differs only in the service operation it calls.
            stringOutputResult = new string[3];
            DataSet objDataSet = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                // The client is stored before the service call, so the catch blocks can abort it
                // if that call fails.
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The wrapper's name says AdjustmentsNo, the operation says AdjustmentNo. Match on
                // the operation name when tracing the call.
                objDataSet = objListOfValuesServiceClient.RetrieveBatchPrintStockAdjustmentNoListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo);
                // Returning straight after Close means the finally block sees a Closed client and
                // skips its own Close.
                objListOfValuesServiceClient.Close();
                return objDataSet;

            }
            catch (InvalidOperationException Exception)
            {
                // The channel is aborted before logging, so a logging failure cannot leave the
                // channel open.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, Exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, Exception, out stringOutputResult);
                // The method never rethrows, so callers must read stringStatus to tell failure
                // from success.
                return null;
            }
            catch (Exception Exception)
            {
                // Identical handling to the branch above; swapping the two branches would not
                // change the outcome.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, Exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, Exception, out stringOutputResult);
                return null;
            }
            finally
            {
                // Acts only on a client left in a state other than Closed.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                    objListOfValuesServiceClient.Close();
                objDataSet = null;
            }
        }
        #endregion

        #region RetrieveBatchPrintARDebitNosListR1V1
        /// <summary>
        /// Method to Retrieve Batch Print Customer Debit Nos List
        /// </summary>
        public DataSet RetrieveBatchPrintARDebitNosListsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // The customer debit-number lookup uses the same inputs and argument order as the
            // other batch-print wrappers.
            stringOutputResult = new string[3];
            DataSet objDataSet = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                // The client is created from stringInfo alone; none of the search inputs affect
                // authentication.
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The status and error detail written by the service are passed to the caller
                // unchanged on success; nothing here interprets them.
                objDataSet = objListOfValuesServiceClient.RetrieveBatchPrintARDebitNoListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo);
                // Graceful close on success; the failure path uses Abort instead.
                objListOfValuesServiceClient.Close();
                return objDataSet;

            }
            catch (InvalidOperationException Exception)
            {
                // The shared field is tested, not a local, so the catch sees the most recent
                // client assigned by this call.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, Exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, Exception, out stringOutputResult);
                // Null return with FAILED status, the same as every other wrapper here.
                return null;
            }
            catch (Exception Exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, Exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, Exception, out stringOutputResult);
                return null;
            }
            finally
            {
                // Same guard as elsewhere: no second Close after a successful Close or an Abort.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                    objListOfValuesServiceClient.Close();
                objDataSet = null;
            }
        }
        #endregion

        #region RetrieveBatchPrintAPDebitNosListR1V1
        /// <summary>
        /// Method to Retrieve Batch Print Supplier Debit Nos List
        /// </summary>
        public DataSet RetrieveBatchPrintAPDebitNosListsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // The supplier debit lookup repeats the customer debit one against a different service
            // operation.
            stringOutputResult = new string[3];
            DataSet objDataSet = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                // Any exception from authentication is caught below and turned into a FAILED
                // result.
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Filter, sort and window pass straight through to the supplier debit-number
                // operation.
                objDataSet = objListOfValuesServiceClient.RetrieveBatchPrintAPDebitNoListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return objDataSet;

            }
            catch (InvalidOperationException Exception)
            {
                // Abort leaves the client Closed, which the finally block relies on to skip its
                // Close.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, Exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, Exception, out stringOutputResult);
                // Failure leaves intRecordCount at 0 and stringOutputResult holding whatever
                // GetOutputResult produced.
                return null;
            }
            catch (Exception Exception)
            {
                // Catches everything the InvalidOperationException branch does not and handles it
                // the same way.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, Exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, Exception, out stringOutputResult);
                return null;
            }
            finally
            {
                // Only a client in some other state, such as Opened after a failing catch block,
                // is closed here.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                    objListOfValuesServiceClient.Close();
                objDataSet = null;
            }
        }
        #endregion

        #region RetrieveBatchPrintSalesOrderNosListR1V1
        /// <summary>
        /// Method to Retrieve Batch Print Sales Order Nos List
        /// </summary>
        public DataSet RetrieveBatchPrintSalesOrderNosListsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // The sales order number lookup is another batch-print wrapper with the standard
            // parameters.
            stringOutputResult = new string[3];
            DataSet objDataSet = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                // The new client becomes the one seen by later methods too, until they replace it.
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // stringInfo is passed first, then expression, order-by, intRecordFrom and
                // intRecordTo, in that order.
                objDataSet = objListOfValuesServiceClient.RetrieveBatchPrintSalesOrderNoListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return objDataSet;

            }
            catch (InvalidOperationException Exception)
            {
                // The channel is aborted before anything else happens on the error path.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, Exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, Exception, out stringOutputResult);
                // The caller must treat null as failure; no partial DataSet is returned.
                return null;
            }
            catch (Exception Exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, Exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, Exception, out stringOutputResult);
                return null;
            }
            finally
            {
                // If nothing is left open, this block makes no call on the client.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                    objListOfValuesServiceClient.Close();
                objDataSet = null;
            }
        }
        #endregion

        #region RetrieveBatchPrintPONosListsR1V1

        /// <summary>
        /// Method to Retrieve Batch Print Purchase Order Nos List
        /// </summary>
        public DataSet RetrieveBatchPrintPONosListsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // The purchase order number lookup is the last batch-print wrapper and has the same
            // shape as the others.
            stringOutputResult = new string[3];
            DataSet objDataSet = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                // Authentication can fail here; the general catch turns that into a FAILED result.
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Arguments are forwarded unchanged, including a record window where intRecordTo
                // is less than intRecordFrom.
                objDataSet = objListOfValuesServiceClient.RetrieveBatchPrintPONoListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo);
                // The client is closed before the DataSet reference goes back to the caller.
                objListOfValuesServiceClient.Close();
                return objDataSet;

            }
            catch (InvalidOperationException Exception)
            {
                // Either catch branch aborts and logs identically.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, Exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, Exception, out stringOutputResult);
                // Null DataSet, FAILED status and filled detail array describe the failure.
                return null;
            }
            catch (Exception Exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, Exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, Exception, out stringOutputResult);
                return null;
            }
            finally
            {
                // Closes only when neither the success path nor the error path has already shut
                // the client down.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                    objListOfValuesServiceClient.Close();
                objDataSet = null;
            }
        }
        #endregion

        #region RetrieveSalesHistoryCustomersListR1V1
        /// <summary>
        /// Method to retrieve a list of Sales History Customers
        /// </summary>
        public DataSet RetrieveSalesHistoryCustomersListR1V1(string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Unlike the batch-print wrappers, this lookup takes no order-by input.
            stringOutputResult = new string[3];
            DataSet objDataSet = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                // A fresh client is obtained for the sales-history lookup.
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // stringInfo comes before the expression, then the record window. No sort string
                // is sent.
                objDataSet = objListOfValuesServiceClient.RetrieveSalesHistoryCustomerListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);
                // After a successful call, Close leaves the field holding a Closed client.
                objListOfValuesServiceClient.Close();
                return objDataSet;

            }
            catch (InvalidOperationException Exception)
            {
                // Abort on error so the channel is not left open in a faulted state.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, Exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, Exception, out stringOutputResult);
                // The count stays at the preset 0 on this path.
                return null;
            }
            catch (Exception Exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, Exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, Exception, out stringOutputResult);
                return null;
            }
            finally
            {
                // Only a client that is still open reaches this Close.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                    objListOfValuesServiceClient.Close();
                objDataSet = null;
            }
        }
        #endregion

        #region RetrieveSalesOrderHistoriesListR1V1
        /// <summary>
        /// Method to retrieve a list of Sales Order Histories of a Customer
        /// </summary>
        public DataSet RetrieveSalesOrderHistoriesListR1V1(string stringCustomer, string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // stringCustomer narrows the history to one customer; it is forwarded without a null
            // or empty check.
            stringOutputResult = new string[3];
            DataSet objDataSet = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                // Authentication depends only on stringInfo, not on the customer being queried.
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // stringCustomer goes before stringInfo, and the expression goes after it. This
                // differs from the sales-history customer list, where stringInfo comes first.
                objDataSet = objListOfValuesServiceClient.RetrieveSalesOrderHistoryListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringCustomer, stringInfo, stringExpression, intRecordFrom, intRecordTo);
                // The channel is closed once the history DataSet has come back.
                objListOfValuesServiceClient.Close();
                return objDataSet;

            }
            catch (InvalidOperationException Exception)
            {
                // Guarded Abort; a client held in the field is torn down.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, Exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, Exception, out stringOutputResult);
                // Returns null, so callers cannot tell an empty history from a failure without
                // reading stringStatus.
                return null;
            }
            catch (Exception Exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, Exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, Exception, out stringOutputResult);
                return null;
            }
            finally
            {
                // This Close is skipped when the client is already Closed.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                    objListOfValuesServiceClient.Close();
                objDataSet = null;
            }
        }
        #endregion

        #region ReteriveNewStockJobProductsR1V1

        /// <summary>
        /// This method provides a dataset with the list of New Stock Job products
        /// </summary>
        /// <returns>DataSet</returns>
        public DataSet RetrieveNewStockJobProductsR1V1(string stringWarehouse, string stringStkConID, string stringWorkOrderID,
                                                       string stringExpression, string stringOrderBy, int intRecordFrom,
                                                       int intRecordTo, out int intRecordCount, out string stringStatus,
                                                       out string[] stringOutputResult)
        {
            // The most parameters of any wrapper here: warehouse, stock-con ID and work order ID
            // come before the usual filter, sort and record window.
            stringOutputResult = new string[3];
            DataSet objDataSet = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                // The client is obtained before the three IDs are used.
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // The three IDs lead the input list, followed by expression and order-by.
                // stringInfo comes after order-by here, not before it, so arguments must not be
                // reordered to match the batch-print calls.
                objDataSet = objListOfValuesServiceClient.RetrieveNewStockJobProductR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringWarehouse, stringStkConID, stringWorkOrderID,
                                                                                         stringExpression, stringOrderBy, stringInfo, intRecordFrom,
                                                                                         intRecordTo);
                // Closed once the product list is in hand.
                objListOfValuesServiceClient.Close();
                return objDataSet;

            }
            catch (InvalidOperationException Exception)
            {
                // The channel is aborted before logging, as in every other wrapper.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, Exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, Exception, out stringOutputResult);
                // A failed product lookup returns null with intRecordCount left at 0.
                return null;
            }
            catch (Exception Exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, Exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, Exception, out stringOutputResult);
                return null;
            }
            finally
            {
                // Only a client that is still open is closed here.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                    objListOfValuesServiceClient.Close();
                objDataSet = null;
            }
        }
        #endregion

        #region RetrieveSORelatedRule
        /// <summary>
        /// Method to retrieve the Sales Order Related Rules
        /// </summary>
        /// <param name="stringStatus">the status of the process</param>
        /// <param name="stringOutputResult">the error info dataset stored in string</param>
        /// <returns>Rule Information</returns>
        public DataSet RetrieveSORelatedRulesR1V1(string stringID, string stringBetrntID, string stringTransTypeID,
                                                 out string stringStatus, out string[] stringOutputResult)
        {
            // There is no count output, so only the status and detail array need values on every
            // path.
            stringOutputResult = new string[3];
            // The output is a rules DataSet rather than a paged list; there is no record window.
            DataSet objDataSet = new DataSet();
            try
            {
                objAuthentication = new Authentication();
                // The client is authenticated the same way as for the list lookups.
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Three IDs come first, then stringInfo last; the service fills only the status
                // and detail.
                objDataSet = objListOfValuesServiceClient.RetrieveSORelatedRuleR1V1(out stringStatus, out stringOutputResult, stringID, stringBetrntID, stringTransTypeID, stringInfo);
                // Closed before the rules are returned.
                objListOfValuesServiceClient.Close();
                return objDataSet;

            }
            catch (InvalidOperationException Exception)
            {
                // Failure to fetch rules is handled like any list failure: abort, log, FAILED.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, Exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, Exception, out stringOutputResult);
                // Callers get null instead of an empty rules set when anything throws.
                return null;
            }
            catch (Exception Exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, Exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, Exception, out stringOutputResult);
                return null;
            }
            finally
            {
                // Only a client that is still open is closed here.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                    objListOfValuesServiceClient.Close();
                objDataSet = null;
            }
        }
        #endregion

        #region ReteriveSalesQuotationsLOVR1V1
        /// <summary>
        /// Method to retrieve a list of available Sales Quotations
        /// </summary>
        public DataSet ReteriveSalesQuotationsLOVR1V1(string stringCustomer, DateTime objDateTimeTransDate, string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Takes a transaction date as well as the customer. DateTime is a value type, so a
            // date is always sent, even when the caller passes default.
            stringOutputResult = new string[3];
            DataSet objDataSet = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                // A new client for the quotation lookup.
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Customer, then date, then expression, then stringInfo, then the record window.
                // The date is forwarded exactly as given.
                objDataSet = objListOfValuesServiceClient.ReteriveSalesQuotationLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringCustomer, objDateTimeTransDate, stringExpression, stringInfo, intRecordFrom, intRecordTo);
                // Closed once the quotations are returned.
                objListOfValuesServiceClient.Close();
                return objDataSet;

            }
            catch (InvalidOperationException Exception)
            {
                // Guarded Abort on the error path.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, Exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, Exception, out stringOutputResult);
                // Null return; intRecordCount stays 0.
                return null;
            }
            catch (Exception Exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, Exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, Exception, out stringOutputResult);
                return null;
            }
            finally
            {
                // Only a client still in another state is closed here.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                    objListOfValuesServiceClient.Close();
                objDataSet = null;
            }
        }
        #endregion

        #region ReteriveOrdersPriceBookLOVR1V1
        /// <summary>
        /// Method to retrieve a list of available Order Price Books
        /// </summary>
        public DataSet ReteriveOrdersPriceBookLOVR1V1(DateTime objDateTimeTransDate, string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Like the quotation lookup, but filtered by date only, with no customer.
            stringOutputResult = new string[3];
            DataSet objDataSet = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                // Authentication for the order price-book lookup.
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The date comes directly after the out parameters, then expression, stringInfo
                // and the record window.
                objDataSet = objListOfValuesServiceClient.ReteriveOrderPriceBookLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult,objDateTimeTransDate, stringExpression, stringInfo, intRecordFrom, intRecordTo);
                // Success path closes the client.
                objListOfValuesServiceClient.Close();
                return objDataSet;

            }
            catch (InvalidOperationException Exception)
            {
                // The channel is aborted when the lookup fails.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, Exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, Exception, out stringOutputResult);
                // Null tells the caller no price book list was obtained.
                return null;
            }
            catch (Exception Exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, Exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, Exception, out stringOutputResult);
                return null;
            }
            finally
            {
                // Only a client that is still open is closed here.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                    objListOfValuesServiceClient.Close();
                objDataSet = null;
            }
        }
        #endregion

        #region RetrieveInventoryWarehouseReferenceNoNonLMELOVR1V1
        /// <summary>
        /// Method to retrieve a list of Customers Reference Nos from Inventory
        /// </summary>
        public DataSet RetrieveInventoryWarehouseReferenceNoNonLMELOVR1V1(string stringCustomer, string stringWarehouse, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // The count is the first value set here; this is the only wrapper that sets it before
            // the other outputs.
            intRecordCount = 0;            
            stringOutputResult = new string[3];
            // Declared without an initial value: the service call assigns it on success, and the
            // catch paths return null without reading it, so the compiler accepts it.
            DataSet objDataSet;
            try
            {
                objAuthentication = new Authentication();
                // The client is obtained before the warehouse reference lookup.
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Customer and warehouse lead the inputs, then expression and order-by, then
                // stringInfo, then the record window.
                objDataSet = objListOfValuesServiceClient.RetrieveInventoryWarehouseRefNoNonLMELOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringCustomer, stringWarehouse, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                // Closed once the references are returned.
                objListOfValuesServiceClient.Close();
                return objDataSet;
            }
            catch (InvalidOperationException Exception)
            {
                // The failing client is aborted.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, Exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, Exception, out stringOutputResult);
                // Returns null without ever having assigned the DataSet local.
                return null;
            }
            catch (Exception Exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, Exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, Exception, out stringOutputResult);
                return null;
            }
            finally
            {
                // Only a client that is still open is closed here.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                    objListOfValuesServiceClient.Close();
                objDataSet = null;
            }
        }
        #endregion

        #region ReteriveSalesMenLOVR1V1
        /// <summary>
        /// Method to retrieve a list of available Salesmen
        /// </summary>
        public DataSet ReteriveSalesMenLOVR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Takes an order-by string but no customer, warehouse or date.
            stringOutputResult = new string[3];
            DataSet objDataSet = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                // A new client for the salesmen lookup.
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Expression and order-by come before stringInfo; the record window comes last.
                objDataSet = objListOfValuesServiceClient.ReteriveSalesMenLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                // Closed before the salesmen list is returned.
                objListOfValuesServiceClient.Close();
                return objDataSet;

            }
            catch (InvalidOperationException Exception)
            {
                // The error path aborts the client first.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, Exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, Exception, out stringOutputResult);
                // Null plus FAILED, the same as all the other wrappers.
                return null;
            }
            catch (Exception Exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, Exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, Exception, out stringOutputResult);
                return null;
            }
            finally
            {
                // This is the final guard: it closes only a client that neither the try nor the
                // catch has already shut down.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                    objListOfValuesServiceClient.Close();
                objDataSet = null;
            }
        }
        #endregion

        #endregion
    }
}
