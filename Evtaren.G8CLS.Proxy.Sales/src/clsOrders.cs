/*
 * Wraps a remote sales service: each public method calls one proxy operation, after building an
 * Authentication object and getting a SalesServiceClient from it with the service info stored at
 * construction. That info also goes as the last argument to every operation and to the failure
 * handling. The Authentication and client references live in instance fields that each call
 * overwrites, so calls on one instance must run one at a time. On success the client is closed and
 * the operation's result and out values pass through unchanged. On any exception the client is
 * aborted, the error is handed to the inherited WriteLog, the status is set to a failure text, and
 * null is returned in all but the date lookup.
 */
#region NameSpaces ...

using System;
using System.Collections.Generic;
using System.ServiceModel;

using System.Data;

using ExceptionUtility;
using Evtaren.ServiceSecurity;
using Evtaren.G8CLS.Proxy.Sales.GSSalesService;

#endregion

namespace Evtaren.G8CLS.Proxy.Sales
{
    /// <summary>
    /// Inherits from ExceptionManager, which supplies WriteLog and GetOutputResult, since neither
    /// is declared in this class. Each public method lists its inputs first and its out values
    /// last. The proxy operation it calls takes the out values first, then the same inputs in the
    /// same order, then stringInfo. Keeping that mapping straight is what adding or changing a
    /// wrapper depends on.
    /// </summary>
    public class clsOrders:ExceptionUtility.ExceptionManager
    {
        #region Variable Declartion

        // Service Reference
        private SalesServiceClient objSalesServiceClient = null;
        /// <summary>
        /// Set to a fresh Authentication at the start of every call and used in the shown code only
        /// to produce the client. Apart from this reference, no authentication state carries over
        /// from one call to the next.
        /// </summary>
        private Authentication objAuthentication = null;
        /// <summary>
        /// Service info given to the constructor and never reassigned afterwards, so every call on
        /// one instance uses the same info. It is passed unchanged to GetServiceAuthentication, as
        /// the final argument of every proxy operation, and to WriteLog and GetOutputResult on
        /// failure.
        /// </summary>
        private string[] stringInfo;

        #endregion

        #region Constructor

        public clsOrders(string[] stringServiceInfo)
        {
            try
            {
                // Stores the caller's array reference, not a copy, so later changes the caller
                // makes to its elements are seen by every later call. A null array is stored as
                // is; nothing here checks it.
                stringInfo = stringServiceInfo;                                
            }
            catch (Exception objException)
            {
                WriteLog(stringInfo, objException);
            }
        }
        #endregion

        #region Destructor

        ~clsOrders()
        {
            // Runs on the finalizer thread when the collector reclaims the instance. It only drops
            // the client reference and neither closes nor aborts that client, so releasing
            // channels depends on each method's own Close or Abort.
            objSalesServiceClient = null;
        }

        #endregion

        #region Methods

        #region Routing

        /// <summary>
        /// Function to process DO to Job Orders
        /// </summary>
        /// <param name="stringInputValues"></param>
        /// <param name="stringGeneratedStatus"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public string SendToJobOrders(string[] stringInputValues, out string stringGeneratedStatus, out string stringStatus, out string[] stringOutputResult)
        {
            // Forwards the input array to SendToJobOrdersR1V1 and returns its string. Besides
            // status and the output array, the service also reports stringGeneratedStatus. On
            // failure the caller gets null and stringStatus "FAILED".
            string stringReturn = string.Empty;
            // Pre-set because C# requires every out parameter to be assigned on all paths, and the
            // catch block never assigns this one. If the call fails before the proxy returns, the
            // caller sees an empty string here. A normal return from the proxy overwrites it.
            stringGeneratedStatus = "";
            // Created before the try so the catch can write slots 0 to 2 even when the failure
            // comes before the proxy has produced its own array. When the proxy returns normally,
            // this array is replaced by whatever array the service sends back.
            stringOutputResult = new string[3];

            try
            {
                // A new Authentication is built for every call. The client it hands back replaces
                // the previous call's client in the shared field, which is why two overlapping
                // calls on one instance would overwrite each other's client.
                objAuthentication = new Authentication();

                //Authenticate the user
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                //Call the Service
                stringReturn = objSalesServiceClient.SendToJobOrdersR1V1(out stringGeneratedStatus, out stringStatus, out stringOutputResult, stringInputValues, stringInfo);
                // Closing before the return releases the channel on the success path. If Close
                // throws, as it does on a faulted channel, control moves to the catch, which
                // aborts the client. The caller then gets null and "FAILED" even though the
                // service had answered.
                objSalesServiceClient.Close();
                return stringReturn;
            }
            catch (Exception objException)
            {
                // Abort drops the channel without a closing exchange. The null test covers an
                // instance on which no client has been obtained yet. If GetServiceAuthentication
                // throws on a later call, the field still holds the previous call's client, and
                // Abort acts on that one.
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                WriteLog(stringInfo, objException);
                // On this path stringStatus is assigned only here, because the proxy never
                // returned to fill it. Callers tell failure from success by this value together
                // with the null return.
                stringStatus = "FAILED";
                
                //Service is down, hence UNABLE TO POST
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                // Slot 0 was set to the exception's full type name; slot 1 takes its Message and
                // slot 2 the full ToString text, which holds type, message and stack trace. For
                // example, an unreachable endpoint gives slot 0 the text
                // "System.ServiceModel.EndpointNotFoundException".
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();
                // A failed call returns null. A successful call passes on whatever string the
                // service sent, which may itself be null or empty, so stringStatus is what
                // separates the two cases.
                return null;
            }
            finally
            {
                // A successful Close and a catch-block Abort both leave the client in the Closed
                // state. This Close therefore runs only when neither of those finished, for
                // example when the catch block itself threw.
                if (objSalesServiceClient != null && objSalesServiceClient.State != CommunicationState.Closed) objSalesServiceClient.Close();
                stringReturn = null;
            }
        }

        #endregion

        #region Approvals

        /// <summary>
        /// Function to process Orders for Credit Terms and Credit Limits 
        /// Version 1.0.0.0
        /// Date 09 Feb 2011
        /// </summary>
        /// <returns></returns>
        public string ApprovalOrdersTriggersR1V1(DataSet objDataSet, bool boolApprovalResult, out string stringStatus, out string[] stringOutputResult)
        {
            // Sends a DataSet and an approval flag to ApprovalOrdersTriggerR1V1 and returns its
            // string. Unlike ApprovalsOrderTriggersR1V1 below, no approval number is sent.
            string stringReturn = string.Empty;

            // Only the array needs pre-setting here: stringStatus is assigned in the catch, and
            // the method has no other out parameters that the failure path would leave unassigned.
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();

                //Authenticate the user
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                //Call the Service
                stringReturn = objSalesServiceClient.ApprovalOrdersTriggerR1V1(out stringStatus, out stringOutputResult, objDataSet, boolApprovalResult, stringInfo);
                // The DataSet and flag reach the proxy unchanged. Nothing here checks them, so a
                // null DataSet is handed to the service call as is, and any error that results
                // comes back through the catch below.
                objSalesServiceClient.Close();
                return stringReturn;
            }
            catch (Exception objException)
            {
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                WriteLog(stringInfo, objException);
                // From here on, stringOutputResult is filled with the same three pieces as in
                // SendToJobOrders, so callers can use one failure check for both approval-trigger
                // methods.
                stringStatus = "FAILED";
                
                //Service is down, hence UNABLE TO POST
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();
                return null;
            }
            finally
            {
                if (objSalesServiceClient != null && objSalesServiceClient.State != CommunicationState.Closed) objSalesServiceClient.Close();
                stringReturn = null;
            }
        }

