/*
 * Wraps the billing service's AR credit-note operations behind local methods that report failures
 * through their outputs instead of throwing. Each public method follows one sequence: it builds a
 * fresh Authentication, gets a BillingServiceClient from it using the service info given to the
 * constructor, makes one remote call and then closes the client. On success the remote call fills
 * the status and result outputs, and its value is returned. On any exception the client is aborted
 * and the error is logged through the inherited ExceptionManager. The status then becomes
 * "FAILED", the result array comes from GetOutputResult, and the method returns null.
 */
namespace Evtaren.G8CLS.Proxy.Billing
{
    using ExceptionUtility;
    using Evtaren.ServiceSecurity;
    using System;
    using System.Data;
    using System.ServiceModel;

    public class clsARCreditNotes : ExceptionManager
    {
        /// <summary>
        /// Replaced by a new instance at the start of every call, and used only to obtain the
        /// client.
        /// </summary>
        private Authentication objAuthentication = null;
        /// <summary>
        /// Holds the client of the most recent call, because each method overwrites it, so no
        /// connection is kept between calls; it stays null until a GetServiceAuthentication call
        /// first returns.
        /// </summary>
        private GSBillingService.BillingServiceClient objBillingServiceClient = null;
        /// <summary>
        /// Passed unchanged to GetServiceAuthentication, as the last argument of every remote call,
        /// and to WriteLog and GetOutputResult.
        /// </summary>
        private string[] stringInfo;

        /// <summary>
        /// Only stores the array reference; no client is created until a method runs.
        /// </summary>
        public clsARCreditNotes(string[] stringServiceInfo)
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
        /// Clears the client reference without closing or aborting the client.
        /// </summary>
        ~clsARCreditNotes()
        {
            this.objBillingServiceClient = null;
        }

        /// <summary>
        /// Forwards the ID and process status to the remote CancelARCreditNoteR1V1, which takes its
        /// out parameters first and the service info last. Returns the service's string on success,
        /// or null on failure, so callers should also check stringStatus.
        /// </summary>
        public string CancelARCreditNotesR1V1(string stringID, string stringProcessStatus, out string stringStatus, out string[] stringOutputResult)
        {
            string str = null;
            stringOutputResult = new string[3];
            try
            {
                this.objAuthentication = new Authentication();
                this.objBillingServiceClient = this.objAuthentication.GetServiceAuthentication(this.stringInfo);
                // Both outputs are assigned by this call; if it throws, the catch block assigns
                // them instead, so they are set on every path.
                str = this.objBillingServiceClient.CancelARCreditNoteR1V1(out stringStatus, out stringOutputResult, stringID, stringProcessStatus, this.stringInfo);
                // Closing here, before the return, leaves the client Closed so the finally block
                // skips a second Close.
                this.objBillingServiceClient.Close();
                return str;
            }
            catch (Exception exception1)
            {
                // Abort comes first because a faulted WCF channel throws on Close; after Abort the
                // state is Closed, so the finally block does not close again. The null check
                // covers a failure in the Authentication constructor or in
                // GetServiceAuthentication before the field was ever set.
                if (this.objBillingServiceClient != null) this.objBillingServiceClient.Abort();
                this.WriteLog(this.stringInfo, exception1);
                stringStatus = "FAILED";
                // Replaces the three-element array created above with whatever GetOutputResult
                // builds from the exception.
                this.GetOutputResult(this.stringInfo, exception1, out stringOutputResult);
                return null;
            }
            finally
            {
                // Closes only a client that neither the success path nor the catch's Abort has
                // already left Closed.
                if ((this.objBillingServiceClient != null) && (this.objBillingServiceClient.State != CommunicationState.Closed))
                {
                    this.objBillingServiceClient.Close();
                }
                // The return value was already evaluated, so clearing the local does not change
                // what the caller receives.
                str = null;
            }
        }

        /// <summary>
        /// Same sequence, but the remote call returns a DataSet of credit-note interface data for
        /// the ID and the two dates, which are passed on exactly as given.
        /// </summary>
        public System.Data.DataSet RetrieveARCNInterfacesDataR1V1(string stringID, DateTime objDateTimeFromDate, DateTime objDateTimeToDate, out string stringStatus, out string[] stringOutputResult)
        {
            // The remote result overwrites this on success and null is returned on failure, so
            // this empty DataSet never reaches the caller.
            System.Data.DataSet set = new System.Data.DataSet();
            stringOutputResult = new string[3];
            try
            {
                this.objAuthentication = new Authentication();
                this.objBillingServiceClient = this.objAuthentication.GetServiceAuthentication(this.stringInfo);
                set = this.objBillingServiceClient.RetrieveARCNInterfaceDataR1V1(out stringStatus, out stringOutputResult, stringID, objDateTimeFromDate, objDateTimeToDate, this.stringInfo);
                this.objBillingServiceClient.Close();
                return set;
            }
            catch (Exception exception1)
            {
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
                set = null;
            }
        }

        /// <summary>
        /// Despite having no version suffix, this calls the remote UpdateARCreditNoteR1V1 with only
        /// the ID; UpdateARCreditNotesR2V1 is the variant that also sends a user ID.
        /// </summary>
        public string UpdateARCreditNote(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            // The empty-string start value is never returned: success returns the remote result
            // and failure returns null.
            string result = string.Empty;
            stringOutputResult = new string[3];

            try
            {
                this.objAuthentication = new Authentication();
                this.objBillingServiceClient = this.objAuthentication.GetServiceAuthentication(this.stringInfo);
                result = this.objBillingServiceClient.UpdateARCreditNoteR1V1(out stringStatus, out stringOutputResult, stringID, this.stringInfo);
                this.objBillingServiceClient.Close();
                return result;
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
                result = null;
            }
        }

