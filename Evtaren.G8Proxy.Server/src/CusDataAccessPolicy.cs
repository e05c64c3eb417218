#pragma warning disable 1591

namespace Evtaren.G8Proxy.Server {
    using ExceptionUtility;
    using System;
    using System.Data;
    using System.Configuration;
    using System.Security.Principal;
    using System.Net;
    using Evtaren.G8Proxy.Server.GSServerService;

    /// <summary>
    /// Implements the CusDataAccessPolicy class
    /// </summary>
    public class CusDataAccessPolicy : ExceptionManager {
        //private declarations
        private string stringProtocol;
        /// <summary>
        /// Endpoint configuration name. For example, "BasicHttp" becomes
        /// "BasicHttpBinding_IServerService". Every call below creates its client from this name.
        /// </summary>
        private string stringProtocolConfig;
        /// <summary>
        /// Each call replaces this with a fresh client and closes it at the end, so calls on one
        /// instance must not overlap.
        /// </summary>
        ServerServiceClient objServerService;
        /// <summary>
        /// This array is passed as the last argument of every service call and to WriteLog. When
        /// the protocol is not BasicHttp, indices 5 and 6 supply the credentials, so seven entries
        /// are needed.
        /// </summary>
        string[] stringInfo;
        private NetworkCredential objNetworkCredential;