        /// <summary>
        /// Function to process Orders Approvals Triggers for Credit Terms and Credit Limits Based on ApprovalNo
        /// Version 1.0.0.0
        /// Date 09 Feb 2011
        /// </summary>
        /// <returns></returns>
        public string ApprovalsOrderTriggersR1V1(DataSet objDataSet, bool boolApprovalResult, string stringApprovalNo, out string stringStatus, out string[] stringOutputResult)
        {
            // Same shape as ApprovalOrdersTriggersR1V1, but it also sends stringApprovalNo, placed
            // after the flag in the proxy call ApprovalsOrderTriggerR1V1. The two wrapper names
            // differ only in where the plural s falls, so check which proxy operation is wanted
            // before picking one.
            string stringReturn = string.Empty;

            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();

                //Authenticate the user
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                //Call the Service
                stringReturn = objSalesServiceClient.ApprovalsOrderTriggerR1V1(out stringStatus, out stringOutputResult, objDataSet, boolApprovalResult, stringApprovalNo, stringInfo);
                // Close runs before the result leaves the method. If Close fails, a call the
                // service already answered is still reported as a failure with a null return.
                objSalesServiceClient.Close();
                return stringReturn;
            }
            catch (Exception objException)
            {
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                WriteLog(stringInfo, objException);
                // The approval number plays no part in failure handling. Whatever was sent, the
                // caller gets the same "FAILED" status and the three-slot description of the
                // exception.
                stringStatus = "FAILED";

                //Service is down, hence UNABLE TO POST
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();
                return null;
            }
            finally
            {
                if (objSalesServiceClient != null && objSalesServiceClient.State != CommunicationState.Closed) objSalesServiceClient.Close();
                stringReturn = null;
            }
        }

        /// <summary>
        /// Function to update Orders Approval Status
        /// Version 1.0.0.0
        /// Date 09 Feb 2011
        /// </summary>
        /// <returns></returns>
        public string OrdersApprovalsStatusR1V1(string stringID, string stringCusID, string stringCrditTerms, string stringTransDate, out string stringStatus, out string[] stringOutputResult)
        {
            // Sends an order id, customer id, credit terms and transaction date, all as strings,
            // to OrdersApprovalStatusR1V1 (singular Approval). The date travels as text, so its
            // format is whatever the caller supplies; no parsing happens here.
            string stringReturn = string.Empty;

            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();

                //Authenticate the user
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                //Call the Service
                stringReturn = objSalesServiceClient.OrdersApprovalStatusR1V1(out stringStatus, out stringOutputResult, stringID, stringCusID,
                   stringCrditTerms, stringTransDate, stringInfo);
                // At this point the four out values are those the proxy assigned. The wrapper's
                // own array, created above, has been replaced and is no longer referenced.
                objSalesServiceClient.Close();
                return stringReturn;
            }
            catch (Exception objException)
            {
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                WriteLog(stringInfo, objException);
                // Because the inputs are plain strings, a malformed date or id is not caught
                // locally. It reaches the service, and any exception from that ends up here with
                // the same "FAILED" result.
                stringStatus = "FAILED";
                
                //Service is down, hence UNABLE TO POST
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();
                return null;
            }
            finally
            {
                if (objSalesServiceClient != null && objSalesServiceClient.State != CommunicationState.Closed) objSalesServiceClient.Close();
                stringReturn = null;
            }
        }

        #endregion

        /// <summary>
        /// Function to process Orders Generate Invoice
        /// Version 1.0.0.0
        /// Date 20 May 2011
        /// </summary>
        /// <returns></returns>
        public string GenerateInvoice(string[] stringInputValues, out string stringStatus, out string[] stringOutputResult)
        {
            // Forwards a string array of input values to GenerateInvoiceR1V1 and returns its
            // string. The wrapper name carries no version suffix, but the operation it calls does.
            string stringReturn = string.Empty;

            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();

                //Authenticate the user
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                //Call the Service
                stringReturn = objSalesServiceClient.GenerateInvoiceR1V1(out stringStatus, out stringOutputResult, stringInputValues, stringInfo);
                // The input array is passed by reference to the proxy and is not read or changed
                // by this wrapper. Slot meanings are set by the service, not by this code.
                objSalesServiceClient.Close();
                return stringReturn;
            }
            catch (Exception objException)
            {
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                WriteLog(stringInfo, objException);
                // Generating an invoice follows the same failure contract as the other wrappers:
                // null return, "FAILED" status, and slots 0 to 2 describing the exception.
                stringStatus = "FAILED";

                //Service is down, hence UNABLE TO POST
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();
                return null;
            }
            finally
            {
                if (objSalesServiceClient != null && objSalesServiceClient.State != CommunicationState.Closed) objSalesServiceClient.Close();
                stringReturn = null;
            }
        }

        /// <summary>
        /// Function to process Orders Copy Contract R1V1
        /// Version 1.0.0.0
        /// Date 24 May 2011
        /// </summary>
        /// <returns></returns>
        public string OrdersCopyContractR1V1(string[] stringInputValues, out string stringStatus, out string[] stringOutputResult)
        {
            // Forwards input values to OrderCopyContractR1V1 (singular Order) and returns its
            // string. What each slot of stringInputValues means is decided by the service.
            string stringReturn = string.Empty;

            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();

                //Authenticate the user
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                //Call the Service
                stringReturn = objSalesServiceClient.OrderCopyContractR1V1(out stringStatus, out stringOutputResult, stringInputValues, stringInfo);
                // A successful round trip ends here with the client closed. The finally block then
                // finds it in the Closed state and does nothing more to it.
                objSalesServiceClient.Close();
                return stringReturn;
            }
            catch (Exception objException)
            {
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                WriteLog(stringInfo, objException);
                // No retry is attempted. One failed attempt is reported straight back to the
                // caller, who decides whether to call again.
                stringStatus = "FAILED";

                //Service is down, hence UNABLE TO POST
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();
                return null;
            }
            finally
            {
                if (objSalesServiceClient != null && objSalesServiceClient.State != CommunicationState.Closed) objSalesServiceClient.Close();
                stringReturn = null;
            }
        }

        /// <summary>
        /// Function to process Send To Picking
        /// </summary>
        /// <returns></returns>
        public string OrdersSendToPickingR1V1(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            // Sends one order id to OrderSendToPickingR1V1 and returns its string, with the usual
            // status and three-slot output array.
            string stringReturn = string.Empty;

            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();

                //Authenticate the user
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                //Call the Service
                stringReturn = objSalesServiceClient.OrderSendToPickingR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
                // An empty or null stringID is not checked here; it is forwarded, and whatever the
                // service does with it comes back as the return value or as a caught exception.
                objSalesServiceClient.Close();
                return stringReturn;
            }
            catch (Exception objException)
            {
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                WriteLog(stringInfo, objException);
                // Failure from authentication and failure from the operation itself both land here
                // and look the same to the caller; only slot 0's type name tells them apart.
                stringStatus = "FAILED";

                //Service is down, hence UNABLE TO POST
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();
                return null;
            }
            finally
            {
                if (objSalesServiceClient != null && objSalesServiceClient.State != CommunicationState.Closed) objSalesServiceClient.Close();
                stringReturn = null;
            }
        }

        /// <summary>
        /// Function to process Generate Purachse Orders
        /// </summary>
        /// <returns></returns>
        public string SendToPurchaseOrdersR1V1(string stringID, string stringSUPID, out string stringStatus, out string[] stringOutputResult)
        {
            // Maps to the proxy operation ProcessPurchaseOrderR1V1, whose name differs from this
            // wrapper's. stringID and stringSUPID are passed in that order after the out
            // parameters, so swapping the arguments would send each value in the other's place.
            string stringReturn = string.Empty;

            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();

                //Authenticate the user
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                //Call the Service
                stringReturn = objSalesServiceClient.ProcessPurchaseOrderR1V1(out stringStatus, out stringOutputResult, stringID, stringSUPID, stringInfo);
                // The returned string comes straight from the service; this wrapper neither parses
                // nor checks it.
                objSalesServiceClient.Close();
                return stringReturn;
            }
            catch (Exception objException)
            {
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                WriteLog(stringInfo, objException);
                // The purchase-order request either completes on the service or fails as a whole
                // from this method's point of view; no partial results are passed back on this
                // path.
                stringStatus = "FAILED";

                //Service is down, hence UNABLE TO POST
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();
                return null;
            }
            finally
            {
                if (objSalesServiceClient != null && objSalesServiceClient.State != CommunicationState.Closed) objSalesServiceClient.Close();
                stringReturn = null;
            }
        }

        /// <summary>
        /// Function to process Orders Allocation
        /// </summary>
        /// <returns></returns>
        public DataSet OrdersSendToAllocationR1V1(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            // This empty DataSet is replaced by the service's DataSet on success and is not
            // returned on failure, where null comes back instead. A caller therefore receives
            // either the service's DataSet or null, never this empty one.
            DataSet objDataSet = new DataSet();

            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();

                //Authenticate the user
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                //Call the Service
                objDataSet = objSalesServiceClient.OrderSendToAllocationR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
                // If the proxy returns null, that null is what the caller gets, even with a
                // successful status; a null DataSet alone does not prove failure.
                objSalesServiceClient.Close();
                return objDataSet;
            }
            catch (Exception objException)
            {
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                WriteLog(stringInfo, objException);
                // The allocation result is a DataSet rather than a string, but the failure signal
                // is the same: null return plus "FAILED" in stringStatus.
                stringStatus = "FAILED";

                //Service is down, hence UNABLE TO POST
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();
                return null;
            }
            finally
            {
                if (objSalesServiceClient != null && objSalesServiceClient.State != CommunicationState.Closed) objSalesServiceClient.Close();
                objDataSet = null;
            }
        }

       

        /// <summary>
        /// Function to list SalesHistory
        /// </summary>
        /// <returns></returns>
        public DataSet ListSalesHistoriesR1V1(string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Sends stringExpression and the range bounds intRecordFrom and intRecordTo to
            // ListSalesHistoryR1V1, which returns a DataSet and sets intRecordCount. The bounds
            // are forwarded unchecked, so a From greater than To reaches the service as given.
            DataSet objDataSet = new DataSet();
            // The count is set to 0 just below, before the try, so a failed call reports zero
            // rather than leaving the out parameter unassigned, which C# would not allow.
            stringOutputResult = new string[3];

            //RecordCount
            intRecordCount = 0;

            try
            {
                objAuthentication = new Authentication();

                //Authenticate the user
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                //Call the Service
                objDataSet = objSalesServiceClient.ListSalesHistoryR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
                // By now intRecordCount, stringStatus and stringOutputResult all hold the values
                // the service returned, replacing the defaults set above.
                objSalesServiceClient.Close();
                return objDataSet;
            }
            catch (Exception objException)
            {
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                WriteLog(stringInfo, objException);
                // On this path intRecordCount keeps its default of 0, so a caller that reads the
                // count without checking stringStatus sees an empty result rather than an error.
                stringStatus = "FAILED";

                //Service is down, hence UNABLE TO POST
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();
                return null;
            }
            finally
            {
                if (objSalesServiceClient != null && objSalesServiceClient.State != CommunicationState.Closed) objSalesServiceClient.Close();
                objDataSet = null;
            }
        }

        /// <summary>
        /// Looks up a sell price for a product, price book and warehouse through
        /// OrdersProductSellPriceR1V1. The string result is returned, and further values arrive as
        /// an array in stringDatas.
        /// </summary>
        public string OrdersProductSellPricesR1V1(string stringProductID, string stringPriceBookID, string stringWareHouseID, out string[] stringDatas, out string stringStatus, out string[] stringOutputResult)
        {
            string stringReturn = string.Empty;

            stringOutputResult = new string[3];
            // Starts as null so that on failure the caller gets null rather than a partial array.
            // A normal return from the proxy overwrites it with the service's array, whose length
            // is set by the service.
            stringDatas = null;
            try
            {
                objAuthentication = new Authentication();

                //Authenticate the user
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                //Call the Service
                stringReturn = objSalesServiceClient.OrdersProductSellPriceR1V1(out stringDatas, out stringStatus, out stringOutputResult, stringProductID, stringPriceBookID, stringWareHouseID, stringInfo);

                // This Close sits after a blank line but plays the same role as in the other
                // wrappers: success-path release of the channel before the return.
                objSalesServiceClient.Close();
                return stringReturn;
            }
            catch (Exception objException)
            {
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                WriteLog(stringInfo, objException);
                // stringDatas is not touched on this path, so it stays null. Callers should check
                // for null before indexing it.
                stringStatus = "FAILED";

                //Service is down, hence UNABLE TO POST
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();
                return null;
            }
            finally
            {
                if (objSalesServiceClient != null && objSalesServiceClient.State != CommunicationState.Closed) objSalesServiceClient.Close();
                stringReturn = null;
            }
        }

        /// <summary>
        /// Function to Reterive Orders Qty2Available
        /// </summary>
        /// <returns></returns>
        public string ReteriveOrdersQty2AvailablesR1V1(string stringProductID, string stringWareHouseID, out string stringAvailQty2, out string stringStatus, out string[] stringOutputResult)
        {
            // Asks ReteriveOrdersQty2AvailableR1V1 about a product in a warehouse. Besides the
            // returned string, the service sets stringAvailQty2, which is a string rather than a
            // number, so callers parse it themselves.
            string stringReturn = string.Empty;

            stringOutputResult = new string[3];
            // Set to null here for the failure path. Callers must test for null before parsing the
            // quantity, for example with a TryParse that treats null as not available.
            stringAvailQty2 = null;
            try
            {
                objAuthentication = new Authentication();

                //Authenticate the user
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                //Call the Service
                stringReturn = objSalesServiceClient.ReteriveOrdersQty2AvailableR1V1(out stringAvailQty2, out stringStatus, out stringOutputResult, stringProductID, stringWareHouseID, stringInfo);

                // When the proxy returns normally, stringAvailQty2 holds the service's text, which
                // may still be empty or non-numeric; nothing here validates it.
                objSalesServiceClient.Close();
                return stringReturn;
            }
            catch (Exception objException)
            {
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";

                //Service is down, hence UNABLE TO POST
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();
                return null;
            }
            finally
            {
                if (objSalesServiceClient != null && objSalesServiceClient.State != CommunicationState.Closed) objSalesServiceClient.Close();
                stringReturn = null;
            }
        }

        /// <summary>
        /// Function to process Orders Update Picking Status
        /// </summary>
        /// <returns></returns>
        public string OrdersPickingStatusR1V1(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            // Sends one order id to OrderPickingStatusR1V1 and returns its text, with the same
            // inputs and failure contract as OrdersSendToPickingR1V1.
            string stringReturn = string.Empty;

            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();

                //Authenticate the user
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                //Call the Service
                stringReturn = objSalesServiceClient.OrderPickingStatusR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
                // Picking status is whatever text the service returned; this wrapper adds no
                // mapping or defaulting of its own.
                objSalesServiceClient.Close();
                return stringReturn;
            }
            catch (Exception objException)
            {
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                WriteLog(stringInfo, objException);
                // A caller that updates picking status and then sends to picking, or the reverse,
                // needs to check this status between calls, since each method reports its own
                // failure independently.
                stringStatus = "FAILED";

                //Service is down, hence UNABLE TO POST
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();
                return null;
            }
            finally
            {
                if (objSalesServiceClient != null && objSalesServiceClient.State != CommunicationState.Closed) objSalesServiceClient.Close();
                stringReturn = null;
            }
        }

        /// <summary>
        /// Function to Reterive increment Sequence Number
        /// </summary>
        /// <returns></returns>
        public string GetOrderSequenceR1V1(out string stringStatus, out string[] stringOutputResult)
        {
            // Fetches a sequence value from the proxy's GetOrderSequence1 operation. That
            // operation is distinct from GetOrderSequence, used by the method below, so choose
            // between the two deliberately.
            string stringReturn = null;

            // The array is created here but, unlike in most methods, the catch never fills it, so
            // on failure it reaches the caller with all three slots null.
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();

                //Authenticate the user
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                //Call the Service
                stringReturn = objSalesServiceClient.GetOrderSequence1(out stringStatus, out stringOutputResult, stringInfo);
                // The sequence value comes back as a string; any numeric use, such as building an
                // order number, needs parsing by the caller.
                objSalesServiceClient.Close();
                return stringReturn;
            }
            catch (Exception objException)
            {
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                WriteLog(stringInfo, objException);
                // Only the status and the null return signal the error here. A caller that reads
                // slot 1 of the output array for a message gets null and must allow for it.
                stringStatus = "FAILED";
                return null;
            }
            finally
            {
                if (objSalesServiceClient != null && objSalesServiceClient.State != CommunicationState.Closed) objSalesServiceClient.Close();
                stringReturn = null;
            }
        }

         /// <summary>
         /// Function to Reterive increment Sequence Number
         /// </summary>
         /// <param name="stringStatus"></param>
         /// <param name="stringOutputResult"></param>
         /// <returns></returns>
        public string GetOrderSequence(out string stringStatus, out string[] stringOutputResult)
        {
            // Calls the proxy's GetOrderSequence. Its failure handling matches
            // GetOrderSequenceR1V1: no exception details are copied into the output array.
            stringOutputResult  = new string[3];
            string stringReturn = null;

            try
            {
                objAuthentication = new Authentication();

                //Authenticate the user
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                //Call the Service
                stringReturn = objSalesServiceClient.GetOrderSequence(out stringStatus, out stringOutputResult, stringInfo);
                // Each call opens and closes its own client, so two sequence requests in a row
                // make two separate service calls with separate channels.
                objSalesServiceClient.Close();
                return stringReturn;
            }
            catch (Exception objException)
            {
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                WriteLog(stringInfo, objException);
                // Failure detail is available only through WriteLog here. The output array
                // reaching the caller is the one created above, with null slots, unless the proxy
                // had already replaced it.
                stringStatus = "FAILED";
                return null;
            }
            finally
            {
                if (objSalesServiceClient != null && objSalesServiceClient.State != CommunicationState.Closed) objSalesServiceClient.Close();
                stringReturn = null;
            }
        }

        /// <summary>
        /// Function to Reterive Order Items increment Sequence Number
        /// </summary>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public string GetOrderItemsSequence(out string stringStatus, out string[] stringOutputResult)
        {
            // Same pattern as the order sequence methods, for the GetOrderItemsSequence proxy
            // operation. The value comes back as a string, so any arithmetic on it is the caller's
            // job.
            stringOutputResult = new string[3];
            string stringReturn = null;

            try
            {
                objAuthentication = new Authentication();

                //Authenticate the user
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                //Call the Service
                stringReturn = objSalesServiceClient.GetOrderItemsSequence(out stringStatus, out stringOutputResult, stringInfo);
                // The returned value is passed on untouched; if the service returns null on
                // success, the caller cannot tell that from failure without stringStatus.
                objSalesServiceClient.Close();
                return stringReturn;
            }
            catch (Exception objException)
            {
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                WriteLog(stringInfo, objException);
                // As with the other sequence wrappers, the output array is not filled on failure,
                // so only this status and the null return report the error.
                stringStatus = "FAILED";
                return null;
            }
            finally
            {
                if (objSalesServiceClient != null && objSalesServiceClient.State != CommunicationState.Closed) objSalesServiceClient.Close();
                stringReturn = null;
            }
        }

        /// <summary>
        /// Function to Reterive Order Payment Detail increment Sequence Number
        /// </summary>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public string OrderPaymentDetailSequence(out string stringStatus, out string[] stringOutputResult)
        {
            // Calls GetOrderPaymentDetailSequence. The wrapper name lacks the Get prefix that the
            // proxy operation has, which matters when searching for one from the other.
            stringOutputResult = new string[3];
            string stringReturn = null;

            try
            {
                objAuthentication = new Authentication();

                //Authenticate the user
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                //Call the Service
                stringReturn = objSalesServiceClient.GetOrderPaymentDetailSequence(out stringStatus, out stringOutputResult, stringInfo);
                // One service call per request: no value is cached here, so each call reaches the
                // service again.
                objSalesServiceClient.Close();
                return stringReturn;
            }
            catch (Exception objException)
            {
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                WriteLog(stringInfo, objException);
                // A failure leaves the output array slots null, so callers that show slot 1 as a
                // message must allow for null.
                stringStatus = "FAILED";
                return null;
            }
            finally
            {
                if (objSalesServiceClient != null && objSalesServiceClient.State != CommunicationState.Closed) objSalesServiceClient.Close();
                stringReturn = null;
            }
        }

        /// <summary>
        /// Function to Generate POS Interface
        /// </summary>
        /// <returns></returns>
        public string GeneratePOSInterfacesR1V1(string[] stringInputValues, out string stringStatus, out string[] stringOutputResult)
        {
            // Forwards input values to GeneratePOSInterfaceR1V1 (singular Interface) and returns
            // its string.
            string stringReturn = string.Empty;

            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();

                //Authenticate the user
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                //Call the Service
                stringReturn = objSalesServiceClient.GeneratePOSInterfaceR1V1(out stringStatus, out stringOutputResult, stringInputValues, stringInfo);
                // The input array's layout is defined by the service operation; this code neither
                // reads nor reorders it.
                objSalesServiceClient.Close();
                return stringReturn;
            }
            catch (Exception objException)
            {
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                WriteLog(stringInfo, objException);
                // A failed POS interface run is reported by null and "FAILED", with the exception
                // text in slots 0 to 2, the same as other string-returning wrappers.
                stringStatus = "FAILED";

                //Service is down, hence UNABLE TO POST
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();
                return null;
            }
            finally
            {
                if (objSalesServiceClient != null && objSalesServiceClient.State != CommunicationState.Closed) objSalesServiceClient.Close();
                stringReturn = null;
            }
        }

        /// <summary>
        /// Function to Generate Customer Returns
        /// </summary>
        /// <returns></returns>
        public string OrdersSendToCustomerReturnsR1V1(string stringID, string stringID1, out string stringStatus, out string[] stringOutputResult)
        {
            // Sends stringID and then stringID1 to OrdersSendToCustomerReturnR1V1. Nothing here
            // tells the two apart, so swapping them changes what the service receives.
            string stringReturn = string.Empty;

            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();

                //Authenticate the user
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                //Call the Service
                stringReturn = objSalesServiceClient.OrdersSendToCustomerReturnR1V1(out stringStatus, out stringOutputResult, stringID, stringID1, stringInfo);
                // The returned string is whatever the service reports for the customer return; the
                // wrapper does not interpret it.
                objSalesServiceClient.Close();
                return stringReturn;
            }
            catch (Exception objException)
            {
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                WriteLog(stringInfo, objException);
                // Both ids reach the service or neither does; on failure the caller can resend the
                // same pair, since this wrapper keeps no record of the attempt.
                stringStatus = "FAILED";

                //Service is down, hence UNABLE TO POST
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();
                return null;
            }
            finally
            {
                if (objSalesServiceClient != null && objSalesServiceClient.State != CommunicationState.Closed) objSalesServiceClient.Close();
                stringReturn = null;
            }
        }

        /// <summary>
        /// Function to update Back Orders(Cancel Sales Order)
        /// </summary>
        /// <returns></returns>
        public string CancelSalesOrderStatusR1V1(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            // Forwards one id to CancelSOStatusR1V1, whose name is shorter than this wrapper's.
            string stringReturn = string.Empty;

            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();

                //Authenticate the user
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                //Call the Service
                stringReturn = objSalesServiceClient.CancelSOStatusR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
                // A successful cancel request ends here with the channel closed and the service's
                // string returned.
                objSalesServiceClient.Close();
                return stringReturn;
            }
            catch (Exception objException)
            {
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                WriteLog(stringInfo, objException);
                // On this path the cancel request may or may not have reached the service, since
                // the exception could come from authentication, the call, or the Close; the caller
                // cannot tell which from the status alone.
                stringStatus = "FAILED";

                //Service is down, hence UNABLE TO POST
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();
                return null;
            }
            finally
            {
                if (objSalesServiceClient != null && objSalesServiceClient.State != CommunicationState.Closed) objSalesServiceClient.Close();
                stringReturn = null;
            }
        }

        /// <summary>
        /// Function to Copy Order
        /// </summary>
        /// <returns></returns>
        public string CopyOrdersR1V1(string stringORDID, string stringConsigneeID, string stringTransDate, out string stringStatus, out string[] stringOutputResult)
        {
            // Sends the order id, consignee id and transaction date text to CopyOrderR1V1 and
            // returns its string.
            string stringReturn = string.Empty;

            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();

                //Authenticate the user
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                //Call the Service
                stringReturn = objSalesServiceClient.CopyOrderR1V1(out stringStatus, out stringOutputResult, stringORDID, stringConsigneeID, stringTransDate, stringInfo);
                // The date is passed as a string, so its format must match what the service
                // expects; this code neither parses nor reformats it.
                objSalesServiceClient.Close();
                return stringReturn;
            }
            catch (Exception objException)
            {
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                WriteLog(stringInfo, objException);
                // Failure handling is identical to the other single-call wrappers; the three
                // inputs play no part in it.
                stringStatus = "FAILED";

                //Service is down, hence UNABLE TO POST
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();
                return null;
            }
            finally
            {
                if (objSalesServiceClient != null && objSalesServiceClient.State != CommunicationState.Closed) objSalesServiceClient.Close();
                stringReturn = null;
            }
        }

        /// <summary>
        /// Function to Update Orders Status
        /// </summary>
        /// <param name="stringID"></param>
        /// <param name="stringProcessStatus"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public string UpdateOrdersStatusR1V1(string stringID, string stringProcessStatus, out string stringStatus, out string[] stringOutputResult)
        {
            // Sends an id and a process status to UpdateOrderStatusR1V1. The variants
            // UpdateOrdersStatusR2V1, UpdateOrdersStatusR1V21 and UpdateOrdersStatusR2V21 below
            // call other proxy operations and return or accept more values.
            string stringReturn = string.Empty;

            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();

                //Authenticate the user
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                //Call the Service
                stringReturn = objSalesServiceClient.UpdateOrderStatusR1V1(out stringStatus, out stringOutputResult, stringID, stringProcessStatus, stringInfo);
                // The process status is forwarded as given; allowed values are decided by the
                // service, not checked here.
                objSalesServiceClient.Close();
                return stringReturn;
            }
            catch (Exception objException)
            {
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                WriteLog(stringInfo, objException);
                // A caller updating status should read stringStatus before assuming the change
                // happened, since a null return alone matches both failure and an empty success
                // value.
                stringStatus = "FAILED";

                //Service is down, hence UNABLE TO POST
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();
                return null;
            }
            finally
            {
                if (objSalesServiceClient != null && objSalesServiceClient.State != CommunicationState.Closed) objSalesServiceClient.Close();
                stringReturn = null;
            }
        }

        /// <summary>
        /// Function to process Credit Limits Validations
        /// </summary>
        /// <returns></returns>
        public string CreditLimitValidationsR1V1(string stringCustomer, string stringID, out string stringProcessStatus, out string stringStatus, out string[] stringOutputResult)
        {
            // Calls CreditLimitValidationR1V1 with a customer and an id. The service reports a
            // process status in stringProcessStatus, separate from the call status in
            // stringStatus.
            string stringReturn = string.Empty;

            stringOutputResult = new string[3];
            // The chained assignment sets both to an empty string. stringProcessStatus needs it
            // because the catch never assigns it, so on failure it stays empty while stringStatus
            // becomes "FAILED".
            stringProcessStatus = stringStatus = "";

            try
            {
                objAuthentication = new Authentication();

                //Authenticate the user
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                //Call the Service
                stringReturn = objSalesServiceClient.CreditLimitValidationR1V1(out stringProcessStatus, out stringStatus, out stringOutputResult, stringCustomer, stringID, stringInfo);
                // After a normal return both status values come from the service, so the two
                // defaults above are no longer visible to the caller.
                objSalesServiceClient.Close();
                return stringReturn;
            }
            catch (Exception objException)
            {
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                WriteLog(stringInfo, objException);
                // Only the call status is marked failed here; an empty stringProcessStatus
                // therefore goes with a failed call and should not be read as a validation
                // outcome.
                stringStatus = "FAILED";

                //Service is down, hence UNABLE TO POST
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();
                return null;
            }
            finally
            {
                if (objSalesServiceClient != null && objSalesServiceClient.State != CommunicationState.Closed) objSalesServiceClient.Close();
                stringReturn = null;
            }
        }

        /// <summary>
        /// Function to process Credit Limits Validations
        /// </summary>
        /// <returns></returns>
        public string CreditLimitValidationsR1V2(string stringCustomer, string stringID, string stringTransDate, string stringCreditTerms, out string stringProcessStatus, out string stringStatus, out string[] stringOutputResult)
        {
            // Same as CreditLimitValidationsR1V1 plus a transaction date and credit terms as
            // strings, sent after the id to CreditLimitValidationR1V2.
            string stringReturn = string.Empty;

            stringOutputResult = new string[3];
            // Defaults both status values to empty for the same reason as in the R1V1 method: the
            // failure path assigns only stringStatus.
            stringProcessStatus = stringStatus = "";

            try
            {
                objAuthentication = new Authentication();

                //Authenticate the user
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                //Call the Service
                stringReturn = objSalesServiceClient.CreditLimitValidationR1V2(out stringProcessStatus, out stringStatus, out stringOutputResult, stringCustomer, stringID, stringTransDate, stringCreditTerms, stringInfo);
                // The extra date and terms inputs change only what the service receives; the
                // wrapper's own steps are unchanged from R1V1.
                objSalesServiceClient.Close();
                return stringReturn;
            }
            catch (Exception objException)
            {
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                WriteLog(stringInfo, objException);
                // The caller's process status stays empty on this path, as in
                // CreditLimitValidationsR1V1.
                stringStatus = "FAILED";

                //Service is down, hence UNABLE TO POST
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();
                return null;
            }
            finally
            {
                if (objSalesServiceClient != null && objSalesServiceClient.State != CommunicationState.Closed) objSalesServiceClient.Close();
                stringReturn = null;
            }
        }

        /// <summary>
        /// Function to Update CreditLimit Flag
        /// </summary>
        /// <returns></returns>
        public string UpdateCreditLimitsFlagR1V1(string stringID, string stringApprovalStatus, string stringApprovalRemarks, out string stringStatus, out string[] stringOutputResult)
        {
            // Sends the id, approval status and remarks to UpdateCreditLimitFlagR1V1.
            // UpdateCreditTermsFlagR1V1 takes the same three inputs but calls a different
            // operation.
            string stringReturn = string.Empty;

            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();

                //Authenticate the user
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                //Call the Service
                stringReturn = objSalesServiceClient.UpdateCreditLimitFlagR1V1(out stringStatus, out stringOutputResult, stringID, stringApprovalStatus, stringApprovalRemarks, stringInfo);
                // All three inputs are forwarded as given, including empty remarks; nothing here
                // requires remarks to be present.
                objSalesServiceClient.Close();
                return stringReturn;
            }
            catch (Exception objException)
            {
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                WriteLog(stringInfo, objException);
                // A failed flag update returns null with "FAILED", and the caller decides whether
                // to resubmit; no state is kept here between attempts.
                stringStatus = "FAILED";

                //Service is down, hence UNABLE TO POST
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();
                return null;
            }
            finally
            {
                if (objSalesServiceClient != null && objSalesServiceClient.State != CommunicationState.Closed) objSalesServiceClient.Close();
                stringReturn = null;
            }
        }

        /// <summary>
        /// Function to Update CreditTerm Flag
        /// </summary>
        /// <returns></returns>
        public string UpdateCreditTermsFlagR1V1(string stringID, string stringApprovalStatus, string stringApprovalRemarks, out string stringStatus, out string[] stringOutputResult)
        {
            // Identical in shape to UpdateCreditLimitsFlagR1V1 but sends to
            // UpdateCreditTermFlagR1V1, so mixing up the two wrappers would reach a different
            // service operation with the same arguments.
            string stringReturn = string.Empty;

            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();

                //Authenticate the user
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                //Call the Service
                stringReturn = objSalesServiceClient.UpdateCreditTermFlagR1V1(out stringStatus, out stringOutputResult, stringID, stringApprovalStatus, stringApprovalRemarks, stringInfo);
                // The remarks and status strings travel unchanged to the proxy in the order id,
                // status, remarks.
                objSalesServiceClient.Close();
                return stringReturn;
            }
            catch (Exception objException)
            {
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                WriteLog(stringInfo, objException);
                // The same failure contract applies as for the credit limit flag update, so one
                // caller routine can check both.
                stringStatus = "FAILED";

                //Service is down, hence UNABLE TO POST
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();
                return null;
            }
            finally
            {
                if (objSalesServiceClient != null && objSalesServiceClient.State != CommunicationState.Closed) objSalesServiceClient.Close();
                stringReturn = null;
            }
        }

        /// <summary>
        /// Function to Reterive Margin Cost
        /// </summary>
        /// <returns></returns>
        public string ReteriveMarginCostsR1V1(string stringProductID, string stringPriceBookID, string stringWareHouseID, string stringActualCost, out string stringMsg, out string stringStatus, out string[] stringOutputResult)
        {
            // Passes the product, price book, warehouse and an actual cost given as text to
            // ReteriveMarginCostR1V1. A message string comes back through stringMsg in addition to
            // the returned string.
            string stringReturn = string.Empty;

            stringOutputResult = new string[3];
            // Defaults to an empty string because the catch never assigns it, so a failed call
            // leaves no message rather than an unassigned out value.
            stringMsg = "";

            try
            {
                objAuthentication = new Authentication();

                //Authenticate the user
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                //Call the Service
                stringReturn = objSalesServiceClient.ReteriveMarginCostR1V1(out stringMsg, out stringStatus, out stringOutputResult, stringProductID, stringPriceBookID, stringWareHouseID, stringActualCost, stringInfo);

                // The actual cost is sent as text, so its number format is the caller's concern;
                // the wrapper does no conversion.
                objSalesServiceClient.Close();
                return stringReturn;
            }
            catch (Exception objException)
            {
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                WriteLog(stringInfo, objException);
                // stringMsg stays empty here; any explanation of the failure is in the output
                // array slots instead.
                stringStatus = "FAILED";

                //Service is down, hence UNABLE TO POST
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();
                return null;
            }
            finally
            {
                if (objSalesServiceClient != null && objSalesServiceClient.State != CommunicationState.Closed) objSalesServiceClient.Close();
                stringReturn = null;
            }
        }

        /// <summary>
        /// Function to List SalesOrder Item Cost
        /// </summary>
        /// <returns></returns>
        public DataSet ListsSOItemCostR1V1(string stringORDID, string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordcount, out string stringStatus, out string[] stringOutputResult)
        {
            // The count starts at 0 so that every catch clause below can return without assigning
            // it.
            intRecordcount=0;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();

                //Authenticate the user
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                //Call the Service
                DataSet objDataSet = objSalesServiceClient.ListSOItemCostR1V1(out intRecordcount, out stringStatus, out stringOutputResult, stringORDID, stringExpression, intRecordFrom, intRecordTo, stringInfo);
                objSalesServiceClient.Close();
                // The DataSet lives in a local declared inside the try, so no outer variable needs
                // clearing in the finally.
                return objDataSet;
            }
            catch (EndpointNotFoundException objCNFException)
            {
                // The clauses run from specific to general. EndpointNotFoundException and
                // FaultException both derive from CommunicationException, and C# rejects a catch
                // for a derived type placed after one for its base. Every clause does the same
                // work, so the split changes only which variable holds the exception.
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                WriteLog(stringInfo, objCNFException);
                stringStatus = "FAILED";

                //Service is down, hence UNABLE TO POST
                stringOutputResult[0] = objCNFException.GetType().FullName.ToString();
                stringOutputResult[1] = objCNFException.Message.ToString();
                stringOutputResult[2] = objCNFException.ToString();
                return null;
            }
            catch (System.ServiceModel.FaultException objFException)
            {
                // A FaultException carries an error the service itself sent back; the caller gets
                // it the same way as a transport failure, with its type name in slot 0.
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                WriteLog(stringInfo, objFException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objFException.GetType().FullName.ToString();
                stringOutputResult[1] = objFException.Message.ToString();
                stringOutputResult[2] = objFException.ToString();
                return null;
            }
            catch (System.ServiceModel.CommunicationException objCException)
            {
                // Reached for communication failures not matched by the two clauses above. The
                // caller sees the same null and "FAILED" as for any other error.
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                WriteLog(stringInfo, objCException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objCException.GetType().FullName.ToString();
                stringOutputResult[1] = objCException.Message.ToString();
                stringOutputResult[2] = objCException.ToString();
                return null;

            }
            catch (System.NullReferenceException objNException)
            {
                // NullReferenceException and InvalidOperationException are not communication
                // exceptions, so their place relative to the clauses above does not matter; only
                // the final Exception clause has to stay last.
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                WriteLog(stringInfo, objNException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objNException.GetType().FullName.ToString();
                stringOutputResult[1] = objNException.Message.ToString();
                stringOutputResult[2] = objNException.ToString();
                return null;
            }
            catch (System.InvalidOperationException objIException)
            {
                // Handled exactly like the other clauses; only the type name in slot 0 differs.
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                WriteLog(stringInfo, objIException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objIException.GetType().FullName.ToString();
                stringOutputResult[1] = objIException.Message.ToString();
                stringOutputResult[2] = objIException.ToString();
                return null;

            }
            catch (Exception objException)
            {
                // Catches anything the typed clauses did not, with the same result, so no
                // exception escapes this method except one thrown by the catch or finally blocks
                // themselves.
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();
                return null;
            }
            finally
            {
                if (objSalesServiceClient != null && objSalesServiceClient.State != CommunicationState.Closed) objSalesServiceClient.Close();
                // Forces a collection of generations 0 and 1 after every call, successful or not,
                // which pauses the calling thread while it runs. It does not wait for pending
                // finalizers or collect generation 2.
                System.GC.Collect(1, GCCollectionMode.Forced);
            }
        }

        /// <summary>
        /// Function to Get OrdersProductSellPricesR1V10
        /// </summary>
        /// <returns></returns>
        public string OrdersProductSellPricesR1V10(string stringProductID, string stringPriceBookID, string stringWareHouseID, string stringCustomer, DateTime objDateTimeTransDate, string stringQtnNo, out string[] stringDatas, out string stringStatus, out string[] stringOutputResult)
        {
            // Extends OrdersProductSellPricesR1V1 with a customer, a DateTime transaction date and
            // stringQtnNo, and calls OrdersProductSellPriceR1V10. The date is a DateTime here
            // rather than text, so no string formatting of it is involved.
            string stringReturn = string.Empty;
            stringOutputResult = new string[3];
            // Null until the service fills it, which is also what the caller gets on failure.
            stringDatas = null;
            try
            {
                objAuthentication = new Authentication();

                //Authenticate the user
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                //Call the Service
                stringReturn = objSalesServiceClient.OrdersProductSellPriceR1V10(out stringDatas, out stringStatus, out stringOutputResult, stringProductID, stringPriceBookID, stringWareHouseID, stringCustomer, objDateTimeTransDate, stringQtnNo, stringInfo);

                // At this point stringDatas, stringStatus and stringOutputResult all hold the
                // service's values.
                objSalesServiceClient.Close();
                return stringReturn;
            }
            catch (Exception objException)
            {
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                WriteLog(stringInfo, objException);
                // stringDatas is left null on this path, so a caller indexing it must check
                // stringStatus or null first.
                stringStatus = "FAILED";

                //Service is down, hence UNABLE TO POST
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();
                return null;
            }
            finally
            {
                if (objSalesServiceClient != null && objSalesServiceClient.State != CommunicationState.Closed) objSalesServiceClient.Close();
                stringReturn = null;
            }
        }
        /// <summary>
        /// Function to DeletePOSLogsR1V1
        /// </summary>
        /// <returns></returns>
        public string DeletePOSLogsR1V1(string stringFileName, string stringSalesLocation, out string stringStatus, out string[] stringOutputResult)
        {
            // Sends a file name and a sales location to DeletePOSLogR1V1. This code touches no
            // files itself; it only forwards the two strings.
            string stringReturn = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();

                //Authenticate the user
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                //Call the Service
                stringReturn = objSalesServiceClient.DeletePOSLogR1V1(out stringStatus, out stringOutputResult, stringFileName, stringSalesLocation, stringInfo);
                // Whatever deletion the service performs has already happened by the time this
                // Close runs, so a Close failure can report "FAILED" for work that was done.
                objSalesServiceClient.Close();
                return stringReturn;
            }
            catch (Exception objException)
            {
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                WriteLog(stringInfo, objException);
                // On failure the caller cannot tell from this method whether any logs were
                // removed; only the service side knows.
                stringStatus = "FAILED";

                //Service is down, hence UNABLE TO POST
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();
                return null;
            }
            finally
            {
                if (objSalesServiceClient != null && objSalesServiceClient.State != CommunicationState.Closed) objSalesServiceClient.Close();
                stringReturn = null;
            }
        }

        /// <summary>
        /// Funtion to Get Delivery and Receiver Details
        /// </summary>
        /// <param name="stringWarehouse"></param>
        /// <param name="stringStockCode"></param>
        /// <param name="stringProduct"></param>
        /// <param name="stringCRDDate"></param>
        /// <param name="doubleCPDPercentage"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DateTime? GetSPDatesR1V1(string stringWarehouse, string stringStockCode, string stringProduct, string stringCRDDate, double doubleCPDPercentage,out string stringStatus, out string[] stringOutputResult)
        {
            // Returns a nullable DateTime from GetSPDateR1V1, based on warehouse, stock code,
            // product, the stringCRDDate text and doubleCPDPercentage. The local starts as null
            // and is set only when the proxy returns normally.
            DateTime? objDateTime = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();

                //Authenticate the user
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                //Call the Service
                objDateTime = objSalesServiceClient.GetSPDateR1V1(out stringStatus, out stringOutputResult, stringWarehouse, stringStockCode, stringProduct, stringCRDDate, doubleCPDPercentage, stringInfo);
                // The nullable type lets the service return no date on success as well, so a null
                // result needs stringStatus to be read correctly.
                objSalesServiceClient.Close();
                return objDateTime;
            }
            catch (Exception objException)
            {
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";

                //Service is down, hence UNABLE TO POST
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();
                // Returns the local rather than a literal null. It is still null when the proxy
                // call itself failed, but holds the service's date if the call returned and a
                // later step such as Close threw, so a non-null date can come back together with
                // "FAILED".
                return objDateTime;
            }
            finally
            {
                if (objSalesServiceClient != null && objSalesServiceClient.State != CommunicationState.Closed) objSalesServiceClient.Close();
                objDateTime = null;
            }
        }

        /// <summary>
        /// Function to Update Orders and Get to Pallet
        /// </summary>
        /// <param name="stringID"></param>
        /// <param name="stringProcessStatus"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet UpdateOrdersStatusR2V1(string stringID, string stringProcessStatus, out string stringStatus, out string[] stringOutputResult)
        {
            // Sends an id and process status to UpdateOrderStatusR2V1 but, unlike
            // UpdateOrdersStatusR1V1, gets a DataSet back instead of a string; null marks failure.
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();

                //Authenticate the user
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                //Call the Service
                 DataSet objDS = objSalesServiceClient.UpdateOrderStatusR2V1(out stringStatus, out stringOutputResult, stringID, stringProcessStatus, stringInfo);
                objSalesServiceClient.Close();
                // If the service returns null, the caller gets null here too, so stringStatus must
                // be checked to separate that from a failure.
                return objDS;
            }
            catch (Exception objException)
            {
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                WriteLog(stringInfo, objException);
                // No outer DataSet variable exists in this method, so the failure path simply
                // returns null.
                stringStatus = "FAILED";

                //Service is down, hence UNABLE TO POST
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();
                return null;
            }
            finally
            {
                // Nothing is cleared after the close check, since the DataSet lives only in a
                // variable declared inside the try.
                if (objSalesServiceClient != null && objSalesServiceClient.State != CommunicationState.Closed) objSalesServiceClient.Close();
            }
        }
        #region Job Orders

        /// <summary>
        /// Function to process Orders in Job Orders
        /// Version 1.0.0.0
        /// Date 11 Jun 2011
        /// </summary>
        /// <param name="stringID"></param>
        /// <param name="stringProcessStatus"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public string OrdersProcessOutJobOrdersR1V1(string stringID, out string stringProcessStatus, out string stringStatus, out string[] stringOutputResult)
        {
            // Calls OrdersProcessOutJobOrderR1V1 for one id. Along with the string result, the
            // service reports a process status through stringProcessStatus.
            string stringReturn = string.Empty;

            stringOutputResult = new string[3];
            // Set to empty so the failure path, which assigns only stringStatus and the array,
            // still leaves this out value defined.
            stringProcessStatus = string.Empty;

            try
            {
                objAuthentication = new Authentication();

                //Authenticate the user
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                //Call the Service
                stringReturn = objSalesServiceClient.OrdersProcessOutJobOrderR1V1(out stringProcessStatus, out stringStatus, out stringOutputResult, stringID, stringInfo);
                // After a normal return the process status comes from the service and replaces the
                // empty default.
                objSalesServiceClient.Close();
                return stringReturn;
            }
            catch (Exception objException)
            {
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                WriteLog(stringInfo, objException);
                // The process status stays empty on this path; callers should read stringStatus
                // first.
                stringStatus = "FAILED";

                //Service is down, hence UNABLE TO POST
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();
                return null;
            }
            finally
            {
                if (objSalesServiceClient != null && objSalesServiceClient.State != CommunicationState.Closed) objSalesServiceClient.Close();
                stringReturn = null;
            }
        }
        /// <summary>
        /// Function to Out Job Order to pickings.
        /// </summary>
        /// <param name="stringID"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet SendOutJobOrderToPickingsR1V1(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            // Starts as null, unlike the allocation method's empty DataSet; either way a failed
            // call returns null.
            DataSet objDataset = null;
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();

                //Authenticate the user
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                //Call the Service
                objDataset = objSalesServiceClient.SendOutJobOrderToPickingR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
                // The DataSet is passed straight through; an empty or null DataSet from the
                // service is not treated as an error here.
                objSalesServiceClient.Close();
                return objDataset;
            }
            catch (InvalidOperationException objInvalidOperationException)
            {
                // InvalidOperationException is caught ahead of the general clause, and both
                // clauses produce the same status, array and return. The behaviour for it
                // therefore matches that for any other failure.
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                WriteLog(stringInfo, objInvalidOperationException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objInvalidOperationException.GetType().FullName.ToString();
                stringOutputResult[1] = objInvalidOperationException.Message.ToString();
                stringOutputResult[2] = objInvalidOperationException.ToString();
                return null;
            }
            catch (Exception objException)
            {
                // Takes every other exception type. Its steps match the clause above, so the
                // caller cannot tell which clause ran except from slot 0.
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                WriteLog(stringInfo, objException);
                
                //Service is down, hence UNABLE TO POST
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();
                return null;
            }
            finally
            {
                if (objSalesServiceClient != null && objSalesServiceClient.State != CommunicationState.Closed) objSalesServiceClient.Close();
                objDataset = null;
            }
        }

        #endregion

        /// <summary>
        /// Function to process Orders Auto Check
        /// </summary>
        /// <returns></returns>
        public string AutoCheckCusCreditLmtsR1V1(DateTime objDateTimeTransDate, out string stringStatus, out string[] stringOutputResult)
        {
            // Sends only a DateTime transaction date to AutoCheckCusCreditLmtR1V1. No customer is
            // named, so which customers are checked is decided by the service.
            string stringReturn = string.Empty;

            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();

                //Authenticate the user
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                //Call the Service
                stringReturn = objSalesServiceClient.AutoCheckCusCreditLmtR1V1(out stringStatus, out stringOutputResult, objDateTimeTransDate, stringInfo);
                // The string result is whatever summary the service returns; it is not interpreted
                // here.
                objSalesServiceClient.Close();
                return stringReturn;
            }
            catch (Exception objException)
            {
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                WriteLog(stringInfo, objException);
                // A failure here says nothing about how many customers, if any, were processed
                // before the error.
                stringStatus = "FAILED";

                //Service is down, hence UNABLE TO POST
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();
                return null;
            }
            finally
            {
                if (objSalesServiceClient != null && objSalesServiceClient.State != CommunicationState.Closed) objSalesServiceClient.Close();
                stringReturn = null;
            }
        }
        /// <summary>
        /// Function to process Orders Allocation
        /// </summary>
        /// <returns></returns>
        public string AutoAllocateOrdersR1V1(DateTime objDateTimeTransDate, out string stringStatus, out string[] stringOutputResult)
        {
            // Sends a transaction date to AutoAllocateOrderR1V1 and returns its string. As in the
            // auto credit check, which orders are allocated is left to the service.
            string stringReturn = string.Empty;

            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();

                //Authenticate the user
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                //Call the Service
                stringReturn = objSalesServiceClient.AutoAllocateOrderR1V1(out stringStatus, out stringOutputResult, objDateTimeTransDate, stringInfo);
                // Only the date and the service info reach the service; no order ids are involved.
                objSalesServiceClient.Close();
                return stringReturn;
            }
            catch (Exception objException)
            {
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                WriteLog(stringInfo, objException);
                // The failure status here carries a trailing space, so a caller comparing for
                // exactly "FAILED" must trim first. The output array is then produced by the
                // inherited GetOutputResult, which replaces the array created above through its
                // out parameter, instead of the three slot assignments used elsewhere.
                stringStatus = "FAILED ";

                //Service is down, hence UNABLE TO POST
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objSalesServiceClient != null && objSalesServiceClient.State != CommunicationState.Closed) objSalesServiceClient.Close();
                stringReturn = null;
            }
        }
        /// <summary>
        /// Function to update Update Order Items and Tax Info
        /// </summary>
        /// <returns></returns>
        public string UpdateOrderItemsR1V1(DataSet objDataset, out string stringStatus, out string[] stringOutputResult)
        {
            // Sends a DataSet to UpdateOrderItemR1V1 and returns its string. The DataSet is
            // forwarded as is, with no checks on its tables or rows.
            string stringReturn = string.Empty;
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();

                //Authenticate the user
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                //Call the Service
                stringReturn = objSalesServiceClient.UpdateOrderItemR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
                // Updates made by the service are complete from its side by now; a Close failure
                // after this still reports "FAILED".
                objSalesServiceClient.Close();
                return stringReturn;
            }
            catch (Exception objException)
            {
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                WriteLog(stringInfo, objException);
                // Failure detail goes into the three slots as usual: type name, message and full
                // text.
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();
                return null;
            }
            finally
            {
                if (objSalesServiceClient != null && objSalesServiceClient.State != CommunicationState.Closed) objSalesServiceClient.Close();
                stringReturn = null;
            }
        }
        /// <summary>
        /// Function to Get Order Sell Prices
        /// </summary>
        /// <param name="stringProductID"></param>
        /// <param name="stringPriceBookID"></param>
        /// <param name="stringWareHouseID"></param>
        /// <param name="stringCustomer"></param>
        /// <param name="objDateTimeTransDate"></param>
        /// <param name="stringQtnNo"></param>
        /// <param name="stringDatas"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public string OrdersProductSellPricesR2V10(string stringProductID, string stringPriceBookID, string stringWareHouseID, string stringCustomer, DateTime objDateTimeTransDate, string stringQtnNo, out string[] stringDatas, out string stringStatus, out string[] stringOutputResult)
        {
            // Takes exactly the same parameters as OrdersProductSellPricesR1V10 but calls
            // OrdersProductSellPriceR2V10, so the two differ only in which service operation
            // answers.
            string stringReturn = string.Empty;
            stringOutputResult = new string[3];
            // Null until the proxy returns, and still null on failure, as in the other price
            // lookups.
            stringDatas = null;
            try
            {
                objAuthentication = new Authentication();

                //Authenticate the user
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                //Call the Service
                stringReturn = objSalesServiceClient.OrdersProductSellPriceR2V10(out stringDatas, out stringStatus, out stringOutputResult, stringProductID, stringPriceBookID, stringWareHouseID, stringCustomer, objDateTimeTransDate, stringQtnNo, stringInfo);

                // The price data, status and output array now come from the R2V10 operation.
                objSalesServiceClient.Close();
                return stringReturn;
            }
            catch (Exception objException)
            {
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                WriteLog(stringInfo, objException);
                // The caller cannot tell an R2V10 failure from an R1V10 one except by which
                // wrapper it called.
                stringStatus = "FAILED";

                //Service is down, hence UNABLE TO POST
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();
                return null;
            }
            finally
            {
                if (objSalesServiceClient != null && objSalesServiceClient.State != CommunicationState.Closed) objSalesServiceClient.Close();
                stringReturn = null;
            }
        }
        /// <summary>
        /// Function to Generate MRB Items
        /// </summary>
        /// <param name="stringID"></param>
        /// <param name="stringPalletID"></param>
        /// <param name="stringLotNo"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public string GenerateMRBItemsR1V1(string stringID, string stringPalletID, string stringLotNo, out string stringStatus, out string[] stringOutputResult)
        {
            // Forwards the id, pallet id and lot number strings in that order to
            // GenerateMRBItemR1V1 and returns its string.
            string stringReturn = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();

                //Authenticate the user
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                //Call the Service
                stringReturn = objSalesServiceClient.GenerateMRBItemR1V1(out stringStatus, out stringOutputResult, stringID, stringPalletID, stringLotNo, stringInfo);
                // All three inputs go unchanged to the proxy; empty pallet or lot values are not
                // rejected here.
                objSalesServiceClient.Close();
                return stringReturn;
            }
            catch (Exception objException)
            {
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                WriteLog(stringInfo, objException);
                // Failure leaves the caller with no indication of which, if any, items were
                // generated.
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();
                return null;
            }
            finally
            {
                if (objSalesServiceClient != null && objSalesServiceClient.State != CommunicationState.Closed) objSalesServiceClient.Close();
                stringReturn = null;
            }
        }

        /// <summary>
        /// Function to Confirm MRB Status
        /// </summary>
        /// <param name="stringID"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet ConfirmMRBStatusR1V1(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            // Calls the proxy's UpdateMRBStatusR1V1 despite the Confirm name, returning its
            // DataSet or null on failure. The local starts as null.
            DataSet objDataset = null;

            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();

                //Authenticate the user
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                //Call the Service
                objDataset = objSalesServiceClient.UpdateMRBStatusR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
                // A successful call hands back the service's DataSet, which may be null itself.
                objSalesServiceClient.Close();
                return objDataset;
            }
            catch (InvalidOperationException objInvalidOperationException)
            {
                // Handled the same as the general clause below; the separate clause changes only
                // the variable holding the exception.
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                WriteLog(stringInfo, objInvalidOperationException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objInvalidOperationException.GetType().FullName.ToString();
                stringOutputResult[1] = objInvalidOperationException.Message.ToString();
                stringOutputResult[2] = objInvalidOperationException.ToString();
                return null;
            }
            catch (Exception objException)
            {
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();
                return null;
            }
            finally
            {
                if (objSalesServiceClient != null && objSalesServiceClient.State != CommunicationState.Closed) objSalesServiceClient.Close();
                objDataset = null;
            }
        }

        /// <summary>
        /// Function to List SOItem Cost
        /// </summary>
        /// <param name="stringORDID"></param>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderBy"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intRecordcount"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
         public DataSet ListsSOItemCostR1V20(string stringORDID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordcount, out string stringStatus, out string[] stringOutputResult)
        {
            // Adds stringOrderBy, passed between stringExpression and the range bounds, to the
            // ListsSOItemCostR1V1 request and calls ListSOItemCostR1V20. It keeps only the general
            // catch clause.
            intRecordcount=0;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();

                //Authenticate the user
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                //Call the Service
                DataSet objDataSet = objSalesServiceClient.ListSOItemCostR1V20(out intRecordcount, out stringStatus, out stringOutputResult, stringORDID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
                // The count and DataSet come from the service; the default of 0 set above is
                // replaced.
                objSalesServiceClient.Close();
                return objDataSet;
            }
            catch (Exception objException)
            {
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                WriteLog(stringInfo, objException);
                // The count stays at 0 on this path, as in ListsSOItemCostR1V1.
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();
                return null;
            }
            finally
            {
                if (objSalesServiceClient != null && objSalesServiceClient.State != CommunicationState.Closed) objSalesServiceClient.Close();
                // Same forced collection of generations 0 and 1 as in ListsSOItemCostR1V1, run
                // after every call whether it succeeded or failed.
                System.GC.Collect(1, GCCollectionMode.Forced);
            }
        }

         /// <summary>
         /// Function to Update Customer Due Amount
         /// </summary>
         /// <returns></returns>
         public string UpdateCustomerDueAmountR1V1(string stringCustomer, DateTime? objDateTimeTransDate, out string stringStatus, out string[] stringOutputResult)
         {
             // The transaction date is a nullable DateTime here, so a caller may send null, and
             // UpdateCustomerDueAmtR1V1 receives it as is.
             string stringReturn = string.Empty;

             stringOutputResult = new string[3];

             try
             {
                 objAuthentication = new Authentication();

                 //Authenticate the user
                 objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                 //Call the Service
                 stringReturn = objSalesServiceClient.UpdateCustomerDueAmtR1V1(out stringStatus, out stringOutputResult, stringCustomer, objDateTimeTransDate, stringInfo);
                 // The returned string is the service's; no due amount is computed or checked
                 // here.
                 objSalesServiceClient.Close();
                 return stringReturn;
             }
             catch (Exception objException)
             {
                 if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                 WriteLog(stringInfo, objException);
                 // A failed update returns null with "FAILED"; the customer's due amount is
                 // whatever the service holds.
                 stringStatus = "FAILED";

                 //Service is down, hence UNABLE TO POST
                 stringOutputResult[0] = objException.GetType().FullName.ToString();
                 stringOutputResult[1] = objException.Message.ToString();
                 stringOutputResult[2] = objException.ToString();
                 return null;
             }
             finally
             {
                 if (objSalesServiceClient != null && objSalesServiceClient.State != CommunicationState.Closed) objSalesServiceClient.Close();
                 stringReturn = null;
             }
         }

         /// <summary>
         /// Function to process Send To Request Orders
         /// </summary>
         /// <param name="stringID"></param>
         /// <param name="stringType"></param>
         /// <param name="stringReturnID"></param>
         /// <param name="stringMessage"></param>
         /// <param name="stringStatus"></param>
         /// <param name="stringOutputResult"></param>
         /// <returns></returns>
         public DataSet SendToRequestOrdersR1V1(string stringID, string stringType,out string stringReturnID,out string stringMessage, out string stringStatus, out string[] stringOutputResult)
         {
             // Calls SendToRequestOrderR1V1, which returns a DataSet plus two extra strings,
             // stringReturnID and stringMessage, alongside the status and output array.
             stringOutputResult = new string[3];
             // Both extra out values start empty here and on the next line, so they are defined on
             // failure, when the catch leaves them alone.
             stringReturnID = string.Empty;
             stringMessage = string.Empty;
             try
             {
                 objAuthentication = new Authentication();

                 //Authenticate the user
                 objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                 //Call the Service
                 DataSet objDS = objSalesServiceClient.SendToRequestOrderR1V1(out stringReturnID, out stringMessage, out stringStatus, out stringOutputResult, stringID, stringType, stringInfo);
                 // After a normal return, all four out values and the DataSet come from the
                 // service.
                 objSalesServiceClient.Close();
                 return objDS;
             }
             catch (Exception objException)
             {
                 if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                 WriteLog(stringInfo, objException);
                 // As in AutoAllocateOrdersR1V1, this failure status ends in a space.
                 stringStatus = "FAILED ";

                 //Service is down, hence UNABLE TO POST
                 stringOutputResult[0] = objException.GetType().FullName.ToString();
                 stringOutputResult[1] = objException.Message.ToString();
                 stringOutputResult[2] = objException.ToString();
                 return null;
             }
             finally
             {
                 if (objSalesServiceClient != null && objSalesServiceClient.State != CommunicationState.Closed) objSalesServiceClient.Close();
             }
         }
        /// <summary>
        /// Approve/UnApprove SO
        /// </summary>
        /// <param name="stringID"></param>
        /// <param name="stringApprovalStatus"></param>
        /// <param name="stringApprovalReason"></param>
        /// <param name="stringApprovalRemarks"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
         public string SOApprovalStatusUpdateR1V1(string stringID, string stringApprovalStatus, string stringApprovalReason, string stringApprovalRemarks, out string stringStatus, out string[] stringOutputResult)
        {
            // Sends the id, approval status, reason and remarks to SOApproveStatusUpdateR1V1
            // (Approve, not Approval). SOApprovalStatusUpdateR1V21 below adds a partial-deliver
            // flag.
            string stringReturn = string.Empty;

            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();

                //Authenticate the user
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                //Call the Service
                stringReturn = objSalesServiceClient.SOApproveStatusUpdateR1V1(out stringStatus, out stringOutputResult, stringID, stringApprovalStatus, stringApprovalReason, stringApprovalRemarks, stringInfo);
                // The four inputs reach the proxy in the same order as this method's parameters.
                objSalesServiceClient.Close();
                return stringReturn;
            }
            catch (Exception objException)
            {
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                WriteLog(stringInfo, objException);
                // The approval may or may not have been applied when this runs, depending on where
                // the exception arose.
                stringStatus = "FAILED";

                //Service is down, hence UNABLE TO POST
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();
                return null;
            }
            finally
            {
                if (objSalesServiceClient != null && objSalesServiceClient.State != CommunicationState.Closed) objSalesServiceClient.Close();
                stringReturn = null;
            }
        }

         /// <summary>
         /// Function to process Send To Request Orders
         /// </summary>
         /// <param name="stringID"></param>
         /// <param name="stringType"></param>
         /// <param name="stringReturnID"></param>
         /// <param name="stringMessage"></param>
         /// <param name="stringStatus"></param>
         /// <param name="stringOutputResult"></param>
         /// <returns></returns>
         public string SendToRequestOrdersR2V1(string stringID, string stringType, out string stringReturnID, out string stringMessage, out string stringStatus, out string[] stringOutputResult)
         {
             // Same inputs and extra out values as SendToRequestOrdersR1V1, but
             // SendToRequestOrderR2V1 returns a string instead of a DataSet.
             string strinReturn = null;
             stringOutputResult = new string[3];
             stringReturnID = string.Empty;
             stringMessage = string.Empty;
             try
             {
                 objAuthentication = new Authentication();

                 //Authenticate the user
                 objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                 //Call the Service
                 strinReturn = objSalesServiceClient.SendToRequestOrderR2V1(out stringReturnID, out stringMessage, out stringStatus, out stringOutputResult, stringID, stringType, stringInfo);
                 // stringReturnID and stringMessage now hold the service's values rather than the
                 // empty defaults.
                 objSalesServiceClient.Close();
                 return strinReturn;
             }
             catch (Exception objException)
             {
                 if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                 WriteLog(stringInfo, objException);
                 // The status ends in a space here too, matching the R1V1 request method.
                 stringStatus = "FAILED ";

                 //Service is down, hence UNABLE TO POST
                 stringOutputResult[0] = objException.GetType().FullName.ToString();
                 stringOutputResult[1] = objException.Message.ToString();
                 stringOutputResult[2] = objException.ToString();
                 return null;
             }
             finally
             {
                 if (objSalesServiceClient != null && objSalesServiceClient.State != CommunicationState.Closed) objSalesServiceClient.Close();
             }
         }

         /// <summary>
         /// Function to process Get Customer Pricebooks
         /// </summary>
         /// <param name="stringCustomer"></param>
         /// <param name="stringWarehouse"></param>
         /// <param name="stringPricebookID"></param>
         /// <param name="stringStatus"></param>
         /// <param name="stringOutputResult"></param>
         /// <returns></returns>
         public string GetCustomerPricebooksR1V1(string stringCustomer, string stringWarehouse, out string stringPricebookID, out string stringStatus, out string[] stringOutputResult)
         {
             // Asks GetCustomerPricebookR1V1 about a customer and warehouse. The price book id
             // comes back through stringPricebookID, which stays empty when the call fails.
             string strinReturn = null;

             stringOutputResult = new string[3];
             stringPricebookID = string.Empty;
             try
             {
                 objAuthentication = new Authentication();

                 //Authenticate the user
                 objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                 //Call the Service
                 strinReturn = objSalesServiceClient.GetCustomerPricebookR1V1(out stringPricebookID, out stringStatus, out stringOutputResult, stringCustomer, stringWarehouse, stringInfo);
                 // The price book id is returned alongside the string result; either may be empty
                 // on success if the service has nothing to report.
                 objSalesServiceClient.Close();
                 return strinReturn;
             }
             catch (Exception objException)
             {
                 if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                 WriteLog(stringInfo, objException);
                 // Another failure status with a trailing space; trim before comparing with the
                 // other methods' "FAILED".
                 stringStatus = "FAILED ";

                 //Service is down, hence UNABLE TO POST
                 stringOutputResult[0] = objException.GetType().FullName.ToString();
                 stringOutputResult[1] = objException.Message.ToString();
                 stringOutputResult[2] = objException.ToString();
                 return null;
             }
             finally
             {
                 if (objSalesServiceClient != null && objSalesServiceClient.State != CommunicationState.Closed) objSalesServiceClient.Close();
             }
         }

         /// <summary>
         /// Function to process Update Consignee Details
         /// </summary>
         /// <param name="stringOrderID"></param>
         /// <param name="stringConsignee"></param>
         /// <param name="stringStatus"></param>
         /// <param name="stringOutputResult"></param>
         /// <returns></returns>
         public string UpdateConsigneeDetailsR1V1(string stringOrderID, string stringConsignee, out string stringStatus, out string[] stringOutputResult)
         {
             // Sends the order id and consignee to UpdateConsigneeDetailR1V1 and returns its
             // string.
             string stringReturn = string.Empty;

             stringOutputResult = new string[3];

             try
             {
                 objAuthentication = new Authentication();

                 //Authenticate the user
                 objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                 //Call the Service
                 stringReturn = objSalesServiceClient.UpdateConsigneeDetailR1V1(out stringStatus, out stringOutputResult, stringOrderID, stringConsignee, stringInfo);
                 // Both inputs go unchanged to the proxy; nothing here checks that the order or
                 // consignee exists.
                 objSalesServiceClient.Close();
                 return stringReturn;
             }
             catch (Exception objException)
             {
                 if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                 WriteLog(stringInfo, objException);
                 // The consignee update either reports through this path or through the service's
                 // own status; the caller checks stringStatus in both cases.
                 stringStatus = "FAILED";
                 
                 //Service is down, hence UNABLE TO POST
                 stringOutputResult[0] = objException.GetType().FullName.ToString();
                 stringOutputResult[1] = objException.Message.ToString();
                 stringOutputResult[2] = objException.ToString();
                 return null;
             }
             finally
             {
                 if (objSalesServiceClient != null && objSalesServiceClient.State != CommunicationState.Closed) objSalesServiceClient.Close();
                 stringReturn = null;
             }
         }

         /// <summary>
         /// Function to Get Tax Percentages
         /// </summary>
         /// <param name="stringID"></param>
         /// <param name="objDateTime"></param>
         /// <param name="doubleTaxPercentage"></param>
         /// <param name="stringStatus"></param>
         /// <param name="stringOutputResult"></param>
         /// <returns></returns>
         public string GetTaxPercentagesR1V1(string stringID, DateTime objDateTime, out double doubleTaxPercentage, out string stringTaxAlowed, out string stringStatus, out string[] stringOutputResult)
         {
             // Fetches a tax percentage as a double and stringTaxAlowed from GetTaxPercentageR1V1
             // for an id and a DateTime.
             string stringReturn = null;

             stringOutputResult = new string[3];
             // Zero by default, so a failed lookup yields 0 percent. Since 0 could also be a real
             // rate, callers should check stringStatus before using it.
             doubleTaxPercentage = 0;
             stringTaxAlowed = string.Empty;
             try
             {
                 objAuthentication = new Authentication();

                 //Authenticate the user
                 objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                 //Call the Service
                 stringReturn = objSalesServiceClient.GetTaxPercentageR1V1(out doubleTaxPercentage, out stringTaxAlowed, out stringStatus, out stringOutputResult, stringID, objDateTime, stringInfo);
                 // The percentage and allowed flag now come from the service, replacing 0 and the
                 // empty string set above.
                 objSalesServiceClient.Close();
                 return stringReturn;
             }
             catch (Exception objException)
             {
                 if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                 WriteLog(stringInfo, objException);
                 // This failure status also ends in a space. The tax values keep their defaults of
                 // 0 and empty.
                 stringStatus = "FAILED ";

                 //Service is down, hence UNABLE TO POST
                 stringOutputResult[0] = objException.GetType().FullName.ToString();
                 stringOutputResult[1] = objException.Message.ToString();
                 stringOutputResult[2] = objException.ToString();
                 return null;
             }
             finally
             {
                 if (objSalesServiceClient != null && objSalesServiceClient.State != CommunicationState.Closed) objSalesServiceClient.Close();
             }
         }

         /// <summary>
         /// Function to Get OrdersProductSellPricesR1V21
         /// </summary>
         /// <param name="stringProductID"></param>
         /// <param name="stringPriceBookID"></param>
         /// <param name="stringWareHouseID"></param>
         /// <param name="stringCustomer"></param>
         /// <param name="objDateTimeTransDate"></param>
         /// <param name="stringQtnNo"></param>
         /// <param name="stringStockCode"></param>
         /// <param name="stringDatas"></param>
         /// <param name="stringStatus"></param>
         /// <param name="stringOutputResult"></param>
         /// <returns></returns>
         public string OrdersProductSellPricesR1V21(string stringProductID, string stringPriceBookID, string stringWareHouseID, string stringCustomer, DateTime objDateTimeTransDate, string stringQtnNo, string stringStockCode, string stringColorID, out string[] stringDatas, out string stringStatus, out string[] stringOutputResult)
         {
             // The widest price lookup here: the R1V10 parameters plus stringStockCode and
             // stringColorID, sent in that order to OrdersProductSellPriceR1V21.
             string stringReturn = string.Empty;
             stringOutputResult = new string[3];
             // Null until the service fills it, and null on failure.
             stringDatas = null;
             try
             {
                 objAuthentication = new Authentication();

                 //Authenticate the user
                 objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                 //Call the Service
                 stringReturn = objSalesServiceClient.OrdersProductSellPriceR1V21(out stringDatas, out stringStatus, out stringOutputResult, stringProductID, stringPriceBookID, stringWareHouseID, stringCustomer, objDateTimeTransDate, stringQtnNo, stringStockCode, stringColorID, stringInfo);

                 // The array in stringDatas now comes from the R1V21 operation; its slot layout is
                 // the service's.
                 objSalesServiceClient.Close();
                 return stringReturn;
             }
             catch (Exception objException)
             {
                 if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                 WriteLog(stringInfo, objException);
                 // stringDatas stays null here, as in the other price lookups.
                 stringStatus = "FAILED";

                 //Service is down, hence UNABLE TO POST
                 stringOutputResult[0] = objException.GetType().FullName.ToString();
                 stringOutputResult[1] = objException.Message.ToString();
                 stringOutputResult[2] = objException.ToString();
                 return null;
             }
             finally
             {
                 if (objSalesServiceClient != null && objSalesServiceClient.State != CommunicationState.Closed) objSalesServiceClient.Close();
                 stringReturn = null;
             }
         }

         /// <summary>
         /// Function to Generate Cost Centers
         /// Version 1.0.0.0
         /// </summary>
         /// <param name="stringID"></param>
         /// <param name="stringStatus"></param>
         /// <param name="stringOutputResult"></param>
         /// <returns></returns>
         public string GenerateCostCentersR1V1(string stringID, out string stringStatus, out string[] stringOutputResult)
         {
             // Sends one id to GenerateCostCenterR1V1 and returns its string.
             string stringReturn = string.Empty;
             stringOutputResult = new string[3];
             try
             {
                 objAuthentication = new Authentication();

                 //Authenticate the user
                 objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                 //Call the Service
                 stringReturn = objSalesServiceClient.GenerateCostCenterR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
                 // The id goes unchanged to the proxy; the wrapper keeps no record of which ids it
                 // has sent.
                 objSalesServiceClient.Close();
                 return stringReturn;
             }
             catch (Exception objException)
             {
                 if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                 WriteLog(stringInfo, objException);
                 // A failure is reported with the usual three slots; no partial result is passed
                 // back.
                 stringStatus = "FAILED";
                 stringOutputResult[0] = objException.GetType().FullName.ToString();
                 stringOutputResult[1] = objException.Message.ToString();
                 stringOutputResult[2] = objException.ToString();
                 return null;
             }
             finally
             {
                 if (objSalesServiceClient != null && objSalesServiceClient.State != CommunicationState.Closed) objSalesServiceClient.Close();
                 stringReturn = null;
             }
         }

         /// <summary>
         /// Function to Update Orders Status
         /// </summary>
         /// <param name="stringID"></param>
         /// <param name="stringProcessStatus"></param>
         /// <param name="stringApprovalStatus"></param>
         /// <param name="stringStatus"></param>
         /// <param name="stringOutputResult"></param>
         /// <returns></returns>
         public string UpdateOrdersStatusR1V21(string stringID, string stringProcessStatus, out string stringApprovalStatus, out string stringStatus, out string[] stringOutputResult)
         {
             // Like UpdateOrdersStatusR1V1, but the service also reports stringApprovalStatus,
             // which stays empty on failure.
             string stringReturn = string.Empty;

             stringOutputResult = new string[3];
             // Needed because the catch assigns only stringStatus and the array.
             stringApprovalStatus = string.Empty;

             try
             {
                 objAuthentication = new Authentication();

                 //Authenticate the user
                 objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                 //Call the Service
                 stringReturn = objSalesServiceClient.UpdateOrderStatusR1V21(out stringApprovalStatus, out stringStatus, out stringOutputResult, stringID, stringProcessStatus, stringInfo);
                 // stringApprovalStatus now holds the service's value.
                 objSalesServiceClient.Close();
                 return stringReturn;
             }
             catch (Exception objException)
             {
                 if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                 WriteLog(stringInfo, objException);
                 // The approval status keeps its empty default here, so it should not be read as a
                 // real answer when stringStatus is "FAILED".
                 stringStatus = "FAILED";

                 //Service is down, hence UNABLE TO POST
                 stringOutputResult[0] = objException.GetType().FullName.ToString();
                 stringOutputResult[1] = objException.Message.ToString();
                 stringOutputResult[2] = objException.ToString();
                 return null;
             }
             finally
             {
                 if (objSalesServiceClient != null && objSalesServiceClient.State != CommunicationState.Closed) objSalesServiceClient.Close();
                 stringReturn = null;
             }
         }

         /// <summary>
         /// Function to Manipulate POS Order R1V21
         /// </summary>
         /// <param name="objDataset"></param>
         /// <param name="stringStatus"></param>
         /// <param name="stringOutputResult"></param>
         /// <returns></returns>
         public string DataManipulationPOS_OrderR1V21(DataSet objDataset, out string stringStatus, out string[] stringOutputResult)
         {
             // Forwards a DataSet to DataManipulationPOS_OrdersR1V21. The R2V21 to R7V21 wrappers
             // below are the same code for the matching numbered operation, so each must be called
             // by the number the service expects.
             string stringReturn = string.Empty;
             stringOutputResult = new string[3];
             try
             {
                 objAuthentication = new Authentication();

                 //Authenticate the user
                 objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                 //Call the Service
                 stringReturn = objSalesServiceClient.DataManipulationPOS_OrdersR1V21(out stringStatus, out stringOutputResult, objDataset, stringInfo);
                 // The DataSet reaches the proxy without checks; the service defines which tables
                 // and columns it needs.
                 objSalesServiceClient.Close();
                 return stringReturn;
             }
             catch (Exception objException)
             {
                 if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                 WriteLog(stringInfo, objException);
                 // Failure handling is identical across the seven POS wrappers.
                 stringStatus = "FAILED";

                 //Service is down, hence UNABLE TO POST
                 stringOutputResult[0] = objException.GetType().FullName.ToString();
                 stringOutputResult[1] = objException.Message.ToString();
                 stringOutputResult[2] = objException.ToString();
                 return null;
             }
             finally
             {
                 if (objSalesServiceClient != null && objSalesServiceClient.State != CommunicationState.Closed) objSalesServiceClient.Close();
                 stringReturn = null;
             }
         }

         /// <summary>
         /// Manipulation POS_OrderR2V21
         /// </summary>
         /// <param name="objDataset"></param>
         /// <param name="stringStatus"></param>
         /// <param name="stringOutputResult"></param>
         /// <returns></returns>
         public string DataManipulationPOS_OrderR2V21(DataSet objDataset, out string stringStatus, out string[] stringOutputResult)
         {
             // Same as DataManipulationPOS_OrderR1V21 but calls DataManipulationPOS_OrdersR2V21.
             string stringReturn = string.Empty;
             stringOutputResult = new string[3];
             try
             {
                 objAuthentication = new Authentication();

                 //Authenticate the user
                 objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                 //Call the Service
                 stringReturn = objSalesServiceClient.DataManipulationPOS_OrdersR2V21(out stringStatus, out stringOutputResult, objDataset, stringInfo);
                 // The string result comes straight from the R2V21 operation.
                 objSalesServiceClient.Close();
                 return stringReturn;
             }
             catch (Exception objException)
             {
                 if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                 WriteLog(stringInfo, objException);
                 // Returns null with "FAILED", as in the other POS wrappers.
                 stringStatus = "FAILED";

                 //Service is down, hence UNABLE TO POST
                 stringOutputResult[0] = objException.GetType().FullName.ToString();
                 stringOutputResult[1] = objException.Message.ToString();
                 stringOutputResult[2] = objException.ToString();
                 return null;
             }
             finally
             {
                 if (objSalesServiceClient != null && objSalesServiceClient.State != CommunicationState.Closed) objSalesServiceClient.Close();
                 stringReturn = null;
             }
         }

         /// <summary>
         /// Function to process Send To Transfers From SO
         /// </summary>
         /// <param name="stringID"></param>
         /// <param name="stringType"></param>
         /// <param name="stringFromWarehouse"></param>
         /// <param name="stringToWarehouse"></param>
         /// <param name="stringReturnID"></param>
         /// <param name="stringStatus"></param>
         /// <param name="stringOutputResult"></param>
         /// <returns></returns>
         public string SendToTransfersFromSOR1V1(string stringID, string stringType, string stringFromWarehouse, string stringToWarehouse, out string stringReturnID, out string stringStatus, out string[] stringOutputResult)
         {
             // Sends the id, type, source and target warehouse to SendToTransferFromSOR1V1. An id
             // reported by the service comes back through stringReturnID, which stays empty on
             // failure.
             string strinReturn = null;

             stringOutputResult = new string[3];
             // Pre-set because the failure path does not assign it.
             stringReturnID = string.Empty;
             try
             {
                 objAuthentication = new Authentication();

                 //Authenticate the user
                 objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                 //Call the Service
                 strinReturn = objSalesServiceClient.SendToTransferFromSOR1V1(out stringReturnID, out stringStatus, out stringOutputResult, stringID, stringType,
                     stringFromWarehouse, stringToWarehouse, stringInfo);
                 // The warehouses are forwarded in the order source then target; swapping the
                 // arguments would swap them for the service.
                 objSalesServiceClient.Close();
                 return strinReturn;
             }
             catch (Exception objException)
             {
                 if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                 WriteLog(stringInfo, objException);
                 // This failure status also ends in a space.
                 stringStatus = "FAILED ";

                 //Service is down, hence UNABLE TO POST
                 stringOutputResult[0] = objException.GetType().FullName.ToString();
                 stringOutputResult[1] = objException.Message.ToString();
                 stringOutputResult[2] = objException.ToString();
                 return null;
             }
             finally
             {
                 if (objSalesServiceClient != null && objSalesServiceClient.State != CommunicationState.Closed) objSalesServiceClient.Close();
             }
         }

         /// <summary>
         /// Function to Update Orders and Get Quotation ORder Status
         /// </summary>
         /// <param name="stringID"></param>
         /// <param name="stringProcessStatus"></param>
         /// <param name="stringApprovalStatus"></param>
         /// <param name="stringStatus"></param>
         /// <param name="stringOutputResult"></param>
         /// <returns></returns>
         public string UpdateOrdersStatusR2V21(string stringID, string stringProcessStatus, string stringPartialDeliverFalg, out string stringApprovalStatus, out string stringStatus, out string[] stringOutputResult)
         {
             // The UpdateOrdersStatusR1V21 request plus stringPartialDeliverFalg, sent to
             // UpdateOrderStatusR2V21.
             string stringReturn = string.Empty;

             stringOutputResult = new string[3];
             // Empty until the service returns it, and still empty on failure.
             stringApprovalStatus = string.Empty;

             try
             {
                 objAuthentication = new Authentication();

                 //Authenticate the user
                 objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                 //Call the Service
                 stringReturn = objSalesServiceClient.UpdateOrderStatusR2V21(out stringApprovalStatus, out stringStatus, out stringOutputResult, 
                     stringID, stringProcessStatus, stringPartialDeliverFalg, stringInfo);
                 // The flag is forwarded as text; its allowed values are set by the service.
                 objSalesServiceClient.Close();
                 return stringReturn;
             }
             catch (Exception objException)
             {
                 if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                 WriteLog(stringInfo, objException);
                 // The caller sees the same failure result as from UpdateOrdersStatusR1V21.
                 stringStatus = "FAILED";

                 //Service is down, hence UNABLE TO POST
                 stringOutputResult[0] = objException.GetType().FullName.ToString();
                 stringOutputResult[1] = objException.Message.ToString();
                 stringOutputResult[2] = objException.ToString();
                 return null;
             }
             finally
             {
                 if (objSalesServiceClient != null && objSalesServiceClient.State != CommunicationState.Closed) objSalesServiceClient.Close();
                 stringReturn = null;
             }
         }

        /// <summary>
        /// Approve/UnApprove SO with Partial Deliver Flag
        /// </summary>
        /// <param name="stringID"></param>
        /// <param name="stringApprovalStatus"></param>
        /// <param name="stringApprovalReason"></param>
        /// <param name="stringApprovalRemarks"></param>
        /// <param name="stringPartialDeliverFalg"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
         public string SOApprovalStatusUpdateR1V21(string stringID, string stringApprovalStatus, string stringApprovalReason, string stringApprovalRemarks, string stringPartialDeliverFalg, out string stringStatus, out string[] stringOutputResult)
         {
             // SOApprovalStatusUpdateR1V1 plus stringPartialDeliverFalg, which goes after the
             // remarks in SOApproveStatusUpdateR1V21.
             string stringReturn = string.Empty;

             stringOutputResult = new string[3];

             try
             {
                 objAuthentication = new Authentication();

                 //Authenticate the user
                 objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                 //Call the Service
                 stringReturn = objSalesServiceClient.SOApproveStatusUpdateR1V21(out stringStatus, out stringOutputResult, stringID, stringApprovalStatus, 
                     stringApprovalReason, stringApprovalRemarks,stringPartialDeliverFalg, stringInfo);
                 // All five inputs reach the proxy in parameter order.
                 objSalesServiceClient.Close();
                 return stringReturn;
             }
             catch (Exception objException)
             {
                 if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                 WriteLog(stringInfo, objException);
                 // As in SOApprovalStatusUpdateR1V1, the caller cannot tell from this status
                 // whether the approval reached the service.
                 stringStatus = "FAILED";

                 //Service is down, hence UNABLE TO POST
                 stringOutputResult[0] = objException.GetType().FullName.ToString();
                 stringOutputResult[1] = objException.Message.ToString();
                 stringOutputResult[2] = objException.ToString();
                 return null;
             }
             finally
             {
                 if (objSalesServiceClient != null && objSalesServiceClient.State != CommunicationState.Closed) objSalesServiceClient.Close();
                 stringReturn = null;
             }
         }

        /// <summary>
         /// Function to Manipulate POS Order R3V21
        /// </summary>
         /// <param name="objDataset"></param>
         /// <param name="stringStatus"></param>
         /// <param name="stringOutputResult"></param>
         /// <returns></returns>
         public string DataManipulationPOS_OrderR3V21(DataSet objDataset, out string stringStatus, out string[] stringOutputResult)
         {
             // Same as DataManipulationPOS_OrderR1V21 but calls DataManipulationPOS_OrdersR3V21.
             string stringReturn = string.Empty;
             stringOutputResult = new string[3];
             try
             {
                 objAuthentication = new Authentication();

                 //Authenticate the user
                 objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                 //Call the Service
                 stringReturn = objSalesServiceClient.DataManipulationPOS_OrdersR3V21(out stringStatus, out stringOutputResult, objDataset, stringInfo);
                 // The result is the R3V21 operation's string.
                 objSalesServiceClient.Close();
                 return stringReturn;
             }
             catch (Exception objException)
             {
                 if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                 WriteLog(stringInfo, objException);
                 // Same failure result as the other POS wrappers.
                 stringStatus = "FAILED";

                 //Service is down, hence UNABLE TO POST
                 stringOutputResult[0] = objException.GetType().FullName.ToString();
                 stringOutputResult[1] = objException.Message.ToString();
                 stringOutputResult[2] = objException.ToString();
                 return null;
             }
             finally
             {
                 if (objSalesServiceClient != null && objSalesServiceClient.State != CommunicationState.Closed) objSalesServiceClient.Close();
                 stringReturn = null;
             }
         }

         /// <summary>
         /// Function to Get SOPartialDelivers Check
         /// </summary>
         /// <param name="stringOrderID"></param>
         /// <param name="stringExpression"></param>
         /// <param name="stringStatus"></param>
         /// <param name="stringOutputResult"></param>
         /// <returns></returns>
         public string GetSOPartialDeliversCheckR1V1(string stringOrderID, string stringExpression, out int intRecordCount, out int intRecordCount1, out string stringStatus, out string[] stringOutputResult)
         {
             // Calls GetSOPartialDeliverCheckR1V1 with an order id and an expression. Two counts
             // come back in intRecordCount and intRecordCount1, along with the string result.
             string stringReturn = string.Empty;
             stringOutputResult = new string[3];
             // Both counts start at 0, so on failure the caller sees 0 and 0. Check stringStatus
             // before treating 0 as a real answer.
             intRecordCount = 0; intRecordCount1 = 0;
             try
             {
                 objAuthentication = new Authentication();

                 //Authenticate the user
                 objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                 //Call the Service
                 stringReturn = objSalesServiceClient.GetSOPartialDeliverCheckR1V1(out intRecordCount, out intRecordCount1, out stringStatus, out stringOutputResult,stringOrderID, stringExpression, stringInfo);
                 // The two counts now come from the service.
                 objSalesServiceClient.Close();
                 return stringReturn;
             }
             catch (Exception objException)
             {
                 if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                 WriteLog(stringInfo, objException);
                 // The counts keep their defaults of 0 on this path.
                 stringStatus = "FAILED";
                 stringOutputResult[0] = objException.GetType().FullName.ToString();
                 stringOutputResult[1] = objException.Message.ToString();
                 stringOutputResult[2] = objException.ToString();
                 return null;
             }
             finally
             {
                 if (objSalesServiceClient != null && objSalesServiceClient.State != CommunicationState.Closed) objSalesServiceClient.Close();
                 stringReturn = null;
             }
         }

         /// <summary>
         /// Function to Manipulation POS_OrderR4V21
         /// </summary>
         /// <param name="objDataset"></param>
         /// <param name="stringStatus"></param>
         /// <param name="stringOutputResult"></param>
         /// <returns></returns>
         public string DataManipulationPOS_OrderR4V21(DataSet objDataset, out string stringStatus, out string[] stringOutputResult)
         {
             // Same as DataManipulationPOS_OrderR1V21 but calls DataManipulationPOS_OrdersR4V21.
             string stringReturn = string.Empty;
             stringOutputResult = new string[3];
             try
             {
                 objAuthentication = new Authentication();

                 //Authenticate the user
                 objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                 //Call the Service
                 stringReturn = objSalesServiceClient.DataManipulationPOS_OrdersR4V21(out stringStatus, out stringOutputResult, objDataset, stringInfo);
                 // The result is the R4V21 operation's string.
                 objSalesServiceClient.Close();
                 return stringReturn;
             }
             catch (Exception objException)
             {
                 if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                 WriteLog(stringInfo, objException);
                 // Same failure result as the other POS wrappers.
                 stringStatus = "FAILED";

                 //Service is down, hence UNABLE TO POST
                 stringOutputResult[0] = objException.GetType().FullName.ToString();
                 stringOutputResult[1] = objException.Message.ToString();
                 stringOutputResult[2] = objException.ToString();
                 return null;
             }
             finally
             {
                 if (objSalesServiceClient != null && objSalesServiceClient.State != CommunicationState.Closed) objSalesServiceClient.Close();
                 stringReturn = null;
             }
         }

        /// <summary>
         /// Function to Manipulate POS Order R5V21
        /// </summary>
         /// <param name="objDataset"></param>
         /// <param name="stringStatus"></param>
         /// <param name="stringOutputResult"></param>
         /// <returns></returns>
         public string DataManipulationPOS_OrderR5V21(DataSet objDataset, out string stringStatus, out string[] stringOutputResult)
         {
             // Same as DataManipulationPOS_OrderR1V21 but calls DataManipulationPOS_OrdersR5V21.
             string stringReturn = string.Empty;
             stringOutputResult = new string[3];
             try
             {
                 objAuthentication = new Authentication();

                 //Authenticate the user
                 objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                 //Call the Service
                 stringReturn = objSalesServiceClient.DataManipulationPOS_OrdersR5V21(out stringStatus, out stringOutputResult, objDataset, stringInfo);
                 // The result is the R5V21 operation's string.
                 objSalesServiceClient.Close();
                 return stringReturn;
             }
             catch (Exception objException)
             {
                 if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                 WriteLog(stringInfo, objException);
                 // Same failure result as the other POS wrappers.
                 stringStatus = "FAILED";

                 //Service is down, hence UNABLE TO POST
                 stringOutputResult[0] = objException.GetType().FullName.ToString();
                 stringOutputResult[1] = objException.Message.ToString();
                 stringOutputResult[2] = objException.ToString();
                 return null;
             }
             finally
             {
                 if (objSalesServiceClient != null && objSalesServiceClient.State != CommunicationState.Closed) objSalesServiceClient.Close();
                 stringReturn = null;
             }
         }

         /// <summary>
         /// Function to Manipulation POS Order R6V21
         /// </summary>
         /// <param name="objDataset"></param>
         /// <param name="stringStatus"></param>
         /// <param name="stringOutputResult"></param>
         /// <returns></returns>
         public string DataManipulationPOS_OrderR6V21(DataSet objDataset, out string stringStatus, out string[] stringOutputResult)
         {
             // Same as DataManipulationPOS_OrderR1V21 but calls DataManipulationPOS_OrdersR6V21.
             string stringReturn = string.Empty;
             stringOutputResult = new string[3];
             try
             {
                 objAuthentication = new Authentication();

                 //Authenticate the user
                 objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                 //Call the Service
                 stringReturn = objSalesServiceClient.DataManipulationPOS_OrdersR6V21(out stringStatus, out stringOutputResult, objDataset, stringInfo);
                 // The result is the R6V21 operation's string.
                 objSalesServiceClient.Close();
                 return stringReturn;
             }
             catch (Exception objException)
             {
                 if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                 WriteLog(stringInfo, objException);
                 // Same failure result as the other POS wrappers.
                 stringStatus = "FAILED";

                 //Service is down, hence UNABLE TO POST
                 stringOutputResult[0] = objException.GetType().FullName.ToString();
                 stringOutputResult[1] = objException.Message.ToString();
                 stringOutputResult[2] = objException.ToString();
                 return null;
             }
             finally
             {
                 if (objSalesServiceClient != null && objSalesServiceClient.State != CommunicationState.Closed) objSalesServiceClient.Close();
                 stringReturn = null;
             }
         }

         /// <summary>
         /// Function to Manipulation POS Order R7V21
         /// </summary>
         /// <param name="objDataset"></param>
         /// <param name="stringStatus"></param>
         /// <param name="stringOutputResult"></param>
         /// <returns></returns>
         public string DataManipulationPOS_OrderR7V21(DataSet objDataset, out string stringStatus, out string[] stringOutputResult)
         {
             // Same as DataManipulationPOS_OrderR1V21 but calls DataManipulationPOS_OrdersR7V21.
             string stringReturn = string.Empty;
             stringOutputResult = new string[3];
             try
             {
                 objAuthentication = new Authentication();

                 //Authenticate the user
                 objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                 //Call the Service
                 stringReturn = objSalesServiceClient.DataManipulationPOS_OrdersR7V21(out stringStatus, out stringOutputResult, objDataset, stringInfo);
                 // The result is the R7V21 operation's string.
                 objSalesServiceClient.Close();
                 return stringReturn;
             }
             catch (Exception objException)
             {
                 if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                 WriteLog(stringInfo, objException);
                 // Same failure result as the other POS wrappers.
                 stringStatus = "FAILED";

                 //Service is down, hence UNABLE TO POST
                 stringOutputResult[0] = objException.GetType().FullName.ToString();
                 stringOutputResult[1] = objException.Message.ToString();
                 stringOutputResult[2] = objException.ToString();
                 return null;
             }
             finally
             {
                 if (objSalesServiceClient != null && objSalesServiceClient.State != CommunicationState.Closed) objSalesServiceClient.Close();
                 stringReturn = null;
             }
         }

         /// <summary>
         /// Function to Update ISPrint Status
         /// </summary>
         /// <param name="stringID"></param>
         /// <param name="stringPrintStatus"></param>
         /// <param name="stringOutputResult"></param>
         /// <returns></returns>
         public string UpdateSOPrintsStatusR1V1(string stringID, string stringPrintStatus, out string stringStatus, out string[] stringOutputResult)
         {
             // Sends an id and print status text to UpdateSOPrintStatusR1V1 and returns its
             // string.
             string stringReturn = string.Empty;

             stringOutputResult = new string[3];
             try
             {
                 objAuthentication = new Authentication();

                 //Authenticate the user
                 objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                 //Call the Service
                 stringReturn = objSalesServiceClient.UpdateSOPrintStatusR1V1(out stringStatus, out stringOutputResult, stringID, stringPrintStatus, stringInfo);
                 // The print status is forwarded as text; its allowed values are set by the
                 // service.
                 objSalesServiceClient.Close();
                 return stringReturn;
             }
             catch (Exception objException)
             {
                 if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                 WriteLog(stringInfo, objException);
                 // A failed print-status update returns null with "FAILED", like the other
                 // wrappers.
                 stringStatus = "FAILED";

                 //Service is down, hence UNABLE TO POST
                 stringOutputResult[0] = objException.GetType().FullName.ToString();
                 stringOutputResult[1] = objException.Message.ToString();
                 stringOutputResult[2] = objException.ToString();
                 return null;
             }
             finally
             {
                 if (objSalesServiceClient != null && objSalesServiceClient.State != CommunicationState.Closed) objSalesServiceClient.Close();
                 stringReturn = null;
             }
         }

        #endregion
    }
}
