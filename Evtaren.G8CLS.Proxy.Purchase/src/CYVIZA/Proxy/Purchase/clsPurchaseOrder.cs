/*
 * Wraps a remote purchase service so callers get plain values instead of dealing with a service
 * client. Most public methods follow the same path: build an Authentication object, use it to get
 * an authenticated PurchaseServiceClient from the stringInfo array captured by the constructor,
 * make one remote call that passes that array along with the caller's arguments, then close the
 * client. Results come back as the return value plus out parameters for status and, in most
 * methods, a three-slot output-result array. On an exception the client is aborted, the error is
 * logged, status becomes FAILED, the output-result array is filled from the exception where the
 * method has one, and null is returned. The client and authentication objects live in fields that
 * every call replaces, so each instance handles one call at a time.
 */
using System;
using System.Data;
using System.ServiceModel;
using ExceptionUtility;
using Evtaren.ServiceSecurity;
using Evtaren.G8CLS.Proxy.Purchase.GSPurchaseService;

namespace Evtaren.G8CLS.Proxy.Purchase
{
    /// <summary>
    /// Derives from ExceptionManager, which supplies WriteLog and GetOutputResult. Every catch
    /// block here uses WriteLog, and every method with an output-result array also uses
    /// GetOutputResult.
    /// </summary>
    public class clsPurchaseOrder : ExceptionManager
    {
        /// <summary>
        /// Replaced with a new Authentication at the start of every method. No method reuses the
        /// one an earlier call left behind.
        /// </summary>
        private Authentication objAuthentication;
        /// <summary>
        /// Shared by all methods and overwritten by each call. Because of this, calls on one
        /// instance must not overlap: a second call would replace the client that the first call is
        /// still closing or aborting.
        /// </summary>
        private PurchaseServiceClient objPurchaseServiceClient;
        /// <summary>
        /// The service info array given to the constructor. It is passed to
        /// GetServiceAuthentication, to each remote call and to both error helpers. Only the
        /// reference is stored, so later changes the caller makes to the array show up in later
        /// calls.
        /// </summary>
        string[] stringInfo;

        /// <summary>
        /// Only stores the service info. No client is created here; each method builds its own when
        /// called, so the constructor opens no connection.
        /// </summary>
        public clsPurchaseOrder(string[] stringServiceInfo)
        {
            try
            {
                stringInfo = stringServiceInfo;
            }
            catch (Exception ex)
            {
                WriteLog(stringInfo, ex);
            }
        }

        ~clsPurchaseOrder()
        {
            objPurchaseServiceClient = null;
        }

        /// <summary>
        /// Confirms the order named by stringID through the service's ConfirmPOStatusR1V1 and
        /// returns the DataSet the service sends back. Its steps are the template the other methods
        /// repeat: fresh client, one call, Close, and on failure Abort, log, FAILED, fill the
        /// output result and return null. A null result together with status FAILED marks a failure
        /// caught here.
        /// </summary>
        public DataSet ConfirmPurchaseOrderR1V1 (string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet dsResult = new DataSet();
            // Three slots are allocated up front. The service call and GetOutputResult each assign
            // this out parameter through their own out argument, so the caller receives whichever
            // array was assigned last, not necessarily this one.
            stringOutputResult = new string[3];
            // SUCCESS is only a starting value. On success the service's out status overwrites it,
            // and on failure the catch block writes FAILED, so the caller sees one of those two
            // values.
            stringStatus = "SUCCESS";
            try
            {
                objAuthentication = new Authentication();
                // GetServiceAuthentication turns stringInfo into a ready client. If it throws, the
                // field still holds the client from the previous call, which that call already
                // closed or aborted. The Abort below and the state test in finally then act on a
                // closed client.
                objPurchaseServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The proxy takes its out parameters first and stringInfo last. The status and
                // output-result array it writes pass straight through to this method's caller.
                dsResult = objPurchaseServiceClient.ConfirmPOStatusR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
                // Close is inside try, so a failure while closing lands in the catch block. Then
                // the method aborts, reports FAILED and returns null, even though the remote call
                // itself completed.
                objPurchaseServiceClient.Close();
                return dsResult;
            }
            catch (Exception ex)
            {
                // Abort is used instead of Close because Close on a faulted channel throws again,
                // while Abort tears the channel down at once and leaves it Closed. The null test
                // covers a failure on the first call made on this instance, before the field was
                // ever set.
                if (objPurchaseServiceClient != null) objPurchaseServiceClient.Abort();
                // The error is logged before status and output are changed, using the same
                // stringInfo the failed call used.
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                // The base-class helper builds the failure output from the exception and
                // stringInfo. On this path it is the only source of the output-result array.
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                // A backstop. The success path (Close) and the catch path (Abort) both normally
                // leave the client Closed, so this Close runs only when neither step was reached,
                // for example when Abort itself threw.
                if (objPurchaseServiceClient != null && objPurchaseServiceClient.State != CommunicationState.Closed)
                {
                    objPurchaseServiceClient.Close();
                }
                dsResult = null;
            }
        }

