/*
 * Fetches the specification sequence from the collaboration service. GetSpecSequenceR1V1 gets a
 * new client from Authentication, calls the GetSpecSequence operation with the constructor's
 * stringInfo, and closes the client before returning the string. Any exception aborts the client,
 * is logged, sets status to "FAILED", rebuilds the output array through GetOutputResult and
 * returns null.
 */
using System;
using System.Net.Sockets;
using Evtaren.G8CLS.Proxy.Collaboration.GSCollaborationService;
using Evtaren.ServiceSecurity;


namespace Evtaren.G8CLS.Proxy.Collaboration
{
    public class clsSpecifications : ExceptionUtility.ExceptionManager
    {
        #region Proxy variable declaration
        private CollaborationServiceClient objCollaborationServiceClient = null;
        private Authentication objAuthentication;
        private string[] stringInfo;
        #endregion

        #region constructor
        public clsSpecifications(string[] stringServiceInfo)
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

        ~clsSpecifications()
        {
            objCollaborationServiceClient = null;
        }
        #endregion

        /// <summary>
        /// This method is used to get the Specifications sequence
        /// </summary>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output Result</param>
        /// <returns>Specifications</returns>
        public string GetSpecSequenceR1V1(out string stringStatus, out string[] stringOutputResult)
        {
            // Starts null; callers receive the service's sequence string or null.
            string dtsReturn = null;
            stringOutputResult = new string[3];
            try
            {

                objAuthentication = new Authentication();

                objCollaborationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // Only stringInfo is sent; GetSpecSequence supplies the status and output array on
                // success.
                dtsReturn = objCollaborationServiceClient.GetSpecSequence(out stringStatus, out stringOutputResult, stringInfo);

                // Closing inside the try means a failure here also ends in FAILED and null.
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
                dtsReturn = null;
            }
        }
    }

}
