/*
 * Exposes lookups from a remote list-of-values service as local methods that return a DataSet page
 * with a record count, a status string and a three-slot output array. Each method creates an
 * Authentication object, gets a client from it for the shared stringInfo value, stores that client
 * in the objListOfValuesServiceClient field, makes one service call, closes the client and returns
 * the service's results. On an exception it aborts the client, calls WriteLog, sets the status to
 * "FAILED", fills the output array and returns null; a finally block closes any client not yet
 * Closed. No method calls another, but all of them overwrite the same client field.
 */
using System;
using System.Data;
using System.ServiceModel;
using ExceptionUtility;

using Evtaren.G8CLS.Proxy.ListOfValues.GSListOfValuesService;
using Evtaren.ServiceSecurity;



namespace Evtaren.G8CLS.Proxy.ListOfValues
{
    public partial class clsListOfValues : ExceptionManager
    {
        //This function is for retriving the Storage Charge Qtn Other LOV (R1.V1).
        public DataSet RetrieveStorageQtnOthersLOVR1V1(string stringStrQtnID, string stringCustomer, string stringFromCurrency, DateTime ObjTransDate, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Preset because neither catch block assigns intRecordCount, and an out parameter must
            // be set on every return path; when the service call throws before setting it, the
            // caller receives 0 alongside the null result.
            intRecordCount = 0;
            // Three slots are allocated up front so the out parameter is assigned before the
            // service runs. On success the service call replaces this array, and on failure
            // GetOutputResult replaces it. The work-order lookup's general handler is the one
            // place that writes into this preset array by index instead.
            stringOutputResult = new string[3];
            // Assigned only from the service call; the catch blocks return null directly, so this
            // local is never read on a failure path.
            DataSet dsResult;

            // The try covers creating the Authentication object, building the client, the call and
            // the close, so a failure in any of those steps lands in the same handlers below.
            try
            {
                //Service Authentication Instance
                objAuthentication = new Authentication();
                //Proxy Instance
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The generated operation takes the three out values first, then the filters in
                // the same order as this method's parameters, then stringInfo just before the
                // record range. intRecordFrom and intRecordTo are forwarded unchecked. The
                // operation is named RetrieveStorageQtnOtherLOVR1V1, singular, unlike this
                // wrapper, so search by that name when tracing the call.
                dsResult = objListOfValuesServiceClient.RetrieveStorageQtnOtherLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringStrQtnID, stringCustomer, stringFromCurrency, ObjTransDate, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                // Closing here on the success path moves the client to Closed, which makes the
                // test in the finally block false, so the client is not closed a second time.
                objListOfValuesServiceClient.Close();
                // The returned reference is taken before the finally block runs; the finally only
                // touches the client and cannot change what the caller receives.
                return dsResult;
            }
            catch (InvalidOperationException ex)
            {
                // This handler must stay ahead of the general Exception handler, because C#
                // rejects a catch that follows one for its base type. Abort is used instead of
                // Close because Close on a faulted WCF channel throws, while Abort ends the
                // channel at once and leaves it Closed. The null test covers the case where
                // nothing has been assigned to the field yet.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                // The abort comes first, so the channel is already ended before logging starts,
                // whatever WriteLog does.
                WriteLog(stringInfo, ex);
                // "FAILED" is the only status value this wrapper sets itself; on success the
                // status is whatever string the service returned, passed through without
                // inspection.
                stringStatus = "FAILED";
                // GetOutputResult assigns an array through its out parameter, replacing the
                // three-slot preset from the start of the method.
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                // A null DataSet is the failure signal, so callers must check it or the status
                // before reading any table.
                return null;
            }
            catch (Exception ex)
            {
                // Handles every other exception, including WCF communication and timeout errors,
                // in the same way as the handler above. The two blocks are identical here, so a
                // change to failure handling has to be made in both.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            finally
            {
                // This is a backstop. On the success and failure paths above, the client is
                // already Closed by this point, so this step only acts if a client is left in
                // another state. The null test matters when the factory call throws before
                // anything has been assigned to the field.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    // Reached only for a client that was neither closed nor aborted earlier in the
                    // method.
                    objListOfValuesServiceClient.Close();
                }

            }
        }

