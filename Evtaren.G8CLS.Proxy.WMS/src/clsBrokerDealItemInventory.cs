/*
 * Lists broker deals with their items, one record range at a time, through the WMS service.
 * ListBrokerDealItemsR1V1 authenticates a fresh client from stringInfo, calls the service and
 * closes the client. On failure it aborts the client, logs, marks the status FAILED and returns
 * null, with a display result from GetOutputResult.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ExceptionUtility;
using Evtaren.ServiceSecurity;
using Evtaren.G8CLS.Proxy.WMS.DALVIZAService;

namespace Evtaren.G8CLS.Proxy.WMS
{
    public class clsBrokerDealItemInventory : ExceptionManager
    {
        Authentication objAuthentication;
        WMSServiceClient objWMSServiceClient;
        string[] stringInfo;

        #region Constructor
        public clsBrokerDealItemInventory(string[] stringServiceInfo)
        {
            try
            {
                // The stored array is sent to the service on each call and feeds WriteLog, which
                // needs at least five entries.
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
        ~clsBrokerDealItemInventory()
        {
            objWMSServiceClient = null;
        }
        #endregion


        /// <summary>
        /// List the Broker Deals and included items
        /// </summary>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderBy"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intRecordCount"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>


        public DataSet ListBrokerDealItemsR1V1(string stringExpression, string stringOrderBy,
                   int intRecordFrom, int intRecordTo, out int intRecordCount,
                   out string stringStatus, out string[] stringOutputResult)
        {
            DataSet dsSearchList = new DataSet(); stringStatus = "SUCCESS";
            stringOutputResult = new string[3];
            intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                // Each call replaces the field with a newly authenticated client, so the field
                // refers only to the client of the latest call on this instance.
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The service's out values for count, status and result replace the defaults set
                // above.
                dsSearchList = objWMSServiceClient.ListBrokerDealItemR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
                objWMSServiceClient.Close();
                return dsSearchList;
            }
            
            catch (Exception objException)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                this.WriteLog(stringInfo, objException);
                stringStatus = ("FAILED");
                this.GetOutputResult(stringInfo, objException, out stringOutputResult);
                // Callers get null rather than an empty DataSet on failure, so they must check
                // stringStatus or the return value before reading tables.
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
                // The return value is captured before the finally runs, so clearing the local does
                // not change what the caller receives.
                dsSearchList = null;
            }
        }
    }
}
