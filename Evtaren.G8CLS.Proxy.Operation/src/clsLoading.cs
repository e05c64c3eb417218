/*
 * Forwards requests to a remote operation service through a WCF client, one wrapper method per
 * remote operation. Every public method follows the same sequence: create a new Authentication
 * object, obtain a client from GetServiceAuthentication using the stored stringInfo array, invoke
 * one remote operation with stringInfo as its final argument, close the client, and return the
 * service's result and out values. On any exception the client is aborted, the error is logged
 * through the inherited WriteLog, the status becomes "FAILED", the output array is produced by the
 * inherited GetOutputResult, and null is returned. A finally block then closes the client only if
 * it exists and is not already Closed. The authentication object and the client are held in
 * instance fields, so each call replaces those left by the previous call on the same object.
 */
namespace Evtaren.G8CLS.Proxy.Operation
{
    #region Using Section
    using System;
    using System.ServiceModel;
    using System.Data;
    #endregion Using Section
    /// <summary>
    /// Class Name : clsLoading.
    /// </summary>
    public class clsLoading : ExceptionUtility.ExceptionManager
    {
        #region Variables
        /// <summary>
        /// Replaced by a fresh instance at the start of every call and used only to produce the
        /// client, so no authentication state carries over from one call to the next through this
        /// field.
        /// </summary>
        private Evtaren.ServiceSecurity.Authentication objAuthentication;//A service object for authentication
        /// <summary>
        /// Holds the client created by the most recent call. After that call ends it is normally in
        /// the Closed state, either through Close on success or Abort on failure, and the next
        /// call's null and state checks see whichever client is current.
        /// </summary>
        private GSOperationService.OperationServiceClient objOperationServiceClient;//A service proxy to access Operation service
        /// <summary>
        /// Passed unchanged to GetServiceAuthentication, to every remote operation as the last
        /// argument, and to WriteLog and GetOutputResult. Its layout therefore has to match what
        /// all of those expect.
        /// </summary>
        private string[] stringInfo;//string array for service state,user login,service client name,service file name
        #endregion Variables
        #region Constructor
        /// <summary>
        /// Stores a reference to the caller's array, not a copy. Element changes the caller makes
        /// later are seen by every subsequent service call and log entry. A null array is stored as
        /// given because nothing here checks it.
        /// </summary>
        public clsLoading(string[] stringServiceInfo)
        {
            try
            {
                stringInfo = stringServiceInfo;
            }
            catch (Exception exception)
            {
                base.WriteLog(stringInfo, exception);
            }
        }
        /// <summary>
        /// Un initlaized resources
        /// </summary>
        ~clsLoading()
        {
            // Only drops this field's reference to the client. Closing and aborting are done
            // inside each wrapper method, not here.
            objOperationServiceClient = null;
        }
        #endregion Constructor
        #region SendToDelivery
        /// <summary>
        /// Function to send a loading to delivery
        /// </summary>
        /// <param name="stringLoadID"></param>
        /// <param name="stringDOID"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public string SendToDelivery(string stringLoadID,string stringDOID, out string stringStatus, out string[] stringOutputResult)
        {
            // Holds the service reply. The finally block clears it, but that happens after the
            // return statement has already taken the value, so the caller still receives the
            // reply.
            string stringInput = null;           
            // Gives the out array three slots before the call. It is replaced on both paths: by
            // the array the service returns through its out parameter on success, or by
            // GetOutputResult on failure.
            stringOutputResult = new string[3];
            try
            {
                // A new authentication object per call, so obtaining the client never depends on
                // an object created by an earlier call.
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                // The client must be obtained before any remote call. If this throws, control goes
                // straight to the catch block, which reports "FAILED" and returns null.
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The generated proxy lists its out parameters first and the inputs after them,
                // with stringInfo appended last. The load ID and stringDOID are forwarded as
                // received.
                stringInput = objOperationServiceClient.SendToDeliveryR1V1(out stringStatus, out stringOutputResult, stringLoadID,stringDOID, stringInfo);
                // Closing here puts the client into the Closed state, so on the success path the
                // state check in the finally block skips a second Close.
                objOperationServiceClient.Close();
                return stringInput;
            }
            catch (Exception exception)
            {
                // Abort is used instead of Close because Close on a faulted channel throws. Abort
                // also leaves the client Closed, which keeps the finally block from calling Close
                // again.
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                base.WriteLog(stringInfo, exception);
                // The service only assigns the status on a successful reply, so the failure path
                // has to assign it. "FAILED" is the only status literal this class itself
                // produces.
                stringStatus = "FAILED";
                // Replaces the pre-sized array with whatever the inherited GetOutputResult derives
                // from the exception and stringInfo.
                base.GetOutputResult(stringInfo, exception, out stringOutputResult);
                // Null rather than an empty string signals failure. The status and output array
                // carry the details.
                return null;
            }
            finally
            {
                // Checks both null and state, so a client already closed by the try block or
                // aborted by the catch block is not closed twice.
                if (objOperationServiceClient != null && objOperationServiceClient.State != CommunicationState.Closed)
                {
                    objOperationServiceClient.Close();
                }
                // Clearing the local does not change the value the earlier return statement has
                // already chosen.
                stringInput = null;
            }
        }
        #endregion SendToDelivery
        #region ConfirmLoading
        /// <summary>
        /// Function to confirm a loading
        /// </summary>
        /// <param name="stringID"></param>
        /// <param name="objDateTime"></param>
        /// <param name="picking_id"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public string ConfirmLoading(string stringID,DateTime objDateTime, string picking_id, out string stringStatus, out string[] stringOutputResult)
        {
            string stringInput = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // objDateTime is a DateTime value passed to the service as given, with no
                // conversion of kind or time zone in this method. The ID and stringInfo complete
                // the remote argument list.
                stringInput = objOperationServiceClient.ConfirmLoadingR1V1(out stringStatus, out stringOutputResult, stringID, objDateTime,stringInfo);
                // As in every wrapper, Close precedes the return, so a failure during Close is
                // still caught and turned into a "FAILED" result with null.
                objOperationServiceClient.Close();
                return stringInput;
            }
            catch (Exception exception)
            {
                // Aborting happens before logging, so the channel is torn down even if WriteLog
                // itself throws.
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                base.WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                base.GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != CommunicationState.Closed)
                {
                    objOperationServiceClient.Close();
                }
                stringInput = null;
            }
        }
        #endregion ConfirmLoading
        #region ListTruckJobOrders
        /// <summary>
        /// Function to list the truck job orders
        /// </summary>
        /// <param name="stringID"></param>
        /// <param name="stringServicePointID"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet ListTruckJobOrders(string stringID,string stringServicePointID, out string stringStatus, out string[] stringOutputResult)
        {
            // The new DataSet is overwritten by the service result on success. On failure null is
            // returned instead of this object, so callers must check for null rather than for an
            // empty set.
            DataSet dataSetInput = new DataSet();
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The wrapper name differs from the remote one: this calls ListLoadingTruckJobR1V1
                // with the ID and the service point ID, in that order.
                dataSetInput = objOperationServiceClient.ListLoadingTruckJobR1V1(out stringStatus, out stringOutputResult, stringID,stringServicePointID, stringInfo);
                objOperationServiceClient.Close();
                return dataSetInput;
            }
            catch (Exception exception)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                base.WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                base.GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != CommunicationState.Closed)
                {
                    objOperationServiceClient.Close();
                }
                // Setting the local to null only drops this method's reference. The DataSet
                // already returned stays reachable through the caller.
                dataSetInput = null;
            }
        }
        #endregion
        #region GetLoadingTruckSequence
        /// <summary>
        /// This Function Use to get the swquence number of Add button
        /// </summary>
        /// <param name="stringStatus"></param>
        /// <param name="stringResult"></param>
        /// <returns></returns>
        public string GetLoadingSequence(out string stringStatus, out string[] stringResult)
        {
            // Unlike the methods that pre-size a three-element array, this one starts the result
            // as null. The service's out value replaces it on success and GetOutputResult on
            // failure.
            stringResult = null;
            string stringInput = null;
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The only input sent is stringInfo; the returned sequence text comes back as the
                // method result, with status and result array as out values.
                stringInput = objOperationServiceClient.GetLoadingSequence(out stringStatus, out stringResult, stringInfo);
                objOperationServiceClient.Close();
                return stringInput;
            }
            catch (Exception exception)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                base.WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                base.GetOutputResult(stringInfo, exception, out stringResult);
                return null;
            }
            finally
            {
                // If Close throws here, that exception leaves the method and takes the place of
                // any value the try or catch block was about to return.
                if (objOperationServiceClient != null && objOperationServiceClient.State != CommunicationState.Closed)
                {
                    objOperationServiceClient.Close();
                }
                stringInput = null;
            }
        }
        /// <summary>
        /// This Function Use to get the swquence number of Add button R1V1
        /// </summary>
        /// <param name="stringStatus"></param>
        /// <param name="stringResult"></param>
        /// <returns></returns>
        public string GetLoadingSequenceR1V1(out string stringStatus, out string[] stringResult)
        {
            stringResult = null;
            string stringInput = null;
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Differs from GetLoadingSequence only in the remote operation called,
                // GetLoadingSequence1. The wrapper's R1V1 suffix does not appear in the remote
                // name.
                stringInput = objOperationServiceClient.GetLoadingSequence1(out stringStatus, out stringResult, stringInfo);
                objOperationServiceClient.Close();
                return stringInput;
            }
            catch (Exception exception)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                base.WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                base.GetOutputResult(stringInfo, exception, out stringResult);
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != CommunicationState.Closed)
                {
                    objOperationServiceClient.Close();
                }
                stringInput = null;
            }
        }
        #endregion GetLoadingTruckSequence
        #region GetLoadingItemsSequence
        /// <summary>
        /// This Function Use to get the swquence number of Add button
        /// </summary>
        /// <param name="stringStatus"></param>
        /// <param name="stringResult"></param>
        /// <returns></returns>
        public string GetLoadingItemsSequence(out string stringStatus, out string[] stringResult)
        {
            // Same null start for the result array as the other sequence methods, rather than a
            // three-slot array.
            stringResult = null;
            string stringInput = null;
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Sends stringInfo alone and calls the remote operation of the same name. The
                // reply string is returned unchanged.
                stringInput = objOperationServiceClient.GetLoadingItemsSequence(out stringStatus, out stringResult, stringInfo);
                objOperationServiceClient.Close();
                return stringInput;
            }
            catch (Exception exception)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                base.WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                base.GetOutputResult(stringInfo, exception, out stringResult);
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != CommunicationState.Closed)
                {
                    objOperationServiceClient.Close();
                }
                stringInput = null;
            }
        }
        #endregion GetLoadingItemsSequence
        #region GetLoadingItemDetailSequence
        /// <summary>
        /// This Function Use to get the swquence number of Add button
        /// </summary>
        /// <param name="stringStatus"></param>
        /// <param name="stringResult"></param>
        /// <returns></returns>
        public string GetLoadingItemDetailSequence(out string stringStatus, out string[] stringResult)
        {
            stringResult = null;
            string stringInput = null;
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Same pattern as the other sequence wrappers: no caller input besides stringInfo,
                // and the remote operation shares the wrapper's name.
                stringInput = objOperationServiceClient.GetLoadingItemDetailSequence(out stringStatus, out stringResult, stringInfo);
                objOperationServiceClient.Close();
                return stringInput;
            }
            catch (Exception exception)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                base.WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                base.GetOutputResult(stringInfo, exception, out stringResult);
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != CommunicationState.Closed)
                {
                    objOperationServiceClient.Close();
                }
                stringInput = null;
            }
        }
        #endregion GetLoadingItemDetailSequence  
        #region ListCallOffDetailsR1V1
        /// <summary>
        /// This Function Use to list the call off details of a loading
        /// </summary>
        /// <param name="stringLoadID"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet ListCallOffDetailsR1V1(string stringLoadID, out string stringStatus, out string[] stringOutputResult)
        {
            // The placeholder DataSet is only kept when the service call succeeds. On failure the
            // caller receives null.
            DataSet dataSetInput = new DataSet();
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // A List-named wrapper calling the Get-named remote GetCallOffDetailsR1V1, with
                // only the load ID and stringInfo as inputs.
                dataSetInput = objOperationServiceClient.GetCallOffDetailsR1V1(out stringStatus, out stringOutputResult,stringLoadID, stringInfo);
                objOperationServiceClient.Close();
                return dataSetInput;
            }
            catch (Exception exception)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                base.WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                base.GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != CommunicationState.Closed)
                {
                    objOperationServiceClient.Close();
                }
                dataSetInput = null;
            }
        }
        #endregion ListCallOffDetailsR1V1
        #region UnConfirmsOutTakeR1V1
        /// <summary>
        /// Function to unconfirm an out take
        /// </summary>
        /// <param name="stringLoadID"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public string UnConfirmsOutTakeR1V1(string stringLoadID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringInput = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The remote name is UnConfirmOutTakeR1V1, without the extra "s" in the wrapper
                // name, so a search by one name will not find the other.
                stringInput = objOperationServiceClient.UnConfirmOutTakeR1V1(out stringStatus, out stringOutputResult, stringLoadID, stringInfo);
                objOperationServiceClient.Close();
                return stringInput;
            }
            catch (Exception exception)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                base.WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                base.GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != CommunicationState.Closed)
                {
                    objOperationServiceClient.Close();
                }
                stringInput = null;
            }
        }
        #endregion UnConfirmsOutTakeR1V1
        #region ConfirmLoadingR2V1
        /// <summary>
        /// Function to confirm a loading and get the warehouse receipt no and total qty
        /// </summary>
        /// <param name="stringID"></param>
        /// <param name="objDateTime"></param>
        /// <param name="strigWhseRcptNo"></param>
        /// <param name="doubleTotalQty"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public string ConfirmLoadingR2V1(string stringID, DateTime objDateTime,out string strigWhseRcptNo,out double doubleTotalQty,out string stringStatus, out string[] stringOutputResult)
        {
            string stringInput = null;
            stringOutputResult = new string[3];
            // The compiler requires out parameters to be assigned on every path, including the
            // catch path, where the service never supplied them. A call that fails before the
            // service replies therefore hands back an empty receipt number.
            strigWhseRcptNo = string.Empty;
            // Likewise a failed call reports a total quantity of 0, which the caller cannot tell
            // apart from a real zero without checking stringStatus.
            doubleTotalQty = 0;
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The receipt number and total quantity are the first out parameters, before
                // status and output array, matching the proxy's order. A successful reply
                // overwrites the defaults set above.
                stringInput = objOperationServiceClient.ConfirmLoadingR2V1(out strigWhseRcptNo, out doubleTotalQty,
                                                                           out stringStatus, out stringOutputResult,
                                                                           stringID, objDateTime, stringInfo);
                objOperationServiceClient.Close();
                return stringInput;
            }
            catch (Exception exception)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                base.WriteLog(stringInfo, exception);
                // Only status and output array are set on failure. The receipt number and quantity
                // keep the defaults assigned before the try block.
                stringStatus = "FAILED";
                base.GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != CommunicationState.Closed)
                {
                    objOperationServiceClient.Close();
                }
                stringInput = null;
            }
        }
        #endregion ConfirmLoadingR2V1
        #region GetAggmtNoInventoryQtyR1V1
        /// <summary>
        /// This Function Use to get the qty for aggrement no in Online
        /// </summary>
        /// <param name="stringJobID"></param>
        /// <param name="stringLoadID"></param>
        /// <param name="stringAggmtNo"></param>
        /// <param name="stringCustomer"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public string GetAggmtNoInventoryQtyR1V1(string stringJobID, string stringLoadID, string stringAggmtNo, string stringCustomer, out string stringStatus, out string[] stringOutputResult)
        {
            string stringInput = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Forwards job ID, load ID, stringAggmtNo and customer in that order to the remote
                // GetAggmtNoInvQtyR1V1. The reply is a string, so any quantity arrives as text and
                // parsing is left to the caller.
                stringInput = objOperationServiceClient.GetAggmtNoInvQtyR1V1(out stringStatus, out stringOutputResult, stringJobID,stringLoadID, stringAggmtNo, stringCustomer, stringInfo);
                objOperationServiceClient.Close();
                return stringInput;
            }
            catch (Exception exception)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                base.WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                base.GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != CommunicationState.Closed)
                {
                    objOperationServiceClient.Close();
                }
                stringInput = null;
            }
        }
        #endregion GetAggmtNoInventoryQtyR1V1
        #region UnConfirmsOutTakeR2V1
        /// <summary>
        /// Function to unconfirm an out take with a reason
        /// </summary>
        /// <param name="stringLoadID"></param>
        /// <param name="stringReason"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public string UnConfirmsOutTakeR2V1(string stringLoadID,string stringReason, out string stringStatus, out string[] stringOutputResult)
        {
            string stringInput = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                
                // Obtaining the client is the only step between creating the authentication object
                // and the remote call. An empty reason is forwarded as is.
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Extends the R1V1 form by passing the reason after the load ID. The remote
                // operation is UnConfirmOutTakeR2V1.
                stringInput = objOperationServiceClient.UnConfirmOutTakeR2V1(out stringStatus, out stringOutputResult, stringLoadID, stringReason, stringInfo);
                objOperationServiceClient.Close();
                return stringInput;
            }
            catch (Exception exception)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                base.WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                base.GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != CommunicationState.Closed)
                {
                    objOperationServiceClient.Close();
                }
                stringInput = null;
            }
        }
        #endregion UnConfirmsOutTakeR2V1
        #region ConfirmLoadingBarcodesR1V1
        /// <summary>
        /// Function to confirm the loading barcodes
        /// </summary>
        /// <param name="stringTruckNo"></param>
        /// <param name="stringInvoiceNo"></param>
        /// <param name="stringPickingID"></param>
        /// <param name="stringROID"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public string ConfirmLoadingBarcodesR1V1(string stringTruckNo, string stringInvoiceNo, string stringPickingID, string stringROID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringInput = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The four strings go out in the same order as the method parameters, to the
                // singular-named remote ConfirmLoadingBarcodeR1V1.
                stringInput = objOperationServiceClient.ConfirmLoadingBarcodeR1V1(out stringStatus, out stringOutputResult, stringTruckNo, stringInvoiceNo, stringPickingID, stringROID, stringInfo);
                objOperationServiceClient.Close();
                return stringInput;
            }
            catch (Exception exception)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                base.WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                base.GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != CommunicationState.Closed)
                {
                    objOperationServiceClient.Close();
                }
                stringInput = null;
            }
        }
        #endregion ConfirmLoadingBarcodesR1V1
        #region ConfirmLoadingCartonNosR1V1
        /// <summary>
        /// Function to confirm the loading carton nos
        /// </summary>
        /// <param name="stringLoadID"></param>
        /// <param name="stringLoadingItemID"></param>
        /// <param name="stringTruckNo"></param>
        /// <param name="stringPickingID"></param>
        /// <param name="stringInvoiceNo"></param>
        /// <param name="stringCartonNo"></param>
        /// <param name="stringBoxNo"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public string ConfirmLoadingCartonNosR1V1(string stringLoadID, string stringLoadingItemID, string stringTruckNo, string stringPickingID, string stringInvoiceNo, string stringCartonNo, string stringBoxNo ,out string stringStatus, out string[] stringOutputResult)
        {
            string stringInput = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Seven string inputs are forwarded by position. Because they share one type, the
                // compiler cannot catch a swapped pair, so their order must match the proxy's
                // parameter list exactly.
                stringInput = objOperationServiceClient.ConfirmLoadingCartonNoR1V1(out stringStatus, out stringOutputResult, stringLoadID, stringLoadingItemID, stringTruckNo, stringPickingID, stringInvoiceNo, stringCartonNo, stringBoxNo, stringInfo);
                objOperationServiceClient.Close();
                return stringInput;
            }
            catch (Exception exception)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                base.WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                base.GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != CommunicationState.Closed)
                {
                    objOperationServiceClient.Close();
                }
                stringInput = null;
            }
        }
        #endregion ConfirmLoadingCartonNosR1V1
        #region UnConfirmLoadingsR1V1
        /// <summary>
        /// Function to unconfirm a loading
        /// </summary>
        /// <param name="stringLoadID"></param>
        /// <param name="stringLoadingItemID"></param>
        /// <param name="stringInvoiceNo"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public string UnConfirmLoadingsR1V1(string stringLoadID, string stringLoadingItemID, string stringInvoiceNo, out string stringStatus, out string[] stringOutputResult)
        {
            string stringInput = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Calls the singular remote UnConfirmLoadingR1V1 with load ID, loading item ID and
                // invoice number.
                stringInput = objOperationServiceClient.UnConfirmLoadingR1V1(out stringStatus, out stringOutputResult, stringLoadID, stringLoadingItemID, stringInvoiceNo, stringInfo);
                objOperationServiceClient.Close();
                return stringInput;
            }
            catch (Exception exception)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                base.WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                base.GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != CommunicationState.Closed)
                {
                    objOperationServiceClient.Close();
                }
                stringInput = null;
            }
        }
        #endregion UnConfirmLoadingsR1V1
        #region GetDriverDetailsR1V1
        /// <summary>
        /// This Function Use to get the driver details of a truck
        /// </summary>
        /// <param name="stringTruckno"></param>
        /// <param name="stringDriver"></param>
        /// <param name="stringDriverName"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public string GetDriverDetailsR1V1(string stringTruckno, out string stringDriver, out string stringDriverName, out string stringStatus, out string[] stringOutputResult)
        {
            string stringInput = null;
            stringOutputResult = new string[3];
            // Assigned first so the out parameter is defined on the catch path. A failed call
            // returns an empty driver value.
            stringDriver = string.Empty;
            // Same for the driver name, which stays empty when the call fails before the service
            // replies.
            stringDriverName = string.Empty;
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                 // The driver and driver name out parameters precede status and output array in
                 // the proxy's order, and the truck number is the only input besides stringInfo.
                 stringInput = objOperationServiceClient.GetDriverDetailR1V1(out stringDriver, out stringDriverName, out stringStatus, out stringOutputResult, stringTruckno, stringInfo);
                objOperationServiceClient.Close();
                return stringInput;
            }
            catch (Exception exception)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                base.WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                base.GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != CommunicationState.Closed)
                {
                    objOperationServiceClient.Close();
                }
                stringInput = null;
            }
        }
        #endregion GetDriverDetailsR1V1
        #region UnConfirmLoadingsR2V1
        /// <summary>
        /// Function to unconfirm a loading with a reference
        /// </summary>
        /// <param name="stringLoadID"></param>
        /// <param name="stringLoadingItemID"></param>
        /// <param name="stringInvoiceNo"></param>
        /// <param name="stringPickingID"></param>
        /// <param name="stringReference"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public string UnConfirmLoadingsR2V1(string stringLoadID, string stringLoadingItemID, string stringInvoiceNo, string stringPickingID, string stringReference, out string stringStatus, out string[] stringOutputResult)
        {
            string stringInput = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Adds the picking ID and reference to the R1V1 argument list, in that order after
                // the invoice number, calling UnConfirmLoadingR2V1.
                stringInput = objOperationServiceClient.UnConfirmLoadingR2V1(out stringStatus, out stringOutputResult, stringLoadID, stringLoadingItemID, stringInvoiceNo, stringPickingID, stringReference, stringInfo);
                objOperationServiceClient.Close();
                return stringInput;
            }
            catch (Exception exception)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                base.WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                base.GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != CommunicationState.Closed)
                {
                    // The last wrapper ends the same way as all the others: a client not yet
                    // Closed is closed here, and the local result is cleared after the return
                    // value has been taken.
                    objOperationServiceClient.Close();
                }
                stringInput = null;
            }
        }
        #endregion UnConfirmLoadingsR2V1
    }
}
