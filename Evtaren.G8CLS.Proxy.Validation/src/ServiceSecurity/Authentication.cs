using System;
using System.Configuration;
namespace Evtaren.ServiceSecurity
{
    /// <summary>
    /// Builds a validation service client whose endpoint configuration is chosen by the "Protocol" app setting.
    /// </summary>
    public class Authentication : ExceptionUtility.ExceptionManager
    {
        public Evtaren.G8CLS.Proxy.Validation.GSValidationService.ValidationServiceClient GetServiceAuthentication(string[] stringInfo)
        {
            try
            {
                return new Evtaren.G8CLS.Proxy.Validation.GSValidationService.ValidationServiceClient(ConfigurationManager.AppSettings["Protocol"].ToString() + "Binding_IValidationService");
            }
            catch (Exception e)
            {
                WriteLog(stringInfo, e);
                return null;
            }
        }
    }
}
