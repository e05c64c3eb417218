/*
 * Retrieves filtered, sorted and ranged lists from a remote list-of-values service as DataSets,
 * one public method per service operation. Every public method runs the same sequence: create an
 * Authentication, obtain a service client from GetServiceAuthentication(stringInfo), call one
 * service operation with the caller's filter expression, sort order, record range and stringInfo,
 * then close the client. The methods share the instance fields objAuthentication,
 * objListOfValuesServiceClient and stringInfo, so each call replaces the client stored by the
 * previous one. On any exception a method aborts the client, logs through WriteLog, sets the
 * status to "FAILED ", fills the output array through GetOutputResult and returns null instead of
 * rethrowing.
 */
using System;
using System.ServiceModel;
using System.Data;
using Evtaren.G8CLS.Proxy.ListOfValues.GSListOfValuesService;
using Evtaren.ServiceSecurity;

namespace Evtaren.G8CLS.Proxy.ListOfValues
{
    public partial class clsListOfValues : ExceptionUtility.ExceptionManager
    {
        #region ScanPick

        /// <summary>
        /// THIS METHOD LOADS LIST OF Scan No R1V1
        /// </summary>
        /// <param name="stringExpression">string of input data</param>
        /// <param name="stringOrderby">string of input data for sorting</param>
        /// <param name="stringOutputResult">string of output data</param>
        /// <returns>A DataSet</returns>
        public DataSet RetrieveScanPickNosListR1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Starts the output as an array of three null slots so the out parameter holds a value
            // on every path. On success it is replaced by the array the service returns; on
            // failure GetOutputResult replaces it.
            stringOutputResult = new string[3];
            // The empty DataSet is only a placeholder. The service result overwrites it on
            // success, and on failure the method returns null rather than this empty set.
            DataSet dataSetInfo = new DataSet();
            // Presetting the count to 0 meets C# definite assignment for the catch paths, which
            // never assign it. stringStatus has no preset, so each catch block must assign it
            // itself.
            intRecordCount = 0;
            try
            {
                // A new Authentication is created and stored in the shared field on every call, so
                // no authentication object carries over between calls.
                objAuthentication = new Authentication();
                // The client is built from the shared stringInfo and kept in a field rather than a
                // local so that the catch and finally blocks can reach it to abort or close it.
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // The service operation takes its out parameters first and stringInfo last, the
                // reverse of this wrapper's signature. The expression, sort and range values pass
                // through unchanged to the operation named RetrieveScanPickNoListR1V1.
                dataSetInfo = objListOfValuesServiceClient.RetrieveScanPickNoListR1V1(
                     out intRecordCount, out stringStatus, out stringOutputResult,                      
                     stringExpression, stringOrderby, intRecordFrom, intRecordTo, 
                     stringInfo);

                // Closing before the return releases the channel on the success path. The state is
                // then Closed, so the finally block skips its own Close.
                objListOfValuesServiceClient.Close();

                // The reference to return is captured here before finally runs, so clearing
                // dataSetInfo in finally does not change what the caller receives.
                return dataSetInfo;
            }
            catch (System.InvalidOperationException ex)
            {
                // Abort is used instead of Close because a channel whose call just failed may be
                // faulted, and calling Close on a faulted WCF channel throws again. The null check
                // covers the case where the field was never assigned.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                // Logging runs before the outputs are set and uses the same stringInfo that was
                // used to authenticate, together with the caught exception.
                WriteLog(stringInfo, ex);
                // The status value has a trailing space, so callers that compare it must match
                // "FAILED " exactly or trim it first.
                stringStatus = "FAILED ";
                // GetOutputResult replaces the three-slot array created at the top with its own
                // result for this exception.
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                // Failure yields null rather than the empty placeholder, so callers must check for
                // null before reading tables.
                return null;
            }
            catch (Exception ex)
            {
                // This general handler must come after the InvalidOperationException handler,
                // because C# rejects a specific catch placed after a catch for its base type. Both
                // handlers do the same work. For example, a TimeoutException from the service call
                // lands here and is aborted, logged and reported as "FAILED ".
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                // Trace: after a normal call the try block's Close has left the state Closed, so
                // nothing happens here. After a catch, Abort has left it Closed as well. Close
                // runs here only when neither path left the client Closed.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                // This clears only the local variable, after the return value has been taken. A
                // returned DataSet holding, say, two tables still reaches the caller intact.
                dataSetInfo = null;
            }
        }

