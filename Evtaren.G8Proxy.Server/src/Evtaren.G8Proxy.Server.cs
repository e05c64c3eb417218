/*
 * Wraps the generated ServerServiceClient behind seven classes, each forwarding save, search and
 * lookup calls for one data area to matching remote operations. Each constructor reads the
 * "Protocol" app setting and turns it into an endpoint configuration name. It keeps the caller's
 * info array and, unless the protocol is "BasicHttp", builds a Windows credential from elements 5
 * and 6 of that array. Each public method creates a fresh client, makes one remote call with the
 * info array as its last argument, and closes the client in finally. Failures are logged through
 * the inherited WriteLog and come back as a null or false return, with out parameters describing
 * the exception.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using Evtaren.G8Proxy.Server.GSServerService;

namespace Evtaren.G8Proxy.Server
{
	/// <summary>
	/// Forwards system-service records: it saves a table through either of two operations, runs a
	/// paged search, and looks up an ID from a description or a description from an ID. The same
	/// construct-then-call pattern is repeated by every class below.
	/// </summary>
	public class SystemServices : ExceptionUtility.ExceptionManager
	{
		/// <summary>
		/// Raw "Protocol" setting, read only to decide whether a Windows credential is needed.
		/// </summary>
		private string stringProtocol;
		/// <summary>
		/// Endpoint configuration name handed to the client constructor; for example, a Protocol of
		/// "NetTcp" gives "NetTcpBinding_IServerService", and "BasicHttp" gives
		/// "BasicHttpBinding_IServerService".
		/// </summary>
		private string stringProtocolConfig;
		/// <summary>
		/// Client of the most recent call, null until the first one. Each public method replaces
		/// it, and CloseServerService acts on whatever it holds when the finally block runs.
		/// </summary>
		private ServerServiceClient objServerService;
		/// <summary>
		/// Caller-supplied info array. It is sent as the last argument of every remote call and
		/// passed to WriteLog; elements 5 and 6 are read when a credential is built.
		/// </summary>
		private string[] stringInfo;
		/// <summary>
		/// Stays null when the protocol is "BasicHttp" or the constructor failed before reaching
		/// it; CreateClient then attaches no Windows credential.
		/// </summary>
		private System.Net.NetworkCredential objNetworkCredential;

		/// <summary>
		/// Reads configuration and prepares the credential once, so each call only has to build a
		/// client. Any exception is logged rather than thrown, so the object is still constructed
		/// with whatever fields were set before the failure. Examples are a missing "Protocol" key,
		/// whose null value fails on ToString, or an info array shorter than seven elements.
		/// </summary>
		public SystemServices(string[] stringServiceInfo)
		{
			try
			{
				this.stringProtocol = System.Configuration.ConfigurationManager.AppSettings["Protocol"].ToString();
				// The setting is read a second time rather than reusing stringProtocol; both reads
				// return the same value, so the two fields always agree.
				this.stringProtocolConfig = System.Configuration.ConfigurationManager.AppSettings["Protocol"].ToString() + "Binding_IServerService";
				// Assigned after both settings reads, so a missing "Protocol" key leaves this
				// field null when the catch logs.
				this.stringInfo = stringServiceInfo;
				// Any value other than exactly "BasicHttp" (an ordinal, case-sensitive comparison)
				// needs the credential, so the info array must then hold at least seven elements.
				if (this.stringProtocol != "BasicHttp")
				{
					// NetworkCredential takes the user name first and the password second, so
					// element 5 is the user name and element 6 the password.
					this.objNetworkCredential = new System.Net.NetworkCredential(this.stringInfo[5], this.stringInfo[6]);

				}
			}
			catch (Exception objException)
			{
				// stringInfo can still be null here when the failure happened before it was
				// assigned.
				base.WriteLog(stringInfo, objException);
			}
		}

		~SystemServices() { }

		/// <summary>
		/// Builds a new client for a single call from the endpoint configuration named by
		/// stringProtocolConfig. When a credential exists, it is attached with the Impersonation
		/// level, letting the service act as that Windows identity. The credential is set here,
		/// before any operation opens the channel.
		/// </summary>
		private ServerServiceClient CreateClient()
		{
			ServerServiceClient objClient = new ServerServiceClient(this.stringProtocolConfig);
			if (this.objNetworkCredential != null)
			{
				objClient.ClientCredentials.Windows.AllowedImpersonationLevel = System.Security.Principal.TokenImpersonationLevel.Impersonation;
				objClient.ClientCredentials.Windows.ClientCredential = this.objNetworkCredential;
			}
			return objClient;
		}

		/// <summary>
		/// Closes the current client after a call. If closing fails, the client is aborted and
		/// the error is logged instead of being thrown.
		/// </summary>
		private void CloseServerService()
		{
			// Returns early before any call has run and after a catch block has already called
			// Abort, because Abort leaves the client in the Closed state.
			if (this.objServerService == null || this.objServerService.State == System.ServiceModel.CommunicationState.Closed) return;
			try
			{
				this.objServerService.Close();
			}
			catch (Exception objException)
			{
				// Close can throw on a faulted channel; Abort releases the client without further
				// communication so it is not left open.
				this.objServerService.Abort();
				base.WriteLog(stringInfo, objException);
			}
		}

		/// <summary>
		/// Sends the table to the first data-manipulation operation and returns the service's flag.
		/// On success, stringStatus and stringResult are whatever the service sent back. On any
		/// exception, it returns false with stringStatus "FAILED " and a three-part description of
		/// the exception.
		/// </summary>
		public bool Save(DataTable objDataTableToSave, out string stringStatus, out string[] stringResult)
		{
			bool boolRowEffected = true;
			// The catch writes stringResult[0], [1] and [2] by index, so a three-slot array is
			// allocated before the remote call; it is the array the caller receives when that call
			// throws.
			stringResult = new string[3];
			// The failure path below uses "FAILED " with a trailing space, which does not equal
			// this string, so callers matching the status text must allow for both.
			stringStatus = "FAILED";
			try
			{
				// Fresh client per call; the previous call's client was already closed or aborted
				// in its own finally or catch.
				this.objServerService = this.CreateClient();
				boolRowEffected = this.objServerService.DataManipulationSystemServicesR1V1(out stringStatus, out stringResult, objDataTableToSave, this.stringInfo);
				return boolRowEffected;

			}
			catch (Exception ex)
			{
				// Aborting here releases the failed channel before logging, and CloseServerService
				// in finally then finds the Closed state and does nothing.
				if (this.objServerService != null) this.objServerService.Abort();
				base.WriteLog(stringInfo, ex);
				stringStatus = "FAILED ";
				// Example: a timeout would give [0] "System.TimeoutException", [1] its message,
				// and [2] the full ToString text including the stack trace.
				stringResult[0] = ex.GetType().FullName.ToString();
				stringResult[1] = ex.Message.ToString();
				stringResult[2] = ex.ToString();
				return false;
			}
			finally
			{
				// Runs on both the success and the failure path, so no call leaves its client
				// open.
				this.CloseServerService();
			}
		}
		/// <summary>
		/// Same flow as Save but calls the R2V1 data-manipulation operation; the caller chooses
		/// which of the two server operations receives the table.
		/// </summary>
		public bool SaveR2V1(DataTable objDataTableToSave, out string stringStatus, out string[] stringResult)
		{
			bool boolRowEffected = true;
			stringResult = new string[3];
			stringStatus = "FAILED";
			try
			{
				this.objServerService = this.CreateClient();
				boolRowEffected = this.objServerService.DataManipulationSystemServicesR2V1(out stringStatus, out stringResult, objDataTableToSave, this.stringInfo);
				return boolRowEffected;

			}
			catch (Exception ex)
			{
				if (this.objServerService != null) this.objServerService.Abort();
				base.WriteLog(stringInfo, ex);
				stringStatus = "FAILED ";
				stringResult[0] = ex.GetType().FullName.ToString();
				stringResult[1] = ex.Message.ToString();
				stringResult[2] = ex.ToString();
				return false;
			}
			finally
			{
				this.CloseServerService();
			}
		}
		/// <summary>
		/// Sends the filter expression, the sort and the intFrom/intTo window to the list
		/// operation, which fills intTotal and returns the rows. On failure, the result is null and
		/// intTotal keeps its preset 0, so callers must test for null before reading rows.
		/// </summary>
		public DataTable Search(string stringExpression, string stringSort, int intFrom, int intTo, out int intTotal, out string stringStatus, out string[] stringResult)
		{
			stringResult = new string[3];
			stringStatus = "FAILED";
			// Preset so that intTotal reads 0 when the remote call throws instead of returning.
			intTotal = 0;
			try
			{
				this.objServerService = this.CreateClient();
				DataTable objDataTable = this.objServerService.ListSystemServicesR1V1(out intTotal, out stringStatus, out stringResult, stringExpression, stringSort, intFrom, intTo, this.stringInfo);
				return objDataTable;
			}
			catch (Exception ex)
			{
				if (this.objServerService != null) this.objServerService.Abort();
				base.WriteLog(stringInfo, ex);
				stringStatus = "FAILED ";
				stringResult[0] = ex.GetType().FullName.ToString();
				stringResult[1] = ex.Message.ToString();
				stringResult[2] = ex.ToString();
				return null;
			}
			finally
			{
				this.CloseServerService();
			}
		}
		/// <summary>
		/// Asks the service for the ID matching a description, with stringDelmark forwarded as
		/// given. It returns the service's reply, or null when an exception occurs.
		/// </summary>
		public string GetID(string serviceDescription, string stringDelmark, out string stringStatus, out string[] stringResult)
		{
			string stringReply = null;
			stringResult = new string[3];
			stringStatus = "FAILED";
			try
			{
				this.objServerService = this.CreateClient();
				stringReply = this.objServerService.GetIDSystemServicesR1V1(out stringStatus, out stringResult, serviceDescription, stringDelmark, this.stringInfo);
				return stringReply;
			}
			catch (Exception ex)
			{
				if (this.objServerService != null) this.objServerService.Abort();
				base.WriteLog(stringInfo, ex);
				stringStatus = "FAILED ";
				stringResult[0] = ex.GetType().FullName.ToString();
				stringResult[1] = ex.Message.ToString();
				stringResult[2] = ex.ToString();
				return null;
			}
			finally
			{
				this.CloseServerService();
			}
		}
		/// <summary>
		/// Counterpart of GetID: sends serviceId and stringDelmark and returns the matching
		/// description, or null on failure.
		/// </summary>
		public string GetDescription(string serviceId, string stringDelmark, out string stringStatus, out string[] stringResult)
		{
			string stringReply = null;
			stringResult = new string[3];
			stringStatus = "FAILED";
			try
			{
				this.objServerService = this.CreateClient();
				stringReply = this.objServerService.GetDescriptionSystemServicesR1V1(out stringStatus, out stringResult, serviceId, stringDelmark, this.stringInfo);
				return stringReply;
			}
			catch (Exception ex)
			{
				if (this.objServerService != null) this.objServerService.Abort();
				base.WriteLog(stringInfo, ex);
				stringStatus = "FAILED ";
				stringResult[0] = ex.GetType().FullName.ToString();
				stringResult[1] = ex.Message.ToString();
				stringResult[2] = ex.ToString();
				return null;
			}
			finally
			{
				this.CloseServerService();
			}
		}
	}

	/// <summary>
	/// Forwards audit-trail records: it saves a table, runs a paged search, and looks up a
	/// description keyed by form, level and action. Unlike SystemServices, it has no ID lookup.
	/// </summary>
	public class AuditTrails : ExceptionUtility.ExceptionManager
	{
		private string stringProtocol;
		private string stringProtocolConfig;
		/// <summary>
		/// Per-call client, replaced by each public method and closed in that method's finally.
		/// </summary>
		private ServerServiceClient objServerService;
		private string[] stringInfo;
		private System.Net.NetworkCredential objNetworkCredential;

		/// <summary>
		/// Same setup as SystemServices: unless the protocol is "BasicHttp", the info array needs
		/// at least seven elements, and failures are logged while the object is still built.
		/// </summary>
		public AuditTrails(string[] stringServiceInfo)
		{
			try
			{
				this.stringProtocol = System.Configuration.ConfigurationManager.AppSettings["Protocol"].ToString();
				this.stringProtocolConfig = System.Configuration.ConfigurationManager.AppSettings["Protocol"].ToString() + "Binding_IServerService";
				this.stringInfo = stringServiceInfo;
				if (this.stringProtocol != "BasicHttp")
				{
					this.objNetworkCredential = new System.Net.NetworkCredential(this.stringInfo[5], this.stringInfo[6]);

				}
			}
			catch (Exception objException)
			{
				base.WriteLog(stringInfo, objException);
			}
		}

		~AuditTrails() { }

		/// <summary>
		/// Each class builds its own client because the endpoint name and credential live in
		/// per-instance fields.
		/// </summary>
		private ServerServiceClient CreateClient()
		{
			ServerServiceClient objClient = new ServerServiceClient(this.stringProtocolConfig);
			if (this.objNetworkCredential != null)
			{
				objClient.ClientCredentials.Windows.AllowedImpersonationLevel = System.Security.Principal.TokenImpersonationLevel.Impersonation;
				objClient.ClientCredentials.Windows.ClientCredential = this.objNetworkCredential;
			}
			return objClient;
		}

		/// <summary>
		/// Closes the current client after a call. If closing fails, the client is aborted and
		/// the error is logged instead of being thrown.
		/// </summary>
		private void CloseServerService()
		{
			// Skips when no call has run yet or the client was already aborted by a failing call.
			if (this.objServerService == null || this.objServerService.State == System.ServiceModel.CommunicationState.Closed) return;
			try
			{
				this.objServerService.Close();
			}
			catch (Exception objException)
			{
				this.objServerService.Abort();
				base.WriteLog(stringInfo, objException);
			}
		}

		/// <summary>
		/// Calls the audit-trail data-manipulation operation once. It returns the service's flag,
		/// or false with the exception details in stringResult.
		/// </summary>
		public bool Save(DataTable objDataTableToSave, out string stringStatus, out string[] stringResult)
		{
			bool boolRowEffected = true;
			stringResult = new string[3];
			stringStatus = "FAILED";
			try
			{
				this.objServerService = this.CreateClient();
				boolRowEffected = this.objServerService.DataManipulationAuditTrailR1V1(out stringStatus, out stringResult, objDataTableToSave, this.stringInfo);
				return boolRowEffected;

			}
			catch (Exception ex)
			{
				// Abort before logging so the finally block's close finds the client already
				// Closed.
				if (this.objServerService != null) this.objServerService.Abort();
				base.WriteLog(stringInfo, ex);
				stringStatus = "FAILED ";
				stringResult[0] = ex.GetType().FullName.ToString();
				stringResult[1] = ex.Message.ToString();
				stringResult[2] = ex.ToString();
				return false;
			}
			finally
			{
				this.CloseServerService();
			}
		}
		/// <summary>
		/// Paged audit-trail listing: it returns the rows and intTotal from the service, or null
		/// with intTotal 0 when the call throws.
		/// </summary>
		public DataTable Search(string stringExpression, string stringSort, int intFrom, int intTo, out int intTotal, out string stringStatus, out string[] stringResult)
		{
			stringResult = new string[3];
			stringStatus = "FAILED";
			intTotal = 0;
			try
			{
				this.objServerService = this.CreateClient();
				DataTable objDataTable = this.objServerService.ListAuditTrailR1V1(out intTotal, out stringStatus, out stringResult, stringExpression, stringSort, intFrom, intTo, this.stringInfo);
				return objDataTable;
			}
			catch (Exception ex)
			{
				if (this.objServerService != null) this.objServerService.Abort();
				base.WriteLog(stringInfo, ex);
				stringStatus = "FAILED ";
				stringResult[0] = ex.GetType().FullName.ToString();
				stringResult[1] = ex.Message.ToString();
				stringResult[2] = ex.ToString();
				return null;
			}
			finally
			{
				this.CloseServerService();
			}
		}
		/// <summary>
		/// Needs three keys (form ID, level ID and action), all forwarded unchanged along with
		/// stringDelmark. It returns the description string, or null on failure.
		/// </summary>
		public string GetDescription(string stringFormId, string stringLevelId, string stringAction, string stringDelmark, out string stringStatus, out string[] stringResult)
		{
			string stringReply = null;
			stringResult = new string[3];
			stringStatus = "FAILED";
			try
			{
				this.objServerService = this.CreateClient();
				stringReply = this.objServerService.GetDescriptionAuditTrailR1V1(out stringStatus, out stringResult, stringFormId, stringLevelId, stringAction, stringDelmark, this.stringInfo);
				return stringReply;
			}
			catch (Exception ex)
			{
				if (this.objServerService != null) this.objServerService.Abort();
				base.WriteLog(stringInfo, ex);
				stringStatus = "FAILED ";
				stringResult[0] = ex.GetType().FullName.ToString();
				stringResult[1] = ex.Message.ToString();
				stringResult[2] = ex.ToString();
				return null;
			}
			finally
			{
				this.CloseServerService();
			}
		}
	}

	/// <summary>
	/// Forwards scheduler records: it saves a table, runs a paged search, and looks up a
	/// description by application ID.
	/// </summary>
	public class Schedulers : ExceptionUtility.ExceptionManager
	{
		private string stringProtocol;
		private string stringProtocolConfig;
		private ServerServiceClient objServerService;
		private string[] stringInfo;
		private System.Net.NetworkCredential objNetworkCredential;

		/// <summary>
		/// Reads the same "Protocol" setting as the other classes; a failure here is logged and
		/// leaves the remaining fields unset.
		/// </summary>
		public Schedulers(string[] stringServiceInfo)
		{
			try
			{
				this.stringProtocol = System.Configuration.ConfigurationManager.AppSettings["Protocol"].ToString();
				this.stringProtocolConfig = System.Configuration.ConfigurationManager.AppSettings["Protocol"].ToString() + "Binding_IServerService";
				this.stringInfo = stringServiceInfo;
				if (this.stringProtocol != "BasicHttp")
				{
					this.objNetworkCredential = new System.Net.NetworkCredential(this.stringInfo[5], this.stringInfo[6]);

				}
			}
			catch (Exception objException)
			{
				base.WriteLog(stringInfo, objException);
			}
		}

		~Schedulers() { }

		/// <summary>
		/// Per-call client factory; the credential, when present, is attached before the client is
		/// returned.
		/// </summary>
		private ServerServiceClient CreateClient()
		{
			ServerServiceClient objClient = new ServerServiceClient(this.stringProtocolConfig);
			if (this.objNetworkCredential != null)
			{
				objClient.ClientCredentials.Windows.AllowedImpersonationLevel = System.Security.Principal.TokenImpersonationLevel.Impersonation;
				objClient.ClientCredentials.Windows.ClientCredential = this.objNetworkCredential;
			}
			return objClient;
		}

		/// <summary>
		/// Closes the current client after a call. If closing fails, the client is aborted and
		/// the error is logged instead of being thrown.
		/// </summary>
		private void CloseServerService()
		{
			// Nothing to close before the first call, or after Abort has already moved the client
			// to Closed.
			if (this.objServerService == null || this.objServerService.State == System.ServiceModel.CommunicationState.Closed) return;
			try
			{
				this.objServerService.Close();
			}
			catch (Exception objException)
			{
				this.objServerService.Abort();
				base.WriteLog(stringInfo, objException);
			}
		}

		/// <summary>
		/// Sends the table to the scheduler data-manipulation operation; on an exception, it
		/// returns false and fills stringStatus and stringResult from the exception.
		/// </summary>
		public bool Save(DataTable objDataTableToSave, out string stringStatus, out string[] stringResult)
		{
			bool boolRowEffected = true;
			stringResult = new string[3];
			stringStatus = "FAILED";
			try
			{
				this.objServerService = this.CreateClient();
				boolRowEffected = this.objServerService.DataManipulationSchedulerR1V1(out stringStatus, out stringResult, objDataTableToSave, this.stringInfo);
				return boolRowEffected;

			}
			catch (Exception ex)
			{
				// Releases the failed client so the finally call becomes a no-op.
				if (this.objServerService != null) this.objServerService.Abort();
				base.WriteLog(stringInfo, ex);
				stringStatus = "FAILED ";
				stringResult[0] = ex.GetType().FullName.ToString();
				stringResult[1] = ex.Message.ToString();
				stringResult[2] = ex.ToString();
				return false;
			}
			finally
			{
				this.CloseServerService();
			}
		}
		/// <summary>
		/// Scheduler listing bounded by intFrom and intTo; the service reports the overall count in
		/// intTotal, which stays 0 if the call throws.
		/// </summary>
		public DataTable Search(string stringExpression, string stringSort, int intFrom, int intTo, out int intTotal, out string stringStatus, out string[] stringResult)
		{
			stringResult = new string[3];
			stringStatus = "FAILED";
			intTotal = 0;
			try
			{
				this.objServerService = this.CreateClient();
				DataTable objDataTable = this.objServerService.ListSchedulerR1V1(out intTotal, out stringStatus, out stringResult, stringExpression, stringSort, intFrom, intTo, this.stringInfo);
				return objDataTable;
			}
			catch (Exception ex)
			{
				if (this.objServerService != null) this.objServerService.Abort();
				base.WriteLog(stringInfo, ex);
				stringStatus = "FAILED ";
				stringResult[0] = ex.GetType().FullName.ToString();
				stringResult[1] = ex.Message.ToString();
				stringResult[2] = ex.ToString();
				return null;
			}
			finally
			{
				this.CloseServerService();
			}
		}
		/// <summary>
		/// Maps an application ID to its description. The reply is returned as sent, or null on
		/// failure.
		/// </summary>
		public string GetDescription(string stringApplicationId, string stringDelmark, out string stringStatus, out string[] stringResult)
		{
			string stringReply = null;
			stringResult = new string[3];
			stringStatus = "FAILED";
			try
			{
				this.objServerService = this.CreateClient();
				stringReply = this.objServerService.GetDescriptionSchedulerR1V1(out stringStatus, out stringResult, stringApplicationId, stringDelmark, this.stringInfo);
				return stringReply;
			}
			catch (Exception ex)
			{
				if (this.objServerService != null) this.objServerService.Abort();
				base.WriteLog(stringInfo, ex);
				stringStatus = "FAILED ";
				stringResult[0] = ex.GetType().FullName.ToString();
				stringResult[1] = ex.Message.ToString();
				stringResult[2] = ex.ToString();
				return null;
			}
			finally
			{
				this.CloseServerService();
			}
		}
	}

	/// <summary>
	/// Forwards dictionary records. Here both Save and Search also take a language ID, which is
	/// forwarded to the service just before the info array.
	/// </summary>
	public class Dictionaries : ExceptionUtility.ExceptionManager
	{
		private string stringProtocol;
		private string stringProtocolConfig;
		private ServerServiceClient objServerService;
		private string[] stringInfo;
		private System.Net.NetworkCredential objNetworkCredential;

		/// <summary>
		/// Builds the endpoint name and, unless the protocol is "BasicHttp", a credential from info
		/// elements 5 and 6.
		/// </summary>
		public Dictionaries(string[] stringServiceInfo)
		{
			try
			{
				this.stringProtocol = System.Configuration.ConfigurationManager.AppSettings["Protocol"].ToString();
				this.stringProtocolConfig = System.Configuration.ConfigurationManager.AppSettings["Protocol"].ToString() + "Binding_IServerService";
				this.stringInfo = stringServiceInfo;
				if (this.stringProtocol != "BasicHttp")
				{
					this.objNetworkCredential = new System.Net.NetworkCredential(this.stringInfo[5], this.stringInfo[6]);

				}
			}
			catch (Exception objException)
			{
				base.WriteLog(stringInfo, objException);
			}
		}

		~Dictionaries() { }

		/// <summary>
		/// New client per call, carrying the Windows credential when one was built.
		/// </summary>
		private ServerServiceClient CreateClient()
		{
			ServerServiceClient objClient = new ServerServiceClient(this.stringProtocolConfig);
			if (this.objNetworkCredential != null)
			{
				objClient.ClientCredentials.Windows.AllowedImpersonationLevel = System.Security.Principal.TokenImpersonationLevel.Impersonation;
				objClient.ClientCredentials.Windows.ClientCredential = this.objNetworkCredential;
			}
			return objClient;
		}

		/// <summary>
		/// Closes the current client after a call. If closing fails, the client is aborted and
		/// the error is logged instead of being thrown.
		/// </summary>
		private void CloseServerService()
		{
			// Skips the close when there is no client yet or it has already been aborted.
			if (this.objServerService == null || this.objServerService.State == System.ServiceModel.CommunicationState.Closed) return;
			try
			{
				this.objServerService.Close();
			}
			catch (Exception objException)
			{
				this.objServerService.Abort();
				base.WriteLog(stringInfo, objException);
			}
		}

		/// <summary>
		/// stringLanguageId goes between the table and the info array in the remote call. The
		/// result is the service's flag, or false on failure.
		/// </summary>
		public bool Save(DataTable objDataTableToSave, string stringLanguageId, out string stringStatus, out string[] stringResult)
		{
			bool boolRowEffected = true;
			stringResult = new string[3];
			stringStatus = "FAILED";
			try
			{
				this.objServerService = this.CreateClient();
				boolRowEffected = this.objServerService.DataManipulationDictionariesR1V1(out stringStatus, out stringResult, objDataTableToSave, stringLanguageId, this.stringInfo);
				return boolRowEffected;

			}
			catch (Exception ex)
			{
				// Aborting leaves the client Closed, so the close in finally is skipped.
				if (this.objServerService != null) this.objServerService.Abort();
				base.WriteLog(stringInfo, ex);
				stringStatus = "FAILED ";
				stringResult[0] = ex.GetType().FullName.ToString();
				stringResult[1] = ex.Message.ToString();
				stringResult[2] = ex.ToString();
				return false;
			}
			finally
			{
				this.CloseServerService();
			}
		}

		/// <summary>
		/// The language ID comes first in this signature and is forwarded ahead of the filter, sort
		/// and window. It returns null with intTotal 0 on failure.
		/// </summary>
		public DataTable Search(string stringLanguageId, string stringExpression, string stringSort, int intFrom, int intTo, out int intTotal, out string stringStatus, out string[] stringResult)
		{
			stringResult = new string[3];
			stringStatus = "FAILED";
			intTotal = 0;
			try
			{
				this.objServerService = this.CreateClient();
				DataTable objDataTable = this.objServerService.ListDictionariesR1V1(out intTotal, out stringStatus, out stringResult, stringLanguageId, stringExpression, stringSort, intFrom, intTo, this.stringInfo);
				return objDataTable;
			}
			catch (Exception ex)
			{
				if (this.objServerService != null) this.objServerService.Abort();
				base.WriteLog(stringInfo, ex);
				stringStatus = "FAILED ";
				stringResult[0] = ex.GetType().FullName.ToString();
				stringResult[1] = ex.Message.ToString();
				stringResult[2] = ex.ToString();
				return null;
			}
			finally
			{
				this.CloseServerService();
			}
		}
	}

	/// <summary>
	/// Forwards reference records: it saves a table, runs a paged search, and performs ID and
	/// description lookups keyed by a group ID plus a reference ID.
	/// </summary>
	public class Reference : ExceptionUtility.ExceptionManager
	{
		private string stringProtocol;
		private string stringProtocolConfig;
		private ServerServiceClient objServerService;
		private string[] stringInfo;
		private System.Net.NetworkCredential objNetworkCredential;

		/// <summary>
		/// Same configuration and credential setup as the other classes, with the same
		/// seven-element requirement on the info array for non-"BasicHttp" protocols.
		/// </summary>
		public Reference(string[] stringServiceInfo)
		{
			try
			{
				this.stringProtocol = System.Configuration.ConfigurationManager.AppSettings["Protocol"].ToString();
				this.stringProtocolConfig = System.Configuration.ConfigurationManager.AppSettings["Protocol"].ToString() + "Binding_IServerService";
				this.stringInfo = stringServiceInfo;
				if (this.stringProtocol != "BasicHttp")
				{
					this.objNetworkCredential = new System.Net.NetworkCredential(this.stringInfo[5], this.stringInfo[6]);

				}
			}
			catch (Exception objException)
			{
				base.WriteLog(stringInfo, objException);
			}
		}

		~Reference() { }

		/// <summary>
		/// Per-call client factory shared by all four public methods of this class.
		/// </summary>
		private ServerServiceClient CreateClient()
		{
			ServerServiceClient objClient = new ServerServiceClient(this.stringProtocolConfig);
			if (this.objNetworkCredential != null)
			{
				objClient.ClientCredentials.Windows.AllowedImpersonationLevel = System.Security.Principal.TokenImpersonationLevel.Impersonation;
				objClient.ClientCredentials.Windows.ClientCredential = this.objNetworkCredential;
			}
			return objClient;
		}

		/// <summary>
		/// Closes the current client after a call. If closing fails, the client is aborted and
		/// the error is logged instead of being thrown.
		/// </summary>
		private void CloseServerService()
		{
			// No-op before the first call and after a failed call has aborted the client.
			if (this.objServerService == null || this.objServerService.State == System.ServiceModel.CommunicationState.Closed) return;
			try
			{
				this.objServerService.Close();
			}
			catch (Exception objException)
			{
				this.objServerService.Abort();
				base.WriteLog(stringInfo, objException);
			}
		}

		/// <summary>
		/// Sends the table to the reference data-manipulation operation and returns its flag, or
		/// false with the exception details.
		/// </summary>
		public bool Save(DataTable objDataTableToSave, out string stringStatus, out string[] stringResult)
		{
			bool boolRowEffected = true;
			stringResult = new string[3];
			stringStatus = "FAILED";
			try
			{
				this.objServerService = this.CreateClient();
				boolRowEffected = this.objServerService.DataManipulationReferenceR1V1(out stringStatus, out stringResult, objDataTableToSave, this.stringInfo);
				return boolRowEffected;

			}
			catch (Exception ex)
			{
				if (this.objServerService != null) this.objServerService.Abort();
				base.WriteLog(stringInfo, ex);
				stringStatus = "FAILED ";
				stringResult[0] = ex.GetType().FullName.ToString();
				stringResult[1] = ex.Message.ToString();
				stringResult[2] = ex.ToString();
				return false;
			}
			finally
			{
				this.CloseServerService();
			}
		}
		/// <summary>
		/// The list operation called here is ListReference1R1V1. It returns rows and a total, or
		/// null with intTotal 0 on failure.
		/// </summary>
		public DataTable Search(string stringExpression, string stringSort, int intFrom, int intTo, out int intTotal, out string stringStatus, out string[] stringResult)
		{
			stringResult = new string[3];
			stringStatus = "FAILED";
			intTotal = 0;
			try
			{
				this.objServerService = this.CreateClient();
				DataTable objDataTable = this.objServerService.ListReference1R1V1(out intTotal, out stringStatus, out stringResult, stringExpression, stringSort, intFrom, intTo, this.stringInfo);
				return objDataTable;
			}
			catch (Exception ex)
			{
				if (this.objServerService != null) this.objServerService.Abort();
				base.WriteLog(stringInfo, ex);
				stringStatus = "FAILED ";
				stringResult[0] = ex.GetType().FullName.ToString();
				stringResult[1] = ex.Message.ToString();
				stringResult[2] = ex.ToString();
				return null;
			}
			finally
			{
				this.CloseServerService();
			}
		}
		/// <summary>
		/// Looks up an ID from the group ID and reference ID, both sent unchanged with
		/// stringDelmark; it returns null on failure.
		/// </summary>
		public string GetID(string stringGroupId, string stringRefferenceId, string stringDelmark, out string stringStatus, out string[] stringResult)
		{
			string stringReply = null;
			stringResult = new string[3];
			stringStatus = "FAILED";
			try
			{
				this.objServerService = this.CreateClient();
				stringReply = this.objServerService.GetIDReferenceR1V1(out stringStatus, out stringResult, stringGroupId, stringRefferenceId, stringDelmark, this.stringInfo);
				return stringReply;
			}
			catch (Exception ex)
			{
				if (this.objServerService != null) this.objServerService.Abort();
				base.WriteLog(stringInfo, ex);
				stringStatus = "FAILED ";
				stringResult[0] = ex.GetType().FullName.ToString();
				stringResult[1] = ex.Message.ToString();
				stringResult[2] = ex.ToString();
				return null;
			}
			finally
			{
				this.CloseServerService();
			}
		}
		/// <summary>
		/// Looks up the description for the same group ID and reference ID pair that GetID uses.
		/// The service's string is returned, or null if the call throws.
		/// </summary>
		public string GetDescription(string stringGroupID, string stringRefferenceId, string stringDelmark, out string stringStatus, out string[] stringResult)
		{
			string stringReply = null;
			stringResult = new string[3];
			stringStatus = "FAILED";
			try
			{
				this.objServerService = this.CreateClient();
				stringReply = this.objServerService.GetDescriptionReferenceR1V1(out stringStatus, out stringResult, stringGroupID, stringRefferenceId, stringDelmark, this.stringInfo);
				return stringReply;

			}
			catch (Exception ex)
			{
				if (this.objServerService != null) this.objServerService.Abort();
				base.WriteLog(stringInfo, ex);
				stringStatus = "FAILED ";
				stringResult[0] = ex.GetType().FullName.ToString();
				stringResult[1] = ex.Message.ToString();
				stringResult[2] = ex.ToString();
				return null;
			}
			finally
			{
				this.CloseServerService();
			}
		}
	}

	/// <summary>
	/// Forwards document records: it saves a table, runs a paged search, and looks up an ID by
	/// document type.
	/// </summary>
	public class Documents : ExceptionUtility.ExceptionManager
	{
		private string stringProtocol;
		private string stringProtocolConfig;
		private ServerServiceClient objServerService;
		private string[] stringInfo;
		private System.Net.NetworkCredential objNetworkCredential;

		/// <summary>
		/// Reads the protocol and prepares the credential once for all calls made through this
		/// instance.
		/// </summary>
		public Documents(string[] stringServiceInfo)
		{
			try
			{
				this.stringProtocol = System.Configuration.ConfigurationManager.AppSettings["Protocol"].ToString();
				this.stringProtocolConfig = System.Configuration.ConfigurationManager.AppSettings["Protocol"].ToString() + "Binding_IServerService";
				this.stringInfo = stringServiceInfo;
				if (this.stringProtocol != "BasicHttp")
				{
					this.objNetworkCredential = new System.Net.NetworkCredential(this.stringInfo[5], this.stringInfo[6]);

				}
			}
			catch (Exception objException)
			{
				base.WriteLog(stringInfo, objException);
			}
		}

		~Documents() { }

		/// <summary>
		/// Creates the client each call uses; the credential is attached only when the constructor
		/// built one.
		/// </summary>
		private ServerServiceClient CreateClient()
		{
			ServerServiceClient objClient = new ServerServiceClient(this.stringProtocolConfig);
			if (this.objNetworkCredential != null)
			{
				objClient.ClientCredentials.Windows.AllowedImpersonationLevel = System.Security.Principal.TokenImpersonationLevel.Impersonation;
				objClient.ClientCredentials.Windows.ClientCredential = this.objNetworkCredential;
			}
			return objClient;
		}

		/// <summary>
		/// Closes the current client after a call. If closing fails, the client is aborted and
		/// the error is logged instead of being thrown.
		/// </summary>
		private void CloseServerService()
		{
			// Guards against closing a client that was never created or was already aborted.
			if (this.objServerService == null || this.objServerService.State == System.ServiceModel.CommunicationState.Closed) return;
			try
			{
				this.objServerService.Close();
			}
			catch (Exception objException)
			{
				this.objServerService.Abort();
				base.WriteLog(stringInfo, objException);
			}
		}

		/// <summary>
		/// Sends the table to the documents data-manipulation operation once and returns the
		/// service's flag, or false on failure.
		/// </summary>
		public bool Save(DataTable objDataTableToSave, out string stringStatus, out string[] stringResult)
		{
			bool boolRowEffected = true;
			stringResult = new string[3];
			stringStatus = "FAILED";
			try
			{
				this.objServerService = this.CreateClient();
				boolRowEffected = this.objServerService.DataManipulationDocumentsR1V1(out stringStatus, out stringResult, objDataTableToSave, this.stringInfo);
				return boolRowEffected;

			}
			catch (Exception ex)
			{
				if (this.objServerService != null) this.objServerService.Abort();
				base.WriteLog(stringInfo, ex);
				stringStatus = "FAILED ";
				stringResult[0] = ex.GetType().FullName.ToString();
				stringResult[1] = ex.Message.ToString();
				stringResult[2] = ex.ToString();
				return false;
			}
			finally
			{
				this.CloseServerService();
			}
		}

		/// <summary>
		/// Paged document listing; the result is null and intTotal 0 when the remote call throws.
		/// </summary>
		public DataTable Search(string stringExpression, string stringSort, int intFrom, int intTo, out int intTotal, out string stringStatus, out string[] stringResult)
		{
			stringResult = new string[3];
			stringStatus = "FAILED";
			intTotal = 0;
			try
			{
				this.objServerService = this.CreateClient();
				DataTable objDataTable = this.objServerService.ListDocumentsR1V1(out intTotal, out stringStatus, out stringResult, stringExpression, stringSort, intFrom, intTo, this.stringInfo);
				return objDataTable;
			}
			catch (Exception ex)
			{
				if (this.objServerService != null) this.objServerService.Abort();
				base.WriteLog(stringInfo, ex);
				stringStatus = "FAILED ";
				stringResult[0] = ex.GetType().FullName.ToString();
				stringResult[1] = ex.Message.ToString();
				stringResult[2] = ex.ToString();
				return null;
			}
			finally
			{
				this.CloseServerService();
			}
		}
		/// <summary>
		/// Sends the document type and stringDelmark and returns the ID the service replies with,
		/// or null on failure.
		/// </summary>
		public string GetID(string stringDocumentType, string stringDelmark, out string stringStatus, out string[] stringResult)
		{
			string stringReply = null;
			stringResult = new string[3];
			stringStatus = "FAILED";
			try
			{
				this.objServerService = this.CreateClient();
				stringReply = this.objServerService.GetIDDocumentsR1V1(out stringStatus, out stringResult, stringDocumentType, stringDelmark, this.stringInfo);
				return stringReply;
			}
			catch (Exception ex)
			{
				if (this.objServerService != null) this.objServerService.Abort();
				base.WriteLog(stringInfo, ex);
				stringStatus = "FAILED ";
				stringResult[0] = ex.GetType().FullName.ToString();
				stringResult[1] = ex.Message.ToString();
				stringResult[2] = ex.ToString();
				return null;
			}
			finally
			{
				this.CloseServerService();
			}
		}
	}

	/// <summary>
	/// Serves several LOV tables through one class: Save and Search take a table name, and
	/// LOVTableName asks the service for a table of names.
	/// </summary>
	public class LOVUserSettings : ExceptionUtility.ExceptionManager
	{
		private string stringProtocol;
		private string stringProtocolConfig;
		private ServerServiceClient objServerService;
		private string[] stringInfo;
		private System.Net.NetworkCredential objNetworkCredential;

		/// <summary>
		/// Same setup as the other classes; a short info array or a missing setting is logged
		/// rather than thrown.
		/// </summary>
		public LOVUserSettings(string[] stringServiceInfo)
		{
			try
			{
				this.stringProtocol = System.Configuration.ConfigurationManager.AppSettings["Protocol"].ToString();
				this.stringProtocolConfig = System.Configuration.ConfigurationManager.AppSettings["Protocol"].ToString() + "Binding_IServerService";
				this.stringInfo = stringServiceInfo;
				if (this.stringProtocol != "BasicHttp")
				{
					this.objNetworkCredential = new System.Net.NetworkCredential(this.stringInfo[5], this.stringInfo[6]);

				}
			}
			catch (Exception objException)
			{
				base.WriteLog(stringInfo, objException);
			}
		}

		~LOVUserSettings() { }

		/// <summary>
		/// New client per call, with the Windows credential when the protocol is not "BasicHttp".
		/// </summary>
		private ServerServiceClient CreateClient()
		{
			ServerServiceClient objClient = new ServerServiceClient(this.stringProtocolConfig);
			if (this.objNetworkCredential != null)
			{
				objClient.ClientCredentials.Windows.AllowedImpersonationLevel = System.Security.Principal.TokenImpersonationLevel.Impersonation;
				objClient.ClientCredentials.Windows.ClientCredential = this.objNetworkCredential;
			}
			return objClient;
		}

		/// <summary>
		/// Closes the current client after a call. If closing fails, the client is aborted and
		/// the error is logged instead of being thrown.
		/// </summary>
		private void CloseServerService()
		{
			// Skips closing when no client exists yet or it is already Closed after Abort.
			if (this.objServerService == null || this.objServerService.State == System.ServiceModel.CommunicationState.Closed) return;
			try
			{
				this.objServerService.Close();
			}
			catch (Exception objException)
			{
				this.objServerService.Abort();
				base.WriteLog(stringInfo, objException);
			}
		}

		/// <summary>
		/// stringTableName is sent ahead of the data, so the service can apply the rows to the
		/// named table. The result is the service's flag, or false on failure.
		/// </summary>
		public bool Save(string stringTableName, DataTable objDataTableToSave, out string stringStatus, out string[] stringResult)
		{
			bool boolRowEffected = true;
			stringResult = new string[3];
			stringStatus = "FAILED";
			try
			{
				this.objServerService = this.CreateClient();
				boolRowEffected = this.objServerService.DataManipulationLOVUserSettingsR1V1(out stringStatus, out stringResult, stringTableName, objDataTableToSave, this.stringInfo);
				return boolRowEffected;

			}
			catch (Exception ex)
			{
				if (this.objServerService != null) this.objServerService.Abort();
				base.WriteLog(stringInfo, ex);
				stringStatus = "FAILED ";
				stringResult[0] = ex.GetType().FullName.ToString();
				stringResult[1] = ex.Message.ToString();
				stringResult[2] = ex.ToString();
				return false;
			}
			finally
			{
				this.CloseServerService();
			}
		}

		/// <summary>
		/// The table name is forwarded first, then the filter, sort and intFrom/intTo window. It
		/// returns null with intTotal 0 on failure.
		/// </summary>
		public DataTable Search(string stringTableName, string stringExpression, string stringSort, int intFrom, int intTo, out int intTotal, out string stringStatus, out string[] stringResult)
		{
			stringResult = new string[3];
			stringStatus = "FAILED";
			intTotal = 0;
			try
			{
				this.objServerService = this.CreateClient();
				DataTable objDataTable = this.objServerService.ListLOVUserSettingsR1V1(out intTotal, out stringStatus, out stringResult, stringTableName, stringExpression, stringSort, intFrom, intTo, this.stringInfo);
				return objDataTable;
			}
			catch (Exception ex)
			{
				if (this.objServerService != null) this.objServerService.Abort();
				base.WriteLog(stringInfo, ex);
				stringStatus = "FAILED ";
				stringResult[0] = ex.GetType().FullName.ToString();
				stringResult[1] = ex.Message.ToString();
				stringResult[2] = ex.ToString();
				return null;
			}
			finally
			{
				this.CloseServerService();
			}
		}
		/// <summary>
		/// Takes no filter, sending only the info array. It returns the service's table, or null on
		/// failure with the exception described in stringResult.
		/// </summary>
		public DataTable LOVTableName(out string stringStatus, out string[] stringResult)
		{
			stringResult = new string[3];
			stringStatus = "FAILED";
			try
			{
				this.objServerService = this.CreateClient();
				DataTable objDataTableReply = this.objServerService.LOVTableNamesR1V1(out stringStatus, out stringResult, this.stringInfo);
				return objDataTableReply;
			}
			catch (Exception ex)
			{
				// Abort releases the failed channel, and the finally block then skips the close.
				if (this.objServerService != null) this.objServerService.Abort();
				base.WriteLog(stringInfo, ex);
				stringStatus = "FAILED ";
				stringResult[0] = ex.GetType().FullName.ToString();
				stringResult[1] = ex.Message.ToString();
				stringResult[2] = ex.ToString();
				return null;
			}
			finally
			{
				// Closes the client after the call so no channel stays open between calls.
				this.CloseServerService();
			}
		}
	}
}
