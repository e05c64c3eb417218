/*
 * Wraps a set of list-of-values service operations so callers get back a DataSet page, an export
 * string or a search DataSet, along with a status string and a three-slot output-result array.
 * Every method takes the same path. It creates a new Authentication object, gets a service client
 * from it using the shared stringInfo field, forwards its own arguments to one service operation
 * (which lists its out values first), and hands the results back. The client is kept in the shared
 * objListOfValuesServiceClient field, which each call overwrites. A successful call closes it, a
 * failed one aborts it, and a finally block closes it if it is still open. A caught failure is
 * passed to WriteLog and reported to the caller as a null return with a FAILED status rather than
 * as a thrown exception.
 */
namespace Evtaren.G8CLS.Proxy.ListOfValues
{
    using Evtaren.G8CLS.Proxy.ListOfValues.GSListOfValuesService;
    using System;
    using System.Data;
    using System.ServiceModel;

    public partial class clsListOfValues : ExceptionUtility.ExceptionManager
    {
        #region R1V1

        #region R1V1 : ReteriveInvNonInvPdtsListsR1V1

        /// <summary>
        /// Returns one page from the service's ReteriveInvNonInvPdtListsR1V1 operation, together
        /// with the record count, status and output array that the operation reports. The
        /// expression, ordering and record range are forwarded untouched. Values such as an empty
        /// expression or a range of 41 to 20 therefore reach the service exactly as given. On any
        /// exception the result is null, the status is "FAILED " and the output array comes from
        /// GetOutputResult.
        /// </summary>
        public DataSet ReteriveInvNonInvPdtsListsR1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Allocated up front so the out parameter already holds a three-element array. The
            // service call and GetOutputResult each assign a new array through their own out
            // arguments, so this one is replaced on both the success and the failure path.
            stringOutputResult = new string[3];
            // This empty DataSet is only a placeholder. The service call replaces the reference,
            // and neither return statement ever hands this empty instance to the caller.
            DataSet LocalDataSet = new DataSet();
            // Set before the try because the catch blocks never assign intRecordCount, and C#
            // requires every out parameter to be assigned before the method returns. On failure
            // the count stays at this 0 unless the service call had already set it.
            intRecordCount = 0;
            try
            {
                // A fresh Authentication object is created on every call and stored in the shared
                // objAuthentication field. Only the client it returns is used after this point.
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                // The client returned for stringInfo replaces whatever the field held from an
                // earlier call. Once this line has run, the Close, Abort and finally logic below
                // all act on this call's client.
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The service signature puts the out values first, then the filter arguments and
                // record range, with stringInfo last. If this call throws, control jumps to a
                // catch and LocalDataSet still holds the empty placeholder.
                LocalDataSet = objListOfValuesServiceClient.ReteriveInvNonInvPdtListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
                // Closing on the success path leaves the client in the Closed state, so the check
                // in the finally block skips a second Close.
                objListOfValuesServiceClient.Close();
                return LocalDataSet;
            }
            catch (InvalidOperationException ex)
            {
                // Abort tears the client down immediately and also leaves it in the Closed state.
                // The finally block below therefore does nothing more for it.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                // The exception goes to WriteLog, with the same stringInfo used for
                // authentication, before any output is set. It has already been handed over even
                // if filling the outputs afterwards throws.
                WriteLog(stringInfo, ex);
                // This failure status carries a trailing space, while the export methods further
                // down use "FAILED" without one. Exact string comparisons by callers must match
                // the form used by the method they call.
                stringStatus = "FAILED ";
                // GetOutputResult assigns the output array through its out argument, replacing the
                // three-element array allocated at the start.
                this.GetOutputResult(stringInfo, ex, out stringOutputResult);
                // Failure is signalled by null, not by an empty DataSet, so callers must check for
                // null before reading any tables.
                return null;

            }
            catch (Exception ex)
            {
                // Handles every exception type other than InvalidOperationException, with a body
                // identical to the handler above. C# requires the more specific catch to come
                // first, and because the bodies match, the caller sees the same outcome from both.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                this.GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;

            }
            finally
            {
                // Runs on every exit path. The null check avoids reading State on an unassigned
                // field, and the state check skips clients that are already Closed. Success leaves
                // the client Closed after Close, and a caught exception leaves it Closed after
                // Abort. Either way nothing happens here, and only a client left in another state
                // gets closed.
                if (objListOfValuesServiceClient != null)
                    if (objListOfValuesServiceClient.State != CommunicationState.Closed)
                    {
                        objListOfValuesServiceClient.Close();
                    }
                // The return value was evaluated before the finally block started, so clearing
                // this local does not change the DataSet the caller receives.
                LocalDataSet = null;
            }
        }

