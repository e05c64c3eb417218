/*
 * Builds a GCSSInterfaceServiceClient configured the same way as clsRequests.CreateClient, except
 * that it always applies Windows credentials from elements 5 and 6 of the info array, whatever the
 * Protocol setting. The endpoint name is the Protocol app setting followed by
 * "Binding_IGCSSInterfaceService". Any failure, such as a missing setting or an array with fewer
 * than seven elements, is logged through WriteLog and null is returned, so callers must check for
 * null. The method never opens or closes the client, so closing it falls to the caller.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Net;
using System.Configuration;
using System.Security.Principal;
using Evtaren.GSGCSSInterface.Proxy.GSGCSSInterface;

namespace Evtaren.ServiceSecurity 
{
    /// <summary>
    /// Class Authentication
    /// </summary>
    public class Authentication : ExceptionUtility.ExceptionManager
    {
        /// <summary>
        /// Function GetServiceAuthentication
        /// </summary>
        /// <param name="stringInfo">string Array</param>
        /// <returns>GCSSInterfaceServiceClient</returns>
        public GCSSInterfaceServiceClient GetServiceAuthentication(string[] stringInfo)
        {
            GCSSInterfaceServiceClient objClient;
            NetworkCredential objNetworkCredential;
            string stringProtocolConfig = "";
            try
            {
                stringProtocolConfig = ConfigurationManager.AppSettings["Protocol"].ToString() + "Binding_IGCSSInterfaceService";
                objClient = new GCSSInterfaceServiceClient(stringProtocolConfig);
                objNetworkCredential = new NetworkCredential(stringInfo[5], stringInfo[6]);
                objClient.ClientCredentials.Windows.AllowedImpersonationLevel = TokenImpersonationLevel.Impersonation;
                objClient.ClientCredentials.Windows.ClientCredential = objNetworkCredential;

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