        #endregion

        #region BarcodePack
        /// <summary>
        /// Differs from the plain list methods only by a leading stringID argument, which it
        /// forwards to RetrieveBarcodePackingItemDetailListR1V1 ahead of the common filter, sort
        /// and range arguments.
        /// </summary>
        public DataSet RetrieveBarcodePackingItemDetailsListR1V1(string stringID, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Three null slots that are later replaced by the array from the service or from
            // GetOutputResult.
            stringOutputResult = new string[3];
            DataSet dataSetInfo = new DataSet();
            // Zero stays in place if the service call is never reached, for example when
            // GetServiceAuthentication throws.
            intRecordCount = 0;
            try
            {
                // Authenticating again on every call means this method never runs its request on a
                // client created by another method.
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // stringID goes right after the out parameters and before the expression, matching
                // the service operation's order. Swapping it with stringExpression would still
                // compile because both are strings, so the order must be checked by eye.
                dataSetInfo = objListOfValuesServiceClient.RetrieveBarcodePackingItemDetailListR1V1(
                     out intRecordCount, out stringStatus, out stringOutputResult,
                     stringID,
                     stringExpression, stringOrderby, intRecordFrom, intRecordTo,
                     stringInfo);

                // Because this Close sits inside try, a failure while closing is caught below and
                // turned into an Abort and a "FAILED " status.
                objListOfValuesServiceClient.Close();

                return dataSetInfo;
            }
            catch (System.InvalidOperationException ex)
            {
                // Abort tears the channel down without the graceful shutdown that Close performs,
                // which is why it follows an exception.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                // The caller receives null and stringStatus "FAILED "; intRecordCount keeps
                // whatever value it held when the exception occurred.
                return null;
            }
            catch (Exception ex)
            {
                // Catches every exception not handled above, including communication and timeout
                // exceptions, and handles it with the same steps.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                // The State test avoids a second Close on a client that the try block has already
                // closed or a catch has already aborted.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                // The returned object is untouched; only this method's local reference is dropped.
                dataSetInfo = null;
            }
        }
        #endregion

        #region Barcode

        /// <summary>
        /// THIS METHOD LOADS LIST OF Barcode Package No R1V1
        /// </summary>
        /// <param name="stringExpression">string of input data</param>
        /// <param name="stringOrderby">string of input data for sorting</param>
        /// <param name="stringOutputResult">string of output data</param>
        /// <returns>A DataSet</returns>
        public DataSet RetrieveBarcodePackingNosListR1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // The array starts with three null entries, which a caller will see only if it reads
            // the out value before either replacement has happened.
            stringOutputResult = new string[3];
            DataSet dataSetInfo = new DataSet();
            // The count is preset to zero before anything can throw.
            intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                // The new client replaces any client that an earlier call on this instance left in
                // the shared field.
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // There is no ID parameter here: only the expression, the sort and the record
                // range go to RetrieveBarcodePackingNoListR1V1, with stringInfo appended last. For
                // instance, intRecordFrom 1 and intRecordTo 50 are sent as 1 and 50, and an
                // inverted range such as 50 to 1 also reaches the service unchanged because this
                // wrapper does no range check.
                dataSetInfo = objListOfValuesServiceClient.RetrieveBarcodePackingNoListR1V1(
                     out intRecordCount, out stringStatus, out stringOutputResult,
                     stringExpression, stringOrderby, intRecordFrom, intRecordTo,
                     stringInfo);

                // After a successful Close the client is left Closed, which is the state the
                // finally block tests for.
                objListOfValuesServiceClient.Close();

