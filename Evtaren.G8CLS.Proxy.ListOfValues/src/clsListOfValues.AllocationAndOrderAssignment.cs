/*
 * Wraps list-of-values service operations so callers get a filtered, ordered range of rows as a
 * DataSet, plus a record count, a status string and an output array. Every public method creates
 * an Authentication object, gets a service client from GetServiceAuthentication with the
 * stringInfo field, makes one service call that fills the out parameters, closes the client and
 * returns the DataSet. The client, the Authentication object and stringInfo are class fields
 * shared by all these methods, so calls on one instance must not overlap. On any exception the
 * client is aborted, the error is logged, the status becomes a FAILED string, GetOutputResult
 * refills the output array and null is returned.
 */
#region USING DIRECTIVES

using System;
using ExceptionUtility;
using Evtaren.G8CLS.Proxy.ListOfValues.GSListOfValuesService;
using Evtaren.ServiceSecurity;
using System.ServiceModel;
using System.Data;

#endregion
 
namespace Evtaren.G8CLS.Proxy.ListOfValues
{
    /// <summary>
    /// ClsListOfValues. this class conatins the following methods 
    /// 
    /// 1.DataSet RetrieveGrnItemDetailsListR1V1(string stringGRNID,string stringExpression,string stringOrderby,int intRecordFrom,int intRecordTo,out int intRecordCount,out string stringStatus,out string[] stringOutputResult);
    /// 2.DataSet RetrieveMasterPalletBarcodesListR1V1(string stringPalletID, string stringProcessStatus, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo,out int intRecordCount,out string stringStatus,out string[] stringOutputResult);
    /// 3.DataSet RetrieveScanPickNosListR1V21(string stringPickingID, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo,out int intRecordCount,out string stringStatus,out string[] stringOutputResult);
    /// 4.DataSet ReterivePackingScanPickNosListR1V21(string stringPickingID, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
    /// 5.DataSet ReteriveInvPdtWhsesListsR1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo,out int intRecordCount,out string stringStatus,out string[] stringOutputResult);
    /// 6.DataSet ReteriveJobAllocationListsR1V21(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out decimal decimalTotalQty, out string stringStatus,out string[] stringOutputResult);
    /// 7.DataSet ReteriveProductCodesListsR1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
    /// 8.DataSet ReterivePendingJobsOrderGroupsListsR1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo,out int intRecordCount,out string stringStatus,out string[] stringOutputResult);
    /// 9.DataSet ReterivePendingJobOrderPdtsListsR1V1(string stringID, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
    /// 10.DataSet RetrieveStationPalletsDetailsListR1V1(string stringPickStation, string stringLoctype, string stringPickingType, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo,  out int intRecordCount, out string stringStatus,out string[] stringOutputResult);
    /// 11.DataSet ReteriveADNProductsListsR1V1(string stringOrderID, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus,out string[] stringOutputResult);
    /// 12.DataSet RetrievePickingInvNosListR2V1(string stringScanningNo,string stringExpression,string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
    /// 13.DataSet ReterivePO_SONosListsR1V1(string stringID, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
    /// 14.DataSet RetrieveTransferSONosListR1V1(string stringID, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
    /// 15.DataSet ReterivePendingRecvPONosListsR1V1(string stringExpression, string stringExpression1, string stringOrderby, int intRecordFrom, int intRecordTo,out int intRecordCount,out string stringStatus,out string[] stringOutputResult);
    /// 16.DataSet ReterivePendingRecvPOItemsListsR1V1(string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
    /// 17.DataSet RetrieveOrderAssignMentJobsListR1V1(string stringPickStation, string stringPickMode, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo,out int intRecordCount, out string stringStatus,out string[] stringOutputResult);
    /// 18.DataSet RetrieveOrderAssignMentPdtsListR1V1(string stringPickStation, string stringPickMode, string stringID, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo,out int intRecordCount, out string stringStatus,out string[] stringOutputResult);
    /// 19.DataSet ReteriveCustomerReturnPdtsListsR1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
    /// 20.DataSet RetrievePackingBoxesListR1V1(string stringPackingID, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo,out int intRecordCount,out string stringStatus,out string[] stringOutputResult);
    /// </summary>
    public partial class clsListOfValues : ExceptionManager
    {

