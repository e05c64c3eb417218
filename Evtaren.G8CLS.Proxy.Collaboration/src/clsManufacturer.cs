/*
 * Fetches a manufacturers sequence value from the collaboration service. The call builds an
 * authenticated client from the info array stored at construction, calls the service and closes
 * the client. It returns the value along with the service's status and three-slot result array. A
 * failure aborts the client, is logged by the inherited WriteLog, sets status to FAILED, and has
 * GetOutputResult rebuild the result array before null is returned.
 */
using System;
using ExceptionUtility;
using Evtaren.G8CLS.Proxy.Collaboration.GSCollaborationService;
using System.ServiceModel;
using Evtaren.ServiceSecurity;

namespace Evtaren.G8CLS.Proxy.Collaboration
{
    public class clsManufacturer : ExceptionManager
    {
        CollaborationServiceClient objCollaborationServiceClient =null;
        Authentication objAuthentication;
        string[] stringInfo;
        #region "Constructor"
        public clsManufacturer(string[] stringServiceInfo)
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

        ~clsManufacturer()
        {
            objCollaborationServiceClient = null;
        }
        #endregion
        #region "Functions"
        public string GetManufacturersSequenceR1V1(out string stringStatus, out string[] stringOutputResult)
        {
            string stringReturn = null;
           
            stringOutputResult = new string[3];
            
            try
            {
                objAuthentication = new Authentication();
                objCollaborationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                stringReturn = objCollaborationServiceClient.GetManufacturersSequence(out stringStatus, out stringOutputResult, stringInfo);
                objCollaborationServiceClient.Close();

                return stringReturn;
            }

            catch (Exception ex)
            {
                if (objCollaborationServiceClient != null)
                {
                    objCollaborationServiceClient.Abort();
                }
                base.WriteLog(stringInfo,ex);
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
                stringReturn = null;
            }
        }
        #endregion
    }
}
