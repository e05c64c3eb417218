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
       /// Wraps application access policy calls. Each call opens a short-lived client, and failures
       /// are logged and returned through stringStatus and stringResult.
       /// </summary>
       public class clsApplicationAccessPolicy : ExceptionManager
        {
            /// <summary>
            /// Only the exact value "BasicHttp" skips Windows credentials. Any other value,
            /// including a different case, sets them.
            /// </summary>
            string stringProtocol;

            /// <summary>
            /// Endpoint name built as the protocol plus "Binding_IServerService". For example,
            /// "WSHttp" gives "WSHttpBinding_IServerService".
            /// </summary>
            string stringProtocolConfig;

            /// <summary>
            /// Replaced at the start of every call, so two calls running on one instance overwrite
            /// each other's client.
            /// </summary>
            ServerServiceClient objServerService;

            /// <summary>
            /// Forwarded to every service call and to WriteLog. It needs at least seven elements
            /// unless the protocol is "BasicHttp".
            /// </summary>
            string[] stringInfo;
            private NetworkCredential objNetworkCredential;
            #region Constructor
                /// <summary>
                /// Constructor
                /// </summary>
                /// <param name="stringServiceInfo"></param>
                /// <remarks>This reads the protocol settings and the credentials each new client uses to communicate with the server service</remarks>
                public clsApplicationAccessPolicy(string[] stringServiceInfo)
                {
                    // Errors are logged and swallowed. The object is still created, holding
                    // whatever fields were set before the failure.
                    try
                    {
                        stringProtocol = ConfigurationManager.AppSettings["Protocol"].ToString();
                        stringProtocolConfig = ConfigurationManager.AppSettings["Protocol"].ToString() + "Binding_IServerService";
                        stringInfo = stringServiceInfo;

                        if (stringProtocol != "BasicHttp")
                        {
                            // Index 5 is the user name and index 6 the password.
                            objNetworkCredential = new NetworkCredential(stringInfo[5], stringInfo[6]);
                        }
                    }
                    catch (Exception Ex)
                    {
                        // stringInfo is null here if reading the setting failed.
                        WriteLog(stringInfo, Ex);
                        
                    }
                }
            #endregion
            #region Destructor
            /// <summary>
            /// Destructor
            /// </summary>
            ~clsApplicationAccessPolicy()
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
            /// Saves user application access policy.
            /// </summary>
            /// <param name="objDataTableToSave">DataTable containing the record to be saved</param>
            /// <param name="stringStatus">FAILED: If an error occured AND an error message is returned as stringResult[1]</param>
            /// <param name="stringResult">Data Array containing details of the operation</param>
            /// <returns>True if the record was saved.</returns>
            public bool Save(DataTable objDataTableToSave, out string stringStatus, out string[] stringResult)
            {

                bool blnIns = true;
                // Sized for the type name, message and full text that the catch block writes.
                stringResult = new string[3];
                stringStatus = "FAILED";
                try
                {
                    //Initializes connection
                    objServerService = CreateClient();
                    blnIns = objServerService.DataManipulationApplicationAccessPolicyR1V1(out stringStatus, out stringResult, objDataTableToSave, stringInfo);
                    // Close in the finally block runs after this. If Close throws, the caller gets
                    // that exception rather than this result.
                    return blnIns;
                }
                catch (Exception Ex)
                {
                    // After Abort the state is Closed, so the finally block does not call Close
                    // again.
                    if (objServerService != null) objServerService.Abort();
                    WriteLog(stringInfo, Ex);
                    // The trailing space makes this value differ from the "FAILED" preset.
                    stringStatus = "FAILED ";
                    stringResult[0] = Ex.GetType().FullName.ToString();
                    stringResult[1] = Ex.Message.ToString();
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
            /// Gets list of user application access policy.
            /// </summary>
            /// <param name="stringUserID">User ID</param>
            /// <param name="stringExpression">Search Expression</param>
            /// <param name="stringShort">Sorting</param>
            /// <param name="intFrom">From Position</param>
            /// <param name="intTo">To Position</param>
            /// <param name="intTotal">Total Records</param>
            /// <param name="stringStatus">FAILED: If an error occured AND an error message is returned as stringResult[1]</param>
            /// <param name="stringResult">Data Array containing details of the operation</param>
            /// <returns>DataTable containing all application access policy</returns>
            public DataTable Search(string stringUserID, string stringExpression, string stringShort, int intFrom, int intTo, out int intTotal, out string stringStatus, out string[] stringResult)
            {
                // Out parameters need values on every path, and these cover the catch path.
                stringResult = new string[3];
                stringStatus = "FAILED";
                intTotal = 0;

                try
                {
                    //Initializes connection
                    objServerService = CreateClient();
                    // Filtered by user. Paging and sort values pass through unchanged, and the
                    // service sets intTotal.
                    DataTable objDataTableToReturn = objServerService.ListApplicationAccessPolicyR1V1(out intTotal, out stringStatus, out stringResult, stringUserID, stringExpression, stringShort, intFrom, intTo, stringInfo);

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
                    // Null means the call threw, and stringResult then holds the exception
                    // details.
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
            /// Search Application Data Access Policy
            /// </summary>
            /// <param name="stringApplicationID">Application ID</param>
            /// <param name="stringApplicationType">Application Type</param>
            /// <param name="stringExpression">Search Expression</param>
            /// <param name="stringShort">Sorting</param>
            /// <param name="intFrom">Starting Position</param>
            /// <param name="intTo">Ending Position</param>
            /// <param name="intTotal">Total no. of Records</param>
            /// <param name="stringStatus">Status</param>
            /// <param name="stringResult">Result Array</param>
            /// <remarks>This method Search on Application Data Access Policy</remarks>
            /// <returns>DataTable</returns>
            public DataTable DAPSearch(string stringApplicationID, string stringApplicationType, string stringExpression, string stringShort, int intFrom, int intTo, out int intTotal, out string stringStatus, out string[] stringResult)
            {
                stringResult = new string[3];
                stringStatus = "FAILED";
                intTotal = 0;

                try
                {
                    //Initializes connection
                    objServerService = CreateClient();
                    // Filters by application ID and application type before paging.
                    DataTable objDataTableToReturn = objServerService.ListApplicationDAPR1V1(out intTotal, out stringStatus, out stringResult, stringApplicationID, stringApplicationType, stringExpression, stringShort, intFrom, intTo, stringInfo);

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
            /// Get List Of Application Access Policy
            /// </summary>
            /// <param name="stringExpression">Search Expression</param>
            /// <param name="intFrom">Starting Position</param>
            /// <param name="intTo">Ending Position</param>
            /// <param name="intTotal">Total no. of Records</param>
            /// <param name="stringStatus">Status</param>
            /// <param name="stringResult">Result Array</param>
            /// <returns>DataTable conatining all Application Access Policy</returns>
            public DataTable AppLOV(string stringExpression, int intFrom, int intTo, out int intTotal, out string stringStatus, out string[] stringResult)
            {
                stringResult = new string[3];
                stringStatus = "FAILED";
                intTotal = 0;

                try
                {
                    //Initializes connection
                    objServerService = CreateClient();
                    // No sort argument is passed, so the order is whatever the service returns.
                    DataTable objDataTableToReturn = objServerService.ListApplicationAccessPolicyLOV(out intTotal, out stringStatus, out stringResult, stringExpression, intFrom, intTo, stringInfo);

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
