/*
 * Wraps three collaboration service calls for customer items: saving a changed DataSet, reading
 * the last record for a pair of IDs, and reading default values. Each method creates an
 * authenticated client from the info array stored at construction, makes the call and closes the
 * client. It returns the service's result, status and three-slot output array. On failure it
 * aborts the client, logs with the inherited WriteLog, sets status to FAILED, maps the exception
 * with GetOutputResult and returns null.
 */
using System;
using System.Data;
using ExceptionUtility;
using Evtaren.G8CLS.Proxy.Collaboration.GSCollaborationService;
using System.ServiceModel;
using Evtaren.ServiceSecurity;

namespace Evtaren.G8CLS.Proxy.Collaboration
{
    public class clsCustomerItem : ExceptionManager
    {
        /// <summary>
        /// Holds the client of the most recent call; catch and finally read it afterwards, so a
        /// failure inside GetServiceAuthentication sees whatever client an earlier call left here.
        /// </summary>
        CollaborationServiceClient objCollaborationServiceClient=null ;
        Authentication objAuthentication;
        string[] stringInfo;
        
        #region "Constructor"
        public clsCustomerItem(string[] stringServiceInfo)
        {
            try
            {
                stringInfo = stringServiceInfo;
            }
            catch (Exception ex)
            {
               
                base.WriteLog(stringInfo, ex);
            }
        }

        /// <summary>
        /// Only clears the reference; no channel is closed or aborted here.
        /// </summary>
        ~clsCustomerItem()
        {
            objCollaborationServiceClient = null;
        }
        #endregion

        #region "Functions"

        public string DataManipulate(DataSet objDataset, out string stringStatus, out string[] stringOutputResult)
        {

            string stringReturn = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objCollaborationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Status and the output array come straight from the service on success; this
                // wrapper adds nothing to them.
                stringReturn = objCollaborationServiceClient.DataManipulationCustomerItemR1V1(out stringStatus, out stringOutputResult, objDataset,stringInfo);
                objCollaborationServiceClient.Close();

                return stringReturn;
            }
            catch (Exception ex)
            {
                // Abort rather than Close, because a faulted channel cannot be closed normally and
                // Close would throw again.
                if (objCollaborationServiceClient != null) objCollaborationServiceClient.Abort();
                base.WriteLog(stringInfo, ex);
                stringStatus = "FAILED";

                base.GetOutputResult(stringInfo, ex, out stringOutputResult);

                return null;
            }
            finally
            {
                if (objCollaborationServiceClient != null
                    && objCollaborationServiceClient.State != CommunicationState.Closed)
                {
                    objCollaborationServiceClient.Close();
                }
                stringReturn = null;
            }
        }

        /// <summary>
        /// <Para>Object Name  :LastRecord</Para>
        /// <Para>Direction of Function Calling: Client - ExceptionManager</Para>
        /// <Para>Purpose:Get Last Record From The Server</Para>
        /// </summary>
        public DataSet LastRecord(string stringBEI_ID, string stringBecus_ID, out string stringStatus, out string[] stringOutputResult)
        {


            DataSet objDataSet = new DataSet();
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objCollaborationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Both IDs and the info array are passed through unchanged; which record counts as
                // last is decided by the service.
                objDataSet = objCollaborationServiceClient.GetCustomerItemLastRecordR1V1(out stringStatus, out stringOutputResult,stringBEI_ID,stringBecus_ID,stringInfo);
                objCollaborationServiceClient.Close();

                return objDataSet;
            }
            catch (Exception ex)
            {
                if (objCollaborationServiceClient != null) objCollaborationServiceClient.Abort();
                base.WriteLog(stringInfo,ex);
                stringStatus = "FAILED";

                base.GetOutputResult(stringInfo, ex, out stringOutputResult);
                // Returns null, not an empty DataSet, so callers must check before reading tables.
                return null;
            }
            finally
            {
                if (objCollaborationServiceClient != null
                    && objCollaborationServiceClient.State != CommunicationState.Closed)
                {
                    objCollaborationServiceClient.Close();
                }

                objDataSet = null;
            }
        }
        public DataSet GetDefaultValues(out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objCollaborationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Takes no key: only the info array identifies the caller to the service.
                objDataSet = objCollaborationServiceClient.GetCustomerItemDefaultValues(out stringStatus,out stringOutputResult,stringInfo);
                objCollaborationServiceClient.Close();

                return objDataSet;
            }
            catch (Exception ex)
            {
                if (objCollaborationServiceClient != null) objCollaborationServiceClient.Abort();
                base.WriteLog(stringInfo, ex);
                stringStatus = "FAILED";

                base.GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objCollaborationServiceClient != null
                    && objCollaborationServiceClient.State != CommunicationState.Closed)
                {
                    objCollaborationServiceClient.Close();
                }

                // Does not affect the caller; the DataSet reference was already taken by the
                // return before finally ran.
                objDataSet = null;
            }
        }
        #endregion
    }
}
