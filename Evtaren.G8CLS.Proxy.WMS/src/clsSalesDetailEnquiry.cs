/*
 * Wraps a set of paged sales-document enquiries on the WMS service, with one method per enquiry
 * that returns a DataSet or null. Every method follows the same path: make an Authentication, get
 * a client from GetServiceAuthentication with the stored service info, call one List...EnquiryR1V1
 * operation, close the client and return the data. On any exception the method aborts the client
 * if there is one, logs through ExceptionManager, sets the status to "FAILED" and fills a
 * three-slot error array. The only shared state is the service info given at construction and the
 * client field, which each call overwrites, so an instance should run one call at a time.
 */
using System;

using System.Data;
using System.ServiceModel;
using ExceptionUtility;
using Evtaren.ServiceSecurity;
using Evtaren.G8CLS.Proxy.WMS.DALVIZAService;
using Evtaren.G8CLS;
using Evtaren.G8CLS.Proxy.WMS;

namespace Evtaren.G8CLS.Proxy.WMS
{
    /// <summary>
    /// Summary description for clsSalesDetailEnquiry
    /// </summary>
    public class clsSalesDetailEnquiry : ExceptionManager
    {
        /// <summary>
        /// Made anew on each call and kept only until the next call replaces it.
        /// </summary>
        Authentication objAuthentication;
        /// <summary>
        /// Holds the client of the latest call only, so calls on one instance at the same time
        /// overwrite each other's client.
        /// </summary>
        WMSServiceClient objWMSServiceClient;
        /// <summary>
        /// Sent with every remote call and written to every log entry.
        /// </summary>
        string[] stringInfo;
        #region Construction
        /// <summary>
        /// Must be given the service info before any enquiry runs, because every method passes that
        /// array to authentication, to the remote call and to the log.
        /// </summary>
        public clsSalesDetailEnquiry(string[] stringServiceInfo)
        {
            try
            {
                // The array is kept by reference, not copied, so changes the caller makes to it
                // later reach every following call.
                stringInfo = stringServiceInfo;
            }
            catch (Exception ex)
            {
                WriteLog(stringInfo, ex);
            }
        }
        #endregion

        #region Destruction
        /// <summary>
        /// Only drops the reference. Each method closes or aborts its own channel.
        /// </summary>
        ~clsSalesDetailEnquiry()
        {
            objWMSServiceClient = null;
        }
        #endregion

        #region ListSalesOrderNosEnquiryR1V1
        /// <summary>
        /// All list methods in this class share one pattern. The count and the error array are set
        /// before the call, so both exist on failure. The status is "FAILED" with no trailing
        /// space.
        /// </summary>
        public DataSet ListSalesOrderNosEnquiryR1V1(string stringOrdID, string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            
            // Starts as null, so the caller gets either the DataSet the service returned or null
            // on failure, never an empty DataSet made here.
            DataSet objData = null;
            // Out parameters must be assigned on every return path. The catch blocks set the
            // status and fill the array but never touch the count, so this line lets them return,
            // and a failed call reports a count of 0.
            intRecordCount = 0;
            // The catch blocks write to slots 0, 1 and 2, so this array needs three entries for a
            // failure raised before the service reply.
            stringOutputResult = new string[3];
            try
            {
                //open proxy page to access data
                objAuthentication = new Authentication();
                // If this returns null, the next call throws NullReferenceException. That is not
                // an InvalidOperationException, so it lands in the second catch below.
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // This operation takes stringInfo before the expression and paging values, an
                // order that differs from the replenish methods. Keep the argument order as the
                // service expects it.
                objData = objWMSServiceClient.ListSalesOrderNoEnquiryR1V1(out intRecordCount, out stringStatus,
                    out stringOutputResult, stringOrdID, stringInfo, stringExpression, intRecordFrom, intRecordTo);

                //close proxy page
                objWMSServiceClient.Close();

                // The returned reference is taken here, before finally sets objData to null, so
                // the caller still receives the DataSet.
                return objData;
            }
            catch (System.InvalidOperationException ex)
            {
                // If the client is null because authentication failed, Abort is skipped.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                // WriteLog comes from ExceptionManager and records the exception together with the
                // same service info the call used.
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                // Slot 0 holds the full type name, for example System.InvalidOperationException in
                // this block. Slot 1 holds the message and slot 2 the whole ToString text with the
                // stack trace.
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }

            catch (Exception ex)
            {
                // Catches everything else, such as communication faults and the null-client case.
                // It does the same work as the block above, and the narrower catch has to come
                // first or the compiler rejects it.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            finally
            {
                // Close and Abort both leave the client Closed, so this is skipped on the usual
                // paths. It only closes a client that is still in some other state here.
                if (objWMSServiceClient != null && objWMSServiceClient.State != CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
                // Clearing the local here does not change the value already returned.
                objData = null;
            }
        }
        #endregion

        #region ListPickingNosEnquiryR1V1
        /// <summary>
        /// Same pattern as the sales order list, with the order ID passed to
        /// ListPickingNoEnquiryR1V1.
        /// </summary>
        public DataSet ListPickingNosEnquiryR1V1(string stringOrdID, string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objData = null;
            intRecordCount = 0;
            stringOutputResult = new string[3];
            try
            {
                //open proxy page to access data
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // Uses the same argument order as the sales order list: ID, stringInfo,
                // expression, then the record range.
                objData = objWMSServiceClient.ListPickingNoEnquiryR1V1(out intRecordCount, out stringStatus,
                    out stringOutputResult, stringOrdID, stringInfo, stringExpression, intRecordFrom, intRecordTo);

                //close proxy page
                objWMSServiceClient.Close();

                return objData;
            }
            catch (System.InvalidOperationException ex)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }

            catch (Exception ex)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
                objData = null;
            }
        }
        #endregion