        /// <summary>
        /// This method is used to RetrieveGrnItemDetailsListR1V1
        /// </summary>
        /// <param name="stringGRNID"></param>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderby"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intRecordCount"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns>DataSet</returns>
        public DataSet RetrieveGrnItemDetailsListR1V1(string stringGRNID, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // The out array gets a three-element value up front. On success the service call
            // replaces it through its own out argument, and on failure GetOutputResult replaces
            // it, so what the caller receives comes from one of those two calls.
            stringOutputResult = new string[3];
            // Placeholder only: the service's return value replaces it, and the failure paths
            // return null instead, so callers must test for null before reading any table.
            DataSet dtsResult = new DataSet();
            // The count starts at zero so it holds a defined value on every exit, including when
            // the service call throws before it can set the count.
            intRecordCount = 0;
            try
            {
                // A fresh Authentication object is stored in the shared field on every call.
                // stringInfo is passed both to GetServiceAuthentication here and to the service
                // operation itself, so whatever it holds at call time reaches both.
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The client puts its out parameters first, then the GRN id, expression and
                // order-by, then stringInfo, and the record range last. The operation is the
                // singular RetrieveGrnItemDetailListR1V1. Example: intRecordFrom 1 and intRecordTo
                // 50 reach the service as 1 and 50, since nothing here checks or adjusts the
                // range.
                dtsResult = objListOfValuesServiceClient.RetrieveGrnItemDetailListR1V1(out  intRecordCount, out  stringStatus, out  stringOutputResult, stringGRNID, stringExpression, stringOrderby, stringInfo, intRecordFrom, intRecordTo);
                // Closing before the return moves the client to the Closed state, so the State
                // test in the finally block skips a second Close on the success path.
                objListOfValuesServiceClient.Close();
                return dtsResult;
            }
            catch (InvalidOperationException invalidOperationException)
            {
                // Abort rather than Close: a client whose call threw may be faulted, and Abort
                // drops the channel at once and leaves it Closed, which also makes the finally
                // block skip its Close. The null test covers a failure before any client was ever
                // stored in the field.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidOperationException);
                // The status text carries a trailing space, so a caller comparing strings must
                // match "FAILED " exactly. ReteriveJobAllocationListsR1V21 writes "FAILED" without
                // the space.
                stringStatus = "FAILED ";
                // GetOutputResult receives stringInfo and the exception and must assign the output
                // array through its out parameter, replacing whatever the failed call left there.
                GetOutputResult(stringInfo, invalidOperationException, out stringOutputResult);
                // Failure is signalled by null, not by an empty DataSet.
                return null;
            }
            catch (Exception exception)
            {
                // Any other exception takes the same steps as the InvalidOperationException
                // handler above. That narrower catch has to come first for the code to compile.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                // Runs on every exit. After the Close in the try block or the Abort in a catch,
                // the state is already Closed, so this Close is a last guard that fires only when
                // the client was left in some other state.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                    objListOfValuesServiceClient.Close();
                // Clearing the local after the return value has been taken does not change what
                // the caller receives.
                dtsResult = null;
            }

        }//End of Method

        /// <summary>
        /// This method is used to RetrieveMasterPalletBarcodesListR1V1
        /// </summary>
        /// <param name="stringPalletID"></param>
        /// <param name="stringProcessStatus"></param>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderby"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intRecordCount"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns>DataSet</returns>
        public DataSet RetrieveMasterPalletBarcodesListR1V1(string stringPalletID, string stringProcessStatus, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // The output array is replaced by the service call or by GetOutputResult before the
            // method returns.
            stringOutputResult = new string[3];
            DataSet dtsResult = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                // Each call stores a new client in the shared field, overwriting the one left by
                // any earlier call on this instance.
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Pallet id and process status go ahead of the expression and order-by, then
                // stringInfo, then the record range, into the singular
                // RetrieveMasterPalletBarcodeListR1V1. Both leading values are strings, so
                // swapping them would still compile but would query the wrong values.
                dtsResult = objListOfValuesServiceClient.RetrieveMasterPalletBarcodeListR1V1(out  intRecordCount, out  stringStatus, out  stringOutputResult, stringPalletID, stringProcessStatus, stringExpression, stringOrderby, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return dtsResult;
            }
            catch (InvalidOperationException invalidOperationException)
            {
                // Aborting before logging means the channel is already released if WriteLog itself
                // throws.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidOperationException);
                // Same "FAILED " text with the trailing space that callers of this method compare
                // against.
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, invalidOperationException, out stringOutputResult);
                return null;
            }
            catch (Exception exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED ";
                // The output array the caller sees on failure comes from this call, not from the
                // service.
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                // A normal return has already closed the client by now, so the State test prevents
                // a second Close on a channel that is already Closed.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                    objListOfValuesServiceClient.Close();
                dtsResult = null;
            }

        }//End of Method

