/*
 * Calls a remote server service to save and list reporting-tool data. The constructor picks a
 * named client endpoint configuration from the "Protocol" app setting. For any protocol other than
 * "BasicHttp", it also builds Windows credentials from entries 5 and 6 of the caller's info array.
 * Save and Search each create a fresh client, attach those credentials when present, make one call
 * that forwards the info array, then close the client. On failure they abort the client, log the
 * error and report the exception through the out parameters instead of throwing.
 */
using System;
using System.Data;
using Evtaren.G8Proxy.Server.GSServerService;


namespace Evtaren.G8Proxy.Server
{
    public class ReportingTool:ExceptionUtility.ExceptionManager
    {
        private string stringProtocol;
        private string stringProtocolConfig;
        private G8Proxy.Server.GSServerService.ServerServiceClient objServerService;
        private string[] stringInfo;
        private System.Net.NetworkCredential objCredential;

        //Constructor
        public ReportingTool(string[] stringServiceInfo)
        {
            try
            {
                stringProtocol = System.Configuration.ConfigurationManager.AppSettings["Protocol"].ToString();
                // The endpoint configuration name is the protocol plus a fixed suffix, so
                // "BasicHttp" gives "BasicHttpBinding_IServerService".
                stringProtocolConfig = System.Configuration.ConfigurationManager.AppSettings["Protocol"].ToString() + "Binding_IServerService";

                stringInfo = stringServiceInfo;
                if (stringProtocol != "BasicHttp")
                {
                    // The info array needs at least seven entries here. If it is shorter, the
                    // exception is caught and logged, objCredential stays null, and later calls go
                    // out without these credentials.
                    objCredential = new System.Net.NetworkCredential(stringInfo[5], stringInfo[6]);
                }
            }
            catch (Exception exc)
            {
                WriteLog(stringInfo, exc);
            }
        } 

        //Destructor
        ~ReportingTool() { }

        //Save function
        public bool Save(System.Data.DataTable objDataTableToSave, out string stringStatus, out string[] stringResult)
        {
            bool blnReturn = true;
            // The array is allocated up front so the catch block can fill its three slots even
            // when the service call never returns.
            stringResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                objServerService = new G8Proxy.Server.GSServerService.ServerServiceClient(stringProtocolConfig);
                if (objCredential != null)
                {
                    // Impersonation level lets the service act as the supplied Windows user.
                    objServerService.ClientCredentials.Windows.AllowedImpersonationLevel = System.Security.Principal.TokenImpersonationLevel.Impersonation;
                    objServerService.ClientCredentials.Windows.ClientCredential = objCredential;
                }
                blnReturn = objServerService.DataManipulationReportingToolR1V1(out stringStatus, out stringResult, objDataTableToSave, stringInfo);

                return blnReturn;
            }
            catch (Exception exc)
            {
                if (objServerService != null)
                    objServerService.Abort();
                WriteLog(stringInfo, exc);
                // This failure status has a trailing space, unlike the initial "FAILED", so exact
                // string comparisons by callers see two different values.
                stringStatus = "FAILED ";
                stringResult[0] = exc.GetType().FullName.ToString(); ;
                stringResult[1] = exc.Message.ToString();
                stringResult[2] = exc.ToString();
                return false;
            }
            finally
            {
                // Abort leaves the client Closed, so this check skips Close after a failure and
                // only closes a client that completed normally.
                if (objServerService != null && objServerService.State != System.ServiceModel.CommunicationState.Closed)
                    objServerService.Close();
            }
        }
        //Search function
        public DataTable Search(string stringExpression, string stringSort, int intFrom, int intTo, out int intTotal, out string stringStatus, out string[] stringResult)
        {
            stringResult = new string[3];
            stringStatus = "FAILED";
            intTotal = 0;
            try
            {
                objServerService = new G8Proxy.Server.GSServerService.ServerServiceClient(stringProtocolConfig);
                if (objCredential != null)
                {
                    objServerService.ClientCredentials.Windows.AllowedImpersonationLevel = System.Security.Principal.TokenImpersonationLevel.Impersonation;
                    objServerService.ClientCredentials.Windows.ClientCredential = objCredential;
                }
                // The paging bounds go to the service as given, and intTotal comes back from the
                // service, not from the returned rows.
                DataTable objReturn = objServerService.ListReportingToolR1V1(out intTotal, out stringStatus, out stringResult, stringExpression, stringSort, intFrom, intTo, stringInfo);
                return objReturn;
            }
            catch (Exception exc)
            {
                if (objServerService != null)
                    objServerService.Abort();
                WriteLog(stringInfo, exc);
                stringStatus = "FAILED ";
                stringResult[0] = exc.GetType().FullName.ToString(); ;
                stringResult[1] = exc.Message.ToString();
                stringResult[2] = exc.ToString();
                // Callers get null rather than an empty table on failure, and must check
                // stringStatus or null before using the result.
                return null;
            }
            finally
            {
                if (objServerService != null && objServerService.State != System.ServiceModel.CommunicationState.Closed)
                    objServerService.Close();
            }
        }

    }
}
