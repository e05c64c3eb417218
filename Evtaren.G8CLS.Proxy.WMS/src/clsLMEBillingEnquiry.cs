/*
 * Wraps two LME billing operations of the WMS service client: a paged enquiry that returns a
 * DataSet and a ledger update that returns an XML string. Each call builds a fresh authenticated
 * client from the service info array the constructor stored, invokes one operation, closes the
 * client and passes back the service's status and output array. Any exception aborts the client
 * and is logged. The caller then gets status FAILED, an output array assigned by GetOutputResult
 * and a null result.
 */
using System;
using System.Data;
using Evtaren.G8CLS.Proxy.WMS.DALVIZAService;
using Evtaren.ServiceSecurity;
using System.ServiceModel;
namespace Evtaren.G8CLS.Proxy.WMS
{
    /// <summary>
    /// LME Billing Enquiry 
    /// </summary>
    public class clsLMEBillingEnquiry : ExceptionUtility.ExceptionManager
    {
        /// <summary>
        /// Both client fields are overwritten at the start of every call, so they always hold
        /// whatever the latest call created.
        /// </summary>
        Authentication objAuthentication;
        WMSServiceClient objWMSServiceClient;
        string[] stringInfo;
        public clsLMEBillingEnquiry(string[] stringServiceInfo)
        {
            try
            {
                this.stringInfo = stringServiceInfo;
            }
            catch (Exception ex)
            {
                WriteLog(this.stringInfo, ex);
            }
        }
        //To destroy the object.
        ~clsLMEBillingEnquiry()
        {
            // Only drops the reference; the finalizer neither closes nor aborts a client that is
            // still open.
            objWMSServiceClient = null;
        }

        public DataSet ListLMEBillingEnquiryR1V1(string stringCustomerID, string stringWOID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet dsSearchResult = new DataSet();
            // These are provisional values: the service call overwrites status and output, and the
            // catch block replaces them on failure. intRecordCount stays 0 if the call throws
            // before the service fills it.
            stringStatus = "SUCCESS";
            stringOutputResult = new string[3];
            intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(this.stringInfo);
                // The arguments follow the operation's signature: out values first, then customer,
                // work order, expression, order-by and paging range, with stringInfo last.
                dsSearchResult = objWMSServiceClient.ListLMEBillingEnqR1V1(out intRecordCount, out stringStatus, out stringOutputResult,stringCustomerID,stringWOID,stringExpression, stringOrderBy, intRecordFrom, intRecordTo, this.stringInfo);
                objWMSServiceClient.Close();
                return dsSearchResult;
            }
            catch (Exception ex)
            {
                // Abort rather than Close, since Close throws on a faulted WCF channel; Abort also
                // leaves the state Closed, so the finally block skips it.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(this.stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                // After a successful Close or an Abort the state is already Closed, so this only
                // closes a client left in another state.
                if (objWMSServiceClient != null && objWMSServiceClient.State != CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
                // The return value is already fixed, so clearing the local does not change what
                // the caller receives.
                dsSearchResult = null;
            }
        }

        /// <summary>
        /// The three nullable dates are passed to the service unchanged, so a null date reaches it
        /// as null.
        /// </summary>
        public string UpdateLMEBillingLedgersR1V1(DataSet objDataSet,DateTime? objRentStartDate, DateTime? objSwordRentStartDate, DateTime? objRentEndDate, string stringBillingParty, string stringWhseRcptNo, string stringCorrectionReason, out string stringStatus, out string[] stringOutputResult)
        {
            string stringXml=null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(this.stringInfo);
                stringXml = objWMSServiceClient.UpdateLMEBillingLedgerR1V1(out stringStatus, out stringOutputResult, objDataSet, objRentStartDate, objSwordRentStartDate, objRentEndDate, stringBillingParty, stringWhseRcptNo, stringCorrectionReason, this.stringInfo);
                objWMSServiceClient.Close();
                return stringXml;
            }
            catch (Exception ex)
            {
                // The client is aborted before logging so that a broken channel is released even
                // if logging fails.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(this.stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
                stringXml=null;
            }
        }
    }
}
