/*
 * Wraps a set of paged list-of-values and lookup queries so that each is answered by one call on a
 * WCF client obtained from Authentication. Each method runs the same sequence: build an
 * Authentication, get a client from it using the shared stringInfo, call one service operation,
 * close the client and return its DataSet or string with the count, status and output array it
 * produced. Failures are not thrown to the caller. They are logged, stringStatus is set to
 * "FAILED", stringOutputResult is rebuilt from the exception and null is returned. The client is
 * kept in the field objListOfValuesServiceClient, which each call overwrites, so that the catch
 * and finally blocks can reach it.
 */
using System;
using System.Collections.Generic;
using ExceptionUtility;
using System.Data;
using Evtaren.G8CLS.Proxy.ListOfValues.GSListOfValuesService;
using Evtaren.ServiceSecurity;
using System.ServiceModel;

namespace Evtaren.G8CLS.Proxy.ListOfValues
{
    public partial class clsListOfValues : ExceptionManager
    {
        #region ReteriveQtnPackageCostLOV

        /// <summary>
        /// Forwards the contract ID, filter expression, sort order and record range to the
        /// service's ReteriveQtnPackageCostLOVR1V1, whose name is singular where this wrapper's is
        /// plural. It hands back the DataSet, total count, status and output array the service
        /// returns. The wrapper takes its inputs first and its outs last. The proxy takes the outs
        /// first and inserts stringInfo between the order-by and the range. Because most arguments
        /// are strings, a reordered argument still compiles, so check positions against the proxy
        /// signature when editing this call.
        /// </summary>
        public DataSet ReteriveQtnPackageCostsLOVR1V1(
                       string stringContractID, string stringExpression, string stringOrderBy,
                       int intRecordFrom, int intRecordTo,
                       out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // The count and the output array get values before the try because the catch blocks
            // assign only stringStatus and stringOutputResult, and C# requires every out parameter
            // to be assigned on every return path. On failure the caller sees a count of 0 if the
            // service call itself threw, but keeps the service's count if only the later Close
            // threw.
            intRecordCount = 0;
            // This three-element array is only a placeholder. The service call and GetOutputResult
            // each replace it through their own out argument rather than filling it in.
            stringOutputResult = new string[3];
            DataSet dataSetResult;
            try
            {
                // A new Authentication is built on every call and asked for a new client for
                // stringInfo. The client goes into the shared field rather than a local so the
                // catch and finally blocks below can abort or close it.
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // On the success path stringStatus is assigned only by this call. If the call
                // throws, stringStatus has no value, which is why each catch block sets it to
                // "FAILED" explicitly.
                dataSetResult = objListOfValuesServiceClient.ReteriveQtnPackageCostLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringContractID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                // Closing inside the try means a failure while closing, for example on a faulted
                // channel, is handled like a failed query: the DataSet already received is
                // dropped, and the method returns null with "FAILED".
                objListOfValuesServiceClient.Close();
                return dataSetResult;
            }
            catch (InvalidOperationException invalidEx)
            {
                // Abort tears the channel down without the graceful shutdown Close attempts, and
                // in WCF it leaves the client in the Closed state, so the finally block then skips
                // its own Close. The null check covers the case where no client has been stored in
                // the field yet.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                // WriteLog and GetOutputResult receive the same stringInfo that was used to obtain
                // the client.
                this.WriteLog(stringInfo, invalidEx);
                stringStatus = "FAILED";
                // GetOutputResult replaces the placeholder array through its out parameter, so on
                // this path the caller's stringOutputResult is built from the exception, not from
                // the service.
                this.GetOutputResult(stringInfo, invalidEx, out stringOutputResult);
                // The return is null rather than an empty DataSet, so callers must check for null
                // or for a "FAILED" stringStatus before reading tables.
                return null;
            }
            catch (Exception ex)
            {
                // The handling is the same as in the InvalidOperationException branch. Every other
                // exception type ends here, including WCF communication and timeout errors,
                // because neither derives from InvalidOperationException.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                this.GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                // This runs on every exit. After the normal Close in the try, or an Abort in a
                // catch, the state is already Closed and the check skips the call. A second Close
                // would otherwise be attempted on a client that is already shut down.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                    objListOfValuesServiceClient.Close();
            }
        }
        #endregion

        #region RetrieveRetailRulesEmptyLOVR1V1

