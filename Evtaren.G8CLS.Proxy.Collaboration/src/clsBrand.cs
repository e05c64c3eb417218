/*
 * Fetches a brand sequence value from the collaboration service for a client form. Each call
 * builds an authenticated client from the info array passed to the constructor, makes one service
 * call and closes the client. It then hands back the service's status and result array. On any
 * exception the client is aborted, the error is logged through the inherited WriteLog, the status
 * becomes FAILED and GetOutputResult rebuilds the result array.
 */
using System;
using ExceptionUtility;
using Evtaren.G8CLS.Proxy.Collaboration.GSCollaborationService;
using System.ServiceModel;
using Evtaren.ServiceSecurity;

namespace Evtaren.G8CLS.Proxy.Collaboration
{
    public class clsBrand : ExceptionManager
    {
         CollaborationServiceClient objCollaborationServiceClient=null;
         Authentication objAuthentication;
         string[] stringInfo;
        #region "Constructor"
        public clsBrand(string[] stringServiceInfo)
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

        ~clsBrand()
        {
            objCollaborationServiceClient = null;
        }
        #endregion


        public string GetBrandSequenceR1V1(out string stringStatus, out string[] stringOutputResult)
        {
            string stringReturn = null;
            
            stringOutputResult = new string[3];
            
            try
            {
                objAuthentication = new Authentication();
                objCollaborationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                stringReturn = objCollaborationServiceClient.GetBrandSequence(out stringStatus, out stringOutputResult, stringInfo);
                objCollaborationServiceClient.Close();

                return stringReturn;
            }


            catch (Exception ex)
            {
                if (objCollaborationServiceClient != null)
                {
                    objCollaborationServiceClient.Abort();
                }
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
                // Clearing the local has no effect on the caller, because the return value was
                // already evaluated before finally ran.
                stringReturn = null;
            }
        }

    }
}
