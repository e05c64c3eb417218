#pragma warning disable 1591

namespace Evtaren.G8Proxy.Server {
    using ExceptionUtility;
    using System;
    using System.Data;
    using System.Configuration;
    using System.Collections.Generic;
    using System.Security.Principal;
    using System.Net;
    using Evtaren.G8Proxy.Server.GSServerService;
	
	/// <summary>
	/// Client-side wrapper for licence operations on the remote service. Each method opens its own
	/// client, reports status and error details through out parameters and closes the client before
	/// returning.
	/// </summary>
	public class LicenseManager : ExceptionManager {
        //private declarations
        private string stringProtocol;
        /// <summary>
        /// Endpoint configuration name. For example, "BasicHttp" becomes
        /// "BasicHttpBinding_IServerService".
        /// </summary>
        private string stringProtocolConfig;
        /// <summary>
        /// Each call replaces this with a fresh client and closes it afterwards, so an instance
        /// must not serve overlapping calls.
        /// </summary>
        ServerServiceClient objServerService;
        /// <summary>
        /// Indices 5 and 6 are read as user name and password when the protocol is not BasicHttp.
        /// The whole array is sent with every service call.
        /// </summary>
        string[] stringInfo;

        /// <summary>
        /// Creates a new instance of the LicenseManager class
        /// </summary>
        public LicenseManager(string[] stringServiceInfo){
            // Configuration failures here are logged and swallowed rather than rethrown, so the
            // instance exists even when the endpoint name could not be built.
            try{
                ///To pick the Protocol available in the config file
                stringProtocol = ConfigurationManager.AppSettings["Protocol"].ToString();
                ///To Initialize the Binding  with end point with combination of protocol set in the config file and service 
                stringProtocolConfig = ConfigurationManager.AppSettings["Protocol"].ToString() + "Binding_IServerService";
                ///To Initialize The class level UserInfo Array
                stringInfo = stringServiceInfo;
                ///To Authenticate if the Protocol is Not BasicHttp
                if (stringProtocol != "BasicHttp"){
                    ///To create Networkcredential with UserName and Password coming from UserInfo Array
                    NetworkCredential networkCredential = new NetworkCredential(stringInfo[5], stringInfo[6]);
                    ///To set the AllowedImpersonationLevel to Impersenonation Mode
                    objServerService.ClientCredentials.Windows.AllowedImpersonationLevel = TokenImpersonationLevel.Impersonation;
                    ///To set the ClientCredential to Windows NetworkCredential
                    objServerService.ClientCredentials.Windows.ClientCredential = networkCredential;
                }
            }
                ///To Catch Exception if any Exception Occur in the Try Block
            #region Catch
            catch (Exception objException){
                ///To Write Exception log
                WriteLog(stringInfo, objException);
            }
            #endregion
        }

        #region Destructor
        /// <summary>
        /// Destructor
        /// </summary>
        ~LicenseManager() {
        }
        #endregion

