/*
 * Wraps the POS order operations of a WCF service behind methods that keep one calling shape:
 * inputs first, then an out status and a three-slot out string array, with the service or list
 * result as the return value. Each online method builds a client from the stored stringInfo array
 * through Authentication, forwards its arguments with that array as the last argument, and closes
 * the client before returning. Seven methods first check the last entry of stringInfo for "Y" and
 * hand the whole call to clsPOSOrders_Offline instead. On any exception the client is aborted, the
 * error is logged, the status gets a failure text and null is returned; most methods also fill the
 * output array through GetOutputResult. The constructor must receive the info array before any
 * method is used, and the client and Authentication fields are overwritten by every call.
 */
using System;
using System.ServiceModel;
using System.Data;
using Evtaren.G8CLS.Proxy.POS.GSPOSService;
using ExceptionUtility;
using Evtaren.ServiceSecurity;

namespace Evtaren.G8CLS.Proxy.POS
{
    // Manages the orders of POS.
    public class clsPOSOrders : ExceptionManager
    {
        #region Declaration

        /// <summary>
        /// One client field is shared by every method; each call replaces it, so one instance must
        /// not run two calls at the same time.
        /// </summary>
        private POSServiceClient objPOSServiceClient;
        /// <summary>
        /// Service and session information held for the object's lifetime; it is passed as the
        /// final argument of every service call, read for the offline flag, handed to the offline
        /// class and given to the logger.
        /// </summary>
        private string[] stringInfo;
        /// <summary>
        /// Created again at the start of each online call and used only to build the client from
        /// stringInfo; nothing reads it after GetServiceAuthentication returns.
        /// </summary>
        private Authentication objAuthentication = null;
        #endregion

        #region Constructor Definitions

        /// <summary>
        /// The array is stored by reference, not copied. Its last entry is the offline flag, "Y"
        /// routing calls to clsPOSOrders_Offline, and entries 2 to 4 are used for logging.
        /// </summary>
        public clsPOSOrders(string[] stringServiceInfo)
        {
            // No authentication or connection happens here; each method creates its own client
            // when it runs, so any problem with stringInfo only shows up on the first method call.
            try
            {
                stringInfo = stringServiceInfo;
            }
            catch (Exception objException)
            {
                WriteLog(stringInfo, objException);
            }
        }

        #endregion

        #region Destructor

        /// <summary>
        /// Only drops the field reference; the client is not closed or aborted here.
        /// </summary>
        ~clsPOSOrders()
        {
            objPOSServiceClient = null;
        }

        #endregion

        #region Method Definitions

        #region GetOrderSequence

        /// <summary>
        /// Gets POS Order sequence for Order no
        /// </summary>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns> </returns>

        public string GetPOSOrderSequenceR1V1(out string stringStatus, out string[] stringOutputResult)
        {
            // stringOutputResult is assigned before the try because an out parameter must be set
            // on every path out of the method; a successful call replaces it with the array the
            // service or offline class returns.
            string stringOrdno = null;
            stringOutputResult = new string[3];

            try
            {
                // The offline flag is read from the last element of stringInfo, so adding entries
                // to the array must keep it last.
                if (stringInfo[stringInfo.Length - 1] == "Y")
                {
                    // A new offline object is made for each call and given the same array
                    // reference, so it reads the same flag and service information as this
                    // instance.
                    clsPOSOrders_Offline objPOSService_Offline = new clsPOSOrders_Offline(stringInfo);
                    stringOrdno = objPOSService_Offline.GetPOSOrderSequenceR1V1(out stringStatus, out stringOutputResult);
                    return stringOrdno;
                }
                else
                {
                    // A new Authentication and a new client are built for every online call; no
                    // client is reused across methods, even though the field keeps the last one
                    // after the call ends.
                    objAuthentication = new Authentication();
                    objPOSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                    // The proxy operation is named GetPOSOrdersequence; like every proxy call in
                    // this class it takes the out values first and stringInfo last.
                    stringOrdno = objPOSServiceClient.GetPOSOrdersequence(out stringStatus, out stringOutputResult, stringInfo);
                    // The client is closed on success so the finally block finds it Closed and
                    // skips a second Close.
                    objPOSServiceClient.Close();
                    return stringOrdno;
                }
            }
            catch (Exception objex)
            {
                // This runs before the log is written; in offline mode, or if authentication
                // failed before any call, the field can be null or left from an earlier call. A
                // null field is skipped, so the logging and the FAILED status still follow.
                if (objPOSServiceClient != null) objPOSServiceClient.Abort();
                // The abort comes before logging, so the channel is released before WriteLog runs
                // whatever it does.
                WriteLog(stringInfo, objex);
                // The failure status carries a trailing space, "FAILED ", so callers comparing on
                // it must use the same text or trim it.
                stringStatus = "FAILED ";
                // Null is the failure value for callers. stringStatus has to be set here because
                // the compiler does not count an out assignment made inside a call that threw.
                return null;
            }
            finally
            {
                // Closes a client left open when an exception path did not close it. Close on a
                // Faulted channel can itself throw from inside finally.
                if (objPOSServiceClient != null)
                {
                    // Abort in the catch also leaves the state Closed, so after either the success
                    // path or an exception this check normally skips the Close; it acts on a
                    // client still in another state, such as one left from an earlier call.
                    if (objPOSServiceClient.State != CommunicationState.Closed)
                        objPOSServiceClient.Close();
                }
                // Clearing the local has no effect on the value already returned.
                stringOrdno = null;
            }
        }

