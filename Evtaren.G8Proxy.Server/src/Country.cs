#region Using
using System;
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
    /// Handles Countries through the server service.
    /// </summary>
    public class Country : ExceptionManager
    {
        /// <summary>
        /// Holds the "Protocol" app setting. Only the exact value "BasicHttp" skips the Windows
        /// credential step.
        /// </summary>
        string stringProtocol;

        /// <summary>
        /// Endpoint configuration name. For example, "NetTcp" plus "Binding_IServerService" gives
        /// "NetTcpBinding_IServerService".
        /// </summary>
        string stringProtocolConfig;
        
        /// <summary>
        /// A fresh client goes here on each call and is closed or aborted before the call returns.
        /// The field is shared, so an instance handles one call at a time.
        /// </summary>
        ServerServiceClient objServerService;

        /// <summary>
        /// Sent with every request and passed to WriteLog.
        /// </summary>
        string[] stringInfo;

        /// <summary>
        /// Windows credential applied to each new client when the protocol is not "BasicHttp".
        /// </summary>
        NetworkCredential objNetworkCredential;
        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="stringServiceInfo"></param>
        /// <remarks>This reads the protocol settings and sets impersonation level to communicate with the server service</remarks>
        public Country(string[] stringServiceInfo)
        {
            // Failures, such as a missing setting or a short info array, are logged and not
            // rethrown.
            try
            {
                stringProtocol = ConfigurationManager.AppSettings["Protocol"].ToString();
                stringProtocolConfig = ConfigurationManager.AppSettings["Protocol"].ToString() + "Binding_IServerService";
                stringInfo = stringServiceInfo;

                if (stringProtocol != "BasicHttp")
                {
                    // Requires stringServiceInfo to have at least seven elements. Index 5 is the
                    // user name and index 6 the password.
                    objNetworkCredential = new NetworkCredential(stringInfo[5], stringInfo[6]);
                }

            }
            catch (Exception Ex)
            {
                // This can receive a null stringInfo when the config read failed first.
                WriteLog(stringInfo, Ex);

            }
        }
        #endregion
        #region Destructor
        /// <summary>
        /// Destructor
        /// </summary>
        ~Country()
        {}
        #endregion

        private void SetCredentials()
        {
            if (objNetworkCredential != null)
            {
                objServerService.ClientCredentials.Windows.AllowedImpersonationLevel = TokenImpersonationLevel.Impersonation;
                objServerService.ClientCredentials.Windows.ClientCredential = objNetworkCredential;
            }
        }
        /// <summary>
        /// Saves a Country.
        /// </summary>
        /// <param name="objDataTableToSave">DataTable containing the record to be saved</param>
        /// <param name="stringStatus">FAILED: If an error occured AND an error message is returned as stringResult[1]</param>
        /// <param name="stringResult">Data Array containing details of the operation</param>
        /// <returns>True if the record was saved.</returns>
        #region Public Methods
        public bool Save(DataTable objDataTableToSave, out string stringStatus, out string[] stringResult)
        {

            bool blnIns = true;
            // Three slots for the exception type name, message and full text, written by the catch
            // block.
            stringResult = new string[3];
            // Out parameters need values on every path, including the catch path.
            stringStatus = "FAILED";
            try
            {
                //Initializes connection
                objServerService = new ServerServiceClient(stringProtocolConfig);
                SetCredentials();
                blnIns = objServerService.DataManipulationCountrysR1V1(out stringStatus, out stringResult, objDataTableToSave, stringInfo);
                // If Close in the finally block throws, that exception replaces this return value.
                return blnIns;
            }
            catch (Exception Ex)
            {
                // An aborted client ends in the Closed state, so the finally block skips Close.
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, Ex);
                // The trailing space makes this value differ from "FAILED".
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
        /// Gets list of Countrys.
        /// </summary>
        /// <param name="stringStatus">FAILED: If an error occured AND an error message is returned as stringResult[1]</param>
        /// <param name="stringResult">Data Array containing details of the operation</param>
        /// <returns>DataTable containing all Countrys</returns>
        public DataTable CountryMaster(out string stringStatus, out string[] stringResult)
        {
            stringResult = new string[3];
            stringStatus = "FAILED";
           
            try
            {
                //Initializes connection
                objServerService = new ServerServiceClient(stringProtocolConfig);
                SetCredentials();
                // Fetches the whole country list in one call, with no paging, filter or total.
                DataTable objDataTableToReturn = objServerService.ListCountryMasterR1V1(out stringStatus, out stringResult, stringInfo);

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
        /// Gets list of Countrys.
        /// </summary>
        /// <param name="stringExpression">Searching Expression</param>
        /// <param name="stringSort">Sorting</param>
        /// <param name="intFrom">From Position</param>
        /// <param name="intTo">To Position</param>
        /// <param name="intTotal">Total Records</param>
        /// <param name="stringStatus">FAILED: If an error occured AND an error message is returned as stringResult[1]</param>
        /// <param name="stringResult">Data Array containing details of the operation</param>
        /// <returns>DataTable containing all Countrys</returns>
        public DataTable Search(string stringExpression, string stringSort, int intFrom, int intTo, out int intTotal, out string stringStatus, out string[] stringResult)
        {
            stringResult = new string[3];
            stringStatus = "FAILED";
            intTotal = 0;

            try
            {
                //Initializes connection
                objServerService = new ServerServiceClient(stringProtocolConfig);
                SetCredentials();
                // Bounds and sort text go to the service as given. intTotal comes back from the
                // service.
                DataTable objDataTableToReturn = objServerService.ListCountrys1R1V1(out intTotal, out stringStatus, out stringResult, stringExpression, stringSort, intFrom, intTo, stringInfo);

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
        /// Gets the unique code for Country.
        /// </summary>
        /// <param name="stringRegionId">Region Id</param>
        /// <param name="stringCountryName">Country Name</param>
        /// <param name="stringDelmark">Delete Mark</param>
        /// <param name="stringStatus">FAILED: If an error occured AND an error message is returned as stringResult[1]</param>
        /// <param name="stringResult">Data Array containing details of the operation</param>
        /// <returns>Country ID.</returns>
        
        public string GetID(string stringRegionId, string stringCountryName, string stringDelmark, out string stringStatus, out string[] stringResult)
        {
            // Stays null and is returned as null when the call throws.
            string stringID = null;
            stringResult = new string[3];
            stringStatus = "FAILED";
           
            try
            {
                //Initializes connection
                objServerService = new ServerServiceClient(stringProtocolConfig);
                SetCredentials();
                // Region and country name together identify the country. The delete mark is
                // forwarded as given.
                stringID = objServerService.GetIDCountrysR1V1(out stringStatus,out stringResult,stringRegionId,stringCountryName, stringDelmark, stringInfo);

                return stringID;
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
        /// Gets the description for Country.
        /// </summary>
        /// <param name="stringRegionId">Region Id</param>
        /// <param name="stringCountryID">Country ID</param>
        /// <param name="stringDelmark">Delete Mark</param>
        /// <param name="stringStatus">FAILED: If an error occured AND an error message is returned as stringResult[1]</param>
        /// <param name="stringResult">Data Array containing details of the operation</param>
        /// <returns>Country description.</returns>
        public string GetDescription(string stringRegionId, string stringCountryID, string stringDelmark, out string stringStatus, out string[] stringResult)
        {
            string stringDescription = null;
            stringResult = new string[3];
            stringStatus = "FAILED";
           
            try
            {
                //Initializes connection
                objServerService = new ServerServiceClient(stringProtocolConfig);
                SetCredentials();
                // Looks up by region and country ID. The two-argument overload below omits the
                // region.
                stringDescription = objServerService.GetDescriptionCountrys1R1V1(out stringStatus,out stringResult,stringRegionId,stringCountryID, stringDelmark, stringInfo);
                return stringDescription;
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
        /// Gets the description for Country.
        /// </summary>
        /// <param name="stringCountryId">Country ID</param>
        /// <param name="stringDelmark">Delete Mark</param>
        /// <param name="stringStatus">FAILED: If an error occured AND an error message is returned as stringResult[1]</param>
        /// <param name="stringResult">Data Array containing details of the operation</param>
        /// <returns>Country description.</returns>
        public string GetDescription(string stringCountryId, string stringDelmark, out string stringStatus, out string[] stringResult)
        {
            string stringDescription = null;
            stringResult = new string[3];
            stringStatus = "FAILED";

            try
            {
                //Initializes connection
                objServerService = new ServerServiceClient(stringProtocolConfig);
                SetCredentials();
                // Takes no region and looks up by country ID and delete mark only.
                stringDescription = objServerService.GetDescriptionCountrys2R1V1(out stringStatus, out stringResult,  stringCountryId, stringDelmark,stringInfo);
                return stringDescription;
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

        /// <summary>
        /// The service call fills only stringResult and nothing is returned, so callers read
        /// stringResult for the outcome.
        /// </summary>
        public void UpdateGateWayStatus(string stringCountryId, out string stringStatus, out string[] stringResult)
        {
            stringResult = new string[3];
            stringStatus = "FAILED";

            try
            {
                //Initializes connection
                objServerService = new ServerServiceClient(stringProtocolConfig);
                SetCredentials();
                // stringStatus is not an argument here; it is SUCCESS when stringResult holds no error.
                objServerService.UpdateGateWayStatusCountrysR1V1(out stringResult, stringCountryId,stringInfo);
                if (string.IsNullOrEmpty(stringResult[0])) stringStatus = "SUCCESS";
            }
            catch (Exception Ex)
            {
                // After Abort the state is Closed, so the finally block does not call Close.
                if (objServerService != null) objServerService.Abort();
                WriteLog(stringInfo, Ex);
                stringStatus = "FAILED ";
                stringResult[0] = Ex.GetType().FullName.ToString();
                stringResult[1] = Ex.Message.ToString();
                stringResult[2] = Ex.ToString();
            }
            finally
            {
                //Disconnects from the server instance
                if (objServerService != null)
                    if (objServerService.State != CommunicationState.Closed)
                        objServerService.Close();
            }
        }
    }
}
