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
    /// Implements the ListReferenceGroup class
    /// </summary>
    public class ListReferenceGroup : ExceptionManager {
        //private declarations
        private string stringProtocol;
        /// <summary>
        /// Endpoint configuration name. For example, "BasicHttp" becomes
        /// "BasicHttpBinding_IServerService".
        /// </summary>
        private string stringProtocolConfig;
        /// <summary>
        /// A fresh client is created per call and closed in that call's finally block, so calls on
        /// one instance must not overlap.
        /// </summary>
        ServerServiceClient objServerService;
        /// <summary>
        /// Sent with every call. Indices 5 and 6 are read as credentials when the protocol is not
        /// BasicHttp.
        /// </summary>
        string[] stringInfo;
        private NetworkCredential objNetworkCredential;

        /// <summary>
        /// Creates a new instance of the ListReferenceGroup class
        /// </summary>
        public ListReferenceGroup(string[] stringServiceInfo){
            // Failures reading configuration are only logged, so a broken setting surfaces later
            // when a call tries to build its client.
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
                    objNetworkCredential = new NetworkCredential(stringInfo[5], stringInfo[6]);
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
        ~ListReferenceGroup() {
        }
        #endregion

        private ServerServiceClient CreateClient(){
            ServerServiceClient objClient = new ServerServiceClient(stringProtocolConfig);
            if (objNetworkCredential != null){
                objClient.ClientCredentials.Windows.AllowedImpersonationLevel = TokenImpersonationLevel.Impersonation;
                objClient.ClientCredentials.Windows.ClientCredential = objNetworkCredential;
            }
            return objClient;
        }

        #region Save Function ListReferenceGroup
        /// <summary>
        /// To save the given ListReferenceGroup to the database without any transaction
        /// </summary>
        /// <param name="objDataTableToSave">ListReferenceGroup, to save.</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringResult">Result</param>
        public bool Save(DataTable objDataTableToSave, out string stringStatus, out string[] stringResult){
            // The initial true is never returned. The service's value or false from the catch is
            // returned instead.
            bool boolReturn = true;
            stringResult = new string[3];
            stringStatus = "FAILED";
            try{
                //************ Saving the bulk User Data
                //----Create Service Client Object with EndPoint Configuration
                objServerService = CreateClient();
                ///To Invoke DataManipulationListReferenceGroupsR1V1 Function of Service Client with Required Arguments
                boolReturn = objServerService.DataManipulationListReferenceGroupsR1V1(out stringStatus, out stringResult, objDataTableToSave, stringInfo);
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
                // Abort above is used because Close throws on a faulted channel. The trailing
                // space in the status marks the catch path.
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
				// After Abort the state is Closed, so Close runs only on the success path.
				if (!(objServerService == null || objServerService.State == System.ServiceModel.CommunicationState.Closed))objServerService.Close();
            }
            #endregion
        }
        #endregion

        #region Search Function ListReferenceGroup
        /// <summary>
        /// List the ListReferenceGroup details with respect to the expression
        /// </summary>
        /// <param name="stringExpression">String ListReferenceGroup Expression.</param>
        /// <param name="intFrom">Paginated Result (from)</param>
        /// <param name="intTo">Paginated Result (to)</param>
        /// <param name="intTotal">Returns the Total records found</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringResult">Result</param>
        /// <returns></returns>
        public DataTable Search(string stringExpression, string stringSort, int intFrom, int intTo, out int intTotal, out string stringStatus, out string[] stringResult){
            // intTotal stays 0 and the status stays "FAILED" unless the call completes.
            stringResult = new string[3];
            stringStatus = "FAILED";
            intTotal = 0;
            try{
                //----Create Service Client Object with EndPoint Configuration
                objServerService = CreateClient();
                ///To Invoke ListListReferenceGroups1R1V1 Function of Service Client with Required Arguments
                DataTable objDataTable = objServerService.ListListReferenceGroups1R1V1(out intTotal, out  stringStatus, out stringResult, stringExpression, stringSort, intFrom, intTo, stringInfo);
                ///To return objDataTable
                return objDataTable;
            }
                    ///To catch Exception if any exception occurs in the try block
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
                // Null rather than an empty table signals the exception.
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
        #endregion

        #region Search Function GetID of Entity ListReferenceGroup
        /// <summary>
        /// To Returns GroupID of Given ListReferenceGroup Details
        /// </summary>
        /// <param name="stringGroupName">String ListReferenceGroup GroupName.</param>
        /// <param name="stringDelmark">String Delmark.</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringResult">Result</param>
        /// <returns></returns>
        public string GetID(string stringGroupName, string stringDelmark, out string stringStatus, out string[] stringResult){
            // On success the ID is held here and returned only after the finally block has closed
            // the client.
            string stringIDListReferenceGroup = null;
            stringResult = new string[3];
            stringStatus = "FAILED";
            // Both the group name and stringDelmark go to the service as given.
            try{
                //----Create Service Client Object with EndPoint Configuration
                objServerService = CreateClient();
                /////To Invoke GetIDListReferenceGroupsR1V1 of service Client with Required Arguments
                stringIDListReferenceGroup = objServerService.GetIDListReferenceGroupsR1V1(out stringStatus, out stringResult, stringGroupName, stringDelmark, stringInfo);
            }
                    ///To catch Exception if any exception occurs in the try block
                    #region Catch
            catch (Exception objException){
                ///To Abort The Service
                if (objServerService != null) objServerService.Abort();
                ///To Write Exception log
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                stringResult[0] = objException.GetType().FullName.ToString();
                stringResult[1] = objException.Message.ToString();
                stringResult[2] = objException.ToString();
                // The catch returns null directly, so a null ID can also come from an exception.
                // Check the status to tell which.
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
                ///To return  stringIDListReferenceGroup
            return stringIDListReferenceGroup;

        }
        #endregion

        #region Search Function GetDescription of Entity ListReferenceGroup
        /// <summary>
        /// To Returns GroupName of Given ListReferenceGroup Details
        /// </summary>
        /// <param name="stringGroupID">String ListReferenceGroup GroupID.</param>
        /// <param name="stringDelmark">String Delmark.</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringResult">Result</param>
        /// <returns></returns>
        public string GetDescription(string stringGroupID, string stringDelmark, out string stringStatus, out string[] stringResult){
            // On success the description is held here and returned after the client is closed.
            string stringDescriptionListReferenceGroups = null;
            stringResult = new string[3];
            stringStatus = "FAILED";
            try{
                //----Create Service Client Object with EndPoint Configuration
                objServerService = CreateClient();
                /////To Invoke GetDescriptionListReferenceGroupsR1V1 of service Client with Required Arguments
                stringDescriptionListReferenceGroups = objServerService.GetDescriptionListReferenceGroupsR1V1(out stringStatus, out stringResult, stringGroupID, stringDelmark, stringInfo);
            }
                    ///To catch Exception if any exception occurs in the try block
                    #region Catch
            catch (Exception objException){
                ///To Abort The Service
                if (objServerService != null) objServerService.Abort();
                ///To Write Exception log
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                stringResult[0] = objException.GetType().FullName.ToString();
                stringResult[1] = objException.Message.ToString();
                stringResult[2] = objException.ToString();
                // As in GetID, null may mean an exception, with details in the three result slots.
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
                ///To return  stringDescriptionListReferenceGroups
            return stringDescriptionListReferenceGroups;

        }
        #endregion
    }
}

#pragma warning restore 1591
