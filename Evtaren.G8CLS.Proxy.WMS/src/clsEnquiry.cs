/*
 * Wraps the list and lookup operations of a WCF service client so that callers get a DataSet, or a
 * string for one location call, together with a status string and a three-slot output array
 * instead of an exception. Every public method follows the same path: it creates a new
 * Authentication object, asks it for a WMSServiceClient using the stringInfo array given to the
 * constructor, and forwards the caller's arguments plus stringInfo to the matching service
 * operation. It then closes the client and returns the reply. On an exception it aborts the
 * client, logs through the inherited WriteLog, sets stringStatus to "FAILED", fills the output
 * array and returns null. Each call overwrites the client and Authentication fields, so a
 * connection lasts for one call rather than for the life of an instance, and the constructor's
 * stringInfo is the only state every call reads.
 */
using System;
using System.Data;

namespace Evtaren.G8CLS.Proxy.WMS
{
    public class clsEnquiry : ExceptionUtility.ExceptionManager
    {
        /// <summary>
        /// Replaced with a new Authentication at the start of every call, and used only to obtain
        /// that call's service client; nothing else reads it afterwards.
        /// </summary>
        private Evtaren.ServiceSecurity.Authentication objAuthentication;
        /// <summary>
        /// Holds the client for the call in progress: each method assigns it, then Close or Abort
        /// ends it, so between calls it points at an already closed client until the next call
        /// replaces it. The catch blocks test it for null because on the first call the client
        /// request itself can throw before anything is assigned.
        /// </summary>
        private Evtaren.G8CLS.Proxy.WMS.DALVIZAService.WMSServiceClient objWMSServiceClient = null;
        /// <summary>
        /// The array given to the constructor is passed unchanged to GetServiceAuthentication, to
        /// every service operation, and to WriteLog and GetOutputResult, so the same values drive
        /// connection set-up and error reporting. Only the reference is stored, so later changes
        /// the caller makes to the array are seen by later calls.
        /// </summary>
        private string[] stringInfo;

        public clsEnquiry(string[] stringServiceInfo)
        {
            try
            {
                // Stores the reference as given, with no check; a null array is kept and handed on
                // to every later call.
                stringInfo = stringServiceInfo;
            }
            catch (Exception ex)
            {
                WriteLog(stringInfo, ex);
            }
        }

        /// <summary>
        /// Runs on the garbage collector's finalizer thread at an unpredictable time. It only drops
        /// the reference to the last client and does not call Close or Abort, so ending each
        /// connection stays the job of the method that opened it.
        /// </summary>
        ~clsEnquiry()
        {
            objWMSServiceClient = null;
        }

        /// <summary>
        /// 27/7/2009
        /// ListStockTransferEnquiriesR1V1
        /// </summary>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderBy"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intRecordCount"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet ListStockTransferEnquiriesR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // The local carries the reply only as far as the return statement. The finally block
            // clears it afterwards, which does not change what the caller receives, because C#
            // evaluates the return value before finally runs.
            DataSet objDataset = null;
            // The count starts at 0 and the array at three empty slots so that every exit path
            // leaves the out parameters definitely assigned, as C# requires. The catch blocks
            // therefore only have to set stringStatus and refill the array.
            intRecordCount = 0;
            // The general catch below writes slots 0, 1 and 2 by index, so this array is created
            // with exactly three entries. On success the service call replaces it with the array
            // the service returns.
            stringOutputResult = new string[3];

            try
            {
                // A fresh Authentication and a fresh client are made on every call, so no channel
                // is shared between calls and a channel faulted by one call is never reused by the
                // next.
                this.objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objWMSServiceClient = this.objAuthentication.GetServiceAuthentication(stringInfo);

                // The service fills the record count, status and output array through out
                // parameters; the filter expression, sort text and record range pass through
                // unchanged, with stringInfo last. Whatever status the service reports comes back
                // to the caller as is; this method forces "FAILED" only when an exception is
                // thrown.
                objDataset = objWMSServiceClient.ListStockTransferEnquiryR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);