        /// <summary>
        /// Cancels order stringID through CancelPOStatusR1V1 and returns the service's string
        /// answer. Setup, success path and failure handling match ConfirmPurchaseOrderR1V1; on
        /// failure it returns null with status FAILED.
        /// </summary>
        public string CancelPurchaseOrderR1V1(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            string result = string.Empty;
            stringOutputResult = new string[3];
            stringStatus = "SUCCESS";
            try
            {
                objAuthentication = new Authentication();
                objPurchaseServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The cancel call's status and output-result array reach the caller unchanged when
                // no exception occurs.
                result = objPurchaseServiceClient.CancelPOStatusR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objPurchaseServiceClient.Close();
                return result;
            }
            catch (Exception ex)
            {
                if (objPurchaseServiceClient != null) objPurchaseServiceClient.Abort();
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
                result = null;
            }
        }

        /// <summary>
        /// Gets a price answer for stringID from GetUnitPriceR1V1. The string result and the extra
        /// stringDatas array both come from that one call.
        /// </summary>
        public string UnitPriceR1V1(string stringID, out string[] stringDatas, out string stringStatus, out string[] stringOutputResult)
        {
            string result = string.Empty;
            stringOutputResult = new string[3];
            // The catch path never assigns stringDatas, and C# requires every out parameter to be
            // assigned before any return. This line is what lets the failure return compile. After
            // a FAILED status the caller should ignore stringDatas.
            stringDatas = null;
            stringStatus = "SUCCESS";
            try
            {
                objAuthentication = new Authentication();
                objPurchaseServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The proxy's out order here is data array, status, then output result, with
                // stringID and stringInfo as inputs.
                result = objPurchaseServiceClient.GetUnitPriceR1V1(out stringDatas, out stringStatus, out stringOutputResult, stringID, stringInfo);
                objPurchaseServiceClient.Close();
                return result;
            }
            catch (Exception ex)
            {
                if (objPurchaseServiceClient != null) objPurchaseServiceClient.Abort();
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
                result = null;
            }
        }

        public string UnitPriceR1V9(string stringID,string stringSupplier, out string[] stringDatas, out string stringStatus, out string[] stringOutputResult)
        {
            string result = string.Empty;
            stringOutputResult = new string[3];
            // As in UnitPriceR1V1, stringDatas gets its value here because the catch block does
            // not assign it.
            stringDatas = null;
            stringStatus = "SUCCESS";
            try
            {
                objAuthentication = new Authentication();
                objPurchaseServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                objPurchaseServiceClient.Close();
                return result;
            }
            catch (Exception ex)
            {
                if (objPurchaseServiceClient != null) objPurchaseServiceClient.Abort();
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
                result = null;
            }
        }

        /// <summary>
        /// Passes order stringID to the service's POSendToGRNR1V1 and returns its string answer.
        /// The R1V19 and R1V20 variants further down each take a second string and call their own
        /// proxy methods.
        /// </summary>
        public string PurchaseOrderSendToGRNR1V1(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            string result = string.Empty;
            stringOutputResult = new string[3];
            stringStatus = "SUCCESS";
            try
            {
                objAuthentication = new Authentication();
                objPurchaseServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The send call's outcome reaches the caller only through the return value and the
                // two out parameters; nothing is kept in this object.
                result = objPurchaseServiceClient.POSendToGRNR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objPurchaseServiceClient.Close();
                return result;
            }
            catch (Exception ex)
            {
                if (objPurchaseServiceClient != null) objPurchaseServiceClient.Abort();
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
                result = null;
            }
        }