        /// <summary>
        /// Sends only the ID to ReverseARCreditNoteR1V1; ReverseARCreditNotesR2V1 is the variant
        /// that also sends a reason.
        /// </summary>
        public string ReverseARCreditNotesR1V1(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            string result = string.Empty;
            stringOutputResult = new string[3];

            try
            {
                this.objAuthentication = new Authentication();
                this.objBillingServiceClient = this.objAuthentication.GetServiceAuthentication(this.stringInfo);
                result = this.objBillingServiceClient.ReverseARCreditNoteR1V1(out stringStatus, out stringOutputResult, stringID, this.stringInfo);
                this.objBillingServiceClient.Close();
                return result;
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
                result = null;
            }
        }

        /// <summary>
        /// Takes no ID: the remote GetARCreditNoteSequence gets only the service info, and its
        /// string is returned. Unlike the ID-based methods, this finally block also aborts the
        /// client after closing it.
        /// </summary>
        public string GetARCreditNoteSequence(out string stringStatus, out string[] stringOutputResult)
        {
            string result = null;
            stringOutputResult = new string[3];

            try
            {
                this.objAuthentication = new Authentication();
                this.objBillingServiceClient = this.objAuthentication.GetServiceAuthentication(this.stringInfo);
                result = this.objBillingServiceClient.GetARCreditNoteSequence(out stringStatus, out stringOutputResult, this.stringInfo);
                this.objBillingServiceClient.Close();
                return result;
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
                // Runs on every path: after a normal Close, Abort finds the client already closed.
                // Skipped if the client field is null.
                if (this.objBillingServiceClient != null) this.objBillingServiceClient.Abort();
                result = null;
            }
        }

        /// <summary>
        /// Same as GetARCreditNoteSequence except that it calls the separate remote operation
        /// GetARCreditNoteSequence1.
        /// </summary>
        public string GetARCreditNoteSequenceR1V1(out string stringStatus, out string[] stringOutputResult)
        {
            string result = null;
            stringOutputResult = new string[3];

            try
            {
                this.objAuthentication = new Authentication();
                this.objBillingServiceClient = this.objAuthentication.GetServiceAuthentication(this.stringInfo);
                result = this.objBillingServiceClient.GetARCreditNoteSequence1(out stringStatus, out stringOutputResult, this.stringInfo);
                this.objBillingServiceClient.Close();
                return result;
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
                // As in GetARCreditNoteSequence, this Abort runs whenever a client exists, after
                // that client has already been closed or aborted.
                if (this.objBillingServiceClient != null) this.objBillingServiceClient.Abort();
                result = null;
            }
        }

        /// <summary>
        /// Calls GetARCreditNoteServiceSequence with only the service info, and uses the same
        /// close-then-abort finally as the two sequence methods above.
        /// </summary>
        public string GetARCreditNoteServiceSequence(out string stringStatus, out string[] stringOutputResult)
        {
            string result = null;
            stringOutputResult = new string[3];
            try
            {
                this.objAuthentication = new Authentication();
                this.objBillingServiceClient = this.objAuthentication.GetServiceAuthentication(this.stringInfo);
                result = this.objBillingServiceClient.GetARCreditNoteServiceSequence(out stringStatus, out stringOutputResult, this.stringInfo);
                this.objBillingServiceClient.Close();
                return result;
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
                if (this.objBillingServiceClient != null) this.objBillingServiceClient.Abort();
                result = null;
            }
        }


        /// <summary>
        /// Sends only the ID to the remote UnCofirmARCreditNoteR1V1 and returns its string, or null
        /// with status "FAILED" on any local exception.
        /// </summary>
        public string UnCofirmARCreditNotesR1V1(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            string result = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                this.objAuthentication = new Authentication();
                this.objBillingServiceClient = this.objAuthentication.GetServiceAuthentication(this.stringInfo);
                result = this.objBillingServiceClient.UnCofirmARCreditNoteR1V1(out stringStatus, out stringOutputResult, stringID, this.stringInfo);
                this.objBillingServiceClient.Close();
                return result;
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
                result = null;
            }
        }

        /// <summary>
        /// Adds the user ID to the call, placing it between the ID and the service info as
        /// UpdateARCreditNoteR2V1 takes them.
        /// </summary>
        public string UpdateARCreditNotesR2V1(string stringID, string stringUserID, out string stringStatus, out string[] stringOutputResult)
        {
            string result = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                this.objAuthentication = new Authentication();
                this.objBillingServiceClient = this.objAuthentication.GetServiceAuthentication(this.stringInfo);
                result = this.objBillingServiceClient.UpdateARCreditNoteR2V1(out stringStatus, out stringOutputResult, stringID, stringUserID, this.stringInfo);
                this.objBillingServiceClient.Close();
                return result;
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
                result = null;
            }
        }

        /// <summary>
        /// Passes the reason text to ReverseARCreditNoteR2V1 without any check here.
        /// </summary>
        public string ReverseARCreditNotesR2V1(string stringID, string stringReason, out string stringStatus, out string[] stringOutputResult)
        {
            string result = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                this.objAuthentication = new Authentication();
                this.objBillingServiceClient = this.objAuthentication.GetServiceAuthentication(this.stringInfo);
                result = this.objBillingServiceClient.ReverseARCreditNoteR2V1(out stringStatus, out stringOutputResult, stringID, stringReason, this.stringInfo);
                this.objBillingServiceClient.Close();
                return result;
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
                result = null;
            }
        }
    }
}
