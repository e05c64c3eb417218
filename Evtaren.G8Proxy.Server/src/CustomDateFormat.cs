/*
 * Forwards custom date format operations to the remote service through a ServerServiceClient and
 * reports each outcome through out parameters instead of exceptions. The constructor reads the
 * Protocol app setting once. For any protocol other than BasicHttp, it also builds a Windows
 * credential from the caller's service info array. Every public method follows one sequence:
 * preset the outputs, create a fresh client with CreateClient, make one service call, then close
 * the client. On an exception the client is aborted, the error is logged, and the exception's
 * type, message and full text are copied into the result array, with a false or null return.
 */
using System;
using Evtaren.G8Proxy.Server.GSServerService;
using Evtaren.G8Proxy.Server.GSServerService;
using System.Data;
using Evtaren;
using ExceptionUtility;
using Evtaren.G8Proxy;
using System.ServiceModel;
using System.Security.Principal;
using Evtaren.G8Proxy;

namespace Evtaren.G8Proxy.Server
{
    public class CustomDateFormat : ExceptionUtility.ExceptionManager
    {
        /// <summary>
        /// Raw Protocol app setting, compared against "BasicHttp" to decide whether Windows
        /// credentials are attached to each client.
        /// </summary>
        string stringProtocol;
        /// <summary>
        /// Endpoint configuration name made by appending "Binding_IServerService" to the Protocol
        /// value; for example a Protocol of "NetTcp" gives "NetTcpBinding_IServerService".
        /// </summary>
        string stringProtocolConfig;

        /// <summary>
        /// Each method overwrites this with a new client, so between calls it still references the
        /// previous call's closed or aborted client.
        /// </summary>
        ServerServiceClient objServerService;
        /// <summary>
        /// Caller-supplied service info array, passed unchanged to every service call and to
        /// WriteLog; elements 5 and 6 are the credential user name and password.
        /// </summary>
        string[] stringInfo;
        /// <summary>
        /// Stays null for BasicHttp or when the constructor fails before assigning it, in which
        /// case CreateClient attaches no Windows credential.
        /// </summary>
        private System.Net.NetworkCredential objNetworkCredential;
        public CustomDateFormat(string[] stringServiceInfo)
        {
            try
            {
                // The Protocol key must exist: a missing key makes AppSettings return null and
                // ToString throw, which lands in the catch before stringInfo is assigned, so the
                // log call receives a null info array.
                stringProtocol = System.Configuration.ConfigurationManager.AppSettings["Protocol"].ToString();
                stringProtocolConfig = System.Configuration.ConfigurationManager.AppSettings["Protocol"].ToString() + "Binding_IServerService";
                stringInfo = stringServiceInfo;

                // The != comparison is ordinal and case-sensitive, so "basichttp" takes the
                // credential branch too; that branch needs at least seven info elements, and a
                // shorter array throws IndexOutOfRangeException, which is logged while the
                // credential stays null.
                if (stringProtocol != "BasicHttp")
                {
                    //Define credentials for request to service...
                    objNetworkCredential = new System.Net.NetworkCredential(stringInfo[5], stringInfo[6]);
                }
            }
            catch (Exception e)
            {
                // Constructor failures are only logged, so the object is still created and later
                // calls run with whatever fields were set before the failure.
                WriteLog(stringInfo, e);
            }
        }

        ~CustomDateFormat()
        {

        }

        /// <summary>
        /// Creates a new client per call from the named endpoint configuration; when a credential
        /// exists it becomes the Windows client credential with Impersonation level, so the service
        /// may act under that account.
        /// </summary>
        private ServerServiceClient CreateClient()
        {
            ServerServiceClient objClient = new ServerServiceClient(stringProtocolConfig);
            if (objNetworkCredential != null)
            {
                objClient.ClientCredentials.Windows.AllowedImpersonationLevel = System.Security.Principal.TokenImpersonationLevel.Impersonation;
                objClient.ClientCredentials.Windows.ClientCredential = objNetworkCredential;
            }
            return objClient;
        }




