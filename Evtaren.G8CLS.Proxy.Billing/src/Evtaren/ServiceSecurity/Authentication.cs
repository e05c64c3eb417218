/*
 * Builds a billing service client whose endpoint configuration name is the "Protocol" app setting
 * followed by "Binding_IBillingService". Any failure is logged with the caller's info and returns
 * null.
 */
using System;

using ExceptionUtility;
using Evtaren.G8CLS.Proxy.Billing.GSBillingService;

namespace Evtaren.ServiceSecurity
{
    public class Authentication : ExceptionManager
    {
        string stringProtocolConfig = "";
        private BillingServiceClient objBillingServiceClient;
        public BillingServiceClient GetServiceAuthentication(string[] stringInfo)
        {
            try
            {
                // For example, Protocol "Basic" gives "BasicBinding_IBillingService". A missing
                // key makes ToString throw, which lands in the catch.
                stringProtocolConfig = System.Configuration.ConfigurationManager.AppSettings["Protocol"].ToString() + "Binding_IBillingService";
                objBillingServiceClient = new BillingServiceClient(stringProtocolConfig);

                return objBillingServiceClient;
            }
            catch (Exception ex)
            {
                WriteLog(stringInfo, ex);
                return null;
            }
        }
    }
}
