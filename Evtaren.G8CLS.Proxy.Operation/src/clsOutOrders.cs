/*
 * Calls out-order operations on the remote operation service. Each public method gets an
 * authenticated client from the stored stringInfo array, calls one operation, closes the client
 * and returns the service's result through the return value and out parameters. On failure the
 * client is aborted, the error is logged, the status is set to "FAILED", GetOutputResult fills the
 * result array and null is returned. The client field is overwritten by every call and read by the
 * catch and finally blocks.
 */
using System;
using System.ServiceModel;
using Evtaren.G8CLS.Proxy.Operation.GSOperationService;
using System.Data;

namespace Evtaren.G8CLS.Proxy.Operation
{
    public class clsOutOrders : ExceptionUtility.ExceptionManager
    {
        Evtaren.ServiceSecurity.Authentication objAuthentication;
        /// <summary>
        /// Client of the latest call; the catch aborts it and the finally closes it only if it is
        /// not already Closed.
        /// </summary>
        OperationServiceClient objOperationServiceClient;
        /// <summary>
        /// Stored by reference and passed to authentication, to every service operation and to the
        /// error helpers.
        /// </summary>
        string[] stringInfo;

        /// <summary>
        /// Only keeps the array; nothing connects until a method runs.
        /// </summary>
        public clsOutOrders(string[] stringServiceInfo)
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
        /// Releases the reference only; the client is not closed here.
        /// </summary>
        ~clsOutOrders()
        {
            objOperationServiceClient = null;
        }

        public string SendToJobOutOrders(string stringORDId, string stringORDIId, out string stringGeneratedStatus, out string stringStatus, out string[] stringOutputResult)
        {
            string stringReturn = string.Empty;
            stringOutputResult = new string[3];
            // Pre-set because the catch never assigns it, and out parameters must be set on every
            // return path; callers see an empty string after a failure unless the service call set
            // it first.
            stringGeneratedStatus = "";
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();

                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // The service fills both status outputs and the result array; the returned string
                // is passed straight back.
                stringReturn = objOperationServiceClient.SendToJobOutOrdersR1V1(out stringGeneratedStatus, out stringStatus, out stringOutputResult, stringORDId, stringORDIId, stringInfo);

                objOperationServiceClient.Close();

                return stringReturn;
            }
            catch (Exception ex)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != CommunicationState.Closed)
                {
                    objOperationServiceClient.Close();
                }
                stringReturn = null;
            }
        }

        public string GetOutOrderSequence(out string stringStatus, out string[] stringResult)
        {
            // Starts as null rather than a new array; the service call or GetOutputResult always
            // replaces it before return.
            stringResult = null;
            string stringReturn = null;
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();

                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                stringReturn = objOperationServiceClient.GetOutOrdersequence(out stringStatus, out stringResult, stringInfo);

                objOperationServiceClient.Close();

                return stringReturn;
            }
            catch (Exception ex)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringResult);
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != CommunicationState.Closed)
                {
                    objOperationServiceClient.Close();
                }
                // This runs after the return value is taken, so the caller still gets the
                // service's string.
                stringReturn = null;
            }
        }

        public string GetOutOrderItemsSequence(out string stringStatus, out string[] stringResult)
        {
            stringResult = null;
            string stringReturn = null;
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();

                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // Mirrors GetOutOrderSequence but calls the items-sequence operation.
                stringReturn = objOperationServiceClient.GetOutOrderItemsSequence(out stringStatus, out stringResult, stringInfo);

                objOperationServiceClient.Close();

                return stringReturn;
            }
            catch (Exception ex)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringResult);
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != CommunicationState.Closed)
                {
                    objOperationServiceClient.Close();
                }
                stringReturn = null;
            }
        }

        public string CloseOutOrderR1V1(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringReturn = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();

                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // Forwards only the ID and the context array to the service.
                stringReturn = objOperationServiceClient.CloseOutOrdersR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);

                objOperationServiceClient.Close();

                return stringReturn;
            }
            catch (Exception ex)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != CommunicationState.Closed)
                {
                    objOperationServiceClient.Close();
                }

                stringReturn = null;
            }
        }

        /// <summary>
        /// The date range and the three name filters are forwarded unchanged, with no check that
        /// the from date precedes the to date.
        /// </summary>
        public DataSet GetOutOrdersSummaryReportR1V1(DateTime objDateTimeFromDate, DateTime objDateTimeToDate, string stringOutletName, string stringWarehouse, string stringCustomer, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();

                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // Replaces the empty DataSet created above; on failure null is returned instead.
                objDataSet = objOperationServiceClient.GetOutOrderSummaryReportR1V1(out stringStatus, out stringOutputResult, objDateTimeFromDate, objDateTimeToDate, stringOutletName, stringWarehouse, stringCustomer, stringInfo);

                objOperationServiceClient.Close();

                return objDataSet;
            }
            catch (Exception ex)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != CommunicationState.Closed)
                {
                    objOperationServiceClient.Close();
                }
                // Clearing the local after the return value is taken does not affect the DataSet
                // handed to the caller.
                objDataSet = null;
            }
        }
    }
}
