/*
 * Creates an admin service client from the endpoint configuration named by the "Protocol" app
 * setting plus "Binding_IAdminService"; for example, "NetTcp" gives "NetTcpBinding_IAdminService".
 * Any failure is logged, and null is returned instead of a client.
 */
using System;
using Evtaren.G8CLS.Proxy.Admin.GSAdminService;
using System.Configuration;
using System.ServiceModel;

namespace Evtaren.ServiceSecurity
{
    public class Authentication : ExceptionUtility.ExceptionManager
    {
        public AdminServiceClient GetServiceAuthentication(string[] stringInfo)
        {
            AdminServiceClient objAdminServiceClient;
            string stringEndpointName= "";
            try
            {
                stringEndpointName =  ConfigurationManager.AppSettings["Protocol"].ToString() + "Binding_IAdminService";
                objAdminServiceClient = new AdminServiceClient(stringEndpointName);
                
                return objAdminServiceClient;
			}
            catch(Exception ex)
            {
                WriteLog(stringInfo, ex);
                return null;
            }
        }
    }
}