        /// <summary>
        /// RetrieveScanPickNosListR1V21
        /// </summary>
        /// <param name="stringPickingID"></param>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderby"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intRecordCount"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns>DataSet</returns>
        public DataSet RetrieveScanPickNosListR1V21(string stringPickingID, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Filled again by whichever call finishes the method, the service or GetOutputResult.
            stringOutputResult = new string[3];
            DataSet dtsResult = new DataSet();
            // Zero is the count reported on a failure that happens before the service sets it.
            intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                // The client comes from the shared Authentication field created on the line above;
                // the order is required because GetServiceAuthentication is an instance call.
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Unlike the first two methods, this operation takes the record range before
                // stringInfo: picking id, expression, order-by, intRecordFrom, intRecordTo, then
                // stringInfo. The operation keeps the R1V21 suffix of this method while dropping
                // the plural.
                dtsResult = objListOfValuesServiceClient.RetrieveScanPickNoListR1V21(out  intRecordCount, out  stringStatus, out  stringOutputResult, stringPickingID, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
                objListOfValuesServiceClient.Close();
                return dtsResult;
            }
            catch (InvalidOperationException invalidOperationException)
            {
                // A fault in the scan-pick call lands here or in the general handler below; both
                // abort first so no half-open channel stays in the shared field.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidOperationException);
                // Status is set here because an out parameter must be assigned on every path, and
                // the failed service call cannot be relied on to have set it.
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, invalidOperationException, out stringOutputResult);
                return null;
            }
            catch (Exception exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                // Guard close for any path that left the client open; it does nothing after Close
                // or Abort.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                    objListOfValuesServiceClient.Close();
                dtsResult = null;
            }

        }//End of Method

        /// <summary>
        /// ReterivePackingScanPickNosListR1V21
        /// </summary>
        /// <param name="stringPickingID"></param>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderby"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intRecordCount"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns>DataSet</returns>
        public DataSet ReterivePackingScanPickNosListR1V21(string stringPickingID, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Initial output value, later replaced on both the success and failure paths.
            stringOutputResult = new string[3];
            DataSet dtsResult = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                // Replaces the shared client before the packing call below uses it.
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // Same argument layout as RetrieveScanPickNosListR1V21 (picking id, expression,
                // order-by, range, stringInfo), but sent to ReterivePackingScanPickNoListR1V21;
                // the two methods differ only in which operation receives the picking id.
                dtsResult = objListOfValuesServiceClient.ReterivePackingScanPickNoListR1V21( out intRecordCount, out  stringStatus, out  stringOutputResult, stringPickingID, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
                objListOfValuesServiceClient.Close();
                return dtsResult;
            }
            catch (InvalidOperationException invalidOperationException)
            {
                // Abort is chosen because Close on a faulted channel would itself throw inside the
                // handler.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidOperationException);
                stringStatus = "FAILED ";
                // Refills the output array with the result GetOutputResult builds for this
                // exception.
                GetOutputResult(stringInfo, invalidOperationException, out stringOutputResult);
                return null;
            }
            catch (Exception exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                // The State test keeps this from calling Close on the Closed client left by the
                // try or catch blocks.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                    objListOfValuesServiceClient.Close();
                dtsResult = null;
            }

        }//End of Method

        /// <summary>
        /// ReteriveInvPdtWhsesListsR1V1
        /// </summary>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderby"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intRecordCount"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns>DataSet</returns>
        public DataSet ReteriveInvPdtWhsesListsR1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Three-element starting value for the output array; the final value comes from the
            // service or GetOutputResult.
            stringOutputResult = new string[3];

            DataSet dtsResult = new DataSet();
            // Count defaults to zero for the failure paths.
            intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                // GetServiceAuthentication is handed stringInfo to produce the client used by the
                // lookup.
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // With no key parameter, the only inputs are the expression, the order-by and the
                // range, with stringInfo last. An empty expression is passed through as it is, and
                // what it matches is up to the service.
                dtsResult=objListOfValuesServiceClient.ReteriveInvPdtWhseListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
                objListOfValuesServiceClient.Close();
                return dtsResult;
            }
            catch (InvalidOperationException invalidOperationException)
            {
                // Aborts the client so the finally block finds it Closed.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidOperationException);
                // "FAILED " with the trailing space, as in the other methods except the job
                // allocation lookup.
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, invalidOperationException, out stringOutputResult);
                return null;
            }
            catch (Exception exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                // Closes only when neither the success path nor a handler already did.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                    objListOfValuesServiceClient.Close();
                dtsResult = null;
            }

        }//End of Method

        /// <summary>
        /// ReteriveJobAllocationListsR1V21
        /// </summary>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderBy"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intRecordCount"></param>
        /// <param name="decimalTotalQty"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns>DataSet</returns>
        public DataSet ReteriveJobAllocationListsR1V21(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out decimal decimalTotalQty, out string stringStatus, out string[] stringOutputResult)
        {
            // Zeroed first so callers get a defined count when the method fails.
            intRecordCount = 0;
            stringOutputResult = new string[3];
            // The total quantity is the extra out value only this method has. It is zeroed up
            // front because neither catch block assigns it, so on failure callers see 0.
            decimalTotalQty = 0;
            // No placeholder is needed: every path either assigns this from the service or returns
            // null.
            DataSet dtsResult;
            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The client fills the count, total quantity, status and output array in that
                // order, and stringInfo sits between the order-by and the record range.
                dtsResult = objListOfValuesServiceClient.ReteriveJobAllocationListR1V21(out intRecordCount, out decimalTotalQty, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return dtsResult;
            }
            catch (InvalidOperationException invalidOperationException)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidOperationException);
                // This method writes "FAILED" with no trailing space, unlike the other methods in
                // this class, so callers testing the status must match it exactly.
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, invalidOperationException, out stringOutputResult);
                return null;
            }
            catch (Exception exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                // Same space-free status text as the handler above.
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                // Skipped when Close or Abort has already left the client Closed.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                    objListOfValuesServiceClient.Close();
                dtsResult = null;
            }
        }//End of Method

        /// <summary>
        /// ReteriveProductCodesListsR1V1
        /// </summary>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderby"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intRecordCount"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns>DataSet</returns>
        public DataSet ReteriveProductCodesListsR1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Replaced by the service's or GetOutputResult's output before the method returns.
            stringOutputResult = new string[3];

            DataSet dtsResult = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                // New client for this call, stored in the shared field.
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The arguments are expression, order-by, range, then stringInfo, sent to
                // ReteriveProductCodeListsR1V1. Example: intRecordFrom 0 and intRecordTo 0 arrive
                // at the service as 0 and 0, because the range is forwarded untouched.
                dtsResult = objListOfValuesServiceClient.ReteriveProductCodeListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
                // Close before return so the finally block sees the Closed state.
                objListOfValuesServiceClient.Close();
                return dtsResult;
            }
            catch (InvalidOperationException invalidOperationException)
            {
                // Drops the channel at once, whatever state the failed call left it in.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidOperationException);
                stringStatus = "FAILED ";
                // Supplies the output array for the failure case.
                GetOutputResult(stringInfo, invalidOperationException, out stringOutputResult);
                return null;
            }
            catch (Exception exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                // Last-chance close for a client not yet Closed.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                    objListOfValuesServiceClient.Close();
                dtsResult = null;
            }

        }//End of Method

        /// <summary>
        /// ReterivePendingJobsOrderGroupsListsR1V1
        /// </summary>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderby"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intRecordCount"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns>DataSet</returns>
        public DataSet ReterivePendingJobsOrderGroupsListsR1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];

            // The service's DataSet replaces this on success; failure returns null.
            DataSet dtsResult = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                // The client obtained here is the one the order-groups call uses and the one the
                // handlers abort.
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The order-groups operation takes no key, only expression, order-by and range,
                // followed by stringInfo.
                dtsResult = objListOfValuesServiceClient.ReterivePendingJobsOrderGroupListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
                objListOfValuesServiceClient.Close();
                return dtsResult;
            }
            catch (InvalidOperationException invalidOperationException)
            {
                // Abort first, then log and report, matching the other methods.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidOperationException);
                stringStatus = "FAILED ";
                // Failure output comes from GetOutputResult, so it is consistent across all
                // methods of the class.
                GetOutputResult(stringInfo, invalidOperationException, out stringOutputResult);
                return null;
            }
            catch (Exception exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                // Closes only a client still open at this point.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                    objListOfValuesServiceClient.Close();
                dtsResult = null;
            }

        }//End of Method

        /// <summary>
        /// ReterivePendingJobOrderPdtsListsR1V1
        /// </summary>
        /// <param name="stringID"></param>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderby"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intRecordCount"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns>DataSet</returns>
        public DataSet ReterivePendingJobOrderPdtsListsR1V1(string stringID, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Starting output value; overwritten on both success and failure.
            stringOutputResult = new string[3];

            DataSet dtsResult = new DataSet();
            // Zero is what a failing call reports as the record count.
            intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // stringID leads, then expression, order-by, range and stringInfo, calling
                // ReterivePendingJobOrderPdtListsR1V1. The id is forwarded as given, with no null
                // or empty check here.
                dtsResult = objListOfValuesServiceClient.ReterivePendingJobOrderPdtListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
                objListOfValuesServiceClient.Close();
                return dtsResult;
            }
            catch (InvalidOperationException invalidOperationException)
            {
                // Abort, not Close, because the channel may be faulted after the failed call.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidOperationException);
                stringStatus = "FAILED ";
                // Output array refilled for the failure case.
                GetOutputResult(stringInfo, invalidOperationException, out stringOutputResult);
                return null;
            }
            catch (Exception exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                // Guard against leaving an open client after an unusual exit.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                    objListOfValuesServiceClient.Close();
                dtsResult = null;
            }

        }//End of Method

        /// <summary>
        /// RetrieveStationPalletsDetailsListR1V1
        /// </summary>
        /// <param name="stringPickStation"></param>
        /// <param name="stringLoctype"></param>
        /// <param name="stringPickingType"></param>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderby"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intRecordCount"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns>DataSet</returns>
        public DataSet RetrieveStationPalletsDetailsListR1V1(string stringPickStation, string stringLoctype, string stringPickingType, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo,  out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];

            // Replaced by the service result or dropped in favour of null.
            DataSet dtsResult = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                // Shared client refreshed for this call.
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Pick station, location type and picking type are passed in the order this method
                // declares them, all as strings, so their positions must stay aligned with the
                // client's signature by hand. stringInfo precedes the record range for this
                // operation.
                dtsResult = objListOfValuesServiceClient.RetrieveStationPalletDetailsListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringPickStation, stringLoctype, stringPickingType, stringExpression, stringOrderby, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return dtsResult;
            }
            catch (InvalidOperationException invalidOperationException)
            {
                // Aborts the pallet-details client so the finally block skips its Close.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidOperationException);
                stringStatus = "FAILED ";
                // The failure output comes from GetOutputResult rather than the service.
                GetOutputResult(stringInfo, invalidOperationException, out stringOutputResult);
                return null;
            }
            catch (Exception exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                // No second Close once the client is Closed.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                    objListOfValuesServiceClient.Close();
                dtsResult = null;
            }

        }//End of Method

        /// <summary>
        /// ReteriveADNProductsListsR1V1
        /// </summary>
        /// <param name="stringOrderID"></param>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderby"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intRecordCount"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns>DataSet</returns>
        public DataSet ReteriveADNProductsListsR1V1(string stringOrderID, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];

            // Placeholder DataSet replaced by the service result.
            DataSet dtsResult = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                // The client is obtained after the Authentication object is created, which is the
                // order this call requires.
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // The order id leads, then expression, order-by, range and stringInfo, into
                // ReteriveADNProductListsR1V1.
                dtsResult = objListOfValuesServiceClient.ReteriveADNProductListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringOrderID, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
                objListOfValuesServiceClient.Close();
                return dtsResult;
            }
            catch (InvalidOperationException invalidOperationException)
            {
                // Releases the channel before logging.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidOperationException);
                stringStatus = "FAILED ";
                // Refills the output array with GetOutputResult's result.
                GetOutputResult(stringInfo, invalidOperationException, out stringOutputResult);
                return null;
            }
            catch (Exception exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                // Closes only when the client has not already been closed or aborted.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                    objListOfValuesServiceClient.Close();
                dtsResult = null;
            }

        }//End of Method

        /// <summary>
        /// RetrievePickingInvNosListR2V1
        /// </summary>
        /// <param name="stringScanningNo"></param>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderby"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intRecordCount"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns>DataSet</returns>

        public DataSet RetrievePickingInvNosListR2V1(string stringScanningNo, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];

            // Initial value replaced before any return.
            DataSet dtsResult = new DataSet();
            intRecordCount = 0;
            try
            {
               
                objAuthentication = new Authentication();
                // Fresh client in the shared field for this call.
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // This is the only R2 operation in this class. The scanning number leads, then
                // expression, order-by, range and stringInfo, sent to
                // RetrievePickingInvNoListR2V1.
                dtsResult = objListOfValuesServiceClient.RetrievePickingInvNoListR2V1(out intRecordCount, out stringStatus, out stringOutputResult, stringScanningNo, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
                objListOfValuesServiceClient.Close();
                return dtsResult;
            }
            catch (InvalidOperationException invalidOperationException)
            {
                // Abort handles a faulted channel without throwing again.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidOperationException);
                stringStatus = "FAILED ";
                // Output array refilled for the failure case.
                GetOutputResult(stringInfo, invalidOperationException, out stringOutputResult);
                return null;
            }
            catch (Exception exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                // Final close check for a client left open.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                    objListOfValuesServiceClient.Close();
                dtsResult = null;
            }

        }//End of Method

        /// <summary>
        /// ReterivePO_SONosListsR1V1
        /// </summary>
        /// <param name="stringID"></param>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderby"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intRecordCount"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns>DataSet</returns>
        public DataSet ReterivePO_SONosListsR1V1(string stringID, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];

            // The service result replaces this; a failure returns null.
            DataSet dtsResult = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                // New client for the PO/SO lookup.
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // stringID leads, then expression, order-by, range and stringInfo, into
                // ReterivePO_SONoListsR1V1.
                dtsResult = objListOfValuesServiceClient.ReterivePO_SONoListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
                objListOfValuesServiceClient.Close();
                return dtsResult;
            }
            catch (InvalidOperationException invalidOperationException)
            {
                // Releases the channel at once on failure.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidOperationException);
                stringStatus = "FAILED ";
                // Supplies the failure output.
                GetOutputResult(stringInfo, invalidOperationException, out stringOutputResult);
                return null;
            }
            catch (Exception exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                // Skips Close when the client is already Closed.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                    objListOfValuesServiceClient.Close();
                dtsResult = null;
            }

        }//End of Method

        /// <summary>
        /// RetrieveTransferSONosListR1V1
        /// </summary>
        /// <param name="stringID"></param>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderby"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intRecordCount"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns>DataSet</returns>
        public DataSet RetrieveTransferSONosListR1V1(string stringID, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];

            // Placeholder replaced by the service's DataSet.
            DataSet dtsResult = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                // Client for the transfer lookup, stored in the shared field.
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Same layout as the PO/SO lookup (id, expression, order-by, range, stringInfo),
                // sent to RetrieveTransferSONoListR1V1.
                dtsResult = objListOfValuesServiceClient.RetrieveTransferSONoListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
                objListOfValuesServiceClient.Close();
                return dtsResult;
            }
            catch (InvalidOperationException invalidOperationException)
            {
                // Abort before logging, as elsewhere.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidOperationException);
                stringStatus = "FAILED ";
                // Refills the output array on failure.
                GetOutputResult(stringInfo, invalidOperationException, out stringOutputResult);
                return null;
            }
            catch (Exception exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                // Guard close for a client still open.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                    objListOfValuesServiceClient.Close();
                dtsResult = null;
            }

        }//End of Method

        /// <summary>
        /// ReterivePendingRecvPONosListsR1V1
        /// </summary>
        /// <param name="stringExpression"></param>
        /// <param name="stringExpression1"></param>
        /// <param name="stringOrderby"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intRecordCount"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns>DataSet</returns>
        public DataSet ReterivePendingRecvPONosListsR1V1(string stringExpression, string stringExpression1, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];

            // Replaced on success; null on failure.
            DataSet dtsResult = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                // Client creation for the pending receipt lookup.
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // stringExpression and stringExpression1 are forwarded in that order as separate
                // filters. Both are strings, so reversing them would compile but filter on the
                // wrong value. The order-by, range and stringInfo follow.
                dtsResult = objListOfValuesServiceClient.ReterivePendingRecvPONoListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringExpression1, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
                objListOfValuesServiceClient.Close();
                return dtsResult;
            }
            catch (InvalidOperationException invalidOperationException)
            {
                // Aborts the channel so the finally block has nothing to close.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidOperationException);
                stringStatus = "FAILED ";
                // Output array on failure comes from GetOutputResult.
                GetOutputResult(stringInfo, invalidOperationException, out stringOutputResult);
                return null;
            }
            catch (Exception exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                // Closes only a client left open.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                    objListOfValuesServiceClient.Close();
                dtsResult = null;
            }

        }//End of Method

        /// <summary>
        /// ReterivePendingRecvPOItemsListsR1V1
        /// </summary>
        /// <param name="stringExpression"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intRecordCount"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns>DataSet</returns>
        public DataSet ReterivePendingRecvPOItemsListsR1V1(string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];

            // The service's DataSet replaces this placeholder.
            DataSet dtsResult = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                // New client stored in the shared field.
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // This operation takes no order-by: only the expression, the record range and
                // stringInfo, so row order is whatever the service applies.
                dtsResult = objListOfValuesServiceClient.ReterivePendingRecvPOItemListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
                objListOfValuesServiceClient.Close();
                return dtsResult;
            }
            catch (InvalidOperationException invalidOperationException)
            {
                // Releases the channel after a failed item lookup.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidOperationException);
                stringStatus = "FAILED ";
                // Refills the output array on failure.
                GetOutputResult(stringInfo, invalidOperationException, out stringOutputResult);
                return null;
            }
            catch (Exception exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                // No Close on a client already Closed.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                    objListOfValuesServiceClient.Close();
                dtsResult = null;
            }

        }//End of Method

        /// <summary>
        /// RetrieveOrderAssignMentJobsListR1V1
        /// </summary>
        /// <param name="stringPickStation"></param>
        /// <param name="stringPickMode"></param>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderby"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intRecordCount"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns>DataSet</returns>
        public DataSet RetrieveOrderAssignMentJobsListR1V1(string stringPickStation, string stringPickMode, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];

            // Replaced by the service result on success.
            DataSet dtsResult = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                // Client for the order-assignment job lookup.
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The client expects pick mode before pick station, the reverse of this method's
                // parameter order, and the arguments are swapped to match. Both are strings, so
                // the compiler would not catch a mix-up. stringInfo precedes the record range
                // here.
                dtsResult = objListOfValuesServiceClient.RetrieveOrderAssignMentJobListR1V1( out intRecordCount, out stringStatus, out stringOutputResult, stringPickMode, stringPickStation, stringExpression, stringOrderby, stringInfo, intRecordFrom, intRecordTo);
               
                objListOfValuesServiceClient.Close();
                return dtsResult;
            }
            catch (InvalidOperationException invalidOperationException)
            {
                // Abort first so a faulted channel is dropped without throwing.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidOperationException);
                stringStatus = "FAILED ";
                // Failure output comes from GetOutputResult.
                GetOutputResult(stringInfo, invalidOperationException, out stringOutputResult);
                return null;
            }
            catch (Exception exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                // Closes only when the client is not already Closed.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                    objListOfValuesServiceClient.Close();
                dtsResult = null;
            }

        }//End of Method

        /// <summary>
        /// RetrieveOrderAssignMentPdtsListR1V1
        /// </summary>
        /// <param name="stringPickStation"></param>
        /// <param name="stringPickMode"></param>
        /// <param name="stringID"></param>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderby"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intRecordCount"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns>DataSet</returns>
        public DataSet RetrieveOrderAssignMentPdtsListR1V1(string stringPickStation, string stringPickMode, string stringID, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];

            // Placeholder replaced by the service's DataSet.
            DataSet dtsResult = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                // New client for the order-assignment product lookup.
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // As in the job lookup, pick mode goes before pick station, and stringID follows
                // them, then expression, order-by and stringInfo, with the range last. All five
                // leading values are strings, so their positions are checked only by hand.
                dtsResult = objListOfValuesServiceClient.RetrieveOrderAssignMentPdtListR1V1( out intRecordCount, out stringStatus, out stringOutputResult, stringPickMode, stringPickStation, stringID, stringExpression, stringOrderby, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return dtsResult;
            }
            catch (InvalidOperationException invalidOperationException)
            {
                // Abort leaves the client Closed, which the finally block relies on.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidOperationException);
                stringStatus = "FAILED ";
                // Output array refilled on failure.
                GetOutputResult(stringInfo, invalidOperationException, out stringOutputResult);
                return null;
            }
            catch (Exception exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                // Skips Close after Close or Abort.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                    objListOfValuesServiceClient.Close();
                dtsResult = null;
            }

        }//End of Method

        /// <summary>
        /// ReteriveCustomerReturnPdtsListsR1V1
        /// </summary>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderby"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intRecordCount"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns>DataSet</returns>
        public DataSet ReteriveCustomerReturnPdtsListsR1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];

            // Replaced by the service result or replaced by a null return.
            DataSet dtsResult = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                // Client for the customer return lookup.
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // No key parameter: expression, order-by, range, then stringInfo, sent to
                // ReteriveCustomerReturnPdtListsR1V1.
                dtsResult = objListOfValuesServiceClient.ReteriveCustomerReturnPdtListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
                objListOfValuesServiceClient.Close();
                return dtsResult;
            }
            catch (InvalidOperationException invalidOperationException)
            {
                // Drops the channel before logging.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidOperationException);
                stringStatus = "FAILED ";
                // Supplies the failure output.
                GetOutputResult(stringInfo, invalidOperationException, out stringOutputResult);
                return null;
            }
            catch (Exception exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                // Final close check.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                    objListOfValuesServiceClient.Close();
                dtsResult = null;
            }

        }//End of Method

        /// <summary>
        /// RetrievePackingBoxesListR1V1
        /// </summary>
        /// <param name="stringPackingID"></param>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderby"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intRecordCount"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns>DataSet</returns>
        public DataSet RetrievePackingBoxesListR1V1(string stringPackingID, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];

            // Placeholder replaced by the service's DataSet.
            DataSet dtsResult = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                // New client for the packing box lookup, stored in the shared field.
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The packing id leads, then expression, order-by, range and stringInfo, into
                // RetrievePackingBoxListR1V1.
                dtsResult = objListOfValuesServiceClient.RetrievePackingBoxListR1V1( out intRecordCount, out stringStatus, out stringOutputResult, stringPackingID, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
                objListOfValuesServiceClient.Close();
                return dtsResult;
            }
            catch (InvalidOperationException invalidOperationException)
            {
                // Abort releases a possibly faulted channel.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidOperationException);
                stringStatus = "FAILED ";
                // The failure status carries the trailing space, as in most methods here.
                GetOutputResult(stringInfo, invalidOperationException, out stringOutputResult);
                // Null tells the caller the box list could not be read.
                return null;
            }
            catch (Exception exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                // Closes only a client not yet Closed, as in every method of this class.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                    objListOfValuesServiceClient.Close();
                dtsResult = null;
            }

        }//End of Method
    }
}