        /// <summary>
        /// Takes no filter, range or count. It forwards only stringInfo to
        /// RetrieveRetailRulesLOVEmptyR1V1, whose word order differs from this wrapper's name, and
        /// returns that DataSet with the status and output array.
        /// </summary>
        public DataSet RetrieveRetailRulesEmptyLOVR1V1(out string stringStatus, out string[] stringOutputResult)
        {
            // There is no count out parameter here, so the output array is the only out value that
            // needs a value before the try. stringStatus is still left for the service call or the
            // catch blocks to assign.
            stringOutputResult = new string[3];
            DataSet dataSetResult = new DataSet();
            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The proxy takes its two outs first and stringInfo as its only input. This is the
                // first point at which stringStatus receives a value.
                dataSetResult = objListOfValuesServiceClient.RetrieveRetailRulesLOVEmptyR1V1(out stringStatus, out stringOutputResult, stringInfo);
                // As in the other methods, a failure in Close discards the DataSet just received
                // and takes the catch path.
                objListOfValuesServiceClient.Close();
                return dataSetResult;
            }
            catch (InvalidOperationException invalidEx)
            {
                // The null check and Abort work as described for the quotation wrapper. Aborting
                // leaves the state Closed, so the finally block does nothing afterwards.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, invalidEx);
                stringStatus = "FAILED";
                this.GetOutputResult(stringInfo, invalidEx, out stringOutputResult);
                // A failure returns null, not an empty DataSet, even though this query is meant to
                // return no rows when it succeeds. Callers must therefore check stringStatus
                // rather than treating null as "no rules".
                return null;
            }
            catch (Exception ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                this.GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                // This is the same closing guard as the other methods. It closes only a client
                // that is still not Closed when the method exits.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                    objListOfValuesServiceClient.Close();
            }
        }

        #endregion

        #region ReteriveADNRulesListLOR1V1

