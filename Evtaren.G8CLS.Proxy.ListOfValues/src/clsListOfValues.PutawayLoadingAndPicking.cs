/*
 * Wraps list-of-values queries on a remote service, one method per query, each returning the
 * DataSet the service sends back for a filter expression, sort order and record range, plus a
 * record count, a status and an output result array. Every method takes the same path: preset its
 * out values, build an Authentication, get a client for the shared stringInfo field from
 * GetServiceAuthentication, call the matching proxy operation, then Close the client. The client
 * lives in the instance field objListOfValuesServiceClient, which every method overwrites, so the
 * catch and finally blocks act on whichever client the current call stored. A caught exception
 * aborts that client, is logged and turned into the output array, and makes the method return null
 * with status FAILED.
 */
using System;
using System.Data;
using System.ServiceModel;
using Evtaren.G8CLS.Proxy.ListOfValues.GSListOfValuesService;
using Evtaren.ServiceSecurity;


namespace Evtaren.G8CLS.Proxy.ListOfValues
{
    /// <summary>
    /// Extends ExceptionManager class.
    /// </summary>
    public partial class clsListOfValues : ExceptionUtility.ExceptionManager
    {
        /// <summary>
        /// Retrieve StockReservationLocationsListR1V1
        /// </summary>
        /// <param name="stringStockReserveID">stringStockReserveID</param>
        /// <param name="stringExpression">stringExpression</param>
        /// <param name="stringOrderBy">stringOrderBy</param>
        /// <param name="intRecordFrom">intRecordFrom</param>
        /// <param name="intRecordTo">intRecordTo</param>
        /// <param name="intRecordCount">intRecordCount</param>
        /// <param name="stringStatus">stringStatus</param>
        /// <param name="stringOutputResult">stringOutputResult</param>
        /// <returns>Dataset</returns>
        public DataSet RetrieveStockReservationLocationsListR1V1(string stringStockReserveID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Preset so the out parameter holds an array from the start; on success the service
            // call overwrites it with the service's own array, and on a handled failure
            // GetOutputResult overwrites it instead.
            stringOutputResult = new string[3];
            // Only a starting value: the service call replaces it with the DataSet it returns, and
            // the failure paths return null rather than this empty set.
            DataSet dsRetriveStockReservationLocationList = new DataSet();
            // Assigned before the try because a catch block only sees what was definitely assigned
            // before the try began; without it the handlers could not return while this out
            // parameter is unassigned. The failure paths hand back whatever the variable holds,
            // starting from this zero.
            intRecordCount = 0;
            try
            {
                // A new Authentication is built on every call, and the client it produces is
                // stored in the shared field rather than a local so that the catch and finally
                // blocks below can reach it.
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The proxy takes the three out values first, then the reservation ID, filter
                // expression and sort order, then stringInfo, then the record range. The count,
                // status and output array the service returns pass straight through to the
                // caller's out parameters.
                dsRetriveStockReservationLocationList = objListOfValuesServiceClient.RetrieveStockReservationLocationListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringStockReserveID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                // Closing before the return leaves the client in the Closed state, so the check in
                // finally finds nothing to do on the success path.
                objListOfValuesServiceClient.Close();
                return dsRetriveStockReservationLocationList;
            }
            catch (InvalidOperationException objEx)
            {
                // Abort rather than Close, because Close on a channel left in the Faulted state by
                // the exception would itself throw, while Abort tears the channel down at once.
                // The null test covers a field that was never assigned a client.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                // Logged before the status and output array are set, so the exception is recorded
                // first even when the remaining handler steps follow.
                WriteLog(stringInfo, objEx);
                // A null DataSet with status FAILED is how a caller tells a failed lookup from a
                // successful one; on success the status comes from the service instead.
                stringStatus = "FAILED";
                // Replaces the preset array with one built from stringInfo and the exception, so
                // the caller gets the error details where the service's output would otherwise be.
                GetOutputResult(stringInfo, objEx, out stringOutputResult);
                return null;
            }
            catch (Exception objEx)
            {
                // Takes every exception the handler above does not, with the same steps, so the
                // caller sees the same null and FAILED whichever handler ran.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objEx);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objEx, out stringOutputResult);
                return null;
            }
            finally
            {
                // A last guard: after Close on success or Abort on failure the state is already
                // Closed and nothing happens; Close runs here only for a client still left in
                // another state.
                if ((objListOfValuesServiceClient != null) && ((objListOfValuesServiceClient.State != CommunicationState.Closed)))
                    objListOfValuesServiceClient.Close();
                // The return value was fixed when the return statement ran, so clearing the local
                // here does not change what the caller receives.
                dsRetriveStockReservationLocationList = null;
            }
        }