        #region Create New LicenseManager
        /// <summary>
        /// To save the given LicenseManager to the database without any transaction
        /// </summary>
        /// <param name="stringlicenseTo">LicenseManager licenseTo</param>
        /// <param name="stringType">LicenseManager Type</param>
        /// <param name="stringNumberOfBO">LicenseManager NumberOfBO</param>
        /// <param name="stringNumberofUsers">LicenseManager NumberofUsers</param>
        /// <param name="stringLicenseKey">LicenseManager LicenseKey</param>
        /// <param name="stringAgreement">LicenseManager Agreement</param>
        /// <param name="stringProcessStatus">LicenseManager ProcessStatus</param>
        /// <param name="stringCreatedAt">LicenseManager CreatedAt</param>
        /// <param name="stringCreatedBy">LicenseManager CreatedBy</param>
        /// <param name="stringModifiedBy">LicenseManager ModifiedBy</param>
        /// <param name="stringModifiedAt">LicenseManager ModifiedAt</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringResult">Result</param>
        public bool CreateNew(string stringlicenseTo, string stringType, string stringNumberOfBO, string stringNumberofUsers, string stringLicenseKey, string stringAgreement, string stringProcessStatus, string stringCreatedAt, string stringCreatedBy, string stringModifiedBy, string stringModifiedAt, out string stringStatus, out string[] stringResult){
            // CreateNew forwards all eleven values as strings, including counts and dates. Nothing
            // is parsed or checked on this side.
            bool boolReturn = true;
            stringResult = new string[3];
            stringStatus = "FAILED";
            // A completed call replaces the status and result with the service's out values.
            try{
                //----Create Service Client Object with EndPoint Configuration
                objServerService = new ServerServiceClient(stringProtocolConfig);
                /////To Invoke Create New Function of Service Client with Required Arguments
                boolReturn = objServerService.CreateNewLicenseManagersR1V1(out stringStatus, out stringResult, stringlicenseTo, stringType, stringNumberOfBO, stringNumberofUsers, stringLicenseKey, stringAgreement, stringProcessStatus, stringCreatedAt, stringCreatedBy, stringModifiedBy, stringModifiedAt, stringInfo);
                ///To return boolReturn
                return boolReturn;
            }
                    ///To catch Exception if any Exception occurs in the try bolck
                    #region Catch
            catch (Exception objException){
                ///To Abort the client service if any exception occurs
                if (objServerService != null) objServerService.Abort();
                ///To Write Exception log
                WriteLog(stringInfo, objException);
                // Abort above avoids the second exception that Close would throw on a faulted
                // channel. The trailing space marks this as the catch path.
                stringStatus = "FAILED ";
                stringResult[0] = objException.GetType().FullName.ToString();
                stringResult[1] = objException.Message.ToString();
                stringResult[2] = objException.ToString();
                // False here means the call threw. A false from the service returns through the
                // try with the service's own status.
                return false;
            }
            #endregion
                ///To Close the Server Service Client obj 
            #region Finally
            finally{
				// After Abort the state is Closed, so Close runs only when the call completed.
				if (!(objServerService == null || objServerService.State == System.ServiceModel.CommunicationState.Closed))objServerService.Close();
            }
            #endregion
        }
        #endregion

        #region Edit LicenseManager
        /// <summary>
        /// To  update the given LicenseManager to the database without any transaction
        /// </summary>
        /// <param name="stringlicenseTo">LicenseManager licenseTo.</param>
        /// <param name="stringNewlicenseTo">LicenseManager NewlicenseTo</param>
        /// <param name="stringType">LicenseManager Type</param>
        /// <param name="stringNumberOfBO">LicenseManager NumberOfBO</param>
        /// <param name="stringNumberofUsers">LicenseManager NumberofUsers</param>
        /// <param name="stringLicenseKey">LicenseManager LicenseKey</param>
        /// <param name="stringAgreement">LicenseManager Agreement</param>
        /// <param name="stringProcessStatus">LicenseManager ProcessStatus</param>
        /// <param name="stringModifiedBy">LicenseManager ModifiedBy</param>
        /// <param name="stringModifiedAt">LicenseManager ModifiedAt</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringResult">Result</param>
        public bool Edit(string stringlicenseTo, string stringNewlicenseTo, string stringType, string stringNumberOfBO, string stringNumberofUsers, string stringLicenseKey, string stringAgreement, string stringProcessStatus, string stringModifiedBy, string stringModifiedAt, out string stringStatus, out string[] stringResult){
            // This overload sends both stringlicenseTo and stringNewlicenseTo along with every
            // other field, through EditLicenseManagers1R1V1.
            bool boolReturn = true;
            stringResult = new string[3];
            stringStatus = "FAILED";
            try{
                //----Create Service Client Object with EndPoint Configuration
                objServerService = new ServerServiceClient(stringProtocolConfig);
                /////To Invoke Edit LicenseManager Function of Service Client with Required Arguments
                boolReturn = objServerService.EditLicenseManagers1R1V1(out stringStatus, out stringResult, stringlicenseTo, stringNewlicenseTo, stringType, stringNumberOfBO, stringNumberofUsers, stringLicenseKey, stringAgreement, stringProcessStatus, stringModifiedBy, stringModifiedAt, stringInfo);
                ///To return boolReturn
                return boolReturn;
            }
                    ///To catch Exception if any Exception occurs in the try bolck
                    #region Catch
            catch (Exception objException){
                ///To Abort the client service if any exception occurs
                if (objServerService != null) objServerService.Abort();
                ///To Write Exception log
                WriteLog(stringInfo, objException);
                // The type name, message and full text of the exception go into slots 0 to 2.
                stringStatus = "FAILED ";
                stringResult[0] = objException.GetType().FullName.ToString();
                stringResult[1] = objException.Message.ToString();
                stringResult[2] = objException.ToString();
                return false;
            }
            #endregion
                ///To Close the Server Service Client obj 
            #region Finally
            finally{
				// Close is skipped when the client is null or already closed.
				if (!(objServerService == null || objServerService.State == System.ServiceModel.CommunicationState.Closed))objServerService.Close();
            }
            #endregion
        }
        #endregion

