/*
 * Fetches one page of list-of-values records as a DataSet from a remote service client and reports
 * the outcome through out parameters. Every method takes the same path: create an Authentication,
 * obtain a client from it using the instance's stringInfo field, forward the filter, sort and
 * paging arguments to the matching service operation, close the client and return the service's
 * DataSet. The authentication object and the client are instance fields that each call reassigns,
 * so one call's client replaces the one the previous call left there. On any exception the client
 * is aborted, the error is logged, stringStatus becomes "FAILED", stringOutputResult is filled by
 * GetOutputResult and null is returned.
 */
using System;
using System.Data;

using ExceptionUtility;
using Evtaren.G8CLS.Proxy.ListOfValues.GSListOfValuesService;
using Evtaren.ServiceSecurity;

namespace Evtaren.G8CLS.Proxy.ListOfValues
{
    public partial class clsListOfValues : ExceptionManager
    {
        #region RALMEDEX_MODS
        /// <summary>
        /// Fetches batch-picking detail rows through the service operation
        /// ReteriveBatchPickingDetailListR1V1, passing stringType, stringExpression, stringOrderBy
        /// and the paging bounds through unchanged. On success the DataSet, record count, status
        /// and output array all come from the service. On failure the method returns null,
        /// stringStatus is "FAILED", and stringOutputResult holds whatever GetOutputResult builds.
        /// </summary>
        public DataSet ReteriveBatchPickingDetailsListR1V1(string stringType, string stringExpression, string stringOrderBy, Int32 intRecordFrom, Int32 intRecordTo, out Int32 intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // C# requires every out parameter to be assigned before the method returns. This
            // three-element placeholder is replaced either by the service's array on success or by
            // GetOutputResult on failure.
            stringOutputResult = new string[3];
            DataSet Ds = new DataSet();
            // Neither catch block assigns intRecordCount, so this 0 is what the caller sees when
            // the failure happens before the service call has returned a count.
            intRecordCount = 0;
            try
            {
                // A fresh Authentication is created on each call and kept in the shared field.
                // GetServiceAuthentication then builds the client from stringInfo, so both steps
                // must succeed before any lookup is sent.
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The service operation takes its out values first and its inputs after, with
                // stringInfo inserted just ahead of the paging bounds. Nothing here checks
                // intRecordFrom or intRecordTo, so a range such as 1 to 50 reaches the service
                // exactly as given.
                Ds = objListOfValuesServiceClient.ReteriveBatchPickingDetailListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringType, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                // Closing on the success path moves the client to the Closed state. That state is
                // what lets the finally block skip its own Close.
                objListOfValuesServiceClient.Close();
                return Ds;
            }
            catch (InvalidOperationException invalidoException)
            {
                // Abort tears the channel down at once instead of attempting a graceful close, and
                // it leaves the client in the Closed state. The null check covers a failure in
                // GetServiceAuthentication while the field still holds no client.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                // The exception is logged with stringInfo before the out parameters are filled. A
                // log entry therefore exists even if GetOutputResult itself throws.
                WriteLog(stringInfo, invalidoException);
                stringStatus = "FAILED";
                // GetOutputResult replaces the placeholder array with output built from stringInfo
                // and the exception. Callers should test stringStatus or the null return before
                // reading any tables.
                GetOutputResult(stringInfo, invalidoException, out stringOutputResult);
                return null;
            }
            catch (Exception Exception)
            {
                // This handler catches any exception other than InvalidOperationException,
                // including one thrown by Close after the service call succeeded. In that case
                // intRecordCount keeps the service's count, but stringStatus is overwritten with
                // "FAILED" and null is returned.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, Exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, Exception, out stringOutputResult);
                return null;
            }
            finally
            {
                // There are three paths into this check. After a successful Close the state is
                // Closed and this is skipped; after Abort in a catch the state is also Closed and
                // this is skipped. Close runs here only when the client is non-null and in some
                // other state.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                { objListOfValuesServiceClient.Close(); }
                // Clearing the local has no effect on the value the caller receives, because the
                // return statement in try or catch has already evaluated it.
                Ds = null;
            }
        }

