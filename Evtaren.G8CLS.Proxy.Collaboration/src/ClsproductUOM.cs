/*
 * Wraps the product unit-of-measure operations of the collaboration service: saving a dataset
 * through two operation versions, a paged search, fetching the last record and fetching default
 * values. Each public method follows the same sequence: create an Authentication, get a new
 * CollaborationServiceClient from it, call one service operation with the stringInfo array stored
 * by the constructor, and Close the client before returning. Results come back as the return value
 * plus out parameters for a status string and an output array, both filled by the service on
 * success. On any exception the client is aborted, the error is logged through the inherited
 * WriteLog, status becomes "FAILED", GetOutputResult rebuilds the output array from the exception,
 * and null is returned.
 */
using System;
using System.Net.Sockets;
using Evtaren.G8CLS.Proxy.Collaboration.GSCollaborationService;
using Evtaren.ServiceSecurity;

namespace Evtaren.G8CLS.Proxy.Collaboration
{
    public class clsProductUOM : ExceptionUtility.ExceptionManager
    {
        #region Proxy variable declaration
        /// <summary>
        /// Holds the client of the call in progress. Every method overwrites it with a new client,
        /// so no connection is kept between calls, and each method's finally block reads it to
        /// decide whether Close is still needed.
        /// </summary>
        private CollaborationServiceClient objCollaborationServiceClient = null;
        /// <summary>
        /// Replaced at the start of every call; the Authentication class has no fields, so nothing
        /// carries over from one instance to the next.
        /// </summary>
        private Authentication objAuthentication;
        /// <summary>
        /// Context array forwarded unchanged to every service operation and to
        /// GetServiceAuthentication, WriteLog and GetOutputResult, so it must be set through the
        /// constructor before any method is called.
        /// </summary>
        private string[] stringInfo;
        #endregion

        #region constructor
        /// <summary>
        /// This a parameterise constructor to initilise the ProductUOM Proxy Class.
        /// </summary>
        /// <param name="stringServiceInfo">service info</param> 
        public clsProductUOM(string[] stringServiceInfo)
        {
            try
            {
                // Only the reference is stored, not a copy, so later changes the caller makes to
                // the array show up in the requests this instance sends.
                stringInfo = stringServiceInfo;
            }
            catch (Exception excException)
            {
                WriteLog(stringInfo, excException);
            }
        }

        ~clsProductUOM()
        {
            objCollaborationServiceClient = null;
        }
        #endregion

        #region CLS_MA_PRODUCTUOM_UpdateTS_R1V1 Methods

        /// <summary>
        /// This method is used to to Save/Update the product UOM information.
        /// </summary>       
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output Result</param>
        /// <param name="objDataset">Dataset</param>
        /// <returns>BEI_ID If Success Else Null</returns>
        public String DataManipulate(System.Data.DataSet objDataset, out string stringStatus, out string[] stringOutputResult)
        {
            // Starts empty, but callers never see this value: they get the service's reply or, on
            // failure, null.
            string stringReturn = string.Empty;
            // Pre-assigned so the out parameter is definitely assigned on every path; the service
            // call replaces it on success and GetOutputResult replaces it in the catch.
            stringOutputResult = new string[3];
            try
            {

                objAuthentication = new Authentication();

                // If the endpoint cannot be built, GetServiceAuthentication logs the error and
                // returns null; the next line then throws a NullReferenceException, which the
                // catch below turns into a FAILED result.
                objCollaborationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // stringStatus and stringOutputResult are filled by the service operation itself;
                // the dataset and stringInfo are sent exactly as given.
                stringReturn = objCollaborationServiceClient.DataManipulationProductUOMR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);

                // Close runs inside the try so that a failure while closing is also caught. In
                // that case the caller gets FAILED and null even though the service operation had
                // already completed.
                objCollaborationServiceClient.Close();

                return stringReturn;
            }
            catch (Exception excException)
            {
                // The client is null only when GetServiceAuthentication returned null, and then
                // there is nothing to abort.
                if (objCollaborationServiceClient != null)
                {
                    // Abort is used instead of Close because a faulted WCF client cannot be closed
                    // gracefully; Abort moves it to the Closed state.
                    objCollaborationServiceClient.Abort();
                }
                WriteLog(stringInfo, excException);
                // This literal is the status callers see for every failure caught here, whatever
                // the service itself might have reported.
                stringStatus = "FAILED";
                // Replaces stringOutputResult with one built from the exception, so any array
                // received before the failure does not reach the caller.
                GetOutputResult(stringInfo, excException, out stringOutputResult);

                return null;

            }
            finally
            {
                if (objCollaborationServiceClient != null)
                {
                    // After the Close in the try or the Abort in the catch, the client is already
                    // Closed, so this Close runs only for a client left in some other state.
                    if (objCollaborationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    {
                        objCollaborationServiceClient.Close();
                    }
                }

                stringReturn = null;
            }
        }