                return dataSetInfo;
            }
            catch (System.InvalidOperationException ex)
            {
                // A fault in authentication, in the service call or in Close all arrive here or in
                // the handler below and are aborted the same way.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                // The status is set before GetOutputResult runs, so it is already "FAILED " even
                // if filling the output array goes wrong.
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            catch (Exception ex)
            {
                // Handles the same way as the InvalidOperationException handler above, so which
                // handler catches an exception has no effect on the caller.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                // This is the last point at which the channel can be closed if the try and catch
                // blocks left it in some other state.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                // The caller's reference was already taken at the return, so this assignment has
                // no effect on the result.
                dataSetInfo = null;
            }
        }

        #endregion

        #region Job QTN

        /// <summary>
        /// THIS METHOD LOADS LIST OF Job Qtn R1V1
        /// </summary>
        /// <param name="stringExpression">string of input data</param>
        /// <param name="stringOrderby">string of input data for sorting</param>
        /// <param name="stringOutputResult">string of output data</param>
        /// <returns>A DataSet</returns>
        public DataSet ReteriveJobQtnDetailsListR1V1(string stringCustomer, string stringDepartment, string stringType, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // The output array has a fixed size of three until one of the later assignments
            // replaces it.
            stringOutputResult = new string[3];
            DataSet dataSetInfo = new DataSet();
            intRecordCount = 0;
            try
            {
                // The Authentication is stored in objAuthentication, so after the call the field
                // refers to the object from this latest request.
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // Customer, department and type are sent in that order ahead of the expression and
                // sort. All five string inputs are positional, so their order here must match the
                // ReteriveJobQtnDetailListR1V1 contract.
                dataSetInfo = objListOfValuesServiceClient.ReteriveJobQtnDetailListR1V1(
                     out intRecordCount, out stringStatus, out stringOutputResult,                      
                     stringCustomer, stringDepartment, stringType, stringExpression, stringOrderby, intRecordFrom, intRecordTo,
                     stringInfo);

                // Closes the client as soon as the result is in hand and before the return, so the
                // connection is released even though the DataSet is still in use.
                objListOfValuesServiceClient.Close();

                return dataSetInfo;
            }
            catch (System.InvalidOperationException ex)
            {
                // Here the client may be the one just created, or null if no client has ever been
                // stored on this instance; the null test keeps Abort from throwing a
                // NullReferenceException.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                // The output array the caller receives on failure is whatever GetOutputResult
                // produces from stringInfo and the exception.
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            catch (Exception ex)
            {
                // A general Exception handler mirrors the one above, so changes to the failure
                // handling must be made in both places to keep behaviour the same.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                // Both conditions are needed: the null test comes first, so State is read only
                // when a client exists.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                dataSetInfo = null;
            }
        }


        #endregion

        #region SO NO.Hold

        /// <summary>
        /// THIS METHOD LOADS LIST OF SO NO.Hold R1V1
        /// </summary>
        /// <param name="stringExpression">string of input data</param>
        /// <param name="stringOrderby">string of input data for sorting</param>
        /// <param name="stringOutputResult">string of output data</param>
        /// <returns>A DataSet</returns>
        public DataSet RetrieveSONOHistoriesListR1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Even if the service returns fewer than three entries, the out value is still
            // whatever the service returns, because this preset array is replaced.
            stringOutputResult = new string[3];
            DataSet dataSetInfo = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                // Uses the stringInfo already held on the instance; this method takes no separate
                // credentials or context argument.
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // Forwards only expression, sort and range to RetrieveSONOHistoryListR1V1; the
                // service's record count and status flow straight into this method's out
                // parameters.
                dataSetInfo = objListOfValuesServiceClient.RetrieveSONOHistoryListR1V1(
                     out intRecordCount, out stringStatus, out stringOutputResult,                      
                     stringExpression, stringOrderby, intRecordFrom, intRecordTo,
                     stringInfo);

                // Closing the client here is what leaves it Closed before the finally block runs.
                objListOfValuesServiceClient.Close();

                return dataSetInfo;
            }
            catch (System.InvalidOperationException ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                // This literal matches the status string used by the other failure handlers in
                // this class, trailing space included.
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                // On failure the caller gets null rather than a partial DataSet, whatever the
                // service had done before the exception.
                return null;
            }
            catch (Exception ex)
            {
                // Exceptions of any type end here when the InvalidOperationException handler above
                // does not match them.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                // On the success path State is already Closed, so this block is skipped.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                dataSetInfo = null;
            }
        }

        #endregion

        #region Picking Invoice No

        /// <summary>
        /// THIS METHOD LOADS LIST OF Picking Invoice No R1V1
        /// </summary>
        /// <param name="stringExpression">string of input data</param>
        /// <param name="stringOrderby">string of input data for sorting</param>
        /// <param name="stringOutputResult">string of output data</param>
        /// <returns>A DataSet</returns>
        public DataSet RetrievePickingInvNosListR1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // The placeholder array is overwritten on every completed path, success or failure.
            stringOutputResult = new string[3];
            DataSet dataSetInfo = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                // If GetServiceAuthentication throws, the shared client field is not reassigned,
                // and control passes straight to the catch blocks.
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // Expression, sort and the two range bounds are forwarded unchanged to
                // RetrievePickingInvNoListR1V1, with stringInfo last.
                dataSetInfo = objListOfValuesServiceClient.RetrievePickingInvNoListR1V1(
                     out intRecordCount, out stringStatus, out stringOutputResult,
                     stringExpression, stringOrderby, intRecordFrom, intRecordTo,
                     stringInfo);

                // A successful Close leaves nothing for the finally block to do.
                objListOfValuesServiceClient.Close();

                return dataSetInfo;
            }
            catch (System.InvalidOperationException ex)
            {
                // Aborting discards the channel immediately whatever its state, so the finally
                // block afterwards sees it as Closed.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                // The out array is filled from the exception here, so the caller receives the
                // failure details in stringOutputResult as well as the "FAILED " status.
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            catch (Exception ex)
            {
                // Same steps as the handler above, in the same order: abort, log, status, output,
                // null.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                // Kept as a last safeguard so the method does not leave an open channel in the
                // shared field.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                dataSetInfo = null;
            }
        }

        #endregion

        #region CartonNo ByInvoice R1V1

        /// <summary>
        /// Takes a stringID ahead of the common arguments and forwards it first to
        /// RetrieveCartonNoByInvoiceListR1V1.
        /// </summary>
        public DataSet RetrieveCartonNoByInvoiceListsR1V1(string stringID, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Null entries in this array are replaced before the method returns on any path that
            // reaches a return statement.
            stringOutputResult = new string[3];
            DataSet dataSetInfo = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                // The client field is overwritten on each call, so only the most recent client on
                // this instance can be aborted or closed.
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // stringID sits between the out parameters and the expression; the remaining
                // inputs follow in the same order as the wrapper's own parameters.
                dataSetInfo = objListOfValuesServiceClient.RetrieveCartonNoByInvoiceListR1V1(
                     out intRecordCount, out stringStatus, out stringOutputResult,
                     stringID,
                     stringExpression, stringOrderby, intRecordFrom, intRecordTo,
                     stringInfo);

                // The client is closed while the result is still held in dataSetInfo; the DataSet
                // does not depend on the open channel once the call has returned.
                objListOfValuesServiceClient.Close();

                return dataSetInfo;
            }
            catch (System.InvalidOperationException ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                // The exception is logged before it is converted into the return values, so it is
                // recorded even though the caller sees only null and a status.
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                // Returning null here means a caller that reads Tables without checking first
                // would fail with a NullReferenceException.
                return null;
            }
            catch (Exception ex)
            {
                // The final handler: nothing thrown inside the try block escapes this method
                // except an exception raised by these handlers themselves.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                // Tests State rather than a flag, so the check holds whichever block closed or
                // aborted the client.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                dataSetInfo = null;
            }
        }
        #endregion

        #region Loading

        /// <summary>
        /// THIS METHOD LOADS LIST OF Loading R1V1
        /// </summary>
        /// <param name="stringExpression">string of input data</param>
        /// <param name="stringOrderby">string of input data for sorting</param>
        /// <param name="stringOutputResult">string of output data</param>
        /// <returns>A DataSet</returns>
        public DataSet RetrieveLoadingDetailsListR1V1(string stringID, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // The output slots start as nulls and are replaced with the service's array or the
            // error array.
            stringOutputResult = new string[3];
            DataSet dataSetInfo = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                // The stringInfo passed here is the same value later handed to the service call
                // and to WriteLog.
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // Sends stringID first, then the filter, sort and range, to
                // RetrieveLoadingDetailListR1V1.
                dataSetInfo = objListOfValuesServiceClient.RetrieveLoadingDetailListR1V1(
                     out intRecordCount, out stringStatus, out stringOutputResult,
                     stringID,
                     stringExpression, stringOrderby, intRecordFrom, intRecordTo,
                     stringInfo);

                // Once this Close succeeds, the finally block's State test is false and it skips
                // closing again.
                objListOfValuesServiceClient.Close();

                return dataSetInfo;
            }
            catch (System.InvalidOperationException ex)
            {
                // Abort runs before logging so the channel is released even if WriteLog itself
                // throws.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                // GetOutputResult receives the exception itself, not just its message, along with
                // stringInfo.
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            catch (Exception ex)
            {
                // Any exception other than InvalidOperationException takes this path with the same
                // outcome.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                // On any path, by this point the client has been closed, aborted or was never
                // created, unless Close or Abort themselves failed.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                dataSetInfo = null;
            }
        }

        #endregion

        #region ScanPacking

        /// <summary>
        /// THIS METHOD LOADS LIST OF ScanPacking R1V1
        /// </summary>
        /// <param name="stringExpression">string of input data</param>
        /// <param name="stringOrderby">string of input data for sorting</param>
        /// <param name="stringOutputResult">string of output data</param>
        /// <returns>A DataSet</returns>
        public DataSet RetrieveScanPackingItemDetailsListR1V1(string stringID, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Three null entries until the service or GetOutputResult supplies the array.
            stringOutputResult = new string[3];
            DataSet dataSetInfo = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                // A fresh client is requested even when a previous call on this instance succeeded
                // moments earlier.
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // Forwards stringID followed by expression, sort and range to
                // RetrieveScanPackingItemDetailListR1V1.
                dataSetInfo = objListOfValuesServiceClient.RetrieveScanPackingItemDetailListR1V1(
                     out intRecordCount, out stringStatus, out stringOutputResult,
                     stringID,
                     stringExpression, stringOrderby, intRecordFrom, intRecordTo,
                     stringInfo);

                // Releases the channel before control leaves the method normally.
                objListOfValuesServiceClient.Close();

                return dataSetInfo;
            }
            catch (System.InvalidOperationException ex)
            {
                // Releases the channel on a failure without waiting for the service side.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                // null plus "FAILED " is this method's failure signal; no exception reaches the
                // caller.
                return null;
            }
            catch (Exception ex)
            {
                // Catches what the preceding handler did not, with identical handling.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                // After a normal Close or an Abort this condition is false.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                dataSetInfo = null;
            }
        }

        #endregion

        #region Back orders

        /// <summary>
        /// Takes only the common filter, sort and range arguments and forwards them to
        /// ReteriveBackOrderSORepOrderItemDetailR1V1.
        /// </summary>
        public DataSet ReteriveBackOrderSORepOrderItemDetailsR1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet dataSetInfo = new DataSet();
            // The count reads zero until the service call assigns it.
            intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                // The client is stored in the shared field before use so the handlers below can
                // find it.
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // All inputs except stringInfo come straight from the caller; the service's count,
                // status and output go straight back out.
                dataSetInfo = objListOfValuesServiceClient.ReteriveBackOrderSORepOrderItemDetailR1V1(
                     out intRecordCount, out stringStatus, out stringOutputResult,                      
                     stringExpression, stringOrderby, intRecordFrom, intRecordTo,
                     stringInfo);

                // Closes before the return so the success path does not depend on the finally
                // block.
                objListOfValuesServiceClient.Close();

                return dataSetInfo;
            }
            catch (System.InvalidOperationException ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                // Logs the failure with stringInfo, which ties the log entry to the same context
                // used for the request.
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                // Returns null even if the service had already produced a DataSet before a later
                // step such as Close failed.
                return null;
            }
            catch (Exception ex)
            {
                // A broader handler placed second, as C# requires for a base exception type.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    // Rarely reached, since both the try and catch paths normally leave the client
                    // Closed.
                    objListOfValuesServiceClient.Close();
                }
                dataSetInfo = null;
            }
        }

        #endregion

        #region Back orders Product

        /// <summary>
        /// Filters by product and colour ID in addition to the common expression, sort and range
        /// arguments.
        /// </summary>
        public DataSet RetrieveBackOrderSORepOrderDetailsR1V1(string stringProduct, string stringColorID, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet dataSetInfo = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                // Each call gets its own client; nothing is cached between calls except the
                // reference kept in the field.
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // stringProduct and stringColorID go first, in that order, before the expression;
                // reversing them would compile but send each value in the other's place.
                dataSetInfo = objListOfValuesServiceClient.RetrieveBackOrderSORepOrderDetailR1V1(
                     out intRecordCount, out stringStatus, out stringOutputResult,                      
                     stringProduct, stringColorID, stringExpression, stringOrderby, intRecordFrom, intRecordTo,
                     stringInfo);

                // A normal Close here means the finally block finds the state Closed.
                objListOfValuesServiceClient.Close();

                return dataSetInfo;
            }
            catch (System.InvalidOperationException ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                // Logging does not depend on which of the two handlers caught the exception; both
                // pass the same arguments.
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                // Signals failure through the return value and the status, not through an
                // exception.
                return null;
            }
            catch (Exception ex)
            {
                // Covers every exception type the first handler leaves.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                // Guarded by both the null test and the State test, so a missing client or a
                // closed client is skipped.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                dataSetInfo = null;
            }
        }

        #endregion

        #region Replenish

        /// <summary>
        /// THIS METHOD LOADS LIST OF Replenish No R1V1
        /// </summary>
        /// <param name="stringExpression">string of input data</param>
        /// <param name="stringOrderby">string of input data for sorting</param>
        /// <param name="stringOutputResult">string of output data</param>
        /// <returns>A DataSet</returns>
        public DataSet ReteriveReplenishNosListR1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // The array is created here only so the out parameter has a value before the try
            // block.
            stringOutputResult = new string[3];
            DataSet dataSetInfo = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                // The client is reassigned on every call; the Authentication is also new each
                // time.
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // Forwards the filter, sort and range to ReteriveReplenishNoListR1V1 and receives
                // count, status and output through out parameters.
                dataSetInfo = objListOfValuesServiceClient.ReteriveReplenishNoListR1V1(
                     out intRecordCount, out stringStatus, out stringOutputResult,
                     stringExpression, stringOrderby, intRecordFrom, intRecordTo, 
                     stringInfo);

                // Closes the channel as soon as the result is received.
                objListOfValuesServiceClient.Close();

                return dataSetInfo;
            }
            catch (System.InvalidOperationException ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                // The log entry is written before the status and output change, so the log
                // reflects the raw exception.
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                // Callers should check stringStatus or the null return to detect failure.
                return null;
            }
            catch (Exception ex)
            {
                // Same handling as the first handler, so either path ends in the same result.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                // Ensures that a client not yet Closed is closed before the method exits.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                dataSetInfo = null;
            }
        }

        #endregion

        #region Order Nos

        /// <summary>
        /// THIS METHOD LOADS LIST OF Order No R1V1
        /// </summary>
        /// <param name="stringExpression">string of input data</param>
        /// <param name="stringOrderby">string of input data for sorting</param>
        /// <param name="stringOutputResult">string of output data</param>
        /// <returns>A DataSet</returns>
        public DataSet ReteriveOrderNosListR1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // The three-slot array is replaced on every path that reaches a return.
            stringOutputResult = new string[3];
            DataSet dataSetInfo = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                // Builds the client with stringInfo each time; changing stringInfo between calls
                // changes the next client.
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // Calls ReteriveOrderNoListR1V1 with the unchanged filter, sort and range,
                // followed by stringInfo.
                dataSetInfo = objListOfValuesServiceClient.ReteriveOrderNoListR1V1(
                     out intRecordCount, out stringStatus, out stringOutputResult,
                     stringExpression, stringOrderby, intRecordFrom, intRecordTo,
                     stringInfo);

                // After this Close the finally block has nothing left to close.
                objListOfValuesServiceClient.Close();

                return dataSetInfo;
            }
            catch (System.InvalidOperationException ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                // Writes the failure to the log through the inherited handling, using stringInfo
                // as context.
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                // No DataSet is returned on failure; the empty placeholder is never handed out.
                return null;
            }
            catch (Exception ex)
            {
                // Handles any remaining exception with the same five steps.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                // Closes the client only if it still exists and is not already Closed.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                dataSetInfo = null;
            }
        }

        #endregion


        #region Packed Picking



        /// <summary>
        /// Its parameters are the same as the other list methods without an ID; only the line
        /// breaks in the signature differ.
        /// </summary>
        public DataSet ReterivePackedPickingNosListR1V1(string stringExpression,string stringOrderby, int intRecordFrom, int intRecordTo, 
            out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet dataSetInfo = new DataSet();
            // Zero until the service assigns the real count.
            intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                // A new client each call, stored in the shared field.
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // The whole argument list is on one line here, but the order is the same as in the
                // other wrappers: three out parameters, expression, sort, range bounds, then
                // stringInfo.
                dataSetInfo = objListOfValuesServiceClient.ReterivePackedPickingNoListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);

                // Closed straight after the call returns.
                objListOfValuesServiceClient.Close();

                return dataSetInfo;
            }
            catch (System.InvalidOperationException ex)
            {
                // Aborts whatever client the field holds when the failure occurs.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                // Failure is reported through the return value and out parameters only.
                return null;
            }
            catch (Exception ex)
            {
                // Second handler, same outcome as the first.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    // Reached only when the client is neither null nor Closed at this point.
                    objListOfValuesServiceClient.Close();
                }
                dataSetInfo = null;
            }
        }


        #endregion

        #region PackedCarton 

        /// <summary>
        /// THIS METHOD LOADS LIST OF Packed Carton No R1V1
        /// </summary>
        /// <param name="stringExpression">string of input data</param>
        /// <param name="stringOrderby">string of input data for sorting</param>
        /// <param name="stringOutputResult">string of output data</param>
        /// <returns>A DataSet</returns>
        public DataSet RetrievePackedCartonNosListR1V1(string stringID, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Output starts as three nulls.
            stringOutputResult = new string[3];
            DataSet dataSetInfo = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                // The field is overwritten with this call's client.
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // Forwards stringID first, then the common arguments, to
                // RetrievePackedCartonNoListR1V1.
                dataSetInfo = objListOfValuesServiceClient.RetrievePackedCartonNoListR1V1(
                     out intRecordCount, out stringStatus, out stringOutputResult,
                     stringID,
                     stringExpression, stringOrderby, intRecordFrom, intRecordTo,
                     stringInfo);

                // Closing here lets the finally block skip its Close.
                objListOfValuesServiceClient.Close();

                return dataSetInfo;
            }
            catch (System.InvalidOperationException ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                // The exception is logged before the caller's outputs are built from it.
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                // Null signals the failure; stringStatus explains it.
                return null;
            }
            catch (Exception ex)
            {
                // Catches all other exception types identically.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    // Closes only a client still left open.
                    objListOfValuesServiceClient.Close();
                }
                dataSetInfo = null;
            }
        }

        #endregion

        #region GRN RQ PickingNo R1V1

        /// <summary>
        /// THIS METHOD LOADS LIST OF GRN RQ Picking No R1V1
        /// </summary>
        /// <param name="stringExpression">string of input data</param>
        /// <param name="stringOrderby">string of input data for sorting</param>
        /// <param name="stringOutputResult">string of output data</param>
        /// <returns>A DataSet</returns>
        public DataSet ReteriveGRNRQPickingNosListR1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Array placeholder, replaced before return.
            stringOutputResult = new string[3];
            DataSet dataSetInfo = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                // Each call asks GetServiceAuthentication for a new client using stringInfo.
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // Forwards only expression, sort and range to ReteriveGRNRQPickingNoListR1V1;
                // there is no ID filter here.
                dataSetInfo = objListOfValuesServiceClient.ReteriveGRNRQPickingNoListR1V1(
                     out intRecordCount, out stringStatus, out stringOutputResult,                      
                     stringExpression, stringOrderby, intRecordFrom, intRecordTo,
                     stringInfo);

                // Success path: close, then return the DataSet.
                objListOfValuesServiceClient.Close();

                return dataSetInfo;
            }
            catch (System.InvalidOperationException ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                // Records the failure before turning it into outputs.
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                // Returns null; the caller checks stringStatus for "FAILED ".
                return null;
            }
            catch (Exception ex)
            {
                // Fallback handler with identical behaviour.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    // Last chance to close a client left open.
                    objListOfValuesServiceClient.Close();
                }
                dataSetInfo = null;
            }
        }

        #endregion

        #region GRN RQ PickingDetail R1V1

        /// <summary>
        /// THIS METHOD LOADS LIST OF GRN RQ Picking Details R1V1
        /// </summary>
        /// <param name="stringExpression">string of input data</param>
        /// <param name="stringOrderby">string of input data for sorting</param>
        /// <param name="stringOutputResult">string of output data</param>
        /// <returns>A DataSet</returns>
        public DataSet RetrieveGRNRQPickingDetailsListR1V1(string stringID, string stringWarehouse, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // The three-slot array is a placeholder like the others.
            stringOutputResult = new string[3];
            DataSet dataSetInfo = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                // Gets a new client for this call and stores it in the shared field.
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // stringID and then stringWarehouse precede the expression. Both are strings, so
                // the compiler cannot catch a swap; the order must match
                // RetrieveGRNRQPickingDetailListR1V1.
                dataSetInfo = objListOfValuesServiceClient.RetrieveGRNRQPickingDetailListR1V1(
                     out intRecordCount, out stringStatus, out stringOutputResult,                      
                     stringID, stringWarehouse, stringExpression, stringOrderby, intRecordFrom, intRecordTo,
                     stringInfo);

                // Closes the client on success.
                objListOfValuesServiceClient.Close();

                return dataSetInfo;
            }
            catch (System.InvalidOperationException ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                // Logs with stringInfo before setting failure outputs.
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                // Failure returns null rather than an empty DataSet.
                return null;
            }
            catch (Exception ex)
            {
                // Same handling for any other exception.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    // Closes only if not already Closed.
                    objListOfValuesServiceClient.Close();
                }
                dataSetInfo = null;
            }
        }

        #endregion

        #region Sup Products R1V1

        /// <summary>
        /// THIS METHOD LOADS LIST OF Sup Products R1V1
        /// </summary>
        /// <param name="stringExpression">string of input data</param>
        /// <param name="stringOrderby">string of input data for sorting</param>
        /// <param name="stringOutputResult">string of output data</param>
        /// <returns>A DataSet</returns>
        public DataSet RetrieveSupProductsListR1V1(string stringID, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Three null slots until replaced.
            stringOutputResult = new string[3];
            DataSet dataSetInfo = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                // A new client for this call replaces the previous one in the field.
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // Sends stringID ahead of the expression, sort and range to
                // RetrieveSupProductListR1V1.
                dataSetInfo = objListOfValuesServiceClient.RetrieveSupProductListR1V1(
                     out intRecordCount, out stringStatus, out stringOutputResult,                      
                     stringID,
                     stringExpression, stringOrderby, intRecordFrom, intRecordTo, 
                     stringInfo);

                // Closes the client once the DataSet has been received.
                objListOfValuesServiceClient.Close();

                return dataSetInfo;
            }
            catch (System.InvalidOperationException ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                // Logs the exception against the current stringInfo.
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                // null with "FAILED " marks the failure.
                return null;
            }
            catch (Exception ex)
            {
                // Remaining exception types are handled the same way.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    // Skipped when the client is already Closed.
                    objListOfValuesServiceClient.Close();
                }
                dataSetInfo = null;
            }
        }

        #endregion

        #region Packing Picking

        /// <summary>
        /// Same parameters as the other list methods without an ID, forwarded to
        /// ReterivePackingScanPickNoListR1V1.
        /// </summary>
        public DataSet ReterivePackingScanPickNosListR1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo,
            out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet dataSetInfo = new DataSet();
            // The count starts at zero.
            intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                // The shared client field is set here for the handlers below.
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // The argument order on this single line follows the common pattern: outs, then
                // expression, sort, range, then stringInfo.
                dataSetInfo = objListOfValuesServiceClient.ReterivePackingScanPickNoListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);

                // Normal close before return.
                objListOfValuesServiceClient.Close();

                return dataSetInfo;
            }
            catch (System.InvalidOperationException ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                // Logged before outputs are set.
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                // Returns null on failure.
                return null;
            }
            catch (Exception ex)
            {
                // Catch-all with the same steps.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    // Closes a client still open.
                    objListOfValuesServiceClient.Close();
                }
                dataSetInfo = null;
            }
        }

        #endregion

        #region FGReOrder R1V1

        /// <summary>
        /// THIS METHOD LOADS LIST OF Re Order Details R1V1
        /// </summary>
        /// <param name="stringExpression">string of input data</param>
        /// <param name="stringOrderby">string of input data for sorting</param>
        /// <param name="stringOutputResult">string of output data</param>
        /// <returns>A DataSet</returns>
        public DataSet ReteriveReOrderDetailsListR1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Placeholder output array.
            stringOutputResult = new string[3];
            DataSet dataSetInfo = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                // Requests a new client from GetServiceAuthentication for this call.
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // Forwards the filter, sort and range unchanged to ReteriveReOrderDetailListR1V1.
                dataSetInfo = objListOfValuesServiceClient.ReteriveReOrderDetailListR1V1(
                     out intRecordCount, out stringStatus, out stringOutputResult,
                     stringExpression, stringOrderby, intRecordFrom, intRecordTo,
                     stringInfo);

                // Closes the client before returning the result.
                objListOfValuesServiceClient.Close();

                return dataSetInfo;
            }
            catch (System.InvalidOperationException ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                // Logs the failure with stringInfo.
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                // Failure leaves the caller with null and "FAILED ".
                return null;
            }
            catch (Exception ex)
            {
                // Same outcome for all other exceptions.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    // Closes the client only if it is still open.
                    objListOfValuesServiceClient.Close();
                }
                // Only the local reference is cleared; the DataSet already returned is unaffected.
                dataSetInfo = null;
            }
        }

        #endregion
    }
}
