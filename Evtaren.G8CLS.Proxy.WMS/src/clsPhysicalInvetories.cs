/*
 * Proxies physical inventory operations of the WMS service: two paged listings that return
 * DataSets, one COA retrieval, and three billing party updates that return XML strings. Every
 * method creates an authenticated client from the constructor's service info array, calls exactly
 * one operation, closes the client, and returns the service's result together with its status and
 * output array. On an exception the client is aborted, the error logged, status set to FAILED and
 * the output array filled by GetOutputResult. The method then returns null, even the string
 * methods whose local starts as an empty string. Each call overwrites the shared client fields.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Evtaren.G8CLS.Proxy.WMS.DALVIZAService;
using Evtaren.ServiceSecurity;
using System.ServiceModel;
namespace Evtaren.G8CLS.Proxy.WMS
{
    /// <summary>
    /// Physical Inventories
    /// </summary>
    public class clsPhysicalInvetories : ExceptionUtility.ExceptionManager
    {
        /// <summary>
        /// These fields are overwritten by each of the six methods, so they always refer to the
        /// most recent call's objects.
        /// </summary>
        Authentication objAuthentication;
        WMSServiceClient objWMSServiceClient;
        string[] stringInfo;
        public clsPhysicalInvetories(string[] stringServiceInfo)
        {
            try
            {
                // Only stores the array; each method hands it to Authentication and as the last
                // argument of its operation.
                this.stringInfo = stringServiceInfo;
            }
            catch (Exception ex)
            {
                WriteLog(this.stringInfo, ex);
            }
        }
        //To destroy the object.
        ~clsPhysicalInvetories()
        {
            // This only clears the reference; the client is not closed or aborted.
            objWMSServiceClient = null;
        }

        /// <summary>
        /// For searching a physical inventory, this method will be used.
        /// </summary>
        /// <param name="stringExpression">Expression for search (Optional)</param>
        /// <param name="intRecordFrom">From Record (Optional)</param>
        /// <param name="intRecordTo">To Record</param>
        /// <param name="intRecordCount">Number of record as an output parameter</param>
        /// <param name="stringStatus">Status as an output parameter</param>
        /// <param name="stringOutputResult">Error information as an output parameter</param>
        /// <returns>dsSearchResult</returns>
        public DataSet SearchList(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // The new DataSet is just a starting value: success returns the service's DataSet, and
            // failure returns null.
            DataSet dsSearchResult = new DataSet();
            stringStatus = "SUCCESS";
            stringOutputResult = new string[3];
            intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(this.stringInfo);
                // stringOrderBy goes between the expression and the paging range, matching
                // ListPhysicalInventoriesR1V1's parameter order.
                dsSearchResult = objWMSServiceClient.ListPhysicalInventoriesR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, this.stringInfo);
                objWMSServiceClient.Close();
                return dsSearchResult;
            }
            catch (Exception ex)
            {
                // Abort releases a faulted channel without throwing and moves its state to Closed.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(this.stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                // After Close or Abort the state is Closed, so this only runs for a client left
                // open.
                if (objWMSServiceClient != null && objWMSServiceClient.State != CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
                // The returned DataSet was already captured, so this assignment has no effect on
                // the caller.
                dsSearchResult = null;
            }
        }

        /// <summary>
        /// For retrieving inventory COAs, this method will be used.
        /// </summary>
        /// <param name="objDataSet">List of search parameters</param>
        /// <param name="stringStatus">Status as an output parameter</param>
        /// <param name="stringOutputResult">Error information as an output parameter</param>
        /// <returns>stringXml</returns>
        public string RetrieveInventoryCOAsR1V1(DataSet objDataSet, out string stringStatus, out string[] stringOutputResult)
        {
            // An empty string is only the starting value; on failure the method returns null, not
            // empty, so callers should check null or status.
            string stringXml = string.Empty;
            stringStatus = "SUCCESS";
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(this.stringInfo);
                // The DataSet of search parameters is sent as is, and the service's reply comes
                // back as an XML string.
                stringXml = objWMSServiceClient.RetrieveInventoryCOAR1V1(out stringStatus, out stringOutputResult, objDataSet, this.stringInfo);
                objWMSServiceClient.Close();
                return stringXml;
            }
            catch (Exception ex)
            {
                // The failure path matches the listings: abort, log, FAILED, GetOutputResult, then
                // null.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(this.stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                // This closes the client only if it is still open when the method leaves.
                if (objWMSServiceClient != null && objWMSServiceClient.State != CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
                // Resetting the local after the return value is fixed does not change the result.
                stringXml = string.Empty;
            }
        }

        /// <summary>
        /// For updating billing parties, this method will be used.
        /// </summary>
        /// <param name="objDataSet">List of search parameters</param>
        /// <param name="stringStatus">Status as an output parameter</param>
        /// <param name="stringOutputResult">Error information as an output parameter</param>
        /// <returns>stringXml</returns>
        public string UpdateBillingPartiesR1V1(DataSet objDataSet, out string stringStatus, out string[] stringOutputResult)
        {
            string stringXml = string.Empty;
            stringStatus = "SUCCESS";
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(this.stringInfo);
                // Same contract as the COA retrieval; only the operation differs, here
                // UpdateBillingPartyR1V1.
                stringXml = objWMSServiceClient.UpdateBillingPartyR1V1(out stringStatus, out stringOutputResult, objDataSet, this.stringInfo);
                objWMSServiceClient.Close();
                return stringXml;
            }
            catch (Exception ex)
            {
                // Abort, then log, so a broken channel is released before the error is recorded.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(this.stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                // Acts only when the client has not already reached the Closed state.
                if (objWMSServiceClient != null && objWMSServiceClient.State != CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
                stringXml = string.Empty;
            }
        }

        /// <summary>
        /// For updating LME billing parties, this method will be used.
        /// </summary>
        /// <param name="objDataSet">List of search parameters</param>
        /// <param name="stringStatus">Status as an output parameter</param>
        /// <param name="stringOutputResult">Error information as an output parameter</param>
        /// <returns>stringXml</returns>
        public string UpdateLMEBillingPartiesR1V1(DataSet objDataSet, out string stringStatus, out string[] stringOutputResult)
        {
            string stringXml = string.Empty;
            stringStatus = "SUCCESS";
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(this.stringInfo);
                // This is the LME variant: the same DataSet and stringInfo go to
                // UpdateLMEBillingPartyR1V1.
                stringXml = objWMSServiceClient.UpdateLMEBillingPartyR1V1(out stringStatus, out stringOutputResult, objDataSet, this.stringInfo);
                objWMSServiceClient.Close();

                return stringXml;
            }
            catch (Exception ex)
            {
                // Same failure handling as the other updates in this class.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(this.stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                // Close only runs here for a client that the try path did not already close.
                if (objWMSServiceClient != null && objWMSServiceClient.State != CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
                stringXml = string.Empty;
            }
        }




        /// <summary>
        /// For updating billing parties, this method will be used.
        /// </summary>
        /// <param name="objDataSet">List of search parameters</param>
        /// <param name="stringStatus">Status as an output parameter</param>
        /// <param name="stringOutputResult">Error information as an output parameter</param>
        /// <returns>stringXml</returns>
        public string UpdateBillingPartiesR2V1(DataSet objDataSet, out string stringStatus, out string[] stringOutputResult)
        {
            string stringXml = string.Empty;
            stringStatus = "SUCCESS";
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(this.stringInfo);
                // This differs from UpdateBillingPartiesR1V1 only in calling
                // UpdateBillingPartyR2V1; the arguments are identical.
                stringXml = objWMSServiceClient.UpdateBillingPartyR2V1(out stringStatus, out stringOutputResult, objDataSet, this.stringInfo);
                objWMSServiceClient.Close();
                return stringXml;
            }
            catch (Exception ex)
            {
                // An exception leaves the caller with FAILED, GetOutputResult's output array and a
                // null string.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(this.stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                // This guards against a client still open on exit.
                if (objWMSServiceClient != null && objWMSServiceClient.State != CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
                stringXml = string.Empty;
            }
        }

        /// <summary>
        /// A summary listing with the same parameters and paging as SearchList, sent to
        /// ListPhysicalInventorySumR1V1.
        /// </summary>
        public DataSet ListPhysicalInventoriesSumR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet dsSearchResult = new DataSet();
            // These are placeholders: the service overwrites status, output and count, and the
            // catch block overwrites status and output on failure.
            stringStatus = "SUCCESS";
            stringOutputResult = new string[3];
            intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(this.stringInfo);
                // intRecordCount returns the total the service reports for the whole search,
                // alongside the page selected by intRecordFrom and intRecordTo.
                dsSearchResult = objWMSServiceClient.ListPhysicalInventorySumR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, this.stringInfo);
                objWMSServiceClient.Close();
                return dsSearchResult;
            }
            catch (Exception ex)
            {
                // Abort, log, mark FAILED and fill the output array, then return null instead of
                // the placeholder DataSet.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(this.stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                // This closes the client only if neither Close nor Abort has already done so.
                if (objWMSServiceClient != null && objWMSServiceClient.State != CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
                // The returned DataSet was already captured, so nulling the local does not reach
                // the caller.
                dsSearchResult = null;
            }
        } 
    }
}