        //This function is for retriving the LME Rates LOV (R1.V1).
        public DataSet RetrieveLMERatesLOVR1V1(string stringStrQtnID, string stringCustomer, string stringFromCurrency, DateTime ObjTransDate, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            intRecordCount = 0;
            stringOutputResult = new string[3];
            DataSet dsResult;

            // A new Authentication object is created on every call rather than reused, and the
            // client it returns replaces whatever client an earlier call left in the shared field.
            try
            {
                //Service Authentication Instance
                objAuthentication = new Authentication();
                //Proxy Instance
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Takes exactly the same arguments as the storage and non-LME lookups; only the
                // operation, RetrieveLMERateLOVR1V1, differs. Calling the wrong one of these three
                // wrappers therefore still compiles and runs, but it returns a different list.
                dsResult = objListOfValuesServiceClient.RetrieveLMERateLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringStrQtnID, stringCustomer, stringFromCurrency, ObjTransDate, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                // If Close throws here, the DataSet already fetched is discarded: control goes to
                // a catch block, which returns null with status FAILED.
                objListOfValuesServiceClient.Close();
                return dsResult;
            }
            catch (InvalidOperationException ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                // Setting the status is required on this path because stringStatus, unlike the
                // other two out values, is not preset before the try.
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
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }

            }
        }

