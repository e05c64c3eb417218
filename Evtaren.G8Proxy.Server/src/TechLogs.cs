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
    /// Implements the TechLogs class
    /// </summary>
    public class TechLogs : ExceptionManager {
        //private declarations
        private string stringProtocol;
        /// <summary>
        /// Endpoint configuration name. For example, "BasicHttp" becomes
        /// "BasicHttpBinding_IServerService".
        /// </summary>
        private string stringProtocolConfig;
        /// <summary>
        /// Shared by both calls and closed at the end of each, so calls on one instance must not
        /// overlap.
        /// </summary>
        ServerServiceClient objServerService;
        /// <summary>
        /// Sent with every call. Indices 5 and 6 are read as credentials when the protocol is not
        /// BasicHttp.
        /// </summary>
        string[] stringInfo;
        private NetworkCredential objNetworkCredential;

        /// <summary>
        /// Creates a new instance of the TechLogs class
        /// </summary>
        public TechLogs(string[] stringServiceInfo){
            // A missing Protocol setting is logged and swallowed, leaving the endpoint name null.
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
        ~TechLogs() {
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

        #region Save Function TechLogs
        /// <summary>
        /// To save the given TechLogs to the database without any transaction
        /// </summary>
        /// <param name="stringComponentID">String TechLogs ComponentID.</param>
        /// <param name="objDataTableToSave">TechLogs, to save.</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringResult">Result</param>
        public bool Save(string stringComponentID, DataTable objDataTableToSave, out string stringStatus, out string[] stringResult){
            // Save sends the component ID together with the whole table in one service call.
            bool boolReturn = true;
            stringResult = new string[3];
            stringStatus = "FAILED";
            try{
                //************ Saving the bulk User Data
                //----Create Service Client Object with EndPoint Configuration
                objServerService = CreateClient();
                ///To Invoke DataManipulationTechLogR1V1 Function of Service Client with Required Arguments
                boolReturn = objServerService.DataManipulationTechLogR1V1(out stringStatus, out stringResult, stringComponentID, objDataTableToSave, stringInfo);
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
                // Abort above replaces Close because closing a faulted channel throws. The
                // trailing space marks this as the catch path.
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

        #region Search Function TechLogs
        /// <summary>
        /// List the TechLogs details with respect to the expression
        /// </summary>
        /// <param name="stringComponentID">String TechLogs ComponentID.</param>
        /// <param name="stringExpression">String TechLogs Expression.</param>
        /// <param name="intFrom">Paginated Result (from)</param>
        /// <param name="intTo">Paginated Result (to)</param>
        /// <param name="intTotal">Returns the Total records found</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringResult">Result</param>
        /// <returns></returns>
        public DataTable Search(string stringComponentID, string stringExpression, string stringSort, int intFrom, int intTo, out int intTotal, out string stringStatus, out string[] stringResult){
            // Search passes the component ID, expression, sort and paging bounds through
            // unchanged.
            stringResult = new string[3];
            stringStatus = "FAILED";
            intTotal = 0;
            try{
                //----Create Service Client Object with EndPoint Configuration
                objServerService = CreateClient();
                ///To Invoke ListTechLogR1V1 Function of Service Client with Required Arguments
                DataTable objDataTable = objServerService.ListTechLogR1V1(out intTotal, out  stringStatus, out stringResult, stringComponentID, stringExpression, stringSort, intFrom, intTo, stringInfo);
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
                // Null with intTotal 0 marks an exception. Callers must check for null before
                // reading rows.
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
    }
}

#pragma warning restore 1591
