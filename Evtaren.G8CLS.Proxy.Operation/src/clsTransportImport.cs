/*
 * Wraps the import-side operations of the remote operation service: sequence numbers for the
 * import transport and service folders, completing and closing import transaction orders, reading
 * the pending list to upload, updating upload status, and running the interface processing. Each
 * method opens its own client through Authentication, makes exactly one service call, closes the
 * client, and returns the service's result, status and result array. On any exception the client
 * is aborted, the error is logged with the stored user info, the status is set to FAILED and null
 * is returned, so callers must check the status or null rather than catch.
 */
using System;
using System.Data;
using System.ServiceModel;
using Evtaren.G8CLS.Proxy.Operation.GSOperationService;
using Evtaren.ServiceSecurity;

namespace Evtaren.G8CLS.Proxy.Operation
{
    public class clsTransportImport:ExceptionUtility.ExceptionManager
    {
        /// <summary>
        /// Kept from the constructor and appended as the final argument of every service call, so
        /// the remote side and the log receive the same context.
        /// </summary>
        private string[] stringInfo;
        /// <summary>
        /// Overwritten by each method with its own new client; after a method returns, it refers to
        /// a closed or aborted client.
        /// </summary>
        private OperationServiceClient objOperationServiceClient;
        private Authentication objAuthentication;

