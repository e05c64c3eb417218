/*
 * Wraps a series of remote list-of-values lookups, each a public method that returns a DataSet
 * along with a record count, a status string and a three-element output array. Every method runs
 * the same sequence. It creates a fresh Authentication object, gets a service client from it using
 * the shared stringInfo field, forwards its own arguments to the matching service operation, and
 * then closes the client. The client and authentication objects are instance fields, so all these
 * methods share them and each call replaces what the previous one stored. On failure a method
 * aborts the client, logs through WriteLog, sets a failed status and returns null rather than
 * rethrowing. A finally block then closes any client that is still not in the Closed state.
 */
using Evtaren.G8CLS.Proxy.ListOfValues.GSListOfValuesService;
using Evtaren.G8CLS.BusinessLayer.ListOfValues;
using ExceptionUtility;
using System;
using System.Data;



namespace Evtaren.G8CLS.Proxy.ListOfValues
{
    public partial class clsListOfValues : ExceptionManager
    {
        public DataSet RetrievePOSOrdersNosListsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // The array is created before the call so that the general catch below can write to
            // indexes 0 to 2 even when the service call throws first. A successful call replaces
            // this reference with the array the service returns.
            stringOutputResult = new string[3];
            // This local starts as an empty DataSet and is replaced by the service result. A
            // caller never sees the empty one, because the success path returns the service's
            // DataSet and both catch blocks return null.
            var resultDataSet = new DataSet();
            // Callers get zero on failure, because the service call assigns the count only when it
            // returns normally. stringStatus gets no value up front, which is why every catch
            // block must set it before returning.
            intRecordCount = 0;

            try
            {
                // A new Authentication object is built on each call and stored in the shared
                // field, replacing whatever an earlier method left there.
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                // The client comes from the authentication object, given stringInfo. The same
                // stringInfo is passed again as the last service argument and to WriteLog.
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The generated proxy puts the out parameters first and stringInfo last, while
                // this wrapper takes its inputs first and its outs last. The proxy operation is
                // RetrievePOSOrderNosListsR1V1 (Order, singular), while this wrapper is named
                // OrdersNos. The out values bind straight to this method's own out parameters.
                resultDataSet = objListOfValuesServiceClient.RetrievePOSOrderNosListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo,stringInfo);
                // Closing here, before the return, moves the client to the Closed state, so the
                // finally block skips its own Close.
                objListOfValuesServiceClient.Close();

