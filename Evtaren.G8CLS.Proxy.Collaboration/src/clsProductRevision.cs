/*
 * Wraps the product revision operations of the collaboration service: a paged search, an update
 * that sends a dataset, fetching the last record and fetching default values. Each method creates
 * an Authentication, gets a new client from it, calls one operation with the stringInfo array
 * stored by the constructor, and closes the client before returning. Status and a three-element
 * output array come back through out parameters filled by the service. Any exception aborts the
 * client, is logged, sets status to "FAILED", rebuilds the output array through GetOutputResult
 * and returns null.
 */
using System;
using System.Net.Sockets;
using Evtaren.G8CLS.Proxy.Collaboration.GSCollaborationService;
using Evtaren.ServiceSecurity;
using System.ServiceModel;

namespace Evtaren.G8CLS.Proxy.Collaboration
{
    public class clsProductRevision : ExceptionUtility.ExceptionManager
    {
        #region Proxy variable declaration
        /// <summary>
        /// Overwritten with a new client by each method; the finally blocks use it to close a
        /// client that is not yet Closed.
        /// </summary>
        private CollaborationServiceClient objCollaborationServiceClient = null;
        private Authentication objAuthentication;
        /// <summary>
        /// Context array taken by reference in the constructor and sent with every request, log
        /// entry and output-result call.
        /// </summary>
        private string[] stringInfo;
        #endregion

        #region constructor
        /// <summary>
        /// This a parameterise constructor to initilise the ProductRevision Proxy Class.
        /// </summary>
        /// <param name="stringServiceInfo">service info</param>  
        public clsProductRevision(string[] stringServiceInfo)
        {
            try
            {
                stringInfo = stringServiceInfo;
            }
            catch (Exception excException)
            {
                WriteLog(stringInfo, excException);
            }
        }

        ~clsProductRevision()
        {
            objCollaborationServiceClient = null;
        }
        #endregion

        #region CLS_MA_PRODUCTREVISION_Search_R1V1 Methods
        /// <summary>
        /// This method is used to list the ProductRevision information based up on search conditions
        /// </summary>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output Result</param>
        /// <returns>Dataset of ProductRevision Class</returns>
        public System.Data.DataSet SearchList(string stringExpression, string stringOrderBy,
            Int32 intRecordFrom, Int32 intRecordTo, out Int32 intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Never returned as is: success returns the service's dataset and failure returns
            // null.
            System.Data.DataSet dtsReturn = new System.Data.DataSet();
            stringOutputResult = new string[3];
            // Assigned first because the catch path leaves the count untouched; a search that
            // fails before the reply reports 0.
            intRecordCount = 0;
            try
            {

                objAuthentication = new Authentication();

                objCollaborationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // The expression, the order and the paging bounds are forwarded unchanged, and the
                // service supplies both the rows and intRecordCount.
                dtsReturn = objCollaborationServiceClient.ListProductRevisionsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy,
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

        #region CLS_MA_PRODUCTREVISION_UpdateTS_R1V1 Methods
        /// <summary>
        /// This method is used to Update the ProductRevision
        /// </summary>
        /// <param name="objDataset">Dataset</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output Result</param>
        /// <returns>Result If Success Else Null</returns>
        public String DataManipulate(System.Data.DataSet objDataset, out string stringStatus, out string[] stringOutputResult)
        {
            // Holds the string the update operation returns; callers get it on success or null on
            // failure.
            string dtsReturn = string.Empty;
            stringOutputResult = new string[3];
            try
            {

                objAuthentication = new Authentication();

                objCollaborationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // The dataset is sent to DataManipulationProductRevisionsR1V1 with no local
                // validation; the returned string and the status come from that operation.
                dtsReturn = objCollaborationServiceClient.DataManipulationProductRevisionsR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);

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
                // Null signals that an exception occurred somewhere between building the client
                // and closing it.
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

        #region CLS_MA_PRODUCTREVISION_LastRecord_R1V1 Methods
        /// <summary>
        /// This method is used to get the current ProductRevision information
        /// </summary>
        /// <param name="stringBEI_ID">BEI_ID</param>
        ///  /// <param name="stringBEREV_ID">BEREV_ID</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output Result</param>
        /// <returns>ProductRevision Information</returns>
        public System.Data.DataSet LastRecord(string stringBEI_ID, string stringBEREV_ID, out string stringStatus, out string[] stringOutputResult)
        {
            // Only a starting value; the caller receives the service's dataset or null.
            System.Data.DataSet objDataset = new System.Data.DataSet();
            stringOutputResult = new string[3];
            try
            {

                objAuthentication = new Authentication();

                objCollaborationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // Both BEI_ID and BEREV_ID are forwarded, and GetProductRevisionsLastRecordR1V1
                // selects the record.
                objDataset = objCollaborationServiceClient.GetProductRevisionsLastRecordR1V1(out stringStatus, out stringOutputResult, stringBEI_ID, stringBEREV_ID, stringInfo);

                objCollaborationServiceClient.Close();

                return objDataset;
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
                objDataset = null;
            }
        }
        #endregion

        #region CLS_MA_PRODUCTREVISION_Default_R1V1 Methods
        /// <summary>
        /// This method is used to get the defaut values of ProductRevision Module
        /// </summary>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output Result</param>
        /// <returns>ProductRevision</returns>
        public System.Data.DataSet GetDefaultValues(out string stringStatus, out string[] stringOutputResult)
        {
            System.Data.DataSet objDataset = new System.Data.DataSet();
            stringOutputResult = new string[3];
            try
            {

                objAuthentication = new Authentication();

                objCollaborationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // Only stringInfo is sent, so the caller cannot narrow which defaults come back.
                objDataset = objCollaborationServiceClient.GetProductRevisionsDefaultValues(out stringStatus, out stringOutputResult, stringInfo);

                objCollaborationServiceClient.Close();

                return objDataset;
            }
            catch (Exception excException)
            {
                // A null client means GetServiceAuthentication returned null, so there is nothing
                // to abort.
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
                objDataset = null;
            }
        }
        #endregion
    }

}
