/*
 * Wraps the export-side operations of the remote operation service: fetching sequence numbers for
 * the transport, items and service folders, and completing or closing export transaction orders.
 * Every public method follows one pattern: obtain a fresh client through Authentication, make a
 * single service call, close the client, and hand back the result together with the status and
 * result array the service returns through out parameters. Failures never propagate: the client is
 * aborted, the exception is logged with the user info array given to the constructor, and the
 * caller sees a null result and a status of FAILED.
 */
using System;
using System.Data;
using System.ServiceModel;
using Evtaren.G8CLS.Proxy.Operation.GSOperationService;
using Evtaren.ServiceSecurity;

namespace Evtaren.G8CLS.Proxy.Operation
{
    public class clsTransportExport:ExceptionUtility.ExceptionManager
    {
        /// <summary>
        /// User info array from the constructor, sent as the last argument of every service call
        /// and used as the logging context in every catch.
        /// </summary>
        private string[] stringInfo;
        /// <summary>
        /// Replaced by each method with a new client, so it refers only to the client of the most
        /// recent call; each method closes or aborts it before returning.
        /// </summary>
        private OperationServiceClient objOperationServiceClient;
        private Authentication objAuthentication;

        /// <summary>
        ///  Constructor : Store user info for logging.
        /// </summary>
        /// <param name="stringServiceInfo">User info for logging exception.</param>
        public clsTransportExport(string[] stringServiceInfo)
        {
            try
            {
                stringInfo = stringServiceInfo;
            }
            catch (Exception excError)
            {
                WriteLog(stringInfo,excError);
            }
        }
        /// <summary>
        /// Only drops the client reference when the object is collected; closing the client is left
        /// to each method.
        /// </summary>
        ~clsTransportExport()
        {
            objOperationServiceClient = null;
        }
        /// <summary>
        /// Function : Get Export Transport Folder sequence number
        /// </summary>
        /// <param name="stringResult">Array, return back error code.</param>
        /// <returns>String, sequence value</returns>
        public string GetTransportExportSequence(out string stringStatus, out string[] stringResult)
        {
            // Set first because an out parameter must be assigned on every return path, including
            // the catch, where the service never supplied one.
            stringResult = null;
            string strResult = null;
            try
            {
                // A new Authentication and client are built per call, so a client is never reused
                // after being closed or aborted.
                objAuthentication = new Authentication();
                // A null client here (a configuration failure already logged inside
                // Authentication) makes the next line throw, so the catch logs a second time and
                // returns FAILED.
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                strResult = objOperationServiceClient.GetTransportExportequence(out stringStatus, out stringResult, stringInfo);
                // Closing inside the try lets a failure while closing reach the catch, which
                // aborts the client instead.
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
                // Status is normally filled in by the service; this fixed value marks a local
                // failure, and callers get a null return with it.
                stringStatus = "FAILED";
                return null;
            }
            finally 
            {
                // Runs after both returns. Close in the try and Abort in the catch leave the state
                // Closed, so this Close is attempted only when the client ended in another state.
                if (objOperationServiceClient != null && objOperationServiceClient.State != CommunicationState.Closed)
                {
                    objOperationServiceClient.Close();
                }
                strResult = null;
            }
        }
        /// <summary>
        /// Function : Get Export Items Folder sequence number
        /// </summary>
        /// <param name="stringResult">Array, return back error code.</param>
        /// <returns>String, sequence value</returns>
        public string GetTransportExportItemsSequence(out string stringStatus, out string[] stringResult)
        {
            stringResult = null;
            string strResult = null;
            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                strResult = objOperationServiceClient.GetTransportExportItemsSequence(out stringStatus, out stringResult, stringInfo);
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
        /// Function : Get Export Service Folder sequence number.
        /// </summary>
        /// <param name="stringResult">Array, return back error code.</param>
        /// <returns>String, sequence value</returns>
        public string GetTransportExportServiceSequence(out string stringStatus, out string[] stringResult)
        {
            stringResult = null;
            string strResult = null;
            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                strResult = objOperationServiceClient.GetTransportExportServiceSequence(out stringStatus, out stringResult, stringInfo);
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
        /// Function : Do export transaction and update completed
        /// </summary>
        /// <param name="stringOutputResult">Error Code</param>
        /// <returns>Success or Fail</returns>
        public string CompleteExportTransOrdersR1V1(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = null;
            // Unlike the sequence getters, which preassign null, these methods preassign a
            // three-slot array to satisfy definite assignment; a successful service call replaces
            // it with the service's own array.
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The order ID goes after the two out parameters and before the user info array;
                // the service's result string is returned as is.
                stringResult = objOperationServiceClient.CompleteExportTransOrderR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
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
        /// Function : Close export transaction..
        /// </summary>
        /// <param name="stringOutputResult">Error Code</param>
        public string CloseExportTransOrdersR1V1(DataSet objDataset, out string stringStatus, out string[] stringOutputResult)
        {
            string stringResult = null;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The DataSet is forwarded as supplied, and the service decides what to close from
                // its contents.
                stringResult = objOperationServiceClient.CloseExportTransOrderR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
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
    }
}
