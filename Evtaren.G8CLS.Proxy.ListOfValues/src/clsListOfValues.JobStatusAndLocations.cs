/*
 * Wraps list-of-values lookups on a remote service, so each public method returns one DataSet page
 * and passes counts, a status text and an output-result array back through out parameters. Each
 * call makes a new Authentication object and asks it for a service client using the shared
 * stringInfo array. It then calls one service operation and closes the client. The client is kept
 * in the instance field objListOfValuesServiceClient, and every call overwrites it. On any
 * exception the client is aborted, the error is logged, stringStatus becomes a FAILED text,
 * GetOutputResult fills stringOutputResult, and null is returned. The two POS item lookups first
 * check the last stringInfo entry; when it is "Y" they answer from clsListOfValues_Offline and
 * open no client.
 */
#region USE

using System;
using System.Data;
using System.ServiceModel;
using Evtaren.G8CLS.Proxy.ListOfValues.GSListOfValuesService;
using ExceptionUtility;

#endregion USE

namespace Evtaren.G8CLS.Proxy.ListOfValues
{
    /// <summary>
    /// This class contains all the methods of the Proxy Class.
    /// </summary>
    public partial class clsListOfValues : ExceptionManager
    {
        #region PUBLIC_METHODS
        #region RetrieveAllocationInventoryListsR1V21
        /// <summary>
        /// corresponding proxy method to call RetrieveAllocationInventoryListR1V21 service method
        /// </summary>
        public DataSet RetrieveAllocationInventoryListsR1V21(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out decimal decimalQty, out string stringStatus, out string[] stringOutputResult)
        {
            // The output array gets three slots before any call; the service call or
            // GetOutputResult assigns it again, so the caller sees whatever the last of those
            // wrote.
            stringOutputResult = new string[3];
            DataSet objDataSet_AllocationInventoryLists = new DataSet();
            // The catch blocks never set the counts, and C# requires every out parameter to be
            // assigned on every path, so both counts start at zero; a failed call reports
            // intRecordCount 0 and decimalQty 0 beside the null result.
            intRecordCount = 0;
            decimalQty = 0;
            try
            {
                // A new Authentication object is built on every call, and the client it returns
                // goes into an instance field shared by every method of this class, replacing the
                // client the previous call left there.
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                this.objListOfValuesServiceClient = this.objAuthentication.GetServiceAuthentication(this.stringInfo);
                // The generated operation takes its out parameters first and wants stringInfo
                // before the paging bounds, which is not the caller's order; intRecordFrom and
                // intRecordTo go through untouched, so any paging rules are set by the service.
                objDataSet_AllocationInventoryLists = objListOfValuesServiceClient.RetrieveAllocationInventoryListR1V21(out intRecordCount, out decimalQty, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                // Close runs inside the try, so if closing throws, the DataSet already received is
                // dropped, and the catch returns null with a FAILED status.
                objListOfValuesServiceClient.Close();
                return objDataSet_AllocationInventoryLists;
            }
            catch (InvalidOperationException invalidOperationException)
            {
                // On failure the client is aborted rather than closed, because Close on a faulted
                // WCF channel throws again; the null check covers a failure in the first call on
                // this instance, before any client reached the field.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                // Logging comes before the out values are set, so the failure is recorded even if
                // building the output result goes wrong afterwards.
                WriteLog(stringInfo, invalidOperationException);
                // This method reports "FAILED" with no trailing space, while every other method in
                // this file uses "FAILED " with one, so code that compares status text must match
                // the exact string per method.
                stringStatus = "FAILED";
                // GetOutputResult turns the caught exception into the output-result array, so
                // callers read the error details from stringOutputResult rather than from an
                // exception.
                GetOutputResult(this.stringInfo, invalidOperationException, out stringOutputResult);
                return null;
            }
            catch (Exception exception)
            {
                // Communication errors, timeouts and any other exception from the service call
                // land here and follow the same steps as the InvalidOperationException branch, so
                // both clauses give the caller the same outcome.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(this.stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                // Only a client that is not yet Closed is closed here; the try block closes it on
                // success, and Abort in a catch also leaves a WCF client in the Closed state.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                // The return statement has already captured the DataSet reference, so clearing
                // this local does not change what the caller receives.
                objDataSet_AllocationInventoryLists = null;
            }
        }
        #endregion RetrieveAllocationInventoryListsR1V21

        #region ReterivePendingJobListsR1V1
        /// <summary>
        /// corresponding proxy method to call ReterivePendingJobListsR1V1 service method
        /// </summary>
        public DataSet ReterivePendingJobsListsR1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // The same defaults as the allocation lookup, without the quantity: the array and the
            // zero count make sure every path assigns its out values, and a failure reports zero
            // records.
            stringOutputResult = new string[3];
            DataSet objDataSet_PendingJobLists = new DataSet();
            intRecordCount = 0;
            try
            {
                // The new Authentication object and the client it hands back are stored in fields
                // so that the catch and finally blocks below can reach the same client.
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                this.objListOfValuesServiceClient = this.objAuthentication.GetServiceAuthentication(this.stringInfo);
                // The public name differs from the service operation ReterivePendingJobListsR1V1
                // it forwards to; here stringInfo goes last, after intRecordFrom and intRecordTo,
                // unlike the allocation inventory call.
                objDataSet_PendingJobLists = objListOfValuesServiceClient.ReterivePendingJobListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
                // The channel is released before returning, while the received DataSet stays held
                // in the local variable.
                objListOfValuesServiceClient.Close();
                return objDataSet_PendingJobLists;
            }
            catch (InvalidOperationException invalidOperationException)
            {
                // Abort tears the channel down at once without the close handshake, which a failed
                // channel could not complete.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidOperationException);
                // "FAILED " carries a trailing space here and in every later method of this file.
                stringStatus = "FAILED ";
                // The array filled from the exception replaces whatever the service call might
                // have assigned before it threw.
                GetOutputResult(this.stringInfo, invalidOperationException, out stringOutputResult);
                return null;
            }
            catch (Exception exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED ";
                GetOutputResult(this.stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                // On both normal and failure paths the client has normally reached the Closed
                // state by now, so this check usually skips the Close.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                objDataSet_PendingJobLists = null;
            }
        }
        #endregion ReterivePendingJobListsR1V1

        #region ReterivePendingJobsByConsigneeListsR1V1
        /// <summary>
        /// corresponding proxy method to call ReterivePendingJobsByConsigneeListsR1V1 service method
        /// </summary>
        public DataSet ReterivePendingJobsByConsigneesListsR1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Pending jobs by consignee start from the same defaults: a fresh three-slot array and
            // a zero record count for the failure path.
            stringOutputResult = new string[3];
            DataSet objDataSet_PendingJobLists = new DataSet();
            intRecordCount = 0;
            try
            {
                // Authentication is repeated per call, so a client from an earlier method is never
                // reused for this lookup.
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                this.objListOfValuesServiceClient = this.objAuthentication.GetServiceAuthentication(this.stringInfo);
                // The public name (Consignees) differs from the operation
                // ReterivePendingJobsByConsigneeListsR1V1; the filter expression and sort text go
                // to the service as given, with stringInfo passed last.
                objDataSet_PendingJobLists = objListOfValuesServiceClient.ReterivePendingJobsByConsigneeListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
                // If the service call succeeded but Close fails, the catch below still aborts and
                // returns null.
                objListOfValuesServiceClient.Close();
                return objDataSet_PendingJobLists;
            }
            catch (InvalidOperationException invalidOperationException)
            {
                // Abort clears the shared field's channel even when the failure came from
                // obtaining it, in which case the field may still hold the client of an earlier
                // call.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidOperationException);
                // The status here is set by this method, not by the service, because the service
                // call never completed.
                stringStatus = "FAILED ";
                GetOutputResult(this.stringInfo, invalidOperationException, out stringOutputResult);
                return null;
            }
            catch (Exception exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED ";
                GetOutputResult(this.stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                // This Close stays inside finally, so it also runs after a return from the try or
                // a catch.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                // The local shares its name with the pending-jobs method, but it is a separate
                // variable; clearing it does not affect the returned DataSet.
                objDataSet_PendingJobLists = null;
            }
        }
        #endregion ReterivePendingJobsByConsigneeListsR1V1

        #region ReteriveCompletedJobListsR1V1
        /// <summary>
        /// corresponding proxy method to call ReteriveCompletedJobListsR1V1 service method
        /// </summary>
        public DataSet ReteriveCompletedJobsListsR1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Completed jobs follow the same contract: the caller always gets an array and a
            // count, with zero meaning either no rows or a failed call.
            stringOutputResult = new string[3];
            DataSet objDataSet_CompletedJobLists = new DataSet();
            intRecordCount = 0;
            try
            {
                // The client comes from GetServiceAuthentication with the same stringInfo that is
                // later passed to the service, so both see identical context values.
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                this.objListOfValuesServiceClient = this.objAuthentication.GetServiceAuthentication(this.stringInfo);
                // Expression, sort, paging bounds, then stringInfo last: this order matches the
                // generated ReteriveCompletedJobListsR1V1 signature, not the public method's
                // parameter order.
                objDataSet_CompletedJobLists = objListOfValuesServiceClient.ReteriveCompletedJobListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
                objListOfValuesServiceClient.Close();
                return objDataSet_CompletedJobLists;
            }
            catch (InvalidOperationException invalidOperationException)
            {
                // The InvalidOperationException branch is kept separate but ends in the same
                // abort, log, status and null result as the general branch.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidOperationException);
                // Callers tell success apart only by the returned DataSet or the status text,
                // since no exception leaves this method.
                stringStatus = "FAILED ";
                GetOutputResult(this.stringInfo, invalidOperationException, out stringOutputResult);
                return null;
            }
            catch (Exception exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED ";
                GetOutputResult(this.stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                // A client already aborted or closed is skipped, so calling Close on it twice is
                // avoided.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                objDataSet_CompletedJobLists = null;
            }
        }
        #endregion ReteriveCompletedJobListsR1V1

        #region ReteriveRejectedJobListsR1V1
        /// <summary>
        /// corresponding proxy method to call ReteriveRejectedJobListsR1V1 service method
        /// </summary>
        public DataSet ReteriveRejectedJobsListsR1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Rejected jobs start with an empty DataSet local, which the service result then
            // replaces; on failure null is returned instead of this empty set.
            stringOutputResult = new string[3];
            DataSet objDataSet_RejectedJobLists = new DataSet();
            intRecordCount = 0;
            try
            {
                // Each call builds a new Authentication instance, and any state it holds lasts
                // only for this lookup.
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                this.objListOfValuesServiceClient = this.objAuthentication.GetServiceAuthentication(this.stringInfo);
                // The operation name has no "s" after Job while the public wrapper has one;
                // arguments follow the completed-jobs layout, with stringInfo after the paging
                // bounds.
                objDataSet_RejectedJobLists = objListOfValuesServiceClient.ReteriveRejectedJobListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
                objListOfValuesServiceClient.Close();
                return objDataSet_RejectedJobLists;
            }
            catch (InvalidOperationException invalidOperationException)
            {
                // Any client stored in the field is aborted on failure, whichever method created
                // it.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidOperationException);
                // Status text is fixed as "FAILED " with a trailing space, whatever the kind of
                // exception.
                stringStatus = "FAILED ";
                GetOutputResult(this.stringInfo, invalidOperationException, out stringOutputResult);
                return null;
            }
            catch (Exception exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED ";
                GetOutputResult(this.stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                // Close is only attempted when the field is non-null and not in the Closed state.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                objDataSet_RejectedJobLists = null;
            }
        }
        #endregion ReteriveRejectedJobListsR1V1

        #region ReteriveOutWorkOrderListsR1V1
        /// <summary>
        /// corresponding proxy method to call ReteriveOutWorkOrderListsR1V1 service method
        /// </summary>
        public DataSet ReteriveOutWorkOrdersListsR1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Out-work-order lookups reset the count to zero, so a caller that ignores the
            // returned null still reads no records.
            stringOutputResult = new string[3];
            DataSet objDataSet_OutWorkOrderLists = new DataSet();
            intRecordCount = 0;
            try
            {
                // Getting the client may itself throw, and then control goes straight to the catch
                // blocks with stringStatus still unset.
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                this.objListOfValuesServiceClient = this.objAuthentication.GetServiceAuthentication(this.stringInfo);
                // The service operation is ReteriveOutWorkOrderListsR1V1; the wrapper only renames
                // it, so searching by the service name finds where the data comes from.
                objDataSet_OutWorkOrderLists = objListOfValuesServiceClient.ReteriveOutWorkOrderListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
                objListOfValuesServiceClient.Close();
                return objDataSet_OutWorkOrderLists;
            }
            catch (InvalidOperationException invalidOperationException)
            {
                // Aborting here keeps a broken channel from being reused through the shared field
                // by a later call.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidOperationException);
                // Both catch branches set stringStatus, which the compiler requires because the
                // service call did not assign it.
                stringStatus = "FAILED ";
                GetOutputResult(this.stringInfo, invalidOperationException, out stringOutputResult);
                return null;
            }
            catch (Exception exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED ";
                GetOutputResult(this.stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                // This guard keeps Close from running on a client the try block already closed.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                objDataSet_OutWorkOrderLists = null;
            }
        }
        #endregion ReteriveOutWorkOrderListsR1V1

        #region RetrieveInvLocationListR1V1
        /// <summary>
        /// corresponding proxy method to call RetrieveInvLocationListR1V1 service method
        /// </summary>
        public DataSet RetrieveInvLocationsListR1V1(string stringCustomer, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Location lookups take a customer filter in addition to the common expression, sort
            // and paging values.
            stringOutputResult = new string[3];
            DataSet objDataSet_InvLocationLists = new DataSet();
            intRecordCount = 0;
            try
            {
                // A new Authentication object is created even when the previous call on this
                // instance succeeded.
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                this.objListOfValuesServiceClient = this.objAuthentication.GetServiceAuthentication(this.stringInfo);
                // stringCustomer leads the inputs, and stringInfo comes before intRecordFrom and
                // intRecordTo for this operation, as in the allocation and goods receipt calls.
                objDataSet_InvLocationLists = objListOfValuesServiceClient.RetrieveInvLocationListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringCustomer, stringExpression, stringOrderby, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return objDataSet_InvLocationLists;
            }
            catch (InvalidOperationException invalidOperationException)
            {
                // Abort is reached only when the field is non-null; a null field means no client
                // was obtained on this instance yet.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidOperationException);
                // The caller receives "FAILED " together with the details from GetOutputResult.
                stringStatus = "FAILED ";
                GetOutputResult(this.stringInfo, invalidOperationException, out stringOutputResult);
                return null;
            }
            catch (Exception exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED ";
                GetOutputResult(this.stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                // Finally runs after the return value has been fixed and does not replace it.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                objDataSet_InvLocationLists = null;
            }
        }
        #endregion RetrieveInvLocationListR1V1

        #region RetrieveInvLocationProductListR1V1
        /// <summary>
        /// corresponding proxy method to call RetrieveInvLocationProductListR1V1 service method
        /// </summary>
        public DataSet RetrieveInvLocationProductsListR1V1(string stringWarehouse, string stringSupplierID, string stringLocation, string stringCustomer, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Product-by-location lookups take four identifying filters and start from the same
            // out defaults as the other lookups.
            stringOutputResult = new string[3];
            DataSet objDataSet_InvLocationProductLists = new DataSet();
            intRecordCount = 0;
            try
            {
                // A client is opened per call, so the four filters and the paging bounds travel in
                // a single request.
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                this.objListOfValuesServiceClient = this.objAuthentication.GetServiceAuthentication(this.stringInfo);
                // Warehouse, supplier, location and customer are passed in that order, followed by
                // expression, sort, stringInfo and then the paging bounds; swapping any of the
                // string filters would not be caught by the compiler.
                objDataSet_InvLocationProductLists = objListOfValuesServiceClient.RetrieveInvLocationProductListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringWarehouse, stringSupplierID, stringLocation, stringCustomer, stringExpression, stringOrderby, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return objDataSet_InvLocationProductLists;
            }
            catch (InvalidOperationException invalidOperationException)
            {
                // A failure here leaves intRecordCount at the zero set earlier, unless the service
                // call had assigned it before throwing.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidOperationException);
                // The status text lets the caller tell a failure apart from an empty result list.
                stringStatus = "FAILED ";
                GetOutputResult(this.stringInfo, invalidOperationException, out stringOutputResult);
                return null;
            }
            catch (Exception exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED ";
                GetOutputResult(this.stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                // Close here is skipped for clients that are already Closed.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                objDataSet_InvLocationProductLists = null;
            }
        }
        #endregion RetrieveInvLocationProductListR1V1

        #region RetrieveCustomerServiceListR1V1
        /// <summary>
        /// corresponding proxy method to call RetrieveCustomerServiceListR1V1 service method
        /// </summary>
        public DataSet RetrieveCustomerServicesListR1V1(string stringCustomer, string stringProduct, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out int intRecordCount1, out string stringStatus, out string[] stringOutputResult)
        {
            // This lookup returns two record counts, and both are zeroed because neither catch
            // block assigns them.
            stringOutputResult = new string[3];
            DataSet objDataSet_CustomerServiceLists = new DataSet();
            intRecordCount = 0;
            intRecordCount1 = 0;
            try
            {
                // The fresh Authentication and client follow the same per-call pattern as the
                // other lookups.
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                this.objListOfValuesServiceClient = this.objAuthentication.GetServiceAuthentication(this.stringInfo);
                // Both counts come back as out parameters ahead of the status; the inputs are
                // customer, product, expression and sort, then stringInfo before the paging
                // bounds.
                objDataSet_CustomerServiceLists = objListOfValuesServiceClient.RetrieveCustomerServiceListR1V1(out intRecordCount, out intRecordCount1, out stringStatus, out stringOutputResult, stringCustomer, stringProduct, stringExpression, stringOrderby, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return objDataSet_CustomerServiceLists;
            }
            catch (InvalidOperationException invalidOperationException)
            {
                // Abort is applied before logging so the channel is released even if logging takes
                // time or fails.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidOperationException);
                // The failure status applies to both counts, which stay at zero.
                stringStatus = "FAILED ";
                GetOutputResult(this.stringInfo, invalidOperationException, out stringOutputResult);
                return null;
            }
            catch (Exception exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED ";
                GetOutputResult(this.stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                // No Close is attempted when the client is already Closed, whether by the try
                // block or by Abort.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                objDataSet_CustomerServiceLists = null;
            }
        }
        #endregion RetrieveCustomerServiceListR1V1

        #region ReterivePostalCodeListsR1V1
        /// <summary>
        /// corresponding proxy method to call ReterivePostalCodeListsR1V1 service method
        /// </summary>
        public DataSet ReterivePostalCodesListsR1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Postal code lookups use the common shape of expression, sort and paging with a zero
            // default count.
            stringOutputResult = new string[3];
            DataSet objDataSet_PostalCodeLists = new DataSet();
            intRecordCount = 0;
            try
            {
                // A new Authentication object is made again; no client outlives the call that
                // created it.
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                this.objListOfValuesServiceClient = this.objAuthentication.GetServiceAuthentication(this.stringInfo);
                // Arguments go expression, sort, intRecordFrom, intRecordTo, then stringInfo last,
                // matching the generated ReterivePostalCodeListsR1V1 signature.
                objDataSet_PostalCodeLists = objListOfValuesServiceClient.ReterivePostalCodeListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
                objListOfValuesServiceClient.Close();
                return objDataSet_PostalCodeLists;
            }
            catch (InvalidOperationException invalidOperationException)
            {
                // The same abort-then-log order as the other lookups applies here.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidOperationException);
                stringStatus = "FAILED ";
                GetOutputResult(this.stringInfo, invalidOperationException, out stringOutputResult);
                return null;
            }
            catch (Exception exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED ";
                GetOutputResult(this.stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                // Finally only closes a client that is still open.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                objDataSet_PostalCodeLists = null;
            }
        }
        #endregion ReterivePostalCodeListsR1V1

        #region ReteriveAreaListsR1V1
        /// <summary>
        /// corresponding proxy method to call ReteriveAreaListsR1V1 service method
        /// </summary>
        public DataSet ReteriveAreasListsR1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Area lookups begin from an empty DataSet and a zero count, which matter only on the
            // failure path.
            stringOutputResult = new string[3];
            DataSet objDataSet_AreasLists = new DataSet();
            intRecordCount = 0;
            try
            {
                // The client is bound to the current stringInfo values, which are read at the
                // moment this call is made.
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                this.objListOfValuesServiceClient = this.objAuthentication.GetServiceAuthentication(this.stringInfo);
                // The wrapper name has "Areas" while the operation is ReteriveAreaListsR1V1;
                // stringInfo again goes after the paging bounds.
                objDataSet_AreasLists = objListOfValuesServiceClient.ReteriveAreaListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
                objListOfValuesServiceClient.Close();
                return objDataSet_AreasLists;
            }
            catch (InvalidOperationException invalidOperationException)
            {
                // The aborted client stays in the field, and the next call replaces it.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidOperationException);
                stringStatus = "FAILED ";
                GetOutputResult(this.stringInfo, invalidOperationException, out stringOutputResult);
                return null;
            }
            catch (Exception exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED ";
                GetOutputResult(this.stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                // When the client is already Closed, this block does nothing but clear the local.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                objDataSet_AreasLists = null;
            }
        }
        #endregion ReteriveAreaListsR1V1

        #region RetrievePOSItemListR1V1
        /// <summary>
        /// corresponding proxy method to call RetrievePOSItemListR1V1 service method
        /// </summary>
        public DataSet RetrievePOSItemsListR1V1(string stringWarehouse, string stringCustomer, string stringPricebookID, string stringType, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // POS item lookups have the same out defaults, but they may be answered without the
            // service.
            stringOutputResult = new string[3];
            DataSet objDataSet_POSItemsLists = new DataSet();
            intRecordCount = 0;
            try
            {
                // The last element of stringInfo chooses the data source: with five entries,
                // element [4] is read, and only the exact string "Y" (case-sensitive, so "y" does
                // not match) sends the call offline; an empty array makes index -1 throw, which
                // the general catch turns into null with "FAILED ".
                if (this.stringInfo[stringInfo.Length - 1] == "Y")
                {
                    // The offline object gets the same stringInfo array, so it sees the same
                    // context as an online call would.
                    clsListOfValues_Offline obj_Offline = new clsListOfValues_Offline(this.stringInfo);
                    // Every out value, including stringStatus and stringOutputResult, comes from
                    // the offline method and is handed back unchanged.
                    objDataSet_POSItemsLists = obj_Offline.RetrievePOSItemsListR1V1(stringWarehouse, stringCustomer, stringPricebookID, stringType, stringExpression, stringOrderby, intRecordFrom, intRecordTo, out intRecordCount, out stringStatus, out stringOutputResult);
                    // Returning here skips creating an Authentication object, but finally still
                    // runs and checks the field, which can then hold only a client from an earlier
                    // call on this instance.
                    return objDataSet_POSItemsLists;
                }
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                this.objListOfValuesServiceClient = this.objAuthentication.GetServiceAuthentication(this.stringInfo);
                // Online path: warehouse, customer, price book and type go before expression and
                // sort, and stringInfo is passed after the paging bounds.
                objDataSet_POSItemsLists = objListOfValuesServiceClient.RetrievePOSItemListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringWarehouse, stringCustomer, stringPricebookID, stringType, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
                objListOfValuesServiceClient.Close();
                return objDataSet_POSItemsLists;
            }
            catch (InvalidOperationException invalidOperationException)
            {
                // An exception from the offline branch also lands here and aborts whatever client
                // the field holds from earlier.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidOperationException);
                stringStatus = "FAILED ";
                GetOutputResult(this.stringInfo, invalidOperationException, out stringOutputResult);
                return null;
            }
            catch (Exception exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED ";
                GetOutputResult(this.stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                // The Close in finally is guarded the same way on both the offline and the online
                // path.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                objDataSet_POSItemsLists = null;
            }
        }
        #endregion RetrievePOSItemListR1V1

        #region RetrieveAlternateItemsPOSListR1V1
        /// <summary>
        /// corresponding proxy method to call RetrieveAlternateItemsPOSListR1V1 service method
        /// </summary>
        public DataSet RetrieveAlternateItemsPOSListsR1V1(string stringProduct, string stringWarehouse, string stringCustomer, string stringColorID, string stringPricebookID, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Alternate POS items start from the same defaults before the source is chosen.
            stringOutputResult = new string[3];
            DataSet objDataSet_AlternateItemsPOSLists = new DataSet();
            intRecordCount = 0;
            try
            {
                // Reads the same field as the POS item lookup above (written here without this.);
                // a last entry of "Y" routes to clsListOfValues_Offline.
                if (stringInfo[stringInfo.Length - 1] == "Y")
                {
                    clsListOfValues_Offline obj_Offline = new clsListOfValues_Offline(this.stringInfo);
                    // The offline method takes product, warehouse, customer, colour ID and price
                    // book in the same order as this wrapper's parameters.
                    objDataSet_AlternateItemsPOSLists = obj_Offline.RetrieveAlternateItemsPOSListsR1V1(stringProduct, stringWarehouse, stringCustomer, stringColorID, stringPricebookID, stringExpression, stringOrderby, intRecordFrom, intRecordTo, out intRecordCount, out stringStatus, out stringOutputResult);
                    return objDataSet_AlternateItemsPOSLists;
                }
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                this.objListOfValuesServiceClient = this.objAuthentication.GetServiceAuthentication(this.stringInfo);
                // Online, the same five filters precede expression, sort and the paging bounds,
                // and stringInfo is passed last to RetrieveAlternateItemsPOSListR1V1.
                objDataSet_AlternateItemsPOSLists = objListOfValuesServiceClient.RetrieveAlternateItemsPOSListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringProduct, stringWarehouse, stringCustomer, stringColorID, stringPricebookID, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
                objListOfValuesServiceClient.Close();
                return objDataSet_AlternateItemsPOSLists;
            }
            catch (InvalidOperationException invalidOperationException)
            {
                // Failures from either source get the same handling: abort any stored client, log,
                // set the status, fill the output array.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidOperationException);
                stringStatus = "FAILED ";
                GetOutputResult(this.stringInfo, invalidOperationException, out stringOutputResult);
                return null;
            }
            catch (Exception exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED ";
                GetOutputResult(this.stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                // Clients left Closed by the try or by Abort are not closed again.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                objDataSet_AlternateItemsPOSLists = null;
            }
        }
        #endregion RetrieveAlternateItemsPOSListR1V1

        #region ReteriveStockTakePurchaseOrderNoListsR1V1
        /// <summary>
        /// corresponding proxy method to call ReteriveStockTakePurchaseOrderNoListsR1V1 service method
        /// </summary>
        public DataSet ReteriveStockTakePurchaseOrderNosListsR1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Purchase order numbers for stock take use the common out defaults: a three-slot
            // array and zero records.
            stringOutputResult = new string[3];
            DataSet objDataSet_StockTakePurchaseOrderNoLists = new DataSet();
            intRecordCount = 0;
            try
            {
                // Authentication is created fresh, as in every lookup of this class.
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                this.objListOfValuesServiceClient = this.objAuthentication.GetServiceAuthentication(this.stringInfo);
                // Only expression, sort and paging are sent, with stringInfo after intRecordTo; no
                // extra filter parameter exists for this list.
                objDataSet_StockTakePurchaseOrderNoLists = objListOfValuesServiceClient.ReteriveStockTakePurchaseOrderNoListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
                objListOfValuesServiceClient.Close();
                return objDataSet_StockTakePurchaseOrderNoLists;
            }
            catch (InvalidOperationException invalidOperationException)
            {
                // Abort precedes the log call so that a broken channel is not left half-open.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidOperationException);
                stringStatus = "FAILED ";
                GetOutputResult(this.stringInfo, invalidOperationException, out stringOutputResult);
                return null;
            }
            catch (Exception exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED ";
                GetOutputResult(this.stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                // The state check ensures only an open client gets Close.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                objDataSet_StockTakePurchaseOrderNoLists = null;
            }

        }
        #endregion ReteriveStockTakePurchaseOrderNoListsR1V1

        #region ReteriveParkingBayListsR1V1
        /// <summary>
        /// corresponding proxy method to call ReteriveParkingBayListsR1V1 service method
        /// </summary>
        public DataSet ReteriveParkingBaysListsR1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Parking bay lookups follow the common shape, with a zero count reported on failure.
            stringOutputResult = new string[3];
            DataSet objDataSet_ParkingBayLists = new DataSet();
            intRecordCount = 0;
            try
            {
                // Each call opens its own client through GetServiceAuthentication.
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                this.objListOfValuesServiceClient = this.objAuthentication.GetServiceAuthentication(this.stringInfo);
                // The wrapper's extra "s" (ParkingBays) is not in the operation name
                // ReteriveParkingBayListsR1V1; stringInfo is passed last.
                objDataSet_ParkingBayLists = objListOfValuesServiceClient.ReteriveParkingBayListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
                objListOfValuesServiceClient.Close();
                return objDataSet_ParkingBayLists;
            }
            catch (InvalidOperationException invalidOperationException)
            {
                // Any stored client is aborted before the error is logged.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidOperationException);
                stringStatus = "FAILED ";
                GetOutputResult(this.stringInfo, invalidOperationException, out stringOutputResult);
                return null;
            }
            catch (Exception exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED ";
                GetOutputResult(this.stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                // The finally guard mirrors the other lookups and skips clients that are already
                // Closed.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                objDataSet_ParkingBayLists = null;
            }

        }
        #endregion ReteriveParkingBayListsR1V1

        #region ReteriveRO_BODetailListsR1V21
        /// <summary>
        /// corresponding proxy method to call ReteriveRO_BODetailListsR1V21 service method
        /// </summary>
        public DataSet ReteriveRO_BODetailsListsR1V21(string stringOrderID, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Order detail lookups add an order ID filter to the common parameters and start with
            // a zero count.
            stringOutputResult = new string[3];
            DataSet objDataSet_RO_BODetailLists = new DataSet();
            intRecordCount = 0;
            try
            {
                // A new Authentication object is made per call, even for repeated lookups of the
                // same order.
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                this.objListOfValuesServiceClient = this.objAuthentication.GetServiceAuthentication(this.stringInfo);
                // stringOrderID is passed first among the inputs, then expression, sort and
                // paging, and stringInfo last, to the R1V21 operation.
                objDataSet_RO_BODetailLists = objListOfValuesServiceClient.ReteriveRO_BODetailListsR1V21(out intRecordCount, out stringStatus, out stringOutputResult, stringOrderID, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
                objListOfValuesServiceClient.Close();
                return objDataSet_RO_BODetailLists;
            }
            catch (InvalidOperationException invalidOperationException)
            {
                // Abort releases the channel on failure, whether or not the service responded.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidOperationException);
                stringStatus = "FAILED ";
                GetOutputResult(this.stringInfo, invalidOperationException, out stringOutputResult);
                return null;
            }
            catch (Exception exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED ";
                GetOutputResult(this.stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                // Close is attempted only for a client still open at this point.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                objDataSet_RO_BODetailLists = null;
            }
        }
        #endregion ReteriveRO_BODetailListsR1V21

        #region ReteriveYardMgmtDetailListsR1V1
        /// <summary>
        /// corresponding proxy method to call ReteriveYardMgmtDetailListsR1V1 service method
        /// </summary>
        public DataSet ReteriveYardMgmtDetailsListsR1V1(DateTime? objDateTimeScheduleDate, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Yard detail lookups take an optional schedule date and start from the usual zero
            // count.
            stringOutputResult = new string[3];
            DataSet objDataSet_YardMgmtDetailLists = new DataSet();
            intRecordCount = 0;
            try
            {
                // The client is obtained per call, as in every lookup of this class.
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                this.objListOfValuesServiceClient = this.objAuthentication.GetServiceAuthentication(this.stringInfo);
                // The nullable schedule date is forwarded as it is, so a null date reaches the
                // service as null and no date filtering is decided in this method.
                objDataSet_YardMgmtDetailLists = objListOfValuesServiceClient.ReteriveYardMgmtDetailListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, objDateTimeScheduleDate, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
                objListOfValuesServiceClient.Close();
                return objDataSet_YardMgmtDetailLists;
            }
            catch (InvalidOperationException invalidOperationException)
            {
                // Same abort-first failure handling as the other lookups.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidOperationException);
                stringStatus = "FAILED ";
                GetOutputResult(this.stringInfo, invalidOperationException, out stringOutputResult);
                return null;
            }
            catch (Exception exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED ";
                GetOutputResult(this.stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                // Finally leaves an already Closed client alone.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                objDataSet_YardMgmtDetailLists = null;
            }
        }
        #endregion ReteriveYardMgmtDetailListsR1V1

        #region RetrieveAlternateItemList1R1V21
        /// <summary>
        /// corresponding proxy method to call RetrieveAlternateItemList1R1V21 service method
        /// </summary>
        public DataSet RetrieveAlternateItemLists1R1V21(string stringProduct, string stringWarehouse, string stringCustomer, string stringColorID, string stringPriceBookID, string stringType, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // The alternate item list takes six string filters and starts from a zero count.
            stringOutputResult = new string[3];
            DataSet objDataSet_AlternateItemLists = new DataSet();
            intRecordCount = 0;
            try
            {
                // A new Authentication instance and client are made, and the client is stored in
                // the shared field.
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                this.objListOfValuesServiceClient = this.objAuthentication.GetServiceAuthentication(this.stringInfo);
                // Product, warehouse, customer, colour ID, price book ID and type go in the
                // wrapper's order, then expression, sort, paging and stringInfo last; the public
                // name (Lists1) differs from RetrieveAlternateItemList1R1V21.
                objDataSet_AlternateItemLists = objListOfValuesServiceClient.RetrieveAlternateItemList1R1V21(out intRecordCount, out stringStatus, out stringOutputResult, stringProduct, stringWarehouse, stringCustomer, stringColorID, stringPriceBookID, stringType, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
                objListOfValuesServiceClient.Close();
                return objDataSet_AlternateItemLists;
            }
            catch (InvalidOperationException invalidOperationException)
            {
                // A failure aborts the stored client before logging and building the result.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidOperationException);
                stringStatus = "FAILED ";
                GetOutputResult(this.stringInfo, invalidOperationException, out stringOutputResult);
                return null;
            }
            catch (Exception exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED ";
                GetOutputResult(this.stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                // The Close here is guarded so a Closed client is skipped.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                objDataSet_AlternateItemLists = null;
            }
        }
        #endregion RetrieveAlternateItemList1R1V21

        #region RetrieveGoodsReceiptNoteListR1V1
        /// <summary>
        /// corresponding proxy method to call RetrieveGoodsReceiptNoteListR1V1 service method
        /// </summary>
        public DataSet RetrieveGoodsReceiptNotesListR1V1(string stringGRNID,string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Goods receipt notes are looked up by a GRN ID filter, with the usual defaults set
            // first.
            stringOutputResult = new string[3];
            DataSet objDataSet_GRNHeader = new DataSet();
            intRecordCount = 0;
            try
            {
                // A new client is created for this call, as for the other lookups.
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                this.objListOfValuesServiceClient = this.objAuthentication.GetServiceAuthentication(this.stringInfo);
                // stringGRNID leads the inputs, and stringInfo sits before intRecordFrom and
                // intRecordTo here, as in the location and allocation calls.
                objDataSet_GRNHeader = objListOfValuesServiceClient.RetrieveGoodsReceiptNoteListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringGRNID, stringExpression, stringOrderby, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return objDataSet_GRNHeader;
            }
            catch (InvalidOperationException invalidOperationException)
            {
                // Aborting on failure matches every other method in this class.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidOperationException);
                // The trailing-space "FAILED " status is used here as well.
                stringStatus = "FAILED ";
                GetOutputResult(this.stringInfo, invalidOperationException, out stringOutputResult);
                return null;
            }
            catch (Exception exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED ";
                GetOutputResult(this.stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                // The last guarded Close in the file: skipped when the client is already Closed.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                // The DataSet returned by the try block is unaffected by clearing this local.
                objDataSet_GRNHeader = null;
            }
        }
        #endregion RetrieveGoodsReceiptNoteListR1V1

        #endregion PUBLIC_METHODS
    }
}
