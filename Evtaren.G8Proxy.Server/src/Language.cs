/*
 * Forwards language record operations to the remote service through a ServerServiceClient. It
 * covers saving a DataTable, a paged search, a first-record listing, and lookups of ID by name,
 * name by ID and font name by ID. The constructor reads the Protocol setting and, unless it is
 * BasicHttp, builds a Windows credential from the service info array. Each method presets its
 * outputs, creates a fresh client, makes one call and closes it. Exceptions abort the client, are
 * logged, and are copied into the three-element result array.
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
    public class Language : ExceptionUtility.ExceptionManager
    {
        /// <summary>
        /// Compared against "BasicHttp" to choose whether credentials are sent.
        /// </summary>
        string stringProtocol;
        /// <summary>
        /// Endpoint configuration name: the Protocol value plus "Binding_IServerService".
        /// </summary>
        string stringProtocolConfig;

        ServerServiceClient objServerService;
        string[] stringInfo;
        /// <summary>
        /// Null for BasicHttp or after a constructor failure, so no Windows credential is attached
        /// then.
        /// </summary>
        private System.Net.NetworkCredential objNetworkCredential;
        public Language(string[] stringServiceInfo) 
        {
            try
            {
                // A missing Protocol key throws here, and the catch logs with stringInfo still
                // null.
                stringProtocol = System.Configuration.ConfigurationManager.AppSettings["Protocol"].ToString();
                stringProtocolConfig = System.Configuration.ConfigurationManager.AppSettings["Protocol"].ToString() + "Binding_IServerService";
                stringInfo = stringServiceInfo;

                // Ordinal comparison; outside BasicHttp, elements 5 and 6 of the info array are
                // the user name and password, so it needs at least seven.
                if (stringProtocol != "BasicHttp")
                {
                    //Define credentials for request to service...
                    objNetworkCredential = new System.Net.NetworkCredential(stringInfo[5], stringInfo[6]);
                }
            }
            catch (Exception e)
            {
                WriteLog(stringInfo, e);
            }
        }

        ~Language()
        {
            
        }

        /// <summary>
        /// New client per call, with Impersonation level when a credential exists.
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



        public bool Save(System.Data.DataTable objDataTableToSave, out string stringStatus, out string[] stringResult)
        {
            bool blSucced = true;

            stringResult = new string[3];
            // Preset only for definite assignment; callers see the service's status or "FAILED "
            // with a trailing space.
            stringStatus = "FAILED";

            try
            {
                objServerService = CreateClient();
                blSucced = objServerService.DataManipulationLanguagesR1V1(out stringStatus, out stringResult, objDataTableToSave, stringInfo);

                return blSucced;
            }
            catch (Exception e)
            {
                // Abort moves the client to Closed, so the finally block skips Close.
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
                // Close is outside any try, so an exception it throws reaches the caller.
                if (objServerService != null && objServerService.State != CommunicationState.Closed)
                    objServerService.Close();
            }
        }


        public DataTable Search(string stringExpression, string stringSort, int intFrom, int intTo, out int intTotal, out string stringStatus, out string[] stringResult)
        {
            stringResult = new string[3];
            
            stringStatus = "FAILED";
            // Preset so intTotal reads 0 after an exception.
            intTotal = 0;

            try
            {
                objServerService = CreateClient();
                // intFrom and intTo are passed unchanged, and the service fills intTotal.
                DataTable objDataTable = objServerService.ListLanguages1R1V1(out intTotal, out stringStatus, out stringResult, stringExpression, stringSort, intFrom, intTo, stringInfo);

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
        /// This overload takes only the delete mark and calls the first-record listing operation
        /// instead of the paged one.
        /// </summary>
        public DataTable Search(string stringDelmark, out string stringStatus, out string[] stringResult)
        {
            stringResult = new string[3];
            stringStatus = "FAILED";

            DataTable objDataTable = null;
            try
            {
                objServerService = CreateClient();
                objDataTable = objServerService.ListFirstRecordLanguagesR1V1(out stringStatus, out stringResult, stringDelmark, stringInfo);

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
                // Clearing the local has no effect on the caller, because the returned reference
                // was already captured before finally ran.
                objDataTable = null;
            }
        }



        /// <summary>
        /// Looks up a language ID by name, or returns null after an exception.
        /// </summary>
        public string GetID(string stringLanguageName, string stringDelmark, out string stringStatus, out string[] stringResult)
        {
            string stringId = null;

            stringResult = new string[3];
            stringStatus = "FAILED";

            try
            {
                objServerService = CreateClient();
                stringId = objServerService.GetIDLanguagesR1V1(out stringStatus, out stringResult, stringLanguageName, stringDelmark, stringInfo);

                return stringId;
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
        /// Returns the language name for an ID, or null after an exception.
        /// </summary>
        public string GetDescription(string stringLanguageId, string stringDelmark, out string stringStatus, out string[] stringResult)
        {
            string stringLanguageName = null;

            stringResult = new string[3];
            stringStatus = "FAILED";

            try
            {
                objServerService = CreateClient();
                stringLanguageName = objServerService.GetDescriptionLanguages1R1V1(out stringStatus, out stringResult, stringLanguageId, stringDelmark, stringInfo);

                return stringLanguageName;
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
        /// Returns the font name stored for the language, or null after an exception; stringStatus
        /// tells a missing value from a failed call.
        /// </summary>
        public string GetLanguageFontName(string stringLanguageId, string stringDelmark, out string stringStatus, out string[] stringResult)
        {
            string stringLanguageFontName = null;

            stringResult = new string[3];
            stringStatus = "FAILED";

            try
            {
                objServerService = CreateClient();
                stringLanguageFontName = objServerService.GetLanguageFontNameLanguagesR1V1(out stringStatus, out stringResult, stringLanguageId, stringDelmark, stringInfo);

                return stringLanguageFontName;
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
