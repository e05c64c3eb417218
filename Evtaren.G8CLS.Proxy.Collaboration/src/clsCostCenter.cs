/*
 * Requests one page of customer cost centres from the collaboration service as a DataSet. The
 * caller passes a filter expression, an ordering and a record range, and gets back the total
 * record count, a status and a three-slot result array. The client is created for each call from
 * the constructor's info array and closed afterwards. A failure aborts the client, is logged
 * through the inherited WriteLog and is mapped with GetOutputResult.
 */
using System;
using System.Data;
using ExceptionUtility;
using Evtaren.G8CLS.Proxy.Collaboration.GSCollaborationService;
using System.ServiceModel;
using Evtaren.ServiceSecurity;

namespace Evtaren.G8CLS.Proxy.Collaboration
{
    /// <summary>
    /// <Para>Direction of Function Calling: Client - ExceptionManager</Para>
    /// </summary>
    public class clsCostCenter : ExceptionManager
    {
        CollaborationServiceClient objCollaborationServiceClient=null;
        Authentication objAuthentication;
        string[] stringInfo;
        #region  "Constructors"
        public clsCostCenter(string[] stringServiceInfo)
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

        ~clsCostCenter()
        {
            objCollaborationServiceClient = null;
        }
        #endregion
        #region  "Functions"

        public DataSet ListCustomerCostCentresR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();
            stringOutputResult = new string[3];
             // The count starts at zero so a failed call still hands back a defined value; on
             // success the service replaces it.
             intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                objCollaborationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                
                objDataSet = objCollaborationServiceClient.ListCustomerCostCentreR1V1(out intRecordCount, out stringStatus, out stringOutputResult,stringExpression,stringOrderBy,intRecordFrom,intRecordTo,stringInfo);
                objCollaborationServiceClient.Close();

                return objDataSet;
            }
            catch (Exception ex)
            {
                if (objCollaborationServiceClient != null)
                    objCollaborationServiceClient.Abort();
                base.WriteLog(stringInfo, ex);
                stringStatus = "FAILED";

                base.GetOutputResult(stringInfo, ex, out stringOutputResult);

                return null;
            }
            finally
            {
                // Close in the try and Abort in the catch both leave the client Closed, so this
                // check skips a second Close on those paths.
                if (objCollaborationServiceClient != null
                    && objCollaborationServiceClient.State != CommunicationState.Closed)
                {
                    objCollaborationServiceClient.Close();
                }

                // Setting the local to null does not change the returned DataSet; the return value
                // was captured before finally ran.
                objDataSet = null;
            }
        }
        #endregion
    }
    
}