        /// <summary>
        /// Lists out-job numbers through RetrieveOutJobNoListR1V1. It has no type or key argument:
        /// only expression, order-by and the paging bounds are sent.
        /// </summary>
        public DataSet RetrieveOutJobNosListR1V1(string stringExpression, string stringOrderBy, Int32 intRecordFrom, Int32 intRecordTo, out Int32 intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet Ds = new DataSet();
            intRecordCount = 0;
            try
            {
                // Because the Authentication is rebuilt for each call, the only input this lookup
                // shares with earlier ones is the stringInfo field.
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // stringStatus has no value before this call. On the success path it is whatever
                // the service returns; only the catch blocks write "FAILED".
                Ds = objListOfValuesServiceClient.RetrieveOutJobNoListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return Ds;
            }
            catch (InvalidOperationException invalidoException)
            {
                // Worked case: if the service call throws, count stays 0 and the array stays the
                // placeholder until this handler sets the status and replaces the array.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidoException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, invalidoException, out stringOutputResult);
                return null;
            }
            catch (Exception Exception)
            {
                // InvalidOperationException is caught in the block above, ahead of this one,
                // because C# requires the more specific type first. The two handlers do identical
                // work, so a change to failure reporting has to be made in both.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, Exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, Exception, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                { objListOfValuesServiceClient.Close(); }
                Ds = null;
            }
        }

