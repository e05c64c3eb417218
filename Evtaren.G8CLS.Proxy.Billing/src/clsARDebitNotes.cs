/*
 * Wraps the billing service's AR debit-note operations with one per-call sequence: a new
 * Authentication yields a BillingServiceClient from the constructor's service info, one remote
 * call is made, and the client is closed. Any exception aborts the client, is logged through
 * ExceptionManager, sets the status to "FAILED" and fills the result array with GetOutputResult,
 * and the method then returns null. The client field is overwritten by each call, and apart from
 * the stored service info it is the only state the methods share.
 */
namespace Evtaren.G8CLS.Proxy.Billing
{
    using ExceptionUtility;
    using Evtaren.ServiceSecurity;
    using System;
    using System.ServiceModel;

    public class clsARDebitNotes : ExceptionManager
    {
        private Authentication objAuthentication = null;
        /// <summary>
        /// Holds only the latest call's client, because each method overwrites it.
        /// </summary>
        private GSBillingService.BillingServiceClient objBillingServiceClient = null;
        /// <summary>
        /// Passed unchanged to GetServiceAuthentication, to each remote call, and to WriteLog and
        /// GetOutputResult.
        /// </summary>
        private string[] stringInfo;

        /// <summary>
        /// Stores the array reference only; no client exists until a method runs.
        /// </summary>
        public clsARDebitNotes(string[] stringServiceInfo)
        {
            try
            {
                this.stringInfo = stringServiceInfo;
            }
            catch (Exception exception)
            {
                this.WriteLog(this.stringInfo, exception);
            }
        }

        /// <summary>
        /// Clears the client reference without closing or aborting it.
        /// </summary>
        ~clsARDebitNotes()
        {
            this.objBillingServiceClient = null;
        }

        /// <summary>
        /// Sends the ID and process status to the remote UpdateARDebitNoteR1V1, with out parameters
        /// first and service info last, and returns its string, or null on failure.
        /// </summary>
        public string UpdateARDebitNotesR1V1(string stringID, string stringProcessStatus, out string stringStatus, out string[] stringOutputResult)
        {
            string str = null;
            stringOutputResult = new string[3];
            try
            {
                this.objAuthentication = new Authentication();
                this.objBillingServiceClient = this.objAuthentication.GetServiceAuthentication(this.stringInfo);
                str = this.objBillingServiceClient.UpdateARDebitNoteR1V1(out stringStatus, out stringOutputResult, stringID, stringProcessStatus, this.stringInfo);
                this.objBillingServiceClient.Close();
                return str;
            }
            catch (Exception exception1)
            {
                // Aborting first keeps a faulted channel from throwing on Close and leaves it
                // Closed, so the finally block skips its own Close.
                if (this.objBillingServiceClient != null) this.objBillingServiceClient.Abort();
                this.WriteLog(this.stringInfo, exception1);
                stringStatus = "FAILED";
                this.GetOutputResult(this.stringInfo, exception1, out stringOutputResult);
                return null;
            }
            finally
            {
                if ((this.objBillingServiceClient != null) && (this.objBillingServiceClient.State != CommunicationState.Closed))
                {
                    this.objBillingServiceClient.Close();
                }
                str = null;
            }
        }


        /// <summary>
        /// Unlike the ID-based methods, the result array starts as null rather than as a
        /// three-element array; the remote GetARDebitNoteSequence assigns it, or GetOutputResult
        /// does on failure, so its length depends on them.
        /// </summary>
        public string GetARDebitNoteSequenceR1V1(out string stringStatus, out string[] stringResult)
        {
            stringResult = null;
            string str = null;

            try
            {
                this.objAuthentication = new Authentication();
                this.objBillingServiceClient = this.objAuthentication.GetServiceAuthentication(this.stringInfo);
                str = this.objBillingServiceClient.GetARDebitNoteSequence(out stringStatus, out stringResult, this.stringInfo);
                this.objBillingServiceClient.Close();
                return str;
            }
            catch (Exception ex)
            {
                if (this.objBillingServiceClient != null) this.objBillingServiceClient.Abort();
                this.WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                this.GetOutputResult(this.stringInfo, ex, out stringResult);
                return null;
            }
            finally
            {
                // Closes only a client left open; the success path and the catch's Abort both
                // normally leave it Closed.
                if (this.objBillingServiceClient != null
                        && this.objBillingServiceClient.State != CommunicationState.Closed)
                    this.objBillingServiceClient.Close();
                // Clearing the local after the return value is taken does not change what the
                // caller gets.
                str = null;
            }
        }