        /// <summary>
        /// Reverses a confirmation for order stringID through UnConfirmPOStatusR1V1. It has the
        /// same setup, close and failure handling as the cancel and confirm methods.
        /// </summary>
        public string UnConfirmPurchaseOrderR1V1(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            string result = string.Empty;
            stringOutputResult = new string[3];
            stringStatus = "SUCCESS";
            try
            {
                objAuthentication = new Authentication();
                objPurchaseServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // On success the caller gets the service's own status, not the SUCCESS start
                // value.
                result = objPurchaseServiceClient.UnConfirmPOStatusR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objPurchaseServiceClient.Close();
                return result;
            }
            catch (Exception ex)
            {
                if (objPurchaseServiceClient != null) objPurchaseServiceClient.Abort();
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
                result = null;
            }
        }

        public string POApprovalsStatusR1V1(string stringID, string stringCusID, string stringCrditTerms, string stringTransDate, out string stringStatus, out string[] stringOutputResult)
        {
            string result = string.Empty;
            stringOutputResult = new string[3];
            stringStatus = "SUCCESS";
            try
            {
                objAuthentication = new Authentication();
                objPurchaseServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                objPurchaseServiceClient.Close();
                return result;
            }
            catch (Exception ex)
            {
                if (objPurchaseServiceClient != null) objPurchaseServiceClient.Abort();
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
                result = null;
            }
        }

        public DataSet ListsMasterTableDetailsR1V1(string stringColumnName, string stringTableName, string stringCondition, int intRecordFrom, int intRecordTo, out int intTotalRecord, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet resultDataset = new DataSet();
            // The catch path never assigns intTotalRecord, so it must be set before try for the
            // failure return to compile. The caller sees 0 in that case.
            intTotalRecord = 0;
            stringOutputResult = new string[3];
            stringStatus = "SUCCESS";
            try
            {
                objAuthentication = new Authentication();
                objPurchaseServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                objPurchaseServiceClient.Close();
                return resultDataset;
            }
            catch (Exception ex)
            {
                if (objPurchaseServiceClient != null) objPurchaseServiceClient.Abort();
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
                resultDataset = null;
            }
        }

        public string WriteWMFPOLogR1V4(string stringFileName, DataSet objDataset, out string stringStatus, out string[] stringOutputResult)
        {
            string result = string.Empty;
            stringOutputResult = new string[3];
            stringStatus = "SUCCESS";
            try
            {
                objAuthentication = new Authentication();
                objPurchaseServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                objPurchaseServiceClient.Close();
                return result;
            }
            catch (Exception ex)
            {
                if (objPurchaseServiceClient != null) objPurchaseServiceClient.Abort();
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
                result = null;
            }
        }

        /// <summary>
        /// Sends a supplier and order pair to UpdateSupplierApprovalValidationR1V1. Besides the
        /// usual status and output-result array, it returns a separate process status from the
        /// service.
        /// </summary>
        public string UpdateSupplierApprovalValidationsR1V1(string stringSupplier, string stringPOID, out string stringProcessStatus, out string stringStatus, out string[] stringOutputResult)
        {
            string result = string.Empty;
            stringOutputResult = new string[3];
            // Both status outs start as empty strings instead of SUCCESS. The catch block writes
            // only stringStatus, so stringProcessStatus needs its value here before try, or the
            // failure return would not compile.
            stringProcessStatus = stringStatus = "";
            try
            {
                objAuthentication = new Authentication();
                objPurchaseServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // stringProcessStatus comes only from the service. On failure it keeps the empty
                // start value unless the proxy had already written it, so callers should read it
                // only when stringStatus is not FAILED.
                result = objPurchaseServiceClient.UpdateSupplierApprovalValidationR1V1(out stringProcessStatus, out stringStatus, out stringOutputResult, stringSupplier, stringPOID, stringInfo);
                objPurchaseServiceClient.Close();
                return result;
            }
            catch (Exception ex)
            {
                if (objPurchaseServiceClient != null) objPurchaseServiceClient.Abort();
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
                result = null;
            }
        }