        public bool CreateNew(string stringID, string stringShortDatePattern, string stringTimePattern, string stringDateSeparator, string stringTimeSeparator, string stringAMSymbol, string stringPMSymbol, string stringCreatedAt, string stringCreatedBy, string stringModifiedBy, string stringModifiedAt, out string stringStatus, out string[] stringResult)
        {
            // The initial true is always overwritten by the service's return value before it is
            // read.
            bool blSucced = true;

            // Preset because out parameters must be assigned on every path and the catch block
            // needs a three-element array to write into; a successful call replaces both with the
            // service's values.
            stringResult = new string[3];
            // The caller never sees this exact value from this method: success takes the service's
            // status and an exception sets "FAILED " with a trailing space, so exact comparisons
            // must allow for that space.
            stringStatus = "FAILED";

            try
            {
                objServerService = CreateClient();
                // The service fills stringStatus and stringResult and decides the return value;
                // the arguments are passed unchanged with stringInfo last, and the wrapper
                // validates none of them.
                blSucced = objServerService.CreateNewCustomDateFormatR1V1(out stringStatus, out stringResult, stringID, stringShortDatePattern, stringTimePattern, stringDateSeparator, stringTimeSeparator, stringAMSymbol, stringPMSymbol, stringCreatedAt, stringCreatedBy, stringModifiedBy, stringModifiedAt, stringInfo);

                return blSucced;
            }
            catch (Exception e)
            {
                // Abort instead of Close, because Close on a faulted channel throws; Abort moves
                // the client to Closed, so the finally block skips Close. If CreateClient itself
                // threw, this acts on the previous call's client held in the field.
                if (objServerService != null) objServerService.Abort();

                WriteLog(stringInfo, e);
                stringStatus = "FAILED ";
                // Result layout after an exception: [0] the full type name, such as
                // "System.ServiceModel.EndpointNotFoundException", [1] the message, [2] ToString
                // with stack trace and inner exceptions.
                stringResult[0] = e.GetType().FullName.ToString();
                stringResult[1] = e.Message.ToString();
                stringResult[2] = e.ToString();

                return false;
            }
            finally
            {
                // Runs after the return value is captured; Close is not inside a try, so an
                // exception from Close here reaches the caller even though the catch above already
                // ran.
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                    objServerService.Close();
            }
        }




        /// <summary>
        /// Same flow as CreateNew without the creation fields; only the ModifiedBy and ModifiedAt
        /// audit values accompany the pattern data.
        /// </summary>
        public bool Edit(string stringID, string stringShortDatePattern, string stringTimePattern, string stringDateSeparator, string stringTimeSeparator, string stringAMSymbol, string stringPMSymbol, string stringModifiedBy, string stringModifiedAt, out string stringStatus, out string[] stringResult)
        {
            bool blSucced = true;

            stringResult = new string[3];
            stringStatus = "FAILED";

            try
            {
                objServerService = CreateClient();
                blSucced = objServerService.EditCustomDateFormatR1V1(out stringStatus, out stringResult, stringID, stringShortDatePattern, stringTimePattern, stringDateSeparator, stringTimeSeparator, stringAMSymbol, stringPMSymbol, stringModifiedBy, stringModifiedAt, stringInfo);

                return blSucced;
            }
            catch (Exception e)
            {
                if (objServerService != null) objServerService.Abort();

                WriteLog(stringInfo, e);
                // Trailing space again, so this differs from the "FAILED" preset and from any
                // status text the service returns.
                stringStatus = "FAILED ";
                stringResult[0] = e.GetType().FullName.ToString();
                stringResult[1] = e.Message.ToString();
                stringResult[2] = e.ToString();

                return false;
            }
            finally
            {
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                    objServerService.Close();
            }
        }




        /// <summary>
        /// Sends only the ID and the modification audit values; ActivateDeleted takes the same
        /// arguments and calls the matching reactivation operation.
        /// </summary>
        public bool Delete(string stringID, string stringModifiedBy, string stringModifiedAt, out string stringStatus, out string[] stringResult)
        {
            bool blSucced = true;

            stringResult = new string[3];
            stringStatus = "FAILED";

            try
            {
                objServerService = CreateClient();
                blSucced = objServerService.DeleteCustomDateFormatR1V1(out stringStatus, out stringResult, stringID, stringModifiedBy, stringModifiedAt, stringInfo);

                return blSucced;
            }
            catch (Exception e)
            {
                if (objServerService != null) objServerService.Abort();

                WriteLog(stringInfo, e);
                stringStatus = "FAILED ";
                stringResult[0] = e.GetType().FullName.ToString();
                stringResult[1] = e.Message.ToString();
                stringResult[2] = e.ToString();

                return false;
            }
            finally
            {
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                    objServerService.Close();
            }
        }




