/*
 * Builds a tracking service client from the endpoint configuration named by the Protocol app
 * setting plus "Binding_ITrackingService", so a Protocol of "X" selects
 * "XBinding_ITrackingService"; any failure is logged and null is returned.
 */
using System;
using System.Configuration;
using System.ServiceModel;
using Evtaren.G8CLS.Proxy.Tracking.GSTrackingService;


namespace Evtaren.ServiceSecurity
{
    public class   Authentication:ExceptionUtility.ExceptionManager
    {
        public TrackingServiceClient GetServiceAuthentication(string[] stringInfo)
        {
            TrackingServiceClient objService; 
            string sEndpointConfigurationName="";
            try
            {
                sEndpointConfigurationName =ConfigurationManager.AppSettings["Protocol"].ToString() + "Binding_ITrackingService" ;

                objService = new TrackingServiceClient(sEndpointConfigurationName) ;
                return objService;
            }
            catch (Exception objInnerException)
            {
                // A null return makes the caller's reflective Invoke throw, which it reports as
                // FAILED.
                WriteLog(stringInfo, objInnerException);
                return null;
            }
           
        }
    }
}
