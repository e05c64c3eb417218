/*
 * Fetches service profile data from the collaboration service, with search and paging arguments.
 * GetServicesProfileLastRecordR1V9 gets a new client from Authentication, calls
 * GetServicesProfilesLastRecordR1V9 with the caller's arguments and the constructor's stringInfo,
 * and closes the client before returning the dataset. On an exception the client is aborted, the
 * error is logged, status becomes "FAILED" and null is returned; unlike the other proxy classes
 * here, it does not call GetOutputResult.
 */
using System;
using System.Net.Sockets;
using Evtaren.G8CLS.Proxy.Collaboration.GSCollaborationService;
using Evtaren.ServiceSecurity;

namespace Evtaren.G8CLS.Proxy.Collaboration
{
    public class clsServiceProfiles : ExceptionUtility.ExceptionManager
    {
        #region Proxy variable declaration
        private CollaborationServiceClient objCollaborationServiceClient = null;
        private Authentication objAuthentication;
        private string[] stringInfo;

        #endregion

        #region constructor
        public clsServiceProfiles(string[] stringServiceInfo)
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

        ~clsServiceProfiles()
        {
            objCollaborationServiceClient = null;
        }
        #endregion

        #region CLS_MA_SERVICEPROFILE_LastRecord_R1V9 Methods
        /// <summary>
        /// Method for getting service profile last record
        /// </summary>
        /// <param name="stringID">Service Profile ID</param>     
        /// <param name="stringExpression">Expression for search</param>
        /// <param name="stringOrderBy">Order by clause for search</param>
        /// <param name="intRecordFrom">Record From index</param>
        /// <param name="intRecordTo">Record To Index</param>
        /// <param name="intRecordCount">Record count</param>
        /// <param name="stringStatus">Absolute Output parameter</param>
        /// <param name="stringOutputResult">string array absolute output parameter</param>       
        /// <returns>Dataset of last created service profile else null</returns>

        public System.Data.DataSet GetServicesProfileLastRecordR1V9(string stringID, string stringExpression, string stringOrderBy,
            Int32 intRecordFrom, Int32 intRecordTo, out Int32 intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Pre-assigned because the catch does not touch it: a failure before the service reply
            // leaves the caller with this empty three-element array.
            stringOutputResult = new string[3];
            // Likewise stays 0 when the call fails before the service sets it.
            intRecordCount = 0;

            try
            {

                objAuthentication = new Authentication();

                objCollaborationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);


                // The profile ID, expression, order and paging bounds go to the service unchanged;
                // the dataset and intRecordCount both come from its reply.
                System.Data.DataSet returnvalue = objCollaborationServiceClient.GetServicesProfilesLastRecordR1V9(out intRecordCount, out stringStatus, out stringOutputResult, stringID,
                    stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);


                objCollaborationServiceClient.Close();


                return returnvalue;
            }
            catch (Exception excException)
            {
                if (objCollaborationServiceClient != null)
                {
                    objCollaborationServiceClient.Abort();
                }
                WriteLog(stringInfo, excException);
                stringStatus = "FAILED";
                // Status is FAILED, but stringOutputResult keeps the value it held when the
                // exception occurred instead of one built from the exception.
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
            }
        }
        #endregion
    }

}
