/*
 * Builds a collaboration service client from an endpoint configuration name taken from application
 * settings, and logs the error and returns null when that fails.
 */
using System;
using Evtaren.G8CLS.Proxy.Collaboration.GSCollaborationService;
using System.ServiceModel;
using System.Configuration;


namespace Evtaren.ServiceSecurity
{
    public class Authentication : ExceptionUtility.ExceptionManager
    {
        public CollaborationServiceClient GetServiceAuthentication(string[] stringInfo)
        {
            CollaborationServiceClient objClient;
            string endpointConfigName = "";
            try
            {
                // A Protocol setting of "WSHttp" gives the endpoint name
                // "WSHttpBinding_ICollaborationService". A missing Protocol key makes ToString
                // throw, and a name with no matching endpoint makes the client constructor throw;
                // both are logged and yield null.
                endpointConfigName = ConfigurationManager.AppSettings["Protocol"].ToString() + "Binding_ICollaborationService";
                objClient = new CollaborationServiceClient(endpointConfigName);
                return objClient;
            }
            catch (Exception ex)
            {
                WriteLog(stringInfo, ex);
                return null;
            }
        }
    }
}
