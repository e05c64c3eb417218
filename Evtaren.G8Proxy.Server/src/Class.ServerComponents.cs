/*
 * Two client wrappers, ServerComponents and UserSetting, pass data tables, search requests and ID
 * lookups to a remote service through the generated ServerServiceClient proxy. Each constructor
 * reads the "Protocol" app setting, builds an endpoint configuration name from it and keeps the
 * caller's info array. Unless the protocol is "BasicHttp", it also builds a Windows credential
 * from that array. Every public method creates a new client, stores it in the instance field,
 * makes one service call and closes the client in its finally block. On an exception the method
 * aborts the client, logs through the inherited WriteLog, writes the exception into the out
 * parameters and returns false or null.
 */
using System;
using System.Data;
using System.Configuration;
using System.Windows.Forms;
using System.ServiceModel;

using ExceptionUtility;
using Evtaren.G8Proxy.Server.GSServerService;

namespace Evtaren.G8Proxy.Server
{
      /// <summary>
      /// Wraps the ServerComponents operations of the service. Each public method forwards its
      /// arguments plus the stored info array and hands back the service's status and result
      /// arrays.
      /// </summary>
      public class ServerComponents : ExceptionManager
    {
      /// <summary>
      /// Raw "Protocol" setting, used only to decide whether Windows credentials are attached.
      /// </summary>
      private string stringProtocol;
        /// <summary>
        /// Endpoint configuration name passed to the proxy constructor; a setting of "NetTcp" gives
        /// "NetTcpBinding_IServerService", which must match an endpoint in the config file.
        /// </summary>
        private string stringProtocolConfig;
        /// <summary>
        /// Holds the client of the call in progress. Each public method overwrites it with a new
        /// client, and CloseServerService acts on whatever it holds at that moment.
        /// </summary>
        private ServerServiceClient objServerService = null;
        /// <summary>
        /// Remains null for BasicHttp, or when the constructor failed, and then CreateServerService
        /// leaves the proxy's client credentials untouched.
        /// </summary>
        private System.Net.NetworkCredential objCredential = null;
        /// <summary>
        /// Caller-supplied array sent unchanged as the last argument of every service operation and
        /// to every WriteLog call; entries 5 and 6 double as user name and password.
        /// </summary>
        private string[] stringInfo;

        public ServerComponents(string[] stringServiceInfo)
      {
          try
          {
              // AppSettings returns null for a missing key, so ToString throws here and the catch
              // below runs before any field is set, leaving stringInfo null for the log call.
              stringProtocol = System.Configuration.ConfigurationManager.AppSettings["Protocol"].ToString();
              // Reads the same key a second time and appends the fixed suffix that completes the
              // endpoint name.
              stringProtocolConfig = System.Configuration.ConfigurationManager.AppSettings["Protocol"].ToString() + "Binding_IServerService";
              stringInfo = stringServiceInfo;

              // The comparison is exact and case-sensitive, so any other spelling, such as
              // "basichttp", also takes the credential branch.
              if (stringProtocol != "BasicHttp")
              {
                  // NetworkCredential takes user name then password. An array with fewer than
                  // seven entries throws IndexOutOfRangeException here, which is caught below, so
                  // clients are then created without credentials.
                  objCredential = new System.Net.NetworkCredential(stringInfo[5], stringInfo[6]);
              }
          }
          catch (Exception objException)
          {
              // The error is logged and not rethrown, so the object is still built even with
              // incomplete settings.
              WriteLog(stringInfo, objException);
          }
      }

        /// <summary>
        /// Closes the current client after a call. If closing fails, the client is aborted and
        /// the error is logged instead of being thrown.
        /// </summary>
        private void CloseServerService()
        {
            // Returns early when no call has run yet, or when the catch block of a public method
            // already aborted the client, because Abort also leaves the channel in the Closed
            // state.
            if (objServerService == null || objServerService.State == CommunicationState.Closed) return;
            try
            {
                // Close waits for a graceful shutdown and can throw, for example on a faulted
                // channel or a timeout.
                objServerService.Close();
            }
            catch (Exception objException)
            {
                // Abort tears the channel down immediately, so a failed Close never leaves the
                // client half open.
                objServerService.Abort();
                // Logged rather than rethrown, because this runs inside finally blocks and an
                // exception here would replace the caller's result.
                WriteLog(stringInfo, objException);
            }
        }