                // Closing before the return releases the channel on the success path. If Close
                // itself throws, control goes to a catch block, the DataSet already received is
                // dropped, and the caller gets null and "FAILED".
                objWMSServiceClient.Close();
                return (objDataset);
            }
            catch (System.InvalidOperationException faultEx)
            {
                // InvalidOperationException and its subclasses, for example
                // ObjectDisposedException, land here. This clause must come before the general
                // one, because C# rejects a catch for a derived type placed after a catch for its
                // base type. Abort is used instead of Close because Close on a faulted channel
                // throws again, while Abort tears the channel down at once.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                // The error is logged with the same stringInfo that the failed call used, before
                // the out values are set.
                WriteLog(stringInfo, faultEx);
                stringStatus = "FAILED";
                // In this branch the inherited GetOutputResult fills the output array from the
                // exception, while the general branch below writes the three slots itself.
                GetOutputResult(stringInfo, faultEx, out stringOutputResult);
                return (null);
            }
            catch (Exception ex)
            {
                // Every other exception type ends here, including one thrown while getting the
                // client or while closing it after a successful reply.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                // Example: a TimeoutException with message "m" gives slot 0
                // "System.TimeoutException", slot 1 "m" and slot 2 the full ToString text with the
                // stack trace. The writes go into whatever array stringOutputResult refers to at
                // this point, which is the three-slot array from the start if the service call
                // threw.
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                // Every failure returns null, while success returns whatever DataSet the service
                // sent, so a null result together with "FAILED" marks an exception path.
                return (null);
            }
            finally
            {
                // After a successful Close or after Abort, the client's state is Closed, so this
                // Close runs only for a client left in some other state. The null check covers a
                // failure on the first call before any client was assigned.
                if (objWMSServiceClient != null && objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed) { objWMSServiceClient.Close(); }
                objDataset = null;
            }
        }

        /// <summary>
        /// R1V1
        /// 4/10/2011
        /// ListsPhysicalInventoriesPortal
        /// </summary>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderBy"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intRecordCount"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet ListsPhysicalInventoriesPortalR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Same shape as the stock transfer call above: the local only carries the reply to the
            // return, and clearing it in finally does not affect the returned object.
            DataSet objDataset = null;
            intRecordCount = 0;
            // Three slots match the index writes in this method's general catch, which fills them
            // without calling GetOutputResult.
            stringOutputResult = new string[3];

            try
            {
                // Each call builds its own Authentication and client rather than reusing the
                // field's previous value, which by now refers to a closed client.
                this.objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objWMSServiceClient = this.objAuthentication.GetServiceAuthentication(stringInfo);

                // The wrapper's name (ListsPhysicalInventoriesPortalR1V1) differs from the client
                // operation (ListPhysicalInventoriesPortalR1V1), so a search for one name will not
                // find the other. The argument order is the usual one: outs first, then
                // expression, sort, record range and stringInfo.
                objDataset = objWMSServiceClient.ListPhysicalInventoriesPortalR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);

                // A throw from Close sends control to a catch, so the caller gets null and
                // "FAILED" even though the service had already answered.
                objWMSServiceClient.Close();
                return (objDataset);
            }
            catch (System.InvalidOperationException faultEx)
            {
                // The specific InvalidOperationException clause has to stay ahead of the general
                // one; its output comes from GetOutputResult instead of the hand-filled slots.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, faultEx);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, faultEx, out stringOutputResult);
                return (null);
            }
            catch (Exception ex)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                // Slot 0 gets the exception's full type name, slot 1 its message and slot 2 its
                // complete ToString text, in that order; a caller reading these by index depends
                // on this layout.
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                // The failure result is null, never an empty DataSet.
                return (null);
            }
            finally
            {
                // After Close or Abort the state is Closed, so this only acts on a client left in
                // another state.
                if (objWMSServiceClient != null && objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed) { objWMSServiceClient.Close(); }
                objDataset = null;
            }
        }

        /// <summary>
        /// 11/8/06
        /// ListNewLocationInventoryR1V1
        /// To retrieve the new Location
        /// </summary>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet ListNewLocationInventoriesR1V1(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            // This lookup has no paging, so there is no record count to default; only the reply
            // local and the output array are prepared.
            DataSet objDataset = null;
            // Defaulting the array keeps the out parameter assigned on paths where the service
            // call never runs.
            stringOutputResult = new string[3];

            try
            {
                // A new Authentication and client are built for this one lookup and ended before
                // the method returns.
                this.objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objWMSServiceClient = this.objAuthentication.GetServiceAuthentication(stringInfo);

                // Only stringID and stringInfo go to the service. The plural wrapper name maps to
                // the singular ListNewLocationInventoryR1V1 operation.
                objDataset = objWMSServiceClient.ListNewLocationInventoryR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);

                // On success the channel is closed before the reply is returned; a Close failure
                // turns the result into null.
                objWMSServiceClient.Close();
                return (objDataset);
            }
            catch (System.InvalidOperationException faultEx)
            {
                // Both catch branches in this method take the same steps, so which one handles an
                // exception does not change the outcome.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, faultEx);
                stringStatus = "FAILED";
                // GetOutputResult receives the exception and writes the output array through its
                // out parameter, replacing the three-slot default.
                GetOutputResult(stringInfo, faultEx, out stringOutputResult);
                return (null);
            }
            catch (Exception ex)
            {
                // Anything that is not an InvalidOperationException is handled here, with the same
                // Abort, log, "FAILED" and null sequence.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                // Unlike the general branch of the first two methods, this one also lets
                // GetOutputResult fill the array instead of writing the slots by hand.
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return (null);
            }
            finally
            {
                // The null test matters when the very first call fails before a client exists;
                // otherwise the state test skips an already closed client.
                if (objWMSServiceClient != null && objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed) { objWMSServiceClient.Close(); }
                objDataset = null;
            }
        }

        /// <summary>
        /// 12/8/06
        /// GetNewLocationStatusR1V1
        /// To retrieve the new Location Status
        /// </summary>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public string RetrieveNewLocationStatusR1V1(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            // Starts empty and becomes the service's string on success; a failure returns null,
            // not this empty value.
            string stringLocationStatus = string.Empty;
            // "SUCCESS" is only a starting value: the service call overwrites stringStatus through
            // its out parameter, and the catch overwrites it with "FAILED".
            stringStatus = "SUCCESS";
            // The three-slot default is replaced by the service's own array on success, or by
            // GetOutputResult on failure.
            stringOutputResult = new string[3];

            try
            {
                // Like the DataSet methods, each status lookup uses its own client obtained
                // through a fresh Authentication.
                this.objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objWMSServiceClient = this.objAuthentication.GetServiceAuthentication(stringInfo);

                // The client operation returns the status as a plain string. The wrapper is named
                // Retrieve while the operation is GetNewLocationStatusR1V1, and only stringID and
                // stringInfo are sent.
                stringLocationStatus = objWMSServiceClient.GetNewLocationStatusR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);

                // Close runs before the return; if it throws, the catch returns null in place of
                // the status already received.
                objWMSServiceClient.Close();
                return (stringLocationStatus);
            }
            catch (Exception ex)
            {
                // A single catch handles every exception type here, since there is no separate
                // InvalidOperationException branch.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                // GetOutputResult fills the array from the caught exception.
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                // A null return is the failure signal, distinct from the empty string the local
                // was set to.
                return (null);
            }
            finally
            {
                // The client is closed here only if neither Close nor Abort has already moved it
                // to Closed.
                if (objWMSServiceClient != null && objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed) { objWMSServiceClient.Close(); }
                // Resetting the local happens after the return value has been taken, so the caller
                // still gets the service's string.
                stringLocationStatus = string.Empty;
            }
        }

        /// <summary>
        /// 29/08/06
        /// ListPickingEnqR1V1
        /// To retrieve the picking enquiry
        /// </summary>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet ListPickingEnquiryR1V1(string stringPickingID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo
            , out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Picking enquiry: the reply local, the count and the array get defaults first so
            // every exit path assigns the out parameters.
            DataSet objDataset = null;
            intRecordCount = 0;
            // The array default has three slots, like the other methods.
            stringOutputResult = new string[3];

            try
            {
                // Fresh Authentication and client per call, as in every method of this class.
                this.objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objWMSServiceClient = this.objAuthentication.GetServiceAuthentication(stringInfo);

                // The argument order differs from the other paged calls: stringInfo comes before
                // intRecordFrom and intRecordTo, matching this operation's parameter list. Because
                // stringInfo is a string array and the range values are ints, putting them in the
                // wrong order fails to compile instead of passing silently.
                objDataset = objWMSServiceClient.ListPickingEnqR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringPickingID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);

                // Close on success; a throw here means null and "FAILED" for the caller.
                objWMSServiceClient.Close();
                return (objDataset);
            }
            catch (System.InvalidOperationException faultEx)
            {
                // The InvalidOperationException branch comes first and does the same as the
                // general one in this method.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, faultEx);
                stringStatus = "FAILED";
                // The output array is rebuilt by GetOutputResult rather than kept from the
                // default.
                GetOutputResult(stringInfo, faultEx, out stringOutputResult);
                return (null);
            }
            catch (Exception ex)
            {
                // Other exceptions, such as communication errors raised by the service call, take
                // this branch.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                // Null goes back with "FAILED"; the record count keeps its starting 0 unless the
                // service call had already written it.
                return (null);
            }
            finally
            {
                // The finally block still runs after the returns above; its state test keeps it
                // from closing a client twice.
                if (objWMSServiceClient != null && objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed) { objWMSServiceClient.Close(); }
                objDataset = null;
            }
        }

        /// <summary>
        /// 1/9/06
        /// RetrieveAllLocationStatusR1V1
        /// Retrieve all location status
        /// </summary>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet RetrieveAllLocationStatusR1V1(out string stringStatus, out string[] stringOutputResult)
        {
            // No filter, sort or paging arguments exist here, so only the reply local and the
            // output array need defaults.
            DataSet objDataset = null;
            // Three empty slots keep the out array assigned if the service call never completes.
            stringOutputResult = new string[3];

            try
            {
                // A new Authentication supplies a new client for this single request.
                this.objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objWMSServiceClient = this.objAuthentication.GetServiceAuthentication(stringInfo);

                // The request carries nothing but stringInfo, so every call asks for the same full
                // list. The wrapper's Retrieve name maps to the client's ListAllLocationStatusR1V1
                // operation.
                objDataset = objWMSServiceClient.ListAllLocationStatusR1V1(out stringStatus, out stringOutputResult, stringInfo);

                // The channel is closed before the DataSet is handed back.
                objWMSServiceClient.Close();
                return (objDataset);
            }
            catch (System.InvalidOperationException faultEx)
            {
                // Specific branch first, as C# requires for a derived exception type; the steps
                // match the general branch.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, faultEx);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, faultEx, out stringOutputResult);
                return (null);
            }
            catch (Exception ex)
            {
                // Abort instead of Close, because a channel that has faulted would throw again on
                // Close.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                // The caller receives null; the status and the array explain the failure.
                return (null);
            }
            finally
            {
                // The client is skipped if it was never assigned or is already Closed.
                if (objWMSServiceClient != null && objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed) { objWMSServiceClient.Close(); }
                objDataset = null;
            }
        }

        /// <summary>
        /// 26/05/07
        /// R1V1
        /// ListGoodsOutNoteEnquiryR1V1
        /// </summary>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet ListGoodsOutNoteEnquiryR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo
            , out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Goods-out note enquiry: all out values and the reply local start with defaults.
            DataSet objDataset = null;
            intRecordCount = 0;
            // Three slots, matching the size used everywhere in this class.
            stringOutputResult = new string[3];

            try
            {
                // The client for this call comes from a new Authentication, built from the stored
                // stringInfo.
                this.objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objWMSServiceClient = this.objAuthentication.GetServiceAuthentication(stringInfo);

                // Expression, order, from and to are passed through unchanged after the three
                // outs, with stringInfo last; the wrapper's name ends in Enquiry while the
                // operation's ends in Enq.
                objDataset = objWMSServiceClient.ListGoodsOutNoteEnqR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);

                // Close before return; a Close failure discards the DataSet.
                objWMSServiceClient.Close();
                return (objDataset);
            }
            catch (System.InvalidOperationException faultEx)
            {
                // This branch handles InvalidOperationException and its subclasses with the same
                // steps as the one below.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, faultEx);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, faultEx, out stringOutputResult);
                return (null);
            }
            catch (Exception ex)
            {
                // Any other exception: Abort, log, mark "FAILED", fill the array and return null.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                // The null return marks the failure.
                return (null);
            }
            finally
            {
                // This only closes a client that is still open.
                if (objWMSServiceClient != null && objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed) { objWMSServiceClient.Close(); }
                objDataset = null;
            }
        }

        /// <summary>
        /// 29/05/07
        /// ListDOEnquiryR1V1
        /// </summary>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderBy"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intRecordCount"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet ListDOEnquiryR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo
            , out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Delivery order enquiry, same shape: defaults first, then one client per call.
            DataSet objDataset = null;
            intRecordCount = 0;
            // The three-slot array is the fallback if the service call throws before assigning its
            // own.
            stringOutputResult = new string[3];

            try
            {
                // A new Authentication and client are created for this call.
                this.objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objWMSServiceClient = this.objAuthentication.GetServiceAuthentication(stringInfo);

                // The wrapper name ListDOEnquiryR1V1 maps to the client operation ListDOEnqR1V1,
                // with the standard argument order.
                objDataset = objWMSServiceClient.ListDOEnqR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);

                // Close on success; any throw from it is handled by the catches below.
                objWMSServiceClient.Close();
                return (objDataset);
            }
            catch (System.InvalidOperationException faultEx)
            {
                // InvalidOperationException path; placed first because the later clause catches
                // its base type.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, faultEx);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, faultEx, out stringOutputResult);
                return (null);
            }
            catch (Exception ex)
            {
                // General path for all remaining exception types.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                // The array comes from GetOutputResult, overwriting the default.
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return (null);
            }
            finally
            {
                // Skipped when the client is already Closed after Close or Abort.
                if (objWMSServiceClient != null && objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed) { objWMSServiceClient.Close(); }
                objDataset = null;
            }
        }

        /// <summary>
        /// 29/05/07
        /// ListDOSearchEnquiryR1V1
        /// </summary>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderBy"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intRecordCount"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet ListDOSearchEnquiryR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo
            , out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Delivery order search enquiry, same shape as the enquiry above but calling a
            // separate service operation.
            DataSet objDataset = null;
            intRecordCount = 0;
            // The array default keeps the out parameter assigned on every exit.
            stringOutputResult = new string[3];

            try
            {
                // The client is rebuilt for each call from the stored stringInfo.
                this.objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objWMSServiceClient = this.objAuthentication.GetServiceAuthentication(stringInfo);

                // Calls ListDOSearchEnqR1V1, which has the same argument layout as ListDOEnqR1V1;
                // only the operation differs.
                objDataset = objWMSServiceClient.ListDOSearchEnqR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);

                // The channel is closed before returning the reply.
                objWMSServiceClient.Close();
                return (objDataset);
            }
            catch (System.InvalidOperationException faultEx)
            {
                // Specific branch ahead of the general one; both end the same way.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, faultEx);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, faultEx, out stringOutputResult);
                return (null);
            }
            catch (Exception ex)
            {
                // Other exceptions are aborted, logged and reported here.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                // A failed search returns null rather than an empty DataSet.
                return (null);
            }
            finally
            {
                // The state check prevents a second Close on a client that is already Closed.
                if (objWMSServiceClient != null && objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed) { objWMSServiceClient.Close(); }
                objDataset = null;
            }
        }

        /// <summary>
        /// 4/6/07
        /// ListGoodsLedEnqR1V1
        /// </summary>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet ListGoodsLedgerEnqR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo
            , out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Goods ledger enquiry: reply local, count and array defaults first.
            DataSet objDataset = null;
            intRecordCount = 0;
            // The three-slot default holds until the service call or GetOutputResult replaces it.
            stringOutputResult = new string[3];

            try
            {
                // One Authentication and one client per call.
                this.objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objWMSServiceClient = this.objAuthentication.GetServiceAuthentication(stringInfo);

                // The wrapper name (ListGoodsLedgerEnqR1V1) and the client operation
                // (ListGoodsLedEnqR1V1) differ; the arguments are in the standard order.
                objDataset = objWMSServiceClient.ListGoodsLedEnqR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);

                // Close on the success path; a failure here lands in a catch.
                objWMSServiceClient.Close();
                return (objDataset);
            }
            catch (System.InvalidOperationException faultEx)
            {
                // InvalidOperationException handling mirrors the general branch in this method.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, faultEx);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, faultEx, out stringOutputResult);
                return (null);
            }
            catch (Exception ex)
            {
                // Any other exception takes this branch.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                // GetOutputResult fills the out array from the exception.
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return (null);
            }
            finally
            {
                // The finally block acts only on a client that is not yet Closed.
                if (objWMSServiceClient != null && objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed) { objWMSServiceClient.Close(); }
                objDataset = null;
            }
        }

        /// <summary>
        /// 05/07/07
        /// ListMobilePutawayEnqR1V1
        /// </summary>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet ListMobilePutawayEnquiryR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo
            , out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Mobile putaway enquiry: the same sequence of defaults, one client, call, Close.
            DataSet objDataset = null;
            intRecordCount = 0;
            // The out array starts with three empty slots.
            stringOutputResult = new string[3];

            try
            {
                // A fresh client is obtained for this call.
                this.objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objWMSServiceClient = this.objAuthentication.GetServiceAuthentication(stringInfo);

                // Maps to ListMobilePutawayEnqR1V1 with the standard argument order.
                objDataset = objWMSServiceClient.ListMobilePutawayEnqR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);

                // The channel is closed before the reply is returned.
                objWMSServiceClient.Close();
                return (objDataset);
            }
            catch (System.InvalidOperationException faultEx)
            {
                // The derived-type branch comes first, as required.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, faultEx);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, faultEx, out stringOutputResult);
                return (null);
            }
            catch (Exception ex)
            {
                // General branch: Abort, log, "FAILED", array, null.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                // Null is the failure result.
                return (null);
            }
            finally
            {
                // A client that is already Closed is not closed again.
                if (objWMSServiceClient != null && objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed) { objWMSServiceClient.Close(); }
                objDataset = null;
            }
        }

        /// <summary>
        /// 06/07/07
        /// ListMobilePutawayDetailEnqR1V1
        /// </summary>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet ListMobilePutawayDetailsEnqR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo
            , out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Putaway detail enquiry: the wrapper's plural Details maps to the singular Detail
            // operation name.
            DataSet objDataset = null;
            intRecordCount = 0;
            // The array default keeps the out parameter assigned.
            stringOutputResult = new string[3];

            try
            {
                // A new Authentication supplies this call's client.
                this.objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objWMSServiceClient = this.objAuthentication.GetServiceAuthentication(stringInfo);

                // Same argument layout as the putaway list call, sent to
                // ListMobilePutawayDetailEnqR1V1.
                objDataset = objWMSServiceClient.ListMobilePutawayDetailEnqR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);

                // Close before return; a throw here discards the reply.
                objWMSServiceClient.Close();
                return (objDataset);
            }
            catch (System.InvalidOperationException faultEx)
            {
                // InvalidOperationException branch, same outcome as the general one.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, faultEx);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, faultEx, out stringOutputResult);
                return (null);
            }
            catch (Exception ex)
            {
                // Remaining exception types are handled here.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                // A null DataSet signals the failure.
                return (null);
            }
            finally
            {
                // The client is only closed here if still open.
                if (objWMSServiceClient != null && objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed) { objWMSServiceClient.Close(); }
                objDataset = null;
            }
        }

        /// <summary>
        /// 24/07/07
        /// ListStockTakeEnqR1V1
        /// </summary>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet ListStockTakeEnquiryR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Stock take enquiry: unlike several methods above, this one has a single catch for
            // all exceptions.
            DataSet objDataset = null;
            intRecordCount = 0;
            // The three-slot default is replaced on success by the service's array.
            stringOutputResult = new string[3];

            try
            {
                // Each call gets its own client.
                this.objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objWMSServiceClient = this.objAuthentication.GetServiceAuthentication(stringInfo);

                // Maps to ListStockTakeEnqR1V1 with outs first, then expression, sort, range and
                // stringInfo.
                objDataset = objWMSServiceClient.ListStockTakeEnqR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);

                // Close on the success path.
                objWMSServiceClient.Close();
                return (objDataset);
            }
            catch (Exception ex)
            {
                // Every exception type, including InvalidOperationException, takes this one path.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                // GetOutputResult fills the array; stringStatus is set to "FAILED" just before it.
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return (null);
            }
            finally
            {
                // Nothing happens here when the client is already Closed.
                if (objWMSServiceClient != null && objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed) { objWMSServiceClient.Close(); }
                objDataset = null;
            }
        }

        /// <summary>
        /// ListPickingPalletHistoriesR1V1
        /// 1/06/2010
        /// </summary>
        /// <param name="stringExpression"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet ListPickingPalletHistoriesR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo
            , out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Picking pallet history: defaults first, one catch for all failures.
            DataSet objDataset = null;
            intRecordCount = 0;
            // The array default covers a failure before the service call assigns its own.
            stringOutputResult = new string[3];

            try
            {
                // A new client for this call.
                this.objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objWMSServiceClient = this.objAuthentication.GetServiceAuthentication(stringInfo);

                // The plural wrapper name maps to the singular ListPickingPalletHistoryR1V1
                // operation; the arguments are in the standard order.
                objDataset = objWMSServiceClient.ListPickingPalletHistoryR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);

                // The channel is closed before the return.
                objWMSServiceClient.Close();
                return (objDataset);
            }
            catch (Exception ex)
            {
                // A single catch aborts, logs and reports every exception.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                // Null with "FAILED" on any exception.
                return (null);
            }
            finally
            {
                // Only a client that is still open is closed here.
                if (objWMSServiceClient != null && objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed) { objWMSServiceClient.Close(); }
                objDataset = null;
            }
        }

        /// <summary>
        /// 10/07/07
        /// ListASRSPickingEnqR1V1
        /// </summary>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet ListASRSPickingDetailEnquiryR1V1(out string stringStatus, out string[] stringOutputResult)
        {
            // This enquiry takes no filter, sort or range, only the two out parameters.
            DataSet objDataset = null;
            // The array default keeps the out parameter assigned on every path.
            stringOutputResult = new string[3];

            try
            {
                // A new Authentication and client are made for the call.
                this.objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objWMSServiceClient = this.objAuthentication.GetServiceAuthentication(stringInfo);

                // Only stringInfo is sent, so the result depends on the service alone; the wrapper
                // name differs from ListASRSPickingEnqR1V1, the operation it calls.
                objDataset = objWMSServiceClient.ListASRSPickingEnqR1V1(out stringStatus, out stringOutputResult, stringInfo);

                // Close before returning the DataSet.
                objWMSServiceClient.Close();
                return (objDataset);
            }
            catch (Exception ex)
            {
                // One catch for every exception type.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                // Null marks the failure.
                return (null);
            }
            finally
            {
                // The finally block skips a client already Closed.
                if (objWMSServiceClient != null && objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed) { objWMSServiceClient.Close(); }
                objDataset = null;
            }
        }

        /// <summary>
        /// 14/07/07
        /// ListPalletLocInvEnqR1V1
        /// </summary>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet ListPalletLocInventoryR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo
            , out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Pallet location inventory: the usual defaults, with a single catch for failures.
            DataSet objDataset = null;
            intRecordCount = 0;
            // Three empty slots are the fallback output array.
            stringOutputResult = new string[3];

            try
            {
                // The client is obtained for this call only.
                this.objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objWMSServiceClient = this.objAuthentication.GetServiceAuthentication(stringInfo);

                // The wrapper name is shortened in the operation (ListPalletLocInvR1V1); the
                // arguments are in the standard order.
                objDataset = objWMSServiceClient.ListPalletLocInvR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);

                // Close on success.
                objWMSServiceClient.Close();
                return (objDataset);
            }
            catch (Exception ex)
            {
                // Every exception goes through this one branch.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                // The failure result is null.
                return (null);
            }
            finally
            {
                // Closes only a client that is not yet Closed.
                if (objWMSServiceClient != null && objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed) { objWMSServiceClient.Close(); }
                objDataset = null;
            }
        }

        /// <summary>
        /// 14/07/07
        /// ListPalletLocInvDetailEnqR1V1
        /// </summary>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet ListPalletLocInvDetailsR1V1(string stringPalletID, string stringLocation, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo
            , out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Detail view for one pallet and location: two identifying arguments come before the
            // usual filter and range.
            DataSet objDataset = null;
            intRecordCount = 0;
            // The array default keeps the out parameter assigned.
            stringOutputResult = new string[3];

            try
            {
                // A fresh client for this call.
                this.objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objWMSServiceClient = this.objAuthentication.GetServiceAuthentication(stringInfo);

                // stringPalletID and stringLocation are passed first, in that order, before
                // expression, sort, range and stringInfo; since both are strings, swapping them
                // would still compile and would send the values in the wrong places.
                objDataset = objWMSServiceClient.ListPalletLocInvDetailR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringPalletID, stringLocation, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);

                // The channel is closed before returning.
                objWMSServiceClient.Close();
                return (objDataset);
            }
            catch (Exception ex)
            {
                // A single catch handles all failures.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                // Null with "FAILED" on any exception.
                return (null);
            }
            finally
            {
                // The state check avoids closing a client twice.
                if (objWMSServiceClient != null && objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed) { objWMSServiceClient.Close(); }
                objDataset = null;
            }
        }

        /// <summary>
        /// 12/11/07
        /// ListCustomerExchangeEnquiryR1V1
        /// </summary>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderBy"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intRecordCount"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet ListCustomerExchangeEnquiryR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo
            , out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Customer exchange enquiry, in the single-catch form.
            DataSet objDataset = null;
            intRecordCount = 0;
            // The three-slot default is replaced by the service's array or by GetOutputResult.
            stringOutputResult = new string[3];

            try
            {
                // One Authentication and client per call.
                this.objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objWMSServiceClient = this.objAuthentication.GetServiceAuthentication(stringInfo);

                // Maps to ListCustomerExchangeEnqR1V1 with the standard argument order.
                objDataset = objWMSServiceClient.ListCustomerExchangeEnqR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);

                // Close on the success path.
                objWMSServiceClient.Close();
                return (objDataset);
            }
            catch (Exception ex)
            {
                // All exceptions are aborted, logged and reported here.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                // Null is returned on failure.
                return (null);
            }
            finally
            {
                // Only a still-open client is closed.
                if (objWMSServiceClient != null && objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed) { objWMSServiceClient.Close(); }
                objDataset = null;
            }
        }

        /// <summary>
        /// 12/11/2007
        /// ListSupplierExchangeEnquiryR1V1
        /// </summary>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderBy"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intRecordCount"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet ListSupplierExchangeEnquiryR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo
            , out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Supplier exchange enquiry, structured exactly like the customer one above.
            DataSet objDataset = null;
            intRecordCount = 0;
            // The array default covers the early-failure paths.
            stringOutputResult = new string[3];

            try
            {
                // A new client for this call.
                this.objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objWMSServiceClient = this.objAuthentication.GetServiceAuthentication(stringInfo);

                // Calls ListSupplierExchangeEnqR1V1 with the same argument layout as the customer
                // operation.
                objDataset = objWMSServiceClient.ListSupplierExchangeEnqR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);

                // Close before returning.
                objWMSServiceClient.Close();
                return (objDataset);
            }
            catch (Exception ex)
            {
                // One catch for every exception type.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                // The failure result is null.
                return (null);
            }
            finally
            {
                // The finally block acts only on a client that is not Closed.
                if (objWMSServiceClient != null && objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed) { objWMSServiceClient.Close(); }
                objDataset = null;
            }
        }

        /// <summary>
        /// 11/12/07
        /// R1V1
        /// ListPOSOrderEnquiryR1V1
        /// </summary>
        /// <param name="stringID"></param>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderBy"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intRecordCount"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet ListPOSOrderEnquiryR1V1(string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo
            , out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // POS order enquiry: an ID is passed ahead of the usual filter and range.
            DataSet objDataset = null;
            intRecordCount = 0;
            // The array default keeps the out parameter assigned.
            stringOutputResult = new string[3];

            try
            {
                // The client is created per call from the stored stringInfo.
                this.objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objWMSServiceClient = this.objAuthentication.GetServiceAuthentication(stringInfo);

                // stringID goes right after the outs and before expression, sort, range and
                // stringInfo.
                objDataset = objWMSServiceClient.ListPOSOrderEnqR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);

                // Close on the success path.
                objWMSServiceClient.Close();
                return (objDataset);
            }
            catch (System.InvalidOperationException faultEx)
            {
                // InvalidOperationException branch, placed first; same steps as the general
                // branch.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, faultEx);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, faultEx, out stringOutputResult);
                return (null);
            }
            catch (Exception ex)
            {
                // Any other exception lands here.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                // Null with "FAILED".
                return (null);
            }
            finally
            {
                // A client that is already Closed is left alone.
                if (objWMSServiceClient != null && objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed) { objWMSServiceClient.Close(); }
                objDataset = null;
            }
        }

        /// <summary>
        /// 11/12/07
        /// R1V1
        /// ListPOSPaymentEnquiryR1V1
        /// </summary>
        /// <param name="stringID"></param>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderBy"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intRecordCount"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet ListPOSPaymentEnquiryR1V1(string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo
            , out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // POS payment enquiry, structured like the POS order enquiry above.
            DataSet objDataset = null;
            intRecordCount = 0;
            // Three empty slots by default.
            stringOutputResult = new string[3];

            try
            {
                // One client per call.
                this.objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objWMSServiceClient = this.objAuthentication.GetServiceAuthentication(stringInfo);

                // stringID leads the in-arguments for ListPOSPaymentEnqR1V1.
                objDataset = objWMSServiceClient.ListPOSPaymentEnqR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);

                // The channel is closed before the reply is returned.
                objWMSServiceClient.Close();
                return (objDataset);
            }
            catch (System.InvalidOperationException faultEx)
            {
                // The derived exception branch must precede the general one.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, faultEx);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, faultEx, out stringOutputResult);
                return (null);
            }
            catch (Exception ex)
            {
                // The general branch handles the rest.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                // The failure result is null.
                return (null);
            }
            finally
            {
                // Closes only a still-open client.
                if (objWMSServiceClient != null && objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed) { objWMSServiceClient.Close(); }
                objDataset = null;
            }
        }

        /// <summary>
        /// 8/6/2008
        /// ListSalesOrderEnquiryR1V1
        /// </summary>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderBy"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intRecordCount"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet ListSalesOrderEnquiryR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo
            , out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Sales order list, with one catch for all exceptions and no ID argument.
            DataSet objDataset = null;
            intRecordCount = 0;
            // The array default covers failures before the service call completes.
            stringOutputResult = new string[3];

            try
            {
                // A fresh client is obtained.
                this.objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objWMSServiceClient = this.objAuthentication.GetServiceAuthentication(stringInfo);

                // Calls ListSalesOrderEnqR1V1 with the standard argument order.
                objDataset = objWMSServiceClient.ListSalesOrderEnqR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);

                // Close on success.
                objWMSServiceClient.Close();
                return (objDataset);
            }
            catch (Exception ex)
            {
                // Every exception type goes through this branch.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                // Null on failure.
                return (null);
            }
            finally
            {
                // The state check prevents a second Close.
                if (objWMSServiceClient != null && objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed) { objWMSServiceClient.Close(); }
                objDataset = null;
            }
        }

        /// <summary>
        /// 11/12/07
        /// R1V1
        /// ListPickingNosEnqR1V1
        /// </summary>
        /// <param name="stringID"></param>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderBy"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intRecordCount"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet ListPickingNosEnqR1V1(string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo
            , out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Picking number enquiry for an ID.
            DataSet objDataset = null;
            intRecordCount = 0;
            // The out array defaults to three slots.
            stringOutputResult = new string[3];

            try
            {
                // A new Authentication and client per call.
                this.objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objWMSServiceClient = this.objAuthentication.GetServiceAuthentication(stringInfo);

                // The wrapper's Nos maps to the operation's singular No (ListPickingNoEnqR1V1);
                // stringID comes first among the inputs.
                objDataset = objWMSServiceClient.ListPickingNoEnqR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);

                // The channel is closed before the return.
                objWMSServiceClient.Close();
                return (objDataset);
            }
            catch (System.InvalidOperationException faultEx)
            {
                // InvalidOperationException branch ahead of the general one; both produce the same
                // output.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, faultEx);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, faultEx, out stringOutputResult);
                return (null);
            }
            catch (Exception ex)
            {
                // Other exceptions are handled here.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                // A null DataSet is returned.
                return (null);
            }
            finally
            {
                // Only a client that is not yet Closed is closed.
                if (objWMSServiceClient != null && objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed) { objWMSServiceClient.Close(); }
                objDataset = null;
            }
        }

        /// <summary>
        /// 8/6/2008
        /// ListSONumbersEnqR1V1
        /// </summary>
        /// <param name="stringID"></param>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderBy"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intRecordCount"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet ListSONumbersEnqR1V1(string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo
            , out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Sales order number enquiry for an ID, in the same two-catch form.
            DataSet objDataset = null;
            intRecordCount = 0;
            // The array default keeps the out parameter assigned.
            stringOutputResult = new string[3];

            try
            {
                // Each call obtains its own client.
                this.objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objWMSServiceClient = this.objAuthentication.GetServiceAuthentication(stringInfo);

                // Maps to the singular ListSONumberEnqR1V1, with the ID first.
                objDataset = objWMSServiceClient.ListSONumberEnqR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);

                // Close on success; failure here means null.
                objWMSServiceClient.Close();
                return (objDataset);
            }
            catch (System.InvalidOperationException faultEx)
            {
                // Specific branch first.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, faultEx);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, faultEx, out stringOutputResult);
                return (null);
            }
            catch (Exception ex)
            {
                // General branch for all other types.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                // Null with "FAILED".
                return (null);
            }
            finally
            {
                // Skipped when the client is already Closed.
                if (objWMSServiceClient != null && objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed) { objWMSServiceClient.Close(); }
                objDataset = null;
            }
        }

        /// <summary>
        /// 11/12/07
        /// R1V1
        /// ListPackingNosEnqR1V1
        /// </summary>
        /// <param name="stringID"></param>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderBy"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intRecordCount"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet ListPackingNosEnqR1V1(string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo
            , out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Packing number enquiry for an ID.
            DataSet objDataset = null;
            intRecordCount = 0;
            // Three-slot default array.
            stringOutputResult = new string[3];

            try
            {
                // A new client for this call.
                this.objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objWMSServiceClient = this.objAuthentication.GetServiceAuthentication(stringInfo);

                // Calls ListPackingNoEnqR1V1 with stringID ahead of the filter arguments.
                objDataset = objWMSServiceClient.ListPackingNoEnqR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);

                // Close before returning.
                objWMSServiceClient.Close();
                return (objDataset);
            }
            catch (System.InvalidOperationException faultEx)
            {
                // InvalidOperationException branch, same steps as the general one.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, faultEx);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, faultEx, out stringOutputResult);
                return (null);
            }
            catch (Exception ex)
            {
                // The remaining exception types are handled here.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                // Null on failure.
                return (null);
            }
            finally
            {
                // Only a still-open client is closed.
                if (objWMSServiceClient != null && objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed) { objWMSServiceClient.Close(); }
                objDataset = null;
            }
        }

        /// <summary>
        /// 12/12/07
        /// R1V1
        /// ListARinvoicesEnqR1V1
        /// </summary>
        /// <param name="stringID"></param>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderBy"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intRecordCount"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet ListARinvoicesEnqR1V1(string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo
            , out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Receivable invoice enquiry for an ID.
            DataSet objDataset = null;
            intRecordCount = 0;
            // The array default covers early failure.
            stringOutputResult = new string[3];

            try
            {
                // One client per call.
                this.objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objWMSServiceClient = this.objAuthentication.GetServiceAuthentication(stringInfo);

                // The wrapper's plural name maps to ListARinvoiceEnqR1V1; the ID goes first.
                objDataset = objWMSServiceClient.ListARinvoiceEnqR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);

                // Close on success.
                objWMSServiceClient.Close();
                return (objDataset);
            }
            catch (System.InvalidOperationException faultEx)
            {
                // The derived-type branch precedes the base-type branch.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, faultEx);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, faultEx, out stringOutputResult);
                return (null);
            }
            catch (Exception ex)
            {
                // All other exceptions.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                // The failure result is null.
                return (null);
            }
            finally
            {
                // A client already Closed is not closed again.
                if (objWMSServiceClient != null && objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed) { objWMSServiceClient.Close(); }
                objDataset = null;
            }
        }
        /// <summary>
        /// 12/12/07
        /// R1V1
        /// ListARCreditNotesEnqR1V1
        /// </summary>
        /// <param name="stringID"></param>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderBy"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intRecordCount"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet ListARCreditNotesEnqR1V1(string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo
            , out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Receivable credit note enquiry for an ID, in the same form as the invoice enquiry.
            DataSet objDataset = null;
            intRecordCount = 0;
            // The out array starts with three slots.
            stringOutputResult = new string[3];

            try
            {
                // A fresh client per call.
                this.objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objWMSServiceClient = this.objAuthentication.GetServiceAuthentication(stringInfo);

                // Calls ListARCreditNoteEnqR1V1 with the ID first.
                objDataset = objWMSServiceClient.ListARCreditNoteEnqR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);

                // The channel is closed before the return.
                objWMSServiceClient.Close();
                return (objDataset);
            }
            catch (System.InvalidOperationException faultEx)
            {
                // InvalidOperationException branch.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, faultEx);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, faultEx, out stringOutputResult);
                return (null);
            }
            catch (Exception ex)
            {
                // General branch for the rest.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                // Null with "FAILED".
                return (null);
            }
            finally
            {
                // Closes only if the client is still open.
                if (objWMSServiceClient != null && objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed) { objWMSServiceClient.Close(); }
                objDataset = null;
            }
        }

        /// <summary>
        /// 13/12/07
        /// R1V1
        /// ListsLoadingEnqR1V1
        /// </summary>
        /// <param name="stringID"></param>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderBy"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intRecordCount"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet ListsLoadingEnqR1V1(string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo
            , out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Loading enquiry for an ID; the wrapper name starts with Lists, while the operation
            // is ListLoadingEnqR1V1.
            DataSet objDataset = null;
            intRecordCount = 0;
            // The array default keeps the out parameter assigned.
            stringOutputResult = new string[3];

            try
            {
                // Each call builds its own client.
                this.objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objWMSServiceClient = this.objAuthentication.GetServiceAuthentication(stringInfo);

                // stringID leads, followed by the standard filter, sort, range and stringInfo.
                objDataset = objWMSServiceClient.ListLoadingEnqR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);

                // Close on success.
                objWMSServiceClient.Close();
                return (objDataset);
            }
            catch (System.InvalidOperationException faultEx)
            {
                // Specific branch first, as C# requires.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, faultEx);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, faultEx, out stringOutputResult);
                return (null);
            }
            catch (Exception ex)
            {
                // All remaining exceptions.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                // Null on failure.
                return (null);
            }
            finally
            {
                // The state test avoids a double Close.
                if (objWMSServiceClient != null && objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed) { objWMSServiceClient.Close(); }
                objDataset = null;
            }
        }

        /// <summary>
        /// 13/3/08
        /// ListJobStatusEnquiryR1V1
        /// </summary>
        /// <param name="stringMasterAirwayBillNo"></param>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderBy"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intRecordCount"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet ListJobStatusEnquiryR1V1(string stringMasterAirwayBillNo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo
            , out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Job status enquiry keyed by stringMasterAirwayBillNo, which takes the position other
            // methods give to an ID.
            DataSet objDataset = null;
            intRecordCount = 0;
            // Three-slot default array.
            stringOutputResult = new string[3];

            try
            {
                // One client per call.
                this.objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objWMSServiceClient = this.objAuthentication.GetServiceAuthentication(stringInfo);

                // The master airway bill number goes first among the inputs to
                // ListJobStatusEnqR1V1.
                objDataset = objWMSServiceClient.ListJobStatusEnqR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringMasterAirwayBillNo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);

                // The channel is closed before returning.
                objWMSServiceClient.Close();
                return (objDataset);
            }
            catch (System.InvalidOperationException faultEx)
            {
                // InvalidOperationException branch, same result as the general one.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, faultEx);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, faultEx, out stringOutputResult);
                return (null);
            }
            catch (Exception ex)
            {
                // Other exception types are handled here.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                // A null DataSet signals failure.
                return (null);
            }
            finally
            {
                // Only a still-open client is closed.
                if (objWMSServiceClient != null && objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed) { objWMSServiceClient.Close(); }
                objDataset = null;
            }
        }


        /// <summary>
        /// 15/11/08
        /// ListCycleCountEnquiryR1V1
        /// </summary>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderBy"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intRecordCount"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet ListCycleCountEnquiryR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo
            , out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Cycle count enquiry, in the single-catch form without an ID.
            DataSet objDataset = null;
            intRecordCount = 0;
            // The array default covers early failures.
            stringOutputResult = new string[3];

            try
            {
                // A fresh client for the call.
                this.objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objWMSServiceClient = this.objAuthentication.GetServiceAuthentication(stringInfo);

                // Calls ListCycleCountEnqR1V1 with the standard argument order.
                objDataset = objWMSServiceClient.ListCycleCountEnqR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);

                // Close on success.
                objWMSServiceClient.Close();
                return (objDataset);
            }
            catch (Exception ex)
            {
                // Every exception goes through this one branch.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                // Null with "FAILED".
                return (null);
            }
            finally
            {
                // Skipped for a client already Closed.
                if (objWMSServiceClient != null && objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed) { objWMSServiceClient.Close(); }
                objDataset = null;
            }
        }

        /// <summary>
        /// 20/06/2009
        /// ListLoyaltySummaryEnquiryR1V1
        /// </summary>
        /// <param name="stringID"></param>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderBy"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intRecordCount"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet ListLoyaltySummaryEnquiryR1V1(string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo
            , out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Loyalty summary enquiry for an ID, in the two-catch form.
            DataSet objDataset = null;
            intRecordCount = 0;
            // Three-slot default array.
            stringOutputResult = new string[3];

            try
            {
                // A new client per call.
                this.objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objWMSServiceClient = this.objAuthentication.GetServiceAuthentication(stringInfo);

                // Calls ListLoyaltySummaryEnqR1V1 with stringID first.
                objDataset = objWMSServiceClient.ListLoyaltySummaryEnqR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);

                // The channel is closed before the return.
                objWMSServiceClient.Close();
                return (objDataset);
            }
            catch (System.InvalidOperationException faultEx)
            {
                // InvalidOperationException branch first.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, faultEx);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, faultEx, out stringOutputResult);
                return (null);
            }
            catch (Exception ex)
            {
                // The general branch covers all others.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                // Null on failure.
                return (null);
            }
            finally
            {
                // Only an open client is closed here.
                if (objWMSServiceClient != null && objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed) { objWMSServiceClient.Close(); }
                objDataset = null;
            }
        }

        /// <summary>
        /// ListMonthAvgPriceEnquiryR1V1
        /// 18/11/2009
        /// </summary>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderBy"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intRecordCount"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet ListMonthAvgPriceEnquiryR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo
            , out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Monthly average price enquiry with a single catch.
            DataSet objDataset = null;
            intRecordCount = 0;
            // The array default keeps the out parameter assigned.
            stringOutputResult = new string[3];

            try
            {
                // One Authentication and client per call.
                this.objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objWMSServiceClient = this.objAuthentication.GetServiceAuthentication(stringInfo);

                // Calls ListMonthAvgPriceEnqR1V1 with the standard argument order.
                objDataset = objWMSServiceClient.ListMonthAvgPriceEnqR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);

                // Close on success.
                objWMSServiceClient.Close();
                return (objDataset);
            }
            catch (Exception ex)
            {
                // All exceptions take this branch.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                // The failure result is null.
                return (null);
            }
            finally
            {
                // Closes only if not yet Closed.
                if (objWMSServiceClient != null && objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed) { objWMSServiceClient.Close(); }
                objDataset = null;
            }
        }

        /// <summary>
        /// R1V1
        /// LoadedDetailEnquiryR1V1
        /// 1/6/2010
        /// </summary>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderBy"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intRecordCount"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet LoadedDetailEnquiryR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo
            , out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Loaded detail enquiry, single catch, no ID.
            DataSet objDataset = null;
            intRecordCount = 0;
            // Three empty slots by default.
            stringOutputResult = new string[3];

            try
            {
                // A fresh client per call.
                this.objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objWMSServiceClient = this.objAuthentication.GetServiceAuthentication(stringInfo);

                // Calls LoadedDetailEnqR1V1 with the standard argument order.
                objDataset = objWMSServiceClient.LoadedDetailEnqR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);

                // The channel is closed before the DataSet is returned.
                objWMSServiceClient.Close();
                return (objDataset);
            }
            catch (Exception ex)
            {
                // One catch for every exception type.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                // Null with "FAILED".
                return (null);
            }
            finally
            {
                // The state check avoids a second Close.
                if (objWMSServiceClient != null && objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed) { objWMSServiceClient.Close(); }
                objDataset = null;
            }
        }

        /// <summary>
        /// 3/7/2010
        /// R1V1
        /// ListTruckStatusEnquiryR1V1
        /// </summary>
        /// <param name="stringTruckID"></param>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderBy"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intRecordCount"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet ListTruckStatusEnquiryR1V1(string stringTruckID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo
            , out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Truck status enquiry keyed by stringTruckID.
            DataSet objDataset = null;
            intRecordCount = 0;
            // The array default covers early failures.
            stringOutputResult = new string[3];

            try
            {
                // Each call obtains its own client.
                this.objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objWMSServiceClient = this.objAuthentication.GetServiceAuthentication(stringInfo);

                // stringTruckID comes first among the inputs; the call is split over two lines but
                // keeps the standard order after it.
                objDataset = objWMSServiceClient.ListTruckStatusEnqR1V1(out intRecordCount, out stringStatus, out stringOutputResult
                    , stringTruckID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);

                // Close on success.
                objWMSServiceClient.Close();
                return (objDataset);
            }
            catch (System.InvalidOperationException faultEx)
            {
                // InvalidOperationException branch, ahead of the general one.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, faultEx);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, faultEx, out stringOutputResult);
                return (null);
            }
            catch (Exception ex)
            {
                // All other exceptions.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                // Null on failure.
                return (null);
            }
            finally
            {
                // Only a still-open client is closed.
                if (objWMSServiceClient != null && objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed) { objWMSServiceClient.Close(); }
                objDataset = null;
            }
        }

        /// <summary>
        /// R1V1
        /// ListDriverStatusEnquiryR1V1
        /// 3/7/2010
        /// </summary>
        /// <param name="stringDriverID"></param>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderBy"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intRecordCount"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet ListDriverStatusEnquiryR1V1(string stringDriverID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo
            , out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Driver status enquiry keyed by stringDriverID, built like the truck status call.
            DataSet objDataset = null;
            intRecordCount = 0;
            // Three-slot default array.
            stringOutputResult = new string[3];

            try
            {
                // A new client per call.
                this.objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objWMSServiceClient = this.objAuthentication.GetServiceAuthentication(stringInfo);

                // stringDriverID leads the inputs to ListDriverStatusEnqR1V1.
                objDataset = objWMSServiceClient.ListDriverStatusEnqR1V1(out intRecordCount, out stringStatus, out stringOutputResult
                    , stringDriverID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);

                // The channel is closed before returning.
                objWMSServiceClient.Close();
                return (objDataset);
            }
            catch (System.InvalidOperationException faultEx)
            {
                // Specific branch first; same outcome as the general one.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, faultEx);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, faultEx, out stringOutputResult);
                return (null);
            }
            catch (Exception ex)
            {
                // General branch for the remaining types.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                // Null with "FAILED".
                return (null);
            }
            finally
            {
                // Skipped for an already Closed client.
                if (objWMSServiceClient != null && objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed) { objWMSServiceClient.Close(); }
                objDataset = null;
            }
        }

        /// <summary>
        /// TransportEnquiryListR1V1
        /// 19/7/2010
        /// </summary>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderBy"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intRecordCount"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet TransportEnquiryListR1V1(string stringExpression, string stringOrderBy, int intRecordFrom,
            int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {

            // Transport enquiry list, single catch, no ID.
            DataSet objDataset = null;
            intRecordCount = 0;
            // The out array starts with three slots.
            stringOutputResult = new string[3];

            try
            {
                this.objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                // The this prefix refers to the same shared field the other methods assign without
                // it.
                this.objWMSServiceClient = this.objAuthentication.GetServiceAuthentication(stringInfo);

                // Calls TransportEnqListR1V1 with the standard argument order.
                objDataset = objWMSServiceClient.TransportEnqListR1V1(out intRecordCount, out stringStatus,out stringOutputResult,
                    stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);

                // Close on the success path.
                objWMSServiceClient.Close();
                return (objDataset);

            }
            catch (Exception ex)
            {
                // Every exception type is handled in this one branch.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                // Null on failure.
                return (null);

            }
            finally
            {
                // Closes only a client not yet Closed.
                if (objWMSServiceClient != null && objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed) { objWMSServiceClient.Close(); }
                objDataset = null;
            }

        }

        /// <summary>
        ///  RetrieveGRNPutawayEnqListR1V1
        /// 16/12/2010
        /// </summary>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderBy"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intRecordCount"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet RetrieveGRNPutawayEnqListR1V1(string stringExpression, string stringOrderBy, int intRecordFrom,
            int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {

            // Goods received note putaway list, single catch.
            DataSet objDataset = null;
            intRecordCount = 0;
            // The array default keeps the out parameter assigned.
            stringOutputResult = new string[3];

            try
            {
                this.objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                // As above, the this prefix names the same shared client field.
                this.objWMSServiceClient = this.objAuthentication.GetServiceAuthentication(stringInfo);

                // The wrapper's Retrieve name maps to the client's GetGRNPutawayEnqListR1V1; the
                // arguments are in the standard order.
                objDataset = objWMSServiceClient.GetGRNPutawayEnqListR1V1(out intRecordCount, out stringStatus, out stringOutputResult,
                    stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);

                // The channel is closed before returning.
                objWMSServiceClient.Close();
                return (objDataset);

            }
            catch (Exception ex)
            {
                // All exceptions go through this branch.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                // The failure result is null.
                return (null);

            }
            finally
            {
                // The state check prevents a double Close.
                if (objWMSServiceClient != null && objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed) { objWMSServiceClient.Close(); }
                objDataset = null;
            }

        }

        #region "Details Enquiries DALVIZA 10.2 version"

        /// <summary>
        /// ListSalesOrderDetailsEnqR1V1
        /// 5/1/2009
        /// </summary>
        /// <param name="stringID"></param>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderBy"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intRecordCount"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet ListSalesOrderDetailsEnqR1V1(string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo
            , out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Sales order lines for one ID; every method in this region follows the two-catch form
            // with stringID first.
            DataSet objDataset = null;
            intRecordCount = 0;
            // Three-slot default array.
            stringOutputResult = new string[3];

            try
            {
                // A new client per call.
                this.objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objWMSServiceClient = this.objAuthentication.GetServiceAuthentication(stringInfo);

                // Calls ListSalesOrderDetailEnqR1V1; the wrapper's plural Details maps to the
                // singular Detail.
                objDataset = objWMSServiceClient.ListSalesOrderDetailEnqR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);

                // Close on success.
                objWMSServiceClient.Close();
                return (objDataset);
            }
            catch (System.InvalidOperationException faultEx)
            {
                // InvalidOperationException branch ahead of the general one.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, faultEx);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, faultEx, out stringOutputResult);
                return (null);
            }
            catch (Exception ex)
            {
                // All other exceptions.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                // Null with "FAILED".
                return (null);
            }
            finally
            {
                // Only an open client is closed here.
                if (objWMSServiceClient != null && objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed) { objWMSServiceClient.Close(); }
                objDataset = null;
            }
        }

        /// <summary>
        /// ListAllocationDetailsEnqR1V1
        /// 5/1/2009
        /// </summary>
        /// <param name="stringID"></param>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderBy"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intRecordCount"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet ListAllocationDetailsEnqR1V1(string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo
            , out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Allocation details for one ID; the R2V1 form further down adds an item ID.
            DataSet objDataset = null;
            intRecordCount = 0;
            // The array default covers early failures.
            stringOutputResult = new string[3];

            try
            {
                // One client per call.
                this.objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objWMSServiceClient = this.objAuthentication.GetServiceAuthentication(stringInfo);

                // Calls ListAllocationDetailEnqR1V1 with stringID first.
                objDataset = objWMSServiceClient.ListAllocationDetailEnqR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);

                // The channel is closed before the return.
                objWMSServiceClient.Close();
                return (objDataset);
            }
            catch (System.InvalidOperationException faultEx)
            {
                // Specific branch first.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, faultEx);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, faultEx, out stringOutputResult);
                return (null);
            }
            catch (Exception ex)
            {
                // General branch for the rest.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                // Null on failure.
                return (null);
            }
            finally
            {
                // Skipped if the client is already Closed.
                if (objWMSServiceClient != null && objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed) { objWMSServiceClient.Close(); }
                objDataset = null;
            }
        }

        /// <summary>
        /// ListPickingDetailsEnqR1V1
        /// 5/1/2009
        /// </summary>
        /// <param name="stringID"></param>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderBy"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intRecordCount"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet ListPickingDetailsEnqR1V1(string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo
            , out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Picking details for one ID; R1V1 form without an item ID.
            DataSet objDataset = null;
            intRecordCount = 0;
            // Three-slot default array.
            stringOutputResult = new string[3];

            try
            {
                // A fresh client per call.
                this.objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objWMSServiceClient = this.objAuthentication.GetServiceAuthentication(stringInfo);

                // Calls ListPickingDetailEnqR1V1 with stringID first.
                objDataset = objWMSServiceClient.ListPickingDetailEnqR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);

                // Close on success.
                objWMSServiceClient.Close();
                return (objDataset);
            }
            catch (System.InvalidOperationException faultEx)
            {
                // InvalidOperationException branch.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, faultEx);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, faultEx, out stringOutputResult);
                return (null);
            }
            catch (Exception ex)
            {
                // All other exception types.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                // A null DataSet signals failure.
                return (null);
            }
            finally
            {
                // Only a still-open client is closed.
                if (objWMSServiceClient != null && objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed) { objWMSServiceClient.Close(); }
                objDataset = null;
            }
        }

        /// <summary>
        /// ListPackingDetailsEnqR1V1
        /// 5/1/2009
        /// </summary>
        /// <param name="stringID"></param>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderBy"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intRecordCount"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet ListPackingDetailsEnqR1V1(string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo
            , out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Packing details for one ID; R1V1 form.
            DataSet objDataset = null;
            intRecordCount = 0;
            // The array default keeps the out parameter assigned.
            stringOutputResult = new string[3];

            try
            {
                // One client per call.
                this.objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objWMSServiceClient = this.objAuthentication.GetServiceAuthentication(stringInfo);

                // Calls ListPackingDetailEnqR1V1 with stringID first.
                objDataset = objWMSServiceClient.ListPackingDetailEnqR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);

                // The channel is closed before returning.
                objWMSServiceClient.Close();
                return (objDataset);
            }
            catch (System.InvalidOperationException faultEx)
            {
                // Specific branch ahead of the general one.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, faultEx);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, faultEx, out stringOutputResult);
                return (null);
            }
            catch (Exception ex)
            {
                // General branch.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                // Null with "FAILED".
                return (null);
            }
            finally
            {
                // The state check avoids a second Close.
                if (objWMSServiceClient != null && objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed) { objWMSServiceClient.Close(); }
                objDataset = null;
            }
        }

        /// <summary>
        /// ListARInvoiceDetailsEnqR1V1
        /// 5/1/2009
        /// </summary>
        /// <param name="stringID"></param>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderBy"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intRecordCount"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet ListARInvoiceDetailsEnqR1V1(string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo
            , out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Receivable invoice details for one ID; R1V1 form.
            DataSet objDataset = null;
            intRecordCount = 0;
            // Three-slot default array.
            stringOutputResult = new string[3];

            try
            {
                // A new client per call.
                this.objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objWMSServiceClient = this.objAuthentication.GetServiceAuthentication(stringInfo);

                // Calls ListARInvoiceDetailEnqR1V1 with stringID first.
                objDataset = objWMSServiceClient.ListARInvoiceDetailEnqR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);

                // Close on success.
                objWMSServiceClient.Close();
                return (objDataset);
            }
            catch (System.InvalidOperationException faultEx)
            {
                // InvalidOperationException branch.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, faultEx);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, faultEx, out stringOutputResult);
                return (null);
            }
            catch (Exception ex)
            {
                // Other exceptions.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                // Null on failure.
                return (null);
            }
            finally
            {
                // Only an open client is closed.
                if (objWMSServiceClient != null && objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed) { objWMSServiceClient.Close(); }
                objDataset = null;
            }
        }

        /// <summary>
        /// ListARCNDetailsEnqR1V1
        /// 5/1/2009
        /// </summary>
        /// <param name="stringID"></param>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderBy"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intRecordCount"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet ListARCNDetailsEnqR1V1(string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo
            , out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Credit note details for one ID; R1V1 form.
            DataSet objDataset = null;
            intRecordCount = 0;
            // The array default covers early failures.
            stringOutputResult = new string[3];

            try
            {
                // A fresh client per call.
                this.objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objWMSServiceClient = this.objAuthentication.GetServiceAuthentication(stringInfo);

                // Calls ListARCNDetailEnqR1V1 with stringID first.
                objDataset = objWMSServiceClient.ListARCNDetailEnqR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);

                // The channel is closed before the return.
                objWMSServiceClient.Close();
                return (objDataset);
            }
            catch (System.InvalidOperationException faultEx)
            {
                // Specific branch first.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, faultEx);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, faultEx, out stringOutputResult);
                return (null);
            }
            catch (Exception ex)
            {
                // General branch for the rest.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                // Null with "FAILED".
                return (null);
            }
            finally
            {
                // Skipped if already Closed.
                if (objWMSServiceClient != null && objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed) { objWMSServiceClient.Close(); }
                objDataset = null;
            }
        }

        /// <summary>
        /// ListARDNDetailsEnqR1V1
        /// 5/1/2009
        /// </summary>
        /// <param name="stringID"></param>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderBy"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intRecordCount"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet ListARDNDetailsEnqR1V1(string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo
            , out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Debit note details for one ID; R1V1 form.
            DataSet objDataset = null;
            intRecordCount = 0;
            // Three-slot default array.
            stringOutputResult = new string[3];

            try
            {
                // One client per call.
                this.objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objWMSServiceClient = this.objAuthentication.GetServiceAuthentication(stringInfo);

                // Calls ListARDNDetailEnqR1V1 with stringID first.
                objDataset = objWMSServiceClient.ListARDNDetailEnqR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);

                // Close on success.
                objWMSServiceClient.Close();
                return (objDataset);
            }
            catch (System.InvalidOperationException faultEx)
            {
                // InvalidOperationException branch.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, faultEx);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, faultEx, out stringOutputResult);
                return (null);
            }
            catch (Exception ex)
            {
                // All other exceptions.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                // A null DataSet on failure.
                return (null);
            }
            finally
            {
                // Only a still-open client is closed.
                if (objWMSServiceClient != null && objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed) { objWMSServiceClient.Close(); }
                objDataset = null;
            }
        }

        /// <summary>
        /// ListOrderItemsEnqR1V1
        /// 5/1/2009
        /// </summary>
        /// <param name="stringID"></param>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderBy"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intRecordCount"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet ListOrderItemsEnqR1V1(string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo
            , out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Order items for one ID; R1V1 form without an item ID.
            DataSet objDataset = null;
            intRecordCount = 0;
            // The array default keeps the out parameter assigned.
            stringOutputResult = new string[3];

            try
            {
                // A new client per call.
                this.objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objWMSServiceClient = this.objAuthentication.GetServiceAuthentication(stringInfo);

                // Calls ListOrderItemEnqR1V1 with stringID first.
                objDataset = objWMSServiceClient.ListOrderItemEnqR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);

                // The channel is closed before returning.
                objWMSServiceClient.Close();
                return (objDataset);
            }
            catch (System.InvalidOperationException faultEx)
            {
                // Specific branch ahead of the general one.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, faultEx);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, faultEx, out stringOutputResult);
                return (null);
            }
            catch (Exception ex)
            {
                // General branch.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                // Null on failure.
                return (null);
            }
            finally
            {
                // The state check prevents a double Close.
                if (objWMSServiceClient != null && objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed) { objWMSServiceClient.Close(); }
                objDataset = null;
            }
        }
        #endregion

        #region "Details Enquiries DALVIZA 10.2 version : R2V1 for Item Selection"

        /// <summary>
        /// ListAllocationDetailsEnqR2V1
        /// 5/1/2009
        /// add ItemID
        /// </summary>
        /// <param name="stringID"></param>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderBy"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intRecordCount"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet ListAllocationDetailsEnqR2V1(string stringID, string stringItemID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo
            , out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // R2V1 allocation details: the same flow as the R1V1 method but with a second string,
            // stringItemID, after stringID.
            DataSet objDataset = null;
            intRecordCount = 0;
            // Three-slot default array.
            stringOutputResult = new string[3];

            try
            {
                // One client per call.
                this.objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objWMSServiceClient = this.objAuthentication.GetServiceAuthentication(stringInfo);

                // stringItemID is passed right after stringID. Both are strings, so swapping them
                // still compiles and would send each value in the other's place.
                objDataset = objWMSServiceClient.ListAllocationDetailEnqR2V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringItemID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);

                // Close on success.
                objWMSServiceClient.Close();
                return (objDataset);
            }
            catch (System.InvalidOperationException faultEx)
            {
                // InvalidOperationException branch first.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, faultEx);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, faultEx, out stringOutputResult);
                return (null);
            }
            catch (Exception ex)
            {
                // All other exceptions.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                // Null with "FAILED".
                return (null);
            }
            finally
            {
                // Only an open client is closed.
                if (objWMSServiceClient != null && objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed) { objWMSServiceClient.Close(); }
                objDataset = null;
            }
        }

        /// <summary>
        /// ListPickingDetailsEnqR2V1
        /// 5/1/2009
        /// add ItemID
        /// </summary>
        /// <param name="stringID"></param>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderBy"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intRecordCount"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet ListPickingDetailsEnqR2V1(string stringID, string stringItemID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo
            , out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // R2V1 picking details: ID, then item ID, then the usual filter and range.
            DataSet objDataset = null;
            intRecordCount = 0;
            // The array default covers early failures.
            stringOutputResult = new string[3];

            try
            {
                // A fresh client per call.
                this.objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objWMSServiceClient = this.objAuthentication.GetServiceAuthentication(stringInfo);

                // Calls ListPickingDetailEnqR2V1 with stringID and stringItemID in that order.
                objDataset = objWMSServiceClient.ListPickingDetailEnqR2V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringItemID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);

                // The channel is closed before the return.
                objWMSServiceClient.Close();
                return (objDataset);
            }
            catch (System.InvalidOperationException faultEx)
            {
                // Specific branch first.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, faultEx);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, faultEx, out stringOutputResult);
                return (null);
            }
            catch (Exception ex)
            {
                // General branch.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                // Null on failure.
                return (null);
            }
            finally
            {
                // Skipped if the client is already Closed.
                if (objWMSServiceClient != null && objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed) { objWMSServiceClient.Close(); }
                objDataset = null;
            }
        }

        /// <summary>
        /// ListPackingDetailsEnqR2V1
        /// 5/1/2009
        /// add ItemID
        /// </summary>
        /// <param name="stringID"></param>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderBy"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intRecordCount"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet ListPackingDetailsEnqR2V1(string stringID, string stringItemID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo
            , out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // R2V1 packing details with an item ID.
            DataSet objDataset = null;
            intRecordCount = 0;
            // Three-slot default array.
            stringOutputResult = new string[3];

            try
            {
                // One client per call.
                this.objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objWMSServiceClient = this.objAuthentication.GetServiceAuthentication(stringInfo);

                // Calls ListPackingDetailEnqR2V1 with the ID, then the item ID.
                objDataset = objWMSServiceClient.ListPackingDetailEnqR2V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringItemID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);

                // Close on success.
                objWMSServiceClient.Close();
                return (objDataset);
            }
            catch (System.InvalidOperationException faultEx)
            {
                // InvalidOperationException branch.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, faultEx);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, faultEx, out stringOutputResult);
                return (null);
            }
            catch (Exception ex)
            {
                // All other exceptions.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                // A null DataSet on failure.
                return (null);
            }
            finally
            {
                // Only a still-open client is closed.
                if (objWMSServiceClient != null && objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed) { objWMSServiceClient.Close(); }
                objDataset = null;
            }
        }

        /// <summary>
        /// ListARInvoiceDetailsEnqR2V1
        /// 5/1/2009
        /// add ItemID
        /// </summary>
        /// <param name="stringID"></param>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderBy"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intRecordCount"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet ListARInvoiceDetailsEnqR2V1(string stringID, string stringItemID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo
            , out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // R2V1 receivable invoice details with an item ID.
            DataSet objDataset = null;
            intRecordCount = 0;
            // The array default keeps the out parameter assigned.
            stringOutputResult = new string[3];

            try
            {
                // A new client per call.
                this.objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objWMSServiceClient = this.objAuthentication.GetServiceAuthentication(stringInfo);

                // Calls ListARInvoiceDetailEnqR2V1 with the ID, then the item ID.
                objDataset = objWMSServiceClient.ListARInvoiceDetailEnqR2V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringItemID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);

                // The channel is closed before returning.
                objWMSServiceClient.Close();
                return (objDataset);
            }
            catch (System.InvalidOperationException faultEx)
            {
                // Specific branch ahead of the general one.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, faultEx);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, faultEx, out stringOutputResult);
                return (null);
            }
            catch (Exception ex)
            {
                // General branch.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                // Null with "FAILED".
                return (null);
            }
            finally
            {
                // The state check avoids a double Close.
                if (objWMSServiceClient != null && objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed) { objWMSServiceClient.Close(); }
                objDataset = null;
            }
        }

        /// <summary>
        /// ListARCNDetailsEnqR2V1
        /// 5/1/2009
        /// add ItemID
        /// </summary>
        /// <param name="stringID"></param>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderBy"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intRecordCount"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet ListARCNDetailsEnqR2V1(string stringID, string stringItemID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo
            , out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // R2V1 credit note details with an item ID.
            DataSet objDataset = null;
            intRecordCount = 0;
            // Three-slot default array.
            stringOutputResult = new string[3];

            try
            {
                // One client per call.
                this.objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objWMSServiceClient = this.objAuthentication.GetServiceAuthentication(stringInfo);

                // Calls ListARCNDetailEnqR2V1 with the ID, then the item ID.
                objDataset = objWMSServiceClient.ListARCNDetailEnqR2V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringItemID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);

                // Close on success.
                objWMSServiceClient.Close();
                return (objDataset);
            }
            catch (System.InvalidOperationException faultEx)
            {
                // InvalidOperationException branch.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, faultEx);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, faultEx, out stringOutputResult);
                return (null);
            }
            catch (Exception ex)
            {
                // Other exceptions.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                // Null on failure.
                return (null);
            }
            finally
            {
                // Only an open client is closed.
                if (objWMSServiceClient != null && objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed) { objWMSServiceClient.Close(); }
                objDataset = null;
            }
        }

        /// <summary>
        /// ListARDNDetailsEnqR2V1
        /// 5/1/2009
        /// add ItemID
        /// </summary>
        /// <param name="stringID"></param>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderBy"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intRecordCount"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet ListARDNDetailsEnqR2V1(string stringID, string stringItemID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo
            , out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // R2V1 debit note details with an item ID.
            DataSet objDataset = null;
            intRecordCount = 0;
            // The array default covers early failures.
            stringOutputResult = new string[3];

            try
            {
                // A fresh client per call.
                this.objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objWMSServiceClient = this.objAuthentication.GetServiceAuthentication(stringInfo);

                // Calls ListARDNDetailEnqR2V1 with the ID, then the item ID.
                objDataset = objWMSServiceClient.ListARDNDetailEnqR2V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringItemID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);

                // The channel is closed before the return.
                objWMSServiceClient.Close();
                return (objDataset);
            }
            catch (System.InvalidOperationException faultEx)
            {
                // Specific branch first.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, faultEx);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, faultEx, out stringOutputResult);
                return (null);
            }
            catch (Exception ex)
            {
                // General branch.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                // Null with "FAILED".
                return (null);
            }
            finally
            {
                // Skipped if already Closed.
                if (objWMSServiceClient != null && objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed) { objWMSServiceClient.Close(); }
                objDataset = null;
            }
        }

        /// <summary>
        /// ListOrderItemsEnqR2V1
        /// 5/1/2009
        /// add ItemID
        /// </summary>
        /// <param name="stringID"></param>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderBy"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intRecordCount"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet ListOrderItemsEnqR2V1(string stringID, string stringItemID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo
            , out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // R2V1 order items with an item ID.
            DataSet objDataset = null;
            intRecordCount = 0;
            // Three-slot default array.
            stringOutputResult = new string[3];

            try
            {
                // One client per call.
                this.objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objWMSServiceClient = this.objAuthentication.GetServiceAuthentication(stringInfo);

                // Calls ListOrderItemEnqR2V1 with the ID, then the item ID.
                objDataset = objWMSServiceClient.ListOrderItemEnqR2V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringItemID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);

                // Close on success.
                objWMSServiceClient.Close();
                return (objDataset);
            }
            catch (System.InvalidOperationException faultEx)
            {
                // InvalidOperationException branch.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, faultEx);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, faultEx, out stringOutputResult);
                return (null);
            }
            catch (Exception ex)
            {
                // All other exceptions.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                // A null DataSet on failure.
                return (null);
            }
            finally
            {
                // Only a still-open client is closed.
                if (objWMSServiceClient != null && objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed) { objWMSServiceClient.Close(); }
                objDataset = null;
            }
        }

        /// <summary>
        /// LoadingDetailsEnqR1V1
        /// 5/1/2009
        /// add ItemID
        /// </summary>
        /// <param name="stringID"></param>
        /// <param name="stringItemID"></param>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderBy"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intRecordCount"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet LoadingDetailsEnqR1V1(string stringID, string stringItemID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo
            , out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Loading details: although its suffix is R1V1, it takes the same stringID and
            // stringItemID pair as the R2V1 methods in this region.
            DataSet objDataset = null;
            intRecordCount = 0;
            // The array default keeps the out parameter assigned.
            stringOutputResult = new string[3];

            try
            {
                // A new client per call.
                this.objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objWMSServiceClient = this.objAuthentication.GetServiceAuthentication(stringInfo);

                // Calls LoadingDetailEnqR1V1 with the ID, then the item ID, then the standard
                // filter, sort, range and stringInfo.
                objDataset = objWMSServiceClient.LoadingDetailEnqR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringItemID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);

                // The channel is closed before returning.
                objWMSServiceClient.Close();
                return (objDataset);
            }
            catch (System.InvalidOperationException faultEx)
            {
                // Specific branch ahead of the general one; both end the same way.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, faultEx);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, faultEx, out stringOutputResult);
                return (null);
            }
            catch (Exception ex)
            {
                // General branch for every remaining exception type.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                // Null with "FAILED" on any failure.
                return (null);
            }
            finally
            {
                // The state check keeps a client that Close or Abort already ended from being
                // closed again.
                if (objWMSServiceClient != null && objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed) { objWMSServiceClient.Close(); }
                objDataset = null;
            }
        }
        #endregion
    }
}
