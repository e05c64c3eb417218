/*
 * Asks the admin service to run a validation check using only the info array, through a client
 * from Authentication that is closed afterwards. On any exception the client is aborted, the error
 * logged, and FAILED with a null return reported.
 */
using System;
using System.ServiceModel;
using Evtaren.ServiceSecurity;
using Evtaren.G8CLS.Proxy.Admin.GSAdminService;

namespace Evtaren.G8CLS.Proxy.Admin
{
    public class clsWMSSettings : ExceptionUtility.ExceptionManager
    {
        AdminServiceClient objAdminServiceClient;
        Authentication objAuthentication;
        string[] stringInfo;
        public clsWMSSettings(string[] stringServiceInfo)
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
        ~clsWMSSettings()
        {
            objAdminServiceClient = null;
        }

        /// <summary>
        /// Returns the service's string result; on success, stringStatus and stringOutputResult
        /// come from the service.
        /// </summary>
        public string CheckValidation(out string stringStatus, out string[] stringOutputResult)
        {
            string stringReturn = string.Empty;
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objAdminServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                stringReturn = objAdminServiceClient.CheckValidationR1V1(out stringStatus, out stringOutputResult, stringInfo);
                objAdminServiceClient.Close();
                return stringReturn;
            }
            catch (Exception ex)
            {
                // Abort instead of Close, since closing a faulted channel throws.
                if (objAdminServiceClient != null)
                    objAdminServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                // Acts only when the client is still open at exit; after Close or Abort the state
                // is Closed.
                if (objAdminServiceClient != null && objAdminServiceClient.State != CommunicationState.Closed)
                {
                    objAdminServiceClient.Close();
                }
                stringReturn = null;
            }
        }

    }
}
