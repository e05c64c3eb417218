/*
 * Wraps a set of list-of-values lookups on a remote service so that each public method opens an
 * authenticated client, makes exactly one service call and shuts the client down again. Every
 * method follows the same path: it creates a new Authentication, gets objListOfValuesServiceClient
 * from GetServiceAuthentication(stringInfo), calls one service operation with the caller's filters
 * plus stringInfo, closes the client and returns the service's DataSet or string. The client is
 * held in a class field rather than a local, so each call replaces whatever client the field held
 * before. On any exception the client is aborted, the error goes to WriteLog, the status becomes
 * "FAILED", GetOutputResult fills the output array and the method returns null. A finally block
 * then closes any client whose state is not already Closed.
 */
using System;
using System.Data;
using Evtaren.G8CLS.Proxy.ListOfValues.GSListOfValuesService;
using ExceptionUtility;
using Evtaren.ServiceSecurity;

namespace Evtaren.G8CLS.Proxy.ListOfValues
{
    public partial class clsListOfValues : ExceptionManager
    {

        #region Methods for Loading Findings

        //************************************************ Module - 01- Inventory Management *****************************************************//

        #region public DataSet RetrieveInvWarehouseRefItemsLOVR1V1(string stringWarehouseRefNo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out String stringStatus, out string[] stringOutputResult)

