/*
 * Wraps paged lookup operations of the list-of-values service client so that callers get a DataSet
 * and out values instead of exceptions. Every public method follows the same order: build an
 * Authentication, obtain a client from it with stringInfo, call one service operation with the
 * filters, sort order and paging bounds, close the client, and return the DataSet. On failure each
 * method aborts the client, logs through WriteLog, sets stringStatus to FAILED, fills
 * stringOutputResult through GetOutputResult and returns null. The methods share the
 * objAuthentication and objListOfValuesServiceClient fields and the stringInfo value, overwrite
 * both fields on each call, and use a finally block to close any client not already Closed.
 */
using System;
using System.Data;
using Evtaren.G8CLS.Proxy.ListOfValues.GSListOfValuesService;
using Evtaren.ServiceSecurity;
using System.ServiceModel;

namespace Evtaren.G8CLS.Proxy.ListOfValues
{
    public partial class clsListOfValues :ExceptionUtility.ExceptionManager 
    {
        /// <summary>
        /// Returns one page of non-LME invoice job numbers as the service's DataSet. On any
        /// exception it logs, sets stringStatus to FAILED and returns null instead of rethrowing.
        /// stringExpression, stringOrderBy and the paging bounds are passed through unchecked.
        /// </summary>
        public DataSet ReteriveNonLMEInvoiceJobNoLOVR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Set before the try so the caller reads 0 when the call fails before the service
            // answers. A successful call overwrites it. stringStatus needs no default because
            // every normal exit assigns it, either from the service or as FAILED in a catch.
            intRecordCount = 0;
            // This three-slot default is replaced on every normal exit: by the service on success,
            // or by GetOutputResult on failure.
            stringOutputResult = new string[3];

