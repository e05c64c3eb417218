/*
 * Wraps a remote tracking service so callers get paged lists of purchase-order, goods-receipt, AP
 * invoice, AP credit note, AP debit note and supplier-return tracking rows as DataSets. The
 * service-info array given to the constructor is kept and passed to three places: the
 * Authentication helper that builds the client, every service call, and the inherited WriteLog.
 * Each public method runs the same cycle: it builds a fresh authenticated client, makes one list
 * call, closes the client and returns the DataSet along with a record count, a status and a
 * three-slot result array. On any exception it aborts the client, logs, sets status to "FAILED",
 * fills the result array from the exception and returns null.
 */
using System;
using System.Data;

using Evtaren;
using Evtaren.ServiceSecurity;
using Evtaren.G8CLS.Proxy.Tracking.GSTrackingService;
using ExceptionUtility;

namespace Evtaren.G8CLS.Proxy.Tracking
{
    /// <summary>
    /// Gets WriteLog from ExceptionManager. Calls do not depend on one another, so no call order is
    /// needed. The client lives in an instance field, though, so two calls running at once on one
    /// instance would overwrite each other's client.
    /// </summary>
    public class clsPOTracking : ExceptionUtility.ExceptionManager
    {
        #region "Private Members"

        /// <summary>
        /// Holds the client for the call in progress. Each method replaces it before use, so its
        /// value between calls is whatever the last call left, which is closed or aborted.
        /// </summary>
        private TrackingServiceClient objTrackingServiceClient;
        /// <summary>
        /// Created fresh in every method, and used only to produce an authenticated client from
        /// stringInfo.
        /// </summary>
        private Authentication objAuthentication;
        /// <summary>
        /// Stored by reference, not copied, so later changes the caller makes to the array show up
        /// in authentication, service calls and logging.
        /// </summary>
        private string[] stringInfo; //Service Info

        #endregion

        #region Constructor
        /// <summary>
        /// Only stores the service-info array. The catch logs with this.stringInfo, which is still
        /// null if the assignment itself did not complete.
        /// </summary>
        public clsPOTracking(string[] stringServiceInfo)
        {
            try
            {
                this.stringInfo = stringServiceInfo;
            }
            catch (Exception objException)
            {
                WriteLog(this.stringInfo, objException);
            }
        }
        #endregion

        #region Destructor
        /// <summary>
        /// Clears the field reference and nothing more. Each method has already closed or aborted
        /// the client it created.
        /// </summary>
        ~clsPOTracking()
        {
            objTrackingServiceClient = null;
        }
        #endregion

        #region IPOTracking Members
        /// <summary>
        /// Gets the list of GRN tracking.
        /// </summary>
        /// <param name="stringPOID">The string PO unique identifier.</param>
        /// <param name="stringExpression">The string expression.</param>
        /// <param name="stringOrderBy">The string order by.</param>
        /// <param name="intRecordFrom">The int record from.</param>
        /// <param name="intRecordTo">The int record to.</param>
        /// <param name="intRecordCount">The int record count.</param>
        /// <param name="stringStatus">The string status.</param>
        /// <param name="stringOutputResult">The string output result.</param>
        /// <returns></returns>
        public DataSet ListGrnPOTrackingsR1V1(string stringPOID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Declared outside the try so the finally block can reach it. Clearing it there does
            // not affect the caller, because the return value is taken before finally runs.
            DataSet dstGrnPOTracking = null;
            // Must be assigned on every path because it is an out parameter. A failure before the
            // service call therefore reports a count of 0.
            intRecordCount = 0;
            // Allocated up front with exactly three slots so the catch blocks can write indexes 0
            // to 2 even when the service call never ran and never replaced this array.
            stringOutputResult = new string[3];
            try
            {
                // A new Authentication per call means no credentials or channel state carry over
                // from an earlier call on this instance.
                objAuthentication = new Authentication();
                // stringInfo must already be set by the constructor. The returned client is stored
                // in the shared field so the catch and finally blocks can abort or close it.
                objTrackingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The service fills the count, status and result array itself and takes stringInfo
                // as well as the PO id, filter expression, ordering and the record range, all
                // forwarded unchanged. This replaces the local three-slot array with whatever the
                // service returns.
                dstGrnPOTracking = objTrackingServiceClient.ListGrnPOTrackingR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringPOID, stringInfo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo);
                // Closes before returning on success, so the finally check sees
                // CommunicationState.Closed and skips a second Close.
                objTrackingServiceClient.Close();
                return dstGrnPOTracking;
            }
            catch (System.InvalidOperationException objInvalidOperationException)
            {
                // The client is null when Authentication or GetServiceAuthentication threw before
                // assignment. Abort then discards any open channel without the graceful handshake
                // Close would try.
                if (objTrackingServiceClient != null)
                    objTrackingServiceClient.Abort();
                WriteLog(stringInfo, objInvalidOperationException);
                // This overrides any status the service already wrote. If the call itself threw,
                // this is the only assignment, which the compiler requires for the out parameter.
                stringStatus = "FAILED";
                // For example, an InvalidOperationException with message "x" gives slot 0
                // "System.InvalidOperationException", slot 1 "x" and slot 2 the full text with
                // stack trace.
                stringOutputResult[0] = objInvalidOperationException.GetType().FullName.ToString();
                stringOutputResult[1] = objInvalidOperationException.Message.ToString();
                stringOutputResult[2] = objInvalidOperationException.ToString();
                return null;
            }
            catch (Exception objException)
            {
                // Handles every other exception type exactly as the InvalidOperationException
                // branch above does: abort, log, set "FAILED", fill the three slots and return
                // null.
                if (objTrackingServiceClient != null)
                    objTrackingServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();
                return null;
            }
            finally
            {
                // Abort moves a WCF client to Closed, so after either catch this condition is
                // false. Close runs here only if an exception escaped by some other path while the
                // channel was still open.
                if (objTrackingServiceClient != null && objTrackingServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objTrackingServiceClient.Close();
                }
                // Runs after the return value has been captured, so the DataSet already handed
                // back, or null, is unchanged.
                dstGrnPOTracking = null;
            }
        }

