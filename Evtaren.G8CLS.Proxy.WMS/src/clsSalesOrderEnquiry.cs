/*
 * Runs a paged sales order search against the WMS service, using the same per-call client sequence
 * as the replenishment proxy: a fresh client from Authentication, one call, then close, with
 * abort, logging and a null result on failure. Its failure status is "FAILED" with no trailing
 * space, and both catch blocks fill the three-slot result array inline.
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
    /// Summary description for clsSalesOrderEnquiry
    /// </summary>
    public class clsSalesOrderEnquiry : ExceptionManager
    {
        Authentication objAuthentication;
        WMSServiceClient objWMSServiceClient;
        string[] stringInfo;
        #region Construction
        /// <summary>
        /// Stores a reference to the caller's array, not a copy.
        /// </summary>
        public clsSalesOrderEnquiry(string[] stringServiceInfo)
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
        #endregion
        #region Destruction
        ~clsSalesOrderEnquiry()
        {
            objWMSServiceClient = null;
        }
        #endregion
        #region SearchList
        /// <summary>
        /// Passes the expression, sort order and record range to ListSalesOrdersEnquiryR1V1 and
        /// returns its DataSet, with the total row count in intRecordCount; failure returns null
        /// and leaves the count at 0 unless the service already set it.
        /// </summary>
        public DataSet SearchList(string stringExpression, string stringOrderBy,  int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
           
            DataSet objData = null;
            intRecordCount = 0;
            stringOutputResult = new string[3];
            try
            {
                //open proxy page to access data
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // This operation takes stringInfo before the search arguments, unlike the
                // replenishment operations, which take it last.
                objData = objWMSServiceClient.ListSalesOrdersEnquiryR1V1(out intRecordCount, out stringStatus,
                    out stringOutputResult, stringInfo, stringExpression,
                    stringOrderBy,  intRecordFrom, intRecordTo);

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
    }
}
