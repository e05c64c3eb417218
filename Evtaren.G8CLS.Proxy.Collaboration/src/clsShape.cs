/*
 * Fetches the shape sequence from the collaboration service. GetShapeSequenceR1V1 gets a new
 * client from Authentication, calls the GetShapeSequence operation with the constructor's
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
    public class clsShape : ExceptionUtility.ExceptionManager
    {
        #region Proxy variable declaration
        private CollaborationServiceClient objCollaborationServiceClient = null;
        private Authentication objAuthentication;
        private string[] stringInfo;
        #endregion

        #region constructor
        public clsShape(string[] stringServiceInfo)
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

        ~clsShape()
        {
            objCollaborationServiceClient = null;
        }
        #endregion

        /// <summary>
        /// This method is used to get the Shape sequence
        /// </summary>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output Result</param>
        /// <returns>Shape</returns>
        public String GetShapeSequenceR1V1(out string stringStatus, out string[] stringOutputResult)
        {
            // Starts null; the caller receives the service's sequence string or null on failure.
            string dtsReturn = null;
            stringOutputResult = new string[3];
            try
            {

                objAuthentication = new Authentication();

                objCollaborationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // Only stringInfo is sent; status and output array are filled by GetShapeSequence.
                dtsReturn = objCollaborationServiceClient.GetShapeSequence(out stringStatus, out stringOutputResult, stringInfo);

                // Leaves the client Closed, so the finally block skips its own Close on success.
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
                // The caller gets an output array built from the exception, not one from the
                // service.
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