        /// <summary>
        /// Mirrors Delete argument for argument; the result reflects only what the service reports.
        /// </summary>
        public bool ActivateDeleted(string stringID, string stringModifiedBy, string stringModifiedAt, out string stringStatus, out string[] stringResult)
        {
            bool blSucced = true;

            stringResult = new string[3];
            stringStatus = "FAILED";

            try
            {
                objServerService = CreateClient();
                blSucced = objServerService.ActivateDeletedCustomDateFormatR1V1(out stringStatus, out stringResult, stringID, stringModifiedBy, stringModifiedAt, stringInfo);

                return blSucced;
            }
            catch (Exception e)
            {
                if (objServerService != null) objServerService.Abort();

                WriteLog(stringInfo, e);
                stringStatus = "FAILED ";
                stringResult[0] = e.GetType().FullName.ToString();
                stringResult[1] = e.Message.ToString();
                stringResult[2] = e.ToString();

                return false;
            }
            finally
            {
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                    objServerService.Close();
            }
        }



        /// <summary>
        /// The service operation returns only stringResult and no status, so stringStatus is set to
        /// "SUCCESS" when stringResult holds no error. The exception path changes it to "FAILED " with a
        /// trailing space. The method returns nothing, so callers learn of an exception only
        /// through stringStatus, stringResult and the log.
        /// </summary>
        public void UpdateGateWayStatus(string stringRegionID, out string stringStatus, out string[] stringResult)
        {
            stringResult = new string[3];
            stringStatus = "FAILED";

            try
            {
                objServerService = CreateClient();
                objServerService.UpdateGateWayStatusCustomDateFormatR1V1(out stringResult, stringRegionID, stringInfo);
                // An empty or null first element counts as success, so a result of {"", ...} gives
                // "SUCCESS", while any text there leaves the preset "FAILED" without a trailing
                // space.
                if (string.IsNullOrEmpty(stringResult[0])) stringStatus = "SUCCESS";
            }
            catch (Exception e)
            {
                if (objServerService != null) objServerService.Abort();

                WriteLog(stringInfo, e);
                stringStatus = "FAILED ";
                stringResult[0] = e.GetType().FullName.ToString();
                stringResult[1] = e.Message.ToString();
                stringResult[2] = e.ToString();


            }
            finally
            {
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                    objServerService.Close();
            }
        }


        /// <summary>
        /// Returns the service's single string for one ID, or null after an exception; the extra
        /// stringID parameter is what separates this from the DataTable overload.
        /// </summary>
        public string Search(string stringID, string stringDelmark, out string stringStatus, out string[] stringResult)
        {
            string stringItem;

            stringResult = new string[3];
            stringStatus = "FAILED";

            try
            {
                objServerService = CreateClient();
                stringItem = objServerService.ListCustomDateFormat1R1V1(out stringStatus, out stringResult, stringID, stringDelmark, stringInfo);
                return stringItem;
            }
            catch (Exception e)
            {
                if (objServerService != null) objServerService.Abort();

                WriteLog(stringInfo, e);
                stringStatus = "FAILED ";
                stringResult[0] = e.GetType().FullName.ToString();
                stringResult[1] = e.Message.ToString();
                stringResult[2] = e.ToString();

                return null;
            }
            finally
            {
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                    objServerService.Close();
            }
        }


        /// <summary>
        /// Lists through a different service operation from the string overload; after an exception
        /// it returns null and stringResult holds the error details.
        /// </summary>
        public DataTable Search(string stringDelMark, out string stringStatus, out string[] stringResult)
        {
            stringResult = new string[3];
            stringStatus = "FAILED";

            try
            {
                objServerService = CreateClient();
                DataTable objDataTable = objServerService.ListCustomDateFormat2R1V1(out stringStatus, out stringResult, stringDelMark, stringInfo);

                return objDataTable;
            }
            catch (Exception e)
            {
                if (objServerService != null) objServerService.Abort();

                WriteLog(stringInfo, e);
                stringStatus = "FAILED ";
                stringResult[0] = e.GetType().FullName.ToString();
                stringResult[1] = e.Message.ToString();
                stringResult[2] = e.ToString();

                return null;
            }
            finally
            {
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                    objServerService.Close();
            }
        }



