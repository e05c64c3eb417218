/*
 * Builds a WCF POSServiceClient whose endpoint configuration name comes from the application
 * settings, logging and returning null if construction fails.
 */
using System;
using System.Security;
using System.Security.Cryptography;
using System.Configuration;
namespace Evtaren.ServiceSecurity
{
    public class Authentication : ExceptionUtility.ExceptionManager
    {
        Evtaren.G8CLS.Proxy.POS.GSPOSService.POSServiceClient objOperationServiceClient;
        private string stringProtocolConfig = "";
        public Evtaren.G8CLS.Proxy.POS.GSPOSService.POSServiceClient GetServiceAuthentication(string[] stringInfo)
        {
            // The endpoint configuration name is built from the application's "Protocol" setting
            try
            {
                // For a Protocol setting of "NetTcp" the name becomes "NetTcpBinding_IPOSService".
                // A missing setting makes ToString throw, so the method logs and returns null.
                stringProtocolConfig = System.Configuration.ConfigurationManager.AppSettings["Protocol"].ToString()+"Binding_IPOSService";
                objOperationServiceClient = new Evtaren.G8CLS.Proxy.POS.GSPOSService.POSServiceClient(stringProtocolConfig);
                return objOperationServiceClient;
            }
            catch (Exception e)
            {
                WriteLog(stringInfo, e);
                return null;
            }
        }
    }
}
