/*
 * Wraps the purchase-service operations for transfer batches: updating transfer-in items, listing
 * batch products and batch numbers, confirming batches and stock transfer details, and cancelling
 * detail rows. Each public method creates a fresh Authentication and gets a client from it using
 * the service-info array stored by the constructor. It then passes on its own arguments plus that
 * array, closes the client and returns the service's result. On any exception the method aborts
 * the client, logs the error, sets the status to "FAILED ", fills the result array with the
 * inherited GetOutputResult and returns null. Calls are independent of one another; the fields
 * only hold the objects of the latest call.
 */
using System;
using System.ServiceModel;
using Evtaren.ServiceSecurity;

namespace Evtaren.G8CLS.Proxy.Purchase
{
    /// <summary>
    /// Inherits WriteLog and GetOutputResult from ExceptionUtility.ExceptionManager. The catch
    /// blocks here call GetOutputResult to fill the result array instead of writing its slots one
    /// by one.
    /// </summary>
    public class clsTransferBatches : ExceptionUtility.ExceptionManager
    {
        #region Public Methods

        /// <summary>
        /// Keeps a reference to the caller's array rather than a copy, so any later change the
        /// caller makes to its elements is seen by every call on this instance.
        /// </summary>
        public clsTransferBatches(string[] stringServiceInfo)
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
        /// The finalizer only clears the reference to the last client; each method has already
        /// closed or aborted that client itself.
        /// </summary>
        ~clsTransferBatches()
        {
            objPurchaseServiceClient = null;
        }
        #endregion



        #region Manage Transfer Batch


         /// <summary>
         /// Sends a dataset of transfer-in items to the service and returns its string reply, or
         /// null if anything throws.
         /// </summary>
         public string UpdateTransferInItemR1V1(System.Data.DataSet objDataset, out string stringStatus, out string[] stringOutputResult)
        {

            string stringReturn = string.Empty;
            // Assigned first so the out parameter has a value from the start. It is assigned again
            // either by the service call on success or by GetOutputResult on failure.
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                // The client comes from GetServiceAuthentication using the stored service-info
                // array; a new client is obtained for every call rather than reused.
                objPurchaseServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);


                stringReturn = objPurchaseServiceClient.UpdateTransferInItemsR1V1(
                                                                out stringStatus, 
                                                                out stringOutputResult,
                                                                objDataset
                                                                ,stringInfo
                                                                );