        #endregion

        #region R1V1 : RetrievePendingOrdersToAllocateListR1V1

        /// <summary>
        /// Same flow as the method above, with stringPackingID sent ahead of the expression,
        /// ordering and record range to the service's RetrievePendingOrderToAllocateListR1V1
        /// operation. The packing ID is not checked here, so null or empty values are passed on as
        /// they are.
        /// </summary>
        public DataSet RetrievePendingOrdersToAllocateListR1V1(string stringPackingID, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet LocalDataSet = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Authentication, this call and the Close below all sit inside the try. An
                // exception from any of them, including a failed Close, is turned into the
                // null-and-FAILED result by the handlers.
                LocalDataSet = objListOfValuesServiceClient.RetrievePendingOrderToAllocateListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringPackingID, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
                objListOfValuesServiceClient.Close();
                return LocalDataSet;
            }
            catch (InvalidOperationException ex)
            {
                // Abort is used here rather than Close because a client that has just failed may
                // be in the Faulted state. In WCF, Close on a faulted channel throws, while Abort
                // does not.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                this.GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;

            }
            catch (Exception ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                this.GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;

            }
            finally
            {
                // When the field is null, the outer check skips the Close entirely. Without it,
                // reading State would throw a NullReferenceException from inside the finally
                // block.
                if (objListOfValuesServiceClient != null)
                    if (objListOfValuesServiceClient.State != CommunicationState.Closed)
                    {
                        objListOfValuesServiceClient.Close();
                    }
                LocalDataSet = null;
            }
        }

        #endregion

        #region RetrieveARInvoiceItemsListR1V1

        /// <summary>
        /// Forwards stringID together with the usual expression, ordering and range to the
        /// service's RetrieveARInvoiceItemListR1V1 operation, and returns its page or null on
        /// failure.
        /// </summary>
        public DataSet RetrieveARInvoiceItemsListR1V1(string stringID, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet LocalDataSet = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Unlike the count, stringStatus is not preset. The compiler accepts this because
                // this call assigns it on success and each catch block assigns it before
                // returning.
                LocalDataSet = objListOfValuesServiceClient.RetrieveARInvoiceItemListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
                objListOfValuesServiceClient.Close();
                return LocalDataSet;
            }
            catch (InvalidOperationException ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;

            }
            catch (Exception ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;

            }
            finally
            {
                if (objListOfValuesServiceClient != null)
                    if (objListOfValuesServiceClient.State != CommunicationState.Closed)
                    {
                        objListOfValuesServiceClient.Close();
                    }
                LocalDataSet = null;
            }
        }

        #endregion

        #region R1V1 : ReteriveInvoiceNosListsR1V1

        /// <summary>
        /// Takes no key beyond the shared expression, ordering and record range, and returns the
        /// page produced by the service's ReteriveInvoiceNoListsR1V1 operation.
        /// </summary>
        public DataSet ReteriveInvoiceNosListsR1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet LocalDataSet = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The DataSet reference returned here is handed straight to the caller. This
                // wrapper neither inspects its tables nor builds a new DataSet from them.
                LocalDataSet = objListOfValuesServiceClient.ReteriveInvoiceNoListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
                objListOfValuesServiceClient.Close();
                return LocalDataSet;
            }
            catch (InvalidOperationException ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                this.GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;

            }
            catch (Exception ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                this.GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;

            }
            finally
            {
                if (objListOfValuesServiceClient != null)
                    if (objListOfValuesServiceClient.State != CommunicationState.Closed)
                    {
                        objListOfValuesServiceClient.Close();
                    }
                LocalDataSet = null;
            }
        }

        #endregion

        #region RetrieveScannedPalletRegItemsListR1V1

        /// <summary>
        /// Forwards two IDs along with the expression, ordering and record range to the service's
        /// RetrieveScannedPalletRegItemListR1V1 operation.
        /// </summary>
        public DataSet RetrieveScannedPalletRegItemsListR1V1(string stringID1, string stringID2, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet LocalDataSet = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The service operation takes stringID2 before stringID1, and stringInfo before
                // the record range, which differs from most calls here. Keep this mapping if
                // either signature changes. The arguments are all strings or ints, so a positional
                // swap would still compile.
                LocalDataSet = objListOfValuesServiceClient.RetrieveScannedPalletRegItemListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID2, stringID1, stringExpression, stringOrderby, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return LocalDataSet;
            }
            catch (InvalidOperationException ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;

            }
            catch (Exception ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;

            }
            finally
            {
                if (objListOfValuesServiceClient != null)
                    if (objListOfValuesServiceClient.State != CommunicationState.Closed)
                    {
                        objListOfValuesServiceClient.Close();
                    }
                LocalDataSet = null;
            }
        }

        #endregion

        #region R1V1 : ReteriveProductColorsWithPricesListsR1V1

        /// <summary>
        /// Sends a warehouse and a product, followed by the shared filter arguments, to the
        /// service's ReteriveProductColorsWithPriceListsR1V1 operation. Both signatures use the
        /// same parameter order.
        /// </summary>
        public DataSet ReteriveProductColorsWithPricesListsR1V1(string stringWarehouse, string stringProduct, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet LocalDataSet = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                LocalDataSet = objListOfValuesServiceClient.ReteriveProductColorsWithPriceListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringWarehouse, stringProduct, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
                objListOfValuesServiceClient.Close();
                return LocalDataSet;
            }
            catch (InvalidOperationException ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;

            }
            catch (Exception ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;

            }
            finally
            {
                if (objListOfValuesServiceClient != null)
                    if (objListOfValuesServiceClient.State != CommunicationState.Closed)
                    {
                        objListOfValuesServiceClient.Close();
                    }
                LocalDataSet = null;
            }
        }

        #endregion

        #region ReteriveInvNonInvPdtsListsR2V1

        /// <summary>
        /// Warehouse-scoped counterpart of ReteriveInvNonInvPdtsListsR1V1. It has the same call
        /// shape with stringWarehouse inserted first, and is sent to the service's
        /// ReteriveInvNonInvPdtListsR2V1 operation.
        /// </summary>
        public DataSet ReteriveInvNonInvPdtsListsR2V1(string stringWarehouse, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet LocalDataSet = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                LocalDataSet = objListOfValuesServiceClient.ReteriveInvNonInvPdtListsR2V1(out intRecordCount, out stringStatus, out stringOutputResult, stringWarehouse, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
                objListOfValuesServiceClient.Close();
                return LocalDataSet;
            }
            catch (InvalidOperationException ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;

            }
            catch (Exception ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;

            }
            finally
            {
                if (objListOfValuesServiceClient != null)
                    if (objListOfValuesServiceClient.State != CommunicationState.Closed)
                    {
                        objListOfValuesServiceClient.Close();
                    }
                LocalDataSet = null;
            }
        }

        #endregion

        #region R1V1 : ReteriveMasterCranesListsR1V1

        /// <summary>
        /// Unkeyed list call to the service's ReteriveMasterCraneListsR1V1 operation. Only the
        /// expression, ordering, record range and stringInfo are sent.
        /// </summary>
        public DataSet ReteriveMasterCranesListsR1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet LocalDataSet = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The count the service writes through intRecordCount replaces the 0 preset above.
                // The wrapper never compares it with the number of rows in the returned DataSet.
                LocalDataSet = objListOfValuesServiceClient.ReteriveMasterCraneListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
                objListOfValuesServiceClient.Close();
                return LocalDataSet;
            }
            catch (InvalidOperationException ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;

            }
            catch (Exception ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;

            }
            finally
            {
                if (objListOfValuesServiceClient != null)
                    if (objListOfValuesServiceClient.State != CommunicationState.Closed)
                    {
                        // This Close is not covered by the catch blocks above. If it throws, that
                        // exception leaves the method instead of producing the FAILED result.
                        objListOfValuesServiceClient.Close();
                    }
                LocalDataSet = null;
            }
        }

        #endregion

        #region R1V1 : ReteriveProductLocsListsR1V1

        /// <summary>
        /// Unkeyed list call to the service's ReteriveProductLocListsR1V1 operation, following the
        /// same success, failure and cleanup steps as the other list wrappers.
        /// </summary>
        public DataSet ReteriveProductLocsListsR1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet LocalDataSet = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                LocalDataSet = objListOfValuesServiceClient.ReteriveProductLocListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
                objListOfValuesServiceClient.Close();
                return LocalDataSet;
            }
            catch (InvalidOperationException ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;

            }
            catch (Exception ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;

            }
            finally
            {
                if (objListOfValuesServiceClient != null)
                    if (objListOfValuesServiceClient.State != CommunicationState.Closed)
                    {
                        objListOfValuesServiceClient.Close();
                    }
                LocalDataSet = null;
            }
        }

        #endregion

        #region R1V1 : ReterivePOSalesOrdersListsR1V1

        /// <summary>
        /// Scoped by a PO identifier and a warehouse, both sent ahead of the filter arguments to
        /// the service's ReterivePOSalesOrderListsR1V1 operation.
        /// </summary>
        public DataSet ReterivePOSalesOrdersListsR1V1(string stringPOID, string stringWarehouse, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet LocalDataSet = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // stringPOID goes before stringWarehouse, matching this method's own parameter
                // order.
                LocalDataSet = objListOfValuesServiceClient.ReterivePOSalesOrderListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringPOID, stringWarehouse, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
                objListOfValuesServiceClient.Close();
                return LocalDataSet;
            }
            catch (InvalidOperationException ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;

            }
            catch (Exception ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;

            }
            finally
            {
                if (objListOfValuesServiceClient != null)
                    if (objListOfValuesServiceClient.State != CommunicationState.Closed)
                    {
                        objListOfValuesServiceClient.Close();
                    }
                LocalDataSet = null;
            }
        }

        #endregion

        #region R1V1 : ReteriveBECustomerRelationsListsR1V1

        /// <summary>
        /// Unkeyed list call to the service's ReteriveBECustomerRelationListsR1V1 operation,
        /// returning its page, count, status and output array, or null with a FAILED status.
        /// </summary>
        public DataSet ReteriveBECustomerRelationsListsR1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet LocalDataSet = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                LocalDataSet = objListOfValuesServiceClient.ReteriveBECustomerRelationListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
                objListOfValuesServiceClient.Close();
                return LocalDataSet;
            }
            catch (InvalidOperationException ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;

            }
            catch (Exception ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;

            }
            finally
            {
                if (objListOfValuesServiceClient != null)
                    if (objListOfValuesServiceClient.State != CommunicationState.Closed)
                    {
                        objListOfValuesServiceClient.Close();
                    }
                LocalDataSet = null;
            }
        }

        #endregion

        #region R1V1 : ReteriveProductColorsWithQtyListsR1V1

        /// <summary>
        /// Sends a warehouse and a product ID ahead of the filter arguments to the service's
        /// ReteriveProductColorWithQtyListsR1V1 operation. Its signature matches the price variant
        /// above apart from the operation it calls.
        /// </summary>
        public DataSet ReteriveProductColorsWithQtyListsR1V1(string stringWarehouse, string stringProductID, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet LocalDataSet = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                LocalDataSet = objListOfValuesServiceClient.ReteriveProductColorWithQtyListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringWarehouse, stringProductID, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
                objListOfValuesServiceClient.Close();
                return LocalDataSet;
            }
            catch (InvalidOperationException ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;

            }
            catch (Exception ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;

            }
            finally
            {
                if (objListOfValuesServiceClient != null)
                    if (objListOfValuesServiceClient.State != CommunicationState.Closed)
                    {
                        objListOfValuesServiceClient.Close();
                    }
                LocalDataSet = null;
            }
        }

        #endregion

        #region R1V1 : ReteriveInvPdtsWithQtyListsR1V1

        /// <summary>
        /// Warehouse-scoped list call to the service's ReteriveInvPdtWithQtyListsR1V1 operation,
        /// with the warehouse as the only key in front of the expression, ordering and range.
        /// </summary>
        public DataSet ReteriveInvPdtsWithQtyListsR1V1(string stringWarehouse, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet LocalDataSet = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                LocalDataSet = objListOfValuesServiceClient.ReteriveInvPdtWithQtyListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringWarehouse, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
                objListOfValuesServiceClient.Close();
                return LocalDataSet;
            }
            catch (InvalidOperationException ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;

            }
            catch (Exception ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;

            }
            finally
            {
                if (objListOfValuesServiceClient != null)
                    if (objListOfValuesServiceClient.State != CommunicationState.Closed)
                    {
                        objListOfValuesServiceClient.Close();
                    }
                LocalDataSet = null;
            }
        }

        #endregion

        #region R1V1 : ReteriveInventoryPalletsListsR1V1

        /// <summary>
        /// Sends three keys (customer, warehouse and location type), in the same order as this
        /// method's parameters, ahead of the filter arguments to the service's
        /// ReteriveInventoryPalletListsR1V1 operation.
        /// </summary>
        public DataSet ReteriveInventoryPalletsListsR1V1(string stringCustomer, string stringWarehouse, string stringLocationType, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet LocalDataSet = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                LocalDataSet = objListOfValuesServiceClient.ReteriveInventoryPalletListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringCustomer, stringWarehouse, stringLocationType, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
                objListOfValuesServiceClient.Close();
                return LocalDataSet;
            }
            catch (InvalidOperationException ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;

            }
            catch (Exception ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;

            }
            finally
            {
                if (objListOfValuesServiceClient != null)
                    if (objListOfValuesServiceClient.State != CommunicationState.Closed)
                    {
                        objListOfValuesServiceClient.Close();
                    }
                LocalDataSet = null;
            }
        }

        #endregion 

        #region R1V1 : ReteriveProductColorsStockTakeListsR1V1

        /// <summary>
        /// Sends a warehouse, a location and a product, in that order, ahead of the filter
        /// arguments to the service's ReteriveProductColorStockTakeListsR1V1 operation.
        /// </summary>
        public DataSet ReteriveProductColorsStockTakeListsR1V1(string stringWarehouse, string stringLocation, string stringProduct, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet LocalDataSet = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                LocalDataSet = objListOfValuesServiceClient.ReteriveProductColorStockTakeListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringWarehouse, stringLocation, stringProduct, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
                objListOfValuesServiceClient.Close();
                return LocalDataSet;
            }
            catch (InvalidOperationException ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;

            }
            catch (Exception ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;

            }
            finally
            {
                if (objListOfValuesServiceClient != null)
                    if (objListOfValuesServiceClient.State != CommunicationState.Closed)
                    {
                        objListOfValuesServiceClient.Close();
                    }
                LocalDataSet = null;
            }
        }

        #endregion

        #region RetrieveStationPalletsDetailsStkTakeListR1V1

        /// <summary>
        /// Sends a pick station, a location type and a picking type to the service's
        /// RetrieveStationPalletDetailsStkTakeListR1V1 operation and returns the page it produces.
        /// </summary>
        public DataSet RetrieveStationPalletsDetailsStkTakeListR1V1(string stringPickStation, string stringLoctype, string stringPickingType, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet LocalDataSet = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Here stringInfo comes before intRecordFrom and intRecordTo, the same layout as
                // the scanned-pallet call, so the record range is the last pair of arguments.
                LocalDataSet = objListOfValuesServiceClient.RetrieveStationPalletDetailsStkTakeListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringPickStation, stringLoctype, stringPickingType, stringExpression, stringOrderby, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return LocalDataSet;
            }
            catch (InvalidOperationException ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;

            }
            catch (Exception ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;

            }
            finally
            {
                if (objListOfValuesServiceClient != null)
                    if (objListOfValuesServiceClient.State != CommunicationState.Closed)
                    {
                        objListOfValuesServiceClient.Close();
                    }
                LocalDataSet = null;
            }
        }

        #endregion

        #endregion

        #region Export Documents List

        /// <summary>
        /// Asks the service's ExportLOVToExcel operation for an export of one named function and
        /// passes the string it returns back unchanged. Unlike the list methods, it catches only
        /// Exception and fills the output array itself. Its failure status is "FAILED" with no
        /// trailing space.
        /// </summary>
        public string ExportLOVDataToExcel(string stringFunctionName, string[] stringValues, string stringExportName, string stringFlag, string stringLevelName, string stringExpression, string stringOrderBy, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // There is no Close inside the try. On success the client stays open until the
                // finally block closes it.
                string ReturnData=objListOfValuesServiceClient.ExportLOVToExcel(out stringStatus, out stringOutputResult, stringFunctionName, stringValues,stringExportName,stringFlag, stringLevelName,stringExpression,stringOrderBy, stringInfo);
                return ReturnData;
            }
            catch (Exception ex)
            {
                // Aborting here leaves the client Closed, so the finally block skips its Close on
                // this path.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                // Slot 0 gets the exception's full type name, slot 1 its message, and slot 2 the
                // full ToString text, which includes the stack trace. A TimeoutException, for
                // example, puts "System.TimeoutException" in slot 0. These indexed writes need an
                // array of at least three elements, which the allocation at the start provides.
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            finally
            {
                // On the success path this is the only Close. Because it runs outside the catch, a
                // failure while closing reaches the caller as an exception rather than as a FAILED
                // status.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        }



        //R1V9 
        public string ExportLOVDataToExcelR1V9(string[] stringFunctionNames, string[] stringValues, string stringExportName, string stringFlag, string[] stringLevelNames, string stringExpression, string stringOrderBy, out string stringStatus, out string[] stringOutputResult)
        {
            // Multi-function export that takes arrays of function names and level names where
            // ExportLOVDataToExcel takes single strings. It forwards them, with the values, export
            // name, flag, expression and ordering, to the service's ExportLOVToExcelR1V9
            // operation. No length or null checks are made on the arrays.
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                string ReturnData = objListOfValuesServiceClient.ExportLOVToExcelR1V9(out stringStatus, out stringOutputResult, stringFunctionNames, stringValues, stringExportName, stringFlag, stringLevelNames, stringExpression, stringOrderBy, stringInfo);
                return ReturnData;
            }
            catch (Exception ex)
            {
                // Failure handling matches ExportLOVDataToExcel: abort, log, then the type name,
                // message and full exception text written into slots 0 to 2.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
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
        /// Takes a single function name but arrays of level names, expressions and orderings, and
        /// forwards them to the service's ExportLOVToExcelR1V21 operation. As with the other
        /// exports, the returned string is passed through untouched and null means failure.
        /// </summary>
        public string ExportLOVDataToExcelRV21(string stringFunctionName, string[] stringValues, string stringExportName, string stringFlag, string[] stringLevelNames, string[] stringExpression, string[] stringOrderBy, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                string ReturnData = objListOfValuesServiceClient.ExportLOVToExcelR1V21(out stringStatus, out stringOutputResult, stringFunctionName, stringValues, stringExportName, stringFlag, stringLevelNames, stringExpression, stringOrderBy, stringInfo);
                return ReturnData;
            }
            catch (Exception ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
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






        #endregion

        #region ReteriveSearchListsR1V1

        /// <summary>
        /// Non-paged lookup that sends only stringID to the service's ReteriveSearchListR1V1
        /// operation. There is no record range or count, and it returns the DataSet, or null on
        /// failure.
        /// </summary>
        public DataSet ReteriveSearchListsR1V1(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet LocalDataSet = new DataSet();

            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Only the status and the output array come back through out parameters here. The
                // DataSet is the whole result.
                LocalDataSet = objListOfValuesServiceClient.ReteriveSearchListR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objListOfValuesServiceClient.Close();
                return LocalDataSet;
            }
            catch (InvalidOperationException ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;

            }
            catch (Exception ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;

            }
            finally
            {
                if (objListOfValuesServiceClient != null)
                    if (objListOfValuesServiceClient.State != CommunicationState.Closed)
                    {
                        objListOfValuesServiceClient.Close();
                    }
                LocalDataSet = null;
            }
        }

        #endregion

        /// <summary>
        /// Two-key version of ReteriveSearchListsR1V1. It forwards stringID and then stringID1, in
        /// that order, to the service's ReteriveSearchListR2V1 operation.
        /// </summary>
        public DataSet ReteriveSearchListsR2V1(string stringID, string stringID1, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet LocalDataSet = new DataSet();

            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Both IDs are passed in the same order as this method's parameters, followed by
                // stringInfo.
                LocalDataSet = objListOfValuesServiceClient.ReteriveSearchListR2V1(out stringStatus, out stringOutputResult, stringID, stringID1, stringInfo);
                objListOfValuesServiceClient.Close();
                return LocalDataSet;
            }
            catch (InvalidOperationException ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;

            }
            catch (Exception ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;

            }
            finally
            {
                if (objListOfValuesServiceClient != null)
                    if (objListOfValuesServiceClient.State != CommunicationState.Closed)
                    {
                        objListOfValuesServiceClient.Close();
                    }
                LocalDataSet = null;
            }
        }

    }
}