        /// <summary>
        /// Sends an order id with an approval status and remarks to UpdateSupplierTypeFlagR1V1. The
        /// R2V1 and R3V1 variants below add report argument and parameter arrays.
        /// </summary>
        public string UpdateSupplierTypeFlagsR1V1(string stringPOID, string stringApprovalStatus, string stringApprovalRemarks, out string stringStatus, out string[] stringOutputResult)
        {
            string result = string.Empty;
            stringOutputResult = new string[3];
            // Starts empty instead of SUCCESS. The service overwrites it on success and the catch
            // block writes FAILED, so the empty value reaches a caller only if the proxy left it
            // unchanged.
            stringStatus = "";
            try
            {
                objAuthentication = new Authentication();
                objPurchaseServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                result = objPurchaseServiceClient.UpdateSupplierTypeFlagR1V1(out stringStatus, out stringOutputResult, stringPOID, stringApprovalStatus, stringApprovalRemarks, stringInfo);
                objPurchaseServiceClient.Close();
                return result;
            }
            catch (Exception ex)
            {
                if (objPurchaseServiceClient != null) objPurchaseServiceClient.Abort();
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
                result = null;
            }
        }

        public string PurchaseOrderSequenceR1V1(out string stringStatus)
        {
            string result = null;
            stringStatus = "SUCCESS";
            try
            {
                objAuthentication = new Authentication();
                objPurchaseServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                objPurchaseServiceClient.Close();
                return result;
            }
            catch (Exception ex)
            {
                if (objPurchaseServiceClient != null) objPurchaseServiceClient.Abort();
                WriteLog(stringInfo, ex);
                // This method has no output-result parameter, so the catch block skips
                // GetOutputResult. FAILED is the caller's only sign of failure; the details go to
                // the log only.
                stringStatus = "FAILED";
                return null;
            }
            finally
            {
                if (objPurchaseServiceClient != null && objPurchaseServiceClient.State != CommunicationState.Closed)
                {
                    objPurchaseServiceClient.Close();
                }
                result = null;
            }
        }

        /// <summary>
        /// Gets a sequence string from the service's GetPurchaseOrderSequence. Unlike
        /// PurchaseOrderSequenceR1V1, it also passes back the output-result array, so failures can
        /// be reported in more detail.
        /// </summary>
        public string PurchaseOrderSequence1R1V1(out string stringStatus, out string[] stringOutputResult)
        {
            string result = null;
            stringOutputResult = new string[3];
            stringStatus = "SUCCESS";
            try
            {
                objAuthentication = new Authentication();
                objPurchaseServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The proxy needs only stringInfo as input here; the result is the string it
                // returns.
                result = objPurchaseServiceClient.GetPurchaseOrderSequence(out stringStatus, out stringOutputResult, stringInfo);
                objPurchaseServiceClient.Close();
                return result;
            }
            catch (Exception ex)
            {
                if (objPurchaseServiceClient != null) objPurchaseServiceClient.Abort();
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
                result = null;
            }
        }

        public string OverSeasPurchaseOrderSequenceR1V1(out string stringStatus, out string[] stringOutputResult)
        {
            string result = null;
            stringOutputResult = new string[3];
            stringStatus = "SUCCESS";
            try
            {
                objAuthentication = new Authentication();
                objPurchaseServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                objPurchaseServiceClient.Close();
                return result;
            }
            catch (Exception ex)
            {
                if (objPurchaseServiceClient != null) objPurchaseServiceClient.Abort();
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
                result = null;
            }
        }

        public string PurchaseOrderReturnSequenceR1V1(out string stringStatus)
        {
            string result = null;
            stringStatus = "SUCCESS";
            try
            {
                objAuthentication = new Authentication();
                objPurchaseServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                objPurchaseServiceClient.Close();
                return result;
            }
            catch (Exception ex)
            {
                if (objPurchaseServiceClient != null) objPurchaseServiceClient.Abort();
                WriteLog(stringInfo, ex);
                // As with PurchaseOrderSequenceR1V1, this method has no output-result parameter,
                // so only the status reports a failure.
                stringStatus = "FAILED";
                return null;
            }
            finally
            {
                if (objPurchaseServiceClient != null && objPurchaseServiceClient.State != CommunicationState.Closed)
                {
                    objPurchaseServiceClient.Close();
                }
                result = null;
            }
        }

