#region Using
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Data;
using System.Configuration;
using System.Net;
using System.Security.Principal;

using Evtaren.G8Proxy.Server.GSServerService;
using ExceptionUtility;
#endregion
namespace Evtaren.G8Proxy.Server
{
        /// <summary>
        /// Handles all War Data Access Policies through the server service.
        /// </summary>
        public class WarDataAccessPolicy : ExceptionManager
        {
            /// <summary>
            /// Value of the "Protocol" app setting. Only the exact text "BasicHttp" skips setting
            /// Windows credentials below.
            /// </summary>
            string stringProtocol;

            /// <summary>
            /// Endpoint configuration name given to each new client. For example, "NetTcp" becomes
            /// "NetTcpBinding_IServerService", and it must match a client endpoint in the config
            /// file.
            /// </summary>
            string stringProtocolConfig;

            /// <summary>
            /// Each public method puts a new client here and closes or aborts it before returning,
            /// so one instance should serve one call at a time.
            /// </summary>
            ServerServiceClient objServerService;

            /// <summary>
            /// Passed unchanged to every service call and to WriteLog.
            /// </summary>
            string[] stringInfo;
            private NetworkCredential objNetworkCredential;
            #region Constructor
            /// <summary>
            /// Constructor
            /// </summary>
            /// <param name="stringServiceInfo"></param>
            /// <remarks>This reads the protocol settings and the credentials each new client uses to communicate with the server service</remarks>
            public WarDataAccessPolicy(string[] stringServiceInfo)
            {
                // Any failure below is logged and swallowed, so construction never throws. Fields
                // not yet assigned stay null.
                try
                {
                    // A missing "Protocol" key yields null, and ToString then throws into the
                    // catch below.
                    stringProtocol = ConfigurationManager.AppSettings["Protocol"].ToString();
                    stringProtocolConfig = ConfigurationManager.AppSettings["Protocol"].ToString() + "Binding_IServerService";
                    stringInfo = stringServiceInfo;

                    // This is an ordinal, case-sensitive comparison, so "basichttp" still takes
                    // the credential branch.
                    if (stringProtocol != "BasicHttp")
                    {
                        // Elements 5 and 6 are the user name and password. An array shorter than
                        // seven throws IndexOutOfRangeException, which the catch below handles.
                        objNetworkCredential = new NetworkCredential(stringInfo[5], stringInfo[6]);
                    }

                }
                catch (Exception Ex)
                {
                    // If the config read failed first, stringInfo is still null here.
                    WriteLog(stringInfo, Ex);
                    
                }
            }




            #endregion
            #region Destructor
            /// <summary>
            /// Destructor
            /// </summary>
            ~WarDataAccessPolicy()
            {}
            #endregion

