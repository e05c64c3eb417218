/*
 * Wraps paged list-of-values queries on a remote service so that callers get a DataSet together
 * with a record count, a status string and a result array. Errors raised while connecting or
 * querying come back as a null DataSet and a status instead of an exception. Every method follows
 * the same path: create an Authentication, get a service client from it using the class-level
 * stringInfo, and forward the filter, sort order, record range and any key values to the matching
 * service operation. On success the method closes the client and returns the service's outputs
 * unchanged. On failure it aborts the client, logs the error through WriteLog, fills the result
 * array through GetOutputResult, sets stringStatus to "FAILED" and returns null. The
 * authentication and client objects are held in shared fields, so each call replaces whatever the
 * previous call left there.
 */
#region NameSpaces

using System;
using System.Data;
using Evtaren.ServiceSecurity;
using Evtaren.G8CLS.Proxy.ListOfValues.GSListOfValuesService;
using ExceptionUtility;
using System.ServiceModel;

#endregion

namespace Evtaren.G8CLS.Proxy.ListOfValues
    {
    /// <summary>
    /// Retrieve (Proxy) Class for List of Values
    /// </summary>
     public partial class clsListOfValues:ExceptionManager
     {
         /// <summary>
         /// Returns the rental aging by customer rows for the record range intRecordFrom to
         /// intRecordTo, filtered by stringExpression and sorted by stringOrderBy. All three are
         /// forwarded untouched, so their syntax is whatever the service operation accepts. On
         /// success the count, status and result array come straight from the service. On failure
         /// the DataSet is null, stringStatus is "FAILED", and the count keeps its preset 0 unless
         /// the service call wrote it before failing.
         /// </summary>
         public DataSet ReteriveRentalAgingByCustomersListR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
         {
             
             // The count and result array get values before the try because C# requires every out
             // parameter to be assigned on all return paths. This includes the catch blocks, which
             // can be reached before the service call has run at all.
             intRecordCount = 0;
             stringOutputResult = new string[3];
             // Left unassigned here because it is only read after the service call has set it.
             DataSet dst;

             try
             {
                 // A new Authentication and a new client are created on every call. Because the
                 // client is closed before the method returns, the shared field only ever points
                 // at the client from the most recent call.
                 objAuthentication = new Authentication();
                 // The same stringInfo value is passed to authentication, to the service operation
                 // and to both error helpers in the catch blocks.
                 objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                 // The service operation takes its out parameters first and places stringInfo
                 // between the sort order and the record range, so its argument order differs from
                 // this method's signature. Its name is the singular form of this method's name.
                 dst = objListOfValuesServiceClient.ReteriveRentalAgingByCustomerListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                 // Closing here leaves the client in the Closed state, which is what lets the
                 // finally block skip a second Close on the success path.
                 objListOfValuesServiceClient.Close();
                 // Returning from inside the try still runs the finally block, but the value of
                 // dst is fixed as the return value before that block runs.
                 return dst;
             }
             catch (InvalidOperationException ex)
             {
                 // Once an error has occurred, Abort is used instead of Close because Close
                 // attempts an orderly shutdown, which can itself throw on a faulted channel.
                 // After Abort the state is Closed, so the finally block does not act. The null
                 // check covers the case where the field was never set. If
                 // GetServiceAuthentication threw, the field still refers to the previous call's
                 // client, which is already closed, and Abort leaves it closed.
                 if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                 // WriteLog and GetOutputResult both receive stringInfo and the caught exception.
                 // GetOutputResult replaces the preset array through its out parameter.
                 WriteLog(stringInfo, ex);
                 // stringStatus has no value before the try, so this assignment is what makes the
                 // out parameter definitely assigned when the service call threw before writing
                 // it.
                 stringStatus = "FAILED";
                 GetOutputResult(stringInfo, ex, out stringOutputResult);
                 // Callers detect failure through this null together with the "FAILED" status; an
                 // empty DataSet is never used for that purpose.
                 return null;
             }
             catch (Exception ex)
             {
                 // This handler does the same as the InvalidOperationException handler above it.
                 // The more specific type has to be listed first, because C# rejects a catch for a
                 // derived exception placed after a catch for its base type.
                 if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                 WriteLog(stringInfo, ex);
                 stringStatus = "FAILED";
                 GetOutputResult(stringInfo, ex, out stringOutputResult);
                 return null;
             }
             finally
             {
                 // Runs on both the success and the failure path. It only calls Close when neither
                 // the Close inside the try nor an Abort in a catch has moved the client to
                 // Closed.
                 if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                     objListOfValuesServiceClient.Close();

                 // Setting the local to null cannot change the value already handed to return, so
                 // the caller's reference is not affected.
                 dst = null;
             }
         }
         /// <summary>
         /// Returns the invoiced sales order list for a record range. No key value narrows the
         /// rows, so only stringExpression filters them. The outputs follow the same success and
         /// failure rules as the rental aging method above.
         /// </summary>
         public DataSet ReteriveInvoicedSalesOrdersListR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
         {

             // The range arguments are not checked here. A call with intRecordFrom 51 and
             // intRecordTo 100 forwards exactly 51 and 100, and a reversed or negative range is
             // passed on as well, leaving the service to decide what it means.
             intRecordCount = 0;
             stringOutputResult = new string[3];
             DataSet dst;

             try
             {
                 objAuthentication = new Authentication();
                 objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                 // Forwards to ReteriveInvoicedSalesOrderListR1V1, passing the wrapper's arguments
                 // in the service's order: outputs, expression, sort order, stringInfo, then the
                 // range.
                 dst = objListOfValuesServiceClient.ReteriveInvoicedSalesOrderListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                 objListOfValuesServiceClient.Close();
                 return dst;
             }
             catch (InvalidOperationException ex)
             {
                 // Aborting before logging means the client is already released before the slower
                 // logging and result-building steps run.
                 if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                 WriteLog(stringInfo, ex);
                 stringStatus = "FAILED";
                 GetOutputResult(stringInfo, ex, out stringOutputResult);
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
                 // After the Abort in either catch, the state is Closed, so on the failure path
                 // this condition is false and no second shutdown is attempted.
                 if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                     objListOfValuesServiceClient.Close();

                 dst = null;
             }
         }
         /// <summary>
         /// Returns the rows for one order, identified by stringOrderID, within the given range.
         /// The order key is passed to the service ahead of the filter and sort arguments. Null or
         /// empty keys are not checked here and reach the service unchanged.
         /// </summary>
         public DataSet ReteriveSOItemsR1V1(string stringOrderID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
         {
             stringOutputResult = new string[3];
             // Failure and success both assign the out parameters again, so the values set in
             // these lines only matter if control reaches a return before the service or
             // GetOutputResult writes them.
             DataSet dst = new DataSet();
             intRecordCount = 0;
             
             try
             {
                 objAuthentication = new Authentication();
                 objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                 // Calls ReteriveSOItemR1V1, the singular-named operation. The order key is the
                 // first input argument after the three out parameters.
                 dst = objListOfValuesServiceClient.ReteriveSOItemR1V1(out intRecordCount,out stringStatus,out stringOutputResult,stringOrderID,stringExpression,stringOrderBy,stringInfo,intRecordFrom, intRecordTo);
                 objListOfValuesServiceClient.Close();
                 return dst;
             }
             catch (InvalidOperationException ex)
             {
                 // An InvalidOperationException here can come from the client, whether it is
                 // raised by creating it, calling it or closing it. The handling is the same as
                 // for any other exception.
                 if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                 WriteLog(stringInfo, ex);
                 stringStatus = "FAILED";
                 GetOutputResult(stringInfo, ex, out stringOutputResult);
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
                 // The success path has already closed the client, so at this point the condition
                 // is normally true only if something has interrupted both the Close and the
                 // Abort.
                 if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                     objListOfValuesServiceClient.Close();

                 dst = null;
             }
         }
         /// <summary>
         /// Returns rental logistics sessions for the key stringID within the record range. It is
         /// shaped like the other single-key methods in this class: one key, then the filter, sort
         /// order and range.
         /// </summary>
         public DataSet ReteriveRentalLogisticsSessionsR1V1(string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
         {
             stringOutputResult = new string[3];
             DataSet dst = new DataSet();
             intRecordCount = 0;

             try
             {
                 objAuthentication = new Authentication();
                 objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                 // Forwards stringID as the first input to ReteriveRentalLogisticsSessionR1V1. The
                 // count, status and result array written by that call are the values the caller
                 // sees.
                 dst = objListOfValuesServiceClient.ReteriveRentalLogisticsSessionR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                 objListOfValuesServiceClient.Close();
                 return dst;
             }
             catch (InvalidOperationException ex)
             {
                 // The catch blocks give the caller no exception. Callers must test for a null
                 // return or the "FAILED" status instead of relying on try/catch around this
                 // method.
                 if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                 WriteLog(stringInfo, ex);
                 stringStatus = "FAILED";
                 GetOutputResult(stringInfo, ex, out stringOutputResult);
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
                     objListOfValuesServiceClient.Close();

                 dst = null;
             }
         }

         /// <summary>
         /// Returns customer rows for one product, stringProductID, within the record range, with
         /// the usual filter and sort arguments passed straight through.
         /// </summary>
         public DataSet ReteriveItemCustomerListsR1V1(string stringProductID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
         {
             stringOutputResult = new string[3];
             DataSet dst = new DataSet();
             intRecordCount = 0;

             try
             {
                 objAuthentication = new Authentication();
                 objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                 // Uses ReteriveItemCustomerListR1V1. The product key is placed before
                 // stringExpression, matching the position of the key in the other single-key
                 // calls.
                 dst = objListOfValuesServiceClient.ReteriveItemCustomerListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringProductID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                 objListOfValuesServiceClient.Close();
                 return dst;
             }
             catch (InvalidOperationException ex)
             {
                 if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                 WriteLog(stringInfo, ex);
                 // The literal "FAILED" is the only status this class sets itself. Every other
                 // status value comes from the service operation.
                 stringStatus = "FAILED";
                 GetOutputResult(stringInfo, ex, out stringOutputResult);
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
                     objListOfValuesServiceClient.Close();

                 dst = null;
             }
         }
         /// <summary>
         /// Returns stock inward numbers for the customer stringCustomerID within the record range.
         /// The key, filter, sort order and range are forwarded as given.
         /// </summary>
         public DataSet ReteriveStockInwardNosR1V1(string stringCustomerID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
         {
             stringOutputResult = new string[3];
             DataSet dst = new DataSet();
             intRecordCount = 0;

             try
             {
                 objAuthentication = new Authentication();
                 objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                 // Calls ReteriveStockInwardNoR1V1 with the customer key as the first input after
                 // the out parameters.
                 dst = objListOfValuesServiceClient.ReteriveStockInwardNoR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringCustomerID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                 objListOfValuesServiceClient.Close();
                 return dst;
             }
             catch (InvalidOperationException ex)
             {
                 // The shared client field is aborted regardless of whether this call managed to
                 // replace it, so it is the most recently stored client that gets released.
                 if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                 WriteLog(stringInfo, ex);
                 stringStatus = "FAILED";
                 GetOutputResult(stringInfo, ex, out stringOutputResult);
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
                     objListOfValuesServiceClient.Close();

                 dst = null;
             }
         }
         /// <summary>
         /// Returns the signature list for a record range. Like the invoiced sales order and
         /// enquiry list methods, it takes no key, so only the filter narrows the rows.
         /// </summary>
         public DataSet ReteriveSignaturesListR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
         {

             intRecordCount = 0;
             stringOutputResult = new string[3];
             DataSet dst;

             try
             {
                 objAuthentication = new Authentication();
                 objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                 // Uses ReteriveSignatureListR1V1. Without a key argument, stringExpression sits
                 // directly after the out parameters.
                 dst = objListOfValuesServiceClient.ReteriveSignatureListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                 objListOfValuesServiceClient.Close();
                 return dst;
             }
             catch (InvalidOperationException ex)
             {
                 if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                 WriteLog(stringInfo, ex);
                 stringStatus = "FAILED";
                 // GetOutputResult must run even when logging has already recorded the error,
                 // because it is the step that assigns the out array on this path.
                 GetOutputResult(stringInfo, ex, out stringOutputResult);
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
                     objListOfValuesServiceClient.Close();

                 dst = null;
             }
         }
         /// <summary>
         /// Returns the summary rows for the job stringJobID within the record range. Its signature
         /// is identical to the detail method that follows; only the service operation differs.
         /// </summary>
         public DataSet ReteriveInWOGRNSummariesR1V1(string stringJobID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
         {
             stringOutputResult = new string[3];
             DataSet dst = new DataSet();
             intRecordCount = 0;

             try
             {
                 objAuthentication = new Authentication();
                 objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                 // Calls ReteriveInWOGRNSummaryR1V1. Swapping this call with the detail operation
                 // would compile without error, because both take the same arguments.
                 dst = objListOfValuesServiceClient.ReteriveInWOGRNSummaryR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringJobID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                 objListOfValuesServiceClient.Close();
                 return dst;
             }
             catch (InvalidOperationException ex)
             {
                 // The order of steps in each catch is abort, log, set status, build result,
                 // return null. All four steps run before the finally block.
                 if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                 WriteLog(stringInfo, ex);
                 stringStatus = "FAILED";
                 GetOutputResult(stringInfo, ex, out stringOutputResult);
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
                     objListOfValuesServiceClient.Close();

                 dst = null;
             }
         }
         /// <summary>
         /// Returns the detail rows for the job stringJobID within the record range. The key and
         /// paging arguments are forwarded exactly as in the summary method above.
         /// </summary>
         public DataSet ReteriveInWOGRNDetailsR1V1(string stringJobID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
         {
             stringOutputResult = new string[3];
             DataSet dst = new DataSet();
             intRecordCount = 0;

             try
             {
                 objAuthentication = new Authentication();
                 objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                 // Forwards to ReteriveInWOGRNDetailR1V1, passing the job key first and stringInfo
                 // between the sort order and the range.
                 dst = objListOfValuesServiceClient.ReteriveInWOGRNDetailR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringJobID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                 objListOfValuesServiceClient.Close();
                 return dst;
             }
             catch (InvalidOperationException ex)
             {
                 // If the client never reached the Opened state, Abort still moves it to Closed,
                 // which keeps the finally check consistent.
                 if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                 WriteLog(stringInfo, ex);
                 stringStatus = "FAILED";
                 GetOutputResult(stringInfo, ex, out stringOutputResult);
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
                     objListOfValuesServiceClient.Close();

                 dst = null;
             }
         }
         /// <summary>
         /// Returns the enquiry list for a record range with no key argument, filtered only by
         /// stringExpression and ordered by stringOrderBy.
         /// </summary>
         public DataSet ReteriveInWOEnqListR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
         {

             intRecordCount = 0;
             stringOutputResult = new string[3];
             DataSet dst;

             try
             {
                 objAuthentication = new Authentication();
                 objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                 // Uses ReteriveInWOEnqR1V1. The name drops the List suffix that the wrapper
                 // carries.
                 dst = objListOfValuesServiceClient.ReteriveInWOEnqR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                 objListOfValuesServiceClient.Close();
                 return dst;
             }
             catch (InvalidOperationException ex)
             {
                 // A client stored by an earlier call and already closed is left closed by Abort,
                 // so the null check is the only guard these handlers need before calling it.
                 if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                 WriteLog(stringInfo, ex);
                 stringStatus = "FAILED";
                 GetOutputResult(stringInfo, ex, out stringOutputResult);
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
                     objListOfValuesServiceClient.Close();

                 dst = null;
             }
         }

         /// <summary>
         /// Returns the picking detail rows for the job stringJobID within the record range. It
         /// shares the single-key shape of the other job-based methods.
         /// </summary>
         public DataSet ReteriveOutWOPickingDetailsR1V1(string stringJobID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
         {
             stringOutputResult = new string[3];
             DataSet dst = new DataSet();
             intRecordCount = 0;

             try
             {
                 objAuthentication = new Authentication();
                 objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                 // Calls ReteriveOutWOPickingDetailR1V1 with the job key first. The count returned
                 // through intRecordCount is whatever the service reports, not the number of rows
                 // in the DataSet.
                 dst = objListOfValuesServiceClient.ReteriveOutWOPickingDetailR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringJobID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                 objListOfValuesServiceClient.Close();
                 return dst;
             }
             catch (InvalidOperationException ex)
             {
                 // The two catch blocks of each method are kept identical, so a change to error
                 // handling has to be made in both.
                 if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                 WriteLog(stringInfo, ex);
                 stringStatus = "FAILED";
                 GetOutputResult(stringInfo, ex, out stringOutputResult);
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
                     objListOfValuesServiceClient.Close();

                 dst = null;
             }
         }
         /// <summary>
         /// Returns the allocation detail rows for the job stringJobID within the record range,
         /// with the filter and sort order forwarded unchanged.
         /// </summary>
         public DataSet ReteriveOutWOAllocDetailsR1V1(string stringJobID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
         {
             stringOutputResult = new string[3];
             DataSet dst = new DataSet();
             intRecordCount = 0;

             try
             {
                 objAuthentication = new Authentication();
                 objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                 // Forwards to ReteriveOutWOAllocDetailR1V1. Apart from the operation name, the
                 // argument list matches the picking detail call.
                 dst = objListOfValuesServiceClient.ReteriveOutWOAllocDetailR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringJobID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                 objListOfValuesServiceClient.Close();
                 return dst;
             }
             catch (InvalidOperationException ex)
             {
                 // The logged exception is the one caught here. Nothing is wrapped or rethrown, so
                 // the original stack trace only survives in the log.
                 if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                 WriteLog(stringInfo, ex);
                 stringStatus = "FAILED";
                 GetOutputResult(stringInfo, ex, out stringOutputResult);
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
                     objListOfValuesServiceClient.Close();

                 dst = null;
             }
         }
         /// <summary>
         /// Returns the enquiry list for a record range with no key, the counterpart of the enquiry
         /// method above that uses a different operation.
         /// </summary>
         public DataSet ReteriveOutWOEnqListR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
         {

             intRecordCount = 0;
             stringOutputResult = new string[3];
             DataSet dst;

             try
             {
                 objAuthentication = new Authentication();
                 objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                 // Uses ReteriveOutWOEnqR1V1. The record range is the last pair of arguments,
                 // after stringInfo.
                 dst = objListOfValuesServiceClient.ReteriveOutWOEnqR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                 objListOfValuesServiceClient.Close();
                 return dst;
             }
             catch (InvalidOperationException ex)
             {
                 // A failure while closing inside the try also lands in one of these handlers,
                 // because Close is called before return.
                 if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                 WriteLog(stringInfo, ex);
                 stringStatus = "FAILED";
                 GetOutputResult(stringInfo, ex, out stringOutputResult);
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
                     objListOfValuesServiceClient.Close();

                 dst = null;
             }
         }
         /// <summary>
         /// Returns invoice numbers for the job stringJobID within the record range. This key is
         /// also the first of the two keys taken by the credit and debit methods below.
         /// </summary>
         public DataSet ReteriveARInvoiceNosListR1V1(string stringJobID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
         {
             stringOutputResult = new string[3];
             DataSet dst = new DataSet();
             intRecordCount = 0;

             try
             {
                 objAuthentication = new Authentication();
                 objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                 // Calls ReteriveARInvoiceNoListR1V1 with the job key as the first input.
                 dst = objListOfValuesServiceClient.ReteriveARInvoiceNoListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringJobID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                 objListOfValuesServiceClient.Close();
                 return dst;
             }
             catch (InvalidOperationException ex)
             {
                 // The method returns null from here. The finally block then runs, and because the
                 // state is already Closed, the client is not touched again.
                 if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                 WriteLog(stringInfo, ex);
                 stringStatus = "FAILED";
                 GetOutputResult(stringInfo, ex, out stringOutputResult);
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
                     objListOfValuesServiceClient.Close();

                 dst = null;
             }
         }
         /// <summary>
         /// Returns credit numbers filtered by two keys, stringJobID and stringARInvoiceID. This
         /// method and the debit method are the only ones here that take two keys.
         /// </summary>
         public DataSet ReteriveARCreditNosListR1V1(string stringJobID, string stringARInvoiceID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
         {
             stringOutputResult = new string[3];
             DataSet dst = new DataSet();
             intRecordCount = 0;

             try
             {
                 objAuthentication = new Authentication();
                 objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                 // Both keys are forwarded in signature order, job first and then invoice, ahead
                 // of the filter. Swapping them would compile without error, because both are
                 // strings.
                 dst = objListOfValuesServiceClient.ReteriveARCreditNoListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringJobID, stringARInvoiceID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                 objListOfValuesServiceClient.Close();
                 return dst;
             }
             catch (InvalidOperationException ex)
             {
                 // The handling does not depend on which key caused the problem. Any exception
                 // from the service is reported the same way.
                 if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                 WriteLog(stringInfo, ex);
                 stringStatus = "FAILED";
                 GetOutputResult(stringInfo, ex, out stringOutputResult);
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
                     objListOfValuesServiceClient.Close();

                 dst = null;
             }
         }
         /// <summary>
         /// Returns debit numbers filtered by stringJobID and stringARInvoiceID within the record
         /// range. Its argument layout is the same as the credit method's.
         /// </summary>
         public DataSet ReteriveARDebitNosListR1V1(string stringJobID, string stringARInvoiceID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
         {
             stringOutputResult = new string[3];
             DataSet dst = new DataSet();
             intRecordCount = 0;

             try
             {
                 objAuthentication = new Authentication();
                 objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                 // Calls ReteriveARDebitNoListR1V1 with the job key, then the invoice key, then
                 // the filter, sort order, stringInfo and range.
                 dst = objListOfValuesServiceClient.ReteriveARDebitNoListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringJobID, stringARInvoiceID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                 objListOfValuesServiceClient.Close();
                 return dst;
             }
             catch (InvalidOperationException ex)
             {
                 // Aborting instead of closing also releases the channel when the failure left the
                 // client in the Faulted state.
                 if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                 WriteLog(stringInfo, ex);
                 stringStatus = "FAILED";
                 GetOutputResult(stringInfo, ex, out stringOutputResult);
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
                     objListOfValuesServiceClient.Close();

                 dst = null;
             }
         }
         /// <summary>
         /// Returns the sales order enquiry rows for the key stringID within the record range.
         /// Unlike the methods above, its name uses the Retrieve spelling, as does its service
         /// operation.
         /// </summary>
         public DataSet RetrieveAllSalesOrdersEnquiryListsR1V1(string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
         {
             stringOutputResult = new string[3];
             DataSet dst = new DataSet();
             intRecordCount = 0;

             try
             {
                 objAuthentication = new Authentication();
                 objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                 // Forwards to RetrieveAllSalesOrdersEnquiryListR1V1. Only the trailing List is
                 // singular in the service name.
                 dst = objListOfValuesServiceClient.RetrieveAllSalesOrdersEnquiryListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                 objListOfValuesServiceClient.Close();
                 return dst;
             }
             catch (InvalidOperationException ex)
             {
                 // The status and result array describe this failure only. Nothing from an earlier
                 // call carries over, because both are set afresh here.
                 if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                 WriteLog(stringInfo, ex);
                 stringStatus = "FAILED";
                 GetOutputResult(stringInfo, ex, out stringOutputResult);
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
                     objListOfValuesServiceClient.Close();

                 dst = null;
             }
         }
         /// <summary>
         /// Returns the job order service rows for the key stringID within the record range,
         /// forwarding the filter and sort order unchanged.
         /// </summary>
         public DataSet RetrieveJobOrderServicesListR1V1(string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
         {
             stringOutputResult = new string[3];
             DataSet dst = new DataSet();
             intRecordCount = 0;

             try
             {
                 objAuthentication = new Authentication();
                 objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                 // Calls RetrieveJobOrderServiceListR1V1 with stringID first. Its result and
                 // outputs are passed back exactly as the service produced them.
                 dst = objListOfValuesServiceClient.RetrieveJobOrderServiceListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                 objListOfValuesServiceClient.Close();
                 return dst;
             }
             catch (InvalidOperationException ex)
             {
                 // GetServiceAuthentication sits inside the try, so a failure to authenticate or
                 // build the client is reported through this handler like a failed query.
                 if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                 WriteLog(stringInfo, ex);
                 stringStatus = "FAILED";
                 GetOutputResult(stringInfo, ex, out stringOutputResult);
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
                     objListOfValuesServiceClient.Close();

                 dst = null;
             }
         }
         /// <summary>
         /// Returns stock reservation numbers for a record range. It takes no key, so the filter in
         /// stringExpression is the only narrowing applied.
         /// </summary>
         public DataSet RetrieveStockReservationNosListR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
         {
             stringOutputResult = new string[3];
             DataSet dst = new DataSet();
             intRecordCount = 0;

             try
             {
                 objAuthentication = new Authentication();
                 objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                 // Uses RetrieveStockReservationNoListR1V1. Without a key, stringExpression
                 // follows the out parameters directly.
                 dst = objListOfValuesServiceClient.RetrieveStockReservationNoListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                 objListOfValuesServiceClient.Close();
                 return dst;
             }
             catch (InvalidOperationException ex)
             {
                 // On this path intRecordCount keeps its preset 0 unless the service wrote it
                 // first, so callers should not read the count as a row total after a "FAILED"
                 // status.
                 if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                 WriteLog(stringInfo, ex);
                 stringStatus = "FAILED";
                 GetOutputResult(stringInfo, ex, out stringOutputResult);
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
                     objListOfValuesServiceClient.Close();

                 dst = null;
             }
         }
         /// <summary>
         /// Returns the products of one stock reservation, identified by stringStockReserveID,
         /// within the record range. It pairs with the method above, whose result can supply this
         /// key.
         /// </summary>
         public DataSet RetrieveStockReservationProductsListR1V1(string stringStockReserveID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
         {
             stringOutputResult = new string[3];
             DataSet dst = new DataSet();
             intRecordCount = 0;

             try
             {
                 objAuthentication = new Authentication();
                 objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                 // Forwards the reservation key first, then the filter, sort order, stringInfo and
                 // range, to RetrieveStockReservationProductListR1V1.
                 dst = objListOfValuesServiceClient.RetrieveStockReservationProductListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringStockReserveID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                 objListOfValuesServiceClient.Close();
                 return dst;
             }
             catch (InvalidOperationException ex)
             {
                 // As in every method here, the failure path does not rethrow. The caller sees
                 // null, "FAILED" and whatever GetOutputResult placed in the array.
                 if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                 WriteLog(stringInfo, ex);
                 stringStatus = "FAILED";
                 GetOutputResult(stringInfo, ex, out stringOutputResult);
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
                 // This is the last place in the method that touches the shared client. After it,
                 // the field keeps referring to this call's closed client until the next call
                 // replaces it.
                 if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                     objListOfValuesServiceClient.Close();

                 dst = null;
             }
         }
     }
}