        /// <summary>
        /// Creates a new instance of the CusDataAccessPolicy class
        /// </summary>
        public CusDataAccessPolicy(string[] stringServiceInfo){
            // A missing Protocol setting throws here and is only logged. The instance is still
            // created, with stringProtocolConfig and stringInfo left null.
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
        ~CusDataAccessPolicy() {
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

        #region Save Function CusDataAccessPolicy
        /// <summary>
        /// To save the given CusDataAccessPolicy to the database without any transaction
        /// </summary>
        /// <param name="objDataTableToSave">CusDataAccessPolicy, to save.</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringResult">Result</param>
        public bool Save(DataTable objDataTableToSave, out string stringStatus, out string[] stringResult){
            // This initial true is never returned. The try returns the service's value and the
            // catch returns false.
            bool boolReturn = true;
            // This array is used only if the call throws. A completed call replaces it with the
            // service's out array.
            stringResult = new string[3];
            // A completed call replaces this with the status the service reports.
            stringStatus = "FAILED";
            try{
                //************ Saving the bulk User Data
                //----Create Service Client Object with EndPoint Configuration
                objServerService = CreateClient();
                ///To Invoke DataManipulationCusDataAccessPolicyR1V1 Function of Service Client with Required Arguments
                boolReturn = objServerService.DataManipulationCusDataAccessPolicyR1V1(out stringStatus, out stringResult, objDataTableToSave, stringInfo);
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
                // Abort above is used instead of Close because closing a faulted channel throws
                // again. The trailing space in this status sets it apart from the initial "FAILED"
                // in an exact comparison.
                stringStatus = "FAILED ";
                stringResult[0] = objException.GetType().FullName.ToString();
                stringResult[1] = objException.Message.ToString();
                stringResult[2] = objException.ToString();
                // False here means the call threw. A false returned by the service comes back
                // through the try instead, with the service's own status.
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

        #region Search Function CusDataAccessPolicy

        /// <summary>
        /// To list the cusdataaccesspolicy results for the given expression 
        /// </summary>
        /// <param name="stringExpression">Dynamic expression</param>
        /// <param name="stringShort">Sorting order ,eg: "FIELDNAME1 ASC,FIELDNAME2 DESC"</param>
        /// <param name="intFrom">Paginated Result (from)</param>
        /// <param name="intTo">Paginated Result (to)</param>
        /// <param name="intTotal">Returns the Total records found</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringResult">Result</param>
        /// <returns>DataTable of cusdataaccesspolicy details</returns>
        public DataTable Search(string stringUserID, string stringAppID, string stringBUID, string stringExpression, string stringShort, int intFrom, int intTo, out int intTotal, out string stringStatus, out string[] stringResult)
        {
            // These defaults cover the catch path. intTotal stays 0 if the call throws.
            stringResult = new string[3];
            stringStatus = "FAILED";
            intTotal = 0;
            // intFrom and intTo go to the service with no range check. The sort string is passed
            // as given, for example "FIELDNAME1 ASC,FIELDNAME2 DESC".
            try
            {
                //----Create Service Client Object with EndPoint Configuration
                objServerService = CreateClient();
                ///To Invoke ListCusDataAccessPolicyR1V1 Function of Service Client with Required Arguments
                DataTable objDataTable = objServerService.ListCusDataAccessPolicyR1V1(out intTotal, out stringStatus, out stringResult, stringUserID, stringAppID, stringBUID, stringExpression, stringShort, intFrom, intTo, stringInfo);
                ///To return objDataTable
                return objDataTable;
            }
            ///To catch Exception if any exception occurs in the try block
            #region catch
            catch (Exception objException)
            {
                ///To Abort The Service
                if (objServerService != null) objServerService.Abort();
                ///To Write Exception log
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                stringResult[0] = objException.GetType().FullName.ToString();
                stringResult[1] = objException.Message.ToString();
                stringResult[2] = objException.ToString();
                // Failure is signalled by null, not by an empty table, so callers must check for
                // null before reading rows or trusting intTotal.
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
        }
        #endregion

        #region Search Function DAP
        /// <summary>
        /// To list the cusdataaccesspolicy results for the given expression 
        /// </summary>
        /// <param name="stringExpression">Dynamic expression</param>
        /// <param name="stringShort">Sorting order ,eg: "FIELDNAME1 ASC,FIELDNAME2 DESC"</param>
        /// <param name="intFrom">Paginated Result (from)</param>
        /// <param name="intTo">Paginated Result (to)</param>
        /// <param name="intTotal">Returns the Total records found</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringResult">Result</param>
        /// <returns>DataTable of cusdataaccesspolicy details</returns>
        public DataTable DAPSearch(string stringCustomerID, string stringCustomerName, string stringAppID, string stringBUID, string stringExpression, string stringShort, int intFrom, int intTo, out int intTotal, out string stringStatus, out string[] stringResult)
        {
            // DAPSearch filters by customer ID and customer name instead of user ID. It otherwise
            // pages and totals like Search.
            stringResult = new string[3];
            stringStatus = "FAILED";
            intTotal = 0;
            // The paging bounds and sort string pass through unchanged. The meaning of the range
            // is set by the service.
            try
            {
                //----Create Service Client Object with EndPoint Configuration
                objServerService = CreateClient();
                ///To Invoke ListCustomerDAPR1V1 Function of Service Client with Required Arguments
                DataTable objDataTable = objServerService.ListCustomerDAPR1V1(out intTotal, out stringStatus, out stringResult, stringCustomerID, stringCustomerName, stringAppID, stringBUID, stringExpression, stringShort, intFrom, intTo, stringInfo);
                ///To return objDataTable
                return objDataTable;
            }
            ///To catch Exception if any exception occurs in the try block
            #region catch
            catch (Exception objException)
            {
                ///To Abort The Service
                if (objServerService != null) objServerService.Abort();
                ///To Write Exception log
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                stringResult[0] = objException.GetType().FullName.ToString();
                stringResult[1] = objException.Message.ToString();
                stringResult[2] = objException.ToString();
                // This returns null with intTotal still 0 and the exception details in the three
                // result slots.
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
        }
        #endregion
        #region Search Function CusDataAccessPolicyLOV

        /// <summary>
        /// To list the cusdataaccesspolicy results for the given expression 
        /// </summary>
        /// <param name="stringExpression">Dynamic expression</param>
        /// <param name="intFrom">Paginated Result (from)</param>
        /// <param name="intTo">Paginated Result (to)</param>
        /// <param name="intTotal">Returns the Total records found</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringResult">Result</param>
        /// <returns>DataTable of cusdataaccesspolicy details</returns>
        public DataTable CusLOV(string stringExpression, int intFrom, int intTo, out int intTotal, out string stringStatus, out string[] stringResult)
        {
            // The LOV list takes no sort string. Only the expression and the intFrom to intTo
            // range reach the service.
            stringResult = new string[3];
            stringStatus = "FAILED";
            intTotal = 0;
            try
            {
                //----Create Service Client Object with EndPoint Configuration
                objServerService = CreateClient();
                ///To Invoke ListCusDataAccessPolicyLOV Function of Service Client with Required Arguments
                DataTable objDataTable = objServerService.ListCusDataAccessPolicyLOV(out intTotal, out stringStatus, out stringResult, stringExpression, intFrom, intTo, stringInfo);
                ///To return objDataTable
                return objDataTable;
            }
            ///To catch Exception if any exception occurs in the try block
            #region Catch
            catch (Exception objException)
            {
                ///To Abort The Service
                if (objServerService != null) objServerService.Abort();
                ///To Write Exception log
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                stringResult[0] = objException.GetType().FullName.ToString();
                stringResult[1] = objException.Message.ToString();
                stringResult[2] = objException.ToString();
                // This returns null after logging. The finally block runs before control leaves.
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
        }
        #endregion

        #region Search Function CusDataAccessPolicy

        /// <summary>
        /// To list the cus results for the given expression 
        /// </summary>
        /// <param name="stringExpression">Dynamic expression</param>
        /// <param name="stringShort">Sorting order ,eg: "FIELDNAME1 ASC,FIELDNAME2 DESC"</param>
        /// <param name="intFrom">Paginated Result (from)</param>
        /// <param name="intTo">Paginated Result (to)</param>
        /// <param name="intTotal">Returns the Total records found</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringResult">Result</param>
        /// <returns>DataTable of cusdetails</returns>
        public DataTable ListCustomer(string stringAppID, string stringBUID, string stringExpression, string stringShort, int intFrom, int intTo, out int intTotal, out string stringStatus, out string[] stringResult)
        {
            // ListCustomer lists customers rather than policies, scoped by the application and
            // business unit IDs, with the same paging and total as Search.
            stringResult = new string[3];
            stringStatus = "FAILED";
            intTotal = 0;
            try
            {
                //----Create Service Client Object with EndPoint Configuration
                objServerService = CreateClient();
                ///To Invoke ListCustomerR1V1 Function of Service Client with Required Arguments
                DataTable objDataTable = objServerService.ListCustomerR1V1(out intTotal, out stringStatus, out stringResult, stringAppID, stringBUID, stringExpression, stringShort, intFrom, intTo, stringInfo);
                ///To return objDataTable
                return objDataTable;
            }
            ///To catch Exception if any exception occurs in the try block
            #region catch
            catch (Exception objException)
            {
                ///To Abort The Service
                if (objServerService != null) objServerService.Abort();
                ///To Write Exception log
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                stringResult[0] = objException.GetType().FullName.ToString();
                stringResult[1] = objException.Message.ToString();
                stringResult[2] = objException.ToString();
                // Null with intTotal 0 marks an exception, as in the other list methods.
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
        }
        #endregion
    }
}

#pragma warning restore 1591
