/*
 * Wraps two non-LME billing operations of the WMS service client: a paged enquiry that returns a
 * DataSet and a ledger update that returns an XML string. Each call creates an authenticated
 * client from the service info array saved by the constructor, invokes one operation, closes the
 * client and returns the service's status and output array. On any exception the client is aborted
 * and the error is logged. Status becomes FAILED, GetOutputResult assigns the output array, and
 * the method returns null.
 */
using System;
using System.Data;
using Evtaren.G8CLS.Proxy.WMS.DALVIZAService;
using Evtaren.ServiceSecurity;
using System.ServiceModel;
namespace Evtaren.G8CLS.Proxy.WMS
{
    /// <summary>
    /// Non LME Billing Enquiry 
    /// </summary>
    public class clsNonLMEBillingEnquiry : ExceptionUtility.ExceptionManager
    {
        /// <summary>
        /// Both client fields are shared by the methods and replaced on every call.
        /// </summary>
        Authentication objAuthentication;
        WMSServiceClient objWMSServiceClient;
        string[] stringInfo;
        public clsNonLMEBillingEnquiry(string[] stringServiceInfo)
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
        ~clsNonLMEBillingEnquiry()
        {
            // Only drops the reference; no Close or Abort happens here.
            objWMSServiceClient = null;
        }

        public DataSet ListNonLMEBillingEnquiryR1V1(string stringCustomerID, string stringWHRefNo, string stringWOID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet dsSearchResult = new DataSet();
            // These are placeholders: the service call overwrites status, output and count, and
            // the catch block sets status and output on failure.
            stringStatus = "SUCCESS";
            stringOutputResult = new string[3];
            intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(this.stringInfo);
                // Compared with the LME enquiry, the operation takes an extra warehouse reference
                // after the customer ID; stringInfo stays last.
                dsSearchResult = objWMSServiceClient.ListNonLMEBillingEnqR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringCustomerID, stringWHRefNo, stringWOID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, this.stringInfo);
                objWMSServiceClient.Close();
                
                return dsSearchResult;
            }
            catch (Exception ex)
            {
                // Abort avoids the exception Close raises on a faulted channel and leaves the
                // state Closed for the finally check.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(this.stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                // This only closes a client that is still open after the try or catch path.
                if (objWMSServiceClient != null && objWMSServiceClient.State != CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
                // The return value was already taken, so nulling the local changes nothing for the
                // caller.
                dsSearchResult = null;
            }
        }

        /// <summary>
        /// Like the LME ledger update, but with a single rent start date; the nullable dates pass
        /// through unchanged.
        /// </summary>
        public string UpdateNonLMEBillingLedgersR1V1(DataSet objDataSet, DateTime? objRentStartDate, DateTime? objRentEndDate, string stringBillingParty, string stringWhseRcptNo, string stringCorrectionReason, out string stringStatus, out string[] stringOutputResult)
        {
            string stringXml = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(this.stringInfo);
                // The service assigns both status and output through its out parameters on
                // success.
                stringXml = objWMSServiceClient.UpdateNonLMEBillingLedgerR1V1(out stringStatus, out stringOutputResult, objDataSet, objRentStartDate, objRentEndDate, stringBillingParty, stringWhseRcptNo, stringCorrectionReason, this.stringInfo);
                objWMSServiceClient.Close();
                return stringXml;
            }
            catch (Exception ex)
            {
                // Same failure handling as the enquiry: abort, log, set FAILED, fill output and
                // return null.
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
                stringXml = null;
            }
        }
    }
}
