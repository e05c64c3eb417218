/*
 * Wraps the endorsement operations of the billing service. Each public method gets an
 * authenticated BillingServiceClient from ServiceSecurity.Authentication using the service-info
 * array given to the constructor, makes one remote call, closes the client and passes back the
 * service's return value, status and result array. The same stringInfo array goes both to the
 * authenticator and as the last argument of every remote call. On any exception the client is
 * aborted, the error is logged through the ExceptionManager base, the status becomes FAILED,
 * GetOutputResult fills the result array and the method returns null.
 */
using System;
using Evtaren.ServiceSecurity;
using Evtaren.G8CLS.Proxy.Billing.GSBillingService;

namespace Evtaren.G8CLS.Proxy.Billing
{
    /// <summary>
    /// Derives from ExceptionManager, whose WriteLog and GetOutputResult every method calls on its
    /// failure path with stringInfo, so the log entry and the returned result array carry the same
    /// caller context.
    /// </summary>
    public class clsEndorsements : ExceptionUtility.ExceptionManager
    {
        /// <summary>
        /// Replaced with a new Authentication at the start of each call; its only use is to turn
        /// stringInfo into an authenticated client.
        /// </summary>
        private Evtaren.ServiceSecurity.Authentication objAuthentication;
        /// <summary>
        /// Client of the most recent call, reassigned by every method. If authentication throws
        /// before reassignment, the catch and finally blocks see the previous call's client, which
        /// is already closed, or null on an instance's first call.
        /// </summary>
        private BillingServiceClient objBillingServiceClient;
        /// <summary>
        /// Set once by the constructor and reused unchanged by every call, both for authentication
        /// and as the final argument of each remote operation.
        /// </summary>
        private string[] stringInfo;