        #endregion

        #region GetGetPOSOrderItemsSequence

        // Gets the POS Order Items Sequence
        public string GetPOSOrderItemsSequence(out string stringStatus, out string[] stringOutputResult)
        {
            // The sequence methods that don't call GetOutputResult leave the three-slot array
            // empty on failure, so slot 2 is null for the caller.
            stringOutputResult = new string[3];
            // The return value starts as null and is replaced by the service result; on failure
            // the catch returns null directly.
            string stringPOSOrdItemID = null;

            try
            {
                // Unlike GetPOSOrderSequenceR1V1 there is no offline check here: the service is
                // always called, even when the last stringInfo entry is "Y".
                objAuthentication = new Authentication();
                objPOSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The proxy operation has the same name as this wrapper; the only input beyond the
                // out values is stringInfo.
                stringPOSOrdItemID = objPOSServiceClient.GetPOSOrderItemsSequence(out stringStatus, out stringOutputResult, stringInfo);
                objPOSServiceClient.Close();
                return stringPOSOrdItemID;
            }
            catch (Exception objex)
            {
                if (objPOSServiceClient != null) objPOSServiceClient.Abort();
                WriteLog(stringInfo, objex);
                // No GetOutputResult call follows, so on failure the caller gets only this status
                // and a null result.
                stringStatus = "FAILED ";
                return null;
            }
            finally
            {
                if (objPOSServiceClient != null)
                {
                    if (objPOSServiceClient.State != CommunicationState.Closed)
                        objPOSServiceClient.Close();
                }
                stringPOSOrdItemID = null;
            }
        }

        #endregion

        #region GetPOSOrderPaymentDetailSequence

        /// <summary>
        /// Get Sequence from POS Order Payment Details
        /// </summary>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        public string GetPOSOrderPaymentDetailSequence(out string stringStatus, out string[] stringOutputResult)
        {
            // Online only, like the items sequence; the result is the string the service returns,
            // or null after an exception.
            string stringPOSOrderPaymentDetailId = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objPOSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The proxy call takes no inputs other than stringInfo, so the sequence depends
                // only on what the service reads from that array.
                stringPOSOrderPaymentDetailId = objPOSServiceClient.GetPOSOrderPaymentDetailSequence(out stringStatus, out stringOutputResult, stringInfo);
                objPOSServiceClient.Close();
                return stringPOSOrderPaymentDetailId;
            }
            catch (Exception objex)
            {
                if (objPOSServiceClient != null) objPOSServiceClient.Abort();
                WriteLog(stringInfo, objex);
                stringStatus = "FAILED ";
                return null;
            }
            finally
            {
                if (objPOSServiceClient != null)
                {
                    if (objPOSServiceClient.State != CommunicationState.Closed)
                        objPOSServiceClient.Close();
                }
                stringPOSOrderPaymentDetailId = null;
            }
        }

        #endregion

        #region SendtoPicking