      /// <summary>
      /// Empty finalizer; no clean-up happens here, and clients are released only through
      /// CloseServerService.
      /// </summary>
      ~ServerComponents()
      {

      }

        /// <summary>
        /// Builds a new proxy for each call instead of reusing one, so a faulted channel from an
        /// earlier call is never reused.
        /// </summary>
        private ServerServiceClient CreateServerService()
        {
            ServerServiceClient objClient = new ServerServiceClient(stringProtocolConfig);
            if (objCredential != null)
            {
                // Impersonation lets the service act under the supplied Windows identity when it
                // reaches local resources on the caller's behalf.
                objClient.ClientCredentials.Windows.AllowedImpersonationLevel = System.Security.Principal.TokenImpersonationLevel.Impersonation;
                objClient.ClientCredentials.Windows.ClientCredential = objCredential;
            }
            return objClient;
        }

      #region Public Function

        /// <summary>
        /// Sends a data table to the DataManipulation R1V1 operation and returns the service's
        /// success flag; the status and result come from the service unless an exception occurs.
        /// </summary>
        public bool Save(DataTable objDataTableToSave, out string stringStatus, out string[] stringResult)
        {
            // The initial true is never returned, because both the try path and the catch path
            // assign or return their own value.
            bool stringSuccessful = true;
            // Out parameters must be assigned before any exit, so a three-slot array and "FAILED"
            // are set first for the catch block to fill.
            stringResult = new string[3];
            stringStatus = "FAILED";

            try
            {
                objServerService = CreateServerService();
                // The service's out values replace the preset status and result array when the
                // call completes.
                stringSuccessful = objServerService.DataManipulationServerComponentsR1V1(out stringStatus, out stringResult, objDataTableToSave, stringInfo);
                return stringSuccessful;
            }
            catch (Exception objException)
            {
                // Checked for null because an exception from CreateServerService leaves the field
                // holding the previous call's client, or null on the first call.
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, objException);

                // The catch sets "FAILED " with a trailing space while the preset value has none,
                // so callers comparing the status exactly see two different strings.
                stringStatus = "FAILED ";
                // Slot 0 receives the exception type's full name, slot 1 its message and slot 2
                // its full text, including the stack trace.
                stringResult[0] = objException.GetType().FullName.ToString();
                stringResult[1] = objException.Message.ToString();
                stringResult[2] = objException.ToString();

                return false;
            }
            finally
            {
                // Runs after the return value is computed, and because CloseServerService swallows
                // its own errors, a failed close never changes the result.
                CloseServerService();
            }
        }

        /// <summary>
        /// Follows the same steps as Save but calls the R2V1 data manipulation operation, so
        /// callers choose the service version by method name.
        /// </summary>
        public bool SaveR2V1(DataTable objDataTableToSave, out string stringStatus, out string[] stringResult)
        {
            bool stringSuccessful = true;
            stringResult = new string[3];
            stringStatus = "FAILED";

            try
            {
                objServerService = CreateServerService();
                stringSuccessful = objServerService.DataManipulationServerComponentsR2V1(out stringStatus, out stringResult, objDataTableToSave, stringInfo);
                return stringSuccessful;
            }
            catch (Exception objException)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, objException);

                stringStatus = "FAILED ";
                stringResult[0] = objException.GetType().FullName.ToString();
                stringResult[1] = objException.Message.ToString();
                stringResult[2] = objException.ToString();