        /// <summary>
        /// Keeps a reference to the caller's array rather than a copy, so element changes the
        /// caller makes later reach every later call; a null array is stored and passed on as null.
        /// </summary>
        public clsEndorsements(string[] stringServiceInfo)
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
        /// Runs only when the garbage collector finalizes the object; it drops the client reference
        /// without closing or aborting it, leaving channel shutdown to each method's own Close,
        /// Abort and finally logic.
        /// </summary>
        ~clsEndorsements()
        {
            objBillingServiceClient = null;
        }
        /// <summary>
        /// Get Endorsement Sequence
        /// </summary>
        /// <param name="stringStatus"></param>
        /// <param name="stringResult"></param>
        /// <returns></returns>       
        public string GetEndorsementSequenceR1V1(out string stringStatus, out string[] stringResult)
        {
            // Gives the out array a value before the try; on success the service call overwrites
            // it, and on failure GetOutputResult does.
            stringResult = null;
            string stringSeqNo = null;

            try
            {
                // A new authenticator and client are built for every call, so each operation opens
                // and closes its own channel instead of reusing one between calls.
                objAuthentication = new ServiceSecurity.Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The proxy operation is GetEndorsementsSequenceR1V1, plural; it writes status and
                // result array straight into this method's out parameters and returns the sequence
                // value as a string, passed back unchanged.
                stringSeqNo = objBillingServiceClient.GetEndorsementsSequenceR1V1(out stringStatus, out stringResult, stringInfo);
                // Closing before return moves the channel to Closed, which is why the finally
                // check normally finds nothing left to do on the success path.
                objBillingServiceClient.Close();
                return stringSeqNo;
            }
            catch (Exception ex)
            {
                // Abort instead of Close because Close on a faulted WCF channel throws; the null
                // check matters on an instance's first call, when authentication can fail before
                // the field is ever set.
                if (objBillingServiceClient != null) objBillingServiceClient.Abort();
                this.WriteLog(stringInfo, ex);
                // C# requires out parameters to be assigned on every return path, and the remote
                // call never completed here, so the status is set explicitly.
                stringStatus = "FAILED";
                // The base class fills the result array from stringInfo and the caught exception,
                // giving callers error detail in the same out parameter the service normally
                // fills.
                GetOutputResult(stringInfo, ex, out stringResult);
                // Failure is reported as a null return together with status FAILED.
                return null;
            }
            finally
            {
                if (objBillingServiceClient != null)
                {
                    // Abort also leaves a WCF channel Closed, so after both the success path and
                    // the catch path this test is normally false; Close runs here only if the
                    // client is in some other state when finally is reached.
                    if (objBillingServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    {
                        objBillingServiceClient.Close();
                    }
                }
                // Clearing the local has no effect on the caller: the return value was evaluated
                // before finally runs.
                stringSeqNo = null;
            }
        }
        /// <summary>
        /// Get Endorsement Item Sequence
        /// </summary>
        /// <param name="stringStatus"></param>
        /// <param name="stringResult"></param>
        /// <returns></returns>       
        public string GetEndorsementItemSequenceR1V1(out string stringStatus, out string[] stringResult)
        {
            stringResult = null;
            string stringSeqNo = null;
            try
            {
                objAuthentication = new ServiceSecurity.Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Same flow as GetEndorsementSequenceR1V1, but reaches the proxy's
                // GetEndorsementItemsSequenceR1V1 and returns its string unchanged; status and
                // result array come only from the service here.
                stringSeqNo = objBillingServiceClient.GetEndorsementItemsSequenceR1V1(out stringStatus, out stringResult, stringInfo);
                objBillingServiceClient.Close();
                return stringSeqNo;
            }
            catch (Exception ex)
            {
                // Aborted for the same reason as in every other method: Close would throw if the
                // channel had faulted.
                if (objBillingServiceClient != null) objBillingServiceClient.Abort();
                this.WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringResult);
                return null;
            }
            finally
            {
                if (objBillingServiceClient != null)
                {
                    if (objBillingServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    {
                        objBillingServiceClient.Close();
                    }
                }
                // As in the other sequence methods, this doesn't change the value already being
                // returned.
                stringSeqNo = null;
            }
        }
        /// <summary>
        /// Get Endorsement Item Details Sequence
        /// </summary>
        /// <param name="stringStatus"></param>
        /// <param name="stringResult"></param>
        /// <returns></returns>    
        public string GetEndorsementItemDetailsSequenceR1V1(out string stringStatus, out string[] stringResult)
        {
            stringResult = null;
            string stringSeqNo = null;
            try
            {
                objAuthentication = new ServiceSecurity.Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Reaches GetEndorsementItemDetailsSequenceR1V1, the third of the sequence
                // lookups; none of the three takes caller input beyond stringInfo.
                stringSeqNo = objBillingServiceClient.GetEndorsementItemDetailsSequenceR1V1(out stringStatus, out stringResult, stringInfo);
                objBillingServiceClient.Close();
                return stringSeqNo;
            }
            catch (Exception ex)
            {
                if (objBillingServiceClient != null) objBillingServiceClient.Abort();
                this.WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringResult);
                return null;
            }
            finally
            {
                if (objBillingServiceClient != null)
                {
                    if (objBillingServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    {
                        objBillingServiceClient.Close();
                    }
                }
                stringSeqNo = null;
            }
        }
        /// <summary>
        /// Process Endorsements
        /// </summary>
        /// <param name="stringEntID"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringResult"></param>
        /// <returns></returns>    
        public string ProcessEndorsementsR1V1(string stringEntID, out string stringStatus, out string[] stringResult)
        {
            stringResult = null;
            try
            {
                objAuthentication = new ServiceSecurity.Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The proxy's return value is not used; stringEntID precedes stringInfo, and the
                // outcome reaches the caller through the out status and result array.
                objBillingServiceClient.ProcessEndorsementR1V1(out stringStatus, out stringResult, stringEntID, stringInfo);
                objBillingServiceClient.Close();
                // Returning the status makes it both the return value and the out parameter on
                // success; on failure the return is null while the out status is FAILED.
                return stringStatus;
            }
            catch (Exception ex)
            {
                if (objBillingServiceClient != null) objBillingServiceClient.Abort();
                WriteLog(stringInfo, ex);
                // Status-returning methods still return null here rather than FAILED, so the
                // return value and out status differ only on this path.
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringResult);
                return null;
            }
            finally
            {
                if (objBillingServiceClient != null)
                {
                    if (objBillingServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    {
                        objBillingServiceClient.Close();
                    }
                }
            }
        }
        /// <summary>
        /// Endorsements Billing Generation
        /// </summary>
        /// <param name="stringEntID"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringResult"></param>
        /// <returns></returns>    
        public string EndorsementBillingGenerationsR1V1(string stringEntID, out string stringStatus, out string[] stringResult)
        {
            // Starts as string.Empty, but this initial value is always overwritten or bypassed
            // before a return: success returns the service's value and failure returns null.
            string stringGenNo = string.Empty;
            stringResult = null;
            try
            {
                objAuthentication = new ServiceSecurity.Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Sends stringEntID and stringInfo to EndorsementBillingGenerationR1V1 (singular,
                // unlike this method) and returns the generated value it gives back.
                stringGenNo = objBillingServiceClient.EndorsementBillingGenerationR1V1(out stringStatus, out stringResult, stringEntID, stringInfo);
                objBillingServiceClient.Close();
                return stringGenNo;
            }
            catch (Exception ex)
            {
                if (objBillingServiceClient != null) objBillingServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringResult);
                return null;
            }
            finally
            {
                if (objBillingServiceClient != null)
                {
                    if (objBillingServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    {
                        objBillingServiceClient.Close();
                    }
                }
            }
        }
        /// <summary>
        /// Endorsement CRN Generation
        /// </summary>
        /// <param name="stringEntID"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringResult"></param>
        /// <returns></returns>   
        public string EndorsementCRNGenerationsR1V1(string stringEntID, out string stringStatus, out string[] stringResult)
        {
            string stringGenNo = string.Empty;
            stringResult = null;
            try
            {
                objAuthentication = new ServiceSecurity.Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Same shape as the billing generation call, reaching EndorsementCRNGenerationR1V1
                // with the same two inputs.
                stringGenNo = objBillingServiceClient.EndorsementCRNGenerationR1V1(out stringStatus, out stringResult, stringEntID, stringInfo);
                objBillingServiceClient.Close();
                return stringGenNo;
            }
            catch (Exception ex)
            {
                if (objBillingServiceClient != null) objBillingServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringResult);
                return null;
            }
            finally
            {
                if (objBillingServiceClient != null)
                {
                    if (objBillingServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    {
                        objBillingServiceClient.Close();
                    }
                }
            }
        }
        /// <summary>
        /// Endorsement AR-CRN Billing Generation
        /// </summary>
        /// <param name="stringEntID"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringResult"></param>
        /// <returns></returns> 
        public string EndorsementAR_CRNBillingGenerationsR1V1(string stringEntID, out string stringStatus, out string[] stringResult)
        {
            string stringGenNo = string.Empty;
            stringResult = null;
            try
            {
                objAuthentication = new ServiceSecurity.Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Reaches EndorsementAR_CRNBillingGenerationR1V1; the underscore is part of the
                // proxy operation's name and must match it exactly.
                stringGenNo = objBillingServiceClient.EndorsementAR_CRNBillingGenerationR1V1(out stringStatus, out stringResult, stringEntID, stringInfo);
                objBillingServiceClient.Close();
                return stringGenNo;
            }
            catch (Exception ex)
            {
                if (objBillingServiceClient != null) objBillingServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringResult);
                return null;
            }
            finally
            {
                if (objBillingServiceClient != null)
                {
                    if (objBillingServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    {
                        objBillingServiceClient.Close();
                    }
                }
            }
        }
        /// <summary>
        /// Update Rebate Amount
        /// </summary>
        /// <param name="stringEntID"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringResult"></param>
        /// <returns></returns>       
        public string UpdateRebateAmountR1V1(string stringEntID, out string stringStatus, out string[] stringResult)
        {
            // Holds the service's string reply; the wrapper does no numeric parsing, so whatever
            // format the service uses is what callers receive.
            string stringRefAmt = string.Empty;
            stringResult = null;
            try
            {
                objAuthentication = new ServiceSecurity.Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                stringRefAmt = objBillingServiceClient.UpdateRebateAmtR1V1(out stringStatus, out stringResult, stringEntID, stringInfo);
                objBillingServiceClient.Close();
                return stringRefAmt;
            }
            catch (Exception ex)
            {
                if (objBillingServiceClient != null) objBillingServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringResult);
                return null;
            }
            finally
            {
                if (objBillingServiceClient != null)
                {
                    if (objBillingServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    {
                        objBillingServiceClient.Close();
                    }
                }
            }
        }
        /// <summary>
        /// Un Process Endorsements
        /// </summary>
        /// <param name="stringEntID"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringResult"></param>
        /// <returns></returns>  
        public string UnProcessEndorsementsR1V1(string stringEntID, out string stringStatus, out string[] stringResult)
        {
            stringResult = null;
            try
            {
                objAuthentication = new ServiceSecurity.Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Like ProcessEndorsementsR1V1, ignores the proxy's return value and reports
                // through the out status, which it also returns.
                objBillingServiceClient.UnProcessEndorsementR1V1(out stringStatus, out stringResult, stringEntID, stringInfo);
                objBillingServiceClient.Close();
                return stringStatus;
            }
            catch (Exception ex)
            {
                if (objBillingServiceClient != null) objBillingServiceClient.Abort();
                this.WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringResult);
                return null;
            }
            finally
            {
                if (objBillingServiceClient != null)
                {
                    if (objBillingServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    {
                        objBillingServiceClient.Close();
                    }
                }
            }
        }
        /// <summary>
        /// Cancel Endorsements
        /// </summary>
        /// <param name="stringEntID"></param>
        /// <param name="stringProcessStatus"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringResult"></param>
        /// <returns></returns>  
        public string CancelEndorsementsR1V1(string stringEntID, string stringProcessStatus, out string stringStatus, out string[] stringResult)
        {
            stringResult = null;
            try
            {
                objAuthentication = new ServiceSecurity.Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // stringProcessStatus goes between stringEntID and stringInfo; all three are
                // strings, so swapping two would still compile and send the wrong values.
                objBillingServiceClient.CancelEndorsementR1V1(out stringStatus, out stringResult, stringEntID, stringProcessStatus, stringInfo);
                objBillingServiceClient.Close();
                return stringStatus;
            }
            catch (Exception ex)
            {
                if (objBillingServiceClient != null) objBillingServiceClient.Abort();
                this.WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringResult);
                return null;
            }
            finally
            {
                if (objBillingServiceClient != null)
                {
                    if (objBillingServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    {
                        objBillingServiceClient.Close();
                    }
                }
            }
        }
        /// <summary>
        /// Delete Endorsements
        /// </summary>
        /// <param name="stringEntID"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringResult"></param>
        /// <returns></returns>        
        public string DeleteEndorsementsR1V1(string stringEntID, out string stringStatus, out string[] stringResult)
        {
            stringResult = null;
            try
            {
                objAuthentication = new ServiceSecurity.Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Reaches DeleteEndorsementR1V1 with the entity ID; the outcome again comes back
                // only through status and result array.
                objBillingServiceClient.DeleteEndorsementR1V1(out stringStatus, out stringResult, stringEntID, stringInfo);
                objBillingServiceClient.Close();
                return stringStatus;
            }
            catch (Exception ex)
            {
                if (objBillingServiceClient != null) objBillingServiceClient.Abort();
                this.WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringResult);
                return null;
            }
            finally
            {
                if (objBillingServiceClient != null)
                {
                    if (objBillingServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    {
                        objBillingServiceClient.Close();
                    }
                }
            }
        }
        /// <summary>
        /// Validate Endorsements Posted
        /// </summary>
        /// <param name="stringEntID"></param>
        /// <param name="objEndorsementDate"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringResult"></param>
        /// <returns></returns>        
        public string ValidateEndorsementsPostedR1V1(string stringEntID, DateTime? objEndorsementDate, out string stringStatus, out string[] stringResult)
        {
            stringResult = null;
            try
            {
                objAuthentication = new ServiceSecurity.Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The nullable date is forwarded unchanged, so a null objEndorsementDate reaches
                // the service as null rather than as a default date.
                objBillingServiceClient.ValidateEndorsementPostedR1V1(out stringStatus, out stringResult,stringEntID, objEndorsementDate, stringInfo);
                objBillingServiceClient.Close();
                return stringStatus;
            }
            catch (Exception ex)
            {
                if (objBillingServiceClient != null) objBillingServiceClient.Abort();
                this.WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringResult);
                return null;
            }
            finally
            {
                if (objBillingServiceClient != null)
                {
                    if (objBillingServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    {
                        objBillingServiceClient.Close();
                    }
                }
            }

        }
        /// <summary>
        /// Confirm Endorsements
        /// </summary>
        /// <param name="stringEntID"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringResult"></param>
        /// <returns></returns>        
        public string ConfirmEndorsementsR1V1(string stringEntID, out string stringStatus, out string[] stringResult)
        {
            stringResult = null;
            try
            {
                objAuthentication = new ServiceSecurity.Authentication();
                objBillingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Reaches ConfirmEndorsementR1V1; like the other status-returning methods, the
                // returned string equals the out status on success.
                objBillingServiceClient.ConfirmEndorsementR1V1(out stringStatus, out stringResult, stringEntID, stringInfo);
                objBillingServiceClient.Close();
                return stringStatus;
            }
            catch (Exception ex)
            {
                if (objBillingServiceClient != null) objBillingServiceClient.Abort();
                this.WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringResult);
                return null;
            }
            finally
            {
                if (objBillingServiceClient != null)
                {
                    if (objBillingServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    {
                        objBillingServiceClient.Close();
                    }
                }
            }

        }
    }
}
