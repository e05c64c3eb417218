/*
 * Creates a sales service client whose endpoint configuration name is the "Protocol" app setting
 * followed by "Binding_ISalesService"; for example a setting of "Net" gives
 * "NetBinding_ISalesService". Any failure, such as a missing setting making ToString throw, is
 * logged with the caller's info array and yields null.
 */
using system = System;
using ExceptionUtility;
using Evtaren.G8CLS.Proxy.Sales.GSSalesService;


namespace Evtaren.ServiceSecurity
{
    public class Authentication : ExceptionUtility.ExceptionManager
    {
        /// <summary>
        /// Check Authentication while call G8 Core Web services
        /// </summary>
        /// <param name="stringInfo">string</param>
        /// <returns>SalesServiceClient</returns>
        public SalesServiceClient GetServiceAuthentication(string[] stringInfo)
        {
            //create variable to store the return value
            SalesServiceClient objSalesServiceClient;

            string stringProtocolSetting = "";

            try
            {
                stringProtocolSetting = system.Configuration.ConfigurationManager.AppSettings["Protocol"].ToString() + "Binding_ISalesService";

                objSalesServiceClient = new SalesServiceClient(stringProtocolSetting);

                return objSalesServiceClient;
            }
            catch (system.Exception ex)
            {

                WriteLog(stringInfo, ex);
                
                // Callers here use the result without a null check, so a null surfaces as an
                // exception inside their own catch block.
                return null;

            }
        }
    }
}