        public string PurchaseOrderReturnSequence1R1V1(out string stringStatus, out string[] stringOutputResult)
        {
            string result = null;
            stringOutputResult = new string[3];
            stringStatus = "SUCCESS";
            try
            {
                objAuthentication = new Authentication();
                objPurchaseServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                objPurchaseServiceClient.Close();
                return result;
            }
            catch (Exception ex)
            {
                if (objPurchaseServiceClient != null) objPurchaseServiceClient.Abort();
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
                result = null;
            }
        }

        /// <summary>
        /// Gets a sequence string from GetPurchaseOrderItemsSequence. The status and the output
        /// array are initialized in the reverse order from the sibling methods; both are assigned
        /// before try, so the order does not matter.
        /// </summary>
        public string PurchaseOrderItemsSequenceR1V1(out string stringStatus, out string[] stringOutputResult)
        {
            string result = null;
            stringStatus = "SUCCESS";
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objPurchaseServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                result = objPurchaseServiceClient.GetPurchaseOrderItemsSequence(out stringStatus, out stringOutputResult, stringInfo);
                objPurchaseServiceClient.Close();
                return result;
            }
            catch (Exception ex)
            {
                if (objPurchaseServiceClient != null) objPurchaseServiceClient.Abort();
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
                result = null;
            }
        }

        public string PurchaseOrderItemDetailsSequenceR1V1(out string stringStatus)
        {
            string result = null;
            stringStatus = "SUCCESS";
            try
            {
                objAuthentication = new Authentication();
                objPurchaseServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                objPurchaseServiceClient.Close();
                return result;
            }
            catch (Exception ex)
            {
                if (objPurchaseServiceClient != null) objPurchaseServiceClient.Abort();
                WriteLog(stringInfo, ex);
                // This method also has no output-result parameter, so the status is the only
                // failure signal.
                stringStatus = "FAILED";
                return null;
            }
            finally
            {
                if (objPurchaseServiceClient != null && objPurchaseServiceClient.State != CommunicationState.Closed)
                {
                    objPurchaseServiceClient.Close();
                }
                result = null;
            }
        }

        /// <summary>
        /// Gets a buy price answer for a product and price book from POProductBuyPriceR1V1. The
        /// result string and the stringOutDatas array both come from the service.
        /// </summary>
        public string POProductBuyPricesR1V1(string stringProductID, string stringPriceBookID, out string[] stringOutDatas, out string stringStatus, out string[] stringOutputResult)
        {
            string result = string.Empty;
            stringStatus = "SUCCESS";
            stringOutputResult = new string[3];
            // A two-slot array is created because the catch block never assigns stringOutDatas.
            // Without this line the failure return would not compile. After a failure the caller
            // gets this array with both slots null, unless the proxy wrote one first.
            stringOutDatas = new string[2];

            try
            {
                objAuthentication = new Authentication();
                objPurchaseServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Product and price book ids go in ahead of stringInfo. Three outs come back in
                // the order data, status, output.
                result = objPurchaseServiceClient.POProductBuyPriceR1V1(out stringOutDatas, out stringStatus, out stringOutputResult, stringProductID, stringPriceBookID, stringInfo);
                objPurchaseServiceClient.Close();
                return result;
            }
            catch (Exception ex)
            {
                if (objPurchaseServiceClient != null) objPurchaseServiceClient.Abort();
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
                result = null;
            }
        }

        public string[] GRNPOProductListsMobileR1V1(string stringID, string stringWarehouseID, string stringExpression, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            string[] result = null;
            // Set before try because the catch block does not assign intTotal. A caller reading it
            // after a FAILED status gets 0.
            intTotal = 0;
            stringOutputResult = new string[3];
            stringStatus = "SUCCESS";
            try
            {
                objAuthentication = new Authentication();
                objPurchaseServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                objPurchaseServiceClient.Close();
                return result;
            }
            catch (Exception ex)
            {
                if (objPurchaseServiceClient != null) objPurchaseServiceClient.Abort();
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
                result = null;
            }
        }

