/*
 * Wraps three collaboration service calls: the party sequence, the party contract sequence and a
 * paged search of product type warehouse records. Each method creates an Authentication, gets a
 * new client, calls one operation with the stringInfo array stored by the constructor, and closes
 * the client before returning. Status and a three-element output array come back through out
 * parameters; only the contract method substitutes an empty array when the service returns none.
 * Any exception aborts the client, is logged, sets status to "FAILED", rebuilds the output array
 * through GetOutputResult and returns null.
 */
using System;
using System.Net.Sockets;
using Evtaren.G8CLS.Proxy.Collaboration.GSCollaborationService;
using Evtaren.ServiceSecurity;

namespace Evtaren.G8CLS.Proxy.Collaboration
{
    public class clsProductTypeWarehouse : ExceptionUtility.ExceptionManager
    {
        #region Proxy variable declaration
        /// <summary>
        /// Each call overwrites this with its own client, so the finally block of that call is the
        /// only code that reads it afterwards.
        /// </summary>
        private CollaborationServiceClient objCollaborationServiceClient = null;
        private Authentication objAuthentication;
        private string[] stringInfo;
        #endregion

        #region constructor
        public clsProductTypeWarehouse(string[] stringServiceInfo)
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

        ~clsProductTypeWarehouse()
        {
            objCollaborationServiceClient = null;
        }
        #endregion

        #region CLS_MA_PARTYTYPE_OrgUnitSequence_R1V1 Methods
        /// <summary>
        /// This method is used to get the Party Sequence
        /// </summary>
        /// <param name="stringStatus">String Absoult Output parameter</param>
        /// <param name="stringOutputResult">string array absolute output parameter</param>
        /// <returns>Success/Failed</returns>
        public String GetPartySequencesR1V1(out string stringStatus, out string[] stringOutputResult)
        {
            // Null unless the service replies; the catch returns null as well.
            string stringReturn = null;
            stringOutputResult = new string[3];
            try
            {

                objAuthentication = new Authentication();

                objCollaborationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // Same GetPartySequenceR1V1 operation that clsParty and clsPartyTypeContract call;
                // any output array the service returns, null included, is passed through
                // unchanged.
                stringReturn = objCollaborationServiceClient.GetPartySequenceR1V1(out stringStatus, out stringOutputResult, stringInfo);

                // Leaves the client Closed, so the finally block does not close it a second time.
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
                // Replaces the output array with one built from the exception, because no service
                // reply supplied one.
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

        #region CLS_MA_PARTYTYPE_OrgUnitSequence_R1V1 Methods
        /// <summary>
        /// This method is used to get the Contract Sequence
        /// </summary>
        /// <param name="stringStatus">String Absoult Output parameter</param>
        /// <param name="stringOutputResult">string array absolute output parameter</param>
        /// <returns>Success/Failed</returns>
        public String GetPartyContractSequencesR1V1(out string stringStatus, out string[] stringOutputResult)
        {
            string stringReturn = null;
            stringOutputResult = new string[3];
            try
            {

                objAuthentication = new Authentication();

                objCollaborationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // Calls GetPartyContractSequenceR1V1; stringStatus is the service's value on
                // success.
                stringReturn = objCollaborationServiceClient.GetPartyContractSequenceR1V1(out stringStatus, out stringOutputResult, stringInfo);

                // An empty array of three is used only when the service returns no output result.
                stringOutputResult = stringOutputResult ?? new string[3];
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

        #region CLS_MA_PRODUCTTYPE_PRDTYPEWRHS_Search_R1V1 Methods
        /// <summary>
        /// This Method is used to list a ProductTypeWarehouse information based up on search conditions
        /// </summary>
        /// <param name="strExpression">Expression</param>
        /// <param name="strOrderBy">Order By</param>
        /// <param name="intRecordFrom">Record From</param>
        /// <param name="intRecordTo">Record To</param>
        /// <param name="intRecordCount">Record Count</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output Result</param>
        /// <returns>Dataset of Product Type Warehouseobject</returns>
        public System.Data.DataSet ListProductTypeWarehouseR1V1(string stringExpression, string stringOrderBy,
            Int32 intRecordFrom, Int32 intRecordTo, out Int32 intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            System.Data.DataSet dtsReturn = new System.Data.DataSet();
            // Zero first because the catch returns without assigning the count; a failed search
            // therefore reports 0 unless the service had already set it.
            intRecordCount = 0;
            stringOutputResult = new string[3];
            try
            {

                objAuthentication = new Authentication();

                objCollaborationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // The expression, the order and the paging bounds go to
                // ListProductTypeWarehousesR1V1 unchanged, and the dataset and intRecordCount both
                // come from its reply.
                dtsReturn = objCollaborationServiceClient.ListProductTypeWarehousesR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);

                // A failure here is caught like any other, so a search that already returned rows
                // still reports FAILED and null.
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
                    // Skipped after a successful Close or an Abort, both of which leave the client
                    // Closed.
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