        /// <summary>
        ///  Constructor : Store user info for logging.
        /// </summary>
        /// <param name="stringServiceInfo">User info for logging exception.</param>
        public clsTransportImport(string[] stringServiceInfo)
        {
            try
            {
                // A null array is stored without checks and then passed as is to every call and
                // log.
                stringInfo = stringServiceInfo;
            }
            catch (Exception excError)
            {
                WriteLog(stringInfo,excError);
            }
        }
        /// <summary>
        /// The finalizer neither closes nor aborts; it only clears the reference, so cleanup relies
        /// on each method's own Close or Abort.
        /// </summary>
        ~clsTransportImport()
        {
            objOperationServiceClient = null;
        }
        /// <summary>
        /// Function : Get Import Transport Folder sequence number
        /// </summary>
        /// <param name="stringResult">Array, return back error code.</param>
        /// <returns>String, sequence value</returns>
        public string GetTransportImportSequence(out string stringStatus, out string[] stringResult)
        {
            // Null is the value callers see on the catch path; on success, the service's array
            // replaces it.
            stringResult = null;
            string strResult = null;
            try
            {
                objAuthentication = new Authentication();
                // Authentication returns null instead of throwing when the client cannot be
                // created, and that null surfaces here only as a NullReferenceException on the
                // next line.
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                strResult = objOperationServiceClient.GetTransportImportequence(out stringStatus, out stringResult, stringInfo);
                // A Close that throws is handled by the catch, which aborts instead.
                objOperationServiceClient.Close();
                return strResult;
            }
            catch (Exception excError)
            {
                if (objOperationServiceClient != null)
                {
                    // Abort tears the channel down without the graceful shutdown that Close
                    // performs, so it is used once the call or close has already failed.
                    objOperationServiceClient.Abort();
                }
                WriteLog(stringInfo,excError);
                // Set here because the service's status never arrived.
                stringStatus = "FAILED";
                return null;
            }
            finally
            {
                // A guard against closing twice: the client is normally already Closed by this
                // point.
                if (objOperationServiceClient != null && objOperationServiceClient.State != CommunicationState.Closed)
                {
                    objOperationServiceClient.Close();
                }
                strResult = null;
            }
        }
        /// <summary>
        /// Function : Get Import Service Folder sequence number.
        /// </summary>
        /// <param name="stringResult">Array, return back error code.</param>
        /// <returns>String, sequence value</returns>
        public string GetTransportImportServiceSequence(out string stringStatus, out string[] stringResult)
        {
            stringResult = null;
            string strResult = null;
            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                strResult = objOperationServiceClient.GetTransportImportServiceSequence(out stringStatus, out stringResult, stringInfo);
                objOperationServiceClient.Close();
                return strResult;
            }
            catch (Exception excError)
            {
                if (objOperationServiceClient != null)
                {
                    objOperationServiceClient.Abort();
                }
                WriteLog(stringInfo,excError);
                stringStatus = "FAILED";
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != CommunicationState.Closed)
                {
                    objOperationServiceClient.Close();
                }
                strResult = null;
            }
        }
        /// <summary>
        /// Function : Do import transaction and update status completed.
        /// </summary>
        /// <param name="stringOutputResult">Error Code</param>
        public string CompleteImportTransOrdersR1V1(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = null;
            // Three empty slots satisfy the out rule for the catch return; the service call
            // supplies the real error-code array on success.
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The transaction ID travels between the out parameters and the user info; the
                // returned string is the service's success or fail value.
                stringResult = objOperationServiceClient.CompleteImportTransOrderR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objOperationServiceClient.Close();
                return stringResult;
            }
            catch (Exception excError)
            {
                if (objOperationServiceClient != null)
                {
                    objOperationServiceClient.Abort();
                }
                WriteLog(stringInfo,excError);
                stringStatus = "FAILED";
                return null;
            }
            finally
            {
               if (objOperationServiceClient != null && objOperationServiceClient.State != CommunicationState.Closed)
                {
                    objOperationServiceClient.Close();
                }
                stringResult = null;
            }
        }
        /// <summary>
        /// Function : Close import transaction..
        /// </summary>
        /// <param name="stringOutputResult">Error Code</param>
        public string CloseImportTransOrdersR1V1(DataSet objDataset, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The DataSet passes through untouched, so its tables and rows are whatever the
                // caller built.
                stringResult = objOperationServiceClient.CloseImportTransOrderR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
                objOperationServiceClient.Close();
                return stringResult;
            }
            catch (Exception excError)
            {
                if (objOperationServiceClient != null)
                {
                    objOperationServiceClient.Abort();
                }
                WriteLog(stringInfo,excError);
                stringStatus = "FAILED";
                return null;
            }
            finally
            {
               if (objOperationServiceClient != null && objOperationServiceClient.State != CommunicationState.Closed)
                {
                    objOperationServiceClient.Close();
                }
                stringResult = null;
            }
        }
        /// <summary>
        /// Function : Get pending list to upload from remote database
        /// </summary>
        /// <param name="stringOutputResult">Error Code</param>
        /// <returns>Dataset contains pending list</returns>
        public DataSet PendingDetailListsToUploadR1V1(out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            // No initializer is needed because every path either assigns it from the service or
            // returns null without reading it.
            DataSet objDataSet;
            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The pending list comes back as a DataSet built by the service; on failure the
                // caller gets null and must not read tables from it.
                objDataSet = objOperationServiceClient.PendingDetailListToUploadR1V1(out stringStatus, out stringOutputResult, stringInfo);
                objOperationServiceClient.Close();
                return objDataSet;
            }
            catch (Exception excError)
            {
                if (objOperationServiceClient != null)
                {
                    objOperationServiceClient.Abort();
                }
                WriteLog(stringInfo,excError);
                stringStatus = "FAILED";
                return null;
            }
            finally
            {
               if (objOperationServiceClient != null && objOperationServiceClient.State != CommunicationState.Closed)
                {
                    objOperationServiceClient.Close();
                }
                objDataSet = null;
            }
        }
        /// <summary>
        /// Function : Update activity upload/uplift status R1V1.
        /// </summary>
        /// <param name="stringActivityType">Upload/Uplift</param>
        /// <param name="stringTransID">Transaction ID</param>
        /// <param name="stringOutputResult">Error code</param>
        public string UpdatesUploadStatusR1V1(string stringActivityType, string stringTransID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Arguments go in the order activity type, then transaction ID, after the out
                // parameters; swapping the two would still compile, since both are strings.
                stringResult = objOperationServiceClient.UpdateUploadStatusR1V1(out stringStatus, out stringOutputResult, stringActivityType, stringTransID, stringInfo);
                objOperationServiceClient.Close();
                return stringResult;
            }
            catch (Exception excError)
            {
                if (objOperationServiceClient != null)
                {
                    objOperationServiceClient.Abort();
                }
                // Logging comes after Abort, so the channel is released before any logging work
                // happens.
                WriteLog(stringInfo,excError);
                stringStatus = "FAILED";
                return null;
            }
            finally
            {
               if (objOperationServiceClient != null && objOperationServiceClient.State != CommunicationState.Closed)
                {
                    objOperationServiceClient.Close();
                }
                stringResult = null;
            }
        }
        /// <summary>
        /// Function : Do transaction
        /// </summary>
        /// <param name="stringOutputResult">Error code</param>
        public string ProcessDorteviaInterfacesR1V1(string stringInterfaceType, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The interface type is forwarded unchanged; which interface runs is decided by
                // the service.
                stringResult = objOperationServiceClient.ProcessDorteviaInterfaceR1V1(out stringStatus, out stringOutputResult, stringInterfaceType, stringInfo);
                objOperationServiceClient.Close();
                return stringResult;
            }
            catch (Exception excError)
            {
                if (objOperationServiceClient != null)
                {
                    objOperationServiceClient.Abort();
                }
                WriteLog(stringInfo,excError);
                stringStatus = "FAILED";
                // As everywhere in this class, a null return with FAILED means the call did not
                // complete locally, not that the service reported failure.
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != CommunicationState.Closed)
                {
                    objOperationServiceClient.Close();
                }
                stringResult = null;
            }
        }
    }
}
