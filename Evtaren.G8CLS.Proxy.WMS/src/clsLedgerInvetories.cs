/*
 * Proxies two ledger inventory listings of the WMS service, each a paged search returning a
 * DataSet and a total record count. Both methods follow one pattern: create an authenticated
 * client from the stored service info array, call the operation, close the client and return its
 * results. On any exception the client is aborted and the error is logged through the inherited
 * WriteLog. Status then becomes FAILED, GetOutputResult fills the output array, and null is
 * returned. Each call overwrites the shared client and Authentication fields.
 */
using System;
using System.Data;
using Evtaren.G8CLS.Proxy.WMS.DALVIZAService;
using System.ServiceModel;
using Evtaren.ServiceSecurity;
namespace Evtaren.G8CLS.Proxy.WMS
{
    /// <summary>
    /// Inventories
    /// </summary>
    public class clsLedgerInvetories : ExceptionUtility.ExceptionManager
    {
        Authentication objAuthentication;
        WMSServiceClient objWMSServiceClient;
        string[] stringInfo;
        public clsLedgerInvetories(string[] stringServiceInfo)
        {
            try
            {
                // The constructor only stores the array; every call later passes it both to
                // Authentication and to the service operation.
                this.stringInfo = stringServiceInfo;
            }
            catch (Exception ex)
            {
                WriteLog(this.stringInfo, ex);
            }
        }
        //To destroy the object.
        ~clsLedgerInvetories()
        {
            // This only clears the reference; an open client is not closed here.
            objWMSServiceClient = null;
        }

        /// <summary>
        /// For listing step ledger data, this method will be used. 
        /// </summary>
        /// <param name="stringExpression">Expression for search (Optional)</param>
        /// <param name="intRecordFrom">From Record (Optional)</param>
        /// <param name="intRecordTo">To Record</param>
        /// <param name="intRecordCount">Number of record as an output parameter</param>
        /// <param name="stringStatus">Status as an output parameter</param>
        /// <param name="stringOutputResult">Error information as an output parameter</param>
        /// <returns>dsSearchResult</returns>
        public DataSet SearchList(string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet dsSearchResult = null;

            // These are the values the caller keeps if the call fails early. stringStatus needs no
            // default because both the service call and the catch block assign it.
            intRecordCount = 0;
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(this.stringInfo);
                // SearchList calls the service's ListLedgerInventoriesR1V1, a different operation
                // from ListLedgerInventoryR1V1, which this class's method of that name uses.
                dsSearchResult = objWMSServiceClient.ListLedgerInventoriesR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, this.stringInfo);
                objWMSServiceClient.Close();
                return dsSearchResult;
            }
            catch (Exception ex)
            {
                // Abort releases a faulted channel without throwing, and it sets the state to
                // Closed so the finally block does nothing more.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(this.stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally 
            {
                // This runs on both paths; it only acts when neither Close nor Abort has already
                // closed the client.
                if (objWMSServiceClient != null && objWMSServiceClient.State != CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
                // The result was already captured by the return, so nulling the local has no
                // effect on the caller.
                dsSearchResult = null;
            }
        }

        public DataSet ListLedgerInventoriesR1V1(string stringTransType, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet dsSearchResult = null;

            intRecordCount = 0;
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(this.stringInfo);
                // Unlike the other calls in this class, stringInfo comes right after
                // stringTransType, which matches this operation's parameter order.
                dsSearchResult = objWMSServiceClient.ListLedgerInventoryR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringTransType, this.stringInfo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo);
                objWMSServiceClient.Close();
                return dsSearchResult;
            }
            catch (InvalidOperationException ex)
            {
                // InvalidOperationException gets exactly the same handling as the general catch
                // below.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(this.stringInfo, ex, out stringOutputResult);
                return null;
            }
            catch (Exception ex)
            {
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
                // Clearing the local does not touch the returned DataSet.
                dsSearchResult = null;
            }
        }
    }
}