                // Returning from inside the try still runs the finally block before control
                // reaches the caller.
                return resultDataSet;
            }
            catch (InvalidOperationException ex)
            {
                // ObjectDisposedException derives from InvalidOperationException, so calls on a
                // disposed client land in this branch. Abort tears the channel down without the
                // graceful close handshake, which a faulted channel would reject. After Abort the
                // state is Closed, so the finally block leaves the client alone.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                // Unlike the general catch below, this branch fills the output array through
                // GetOutputResult, passing it stringInfo and the exception.
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            catch (Exception ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                // For example, a TimeoutException from the channel ends up here with element 0 set
                // to "System.TimeoutException", element 1 set to its message, and element 2 set to
                // the full ToString text, including the stack trace.
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            finally
            {
                // This is a fallback close. It only has work to do when the client is left in a
                // state other than Closed, for instance when neither the Close in the try nor the
                // Abort in a catch ran to completion.
                if (objListOfValuesServiceClient != null)
                {
                    if (objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                        objListOfValuesServiceClient.Close();
                }

                // Clearing the local only drops this method's own reference. The DataSet reference
                // to be returned was already captured by the return statement, so the caller still
                // receives it.
                resultDataSet = null;
            }
        }

        // APP-RET-000765 - Declaration of new methods - START
        public DataSet ReteriveSalesOrderNosR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // The call sequence matches RetrievePOSOrdersNosListsR1V1, but here both catch blocks
            // pass the exception to GetOutputResult. Because that call has an out parameter, it
            // must assign a new array, so this preallocated one is only a placeholder on the
            // failure path.
            stringOutputResult = new string[3];
            var resultDataSet = new DataSet();
            intRecordCount = 0;

            try
            {
                 // The authentication object and the client are reassigned on every call. After
                 // this method returns, the fields still reference this call's client, now in its
                 // Closed state.
                 objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                 objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The wrapper name uses Nos and the proxy operation uses No. stringExpression,
                // stringOrderBy and the record range pass through unchanged and in the same order.
                resultDataSet = objListOfValuesServiceClient.ReteriveSalesOrderNoR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo,stringInfo);
                objListOfValuesServiceClient.Close();

                return resultDataSet;
            }
            catch (InvalidOperationException ex)
            {
                // Both catch blocks in this method have identical bodies. The
                // InvalidOperationException clause must stay ahead of the Exception clause,
                // because C# rejects a catch clause that follows a clause for its base type.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            catch (Exception ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                // The State check keeps this fallback from calling Close again on a client that
                // the try already closed or a catch already aborted.
                if (objListOfValuesServiceClient != null)
                {
                    if (objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                        objListOfValuesServiceClient.Close();
                }

                resultDataSet = null;
            }
        }
        // APP-RET-000765 - Declaration of new methods - END

        // R1V13.2 - for Eshop consignment sales enhancement - START
        #region  RetrieveSupplierReturnNoListsR1V1

        public DataSet RetrieveSupplierReturnNosListsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Both catch blocks in this method write the output array directly instead of calling
            // GetOutputResult. This preallocation is therefore what keeps the index writes valid
            // after a failed call.
            stringOutputResult = new string[3];
            var resultDataSet = new DataSet();
            intRecordCount = 0;

            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The proxy operation RetrieveSupplierReturnNoListsR1V1 differs from the wrapper
                // only by No versus Nos. stringInfo is appended after the record range.
                resultDataSet = objListOfValuesServiceClient.RetrieveSupplierReturnNoListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
                objListOfValuesServiceClient.Close();
                return resultDataSet;
            }
            catch (InvalidOperationException ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";

                // The InvalidOperationException path records the same three values as the general
                // path: the full type name, the message and the complete ToString text.
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();

                return null;
            }
            catch (Exception ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            finally
            {
                // This block runs on every exit from the try, including the early null returns in
                // both catch blocks.
                if (objListOfValuesServiceClient != null)
                {
                    if (objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                        objListOfValuesServiceClient.Close();
                }

                resultDataSet = null;
            }

        }

        #endregion RetrieveSupplierReturnNoListsR1V1

        // R1V13.2 - for Eshop consignment sales enhancement - END

        // R1V13.3 - to capture the exchange nos in LOV- START
        #region  RetrieveSupplierExchangeListsR1V20

        public DataSet RetrieveSupplierExchangeListsR1V20(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            var resultDataSet = new DataSet();
            intRecordCount = 0;

            try
            {
                // Each step here replaces the shared fields before the service is reached, so a
                // failure in GetServiceAuthentication leaves the client field holding whatever it
                // held before this line.
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The wrapper carries the suffix R1V20 and calls RetrieveSupplierExchangeListR1V20
                // (List, not Lists). The arguments follow the same order as the other lookups that
                // take no extra key.
                resultDataSet = objListOfValuesServiceClient.RetrieveSupplierExchangeListR1V20(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
                objListOfValuesServiceClient.Close();

                return resultDataSet;
            }
            catch (InvalidOperationException ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                // This method's failure status is "FAILED" with no trailing space, unlike the
                // "FAILED " set by every other method in this file. Callers that compare the
                // status text must allow for both forms.
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            catch (Exception ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null)
                {
                    if (objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                        objListOfValuesServiceClient.Close();
                }

                resultDataSet = null;
            }

        }

        #endregion RetrieveSupplierExchangeListsR1V20
        // R1V13.3 - to capture the exchange nos in LOV- END

        // R1V16 - for Supplier Return Product Enhancement - START
        #region RetrieveROProductDetailsListR1V1
        public DataSet RetrieveROProductDetailsListR1V1(string stringSupplier, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // stringSupplier comes ahead of the usual filter, ordering and range arguments, and it
            // is forwarded as the first input after the out parameters.
            stringOutputResult = new string[3];
            var resultDataSet = new DataSet();
            intRecordCount = 0;

            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // stringSupplier is passed on unmodified. This wrapper applies no null or empty
                // check to it, or to any other input.
                resultDataSet = objListOfValuesServiceClient.RetrieveROProductDetailListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringSupplier, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
                objListOfValuesServiceClient.Close();
                return resultDataSet;
            }
            catch (InvalidOperationException ex)
            {
                // If the client is faulted, for example by a timeout, its state is Faulted. Abort
                // then moves it to Closed, so the State check in the finally block is false and no
                // second close is tried.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            catch (Exception ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null)
                {
                    if (objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                        objListOfValuesServiceClient.Close();
                }

                resultDataSet = null;
            }

        }
        #endregion RetrieveROProductDetailsListR1V1
        // R1V16 - for Supplier Return Product Enhancement - END

        //R1V17 - START
        #region ReterivePackingTruckSalesProductR1V1
        public DataSet ReterivePackingTruckSalesProductsR1V1(string stringOrderID, string stringPickingID, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Two leading keys, stringOrderID and then stringPickingID, come before the filter
            // arguments. Both are strings, so swapping them at this call would still compile and
            // would send them in the other order.
            stringOutputResult = new string[3];
            var resultDataSet = new DataSet();
            intRecordCount = 0;

            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The parameter spelled stringOrderby (lower-case b) takes the same argument
                // position as stringOrderBy in the earlier methods. The proxy operation is
                // ReterivePackingTruckSalesProductR1V1, singular.
                resultDataSet = objListOfValuesServiceClient.ReterivePackingTruckSalesProductR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringOrderID, stringPickingID, stringExpression, stringOrderby, intRecordFrom, intRecordTo,stringInfo);
                objListOfValuesServiceClient.Close();
                return resultDataSet;
            }
            catch (InvalidOperationException ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            catch (Exception ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                // Because the client is a field, the client obtained in this method stays
                // referenced there until the next method in this class replaces it.
                if (objListOfValuesServiceClient != null)
                {
                    if (objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                        objListOfValuesServiceClient.Close();
                }

                resultDataSet = null;
            }

        }
        #endregion ReterivePackingTruckSalesProductR1V1
        //R1V17 - END

        //R1V20 - START
        #region ReterivePackingListPickingNosListsR1V1
        public DataSet ReterivePackingListPickingNosListsR1V1(string stringCustomer, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // stringCustomer is the one extra input and is forwarded as the first argument after
            // the outs. An empty or null value is passed along as given.
            stringOutputResult = new string[3];
            var resultDataSet = new DataSet();
            intRecordCount = 0;

            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The proxy name drops the s from Nos (PickingNoLists). The DataSet is returned
                // exactly as the service produced it, with no filtering or reshaping here.
                resultDataSet = objListOfValuesServiceClient.ReterivePackingListPickingNoListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringCustomer, stringExpression, stringOrderby, intRecordFrom, intRecordTo,stringInfo);
                objListOfValuesServiceClient.Close();
                return resultDataSet;
            }
            catch (InvalidOperationException ex)
            {
                // Abort comes before WriteLog, so the channel is already released even if logging
                // itself throws.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            catch (Exception ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null)
                {
                    if (objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                        objListOfValuesServiceClient.Close();
                }

                resultDataSet = null;
            }

        }
        #endregion ReterivePackingListPickingNosListsR1V1
        //R1V20 - END

        // R1V22 - START

        #region  ReterivePickingNosR1V1

        public DataSet ReterivePickingNosR1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // This lookup takes no extra key. Only the filter expression, ordering and record
            // range go to ReterivePickingNoR1V1.
            stringOutputResult = new string[3];
            var resultDataSet = new DataSet();
            intRecordCount = 0;

            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // On success the service fills all three out values. The wrapper does not inspect
                // stringStatus or the output array, so a failure that the service reports only
                // through those values still returns whatever DataSet came back.
                resultDataSet = objListOfValuesServiceClient.ReterivePickingNoR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
                objListOfValuesServiceClient.Close();

                return resultDataSet;
            }
            catch (InvalidOperationException ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            catch (Exception ex)
            {
                // Exception types that do not derive from InvalidOperationException, such as
                // TimeoutException, arrive in this branch.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null)
                {
                    if (objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                        objListOfValuesServiceClient.Close();
                }

                resultDataSet = null;
            }
        }

        #endregion ReterivePickingNosR1V1

        // R1V22 - END

        // R1V23 - for INV Product Colors - START
        #region ReterivePickingItemsR1V1

        public DataSet ReterivePickingItemsR1V1(string stringPilID, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // stringPilID is the one extra input, passed ahead of the filter arguments to
            // ReterivePickingItemR1V1.
            stringOutputResult = new string[3];
            var resultDataSet = new DataSet();
            intRecordCount = 0;

            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The method names pair up by dropping the s from Items, so renaming either side
                // requires updating this line.
                resultDataSet = objListOfValuesServiceClient.ReterivePickingItemR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringPilID, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
                objListOfValuesServiceClient.Close();

                return resultDataSet;
            }
            catch (InvalidOperationException ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            catch (Exception ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                // This runs after the catch has already chosen null as the return value, so null
                // is still returned even when this Close succeeds.
                if (objListOfValuesServiceClient != null)
                {
                    if (objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                        objListOfValuesServiceClient.Close();
                }

                resultDataSet = null;
            }

        }        

        #endregion ReterivePickingItemsR1V1

        #region ReteriveINVProductColorsR1V1

        /// <summary>
        /// Looks up entries keyed by stringProductID and forwards it to ReteriveINVProductColorR1V1
        /// before the filter, ordering and range arguments. Failures return null with the count
        /// left at zero.
        /// </summary>
        public DataSet ReteriveINVProductColorsR1V1(string stringProductID, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            var resultDataSet = new DataSet();
            intRecordCount = 0;

            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The out arguments bind directly to this method's own out parameters, so no copy
                // step is needed after the call.
                resultDataSet = objListOfValuesServiceClient.ReteriveINVProductColorR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringProductID, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
                objListOfValuesServiceClient.Close();

                return resultDataSet;
            }
            catch (InvalidOperationException ex)
            {
                // A client whose Close in the try threw also ends up in one of these catch blocks
                // and is aborted here.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            catch (Exception ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null)
                {
                    if (objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                        objListOfValuesServiceClient.Close();
                }

                resultDataSet = null;
            }

        }

        #endregion ReteriveINVProductColorsR1V1

        // R1V23 - for INV Product Colors - END


        //R1V30 - START
        #region ReteriveSalesOrderProductsR1V1
        public DataSet ReteriveSalesOrderProductsR1V1(string stringID, string stringID1, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // stringID and stringID1 are forwarded in that order as the first two inputs. Both are
            // plain strings, so swapping them would compile and send them reversed.
            stringOutputResult = new string[3];
            var resultDataSet = new DataSet();
            intRecordCount = 0;

            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The proxy operation is ReteriveSalesOrderProductR1V1, singular, and takes both
                // keys before stringExpression.
                resultDataSet = objListOfValuesServiceClient.ReteriveSalesOrderProductR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringID1,stringExpression, stringOrderby, intRecordFrom, intRecordTo,stringInfo);
                objListOfValuesServiceClient.Close();
                return resultDataSet;
            }
            catch (InvalidOperationException ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            catch (Exception ex)
            {
                // As in the other methods, the general branch builds the output through
                // GetOutputResult, so the format of the three elements depends on that method
                // rather than on this file.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null)
                {
                    if (objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                        objListOfValuesServiceClient.Close();
                }

                resultDataSet = null;
            }

        }
        #endregion ReteriveSalesOrderProductsR1V1
        //R1V30 - END

        //R1V31 - START
        #region RetrieveARDeliveryOrderNosListsR1V1
        public DataSet RetrieveARDeliveryOrderNosListsR1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // This lookup takes no extra key. Only the common filter, ordering and record range
            // reach RetrieveARDeliveryOrderNoListsR1V1.
            stringOutputResult = new string[3];
            var resultDataSet = new DataSet();
            intRecordCount = 0;

            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The record range intRecordFrom to intRecordTo is sent unchanged. Any paging
                // limits are applied by the service, not checked here.
                resultDataSet = objListOfValuesServiceClient.RetrieveARDeliveryOrderNoListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderby, intRecordFrom, intRecordTo,stringInfo);
                objListOfValuesServiceClient.Close();
                return resultDataSet;
            }
            catch (InvalidOperationException ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            catch (Exception ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                // When the try has closed the client, this State check is false and the block does
                // nothing.
                if (objListOfValuesServiceClient != null)
                {
                    if (objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                        objListOfValuesServiceClient.Close();
                }

                resultDataSet = null;
            }

        }
        #endregion RetrieveARDeliveryOrderNosListsR1V1
        //R1V31 - END

        //R1V32 - START
        #region RetrieveARPickingProductsListR1V1
        public DataSet RetrieveARPickingProductsListR1V1(string stringPilID, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // This method takes stringPilID like ReterivePickingItemsR1V1, but it calls a
            // different service operation, RetrieveARPickingProductListR1V1.
            stringOutputResult = new string[3];
            var resultDataSet = new DataSet();
            intRecordCount = 0;

            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The key goes immediately after the out arguments, followed by the filter,
                // ordering, range and stringInfo.
                resultDataSet = objListOfValuesServiceClient.RetrieveARPickingProductListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringPilID, stringExpression, stringOrderby, intRecordFrom, intRecordTo,stringInfo);
                objListOfValuesServiceClient.Close();
                return resultDataSet;
            }
            catch (InvalidOperationException ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            catch (Exception ex)
            {
                // Both branches here produce the same status and output handling, so the only
                // visible difference between exception types is which clause logs them.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null)
                {
                    if (objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                        objListOfValuesServiceClient.Close();
                }

                resultDataSet = null;
            }

        }
        #endregion RetrieveARPickingProductsListR1V1
        //R1V32 - END

        // R1V38 - START 

        #region  ReterivePickingInvoicenosR1V1

        public DataSet ReterivePickingInvoicenosR1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Only the common filter, ordering and range arguments are taken. The lowercase nos in
            // the name is mirrored by ReterivePickingInvoicenoR1V1 on the proxy.
            stringOutputResult = new string[3];
            var resultDataSet = new DataSet();
            intRecordCount = 0;

            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // A null DataSet from a successful call is returned as is. Callers cannot tell it
                // apart from the failure path without checking stringStatus.
                resultDataSet = objListOfValuesServiceClient.ReterivePickingInvoicenoR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderby, intRecordFrom, intRecordTo,stringInfo);
                objListOfValuesServiceClient.Close();

                return resultDataSet;
            }
            catch (InvalidOperationException ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            catch (Exception ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null)
                {
                    if (objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                        objListOfValuesServiceClient.Close();
                }

                resultDataSet = null;
            }
        }

