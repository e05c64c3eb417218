/*
 * Fetches the last item-rules record for an id from the admin service. During the call,
 * stringInfo[8] is replaced with a fixed component code, and the original value is put back in
 * finally. The caller's shared array is therefore changed only while the call runs.
 */
using Evtaren.ServiceSecurity;
using System;
using System.Data;
using Evtaren.G8CLS.Proxy.Admin.GSAdminService;
using System.ServiceModel;


namespace Evtaren.G8CLS.Proxy.Admin
{
    public class clsItemRules:ExceptionUtility.ExceptionManager
    {
        Authentication objAuthentication;
        AdminServiceClient objAdminServiceClient;
        string[] stringInfo;
        /// <summary>
		/// Constructor - Integration with all components 
		/// </summary>
		/// <param name="stringServiceInfo">Component Information</param>
        public clsItemRules(string[] stringServiceInfo)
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
        ~clsItemRules()
        {
            objAdminServiceClient = null;
        }

        public DataSet RetrieveItemRulesR1V1(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();
            stringOutputResult = new string[3];
            string msComponentName = "";

            try
            {
                // Saved before overwriting, and restored unconditionally in finally.
                msComponentName = stringInfo[8];
                // Both authentication and the service call receive the array with this code in
                // place of the caller's value.
                stringInfo[8] = "FAD0310R1V1";
                objAuthentication = new Authentication();
                objAdminServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                objDataSet = objAdminServiceClient.GetItemRulesLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objAdminServiceClient.Close();
                return objDataSet;
            }
            catch (InvalidOperationException ex)
            {
                if (objAdminServiceClient != null)
                    objAdminServiceClient.Abort();
                // Logged while the substituted code is still in element 8.
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            catch (Exception ex)
            {
                if (objAdminServiceClient != null)
                    objAdminServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objAdminServiceClient != null && objAdminServiceClient.State != CommunicationState.Closed)
                {
                    objAdminServiceClient.Close();
                }
                stringInfo[8] = msComponentName;
                // Clearing the local leaves the returned dataset untouched.
                objDataSet = null;
            }
        }
    }
}
