/*
 * Forwards three quotation group requests to the sales service: a group sequence lookup, a group
 * confirmation and an agreements sequence lookup. Each method builds a fresh client through
 * Authentication, makes one call with the shared info array, closes the client and returns the
 * service's string. On any exception it aborts the client, logs, sets the status to "FAILED",
 * fills the output array from the exception and returns null. No method depends on another having
 * run first.
 */
using System;
using System.ServiceModel;
using ExceptionUtility;
using Evtaren.ServiceSecurity;
using Evtaren.G8CLS.Proxy.Sales.GSSalesService;

namespace Evtaren.G8CLS.Proxy.Sales
{
    public class clsQuotationsGroup : ExceptionUtility.ExceptionManager
    {
        /// <summary>
        /// Holds the client of the call in progress; each method overwrites it, and the catch and
        /// finally blocks read it to abort or close that same client.
        /// </summary>
        private SalesServiceClient objSalesServiceClient;
        private Authentication objAuthentication = null;
        /// <summary>
        /// Caller-supplied info array, passed unchanged to client creation, to every service call
        /// and to WriteLog.
        /// </summary>
        private string[] stringInfo;

        ///Constructor
        public clsQuotationsGroup(string[] stringServiceInfo)
        {
            try
            {
                stringInfo = stringServiceInfo;
            }
            catch (Exception ex)
            {
                //catching exception
                WriteLog(stringInfo, ex);
            }
        }

        ///Destructor
        ~clsQuotationsGroup()
        {
            objSalesServiceClient = null;
        }

        /// <summary>
        /// Get Quotation Group ID, Rev. No & Rev. Date
        /// </summary>
        public string GetQuotationGroupSequenceR1V1(out string stringStatus, out string[] stringOutputResult)
        {
            string stringRetVal = null;
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                // Null when client creation failed; the next line then throws
                // NullReferenceException, which reaches the catch with the field still null, so
                // Abort is skipped.
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                stringRetVal = objSalesServiceClient.GetQuotationsGroupSequenceR1V1(out stringStatus, out stringOutputResult, stringInfo);

                // Close moves the client to the Closed state, so the finally block skips its own
                // Close on this success path.
                objSalesServiceClient.Close();
                return stringRetVal;
            }
            catch (Exception ex)
            {
                // Abort also leaves the state Closed, so finally does not call Close again on a
                // faulted channel.
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                // GetOutputResult assigns the out array, so the caller receives the array it
                // builds from the exception.
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {

                // Runs after either return; a client that was already closed or aborted is in the
                // Closed state and is left alone.
                if (objSalesServiceClient != null && objSalesServiceClient.State != CommunicationState.Closed)
                {
                    objSalesServiceClient.Close();
                }
                // The return value is already computed when finally runs, so clearing the local
                // does not change what the caller receives.
                stringRetVal = null;
            }
        }

        /// <summary>
        /// Confirm Quotation Group
        /// </summary>
        /// <param name="stringQtnGroupID">Quotation Group ID</param>
        /// <param name="stringProcessStatus">Process Status</param>
        /// <returns>If process is be successful</returns>
        public string ConfirmQuotationsGroupsR1V1(string stringQtnGroupID, string stringProcessStatus, out string stringStatus, out string[] stringOutputResult)
        {
            string stringRetVal = String.Empty;
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // Passes the group ID and process status through unchanged; the service's result
                // string is returned as is.
                stringRetVal = objSalesServiceClient.ConfirmQuotationsGroupR1V1(out stringStatus, out stringOutputResult, stringQtnGroupID, stringProcessStatus, stringInfo);

                objSalesServiceClient.Close();
                return stringRetVal;
            }
            catch (Exception ex)
            {
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();

                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objSalesServiceClient != null && objSalesServiceClient.State != CommunicationState.Closed)
                {
                    objSalesServiceClient.Close();
                }
                stringRetVal = null;
            }
        }

        /// <summary>
        /// Get Quotations Group Agreements ID, Rev. No & Rev. Date
        /// </summary>
        public string GetQuotationsGroupAggmtsSequenceR1V1(out string stringStatus, out string[] stringOutputResult)
        {
            string stringRetVal = null;
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objSalesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                stringRetVal = objSalesServiceClient.GetQuotationsGroupAggmtSequenceR1V1(out stringStatus, out stringOutputResult, stringInfo);

                objSalesServiceClient.Close();
                return stringRetVal;
            }
            catch (Exception ex)
            {
                if (objSalesServiceClient != null) objSalesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {

                if (objSalesServiceClient != null && objSalesServiceClient.State != CommunicationState.Closed)
                {
                    objSalesServiceClient.Close();
                }
                stringRetVal = null;
            }
        }

    }
}