                return false;
            }
            finally
            {
                CloseServerService();
            }
        }


        /// <summary>
        /// Passes the filter expression, sort and the intFrom–intTo range to the list operation;
        /// intTotal comes from the service and stays 0 when the call throws.
        /// </summary>
        public DataTable Search(string stringExpression, string stringSort, int intFrom, int intTo, out int intTotal, out string stringStatus, out string[] stringResult)
      {
        stringResult = new string[3];
        stringStatus = "FAILED";
        intTotal = 0;

        try
        {
            objServerService = CreateServerService();
            // Returns the service's table as received; on failure the method returns null instead,
            // so callers must check for null before reading rows.
            DataTable objDataTable = objServerService.ListServerComponents1R1V1(out intTotal, out stringStatus, out stringResult, stringExpression, stringSort, intFrom, intTo, stringInfo);
            return objDataTable;
        }
        catch (Exception objException)
        {
            if (objServerService != null) objServerService.Abort();
            WriteLog(stringInfo, objException);

            stringStatus = "FAILED ";
            stringResult[0] = objException.GetType().FullName.ToString();
            stringResult[1] = objException.Message.ToString();
            stringResult[2] = objException.ToString();

            return null;
        }
        finally
        {
            CloseServerService();
        }
      }

        /// <summary>
        /// Lookup that includes a service id and calls operation variant 1; the overload below
        /// omits the service id and calls variant 2.
        /// </summary>
        public string GetID(string stringServiceId, string stringDescryption, string stringDelmark, out string stringStatus, out string[] stringResult)
        {
            string stringID = null;
            stringResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                objServerService = CreateServerService();
                stringID = objServerService.GetIDServerComponents1R1V1(out stringStatus, out stringResult, stringServiceId, stringDescryption, stringDelmark, stringInfo);
                return stringID;
            }
            catch (Exception objException)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, objException);

                stringStatus = "FAILED ";
                stringResult[0] = objException.GetType().FullName.ToString();
                stringResult[1] = objException.Message.ToString();
                stringResult[2] = objException.ToString();
                // A null return together with the "FAILED " status marks an exception, not just an
                // ID the service could not find.
                return null;
            }
            finally
            {
                CloseServerService();
            }
        }


        /// <summary>
        /// Sends only the description and delmark, so the service must resolve the ID without a
        /// service id.
        /// </summary>
        public string GetID(string stringDescryption, string stringDelmark, out string stringStatus, out string[] stringResult)
        {
            string stringID = null;
            stringResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                objServerService = CreateServerService();
                stringID = objServerService.GetIDServerComponents2R1V1(out stringStatus, out stringResult, stringDescryption, stringDelmark, stringInfo);
                return stringID;
            }
            catch (Exception objException)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, objException);

                stringStatus = "FAILED ";
                stringResult[0] = objException.GetType().FullName.ToString();
                stringResult[1] = objException.Message.ToString();
                stringResult[2] = objException.ToString();
                return null;
            }
            finally
            {
                CloseServerService();
            }
        }

        /// <summary>
        /// Asks the service for the description of one component id; it fails and succeeds in the
        /// same way as GetID.
        /// </summary>
        public string GetDescription(string stringComponentId, string stringDelmark, out string stringStatus, out string[] stringResult)
        {
            string stringDescription = null;
            stringResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                objServerService = CreateServerService();
                stringDescription = objServerService.GetDescriptionServerComponentsR1V1(out stringStatus, out stringResult, stringComponentId, stringDelmark, stringInfo);
                return stringDescription;
            }
            catch (Exception objException)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, objException);

                stringStatus = "FAILED ";
                stringResult[0] = objException.GetType().FullName.ToString();
                stringResult[1] = objException.Message.ToString();
                stringResult[2] = objException.ToString();
                return null;
            }
            finally
            {
                CloseServerService();
            }
        }

        /// <summary>
        /// The local variable named stringDescription holds the title returned by the title
        /// operation.
        /// </summary>
        public string GetTitle(string stringComponentId, string stringDelmark, out string stringStatus, out string[] stringResult)
        {
            string stringDescription = null;
            stringResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                objServerService = CreateServerService();
                stringDescription = objServerService.GetTitleServerComponentsR1V1(out stringStatus, out stringResult, stringComponentId, stringDelmark, stringInfo);
                return stringDescription;
            }
            catch (Exception objException)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, objException);

                stringStatus = "FAILED ";
                stringResult[0] = objException.GetType().FullName.ToString();
                stringResult[1] = objException.Message.ToString();
                stringResult[2] = objException.ToString();
                return null;
            }
            finally
            {
                CloseServerService();
            }
        }

        /// <summary>
        /// Maps a component id back to its service id through a single service call.
        /// </summary>
        public string GetServiceID(string stringComponentId, out string stringStatus, out string[] stringResult)
        {
            string stringServiceId = null;
            stringResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                objServerService = CreateServerService();
                stringServiceId = objServerService.GetServiceIDServerComponentsR1V1(out stringStatus, out stringResult, stringComponentId, stringInfo);
                return stringServiceId;
            }
            catch (Exception objException)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, objException);

                stringStatus = "FAILED ";
                stringResult[0] = objException.GetType().FullName.ToString();
                stringResult[1] = objException.Message.ToString();
                stringResult[2] = objException.ToString();
                return null;
            }
            finally
            {
                CloseServerService();
            }
        }

      #endregion

    }

      /// <summary>
      /// Wraps the UserSetting operations, with the same configuration, credential and client
      /// lifetime handling as ServerComponents but its own client field and info array.
      /// </summary>
      public class UserSetting : ExceptionManager
      {
        private string stringProtocol;
        private string stringProtocolConfig;
        private ServerServiceClient objServerService = null;
        private System.Net.NetworkCredential objCredential = null;
        private string[] stringInfo;

        public UserSetting(string[] stringServiceInfo)
        {
            try
            {
                // Reads the same "Protocol" key, so both classes always connect through the same
                // binding.
                stringProtocol = System.Configuration.ConfigurationManager.AppSettings["Protocol"].ToString();
                stringProtocolConfig = System.Configuration.ConfigurationManager.AppSettings["Protocol"].ToString() + "Binding_IServerService";
                stringInfo = stringServiceInfo;

                if (stringProtocol != "BasicHttp")
                {
                    // Same entries 5 and 6 as in ServerComponents; a short array is caught and
                    // logged, and clients are then created without credentials.
                    objCredential = new System.Net.NetworkCredential(stringInfo[5], stringInfo[6]);
                }
            }
            catch (Exception objException)
            {
                WriteLog(stringInfo, objException);
            }
        }

        /// <summary>
        /// Closes the current client after a call. If closing fails, the client is aborted and
        /// the error is logged instead of being thrown.
        /// </summary>
        private void CloseServerService()
        {
            // Skips clients that were never created or that an abort already moved to Closed.
            if (objServerService == null || objServerService.State == CommunicationState.Closed) return;
            try
            {
                objServerService.Close();
            }
            catch (Exception objException)
            {
                objServerService.Abort();
                WriteLog(stringInfo, objException);
            }
        }

        /// <summary>
        /// Empty finalizer, as in ServerComponents.
        /// </summary>
        ~UserSetting()
        {

        }

        /// <summary>
        /// Same per-call client creation as in ServerComponents, reading the endpoint name and
        /// credential of this instance.
        /// </summary>
        private ServerServiceClient CreateServerService()
        {
            ServerServiceClient objClient = new ServerServiceClient(stringProtocolConfig);
            if (objCredential != null)
            {
                objClient.ClientCredentials.Windows.AllowedImpersonationLevel = System.Security.Principal.TokenImpersonationLevel.Impersonation;
                objClient.ClientCredentials.Windows.ClientCredential = objCredential;
            }
            return objClient;
        }

        #region Public Function

        /// <summary>
        /// Saves a table for the given service id and table name through the R1V1 operation;
        /// without a component id it differs from SaveR2V1.
        /// </summary>
        public bool Save(string stringServiceId, string stringTableName, DataTable objDataTableToSave, out string stringStatus, out string[] stringResult)
        {
            bool stringSuccessful = true;
            stringResult = new string[3];
            stringStatus = "FAILED";

            try
            {
                objServerService = CreateServerService();
                stringSuccessful = objServerService.DataManipulationUserSettingR1V1(out stringStatus, out stringResult, stringServiceId, stringTableName, objDataTableToSave, stringInfo);
                return stringSuccessful;
            }
            catch (Exception objException)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, objException);

                stringStatus = "FAILED ";
                stringResult[0] = objException.GetType().FullName.ToString();
                stringResult[1] = objException.Message.ToString();
                stringResult[2] = objException.ToString();

                return false;
            }
            finally
            {
                CloseServerService();
            }
        }

        /// <summary>
        /// Paged search scoped by service and component ids; the range and total behave as in
        /// ServerComponents.Search.
        /// </summary>
        public DataTable Search(string stringServiceId, string stringComponentId, string stringExpression, string stringSort, int intFrom, int intTo, out int intTotal, out string stringStatus, out string[] stringResult)
        {
            stringResult = new string[3];
            stringStatus = "FAILED";
            intTotal = 0;

            try
            {
                objServerService = CreateServerService();
                DataTable objDataTable = objServerService.ListUserSettingR1V1(out intTotal, out stringStatus, out stringResult, stringServiceId, stringComponentId, stringExpression, stringSort, intFrom, intTo, stringInfo);
                return objDataTable;
            }
            catch (Exception objException)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, objException);

                stringStatus = "FAILED ";
                stringResult[0] = objException.GetType().FullName.ToString();
                stringResult[1] = objException.Message.ToString();
                stringResult[2] = objException.ToString();

                return null;
            }
            finally
            {
                CloseServerService();
            }
        }

        /// <summary>
        /// Passes a service id, component id and an input ID, and returns the ID the service
        /// reports, or null after an exception.
        /// </summary>
        public string GetID(string stringServiceId, string stringComponentId, string stringID, out string stringStatus, out string[] stringResult)
        {
            string stringOutID = null;
            stringResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                objServerService = CreateServerService();
                stringOutID = objServerService.GetIDUserSettingR1V1(out stringStatus, out stringResult, stringServiceId, stringComponentId, stringID, stringInfo);
                return stringOutID;
            }
            catch (Exception objException)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, objException);

                stringStatus = "FAILED ";
                stringResult[0] = objException.GetType().FullName.ToString();
                stringResult[1] = objException.Message.ToString();
                stringResult[2] = objException.ToString();
                return null;
            }
            finally
            {
                CloseServerService();
            }
        }

        /// <summary>
        /// Adds a component id to the R1V1 Save arguments and calls the R2V1 operation.
        /// </summary>
        public bool SaveR2V1(string stringServiceId, string stringComponentId, string stringTableName, DataTable objDataTableToSave, out string stringStatus, out string[] stringResult)
        {
            bool stringSuccessful = true;
            stringResult = new string[3];
            stringStatus = "FAILED";

            try
            {
                objServerService = CreateServerService();
                stringSuccessful = objServerService.DataManipulationUserSettingR2V1(out stringStatus, out stringResult, stringServiceId, stringComponentId, stringTableName, objDataTableToSave, stringInfo);
                return stringSuccessful;
            }
            catch (Exception objException)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, objException);

                stringStatus = "FAILED ";
                stringResult[0] = objException.GetType().FullName.ToString();
                stringResult[1] = objException.Message.ToString();
                stringResult[2] = objException.ToString();

                return false;
            }
            finally
            {
                CloseServerService();
            }
        }

        /// <summary>
        /// Adds a table name to the Search arguments and calls the R2V1 list operation; it returns
        /// null and a total of 0 when the call throws.
        /// </summary>
        public DataTable SearchR2V1(string stringServiceId, string stringComponentId, string stringTableName, string stringExpression, string stringSort, int intFrom, int intTo, out int intTotal, out string stringStatus, out string[] stringResult)
        {
            stringResult = new string[3];
            stringStatus = "FAILED";
            intTotal = 0;

            try
            {
                objServerService = CreateServerService();
                DataTable objDataTable = objServerService.ListUserSettingR2V1(out intTotal, out stringStatus, out stringResult, stringServiceId, stringComponentId, stringTableName, stringExpression, stringSort, intFrom, intTo, stringInfo);
                return objDataTable;
            }
            catch (Exception objException)
            {
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, objException);

                stringStatus = "FAILED ";
                stringResult[0] = objException.GetType().FullName.ToString();
                stringResult[1] = objException.Message.ToString();
                stringResult[2] = objException.ToString();

                return null;
            }
            finally
            {
                CloseServerService();
            }
        }

        #endregion

    }
}