        /// <summary>
        /// Looks up an ID by the short date pattern and time pattern pair instead of by key.
        /// </summary>
        public string GetID(string stringShortDatePattern, string stringTimePattern, string stringDelmark, out string stringStatus, out string[] stringResult)
        {
            string stringID;

            stringResult = new string[3];
            stringStatus = "FAILED";

            try
            {
                objServerService = CreateClient();
                stringID = objServerService.GetIDCustomDateFormatR1V1(out stringStatus, out stringResult, stringShortDatePattern, stringTimePattern, stringDelmark, stringInfo);

                return stringID;
            }
            catch (Exception e)
            {
                if (objServerService != null) objServerService.Abort();

                WriteLog(stringInfo, e);
                stringStatus = "FAILED ";
                stringResult[0] = e.GetType().FullName.ToString();
                stringResult[1] = e.Message.ToString();
                stringResult[2] = e.ToString();

                return null;
            }
            finally
            {
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                    objServerService.Close();
            }
        }




        /// <summary>
        /// Returns the service's description for the ID, or null after an exception; check
        /// stringStatus to tell an empty answer from a failed call.
        /// </summary>
        public string GetDescription(string stringID, string stringDelmark, out string stringStatus, out string[] stringResult)
        {
            string stringDescription;

            stringResult = new string[3];
            stringStatus = "FAILED";

            try
            {
                objServerService = CreateClient();
                stringDescription = objServerService.GetDescriptionCustomDateFormatR1V1(out stringStatus, out stringResult, stringID, stringDelmark, stringInfo);

                return stringDescription;
            }
            catch (Exception e)
            {
                if (objServerService != null) objServerService.Abort();

                WriteLog(stringInfo, e);
                stringStatus = "FAILED ";
                stringResult[0] = e.GetType().FullName.ToString();
                stringResult[1] = e.Message.ToString();
                stringResult[2] = e.ToString();

                return null;
            }
            finally
            {
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                    objServerService.Close();
            }
        }




        /// <summary>
        /// Returns the service's boolean, or false after an exception, so a false return alone does
        /// not separate a negative check from a failed call; a status of "FAILED " marks the
        /// exception.
        /// </summary>
        public bool CheckGatewayStatus(string stringID, string stringDelmark, out string stringStatus, out string[] stringResult)
        {
            bool blSucced = true;

            stringResult = new string[3];
            stringStatus = "FAILED";

            try
            {
                objServerService = CreateClient();
                blSucced = objServerService.CheckGatewayStatusCustomDateFormatR1V1(out stringStatus, out stringResult, stringID, stringDelmark, stringInfo);

                return blSucced;
            }
            catch (Exception e)
            {
                if (objServerService != null) objServerService.Abort();

                WriteLog(stringInfo, e);
                stringStatus = "FAILED ";
                stringResult[0] = e.GetType().FullName.ToString();
                stringResult[1] = e.Message.ToString();
                stringResult[2] = e.ToString();

                return false;
            }
            finally
            {
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                    objServerService.Close();
            }
        }




        public string GetSequenceID(out string stringStatus, out string[] stringResult)
        {
            // The null default is never returned as is, since both the try and the catch return
            // explicitly.
            string stringSequenceId = null;

            stringResult = new string[3];
            stringStatus = "FAILED";

            try
            {
                objServerService = CreateClient();
                // No arguments besides stringInfo; the service alone produces the sequence value.
                stringSequenceId = objServerService.GetSequenceIDCustomDateFormatR1V1(out stringStatus, out stringResult, stringInfo);

                return stringSequenceId;
            }
            catch (Exception e)
            {
                if (objServerService != null) objServerService.Abort();

                WriteLog(stringInfo, e);
                stringStatus = "FAILED ";
                stringResult[0] = e.GetType().FullName.ToString();
                stringResult[1] = e.Message.ToString();
                stringResult[2] = e.ToString();

                return null;
            }
            finally
            {
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                    objServerService.Close();
            }
        }




    }
}
