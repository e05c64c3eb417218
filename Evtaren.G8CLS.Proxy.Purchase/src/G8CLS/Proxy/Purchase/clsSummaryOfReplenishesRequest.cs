/*
 * Wraps the replenish-request, purchase-history and order-transfer operations of the purchase WCF
 * service. Each method builds a new client through Authentication using the stored stringInfo,
 * makes one call and closes the client. The list methods take a filter expression and a record
 * window and return the service's DataSet plus a record count. The send and cancel methods take a
 * caller's DataSet and return the service's message. On any exception the client is aborted, the
 * error is logged, stringStatus becomes "FAILED", stringOutputResult is filled, and null is
 * returned in place of a DataSet or message.
 */
using System;
using System.Data;
using System.ServiceModel;
using Evtaren.G8CLS.Proxy.Purchase.GSPurchaseService;
using Evtaren.ServiceSecurity;

namespace Evtaren.G8CLS.Proxy.Purchase
{
    /// <summary>
    /// Relies on the inherited WriteLog and GetOutputResult: the list methods use GetOutputResult,
    /// while the send and cancel methods fill the result array themselves.
    /// </summary>
    public class clsSummaryOfReplenishesRequest : ExceptionUtility.ExceptionManager  // Normal class
    {
        /// <summary>
        /// A new Authentication is created on every call; this field only holds the latest one.
        /// </summary>
        Authentication objAuthentication;
        /// <summary>
        /// Shared by all methods and reassigned by each call, so an instance should not run two
        /// methods at once.
        /// </summary>
        PurchaseServiceClient objPurchaseServiceClient;
        
        /// <summary>
        /// Context array sent with every operation and to WriteLog; its reference is kept as given.
        /// </summary>
        string[] stringInfo;

        public clsSummaryOfReplenishesRequest(string[] stringServiceInfo)
        {
            try
            {
                // Stores the reference with no check, so a null array is accepted here.
                stringInfo = stringServiceInfo;
            }
            catch (Exception ex)
            {
                WriteLog(stringInfo, ex);
            }
        }

        ~clsSummaryOfReplenishesRequest()
        {
            // Only clears the field; any client is already closed or aborted by the method that
            // opened it.
            objPurchaseServiceClient = null;
        }

        //----- R1V1
        public DataSet ListReplenishesEnquiryR1V1(string stringBesLocID, string stringBeiID, string stringRepID,
                                                  string stringExpression, int intRecordFrom, int intRecordTo,
                                                  out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Forwards stringBesLocID, stringBeiID, stringRepID, stringExpression and the
            // intRecordFrom to intRecordTo window unchanged to ListReplenishEnquiryR1V1 and
            // returns its DataSet. No range check is made here, so a window where From exceeds To
            // still goes to the service as given. The initial empty DataSet is replaced by the
            // service result, and a failure returns null rather than that empty set.
            DataSet objDataset = new DataSet();
            stringOutputResult = new string[3];
            // Starts at 0, so the caller sees 0 when the call fails before the service assigns the
            // count.
            intRecordCount = 0;

            try
            {
                objAuthentication = new Authentication();
                // Authentication returns null on its own failure, so the service call below then
                // throws into the catch with nothing to abort.
                objPurchaseServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                objDataset = objPurchaseServiceClient.ListReplenishEnquiryR1V1(out intRecordCount, out stringStatus,
                                                                    out stringOutputResult, stringBesLocID, stringBeiID,
                                                                    stringRepID, stringExpression, intRecordFrom,
                                                                    intRecordTo, stringInfo);

                // Closing inside the try lets a failing Close fall into the catch, which aborts
                // the client.
                objPurchaseServiceClient.Close();
                return objDataset;
            }
            catch (InvalidOperationException ex)
            {
                // Both catch blocks do the same work, so an InvalidOperationException ends exactly
                // like any other exception.
                if (objPurchaseServiceClient != null)
                {
                    objPurchaseServiceClient.Abort();
                }
                WriteLog(stringInfo, ex);
                // Set here because the service never assigned a status on this path.
                stringStatus = "FAILED";
                // GetOutputResult must assign the out array, so it replaces anything a
                // half-finished call left there.
                GetOutputResult(stringInfo, ex, out stringOutputResult);

                return null;
            }
            catch (Exception ex)
            {
                if (objPurchaseServiceClient != null)
                {
                    objPurchaseServiceClient.Abort();
                }
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);

                return null;
            }
            finally
            {
                // Closes only when neither the normal Close nor Abort ran; both of those leave the
                // state Closed.
                if (objPurchaseServiceClient != null && objPurchaseServiceClient.State != CommunicationState.Closed)
                {
                    objPurchaseServiceClient.Close();
                }
                
                // The DataSet was already taken by the return statement, so nulling the local does
                // not affect the caller.
                objDataset = null;
            }
        }

