/*
 * Wraps a group of purchase-service operations for stock transfer requests, location transfers and
 * replenishment. Each public method opens an authenticated client, passes on its own arguments
 * together with the stored service-info array, closes the client and returns the service's result.
 * The constructor stores the service-info array, which is the only input the methods share: it is
 * used to authenticate, is passed to every service operation and is given to WriteLog when
 * something fails. Every method reports through an out status string and an out three-slot result
 * array. On any exception a method aborts the client, logs the error, sets the status to "FAILED "
 * and returns null. No method relies on an earlier call, because each one creates its own
 * Authentication and client before using them.
 */
using System;
using System.ServiceModel;
using Evtaren.ServiceSecurity;

namespace Evtaren.G8CLS.Proxy.Purchase
{
    /// <summary>
    /// Inherits WriteLog from ExceptionUtility.ExceptionManager; every catch block below uses it to
    /// record the exception together with the service-info array.
    /// </summary>
    public class clsSummaryOfStockTransferRequest : ExceptionUtility.ExceptionManager
    {
        #region Public Methods

        /// <summary>
        /// Only the array reference is stored, and nothing is checked here, so every later call
        /// authenticates and logs with whatever array was given, even null.
        /// </summary>
        public clsSummaryOfStockTransferRequest(string[] stringServiceInfo)
        {
            try
            {
                stringInfo = stringServiceInfo;
            }
            catch (Exception exp)
            {
                WriteLog(stringInfo, exp);
            }
        }

        #endregion

        #region Destructor
        /// <summary>
        /// The finalizer only drops the reference to the most recent client and does not close or
        /// abort it; each method has already closed or aborted the client it used.
        /// </summary>
        ~clsSummaryOfStockTransferRequest()
        {
            objPurchaseServiceClient = null;
        }
        #endregion

        #region Manage summary of StockRequest

         /// <summary>
         /// Sends a dataset of transfer-out items to the service and returns the service's string
         /// reply. On failure the return is null and the reason is in stringOutputResult.
         /// </summary>
         public string UpdateTransferOutItemR1V1(System.Data.DataSet objDataset, out string stringStatus, out string[] stringOutputResult)
        {

            string stringReturn = string.Empty;
            // Allocated before the try so that, if authentication or the call throws before the
            // service returns its own array, the catch block still has three slots to write into.
            stringOutputResult = new string[3];

            try
            {
                // A fresh Authentication and client are built on every call, so these fields only
                // ever hold the objects of the latest call.
                objAuthentication = new Authentication();
                objPurchaseServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);


                // When the call returns normally, the service assigns stringStatus and
                // stringOutputResult itself, replacing the array allocated above.
                stringReturn = objPurchaseServiceClient.UpdateTransferOutItemsR1V1(
                                                                out stringStatus, 
                                                                out stringOutputResult, 
                                                                objDataset
                                                                ,stringInfo
                                                                );


                // Close runs inside the try, before the return, so if Close itself throws, the
                // catch below handles it and the caller gets "FAILED " instead of an exception.
                objPurchaseServiceClient.Close();
                return stringReturn;
            }
            catch (Exception exp)
            {
                // Abort is used here because a client whose call threw may be faulted, and Close
                // on a faulted WCF channel throws. Abort also moves the client to the Closed
                // state, so the finally block skips its own Close.
                if (objPurchaseServiceClient != null) objPurchaseServiceClient.Abort();
                WriteLog(stringInfo, exp);
                // The status value includes a trailing space, so a caller comparing against it has
                // to match the space exactly.
                stringStatus = "FAILED ";
                // Slot 0 gets the exception's full type name, slot 1 its message and slot 2 its
                // ToString text, which includes the stack trace. For example, a WCF timeout puts
                // "System.TimeoutException" in slot 0.
                stringOutputResult[0] = exp.GetType().FullName.ToString();
                stringOutputResult[1] = exp.Message.ToString();
                stringOutputResult[2] = exp.ToString();
                return null;
            }
            finally
            {
                // Acts as a last guard. On the normal path Close has already run, and on the
                // failure path Abort has, so in both cases the client is Closed and this Close is
                // skipped.
                if (objPurchaseServiceClient != null && objPurchaseServiceClient.State != CommunicationState.Closed) { objPurchaseServiceClient.Close(); }
                // Setting the local to null here does not change the value being returned, because
                // the return statement has already evaluated it.
                stringReturn = null;
            }
        }