            private ServerServiceClient CreateClient()
            {
                ServerServiceClient objClient = new ServerServiceClient(stringProtocolConfig);
                if (objNetworkCredential != null)
                {
                    objClient.ClientCredentials.Windows.AllowedImpersonationLevel = TokenImpersonationLevel.Impersonation;
                    objClient.ClientCredentials.Windows.ClientCredential = objNetworkCredential;
                }
                return objClient;
            }
            #region Public Methods

            
            /// <summary>
            /// Saves a war data access policy.
            /// </summary>
            /// <param name="objDataTableToSave">DataTable containing the record to be saved</param>
            /// <param name="stringStatus">FAILED: If an error occured AND an error message is returned as stringResult[1]</param>
            /// <param name="stringResult">Data Array containing details of the operation</param>
            /// <returns>True if the record was saved.</returns>
            public bool Save(DataTable objDataTableToSave, out string stringStatus, out string[] stringResult)
            {

                bool blnIns = true;
                // The three slots match what the catch block writes: exception type name, message
                // and full text. A completed service call replaces this array with its own.
                stringResult = new string[3];
                // Out parameters must be set before any return, and these presets cover the catch
                // path.
                stringStatus = "FAILED";
                try
                {
                    //Initializes connection
                    objServerService = CreateClient();
                    blnIns = objServerService.DataManipulationWarDataAccessPolicyR1V1(out stringStatus, out stringResult, objDataTableToSave, stringInfo);
                    // The finally block still runs after this return. An exception from Close
                    // there is not caught and reaches the caller instead of this value.
                    return blnIns;
                }
                catch (Exception Ex)
                {
                    // Abort leaves the client Closed, so the finally block skips Close for a
                    // failed call.
                    if (objServerService != null) objServerService.Abort();
                    WriteLog(stringInfo, Ex);
                    // Note the trailing space: this value is not equal to the preset "FAILED"
                    // under ordinal comparison.
                    stringStatus = "FAILED ";
                    stringResult[0] = Ex.GetType().FullName.ToString();
                    stringResult[1] = Ex.Message.ToString();
                    // The full text includes the stack trace and any inner exception.
                    stringResult[2] = Ex.ToString();
                    return false;
                }
                finally
                {
                    //Disconnects from the server instance
                    if (objServerService != null)
                        if (objServerService.State != CommunicationState.Closed)
                            objServerService.Close();
                }
            }
            /// <summary>
            /// Gets list of war access policy.
            /// </summary>
            /// <param name="stringUserID">User ID</param>
            /// <param name="stringAppID">Application ID</param>
            /// <param name="stringBUID">Business Unit ID</param>
            /// <param name="stringExpression">Search Expression</param>
            /// <param name="stringShort">Sorting</param>
            /// <param name="intFrom">From Position</param>
            /// <param name="intTo">To Position</param>
            /// <param name="intTotal">Total Records</param>
            /// <param name="stringStatus">FAILED: If an error occured AND an error message is returned as stringResult[1]</param>
            /// <param name="stringResult">Data Array containing details of the operation</param>
            /// <returns>DataTable containing all war access policy</returns>
            public DataTable Search(string stringUserID, string stringAppID, string stringBUID, string stringExpression, string stringShort, int intFrom, int intTo, out int intTotal, out string stringStatus, out string[] stringResult)
            {
                stringResult = new string[3];
                stringStatus = "FAILED";
                intTotal = 0;

                try
                {
                    //Initializes connection
                    objServerService = CreateClient();
                    // Paging bounds, search text and sort text pass through unchanged. intTotal
                    // comes from the service.
                    DataTable objDataTableToReturn = objServerService.ListWarDataAccessPolicyR1V1(out intTotal, out stringStatus, out stringResult, stringUserID, stringAppID, stringBUID, stringExpression, stringShort, intFrom, intTo, stringInfo);

                    return objDataTableToReturn;
                }
                catch (Exception Ex)
                {
                    if (objServerService != null) objServerService.Abort();
                    WriteLog(stringInfo, Ex);
                    stringStatus = "FAILED ";
                    stringResult[0] = Ex.GetType().FullName.ToString();
                    stringResult[1] = Ex.Message.ToString();
                    stringResult[2] = Ex.ToString();
                    // A null table with this status marks failure, and stringResult then holds the
                    // exception details.
                    return null;
                }
                finally
                {
                    //Disconnects from the server instance
                    if (objServerService != null)
                        if (objServerService.State != CommunicationState.Closed)
                            objServerService.Close();
                }
            }

            /// <summary>
            /// Search War Data Access Policy
            /// </summary>
            /// <param name="stringWarehouseID">Warehouse Code</param>
            /// <param name="stringWarehouseName">Warehouse Name</param>
            /// <param name="stringAppID">Application ID</param>
            /// <param name="stringBUID">Business Unit ID</param>
            /// <param name="stringExpression">Search Expression</param>
            /// <param name="stringShort">Sorting</param>
            /// <param name="intFrom">Starting Position</param>
            /// <param name="intTo">Ending Position</param>
            /// <param name="intTotal">Total no. of Records</param>
            /// <param name="stringStatus">Status</param>
            /// <param name="stringResult">Result Array</param>
            /// <remarks>This method Search on War Data Access Policy</remarks>
            /// <returns>DataTable</returns>
            public DataTable DAPSearch(string stringWarehouseID, string stringWarehouseName, string stringAppID, string stringBUID, string stringExpression, string stringShort, int intFrom, int intTo, out int intTotal, out string stringStatus, out string[] stringResult)
            {
                stringResult = new string[3];
                stringStatus = "FAILED";
                intTotal = 0;

                try
                {
                    //Initializes connection
                    objServerService = CreateClient();
                    // Same flow as Search, with warehouse code and name narrowing the list.
                    DataTable objDataTableToReturn = objServerService.ListWarehouseDAPR1V1(out intTotal, out stringStatus, out stringResult, stringWarehouseID, stringWarehouseName, stringAppID, stringBUID, stringExpression, stringShort, intFrom, intTo, stringInfo);

                    return objDataTableToReturn;
                }
                catch (Exception Ex)
                {
                    if (objServerService != null) objServerService.Abort();
                    WriteLog(stringInfo, Ex);
                    stringStatus = "FAILED ";
                    stringResult[0] = Ex.GetType().FullName.ToString();
                    stringResult[1] = Ex.Message.ToString();
                    stringResult[2] = Ex.ToString();
                    return null;
                }
                finally
                {
                    //Disconnects from the server instance
                    if (objServerService != null)
                        if (objServerService.State != CommunicationState.Closed)
                            objServerService.Close();
                }
            }

