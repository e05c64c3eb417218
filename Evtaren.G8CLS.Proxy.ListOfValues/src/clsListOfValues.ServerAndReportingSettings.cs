/*
 * Gives the caller a set of server, reporting, user and date lookups, each run as a single round
 * trip to a remote list-of-values service. Every method creates a fresh Authentication object,
 * gets a client from GetServiceAuthentication(stringInfo) into the shared
 * objListOfValuesServiceClient field, calls one service operation, closes the client and returns
 * the result, with status and error details passed back through out parameters. Each call
 * overwrites the shared objAuthentication and objListOfValuesServiceClient fields, and its catch
 * and finally blocks act on whatever client that field holds. On any exception a method aborts the
 * client, calls WriteLog, assigns stringStatus "FAILED" or leaves it at a "FAILED" preset, and
 * fills stringOutputResult through GetOutputResult. It then returns null, false or the status
 * text. ServerDefaultDateTimeR1V1 and ReteriveServerApplicationNameR2V1 send the call to
 * clsListOfValues_Offline instead when the last element of stringInfo is "Y".
 */
using System;
using System.Data;
using System.ServiceModel;
using Evtaren.ServiceSecurity;
using System.IO;

namespace Evtaren.G8CLS.Proxy.ListOfValues
{
    public partial class clsListOfValues : ExceptionUtility.ExceptionManager
    {
        /// <summary>
        /// ReteriveServerTechLogsR1V1
        /// This Function is used to retrieve the ServerTechLogs
        /// </summary>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intRecordCount"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet ReteriveServerTechLogsR1V1(Int32 intRecordFrom, Int32 intRecordTo, out Int32 intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Placeholder three-slot array. Every path that returns replaces it: the success path
            // with the array the service supplies, and the failure paths with the one
            // GetOutputResult builds.
            stringOutputResult = new string[3];
            // The catch blocks never assign intRecordCount, so on failure the caller sees this
            // zero. Without this line the compiler would reject the method, because an out
            // parameter must be assigned on every path.
            intRecordCount = 0;
            try
            {
                // A new Authentication and a new client are created on every call and stored in
                // shared fields. A client left by an earlier call is replaced, not reused.
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The service takes its out values first and the paging range after them, so the
                // order differs from this method's signature. For example, a request with
                // intRecordFrom=1 and intRecordTo=50 passes both numbers unchanged, and the server
                // fills intRecordCount.
                DataSet Retrieve = objListOfValuesServiceClient.ReteriveServerTechLogR1V1(out intRecordCount, out stringStatus, out stringOutputResult, intRecordFrom, intRecordTo, stringInfo);
                // Closing here on success moves the client to the Closed state, so the check in
                // the finally block skips a second Close.
                objListOfValuesServiceClient.Close();
                return Retrieve;
            }
            catch (InvalidOperationException exceptSer)
            {
                // InvalidOperationException is caught before Exception because C# rejects a
                // general catch placed ahead of a more specific one. Both handlers do the same
                // work. Abort is used rather than Close because a channel that failed may be
                // Faulted, and Close on a Faulted channel throws. Abort tears it down at once.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, exceptSer);
                // Status is set after the failure is logged. GetOutputResult then replaces
                // stringOutputResult, so the caller reads the error details from that array
                // instead of from anything the service sent.
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exceptSer, out stringOutputResult);
                // A null DataSet is how failure shows in the return value. Callers should test
                // stringStatus or check for null before reading tables.
                return null;
            }
            catch (Exception except)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, except);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, except, out stringOutputResult);
                return null;
            }
            finally
            {
                // Guard for any exit that left the client open. On the success path and both
                // handled failure paths, Close or Abort has already set the state to Closed, so
                // nothing happens here.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        }

        /// <summary>
        /// RetrieveServiceNamesR1V1
        /// This Function is used to retrieve the Service names from Server
        /// </summary>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet RetrieveServiceNamesR1V1(out string stringStatus, out string[] stringOutputResult)
        {
            // No stringStatus preset is needed here because both catch blocks assign it before
            // returning.
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The only input is stringInfo. Status, output array and the DataSet of names all
                // come from the service.
                DataSet Retrieve = objListOfValuesServiceClient.GetServiceNameR1V1(out stringStatus, out stringOutputResult, stringInfo);
                objListOfValuesServiceClient.Close();
                return Retrieve;
            }
            catch (InvalidOperationException exceptSer)
            {
                // The null check covers a field that has never been given a client. Otherwise
                // Abort is called on the client currently held in the shared field.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, exceptSer);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exceptSer, out stringOutputResult);
                // A null DataSet from this method comes with stringStatus set to FAILED by the
                // handler above.
                return null;
            }
            catch (Exception except)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, except);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, except, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        }

        /// <summary>
        /// ReteriveServerApplicationNameR1V1 - This Function is used to retrieve the Server ApplicationName
        /// </summary>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public string ReteriveServerApplicationNameR1V1(out string stringStatus, out string[] stringOutputResult)
        {
            // Overwritten on both success and failure. The service call or GetOutputResult
            // supplies the array the caller receives.
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Returns the name from the service as a single string. This R1V1 form has no
                // version output and never takes the offline path, unlike
                // ReteriveServerApplicationNameR2V1 at the end of this file.
                string Retrieve = objListOfValuesServiceClient.ReteriveServerAppNameR1V1(out stringStatus, out stringOutputResult, stringInfo);
                objListOfValuesServiceClient.Close();
                return Retrieve;
            }
            catch (InvalidOperationException exceptSer)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, exceptSer);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exceptSer, out stringOutputResult);
                // Failure yields null together with stringStatus FAILED, so a caller can tell it
                // apart from a string returned by the service.
                return null;
            }
            catch (Exception except)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, except);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, except, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        }

        /// <summary>
        /// ReteriveUserNamesR1V1
        /// This Function is used to retrieve the UserName from Server
        /// </summary>
        /// <param name="stringUserID"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public string ReteriveUserNamesR1V1(string stringUserID, out string stringStatus, out string[] stringOutputResult)
        {
            // The empty starting value is overwritten by the service result on success. Both catch
            // paths return null, so this empty string itself never reaches the caller.
            string stringUserName = "";
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // stringUserID sits between the two out parameters and stringInfo, matching the
                // service operation's parameter order. The user ID is passed through without any
                // local check.
                stringUserName = objListOfValuesServiceClient.ReteriveUserNameR1V1(out stringStatus, out stringOutputResult, stringUserID, stringInfo);
                objListOfValuesServiceClient.Close();
                return stringUserName;
            }
            catch (InvalidOperationException exceptSer)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, exceptSer);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exceptSer, out stringOutputResult);
                // The method returns null rather than an empty name when the lookup throws.
                return null;
            }
            catch (Exception except)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, except);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, except, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        }

        /// <summary>
        /// GetReportUserSettingsTableR2V1
        /// This Function is used to GetReportUserSettingsTables
        /// </summary>
        /// <param name="stringXMLName"></param>
        /// <param name="stringModuleName"></param>
        /// <param name="stringAvailability"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet GetReportUserSettingsTableR2V1(string stringXMLName, string stringModuleName, out string stringAvailability, out string stringStatus, out string[] stringOutputResult)
        {
            // Every path that returns replaces this array.
            stringOutputResult = new string[3];
            // Only the service call sets stringAvailability, so on failure the caller sees this
            // empty string. The assignment is also required for definite assignment, because the
            // catch block does not set it.
            stringAvailability = "";
            try
            {
                // This empty DataSet is replaced by the service's result two lines below. On
                // failure the method returns null, not this instance.
                DataSet dstRetrievedUserSettings = new DataSet();
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // stringXMLName and stringModuleName go to the service unchanged.
                // stringAvailability comes back as a separate string beside the settings data.
                dstRetrievedUserSettings = objListOfValuesServiceClient.GetReportUserSettingTableR2V1(out stringAvailability, out stringStatus, out stringOutputResult, stringXMLName, stringModuleName, stringInfo);
                objListOfValuesServiceClient.Close();
                return dstRetrievedUserSettings;
            }
            catch (Exception except)
            {
                // Only a general Exception handler is present here. An InvalidOperationException
                // therefore lands here too, with the same abort, log and FAILED outcome as the
                // paired handlers elsewhere in this file.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, except);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, except, out stringOutputResult);
                // Null rather than an empty DataSet marks the failed call.
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        }

        /// <summary>
        /// GetReportingToolArgumentsTableR1V1
        /// This Function is used to GetReportingToolArgumentsTables
        /// </summary>
        /// <param name="stringReportId"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataTable GetReportingToolArgumentsTableR1V1(string stringReportId, out string stringStatus, out string[] stringOutputResult)
        {
            // Every path that returns replaces this placeholder.
            stringOutputResult = new string[3];
            try
            {
                // Placeholder table that the service result overwrites. Only the reference
                // returned by the service reaches the caller.
                DataTable dtblRetrievedReportingToolArguments = new DataTable();
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // stringReportId is forwarded as given. The rows returned are whatever the service
                // selects for that ID.
                dtblRetrievedReportingToolArguments = objListOfValuesServiceClient.GetReportingToolArgumentTableR1V1(out stringStatus, out stringOutputResult, stringReportId, stringInfo);
                objListOfValuesServiceClient.Close();
                return dtblRetrievedReportingToolArguments;
            }
            catch (Exception except)
            {
                // Like the other reporting methods, this method has a single handler, so every
                // exception type is treated alike.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, except);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, except, out stringOutputResult);
                // Failure returns null rather than an empty table, so code that loops over Rows
                // must test for null first.
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        }

        /// <summary>
        /// GetReportingToolsSettingsR1V1
        /// This Function is used to GetReportingToolsSettingsTable
        /// </summary>
        /// <param name="stringClientExpression"></param>
        /// <param name="intFrom"></param>
        /// <param name="intTo"></param>
        /// <param name="intTotal"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataTable GetReportingToolsSettingsR1V1(string stringClientExpression, int intFrom, int intTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            // Every path that returns replaces this array.
            stringOutputResult = new string[3];
            // The catch block does not touch intTotal, so it stays 0 on failure. This assignment
            // also meets the out-parameter rule.
            intTotal = 0;
            try
            {
                // Replaced by the service result. On failure the method returns null, not this
                // empty table.
                DataTable dtblRetrievedReportingToolSettings = new DataTable();
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // stringClientExpression and the intFrom/intTo window are passed unchanged.
                // intTotal comes back from the service alongside the rows, so a call with
                // intFrom=1 and intTo=20 receives both the table and the service's count in one
                // round trip.
                dtblRetrievedReportingToolSettings = objListOfValuesServiceClient.GetReportingToolsSettings(out intTotal, out stringStatus, out stringOutputResult, stringClientExpression, intFrom, intTo, stringInfo);
                objListOfValuesServiceClient.Close();
                return dtblRetrievedReportingToolSettings;
            }
            catch (Exception except)
            {
                // A single handler covers all exception types for this method.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, except);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, except, out stringOutputResult);
                // Callers get null here, with intTotal left at 0.
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        }

        /// <summary>
        /// ReteriveBusinessUnitsR1V1
        /// This Function is used to retrieve the Server BusinessUnits
        /// </summary>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet ReteriveBusinessUnitsR1V1(out string stringStatus, out string[] stringOutputResult)
        {
            // Every path that returns replaces this array.
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The service returns the units as a DataSet, and this method neither filters nor
                // reshapes it.
                DataSet ResultBusinessUnits = objListOfValuesServiceClient.ReteriveBusinessUnitR1V1(out stringStatus, out stringOutputResult, stringInfo);
                objListOfValuesServiceClient.Close();
                return ResultBusinessUnits;
            }
            catch (InvalidOperationException exceptSer)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, exceptSer);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exceptSer, out stringOutputResult);
                // Returns null with stringStatus FAILED when this handler runs.
                return null;
            }
            catch (Exception except)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, except);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, except, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        }

        /// <summary>
        /// ReteriveBusinessUnitsNameR1V1
        /// This Function is used to retrieve the Server BusinessUnit names
        /// </summary>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public string ReteriveBusinessUnitsNameR1V1(out string stringStatus, out string[] stringOutputResult)
        {
            // Starts empty and is replaced by the service's string. The failure paths return null,
            // not this value.
            string businessData = "";
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Fetches a single string from a separate operation, unlike
                // ReteriveBusinessUnitsR1V1, which returns a DataSet.
                businessData = objListOfValuesServiceClient.ReteriveBusinessUnitNameR1V1(out stringStatus, out stringOutputResult, stringInfo);
                objListOfValuesServiceClient.Close();
                return businessData;
            }
            catch (InvalidOperationException exceptSer)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, exceptSer);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exceptSer, out stringOutputResult);
                // Returns null with stringStatus FAILED when this handler runs.
                return null;
            }
            catch (Exception except)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, except);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, except, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        }

        /// <summary>
        /// GetReportingToolsAccessSettingsR1V1
        /// This Function is used to get the ReportingTools access settings
        /// </summary>
        /// <param name="stringClientExpression"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public string GetReportingToolsAccessSettingsR1V1(string stringClientExpression, out string stringStatus, out string[] stringOutputResult)
        {
            // Every path that returns replaces this array.
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // stringClientExpression goes to the service unchanged, and the access settings
                // come back as one string.
                string reportAccessSettings = objListOfValuesServiceClient.GetReportingToolsAccessSettings(out stringStatus, out stringOutputResult, stringClientExpression, stringInfo);
                objListOfValuesServiceClient.Close();
                return reportAccessSettings;
            }
            catch (Exception except)
            {
                // Only the general handler exists here, so every exception type is treated alike.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, except);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, except, out stringOutputResult);
                // Returns null with stringStatus FAILED when this handler runs.
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        }

        /// <summary>
        /// ReteriveServerThisMthStartEndDateR1V1
        /// This Function is used to retrieve the start and end date of the current month from Server
        /// </summary>
        /// <param name="stringStartDate"></param>
        /// <param name="stringEndDate"></param>
        /// <param name="stringYear"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public string ReteriveServerThisMthStartEndDateR1V1(out string stringStartDate, out string stringEndDate, out string stringYear, out string stringStatus, out string[] stringOutputResult)
        {
            // The catch blocks here do not set stringStatus, so this preset is what they return,
            // and it keeps the out parameter definitely assigned. The method's return value is the
            // status text itself.
            stringStatus = "FAILED";
            stringOutputResult = new string[3];
            // These three stay empty on failure, because only the service call fills them.
            stringStartDate = "";
            stringEndDate = "";
            stringYear = "";
            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The dates and the year come back only through out parameters. The method then
                // returns the status string the service set.
                objListOfValuesServiceClient.ServerThisMthStartEndDateR1V1(out stringStartDate, out stringEndDate, out stringYear, out stringStatus, out stringOutputResult, stringInfo);
                objListOfValuesServiceClient.Close();
                // Success returns the service's status, and the catch blocks return stringStatus
                // too, so the return value and stringStatus hold the same text on every path.
                return stringStatus;
            }
            catch (InvalidOperationException exceptSer)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, exceptSer);
                GetOutputResult(stringInfo, exceptSer, out stringOutputResult);
                // Returns the FAILED preset, with stringStartDate, stringEndDate and stringYear
                // still empty.
                return stringStatus;
            }
            catch (Exception except)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, except);
                GetOutputResult(stringInfo, except, out stringOutputResult);
                return stringStatus;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        }

        /// <summary>
        /// RetrieveServerStartOfMonthR1V1
        /// This Function is used to retrieve the start of the given month from Server
        /// </summary>
        /// <param name="intMonth"></param>
        /// <param name="intYear"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public string RetrieveServerStartOfMonthR1V1(int intMonth, int intYear, out string stringStatus, out string[] stringOutputResult)
        {
            // Starts empty and is replaced by the service reply on success. The failure paths
            // never return this value.
            string stringStartMonth = "";
            // The catch blocks return stringStatus without assigning it, so this preset supplies
            // both the failure value and definite assignment.
            stringStatus = "FAILED";
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // intMonth and intYear are forwarded with no range check here. The service
                // computes the start of that month and returns it as a string.
                stringStartMonth = objListOfValuesServiceClient.RetrieveStartOfMonthR1V1(out stringStatus, out stringOutputResult, intMonth, intYear, stringInfo);
                objListOfValuesServiceClient.Close();
                return stringStartMonth;
            }
            catch (InvalidOperationException exceptSer)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, exceptSer);
                GetOutputResult(stringInfo, exceptSer, out stringOutputResult);
                // On failure the return value is the stringStatus text, the FAILED preset when the
                // service call did not assign it, rather than a date. Callers should check
                // stringStatus before parsing the result.
                return stringStatus;
            }
            catch (Exception except)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, except);
                GetOutputResult(stringInfo, except, out stringOutputResult);
                // Same outcome as the handler above: the status text is returned in place of a
                // date.
                return stringStatus;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        }

        /// <summary>
        /// RetrieveServerEndOfMonthR1V1
        /// This Function is used to retrieve the end of the given month from Server
        /// </summary>
        /// <param name="intMonth"></param>
        /// <param name="intYear"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public string RetrieveServerEndOfMonthR1V1(int intMonth, int intYear, out string stringStatus, out string[] stringOutputResult)
        {
            // Starts empty and is replaced by the service reply on success. The failure paths
            // never return this value.
            string stringEndMonth = "";
            // The catch blocks below return this preset unchanged.
            stringStatus = "FAILED";
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Takes the same inputs as RetrieveServerStartOfMonthR1V1 but calls a separate
                // service operation that yields the month's end as a string.
                stringEndMonth = objListOfValuesServiceClient.RetrieveEndOfMonthR1V1(out stringStatus, out stringOutputResult, intMonth, intYear, stringInfo);
                objListOfValuesServiceClient.Close();
                return stringEndMonth;
            }
            catch (InvalidOperationException exceptSer)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, exceptSer);
                GetOutputResult(stringInfo, exceptSer, out stringOutputResult);
                // As in the start-of-month method, failure returns the status text in place of a
                // date.
                return stringStatus;
            }
            catch (Exception except)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, except);
                GetOutputResult(stringInfo, except, out stringOutputResult);
                return stringStatus;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        }

        /// <summary>
        /// Function to validate ApprovalUser
        /// </summary>
        /// <param name="stringApprovalName"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns>True/False</returns>
        public bool ValidateApprovalUserR1V1(string stringApprovalName, out string stringStatus, out string[] stringOutputResult)
        {
            // Every path that returns replaces this array.
            stringOutputResult = new string[3];
            // false is the fallback. Only a successful service call can make the result true.
            bool result = false;
            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // stringApprovalName goes to the service, which decides validity. This method adds
                // no local check.
                result = objListOfValuesServiceClient.ValidateApprovalUserR1V1(out stringStatus, out stringOutputResult, stringApprovalName, stringInfo);
                objListOfValuesServiceClient.Close();
                return result;
            }
            catch (InvalidOperationException exceptSer)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, exceptSer);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exceptSer, out stringOutputResult);
                // A failed call also yields false, so false alone does not distinguish a rejected
                // name from a failed call. Only stringStatus FAILED marks the failed call.
                return false;
            }
            catch (Exception except)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, except);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, except, out stringOutputResult);
                return false;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        }

        /// <summary>
        /// GetReportingToolSettingsChangesR1V1
        /// This Function is used to get the changes in ReportingToolSettings
        /// </summary>
        /// <param name="objDataTableNewSettings"></param>
        /// <param name="stringReportID"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public string GetReportingToolSettingsChangesR1V1(DataTable objDataTableNewSettings, string stringReportID, out string stringStatus, out string[] stringOutputResult)
        {
            // Replaced by the service reply on success. The failure paths return null instead.
            string stringENotificationData = "";
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The whole DataTable of new settings is sent to the service together with
                // stringReportID, and the service's string reply is returned as is.
                stringENotificationData = objListOfValuesServiceClient.GetReportingToolSettingsChangeR1V1(out stringStatus, out stringOutputResult, objDataTableNewSettings, stringReportID, stringInfo);
                objListOfValuesServiceClient.Close();
                return stringENotificationData;
            }
            catch (InvalidOperationException exceptSer)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, exceptSer);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exceptSer, out stringOutputResult);
                // Returns null with stringStatus FAILED when this handler runs.
                return null;
            }
            catch (Exception except)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, except);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, except, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        }

        /// <summary>
        /// ReteriveNotificationDetailsR1V1
        /// This Function is used to retrieve the NotificationDetails
        /// </summary>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet ReteriveNotificationDetailsR1V1(out string stringStatus, out string[] stringOutputResult)
        {
            // Every path that returns replaces this array.
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The service returns the details as a DataSet, and this method passes it through
                // untouched.
                DataSet ResultNotificationDetails = objListOfValuesServiceClient.ReteriveNotificationDetailR1V1(out stringStatus, out stringOutputResult, stringInfo);
                objListOfValuesServiceClient.Close();
                return ResultNotificationDetails;
            }
            catch (InvalidOperationException exceptSer)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, exceptSer);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exceptSer, out stringOutputResult);
                // Returns null with stringStatus FAILED when this handler runs.
                return null;
            }
            catch (Exception except)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, except);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, except, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        }

        /// <summary>
        /// ReteriveServerDefaultTime
        /// </summary>
        /// <param name="stringNowTime"></param>
        /// <param name="stringUtcTime"></param>
        /// <param name="stringTimeZone"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns>boolean</returns>
        public bool ServerDefaultDateTimeR1V1(out string stringNowTime, out string stringUtcTime, out string stringTimeZone, out string stringStatus, out string[] stringOutputResult)
        {
            // The catch blocks here leave stringStatus unset, so this preset is the failure
            // status. It is also needed for definite assignment.
            stringStatus = "FAILED";
            stringOutputResult = new string[3];
            // These three strings stay empty on failure, because only the chosen source fills
            // them.
            stringNowTime = "";
            stringUtcTime = "";
            stringTimeZone = "";
            bool result = false;
            try
            {
                // The last element of stringInfo selects the source: "Y" sends the call to
                // clsListOfValues_Offline, and any other value goes to the service. An empty
                // stringInfo makes the index -1, which throws IndexOutOfRangeException; the
                // general catch then returns false.
                if (stringInfo[stringInfo.Length - 1] == "Y")
                {
                    clsListOfValues_Offline _clsListOfValues_Offline = new clsListOfValues_Offline(stringInfo);
                    // The offline object is built from the same stringInfo and fills the same out
                    // parameters, so callers get one contract for both sources. No service client
                    // is created on this branch.
                    result = _clsListOfValues_Offline.ServerDefaultDateTimeR1V1(out stringNowTime, out stringUtcTime, out stringTimeZone, out stringStatus, out stringOutputResult);
                    return result;
                }
                else
                {
                    objAuthentication = new Authentication();
                    objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                    // The service returns a bool together with the three strings, status and
                    // output array. The bool is passed back unchanged.
                    result = objListOfValuesServiceClient.ServerDefaultDateTime(out stringNowTime, out stringUtcTime, out stringTimeZone, out stringStatus, out stringOutputResult, stringInfo);
                    objListOfValuesServiceClient.Close();
                    return result;
                }
            }
            catch (InvalidOperationException exceptSer)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, exceptSer);
                GetOutputResult(stringInfo, exceptSer, out stringOutputResult);
                // Failure returns false, with stringStatus left at its FAILED preset.
                return false;
            }
            catch (Exception except)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, except);
                GetOutputResult(stringInfo, except, out stringOutputResult);
                // Same outcome as the handler above.
                return false;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        }

        /// <summary>
        /// Retrieve the Server ServerDefault DateTime Format & Date & Time Category.
        /// </summary>
        /// <param name="stringStatus">SUCCESS/FAILED</param>
        /// <param name="stringOutputResult">Error Message </param>
        /// <returns></returns>
        public string[] GetDefaultWithComponentValuesR1V1(out string stringStatus, out string[] stringOutputResult)
        {
            // The null start matches the failure return. Success replaces it with the service's
            // array.
            string[] stringSeperateDefaultValues = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The array's layout is set by the service. This method returns it without
                // splitting it or checking its length.
                stringSeperateDefaultValues = objListOfValuesServiceClient.GetDefaultWithComponentValues(out stringStatus, out stringOutputResult, stringInfo);
                objListOfValuesServiceClient.Close();
                return stringSeperateDefaultValues;
            }
            catch (InvalidOperationException exceptSer)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, exceptSer);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exceptSer, out stringOutputResult);
                // Returns null with stringStatus FAILED when this handler runs.
                return null;
            }
            catch (Exception except)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, except);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, except, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        }

        /// <summary>
        /// DownloadExportFileFromServerR1V1
        /// This function is to Download the Export File From the Server to Local
        /// </summary>
        /// <param name="stringConfigKey"></param>
        /// <param name="stringFilenameWthExtension"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns>Bytes of the Export File</returns>
        public byte[] DownloadExportFileFromServerR1V1(string stringConfigKey, string stringFilenameWthExtension, out string stringStatus, out string[] stringOutputResult)
        {
            // Every path that returns replaces this array.
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // stringConfigKey and stringFilenameWthExtension are forwarded as given. The whole
                // file comes back as one byte array, so it is held fully in memory before the
                // method returns.
                byte[] buffer = objListOfValuesServiceClient.DownloadExportFileFromServer(out stringStatus, out stringOutputResult, stringConfigKey, stringFilenameWthExtension, stringInfo);
                objListOfValuesServiceClient.Close();
                return buffer;
            }
            catch (Exception except)
            {
                // A single handler covers all exception types for the download.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, except);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, except, out stringOutputResult);
                // Null rather than an empty array signals failure.
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        }

        /// <summary>
        /// RetriveGroupsR1V1
        /// This Function is used to retrieve the Groups from Server
        /// </summary>
        /// <param name="stringExpression"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intTotal"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet RetriveGroupsR1V1(string stringExpression, Int32 intRecordFrom, Int32 intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            // Every path that returns replaces this array.
            stringOutputResult = new string[3];
            // The catch blocks leave intTotal alone, so this zero is what callers see on failure.
            intTotal = 0;
            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The service expects stringExpression, then stringInfo, then the record range.
                // This differs from the tech-log call at the top of this file, where the range
                // comes before stringInfo.
                DataSet Retrieve = objListOfValuesServiceClient.ReteriveGroupsR1V1(out intTotal, out stringStatus, out stringOutputResult, stringExpression, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return Retrieve;
            }
            catch (InvalidOperationException exceptSer)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, exceptSer);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exceptSer, out stringOutputResult);
                // Returns null with stringStatus FAILED when this handler runs.
                return null;
            }
            catch (Exception except)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, except);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, except, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        }

        /// <summary>
        /// ReteriveApplicationUsersR1V1
        /// This Function is used to retrieve the ApplicationUsers
        /// </summary>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns>DataSet</returns>
        public DataSet ReteriveApplicationUsersR1V1(out string stringStatus, out string[] stringOutputResult)
        {
            // Starts null, the same value the failure paths return.
            DataSet dtRet = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The service returns the users as a DataSet, and this method passes it through
                // unchanged.
                dtRet = objListOfValuesServiceClient.ReteriveApplicationUserR1V1(out stringStatus, out stringOutputResult, stringInfo);
                objListOfValuesServiceClient.Close();
                return dtRet;
            }
            catch (InvalidOperationException exceptSer)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, exceptSer);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exceptSer, out stringOutputResult);
                // Returns null with stringStatus FAILED when this handler runs.
                return null;
            }
            catch (Exception except)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, except);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, except, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        }

        /// <summary>
        /// StartAndStopServicesR1V1
        /// This Function is used to Start & Stop the Windows Services
        /// </summary>
        /// <param name="stringFilePath"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns>string</returns>
        public string StartAndStopServicesR1V1(string stringFilePath, out string stringStatus, out string[] stringOutputResult)
        {
            // Replaced by the service reply on success. The failure paths return stringStatus
            // instead.
            string stringWindowsServiceResult = "";
            // The catch blocks return this preset without assigning stringStatus.
            stringStatus = "FAILED";
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // stringFilePath goes to the service unchanged, and the service's string reply is
                // returned on success.
                stringWindowsServiceResult = objListOfValuesServiceClient.StartAndStopServiceR1V1(out stringStatus, out stringOutputResult, stringFilePath, stringInfo);
                objListOfValuesServiceClient.Close();
                return stringWindowsServiceResult;
            }
            catch (InvalidOperationException exceptSer)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, exceptSer);
                GetOutputResult(stringInfo, exceptSer, out stringOutputResult);
                // On failure the returned string is the status text rather than a service reply,
                // so the return value and stringStatus carry the same value.
                return stringStatus;
            }
            catch (Exception except)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, except);
                GetOutputResult(stringInfo, except, out stringOutputResult);
                return stringStatus;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        }

        /// <summary>
        /// ReteriveVersionsNoR1V1
        /// This Function is used to retrieve the Server ApplicationVersion No
        /// </summary>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public string[] ReteriveVersionsNoR1V1(out string stringStatus, out string[] stringOutputResult)
        {
            // Every path that returns replaces this array.
            stringOutputResult = new string[3];
            // Starts null, the same value the failure paths return.
            string[] stringVersionInfo = null;
            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The service supplies the array of version values. Its size is not checked here.
                stringVersionInfo = objListOfValuesServiceClient.ReteriveVersionNoR1V1(out stringStatus, out stringOutputResult, stringInfo);
                objListOfValuesServiceClient.Close();
                return stringVersionInfo;
            }
            catch (InvalidOperationException exceptSer)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, exceptSer);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exceptSer, out stringOutputResult);
                // Returns null with stringStatus FAILED when this handler runs.
                return null;
            }
            catch (Exception except)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, except);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, except, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        }

        /// <summary>
        /// ReteriveServerApplicationNameR2V1 - This Function is used to retrieve the Server ApplicationName
        /// </summary>
        /// <param name="stringVersionInfo"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public string ReteriveServerApplicationNameR2V1(out string[] stringVersionInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Every path that returns replaces this array.
            stringOutputResult = new string[3];
            // Set to null up front because the offline branch and the catch blocks never assign
            // it. Only the service branch fills it.
            stringVersionInfo = null;
            try
            {
                // The inner try keeps failures of the trace write apart from the lookup. Only
                // IOException is absorbed, so another exception from the write, such as
                // UnauthorizedAccessException, reaches the outer handlers and the method returns
                // null.
                try
                {
                    // AppendText creates the file if it is absent and appends otherwise. The using
                    // block disposes the writer even if a WriteLine throws.
                    using (System.IO.StreamWriter file = System.IO.File.AppendText("C:\\Evtaren\\Server\\Logs\\GS_TEMP3.txt"))
                    {
                        // Records the same last stringInfo element that chooses the branch below,
                        // plus the local time, one line each. An empty stringInfo throws
                        // IndexOutOfRangeException here; that is not an IOException, so it goes to
                        // the outer general catch.
                        file.WriteLine("stringInfo[stringInfo.Length - 1] " + stringInfo[stringInfo.Length - 1]);
                        file.WriteLine("Time" + DateTime.Now.ToString());
                        file.Close();
                    }
                }
                catch (IOException)
                {
                    // The trace is a debug aid: a missing log folder or a locked file does not stop the lookup.
                }
                // Uses the same selector as ServerDefaultDateTimeR1V1: "Y" takes the offline path,
                // and any other value uses the service.
                if (stringInfo[stringInfo.Length - 1] == "Y")
                {
                    clsListOfValues_Offline objListOfValuesServiceClient_Offline = new clsListOfValues_Offline(stringInfo);
                    // This branch calls the offline R1V1 method, which has no version output, so
                    // stringVersionInfo stays null.
                    string result = objListOfValuesServiceClient_Offline.ReteriveServerApplicationNameR1V1(out stringStatus, out stringOutputResult);
                    return result;
                }
                else
                {
                    objAuthentication = new Authentication();
                    objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                    // Only this branch fills stringVersionInfo, through the R2V1 service
                    // operation, which returns the name and version values in one round trip.
                    string result = objListOfValuesServiceClient.ReteriveServerAppNameR2V1(out stringVersionInfo, out stringStatus, out stringOutputResult, stringInfo);
                    objListOfValuesServiceClient.Close();
                    return result;
                }
            }
            catch (InvalidOperationException exceptSer)
            {
                // The offline branch never sets the client field. When it fails, this Abort and
                // the finally check act on whatever client an earlier call on this instance left
                // in the field.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, exceptSer);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exceptSer, out stringOutputResult);
                return null;
            }
            catch (Exception except)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                this.WriteLog(stringInfo, except);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, except, out stringOutputResult);
                // Returns null with stringStatus FAILED and stringVersionInfo still null.
                return null;
            }
            finally
            {
                // Skipped when Close or Abort already ran, since both leave the client Closed.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        }
    }
}