        /// <summary>
        /// Returns one page of item cost rows for order stringPOID, filtered by stringExpression.
        /// intRecordFrom and intRecordTo are passed to the service unchanged, and the service
        /// supplies intRecordcount.
        /// </summary>
        public DataSet ListsPOItemCostR1V1(string stringPOID, string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordcount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet result = new DataSet();
            // Set before try because the catch block never assigns intRecordcount. On failure the
            // caller gets 0 together with a null DataSet.
            intRecordcount = 0;
            stringOutputResult = new string[3];
            stringStatus = "SUCCESS";
            try
            {
                objAuthentication = new Authentication();
                objPurchaseServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The paging bounds and filter are not checked here; any range problem is left to
                // the service to report through its status and output array.
                result = objPurchaseServiceClient.ListPOItemCostR1V1(out intRecordcount, out stringStatus, out stringOutputResult, stringPOID, stringExpression, intRecordFrom, intRecordTo, stringInfo);
                objPurchaseServiceClient.Close();
                return result;
            }
            catch (Exception ex)
            {
                if (objPurchaseServiceClient != null) objPurchaseServiceClient.Abort();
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
                result = null;
            }
        }

        /// <summary>
        /// Sends a file path and a DataSet of orders to ImportPurchaseOrderR1V1 and returns the
        /// DataSet the service sends back. The input DataSet is passed through unchanged.
        /// </summary>
        public DataSet ImportPurchaseOrdersR1V1(string stringFilePath, DataSet objDatasetTosave, out string stringStatus, out string[] stringOutputResult)
        {

            DataSet resultDataset = new DataSet();
            stringOutputResult = new string[3];
            stringStatus = "SUCCESS";
            try
            {
                objAuthentication = new Authentication();
                objPurchaseServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                resultDataset = objPurchaseServiceClient.ImportPurchaseOrderR1V1(out stringStatus, out stringOutputResult,stringFilePath, objDatasetTosave, stringInfo);
                objPurchaseServiceClient.Close();
                return resultDataset;
            }
            catch (InvalidOperationException ex)
            {
                if (objPurchaseServiceClient != null) objPurchaseServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            catch (Exception ex)
            {
                if (objPurchaseServiceClient != null) objPurchaseServiceClient.Abort();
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
                resultDataset = null;
            }
        }

        /// <summary>
        /// Forwards the stringInputValues array to SendPOToJobOrdersR1V1. There is no SUCCESS start
        /// value: the proxy's out argument sets the status on success and the catch block sets
        /// FAILED, and together these satisfy C#'s rule that out parameters are assigned before
        /// returning.
        /// </summary>
        public string SendPOToJobOrders(string[] stringInputValues, out string stringStatus, out string[] stringOutputResult)
        {
            string result = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objPurchaseServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The whole input array goes to the service in one call; this method does no
                // per-item handling.
                result = objPurchaseServiceClient.SendPOToJobOrdersR1V1(out stringStatus, out stringOutputResult, stringInputValues, stringInfo);
                objPurchaseServiceClient.Close();
                return result;
            }
            catch (Exception ex)
            {
                if (objPurchaseServiceClient != null) objPurchaseServiceClient.Abort();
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
                result = null;
            }
        }

        /// <summary>
        /// Returns one page of item cost rows for stringGRNID, with an added stringOrderBy. The
        /// count comes back through intRecordcount, which is 0 on failure because it is set before
        /// try.
        /// </summary>
        public DataSet ListsDOItemCostR1V1(string stringGRNID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordcount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet result = new DataSet();
            intRecordcount = 0;
            stringOutputResult = new string[3];
            stringStatus = "SUCCESS";
            try
            {
                objAuthentication = new Authentication();
                objPurchaseServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Unlike ListPOItemCostR1V1, this proxy method takes stringInfo right after the id
                // and before the filter, order and paging arguments. The argument order must
                // follow the proxy's signature.
                result = objPurchaseServiceClient.ListDOItemCostR1V1(out intRecordcount, out stringStatus, out stringOutputResult, stringGRNID, stringInfo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo);
                objPurchaseServiceClient.Close();
                return result;
            }
            catch (Exception ex)
            {
                if (objPurchaseServiceClient != null) objPurchaseServiceClient.Abort();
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
                result = null;
            }
        }