            /// <summary>
            /// Get List Of War Access Policy
            /// </summary>
            /// <param name="stringExpression">Search Expression</param>
            /// <param name="intFrom">Starting Position</param>
            /// <param name="intTo">Ending Position</param>
            /// <param name="intTotal">Total no. of Records</param>
            /// <param name="stringStatus">Status</param>
            /// <param name="stringResult">Result Array</param>
            /// <returns>DataTable conatining all War Access Policy</returns>
            public DataTable WarLOV(string stringExpression, int intFrom, int intTo, out int intTotal, out string stringStatus, out string[] stringResult)
            {
                stringResult = new string[3];
                stringStatus = "FAILED";
                intTotal = 0;

                try
                {
                    //Initializes connection
                    objServerService = CreateClient();
                    // List-of-values lookup, which takes no sort, user, application or
                    // business-unit arguments.
                    DataTable objDataTableToReturn = objServerService.ListWarDataAccessPolicyLOV(out intTotal, out stringStatus, out stringResult, stringExpression, intFrom, intTo, stringInfo);

                    return objDataTableToReturn;
                }
                catch (Exception Ex)
                {
                    if (objServerService != null) objServerService.Abort();
                    WriteLog(stringInfo, Ex);
                    stringStatus = "FAILED ";
                    stringResult[0] = Ex.GetType().FullName.ToString();
                    stringResult[1] = Ex.Message.ToString();
                    stringResult[2] = Ex.ToString();
                    return null;
                }
                finally
                {
                    //Disconnects from the server instance
                    if (objServerService != null)
                        if (objServerService.State != CommunicationState.Closed)
                            objServerService.Close();
                }
            }

            /// <summary>
            /// Shows Warehouse associated.
            /// </summary>
            /// <param name="stringAppID">Application ID</param>
            /// <param name="stringBUID">Business Unit Id</param>
            /// <param name="stringExpression">Search Expression</param>
            /// <param name="stringShort">Sort Expression</param>
            /// <param name="intFrom">Starting Record</param>
            /// <param name="intTo">Ending Record</param>
            /// <param name="intTotal">Total Records</param>
            /// <param name="stringStatus">FAILED or SUCCESS</param>
            /// <param name="stringResult">Result Array</param>
            /// <remarks>This method lists the warehouses</remarks>
            /// <returns>DataTable</returns>
            public DataTable ListWarehouse(string stringAppID, string stringBUID, string stringExpression, string stringShort, int intFrom, int intTo, out int intTotal, out string stringStatus, out string[] stringResult)
            {
                stringResult = new string[3];
                stringStatus = "FAILED";
                intTotal = 0;

                try
                {
                    //Initializes connection
                    objServerService = CreateClient();
                    // Lists warehouses through the same per-call client and error handling.
                    DataTable objDataTableToReturn = objServerService.ListWarehouseR1V1(out intTotal, out stringStatus, out stringResult, stringAppID, stringBUID, stringExpression, stringShort, intFrom, intTo, stringInfo);

                    return objDataTableToReturn;
                }
                catch (Exception Ex)
                {
                    if (objServerService != null) objServerService.Abort();
                    WriteLog(stringInfo, Ex);
                    stringStatus = "FAILED ";
                    stringResult[0] = Ex.GetType().FullName.ToString();
                    stringResult[1] = Ex.Message.ToString();
                    stringResult[2] = Ex.ToString();
                    return null;
                }
                finally
                {
                    //Disconnects from the server instance
                    if (objServerService != null)
                        if (objServerService.State != CommunicationState.Closed)
                            objServerService.Close();
                }
            }
            #endregion
    }
}