        //----- R1V1
        public DataSet ListReplenishesDetailEnquiryR1V1(string stringBeiID,
                                                  string stringExpression, int intRecordFrom, int intRecordTo,
                                                  out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Detail variant that sends only stringBeiID, the expression and the record window to
            // ListReplenishDetailEnquiryR1V1; the return and failure rules match
            // ListReplenishesEnquiryR1V1.
            DataSet objDataset = new DataSet();
            stringOutputResult = new string[3];
            // Gives the record count a defined value on paths where the service never sets it.
            intRecordCount = 0;

            try
            {
                objAuthentication = new Authentication();
                objPurchaseServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                objDataset = objPurchaseServiceClient.ListReplenishDetailEnquiryR1V1(out intRecordCount, out stringStatus,
                                                                    out stringOutputResult, stringBeiID, stringExpression, 
                                                                    intRecordFrom, intRecordTo, stringInfo);

                objPurchaseServiceClient.Close();
                return objDataset;
            }
            catch (InvalidOperationException ex)
            {
                // Handled the same way as the general catch that follows.
                if (objPurchaseServiceClient != null)
                {
                    objPurchaseServiceClient.Abort();
                }
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);

                return null;
            }
            catch (Exception ex)
            {
                if (objPurchaseServiceClient != null)
                {
                    objPurchaseServiceClient.Abort();
                }
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);

                return null;
            }
            finally
            {
                if (objPurchaseServiceClient != null && objPurchaseServiceClient.State != CommunicationState.Closed)
                {
                    objPurchaseServiceClient.Close();
                }

                // Does not change the DataSet already returned.
                objDataset = null;
            }
        }

        ////----- R1V1
        public DataSet ListReplenishesHistoryR1V1(string stringExpression, int intRecordFrom, int intRecordTo,
                                                 out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Sends only the expression and record window to ListReplenishHistoryR1V1, with no
            // IDs; it returns the service's DataSet, or null on failure.
            DataSet objDataset = new DataSet();
            stringOutputResult = new string[3];
            // Stays 0 if the call fails before the count is returned.
            intRecordCount = 0;

            try
            {
                objAuthentication = new Authentication();
                objPurchaseServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                objDataset = objPurchaseServiceClient.ListReplenishHistoryR1V1(out intRecordCount, out stringStatus,
                                                                   out stringOutputResult, stringExpression,
                                                                    intRecordFrom, intRecordTo, stringInfo);

                objPurchaseServiceClient.Close();
                return objDataset;
            }
            catch (InvalidOperationException ex)
            {
                if (objPurchaseServiceClient != null)
                {
                    // Abort also moves the channel to Closed, so the finally block skips Close.
                    objPurchaseServiceClient.Abort();
                }
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);

                return null;
            }
            catch (Exception ex)
            {
                if (objPurchaseServiceClient != null)
                {
                    objPurchaseServiceClient.Abort();
                }
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);

                return null;
            }
            finally
            {
                if (objPurchaseServiceClient != null && objPurchaseServiceClient.State != CommunicationState.Closed)
                {
                    objPurchaseServiceClient.Close();
                }

                objDataset = null;
            }
        }

        ////----- R1V1
        public DataSet ListsPurchaseHistoriesR1V1(string stringExpression, int intRecordFrom, int intRecordTo,
                                                 out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Calls ListsPurchaseHistoryR1V1 with the expression and record window; the counting
            // and failure handling match the other list methods.
            DataSet objDataset = new DataSet();
            stringOutputResult = new string[3];
            // Callers get 0 here when the call fails before the service assigns the count.
            intRecordCount = 0;

            try
            {
                objAuthentication = new Authentication();
                objPurchaseServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                objDataset = objPurchaseServiceClient.ListsPurchaseHistoryR1V1(out intRecordCount, out stringStatus,
                                                                   out stringOutputResult, stringExpression,
                                                                    intRecordFrom, intRecordTo, stringInfo);

                objPurchaseServiceClient.Close();
                return objDataset;
            }
            catch (InvalidOperationException ex)
            {
                if (objPurchaseServiceClient != null)
                {
                    objPurchaseServiceClient.Abort();
                }
                WriteLog(stringInfo, ex);
                // Local failures always report exactly "FAILED", without a trailing space.
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);

                return null;
            }
            catch (Exception ex)
            {
                if (objPurchaseServiceClient != null)
                {
                    objPurchaseServiceClient.Abort();
                }
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);

                return null;
            }
            finally
            {
                if (objPurchaseServiceClient != null && objPurchaseServiceClient.State != CommunicationState.Closed)
                {
                    objPurchaseServiceClient.Close();
                }

                objDataset = null;
            }
        }

        //----- R1V1
        public string ReplenishesRequestSendToPurchaseOrdersR1V1(DataSet objDataset, string stringFromWarehouse, 
                                                                 ref string stringBatchNo, out string stringStatus, 
                                                                 out string[] stringOutputResult)
        {
            // Sends the caller's DataSet, stringFromWarehouse and stringInfo to
            // SendToPurchaseOrderR1V1, whose parameters put the inputs before the ref and out
            // arguments. On success, returns the service's message.
            string stringMessage = string.Empty;
            // Allocated first because the catch writes its three slots directly.
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objPurchaseServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                
                // stringBatchNo is passed by ref, so the caller's value goes to the service and
                // the value the service leaves comes back; the catch does not reset it.
                stringMessage = objPurchaseServiceClient.SendToPurchaseOrderR1V1(objDataset, stringFromWarehouse, 
                                                                                 stringInfo, ref stringBatchNo, 
                                                                                 out stringStatus, out stringOutputResult);

                objPurchaseServiceClient.Close();
                return stringMessage;
            }
            catch (Exception ex)
            {
                if (objPurchaseServiceClient != null)
                {
                    objPurchaseServiceClient.Abort();
                }
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                // Slot 0 holds the exception type name, slot 1 its message and slot 2 its full
                // ToString() text with the stack trace.
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();

                return null;
            }
            finally
            {
                if (objPurchaseServiceClient != null && objPurchaseServiceClient.State != CommunicationState.Closed)
                {
                    objPurchaseServiceClient.Close();
                }
                
                stringMessage = null;
            }
        }

        //----- R1V1
        public string CancelReplenishesRequestsR1V1(DataSet objDataset, out string stringStatus,
                                                            out string[] stringOutputResult)
        {
            // Passes the caller's DataSet unchanged to CancelReplenishStatusR1V1; nothing here
            // checks it, so a null or empty set goes to the service as given.
            string stringMessage = string.Empty;
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objPurchaseServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                stringMessage = objPurchaseServiceClient.CancelReplenishStatusR1V1(out stringStatus, out stringOutputResult,
                                                                                   objDataset, stringInfo);

                objPurchaseServiceClient.Close();
                return stringMessage;
            }
            catch (Exception ex)
            {
                if (objPurchaseServiceClient != null)
                {
                    objPurchaseServiceClient.Abort();
                }
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                // Same slot layout as the send method above: type name, message, full text.
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();

                return null;
            }
            finally
            {
                if (objPurchaseServiceClient != null && objPurchaseServiceClient.State != CommunicationState.Closed)
                {
                    // Runs only when neither the normal Close nor the catch's Abort moved the
                    // client to Closed.
                    objPurchaseServiceClient.Close();
                }

                stringMessage = null;
            }
        }

