/*
 * Builds a WMS service client whose endpoint configuration name comes from the Protocol app
 * setting, logging any failure and returning null instead of throwing.
 */
using System;

using System.Configuration;
using System.ServiceModel;
using ExceptionUtility;
using Evtaren.G8CLS.Proxy.WMS.DALVIZAService;

namespace Evtaren.ServiceSecurity
{
    public class Authentication : ExceptionManager
    {
        string stringProtocolConfig = "";
        WMSServiceClient objOperationServiceClient;

        public WMSServiceClient GetServiceAuthentication(string[] stringInfo)
        {
            try
            {
                // A Protocol value of "Tcp" gives the name "TcpBinding_IWMSService"; a missing key
                // makes ToString throw, which lands in the catch.
                stringProtocolConfig = System.Configuration.ConfigurationManager.AppSettings["Protocol"].ToString() + "Binding_IWMSService";
                 objOperationServiceClient = new WMSServiceClient(stringProtocolConfig);
                 return objOperationServiceClient;
            }
            catch (Exception ex)
            {
                WriteLog(stringInfo, ex);
                return null;
            }
        }
    }
}