        public DataSet RetrieveInvWarehouseRefItemsLOVR1V1(string stringWarehouseRefNo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out String stringStatus, out string[] stringOutputResult)
        {
            // Assigned first because neither catch block sets the count, and C# requires an out
            // parameter to be definitely assigned on every return path. A failed call therefore
            // reports a count of 0 alongside a null DataSet.
            intRecordCount = 0;
            // The three-slot array exists only to satisfy definite assignment before the try. On
            // success it is replaced by the array the service call hands back. On failure it is
            // replaced by the one GetOutputResult produces.
            stringOutputResult = new String[3];
            try
            {
                // A new Authentication is created on every call and stored in the shared field
                // objAuthentication, replacing any earlier instance; nothing in these methods
                // reuses one across calls.
                objAuthentication = new Authentication();
                // stringInfo is the one piece of context that flows everywhere in these methods:
                // into GetServiceAuthentication here, then into the service operation, WriteLog
                // and GetOutputResult.
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Maps to the service operation RetrieveInvWarehouseRefItemLOVR1V1 (singular Item,
                // unlike this method). The service takes its out parameters first, then
                // stringWarehouseRefNo, stringExpression, stringOrderBy, stringInfo and finally
                // the row window intRecordFrom to intRecordTo. None of these values is checked on
                // this side.
                var q = objListOfValuesServiceClient.RetrieveInvWarehouseRefItemLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringWarehouseRefNo, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                // Closing before the return puts the client in the Closed state, so the finally
                // block skips its own Close. If this Close throws, the catch blocks abort the
                // client and the method returns null even though the query itself had already
                // succeeded.
                objListOfValuesServiceClient.Close();
                // The DataSet reference from the service is handed back without any change to its
                // tables, rows or columns in this layer.
                return q;
            }
            catch (System.InvalidOperationException exception)
            {
                // Abort is used instead of Close because Close on a faulted channel raises a
                // further exception. Abort tears the channel down without contacting the service
                // and leaves its State as Closed, which the finally block relies on.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                // The failure is logged before any out parameter is set, so the log entry is
                // written even if GetOutputResult below throws.
                WriteLog(stringInfo, exception);
                // "FAILED" is the status literal on every error path in this file. It must be
                // assigned here because the service call may have thrown before producing its own
                // status, and the out parameter would otherwise be unassigned.
                stringStatus = "FAILED";
                // GetOutputResult derives the output array from the exception and stringInfo. It
                // overwrites whatever the service call or the initial three-slot array left in
                // stringOutputResult.
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                // Failure is signalled by null rather than an empty DataSet, so callers must test
                // for null or for the "FAILED" status before reading tables.
                return null;
            }
            catch (Exception exception)
            {
                // Any other exception, such as an error raised by the remote call or by Close,
                // gets the same abort, log, status and output-array handling as the
                // InvalidOperationException branch above.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                // Runs on every exit. After the Close in the try block or an Abort in a catch
                // block the state is already Closed, so this Close only fires on a path that left
                // the channel in some other state.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        }
        #endregion

        #endregion

        //********************************** Module - 02- Warehouse Management***********************************************//


        #region public DataSet RetrieveWareHousesLotGrnR1V1(string stringLotID, out String stringStatus, out string[] stringOutputResult)

        public DataSet RetrieveWareHousesLotGrnR1V1(string stringLotID, out String stringStatus, out string[] stringOutputResult)
        {
            // This lookup has no row window and no count, so the output array is the only out
            // parameter needing early assignment. stringStatus gets its value either from the
            // service call or from a catch block.
            stringOutputResult = new String[3];
            try
            {
                // Authentication is rebuilt here exactly as in the paged lookups; the client
                // obtained next overwrites the shared field used by every other method in the
                // class.
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Calls RetrieveWareHouseLotGrnR1V1 (singular WareHouse) with only the lot
                // identifier and stringInfo. Because there is no expression, ordering or row
                // window, the service alone decides how many rows come back.
                var q = objListOfValuesServiceClient.RetrieveWareHouseLotGrnR1V1(out stringStatus, out stringOutputResult, stringLotID, stringInfo);
                // Same ordering as the paged methods: the client is closed before the return, so
                // the finally block finds it Closed and does nothing.
                objListOfValuesServiceClient.Close();
                return q;
            }
            catch (System.InvalidOperationException exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                // Set explicitly because the service's out status may never have been written when
                // the call throws.
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                // Failure yields null, so a caller reading lot data must check for null before
                // touching its tables.
                return null;
            }
            catch (Exception exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                // This check reads the shared field, so it closes whichever client this call
                // stored there, provided that client is not already Closed.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        }
        #endregion

        //*************************** Module - 05- Requisition ***********************************************************//

        #region public string ReteriveUsersDesignationEmailsR1V1(string stringUserID, out String stringStatus, out string[] stringOutputResult)

        public string ReteriveUsersDesignationEmailsR1V1(string stringUserID, out String stringStatus, out string[] stringOutputResult)
        {
            // Only the output array needs assigning here, because this method has no count
            // parameter and stringStatus is set on every path below.
            stringOutputResult = new String[3];
            DataSet dataSet = new DataSet();
            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Unlike the other wrappers, this one returns a string taken straight from
                // ReteriveUsersDesignationEmailR1V1 (singular Email) for the given user id. The
                // spelling Reterive matches the service operation name and must be kept when
                // calling it.
                var q = objListOfValuesServiceClient.ReteriveUsersDesignationEmailR1V1(out stringStatus, out stringOutputResult, stringUserID, stringInfo);
                objListOfValuesServiceClient.Close();
                // The string is passed through as returned by the service; this layer does not
                // split, trim or validate it.
                return q;
            }
            catch (System.InvalidOperationException exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                // The string result is null on failure. Callers should check stringStatus to tell
                // an error apart from a null coming back from the service itself.
                return null;
            }
            catch (Exception exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                // Same guard as in the DataSet methods; the return type differs, but the cleanup
                // of the shared client is identical.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        }
        #endregion


        //*************************** Module - 04- Picking ***********************************************************//

        #region public DataSet RetrievePickingsDeliveryLOVR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out String stringStatus, out string[] stringOutputResult)

        public DataSet RetrievePickingsDeliveryLOVR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out String stringStatus, out string[] stringOutputResult)
        {
            // Set to 0 so that a failed call still leaves a defined record count for the caller,
            // alongside the null DataSet.
            intRecordCount = 0;
            stringOutputResult = new String[3];
            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Only the filter, ordering and row window are sent to
                // RetrievePickingDeliveryLOVR1V1. As in the other paged calls, stringInfo sits
                // between stringOrderBy and intRecordFrom in the service's parameter order.
                var q = objListOfValuesServiceClient.RetrievePickingDeliveryLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                // A successful Close here is what keeps the finally block from closing the client
                // a second time.
                objListOfValuesServiceClient.Close();
                return q;
            }
            catch (System.InvalidOperationException exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                // The caller receives null, a count of 0 and the "FAILED" status, so all three
                // outputs agree that the query did not run.
                return null;
            }
            catch (Exception exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                // The client is only closed when its State differs from Closed, so this never
                // repeats a Close that already succeeded.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        }
        #endregion

        #region public DataSet RetrieveJobNosFromPickingLOVR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out String stringStatus, out string[] stringOutputResult)

        /// <summary>
        /// Thin wrapper over the service operation RetrieveJobNoFromPickingLOVR1V1. It takes the
        /// same expression, ordering and row window arguments as the other paged lookups and no
        /// extra key.
        /// </summary>
        public DataSet RetrieveJobNosFromPickingLOVR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out String stringStatus, out string[] stringOutputResult)
        {
            intRecordCount = 0;
            stringOutputResult = new String[3];
            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The argument order matches the picking delivery lookup above: out count, out
                // status, out result, then expression, order, stringInfo and the two row bounds.
                var q = objListOfValuesServiceClient.RetrieveJobNoFromPickingLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return q;
            }
            catch (System.InvalidOperationException exception)
            {
                // A null check is needed because the field can be null if no client was ever
                // assigned, and calling Abort on null would throw a NullReferenceException inside
                // the catch block.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            catch (Exception exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                // null rather than an empty set, consistent with every other lookup in this class.
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        }
        #endregion


         #region public DataSet RetrievePickingWarehouseRefItemsLOVR1V1(string stringWarehouse, string stringPickID, string stringWOID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out String stringStatus, out string[] stringOutputResult)

        /// <summary>
        /// Takes three identifying strings ahead of the usual filter, ordering and row window. All
        /// of them are forwarded to the service in the same order as declared here.
        /// </summary>
        public DataSet RetrievePickingWarehouseRefItemsLOVR1V1(string stringWarehouse, string stringPickID, string stringWOID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out String stringStatus, out string[] stringOutputResult)
        {
            intRecordCount = 0;
            stringOutputResult = new String[3];
            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The three identifiers go positionally in the order warehouse, pick id,
                // stringWOID, ahead of the filter text. Because all are strings, swapping two of
                // them would still compile and silently query the wrong values.
                var q = objListOfValuesServiceClient.RetrievePickingWarehouseRefItemLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringWarehouse,stringPickID,stringWOID,stringExpression,  stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return q;
            }
            catch (System.InvalidOperationException exception)
            {
                // The client is torn down before logging, so the log call does not wait on a
                // faulted channel.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            catch (Exception exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                // Closes the shared client only if neither the try block nor a catch block has
                // already brought it to Closed.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        }
        #endregion



        //*************************** Module - 10- Storage and Transhipment ****************************************//

        #region public DataSet RetrieveQuotationNoStorageLOVR1V1(string stringCustomer, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out String stringStatus, out string[] stringOutputResult)

        public DataSet RetrieveQuotationNoStorageLOVR1V1(string stringCustomer, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out String stringStatus, out string[] stringOutputResult)
        {
            // Initialised to 0 so the count is defined even when the service call never returns.
            intRecordCount = 0;
            stringOutputResult = new String[3];
            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The wrapper name spells out Quotation, but the service operation is
                // RetrieveQtnNoStorageLOVR1V1. stringCustomer is the only key, and it is passed
                // before the expression and ordering.
                var q = objListOfValuesServiceClient.RetrieveQtnNoStorageLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringCustomer, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return q;
            }
            catch (System.InvalidOperationException exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                // Every error path writes the same literal, so callers compare against "FAILED"
                // rather than against any text coming from the service.
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            catch (Exception exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        }
        #endregion

        #region public DataSet RetrieveOrdersProductLOVR1V1(string stringORDID, string stringPdtType, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out String stringStatus, out string[] stringOutputResult)

        /// <summary>
        /// Forwards an order identifier and a product type to the service alongside the usual
        /// paging arguments. The names stringORDID and stringPdtType are used as they stand.
        /// </summary>
        public DataSet RetrieveOrdersProductLOVR1V1(string stringORDID, string stringPdtType, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out String stringStatus, out string[] stringOutputResult)
        {
            intRecordCount = 0;
            stringOutputResult = new String[3];
            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Calls RetrieveOrderProductLOVR1V1. stringORDID comes first and stringPdtType
                // second; both are plain strings, so the compiler will not catch them being passed
                // the wrong way round.
                var q = objListOfValuesServiceClient.RetrieveOrderProductLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringORDID, stringPdtType, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return q;
            }
            catch (System.InvalidOperationException exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                // Assigned here because the out status from RetrieveOrderProductLOVR1V1 is not
                // guaranteed to exist once that call has thrown.
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            catch (Exception exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                // Same closing guard as the other lookups. The field is shared, so this acts on
                // the client created earlier in this same call.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        }
        #endregion

        //*************************** Module - 11- Container Operations ****************************************//



        #region public DataSet RetrieveQtnPackagesLOVR1V1(string stringContractID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out String stringStatus, out string[] stringOutputResult)

        public DataSet RetrieveQtnPackagesLOVR1V1(string stringContractID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out String stringStatus, out string[] stringOutputResult)
        {
            // Defined before the try so the caller always receives a count, which stays 0 when the
            // lookup fails.
            intRecordCount = 0;
            stringOutputResult = new String[3];
            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Calls RetrieveQtnPackageLOVR1V1 with stringContractID as the only key. The
                // plural/singular difference between this wrapper and the operation name is
                // deliberate in this file and must match the proxy.
                var q = objListOfValuesServiceClient.RetrieveQtnPackageLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringContractID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return q;
            }
            catch (System.InvalidOperationException exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                // The status literal replaces any partial status, so a caller never sees a success
                // value paired with a null DataSet.
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            catch (Exception exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        }
        #endregion

        #region public DataSet RetrieveQtnPackageServicesLOVR1V1(string stringPackageID, string stringContractID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out String stringStatus, out string[] stringOutputResult)

        /// <summary>
        /// Takes two keys, package id and contract id, in that order, followed by the standard
        /// filter, ordering and row window parameters.
        /// </summary>
        public DataSet RetrieveQtnPackageServicesLOVR1V1(string stringPackageID, string stringContractID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out String stringStatus, out string[] stringOutputResult)
        {
            intRecordCount = 0;
            stringOutputResult = new String[3];
            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Package id comes before contract id in both this signature and the
                // RetrieveQtnPackageServiceLOVR1V1 call. Keeping the order identical on both sides
                // is what keeps the two keys from being exchanged.
                var q = objListOfValuesServiceClient.RetrieveQtnPackageServiceLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringPackageID, stringContractID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return q;
            }
            catch (System.InvalidOperationException exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                // Set on both catch branches alike, so an InvalidOperationException is
                // indistinguishable from any other failure by status alone.
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            catch (Exception exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                // A client already moved to Closed by Abort is skipped here; only a client still
                // in another state gets Close.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        }
        #endregion


         #region public DataSet RetrieveATTNBrokersLOVR1V1(string stringBroker, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out String stringStatus, out string[] stringOutputResult)

        /// <summary>
        /// Wraps RetrieveATTNBrokerLOVR1V1 with stringBroker as its single key; the remaining
        /// arguments are the shared paged-lookup set.
        /// </summary>
        public DataSet RetrieveATTNBrokersLOVR1V1(string stringBroker, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out String stringStatus, out string[] stringOutputResult)
        {
            intRecordCount = 0;
            stringOutputResult = new String[3];
            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // stringBroker is passed first after the out parameters, then the expression,
                // ordering, stringInfo and row bounds, mirroring the customer variant below.
                var q = objListOfValuesServiceClient.RetrieveATTNBrokerLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringBroker, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return q;
            }
            catch (System.InvalidOperationException exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                // The exception object itself is handed to GetOutputResult, so the output array on
                // failure reflects this exception rather than anything the service returned.
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            catch (Exception exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        }
        #endregion

          #region public DataSet RetrieveATTNCustomersLOVR1V1(string stringCustomer, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out String stringStatus, out string[] stringOutputResult)

        /// <summary>
        /// Same shape as the broker lookup above, but keyed by stringCustomer and routed to
        /// RetrieveATTNCustomerLOVR1V1.
        /// </summary>
        public DataSet RetrieveATTNCustomersLOVR1V1(string stringCustomer, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out String stringStatus, out string[] stringOutputResult)
        {
            intRecordCount = 0;
            stringOutputResult = new String[3];
            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Only the key parameter and the operation name differ from the broker call; the
                // positions of stringInfo and the row bounds are the same.
                var q = objListOfValuesServiceClient.RetrieveATTNCustomerLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringCustomer, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return q;
            }
            catch (System.InvalidOperationException exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                // The caller gets null, with intRecordCount still 0 from the start of the method.
                return null;
            }
            catch (Exception exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        }
        #endregion

        #region public DataSet ReteriveCostPriceServiceR1V1(string stringCustomer,string stringFromCurrency ,DateTime ObjTransDate, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotalRecord, out String stringStatus, out string[] stringOutputResult)

        /// <summary>
        /// Forwards a customer, a source currency and a transaction DateTime along with filter,
        /// ordering and row window. It reports the count through intTotalRecord instead of
        /// intRecordCount.
        /// </summary>
        public DataSet ReteriveCostPriceServiceR1V1(string stringCustomer,string stringFromCurrency ,DateTime ObjTransDate, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotalRecord, out String stringStatus, out string[] stringOutputResult)
        {
            // The count out parameter has a different name here, but it gets the same early zero
            // assignment for the failure paths.
            intTotalRecord = 0;
            stringOutputResult = new String[3];
            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Unlike the other paged calls, ReteriveServiceID1R1V1 takes intRecordFrom and
                // intRecordTo before stringInfo. Its name also does not match this wrapper, so
                // trace it by the service name. ObjTransDate is passed as a DateTime value, not as
                // text.
                var q = objListOfValuesServiceClient.ReteriveServiceID1R1V1(out intTotalRecord, out stringStatus, out stringOutputResult, stringCustomer,stringFromCurrency, ObjTransDate, stringExpression, stringOrderBy,intRecordFrom, intRecordTo, stringInfo);
                objListOfValuesServiceClient.Close();
                return q;
            }
            catch (System.InvalidOperationException exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                // On failure there is no cost data at all: null is returned and intTotalRecord
                // stays 0.
                return null;
            }
            catch (Exception exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                // Same guard against closing twice, applied after the cost lookup's try and catch
                // blocks.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        }
        #endregion


        //*************************** Module - 12- LME Storage ***********************************************************//


        #region public DataSet RetrieveStrQtnsLMELOVR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out String stringStatus, out string[] stringOutputResult)

        public DataSet RetrieveStrQtnsLMELOVR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out String stringStatus, out string[] stringOutputResult)
        {
            // The count is zeroed first, as in every paged lookup, so the failure paths leave it
            // defined.
            intRecordCount = 0;
            stringOutputResult = new String[3];
            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Calls RetrieveStrQtnLMELOVR1V1. Its name is close to RetrieveStrgQtnLMELOVR1V1
                // used further down, but they are separate service operations, so keep the exact
                // spelling when editing either one.
                var q = objListOfValuesServiceClient.RetrieveStrQtnLMELOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return q;
            }
            catch (System.InvalidOperationException exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                // null return with status "FAILED" is the error contract here too.
                return null;
            }
            catch (Exception exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        }
        #endregion

        #region public DataSet RetrieveStrQtnOtherLOVR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out String stringStatus, out string[] stringOutputResult)

        /// <summary>
        /// The wrapper name is singular (Other) while the service operation it calls is
        /// RetrieveStrQtnOthersLOVR1V1, plural.
        /// </summary>
        public DataSet RetrieveStrQtnOtherLOVR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out String stringStatus, out string[] stringOutputResult)
        {
            intRecordCount = 0;
            stringOutputResult = new String[3];
            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Takes no key beyond the filter, ordering, stringInfo and row window, in the same
                // order as the LME lookup above.
                var q = objListOfValuesServiceClient.RetrieveStrQtnOthersLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return q;
            }
            catch (System.InvalidOperationException exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                // The exception is logged with stringInfo before the caller sees null.
                return null;
            }
            catch (Exception exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        }
        #endregion

         #region public DataSet RetrieveStrgeQtnLMELOVR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out String stringStatus, out string[] stringOutputResult)

        /// <summary>
        /// Routes to RetrieveStrgQtnLMELOVR1V1, with Strg rather than Str. It is the counterpart of
        /// the non-LME lookup that follows and has the identical parameter list.
        /// </summary>
        public DataSet RetrieveStrgeQtnLMELOVR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out String stringStatus, out string[] stringOutputResult)
        {
            intRecordCount = 0;
            stringOutputResult = new String[3];
            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Aside from the operation name, the argument list is the same as the call in
                // RetrieveStrQtnsLMELOVR1V1, so confusing the two would compile but hit the other
                // operation.
                var q = objListOfValuesServiceClient.RetrieveStrgQtnLMELOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return q;
            }
            catch (System.InvalidOperationException exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                // null here means the lookup failed, not that no quotations matched; an empty
                // match would come back from the service as a DataSet.
                return null;
            }
            catch (Exception exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        }
        #endregion


        #region public DataSet RetrieveStrgeQtnNonLMELOVR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out String stringStatus, out string[] stringOutputResult)

        /// <summary>
        /// Mirror image of the LME lookup above, calling RetrieveStrgQtnNonLMELOVR1V1 with the same
        /// arguments.
        /// </summary>
        public DataSet RetrieveStrgeQtnNonLMELOVR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out String stringStatus, out string[] stringOutputResult)
        {
            intRecordCount = 0;
            stringOutputResult = new String[3];
            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Only the operation name separates this call from the LME one; the filter,
                // ordering, stringInfo and row window are passed identically.
                var q = objListOfValuesServiceClient.RetrieveStrgQtnNonLMELOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return q;
            }
            catch (System.InvalidOperationException exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                // Same null-and-"FAILED" result as the LME variant, so callers can handle both
                // lookups with one code path.
                return null;
            }
            catch (Exception exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        }
        #endregion

          #region public DataSet RetrieveOrdersFromASNLOVR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out String stringStatus, out string[] stringOutputResult)

        /// <summary>
        /// Pages through RetrieveOrderFromASNLOVR1V1 using only the filter, ordering and row
        /// window; no identifying key is taken.
        /// </summary>
        public DataSet RetrieveOrdersFromASNLOVR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out String stringStatus, out string[] stringOutputResult)
        {
            intRecordCount = 0;
            stringOutputResult = new String[3];
            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // As with most wrappers here, the service name is singular (Order) where this
                // method says Orders.
                var q = objListOfValuesServiceClient.RetrieveOrderFromASNLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return q;
            }
            catch (System.InvalidOperationException exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                // The caller sees null and a zero count when the service call or its Close fails.
                return null;
            }
            catch (Exception exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        }
        #endregion

        #region public DataSet RetrieveTerminalsLOVR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out String stringStatus, out string[] stringOutputResult)

        /// <summary>
        /// Forwards to RetrieveTerminalLOVR1V1 with no key, using the standard expression, ordering
        /// and row window arguments.
        /// </summary>
        public DataSet RetrieveTerminalsLOVR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out String stringStatus, out string[] stringOutputResult)
        {
            intRecordCount = 0;
            stringOutputResult = new String[3];
            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // stringInfo is again placed after stringOrderBy and before the row bounds,
                // matching every paged call except the cost price lookup.
                var q = objListOfValuesServiceClient.RetrieveTerminalLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return q;
            }
            catch (System.InvalidOperationException exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                // null return after logging, as in every other lookup in this class.
                return null;
            }
            catch (Exception exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        }
        #endregion

          #region public DataSet RetrieveBLNoFromASNLOVR1V1(string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out String stringStatus, out string[] stringOutputResult)

        /// <summary>
        /// Takes a single key, stringID, used as it stands, and forwards it to
        /// RetrieveBLNoFrmASNLOVR1V1 ahead of the usual filter and paging arguments.
        /// </summary>
        public DataSet RetrieveBLNoFromASNLOVR1V1(string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out String stringStatus, out string[] stringOutputResult)
        {
            intRecordCount = 0;
            stringOutputResult = new String[3];
            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The service name abbreviates From to Frm. stringID is the first input argument
                // after the three out parameters.
                var q = objListOfValuesServiceClient.RetrieveBLNoFrmASNLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return q;
            }
            catch (System.InvalidOperationException exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                // The output array comes from GetOutputResult, replacing anything the service may
                // have written before it failed.
                return null;
            }
            catch (Exception exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        }
        #endregion

          #region public DataSet RetrieveContainerNoFromBLLOVR1V1(string stringBLNO, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out String stringStatus, out string[] stringOutputResult)

        /// <summary>
        /// Keyed by stringBLNO and routed to RetrieveContainerNoFrmBLLOVR1V1. In effect it drills
        /// down one level from the lookup above.
        /// </summary>
        public DataSet RetrieveContainerNoFromBLLOVR1V1(string stringBLNO, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out String stringStatus, out string[] stringOutputResult)
        {
            intRecordCount = 0;
            stringOutputResult = new String[3];
            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // stringBLNO is passed first, then the filter, ordering, stringInfo and the row
                // window, in the same layout as the preceding lookup.
                var q = objListOfValuesServiceClient.RetrieveContainerNoFrmBLLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringBLNO, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return q;
            }
            catch (System.InvalidOperationException exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                // Returns null with status "FAILED", the same failure shape as every other wrapper
                // in this class.
                return null;
            }
            catch (Exception exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, exception, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    // Final cleanup for the last lookup; like the others, it only closes a client
                    // that the try or catch blocks did not already bring to Closed.
                    objListOfValuesServiceClient.Close();
                }
            }
        }
        #endregion

     

    }
}
