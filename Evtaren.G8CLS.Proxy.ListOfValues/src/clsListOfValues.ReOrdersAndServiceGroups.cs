/*
 * Wraps a set of list-of-values service operations, each as one method that gets an authenticated
 * client, forwards its filter, sort and record-window arguments plus the class's stringInfo value,
 * and hands back the service's DataSet along with a record count, a status and an output-result
 * array. Every method follows the same order: create an Authentication, store the client it
 * returns in the shared objListOfValuesServiceClient field, make a single service call, close the
 * client and return. On any caught exception the client is aborted, the error goes through
 * WriteLog and GetOutputResult, the status becomes a FAILED string and null is returned. A finally
 * block closes the client if it is not already closed.
 */
using System;
using System.Data;
using System.ServiceModel;
using Evtaren.G8CLS.Proxy.ListOfValues.GSListOfValuesService;
using Evtaren.ServiceSecurity;

namespace Evtaren.G8CLS.Proxy.ListOfValues
{
    /// <summary>
    /// To create LOVs
    /// </summary>
    public partial class clsListOfValues : ExceptionUtility.ExceptionManager
    {
        #region RetrieveReOrderWhseDetailsListR1V1

        /// <summary>
        /// Forwards product and colour identifiers, followed by the filter expression, sort order
        /// and record window, to the service operation RetrieveReOrderWhseDetailListR1V1. The
        /// operation name says Detail, not Details, so search for the operation name when tracing
        /// the call into the service contract.
        /// </summary>
        public DataSet RetrieveReOrderWhseDetailsListR1V1(String stringProduct, String stringColorID,
                                    String stringExpression, String stringOrderby,
                                    Int32 intRecordFrom, Int32 intRecordTo, out Int32 intRecordCount,out String stringStatus,out String[] stringOutputResult)
        {
            // Pre-sized to three slots, but both exits replace it: on success with the array the
            // service returns, and on failure with the one GetOutputResult produces. Callers get
            // whichever array that path assigned, not this one.
            stringOutputResult = new String[3];
            DataSet objListDataSet = new DataSet();
            // The catch blocks never assign intRecordCount, so this zero is what a caller sees
            // when the call fails before the service returns. For example, an unreachable endpoint
            // gives a null DataSet, a count of 0, status "FAILED " and the messages
            // GetOutputResult builds.
            intRecordCount = 0;
            try
            {
                // A new Authentication is created on each call and kept in an instance field. Its
                // client then overwrites whatever an earlier call left in
                // objListOfValuesServiceClient. If either step throws, the field still holds that
                // earlier client, or null, and the catch blocks act on that value.
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                
                // In the proxy signature the out values come first and stringInfo comes last. The
                // count, status and output array are written straight into this method's out
                // parameters. On success the wrapper does not inspect stringStatus, so any status
                // the service sets is passed to the caller unchanged.
                objListDataSet = objListOfValuesServiceClient
                .RetrieveReOrderWhseDetailListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringProduct, stringColorID,
                                                 stringExpression, stringOrderby, intRecordFrom, intRecordTo,
                                                 stringInfo);


                // A graceful Close on the success path leaves the client in the Closed state, so
                // the finally block skips its own Close. If Close itself throws, control moves to
                // the catch blocks, which abort the client and return null even though the service
                // already answered.
                objListOfValuesServiceClient.Close();
                return objListDataSet;
            }
            catch (InvalidOperationException objInvalidOperationException)
            {
                // Abort is used rather than Close because a faulted WCF channel throws when closed
                // gracefully. Abort tears the channel down at once and leaves it Closed, so the
                // finally block's check skips the second Close.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                // WriteLog and GetOutputResult both receive the same stringInfo value that was
                // sent to the service. This ties the log entry and the returned messages to that
                // value.
                WriteLog(stringInfo, objInvalidOperationException);
                // In this method the status has a trailing space, so a caller testing for failure
                // must compare against "FAILED " exactly.
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, objInvalidOperationException, out stringOutputResult);
                return null;
            }
            catch (Exception objException)
            {
                // This catch runs the same four steps as the one above. It takes every exception
                // the first did not, including WCF communication, timeout and fault exceptions
                // raised by the call or by Close.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                // The finally block runs on every exit. After a successful Close or an Abort the
                // state is already Closed, so this Close runs only when the client was left in
                // some other state. The null test covers the case where no client has ever been
                // stored in the field.
                if (objListOfValuesServiceClient != null &&
                        objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                // The return value is evaluated before finally runs, so clearing the local here
                // does not change what the caller receives.
                objListDataSet = null;
            }
        }
        #endregion