        /// <summary>
        /// Same as GetARDebitNoteSequenceR1V1 but calls the separate remote operation
        /// GetARDebitNoteSequence1.
        /// </summary>
        public string GetARDebitNoteSequence1R1V1(out string stringStatus, out string[] stringResult)
        {
            stringResult = null;
            string str = null;

            try
            {
                this.objAuthentication = new Authentication();
                this.objBillingServiceClient = this.objAuthentication.GetServiceAuthentication(this.stringInfo);
                str = this.objBillingServiceClient.GetARDebitNoteSequence1(out stringStatus, out stringResult, this.stringInfo);
                this.objBillingServiceClient.Close();
                return str;
            }
            catch (Exception ex)
            {
                if (this.objBillingServiceClient != null) this.objBillingServiceClient.Abort();
                this.WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                this.GetOutputResult(this.stringInfo, ex, out stringResult);
                return null;
            }
            finally
            {
                if (this.objBillingServiceClient != null
                        && this.objBillingServiceClient.State != CommunicationState.Closed)
                    this.objBillingServiceClient.Close();
                str = null;
            }
        }

        /// <summary>
        /// Calls GetARDebitNoteServiceSequence with only the service info; unlike the credit-note
        /// sequence methods, its finally block only closes and does not abort.
        /// </summary>
        public string GetARDebitNoteServiceSequenceR1V1(out string stringStatus, out string[] stringResult)
        {
            stringResult = null;
            string str = null;
            try
            {
                this.objAuthentication = new Authentication();
                this.objBillingServiceClient = this.objAuthentication.GetServiceAuthentication(this.stringInfo);
                str = this.objBillingServiceClient.GetARDebitNoteServiceSequence(out stringStatus, out stringResult, this.stringInfo);
                this.objBillingServiceClient.Close();
                return str;
            }
            catch (Exception ex)
            {
                if (this.objBillingServiceClient != null) this.objBillingServiceClient.Abort();
                this.WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                this.GetOutputResult(this.stringInfo, ex, out stringResult);
                return null;
            }
            finally
            {
                if (this.objBillingServiceClient != null
                        && this.objBillingServiceClient.State != CommunicationState.Closed)
                    this.objBillingServiceClient.Close();
                str = null;
            }
        }


        /// <summary>
        /// Sends only the ID to UnCofirmARDebitNoteR1V1; the empty-string start value is never
        /// returned, since success returns the remote result and failure returns null.
        /// </summary>
        public string UnCofirmARDebitNotesR1V1(string stringID, out string stringStatus, out string[] stringOutputResult)
        {           
            string str = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                this.objAuthentication = new Authentication();
                this.objBillingServiceClient = this.objAuthentication.GetServiceAuthentication(this.stringInfo);
                str = this.objBillingServiceClient.UnCofirmARDebitNoteR1V1(out stringStatus, out stringOutputResult, stringID, this.stringInfo);
                this.objBillingServiceClient.Close();
                return str;
            }
            catch (Exception ex)
            {
                if (this.objBillingServiceClient != null) this.objBillingServiceClient.Abort();
                this.WriteLog(this.stringInfo, ex);
                stringStatus = "FAILED";
                this.GetOutputResult(this.stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (this.objBillingServiceClient != null && this.objBillingServiceClient.State != CommunicationState.Closed)
                    this.objBillingServiceClient.Close();
                str = null;
            }
        }

        /// <summary>
        /// Sends the ID and process status to CancelARDebitNoteR1V1, with the same contract as
        /// UpdateARDebitNotesR1V1: the remote string on success, or null with status "FAILED" on
        /// any exception.
        /// </summary>
        public string CancelARDebitNotesR1V1(string stringID, string stringProcessStatus, out string stringStatus, out string[] stringOutputResult)
        {
            string str = null;
            stringOutputResult = new string[3];
            try
            {
                this.objAuthentication = new Authentication();
                this.objBillingServiceClient = this.objAuthentication.GetServiceAuthentication(this.stringInfo);
                str = this.objBillingServiceClient.CancelARDebitNoteR1V1(out stringStatus, out stringOutputResult, stringID, stringProcessStatus, this.stringInfo);
                this.objBillingServiceClient.Close();
                return str;
            }
            catch (Exception exception1)
            {
                if (this.objBillingServiceClient != null) this.objBillingServiceClient.Abort();
                this.WriteLog(this.stringInfo, exception1);
                // "FAILED" is the only status this class sets itself; any other status comes from
                // the service.
                stringStatus = "FAILED";
                this.GetOutputResult(this.stringInfo, exception1, out stringOutputResult);
                return null;
            }
            finally
            {
                if ((this.objBillingServiceClient != null) && (this.objBillingServiceClient.State != CommunicationState.Closed))
                {
                    this.objBillingServiceClient.Close();
                }
                str = null;
            }
        }
    }
}