        #region ListARInvoiceNosEnquiryR1V1
        /// <summary>
        /// Uses the ID named stringPilID, passed to ListARInvoiceNoEnquiryR1V1.
        /// </summary>
        public DataSet ListARInvoiceNosEnquiryR1V1(string stringPilID, string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objData = null;
            intRecordCount = 0;
            stringOutputResult = new string[3];
            try
            {
                //open proxy page to access data
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // stringPilID goes in the ID position and the range values are passed unchanged. A
                // call with intRecordFrom 1 and intRecordTo 20 asks the service for that window,
                // and intRecordCount comes back from its reply.
                objData = objWMSServiceClient.ListARInvoiceNoEnquiryR1V1(out intRecordCount, out stringStatus,
                    out stringOutputResult, stringPilID, stringInfo, stringExpression, intRecordFrom, intRecordTo);

                //close proxy page
                objWMSServiceClient.Close();

                return objData;
            }
            catch (System.InvalidOperationException ex)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }

            catch (Exception ex)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
                objData = null;
            }
        }
        #endregion

        #region ListARCreditNosEnquiryR1V1
        /// <summary>
        /// Uses the ID named stringAriID, passed to the credit note enquiry.
        /// </summary>
        public DataSet ListARCreditNosEnquiryR1V1(string stringAriID, string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objData = null;
            intRecordCount = 0;
            stringOutputResult = new string[3];
            try
            {
                //open proxy page to access data
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // stringAriID fills the ID position, followed by stringInfo, the expression and
                // the range, as in the other enquiries.
                objData = objWMSServiceClient.ListARCreditNoEnquiryR1V1(out intRecordCount, out stringStatus,
                    out stringOutputResult, stringAriID, stringInfo, stringExpression, intRecordFrom, intRecordTo);

                //close proxy page
                objWMSServiceClient.Close();

                return objData;
            }
            catch (System.InvalidOperationException ex)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }

            catch (Exception ex)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
                objData = null;
            }
        }
        #endregion

        #region ListARDebitNosEnquiryR1V1
        /// <summary>
        /// Uses the same stringAriID filter as the credit note enquiry, but against the debit note
        /// operation.
        /// </summary>
        public DataSet ListARDebitNosEnquiryR1V1(string stringAriID, string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objData = null;
            intRecordCount = 0;
            stringOutputResult = new string[3];
            try
            {
                //open proxy page to access data
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // Sends the same stringAriID value in the same argument order as the credit
                // enquiry, but to the debit note operation.
                objData = objWMSServiceClient.ListARDebitNoEnquiryR1V1(out intRecordCount, out stringStatus,
                    out stringOutputResult, stringAriID, stringInfo, stringExpression, intRecordFrom, intRecordTo);

                //close proxy page
                objWMSServiceClient.Close();

                return objData;
            }
            catch (System.InvalidOperationException ex)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }

            catch (Exception ex)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
                objData = null;
            }
        }
        #endregion

        #region ListCustomerReturnInvoiceNosEnquiryR1V1
        /// <summary>
        /// Passes stringPilID to the customer return invoice enquiry. Paging and error handling are
        /// the same as in the methods above.
        /// </summary>
        public DataSet ListCustomerReturnInvoiceNosEnquiryR1V1(string stringPilID, string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objData = null;
            intRecordCount = 0;
            stringOutputResult = new string[3];
            try
            {
                //open proxy page to access data
                objAuthentication = new Authentication();
                // Each call builds a fresh client even when the previous call on this instance
                // succeeded, so no channel stays open between enquiries.
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // The range is not checked here. Values such as intRecordFrom 50 with intRecordTo
                // 10 reach the service as given, and its response comes back through the status
                // and the array.
                objData = objWMSServiceClient.ListCustomerReturnInvoiceNoEnquiryR1V1(out intRecordCount, out stringStatus,
                    out stringOutputResult, stringPilID, stringInfo, stringExpression, intRecordFrom, intRecordTo);

                //close proxy page
                objWMSServiceClient.Close();

                // Only a normal return reaches this line. The count and the array then hold what
                // the service sent back, not the values set at the start of the method.
                return objData;
            }
            catch (System.InvalidOperationException ex)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                // The status is plain "FAILED", so a caller that also uses clsReplenishConfig has
                // to expect both spellings.
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }

            catch (Exception ex)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
                // Only the local is cleared. The DataSet stays with the caller, who owns it from
                // here.
                objData = null;
            }
        }
        #endregion
    }
}