        #endregion ReterivePickingInvoicenosR1V1
        // R1V38 - END 

        // R1V46 - starts
        #region  ReteriveCat13ListsR1V1
        public DataSet ReteriveCat13ListsR1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // This is a lookup with no extra key that maps to ReteriveCat13ListR1V1. The name is
            // used as it stands.
            stringOutputResult = new string[3];
            var resultDataSet = new DataSet();
            intRecordCount = 0;

            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The wrapper uses Lists and the proxy uses List. Apart from that, the argument
                // list matches ReteriveTransferNosR1V1 and the other lookups that take no extra
                // key.
                resultDataSet = objListOfValuesServiceClient.ReteriveCat13ListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderby, intRecordFrom, intRecordTo,stringInfo);
                objListOfValuesServiceClient.Close();

                return resultDataSet;
            }
            catch (InvalidOperationException ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            catch (Exception ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null)
                {
                    if (objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                        objListOfValuesServiceClient.Close();
                }

                resultDataSet = null;
            }

        }
        #endregion ReteriveCat13ListsR1V1
        // R1V46 - ends

        // R1V47 - starts
        #region  ReterivePOSProductsLOVR1V1
        public DataSet ReterivePOSProductsLOVR1V1(string stringPriceBookID, string stringWarehouse, string stringType, string stringWarehouseType, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Four keys precede the filter arguments, in this order: stringPriceBookID,
            // stringWarehouse, stringType and stringWarehouseType. All are strings, so the order
            // in the call below must match the proxy signature exactly.
            stringOutputResult = new string[3];
            var resultDataSet = new DataSet();
            intRecordCount = 0;

            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The four keys are forwarded in the same order they were received, ahead of
                // stringExpression, to ReterivePOSProductLOVR1V1.
                resultDataSet = objListOfValuesServiceClient.ReterivePOSProductLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringPriceBookID, stringWarehouse, stringType, stringWarehouseType, stringExpression, stringOrderby, intRecordFrom, intRecordTo,stringInfo);
                objListOfValuesServiceClient.Close();
                return resultDataSet;
            }
            catch (InvalidOperationException ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            catch (Exception ex)
            {
                // Any exception thrown while building the client also ends up here. If it does,
                // the Abort call acts on whatever client the shared field already held.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null)
                {
                    if (objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                        objListOfValuesServiceClient.Close();
                }

                resultDataSet = null;
            }

        }
        #endregion ReterivePOSProductsLOVR1V1
        // R1V47 - ends

        #region  ReteriveTransferNosR1V1

        public DataSet ReteriveTransferNosR1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // This lookup takes no extra key and maps to ReteriveTransferNoR1V1.
            stringOutputResult = new string[3];
            var resultDataSet = new DataSet();
            intRecordCount = 0;

            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Argument order is out count, out status, out array, then expression, ordering,
                // range and stringInfo.
                resultDataSet = objListOfValuesServiceClient.ReteriveTransferNoR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderby, intRecordFrom, intRecordTo,stringInfo);
                objListOfValuesServiceClient.Close();

                return resultDataSet;
            }
            catch (InvalidOperationException ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            catch (Exception ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null)
                {
                    if (objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                        objListOfValuesServiceClient.Close();
                }

                resultDataSet = null;
            }
        }

        #endregion ReteriveTransferNosR1V1

        //Work order Invproducts lov starts
        #region ReteriveInvProductsLOVR1V1

        public DataSet ReteriveInvProductsLOVR1V1(string stringWarehouse, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // stringWarehouse is the one extra input and is forwarded to ReteriveInvProductLOVR1V1
            // before the filter arguments.
            stringOutputResult = new string[3];
            var resultDataSet = new DataSet();
            intRecordCount = 0;

            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The wrapper is plural (Products) and the operation singular (Product). The
                // argument positions mirror ReteriveINVProductColorsR1V1 with the warehouse in
                // place of the product key.
                resultDataSet = objListOfValuesServiceClient.ReteriveInvProductLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringWarehouse, stringExpression, stringOrderby, intRecordFrom, intRecordTo,stringInfo);
                objListOfValuesServiceClient.Close();
                return resultDataSet;
            }
            catch (InvalidOperationException ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            catch (Exception ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null)
                {
                    if (objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                        objListOfValuesServiceClient.Close();
                }

                resultDataSet = null;
            }

        }
        #endregion
        //Work order Invproducts lov ends

        //Jobcard done optimization - starts
        #region RetrieveUnbilledJobsListR1V1

        public DataSet RetrieveGHImportUnbilledJobsListR1V1(string stringJobType, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // The region name here is RetrieveUnbilledJobsListR1V1, while the method itself is
            // RetrieveGHImportUnbilledJobsListR1V1. Search by the method name.
            stringOutputResult = new string[3];
            var resultDataSet = new DataSet();
            intRecordCount = 0;

            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // stringJobType is forwarded as the first input to
                // RetrieveGHImportUnbilledJobListR1V1, ahead of the usual filter arguments.
                resultDataSet = objListOfValuesServiceClient.RetrieveGHImportUnbilledJobListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringJobType, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
                objListOfValuesServiceClient.Close();
                return resultDataSet;
            }
            catch (InvalidOperationException ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            catch (Exception ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null)
                {
                    if (objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                        objListOfValuesServiceClient.Close();
                }

                resultDataSet = null;
            }

        }
        #endregion
        //Jobcard done optimization - ends

        //Jobcard done optimization - starts
        #region RetrieveBilledJobsListR1V1

        public DataSet RetrieveGHImportBilledJobsListR1V1(string stringJobType, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // The signature is identical to RetrieveGHImportUnbilledJobsListR1V1, so the two are
            // told apart only by the service operation each one calls.
            stringOutputResult = new string[3];
            var resultDataSet = new DataSet();
            intRecordCount = 0;

            try
            {
                objAuthentication = new Evtaren.ServiceSecurity.Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // This calls RetrieveGHImportBilledJobListR1V1 with stringJobType first, so the
                // Billed and Unbilled wrappers differ only in this line.
                resultDataSet = objListOfValuesServiceClient.RetrieveGHImportBilledJobListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringJobType, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
                objListOfValuesServiceClient.Close();
                return resultDataSet;
            }
            catch (InvalidOperationException ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            catch (Exception ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                // As in every method here, this fallback close is the last step before control
                // returns to the caller.
                if (objListOfValuesServiceClient != null)
                {
                    if (objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                        objListOfValuesServiceClient.Close();
                }

                resultDataSet = null;
            }

        }
        #endregion
        //Jobcard done optimization - ends
    }
}