//POR
        public string SendToPOfromBackOrdersR1V1(DataSet objDataset, out string stringStatus,
                                                        out string[] stringOutputResult)
        {
            // Forwards the DataSet to SendToPOfromBackOrderR1V1 and returns its message, or null
            // after logging on failure.
            string stringMessage = string.Empty;
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objPurchaseServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                stringMessage = objPurchaseServiceClient.SendToPOfromBackOrderR1V1(out stringStatus,
                                    out stringOutputResult, objDataset, stringInfo);

                objPurchaseServiceClient.Close();
                return stringMessage;
            }
            catch (Exception ex)
            {
                if (objPurchaseServiceClient != null)
                {
                    objPurchaseServiceClient.Abort();
                }
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                // Fills the preallocated three-element array directly rather than through
                // GetOutputResult.
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();

                return null;
            }
            finally
            {
                if (objPurchaseServiceClient != null && objPurchaseServiceClient.State != CommunicationState.Closed)
                {
                    objPurchaseServiceClient.Close();
                }

                stringMessage = null;
            }
        }

//TRF
        public string SendToTransferFromPOR1V1(DataSet objDataset, out string stringStatus,
                                                            out string[] stringOutputResult)
        {
            // Calls the service operation SendToTransferFrmPOR1V1 with the DataSet and stringInfo;
            // the message, status and failure handling match SendToPOfromBackOrdersR1V1.
            string stringMessage = string.Empty;
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objPurchaseServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                stringMessage = objPurchaseServiceClient.SendToTransferFrmPOR1V1(out stringStatus,
                                    out stringOutputResult, objDataset, stringInfo);

                objPurchaseServiceClient.Close();
                return stringMessage;
            }
            catch (Exception ex)
            {
                if (objPurchaseServiceClient != null)
                {
                    objPurchaseServiceClient.Abort();
                }
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();

                return null;
            }
            finally
            {
                if (objPurchaseServiceClient != null && objPurchaseServiceClient.State != CommunicationState.Closed)
                {
                    objPurchaseServiceClient.Close();
                }

                // Clearing the local does not alter the message already returned.
                stringMessage = null;
            }
        }
    }
}