                // Close runs inside the try, before the return, so a failing Close is caught below
                // and reported as "FAILED ".
                objPurchaseServiceClient.Close();
                return stringReturn;
            }
            catch (Exception exp)
            {
                // Abort is used instead of Close because a channel whose call threw may be
                // faulted. Abort also leaves the client Closed, which makes the finally block skip
                // its Close.
                if (objPurchaseServiceClient != null) objPurchaseServiceClient.Abort();
                WriteLog(stringInfo, exp);
                stringStatus = "FAILED ";
                // GetOutputResult receives the service-info array as well as the exception, and
                // assigns stringOutputResult through its own out parameter.
                GetOutputResult(stringInfo, exp, out stringOutputResult);
                return null;
            }
            finally
            {
                // This Close is skipped on both normal paths, since Close or Abort has already
                // left the client Closed; it acts only as a last guard.
                if (objPurchaseServiceClient != null && objPurchaseServiceClient.State != CommunicationState.Closed) { objPurchaseServiceClient.Close(); }
                // Clearing the local does not change the string already chosen by the return
                // statement.
                stringReturn = null;
            }
        }



          /// <summary>
          /// Lists the products of one transfer batch, filtered by expression, ordered by
          /// stringOrderby and limited to records intRecordFrom through intRecordTo. The service
          /// reports the total through intRecordCount.
          /// </summary>
          public System.Data.DataSet ListTransferBatchProductsR1V1(string stringBatchNo
            , string stringExpression
            , string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            System.Data.DataSet objDataset = new System.Data.DataSet();
            stringOutputResult = new string[3];
            // Set to 0 first, because the failure paths do not assign it. A failed listing
            // therefore reports 0 unless the service had already returned a count.
            intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                objPurchaseServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // The batch number comes right after the out values and before the filter,
                // ordering and range arguments.
                objDataset = objPurchaseServiceClient.ListTransferBatchProductR1V1(out intRecordCount
                                                                        ,out stringStatus
                                                                        ,out stringOutputResult
                                                                        ,stringBatchNo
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
                // An InvalidOperationException is handled the same way as the general catch below.
                if (objPurchaseServiceClient != null) objPurchaseServiceClient.Abort();
                WriteLog(stringInfo, exp);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, exp, out stringOutputResult);
                return null;
            }
            catch (Exception exp)
            {
                if (objPurchaseServiceClient != null) objPurchaseServiceClient.Abort();
                WriteLog(stringInfo, exp);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, exp, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objPurchaseServiceClient != null && objPurchaseServiceClient.State != CommunicationState.Closed) { objPurchaseServiceClient.Close(); }
                // Setting the local to null here does not affect the DataSet already being
                // returned.
                objDataset = null;
            }
        }



          /// <summary>
          /// Takes the same arguments and has the same failure handling as
          /// ListTransferBatchProductsR1V1, but calls the service's ListTransferBatchProduct1R1V1
          /// operation. The resulting dataset is passed back unchanged.
          /// </summary>
          public System.Data.DataSet ListTransferBatchProducts1R1V1(string stringBatchNo
            , string stringExpression
            , string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
          {
              System.Data.DataSet objDataset = new System.Data.DataSet();
              stringOutputResult = new string[3];
              intRecordCount = 0;
              try
              {
                  objAuthentication = new Authentication();
                  objPurchaseServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                  // Every argument is passed exactly as in the unsuffixed listing; only the
                  // service operation called is different.
                  objDataset = objPurchaseServiceClient.ListTransferBatchProduct1R1V1(out intRecordCount
                                                                          , out stringStatus
                                                                          , out stringOutputResult
                                                                          , stringBatchNo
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
                  if (objPurchaseServiceClient != null) objPurchaseServiceClient.Abort();
                  WriteLog(stringInfo, exp);
                  stringStatus = "FAILED ";
                  GetOutputResult(stringInfo, exp, out stringOutputResult);
                  return null;
              }
              catch (Exception exp)
              {
                  if (objPurchaseServiceClient != null) objPurchaseServiceClient.Abort();
                  WriteLog(stringInfo, exp);
                  stringStatus = "FAILED ";
                  GetOutputResult(stringInfo, exp, out stringOutputResult);
                  return null;
              }
              finally
              {
                  if (objPurchaseServiceClient != null && objPurchaseServiceClient.State != CommunicationState.Closed) { objPurchaseServiceClient.Close(); }
                  objDataset = null;
              }
          }



           /// <summary>
           /// Lists a batch's products through the service's ListSendTransferBatchProductR1V1
           /// operation, using the same batch, filter, ordering and range arguments as the other
           /// product listings.
           /// </summary>
           public System.Data.DataSet ListSendTransferBatchProductsR1V1(string stringBatchNo
            , string stringExpression
            , string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
           {
               System.Data.DataSet objDataset = new System.Data.DataSet();
               stringOutputResult = new string[3];
               intRecordCount = 0;
               try
               {
                   objAuthentication = new Authentication();
                   objPurchaseServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                   // The record count and status come back from the service itself; this wrapper
                   // only sets them when the call fails.
                   objDataset = objPurchaseServiceClient.ListSendTransferBatchProductR1V1(out intRecordCount
                                                                           , out stringStatus
                                                                           , out stringOutputResult
                                                                           , stringBatchNo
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
                   if (objPurchaseServiceClient != null) objPurchaseServiceClient.Abort();
                   WriteLog(stringInfo, exp);
                   stringStatus = "FAILED ";
                   GetOutputResult(stringInfo, exp, out stringOutputResult);
                   return null;
               }
               catch (Exception exp)
               {
                   if (objPurchaseServiceClient != null) objPurchaseServiceClient.Abort();
                   WriteLog(stringInfo, exp);
                   stringStatus = "FAILED ";
                   GetOutputResult(stringInfo, exp, out stringOutputResult);
                   return null;
               }
               finally
               {
                   if (objPurchaseServiceClient != null && objPurchaseServiceClient.State != CommunicationState.Closed) { objPurchaseServiceClient.Close(); }
                   objDataset = null;
               }
           }


           /// <summary>
           /// Lists a batch's products through ListReceiveTransferBatchProductR1V1, with the same
           /// arguments and failure handling as the send-side listing.
           /// </summary>
           public System.Data.DataSet ListReceiveTransferBatchProductsR1V1(string stringBatchNo
            , string stringExpression
            , string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
           {
               System.Data.DataSet objDataset = new System.Data.DataSet();
               stringOutputResult = new string[3];
               intRecordCount = 0;
               try
               {
                   objAuthentication = new Authentication();
                   objPurchaseServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                   objDataset = objPurchaseServiceClient.ListReceiveTransferBatchProductR1V1(out intRecordCount
                                                                           , out stringStatus
                                                                           , out stringOutputResult
                                                                           , stringBatchNo
                                                                           , stringExpression
                                                                           , stringOrderby
                                                                           , intRecordFrom
                                                                           , intRecordTo
                                                                           , stringInfo
                                                                           );

                   // Close runs before the return so that a Close failure goes through the catch
                   // blocks below.
                   objPurchaseServiceClient.Close();
                   return objDataset;
               }
               catch (InvalidOperationException exp)
               {
                   if (objPurchaseServiceClient != null) objPurchaseServiceClient.Abort();
                   WriteLog(stringInfo, exp);
                   stringStatus = "FAILED ";
                   GetOutputResult(stringInfo, exp, out stringOutputResult);
                   return null;
               }
               catch (Exception exp)
               {
                   if (objPurchaseServiceClient != null) objPurchaseServiceClient.Abort();
                   WriteLog(stringInfo, exp);
                   stringStatus = "FAILED ";
                   GetOutputResult(stringInfo, exp, out stringOutputResult);
                   return null;
               }
               finally
               {
                   if (objPurchaseServiceClient != null && objPurchaseServiceClient.State != CommunicationState.Closed) { objPurchaseServiceClient.Close(); }
                   objDataset = null;
               }
           }


           /// <summary>
           /// Lists transfer batch numbers. Unlike the product listings it takes no batch number,
           /// only the filter expression, ordering and record range.
           /// </summary>
           public System.Data.DataSet ListTransferBatchNosR1V1(
           string stringExpression
           , string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
           {
               System.Data.DataSet objDataset = new System.Data.DataSet();
               stringOutputResult = new string[3];
               intRecordCount = 0;
               try
               {
                   objAuthentication = new Authentication();
                   objPurchaseServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                   // With no batch number to send, the filter expression follows the out values
                   // directly.
                   objDataset = objPurchaseServiceClient.ListTransferBatchNoR1V1(out intRecordCount
                                                                           , out stringStatus
                                                                           , out stringOutputResult
                                                                          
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
                   if (objPurchaseServiceClient != null) objPurchaseServiceClient.Abort();
                   WriteLog(stringInfo, exp);
                   stringStatus = "FAILED ";
                   GetOutputResult(stringInfo, exp, out stringOutputResult);
                   return null;
               }
               catch (Exception exp)
               {
                   if (objPurchaseServiceClient != null) objPurchaseServiceClient.Abort();
                   WriteLog(stringInfo, exp);
                   stringStatus = "FAILED ";
                   GetOutputResult(stringInfo, exp, out stringOutputResult);
                   return null;
               }
               finally
               {
                   if (objPurchaseServiceClient != null && objPurchaseServiceClient.State != CommunicationState.Closed) { objPurchaseServiceClient.Close(); }
                   objDataset = null;
               }
           }

           /// <summary>
           /// Lists batch numbers through ListReceiveTransferBatchNoR1V1, using the same filter,
           /// ordering and range arguments as ListTransferBatchNosR1V1.
           /// </summary>
           public System.Data.DataSet ListReceiveTransferBatchNosR1V1(
         string stringExpression
         , string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
           {
               System.Data.DataSet objDataset = new System.Data.DataSet();
               stringOutputResult = new string[3];
               intRecordCount = 0;
               try
               {
                   objAuthentication = new Authentication();
                   objPurchaseServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                   objDataset = objPurchaseServiceClient.ListReceiveTransferBatchNoR1V1(out intRecordCount
                                                                           , out stringStatus
                                                                           , out stringOutputResult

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
                   if (objPurchaseServiceClient != null) objPurchaseServiceClient.Abort();
                   WriteLog(stringInfo, exp);
                   stringStatus = "FAILED ";
                   GetOutputResult(stringInfo, exp, out stringOutputResult);
                   return null;
               }
               catch (Exception exp)
               {
                   if (objPurchaseServiceClient != null) objPurchaseServiceClient.Abort();
                   WriteLog(stringInfo, exp);
                   stringStatus = "FAILED ";
                   GetOutputResult(stringInfo, exp, out stringOutputResult);
                   return null;
               }
               finally
               {
                   if (objPurchaseServiceClient != null && objPurchaseServiceClient.State != CommunicationState.Closed) { objPurchaseServiceClient.Close(); }
                   objDataset = null;
               }
           }

           /// <summary>
           /// Calls ListReceiveTransferBatchNo1R1V1 with the same arguments as
           /// ListReceiveTransferBatchNosR1V1 and returns that operation's dataset unchanged.
           /// </summary>
           public System.Data.DataSet ListReceiveTransferBatchNos1R1V1(
         string stringExpression
         , string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
           {
               System.Data.DataSet objDataset = new System.Data.DataSet();
               stringOutputResult = new string[3];
               intRecordCount = 0;
               try
               {
                   objAuthentication = new Authentication();
                   objPurchaseServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                   objDataset = objPurchaseServiceClient.ListReceiveTransferBatchNo1R1V1(out intRecordCount
                                                                           , out stringStatus
                                                                           , out stringOutputResult

                                                                           , stringExpression
                                                                           , stringOrderby
                                                                           , intRecordFrom
                                                                           , intRecordTo
                                                                           , stringInfo
                                                                           );

                   // Closing here, and not only in finally, means the client is already Closed
                   // when finally checks its state on the success path.
                   objPurchaseServiceClient.Close();
                   return objDataset;
               }
               catch (InvalidOperationException exp)
               {
                   if (objPurchaseServiceClient != null) objPurchaseServiceClient.Abort();
                   WriteLog(stringInfo, exp);
                   stringStatus = "FAILED ";
                   GetOutputResult(stringInfo, exp, out stringOutputResult);
                   return null;
               }
               catch (Exception exp)
               {
                   if (objPurchaseServiceClient != null) objPurchaseServiceClient.Abort();
                   WriteLog(stringInfo, exp);
                   stringStatus = "FAILED ";
                   GetOutputResult(stringInfo, exp, out stringOutputResult);
                   return null;
               }
               finally
               {
                   if (objPurchaseServiceClient != null && objPurchaseServiceClient.State != CommunicationState.Closed) { objPurchaseServiceClient.Close(); }
                   objDataset = null;
               }
           }



           /// <summary>
           /// Confirms one transfer batch by id and returns the dataset the service produces.
           /// Unlike the listings, it has no record range or count.
           /// </summary>
           public System.Data.DataSet ConfirmTransferBatchesR1V1(string stringID, out string stringStatus, out string[] stringOutputResult)
           {
               System.Data.DataSet objDataset = new System.Data.DataSet();
               stringOutputResult = new string[3];
               try
               {
                   objAuthentication = new Authentication();
                   objPurchaseServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                   // The service takes the two out values first, then the id, then the
                   // service-info array.
                   objDataset = objPurchaseServiceClient.ConfirmTransferBatchR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);

                   objPurchaseServiceClient.Close();
                   return objDataset;
               }
               catch (InvalidOperationException exp)
               {
                   if (objPurchaseServiceClient != null) objPurchaseServiceClient.Abort();
                   WriteLog(stringInfo, exp);
                   stringStatus = "FAILED ";
                   GetOutputResult(stringInfo, exp, out stringOutputResult);
                   return null;
               }
               catch (Exception exp)
               {
                   if (objPurchaseServiceClient != null) objPurchaseServiceClient.Abort();
                   WriteLog(stringInfo, exp);
                   stringStatus = "FAILED ";
                   GetOutputResult(stringInfo, exp, out stringOutputResult);
                   return null;
               }
               finally
               {
                   if (objPurchaseServiceClient != null && objPurchaseServiceClient.State != CommunicationState.Closed) { objPurchaseServiceClient.Close(); }
                   objDataset = null;
               }
           }

           /// <summary>
           /// Confirms one stock transfer detail line identified by transfer id, item id and detail
           /// id, and returns the service's dataset.
           /// </summary>
           public System.Data.DataSet ConfirmStockTransferDetailsR1V1(string stringSTRFID
            , string stringSTRFItemID, string stringSTRFIDetID, string stringQty, out string stringStatus, out string[] stringOutputResult)
           {
               System.Data.DataSet objDataset = new System.Data.DataSet();
               stringOutputResult = new string[3];
               try
               {
                   objAuthentication = new Authentication();
                   objPurchaseServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                   // The quantity stays a string, so no numeric check or conversion happens before
                   // the service receives it; for example, "10" and "abc" are passed on just the
                   // same.
                   objDataset = objPurchaseServiceClient.ConfirmSTRFDetailR1V1(out stringStatus, out stringOutputResult, stringSTRFID, stringSTRFItemID, stringSTRFIDetID, stringQty, stringInfo);

                   objPurchaseServiceClient.Close();
                   return objDataset;
               }
               catch (InvalidOperationException exp)
               {
                   if (objPurchaseServiceClient != null) objPurchaseServiceClient.Abort();
                   WriteLog(stringInfo, exp);
                   stringStatus = "FAILED ";
                   GetOutputResult(stringInfo, exp, out stringOutputResult);
                   return null;
               }
               catch (Exception exp)
               {
                   if (objPurchaseServiceClient != null) objPurchaseServiceClient.Abort();
                   WriteLog(stringInfo, exp);
                   stringStatus = "FAILED ";
                   GetOutputResult(stringInfo, exp, out stringOutputResult);
                   return null;
               }
               finally
               {
                   if (objPurchaseServiceClient != null && objPurchaseServiceClient.State != CommunicationState.Closed) { objPurchaseServiceClient.Close(); }
                   objDataset = null;
               }
           }

           /// <summary>
           /// Cancels the detail rows described by the given dataset and returns the service's
           /// string reply, or null on failure.
           /// </summary>
           public string CancelSTRFDetailsR1V1(System.Data.DataSet objDataset, out string stringStatus, out string[] stringOutputResult)
           {

               string stringReturn = string.Empty;
               stringOutputResult = new string[3];

               try
               {
                   objAuthentication = new Authentication();
                   objPurchaseServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);


                   // The dataset is sent as it stands; this method does not inspect or filter its
                   // rows.
                   stringReturn = objPurchaseServiceClient.CancelSTRFDetailR1V1(
                                                                   out stringStatus
                                                                   , out stringOutputResult
                                                                   , objDataset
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
                   GetOutputResult(stringInfo, exp, out stringOutputResult);
                   return null;
               }
               finally
               {
                   if (objPurchaseServiceClient != null && objPurchaseServiceClient.State != CommunicationState.Closed) { objPurchaseServiceClient.Close(); }
                   stringReturn = null;
               }
           }
           /// <summary>
           /// Confirms transfer batches from a dataset of rows with a confirm date and returns a
           /// new dataset from the service. The result is held in objDatasetreturn because
           /// objDataset is the input parameter.
           /// </summary>
           public System.Data.DataSet ConfirmStrfBatchesR1V1(System.Data.DataSet objDataset, string stringConfirmDate, out string stringStatus, out string[] stringOutputResult)
           {

              // This empty DataSet is replaced by the service result on success and is never
              // returned as it is.
              System.Data.DataSet objDatasetreturn = new System.Data.DataSet();
               stringOutputResult = new string[3];

               try
               {
                   objAuthentication = new Authentication();
                   objPurchaseServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                   // The confirm date is passed as text, directly after the input dataset and
                   // before the service-info array.
                   objDatasetreturn = objPurchaseServiceClient.ConfirmStrfBatchR1V1(
                                                                   out stringStatus
                                                                   , out stringOutputResult
                                                                   , objDataset
                                                                   , stringConfirmDate 
                                                                   ,stringInfo
                                                                   );


                   objPurchaseServiceClient.Close();
                   return objDatasetreturn;
               }
               catch (Exception exp)
               {
                   // This method has a single catch, so every exception type, including
                   // InvalidOperationException, goes through the same abort, log and "FAILED "
                   // steps.
                   if (objPurchaseServiceClient != null) objPurchaseServiceClient.Abort();
                   WriteLog(stringInfo, exp);
                   stringStatus = "FAILED ";
                   GetOutputResult(stringInfo, exp, out stringOutputResult);
                   return null;
               }
               finally
               {
                   if (objPurchaseServiceClient != null && objPurchaseServiceClient.State != CommunicationState.Closed) { objPurchaseServiceClient.Close(); }
                   // Clearing the local does not change the dataset already handed back by the
                   // return statement.
                   objDatasetreturn = null;
               }
           }

           #endregion

        #region Private Instances


        /// <summary>
        /// Replaced by a new Authentication at the start of every method, so it only ever holds the
        /// latest one.
        /// </summary>
        private Authentication objAuthentication;
        /// <summary>
        /// The latest call's client, kept in a field so that the same method's catch and finally
        /// blocks can abort or close it.
        /// </summary>
        private GSPurchaseService.PurchaseServiceClient objPurchaseServiceClient;
        /// <summary>
        /// The constructor's service-info array. It is used to authenticate, is passed as an
        /// argument to every service operation and is given to WriteLog and GetOutputResult on
        /// failure.
        /// </summary>
        private string[] stringInfo;

        #endregion
    }
}
