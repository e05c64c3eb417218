/*
 * Forwards four group requests to the remote operation service: reading the group and group-item
 * sequences, and confirming or unconfirming one group by its ID. Every public method runs the same
 * path: create an Authentication, get an OperationServiceClient from it using the service info
 * array stored by the constructor, make one service call that fills the status and result outputs,
 * then close the client. On any exception the client is aborted, the error is written through the
 * inherited WriteLog, the status is set to "FAILED", the result array is filled by the inherited
 * GetOutputResult and null is returned.
 */
using System;

//Include the Evtaren.ServiceSecurity namespace.
using Evtaren.ServiceSecurity;

//Reference the g8cls service proxy.
using Evtaren.G8CLS.Proxy.Operation.GSOperationService;

namespace Evtaren.G8CLS.Proxy.Operation
{
    public class clsGroups : ExceptionUtility.ExceptionManager
    {
        Authentication objAuthentication;
        /// <summary>
        /// Shared by all four methods and overwritten on each call; the catch and finally blocks
        /// read this field, not a local.
        /// </summary>
        OperationServiceClient objOperationServiceClient;
        /// <summary>
        /// Passed unchanged to GetServiceAuthentication, to every service call and to WriteLog and
        /// GetOutputResult.
        /// </summary>
        string[] stringInfo;

        public clsGroups(string[] stringServiceInfo)
        {
            try
            {
                // Keeps a reference to the caller's array rather than a copy, so later changes the
                // caller makes to its elements are seen by every following call.
                stringInfo = stringServiceInfo;
            }
            catch (Exception excError)
            {
                WriteLog(stringInfo, excError);
            }
        }

        /// <summary>
        /// Only clears the field; it does not close or abort the client.
        /// </summary>
        ~clsGroups()
        {
            objOperationServiceClient = null;
        }

        /// <summary>
        /// Returns the service's message on success; on failure it returns null with stringStatus
        /// set to "FAILED", so callers can check either.
        /// </summary>
        public string GetGroupsSequence(out string stringStatus, out string[] stringResult)
        {
            stringResult = null;
            string strMessage = null;
            try
            {
                /* Create a sample object and invoke the service */
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                strMessage = objOperationServiceClient.GetGroupSequence(out stringStatus, out stringResult, stringInfo);
                // If Close throws, control moves to the catch block, so a call the service already
                // answered is still reported as "FAILED" with null returned.
                objOperationServiceClient.Close();
                return strMessage;
            }
            catch (Exception excError)
            {
                // If GetServiceAuthentication itself throws, the client field can still be null or
                // hold the client from an earlier call, so Abort acts on that value when it is set.
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, excError);
                stringStatus = "FAILED";
                // The result array on failure comes from GetOutputResult, not from the service,
                // and replaces any value the call wrote before it threw.
                GetOutputResult(stringInfo, excError, out stringResult);
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null)
                {
                    // After the try path closes or the catch path aborts, the state is already
                    // Closed, so this skips a second Close and only closes a client left in
                    // another state.
                    if (objOperationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    { objOperationServiceClient.Close(); }
                }
                // The return value was already taken when return ran, so clearing the local here
                // does not change what the caller gets.
                strMessage = null;
            }
        }

        public string GetGroupsItemsSequence(out string stringStatus, out string[] stringResult)
        {
            stringResult = null;
            string strMessage = null;
            try
            {
                /* Create a sample object and invoke the service */
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                strMessage = objOperationServiceClient.GetGroupItemsSequence(out stringStatus, out stringResult, stringInfo);
                objOperationServiceClient.Close();
                return strMessage;
            }
            catch (Exception excError)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, excError);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, excError, out stringResult);
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null)
                {
                    if (objOperationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    { objOperationServiceClient.Close(); }
                }
                strMessage = null;
            }
        }

        public string ConfirmGroupsR1V1(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            string strMessage = null;
            // This three-element array is replaced by the service call's output or by
            // GetOutputResult before any normal return, so callers do not receive it as is.
            stringOutputResult = new string[3];
            try
            {
                /* Create a sample object and invoke the service */
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                strMessage = objOperationServiceClient.ConfirmGroupR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objOperationServiceClient.Close();
                return strMessage;
            }
            catch (Exception excError)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, excError);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, excError, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null)
                {
                    if (objOperationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    { objOperationServiceClient.Close(); }
                }
                strMessage = null;
            }
        }

        /// <summary>
        /// Mirrors ConfirmGroupsR1V1 with the same ID and service info inputs, but calls the
        /// service's UnConfirmGroupR1V1 operation.
        /// </summary>
        public string UnConfirmGroupsR1V1(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            string strMessage = null;
            stringOutputResult = new string[3];
            try
            {
                /* Create a sample object and invoke the service */
                objAuthentication = new Authentication();
                objOperationServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                strMessage = objOperationServiceClient.UnConfirmGroupR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objOperationServiceClient.Close();
                return strMessage;
            }
            catch (Exception excError)
            {
                if (objOperationServiceClient != null) objOperationServiceClient.Abort();
                WriteLog(stringInfo, excError);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, excError, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objOperationServiceClient != null)
                {
                    if (objOperationServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    { objOperationServiceClient.Close(); }
                }
                strMessage = null;
            }
        }
    }
}
