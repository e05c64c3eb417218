/*
 * Fetches a page of warrant-ledger rows from the WMS service. SearchList gets an authenticated
 * client from the stored service-info array and passes the filter expression, sort order and
 * record range to ListWarrantLedgerR1V1. It returns the DataSet with the record count, status and
 * output array. On failure it aborts the client, logs the error, sets status "FAILED", fills the
 * output through GetOutputResult and returns null.
 */
using System;
using System.Data;
using Evtaren.ServiceSecurity;
using Evtaren.G8CLS.Proxy.WMS.DALVIZAService;

namespace Evtaren.G8CLS.Proxy.WMS
{
    public class clsWarrantLedgerInvetories : ExceptionUtility.ExceptionManager
    {
        #region Variable Declaration
        Authentication objAuthentication;
        /// <summary>
        /// Replaced on every SearchList call; the finally block reads its State to decide whether
        /// to close it.
        /// </summary>
        WMSServiceClient objWMSServiceClient;
        string[] stringInfo;
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="stringServiceInfo"></param>
        public clsWarrantLedgerInvetories(string[] stringServiceInfo)
        {
            try
            {
                stringInfo = stringServiceInfo;
            }
            catch (Exception objEx)
            {
                this.WriteLog(stringInfo, objEx);
            }
        }
        #endregion

        #region Destructor
        /// <summary>
        /// Destructor
        /// </summary>
        ~clsWarrantLedgerInvetories()
        {
            objWMSServiceClient = null;
        }
        #endregion

        #region SearchList
        /// <summary>
        /// SearchList
        /// </summary>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderBy"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intRecordCount"></param>
        /// <returns></returns>
        public DataSet SearchList(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {

            DataSet objDataSet = new DataSet();
            // These defaults are replaced by the service's out values on success; the catch block
            // overwrites the status but does not reset the count.
            stringStatus = "SUCCESS";
            stringOutputResult = new string[3];
            intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // The record range is passed through unchanged, and the record count, status and
                // output array come back through out parameters.
                objDataSet = objWMSServiceClient.ListWarrantLedgerR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
                objWMSServiceClient.Close();
                return objDataSet;
            }
            catch (Exception objEx)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                this.WriteLog(stringInfo, objEx);
                // Replaces the preset "SUCCESS", so callers can tell a failure from the status as
                // well as from the null return.
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objEx, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
                // The DataSet has already been returned, so clearing the local does not affect the
                // caller's reference.
                objDataSet = null;
            }
        }
        #endregion
    }
}