        /// <summary>
        /// Gets the list of PO tracking..
        /// </summary>
        /// <param name="stringPOID">The string PO unique identifier.</param>
        /// <param name="stringExpression">The string expression.</param>
        /// <param name="stringOrderBy">The string order by.</param>
        /// <param name="intRecordFrom">The int record from.</param>
        /// <param name="intRecordTo">The int record to.</param>
        /// <param name="intRecordCount">The int record count.</param>
        /// <param name="stringStatus">The string status.</param>
        /// <param name="stringOutputResult">The string output result.</param>
        /// <returns></returns>
        public DataSet ListPOTrackingsR1V1(string stringPOID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Same pattern as the GRN list above. The local exists so finally can reset it after
            // the return value is taken.
            DataSet dstPOTracking = null;
            // Stays 0 unless the service call completes and supplies a count.
            intRecordCount = 0;
            // Three slots, matching the type name, message and full text written by the catch
            // blocks.
            stringOutputResult = new string[3];
            try
            {
                // A fresh helper per call, the same as in every other list method here.
                objAuthentication = new Authentication();
                // Overwrites the shared client field, so whatever client the previous call left
                // there is no longer referenced.
                objTrackingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The PO id goes to the service's PO tracking operation. Record range, filter and
                // ordering pass through with no checks here.
                dstPOTracking = objTrackingServiceClient.ListPOTrackingR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringPOID, stringInfo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo);
                objTrackingServiceClient.Close();
                return dstPOTracking;
            }
            catch (System.InvalidOperationException objInvalidOperationException)
            {
                // Abort rather than Close, because a faulted channel cannot close cleanly.
                if (objTrackingServiceClient != null)
                    objTrackingServiceClient.Abort();
                WriteLog(stringInfo, objInvalidOperationException);
                // Callers should test this value rather than rely on the null return alone, since
                // a successful call may also return a status from the service.
                stringStatus = "FAILED";
                stringOutputResult[0] = objInvalidOperationException.GetType().FullName.ToString();
                stringOutputResult[1] = objInvalidOperationException.Message.ToString();
                stringOutputResult[2] = objInvalidOperationException.ToString();
                return null;
            }
            catch (Exception objException)
            {
                if (objTrackingServiceClient != null)
                    objTrackingServiceClient.Abort();
                // Logs with the same service info used for authentication, so log entries can be
                // matched to the call's context.
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();
                return null;
            }
            finally
            {
                // Skipped after a successful Close or an Abort, since both leave the state Closed.
                if (objTrackingServiceClient != null && objTrackingServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objTrackingServiceClient.Close();
                }
                dstPOTracking = null;
            }
        }

        /// <summary>
        /// Gets the list of AP invoice no tracking.
        /// </summary>
        /// <param name="stringGrnID">The string GRN unique identifier.</param>
        /// <param name="stringExpression">The string expression.</param>
        /// <param name="stringOrderBy">The string order by.</param>
        /// <param name="intRecordFrom">The int record from.</param>
        /// <param name="intRecordTo">The int record to.</param>
        /// <param name="intRecordCount">The int record count.</param>
        /// <param name="stringStatus">The string status.</param>
        /// <param name="stringOutputResult">The string output result.</param>
        /// <returns></returns>
        public DataSet ListAPInvoiceNoTrackingsR1V1(string stringGrnID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Holds the AP invoice list. The key argument here is a GRN id, not a PO id.
            DataSet dstAPInvoiceNoTracking = null;
            intRecordCount = 0;
            // Pre-sized so the failure path can fill indexes 0 to 2 safely.
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                // Authentication needs stringInfo, which the constructor stored.
                objTrackingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The GRN id is passed in the same argument position the PO-based methods use for
                // their PO id.
                dstAPInvoiceNoTracking = objTrackingServiceClient.ListAPInvoiceNoTrackingR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringGrnID, stringInfo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo);
                objTrackingServiceClient.Close();
                return dstAPInvoiceNoTracking;
            }
            catch (System.InvalidOperationException objInvalidOperationException)
            {
                // The client is null only if creating or authenticating it threw.
                if (objTrackingServiceClient != null)
                    objTrackingServiceClient.Abort();
                WriteLog(stringInfo, objInvalidOperationException);
                // "FAILED" is the only status this class sets itself. Every other status comes
                // from the service.
                stringStatus = "FAILED";
                stringOutputResult[0] = objInvalidOperationException.GetType().FullName.ToString();
                stringOutputResult[1] = objInvalidOperationException.Message.ToString();
                stringOutputResult[2] = objInvalidOperationException.ToString();
                return null;
            }
            catch (Exception objException)
            {
                if (objTrackingServiceClient != null)
                    objTrackingServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();
                return null;
            }
            finally
            {
                // Close runs here only if the channel is still open after an exception, since both
                // normal paths leave the state Closed.
                if (objTrackingServiceClient != null && objTrackingServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objTrackingServiceClient.Close();
                }
                dstAPInvoiceNoTracking = null;
            }
        }

        /// <summary>
        /// Gets the list of AP credit note no tracking.
        /// </summary>
        /// <param name="stringApiID">The string API unique identifier.</param>
        /// <param name="stringExpression">The string expression.</param>
        /// <param name="stringOrderBy">The string order by.</param>
        /// <param name="intRecordFrom">The int record from.</param>
        /// <param name="intRecordTo">The int record to.</param>
        /// <param name="intRecordCount">The int record count.</param>
        /// <param name="stringStatus">The string status.</param>
        /// <param name="stringOutputResult">The string output result.</param>
        /// <returns></returns>
        public DataSet ListAPCreditNoTrackingsR1V1(string stringApiID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Holds the AP credit note list, which is keyed by stringApiID.
            DataSet dstAPCreditNoTracking = null;
            intRecordCount = 0;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objTrackingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // stringApiID is forwarded as the key. This file does not check it for null or
                // empty before the call.
                dstAPCreditNoTracking = objTrackingServiceClient.ListAPCreditNoTrackingR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringApiID, stringInfo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo);
                objTrackingServiceClient.Close();
                return dstAPCreditNoTracking;
            }
            catch (System.InvalidOperationException objInvalidOperationException)
            {
                // Discards the channel so the next call's fresh client starts from a clean state.
                if (objTrackingServiceClient != null)
                    objTrackingServiceClient.Abort();
                WriteLog(stringInfo, objInvalidOperationException);
                // Followed by filling the three result slots from the same exception.
                stringStatus = "FAILED";
                stringOutputResult[0] = objInvalidOperationException.GetType().FullName.ToString();
                stringOutputResult[1] = objInvalidOperationException.Message.ToString();
                stringOutputResult[2] = objInvalidOperationException.ToString();
                return null;
            }
            catch (Exception objException)
            {
                if (objTrackingServiceClient != null)
                    objTrackingServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();
                return null;
            }
            finally
            {
                // Because the same field is used, this closes the client created in this call,
                // unless another call on the instance replaced it in the meantime.
                if (objTrackingServiceClient != null && objTrackingServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objTrackingServiceClient.Close();
                }
                dstAPCreditNoTracking = null;
            }
        }

        /// <summary>
        /// Gets the list of AP debit note no tracking.
        /// </summary>
        /// <param name="stringApiID">The string API unique identifier.</param>
        /// <param name="stringExpression">The string expression.</param>
        /// <param name="stringOrderBy">The string order by.</param>
        /// <param name="intRecordFrom">The int record from.</param>
        /// <param name="intRecordTo">The int record to.</param>
        /// <param name="intRecordCount">The int record count.</param>
        /// <param name="stringStatus">The string status.</param>
        /// <param name="stringOutputResult">The string output result.</param>
        /// <returns></returns>
        public DataSet ListAPDebitNoTrackingsR1V1(string stringApiID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Holds the AP debit note list. Its key and paging arguments mirror the credit note
            // method.
            DataSet dstAPDebitNoTracking = null;
            intRecordCount = 0;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objTrackingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Calls the debit note operation with the same argument order as its credit note
                // counterpart.
                dstAPDebitNoTracking = objTrackingServiceClient.ListAPDebitNoTrackingR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringApiID, stringInfo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo);
                objTrackingServiceClient.Close();
                return dstAPDebitNoTracking;
            }
            catch (System.InvalidOperationException objInvalidOperationException)
            {
                // Abort is used on the failure path because Close on a faulted channel would
                // itself throw.
                if (objTrackingServiceClient != null)
                    objTrackingServiceClient.Abort();
                WriteLog(stringInfo, objInvalidOperationException);
                // Reported together with the exception details written into the three slots below.
                stringStatus = "FAILED";
                stringOutputResult[0] = objInvalidOperationException.GetType().FullName.ToString();
                stringOutputResult[1] = objInvalidOperationException.Message.ToString();
                stringOutputResult[2] = objInvalidOperationException.ToString();
                return null;
            }
            catch (Exception objException)
            {
                if (objTrackingServiceClient != null)
                    objTrackingServiceClient.Abort();
                WriteLog(stringInfo, objException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();
                return null;
            }
            finally
            {
                // A no-op on the normal path, because Close was already called before the return.
                if (objTrackingServiceClient != null && objTrackingServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objTrackingServiceClient.Close();
                }
                dstAPDebitNoTracking = null;
            }
        }

        /// <summary>
        /// Gets the list of supplier returns tracking.
        /// </summary>
        /// <param name="stringPOID">The string PO unique identifier.</param>
        /// <param name="stringExpression">The string expression.</param>
        /// <param name="stringOrderBy">The string order by.</param>
        /// <param name="intRecordFrom">The int record from.</param>
        /// <param name="intRecordTo">The int record to.</param>
        /// <param name="intRecordCount">The int record count.</param>
        /// <param name="stringStatus">The string status.</param>
        /// <param name="stringOutputResult">The string output result.</param>
        /// <returns></returns>
        public DataSet ListSupplierReturnsTrackingsR1V1(string stringPOID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Holds the supplier returns list, which is keyed by PO id like the first two methods.
            DataSet dstSupplierReturnsTracking = null;
            intRecordCount = 0;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objTrackingServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Forwards the PO id, filter, ordering and record range. The service fills the
                // count, status and result array.
                dstSupplierReturnsTracking = objTrackingServiceClient.ListSupplierReturnsTrackingR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringPOID, stringInfo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo);
                objTrackingServiceClient.Close();
                return dstSupplierReturnsTracking;
            }
            catch (System.InvalidOperationException objInvalidOperationException)
            {
                // Same abort-then-log order as every other method, so the channel is released
                // before logging runs.
                if (objTrackingServiceClient != null)
                    objTrackingServiceClient.Abort();
                WriteLog(stringInfo, objInvalidOperationException);
                stringStatus = "FAILED";
                stringOutputResult[0] = objInvalidOperationException.GetType().FullName.ToString();
                stringOutputResult[1] = objInvalidOperationException.Message.ToString();
                stringOutputResult[2] = objInvalidOperationException.ToString();
                return null;
            }
            catch (Exception objException)
            {
                if (objTrackingServiceClient != null)
                    objTrackingServiceClient.Abort();
                WriteLog(stringInfo, objException);
                // Together with the null return, this is how callers tell a failure from a
                // successful call.
                stringStatus = "FAILED";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();
                return null;
            }
            finally
            {
                // Like every method above, this closes the client only if it is still open after
                // an exception.
                if (objTrackingServiceClient != null && objTrackingServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objTrackingServiceClient.Close();
                }
                // The local is cleared after the return value has been captured, so the caller
                // still gets the DataSet or null.
                dstSupplierReturnsTracking = null;
            }
        }
        #endregion
    }
}