        /// <summary>
        /// Lists service profiles through RetrieveServiceProfileListR1V1. No key narrows the list
        /// to a parent record; only expression, order-by and paging are sent.
        /// </summary>
        public DataSet RetrieveServiceProfilesListR1V1(string stringExpression, string stringOrderBy, Int32 intRecordFrom, Int32 intRecordTo, out Int32 intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet Ds = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The paging bounds pass straight through, so From 51 and To 100 are sent
                // unchanged. intRecordCount takes whatever count the service reports.
                Ds = objListOfValuesServiceClient.RetrieveServiceProfileListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return Ds;
            }
            catch (InvalidOperationException invalidoException)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidoException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, invalidoException, out stringOutputResult);
                return null;
            }
            catch (Exception Exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, Exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, Exception, out stringOutputResult);
                return null;
            }
            finally
            {
                // If this Close throws, the exception leaves the method from the finally block and
                // takes the place of the return value or status already set.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                { objListOfValuesServiceClient.Close(); }
                Ds = null;
            }
        }

        /// <summary>
        /// Takes a stringType argument, like the batch-picking lookup, and forwards it first, ahead
        /// of expression and order-by, to ReteriveMasterAirwayDetailListR1V1.
        /// </summary>
        public DataSet ReteriveMasterAirwayDetailsListR1V1(string stringType, string stringExpression, string stringOrderBy, Int32 intRecordFrom, Int32 intRecordTo, out Int32 intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet Ds = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Arguments bind by position. stringType, stringExpression and stringOrderBy are
                // all strings, so swapping any two would still compile but send the wrong values
                // to the service.
                Ds = objListOfValuesServiceClient.ReteriveMasterAirwayDetailListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringType, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return Ds;
            }
            catch (InvalidOperationException invalidoException)
            {
                // The client field is shared by every method. The instance aborted here is
                // normally the one this call created. If GetServiceAuthentication threw, it is
                // whatever client an earlier call left in the field.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidoException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, invalidoException, out stringOutputResult);
                return null;
            }
            catch (Exception Exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, Exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, Exception, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                { objListOfValuesServiceClient.Close(); }
                Ds = null;
            }
        }      

        /// <summary>
        /// Scopes the inventory product list by stringCustomer and stringWarehouse, which are sent
        /// in that order ahead of the expression to ReteriveInvProductListR1V1.
        /// </summary>
        public DataSet RetrieveInvProductsListsR1V1(string stringCustomer, string stringWarehouse, string stringExpression, string stringOrderBy, Int32 intRecordFrom, Int32 intRecordTo, out Int32 intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet Ds = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Neither key is checked here: an empty or null customer or warehouse is sent to
                // the service as it stands.
                Ds = objListOfValuesServiceClient.ReteriveInvProductListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringCustomer, stringWarehouse, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return Ds;
            }
            catch (InvalidOperationException invalidoException)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidoException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, invalidoException, out stringOutputResult);
                return null;
            }
            catch (Exception Exception)
            {
                // Whatever the failure, the caller gets a null DataSet. Code that uses the return
                // value must test for null before reading its tables.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, Exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, Exception, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                { objListOfValuesServiceClient.Close(); }
                Ds = null;
            }
        }

        /// <summary>
        /// Lists account periods through RetrievetAccountPeriodListR1V1, using the same expression,
        /// order-by and paging arguments as the other unscoped lookups.
        /// </summary>
        public DataSet RetrievetAccountPeriodsListR1V1(string stringExpression, string stringOrderBy, Int32 intRecordFrom, Int32 intRecordTo, out Int32 intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet Ds = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // On success, the returned object is the DataSet produced by the service call, not
                // the empty one created before the try.
                Ds = objListOfValuesServiceClient.RetrievetAccountPeriodListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return Ds;
            }
            catch (InvalidOperationException invalidoException)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidoException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, invalidoException, out stringOutputResult);
                return null;
            }
            catch (Exception Exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, Exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, Exception, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                { objListOfValuesServiceClient.Close(); }
                Ds = null;
            }
        }

        /// <summary>
        /// Lists the items of one warehouse receipt. stringWhseRefNo goes first to
        /// ReteriveInventoryWhRcptItemListR1V1, followed by expression, order-by, stringInfo and
        /// the paging bounds.
        /// </summary>
        public DataSet ReteriveInventoryWhRcptItemdListR1V1(string stringWhseRefNo, string stringExpression, string stringOrderBy, Int32 intRecordFrom, Int32 intRecordTo, out Int32 intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet Ds = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // stringWhseRefNo selects the receipt and stringExpression filters within it. Both
                // are plain strings, so their order must match the operation exactly.
                Ds = objListOfValuesServiceClient.ReteriveInventoryWhRcptItemListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringWhseRefNo, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return Ds;
            }
            catch (InvalidOperationException invalidoException)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidoException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, invalidoException, out stringOutputResult);
                return null;
            }
            catch (Exception Exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, Exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, Exception, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                { objListOfValuesServiceClient.Close(); }
                Ds = null;
            }
        }

        /// <summary>
        /// Differs from the other methods in two ways. stringUserGroups is sent after stringOrderBy
        /// rather than ahead of the expression, and the local DataSet is declared without an
        /// initial value.
        /// </summary>
        public DataSet ReteriveADNServiceProfilesLOVR1V12(string stringID, string stringExpression, string stringOrderBy, string stringUserGroups, Int32 intRecordFrom, Int32 intRecordTo, out Int32 intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Here the count is assigned before the out array, the reverse of the other methods.
            // The order has no effect, since both are set before the try.
            intRecordCount = 0;
            stringOutputResult = new string[3];
            // No initial value is needed. The only read of Ds, the return in try, follows its
            // assignment from the service, and the finally block only writes to it.
            DataSet Ds;
            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // stringID leads and stringUserGroups follows stringOrderBy, matching
                // ReteriveADNServiceProfileLOVR1V12 position for position.
                Ds = objListOfValuesServiceClient.ReteriveADNServiceProfileLOVR1V12(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringExpression, stringOrderBy, stringUserGroups, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return Ds;
            }
            catch (InvalidOperationException invalidoException)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidoException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, invalidoException, out stringOutputResult);
                return null;
            }
            catch (Exception Exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, Exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, Exception, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                { objListOfValuesServiceClient.Close(); }
                Ds = null;
            }
        }

        /// <summary>
        /// Lists group agreements for one stringQtngID through ReteriveContractGroupAggmtListR1V1.
        /// The key precedes the expression.
        /// </summary>
        public DataSet ReteriveContractGroupAggmtsListR1V1(string stringQtngID, string stringExpression, string stringOrderBy, Int32 intRecordFrom, Int32 intRecordTo, out Int32 intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet Ds = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // stringInfo is read from the instance, not passed in, so every lookup on the same
                // instance sends the same value.
                Ds = objListOfValuesServiceClient.ReteriveContractGroupAggmtListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringQtngID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return Ds;
            }
            catch (InvalidOperationException invalidoException)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidoException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, invalidoException, out stringOutputResult);
                return null;
            }
            catch (Exception Exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, Exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, Exception, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                { objListOfValuesServiceClient.Close(); }
                Ds = null;
            }
        }

        /// <summary>
        /// Lists projects through ReteriveProjectR1V1 with expression, order-by and paging only.
        /// </summary>
        public DataSet ReteriveProjectsR1V1(string stringExpression, string stringOrderBy, Int32 intRecordFrom, Int32 intRecordTo, out Int32 intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet Ds = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The operation name here has no List segment, unlike most of its neighbours. The
                // wrapper name also differs from it by its plural.
                Ds = objListOfValuesServiceClient.ReteriveProjectR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return Ds;
            }
            catch (InvalidOperationException invalidoException)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidoException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, invalidoException, out stringOutputResult);
                return null;
            }
            catch (Exception Exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, Exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, Exception, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                { objListOfValuesServiceClient.Close(); }
                Ds = null;
            }
        }

        /// <summary>
        /// Lists group offtakers for one stringAggmtNo through ReteriveQtnGroupOfftakerListR1V1.
        /// </summary>
        public DataSet ReteriveQtnGroupOfftakersListR1V1(string stringAggmtNo, string stringExpression, string stringOrderBy, Int32 intRecordFrom, Int32 intRecordTo, out Int32 intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet Ds = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // stringAggmtNo is sent first. Any empty value goes to the service unchanged,
                // because this wrapper does no checking of its own.
                Ds = objListOfValuesServiceClient.ReteriveQtnGroupOfftakerListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringAggmtNo, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return Ds;
            }
            catch (InvalidOperationException invalidoException)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidoException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, invalidoException, out stringOutputResult);
                return null;
            }
            catch (Exception Exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, Exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, Exception, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                { objListOfValuesServiceClient.Close(); }
                Ds = null;
            }
        }

        /// <summary>
        /// Lists products for one stringOrderNo through ReteriveDOProductListR1V1.
        /// </summary>
        public DataSet ReteriveDOProductsListR1V1(string stringOrderNo, string stringExpression, string stringOrderBy, Int32 intRecordFrom, Int32 intRecordTo, out Int32 intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet Ds = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // stringOrderNo and stringOrderBy sit two places apart and are both strings.
                // Passing one in place of the other compiles but changes which order is queried or
                // how rows are sorted.
                Ds = objListOfValuesServiceClient.ReteriveDOProductListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringOrderNo, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return Ds;
            }
            catch (InvalidOperationException invalidoException)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidoException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, invalidoException, out stringOutputResult);
                return null;
            }
            catch (Exception Exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, Exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, Exception, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                { objListOfValuesServiceClient.Close(); }
                Ds = null;
            }
        }

        /// <summary>
        /// Lists previous warehouse-receipt numbers through ReterivePrevWhRcptNoR1V1, with no key
        /// argument.
        /// </summary>
        public DataSet ReterivePrevWhRcptNosR1V1(string stringExpression, string stringOrderBy, Int32 intRecordFrom, Int32 intRecordTo, out Int32 intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet Ds = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                Ds = objListOfValuesServiceClient.ReterivePrevWhRcptNoR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return Ds;
            }
            catch (InvalidOperationException invalidoException)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidoException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, invalidoException, out stringOutputResult);
                return null;
            }
            catch (Exception Exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, Exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, Exception, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                { objListOfValuesServiceClient.Close(); }
                Ds = null;
            }
        }

        /// <summary>
        /// Lists warrant numbers through ReteriveWarrantNoListR1V1, with expression, order-by and
        /// paging only.
        /// </summary>
        public DataSet ReteriveWarrantNoListsR1V1(string stringExpression, string stringOrderBy, Int32 intRecordFrom, Int32 intRecordTo, out Int32 intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet Ds = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                Ds = objListOfValuesServiceClient.ReteriveWarrantNoListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                // Close is called inside the try, so a failure while closing is handled by the
                // same catch blocks as a failed lookup.
                objListOfValuesServiceClient.Close();
                return Ds;
            }
            catch (InvalidOperationException invalidoException)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidoException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, invalidoException, out stringOutputResult);
                return null;
            }
            catch (Exception Exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, Exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, Exception, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                { objListOfValuesServiceClient.Close(); }
                Ds = null;
            }
        }

        /// <summary>
        /// Lists warrant-cancel numbers through ReteriveWarrantCancelNoListR1V1. Apart from the
        /// operation it calls, it is the same as the warrant-number lookup above.
        /// </summary>
        public DataSet ReteriveWarrantCancelNoListsR1V1(string stringExpression, string stringOrderBy, Int32 intRecordFrom, Int32 intRecordTo, out Int32 intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet Ds = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                Ds = objListOfValuesServiceClient.ReteriveWarrantCancelNoListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return Ds;
            }
            catch (InvalidOperationException invalidoException)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidoException);
                stringStatus = "FAILED";
                // The array from GetOutputResult replaces any array the service had already
                // returned through the out parameter before the failure.
                GetOutputResult(stringInfo, invalidoException, out stringOutputResult);
                return null;
            }
            catch (Exception Exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, Exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, Exception, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                { objListOfValuesServiceClient.Close(); }
                Ds = null;
            }
        }

        /// <summary>
        /// Lists warehouse reference numbers for one stringCustomer through
        /// ReteriveWhseRefNoListR1V1.
        /// </summary>
        public DataSet ReteriveWhseRefNoListsR1V1(string stringCustomer, string stringExpression, string stringOrderBy, Int32 intRecordFrom, Int32 intRecordTo, out Int32 intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet Ds = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Only the customer key narrows this list. There is no warehouse argument here,
                // unlike the inventory product lookup.
                Ds = objListOfValuesServiceClient.ReteriveWhseRefNoListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringCustomer, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return Ds;
            }
            catch (InvalidOperationException invalidoException)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidoException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, invalidoException, out stringOutputResult);
                return null;
            }
            catch (Exception Exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, Exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, Exception, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                { objListOfValuesServiceClient.Close(); }
                Ds = null;
            }
        }

        /// <summary>
        /// Lists picking numbers through ReterivePickingNoListR1V1, with no key argument.
        /// </summary>
        public DataSet ReterivePickingNoListsR1V1(string stringExpression, string stringOrderBy, Int32 intRecordFrom, Int32 intRecordTo, out Int32 intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet Ds = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Trace of a normal call: the client is built, the service fills the DataSet and
                // count, Close moves the state to Closed, and return captures the DataSet. The
                // finally block then sees Closed and does nothing.
                Ds = objListOfValuesServiceClient.ReterivePickingNoListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return Ds;
            }
            catch (InvalidOperationException invalidoException)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidoException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, invalidoException, out stringOutputResult);
                return null;
            }
            catch (Exception Exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, Exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, Exception, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                { objListOfValuesServiceClient.Close(); }
                Ds = null;
            }
        }

        /// <summary>
        /// Lists the item details of one stringPickingID through ReterivePickingItemDetailListR1V1.
        /// The key precedes the expression.
        /// </summary>
        public DataSet ReterivePickingItemDetailsListR1V1(string stringPickingID, string stringExpression, string stringOrderBy, Int32 intRecordFrom, Int32 intRecordTo, out Int32 intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet Ds = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                // If GetServiceAuthentication throws while the client field is still null, the
                // catch skips Abort and the finally skips Close, so the method only logs and
                // reports "FAILED".
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                Ds = objListOfValuesServiceClient.ReterivePickingItemDetailListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringPickingID, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return Ds;
            }
            catch (InvalidOperationException invalidoException)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidoException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, invalidoException, out stringOutputResult);
                return null;
            }
            catch (Exception Exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, Exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, Exception, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                { objListOfValuesServiceClient.Close(); }
                Ds = null;
            }
        }

        /// <summary>
        /// Lists master drivers through ReteriveMasterDriverListR1V1, with expression, order-by and
        /// paging only.
        /// </summary>
        public DataSet ReteriveMasterDriversListR1V1(string stringExpression, string stringOrderBy, Int32 intRecordFrom, Int32 intRecordTo, out Int32 intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet Ds = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                Ds = objListOfValuesServiceClient.ReteriveMasterDriverListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return Ds;
            }
            catch (InvalidOperationException invalidoException)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidoException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, invalidoException, out stringOutputResult);
                return null;
            }
            catch (Exception Exception)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, Exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, Exception, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                { objListOfValuesServiceClient.Close(); }
                Ds = null;
            }
        }

        /// <summary>
        /// Lists import transport history through ReteriveImportTransportHistoryListR1V1, with
        /// expression, order-by and paging only.
        /// </summary>
        public DataSet ReteriveImportTransportHistoryListsR1V1(string stringExpression, string stringOrderBy, Int32 intRecordFrom, Int32 intRecordTo, out Int32 intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet Ds = new DataSet();
            intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                Ds = objListOfValuesServiceClient.ReteriveImportTransportHistoryListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return Ds;
            }
            catch (InvalidOperationException invalidoException)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, invalidoException);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, invalidoException, out stringOutputResult);
                return null;
            }
            catch (Exception Exception)
            {
                // A failure in any of the three try steps ends here or in the handler above. Those
                // steps are creating the authentication and client, the service call, and Close.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, Exception);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, Exception, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                { objListOfValuesServiceClient.Close(); }
                Ds = null;
            }
        }
        #endregion RALMEDEX_MODS  
    }
}
