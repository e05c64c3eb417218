/*
 * Wraps the billing service's AP debit note operations, with one method per operation: update,
 * unconfirm, cancel and three sequence lookups. Each call builds a fresh Authentication and
 * obtains a BillingServiceClient from the stored service information. It invokes one service
 * operation, then closes the client before returning the service's string, status and result
 * array. On any exception the client is aborted and the error logged. The caller then gets null, a
 * "FAILED" status and an array produced by GetOutputResult instead of a thrown exception.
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
    /// Derives from ExceptionManager for the WriteLog and GetOutputResult helpers used in every
    /// catch block.
    /// </summary>
    public class clsAPDebitNotes : ExceptionManager
    {

        /// <summary>
        /// A new instance is created on every call, and the field keeps it only until the next call
        /// replaces it.
        /// </summary>
        Authentication objAuthentication;
        /// <summary>
        /// Shared by all methods and overwritten by each call. The catch and finally blocks act on
        /// whatever client it holds at that moment.
        /// </summary>
        BillingServiceClient objBillingServiceClient;
        /// <summary>
        /// The service information array given to the constructor. It is forwarded to
        /// authentication, to each service operation and to the logging helpers.
        /// </summary>
        String[] stringInfo;


        //Constructor
        public clsAPDebitNotes(String[] stringServiceInfo)
        {
            try
            {
                stringInfo = stringServiceInfo;
            }
            catch (System.Exception err)
            {
                // Any exception here is logged and not rethrown.
                WriteLog(stringInfo, err);
            }

        }


        //Destructor
        ~clsAPDebitNotes()
        {          
            // Finalizer that only clears the client reference; it does not call Close or Abort on
            // the client.
            objBillingServiceClient = null;
        }

        /// <summary>
        /// Sends stringID and stringProcessStatus to the service's UpdateAPDebitNoteR1V1 operation.
        /// Unlike the credit note update, this one also carries a process status.
        /// </summary>
        public String UpdateAPDebitNotesR1V1(String stringID, String stringProcessStatus, out String stringStatus, out String[] stringOutputResult)
        {
            String stringResult = null;
            stringOutputResult = new String[3];
            try
            {
                objAuthentication = new Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The service fills both out values here. They remain as the caller sees them only
                // if the following Close also succeeds, because otherwise the catch block
                // overwrites both.
                stringResult = objBillingServiceClient.UpdateAPDebitNoteR1V1(out stringStatus, out stringOutputResult, stringID, stringProcessStatus, stringInfo);
                objBillingServiceClient.Close();
                return stringResult;
            }
            catch (System.Exception err)
            {
                // After Abort the client is in the Closed state, so the finally block skips its
                // own Close on this path.
                if (objBillingServiceClient != null) objBillingServiceClient.Abort();
                WriteLog(stringInfo, err);
                // This literal is the only status the class sets itself; every other status value
                // comes from the service.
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
        /// Calls the service's GetAPDebitNoteSequence operation with only stringInfo. The sibling
        /// method GetAPDebitNoteSequence1R1V1 calls GetAPDebitNoteSequence1 instead.
        /// </summary>
        public String GetAPDebitNoteSequenceR1V1(out String stringStatus, out String[] stringResult)
        {
            stringResult = null;
            String stringReturn = null;

            try
            {
                objAuthentication = new Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                stringReturn = objBillingServiceClient.GetAPDebitNoteSequence(out stringStatus, out stringResult, stringInfo);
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
        /// Calls GetAPDebitNoteSequence1 on the service, with the same error handling as the other
        /// sequence lookups.
        /// </summary>
        public String GetAPDebitNoteSequence1R1V1(out String stringStatus, out String[] stringResult)
        {
            stringResult = null;
            String stringReturn = null;

            try
            {
                objAuthentication = new Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                stringReturn = objBillingServiceClient.GetAPDebitNoteSequence1(out stringStatus, out stringResult, stringInfo);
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
        /// Requests the service sequence through GetAPDebitNoteServiceSequence. On an exception the
        /// returned string is null and the array comes from GetOutputResult.
        /// </summary>
        public String GetAPDebitNoteServiceSequenceR1V1(out String stringStatus, out String[] stringResult)
        {
            stringResult = null;
            String stringReturn = null;

            try
            {
                objAuthentication = new Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                stringReturn = objBillingServiceClient.GetAPDebitNoteServiceSequence(out stringStatus, out stringResult, stringInfo);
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
        /// Forwards stringID to UnCofirmAPDebitNoteR1V1. The outcome is reported through
        /// stringStatus and the out array as well as through the returned string.
        /// </summary>
        public String UnCofirmAPDebitNotesR1V1(String stringID, out String stringStatus, out String[] stringOutputResult)
        {
            String stringResult = null;
            stringOutputResult = new String[3];
            try
            {
                objAuthentication = new Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                stringResult = objBillingServiceClient.UnCofirmAPDebitNoteR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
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
        /// Uses the same argument order as the update method: stringID, stringProcessStatus, then
        /// stringInfo, all sent to CancelAPDebitNoteR1V1.
        /// </summary>
        public String CancelAPDebitNotesR1V1(String stringID, String stringProcessStatus, out String stringStatus, out String[] stringOutputResult)
        {
            String stringResult = null;
            stringOutputResult = new String[3];
            try
            {
                objAuthentication = new Authentication();
                // Because each call gets a fresh client, no client is reused between calls: each
                // method obtains, uses and closes its own.
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                stringResult = objBillingServiceClient.CancelAPDebitNoteR1V1(out stringStatus, out stringOutputResult, stringID, stringProcessStatus, stringInfo);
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
