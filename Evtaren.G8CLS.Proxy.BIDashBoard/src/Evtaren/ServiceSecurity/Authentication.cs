/*
 * Builds a dashboard service client from the endpoint configuration named by the Protocol app
 * setting; on any failure it logs through the inherited WriteLog and returns null.
 */
using System;

namespace Evtaren.ServiceSecurity
{
    public class Authentication : ExceptionUtility.ExceptionManager
    {
        private string stringProtocolConfig = "";
        private Evtaren.G8CLS.Proxy.BIDashBoard.GSBIDashBoardService.BIDashBoardServiceClient objPurchaseServiceClient;

        public Evtaren.G8CLS.Proxy.BIDashBoard.GSBIDashBoardService.BIDashBoardServiceClient GetServiceAuthentication(string[] stringInfo)
        {
            try
            {
                // With Protocol "Basic", the endpoint name is "BasicBinding_IBIDashBoardService".
                // A missing setting throws here and is caught below.
                stringProtocolConfig = System.Configuration.ConfigurationManager.AppSettings["Protocol"].ToString() + "Binding_IBIDashBoardService";
                objPurchaseServiceClient = new Evtaren.G8CLS.Proxy.BIDashBoard.GSBIDashBoardService.BIDashBoardServiceClient(stringProtocolConfig);
                return objPurchaseServiceClient;
            }
            catch (Exception ex)
            {
                WriteLog(stringInfo, ex);
                // Callers must check for null before using the client.
                return null;
            }
        }

    }
}
