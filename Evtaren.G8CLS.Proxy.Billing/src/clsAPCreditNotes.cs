/*
 * Wraps the billing service's AP credit note operations so that each one is a single method call.
 * There are three such operations: update, unconfirm and cancel. There are also three sequence
 * lookups. Each method creates a new Authentication and gets a BillingServiceClient from it using
 * the stored stringInfo array. It then forwards its arguments plus stringInfo to one service
 * operation and closes the client. Results come back as a returned string, an out status and an
 * out string array filled by the service. If any exception occurs, the client is aborted and the
 * error is logged. The status then becomes "FAILED", the array is built by GetOutputResult, and
 * null is returned.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ExceptionUtility;
using Evtaren.ServiceSecurity;
using System.ServiceModel.Configuration;
using System.ServiceModel;
using System.ServiceModel.Description;



using Evtaren.G8CLS.Proxy.Billing.GSBillingService;
using System.Transactions;





namespace Evtaren.G8CLS.Proxy.Billing
{
    /// <summary>
    /// Inherits WriteLog and GetOutputResult from ExceptionManager, and every catch block in the
    /// class depends on both.
    /// </summary>
    public class clsAPCreditNotes : ExceptionManager            
    {
        /// <summary>
        /// Replaced with a new instance at the start of every call and used only to obtain the
        /// client.
        /// </summary>
        Authentication objAuthentication;
        /// <summary>
        /// This is a field, not a local, and each call overwrites it. The catch and finally blocks
        /// test this field, so if authentication fails it may still point at an earlier call's
        /// client, which that call already closed.
        /// </summary>
        BillingServiceClient objBillingServiceClient;
        /// <summary>
        /// Set once by the constructor. It is passed unchanged to authentication, to every service
        /// operation, and to WriteLog and GetOutputResult.
        /// </summary>
        String[] stringInfo;


        //Constructor
        public clsAPCreditNotes(String[] stringServiceInfo)
        {
            try
            {            
                stringInfo = stringServiceInfo;                
            }
            catch (System.Exception err)
            {                
                // Logs and swallows the exception, so the constructor itself does not throw to the
                // caller.
                WriteLog(stringInfo, err);
            }
            
        }


        //Destructor
        ~clsAPCreditNotes()
        {            
            // Runs only when the garbage collector finalizes the object. It clears the reference
            // to the last client without closing or aborting it.
            objBillingServiceClient = null;
        }
        

        /// <summary>
        /// Passes stringID and stringInfo to the service's UpdateAPCreditNoteR1V1 operation. On
        /// success both out values come from the service; on any exception the method returns null
        /// and stringStatus is "FAILED".
        /// </summary>
        public String UpdateAPCreditNote(String stringID, out String stringStatus, out String[] stringOutputResult)
        {
            String stringResult = null;
            stringOutputResult = new String[3];
            try
            {
                objAuthentication = new Authentication();
                // Must come before the service call, because the client is only built here from
                // stringInfo. If this throws, nothing has been sent to the service.
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                stringResult = objBillingServiceClient.UpdateAPCreditNoteR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
                // Closing inside try means a failure while closing is handled like a failed call.
                // The client is aborted and the caller gets null and "FAILED", even though the
                // service operation had already returned.
                objBillingServiceClient.Close();
                return stringResult;
            }
            catch (System.Exception err)
            {
                // Uses Abort instead of Close because a client that failed may be faulted, and
                // Abort moves it straight to the Closed state. The null check covers an exception
                // thrown before the field was ever assigned.
                if (objBillingServiceClient != null) objBillingServiceClient.Abort();
                WriteLog(stringInfo, err);
                stringStatus = "FAILED";
                // On failure the out array the caller sees is built from the exception here, not
                // returned by the service.
                GetOutputResult(stringInfo, err, out stringOutputResult);
                // important to return from here
                return null;
            }
            finally
            {
                // exception from service
                if (objBillingServiceClient != null && objBillingServiceClient.State != CommunicationState.Closed)
                    objBillingServiceClient.Close();

                // The return statement has already taken the value, so clearing this local does
                // not change what the caller receives.
                stringResult = null;
            }
        }


        /// <summary>
        /// Needs no identifier: only stringInfo is sent to the service's GetAPCreditNoteSequence
        /// operation.
        /// </summary>
        public String GetAPCreditNoteSequence(out String stringStatus, out String[] stringResult)
        {
            stringResult = null;
            String stringReturn = null;

            try
            {
                objAuthentication = new Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                stringReturn = objBillingServiceClient.GetAPCreditNoteSequence(out stringStatus, out stringResult, stringInfo);
                objBillingServiceClient.Close();
                return stringReturn;
            }
            catch (System.Exception err)
            {
                if (objBillingServiceClient != null) objBillingServiceClient.Abort();
                WriteLog(stringInfo, err);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, err, out stringResult);
                // important to return from here
                return null;
            }
            finally
            {
                // exception from service
                if (objBillingServiceClient != null && objBillingServiceClient.State != CommunicationState.Closed)
                    objBillingServiceClient.Close();

                stringReturn = null;
            }
        }

        /// <summary>
        /// Follows the same flow as GetAPCreditNoteSequence, but calls the service operation
        /// GetAPCreditNoteSequence1 instead.
        /// </summary>
        public String GetAPCreditNoteSequenceR1V1(out String stringStatus, out String[] stringResult)
        {
            stringResult = null;
            String stringReturn = null;

            try
            {
                objAuthentication = new Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                stringReturn = objBillingServiceClient.GetAPCreditNoteSequence1(out stringStatus, out stringResult, stringInfo);
                objBillingServiceClient.Close();
                return stringReturn;
            }
            catch (System.Exception err)
            {
                if (objBillingServiceClient != null) objBillingServiceClient.Abort();
                WriteLog(stringInfo, err);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, err, out stringResult);
                // important to return from here
                return null;
            }
            finally
            {
                // exception from service
                if (objBillingServiceClient != null && objBillingServiceClient.State != CommunicationState.Closed)
                    objBillingServiceClient.Close();

                stringReturn = null;
            }
        }

        /// <summary>
        /// Calls the service's GetAPCreditNoteServiceSequence with only stringInfo. A failure gives
        /// null, "FAILED" and a GetOutputResult array, as in the other sequence lookups.
        /// </summary>
        public String GetAPCreditNoteServiceSequence(out String stringStatus, out String[] stringResult)
        {
            String stringReturn = null;
            stringResult = null;

            try
            {
                objAuthentication = new Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                stringReturn = objBillingServiceClient.GetAPCreditNoteServiceSequence(out stringStatus, out stringResult, stringInfo);
                objBillingServiceClient.Close();
                return stringReturn;
            }
            catch (System.Exception err)
            {
                if (objBillingServiceClient != null) objBillingServiceClient.Abort();
                WriteLog(stringInfo, err);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, err, out stringResult);
                // important to return from here
                return null;
            }
            finally
            {
                // exception from service
                if (objBillingServiceClient != null && objBillingServiceClient.State != CommunicationState.Closed)
                    objBillingServiceClient.Close();

                stringReturn = null;
            }
        }

        /// <summary>
        /// Sends stringID to the service's UnCofirmAPCreditNoteR1V1 operation, and closes the
        /// client before returning the result.
        /// </summary>
        public String UnCofirmAPCreditNotesR1V1(String stringID, out String stringStatus, out String[] stringOutputResult)
        {
            String stringResult = null;
            stringOutputResult = new String[3];
            try
            {
                objAuthentication = new Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                stringResult = objBillingServiceClient.UnCofirmAPCreditNoteR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objBillingServiceClient.Close();
                return stringResult;
            }
            catch (System.Exception err)
            {
                if (objBillingServiceClient != null) objBillingServiceClient.Abort();
                WriteLog(stringInfo, err);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, err, out stringOutputResult);
                // important to return from here
                return null;
            }
            finally
            {
                // exception from service
                if (objBillingServiceClient != null && objBillingServiceClient.State != CommunicationState.Closed)
                    objBillingServiceClient.Close();

                stringResult = null;
            }
        }
        /// <summary>
        /// Passes stringID, then stringProcessStatus, then stringInfo to CancelAPCreditNoteR1V1.
        /// This method forwards stringProcessStatus without checking it.
        /// </summary>
        public String CancelAPCreditNotesR1V1(String stringID, String stringProcessStatus, out String stringStatus, out String[] stringOutputResult)
        {
            String stringResult = null;
            stringOutputResult = new String[3];
            try
            {
                objAuthentication = new Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                stringResult = objBillingServiceClient.CancelAPCreditNoteR1V1(out stringStatus, out stringOutputResult, stringID, stringProcessStatus, stringInfo);
                objBillingServiceClient.Close();
                return stringResult;
            }
            catch (System.Exception err)
            {
                if (objBillingServiceClient != null) objBillingServiceClient.Abort();
                WriteLog(stringInfo, err);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, err, out stringOutputResult);
                // important to return from here
                return null;
            }
            finally
            {
                // exception from service
                if (objBillingServiceClient != null && objBillingServiceClient.State != CommunicationState.Closed)
                    objBillingServiceClient.Close();

                stringResult = null;
            }
        }

    }

}
