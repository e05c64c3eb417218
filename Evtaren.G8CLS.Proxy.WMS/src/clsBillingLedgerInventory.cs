/*
 * Fetches one page of billing ledger rows from the WMS service as a DataSet. SearchList
 * authenticates a fresh client with the stored stringInfo, forwards the filter, sort order and
 * record range, and then closes the client. On any exception it aborts the client, logs through
 * the inherited WriteLog, sets the status to FAILED, fills the display result through
 * GetOutputResult and returns null.
 */
using System;
using System.Data;
using ExceptionUtility;
using Evtaren.ServiceSecurity;
using Evtaren.G8CLS.Proxy.WMS.DALVIZAService;

namespace Evtaren.G8CLS.Proxy.WMS
{
    public class clsBillingLedgerInventory : ExceptionManager
    {
        Authentication objAuthentication;
        WMSServiceClient objWMSServiceClient;
        string[] stringInfo;

        #region Constructor
        public clsBillingLedgerInventory(string[] stringServiceInfo)
        {
            try
            {
                // Only the array reference is stored, so later changes the caller makes to it show
                // up in every call; WriteLog reads entries 2 to 4.
                stringInfo = stringServiceInfo;
            }
            catch (Exception ex)
            {
                this.WriteLog(stringInfo, ex);
            }
        }
        /// <summary>
        /// The finalizer only drops the reference; it neither closes nor aborts the client.
        /// </summary>
        ~clsBillingLedgerInventory()
        {
            objWMSServiceClient = null;
        }
        #endregion

        public DataSet SearchList(string stringExpression, string stringOrderBy,
            int intRecordFrom, int intRecordTo, out int intRecordCount,
            out string stringStatus, out string[] stringOutputResult)
        {
            DataSet dsSearchList = new DataSet(); 
            // These defaults give every out parameter a value on the failure path; on success the
            // service call overwrites all three.
            stringStatus = "SUCCESS";
            stringOutputResult = new string[3];
            intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                dsSearchList = objWMSServiceClient.ListBillingLedgerR1V1(out intRecordCount,out stringStatus,
                    out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
                objWMSServiceClient.Close();
                return dsSearchList;
            }
            catch (Exception objException)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                this.WriteLog(stringInfo, objException);
                stringStatus = ("FAILED");
                this.GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }
            finally
            {
                // After the Close in the try or the Abort in the catch, the state is already
                // Closed, so this guard skips a second Close.
                if ((objWMSServiceClient != null) && (objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed))
                {
                    objWMSServiceClient.Close();
                }
                dsSearchList = null;
            }
        }
    }
}