            // Everything from building the Authentication to closing the client sits in this one
            // try, so a failure at any of these steps ends in the catch blocks below and never
            // reaches the caller as an exception.
            try
            {
                // A new Authentication and a new service client are built from stringInfo on every
                // call. Because the client is closed or aborted before the method returns, a later
                // call does not reuse it.
                objAuthentication = new Authentication();
                // If GetServiceAuthentication throws, the field keeps whatever the previous call
                // left there: a client already Closed, or null on a first call. The catch then
                // aborts that old client, which has no effect on a Closed WCF object, and the
                // finally block skips it for the same reason.
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Out values come first in the service signature, then the filters, then
                // stringInfo, then the paging bounds. The operation is named
                // ReteriveNonLMEInvJobNoLOVR1V1, so renaming this wrapper leaves the service name
                // unchanged. Record count, status and output result come straight from the
                // service.
                DataSet returnDataSet = objListOfValuesServiceClient.ReteriveNonLMEInvJobNoLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                // Closing here on success leaves the state Closed, so the finally block does not
                // close a second time. If this Close throws, the data has already arrived and
                // intRecordCount holds the service's count, yet the catch still reports FAILED and
                // returns null.
                objListOfValuesServiceClient.Close();
                // The DataSet is handed back as the service returned it, so a null from the
                // service looks like the failure result; only the out values, which then hold the
                // service's own status and output, tell the two apart.
                return returnDataSet;
            }
            catch (InvalidOperationException hex)
            {
                // Abort, not Close: a failed channel can throw again on Close, while Abort tears
                // it down without the closing exchange and leaves it Closed for the finally block.
                // This block and the general catch below handle errors the same way, so a change
                // to one belongs in the other.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                // The log entry is written before stringStatus and stringOutputResult are set, and
                // the exception itself is not passed back to the caller; the log and the array
                // built by GetOutputResult are where its details go.
                WriteLog(stringInfo, hex);
                // Callers tell failure apart by this status together with the null return. The
                // count keeps 0 unless the service had already answered.
                stringStatus = "FAILED";
                // The error details reach the caller through the array that GetOutputResult writes
                // in place of the default.
                GetOutputResult(stringInfo, hex, out stringOutputResult);
                return null;
            }
            catch (Exception ex)
            {
                // Any exception that is not an InvalidOperationException lands here, including
                // those from the Authentication constructor, from GetServiceAuthentication, and
                // the CommunicationException or TimeoutException that a WCF channel raises from
                // the service call or from Close.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                // Runs last on every path. Close on success and Abort on failure both leave the
                // state Closed, so this Close runs only when neither of them completed. The null
                // check covers a client field that was never set.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        }

        /// <summary>
        /// Same call, close and error flow as ReteriveNonLMEInvoiceJobNoLOVR1V1. stringID is the
        /// one extra filter and goes to the service ahead of stringExpression.
        /// </summary>
        public DataSet ReteriveRentalServicesLOVR1V1(string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Without this assignment the return null in each catch would not compile, because the
            // compiler cannot prove the service call wrote the out parameter before the exception;
            // the catch blocks themselves never set intRecordCount.
            intRecordCount = 0;
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                // Reusing the field's previous client would not work: the last call left it
                // Closed, and a Closed WCF communication object cannot be opened again, so each
                // call takes its client from GetServiceAuthentication.
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The service operation is ReteriveRentalServiceLOVR1V1, singular, unlike this
                // wrapper's name.
                DataSet returnDataSet = objListOfValuesServiceClient.ReteriveRentalServiceLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                // Close is the graceful WCF shutdown and can itself block or throw, for example a
                // TimeoutException when the closing exchange does not finish in time; such an
                // exception is handled below exactly like a failure of the service call.
                objListOfValuesServiceClient.Close();
                return returnDataSet;
            }
            catch (InvalidOperationException hex)
            {
                // This catch must stay above the general Exception catch: C# rejects a catch for a
                // derived type placed after one for its base type, so swapping the two blocks
                // stops the file from compiling.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, hex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, hex, out stringOutputResult);
                return null;
            }
            catch (Exception ex)
            {
                // This wrapper's catch blocks only pass the exception on to WriteLog and
                // GetOutputResult; the content of the array the caller receives on failure is
                // built by GetOutputResult, not by any text chosen in this method.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                // After either exit the objListOfValuesServiceClient field still refers to this
                // Closed client until the next call replaces it, so other code reading the field
                // between calls sees a Closed object.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        }

        /// <summary>
        /// Same flow as ReteriveNonLMEInvoiceJobNoLOVR1V1. stringCustomer is the extra filter and
        /// is sent before stringExpression.
        /// </summary>
        public DataSet ReteriveWHRefNosWithBillingLOVR1V1(string stringCustomer, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            intRecordCount = 0;
            stringOutputResult = new string[3];

            try
            {
                // Nothing here bounds intRecordFrom and intRecordTo against each other: a request
                // for rows 11 to 20 reaches the service as 11 and 20, and a reversed pair such as
                // 20 and 11 is forwarded just the same.
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Service operation is ReteriveWHRefNoWithBillingLOVR1V1. The filter order is
                // stringCustomer, then stringExpression, then stringOrderBy.
                DataSet returnDataSet = objListOfValuesServiceClient.ReteriveWHRefNoWithBillingLOVR1V1(out intRecordCount, out  stringStatus, out stringOutputResult, stringCustomer, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return returnDataSet;
            }
            catch (InvalidOperationException hex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, hex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, hex, out stringOutputResult);
                return null;
            }
            catch (Exception ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                // On the path where Close in the try threw, the catch's Abort has already run and
                // left the client Closed, so this condition is false and no second Close is tried
                // on the failed channel.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        }




        /// <summary>
        /// Same flow as ReteriveWHRefNosWithBillingLOVR1V1, with stringCustomer as the only extra
        /// filter, sent first.
        /// </summary>
        public DataSet ReteriveInJobNosWithBillingLOVR1V1(string stringCustomer, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            intRecordCount = 0;
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Tracing a call: ReteriveInJobNosWithBillingLOVR1V1("C", "E", "O", 1, 25, ...)
                // becomes ReteriveInJobNoWithBillingLOVR1V1 with C, E, O, stringInfo, 1, 25, and
                // the service's count, status and output array are written straight into the
                // caller's three out variables.
                DataSet returnDataSet = objListOfValuesServiceClient.ReteriveInJobNoWithBillingLOVR1V1(out intRecordCount, out  stringStatus, out stringOutputResult, stringCustomer, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return returnDataSet;
            }
            catch (InvalidOperationException hex)
            {
                // Both catches replace stringOutputResult through GetOutputResult, so any array
                // the service had already written is discarded; the caller never receives a mix of
                // service output and error output.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, hex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, hex, out stringOutputResult);
                return null;
            }
            catch (Exception ex)
            {
                // An exception thrown inside the InvalidOperationException block above is not
                // caught here; sibling catch blocks of one try only see exceptions raised in the
                // try body.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        }

        /// <summary>
        /// Same flow as ReteriveNonLMEInvoiceJobNoLOVR1V1, with three extra filters sent ahead of
        /// the expression.
        /// </summary>
        public DataSet ReteriveGRNProductsLOVR1V1(string stringInWoID, string stringWhrefNo, string stringCustomer, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Of the methods in this file this one forwards the most filters, five strings ahead
            // of stringInfo; none is checked here, so a null in any slot reaches the service
            // unchanged.
            intRecordCount = 0;
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // All five filters are strings, so a swap still compiles. The order stringInWoID,
                // stringWhrefNo, stringCustomer, stringExpression, stringOrderBy must match the
                // service operation's order.
                DataSet returnDataSet = objListOfValuesServiceClient.ReteriveGRNProductLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInWoID, stringWhrefNo,stringCustomer, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return returnDataSet;
            }
            catch (InvalidOperationException hex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, hex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, hex, out stringOutputResult);
                return null;
            }
            catch (Exception ex)
            {
                // The null test matters when no client has been assigned yet, such as a first call
                // that fails in the Authentication constructor, or if GetServiceAuthentication
                // returned null; in that last case the service call above throws
                // NullReferenceException, which this catch handles.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        }

        /// <summary>
        /// Takes only the expression, sort order and paging bounds. It follows the same flow as
        /// ReteriveNonLMEInvoiceJobNoLOVR1V1.
        /// </summary>
        public DataSet ReteriveWarrantItemsLOVR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            intRecordCount = 0;
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // As with the other lookups that take no extra filter, the arguments after the out
                // values are stringExpression, stringOrderBy, stringInfo, intRecordFrom,
                // intRecordTo; ApplicationLMECustomersR1V1 at the end of the file is the one call
                // that departs from that order.
                DataSet returnDataSet = objListOfValuesServiceClient.ReteriveWarrantItemLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return returnDataSet;
            }
            catch (InvalidOperationException hex)
            {
                // ObjectDisposedException derives from InvalidOperationException, so if the client
                // throws it, for example when used after being closed, it is handled by this block
                // rather than the general one below.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, hex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, hex, out stringOutputResult);
                return null;
            }
            catch (Exception ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        }

        /// <summary>
        /// Takes only the expression, sort order and paging bounds. The service operation is
        /// ReteriveGroupLOVR1V1.
        /// </summary>
        public DataSet ReteriveGroupsLOVR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            intRecordCount = 0;
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // stringStatus on success is whatever ReteriveGroupLOVR1V1 writes; this wrapper
                // never inspects it, so a status the service reports alongside its DataSet reaches
                // the caller with no change here.
                DataSet returnDataSet = objListOfValuesServiceClient.ReteriveGroupLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return returnDataSet;
            }
            catch (InvalidOperationException hex)
            {
                // Nothing is retried: one failed ReteriveGroupLOVR1V1 call yields FAILED and null,
                // and a retry is up to the caller, whose next call builds a fresh client.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, hex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, hex, out stringOutputResult);
                return null;
            }
            catch (Exception ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        }

        /// <summary>
        /// stringGroupID is the one extra filter and goes to the service ahead of stringExpression.
        /// The flow is otherwise the same as ReteriveGroupsLOVR1V1.
        /// </summary>
        public DataSet ReteriveGroupItemsLOVR1V1(string stringGroupID,string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            intRecordCount = 0;
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // For stringGroupID "G" with rows 1 to 50, the service receives G, then
                // stringExpression, stringOrderBy, stringInfo, 1 and 50, the same shape as
                // ReteriveRentalServicesLOVR1V1 with its stringID.
                DataSet returnDataSet = objListOfValuesServiceClient.ReteriveGroupItemLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringGroupID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return returnDataSet;
            }
            catch (InvalidOperationException hex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, hex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, hex, out stringOutputResult);
                return null;
            }
            catch (Exception ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        }

        /// <summary>
        /// Same flow as ReteriveNonLMEInvoiceJobNoLOVR1V1, with two extra filters sent ahead of the
        /// expression.
        /// </summary>
        public DataSet RetrieveLSPUnitPricesLOVR1V1(string stringLSPID, string stringServiceID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // As in every wrapper here, a failure while building the Authentication or the client
            // leaves intRecordCount at this 0, since the service never ran.
            intRecordCount = 0;
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Both IDs are strings, so only their position tells the service which is which:
                // stringLSPID first, then stringServiceID.
                DataSet returnDataSet = objListOfValuesServiceClient.RetrieveLSPUnitPriceLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringLSPID, stringServiceID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return returnDataSet;
            }
            catch (InvalidOperationException hex)
            {
                // A swapped stringLSPID and stringServiceID would surface only if the service
                // itself throws or reports it through stringStatus; this wrapper has no way to
                // notice the swap.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, hex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, hex, out stringOutputResult);
                return null;
            }
            catch (Exception ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        }

        /// <summary>
        /// Takes only the expression, sort order and paging bounds. The service operation is
        /// ReteriveAddGroupLOVR1V1.
        /// </summary>
        public DataSet ReteriveAddedGroupsLOVR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            intRecordCount = 0;
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // This call has the same argument shape as the one in ReteriveGroupsLOVR1V1 and
                // differs only in the operation it names, so pointing it at the other operation
                // would still compile and return the other list.
                DataSet returnDataSet = objListOfValuesServiceClient.ReteriveAddGroupLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return returnDataSet;
            }
            catch (InvalidOperationException hex)
            {
                // The exception object hex goes to both WriteLog and GetOutputResult, so the log
                // entry and the array the caller receives describe the same failure.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, hex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, hex, out stringOutputResult);
                return null;
            }
            catch (Exception ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        }

        /// <summary>
        /// Takes only the expression, sort order and paging bounds. The service operation is
        /// ReterivePartyCustomerLOVR1V1.
        /// </summary>
        public DataSet ReterivePartyCustomersLOVR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            intRecordCount = 0;
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The returned DataSet is passed on without any copy or check; its tables and
                // columns are whatever ReterivePartyCustomerLOVR1V1 sends, so a caller reading
                // column names depends on the service, not on this class.
                DataSet returnDataSet = objListOfValuesServiceClient.ReterivePartyCustomerLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return returnDataSet;
            }
            catch (InvalidOperationException hex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, hex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, hex, out stringOutputResult);
                return null;
            }
            catch (Exception ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        }