        /// <summary>
        /// Forwards a filter expression and record range to the proxy operation of the same name.
        /// Unlike the quotation wrapper there is no order-by argument, and the proxy expects
        /// stringInfo before stringExpression rather than after it.
        /// </summary>
        public DataSet ReteriveADNRulesR1V1(string stringExpression,
                      int intRecordFrom, int intRecordTo,
                      out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet dataSetResult = new DataSet();
            // The count starts at 0 so it is assigned on the failure path. A caller paging through
            // rules with intRecordFrom and intRecordTo sees 0 total records whenever the call
            // throws before the service returns.
            intRecordCount = 0;

            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The argument order is outs first, then stringInfo, stringExpression and the two
                // range bounds. Both leading inputs are strings, so swapping them would compile
                // and silently send the expression as the context string.
                dataSetResult = objListOfValuesServiceClient.ReteriveADNRulesR1V1(out intRecordCount,
                    out stringStatus, out stringOutputResult,
                    stringInfo, stringExpression,
                    intRecordFrom, intRecordTo);
                // Close runs before the return. The finally block therefore only meets a client
                // that is already Closed on this path.
                objListOfValuesServiceClient.Close();
                return dataSetResult;
            }
            catch (InvalidOperationException invalidEx)
            {
                // The client is aborted before logging, so the channel is torn down even if
                // WriteLog or GetOutputResult throws afterwards.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, invalidEx);
                stringStatus = "FAILED";
                this.GetOutputResult(stringInfo, invalidEx, out stringOutputResult);
                return null;
            }
            catch (Exception ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                this.GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                    objListOfValuesServiceClient.Close();
            }
        }
        #endregion

         #region ReteriveSumOfGrpProducts

        /// <summary>
        /// Passes seven string inputs (customer, supplier, warehouse, batch, StringBetrntBetrnId,
        /// StringBetrntId and the expression) plus the record range to the proxy operation of the
        /// same name. stringInfo is the very last argument, after the two ints. Because all seven
        /// leading inputs are strings, each must sit at the proxy's position for it, since a swap
        /// still compiles.
        /// </summary>
        public DataSet ReteriveSumOfGrpProductsR1V1(string stringCustomerID, string stringSupplierID,
            string stringWarehouseID, string stringBatchNo,
            string StringBetrntBetrnId, string StringBetrntId, string stringExpression,
            int intRecordFrom, int intRecordTo,
            out int intTotalRecord, out string stringStatus, out string[] stringOutputResult)
        {
            // The count out parameter is named intTotalRecord here rather than intRecordCount. It
            // is pre-set to 0 for the same definite-assignment reason as in the other methods.
            intTotalRecord = 0;
            stringOutputResult = new string[3];
            DataSet dataSetResult;
            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The order is out count, status and output array, then the seven strings in
                // declaration order, then intRecordFrom and intRecordTo, then stringInfo. This
                // differs from the methods above, where stringInfo comes before the range.
                dataSetResult = objListOfValuesServiceClient.ReteriveSumOfGrpProductsR1V1(out intTotalRecord, out stringStatus, out stringOutputResult, stringCustomerID, stringSupplierID, stringWarehouseID, stringBatchNo, StringBetrntBetrnId, StringBetrntId, stringExpression, intRecordFrom, intRecordTo,
                              stringInfo);
                // A failure in Close here also drops the DataSet already received and returns null
                // with "FAILED".
                objListOfValuesServiceClient.Close();
                return dataSetResult;
            }
            catch (InvalidOperationException invalidEx)
            {
                // Same cleanup as elsewhere: abort the client if one is stored, log, mark
                // "FAILED", rebuild the output array and return null.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, invalidEx);
                stringStatus = "FAILED";
                this.GetOutputResult(stringInfo, invalidEx, out stringOutputResult);
                return null;
            }
            catch (Exception ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                this.GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                // This closes the client only if an exit path left it open. After the normal Close
                // or an Abort the call is skipped.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                    objListOfValuesServiceClient.Close();
            }
        }

        #endregion

        #region ReteriveInvBLNoByWhRefNos LOV

        /// <summary>
        /// Forwards a customer ID, a single warehouse reference string, the expression, the sort
        /// order and the range to ReteriveInvBLNoByWhRefNoLOVR1V1. That proxy name is singular
        /// where this wrapper's is plural, and it takes one stringWhRefNo string. stringInfo is
        /// placed between the order-by and the range.
        /// </summary>
        public DataSet ReteriveInvBLNoByWhRefNosLOVR1V1(string stringCustomerID, string stringWhRefNo, string stringExpression,
                                        string stringOrderBy, int intRecordFrom, int intRecordTo,
                                        out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // The count and the output array are pre-assigned so the catch paths, which do not
            // touch intRecordCount, still return a defined 0.
            intRecordCount = 0;
            stringOutputResult = new string[3];
            DataSet dataSetResult;
            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The four string inputs go in the same order the wrapper receives them, followed
                // by stringInfo and then the two int bounds.
                dataSetResult = objListOfValuesServiceClient.ReteriveInvBLNoByWhRefNoLOVR1V1(out intRecordCount,
                    out stringStatus, out stringOutputResult,
                    stringCustomerID, stringWhRefNo, stringExpression, stringOrderBy,
                    stringInfo,
                    intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return dataSetResult;
            }
            catch (InvalidOperationException invalidEx)
            {
                // Aborting before logging keeps the channel from staying open even if the logging
                // helpers throw.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, invalidEx);
                stringStatus = "FAILED";
                this.GetOutputResult(stringInfo, invalidEx, out stringOutputResult);
                return null;
            }
            catch (Exception ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                this.GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                // This is the shared closing guard. It is skipped whenever the try's Close or a
                // catch's Abort has already moved the client to Closed.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                    objListOfValuesServiceClient.Close();
            }
        }

        #endregion

        #region ReteriveServicePointPOLR1V1 LOV

        //******************************************************************
        //FUNCTION  : ReteriveServicePointsPOLR1V1
        //PURPOSE   : To Retrieve all Service Points list List which is
        //            used in the ListOfValues
        //INPUT     : string stringExpression,stringOrderBy,
        //            int intRecordFrom,int intRecordTo
        //OUTPUT    : int intRecordCount,out string stringStatus,
        //            out stirng[] stringOutputResult
   //**********************************************************************
        public DataSet ReteriveServicePointsPOLR1V1(string stringExpression, string stringOrderBy,
                                         int intRecordFrom, int intRecordTo, out int intRecordCount,
                                         out string stringStatus, out string[] stringOutputResult)
        {
            // Calls ReteriveServicePointPOLR1V1, whose name is singular where this wrapper's is
            // plural. The expression and order-by are passed in the order received, with
            // stringInfo added after stringOrderBy and before the range.
            intRecordCount = 0;
            stringOutputResult = new string[3];
            DataSet dataSetResult;
            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The proxy's outs come first. The count, status and output array the caller
                // receives are exactly those the service filled in, with no post-processing here.
                dataSetResult = objListOfValuesServiceClient.ReteriveServicePointPOLR1V1(out intRecordCount,
                                out stringStatus, out stringOutputResult,
                                stringExpression, stringOrderBy,
                                stringInfo,
                                intRecordFrom, intRecordTo);
                // A Close failure at this point turns a successful query into a "FAILED" result
                // with a null DataSet.
                objListOfValuesServiceClient.Close();
                return dataSetResult;
            }
            catch (InvalidOperationException invalidEx)
            {
                // Abort in WCF moves the client to Closed, which is what lets the finally block's
                // state check skip a second shutdown.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, invalidEx);
                stringStatus = "FAILED";
                this.GetOutputResult(stringInfo, invalidEx, out stringOutputResult);
                return null;
            }
            catch (Exception ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                this.GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                // This runs on every exit and closes only a client that is not yet Closed.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                    objListOfValuesServiceClient.Close();
            }
        }
        #endregion

        #region ReteriveServicePointPODR1V1 LOV

        //******************************************************************
        //FUNCTION  : ReteriveServicePointsPODR1V1
        //PURPOSE   : To Retrieve all Service Points list List which is
        //            used in the ListOfValues
        //INPUT     : string stringExpression,stringOrderBy,
        //            int intRecordFrom,int intRecordTo
        //OUTPUT    : int intRecordCount,out string stringStatus,
        //            out stirng[] stringOutputResult
   //**********************************************************************
        public DataSet ReteriveServicePointsPODR1V1(string stringExpression, string stringOrderBy,
                                         int intRecordFrom, int intRecordTo, out int intRecordCount,
                                         out string stringStatus, out string[] stringOutputResult)
        {
            // This method has the same shape as the POL variant above and differs only in calling
            // ReteriveServicePointPODR1V1. Keep the two in step when changing the argument order
            // or the error handling of either.
            intRecordCount = 0;
            stringOutputResult = new string[3];
            DataSet dataSetResult;
            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // stringInfo again sits between stringOrderBy and intRecordFrom. The proxy has no
                // other inputs.
                dataSetResult = objListOfValuesServiceClient.ReteriveServicePointPODR1V1(out intRecordCount,
                                out stringStatus, out stringOutputResult,
                                stringExpression, stringOrderBy,
                                stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return dataSetResult;
            }
            catch (InvalidOperationException invalidEx)
            {
                // The failure handling matches the POL variant: abort, log, "FAILED", output array
                // rebuilt from the exception, null result.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, invalidEx);
                stringStatus = "FAILED";
                this.GetOutputResult(stringInfo, invalidEx, out stringOutputResult);
                return null;
            }
            catch (Exception ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                this.GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                    objListOfValuesServiceClient.Close();
            }
        }
        #endregion

        #region RetrieveMachineReceiptJobOrder
        //******************************************************************
        //FUNCTION  : ReteriveMachineReceiptJobOrdersR1V1
        //PURPOSE   : To Retrieve all Machine Receipt Job Orders list List which is
        //            used in the ListOfValues
        //INPUT     : string stringCustomerID,string stringWarehouse,string stringExpression,
        //            int intRecordFrom,int intRecordTo
        //OUTPUT    : int intRecordCount,out string stringStatus,
        //            out stirng[] stringOutputResult
        //************************************************************* 
        public DataSet ReteriveMachineReceiptJobOrdersR1V1(string stringCustomerID, string stringWarehouse, string stringExpression,
                                             int intRecordFrom, int intRecordTo, out int intRecordCount,
                                             out string stringStatus, out string[] stringOutputResult)
        {
            // The count and the output array are pre-set so the catch paths can return without
            // assigning them. On failure the caller gets 0 records and the exception-based array.
            intRecordCount = 0;
            stringOutputResult = new string[3];
            DataSet dataSetResult;
            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Sends customer ID, warehouse and expression in that order, then stringInfo, then
                // the range, to ReteriveMachineReceiptJobOrderR1V1, whose name is singular. There
                // is no order-by input for this query.
                dataSetResult = objListOfValuesServiceClient.ReteriveMachineReceiptJobOrderR1V1(out intRecordCount,
                                out stringStatus, out stringOutputResult,
                                stringCustomerID, stringWarehouse, stringExpression,
                                stringInfo,
                                intRecordFrom, intRecordTo);
                // Close failures here also discard the job-order DataSet and take the catch path.
                objListOfValuesServiceClient.Close();

                return dataSetResult;
            }
            catch (InvalidOperationException invalidEx)
            {
                // Abort brings the client to the Closed state, so the finally block has nothing
                // left to do after this branch.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, invalidEx);
                stringStatus = "FAILED";
                this.GetOutputResult(stringInfo, invalidEx, out stringOutputResult);
                return null;
            }
            catch (Exception ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                this.GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                    objListOfValuesServiceClient.Close();
            }
        }
        #endregion

        #region Retrieve Available QtyForINvItems

        /// <summary>
        /// Returns a string from ReteriveInvItemAvailableQtyR1V1 rather than a DataSet. It passes
        /// only stringID and stringInfo, and it has a single catch for all exceptions instead of
        /// the separate InvalidOperationException branch used elsewhere.
        /// </summary>
        public string ReteriveInvItemsAvailableQtyR1V1(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            // result starts as string.Empty, but the failure path returns null. A caller therefore
            // gets null, not an empty string, whenever the lookup fails.
            string result = string.Empty;
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The proxy takes status and output array as outs before its two string inputs.
                // stringID comes before stringInfo, and both are strings, so their order must
                // follow the proxy.
                result = objListOfValuesServiceClient.ReteriveInvItemAvailableQtyR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objListOfValuesServiceClient.Close();

                return result;
            }
            catch (Exception ex)
            {
                // Any exception is handled here: the client is aborted if one is stored, the
                // failure is logged and "FAILED" is reported.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                this.GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                    objListOfValuesServiceClient.Close();
            }
        }
        #endregion

        #region RetrieveLedgerInventoryListsR1V1

        /// <summary>
        /// Forwards an expression and record range to RetrieveLedgerInventoryListR1V1. Besides the
        /// DataSet and count, it returns a decimal quantity through decimalQty. No order-by is
        /// passed.
        /// </summary>
        public DataSet RetrieveLedgerInventoryListsR1V1(string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount,
                                out decimal decimalQty, out string stringStatus, out string[] stringOutputResult)
        {
            intRecordCount = 0;
            stringOutputResult = new string[3];
            // decimalQty is pre-set to 0 so it is assigned on the failure path. Because 0 is also
            // a possible real quantity, callers need stringStatus to tell a failed call from a
            // genuine zero.
            decimalQty = 0;
            DataSet dataSetResult;
            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The proxy's out order is count, quantity, status, output array, followed by the
                // expression, stringInfo and the range. The decimal out sits second, between the
                // two existing out kinds.
                dataSetResult = objListOfValuesServiceClient.RetrieveLedgerInventoryListR1V1(out intRecordCount, out decimalQty, out stringStatus, out stringOutputResult,
                                stringExpression, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();

                return dataSetResult;
            }
            catch (InvalidOperationException invalidEx)
            {
                // The failure handling is the same as in the other DataSet methods. It leaves
                // decimalQty and intRecordCount at whatever they held when the exception was
                // raised.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, invalidEx);
                stringStatus = "FAILED";
                this.GetOutputResult(stringInfo, invalidEx, out stringOutputResult);
                return null;
            }
            catch (Exception ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                this.GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                    objListOfValuesServiceClient.Close();
            }
        }

        #endregion

        #region Retrieve The Consumers That Are Attached To The Selected PI

        /// <summary>
        /// Calls ReterivePartyConsumerR1V1, a singular name, with the expression and order-by, then
        /// stringInfo, then the range. It returns the paged DataSet and total count unchanged.
        /// </summary>
        public DataSet ReterivePartyConsumersR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo,
                                          out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            intRecordCount = 0;
            stringOutputResult = new string[3];
            DataSet dataSetResult;
            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The outs are passed first. The count the caller receives is the service's total,
                // independent of the intRecordFrom to intRecordTo window forwarded with it.
                dataSetResult = objListOfValuesServiceClient.ReterivePartyConsumerR1V1(out intRecordCount,
                           out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo,
                           intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return dataSetResult;

            }
            catch (InvalidOperationException invalidEx)
            {
                // Aborting the client here makes the finally block's state check skip closing it
                // again.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, invalidEx);
                stringStatus = "FAILED";
                this.GetOutputResult(stringInfo, invalidEx, out stringOutputResult);
                return null;
            }
            catch (Exception ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                this.GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                // This closes only a client that was not already shut down by the try or a catch.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                    objListOfValuesServiceClient.Close();
            }
        }
        #endregion

        #region Retrieve Sales Order NO

        //******************************************************************
        //FUNCTION  : ReteriveSalesOrdersNoR1V1
        //PURPOSE   : To Retrieve all Sales Order NO which is
        //            used in the EInstruction Sales Order Entry
        //INPUT     : string stringCustomer, string stringExpression, string stringOrderby,
        //            int intRecordFrom,int intRecordTo
        //OUTPUT    : int intRecordCount,out string stringStatus,
        //            out stirng[] stringOutputResult
        //*************************************************************
        public DataSet ReteriveSalesOrdersNoR1V1(string stringCustomer, string stringExpression,
                                string stringOrderby, int intRecordFrom, int intRecordTo,
                                out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // The record count and output array are pre-assigned for the catch paths, which leave
            // the count untouched.
            stringOutputResult = new string[3];
            DataSet dataSetResult = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The proxy operation is ReteriveOrderNoR1V1, not a name matching this wrapper. It
                // receives customer, expression and order-by, then stringInfo, then the range.
                dataSetResult = objListOfValuesServiceClient.ReteriveOrderNoR1V1(out intRecordCount, out stringStatus, out stringOutputResult,
                                stringCustomer, stringExpression, stringOrderby, stringInfo,
                                intRecordFrom, intRecordTo);
                // A failure while closing here also replaces the returned DataSet with null and
                // "FAILED".
                objListOfValuesServiceClient.Close();
                return dataSetResult;
            }
            catch (InvalidOperationException invalidEx)
            {
                // The exception is logged with the same stringInfo that was used to obtain the
                // client.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, invalidEx);
                stringStatus = "FAILED";
                this.GetOutputResult(stringInfo, invalidEx, out stringOutputResult);
                return null;
            }
            catch (Exception ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                this.GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                    objListOfValuesServiceClient.Close();
            }
        }
        #endregion

        #region Retrieve Storage Contract
        /// <summary>
        /// Calls ReteriveStgeContractR1V1 with customer first and stringInfo second, before the
        /// expression, then the range. This order differs from the sales-order lookup above, where
        /// stringInfo follows the order-by.
        /// </summary>
        public DataSet ReteriveStorageContractR1V1(string stringCustomer, string stringExpression,
                                int intRecordFrom, int intRecordTo,
                                out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet dataSetResult = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // stringCustomer, stringInfo and stringExpression are all strings. If any two are
                // swapped, the call still compiles but sends the wrong value to the service.
                dataSetResult = objListOfValuesServiceClient.ReteriveStgeContractR1V1(out intRecordCount, out stringStatus, out stringOutputResult,
                                stringCustomer, stringInfo, stringExpression, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return dataSetResult;
            }
            catch (InvalidOperationException invalidEx)
            {
                // The cleanup is the same as elsewhere: abort, log, mark "FAILED", rebuild the
                // output array and return null.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, invalidEx);
                stringStatus = "FAILED";
                this.GetOutputResult(stringInfo, invalidEx, out stringOutputResult);
                return null;
            }
            catch (Exception ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                this.GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                    objListOfValuesServiceClient.Close();
            }
        }
        #endregion

        #region ADN/NDN Service Profile LOV
        //******************************************************************
        //FUNCTION  : ReteriveADNServiceProfilesLOVR1V1
        //PURPOSE   : To display List of Service Profiles for 
        //            particular CustomerID in ddl
        //INPUT     : stringID,string stringExpression,
        //            string stringOrderBy,int intRecordFrom,int intRecordTo
        //OUTPUT    : int intRecordCount,out string stringStatus,
        //            out stirng[] stringOutputResult
    //**********************************************************************
        public DataSet ReteriveADNServiceProfilesLOVR1V1(string stringID, string stringExpression,
                                                string stringOrderBy, int intRecordFrom, int intRecordTo,
                                                out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // The count and output array are pre-set so both catch paths satisfy the out-parameter
            // rules while assigning only status and the array.
            intRecordCount = 0;
            stringOutputResult = new string[3];
            DataSet dataSetResult;
            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // stringID, expression and order-by go first, then stringInfo, then the range, to
                // ReteriveADNServiceProfileLOVR1V1, whose name is singular.
                dataSetResult = objListOfValuesServiceClient.ReteriveADNServiceProfileLOVR1V1(out intRecordCount,
                                                    out stringStatus, out stringOutputResult,
                                                    stringID, stringExpression, stringOrderBy,
                                                    stringInfo,
                                                    intRecordFrom, intRecordTo);
                // Closing before the return lets the finally block find the client already Closed
                // on the success path.
                objListOfValuesServiceClient.Close();
                return dataSetResult;
            }
            catch (InvalidOperationException invalidEx)
            {
                // Aborting first keeps the channel from remaining open if a later step in this
                // block throws.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, invalidEx);
                stringStatus = "FAILED";
                this.GetOutputResult(stringInfo, invalidEx, out stringOutputResult);
                return null;
            }
            catch (Exception ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                this.GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                    objListOfValuesServiceClient.Close();
            }
        }

        #endregion

        #region RetrieveNonLMEInvLogsR1V1

        public DataSet ReteriveNonLMEInvLogsR1V1(string stringExpression,
                                                        string stringOrderBy, int intRecordFrom, int intRecordTo,
                                                        out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // The count is pre-set to 0 for the failure path. The output array placeholder is
            // replaced on both the success and the failure paths.
            intRecordCount = 0;
            stringOutputResult = new string[3];
            DataSet dataSetResult;
            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Calls ReteriveNonLMEInvLogR1V1, a singular name, with expression and order-by,
                // then stringInfo, then the range.
                dataSetResult = objListOfValuesServiceClient.ReteriveNonLMEInvLogR1V1(out intRecordCount,
                    out stringStatus, out stringOutputResult,
                    stringExpression,
                    stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return dataSetResult;
            }
            catch (InvalidOperationException invalidEx)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                // WriteLog and GetOutputResult are called without "this." here. They are the same
                // members the other methods call with it.
                WriteLog(stringInfo, invalidEx);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, invalidEx, out stringOutputResult);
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
                // The closing guard acts only on a client that is not already Closed.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                    objListOfValuesServiceClient.Close();
            }
        }
        #endregion

        #region RetrieveCustomerQuotationsR1V1

        /// <summary>
        /// Returns a string result plus two quotation IDs through out parameters, for one customer
        /// ID. It has a single catch for all exceptions rather than a separate
        /// InvalidOperationException branch.
        /// </summary>
        public string RetrieveCustomerQuotationsR1V1(string stringCustomerID, out string stringQutationID, out string stringStrgQutationID, out string stringStatus, out string[] stringOutputResult)
        {
            string result = string.Empty;
            stringOutputResult = new string[3];
            // The two ID outs start as empty strings so they are assigned on the failure path.
            // After a failure the caller gets empty IDs together with a null result and "FAILED".
            stringQutationID = string.Empty;
            stringStrgQutationID = string.Empty;

            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The proxy's outs come in the order stringQutationID, stringStrgQutationID,
                // status, output array, followed by the customer ID and stringInfo. The two ID
                // outs are both strings, so their order must match the proxy.
                result = objListOfValuesServiceClient.RetrieveCustomerQuotationsR1V1(out stringQutationID, out stringStrgQutationID, out stringStatus, out stringOutputResult, stringCustomerID, stringInfo);
                objListOfValuesServiceClient.Close();

                return result;
            }
            catch (Exception ex)
            {
                // The client is aborted, the failure is logged and "FAILED" is returned, with the
                // output array built from the exception.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                this.GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                    objListOfValuesServiceClient.Close();
            }
        }
        #endregion

        #region RetrievePurchaseOrderHistoriesListR1V1

        /// <summary>
        /// Calls RetrievePurchaseOrderHistoryListR1V1 with supplier, then stringInfo, then the
        /// expression and range. There is no order-by input.
        /// </summary>
        public DataSet RetrievePurchaseOrderHistoriesListR1V1(string stringSupplier, string stringExpression,
                                int intRecordFrom, int intRecordTo,
                                out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet dataSetResult = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // stringInfo sits between stringSupplier and stringExpression, matching the
                // storage-contract lookup rather than the ADN-rules one.
                dataSetResult = objListOfValuesServiceClient.RetrievePurchaseOrderHistoryListR1V1(out intRecordCount, out stringStatus, out stringOutputResult,
                                stringSupplier, stringInfo, stringExpression, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return dataSetResult;
            }
            catch (InvalidOperationException invalidEx)
            {
                // The failure branches match the other DataSet methods: abort if a client is
                // stored, log, "FAILED", output array from the exception, null.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, invalidEx);
                stringStatus = "FAILED";
                this.GetOutputResult(stringInfo, invalidEx, out stringOutputResult);
                return null;
            }
            catch (Exception ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                this.GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                    objListOfValuesServiceClient.Close();
            }
        }
        #endregion

        #region RetrievePurchaseHistorySuppliersListR1V1

        /// <summary>
        /// Takes only an expression and range. stringInfo is passed as the first input to
        /// RetrievePurchaseHistorySupplierListR1V1, ahead of the expression.
        /// </summary>
        public DataSet RetrievePurchaseHistorySuppliersListR1V1(string stringExpression,
                                int intRecordFrom, int intRecordTo,
                                out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet dataSetResult = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The outs come first, then stringInfo, stringExpression and the two bounds, in
                // the same order as the ADN-rules call.
                dataSetResult = objListOfValuesServiceClient.RetrievePurchaseHistorySupplierListR1V1(out intRecordCount,
                                out stringStatus, out stringOutputResult,
                                stringInfo, stringExpression, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return dataSetResult;
            }
            catch (InvalidOperationException invalidEx)
            {
                // Abort leaves the client Closed, so the finally block's check then skips its
                // Close.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, invalidEx);
                stringStatus = "FAILED";
                this.GetOutputResult(stringInfo, invalidEx, out stringOutputResult);
                return null;
            }
            catch (Exception ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                this.GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                    objListOfValuesServiceClient.Close();
            }
        }
        #endregion

        #region ReteriveSupplierProductsR1V1 LOV

        //******************************************************************
        //FUNCTION  : ReteriveSupplierProductsR1V1
        //PURPOSE   : To Retrieve all Supplier's product list which is
        //            used in the ListOfValues
        //INPUT     : string stringSupplier, string stringExpression,
        //            int intRecordFrom,int intRecordTo
        //OUTPUT    : int intRecordCount,out string stringStatus,
        //            out stirng[] stringOutputResult
        //*************************************************************
        public DataSet ReteriveSupplierProductsR1V1(string stringSupplier, string stringExpression,
                                int intRecordFrom, int intRecordTo,
                                out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // The count and output array are pre-assigned so the catch paths return a defined 0
            // and a replaceable array.
            stringOutputResult = new string[3];
            DataSet dataSetResult = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The proxy operation is SupplierProductR1V1, which lacks the "Retrieve" prefix.
                // It receives supplier, stringInfo and expression in that order, then the range.
                dataSetResult = objListOfValuesServiceClient.SupplierProductR1V1(out intRecordCount,
                                out stringStatus, out stringOutputResult,
                                stringSupplier, stringInfo, stringExpression, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return dataSetResult;
            }
            catch (InvalidOperationException invalidEx)
            {
                // The failure handling here matches the other DataSet methods in this class.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, invalidEx);
                stringStatus = "FAILED";
                this.GetOutputResult(stringInfo, invalidEx, out stringOutputResult);
                return null;
            }
            catch (Exception ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                this.GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                    objListOfValuesServiceClient.Close();
            }
        }
        #endregion

        #region Retrieve PO NUMBER LOV

        //******************************************************************
        //FUNCTION  : ReterivePONumbersLOVR1V1
        //PURPOSE   : To retrieve the PO Numbers in List of Values
        //INPUT     : string stringExpression,
        //            int intRecordFrom,int intRecordTo
        //OUTPUT    : int intRecordCount,out string stringStatus,
        //            out stirng[] stringOutputResult
        //*************************************************************
        public DataSet ReterivePONumbersLOVR1V1(string stringExpression,
                                int intRecordFrom, int intRecordTo,
                                out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // The count and output array are pre-set for the failure paths, which assign only
            // status and the array.
            stringOutputResult = new string[3];
            DataSet dataSetResult = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Calls ReterivePONumberLOVR1V1, a singular name, with the expression first, then
                // stringInfo, then the range. There are no other filter inputs.
                dataSetResult = objListOfValuesServiceClient.ReterivePONumberLOVR1V1(out intRecordCount,
                                out stringStatus, out stringOutputResult,
                                stringExpression, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return dataSetResult;
            }
            catch (InvalidOperationException invalidEx)
            {
                // Aborting the stored client tears down the channel before the failure is logged
                // and reported.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, invalidEx);
                stringStatus = "FAILED";
                this.GetOutputResult(stringInfo, invalidEx, out stringOutputResult);
                return null;
            }
            catch (Exception ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                this.GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                    objListOfValuesServiceClient.Close();
            }
        }
        #endregion

        #region Retrieve Purchase Order Jobs

        public DataSet ReterivePOJobsLOVR1V1(string stringID, string stringExpression,
                                int intRecordFrom, int intRecordTo,
                                out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // The count starts at 0, which is also what a caller sees if the call throws before
            // the service returns.
            stringOutputResult = new string[3];
            DataSet dataSetResult = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Sends stringID, then the expression, then stringInfo, then the range to
                // ReterivePOJobLOVR1V1. All three leading inputs are strings, so a reordering
                // would compile unnoticed.
                dataSetResult = objListOfValuesServiceClient.ReterivePOJobLOVR1V1(out intRecordCount,
                                out stringStatus, out stringOutputResult,
                                stringID, stringExpression, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return dataSetResult;
            }
            catch (InvalidOperationException invalidEx)
            {
                // The failure handling is the same: abort, log, "FAILED", output array from the
                // exception, null DataSet.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, invalidEx);
                stringStatus = "FAILED";
                this.GetOutputResult(stringInfo, invalidEx, out stringOutputResult);
                return null;
            }
            catch (Exception ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                this.GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                // This closes the client only if an exit path left it open. After a successful
                // Close or an Abort the check is false.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                    objListOfValuesServiceClient.Close();
            }
        }
        #endregion
    }
}
