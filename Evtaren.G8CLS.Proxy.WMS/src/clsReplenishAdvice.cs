/*
 * Wraps three replenish-advice sequence operations using the same per-call flow as clsRelease:
 * authenticate from the stored info, call, close, and on failure abort and log. Failure handling
 * differs: the status becomes "FAILED " with a trailing space, and GetOutputResult is never
 * called. As a result, the output array carries no error details.
 */
using System;
using System.ServiceModel;
using ExceptionUtility;
using Evtaren.G8CLS.Proxy.WMS.DALVIZAService;
using Evtaren.ServiceSecurity;

namespace Evtaren.G8CLS.Proxy.WMS
{
    public class clsReplenishAdvice : ExceptionManager
    {
        private Authentication objAuthentication;
        private WMSServiceClient objWMSServiceClient;
        private string[] stringInfo;

        /// <summary>
        /// Stores only the caller's array reference; it is first used when a method builds a
        /// client.
        /// </summary>
        public clsReplenishAdvice(string[] stringServiceInfo)
        {
            try
            {
                stringInfo = stringServiceInfo;
            }
            catch (Exception ex)
            {
                WriteLog(stringInfo, ex);
            }
        }
        /// <summary>
        /// Drops the reference without closing or aborting any channel.
        /// </summary>
        ~clsReplenishAdvice() { objWMSServiceClient = null; }

        /// <summary>
        /// Calls GetReplenishAdviseSequence with no inputs besides stringInfo.
        /// </summary>
        public string GetReplenishAdviseSequence(out string stringStatus, 
            out string[] stringOutputResult)
        {
            string result = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(
                    stringInfo);
                result = objWMSServiceClient.GetReplenishAdviseSequence(out stringStatus, 
                    out stringOutputResult, stringInfo);
                objWMSServiceClient.Close();
                return result;
            }
            catch (Exception ex)
            {
                // Skipped if authentication failed on this instance's first call, because the field
                // is still null.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                // The text has a trailing space, unlike "FAILED" in clsRelease, so an exact
                // comparison must include it.
                stringStatus = "FAILED ";
                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != 
                    CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }

                result = null;
            }
        }

        /// <summary>
        /// Calls GetReplenishAdviseSequence1, a separate proxy operation from the one used by
        /// GetReplenishAdviseSequence.
        /// </summary>
        public string GetReplenishAdviseSequenceR1V1(out string stringStatus, 
            out string[] stringOutputResult)
        {
            string result = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(
                    stringInfo);
                result = objWMSServiceClient.GetReplenishAdviseSequence1(out 
                    stringStatus, out stringOutputResult, stringInfo);
                objWMSServiceClient.Close();
                return result;
            }
            catch (Exception ex)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                // No GetOutputResult call follows, so on failure the caller gets the status and a
                // null result but no error array.
                stringStatus = "FAILED ";
                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != 
                    CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }

                result = null;
            }
        }

        /// <summary>
        /// Calls GetReplenishAdviseItemSequence with the same failure handling as the two methods
        /// above.
        /// </summary>
        public string GetReplenishAdviseItemSequence(out string stringStatus, 
            out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            // Has no initial value; the compiler accepts this because the only read follows the
            // service-call assignment.
            string result;
            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(
                    stringInfo);
                result = objWMSServiceClient.GetReplenishAdviseItemSequence(out 
                    stringStatus, out stringOutputResult, stringInfo);
                objWMSServiceClient.Close();
                return result;
            }
            catch (Exception ex)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                return null;
            }
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != 
                    CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }

                result = null;
            }
        }
    }
}
