/*
 * Wraps one admin service call that updates an accounts period. It obtains a client from
 * Authentication, calls the service with the stored info array and closes the channel. Any
 * exception aborts the client, is logged, and becomes a FAILED status with a null return.
 */
using Evtaren.ServiceSecurity;
using System;
using Evtaren.G8CLS.Proxy.Admin.GSAdminService;
using System.ServiceModel;

namespace Evtaren.G8CLS.Proxy.Admin
{
    public class clsAccountsPeriods : ExceptionUtility.ExceptionManager
    {
        AdminServiceClient objAdminServiceClient;
        Authentication objAuthentication;
        string[] stringInfo;
        /// <summary>
		/// Constructor - Integration with all components 
		/// </summary>
		/// <param name="stringServiceInfo">Component Information</param>
        public clsAccountsPeriods(string[] stringServiceInfo)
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
        ~clsAccountsPeriods()
        {
            objAdminServiceClient = null;
        }

        public string UpdateAccountsPeriodsR1V1(string stringID, string stringType, string stringProcessStatus, out string stringStatus, out string[] stringOutputResult)
        {
            string stringReturn = string.Empty;
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                // If authentication setup failed, this is null, so the next call throws and goes
                // to the catch.
                objAdminServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The service client takes its out values before the inputs, so the argument order
                // differs from this wrapper's.
                stringReturn = objAdminServiceClient.UpdateAccountsPeriodR1V1(out stringStatus, out stringOutputResult, stringID, stringType, stringProcessStatus, stringInfo);
                objAdminServiceClient.Close();
                return stringReturn;
            }
            catch (Exception ex)
            {
                // Abort rather than Close, because a faulted channel cannot close cleanly.
                if (objAdminServiceClient != null)
                    objAdminServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                // After Close or Abort the state is Closed, so this only closes a client still
                // left open on exit.
                if (objAdminServiceClient != null && objAdminServiceClient.State != CommunicationState.Closed)
                {
                    objAdminServiceClient.Close();
                }
                stringReturn = null;
            }
        }
    }
}
