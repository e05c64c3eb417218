/*
 * Creates a client for the remote operation service, choosing its endpoint configuration from the
 * Protocol app setting. Any failure is logged with the caller's info array and reported as a null
 * client instead of an exception.
 */
using System;
using System.Configuration;
using System.ServiceModel;
using Evtaren.G8CLS.Proxy.Operation.GSOperationService;
namespace Evtaren.ServiceSecurity
{
    public class Authentication:ExceptionUtility.ExceptionManager
    {        
        private string stringProtocolConfig = "";
        private OperationServiceClient objOperationServiceClient;

        /// <summary>
        /// Create a service client for the configured protocol binding
        /// </summary>
        /// <param name="stringInfo">User Authentication Information</param>
        /// <returns>OperationServiceClient - Pass back a service connection</returns>               

        public OperationServiceClient GetServiceAuthentication(string[] stringInfo)
        {
            try
            {
                // The endpoint name is the setting plus a fixed suffix, so a Protocol of "Http"
                // selects "HttpBinding_IOperationService". A missing setting makes ToString throw,
                // which lands in the catch.
                stringProtocolConfig = ConfigurationManager.AppSettings["Protocol"].ToString() + "Binding_IOperationService";
                objOperationServiceClient = new OperationServiceClient(stringProtocolConfig);                
                return objOperationServiceClient;
            }
            catch (Exception excError)
            {
                WriteLog(stringInfo,excError);                
                return null;
            }
        }                
    }
}