        #region Edit LicenseManager
        /// <summary>
        /// To  update the given LicenseManager to the database without any transaction
        /// </summary>
        /// <param name="stringlicenseTo">LicenseManager licenseTo.</param>
        /// <param name="stringProcessStatus">LicenseManager ProcessStatus</param>
        /// <param name="stringModifiedBy">LicenseManager ModifiedBy</param>
        /// <param name="stringModifiedAt">LicenseManager ModifiedAt</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringResult">Result</param>
        public bool Edit(string stringlicenseTo, string stringProcessStatus, string stringModifiedBy, string stringModifiedAt, out string stringStatus, out string[] stringResult){
            // The shorter overload sends only the process status and modification fields, through
            // a separate operation, EditLicenseManagers2R1V1.
            bool boolReturn = true;
            stringResult = new string[3];
            stringStatus = "FAILED";
            try{
                //----Create Service Client Object with EndPoint Configuration
                objServerService = new ServerServiceClient(stringProtocolConfig);
                /////To Invoke Edit LicenseManager Function of Service Client with Required Arguments
                boolReturn = objServerService.EditLicenseManagers2R1V1(out stringStatus, out stringResult, stringlicenseTo, stringProcessStatus, stringModifiedBy, stringModifiedAt, stringInfo);
                ///To return boolReturn
                return boolReturn;
            }
                    ///To catch Exception if any Exception occurs in the try bolck
                    #region Catch
            catch (Exception objException){
                ///To Abort the client service if any exception occurs
                if (objServerService != null) objServerService.Abort();
                ///To Write Exception log
                WriteLog(stringInfo, objException);
                // The same three-slot exception layout is used as in the other Edit overload.
                stringStatus = "FAILED ";
                stringResult[0] = objException.GetType().FullName.ToString();
                stringResult[1] = objException.Message.ToString();
                stringResult[2] = objException.ToString();
                return false;
            }
            #endregion
                ///To Close the Server Service Client obj 
            #region Finally
            finally{
				// Close is skipped when the client is null or already closed.
				if (!(objServerService == null || objServerService.State == System.ServiceModel.CommunicationState.Closed))objServerService.Close();
            }
            #endregion
        }
        #endregion

