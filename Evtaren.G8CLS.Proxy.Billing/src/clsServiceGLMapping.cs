/*
 * Wraps two GL mapping sequence calls on the billing service. Each call gets a new client from
 * Authentication, sends the constructor's info array, and closes the client. On failure the client
 * is aborted, the error is logged, status becomes "FAILED", and GetOutputResult fills the result.
 */
using System;

using System.ServiceModel;

using ExceptionUtility;
using Evtaren.ServiceSecurity;
using Evtaren.G8CLS.Proxy.Billing.GSBillingService;

namespace Evtaren.G8CLS.Proxy.Billing
{
    public class clsServiceGLMapping : ExceptionManager
    {
        Authentication objAuthentication;
        GSBillingService.BillingServiceClient objBillingServiceClient;
        string[] stringInfo;
        /// <summary>
        /// Keeps the caller's array reference. Every service call sends it as is, and errors are
        /// logged with it.
        /// </summary>
        public clsServiceGLMapping(string[] stringServiceInfo)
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
        /// Only clears the field. It does not close or abort the client.
        /// </summary>
        ~clsServiceGLMapping()
        {
            objBillingServiceClient = null;
        }

        public string GetServiceGLMappingSequence(out string stringStatus, out string[] stringResult)
        {
            // The out parameter must be assigned on every path. The catch replaces it through
            // GetOutputResult.
            stringResult = null;
            string stringRetvalue = null;
            try
            {

                objAuthentication = new Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // A null client from GetServiceAuthentication makes this throw, so control goes to
                // the catch.
                stringRetvalue = objBillingServiceClient.GetServiceGLMappingSequence(out stringStatus, out stringResult, stringInfo);

                objBillingServiceClient.Close();
                return stringRetvalue;
            }
            catch (Exception ex)
            {
                if (objBillingServiceClient != null)
                {
                    // Abort is used instead of Close because Close on a faulted WCF channel can
                    // itself throw.
                    objBillingServiceClient.Abort();
                }
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringResult);
                return null;
            }
            finally
            {
                // After Abort or the earlier Close the state is Closed, so this runs only if the
                // client was left open.
                if (objBillingServiceClient != null && objBillingServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objBillingServiceClient.Close();
                }
                stringRetvalue = null;
            }
        }

        /// <summary>
        /// Same flow as GetServiceGLMappingSequence but calls the service's
        /// GetServiceGLMappingSequence1.
        /// </summary>
        public string GetServiceGLMappingSequenceR1V1(out string stringStatus, out string[] stringResult)
        {
            stringResult = null;
            string stringRetvalue = null;
            try
            {

                objAuthentication = new Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                stringRetvalue = objBillingServiceClient.GetServiceGLMappingSequence1(out stringStatus, out stringResult, stringInfo);

                objBillingServiceClient.Close();
                return stringRetvalue;
            }
            catch (Exception ex)
            {
                if (objBillingServiceClient != null)
                {
                    objBillingServiceClient.Abort();
                }
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringResult);
                return null;
            }
            finally
            {
                if (objBillingServiceClient != null && objBillingServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objBillingServiceClient.Close();
                }
                stringRetvalue = null;
            }
        }
    }
}
