/*
 * Forwards save, search and list-of-values requests for business-unit data access policies to a
 * remote server service. The constructor picks the endpoint configuration name from the Protocol
 * app setting. Unless that setting is BasicHttp, it also prepares a Windows credential from slots
 * 5 and 6 of the info array. Every public method creates its own client in the shared
 * objServerService field, passes it to ApplyCredential before calling the service, forwards the
 * info array, and closes or aborts the client before returning. The search methods carry a row
 * range and return the service's total row count.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Data;
using System.Net;
using System.Security.Principal;
using System.Configuration;

namespace Evtaren.G8Proxy.Server
{
    /// <summary>
    ///
    /// Title           : GSBUDataAccessPolicy.
    /// Description     : Service proxy for GSBUDataAccessPolicy data.
    /// 
    /// </summary>

    public class BUDataAccessPolicy : ExceptionUtility.ExceptionManager


    {
        #region Class
        //required for impersonation

        string stringProtocol;
        /// <summary>
        /// The Protocol setting plus a fixed suffix, passed to the client constructor to select the
        /// endpoint configuration.
        /// </summary>
        string stringProtocolConfig;
        /// <summary>
        /// Replaced by each public method; the catch and finally blocks of that method abort or
        /// close whatever it holds.
        /// </summary>
        Server.GSServerService.ServerServiceClient objServerService;
        private string[] stringInfo;
        /// <summary>
        /// Null under BasicHttp; ApplyCredential returns early in that case and the client keeps
        /// its default credentials.
        /// </summary>
        private NetworkCredential networkCredential;

        /// <summary>
        /// Errors here are logged, not thrown. A missing Protocol setting throws before stringInfo
        /// is set, so WriteLog gets null and the endpoint name stays null.
        /// </summary>
        public BUDataAccessPolicy(string[] stringServiceInfo)
        {
            try
            {
                stringProtocol = ConfigurationManager.AppSettings["Protocol"].ToString();
                stringProtocolConfig = ConfigurationManager.AppSettings["Protocol"].ToString() + "Binding_IServerService";
               
                stringInfo = stringServiceInfo;

                // Only the exact string BasicHttp skips this branch. Otherwise slots 5 and 6
                // become the user name and password, and a shorter array throws
                // IndexOutOfRangeException.
                if (stringProtocol != "BasicHttp")
                {
                    var credential = new NetworkCredential(stringInfo[5], stringInfo[6]);

                    networkCredential = credential;
                }

            }
            catch (Exception ex)
            {
                this.WriteLog(stringInfo, ex);
            }

        }

        /// <summary>
        /// Empty body; clients are already closed or aborted inside each method.
        /// </summary>
        ~BUDataAccessPolicy()
        {
        }

        /// <summary>
        /// Must run on a freshly created client before its first service call, because WCF rejects
        /// credential changes once the channel is open.
        /// </summary>
        private void ApplyCredential(Server.GSServerService.ServerServiceClient client)
        {
            if (networkCredential == null)
                return;

            client.ClientCredentials.Windows.AllowedImpersonationLevel =
                TokenImpersonationLevel.Impersonation;

            client.ClientCredentials.Windows.ClientCredential = networkCredential;
        }

        /// <summary>
        /// To Save for data GSBUDataAccessPolicy 
        /// </summary>
        /// <param name="objDataTableToSave">Data Table To Save</param>
        /// <param name="stringStatus">Return Message Status</param>
        /// <param name="stringResult">Return SQL Status</param>
        /// <returns>Return TrueOrFalse</returns>

        public bool Save(DataTable objDataTableToSave, out string stringStatus, out string[] stringResult)
        {
            // This initial true is overwritten on the success path; the caller gets either the
            // service's answer or false from the catch.
            bool blResult = true;
            stringResult = new string[3];
            stringStatus = "FAILED";

            try
            {
              

                // Creating the client and applying the credential must stay in this order, ahead
                // of the call below.
                objServerService = new Server.GSServerService.ServerServiceClient(stringProtocolConfig);
                ApplyCredential(objServerService);

                // The whole table goes out in one call, and the boolean and out values are the
                // service's own.
                blResult = objServerService.DataManipulationBUDataAccessPolicyR1V1(out stringStatus, out stringResult, objDataTableToSave, stringInfo);

                return blResult;
            }
            catch (Exception ex)
            {
                // Abort leaves the client in the Closed state, so the finally block skips Close.
                if (objServerService != null) objServerService.Abort();
                this.WriteLog(stringInfo, ex);
                // The trailing space sets this apart from the FAILED preset; slots 0, 1 and 2 then
                // hold the exception type, its message and its full text.
                stringStatus = "FAILED ";
                stringResult[0] = ex.GetType().FullName.ToString();
                stringResult[1] = ex.Message.ToString();
                stringResult[2] = ex.ToString();

                return false;
            }
            finally
            {
                if (!(objServerService == null || objServerService.State == CommunicationState.Closed))

                    objServerService.Close();
            }
        }

        /// <summary>
        /// Search data for GSBUDataAccessPolicy.
        /// </summary>
        /// <param name="stringUserID">UserID</param>
        /// <param name="stringExpression">Search Expression</param>
        /// <param name="stringShort">Sorting</param>
        /// <param name="intFrom">From Row</param>
        /// <param name="intTo">To Row</param>
        /// <param name="intTotal">Total Row</param>
        /// <param name="stringStatus">Return Message Status</param>
        /// <param name="stringResult">Return SQL Status</param>
        /// <returns>System.Data.DataTable.</returns>

        public DataTable SearchBunit(string stringUserID, string stringExpression, string stringShort, int intFrom, int intTo, out int intTotal, out string stringStatus, out string[] stringResult)
        {
            DataTable objData;
            stringResult = new string[3];
            stringStatus = "FAILED";
            // Preset so the out value is defined if the call fails before the service assigns it;
            // the catch block does not reset it.
            intTotal = 0;

            try
            {
                objServerService = new Server.GSServerService.ServerServiceClient(stringProtocolConfig);
                ApplyCredential(objServerService);

                // The row range and the sort text go to the service unchanged, and no paging or
                // sorting is done locally; intTotal is filled by the service.
                objData = objServerService.ListBUnitDataAccessPolicyR1V1(out intTotal, out stringStatus, out stringResult, stringUserID, stringExpression, stringShort, intFrom, intTo, stringInfo);

                return objData;
            }
            catch (Exception ex)
            {
                if (objServerService != null) objServerService.Abort();
                this.WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                stringResult[0] = ex.GetType().FullName.ToString();
                stringResult[1] = ex.Message.ToString();
                stringResult[2] = ex.ToString();

                return null;
            }
            finally
            {
                if (!(objServerService == null || objServerService.State == CommunicationState.Closed))

                    objServerService.Close();
            }
        }


        /// <summary>
        /// Search data for GSBUDataAccessPolicy.
        /// </summary>
        /// <param name="stringBusinessUnitID">Business Unit ID</param>
        /// <param name="stringBusinessUnitName">Business Unit Name</param>
        /// <param name="stringExpression">Expression for search</param>
        /// <param name="stringShort">Sorting</param>
        /// <param name="intFrom">From Row</param>
        /// <param name="intTo">To Row</param>
        /// <param name="intTotal">Total Row</param>
        /// <param name="stringStatus">Return Message Status</param>
        /// <param name="stringResult">Return SQL Status</param>
        /// <returns>System.Data.DataTable.</returns>

        public DataTable DAPSearch(string stringBusinessUnitID, string stringBusinessUnitName, string stringExpression, string stringShort, int intFrom, int intTo, out int intTotal, out string stringStatus, out string[] stringResult)
        {
            DataTable objData;
            stringResult = new string[3];
            stringStatus = "FAILED";
            intTotal = 0;

            try
            {
                objServerService = new Server.GSServerService.ServerServiceClient(stringProtocolConfig);
                ApplyCredential(objServerService);

                // Adds a business-unit ID and name to the expression, with the same range and
                // total-row handling as SearchBunit.
                objData = objServerService.ListBusinessUnitDAPR1V1(out intTotal, out stringStatus, out stringResult, stringBusinessUnitID, stringBusinessUnitName, stringExpression, stringShort, intFrom, intTo, stringInfo);

                return objData;
            }
            catch (Exception ex)
            {
                if (objServerService != null) objServerService.Abort();
                this.WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                stringResult[0] = ex.GetType().FullName.ToString();
                stringResult[1] = ex.Message.ToString();
                stringResult[2] = ex.ToString();

                return null;
            }
            finally
            {
                if (!(objServerService == null || objServerService.State == CommunicationState.Closed))

                    objServerService.Close();
            }
        }

        /// <summary>
        /// Search data Business Unit for Data Access Policy (BULOV).
        /// </summary>
        /// <param name="stringExpression">Expression for search</param>
        /// <param name="intFrom">From Row</param>
        /// <param name="intTo">To Row</param>
        /// <param name="intTotal">Total Row</param>
        /// <param name="stringStatus">Return Message Status</param>
        /// <param name="stringResult">Return SQL Status</param>
        /// <returns>System.Data.DataTable.</returns>

        public DataTable BULOV(string stringExpression, int intFrom, int intTo, out int intTotal, out string stringStatus, out string[] stringResult)
        {
            DataTable objData;
            stringResult = new string[3];
            stringStatus = "FAILED";
            intTotal = 0;

            try
            {
                objServerService = new Server.GSServerService.ServerServiceClient(stringProtocolConfig);
                ApplyCredential(objServerService);

                // This operation name has no R1V1 suffix, and it takes no sort text, only the
                // expression and the row range.
                objData = objServerService.ListBUDataAccessPolicyLOV(out intTotal, out stringStatus, out stringResult, stringExpression, intFrom, intTo, stringInfo);

                return objData;
            }
            catch (Exception ex)
            {
                if (objServerService != null) objServerService.Abort();
                this.WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                stringResult[0] = ex.GetType().FullName.ToString();
                stringResult[1] = ex.Message.ToString();
                stringResult[2] = ex.ToString();

                return null;
            }
            finally
            {
                // Skipped when the client is missing or already Closed, which includes any client
                // the catch block aborted.
                if (!(objServerService == null || objServerService.State == CommunicationState.Closed))

                    objServerService.Close();
            }
        }


        #endregion
        
    }
}
