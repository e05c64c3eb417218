/*
 * Creates a new PurchaseServiceClient from the endpoint configuration named by the Protocol app
 * setting plus "Binding_IPurchaseService", logging and returning null on any failure.
 */
using Evtaren.G8CLS.Proxy.Purchase.GSPurchaseService;

namespace Evtaren.ServiceSecurity
{
    // Normal Class
    public class Authentication : ExceptionUtility.ExceptionManager
    {
        PurchaseServiceClient objPurchaseServiceClient;
        string stringProtocolConfig = "";
        
        public PurchaseServiceClient GetServiceAuthentication(string[] stringInfo)
        {
            try
            {
                // A Protocol value of "Tcp", for example, selects "TcpBinding_IPurchaseService"; a
                // missing key makes ToString throw, which the catch logs.
                stringProtocolConfig = System.Configuration.ConfigurationManager.AppSettings["Protocol"].ToString() + "Binding_IPurchaseService";
                objPurchaseServiceClient = new PurchaseServiceClient(stringProtocolConfig);

                return objPurchaseServiceClient;
            }
            catch (System.Exception ex)
            {
                WriteLog(stringInfo, ex);

                return null;
            }
        }
    }
}