        /// <summary>
        /// Same steps as POProductBuyPricesR1V1, but calls POProductBuyPriceR1V20. The out array
        /// again starts with two slots so the failure path compiles.
        /// </summary>
        public string POProductBuyPricesR1V20(string stringProductID, string stringPriceBookID, out string[] stringOutDatas, out string stringStatus, out string[] stringOutputResult)
        {
            string result = string.Empty;
            stringStatus = "SUCCESS";
            stringOutputResult = new string[3];
            stringOutDatas = new string[2];

            try
            {
                objAuthentication = new Authentication();
                objPurchaseServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Only the proxy method differs from the R1V1 version; inputs and outputs are
                // passed in the same order.
                result = objPurchaseServiceClient.POProductBuyPriceR1V20(out stringOutDatas, out stringStatus, out stringOutputResult, stringProductID, stringPriceBookID, stringInfo);
                objPurchaseServiceClient.Close();
                return result;
            }
            catch (Exception ex)
            {
                if (objPurchaseServiceClient != null) objPurchaseServiceClient.Abort();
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
                result = null;
            }
        }

        /// <summary>
        /// Passes stringID and stringType to POSendToGRNR1V20. Otherwise it works like
        /// PurchaseOrderSendToGRNR1V1.
        /// </summary>
        public string PurchaseOrderSendToGRNR1V20(string stringID, string stringType, out string stringStatus, out string[] stringOutputResult)
        {
            string result = string.Empty;
            stringOutputResult = new string[3];
            stringStatus = "SUCCESS";
            try
            {
                objAuthentication = new Authentication();
                objPurchaseServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                result = objPurchaseServiceClient.POSendToGRNR1V20(out stringStatus, out stringOutputResult, stringID,stringType, stringInfo);
                objPurchaseServiceClient.Close();
                return result;
            }
            catch (Exception ex)
            {
                if (objPurchaseServiceClient != null) objPurchaseServiceClient.Abort();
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
                result = null;
            }
        }

        /// <summary>
        /// Passes stringID and stringID1 to POSendToGRNR1V19, in that order, ahead of stringInfo.
        /// </summary>
        public string PurchaseOrderSendToGRNR1V19(string stringID,string  stringID1,  out string stringStatus, out string[] stringOutputResult)
        {
            string result = string.Empty;
            stringOutputResult = new string[3];
            stringStatus = "SUCCESS";
            try
            {
                objAuthentication = new Authentication();
                objPurchaseServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                result = objPurchaseServiceClient.POSendToGRNR1V19(out stringStatus, out stringOutputResult, stringID, stringID1, stringInfo);
                objPurchaseServiceClient.Close();
                return result;
            }
            catch (Exception ex)
            {
                if (objPurchaseServiceClient != null) objPurchaseServiceClient.Abort();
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
                result = null;
            }
        }

        /// <summary>
        /// Sends an id and a process status to CancelProdOrderStatusR1V1 and returns the service's
        /// string answer, with the standard failure handling.
        /// </summary>
        public string CancelProductionOrderStatusR1V1(string stringID, string stringProcessStatus, out string stringStatus, out string[] stringOutputResult)
        {
            string result = string.Empty;
            stringOutputResult = new string[3];
            stringStatus = "SUCCESS";
            try
            {
                objAuthentication = new Authentication();
                objPurchaseServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                result = objPurchaseServiceClient.CancelProdOrderStatusR1V1(out stringStatus, out stringOutputResult, stringID, stringProcessStatus, stringInfo);
                objPurchaseServiceClient.Close();
                return result;
            }
            catch (Exception ex)
            {
                if (objPurchaseServiceClient != null) objPurchaseServiceClient.Abort();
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
                result = null;
            }
        }

        /// <summary>
        /// Same shape as POProductBuyPricesR1V1 but calls POSupplierBuyPriceR1V1. The two-slot
        /// stringOutDatas is set before try because the catch block leaves it alone.
        /// </summary>
        public string POSupplierBuyPricesR1V1(string stringProductID, string stringPriceBookID, out string[] stringOutDatas, out string stringStatus, out string[] stringOutputResult)
        {
            string result = string.Empty;
            stringStatus = "SUCCESS";
            stringOutputResult = new string[3];
            stringOutDatas = new string[2];

            try
            {
                objAuthentication = new Authentication();
                objPurchaseServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                result = objPurchaseServiceClient.POSupplierBuyPriceR1V1(out stringOutDatas, out stringStatus, out stringOutputResult, stringProductID, stringPriceBookID, stringInfo);
                objPurchaseServiceClient.Close();
                return result;
            }
            catch (Exception ex)
            {
                if (objPurchaseServiceClient != null) objPurchaseServiceClient.Abort();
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
                result = null;
            }
        }