        /// <summary>
        /// Retrieve WhseRcptNoFromInvList
        /// </summary>
        /// <param name="stringExpression">stringExpression</param>
        /// <param name="stringOrderBy">stringOrderBy</param>
        /// <param name="intRecordFrom">intRecordFrom</param>
        /// <param name="intRecordTo">intRecordTo</param>
        /// <param name="intRecordCount">intRecordCount</param>
        /// <param name="stringStatus">stringStatus</param>
        /// <param name="stringOutputResult">stringOutputResult</param>
        /// <returns>Dataset</returns>
        public DataSet RetrieveWhseRcptNoFromInvListsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Same preset as the other lookups; this query has no ID filter, only the expression,
            // sort order and record range.
            stringOutputResult = new string[3];
            DataSet dsRetriveWhseRcptNoFromInvListLists = new DataSet();
            // Must be set before the try for the same definite-assignment reason as the other
            // lookups, since both handlers return with this out parameter.
            intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                // Each call gets its own client; the field keeps only the latest one, which is the
                // one the handlers below abort or close.
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // stringInfo sits between the sort order and the record range in the proxy's
                // argument list; all three leading arguments are strings, so a reordering here
                // would still compile and silently send each value to the wrong proxy parameter.
                dsRetriveWhseRcptNoFromInvListLists = objListOfValuesServiceClient.RetrieveWhseRcptNoFromInvListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return dsRetriveWhseRcptNoFromInvListLists;
            }
            catch (InvalidOperationException objEx)
            {
                // InvalidOperationException gets its own handler with the same steps as the
                // general one below; it has to stand above the Exception handler, because a
                // handler for a base type placed first makes the later one unreachable and the
                // compiler rejects it.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objEx);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objEx, out stringOutputResult);
                return null;
            }
            catch (Exception objEx)
            {
                // Catches every exception the handler above lets through, including those raised
                // while getting the client from GetServiceAuthentication.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objEx);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objEx, out stringOutputResult);
                return null;
            }
            finally
            {
                // After a handled failure Abort has already moved the client to Closed, so this
                // Close is skipped there as well.
                if ((objListOfValuesServiceClient != null) && ((objListOfValuesServiceClient.State != CommunicationState.Closed)))
                    objListOfValuesServiceClient.Close();
                // Only the local is cleared; the DataSet already returned to the caller is
                // untouched.
                dsRetriveWhseRcptNoFromInvListLists = null;
            }
        }

        /// <summary>
        /// Retrieve WhseRcptProductsListsR1V1
        /// </summary>
        /// <param name="stringWhseRcptID">stringWhseRcptID</param>
        /// <param name="stringExpression">stringExpression</param>
        /// <param name="stringOrderBy">stringOrderBy</param>
        /// <param name="intRecordFrom">intRecordFrom</param>
        /// <param name="intRecordTo">intRecordTo</param>
        /// <param name="intRecordCount">intRecordCount</param>
        /// <param name="stringStatus">stringStatus</param>
        /// <param name="stringOutputResult">stringOutputResult</param>
        /// <returns>Dataset</returns>
        public DataSet RetrieveWhseRcptProductsListR1V1(string stringWhseRcptID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // The array allocated here is replaced on both the success and the failure path; its
            // length of three is not what the caller ends up holding.
            stringOutputResult = new string[3];
            DataSet dsWhseRcptProductsLists = new DataSet();
            // Gives the out count a value before anything can throw, so each handler may return
            // without assigning it again.
            intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                // The client comes from GetServiceAuthentication for the current stringInfo; if
                // that call throws, the handlers still run and find whatever the field held
                // before.
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The warehouse receipt ID is the only filter besides the expression; it is passed
                // on as given, with no check for null or empty here.
                dsWhseRcptProductsLists = objListOfValuesServiceClient.RetrieveWhseRcptProductListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringWhseRcptID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                // Close is the graceful shutdown for a client whose call completed; it must come
                // before the return so the client is not left open when the DataSet goes back.
                objListOfValuesServiceClient.Close();
                return dsWhseRcptProductsLists;
            }
            catch (InvalidOperationException objEx)
            {
                // Abort also moves the client to the Closed state, which is why the check in
                // finally does nothing after this handler.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objEx);
                // Overwrites any status the service might have written; the caller gets FAILED
                // whenever this handler runs.
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objEx, out stringOutputResult);
                return null;
            }
            catch (Exception objEx)
            {
                // Same abort, log and FAILED steps as above; the two handlers differ only in which
                // exception types reach them.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objEx);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objEx, out stringOutputResult);
                return null;
            }
            finally
            {
                // The state test avoids calling Close on a client that is already Closed after the
                // try or a handler.
                if ((objListOfValuesServiceClient != null) && ((objListOfValuesServiceClient.State != CommunicationState.Closed)))
                    objListOfValuesServiceClient.Close();
                // Clearing the local has no effect on the returned reference, which was captured
                // when return ran.
                dsWhseRcptProductsLists = null;
            }
        }

        /// <summary>
        /// Reterive JobOrderItemsListsR1V1
        /// </summary>
        /// <param name="stringJobID">stringJobID</param>
        /// <param name="stringWarehouse">stringWarehouse</param>
        /// <param name="stringExpression">stringExpression</param>
        /// <param name="stringOrderBy">stringOrderBy</param>
        /// <param name="intRecordFrom">intRecordFrom</param>
        /// <param name="intRecordTo">intRecordTo</param>
        /// <param name="intRecordCount">intRecordCount</param>
        /// <param name="stringStatus">stringStatus</param>
        /// <param name="stringOutputResult">stringOutputResult</param>
        /// <returns>Dataset</returns>
        public DataSet ReteriveJobOrderItemsListR1V1(string stringJobID, string stringWarehouse, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Both out parameters are given values here, before the service can be reached, so
            // that every exit path has them assigned.
            stringOutputResult = new string[3];
            DataSet dsJobItemsLists = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                // A new client is created per call, so no connection is reused between this lookup
                // and the others in the class.
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The job ID and warehouse go before the expression and sort order; both are
                // strings, so exchanging them would compile but send each value in the other's
                // slot.
                dsJobItemsLists = objListOfValuesServiceClient.ReteriveJobOrderItemListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringJobID, stringWarehouse, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                // The DataSet is returned as the service built it; no rows or columns are changed
                // here.
                return dsJobItemsLists;
            }
            catch (InvalidOperationException objEx)
            {
                // Aborting before logging releases the channel first, so a slow or failing log
                // write does not keep it open.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objEx);
                // FAILED is the only status this class itself ever sets; other status values come
                // from the service.
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objEx, out stringOutputResult);
                return null;
            }
            catch (Exception objEx)
            {
                // Reached by any exception other than InvalidOperationException, with identical
                // steps.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objEx);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objEx, out stringOutputResult);
                return null;
            }
            finally
            {
                // After a successful Close or a handled Abort the state is Closed, so this runs
                // Close only for a client left in some other state.
                if ((objListOfValuesServiceClient != null) && ((objListOfValuesServiceClient.State != CommunicationState.Closed)))
                    objListOfValuesServiceClient.Close();
                dsJobItemsLists = null;
            }
        }

        /// <summary>
        /// Retreive RetrieveCostAdjustmentProductListsR1V1
        /// </summary>
        /// <param name="stringCustomer">stringCustomer</param>
        /// <param name="stringWarehouse">stringWarehouse</param>
        /// <param name="stringExpression">stringExpression</param>
        /// <param name="stringOrderBy">stringOrderBy</param>
        /// <param name="intRecordFrom">intRecordFrom</param>
        /// <param name="intRecordTo">intRecordTo</param>
        /// <param name="intRecordCount">intRecordCount</param>
        /// <param name="stringStatus">stringStatus</param>
        /// <param name="stringOutputResult">stringOutputResult</param>
        /// <returns>Dataset</returns>
        public DataSet RetrieveCostAdjustmentProductListsR1V1(string stringCustomer, string stringWarehouse, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Preallocated for the out parameter; both the service call and GetOutputResult
            // replace it, so its contents are never what the caller reads after this method
            // returns normally.
            stringOutputResult = new string[3];
            DataSet dsUpdatableProductsLists = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                // The field is overwritten with the new client, so the handlers act on the client
                // for this call and not one left from an earlier lookup.
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The public method is named with Lists while the proxy operation uses List;
                // customer then warehouse are the two filters and go ahead of the expression and
                // sort order.
                dsUpdatableProductsLists = objListOfValuesServiceClient.RetrieveCostAdjustmentProductListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringCustomer, stringWarehouse, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                // Returns the service's DataSet directly; an empty result from the service comes
                // back as that set, not as null.
                return dsUpdatableProductsLists;
            }
            catch (InvalidOperationException objEx)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objEx);
                stringStatus = "FAILED";
                // The output array built here replaces the one the service would have supplied,
                // carrying the exception's details to the caller.
                GetOutputResult(stringInfo, objEx, out stringOutputResult);
                return null;
            }
            catch (Exception objEx)
            {
                // Same steps as the InvalidOperationException handler above it, for all remaining
                // exception types.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objEx);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objEx, out stringOutputResult);
                return null;
            }
            finally
            {
                // Runs after every exit, including the return statements, so a client left open by
                // any path is closed before the method ends.
                if ((objListOfValuesServiceClient != null) && ((objListOfValuesServiceClient.State != CommunicationState.Closed)))
                    objListOfValuesServiceClient.Close();
                dsUpdatableProductsLists = null;
            }
        }

        /// <summary>
        /// Reterive ReteriveSRPOProductsR1V1
        /// </summary>
        /// <param name="stringExpression">stringExpression</param>
        /// <param name="stringOrderBy">stringOrderBy</param>
        /// <param name="intRecordFrom">intRecordFrom</param>
        /// <param name="intRecordTo">intRecordTo</param>
        /// <param name="intRecordCount">intRecordCount</param>
        /// <param name="stringStatus">stringStatus</param>
        /// <param name="stringOutputResult">stringOutputResult</param>
        /// <returns>Dataset</returns>
        public DataSet ReteriveSRPOProductsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Same preset pattern; this lookup takes no ID filter, only the expression, sort order
            // and record range.
            stringOutputResult = new string[3];
            DataSet dsReteriveSRPOProductsList = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Here stringInfo goes straight after the three out values, ahead of the
                // expression and sort order, unlike most lookups in this class; all are strings,
                // so a change to this call must follow the proxy's own order or values land in the
                // wrong parameters.
                dsReteriveSRPOProductsList = objListOfValuesServiceClient.ReteriveSRPOProductR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo);
                // Close runs only after the DataSet has been received, so the whole reply is in
                // hand before the channel is shut.
                objListOfValuesServiceClient.Close();
                return dsReteriveSRPOProductsList;
            }
            catch (InvalidOperationException objEx)
            {
                // A client left Faulted by the exception cannot be closed normally, so Abort is
                // the way to release it here.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objEx);
                stringStatus = "FAILED";
                // GetOutputResult writes the out array itself, so this handler does not need to
                // assign stringOutputResult directly.
                GetOutputResult(stringInfo, objEx, out stringOutputResult);
                return null;
            }
            catch (Exception objEx)
            {
                // Catches everything the handler above does not, giving callers a single failure
                // shape: null, FAILED and a filled output array.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objEx);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objEx, out stringOutputResult);
                return null;
            }
            finally
            {
                // Skipped on the normal paths, because both Close and Abort leave the client
                // Closed.
                if ((objListOfValuesServiceClient != null) && ((objListOfValuesServiceClient.State != CommunicationState.Closed)))
                    objListOfValuesServiceClient.Close();
                dsReteriveSRPOProductsList = null;
            }
        }

        /// <summary>
        /// Reterive ReterivePutawayGRNNosListsR1V1
        /// </summary>
        /// <param name="stringExpression">stringExpression</param>
        /// <param name="stringOrderBy">stringOrderBy</param>
        /// <param name="intRecordFrom">intRecordFrom</param>
        /// <param name="intRecordTo">intRecordTo</param>
        /// <param name="intRecordCount">intRecordCount</param>
        /// <param name="stringStatus">stringStatus</param>
        /// <param name="stringOutputResult">stringOutputResult</param>
        /// <returns>Dataset</returns>
        public DataSet ReterivePutawayGRNNosListsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // The three-slot array is a placeholder that the service call or GetOutputResult
            // replaces.
            stringOutputResult = new string[3];
            DataSet dsReterivePutawayGRNNosLists = new DataSet();
            // Zero until the service reports a count; a handled failure returns with this value
            // unless the call wrote one first.
            intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                // The client is taken per call from GetServiceAuthentication for stringInfo, the
                // same value later passed to the service, WriteLog and GetOutputResult.
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // No ID filter for this query: expression, sort order, stringInfo, then the record
                // range, in the proxy's order.
                dsReterivePutawayGRNNosLists = objListOfValuesServiceClient.ReterivePutawayGRNNoListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return dsReterivePutawayGRNNosLists;
            }
            catch (InvalidOperationException objEx)
            {
                // The null test guards the field being used before any client has been stored in
                // it.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objEx);
                // Together with the null return this marks the call as failed for the caller.
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objEx, out stringOutputResult);
                return null;
            }
            catch (Exception objEx)
            {
                // Any other exception is handled the same way, so nothing escapes to the caller
                // from the call itself.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objEx);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objEx, out stringOutputResult);
                return null;
            }
            finally
            {
                // Closes only a client that neither the success path nor a handler has already
                // shut.
                if ((objListOfValuesServiceClient != null) && ((objListOfValuesServiceClient.State != CommunicationState.Closed)))
                    objListOfValuesServiceClient.Close();
                dsReterivePutawayGRNNosLists = null;
            }
        }

        /// <summary>
        /// Reterive ReterivePutawayGRNProductsListR1V1
        /// </summary>
        /// <param name="stringGrnID">stringGrnID</param>
        /// <param name="stringWarehouse">stringWarehouse</param>
        /// <param name="stringExpression">stringExpression</param>
        /// <param name="stringOrderBy">stringOrderBy</param>
        /// <param name="intRecordFrom">intRecordFrom</param>
        /// <param name="intRecordTo">intRecordTo</param>
        /// <param name="intRecordCount">intRecordCount</param>
        /// <param name="stringStatus">stringStatus</param>
        /// <param name="stringOutputResult">stringOutputResult</param>
        /// <returns>Dataset</returns>
        public DataSet ReterivePutawayGRNProductsListR1V1(string stringGrnID, string stringWarehouse, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Starting values for the out parameters, in place before the service is reached.
            stringOutputResult = new string[3];
            DataSet dsProductLists = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                // If GetServiceAuthentication throws, control goes straight to the handlers with
                // the field still holding any earlier client.
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The GRN ID and the warehouse come first among the inputs, then expression, sort
                // order, stringInfo and the record range; the first four are all strings, so their
                // order here must match the proxy's.
                dsProductLists = objListOfValuesServiceClient.ReterivePutawayGRNProductListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringGrnID, stringWarehouse, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                // The service's DataSet goes back as is, along with the count, status and output
                // array it filled.
                return dsProductLists;
            }
            catch (InvalidOperationException objEx)
            {
                // Abort needs no reply from the service, so it works even when the exception came
                // from a broken connection.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objEx);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objEx, out stringOutputResult);
                return null;
            }
            catch (Exception objEx)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objEx);
                // Overrides any status the service may have set, since the call did not finish.
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objEx, out stringOutputResult);
                return null;
            }
            finally
            {
                // A last check on the client's state; on the usual paths it is already Closed and
                // Close is not called.
                if ((objListOfValuesServiceClient != null) && ((objListOfValuesServiceClient.State != CommunicationState.Closed)))
                    objListOfValuesServiceClient.Close();
                // Clearing the local after return does not affect the DataSet the caller already
                // holds.
                dsProductLists = null;
            }
        }

        /// <summary>
        /// Retrieve GeneratedPickingListsR1V1
        /// </summary>
        /// <param name="stringExpression">stringExpression</param>
        /// <param name="stringOrderBy">stringOrderBy</param>
        /// <param name="intRecordFrom">intRecordFrom</param>
        /// <param name="intRecordTo">intRecordTo</param>
        /// <param name="intRecordCount">intRecordCount</param>
        /// <param name="stringStatus">stringStatus</param>
        /// <param name="stringOutputResult">stringOutputResult</param>
        /// <returns>Dataset</returns>
        public DataSet RetrieveGeneratedPickingListsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Preset out array, replaced on success by the service and on failure by
            // GetOutputResult.
            stringOutputResult = new string[3];
            DataSet dsGeneratedPickingLists = new DataSet();
            // Set here so both handlers can return without assigning the count themselves.
            intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                // The client is stored in the shared field, which is what lets the handlers and
                // the finally block abort or close it.
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Only the filter expression, sort order, stringInfo and record range are sent;
                // there is no separate ID argument for this lookup.
                dsGeneratedPickingLists = objListOfValuesServiceClient.RetrieveGeneratedPickingListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return dsGeneratedPickingLists;
            }
            catch (InvalidOperationException objEx)
            {
                // Aborting first ensures the client is shut before any of the reporting steps run.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objEx);
                stringStatus = "FAILED";
                // The output array the caller receives on failure comes from here, not from the
                // service.
                GetOutputResult(stringInfo, objEx, out stringOutputResult);
                return null;
            }
            catch (Exception objEx)
            {
                // Same steps for any exception type not caught above.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objEx);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objEx, out stringOutputResult);
                return null;
            }
            finally
            {
                // Close is skipped when the state is already Closed, which is the case after the
                // normal Close or an Abort.
                if ((objListOfValuesServiceClient != null) && ((objListOfValuesServiceClient.State != CommunicationState.Closed)))
                    objListOfValuesServiceClient.Close();
                dsGeneratedPickingLists = null;
            }
        }

        /// <summary>
        /// Reterive Loading Service Points ListsR1V1
        /// </summary>
        /// <param name="stringWoID">stringWoID</param>
        /// <param name="stringValue">stringValue</param>
        /// <param name="stringOrderBy">stringOrderBy</param>
        /// <param name="intRecordFrom">intRecordFrom</param>
        /// <param name="intRecordTo">intRecordTo</param>
        /// <param name="intTotalRecord">intTotalRecord</param>
        /// <param name="stringStatus">stringStatus</param>
        /// <param name="stringOutputResult">stringOutputResult</param>
        /// <returns>Dataset</returns>
        public DataSet ReteriveLoadingServicePointsR1V1(string stringWoID, string stringValue, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotalRecord, out string stringStatus, out string[] stringOutputResult)
        {
            // Out values preset as in the other lookups, so every return path has them assigned.
            stringOutputResult = new string[3];
            // The count here is named intTotalRecord; it still starts at zero and is filled by the
            // service on success.
            intTotalRecord = 0;
            // Declared without a starting value, which compiles because it is read only in the
            // return on the success path and is assigned null in finally.
            DataSet dsLoadingServicePointLists;
            try
            {
                objAuthentication = new Authentication();
                // A new client per call, stored in the shared field for the handlers below.
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // In this call stringInfo comes last, after the record range, and the filter is
                // named stringValue; the work-order ID comes before it. The order differs from
                // most other lookups here, so it must follow the proxy's own signature.
                dsLoadingServicePointLists = objListOfValuesServiceClient.ReteriveLoadingServicePointR1V1(out intTotalRecord, out stringStatus, out stringOutputResult, stringWoID, stringValue, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
                // Close before return, so the finally check finds the client already Closed.
                objListOfValuesServiceClient.Close();
                return dsLoadingServicePointLists;
            }
            catch (EndpointNotFoundException objEx)
            {
                // Handlers go from most to least specific: EndpointNotFoundException and
                // FaultException both derive from CommunicationException and must sit above it,
                // and every one must sit above Exception, or the compiler rejects the later
                // handler as unreachable. All six take the same steps.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objEx);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objEx, out stringOutputResult);
                return null;
            }
            catch (FaultException objEx)
            {
                // FaultException carries an error the service sent back in its reply; the client
                // is still aborted rather than closed.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objEx);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objEx, out stringOutputResult);
                return null;
            }
            catch (CommunicationException objEx)
            {
                // Catches the remaining communication errors that the two handlers above do not.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objEx);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objEx, out stringOutputResult);
                return null;
            }
            catch (NullReferenceException objEx)
            {
                // A NullReferenceException, for example from a null client or reply, is reported
                // the same way as a communication error.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objEx);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objEx, out stringOutputResult);
                return null;
            }
            catch (InvalidOperationException objEx)
            {
                // InvalidOperationException is handled separately but with the same abort, log and
                // FAILED steps.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objEx);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objEx, out stringOutputResult);
                return null;
            }
            catch (Exception objEx)
            {
                // Catch-all for every other exception, again with identical steps.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objEx);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objEx, out stringOutputResult);
                return null;
            }
            finally
            {
                // Runs after any of the seven exits above; Close is called only if the client is
                // not yet Closed.
                if ((objListOfValuesServiceClient != null) && ((objListOfValuesServiceClient.State != CommunicationState.Closed)))
                    objListOfValuesServiceClient.Close();
                // This null assignment is also what gives the unassigned local a value on the
                // paths that never reached the service call.
                dsLoadingServicePointLists = null;
            }
        }

        /// <summary>
        /// Reterive Loading JobOrdersR1V1
        /// </summary>
        /// <param name="stringValue">stringValue</param>
        /// <param name="stringOrderBy">stringOrderBy</param>
        /// <param name="intRecordFrom">intRecordFrom</param>
        /// <param name="intRecordTo">intRecordTo</param>
        /// <param name="intTotalRecord">intTotalRecord</param>
        /// <param name="stringStatus">stringStatus</param>
        /// <param name="stringOutputResult">stringOutputResult</param>
        /// <returns>Dataset</returns>
        public DataSet ReteriveLoadingJobOrdersR1V1(string stringValue, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotalRecord, out string stringStatus, out string[] stringOutputResult)
        {
            // Preset out array, replaced by the service on success or by GetOutputResult on
            // failure.
            stringOutputResult = new string[3];
            intTotalRecord = 0;
            // No initializer is needed, since the local is only read on the success path after the
            // service call assigns it.
            DataSet dsJobOrderLists;
            try
            {
                objAuthentication = new Authentication();
                // The client is taken per call from GetServiceAuthentication and kept in the
                // shared field for the handlers and finally block.
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // No ID filter here: stringValue and the sort order, then the record range, with
                // stringInfo last, matching the proxy's argument order.
                dsJobOrderLists = objListOfValuesServiceClient.ReteriveLoadingJobOrdersR1V1(out intTotalRecord, out stringStatus, out stringOutputResult, stringValue, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
                objListOfValuesServiceClient.Close();
                // Returns the DataSet exactly as the service built it.
                return dsJobOrderLists;
            }
            catch (EndpointNotFoundException objEx)
            {
                // EndpointNotFoundException is caught first; being a CommunicationException, it
                // would otherwise fall to the broader handler below with the same steps.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objEx);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objEx, out stringOutputResult);
                return null;
            }
            catch (FaultException objEx)
            {
                // Errors the service reports in its reply land here before the general
                // communication handler.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objEx);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objEx, out stringOutputResult);
                return null;
            }
            catch (CommunicationException objEx)
            {
                // Other communication errors; placed after its two subclasses so those handlers
                // stay reachable.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objEx);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objEx, out stringOutputResult);
                return null;
            }
            catch (NullReferenceException objEx)
            {
                // Handled like the rest: the client is aborted and the caller gets null with
                // FAILED.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objEx);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objEx, out stringOutputResult);
                return null;
            }
            catch (InvalidOperationException objEx)
            {
                // Must stay above the Exception handler, since a base-type handler placed first
                // would make this one unreachable.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objEx);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objEx, out stringOutputResult);
                return null;
            }
            catch (Exception objEx)
            {
                // Takes any exception not matched by the five handlers above.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objEx);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objEx, out stringOutputResult);
                return null;
            }
            finally
            {
                // After Close or Abort the state is Closed, so this Close only runs for a client
                // left in any other state.
                if ((objListOfValuesServiceClient != null) && ((objListOfValuesServiceClient.State != CommunicationState.Closed)))
                    objListOfValuesServiceClient.Close();
                dsJobOrderLists = null;
            }
        }

        /// <summary>
        /// Reterive LoadingTruckJobListsR1V1
        /// </summary>
        /// <param name="stringJobID">stringJobID</param>
        /// <param name="stringServicePoID">stringServicePoID</param>
        /// <param name="stringExpression">stringExpression</param>
        /// <param name="stringOrderBy">stringOrderBy</param>
        /// <param name="intRecordFrom">intRecordFrom</param>
        /// <param name="intRecordTo">intRecordTo</param>
        /// <param name="intRecordCount">intRecordCount</param>
        /// <param name="stringStatus">stringStatus</param>
        /// <param name="stringOutputResult">stringOutputResult</param>
        /// <returns>Dataset</returns>
        public DataSet ReteriveLoadingTruckJobListsR1V1(string stringJobID, string stringServicePoID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Starting values for the out parameters, needed because the handlers return without
            // setting all of them.
            stringOutputResult = new string[3];
            DataSet dsTruckJobLists = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                // The client for this call replaces any earlier one in the shared field.
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The job ID and the service point ID go first, then expression, sort order,
                // stringInfo and the record range; the leading string arguments must keep the
                // proxy's order, since swapping them still compiles.
                dsTruckJobLists = objListOfValuesServiceClient.ReteriveLoadingTruckJobListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringJobID, stringServicePoID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                // The count, status and output array filled by the service reach the caller
                // through the out parameters passed straight into the call.
                return dsTruckJobLists;
            }
            catch (InvalidOperationException objEx)
            {
                // Abort releases the client without the graceful shutdown that Close attempts,
                // which cannot succeed on a Faulted channel.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objEx);
                // The caller checks for FAILED or a null DataSet to detect this path.
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objEx, out stringOutputResult);
                return null;
            }
            catch (Exception objEx)
            {
                // Same handling for every exception not caught above.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objEx);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objEx, out stringOutputResult);
                return null;
            }
            finally
            {
                // Closes only a client still open after the try or a handler has run.
                if ((objListOfValuesServiceClient != null) && ((objListOfValuesServiceClient.State != CommunicationState.Closed)))
                    objListOfValuesServiceClient.Close();
                dsTruckJobLists = null;
            }
        }

        /// <summary>
        /// Retrieve InJobContainersListsR1V1
        /// </summary>
        /// <param name="stringJobID">stringJobID</param>
        /// <param name="stringExpression">stringExpression</param>
        /// <param name="stringOrderBy">stringOrderBy</param>
        /// <param name="intRecordFrom">intRecordFrom</param>
        /// <param name="intRecordTo">intRecordTo</param>
        /// <param name="intRecordCount">intRecordCount</param>
        /// <param name="stringStatus">stringStatus</param>
        /// <param name="stringOutputResult">stringOutputResult</param>
        /// <returns>Dataset</returns>
        public DataSet RetrieveInJobContainersListR1V1(string stringJobID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Preset out array, replaced on every completed path.
            stringOutputResult = new string[3];
            DataSet dsRetrieveInJobContainersList = new DataSet();
            // Zero is what the handlers return with unless the service had already written a
            // count.
            intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                // Each call builds its own client; nothing from a previous lookup is reused except
                // the field that holds it.
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The job ID is the only filter besides the expression; it is passed on as given,
                // followed by sort order, stringInfo and the record range.
                dsRetrieveInJobContainersList = objListOfValuesServiceClient.RetrieveInJobContainerListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringJobID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                // Close has already run, so the finally block will not close the client again.
                return dsRetrieveInJobContainersList;
            }
            catch (InvalidOperationException objEx)
            {
                // The null test on the field covers a client that was never stored.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objEx);
                stringStatus = "FAILED";
                // Fills the out array from the exception, replacing the preset one.
                GetOutputResult(stringInfo, objEx, out stringOutputResult);
                return null;
            }
            catch (Exception objEx)
            {
                // The general handler, with the same steps as the one above.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objEx);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objEx, out stringOutputResult);
                return null;
            }
            finally
            {
                // Close only for a client still open; the usual paths leave it Closed.
                if ((objListOfValuesServiceClient != null) && ((objListOfValuesServiceClient.State != CommunicationState.Closed)))
                    objListOfValuesServiceClient.Close();
                dsRetrieveInJobContainersList = null;
            }
        }

        /// <summary>
        /// Reterive Release_ProductsR1V1
        /// </summary>
        /// <param name="stringCustomer">stringCustomer</param>
        /// <param name="stringValue">stringValue</param>
        /// <param name="stringOrderBy">stringOrderBy</param>
        /// <param name="intRecordFrom">intRecordFrom</param>
        /// <param name="intRecordTo">intRecordTo</param>
        /// <param name="intTotalRecord">intTotalRecord</param>
        /// <param name="stringStatus">stringStatus</param>
        /// <param name="stringOutputResult">stringOutputResult</param>
        /// <returns>Dataset</returns>
        public DataSet ReteriveRelease_ProductsR1V1(string stringCustomer, string stringValue, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotalRecord, out string stringStatus, out string[] stringOutputResult)
        {
            // Out values preset before the try so each exit path has them assigned.
            stringOutputResult = new string[3];
            intTotalRecord = 0;
            // Left unassigned here; only the success path reads it, after the service call fills
            // it.
            DataSet dsProductLists;
            try
            {
                objAuthentication = new Authentication();
                // The client is created per call and stored in the shared field.
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The customer comes first, then stringValue, the sort order, stringInfo and the
                // record range; the proxy operation is named ReteriveReleaseProductR1V1, without
                // the underscore of this method's name.
                dsProductLists = objListOfValuesServiceClient.ReteriveReleaseProductR1V1(out intTotalRecord, out stringStatus, out stringOutputResult, stringCustomer, stringValue, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                // Returns the service's DataSet unchanged.
                return dsProductLists;
            }
            catch (Exception objEx)
            {
                // This lookup has a single handler for every exception type, so endpoint,
                // communication, null-reference and invalid-operation errors all take the same
                // abort, log and FAILED steps.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objEx);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objEx, out stringOutputResult);
                return null;
            }
            finally
            {
                // Runs after the return or the handler; Close is skipped when the client is
                // already Closed.
                if ((objListOfValuesServiceClient != null) && ((objListOfValuesServiceClient.State != CommunicationState.Closed)))
                    objListOfValuesServiceClient.Close();
                // Assigning null here also covers the paths where the local was never assigned.
                dsProductLists = null;
            }
        }

        /// <summary>
        /// Reterive ConversionLocByISNR1V1
        /// </summary>
        /// <param name="stringInputValues">stringInputValues</param>
        /// <param name="stringExpression">stringExpression</param>
        /// <param name="stringOrderBy">stringOrderBy</param>
        /// <param name="intRecordFrom">intRecordFrom</param>
        /// <param name="intRecordTo">intRecordTo</param>
        /// <param name="intRecordCount">intRecordCount</param>
        /// <param name="stringStatus">stringStatus</param>
        /// <param name="stringOutputResult">stringOutputResult</param>
        /// <returns>Dataset</returns>
        public DataSet ReteriveConversionLocByISNR1V1(string[] stringInputValues, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // The three-slot array is replaced by the service on success or by GetOutputResult on
            // failure.
            stringOutputResult = new string[3];
            DataSet dsReteriveConversionLocByISNLists = new DataSet();
            // Set before the try for the handler, which returns without setting the count.
            intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                // Client for this call, held in the shared field for the handler and finally
                // block.
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The whole input array is passed as one argument ahead of the expression and sort
                // order, with no check on its length or contents here; the proxy operation is
                // ReteriveConversionLocProByISNR1V1.
                dsReteriveConversionLocByISNLists = objListOfValuesServiceClient.ReteriveConversionLocProByISNR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInputValues, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                // The DataSet goes back as the service built it.
                return dsReteriveConversionLocByISNLists;
            }
            catch (Exception objEx)
            {
                // A single handler covers every exception type for this lookup.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objEx);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objEx, out stringOutputResult);
                return null;
            }
            finally
            {
                // Closes the client only if the earlier Close or Abort has not already left it
                // Closed.
                if ((objListOfValuesServiceClient != null) && ((objListOfValuesServiceClient.State != CommunicationState.Closed)))
                    objListOfValuesServiceClient.Close();
                dsReteriveConversionLocByISNLists = null;
            }
        }

        /// <summary>
        /// Reterive PrintPickingNosListsR1V1
        /// </summary>
        /// <param name="stringExpression">stringExpression</param>
        /// <param name="stringOrderBy">stringOrderBy</param>
        /// <param name="intRecordFrom">intRecordFrom</param>
        /// <param name="intRecordTo">intRecordTo</param>
        /// <param name="intRecordCount">intRecordCount</param>
        /// <param name="stringStatus">stringStatus</param>
        /// <param name="stringOutputResult">stringOutputResult</param>
        /// <returns>Dataset</returns>
        public DataSet ReterivePrintPickingNosListsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Out values preset so every return path has them assigned.
            stringOutputResult = new string[3];
            DataSet dsPrintPickingNosLists = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                // A new client per call replaces the one from any earlier lookup in the shared
                // field.
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // No ID filter: expression, sort order, stringInfo and record range, in the
                // proxy's order.
                dsPrintPickingNosLists = objListOfValuesServiceClient.ReterivePrintPickingNoListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                // Close is called before the DataSet is returned, so the client is shut on the
                // success path.
                return dsPrintPickingNosLists;
            }
            catch (InvalidOperationException objEx)
            {
                // Abort is the only way to release a client left Faulted by the exception.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objEx);
                // Marks the result as failed; the service's own status is not kept on this path.
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objEx, out stringOutputResult);
                return null;
            }
            catch (Exception objEx)
            {
                // Same steps for every exception not matched above.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objEx);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objEx, out stringOutputResult);
                return null;
            }
            finally
            {
                // After Close or Abort the client is Closed and this check does nothing.
                if ((objListOfValuesServiceClient != null) && ((objListOfValuesServiceClient.State != CommunicationState.Closed)))
                    objListOfValuesServiceClient.Close();
                dsPrintPickingNosLists = null;
            }
        }

        /// <summary>
        /// Reterive PickingBatchNosListR1V1
        /// </summary>
        /// <param name="stringFromPickingID">stringFromPickingID</param>
        /// <param name="stringToPickingID">stringToPickingID</param>
        /// <param name="stringExpression">stringExpression</param>
        /// <param name="stringOrderBy">stringOrderBy</param>
        /// <param name="intRecordFrom">intRecordFrom</param>
        /// <param name="intRecordTo">intRecordTo</param>
        /// <param name="intRecordCount">intRecordCount</param>
        /// <param name="stringStatus">stringStatus</param>
        /// <param name="stringOutputResult">stringOutputResult</param>
        /// <returns>Dataset</returns>
        public DataSet ReterivePickingBatchNosListR1V1(string stringFromPickingID, string stringToPickingID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Out values preset as in the other lookups.
            stringOutputResult = new string[3];
            // The local's name matches the one in the lookup above, but it is a separate variable
            // scoped to this method.
            DataSet dsPrintPickingNosLists = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                // The client for this call goes into the shared field, replacing any earlier one.
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The from and to picking IDs come first, in that order, then expression, sort
                // order, stringInfo and the record range; all leading inputs are strings, so
                // exchanging the two IDs would compile but pass them in each other's slots.
                dsPrintPickingNosLists = objListOfValuesServiceClient.ReterivePickingBatchNoListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringFromPickingID, stringToPickingID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                // Returns the DataSet as the service built it.
                return dsPrintPickingNosLists;
            }
            catch (InvalidOperationException objEx)
            {
                // Abort before logging, so the channel is released first.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objEx);
                stringStatus = "FAILED";
                // The caller's output array on failure is built here from the exception.
                GetOutputResult(stringInfo, objEx, out stringOutputResult);
                return null;
            }
            catch (Exception objEx)
            {
                // Same steps as the handler above for all remaining exceptions.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objEx);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objEx, out stringOutputResult);
                return null;
            }
            finally
            {
                // Closes only a client left in a state other than Closed.
                if ((objListOfValuesServiceClient != null) && ((objListOfValuesServiceClient.State != CommunicationState.Closed)))
                    objListOfValuesServiceClient.Close();
                dsPrintPickingNosLists = null;
            }
        }

        /// <summary>
        /// RetrieveCustomerConsigneeDetailsListsR1V1
        /// </summary>
        /// <param name="stringCustomer">stringCustomer</param>
        /// <param name="stringExpression">stringExpression</param>
        /// <param name="stringOrderBy">stringOrderBy</param>
        /// <param name="intRecordFrom">intRecordFrom</param>
        /// <param name="intRecordTo">intRecordTo</param>
        /// <param name="intRecordCount">intRecordCount</param>
        /// <param name="stringStatus">stringStatus</param>
        /// <param name="stringOutputResult">stringOutputResult</param>
        /// <returns>Dataset</returns>
        public DataSet RetrieveCustomerConsigneeDetailsListR1V1(string stringCustomer, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // The out array is replaced by the service or by GetOutputResult, depending on which
            // path completes.
            stringOutputResult = new string[3];
            DataSet dsConsigneeLists = new DataSet();
            // Set before the try for both handlers, which return without assigning the count.
            intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                // Client created per call and stored in the shared field for the handlers and
                // finally block.
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The customer is the only filter besides the expression; it is followed by sort
                // order, stringInfo and the record range in the proxy's order.
                dsConsigneeLists = objListOfValuesServiceClient.RetrieveCustomerConsigneeDetailListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringCustomer, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                // The DataSet, count, status and output array all come from the service on this
                // path.
                return dsConsigneeLists;
            }
            catch (InvalidOperationException objEx)
            {
                // The null test guards a field that has not yet been assigned a client.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objEx);
                // Callers treat FAILED together with a null return as a failed lookup.
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objEx, out stringOutputResult);
                return null;
            }
            catch (Exception objEx)
            {
                // Any other exception is handled the same way.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objEx);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objEx, out stringOutputResult);
                return null;
            }
            finally
            {
                // Skipped on the usual paths, where Close or Abort has already left the client
                // Closed.
                if ((objListOfValuesServiceClient != null) && ((objListOfValuesServiceClient.State != CommunicationState.Closed)))
                    objListOfValuesServiceClient.Close();
                dsConsigneeLists = null;
            }
        }

        /// <summary>
        /// Retrieve Inventory ProductStockCodeLists R1V1
        /// </summary>
        /// <param name="stringProduct">stringProduct</param>
        /// <param name="stringExpression">stringExpression</param>
        /// <param name="stringOrderBy">stringOrderBy</param>
        /// <param name="intRecordFrom">intRecordFrom</param>
        /// <param name="intRecordTo">intRecordTo</param>
        /// <param name="intRecordCount">intRecordCount</param>
        /// <param name="stringStatus">stringStatus</param>
        /// <param name="stringOutputResult">stringOutputResult</param>
        /// <returns>Dataset</returns>
        public DataSet RetrieveInvProductStockCodesListR1V1(string stringProduct, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Out values preset so every exit returns them assigned.
            stringOutputResult = new string[3];
            DataSet dsRetriveInvProductStockCodeLists = new DataSet();
            // The count starts at zero, and a handled failure returns with the value the variable
            // holds.
            intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                // The client is taken from GetServiceAuthentication for stringInfo and replaces
                // the one in the shared field.
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The product is the only filter besides the expression; it is followed by sort
                // order, stringInfo and the record range, matching the proxy's argument order.
                dsRetriveInvProductStockCodeLists = objListOfValuesServiceClient.RetrieveInvProductStockCodeListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringProduct, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                // Returns the DataSet unchanged after the client has been closed.
                return dsRetriveInvProductStockCodeLists;
            }
            catch (InvalidOperationException objEx)
            {
                // Abort releases the channel without the exchange that Close attempts.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objEx);
                stringStatus = "FAILED";
                // Replaces the preset output array with one built from the exception.
                GetOutputResult(stringInfo, objEx, out stringOutputResult);
                return null;
            }
            catch (Exception objEx)
            {
                // The general handler, with the same steps as the InvalidOperationException
                // handler above it.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, objEx);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, objEx, out stringOutputResult);
                return null;
            }
            finally
            {
                // Close runs only if neither the success path nor a handler has already closed the
                // client.
                if ((objListOfValuesServiceClient != null) && ((objListOfValuesServiceClient.State != CommunicationState.Closed)))
                    objListOfValuesServiceClient.Close();
                // Clearing the local leaves the DataSet already returned to the caller unchanged.
                dsRetriveInvProductStockCodeLists = null;
            }
        }
    }
}
