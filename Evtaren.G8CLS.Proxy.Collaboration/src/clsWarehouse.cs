#region NameSpace

using System;
using System.Data;
using System.ServiceModel;
using Evtaren.ServiceSecurity;
using Evtaren.G8CLS.Proxy.Collaboration.GSCollaborationService;
using ExceptionUtility;

#endregion

namespace Evtaren.G8CLS.Proxy.Collaboration
{
    /// <summary>
    /// Same per-call client pattern as clsSupplierItem, but failures fill the output array through
    /// the inherited GetOutputResult, not by hand.
    /// </summary>
    public class clsWarehouse : ExceptionManager
    {
        #region Constructor

        /// <summary>
        /// Shared across calls, so concurrent use of one instance can abort or close another call's
        /// client.
        /// </summary>
        CollaborationServiceClient objCollaborationServiceClient;
        Authentication objAuthentication;
        string[] stringInfo;

        public clsWarehouse(string[] stringServiceInfo)
        {
            try
            {
                #region Result

                stringInfo = stringServiceInfo;

                #endregion
            }
            catch (Exception objException)
            {
                WriteLog(stringInfo, objException);
            }
        }

        #endregion	

        #region Destructor

        /// <summary>
        /// Only clears the field; each method has already closed or aborted its own channel.
        /// </summary>
        ~clsWarehouse()
        {
            objCollaborationServiceClient = null;
        }

        #endregion

        #region UpdateWareHousesLSPR1V1

        /// <summary>
        /// Method to get UpdateWareHousesLSPR1V1 based on the given information
        /// </summary>
        /// <param name="objDataset">DataSet Object.</param>
        /// <param name="stringStatus">Status of the method execution.</param>
        /// <param name="stringOutputResult">Output Result string array.</param>
        /// <returns>Error code returned by the service</returns>
        public string UpdateWareHousesLSPR1V1(DataSet objDataset, out string stringStatus, out string[] stringOutputResult)
        {
            string stringErrorCode = string.Empty;
            // Initial array, replaced on success by the service output or on failure by
            // GetOutputResult.
            stringOutputResult = new string[3];

            try
            {

                objAuthentication = new Authentication();

                objCollaborationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                stringErrorCode = objCollaborationServiceClient.UpdateWareHouseLSPR1V1(out stringStatus,
                                                                         out stringOutputResult,
                                                                         objDataset, stringInfo);


                // Close the channel.
                objCollaborationServiceClient.Close();

                return stringErrorCode;

            }
            catch (Exception objException)
            {
                // A never-created client is skipped here so logging and the status assignment
                // still run.
                if (objCollaborationServiceClient != null) objCollaborationServiceClient.Abort();
                WriteLog(stringInfo, objException);
                // No trailing space here, unlike the status strings in clsSupplierItem.
                stringStatus = "FAILED";
                // The array contents depend on GetOutputResult, which takes stringInfo as well as
                // the exception.
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }

            finally
            {
                // Make sure the channel is closed.
                if (objCollaborationServiceClient != null && objCollaborationServiceClient.State != CommunicationState.Closed)
                {
                    // Close the channel.
                    objCollaborationServiceClient.Close();
                }
                stringErrorCode = null;
            }
        }

        #endregion

        #region UpdateWarehouseCostsR1V1

        /// <summary>
        /// Method to get UpdateWarehouseCostsR1V1 based on the given information
        /// </summary>
        /// <param name="stringWarehouse">string Warehouse.</param>
        /// <param name="doubleUnitPrice">double UnitPrice.</param>
        /// <param name="stringStatus">Status of the method execution.</param>
        /// <param name="stringOutputResult">Output Result string array.</param>
        /// <returns>Error code returned by the service</returns>
        public string UpdateWarehouseCostsR1V1(string stringWarehouse, double doubleUnitPrice, out string stringStatus, out string[] stringOutputResult)
        {
            // Starts as null here, but as string.Empty in the DataSet-based methods; both are
            // overwritten before any return.
            string stringErrorCode = null;
            stringOutputResult = new string[3];

            try
            {

                objAuthentication = new Authentication();

                objCollaborationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // The unit price is sent as a double, so decimal prices can arrive rounded to
                // binary approximations.
                stringErrorCode = objCollaborationServiceClient.UpdateWarehouseCostR1V1(out stringStatus,
                                                                         out stringOutputResult,
                                                                         stringWarehouse,
                                                                         doubleUnitPrice, stringInfo);


                // Close the channel.
                objCollaborationServiceClient.Close();

                return stringErrorCode;

            }
            catch (Exception objException)
            {
                if (objCollaborationServiceClient != null) objCollaborationServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }

            finally
            {
                // Make sure the channel is closed.
                if (objCollaborationServiceClient != null && objCollaborationServiceClient.State != CommunicationState.Closed)
                {
                    // Close the channel.
                    objCollaborationServiceClient.Close();
                }
                stringErrorCode = null;
            }
        }