        /// <summary>
        /// Sends a supplier and a product id, in that order, to GetUnitPriceR2V1. stringDatas is
        /// set to null before try for the same reason as in UnitPriceR1V1.
        /// </summary>
        public string UnitPriceR2V1(string stringSupplier, string stringProductID, out string[] stringDatas, out string stringStatus, out string[] stringOutputResult)
        {
            string result = string.Empty;
            stringOutputResult = new string[3];
            stringDatas = null;
            stringStatus = "SUCCESS";
            try
            {
                objAuthentication = new Authentication();
                objPurchaseServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Swapping stringSupplier and stringProductID would still compile, since both are
                // strings, so the argument order here must match the proxy.
                result = objPurchaseServiceClient.GetUnitPriceR2V1(out stringDatas, out stringStatus, out stringOutputResult, stringSupplier,stringProductID, stringInfo);
                objPurchaseServiceClient.Close();
                return result;
            }
            catch (Exception ex)
            {
                if (objPurchaseServiceClient != null) objPurchaseServiceClient.Abort();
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
                result = null;
            }
        }

        /// <summary>
        /// Like UpdateSupplierTypeFlagsR1V1, with two extra arrays of report arguments and report
        /// parameters passed unchanged to UpdateSupplierTypeFlagR2V1.
        /// </summary>
        public string UpdateSupplierTypeFlagsR2V1(string stringPOID, string stringApprovalStatus, string stringApprovalRemarks, string[] stringReportArguements,string[] stringReportParameters, out string stringStatus, out string[] stringOutputResult)
        {
            string result = string.Empty;
            stringOutputResult = new string[3];
            // Starts empty, like the other supplier-flag methods. The service or the catch block
            // replaces it.
            stringStatus = "";
            try
            {
                objAuthentication = new Authentication();
                objPurchaseServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                result = objPurchaseServiceClient.UpdateSupplierTypeFlagR2V1(out stringStatus, out stringOutputResult, stringPOID, stringApprovalStatus, stringApprovalRemarks, stringReportArguements, stringReportParameters, stringInfo);
                objPurchaseServiceClient.Close();
                return result;
            }
            catch (Exception ex)
            {
                if (objPurchaseServiceClient != null) objPurchaseServiceClient.Abort();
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
                result = null;
            }
        }
        /// <summary>
        /// Sends only the order id and the two report arrays to UpdateSupplierTypeFlagR3V1, without
        /// an approval status or remarks.
        /// </summary>
        public string UpdateSupplierTypeFlagsR3V1(string stringPOID, string[] stringReportArguements, string[] stringReportParameters, out string stringStatus, out string[] stringOutputResult)
        {
            string result = string.Empty;
            stringOutputResult = new string[3];
            stringStatus = "";
            try
            {
                objAuthentication = new Authentication();
                objPurchaseServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                result = objPurchaseServiceClient.UpdateSupplierTypeFlagR3V1(out stringStatus, out stringOutputResult, stringPOID, stringReportArguements, stringReportParameters, stringInfo);
                objPurchaseServiceClient.Close();
                return result;
            }
            catch (Exception ex)
            {
                if (objPurchaseServiceClient != null) objPurchaseServiceClient.Abort();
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
                result = null;
            }
        }
        /// <summary>
        /// Passes a DataSet to UpdatePOETARemarksR1V1. Like SendPOToJobOrders, it gives
        /// stringStatus no start value and relies on the service call or the catch block to assign
        /// it.
        /// </summary>
        public string UpdatesPOETARemarksR1V1(DataSet objDataset, out string stringStatus, out string[] stringOutputResult)
        {
            string result = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objPurchaseServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The DataSet is sent to the service as given; nothing is checked or changed here
                // first, so an empty or null DataSet reaches the service unchanged.
                result = objPurchaseServiceClient.UpdatePOETARemarksR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
                objPurchaseServiceClient.Close();
                return result;
            }
            catch (Exception ex)
            {
                if (objPurchaseServiceClient != null) objPurchaseServiceClient.Abort();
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
                result = null;
            }
        }
    }
}