        /// <summary>
        /// For Sending to the picking Process for the ID given
        /// </summary>
        /// <returns></returns>
        public string POSSendToPickingsR1V1(string stringID, string stringWarehouse, out string stringStatus, out string[] stringOutputResult)
        {
            // Starts as string.Empty, but every exit replaces it with the service result on
            // success or null on failure.
            string stringPOSID = string.Empty;
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objPOSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The proxy operation is POSSendToPickingR1V1, without the trailing s; the ID and
                // warehouse go between the out values and stringInfo in that order.
                stringPOSID = objPOSServiceClient.POSSendToPickingR1V1(out stringStatus, out stringOutputResult, stringID, stringWarehouse, stringInfo);
                objPOSServiceClient.Close();
                return stringPOSID;
            }
            catch (Exception objex)
            {
                if (objPOSServiceClient != null) objPOSServiceClient.Abort();
                WriteLog(stringInfo, objex);
                stringStatus = "FAILED ";
                // Overwrites the output array with the classified message, so the caller gets a
                // user-facing text instead of empty slots.
                GetOutputResult(stringInfo, objex, out stringOutputResult);
                // The output array now holds whatever GetOutputResult built from the exception,
                // not the three empty slots made at entry.
                return null;
            }
            finally
            {
                if (objPOSServiceClient != null)
                {
                    if (objPOSServiceClient.State != CommunicationState.Closed)
                        objPOSServiceClient.Close();
                }
                stringPOSID = null;
            }
        }

        #endregion

        #region GenerateInvoices

        /// <summary>
        /// All arguments are forwarded unchanged in this order; the cut-off date is passed as a
        /// string, so its format is whatever the service accepts.
        /// </summary>
        public string POSGenerateInvoicesR1V1(string stringID, string stringCustomer,
            string stringSupplier, string stringCutOffDate, string stringBillingOption, string stringWarehouse, string stringMachineNo, out string stringStatus, out string[] stringOutputResult)
        {
            // Starts as string.Empty and is replaced by the service result; callers see null only
            // when the catch runs.
            string stringPOSRetId = string.Empty;
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objPOSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The seven inputs are positional strings in declaration order, so swapping two of
                // them, such as customer and supplier, would still compile but send the wrong
                // values.
                stringPOSRetId = objPOSServiceClient.POSGenerateInvoiceR1V1(out stringStatus, out stringOutputResult, stringID, stringCustomer, stringSupplier,
                stringCutOffDate, stringBillingOption, stringWarehouse, stringMachineNo, stringInfo);
                objPOSServiceClient.Close();
                return stringPOSRetId;
            }
            catch (Exception objex)
            {
                if (objPOSServiceClient != null) objPOSServiceClient.Abort();
                WriteLog(stringInfo, objex);
                stringStatus = "FAILED ";
                // The output array is filled from the exception only after the status is set, so
                // both out values are ready when null is returned.
                GetOutputResult(stringInfo, objex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objPOSServiceClient != null)
                {
                    if (objPOSServiceClient.State != CommunicationState.Closed)
                        objPOSServiceClient.Close();
                }
                stringPOSRetId = null;
            }
        }

        #endregion

        #region ProcessGeneratePO

        /// <summary>
        /// To ProcessGeneratePO for CUS RETURNS
        /// </summary>
        /// <returns></returns>
        public string ProcessGeneratesPOR1V1(string stringID, string stringSUPID,
            out string stringStatus, out string[] stringOutputResult)
        {
            // Online only; the ID and supplier ID are forwarded unchanged, with no check for empty
            // or null values.
            string stringPOS = string.Empty;
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objPOSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The proxy operation is ProcessGeneratePOR1V1, with a singular "Generate", while
                // this wrapper is ProcessGeneratesPOR1V1.
                stringPOS = objPOSServiceClient.ProcessGeneratePOR1V1(out stringStatus, out stringOutputResult, stringID, stringSUPID, stringInfo);
                objPOSServiceClient.Close();
                return stringPOS;
            }
            catch (Exception objex)
            {
                if (objPOSServiceClient != null) objPOSServiceClient.Abort();
                WriteLog(stringInfo, objex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, objex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objPOSServiceClient != null)
                {
                    if (objPOSServiceClient.State != CommunicationState.Closed)
                        objPOSServiceClient.Close();
                }
                stringPOS = null;
            }
        }

        #endregion

        #region POSGLReceiptsPostingR1V1

        /// <summary>
        /// Method to post GL intree side
        /// </summary>
        /// <returns></returns>
        public string GLReceiptsPostingR1V1(DataSet objDataset, string stringTransDate, out string stringStatus, out string[] stringOutputResult)
        {
            // The DataSet is sent whole to the service; this method does not read or validate it.
            string stringPOSpayment = string.Empty;
            // The transaction date travels as a string here, unlike AutoAllocatesPOSR1V1, which
            // takes a DateTime.
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objPOSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The proxy operation is GLReceiptPostingR1V1 in the singular; the DataSet and
                // date are placed after the two out values and before stringInfo.
                stringPOSpayment = objPOSServiceClient.GLReceiptPostingR1V1(out stringStatus, out stringOutputResult, objDataset, stringTransDate, stringInfo);
                objPOSServiceClient.Close();
                return stringPOSpayment;
            }
            catch (Exception objex)
            {
                if (objPOSServiceClient != null) objPOSServiceClient.Abort();
                WriteLog(stringInfo, objex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, objex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objPOSServiceClient != null)
                {
                    if (objPOSServiceClient.State != CommunicationState.Closed)
                        objPOSServiceClient.Close();
                }
                stringPOSpayment = null;
            }
        }

        #endregion

        #region POSGLReceiptsUnPostingR1V1

        /// <summary>
        /// Method to unpost GL intree side
        /// </summary>
        /// <returns></returns>
        public string GLReceiptsUnPostingR1V1(string stringPOSID, string stringPOSOrdPaymentID,
            out string stringStatus, out string[] stringOutputResult)
        {
            // Online only; both IDs are passed unchanged to the proxy's GLReceiptUnPostingR1V1.
            string stringPOSpayment = string.Empty;
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objPOSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The POS ID comes before the payment ID in the call, matching this method's
                // parameter order.
                stringPOSpayment = objPOSServiceClient.GLReceiptUnPostingR1V1(out stringStatus, out stringOutputResult, stringPOSID, stringPOSOrdPaymentID, stringInfo);
                objPOSServiceClient.Close();
                return stringPOSpayment;
            }
            catch (Exception objex)
            {
                if (objPOSServiceClient != null) objPOSServiceClient.Abort();
                WriteLog(stringInfo, objex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, objex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objPOSServiceClient != null)
                {
                    if (objPOSServiceClient.State != CommunicationState.Closed)
                        objPOSServiceClient.Close();
                }
                stringPOSpayment = null;
            }
        }

        #endregion

        #region ProcessPosOrdersToCustRet

        /// <summary>
        /// Method to Process Pos oder To cus return
        /// </summary>
        /// <returns></returns>
        public string ProcessPosOrdersToCusretR1V1(DataSet objDataset, out string stringStatus, out string[] stringOutputResult)
        {
            // Starts as string.Empty and is replaced by the result of whichever branch runs.
            string stringPOSOrderRetId = string.Empty;
            stringOutputResult = new string[3];

            try
            {
                // The comparison is exact and case-sensitive: a last entry of "Y" routes to the
                // offline class, while "y", "N" or an empty string sends the call to the service.
                if (stringInfo[stringInfo.Length - 1] == "Y")
                {
                    clsPOSOrders_Offline objPOSService_Offline = new clsPOSOrders_Offline(stringInfo);
                    // In offline mode objPOSServiceClient is not assigned here. If it is still set
                    // from an earlier online call, the finally block may close that old client.
                    stringPOSOrderRetId = objPOSService_Offline.ProcessPosOrdersToCusretR1V1(objDataset, out stringStatus, out stringOutputResult);
                }
                else
                {
                    objAuthentication = new Authentication();
                    objPOSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                    stringPOSOrderRetId = objPOSServiceClient.ProcessPosOrderToCusretR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
                    objPOSServiceClient.Close();
                }
                // Both branches fall through to this single return, so the finally block runs
                // after either path.
                return stringPOSOrderRetId;
            }
            catch (Exception objex)
            {
                if (objPOSServiceClient != null) objPOSServiceClient.Abort();
                WriteLog(stringInfo, objex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, objex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objPOSServiceClient != null)
                {
                    if (objPOSServiceClient.State != CommunicationState.Closed)
                        objPOSServiceClient.Close();
                }
                stringPOSOrderRetId = null;
            }
        }

        #endregion

        #region ConfirmOrderStatus

        /// <summary>
        /// Confirms the complete flag R3.2
        /// </summary>
        /// <returns></returns>
        public string ConfirmPOSOrdersStatusR1V1(string stringID, string stringCompleteFlag, out string stringStatus, out string[] stringOutputResult)
        {
            // Starts as string.Empty and is replaced by the offline or online result before the
            // return.
            string stringPOS = string.Empty;
            stringOutputResult = new string[3];

            try
            {
                // An empty stringInfo makes the index -1 and throws IndexOutOfRangeException
                // inside the try, so the catch logs it and the caller gets null with a FAILED
                // status.
                if (stringInfo[stringInfo.Length - 1] == "Y")
                {
                    clsPOSOrders_Offline objPOSService_Offline = new clsPOSOrders_Offline(stringInfo);
                    stringPOS = objPOSService_Offline.ConfirmPOSOrdersStatusR1V1(stringID, stringCompleteFlag, out stringStatus, out stringOutputResult);
                }
                else
                {
                    objAuthentication = new Authentication();
                    objPOSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                    // The completion flag is forwarded as a string with no check of its value, so
                    // the service or offline class decides what values are accepted.
                    stringPOS = objPOSServiceClient.ConfirmPOSOrderStatusR1V1(out stringStatus, out stringOutputResult, stringID, stringCompleteFlag, stringInfo);
                    objPOSServiceClient.Close();
                }
                return stringPOS;
            }
            catch (Exception objex)
            {
                if (objPOSServiceClient != null) objPOSServiceClient.Abort();
                WriteLog(stringInfo, objex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, objex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objPOSServiceClient != null)
                {
                    if (objPOSServiceClient.State != CommunicationState.Closed)
                        objPOSServiceClient.Close();
                }
                stringPOS = null;
            }
        }

        #endregion

        #region ValidateReturnOrder

        /// <summary>
        /// For Validating whether return can be made for specified value
        /// </summary>
        /// <param name="stringID"></param>
        /// <param name="stringProduct"></param>
        /// <param name="doubleQty"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public string ValidateReturnOrdersR1V1(string stringID, string stringProduct, double doubleQty,
            out string stringStatus, out string[] stringOutputResult)
        {
            // Starts as string.Empty and is replaced by the offline or online result before the
            // return.
            string stringPOSOrdItemID = string.Empty;
            stringOutputResult = new string[3];

            try
            {
                if (stringInfo[stringInfo.Length - 1] == "Y")
                {
                    clsPOSOrders_Offline objPOSService_Offline = new clsPOSOrders_Offline(stringInfo);
                    // doubleQty is passed on unchanged; zero or negative quantities are not
                    // filtered here, so the offline class or the service decides how to handle
                    // them.
                    stringPOSOrdItemID = objPOSService_Offline.ValidateReturnOrdersR1V1(stringID, stringProduct, doubleQty, out stringStatus, out stringOutputResult);
                }
                else
                {
                    objAuthentication = new Authentication();
                    objPOSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                    // The proxy operation is ValidateReturnOrderR1V1, in the singular; its inputs
                    // follow the out values in the order ID, product, quantity and stringInfo.
                    stringPOSOrdItemID = objPOSServiceClient.ValidateReturnOrderR1V1(out stringStatus, out stringOutputResult, stringID, stringProduct, doubleQty, stringInfo);
                    objPOSServiceClient.Close();
                }
                return stringPOSOrdItemID;
            }
            catch (Exception objex)
            {
                if (objPOSServiceClient != null) objPOSServiceClient.Abort();
                WriteLog(stringInfo, objex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, objex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objPOSServiceClient != null)
                {
                    if (objPOSServiceClient.State != CommunicationState.Closed)
                        objPOSServiceClient.Close();
                }
                stringPOSOrdItemID = null;
            }
        }

        #endregion

        #region POSCancelOrder

        /// <summary>
        /// For Cancelling Orders
        /// </summary>
        /// <param name="stringID"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public string CancelPOSOrdersR1V1(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            // Starts as string.Empty and is replaced by the result of the cancel call on either
            // branch.
            string stringPOSCancelOrdId = string.Empty;
            stringOutputResult = new string[3];

            try
            {
                if (stringInfo[stringInfo.Length - 1] == "Y")
                {
                    clsPOSOrders_Offline objPOSService_Offline = new clsPOSOrders_Offline(stringInfo);
                    // The offline class receives the order ID and the same stringInfo array, so
                    // both paths cancel the same ID.
                    stringPOSCancelOrdId = objPOSService_Offline.CancelPOSOrdersR1V1(stringID, out stringStatus, out stringOutputResult);
                }
                else
                {
                    objAuthentication = new Authentication();
                    objPOSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                    // The proxy operation is CancelPOSOrderR1V1; the only order input is the ID.
                    stringPOSCancelOrdId = objPOSServiceClient.CancelPOSOrderR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
                    objPOSServiceClient.Close();
                }
                return stringPOSCancelOrdId;
            }
            catch (Exception objex)
            {
                if (objPOSServiceClient != null) objPOSServiceClient.Abort();
                WriteLog(stringInfo, objex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, objex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objPOSServiceClient != null)
                {
                    if (objPOSServiceClient.State != CommunicationState.Closed)
                        objPOSServiceClient.Close();
                }
                stringPOSCancelOrdId = null;
            }
        }

        #endregion

        #region ListPSOrderInternalCost

        /// <summary>
        /// Lists POS item costs
        /// </summary>
        /// <param name="stringPOSID"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>

        public DataSet ListsPOSItemCostR1V1(string stringPOSID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo,
            out int intRecordcount, out string stringStatus, out string[] stringOutputResult)
        {
            // The record count is set to 0 first, so it is defined even if the call never runs.
            intRecordcount = 0;
            stringOutputResult = new string[3];
            // data is declared without a value because every path either assigns it from the
            // service or returns null first.
            DataSet data;

            try
            {
                objAuthentication = new Authentication();
                objPOSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // intRecordFrom and intRecordTo are passed straight through for the service to
                // page the results; they are not checked against each other here.
                data = objPOSServiceClient.ListPOSItemCostR1V1(out intRecordcount, out stringStatus, out stringOutputResult,
                    stringPOSID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
                objPOSServiceClient.Close();
                // The DataSet is returned as the service produced it; this method does not check
                // its tables or row count against intRecordcount.
                return data;
            }
            catch (Exception objex)
            {
                if (objPOSServiceClient != null) objPOSServiceClient.Abort();
                WriteLog(stringInfo, objex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, objex, out stringOutputResult);
                // As with the other failure paths, null is returned instead of an empty DataSet,
                // so callers must check for null before reading tables.
                return null;
            }
            finally
            {
                if (objPOSServiceClient != null)
                {
                    if (objPOSServiceClient.State != CommunicationState.Closed)
                        objPOSServiceClient.Close();
                }
                data = null;
                // Forces a generation-1 collection after every listing call, which costs time on
                // each call.
                GC.Collect(1, GCCollectionMode.Forced);
            }
        }

        #endregion

        #region ValidateBatchCode

        /// <summary>
        /// For Checking whether the batch code if used once or not in POS 
        /// </summary>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public string ValidateBatchCodesR1V1(string stringBatchID, out string stringStatus, out string[] stringOutputResult)
        {
            // Online only; the batch ID is forwarded unchanged and the service decides whether it
            // has already been used.
            string stringGoBatchCode = string.Empty;
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objPOSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The proxy operation is ValidateBatchCodeR1V1, in the singular; the batch ID is
                // its only input besides stringInfo.
                stringGoBatchCode = objPOSServiceClient.ValidateBatchCodeR1V1(out stringStatus, out stringOutputResult, stringBatchID, stringInfo);
                objPOSServiceClient.Close();
                return stringGoBatchCode;
            }
            catch (Exception objex)
            {
                if (objPOSServiceClient != null) objPOSServiceClient.Abort();
                WriteLog(stringInfo, objex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, objex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objPOSServiceClient != null)
                {
                    if (objPOSServiceClient.State != CommunicationState.Closed)
                        objPOSServiceClient.Close();
                }
                stringGoBatchCode = null;
            }
        }

        #endregion

        #region GetPOSOrderWarehouseSequence

        /// <summary>
        /// To Get the sequence based on the Warehouse for Order
        /// </summary>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        /// <param name="stringWarehouse"></param>
        public string GetPOSOrderWarehouseSequenceR1V1(string stringWarehouse, string stringType, out string stringStatus, out string[] stringOutputResult)
        {
            // This method's catch aborts the client only when one is set, since the offline
            // branch does not create one.
            string stringOrderWarehouseseq = null;
            // Created at entry to satisfy the out-parameter rule before the offline or online
            // branch runs.
            stringOutputResult = new string[3];

            try
            {
                // Same exact "Y" test as the other offline-capable methods; the warehouse and type
                // go unchanged to whichever branch runs.
                if (stringInfo[stringInfo.Length - 1] == "Y")
                {
                    clsPOSOrders_Offline objPOSService_Offline = new clsPOSOrders_Offline(stringInfo);
                    stringOrderWarehouseseq = objPOSService_Offline.GetPOSOrderWarehouseSequenceR1V1(stringWarehouse, stringType, out stringStatus, out stringOutputResult);
                }
                else
                {
                    objAuthentication = new Authentication();
                    objPOSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                    // The proxy operation is GetPOSOrderWarehouseSequence without the R1V1 suffix;
                    // warehouse comes before type, matching this method's parameters.
                    stringOrderWarehouseseq = objPOSServiceClient.GetPOSOrderWarehouseSequence(out stringStatus, out stringOutputResult, stringWarehouse, stringType, stringInfo);
                    objPOSServiceClient.Close();
                }
                return stringOrderWarehouseseq;
            }
            catch (Exception objex)
            {
                if (objPOSServiceClient != null) objPOSServiceClient.Abort();
                WriteLog(stringInfo, objex);
                stringStatus = "FAILED ";
                // Like the other sequence methods, no GetOutputResult call is made, so failure
                // reports only the status and a null result.
                return null;
            }
            finally
            {
                if (objPOSServiceClient != null)
                {
                    if (objPOSServiceClient.State != CommunicationState.Closed)
                        objPOSServiceClient.Close();
                }
                stringOrderWarehouseseq = null;
            }
        }

        #endregion

        #region GetPOSInterfaceSequence

        /// <summary>
        /// Online only: returns the string from the service's GetPOSInterfaceSequence, and on any
        /// exception returns null with status "FAILED " without filling the output array.
        /// </summary>
        public string GetPOSInterfaceSequenceR1V1(out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            string stringPOSInterfaceReceiptsSeq = null;

            try
            {
                objAuthentication = new Authentication();
                objPOSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // stringInfo is the only input, so the sequence comes entirely from the service
                // side.
                stringPOSInterfaceReceiptsSeq = objPOSServiceClient.GetPOSInterfaceSequence(out stringStatus, out stringOutputResult, stringInfo);
                objPOSServiceClient.Close();
                return stringPOSInterfaceReceiptsSeq;
            }
            catch (Exception objex)
            {
                if (objPOSServiceClient != null) objPOSServiceClient.Abort();
                WriteLog(stringInfo, objex);
                stringStatus = "FAILED ";
                return null;
            }
            finally
            {
                if (objPOSServiceClient != null)
                {
                    if (objPOSServiceClient.State != CommunicationState.Closed)
                        objPOSServiceClient.Close();
                }
                stringPOSInterfaceReceiptsSeq = null;
            }
        }

        #endregion

        #region GetPOSInterfaceSequcence1

        /// <summary>
        /// Online only: same shape as GetPOSInterfaceSequenceR1V1 but calls the separate service
        /// operation GetPOSInterfaceSequence1, returning null and "FAILED " on any exception.
        /// </summary>
        public string GetPOSInterfaceSequence1R1V1(out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            string stringPOSInterface = null;

            try
            {
                objAuthentication = new Authentication();
                objPOSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The two interface-sequence wrappers differ only in which proxy operation they
                // call; keep them apart when changing either one.
                stringPOSInterface = objPOSServiceClient.GetPOSInterfaceSequence1(out stringStatus, out stringOutputResult, stringInfo);
                objPOSServiceClient.Close();
                return stringPOSInterface;
            }
            catch (Exception objex)
            {
                if (objPOSServiceClient != null) objPOSServiceClient.Abort();
                WriteLog(stringInfo, objex);
                stringStatus = "FAILED ";
                return null;
            }
            finally
            {
                if (objPOSServiceClient != null)
                {
                    if (objPOSServiceClient.State != CommunicationState.Closed)
                        objPOSServiceClient.Close();
                }
                stringPOSInterface = null;
            }
        }

        #endregion

        #region ListPOSDetail

        /// <summary>
        /// ListPOS detail
        /// </summary>
        public DataSet RetrievePOSDetailListR1V1(string stringPOSID, out string stringStatus, out string[] stringOutputResult)
        {
            // This starting DataSet is replaced by the service result or by null, so callers never
            // receive it.
            DataSet data = new DataSet();
            // Created at entry to satisfy the out-parameter rule; a successful call replaces it
            // with the service's array.
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objPOSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The proxy operation is GetPOSDetailListR1V1; only the wrapper uses the Retrieve
                // prefix.
                data = objPOSServiceClient.GetPOSDetailListR1V1(out stringStatus, out stringOutputResult, stringPOSID, stringInfo);
                objPOSServiceClient.Close();
                return data;
            }
            catch (Exception objex)
            {
                if (objPOSServiceClient != null) objPOSServiceClient.Abort();
                WriteLog(stringInfo, objex);
                // This method writes "FAILED" without the trailing space, which differs from the
                // "FAILED " used elsewhere.
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objPOSServiceClient != null)
                {
                    if (objPOSServiceClient.State != CommunicationState.Closed)
                        objPOSServiceClient.Close();
                }
                data = null;
            }
        }

        #endregion

        #region ListPOSItem

        /// <summary>
        /// Returns the item list for a POS ID, filtered by product and colour, from the offline
        /// class when the last stringInfo entry is "Y" and from the service otherwise; null is
        /// returned on any exception.
        /// </summary>
        public DataSet RetrievePOSItemListR1V1(string stringPOSID, string stringProduct, string stringColorID, out string stringStatus, out string[] stringOutputResult)
        {
            // This starting DataSet is never returned: the offline or service result replaces it,
            // or the catch returns null.
            DataSet data = new DataSet();
            stringOutputResult = new string[3];

            try
            {
                if (stringInfo[stringInfo.Length - 1] == "Y")
                {
                    clsPOSOrders_Offline objPOSService_Offline = new clsPOSOrders_Offline(stringInfo);
                    // The offline class gets the same three filters in the same order as the
                    // service call below.
                    data = objPOSService_Offline.RetrievePOSItemListR1V1(stringPOSID, stringProduct, stringColorID, out stringStatus, out stringOutputResult);
                }
                else
                {
                    objAuthentication = new Authentication();
                    objPOSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                    // The proxy operation is GetPOSItemListR1V1; the filters go after the out
                    // values and before stringInfo.
                    data = objPOSServiceClient.GetPOSItemListR1V1(out stringStatus, out stringOutputResult, stringPOSID, stringProduct, stringColorID, stringInfo);
                    objPOSServiceClient.Close();
                }
                return data;
            }
            catch (Exception objex)
            {
                if (objPOSServiceClient != null) objPOSServiceClient.Abort();
                WriteLog(stringInfo, objex);
                // RetrievePOSDetailListR1V1 and RetrieveBarcodeforCorporateSOListR1V1 also write
                // "FAILED" without a space here, while ListsPOSItemCostR1V1 keeps the trailing
                // space.
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objPOSServiceClient != null)
                {
                    if (objPOSServiceClient.State != CommunicationState.Closed)
                        objPOSServiceClient.Close();
                }
                data = null;
            }
        }

        #endregion

        #region ValidateReturnOrderR1v2.1

        /// <summary>
        /// For Validating whether return can be made for specified value
        /// </summary>
        /// <param name="stringID"></param>
        /// <param name="stringProduct"></param>
        /// <param name="doubleQty"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public string ValidateReturnOrdersR1V21(string stringID, string stringProduct, double doubleQty, string stringColorID, out string stringStatus, out string[] stringOutputResult)
        {
            // Same as ValidateReturnOrdersR1V1 plus a colour ID; this version has no offline
            // branch and always calls the service.
            string stringPOSOrdItemID = string.Empty;
            // Created at entry to satisfy the out-parameter rule, then replaced by the service's
            // array on success or by GetOutputResult on failure.
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objPOSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The colour ID goes after the quantity and before stringInfo, which is the only
                // difference from the R1V1 call's argument list.
                stringPOSOrdItemID = objPOSServiceClient.ValidateReturnOrderR1V21(out stringStatus, out stringOutputResult, stringID, stringProduct, doubleQty, stringColorID, stringInfo);
                objPOSServiceClient.Close();
                return stringPOSOrdItemID;
            }
            catch (Exception objex)
            {
                if (objPOSServiceClient != null) objPOSServiceClient.Abort();
                WriteLog(stringInfo, objex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, objex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objPOSServiceClient != null)
                {
                    if (objPOSServiceClient.State != CommunicationState.Closed)
                        objPOSServiceClient.Close();
                }
                stringPOSOrdItemID = null;
            }
        }



        #endregion

        #region RetrieveBarcodeforCorporateSOList

        /// <summary>
        /// Every filter is passed unchanged; empty or null values are handed to the service as they
        /// are.
        /// </summary>
        public DataSet RetrieveBarcodeforCorporateSOListR1V1(string stringPriceBookID, string stringProduct, string stringCustomer, string stringBarcode,
            double doubleQty, string stringWarehouse, string stringType, out string stringStatus, out string[] stringOutputResult)
        {
            // This starting DataSet is replaced by the service result on success; on failure the
            // catch returns null instead.
            DataSet data = new DataSet();
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objPOSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The quantity is a double passed between the barcode and the warehouse; the
                // argument order must match the proxy's GetBarcodeforCorporateSOListR1V1 signature
                // exactly, since most of the inputs are strings.
                data = objPOSServiceClient.GetBarcodeforCorporateSOListR1V1(out stringStatus, out stringOutputResult, stringPriceBookID, stringProduct, stringCustomer, stringBarcode,
                    doubleQty, stringWarehouse, stringType, stringInfo);
                objPOSServiceClient.Close();
                return data;
            }
            catch (Exception objex)
            {
                if (objPOSServiceClient != null) objPOSServiceClient.Abort();
                WriteLog(stringInfo, objex);
                // The status has no trailing space here, unlike the string-returning methods, so a
                // caller comparing against "FAILED " will not match it.
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objPOSServiceClient != null)
                {
                    if (objPOSServiceClient.State != CommunicationState.Closed)
                        objPOSServiceClient.Close();
                }
                data = null;
            }
        }

        #endregion

        // Updates the print status
        public string UpdatesPrintStatusR1V1(string stringID, string stringPrintStatus, out string stringStatus, out string[] stringOutputResult)
        {
            // Starts as string.Empty and is replaced by the service result; the catch returns
            // null.
            string stringUpadtePrintStatus = string.Empty;
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objPOSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The proxy operation is UpdatePrintStatusR1V1; the ID and print status are
                // forwarded unchanged with no check of the status value.
                stringUpadtePrintStatus = objPOSServiceClient.UpdatePrintStatusR1V1(out stringStatus, out stringOutputResult, stringID, stringPrintStatus, stringInfo);
                objPOSServiceClient.Close();
                return stringUpadtePrintStatus;
            }
            catch (Exception objex)
            {
                if (objPOSServiceClient != null) objPOSServiceClient.Abort();
                WriteLog(stringInfo, objex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, objex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objPOSServiceClient != null)
                {
                    if (objPOSServiceClient.State != CommunicationState.Closed)
                        objPOSServiceClient.Close();
                }
                stringUpadtePrintStatus = null;
            }
        }

        // Auto allocates based on Order date
        public string AutoAllocatesPOSR1V1(DateTime objDateTimeTransDate, out string stringStatus,
            out string[] stringOutputResult)
        {
            // The transaction date is sent as a DateTime, not a string, so its wire format depends
            // on WCF serialization rather than on the client's culture.
            string stringAutoAllocate = string.Empty;
            // Created at entry to satisfy the out-parameter rule; GetOutputResult replaces it if
            // the call fails.
            stringOutputResult = new string[3];

            try
            { 
                objAuthentication = new Authentication();
                objPOSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The date is the only input besides stringInfo, so the service chooses what to
                // allocate from that date alone.
                stringAutoAllocate = objPOSServiceClient.AutoAllocatePOSR1V1(out stringStatus, out stringOutputResult, objDateTimeTransDate, stringInfo);
                objPOSServiceClient.Close();
                return stringAutoAllocate;
            }
            catch (Exception objex)
            {
                if (objPOSServiceClient != null) objPOSServiceClient.Abort();
                WriteLog(stringInfo, objex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, objex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objPOSServiceClient != null)
                {
                    if (objPOSServiceClient.State != CommunicationState.Closed)
                        objPOSServiceClient.Close();
                }
                stringAutoAllocate = null;
            }
        }

        #endregion

    }
}