        #endregion

        #region RetrieveWarehouseLocationR1V1

        /// <summary>
        /// Method to get RetrieveWarehouseLocationR1V1 based on the given information
        /// </summary>
        /// <param name="stringWarehouse">string Warehouse.</param>
        /// <param name="stringLocation">string out Location.</param>
        /// <param name="stringLocationDesc">string out LocationDesc.</param>
        /// <param name="stringStatus">Status of the method execution.</param>
        /// <param name="stringOutputResult">Output Result string array.</param>
        /// <returns>Error code returned by the service</returns>
        public string RetrieveWarehouseLocationR1V1(string stringWarehouse, out string stringLocation, out string stringLocationDesc, out string stringStatus, out string[] stringOutputResult)
        {
            string stringErrorCode = null;
            // Preset to empty strings so the caller never receives unassigned outputs when the
            // call fails before the service sets them.
            stringLocation = "";
            stringLocationDesc = "";
            stringOutputResult = new string[3];

            try
            {

                objAuthentication = new Authentication();

                objCollaborationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // Location and description come only from the service; on failure they stay empty
                // even though the status says FAILED.
                stringErrorCode = objCollaborationServiceClient.GetWarehouseLocR1V1(out stringLocation, out stringLocationDesc,
                                                                         out stringStatus, out stringOutputResult,
                                                                         stringWarehouse, stringInfo);


                // Close the channel.
                objCollaborationServiceClient.Close();

                return stringErrorCode;

            }
            catch (Exception objException)
            {
                if (objCollaborationServiceClient != null) objCollaborationServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }

            finally
            {
                // Make sure the channel is closed.
                if (objCollaborationServiceClient != null && objCollaborationServiceClient.State != CommunicationState.Closed)
                {
                    // Close the channel.
                    objCollaborationServiceClient.Close();
                }
                stringErrorCode = null;
            }
        }

        #endregion

        #region DataManipulationLSPQtnWithPdtTypewhsesR1V1

        /// <summary>
        /// Method to Data Manipulation LSPQtn WithPdt Typewhses based on the given information
        /// </summary>
        /// <param name="objDataset">DataSet Object.</param>
        /// <param name="stringStatus">Status of the method execution.</param>
        /// <param name="stringOutputResult">Output Result string array.</param>
        /// <returns>Error code returned by the service</returns>
        public string DataManipulationLSPQtnWithPdtTypewhsesR1V1(DataSet objDataset, out string stringStatus, out string[] stringOutputResult)
        {
            string stringErrorCode = string.Empty;
            stringOutputResult = new string[3];

            try
            {

                objAuthentication = new Authentication();

                objCollaborationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // The public name ends in "whses" but it calls the service operation named "whse".
                stringErrorCode = objCollaborationServiceClient.DataManipulationLSPQtnWithPdtTypewhseR1V1(out stringStatus,
                                                                                         out stringOutputResult,
                                                                                         objDataset, stringInfo);


                // Close the channel.
                objCollaborationServiceClient.Close();

                return stringErrorCode;

            }
            catch (Exception objException)
            {
                if (objCollaborationServiceClient != null) objCollaborationServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objException, out stringOutputResult);
                return null;
            }

            finally
            {
                // Make sure the channel is closed.
                if (objCollaborationServiceClient != null && objCollaborationServiceClient.State != CommunicationState.Closed)
                {
                    // Close the channel.
                    objCollaborationServiceClient.Close();
                }
                stringErrorCode = null;
            }
        }

        #endregion

    }
}