        /// <summary>
        /// This method is used to to Save/Update the product UOM information.
        /// </summary>       
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output Result</param>
        /// <param name="objDataset">Dataset</param>
        /// <returns>BEI_ID If Success Else Null</returns>
        public String DataManipulateR1V19(System.Data.DataSet objDataset, out string stringStatus, out string[] stringOutputResult)
        {
            string stringReturn = string.Empty;
            stringOutputResult = new string[3];
            try
            {

                objAuthentication = new Authentication();

                objCollaborationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // Same flow as DataManipulate; only the service operation differs,
                // DataManipulationProductUOMR1V19 instead of the R1V1 version.
                stringReturn = objCollaborationServiceClient.DataManipulationProductUOMR1V19(out stringStatus, out stringOutputResult, objDataset, stringInfo);

                objCollaborationServiceClient.Close();

                return stringReturn;
            }
            catch (Exception excException)
            {
                if (objCollaborationServiceClient != null)
                {
                    objCollaborationServiceClient.Abort();
                }
                WriteLog(stringInfo, excException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, excException, out stringOutputResult);

                return null;

            }
            finally
            {
                if (objCollaborationServiceClient != null)
                {
                    if (objCollaborationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    {
                        objCollaborationServiceClient.Close();
                    }
                }

                stringReturn = null;
            }
        }

        #endregion

        #region CLS_MA_PRODUCTUOM_Search_R1V1 Methods

        /// <summary>
        /// This Method is used to list a Product UOM information based up on search conditions.
        /// </summary>     
        /// <param name="strExpression">Expression</param>
        /// <param name="strOrderBy">OrderBy</param>
        /// <param name="intRecordFrom">RecordFrom</param>
        /// <param name="intRecordTo">RecordTo</param>
        /// <param name="intRecordCount">RecordCount</param>
        /// <param name="strStatus">Status</param>
        /// <param name="strOutputResult">OutputResult</param>
        /// <returns>Dataset of ProductUOM Classcollection.</returns>
        public System.Data.DataSet SearchList(string stringExpression, string stringOrderBy,
            Int32 intRecordFrom, Int32 intRecordTo, out Int32 intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // This empty DataSet is never returned: success returns the service's dataset and
            // failure returns null.
            System.Data.DataSet dtsReturn = new System.Data.DataSet();
            stringOutputResult = new string[3];
            // Set to zero first because the catch returns without assigning the count and C#
            // requires every out parameter to be assigned. A search that fails before the service
            // replies therefore reports 0.
            intRecordCount = 0;
            try
            {

                objAuthentication = new Authentication();

                objCollaborationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // The expression, the order and the paging bounds intRecordFrom and intRecordTo
                // are passed through without local checks; the service supplies both the dataset
                // and intRecordCount.
                dtsReturn = objCollaborationServiceClient.ListProductUOMR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy,
                    intRecordFrom, intRecordTo, stringInfo);

                objCollaborationServiceClient.Close();

                return dtsReturn;
            }
            catch (Exception excException)
            {
                if (objCollaborationServiceClient != null)
                {
                    objCollaborationServiceClient.Abort();
                }
                WriteLog(stringInfo, excException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, excException, out stringOutputResult);

                return null;

            }
            finally
            {
                if (objCollaborationServiceClient != null)
                {
                    if (objCollaborationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    {
                        objCollaborationServiceClient.Close();
                    }
                }
                dtsReturn = null;
            }
        }
        #endregion

        #region CLS_MA_PRODUCTUOM_LastRecord_R1V1 Methods
        /// <summary>
        /// This Method is used to get the product uom information for the last created record.
        /// </summary>     
        /// <param name="stringBEI_ID">Product</param>
        /// <param name="stringBaseUOM_ID">BaseUOM</param>
        /// <param name="strStatus">Status</param>
        /// <param name="strOutputResult">OutputResult</param>
        /// <returns>Dataset of Product UOM Classcollection.</returns>
        public System.Data.DataSet LastRecord(string stringBEI_ID, string stringBaseUOM_ID, out string stringStatus, out string[] stringOutputResult)
        {
            System.Data.DataSet dtsReturn = new System.Data.DataSet();
            stringOutputResult = new string[3];
            try
            {

                objAuthentication = new Authentication();

                objCollaborationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // Both identifiers are forwarded as given; the service decides which record counts
                // as the last one.
                dtsReturn = objCollaborationServiceClient.GetProductUOMLastRecordR1V1(out stringStatus, out stringOutputResult, stringBEI_ID, stringBaseUOM_ID, stringInfo);

                objCollaborationServiceClient.Close();

                return dtsReturn;
            }
            catch (Exception excException)
            {
                if (objCollaborationServiceClient != null)
                {
                    objCollaborationServiceClient.Abort();
                }
                WriteLog(stringInfo, excException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, excException, out stringOutputResult);

                return null;

            }
            finally
            {
                if (objCollaborationServiceClient != null)
                {
                    if (objCollaborationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    {
                        objCollaborationServiceClient.Close();
                    }
                }
                dtsReturn = null;
            }
        }
        #endregion

        #region CLS_MA_PRODUCTUOM_UOMDef_R1V1 Methods

        /// <summary>
        /// This Method is used to get the default values according to their business level.
        /// </summary>     
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">OutputResult</param>
        /// <returns>Dataset of ProductUOM Classcollection.</returns>
        public System.Data.DataSet GetDefaultValues(out string stringStatus, out string[] stringOutputResult)
        {
            System.Data.DataSet dtsReturn = new System.Data.DataSet();
            stringOutputResult = new string[3];
            try
            {

                objAuthentication = new Authentication();

                objCollaborationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // The only request data is stringInfo, so the defaults returned depend on that
                // context array and the service.
                dtsReturn = objCollaborationServiceClient.GetProductUOMDefaultValues(out stringStatus, out stringOutputResult, stringInfo);

                objCollaborationServiceClient.Close();

                return dtsReturn;
            }
            catch (InvalidOperationException ioExcepn)
            {
                // An InvalidOperationException is handled here with the same abort, log, FAILED
                // status and GetOutputResult steps as the general catch below, so the caller gets
                // the same result from either catch.
                if (objCollaborationServiceClient != null)
                {
                    objCollaborationServiceClient.Abort();
                }
                WriteLog(stringInfo, ioExcepn);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ioExcepn, out stringOutputResult);

                return null;
            }
            catch (Exception excException)
            {
                if (objCollaborationServiceClient != null)
                {
                    objCollaborationServiceClient.Abort();
                }
                WriteLog(stringInfo, excException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, excException, out stringOutputResult);

                return null;

            }
            finally
            {
                if (objCollaborationServiceClient != null)
                {
                    if (objCollaborationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    {
                        objCollaborationServiceClient.Close();
                    }
                }
                dtsReturn = null;
            }
        }
        #endregion

    }

}
