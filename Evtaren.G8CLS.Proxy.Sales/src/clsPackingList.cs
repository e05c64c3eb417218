/*
 * Wraps the remote sales service's packing operations: sequence and carton number generation,
 * truck job and barcode listings, paged allocation item retrieval, packing confirmation, box
 * numbering, force close and box swaps. Every method follows one path: create an Authentication,
 * get a SalesServiceClient for the stored service info array, call the matching service operation
 * with its out parameters first, close the client and return the result. On any exception the
 * client is aborted, the error is passed to the inherited WriteLog, a failure status is set and
 * null is returned. A finally block then closes the client if it is not yet Closed. All methods
 * share one client field, so each call replaces the client left by the one before.
 */
namespace Evtaren.G8CLS.Proxy.Sales
{
    #region "Using"
    using System;
    using System.Data;
    using System.ServiceModel;
    using Evtaren.ServiceSecurity;
    using Evtaren.G8CLS.Proxy.Sales.GSSalesService;
    #endregion
  public class clsPackingList:ExceptionUtility.ExceptionManager
  {
      #region "Variable"
             /// <summary>
             /// Reassigned at the start of every call and never reused for a second operation.
             /// Between calls it still refers to the last client, which by then has been closed or
             /// aborted.
             /// </summary>
             private SalesServiceClient objSalesServiceClient = null;
             private Evtaren.ServiceSecurity.Authentication objAuthentication = null;
             /// <summary>
             /// Set once by the constructor. The same array goes to GetServiceAuthentication, as
             /// the last input of each service operation, and to WriteLog and GetOutputResult on
             /// failure.
             /// </summary>
             private string[] stringInfo = null;
      #endregion
      #region "Constructor"
             public clsPackingList(string[] stringServiceInfo)
             {
                  try
                 {
                     // Stores the reference, not a copy, so all later calls see any change the
                     // caller makes to the array's elements.
                     stringInfo = stringServiceInfo;
                 }
                  catch (Exception exc)
                 {
                     WriteLog(stringInfo, exc);
                 }
             }
      #endregion
      #region "Distructor"
             ~clsPackingList()
             {
                 // Runs only at finalization and just clears the reference; it does not close or
                 // abort the channel.
                 objSalesServiceClient = null;
             }
      #endregion
      #region "Source Code"
             /// <summary>
             /// Method to generate the PakList Sequence No
             /// </summary>
             /// <param name="stringStatus"></param>
             /// <param name="stringOutputResult"></param>
             /// <returns></returns>
             public string GetPackingListSequence(out string stringStatus, out string[] stringOutputResult)
             {
                 // Stays null unless the service call returns; the catch returns null on its own
                 // in any case.
                 string stringReturn = null;
                 // Sized to three slots, but the catch below never writes to it. After a failure
                 // it holds these empty slots or whatever the service call had already assigned.
                 stringOutputResult = new string[3];
                 try
                 {
                     objAuthentication = new Authentication();
                     objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                     // Sends no input other than stringInfo; the sequence value comes entirely
                     // from the service.
                     stringReturn = objSalesServiceClient.GetPackingListSequence(out stringStatus, out stringOutputResult, stringInfo);
                     // Closing inside the try means a failure during Close is caught below, where
                     // the channel is aborted instead.
                     objSalesServiceClient.Close();
                     return stringReturn;
                 }
                 catch (Exception exc)
                 {
                     // Abort moves the channel to Closed without a graceful shutdown, so the
                     // finally block does not call Close on it again.
                     if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                     WriteLog(stringInfo, exc);
                     // This method reports failure only through this status, the null return and
                     // the log entry; the result array is left as it is.
                     stringStatus = "FAILED ";
                     return (string)null;
                 }
                 finally
                 {
                     // Runs on success and failure alike. After a successful Close or an Abort the
                     // state is already Closed, so this Close runs only if an earlier step left
                     // the channel in another state.
                     if (objSalesServiceClient != null)
                         if (objSalesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                         {
                             objSalesServiceClient.Close();
                         }
                     // Clearing the local has no effect on the value the return statement has
                     // already produced.
                     stringReturn = null;
                 }
             }
             /// <summary>
             /// Method to generate the PakList Sequence No Round-1 Version-1
             /// </summary>
             /// <param name="stringStatus"></param>
             /// <param name="stringOutputResult"></param>
             /// <returns></returns>
             public string GetPackingListSequenceR1V1(out string stringStatus, out string[] stringOutputResult)
             {
                 string stringReturn = null;
                 stringOutputResult = new string[3];
                 try
                 {
                     objAuthentication = new Authentication();
                     objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                     // Calls the service operation GetPackingListSequence1 instead of
                     // GetPackingListSequence. The setup, the failure status and the untouched
                     // result array on failure match the previous method.
                     stringReturn = objSalesServiceClient.GetPackingListSequence1(out stringStatus, out stringOutputResult, stringInfo);
                     objSalesServiceClient.Close();
                     return stringReturn;
                 }
                 catch (Exception exc)
                 {
                     if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                     WriteLog(stringInfo, exc);
                     // Like the previous method, the result array is not filled here on failure.
                     stringStatus = "FAILED ";
                     return (string)null;
                 }
                 finally
                 {
                     if (objSalesServiceClient != null)
                         if (objSalesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                         {
                             objSalesServiceClient.Close();
                         }
                     stringReturn = null;
                 }
             }
             /// <summary>
             /// Method to generate the PakListItem Sequence No
             /// </summary>
             /// <param name="stringStatus"></param>
             /// <param name="stringOutputResult"></param>
             /// <returns></returns>
             public string GetPackingListItemsSequence(out string stringStatus, out string[] stringOutputResult)
             {
                 stringOutputResult = new string[3];
                 // Declared without a value. Definite assignment still holds because it is read
                 // only after the service call assigns it, and the catch returns null directly.
                 string stringReturn;
                 try
                 {
                     objAuthentication = new Authentication();
                     objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                     // Like the other sequence calls, it sends only stringInfo and returns the
                     // service's string unchanged.
                     stringReturn = objSalesServiceClient.GetPackingListItemsSequence(out stringStatus, out stringOutputResult, stringInfo);
                     objSalesServiceClient.Close();
                     return stringReturn;
                 }
                 catch (Exception exc)
                 {
                     if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                     WriteLog(stringInfo, exc);
                     // The result array is not filled on failure, so callers must rely on this
                     // status and the null return.
                     stringStatus = "FAILED ";
                     return (string)null;
                 }
                 finally
                 {
                     if (objSalesServiceClient != null)
                         if (objSalesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                         {
                             objSalesServiceClient.Close();
                         }
                     stringReturn = null;
                 }
             }
             /// <summary>
             /// Method to generate the PakListItem Detail Sequence No
             /// </summary>
             /// <param name="stringStatus"></param>
             /// <param name="stringOutputResult"></param>
             /// <returns></returns>
             public string GetPackingListItemDetailsSequence(out string stringStatus, out string[] stringOutputResult)
             {
                 stringOutputResult = new string[3];
                 string stringReturn;
                 try
                 {
                     objAuthentication = new Authentication();
                     objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                     // Forwards to the service operation GetPackingListItemsDetailsSequence; the
                     // result, status and failure handling follow the same pattern as the other
                     // sequence methods.
                     stringReturn = objSalesServiceClient.GetPackingListItemsDetailsSequence(out stringStatus, out stringOutputResult, stringInfo);
                     objSalesServiceClient.Close();
                     return stringReturn;
                 }
                 catch (Exception exc)
                 {
                     if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                     WriteLog(stringInfo, exc);
                     // The result array keeps its empty slots or the service's value; only the
                     // status marks the failure.
                     stringStatus = "FAILED ";
                     return (string)null;
                 }
                 finally
                 {
                     if (objSalesServiceClient != null)
                         if (objSalesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                         {
                             objSalesServiceClient.Close();
                         }
                     stringReturn = null;
                 }
             }

             /// <summary>
             /// Generate Carton No
             /// </summary>
             /// <param name="stringStatus"></param>
             /// <param name="stringResult"></param>
             /// <returns></returns>
             public string GetPackingsCartonSequence(out string stringStatus, out string[] stringResult)
             {
                 // Starts as null, not as a three-slot array, because the catch fills it through
                 // the inherited GetOutputResult instead of writing slots directly.
                 stringResult = null;
                 string stringReturn = null;
                 try
                 {
                     objAuthentication = new Authentication();
                     objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                     // The service operation is named GetPackingCartonSequence, singular, while
                     // this method is named GetPackingsCartonSequence.
                     stringReturn = objSalesServiceClient.GetPackingCartonSequence(out stringStatus, out stringResult, stringInfo);
                     objSalesServiceClient.Close();
                     return stringReturn;
                 }
                 catch (Exception exc)
                 {
                     if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                     WriteLog(stringInfo, exc);
                     // No trailing space here, unlike the "FAILED " text set by most other methods
                     // in this class, so exact comparisons must allow for both forms.
                     stringStatus = "FAILED";
                     // GetOutputResult takes stringInfo and the exception and must assign
                     // stringResult through its out parameter, replacing the null set above.
                     GetOutputResult(stringInfo, exc, out stringResult);
                     return null;
                 }
                 finally
                 {
                     if (objSalesServiceClient != null)
                         if (objSalesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                         {
                             objSalesServiceClient.Close();
                         }
                     stringReturn = null;
                 }
             }
             /// <summary>
             /// List the Packing Truck Jobs
             /// </summary>
             /// <param name="stringID"></param>
             /// <param name="stringStatus"></param>
             /// <param name="stringOutputResult"></param>
             /// <returns></returns>
             public DataSet ListPackigTruckJob(string stringID, out string stringStatus, out string[] stringOutputResult)
             {
                 // This empty DataSet is discarded either way: success returns the service's
                 // DataSet and failure returns null.
                 DataSet objDataSetPackLisTruckList = new DataSet();
                 // Sized to three so both catch blocks can store the type name, message and full
                 // text if the call throws before the service assigns it.
                 stringOutputResult = new string[3];
                 try
                 {
                     objAuthentication = new Authentication();
                     objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                     // Calls the service operation ListPackigTruckJobR1V1, passing stringID just
                     // before stringInfo.
                     objDataSetPackLisTruckList = objSalesServiceClient.ListPackigTruckJobR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
                     objSalesServiceClient.Close();
                     return objDataSetPackLisTruckList;
                 }
                 catch (System.InvalidOperationException exc)
                 {
                     if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                     WriteLog(stringInfo, exc);
                     // Status text here ends with a space, as in most other methods of this class.
                     stringStatus = "FAILED ";
                     // Example: for an InvalidOperationException, slot 0 holds
                     // "System.InvalidOperationException", slot 1 its message, and slot 2 the
                     // type, message and stack trace together.
                     stringOutputResult[0] = exc.GetType().FullName.ToString();
                     stringOutputResult[1] = exc.Message.ToString();
                     stringOutputResult[2] = exc.ToString();
                     return null;
                 }
                 catch (Exception exc)
                 {
                     if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                     WriteLog(stringInfo, exc);
                     stringStatus = "FAILED ";
                     stringOutputResult[0] = exc.GetType().FullName.ToString();
                     stringOutputResult[1] = exc.Message.ToString();
                     stringOutputResult[2] = exc.ToString();
                     return null;
                 }
                 finally
                 {
                     if (objSalesServiceClient != null)
                         if (objSalesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                         {
                             objSalesServiceClient.Close();
                         }
                     // Clearing the local in finally does not affect a DataSet that has already
                     // been returned.
                     objDataSetPackLisTruckList = null;
                 }
             }
             /// <summary>
             /// Method to confirm Pack List
             /// </summary>
             /// <param name="stringID"></param>
             /// <param name="stringConfirmDate"></param>
             /// <param name="stringStatus"></param>
             /// <param name="stringOutputResult"></param>
             /// <returns></returns>
             public string ConfirmPackingList(string stringID, string stringConfirmDate, out string stringStatus, out string[] stringOutputResult)
             {
                 // Holds whatever string ConfirmPackigR1V1 returns. It stays empty until the call
                 // completes and is discarded on failure.
                 string stringBatchLocationPackingID = string.Empty;
                 stringOutputResult = new string[3];
                 try
                 {
                     objAuthentication = new Authentication();
                     objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                     // The confirm date is sent as text here, while the barcode confirmation
                     // methods further down take a nullable DateTime.
                     stringBatchLocationPackingID = objSalesServiceClient.ConfirmPackigR1V1(out stringStatus, out stringOutputResult, stringID, stringConfirmDate, stringInfo);
                     objSalesServiceClient.Close();
                     return stringBatchLocationPackingID;
                 }
                 catch (Exception exc)
                 {
                     if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                     WriteLog(stringInfo, exc);
                     // A failed confirmation returns null with this status and the exception
                     // details in the three slots.
                     stringStatus = "FAILED ";
                     stringOutputResult[0] = exc.GetType().FullName.ToString();
                     stringOutputResult[1] = exc.Message.ToString();
                     stringOutputResult[2] = exc.ToString();
                     return null;
                 }
                 finally
                 {
                     if (objSalesServiceClient != null)
                         if (objSalesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                         {
                             objSalesServiceClient.Close();
                         }
                     stringBatchLocationPackingID = null;
                 }
             }
             /// <summary>
             /// Method to Update Invoice Nos in Picking
             /// </summary>
             /// <param name="stringPickingID"></param>
             /// <param name="stringPackingID"></param>
             /// <param name="stringStatus"></param>
             /// <param name="stringOutputResult"></param>
             /// <returns></returns>
             public string UpdateInvoiceNosR1V1(string stringPickingID, string stringPackingID, out string stringStatus, out string[] stringOutputResult)
             {
                 string stringBatchLocationPackingID = string.Empty;
                 stringOutputResult = new string[3];
                 try
                 {
                     objAuthentication = new Authentication();
                     objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                     // Sends the picking ID, then the packing ID, to UpdateInvoiceNoR1V1 and
                     // returns the service's string directly.
                     stringBatchLocationPackingID = objSalesServiceClient.UpdateInvoiceNoR1V1(out stringStatus, out stringOutputResult, stringPickingID, stringPackingID, stringInfo);
                     objSalesServiceClient.Close();
                     return stringBatchLocationPackingID;
                 }
                 catch (Exception exc)
                 {
                     if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                     WriteLog(stringInfo, exc);
                     // Failure handling is the same as in ConfirmPackingList: abort, log, status,
                     // three-slot detail, null return.
                     stringStatus = "FAILED ";
                     stringOutputResult[0] = exc.GetType().FullName.ToString();
                     stringOutputResult[1] = exc.Message.ToString();
                     stringOutputResult[2] = exc.ToString();
                     return null;
                 }
                 finally
                 {
                     if (objSalesServiceClient != null)
                         if (objSalesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                         {
                             objSalesServiceClient.Close();
                         }
                     stringBatchLocationPackingID = null;
                 }
             }

        /// <summary>
             /// Method to retrive item details fro GRN based on Record Count
             /// </summary>
             /// <param name="stringExpression"></param>
             /// <param name="stringOrderby"></param>
             /// <param name="stringStatus"></param>
             /// <param name="stringOutputResult"></param>
             /// <param name="intRecordFrom"></param>
             /// <param name="intRecordTo"></param>
             /// <returns></returns>
             public DataSet AlocItemsDetail1R1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
             {
                 stringOutputResult = new string[3];
                 // intRecordCount is set to 0 so it is assigned when the call fails; on success
                 // the service's count replaces it.
                 DataSet dataSet = new DataSet(); intRecordCount = 0;
                 try
                 {
                     objAuthentication = new Authentication();
                     objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                     // The paging bounds, filter expression and sort text are forwarded exactly as
                     // given. The range check, filtering and ordering are left to the service, and
                     // the total count comes back in intRecordCount.
                     dataSet = objSalesServiceClient.GetAlocItemsDetail1R1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
                     objSalesServiceClient.Close();
                     return dataSet;

                 }
                 catch (System.InvalidOperationException exc)
                 {
                     if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                     WriteLog(stringInfo, exc);
                     stringStatus = "FAILED ";
                     stringOutputResult[0] = exc.GetType().FullName.ToString();
                     stringOutputResult[1] = exc.Message.ToString();
                     stringOutputResult[2] = exc.ToString();
                     // On failure the caller gets null with intRecordCount still 0, not an empty
                     // DataSet.
                     return null;
                 }
                 catch (Exception exc)
                 {
                     if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                     WriteLog(stringInfo, exc);
                     stringStatus = "FAILED ";
                     stringOutputResult[0] = exc.GetType().FullName.ToString();
                     stringOutputResult[1] = exc.Message.ToString();
                     stringOutputResult[2] = exc.ToString();
                     return null;
                 }
                 finally
                 {
                     if (objSalesServiceClient != null)
                         if (objSalesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                         {
                             objSalesServiceClient.Close();
                         }
                     dataSet = null;
                 }
             }
             /// <summary>
             /// Method to list Barcode
             /// </summary>
             /// <param name="stringID"></param>
             /// <param name="stringProduct"></param>
             /// <param name="stringBarcode"></param>
             /// <param name="stringWarehouse"></param>
             /// <param name="stringStatus"></param>
             /// <param name="stringOutputResult"></param>
             /// <returns></returns>
             public DataSet ListsPackingBarcodeScanR1V1(string stringID, string stringProduct, string stringBarcode, string stringWarehouse, out string stringStatus, out string[] stringOutputResult)
             {
                 // Replaced by the service result on success, or left for a null return on
                 // failure, so callers never receive this empty instance.
                 DataSet objDataSetPackingBarcodeScan = new DataSet();
                 stringOutputResult = new string[3];
                 try
                 {
                     objAuthentication = new Authentication();
                     objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                     // All four search inputs are passed through unchanged, so a null or empty
                     // value reaches the service as it is.
                     objDataSetPackingBarcodeScan = objSalesServiceClient.ListPackingBarcodeScanR1V1(out stringStatus, out stringOutputResult, stringID, stringProduct, stringBarcode, stringWarehouse, stringInfo);
                     objSalesServiceClient.Close();
                     return objDataSetPackingBarcodeScan;
                 }
                 catch (System.InvalidOperationException exc)
                 {
                     if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                     WriteLog(stringInfo, exc);
                     // Both catches here set "FAILED" without a trailing space and fill
                     // stringOutputResult through GetOutputResult, replacing the three-slot array
                     // created above.
                     stringStatus = "FAILED";
                     GetOutputResult(stringInfo, exc, out stringOutputResult);
                     return null;
                 }
                 catch (Exception exc)
                 {
                     // Same work as the specific catch above; splitting them does not change what
                     // the caller sees.
                     if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                     WriteLog(stringInfo, exc);
                     stringStatus = "FAILED";
                     GetOutputResult(stringInfo, exc, out stringOutputResult);
                     return null;
                 }
                 finally
                 {
                     if (objSalesServiceClient != null)
                         if (objSalesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                         {
                             objSalesServiceClient.Close();
                         }
                     objDataSetPackingBarcodeScan = null;
                 }
             }
             /// <summary>
             /// Method To Confirm Pack
             /// </summary>
             /// <param name="stringPackingID"></param>
             /// <param name="stringPackingItemID"></param>
             /// <param name="stringPackingItemDetailID"></param>
             /// <param name="stringCartonNo"></param>
             /// <param name="doublePackedQty"></param>
             /// <param name="objDateTimeConfirmDate"></param>
             /// <param name="stringStatus"></param>
             /// <param name="stringOutputResult"></param>
             /// <returns></returns>
             public string ConfirmPackingBarcodeDetailsR1V1(string stringPackingID, string stringPackingItemID, string stringPackingItemDetailID, string stringCartonNo, double doublePackedQty, DateTime? objDateTimeConfirmDate, out string stringStatus, out string[] stringOutputResult)
             {
                 string stringBatchLocationPackingID = string.Empty;
                 stringOutputResult = new string[3];
                 try
                 {
                     objAuthentication = new Authentication();
                     objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                     // objDateTimeConfirmDate may be null and is forwarded as it is.
                     // doublePackedQty is sent without any range check in this class.
                     stringBatchLocationPackingID = objSalesServiceClient.ConfirmPackingBarcodeDetailR1V1(out stringStatus, out stringOutputResult, stringPackingID, stringPackingItemID, stringPackingItemDetailID, stringCartonNo, doublePackedQty, objDateTimeConfirmDate, stringInfo);
                     objSalesServiceClient.Close();
                     return stringBatchLocationPackingID;
                 }
                 catch (Exception exc)
                 {
                     if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                     WriteLog(stringInfo, exc);
                     // On failure the caller gets null, "FAILED " and the exception details in the
                     // three slots.
                     stringStatus = "FAILED ";
                     stringOutputResult[0] = exc.GetType().FullName.ToString();
                     stringOutputResult[1] = exc.Message.ToString();
                     stringOutputResult[2] = exc.ToString();
                     return null;
                 }
                 finally
                 {
                     if (objSalesServiceClient != null)
                         if (objSalesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                         {
                             objSalesServiceClient.Close();
                         }
                     stringBatchLocationPackingID = null;
                 }
             }

             /// <summary>
             /// Method to Confirm Packing  Barcode
             /// </summary>
             /// <param name="stringPickingID"></param>
             /// <param name="stringPickingItemID"></param>
             /// <param name="stringPickingItemDetailID"></param>
             /// <param name="stringCartonNo"></param>
             /// <param name="stringBoxNo"></param>
             /// <param name="doublePackedQty"></param>
             /// <param name="objDateTimeConfirmDate"></param>
             /// <param name="stringStatus"></param>
             /// <param name="stringOutputResult"></param>
             /// <returns></returns>
             public string ConfirmPackingBarcodesListR1V1(string stringPickingID, string stringPickingItemID, string stringPickingItemDetailID, string stringCartonNo, string stringBoxNo,double doublePackedQty, DateTime? objDateTimeConfirmDate,  out string stringStatus, out string[] stringOutputResult)
             {
                 string stringBatchLocationPackingID = string.Empty;
                 stringOutputResult = new string[3];
                 try
                 {
                     objAuthentication = new Authentication();
                     objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                     // Compared with ConfirmPackingBarcodeDetailsR1V1, this call works from
                     // picking IDs instead of packing IDs and adds stringBoxNo between the carton
                     // number and the quantity.
                     stringBatchLocationPackingID = objSalesServiceClient.ConfirmPackingBarcodeListR1V1(out stringStatus, out stringOutputResult, stringPickingID, stringPickingItemID, stringPickingItemDetailID, stringCartonNo, stringBoxNo, doublePackedQty, objDateTimeConfirmDate, stringInfo);
                     objSalesServiceClient.Close();
                     return stringBatchLocationPackingID;
                 }
                 catch (Exception exc)
                 {
                     if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                     WriteLog(stringInfo, exc);
                     // Failure handling is the same as in the other confirmation methods.
                     stringStatus = "FAILED ";
                     stringOutputResult[0] = exc.GetType().FullName.ToString();
                     stringOutputResult[1] = exc.Message.ToString();
                     stringOutputResult[2] = exc.ToString();
                     return null;
                 }
                 finally
                 {
                     if (objSalesServiceClient != null)
                         if (objSalesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                         {
                             objSalesServiceClient.Close();
                         }
                     stringBatchLocationPackingID = null;
                 }
             }
             /// <summary>
             /// Method To Confirm Packing  Barcode round-2 version-1
             /// </summary>
             /// <param name="stringPickingID"></param>
             /// <param name="stringPickingItemID"></param>
             /// <param name="stringPickingItemDetailID"></param>
             /// <param name="stringCartonNo"></param>
             /// <param name="stringBoxNo"></param>
             /// <param name="doublePackedQty"></param>
             /// <param name="objDateTimeConfirmDate"></param>
             /// <param name="stringMsg"></param>
             /// <param name="stringStatus"></param>
             /// <param name="stringOutputResult"></param>
             /// <returns></returns>
             public string ConfirmPackingBarcodesListR2V1(string stringPickingID, string stringPickingItemID, string stringPickingItemDetailID, string stringCartonNo, string stringBoxNo, double doublePackedQty, DateTime? objDateTimeConfirmDate, out string stringMsg, out string stringStatus, out string[] stringOutputResult)
             {
                 string stringBatchLocationPackingID = string.Empty;
                 stringOutputResult = new string[3];
                 // Set to empty before the try because the catch never assigns it, so on failure
                 // callers see an empty message alongside the failure status.
                 stringMsg = string.Empty;
                 try
                 {
                     objAuthentication = new Authentication();
                     objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                     // stringMsg is the service operation's first out parameter, ahead of the
                     // status and the result array; the inputs are the same as in
                     // ConfirmPackingBarcodesListR1V1.
                     stringBatchLocationPackingID = objSalesServiceClient.ConfirmPackingBarcodeListR2V1(out stringMsg, out stringStatus, out stringOutputResult, stringPickingID, stringPickingItemID, stringPickingItemDetailID, stringCartonNo, stringBoxNo, doublePackedQty, objDateTimeConfirmDate, stringInfo);
                     objSalesServiceClient.Close();
                     return stringBatchLocationPackingID;
                 }
                 catch (Exception exc)
                 {
                     if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                     WriteLog(stringInfo, exc);
                     // The message stays empty here unless the service call had already set it
                     // before the exception.
                     stringStatus = "FAILED ";
                     stringOutputResult[0] = exc.GetType().FullName.ToString();
                     stringOutputResult[1] = exc.Message.ToString();
                     stringOutputResult[2] = exc.ToString();
                     return null;
                 }
                 finally
                 {
                     if (objSalesServiceClient != null)
                         if (objSalesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                         {
                             objSalesServiceClient.Close();
                         }
                     stringBatchLocationPackingID = null;
                 }
             }




             /// <summary>
             /// Method to Confirm Packing  Barcode 
             /// </summary>
             /// <param name="stringPickingID"></param>
             /// <param name="stringPickingItemID"></param>
             /// <param name="stringPickingItemDetailID"></param>
             /// <param name="stringCartonNo"></param>
             /// <param name="stringBoxNo"></param>
             /// <param name="doublePackedQty"></param>
             /// <param name="objDateTimeConfirmDate"></param>
             /// <param name="intNoOfBoxes"></param>
             /// <param name="stringStatus"></param>
             /// <param name="stringOutputResult"></param>
             /// <returns></returns>
            
             public string ConfirmPackingListsR1V1(string stringPickingID, string stringPickingItemID, string stringPickingItemDetailID, string stringCartonNo, string stringBoxNo, double doublePackedQty, DateTime? objDateTimeConfirmDate, int intNoOfBoxes,  out string stringMsg, out string stringStatus, out string[] stringOutputResult)
             {
                 string stringBatchLocationPackingID = string.Empty;
                 stringOutputResult = new string[3];
                 // Same reason as in ConfirmPackingBarcodesListR2V1: stringMsg must be assigned on
                 // the catch path too.
                 stringMsg = string.Empty;
                 try
                 {
                     objAuthentication = new Authentication();
                     objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                     // intNoOfBoxes is added after the confirm date and before stringInfo; the
                     // other arguments and out values match ConfirmPackingBarcodesListR2V1.
                     stringBatchLocationPackingID = objSalesServiceClient.ConfirmPackingListR1V1(out stringMsg, out stringStatus, out stringOutputResult, stringPickingID, stringPickingItemID, stringPickingItemDetailID, stringCartonNo, stringBoxNo, doublePackedQty, objDateTimeConfirmDate, intNoOfBoxes, stringInfo);
                     objSalesServiceClient.Close();
                     return stringBatchLocationPackingID;
                 }
                 catch (Exception exc)
                 {
                     if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                     WriteLog(stringInfo, exc);
                     // On failure the caller gets null, this status, the empty message and the
                     // three exception slots.
                     stringStatus = "FAILED ";
                     stringOutputResult[0] = exc.GetType().FullName.ToString();
                     stringOutputResult[1] = exc.Message.ToString();
                     stringOutputResult[2] = exc.ToString();
                     return null;
                 }
                 finally
                 {
                     if (objSalesServiceClient != null)
                         if (objSalesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                         {
                             objSalesServiceClient.Close();
                         }
                     stringBatchLocationPackingID = null;
                 }
             }
             /// <summary>
             /// Method To Get Maximum Box No
             /// </summary>
             /// <param name="stringPickingID"></param>
             /// <param name="stringPackingID"></param>
             /// <param name="intBoxNo"></param>
             /// <param name="stringStatus"></param>
             /// <param name="stringOutputResult"></param>
             /// <returns></returns>
             public string GetMaxBoxNosR1V1(string stringPickingID, string stringPackingID, out int intBoxNo, out string stringStatus, out string[] stringOutputResult)
             {
                 string stringBatchLocationPackingID = string.Empty;
                 stringOutputResult = new string[3];
                 // The box number defaults to 0, which is what the caller sees when the call fails
                 // before the service assigns it.
                 intBoxNo = 0;
                 try
                 {
                     objAuthentication = new Authentication();
                     objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                     // intBoxNo comes back through the first out parameter; the returned string is
                     // a separate value from the service.
                     stringBatchLocationPackingID = objSalesServiceClient.GetMaxBoxNoR1V1(out intBoxNo,out stringStatus, out stringOutputResult, stringPickingID, stringPackingID, stringInfo);
                     objSalesServiceClient.Close();
                     return stringBatchLocationPackingID;
                 }
                 catch (Exception exc)
                 {
                     if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                     WriteLog(stringInfo, exc);
                     // Failure leaves intBoxNo at 0 and returns null, so a 0 with a null return
                     // marks a failed lookup, not a real result.
                     stringStatus = "FAILED ";
                     stringOutputResult[0] = exc.GetType().FullName.ToString();
                     stringOutputResult[1] = exc.Message.ToString();
                     stringOutputResult[2] = exc.ToString();
                     return null;
                 }
                 finally
                 {
                     if (objSalesServiceClient != null)
                         if (objSalesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                         {
                             objSalesServiceClient.Close();
                         }
                     stringBatchLocationPackingID = null;
                 }
             }

             /// <summary>
             /// Method To Get Maximum Box No round-2 Version-1
             /// </summary>
             /// <param name="stringPickingID"></param>
             /// <param name="stringPackingID"></param>
             /// <param name="intBoxNo"></param>
             /// <param name="stringStatus"></param>
             /// <param name="stringOutputResult"></param>
             /// <returns></returns>
             public string GetMaxBoxNosR2V1(string stringPickingID, string stringPackingID, out int intBoxNo, out string stringCartonID, out string stringStatus, out string[] stringOutputResult)
             {
                 string stringBatchLocationPackingID = string.Empty;
                 stringOutputResult = new string[3];
                 intBoxNo = 0;
                 // The carton ID is the extra out value compared with GetMaxBoxNosR1V1. Like
                 // intBoxNo, it keeps its preset value if the call throws before assigning it.
                 stringCartonID = string.Empty;
                 try
                 {
                     objAuthentication = new Authentication();
                     objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                     // Out parameters come back in the order box number, carton ID, status, result
                     // array; inputs are the picking ID, packing ID and stringInfo.
                     stringBatchLocationPackingID = objSalesServiceClient.GetMaxBoxNoR2V1(out intBoxNo, out stringCartonID, out stringStatus, out stringOutputResult, stringPickingID, stringPackingID, stringInfo);
                     objSalesServiceClient.Close();
                     return stringBatchLocationPackingID;
                 }
                 catch (Exception exc)
                 {
                     if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                     WriteLog(stringInfo, exc);
                     stringStatus = "FAILED ";
                     stringOutputResult[0] = exc.GetType().FullName.ToString();
                     stringOutputResult[1] = exc.Message.ToString();
                     stringOutputResult[2] = exc.ToString();
                     return null;
                 }
                 finally
                 {
                     if (objSalesServiceClient != null)
                         if (objSalesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                         {
                             objSalesServiceClient.Close();
                         }
                     stringBatchLocationPackingID = null;
                 }
             }

             /// <summary>
             /// Method To Force Close the Packing
             /// </summary>
             /// <param name="stringPackingID"></param>
             /// <param name="stringPickingID"></param>
             /// <param name="stringStatus"></param>
             /// <param name="stringOutputResult"></param>
             /// <returns></returns>
             public string ForceClosePackingsR1V1(string stringPackingID, string stringPickingID, out string stringStatus, out string[] stringOutputResult)
             {
                 string stringBatchLocationPackingID = string.Empty;
                 stringOutputResult = new string[3];
                 try
                 {
                     objAuthentication = new Authentication();
                     objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                     // The packing ID is sent before the picking ID here, the reverse of the
                     // argument order in UpdateInvoiceNosR1V1 and GetMaxBoxNosR1V1.
                     stringBatchLocationPackingID = objSalesServiceClient.ForceClosePackingR1V1(out stringStatus, out stringOutputResult, stringPackingID, stringPickingID, stringInfo);
                     objSalesServiceClient.Close();
                     return stringBatchLocationPackingID;
                 }
                 catch (Exception exc)
                 {
                     if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                     WriteLog(stringInfo, exc);
                     // Failure handling is the same as in the other packing methods.
                     stringStatus = "FAILED ";
                     stringOutputResult[0] = exc.GetType().FullName.ToString();
                     stringOutputResult[1] = exc.Message.ToString();
                     stringOutputResult[2] = exc.ToString();
                     return null;
                 }
                 finally
                 {
                     if (objSalesServiceClient != null)
                         if (objSalesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                         {
                             objSalesServiceClient.Close();
                         }
                     stringBatchLocationPackingID = null;
                 }
             }

             /// <summary>
             /// Passes the packing, item and item detail IDs and stringNewBoxNo to the service
             /// operation SwapPackingBoxItemR1V1 and returns its string. Authentication, closing
             /// and failure reporting follow the same pattern as the other methods.
             /// </summary>
             public string SwapPackingBoxItemsR1V1(string stringPackingID, string stringPackingItemID, string stringPackingItemDetailID, string stringNewBoxNo, out string stringStatus, out string[] stringOutputResult)
             {
                 string stringBatchLocationPackingID = string.Empty;
                 stringOutputResult = new string[3];
                 try
                 {
                     objAuthentication = new Authentication();
                     objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                     // The new box number is sent as text, unlike the integer box number that
                     // GetMaxBoxNosR1V1 returns.
                     stringBatchLocationPackingID = objSalesServiceClient.SwapPackingBoxItemR1V1(out stringStatus, out stringOutputResult, stringPackingID, stringPackingItemID, stringPackingItemDetailID, stringNewBoxNo,  stringInfo);
                     objSalesServiceClient.Close();
                     return stringBatchLocationPackingID;
                 }
                 catch (Exception exc)
                 {
                     if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                     WriteLog(stringInfo, exc);
                     // A failed swap returns null with "FAILED " and the three exception slots.
                     stringStatus = "FAILED ";
                     stringOutputResult[0] = exc.GetType().FullName.ToString();
                     stringOutputResult[1] = exc.Message.ToString();
                     stringOutputResult[2] = exc.ToString();
                     return null;
                 }
                 finally
                 {
                     if (objSalesServiceClient != null)
                         if (objSalesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                         {
                             objSalesServiceClient.Close();
                         }
                     // Clearing the local does not change a result that has already been returned.
                     stringBatchLocationPackingID = null;
                 }
             }
      #endregion
  }
}
