/*
 * Wraps the document-attachment and e-mail operations of the remote operation service in the same
 * call pattern: authenticate, create a client, call one operation and close it, and on any
 * exception abort the client, log, report "FAILED" and return null. The sequence method uses the
 * service-info array held since construction, while both e-mail methods take their own stringInfo
 * parameter, which hides that field for authentication, the service call and logging. The client
 * sits in one instance field shared by all three methods, so each call's cleanup acts on whatever
 * that field holds.
 */
using System;
using System.Data;
using ExceptionUtility;
using Evtaren.ServiceSecurity;

using Evtaren.G8CLS.Proxy.Operation.GSOperationService;

namespace Evtaren.G8CLS.Proxy.Operation
{
    /// <summary>
    /// Gets WriteLog and GetOutputResult from ExceptionManager; each catch block uses them to log
    /// and to fill the output array.
    /// </summary>
    public class clsDocumentAttach : ExceptionManager
    {
        /// <summary>
        /// Set anew on each call and read by that call's catch and finally; a later call replaces
        /// it.
        /// </summary>
        private OperationServiceClient objOperationServiceClient;
        private Authentication objAuthentication;
        private string[] stringInfo;

        /// <summary>
        /// Stores the array reference only; just GetDocumentAttachSequenceR1V1 uses it, since both
        /// e-mail methods take their own array.
        /// </summary>
        public clsDocumentAttach(string[] stringServiceInfo)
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
        /// Clears the field without closing or aborting the client.
        /// </summary>
        ~clsDocumentAttach()
        {
            objOperationServiceClient = null;
        }

        /// <summary>
        /// Requests the next document attachment sequence value; on success stringStatus and the
        /// output array come straight from the service.
        /// </summary>
        public string GetDocumentAttachSequenceR1V1(out string stringStatus, out string[] stringOutputResult)
        {
            string returnGetSequenceResult = null;
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                returnGetSequenceResult = objOperationServiceClient.GetDocumentAttachSequenceR1V1(out stringStatus, out stringOutputResult, stringInfo);
                objOperationServiceClient.Close();

                return returnGetSequenceResult;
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
                // Reached with a client that is not Closed only when neither the Close on success
                // nor the Abort in catch ran on it.
                if (objOperationServiceClient != null && objOperationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objOperationServiceClient.Close();
                }
                returnGetSequenceResult = null;
            }
        }

        /// <summary>
        /// The message fields, report identifier, argument and parameter arrays and attachment
        /// table all pass through unchanged; none is checked for null or empty here.
        /// </summary>
        public string SendEmailtoUsersR1V1(string stringToAddress, string stringCCAddress, string stringMailSubject, string stringMailBody, string stringAttachReportID, string[] stringReportArguements, string[] stringReportParameters, DataTable objDataTableAttachment, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            string returnSendEmailtoUsersResult = null;
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                // Uses the stringInfo parameter, not the field, so the constructor's array plays
                // no part in this call.
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                returnSendEmailtoUsersResult = objOperationServiceClient.SendEmailtoUsersR1V1(out stringStatus, out stringOutputResult, stringToAddress, stringCCAddress, stringMailSubject, stringMailBody, stringAttachReportID, stringReportArguements, stringReportParameters, objDataTableAttachment, stringInfo);
                objOperationServiceClient.Close();
                return returnSendEmailtoUsersResult;
            }
            catch (Exception ex)
            {
                // If authentication threw before a client was assigned, this aborts the client
                // from an earlier call, or is skipped on null.
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, ex);
                // Needed because stringStatus is unassigned once the service call throws, and an
                // out parameter must be set before returning.
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);

                return null;
            }
            finally
            {
                if (objOperationServiceClient != null && objOperationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objOperationServiceClient.Close();
                }
                returnSendEmailtoUsersResult = null;
            }
        }

        /// <summary>
        /// Same flow as SendEmailtoUsersR1V1 with an extra leading DataTable, forwarded to
        /// SendEmailtoUsersR2V1 as the first argument after the out parameters.
        /// </summary>
        public string SendEmailtoUsersR2V1(DataTable objDataTable,
             string stringToAddress, string stringCCAddress, string stringMailSubject, string stringMailBody, string stringAttachReportID, string[] stringReportArguements, string[] stringReportParameters, DataTable objDataTableAttachment, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            string returnSendEmailtoUsersResult = null;
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                returnSendEmailtoUsersResult = objOperationServiceClient.SendEmailtoUsersR2V1(out stringStatus, out stringOutputResult, objDataTable, stringToAddress, stringCCAddress, stringMailSubject, stringMailBody, stringAttachReportID, stringReportArguements, stringReportParameters, objDataTableAttachment, stringInfo);
                objOperationServiceClient.Close();
                return returnSendEmailtoUsersResult;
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
                if (objOperationServiceClient != null && objOperationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objOperationServiceClient.Close();
                }
                // The returned string was fixed when return ran; nulling the local here does not
                // alter it.
                returnSendEmailtoUsersResult = null;
            }
        }



       
    }
}
