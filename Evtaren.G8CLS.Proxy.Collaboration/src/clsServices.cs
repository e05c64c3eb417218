/*
 * Fetches the service sequence from the collaboration service. GetServiceSequenceR1V1 gets a new
 * client from Authentication, calls the GetServiceSequence operation with the constructor's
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
    public class clsServices : ExceptionUtility.ExceptionManager
    {
        #region Proxy variable declaration
        private CollaborationServiceClient objCollaborationServiceClient = null;
        private Authentication objAuthentication;
        private string[] stringInfo;
        #endregion

        #region constructor
        public clsServices(string[] stringServiceInfo)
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

        ~clsServices()
        {
            objCollaborationServiceClient = null;
        }
        #endregion

        #region CLS_MA_SERVICE_Sequence_R1V1 Methods
        /// <summary>
        /// This method is used to get the Service sequence
        /// </summary>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output Result</param>
        /// <returns>Service</returns>
        public string GetServiceSequenceR1V1(out string stringStatus, out string[] stringOutputResult)
        {
            // Holds the sequence string despite its name; callers get it or null.
            string dtsReturn = null;
            stringOutputResult = new string[3];
            try
            {

                objAuthentication = new Authentication();

                objCollaborationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // Status and output array come straight from GetServiceSequence on success.
                dtsReturn = objCollaborationServiceClient.GetServiceSequence(out stringStatus, out stringOutputResult, stringInfo);

                // A failure while closing sends control to the catch, so the sequence already
                // received is replaced with null.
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

        #endregion

    }

}
