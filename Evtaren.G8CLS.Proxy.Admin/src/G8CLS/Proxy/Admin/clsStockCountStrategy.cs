/*
 * Fetches the last stock-count strategy record for two ids from the admin service, over a client
 * from Authentication that is closed afterwards. Failures abort the client, are logged, and return
 * null with a FAILED status.
 */
using System;
using System.ServiceModel;
using Evtaren.ServiceSecurity;
using Evtaren.G8CLS.Proxy.Admin.GSAdminService;
using System.Data;

namespace Evtaren.G8CLS.Proxy.Admin
{
    public class clsStockCountStrategy : ExceptionUtility.ExceptionManager
    {
        AdminServiceClient objAdminServiceClient;
        Authentication objAuthentication;
        string[] stringInfo;
        public clsStockCountStrategy(string[] stringServiceInfo)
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

        /// <summary>
		/// Destructor
		/// </summary>
        ~clsStockCountStrategy()
        {
            objAdminServiceClient = null;
        }

        public DataSet LastRecord(string stringID, string stringID1, out string stringStatus, out string[] stringOutputResult)
        {
            // Replaced by the service result on success; this empty instance is never returned.
            DataSet objDataSet = new DataSet();
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objAdminServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                objDataSet = objAdminServiceClient.GetStockCountStrategyLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringID1, stringInfo);
                objAdminServiceClient.Close();
                return objDataSet;
            }
            catch (Exception ex)
            {
                // Abort is used because a faulted channel cannot be closed normally.
                if (objAdminServiceClient != null)
                    objAdminServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                // Runs only for a client still open on exit, since Close and Abort both leave it
                // Closed.
                if (objAdminServiceClient != null && objAdminServiceClient.State != CommunicationState.Closed)
                {
                    objAdminServiceClient.Close();
                }
                objDataSet  = null;
            }
        }
    }
}