        #region ReteriveWebOrderIDsListR1V1

        /// <summary>
        /// Takes only the filter, sort and record window and calls ReteriveWebOrderIDListR1V1. Its
        /// client handling and failure values are the same as in
        /// RetrieveReOrderWhseDetailsListR1V1.
        /// </summary>
        public DataSet ReteriveWebOrderIDsListR1V1(String stringExpression, String stringOrderby,
                                    Int32 intRecordFrom, Int32 intRecordTo, out Int32 intRecordCount,out String stringStatus,out String[] stringOutputResult)
        {
            stringOutputResult = new String[3];
            DataSet objListDataSet = new DataSet();
            // The record window is forwarded unchanged; for example, 1 and 20 reach the service as
            // 1 and 20. Nothing here checks that intRecordFrom is not greater than intRecordTo or
            // that either is positive, so the service decides what such a window means.
            intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // stringExpression and stringOrderby reach the service exactly as given. There is
                // no escaping, trimming or defaulting here, so a null or empty value is sent as it
                // is.
                objListDataSet = objListOfValuesServiceClient
                    .ReteriveWebOrderIDListR1V1(out intRecordCount, out stringStatus, out stringOutputResult,stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);


                // If the service hands back a null DataSet instead of throwing, this method
                // returns null with the service's own status. The caller can tell that apart from
                // a wrapper failure only by the status value.
                objListOfValuesServiceClient.Close();
            
                return objListDataSet;
            }
            catch (InvalidOperationException objInvalidOperationException)
            {
                // The null test is needed because the exception may come from creating the
                // Authentication or the client, before this field has ever been given a client.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objInvalidOperationException);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, objInvalidOperationException, out stringOutputResult);
                return null;
            }
            catch (Exception objException)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null &&
                        objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                objListDataSet = null;
            }
        }
        #endregion

        #region RetrievePickingDetailsListR1V1

        /// <summary>
        /// Passes one identifier, stringID, ahead of the filter, sort and window to
        /// RetrievePickingDetailListR1V1, then returns that list or null on failure.
        /// </summary>
        public DataSet RetrievePickingDetailsListR1V1(string stringID,
                                    String stringExpression, String stringOrderby,
                                    Int32 intRecordFrom, Int32 intRecordTo, out Int32 intRecordCount,out String stringStatus,out String[] stringOutputResult)
        {
            stringOutputResult = new String[3];
            DataSet objListDataSet = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // The argument order must match the proxy: the three outs, then stringID,
                // expression, order, from, to and stringInfo. Swapping the two Int32 window values
                // would still compile and would send the range reversed.
                objListDataSet = objListOfValuesServiceClient.RetrievePickingDetailListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);

                objListOfValuesServiceClient.Close();
                return objListDataSet;
            }
            catch (InvalidOperationException objInvalidOperationException)
            {
                // Clears up the channel before logging, so the client is released even if WriteLog
                // or GetOutputResult throws afterwards.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objInvalidOperationException);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, objInvalidOperationException, out stringOutputResult);
                return null;
            }
            catch (Exception objException)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null &&
                        objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                objListDataSet = null;
            }
        }
        #endregion

        #region RetrievePackingListDetailsListR1V1

        /// <summary>
        /// Has the same parameters as RetrievePickingDetailsListR1V1, including stringID. It
        /// differs only in calling RetrievePackingListDetailListR1V1.
        /// </summary>
        public DataSet RetrievePackingListDetailsListR1V1(string stringID,
                                    String stringExpression, String stringOrderby,
                                    Int32 intRecordFrom, Int32 intRecordTo, out Int32 intRecordCount,out String stringStatus,out String[] stringOutputResult)
        {
            stringOutputResult = new String[3];
            DataSet objListDataSet = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // Whatever the service puts in intRecordCount is returned as is. The wrapper does
                // not compare it with the number of rows in the DataSet or with the requested
                // window.
                objListDataSet = objListOfValuesServiceClient.RetrievePackingListDetailListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);

                objListOfValuesServiceClient.Close();
                return objListDataSet;
            }
            catch (InvalidOperationException objInvalidOperationException)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objInvalidOperationException);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, objInvalidOperationException, out stringOutputResult);
                return null;
            }
            catch (Exception objException)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null &&
                        objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                objListDataSet = null;
            }
        }
        #endregion

        #region ReteriveStockTakeGRNNosListsR1V1

        /// <summary>
        /// Calls ReteriveStockTakeGRNNoListsR1V1 with only the filter, sort and window. The wrapper
        /// name has an extra s after GRNNo that the operation name lacks.
        /// </summary>
        public DataSet ReteriveStockTakeGRNNosListsR1V1(String stringExpression, String stringOrderby,
                                    Int32 intRecordFrom, Int32 intRecordTo, out Int32 intRecordCount, out String stringStatus, out String[] stringOutputResult)
        {
            stringOutputResult = new String[3];
            DataSet objListDataSet = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // The result is assigned to the local and returned after Close. The local's
                // earlier value plays no part in the outcome.
                objListDataSet = objListOfValuesServiceClient
                    .ReteriveStockTakeGRNNoListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);


                objListOfValuesServiceClient.Close();
                return objListDataSet;
            }
            catch (InvalidOperationException objInvalidOperationException)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objInvalidOperationException);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, objInvalidOperationException, out stringOutputResult);
                return null;
            }
            catch (Exception objException)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null &&
                        objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                objListDataSet = null;
            }
        }
        #endregion

        #region RetrieveAlternateItemsListR1V21

        /// <summary>
        /// Unlike most methods here, this one returns a fourth out value, doubleQty, which
        /// RetrieveAlternateItemListR1V21 produces alongside the list.
        /// </summary>
        public DataSet RetrieveAlternateItemsListR1V21(String stringProductID,String stringWarehouse,
            String stringStockCode, String stringColorID, String stringExpression, 
            String stringOrderby, Int32 intRecordFrom, Int32 intRecordTo, out Int32 intRecordCount,
            out double doubleQty, out String stringStatus, out String[] stringOutputResult)
        {
            stringOutputResult = new String[3];
            DataSet objListDataSet = new DataSet();
            intRecordCount = 0;
            // Like the count, doubleQty is never set by the catch blocks, so a failed call reports
            // a quantity of 0. A caller must check stringStatus to tell a real zero quantity from
            // a failure.
            doubleQty = 0;
            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // In this proxy call the quantity is the second out value, after the count and
                // before the status. The inputs that follow are product, warehouse, stock code and
                // colour, in that order, and then the usual filter, sort and window.
                objListDataSet = objListOfValuesServiceClient.RetrieveAlternateItemListR1V21(out intRecordCount, out doubleQty, out stringStatus, out stringOutputResult, stringProductID, stringWarehouse,
                               stringStockCode, stringColorID, stringExpression, 
                                                 stringOrderby, intRecordFrom, intRecordTo,
                                                 stringInfo);
                
                objListOfValuesServiceClient.Close();
                return objListDataSet;
            }
            catch (InvalidOperationException objInvalidOperationException)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objInvalidOperationException);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, objInvalidOperationException, out stringOutputResult);
                return null;
            }
            catch (Exception objException)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null &&
                        objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                objListDataSet = null;
            }
        }
        #endregion

        #region ReteriveServiceGroups1ListR1V1

        /// <summary>
        /// Calls ReteriveServiceGroups1ListsR1V1, whose name carries an s that the wrapper's name
        /// does not, with the filter, sort and record window.
        /// </summary>
        public DataSet ReteriveServiceGroups1ListR1V1(String stringExpression, String stringOrderby, Int32 intRecordFrom, Int32 intRecordTo, out Int32 intRecordCount, out String stringStatus, out String[] stringOutputResult)
        {
            stringOutputResult = new String[3];
            DataSet objListDataSet = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                objListDataSet = objListOfValuesServiceClient
                .ReteriveServiceGroups1ListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);

                // Close comes before return, so a failure during Close turns an already received
                // result into a null return with a FAILED status.
                objListOfValuesServiceClient.Close();
                return objListDataSet;
            }
            catch (InvalidOperationException objInvalidOperationException)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objInvalidOperationException);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, objInvalidOperationException, out stringOutputResult);
                return null;
            }
            catch (Exception objException)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null &&
                        objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                objListDataSet = null;
            }
        }
        #endregion

        #region ReteriveServiceGroups2ListR1V1

        /// <summary>
        /// Identical to ReteriveServiceGroups1ListR1V1 except for the operation it calls,
        /// ReteriveServiceGroups2ListsR1V1.
        /// </summary>
        public DataSet ReteriveServiceGroups2ListR1V1(String stringExpression, String stringOrderby,
                                      Int32 intRecordFrom, Int32 intRecordTo, out Int32 intRecordCount, out String stringStatus, out String[] stringOutputResult)
        {
            stringOutputResult = new String[3];
            DataSet objListDataSet = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                objListDataSet = objListOfValuesServiceClient
                    .ReteriveServiceGroups2ListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);


                objListOfValuesServiceClient.Close();
                return objListDataSet;
            }
            catch (InvalidOperationException objInvalidOperationException)
            {
                // As in every method, the field being aborted is shared. If another call on the
                // same instance has replaced it in the meantime, this Abort reaches that other
                // call's client.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objInvalidOperationException);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, objInvalidOperationException, out stringOutputResult);
                return null;
            }
            catch (Exception objException)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null &&
                        objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                objListDataSet = null;
            }
        }
        #endregion

        #region ReteriveRO_BODetailsListsR1V1

        /// <summary>
        /// Fetches the list from ReteriveRO_BODetailListsR1V1 using only the filter, sort and
        /// window.
        /// </summary>
        public DataSet ReteriveRO_BODetailsListsR1V1(String stringExpression, String stringOrderby,
                                    Int32 intRecordFrom, Int32 intRecordTo, out Int32 intRecordCount, out String stringStatus, out String[] stringOutputResult)
        {
            stringOutputResult = new String[3];
            DataSet objListDataSet = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // No out value is read before the service returns. On success, all three come from
                // the service and none comes from this method's defaults.
                objListDataSet = objListOfValuesServiceClient
                    .ReteriveRO_BODetailListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);

                objListOfValuesServiceClient.Close();
                return objListDataSet;
            }
            catch (InvalidOperationException objInvalidOperationException)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objInvalidOperationException);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, objInvalidOperationException, out stringOutputResult);
                return null;
            }
            catch (Exception objException)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null &&
                        objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                objListDataSet = null;
            }
        }
        #endregion

        #region RetrieveBackOrderSORepOrderDetailsR2V1

        /// <summary>
        /// The only R2V1 method here. It adds stringOrderType after product and colour and forwards
        /// all three to RetrieveBackOrderSORepOrderDetailR2V1 ahead of the filter, sort and window.
        /// </summary>
        public DataSet RetrieveBackOrderSORepOrderDetailsR2V1(String stringProduct, String stringColorID, String stringOrderType,
                                    String stringExpression, String stringOrderby,
                                    Int32 intRecordFrom, Int32 intRecordTo, out Int32 intRecordCount, out String stringStatus, out String[] stringOutputResult)
        {
            stringOutputResult = new String[3];
            DataSet objListDataSet = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // The order type is passed as a plain string with no check here. An empty or
                // unknown value reaches the service unchanged.
                objListDataSet = objListOfValuesServiceClient
                .RetrieveBackOrderSORepOrderDetailR2V1(out intRecordCount, out stringStatus, out stringOutputResult, stringProduct, stringColorID, stringOrderType,
                                                 stringExpression, stringOrderby, intRecordFrom, intRecordTo,
                                                 stringInfo);


                objListOfValuesServiceClient.Close();
                return objListDataSet;
            }
            catch (InvalidOperationException objInvalidOperationException)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objInvalidOperationException);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, objInvalidOperationException, out stringOutputResult);
                return null;
            }
            catch (Exception objException)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null &&
                        objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                objListDataSet = null;
            }
        }
        #endregion

        #region ReteriveTariffServicesListsR1V1

        /// <summary>
        /// Requests the list from ReteriveTariffServiceListsR1V1 with the filter, sort and record
        /// window.
        /// </summary>
        public DataSet ReteriveTariffServicesListsR1V1(String stringExpression, String stringOrderby,
                                     Int32 intRecordFrom, Int32 intRecordTo, out Int32 intRecordCount, out String stringStatus, out String[] stringOutputResult)
        {
            stringOutputResult = new String[3];
            DataSet objListDataSet = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                objListDataSet = objListOfValuesServiceClient
                    .ReteriveTariffServiceListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);


                objListOfValuesServiceClient.Close();
                return objListDataSet;
            }
            catch (InvalidOperationException objInvalidOperationException)
            {
                // Each catch returns null directly. The finally block still runs after that return
                // and before control leaves the method.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objInvalidOperationException);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, objInvalidOperationException, out stringOutputResult);
                return null;
            }
            catch (Exception objException)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null &&
                        objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                objListDataSet = null;
            }
        }
        #endregion

        #region ReteriveSupplierProductsR1V21

        /// <summary>
        /// Forwards supplier and warehouse, then the filter, sort (here spelled stringOrderBy) and
        /// window, to the operation SupplierProductR1V21, whose name shares little with this
        /// wrapper's.
        /// </summary>
        public DataSet ReteriveSupplierProductsR1V21(String stringSupplier, String stringWarehouse,String stringExpression, String stringOrderBy,
                                                  Int32 intRecordFrom, Int32 intRecordTo, out Int32 intRecordCount, out String stringStatus, out String[] stringOutputResult)
        {
            stringOutputResult = new String[3];
            DataSet objListDataSet = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                objListDataSet = objListOfValuesServiceClient
                    .SupplierProductR1V21(out intRecordCount, out stringStatus,out stringOutputResult,stringSupplier,stringWarehouse, stringExpression,
                                            stringOrderBy, intRecordFrom, intRecordTo,stringInfo);


                objListOfValuesServiceClient.Close();
                return objListDataSet;
            }
            catch (InvalidOperationException objInvalidOperationException)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objInvalidOperationException);
                // Here the failure status is "FAILED" with no trailing space, unlike the
                // neighbouring methods that use "FAILED ". Code that compares statuses across
                // these methods has to allow for both spellings.
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objInvalidOperationException, out stringOutputResult);
                return null;
            }
            catch (Exception objException)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null &&
                        objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                objListDataSet = null;
            }
        }
        #endregion

        #region ReteriveLoyaltyPointsListsR1V1

        /// <summary>
        /// Requests the list from ReteriveLoyaltyPointListsR1V1 with the filter, sort and window.
        /// It fails with "FAILED " and a count of 0.
        /// </summary>
        public DataSet ReteriveLoyaltyPointsListsR1V1(String stringExpression, String stringOrderby,
                                     Int32 intRecordFrom, Int32 intRecordTo, out Int32 intRecordCount, out String stringStatus, out String[] stringOutputResult)
        {
            stringOutputResult = new String[3];
            DataSet objListDataSet = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // The count arrives through the first out argument and overwrites the zero set
                // before the try block.
                objListDataSet = objListOfValuesServiceClient
                    .ReteriveLoyaltyPointListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);


                objListOfValuesServiceClient.Close();
                return objListDataSet;
            }
            catch (InvalidOperationException objInvalidOperationException)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objInvalidOperationException);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, objInvalidOperationException, out stringOutputResult);
                return null;
            }
            catch (Exception objException)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null &&
                        objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                objListDataSet = null;
            }
        }
        #endregion

        #region ApplicationWarehouseR1V21

        /// <summary>
        /// Returns the service's record total through intTotalRecord rather than intRecordCount.
        /// Its catch handling is split by exception type, but every branch ends the same way.
        /// </summary>
        public DataSet ApplicationWarehouseR1V21(String stringWhseRestrictionFlag, String stringExpression,
                                 String stringOrderBy, Int32 intRecordFrom, Int32 intRecordTo,
                                 out Int32 intTotalRecord, out String stringStatus, out String[] stringOutputResult)
        
        {
            // intTotalRecord is zeroed here because none of the six catch branches assigns it. A
            // failed call therefore returns a total of 0.
            stringOutputResult = new String[3];
            intTotalRecord = 0;
            // The local is declared without a value. C# accepts this because it is read only on
            // the success path, after the service call has assigned it.
            DataSet objListDataSet;

            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // stringWhseRestrictionFlag is the first input and is forwarded unchanged. The
                // filter, sort and window follow, with stringInfo last.
                objListDataSet = objListOfValuesServiceClient.
                  ApplicationWarehouseR1V21(out intTotalRecord, out stringStatus, out stringOutputResult, stringWhseRestrictionFlag, stringExpression,
                                            stringOrderBy, intRecordFrom, intRecordTo, stringInfo);



                objListOfValuesServiceClient.Close();
                return objListDataSet;
            }
            catch (EndpointNotFoundException objEndpointNotFoundException)
            {
                // The catch order is enforced by the compiler: EndpointNotFoundException and
                // FaultException both derive from CommunicationException, so they must come before
                // it, and all of them come before the general Exception catch.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objEndpointNotFoundException);
                // This method also uses "FAILED" without a trailing space, like
                // ReteriveSupplierProductsR1V21.
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objEndpointNotFoundException, out stringOutputResult);
                return null;
            }
            catch (FaultException objFaultException)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objFaultException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objFaultException, out stringOutputResult);
                return null;
            }
            catch (CommunicationException objCommunicationException)
            {
                // This branch takes communication failures not caught by the two more specific
                // branches above, such as a dropped connection. A TimeoutException is not one of
                // them and falls through to the general catch.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objCommunicationException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objCommunicationException, out stringOutputResult);
                return null;
            }
            catch (NullReferenceException objNullReferenceException)
            {
                // NullReferenceException and InvalidOperationException get their own branches
                // ahead of the catch-all. Their handling is the same as every other branch, so the
                // split affects only which exception type is passed to WriteLog and
                // GetOutputResult.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objNullReferenceException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objNullReferenceException, out stringOutputResult);
                return null;
            }
            catch (InvalidOperationException objInvalidOperationException)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objInvalidOperationException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objInvalidOperationException, out stringOutputResult);
                return null;
            }
            catch (Exception objException)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null &&
                        objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                objListDataSet = null;
            }
        }
        #endregion

        #region RetrieveAlternateItemLists1R1V1

        /// <summary>
        /// Sends five identifying inputs (product, warehouse, customer, colour and price book) with
        /// the filter, sort and window to RetrieveAlternateItemList1R1V1. Unlike
        /// RetrieveAlternateItemsListR1V21, no quantity is returned.
        /// </summary>
        public DataSet RetrieveAlternateItemLists1R1V1(String stringProduct, String stringWarehouse,String stringCustomer,String stringColorID,
                              String stringPriceBookID,String stringExpression,String stringOrderby,
                              Int32 intRecordFrom, Int32 intRecordTo, out Int32 intRecordCount, out String stringStatus, out String[] stringOutputResult)
        {
            stringOutputResult = new String[3];
            DataSet objListDataSet = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);


                // The order of the five string inputs must match the proxy exactly. Because they
                // are all strings, a swap would still compile and would send, for example, the
                // customer as the warehouse.
                objListDataSet = objListOfValuesServiceClient.RetrieveAlternateItemList1R1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringProduct, stringWarehouse,
                               stringCustomer, stringColorID, stringPriceBookID,
                                                 stringExpression, stringOrderby, intRecordFrom, intRecordTo,
                                                 stringInfo);
                
                objListOfValuesServiceClient.Close();
                return objListDataSet;
            }
            catch (InvalidOperationException objInvalidOperationException)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objInvalidOperationException);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, objInvalidOperationException, out stringOutputResult);
                return null;
            }
            catch (Exception objException)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null &&
                        objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                objListDataSet = null;
            }
        }
        #endregion

        #region ReterivePettyCashGLIDsListsR1V1

        /// <summary>
        /// Requests the list from ReterivePettyCashGLIDListsR1V1 with the filter, sort and window,
        /// and fails with "FAILED " and a count of 0.
        /// </summary>
        public DataSet ReterivePettyCashGLIDsListsR1V1(String stringExpression, String stringOrderby,
                                     Int32 intRecordFrom, Int32 intRecordTo, out Int32 intRecordCount, out String stringStatus, out String[] stringOutputResult)
        {
            stringOutputResult = new String[3];
            DataSet objListDataSet = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                objListDataSet = objListOfValuesServiceClient
                    .ReterivePettyCashGLIDListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);


                objListOfValuesServiceClient.Close();
                return objListDataSet;
            }
            catch (InvalidOperationException objInvalidOperationException)
            {
                // An InvalidOperationException can also come from calling the client after it has
                // been closed or aborted. It is handled in the same way as any other failure.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objInvalidOperationException);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, objInvalidOperationException, out stringOutputResult);
                return null;
            }
            catch (Exception objException)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null &&
                        objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                objListDataSet = null;
            }
        }
        #endregion

        #region RetrieveColorProductsListR1V1

        /// <summary>
        /// Takes supplier and warehouse like ReteriveSupplierProductsR1V21, but calls
        /// RetrieveColorProductListR1V1 and uses the "FAILED " status with a trailing space.
        /// </summary>
        public DataSet RetrieveColorProductsListR1V1(String stringSupplier, String stringWarehouse, 
            String stringExpression, String stringOrderby,Int32 intRecordFrom, 
            Int32 intRecordTo, out Int32 intRecordCount,out String stringStatus,out String[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet objListDataSet = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                            
                // Supplier and warehouse come right after the three outs, followed by the
                // expression, sort, window and stringInfo.
                objListDataSet = objListOfValuesServiceClient
                        .RetrieveColorProductListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringSupplier, stringWarehouse, 
                                                      stringExpression, stringOrderby,intRecordFrom, intRecordTo,stringInfo);                

                  
                objListOfValuesServiceClient.Close();
                return objListDataSet;
            }
            catch (InvalidOperationException objInvalidOperationException)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objInvalidOperationException);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, objInvalidOperationException, out stringOutputResult);
                return null;
            }
            catch (Exception objException)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null &&
                        objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                objListDataSet = null;
            }
        }
        #endregion

        #region ReteriveTruckNosListsR1V1

        /// <summary>
        /// Requests the list from ReteriveTruckNoListsR1V1 with only the filter, sort and window.
        /// </summary>
        public DataSet ReteriveTruckNosListsR1V1(String stringExpression, String stringOrderby,
                                     Int32 intRecordFrom, Int32 intRecordTo, out Int32 intRecordCount, out String stringStatus, out String[] stringOutputResult)
        {
            stringOutputResult = new String[3];
            DataSet objListDataSet = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                objListDataSet = objListOfValuesServiceClient
                    .ReteriveTruckNoListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);


                objListOfValuesServiceClient.Close();
                return objListDataSet;
            }
            catch (InvalidOperationException objInvalidOperationException)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objInvalidOperationException);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, objInvalidOperationException, out stringOutputResult);
                return null;
            }
            catch (Exception objException)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                // The State check guards the Close because a second Close on an object that is
                // already closed is not needed, and on an aborted channel the state is already
                // Closed.
                if (objListOfValuesServiceClient != null &&
                        objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                objListDataSet = null;
            }
        }
        #endregion

        #region RetrieveRecurAndNonRecurQtnListsR1V1
        /// <summary>
        /// Sends the customer identifier first, then the filter, sort and window, to
        /// RetrieveRecurAndNonRecurQtnListR1V1.
        /// </summary>
        public DataSet RetrieveRecurAndNonRecurQtnListsR1V1(String stringCustomer, String stringExpression, String stringOrderby,
                            Int32 intRecordFrom, Int32 intRecordTo, out Int32 intRecordCount, out String stringStatus, out String[] stringOutputResult)
        {
            stringOutputResult = new String[3];
            DataSet objListDataSet = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // The customer string is passed without validation. A null or empty value goes to
                // the service unchanged, and the service decides what list that yields.
                objListDataSet = objListOfValuesServiceClient
                    .RetrieveRecurAndNonRecurQtnListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringCustomer, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);              

                objListOfValuesServiceClient.Close();
                return objListDataSet;
            }
            catch (InvalidOperationException objInvalidOperationException)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objInvalidOperationException);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, objInvalidOperationException, out stringOutputResult);
                return null;
            }
            catch (Exception objException)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                // After this finally block the instance field still refers to the closed client
                // until the next call on this instance replaces it.
                if (objListOfValuesServiceClient != null &&
                        objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                objListDataSet = null;
            }
        }
        #endregion
    }
}
