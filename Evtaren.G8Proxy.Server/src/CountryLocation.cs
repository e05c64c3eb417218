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
    /// Implements the CountryLocation class
    /// </summary>
    public class CountryLocation : ExceptionManager {
        //private declarations
        private string stringProtocol;
        /// <summary>
        /// Endpoint configuration name, made of the Protocol app setting plus
        /// "Binding_IServerService". For example, a Protocol of "BasicHttp" gives
        /// "BasicHttpBinding_IServerService".
        /// </summary>
        private string stringProtocolConfig;
        /// <summary>
        /// Every call on this instance shares this one client field, and each call's finally block
        /// closes it. An instance must therefore not serve overlapping calls from several threads.
        /// </summary>
        ServerServiceClient objServerService;
        /// <summary>
        /// This caller info array goes to WriteLog. When the protocol is not BasicHttp, indices 5
        /// and 6 are read as user name and password, so the array then needs at least seven
        /// entries.
        /// </summary>
        string[] stringInfo;

        /// <summary>
        /// Creates a new instance of the CountryLocation class
        /// </summary>
        public CountryLocation(string[] stringServiceInfo){
            // If the Protocol setting is missing, ToString throws here. The exception is logged
            // and swallowed, so the instance is still created with the protocol fields left null.
            // stringInfo is assigned only after both reads, so such a failure is logged with a
            // null info array.
            try{
                ///To pick the Protocol available in the config file
                stringProtocol = ConfigurationManager.AppSettings["Protocol"].ToString();
                ///To Initialize the Binding  with end point with combination of protocol set in the config file and service 
                stringProtocolConfig = ConfigurationManager.AppSettings["Protocol"].ToString() + "Binding_IServerService";
                ///To Initialize The class level UserInfo Array
                stringInfo = stringServiceInfo;
                ///To Authenticate if the Protocol is Not BasicHttp
                if (stringProtocol != "BasicHttp"){
                    ///To create the Server Service Client with the configured end point
                    objServerService = new ServerServiceClient(stringProtocolConfig);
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
        ~CountryLocation() {
        }
        #endregion

        #region Save Function CountryLocation
        /// <summary>
        /// To save the given CountryLocation to the database without any transaction
        /// </summary>
        /// <param name="objDataTableToSave">CountryLocation, to save.</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringResult">Result</param>
        public bool Save(DataTable objDataTableToSave, out string stringStatus, out string[] stringResult){
            // Nothing in the try block changes this value. Save returns true while the status
            // stays "FAILED" and the result array keeps three null entries.
            bool boolReturn = true;
            // The result array always has three slots. After an exception they hold the exception
            // type name, its message and its full text.
            stringResult = new string[3];
            // Callers see this status unless the catch below replaces it.
            stringStatus = "FAILED";
            try{
                ///To return boolReturn
                return boolReturn;
            }
                    ///To catch Exception if any Exception occurs in the try bolck
                    #region Catch
            catch (Exception objException){
                ///To Abort the client service if any exception occurs
                objServerService.Abort();
                ///To Write Exception log
                WriteLog(stringInfo, objException);
                // The catch writes "FAILED " with a trailing space, so an exact comparison against
                // "FAILED" does not match it.
                stringStatus = "FAILED ";
                stringResult[0] = objException.GetType().FullName.ToString();
                stringResult[1] = objException.Message.ToString();
                stringResult[2] = objException.ToString();
                // Only the catch path returns false.
                return false;
            }
            #endregion
                ///To Close the Server Service Client obj 
            #region Finally
            finally{
				// Abort in the catch leaves the client Closed, so this guard stops Close from
				// running a second time. A null client is skipped as well. The try returns before
				// finally runs, so the return value is already fixed when the client closes.
				if (!(objServerService == null || objServerService.State == System.ServiceModel.CommunicationState.Closed))objServerService.Close();
            }
            #endregion
        }
        #endregion

        #region Delete Function CountryLocation
        /// <summary>
        /// To save the given CountryLocation to the database without any transaction
        /// </summary>
        /// <param name="stringRegionId">CountryLocation RegionId</param>
        /// <param name="stringCountryId">CountryLocation CountryId</param>
        /// <param name="stringLocationId">CountryLocation LocationId</param>
        /// <param name="stringModifiedBy">CountryLocation ModifiedBy</param>
        /// <param name="stringModifiedAt">CountryLocation ModifiedAt</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringResult">Result</param>
        public bool Delete(string stringRegionId, string stringCountryId, string stringLocationId, string stringModifiedBy, string stringModifiedAt, out string stringStatus, out string[] stringResult){
            // Delete never reaches the service in this class. It returns true with the status left
            // at "FAILED" and three null result slots.
            bool boolReturn = true;
            stringResult = new string[3];
            stringStatus = "FAILED";
            try{
                ///To return boolReturn
                return boolReturn;
            }
                    ///To catch Exception if any Exception occurs in the try bolck
                    #region Catch
            catch (Exception objException){
                ///To Abort the client service if any exception occurs
                objServerService.Abort();
                ///To Write Exception log
                WriteLog(stringInfo, objException);
                // This uses the same layout as Save: status "FAILED " with a trailing space, then
                // type name, message and full exception text in slots 0 to 2.
                stringStatus = "FAILED ";
                stringResult[0] = objException.GetType().FullName.ToString();
                stringResult[1] = objException.Message.ToString();
                stringResult[2] = objException.ToString();
                // False is returned only from here. The finally block still runs before control
                // leaves.
                return false;
            }
            #endregion
                ///To Close the Server Service Client obj 
            #region Finally
            finally{
				// Close is skipped when no client exists or when Abort has already closed it.
				if (!(objServerService == null || objServerService.State == System.ServiceModel.CommunicationState.Closed))objServerService.Close();
            }
            #endregion
        }
        /// <summary>
        /// This takes the same parameters as Delete and has the same outcome: true, status "FAILED"
        /// and three null result slots.
        /// </summary>
        public bool ActivateDeleted(string stringRegionId, string stringCountryId, string stringLocationId, string stringModifiedBy, string stringModifiedAt, out string stringStatus, out string[] stringResult){
            bool boolReturn = true;
            stringResult = new string[3];
            stringStatus = "FAILED";
            try{
                ///To return boolReturn
                return boolReturn;
            }
                    ///To catch Exception if any Exception occurs in the try bolck
                    #region Catch
            catch (Exception objException){
                ///To Abort the client service if any exception occurs
                objServerService.Abort();
                ///To Write Exception log
                WriteLog(stringInfo, objException);
                // The exception text fills the pre-built three-slot array, because no service call
                // has replaced it.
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

        #region UpdateGateWayStatus
        /// <summary>
        /// To update CountryLocation GatewayStatus in  the database without any transaction
        /// </summary>
        /// <param name="stringLocationId">CountryLocation LocationId</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringResult">Result</param>
        public void UpdateGateWayStatus(string stringLocationId, out string stringStatus, out string[] stringResult){
            // There is no return value, so callers can only read the status and the result array.
            stringResult = new string[3];
            stringStatus = "FAILED";
            // The try block is empty, so the method ends with status "FAILED" and null result
            // slots.
            try{
            }
                    ///To catch Exception if any Exception occurs in the try bolck
                    #region Catch
            catch (Exception objException){
                ///To Abort the client service if any exception occurs
                objServerService.Abort();
                ///To Write Exception log
                WriteLog(stringInfo, objException);
                // The status gets a trailing space here, unlike the initial value set above.
                stringStatus = "FAILED ";
                stringResult[0] = objException.GetType().FullName.ToString();
                stringResult[1] = objException.Message.ToString();
                stringResult[2] = objException.ToString();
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

        #region Search Function GetDescription of Entity CountryLocation
        /// <summary>
        /// To Returns LocationId of Given CountryLocation Details
        /// </summary>
        /// <param name="stringRegionId">String CountryLocation RegionId.</param>
        /// <param name="stringCountryId">CountryLocation CountryId</param>
        /// <param name="stringLocationId">CountryLocation LocationId</param>
        /// <param name="stringLocationName">CountryLocation LocationName</param>
        /// <param name="stringDelmark">String Delmark.</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringResult">Result</param>
        /// <returns></returns>
        public string Search(string stringRegionId, string stringCountryId, string stringLocationId, string stringLocationName, string stringDelmark, out string stringStatus, out string[] stringResult){
            // This stays null, so this Search overload returns null on every path.
            string stringIDListReferenceGroup = null;
            stringResult = new string[3];
            stringStatus = "FAILED";
            // The try block is empty. Callers always receive a null string with status "FAILED".
            try{
            }
                    ///To catch Exception if any exception occurs in the try block
                    #region Catch
            catch (Exception objException){
                ///To Abort The Service
                objServerService.Abort();
                ///To Write Exception log
                WriteLog(stringInfo, objException);
                // Slots 0 to 2 hold the type name, message and full text of the exception.
                stringStatus = "FAILED ";
                stringResult[0] = objException.GetType().FullName.ToString();
                stringResult[1] = objException.Message.ToString();
                stringResult[2] = objException.ToString();
            }
            #endregion
                ///To Close the Server Service Client obj 
            #region Finally
            finally{
				// This runs before the return below, so the client is closed or skipped by the
				// time the value is handed back.
				if (!(objServerService == null || objServerService.State == System.ServiceModel.CommunicationState.Closed))objServerService.Close();
            }
            #endregion
                ///To return  stringIDListReferenceGroup
            return stringIDListReferenceGroup;

        }
        #endregion

       /// <summary>
        /// List the CountryLocation details with respect to the reference search datatable function
        /// </summary>
        /// <param name="stringRegionId">String CountryLocation RegionId.</param>
        /// <param name="stringCountryId">CountryLocation CountryId</param>
        /// <param name="stringDelmark">String Delmark.</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringResult">Result</param>
        /// <returns></returns>
        public DataTable Search(string stringRegionId, string stringCountryId, string stringDelmark, out string stringStatus, out string[] stringResult)
        {
            // This DataTable overload yields null on every path, so a caller must check for null
            // before reading rows.
            stringResult = new string[3];
            stringStatus = "FAILED";
            DataTable objDataTable = null;
            try
            {
            }
            
            ///To catch Exception if any exception occurs in the try block
            #region Catch
            catch (Exception objException)
            {
                ///To Abort The Service
                objServerService.Abort();
                ///To Write Exception log
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                stringResult[0] = objException.GetType().FullName.ToString();
                stringResult[1] = objException.Message.ToString();
                stringResult[2] = objException.ToString();
                // This returns from the catch directly. The finally block still runs before
                // control leaves.
                return null;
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

            //---Return DataTable
            return (objDataTable);
        }
        #region Search Function GetID of Entity CountryLocation
        /// <summary>
        /// To Returns LocationId of Given CountryLocation Details
        /// </summary>
        /// <param name="stringRegionId">String CountryLocation RegionId.</param>
        /// <param name="stringCountryId">CountryLocation CountryId</param>
        /// <param name="stringLocationName">CountryLocation LocationName</param>
        /// <param name="stringDelmark">String Delmark.</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringResult">Result</param>
        /// <returns></returns>
        public string GetID(string stringRegionId, string stringCountryId, string stringLocationName, string stringDelmark, out string stringStatus, out string[] stringResult){
            // GetID returns null on every path. A null ID always comes with status "FAILED" or
            // "FAILED ".
            string stringIDListReferenceGroup = null;
            stringResult = new string[3];
            stringStatus = "FAILED";
            try{
            }
                    ///To catch Exception if any exception occurs in the try block
                    #region Catch
            catch (Exception objException){
                ///To Abort The Service
                objServerService.Abort();
                ///To Write Exception log
                WriteLog(stringInfo, objException);
                // The exception details go into the three-slot array created above.
                stringStatus = "FAILED ";
                stringResult[0] = objException.GetType().FullName.ToString();
                stringResult[1] = objException.Message.ToString();
                stringResult[2] = objException.ToString();
            }
            #endregion
                ///To Close the Server Service Client obj 
            #region Finally
            finally{
				// Close is skipped when the client is null or already closed.
				if (!(objServerService == null || objServerService.State == System.ServiceModel.CommunicationState.Closed))objServerService.Close();
            }
            #endregion
                ///To return  stringIDListReferenceGroup
            return stringIDListReferenceGroup;

        }
        #endregion

        #region Search Function GetDescription of Entity CountryLocation
        /// <summary>
        /// To Returns LocationName of Given CountryLocation Details
        /// </summary>
        /// <param name="stringRegionId">String CountryLocation RegionId.</param>
        /// <param name="stringCountryId">CountryLocation CountryId</param>
        /// <param name="stringLocationID">CountryLocation LocationId</param>
        /// <param name="stringDelmark">String Delmark.</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringResult">Result</param>
        /// <returns></returns>
        public string GetDescription(string stringRegionId, string stringCountryId, string stringLocationID, string stringDelmark, out string stringStatus, out string[] stringResult){
            // GetDescription likewise returns null, with status "FAILED".
            string stringDescriptionListReferenceGroups = null;
            stringResult = new string[3];
            stringStatus = "FAILED";
            try{
            }
                    ///To catch Exception if any exception occurs in the try block
                    #region Catch
            catch (Exception objException){
                ///To Abort The Service
                objServerService.Abort();
                ///To Write Exception log
                WriteLog(stringInfo, objException);
                // The status gets a trailing space here, unlike the initial value set above.
                stringStatus = "FAILED ";
                stringResult[0] = objException.GetType().FullName.ToString();
                stringResult[1] = objException.Message.ToString();
                stringResult[2] = objException.ToString();
            }
            #endregion
                ///To Close the Server Service Client obj 
            #region Finally
            finally{
				// Close is skipped when the client is null or already closed.
				if (!(objServerService == null || objServerService.State == System.ServiceModel.CommunicationState.Closed))objServerService.Close();
            }
            #endregion
                ///To return  stringDescriptionListReferenceGroups
            return stringDescriptionListReferenceGroups;
        }
        #endregion

        #region Search Function CheckGatewayStatus
        /// <summary>
        /// To Returns stringStatusGatewayID of Given CountryLocation Details
        /// </summary>
        /// <param name="stringRegionId">String CountryLocation RegionId.</param>
        /// <param name="stringCountryId">CountryLocation CountryId</param>
        /// <param name="stringLocationID">CountryLocation LocationId</param>
        /// <param name="stringDelmark">String CountryLocation GatewayStatus.</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringResult">Result</param>
        /// <returns>bool if the gateway is active then True.</returns>
        public bool CheckGatewayStatus(string stringRegionId, string stringCountryId, string stringLocationID, string stringDelmark, out string stringStatus, out string[] stringResult){
            // This starts true and is set to false only in the catch, so CheckGatewayStatus
            // reports true unless an exception is caught.
            bool boolReturn = true;
            stringResult = new string[3];
            stringStatus = "FAILED";
            try{
            }
                    ///To catch Exception if any exception occurs in the try block
                    #region Catch
            catch (Exception objException){
                ///To Abort The Service
                objServerService.Abort();
                ///To Write Exception log
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                stringResult[0] = objException.GetType().FullName.ToString();
                stringResult[1] = objException.Message.ToString();
                stringResult[2] = objException.ToString();
                // Unlike the methods that return early, this method stores the failure value and
                // returns it after the finally block has run.
                boolReturn = false;
            }
            #endregion
                ///To Close the Server Service Client obj 
            #region Finally
            finally{
				// Close is skipped when the client is null or already closed.
				if (!(objServerService == null || objServerService.State == System.ServiceModel.CommunicationState.Closed))objServerService.Close();
            }
            #endregion
                ///To return  boolReturn
            return boolReturn;

        }
        #endregion
    }
}

#pragma warning restore 1591