        //This function is for retriving the Non LME Rates LOV (R1.V1).
        public DataSet RetrieveNonLMERatesLOVR1V1(string stringStrQtnID, string stringCustomer, string stringFromCurrency, DateTime ObjTransDate, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            intRecordCount = 0;
            stringOutputResult = new string[3];
            DataSet dsResult;

            // Nothing is validated before the try, so null filters, or a range where intRecordFrom
            // exceeds intRecordTo, go to the service as they are.
            try
            {
                //Service Authentication Instance
                objAuthentication = new Authentication();
                //Proxy Instance
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Third of the three lookups that share the signature stringStrQtnID,
                // stringCustomer, stringFromCurrency, ObjTransDate; the DateTime and the strings
                // are forwarded unchanged, followed by expression, order, stringInfo and the
                // range.
                dsResult = objListOfValuesServiceClient.RetrieveNonLMERateLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringStrQtnID, stringCustomer, stringFromCurrency, ObjTransDate, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return dsResult;
            }
            catch (InvalidOperationException ex)
            {
                // Both handlers leave intRecordCount at its preset value, so a caller reading the
                // count after a failure gets 0 unless the call had already set it.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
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
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }

            }
        }

        //This function is for retriving the Quotation Numbers LOV (R1.V1).
        public DataSet RetrieveQuotationsNoLOVR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            intRecordCount = 0;
            stringOutputResult = new string[3];
            DataSet dsResult;

            try
            {
                //Service Authentication Instance
                objAuthentication = new Authentication();
                //Proxy Instance
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The only caller-supplied inputs are the filter expression, sort order and record
                // range; this lookup takes no quotation or customer argument, unlike the three
                // rate and charge lookups above.
                dsResult = objListOfValuesServiceClient.RetrieveQuotationNoLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                // Returned as received; the wrapper does not check whether the DataSet holds any
                // tables or rows, so an empty result still comes back with the service's status
                // and count.
                return dsResult;
            }
            catch (InvalidOperationException ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                // The caller cannot tell from the status alone which handler ran, because both set
                // the same literal and both fill the output array through GetOutputResult.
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
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }

            }
        }

        /// <summary>
        /// Fetches one page of the product list for stringID, filtered by country, country location
        /// and warehouse. It uses the same open, call, close and abort cycle as the other lookups
        /// and stores its own client in the shared field.
        /// </summary>
        public DataSet RetrieveUsersProductLOVR1V1(string stringID, string stringCountry, string stringCountryLocation, string stringWarehouse, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // On success the count is whatever the service reports, not a count of rows in the
            // returned DataSet, so it can exceed the rows of one page.
            intRecordCount = 0;
            stringOutputResult = new string[3];
            DataSet dsResult;

            try
            {
                //Service Authentication Instance
                objAuthentication = new Authentication();
                //Proxy Instance
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Arguments go to RetrieveUserProductLOVR1V1 in declared order: stringID,
                // stringCountry, stringCountryLocation, stringWarehouse, then expression and
                // order, then stringInfo and the range. Matching is purely by position, so this
                // order must follow the generated operation's parameter list.
                dsResult = objListOfValuesServiceClient.RetrieveUserProductLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringCountry, stringCountryLocation, stringWarehouse, stringExpression,stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return dsResult;
            }
            catch (InvalidOperationException ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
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
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }

            }
        }
        /// <summary>
        /// This method is used for retrieving GRN Warehouse Reference Numbers LOV.
        /// </summary>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderBy"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intRecordCount"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet RetrieveGRNWarehouseReferenceNoLOVR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            intRecordCount = 0;
            stringOutputResult = new string[3];
            DataSet dsResult;

            try
            {
                //Service Authentication Instance
                objAuthentication = new Authentication();
                //Proxy Instance
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Calls RetrieveGRNWarehouseRefNoLOVR1V1 with only expression, order, stringInfo
                // and range. The quotation, location and sword code lookups use this same short
                // input list.
                dsResult = objListOfValuesServiceClient.RetrieveGRNWarehouseRefNoLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy,  stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return dsResult;
            }
            catch (InvalidOperationException ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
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
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }

            }
        }
        /// <summary>
        /// This method is used for retrieving the Warehouse Reference Item LOV.
        /// </summary>
        /// <param name="stringWarehouse"></param>
        /// <param name="stringRefNo"></param>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderBy"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intRecordCount"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet RetrieveWarehouseRefItemLOVR1V1(string stringWarehouse, string stringRefNo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            intRecordCount = 0;
            stringOutputResult = new string[3];
            DataSet dsResult;

            // Each wrapper repeats this try, catch and finally shape apart from the operation it
            // calls and, in the work-order lookup, the general handler. A change to client
            // handling has to be applied to every method in the file.
            try
            {
                //Service Authentication Instance
                objAuthentication = new Authentication();
                //Proxy Instance
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The wrapper name drops the GRN prefix, but the operation called is
                // RetrieveGRNWarehouseRefItemLOVR1V1; stringWarehouse and stringRefNo go first, in
                // that order.
                dsResult = objListOfValuesServiceClient.RetrieveGRNWarehouseRefItemLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringWarehouse, stringRefNo, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return dsResult;
            }
            catch (InvalidOperationException ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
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
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }

            }
        }
        /// <summary>
        /// This method is used for retrieving the Inventory Object warehouse LOV.
        /// </summary>
        /// <param name="stringCustomer"></param>
        /// <param name="stringWarehouse"></param>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderBy"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intRecordCount"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet RetrieveInventoryWarehouseReferenceNoLOVR1V1(string stringCustomer, string stringWarehouse, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            intRecordCount = 0;
            stringOutputResult = new string[3];
            DataSet dsResult;

            try
            {
                //Service Authentication Instance
                objAuthentication = new Authentication();
                //Proxy Instance
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Forwards customer, then warehouse, to RetrieveInventoryWarehouseRefNoLOVR1V1.
                // The two LME wrappers at the end of the file have similar names but call
                // different operations, so check the operation name when choosing between them.
                dsResult = objListOfValuesServiceClient.RetrieveInventoryWarehouseRefNoLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringCustomer, stringWarehouse, stringExpression, stringOrderBy,  stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return dsResult;
            }
            catch (InvalidOperationException ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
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
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }

            }
        }
        /// <summary>
        /// This method is used for retrieving Inventory Object Ref item LOV.
        /// </summary>
        /// <param name="stringWarehouseRefNo"></param>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderBy"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intRecordCount"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet RetrieveInventoryWarehouseReferenceItemLOVR1V1(string stringWarehouseRefNo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            intRecordCount = 0;
            stringOutputResult = new string[3];
            DataSet dsResult;

            try
            {
                //Service Authentication Instance
                objAuthentication = new Authentication();
                //Proxy Instance
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Takes a single warehouse reference number, unlike the warehouse reference item
                // lookup above, which also needs a warehouse; the operation is
                // RetrieveInventoryWarehouseRefItemLOVR1V1.
                dsResult = objListOfValuesServiceClient.RetrieveInventoryWarehouseRefItemLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringWarehouseRefNo, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return dsResult;
            }
            catch (InvalidOperationException ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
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
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }

            }
        }
        /// <summary>
        /// This method is used for retrieving Outward Workorder Item LOV.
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
        public DataSet RetrieveOutWorkorderItemsLOVR1V1(string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // The preset matters more here than elsewhere, because the general handler below
            // writes into this array by index instead of replacing it.
            intRecordCount = 0;
            stringOutputResult = new string[3];
            DataSet dsResult;

            try
            {
                //Service Authentication Instance
                objAuthentication = new Authentication();
                //Proxy Instance
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Sends stringID, expression and order, then stringInfo and the range, to
                // RetrieveOutWorkorderItemLOVR1V1.
                dsResult = objListOfValuesServiceClient.RetrieveOutWorkorderItemLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult,  stringID,  stringExpression,  stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return dsResult;
            }
            catch (InvalidOperationException ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                // This handler uses GetOutputResult, while the general handler below builds the
                // array itself, so the two kinds of failure can report their details in different
                // shapes.
                GetOutputResult(stringInfo, ex, out stringOutputResult);
                return null;
            }
            catch (Exception ex)
            {
                // Unlike the other wrappers, the general handler here does not call
                // GetOutputResult; it fills three fixed slots of the array already held in
                // stringOutputResult.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED";
                // Slot 0 takes the exception's full type name, for example System.TimeoutException
                // when a call times out.
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                // Slot 1 holds only the message text, without the type or stack.
                stringOutputResult[1] = ex.Message.ToString();
                // Slot 2 holds Exception.ToString(), which combines the type, message, inner
                // exceptions and stack trace, so it is the longest of the three.
                stringOutputResult[2] = ex.ToString();
                // Writing indexes 0 to 2 relies on the array having at least three slots, which
                // the preset at the top of the method provides when the service call has not
                // replaced it.
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }

            }
        }
        /// <summary>
        /// This method is used for retrieving Out Job NO LOV.
        /// </summary>
        /// <param name="stringCustomer"></param>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderBy"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intRecordCount"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet RetrieveOutJobNosLOVR1V1(string stringCustomer, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            intRecordCount = 0;
            stringOutputResult = new string[3];
            DataSet dsResult;

            try
            {
                //Service Authentication Instance
                objAuthentication = new Authentication();
                //Proxy Instance
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Filters by stringCustomer only; the operation is RetrieveOutJobNoLOVR1V1, in the
                // singular.
                dsResult = objListOfValuesServiceClient.RetrieveOutJobNoLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult,  stringCustomer,  stringExpression,  stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return dsResult;
            }
            catch (InvalidOperationException ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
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
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }

            }
        }
        /// <summary>
        /// This method is used for retrieving WareHouse Reference No LOV.
        /// </summary>
        /// <param name="stringWarehouse"></param>
        /// <param name="stringCustomer"></param>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderBy"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intRecordCount"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet RetrieveWareHouseRefNosLOVR1V1(string stringWarehouse, string stringCustomer, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            intRecordCount = 0;
            stringOutputResult = new string[3];
            DataSet dsResult;

            try
            {
                //Service Authentication Instance
                objAuthentication = new Authentication();
                //Proxy Instance
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Warehouse is sent before customer, matching this method's own order; the
                // inventory reference lookup earlier in the file takes customer first.
                dsResult = objListOfValuesServiceClient.RetrieveWareHouseRefNoLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringWarehouse,  stringCustomer,  stringExpression,  stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return dsResult;
            }
            catch (InvalidOperationException ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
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
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }

            }
        }
        /// <summary>
        /// This method is used foe retrieving Inventory Products based upon LOV.
        /// </summary>
        /// <param name="stringCustomer"></param>
        /// <param name="stringWarehouseRefNo"></param>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderBy"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intRecordCount"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet RetrieveInvProductsWarehouseLOVR1V1(string stringCustomer, string stringWarehouseRefNo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            intRecordCount = 0;
            stringOutputResult = new string[3];
            DataSet dsResult;

            try
            {
                //Service Authentication Instance
                objAuthentication = new Authentication();
                //Proxy Instance
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The two keys are forwarded in the reverse of this method's own order. Callers
                // pass customer first, but the operation receives stringWarehouseRefNo first and
                // stringCustomer second. Keep this mapping if either signature changes, because
                // both are strings and a swap would still compile.
                dsResult = objListOfValuesServiceClient.RetrieveInvProductWarehouseLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult,  stringWarehouseRefNo,  stringCustomer,  stringExpression,  stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return dsResult;
            }
            catch (InvalidOperationException ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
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
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }

            }
        }
        /// <summary>
        /// This method is used for retrieving Inventory Locations based upon Warehouse.
        /// </summary>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderBy"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intRecordCount"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet RetrieveInvLocationsWarehouseLOVR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            intRecordCount = 0;
            stringOutputResult = new string[3];
            DataSet dsResult;

            try
            {
                //Service Authentication Instance
                objAuthentication = new Authentication();
                //Proxy Instance
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Although the lookup concerns warehouse locations, it takes no warehouse
                // argument; only expression, order, stringInfo and the range reach
                // RetrieveInvLocationWarehouseLOVR1V1.
                dsResult = objListOfValuesServiceClient.RetrieveInvLocationWarehouseLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult,  stringExpression,  stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return dsResult;
            }
            catch (InvalidOperationException ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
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
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }

            }
        }
        /// <summary>
        /// This method is used for retrieving Stock Release based upon Location LOV.
        /// </summary>
        /// <param name="stringCustomer"></param>
        /// <param name="stringItem"></param>
        /// <param name="stringWarehouse"></param>
        /// <param name="stringBaseUOM"></param>
        /// <param name="stringTransUOM"></param>
        /// <param name="stringWeightUOM"></param>
        /// <param name="stringVolumeUOM"></param>
        /// <param name="intCVRate"></param>
        /// <param name="stringStockCode"></param>
        /// <param name="stringLotNo"></param>
        /// <param name="stringBatchNo"></param>
        /// <param name="stringSerialNo"></param>
        /// <param name="stringWarehouseRefNo"></param>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderBy"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intRecordCount"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet RetrieveStockReleaseLocLOVR1V1(string stringCustomer, string stringItem, string stringWarehouse, string stringBaseUOM, string stringTransUOM, string stringWeightUOM, string stringVolumeUOM, int intCVRate, string stringStockCode, string stringLotNo, string stringBatchNo, string stringSerialNo, string stringWarehouseRefNo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            intRecordCount = 0;
            stringOutputResult = new string[3];
            DataSet dsResult;

            try
            {
                //Service Authentication Instance
                objAuthentication = new Authentication();
                //Proxy Instance
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // This is the widest call here: thirteen filter values, from stringCustomer
                // through stringWarehouseRefNo, followed by expression, order, stringInfo and the
                // range. intCVRate is the only integer filter and is forwarded as is. Because the
                // string filters all share one type, a reordering would still compile, so the
                // positions must match RetrieveStockReleaseLocationLOVR1V1 exactly.
                dsResult = objListOfValuesServiceClient.RetrieveStockReleaseLocationLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult,  stringCustomer,  stringItem,  stringWarehouse,  stringBaseUOM,  stringTransUOM,  stringWeightUOM,  stringVolumeUOM,  intCVRate,  stringStockCode,  stringLotNo,  stringBatchNo,  stringSerialNo,  stringWarehouseRefNo,  stringExpression,  stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return dsResult;
            }
            catch (InvalidOperationException ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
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
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }

            }
        }
        /// <summary>
        /// This method is used for retrieving Sword Codes Warehouse LOV's.
        /// </summary>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderBy"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intRecordCount"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet RetrieveWarehouseSwordCodesLOVR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            intRecordCount = 0;
            stringOutputResult = new string[3];
            DataSet dsResult;

            try
            {
                //Service Authentication Instance
                objAuthentication = new Authentication();
                //Proxy Instance
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Calls RetrieveWarehouseSwordCodeLOVR1V1 with no filters beyond expression and
                // order.
                dsResult = objListOfValuesServiceClient.RetrieveWarehouseSwordCodeLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult,  stringExpression,  stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return dsResult;
            }
            catch (InvalidOperationException ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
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
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }

            }
        }
        /// <summary>
        /// This method is used for retrieving Inventory Products based upon LOV.
        /// </summary>
        /// <param name="stringCustomer"></param>
        /// <param name="stringWarehouseRefNo"></param>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderBy"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intRecordCount"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet RetrieveInvProductsLMELOVR1V1(string stringWarehouseRefNo, string stringCustomer, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            intRecordCount = 0;
            stringOutputResult = new string[3];
            DataSet dsResult;

            try
            {
                //Service Authentication Instance
                objAuthentication = new Authentication();
                //Proxy Instance
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Unlike the non-LME product lookup, which swaps its keys, this one forwards
                // stringWarehouseRefNo and then stringCustomer, in the same order as its own
                // parameters.
                dsResult = objListOfValuesServiceClient.RetrieveInvProductLMELOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult,  stringWarehouseRefNo,  stringCustomer,  stringExpression,  stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return dsResult;
            }
            catch (InvalidOperationException ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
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
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }

            }
        }
        /// <summary>
        /// This method is used for retrieving the Inventory Object warehouse LOV.
        /// </summary>
        /// <param name="stringCustomer"></param>
        /// <param name="stringWarehouse"></param>
        /// <param name="stringCountry"></param>
        /// <param name="stringCountryLocation"></param>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderBy"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intRecordCount"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet RetrieveInventoryWarehouseLMEReferenceNoLOVR1V1(string stringCustomer, string stringWarehouse, string stringCountry, string stringCountryLocation, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            intRecordCount = 0;
            stringOutputResult = new string[3];
            DataSet dsResult;

            try
            {
                //Service Authentication Instance
                objAuthentication = new Authentication();
                //Proxy Instance
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Adds stringCountry and stringCountryLocation after customer and warehouse. This
                // calls RetrieveInventoryWarehouseLMERefNoLOVR1V1, where LME comes before RefNo,
                // which is not the operation used by the next wrapper.
                dsResult = objListOfValuesServiceClient.RetrieveInventoryWarehouseLMERefNoLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult,  stringCustomer,  stringWarehouse,  stringCountry,  stringCountryLocation,  stringExpression,  stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return dsResult;
            }
            catch (InvalidOperationException ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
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
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }

            }
        }

        /// <summary>
        /// This method is used for retrieving the Inventory Object warehouse LOV.
        /// </summary>
        /// <param name="stringCustomer"></param>
        /// <param name="stringWarehouse"></param>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderBy"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intRecordCount"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet RetrieveInventoryWarehouseReferenceNoLMELOVR1V1(string stringCustomer, string stringWarehouse, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            intRecordCount = 0;
            stringOutputResult = new string[3];
            DataSet dsResult;

            try
            {
                //Service Authentication Instance
                objAuthentication = new Authentication();
                //Proxy Instance
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Takes the same inputs as the non-LME inventory reference lookup but calls
                // RetrieveInventoryWarehouseRefNoLMELOVR1V1, with LME after RefNo. The two LME
                // reference wrappers differ only in that word position and the country filters.
                dsResult = objListOfValuesServiceClient.RetrieveInventoryWarehouseRefNoLMELOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringCustomer, stringWarehouse, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                // As in every wrapper, the status and output array returned here are exactly those
                // the service set; only the failure paths write them locally.
                return dsResult;
            }
            catch (InvalidOperationException ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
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
                // After the method returns, objListOfValuesServiceClient is not cleared, so the
                // field keeps referring to this call's client, which is Closed by then.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }

            }
        }
    }
}
