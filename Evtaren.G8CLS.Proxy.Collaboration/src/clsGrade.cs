/*
 * Fetches a grade sequence value from the collaboration service. One call builds an authenticated
 * client from the info array stored at construction, asks the service and closes the client. It
 * returns the value with the service's status and three-slot result array. On an exception the
 * client is aborted, the error is logged with the inherited WriteLog, status is set to FAILED,
 * GetOutputResult rebuilds the result array, and null is returned.
 */
using System;
using ExceptionUtility;
using Evtaren.G8CLS.Proxy.Collaboration.GSCollaborationService;
using System.ServiceModel;
using Evtaren.ServiceSecurity;

namespace Evtaren.G8CLS.Proxy.Collaboration
{
    public class clsGrade : ExceptionManager
    {
        CollaborationServiceClient objCollaborationServiceClient = null;
        Authentication objAuthentication;
        string[] stringInfo;
        #region "Constructor"
        public clsGrade(string[] stringServiceInfo)
        {
            try
            {
                stringInfo = stringServiceInfo;
            }
            catch (Exception ex)
            {
                base.WriteLog(stringInfo,ex);
            }
        }

        ~clsGrade()
        {
            objCollaborationServiceClient = null;
        }
        #endregion
        #region "Functions"
        /// <summary>
        /// <Para>Object Name  : GetGradeSequenceR1V1 </Para>
        /// <Para>Overload          : No </Para>
        /// <Para>Purpose      :Pass Database level authentication variables to get the sequence.</Para>
        /// <Para>Direction of Function Calling : Server </Para>
        /// <Para>Referral     : GetGradeSequence</Para>
        /// </summary>
        public string GetGradeSequenceR1V1(out string stringStatus, out string[] stringOutputResult)
        {
            string stringReturn = null;
            
            stringOutputResult = new string[3];
            
            try
            {
                objAuthentication = new Authentication();
                objCollaborationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                stringReturn = objCollaborationServiceClient.GetGradeSequence(out stringStatus,out stringOutputResult,stringInfo);
                objCollaborationServiceClient.Close();

                return stringReturn;
            }
          
            catch (Exception ex)
            {
                if (objCollaborationServiceClient != null)
                {
                    // Abort, not Close, because a channel in the Faulted state throws on Close;
                    // after Abort the state is Closed, so finally skips its Close.
                    objCollaborationServiceClient.Abort();
                }
                base.WriteLog(stringInfo,ex);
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
                // No effect on the value returned; the return expression was evaluated before
                // finally ran.
                stringReturn = null;
            }
        }

       #endregion
    }
}
