/*
 * Creates a reporting service client from a configured endpoint name, logging the exception and
 * returning null when that fails.
 */
using Evtaren.G8CLS.Proxy.Reporting.GSReportingService;
using System;
using System.ServiceModel;
using System.Configuration;

namespace Evtaren.ServiceSecurity
{
    public class Authentication : ExceptionUtility.ExceptionManager
    {
        public ReportingServiceClient GetServiceAuthentication(string[] stringInfo)
        {

            ReportingServiceClient objClient;
            string stringEndpoint = "";
            
            try
            {
                // The endpoint configuration name is the "Protocol" setting plus a fixed suffix,
                // so "BasicHttp" gives "BasicHttpBinding_IReportingService"; a missing setting or
                // unknown endpoint throws and is caught below.
                stringEndpoint = ConfigurationManager.AppSettings["Protocol"].ToString() + "Binding_IReportingService";
                objClient = new ReportingServiceClient(stringEndpoint);
                return objClient;
            }
            catch(Exception ex)
            {
                WriteLog(stringInfo, ex);
                return null;
            }
        }
    }
}