        /// <summary>
        /// Takes only the expression, sort order and paging bounds. Here the wrapper and the
        /// service operation share one name.
        /// </summary>
        public DataSet ReterivePartyLSPLOVR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            intRecordCount = 0;
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // stringInfo is sent between the sort order and the paging bounds; it is the same
                // value GetServiceAuthentication used to build this client, and nothing in this
                // file assigns it, so one stringInfo governs both the connection and the request.
                DataSet returnDataSet = objListOfValuesServiceClient.ReterivePartyLSPLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return returnDataSet;
            }
            catch (InvalidOperationException hex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, hex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, hex, out stringOutputResult);
                return null;
            }
            catch (Exception ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        }

        /// <summary>
        /// Takes only the expression, sort order and paging bounds. The service operation is
        /// ReterivePartyBrokerLOVR1V1.
        /// </summary>
        public DataSet ReterivePartyBrokersLOVR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            intRecordCount = 0;
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // A failure inside ReterivePartyBrokerLOVR1V1 can leave the client Faulted; the
                // catch's Abort is what moves it to Closed, which is why the finally block needs
                // no separate case for a Faulted state.
                DataSet returnDataSet = objListOfValuesServiceClient.ReterivePartyBrokerLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return returnDataSet;
            }
            catch (InvalidOperationException hex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, hex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, hex, out stringOutputResult);
                return null;
            }
            catch (Exception ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        }

        /// <summary>
        /// Takes only the expression, sort order and paging bounds. The service operation is
        /// ReteriveBrandLOVR1V1.
        /// </summary>
        public DataSet ReteriveBrandsLOVR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            intRecordCount = 0;
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Paging through this list means one call per page, and each call opens and closes
                // its own client; no channel is kept between pages.
                DataSet returnDataSet = objListOfValuesServiceClient.ReteriveBrandLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return returnDataSet;
            }
            catch (InvalidOperationException hex)
            {
                // stringStatus is set to the literal FAILED in every catch in this file, so a
                // caller comparing against that exact string detects the failure path of each
                // wrapper the same way.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, hex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, hex, out stringOutputResult);
                return null;
            }
            catch (Exception ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        }

        /// <summary>
        /// Takes only the expression, sort order and paging bounds. The service operation is
        /// ReteriveProductTypeLOVR1V1.
        /// </summary>
        public DataSet ReteriveProductTypesLOVR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            intRecordCount = 0;
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // stringExpression and stringOrderBy are plain strings handed to the service; how
                // they are applied is decided there, and this wrapper neither escapes, trims nor
                // checks them.
                DataSet returnDataSet = objListOfValuesServiceClient.ReteriveProductTypeLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return returnDataSet;
            }
            catch (InvalidOperationException hex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, hex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, hex, out stringOutputResult);
                return null;
            }
            catch (Exception ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        }

        /// <summary>
        /// Takes only the expression, sort order and paging bounds. The service operation is
        /// ReteriveToCustomerQtnLOVR1V1.
        /// </summary>
        public DataSet ReteriveToCustomersQtnLOVR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            intRecordCount = 0;
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // A caller paging with 1 to 20 and then 21 to 40 makes two separate calls; each
                // builds its own client, and each writes intRecordCount afresh from the service.
                DataSet returnDataSet = objListOfValuesServiceClient.ReteriveToCustomerQtnLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return returnDataSet;
            }
            catch (InvalidOperationException hex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, hex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, hex, out stringOutputResult);
                return null;
            }
            catch (Exception ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        }

        /// <summary>
        /// Takes only the expression, sort order and paging bounds. The service operation is
        /// ReteriveCustomerCtyLOVR1V1.
        /// </summary>
        public DataSet ReteriveCustomerCountryLOVR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            intRecordCount = 0;
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Only this call ties the method to the service contract, since the wrapper and
                // operation names differ; if the operation is renamed, this line is the one to
                // change.
                DataSet returnDataSet = objListOfValuesServiceClient.ReteriveCustomerCtyLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return returnDataSet;
            }
            catch (InvalidOperationException hex)
            {
                // Both catch blocks return null, never an empty DataSet, so a caller that binds
                // the result directly must test for null first.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, hex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, hex, out stringOutputResult);
                return null;
            }
            catch (Exception ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        }

        /// <summary>
        /// Takes only the expression, sort order and paging bounds. The service operation is
        /// ReterivePdtTypeWarehouseLOVR1V1.
        /// </summary>
        public DataSet ReterivePdtTypeWarehousesLOVR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            intRecordCount = 0;
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // stringOutputResult is written by the service straight into the caller's
                // variable; on success its length is whatever the service sends, not necessarily
                // the three slots allocated before the try.
                DataSet returnDataSet = objListOfValuesServiceClient.ReterivePdtTypeWarehouseLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return returnDataSet;
            }
            catch (InvalidOperationException hex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, hex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, hex, out stringOutputResult);
                return null;
            }
            catch (Exception ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        }

        /// <summary>
        /// Takes only the expression, sort order and paging bounds. The service operation is
        /// ReterivePartyBankLOVR1V1.
        /// </summary>
        public DataSet ReterivePartyBanksLOVR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            intRecordCount = 0;
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // objAuthentication keeps this call's Authentication after the method returns and
                // is replaced at the start of the next call; no call here releases it.
                DataSet returnDataSet = objListOfValuesServiceClient.ReterivePartyBankLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return returnDataSet;
            }
            catch (InvalidOperationException hex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, hex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, hex, out stringOutputResult);
                return null;
            }
            catch (Exception ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        }

        /// <summary>
        /// Takes only the expression, sort order and paging bounds. The service operation is
        /// ReteriveOrderNoFrmASNLOVR1V1.
        /// </summary>
        public DataSet ReteriveOrderNoFromASNLOVR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {

            // The count default goes first, as in the other wrappers, so every catch path can
            // return with intRecordCount already assigned.
            intRecordCount = 0;
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                DataSet returnDataSet = objListOfValuesServiceClient.ReteriveOrderNoFrmASNLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return returnDataSet;
            }
            catch (InvalidOperationException hex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, hex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, hex, out stringOutputResult);
                return null;
            }
            catch (Exception ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        }

        /// <summary>
        /// The record count comes back as intTotalRecord, and it holds 0 when the call fails before
        /// the service answers. The argument order on the service call differs from the other
        /// methods here.
        /// </summary>
        public DataSet ApplicationLMECustomersR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotalRecord, out string stringStatus, out string[] stringOutputResult)
        {
            // Here the array default comes before the count, the reverse of the other methods; the
            // order has no effect, since both are set before anything in the method can throw.
            stringOutputResult = new string[3];
            // The count out parameter is named intTotalRecord here instead of intRecordCount; it
            // follows the same rule and must be assigned before the try so the catch can return.
            intTotalRecord = 0;
            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Unlike the other operations in this class, this service call takes stringInfo
                // after the paging bounds, not before them. Keep this order if the call is edited
                // or copied.
                DataSet returnDataSet = objListOfValuesServiceClient.ApplicationLMECustomersR1V1(out intTotalRecord, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
                objListOfValuesServiceClient.Close();
                return returnDataSet;
            }
            catch (Exception ex)
            {
                // Every exception, InvalidOperationException included, lands in this one catch.
                // The outcome matches the two-catch methods: the channel is aborted, the error is
                // logged, FAILED is set and null is returned.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        } 
    }
}
