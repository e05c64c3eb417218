using System;
using Evtaren.G8CLS.Proxy.ListOfValues.GSListOfValuesService;
using ExceptionUtility;
using System.Configuration;

namespace Evtaren.ServiceSecurity
{
    /// <summary>
    /// This class is used to get the full client node Identity.
    /// </summary>
    public class Authentication : ExceptionUtility.ExceptionManager
    {
        /// <summary>
        /// Retrieving full client node Identity.
        /// </summary>
        /// <param name="stringInfo">Pass as an array contains the info of the client machine.stringInfo[0]-ClientID stringInfo[1]-ClientMac address stringInfo[2]-LoginTime</param>
        /// <returns>Returns the service client created for the configured binding</returns>
        public ListOfValuesServiceClient GetServiceAuthentication(string[] stringInfo)
        {
            ListOfValuesServiceClient objServiceClient;
            string stringBindingNameSetting = "";
            try
            {
                // The endpoint configuration name is the "Protocol" setting plus a fixed suffix.
                // If the setting is "NetTcp", the name becomes
                // "NetTcpBinding_IListOfValuesService", which must match an endpoint name in the
                // client configuration.
                stringBindingNameSetting = ConfigurationManager.AppSettings["Protocol"].ToString() + "Binding_IListOfValuesService";

                objServiceClient = new ListOfValuesServiceClient(stringBindingNameSetting);
                return objServiceClient;
            }
            catch (Exception ex)
            { 
                    // A missing setting or an unknown endpoint name ends here, so callers receive
                    // null and must check for it.
                    WriteLog(stringInfo, ex);
                    return null;
                
            }


        }
    }
}