        /// <summary>
        /// List the LicenseManager details.
        /// </summary>
        /// <param name="stringDelmark">String Delmark.</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringResult">Result</param>
        /// <returns></returns>
        public DataTable Search(string stringDelmark, out string stringStatus, out string[] stringResult){
            // There is no boolean and no total here. An exception shows only as a null table plus
            // the three result slots.
            stringResult = new string[3];
            stringStatus = "FAILED";
			try
			{
                //----Create Service Client Object with EndPoint Configuration
                objServerService = new ServerServiceClient(stringProtocolConfig);
                ///To Invoke ListLicenseManagers1R1V1 Function of Service Client with Required Arguments
                DataTable objDataTable = objServerService.ListLicenseManagers1R1V1(out stringStatus, out stringResult, stringDelmark, stringInfo);
                ///To return objDataTable
                return objDataTable;
            }
                    ///To catch Exception if any exception occurs in the try bolck
                    #region catch
            catch (Exception objException){
                ///To Abort The Service
                if (objServerService != null) objServerService.Abort();
                ///To Write Exception log
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                stringResult[0] = objException.GetType().FullName.ToString();
                stringResult[1] = objException.Message.ToString();
                stringResult[2] = objException.ToString();
                // Callers must check for null before reading rows.
                return null;
            }
            #endregion
                ///To Close the Server Service Client obj 
            #region Finally
            finally{
				// Close is skipped when the client is null or already closed.
				if (!(objServerService == null || objServerService.State == System.ServiceModel.CommunicationState.Closed))objServerService.Close();
			}
            #endregion
        }

        #region IsValidLicenseKey
        /// <summary>
        /// To check License validity
        /// </summary>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringResult">Result</param>
        /// <returns></returns>
        public bool IsValidLicenseKey(out string stringStatus, out string[] stringResult){
            // This overload validates using only the info array; no key is sent.
            bool boolReturn = true;
            stringResult = new string[3];
            stringStatus = "FAILED";
            try{
                //----Create Service Client Object with EndPoint Configuration
                objServerService = new ServerServiceClient(stringProtocolConfig);
                /////To Invoke ValidateLicenseManagersR1V1 Function of Service Client with Required Arguments
                boolReturn = objServerService.ValidateLicenseManagersR1V1(out stringStatus, out stringResult, stringInfo);
                ///To return boolReturn
                return boolReturn;
            }
                    ///To catch Exception if any Exception occurs in the try bolck
                    #region Catch
            catch (Exception objException){
                ///To Abort the client service if any exception occurs
                if (objServerService != null) objServerService.Abort();
                ///To Write Exception log
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                stringResult[0] = objException.GetType().FullName.ToString();
                stringResult[1] = objException.Message.ToString();
                stringResult[2] = objException.ToString();
                // False can mean either an exception or an invalid licence. The status and result
                // slots tell them apart.
                return false;
            }
            #endregion
                ///To Close the Server Service Client obj 
            #region Finally
            finally{
				// Close is skipped when the client is null or already closed.
				if (!(objServerService == null || objServerService.State == System.ServiceModel.CommunicationState.Closed))objServerService.Close();
            }
            #endregion
        }

        /// <summary>
        /// This overload sends an explicit key to ValidateLicenseManagerKeyR1V1. Its failure
        /// handling matches the parameterless overload.
        /// </summary>
        public bool IsValidLicenseKey(string stringKey, out string stringStatus, out string[] stringResult)
        {
            bool boolReturn = true;
            stringResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                //----Create Service Client Object with EndPoint Configuration
                objServerService = new ServerServiceClient(stringProtocolConfig);
                /////To Invoke ValidateLicenseManagerKeyR1V1 Function of Service Client with Required Arguments
                boolReturn = objServerService.ValidateLicenseManagerKeyR1V1(out stringStatus, out stringResult, stringKey, stringInfo);
                ///To return boolReturn
                return boolReturn;
            }
            ///To catch Exception if any Exception occurs in the try bolck
            #region Catch
            catch (Exception objException)
            {
                ///To Abort the client service if any exception occurs
                if (objServerService != null) objServerService.Abort();
                ///To Write Exception log
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                stringResult[0] = objException.GetType().FullName.ToString();
                stringResult[1] = objException.Message.ToString();
                stringResult[2] = objException.ToString();
                // As above, false alone does not say whether the key was rejected or the call
                // threw.
                return false;
            }
            #endregion
            ///To Close the Server Service Client obj 
            #region Finally
            finally
            {
                // Close is skipped when the client is null or already closed.
                if (!(objServerService == null || objServerService.State == System.ServiceModel.CommunicationState.Closed)) objServerService.Close();
            }
            #endregion 
        }
        #endregion
	}
}
#pragma warning restore 1591