        /// <summary>
        /// Queries stock transfers by transfer id, source and destination warehouse, transaction
        /// date, a free filter expression and an ordering, limited to records intRecordFrom through
        /// intRecordTo. intRecordCount receives the count the service reports.
        /// </summary>
        public System.Data.DataSet ListStockTransferEnquiryR1V1(string stringStrfID, string stringFromWareHouse
            , string stringToWareHouse, string stringTransDate
            , string stringExpression
            , string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // This empty DataSet is replaced by the service result. It is never returned as it
            // stands, because the failure paths return null instead.
            System.Data.DataSet objDataset = new System.Data.DataSet();
            stringOutputResult = new string[3];
            // Set before the call so the out value is defined on the failure paths, which do not
            // assign it again. A failed query therefore reports 0 unless the service had already
            // set a count.
            intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                objPurchaseServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // Arguments follow the service operation's order: the three out values first, then
                // the filters, the record range and finally the service-info array.
                objDataset = objPurchaseServiceClient.ListStockTransfersEnquiryR1V1(out intRecordCount
                                                                        ,out stringStatus
                                                                        ,out stringOutputResult
                                                                        ,stringStrfID
                                                                        ,stringFromWareHouse
                                                                        ,stringToWareHouse
                                                                        ,stringTransDate
                                                                        , stringExpression
                                                                        , stringOrderby
                                                                        , intRecordFrom
                                                                        , intRecordTo
                                                                        , stringInfo
                                                                        );

                objPurchaseServiceClient.Close();
                return objDataset;
            }
            catch (InvalidOperationException exp)
            {
                // An InvalidOperationException gets exactly the same handling as the general catch
                // that follows, so callers see the same status and result slots either way.
                if (objPurchaseServiceClient != null) objPurchaseServiceClient.Abort();
                WriteLog(stringInfo, exp);
                stringStatus = "FAILED ";
                stringOutputResult[0] = exp.GetType().FullName.ToString();
                stringOutputResult[1] = exp.Message.ToString();
                stringOutputResult[2] = exp.ToString();
                return null;
            }
            catch (Exception exp)
            {
                if (objPurchaseServiceClient != null) objPurchaseServiceClient.Abort();
                WriteLog(stringInfo, exp);
                stringStatus = "FAILED ";
                stringOutputResult[0] = exp.GetType().FullName.ToString();
                stringOutputResult[1] = exp.Message.ToString();
                stringOutputResult[2] = exp.ToString();
                return null;
            }
            finally
            {
                if (objPurchaseServiceClient != null && objPurchaseServiceClient.State != CommunicationState.Closed) { objPurchaseServiceClient.Close(); }
                // Setting the local to null in finally does not affect the DataSet the return
                // statement has already handed back.
                objDataset = null;
            }
        }

         /// <summary>
         /// Runs the same kind of paged enquiry as ListStockTransferEnquiryR1V1, but for location
         /// transfers and with no ordering argument passed to the service.
         /// </summary>
         public System.Data.DataSet ListLocationTransferEnquiryR1V1(string stringStrfID, string stringFromWareHouse
            , string stringToWareHouse, string stringTransDate
            , string stringExpression
            ,  int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            System.Data.DataSet objDataset = new System.Data.DataSet();
            stringOutputResult = new string[3];
            intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                objPurchaseServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // The record range goes straight after the filter expression, because this service
                // operation has no ordering parameter.
                objDataset = objPurchaseServiceClient.ListLocationTransfersEnquiryR1V1(out intRecordCount
                                                                        ,out stringStatus
                                                                        ,out stringOutputResult
                                                                        ,stringStrfID
                                                                        ,stringFromWareHouse
                                                                        ,stringToWareHouse
                                                                        ,stringTransDate
                                                                        , stringExpression
                                                                       
                                                                        , intRecordFrom
                                                                        , intRecordTo
                                                                        , stringInfo
                                                                        );

                objPurchaseServiceClient.Close();
                return objDataset;
            }
            catch (InvalidOperationException exp)
            {
                if (objPurchaseServiceClient != null) objPurchaseServiceClient.Abort();
                WriteLog(stringInfo, exp);
                stringStatus = "FAILED ";
                stringOutputResult[0] = exp.GetType().FullName.ToString();
                stringOutputResult[1] = exp.Message.ToString();
                stringOutputResult[2] = exp.ToString();
                return null;
            }
            catch (Exception exp)
            {
                // Logs and reports the failure the same way as the InvalidOperationException
                // branch above.
                if (objPurchaseServiceClient != null) objPurchaseServiceClient.Abort();
                WriteLog(stringInfo, exp);
                stringStatus = "FAILED ";
                stringOutputResult[0] = exp.GetType().FullName.ToString();
                stringOutputResult[1] = exp.Message.ToString();
                stringOutputResult[2] = exp.ToString();
                return null;
            }
            finally
            {
                if (objPurchaseServiceClient != null && objPurchaseServiceClient.State != CommunicationState.Closed) { objPurchaseServiceClient.Close(); }
                objDataset = null;
            }
        }

         /// <summary>
         /// Cancels a transfer request identified by two ids and returns the service's reply
         /// string. The ids are passed to the service in the order they arrive.
         /// </summary>
         public string CancelTransfersRequestStatusR1V1(string stringID, string stringID1,  out string stringStatus, out string[] stringOutputResult)
        {

            string stringReturn = string.Empty;
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objPurchaseServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);


                // The ids are not checked here, so empty or null values reach the service
                // unchanged.
                stringReturn = objPurchaseServiceClient.CancelTransferRequestStatusR1V1(out stringStatus
                    , out stringOutputResult
                    , stringID
                    ,stringID1
                    ,stringInfo
                    );

                objPurchaseServiceClient.Close();
                return stringReturn;
            }
            catch (Exception exp)
            {
                if (objPurchaseServiceClient != null) objPurchaseServiceClient.Abort();
                WriteLog(stringInfo, exp);
                stringStatus = "FAILED ";
                stringOutputResult[0] = exp.GetType().FullName.ToString();
                stringOutputResult[1] = exp.Message.ToString();
                stringOutputResult[2] = exp.ToString();
                return null;
            }
            finally
            {
                if (objPurchaseServiceClient != null && objPurchaseServiceClient.State != CommunicationState.Closed) { objPurchaseServiceClient.Close(); }
                stringReturn = null;
            }
        }

         /// <summary>
         /// Sends a dataset with remarks and a transaction message to generate a stock transfer
         /// request from quantities. The two batch numbers are ref parameters: the caller's values
         /// go to the service, and the values it hands back are written into the caller's
         /// variables.
         /// </summary>
         public string GenerateStockTransferRequestQtyR1V1(System.Data.DataSet objDataset, string stringRemarks, string stringTransMsg, ref string stringBatchNo, ref string stringBatchNo1
             , out string stringStatus, out string[] stringOutputResult)
         {

             string stringReturn = string.Empty;
             stringOutputResult = new string[3];

             try
             {
                 objAuthentication = new Authentication();
                 objPurchaseServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);


                 // Unlike the other operations here, this one takes its inputs first and its ref
                 // and out values last. The catch block below does not touch the batch numbers.
                 stringReturn = objPurchaseServiceClient.GenerateStockTransferQtyR1V1(
                                                                 objDataset
                                                                 , stringRemarks
                                                                 , stringTransMsg
                                                                 , stringInfo
                                                                 , ref stringBatchNo
                                                                 , ref stringBatchNo1
                                                                 , out stringStatus
                                                                 , out stringOutputResult
                                                                 );


                 objPurchaseServiceClient.Close();
                 return stringReturn;
             }
             catch (Exception exp)
             {
                 if (objPurchaseServiceClient != null) objPurchaseServiceClient.Abort();
                 WriteLog(stringInfo, exp);
                 stringStatus = "FAILED ";
                 stringOutputResult[0] = exp.GetType().FullName.ToString();
                 stringOutputResult[1] = exp.Message.ToString();
                 stringOutputResult[2] = exp.ToString();
                 return null;
             }
             finally
             {
                 if (objPurchaseServiceClient != null && objPurchaseServiceClient.State != CommunicationState.Closed) { objPurchaseServiceClient.Close(); }
                 stringReturn = null;
             }
         }

         /// <summary>
         /// Sends a transfer request, identified by two ids, on to replenishment and returns the
         /// service's reply.
         /// </summary>
         public string TransferRequestSendToReplenishesR1V1(string stringID, string stringID1, out string stringStatus, out string[] stringOutputResult)
         {

             string stringReturn = string.Empty;
             stringOutputResult = new string[3];

             try
             {
                 objAuthentication = new Authentication();
                 objPurchaseServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);


                 stringReturn = objPurchaseServiceClient.TransferRequestSendToReplenishItemR1V1(out stringStatus
                     , out stringOutputResult
                     , stringID
                     , stringID1
                     , stringInfo
                     );

                 objPurchaseServiceClient.Close();
                 return stringReturn;
             }
             catch (Exception exp)
             {
                 if (objPurchaseServiceClient != null) objPurchaseServiceClient.Abort();
                 WriteLog(stringInfo, exp);
                 stringStatus = "FAILED ";
                 stringOutputResult[0] = exp.GetType().FullName.ToString();
                 stringOutputResult[1] = exp.Message.ToString();
                 stringOutputResult[2] = exp.ToString();
                 return null;
             }
             finally
             {
                 if (objPurchaseServiceClient != null && objPurchaseServiceClient.State != CommunicationState.Closed) { objPurchaseServiceClient.Close(); }
                 stringReturn = null;
             }
         }

         /// <summary>
         /// A replenishment variant that takes a dataset of request rows and a confirm date instead
         /// of two ids. The date is passed as text and is not parsed here.
         /// </summary>
         public string TransferRequestSendToReplenishesR1V8(System.Data.DataSet objDataset, string stringConfirmDate, out string stringStatus, out string[] stringOutputResult)
         {

             string stringReturn = string.Empty;
             stringOutputResult = new string[3];

             try
             {
                 objAuthentication = new Authentication();
                 objPurchaseServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);


                 // The dataset goes to the service as it is; no rows are checked or changed before
                 // the call.
                 stringReturn = objPurchaseServiceClient.TransferRequestSendToReplenishItemR1V8(out stringStatus
                     , out stringOutputResult
                     , objDataset
                     ,stringConfirmDate
                     , stringInfo
                     );

                 objPurchaseServiceClient.Close();
                 return stringReturn;
             }
             catch (Exception exp)
             {
                 if (objPurchaseServiceClient != null) objPurchaseServiceClient.Abort();
                 WriteLog(stringInfo, exp);
                 stringStatus = "FAILED ";
                 stringOutputResult[0] = exp.GetType().FullName.ToString();
                 stringOutputResult[1] = exp.Message.ToString();
                 stringOutputResult[2] = exp.ToString();
                 return null;
             }
             finally
             {
                 if (objPurchaseServiceClient != null && objPurchaseServiceClient.State != CommunicationState.Closed) { objPurchaseServiceClient.Close(); }
                 stringReturn = null;
             }
         }

         /// <summary>
         /// Lists cancelled replenishment quantities that match one filter expression, within the
         /// given record range.
         /// </summary>
         public System.Data.DataSet ListsCancelReplenishesQtyR1V1(string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
         {
             System.Data.DataSet objDataset = new System.Data.DataSet();
             stringOutputResult = new string[3];
             intRecordCount = 0;
             try
             {
                 objAuthentication = new Authentication();
                 objPurchaseServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                 // Only the filter expression and the record range are sent; this operation takes
                 // no id, warehouse or ordering arguments.
                 objDataset = objPurchaseServiceClient.ListCancelReplenishesQtyR1V1(out intRecordCount
                                                                         , out stringStatus
                                                                         , out stringOutputResult
                                                                         , stringExpression
                                                                         , intRecordFrom
                                                                         , intRecordTo
                                                                         , stringInfo
                                                                         );

                 objPurchaseServiceClient.Close();
                 return objDataset;
             }
             catch (InvalidOperationException exp)
             {
                 if (objPurchaseServiceClient != null) objPurchaseServiceClient.Abort();
                 WriteLog(stringInfo, exp);
                 stringStatus = "FAILED ";
                 stringOutputResult[0] = exp.GetType().FullName.ToString();
                 stringOutputResult[1] = exp.Message.ToString();
                 stringOutputResult[2] = exp.ToString();
                 return null;
             }
             catch (Exception exp)
             {
                 if (objPurchaseServiceClient != null) objPurchaseServiceClient.Abort();
                 WriteLog(stringInfo, exp);
                 stringStatus = "FAILED ";
                 stringOutputResult[0] = exp.GetType().FullName.ToString();
                 stringOutputResult[1] = exp.Message.ToString();
                 stringOutputResult[2] = exp.ToString();
                 return null;
             }
             finally
             {
                 if (objPurchaseServiceClient != null && objPurchaseServiceClient.State != CommunicationState.Closed) { objPurchaseServiceClient.Close(); }
                 objDataset = null;
             }
         }

         /// <summary>
         /// Lists cancelled transfer enquiries using the same id, warehouse, date and expression
         /// filters as the location transfer enquiry, also without an ordering argument.
         /// </summary>
         public System.Data.DataSet ListCancelTransferEnquiriesR1V1(string stringStrfID, string stringFromWareHouse
            , string stringToWareHouse, string stringTransDate
            , string stringExpression
            , int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
         {
             System.Data.DataSet objDataset = new System.Data.DataSet();
             stringOutputResult = new string[3];
             intRecordCount = 0;
             try
             {
                 objAuthentication = new Authentication();
                 objPurchaseServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                 // As in the other enquiries, intRecordCount is an out value of the service, so a
                 // successful call overwrites the 0 set above.
                 objDataset = objPurchaseServiceClient.ListCancelTransfersEnquiryR1V1(out intRecordCount
                                                                         , out stringStatus
                                                                         , out stringOutputResult
                                                                         , stringStrfID
                                                                         , stringFromWareHouse
                                                                         , stringToWareHouse
                                                                         , stringTransDate
                                                                         , stringExpression

                                                                         , intRecordFrom
                                                                         , intRecordTo
                                                                         , stringInfo
                                                                         );

                 objPurchaseServiceClient.Close();
                 return objDataset;
             }
             catch (InvalidOperationException exp)
             {
                 if (objPurchaseServiceClient != null) objPurchaseServiceClient.Abort();
                 WriteLog(stringInfo, exp);
                 stringStatus = "FAILED ";
                 stringOutputResult[0] = exp.GetType().FullName.ToString();
                 stringOutputResult[1] = exp.Message.ToString();
                 stringOutputResult[2] = exp.ToString();
                 return null;
             }
             catch (Exception exp)
             {
                 if (objPurchaseServiceClient != null) objPurchaseServiceClient.Abort();
                 WriteLog(stringInfo, exp);
                 stringStatus = "FAILED ";
                 stringOutputResult[0] = exp.GetType().FullName.ToString();
                 stringOutputResult[1] = exp.Message.ToString();
                 stringOutputResult[2] = exp.ToString();
                 return null;
             }
             finally
             {
                 if (objPurchaseServiceClient != null && objPurchaseServiceClient.State != CommunicationState.Closed) { objPurchaseServiceClient.Close(); }
                 objDataset = null;
             }
         }
        #endregion

        #region Private Instances


        /// <summary>
        /// Recreated at the start of every method, so this field only keeps the Authentication of
        /// the latest call.
        /// </summary>
        private Authentication objAuthentication;
        /// <summary>
        /// Holds the latest client so that each method's catch and finally blocks can check whether
        /// it is null and what state it is in. After a method returns, this client is either closed
        /// or aborted.
        /// </summary>
        private GSPurchaseService.PurchaseServiceClient objPurchaseServiceClient;
        /// <summary>
        /// The service-info array taken from the constructor. It is passed to authentication, to
        /// every service operation and to WriteLog.
        /// </summary>
        private string[] stringInfo;

        #endregion
    }
}
