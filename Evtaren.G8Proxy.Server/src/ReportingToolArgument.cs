/*
 * Forwards saves and paged searches of DataTable rows to a remote ServerService over WCF. The
 * constructor reads the binding protocol from app settings and keeps the caller's info array,
 * which goes with every remote call and every log entry. Each Save or Search call opens a fresh
 * client from the named endpoint, applies Windows credentials when they exist, and closes or
 * aborts the client before returning. Failures are logged and reported through the status and
 * result outputs instead of being thrown.
 */
using System;
using System.ServiceModel;
using System.Configuration;
using ExceptionUtility;
using System.Data;
using System.Data.SqlClient;
using System.Net;
using System.Security.Principal;


namespace Evtaren.G8Proxy.Server
{
	public class ReportingToolArgument : ExceptionManager
	{
		private string stringProtocol;
		private string stringProtocolConfig;
		Evtaren.G8Proxy.Server.GSServerService.ServerServiceClient objServerService;
		private NetworkCredential objNetworkCredential;


		string[] stringInfo;
		public ReportingToolArgument(string[] stringServiceInfo)
		{
			try
			{
				stringProtocol = ConfigurationManager.AppSettings["Protocol"].ToString();
				// The endpoint configuration name is the protocol plus a fixed suffix, so
				// "BasicHttp" selects "BasicHttpBinding_IServerService".
				stringProtocolConfig = ConfigurationManager.AppSettings["Protocol"].ToString() + "Binding_IServerService";
				stringInfo = stringServiceInfo;
				// Only protocols other than BasicHttp get a credential, built from elements 5 and
				// 6 of the info array as user name and password. With BasicHttp the field stays
				// null and ApplyCredential does nothing.
				if (stringProtocol != "BasicHttp")
				{
					objNetworkCredential = new NetworkCredential(stringInfo[5], stringInfo[6]);
				}
			}
			catch (Exception objException)
			{
				// Setup errors are logged and not rethrown, so construction always completes.
				WriteLog(stringInfo, objException);
			}
		}
		~ReportingToolArgument()
		{
		}
		private void ApplyCredential()
		{
			if (objNetworkCredential != null)
			{
				// Impersonation level lets the service act as the supplied Windows identity.
				objServerService.ClientCredentials.Windows.AllowedImpersonationLevel = TokenImpersonationLevel.Impersonation;
				objServerService.ClientCredentials.Windows.ClientCredential = objNetworkCredential;
			}
		}
		public bool Save(System.Data.DataTable objDataTableToSave, out string stringStatus, out string[] stringResult)
		{
			bool boolStatus = true;
			stringResult = new string[3];
			stringStatus = "FAILED";

			try
			{
				// A new client is built for each call from the endpoint name chosen in the
				// constructor.
				objServerService = new Evtaren.G8Proxy.Server.GSServerService.ServerServiceClient(stringProtocolConfig);
				ApplyCredential();
				boolStatus = objServerService.DataManipulationReportingToolArgR1V1(out stringStatus, out stringResult, objDataTableToSave, stringInfo);
				return boolStatus;
			}
			catch (Exception objException)
			{
				if (objServerService != null)
				{
					// Abort moves the channel to the Closed state, so the finally block skips
					// Close.
					objServerService.Abort();
				}
				WriteLog(stringInfo, objException);
				stringStatus = "FAILED ";
				stringResult = new string[3];
				// On failure the result slots hold the exception type name, its message and its
				// full text, in that order.
				stringResult[0] = objException.GetType().FullName.ToString();
				stringResult[1] = objException.Message.ToString();
				stringResult[2] = objException.ToString();
				return false;
			}
			finally
			{
				if (objServerService != null && objServerService.State != CommunicationState.Closed)
				{
					objServerService.Close();
				}
			}
		}
		public System.Data.DataTable Search(string stringExpression, string stringSort, int intFrom, int intTo, out int intTotal, out string stringStatus, out string[] stringResult)
		{
			stringResult = new string[3];
			stringStatus = "FAILED";
			intTotal = 0;

			try
			{
				objServerService = new Evtaren.G8Proxy.Server.GSServerService.ServerServiceClient(stringProtocolConfig);
				ApplyCredential();
				System.Data.DataTable objDataTable = objServerService.ListReportingToolArgR1V1(out intTotal, out stringStatus, out stringResult, stringExpression, stringSort, intFrom, intTo, stringInfo);
				return objDataTable;
			}
			catch (Exception objException)
			{
				if (objServerService != null)
				{
					objServerService.Abort();
				}
				WriteLog(stringInfo, objException);
				stringStatus = "FAILED ";
				stringResult = new string[3];
				stringResult[0] = objException.GetType().FullName.ToString();
				stringResult[1] = objException.Message.ToString();
				stringResult[2] = objException.ToString();
				// A null return marks failure, and stringStatus and stringResult carry the cause.
				return null;
			}
			finally
			{
				if (objServerService != null && objServerService.State != CommunicationState.Closed)
				{
					objServerService.Close();
				}
			}
		}
	}
}
