/*
 * Wraps a list-of-values service client so that each lookup returns a paged DataSet or DataTable,
 * or reports failure through its out parameters instead of throwing. The constructor keeps an info
 * array that is sent with every call. Each service-bound lookup gets a fresh client from
 * Authentication, calls one service operation and closes the client. On an exception it aborts the
 * client, logs through the inherited WriteLog, sets the status to "FAILED" and fills the output
 * array through GetOutputResult. Several lookups first check the last info element and hand the
 * request to clsListOfValues_Offline when it is "Y". The two application-master lookups pick their
 * service operation at run time from an appSettings entry and call it by reflection.
 */
namespace Evtaren.G8CLS.Proxy.ListOfValues
{
    using System;
    using System.Data;
    using Evtaren.ServiceSecurity;
    using Evtaren.G8CLS.Proxy.ListOfValues.GSListOfValuesService;
    using System.Reflection;
    using System.Configuration;
    using System.ServiceModel;
    using Evtaren.G8CLS.BusinessLayer.ListOfValues;


    public partial class clsListOfValues: ExceptionUtility.ExceptionManager
    {

        /// <summary>
        /// Each call replaces this field with a new client, so one instance handles one call at a
        /// time.
        /// </summary>
        private ListOfValuesServiceClient objListOfValuesServiceClient;
        /// <summary>
        /// Replaced with a new Authentication object at the start of each service-bound call; it is
        /// used only to obtain the client through GetServiceAuthentication.
        /// </summary>
        private Authentication objAuthentication;
        /// <summary>
        /// Set once in the constructor to the client type; only the two application-master methods
        /// read it, to look up their target operation by name.
        /// </summary>
        private Type objType;
        /// <summary>
        /// Holds the method resolved by the most recent reflective call; each such call overwrites
        /// it and reads it only within that call.
        /// </summary>
        private MethodInfo objMethodInfo;
        /// <summary>
        /// Never replaced after construction, so the same array reference goes to the service, the
        /// offline class, the log and the output helper on every call.
        /// </summary>
        private string[] stringInfo;

        /// <summary>
        /// Keeps the caller's service info array; every call sends it on to the service, its first
        /// element picks the configuration key and its last element is read as the offline flag.
        /// </summary>
        public clsListOfValues(string[] stringServiceInfo)
        {
            // Any exception here is logged and not rethrown, so the constructor never reports a
            // failure to its caller.
            try
            {
                stringInfo = stringServiceInfo;
                // The typed lookups call the client directly; this type is needed only for the
                // reflective lookups in ApplicationMasters and ApplicationMastersR1V9.
                objType = typeof(ListOfValuesServiceClient);
            }
            catch (Exception e)
            {
                // WriteLog receives the info array just stored, so the log entry carries the
                // caller's service details.
                WriteLog(stringInfo, e);
            }
        }

        /// <summary>
        /// Runs only at garbage collection; each lookup already closes or aborts its own client
        /// before returning, so no channel work is left for the finalizer.
        /// </summary>
        ~clsListOfValues()
        {
            // The finalizer only drops the reference and does not close the channel.
            objListOfValuesServiceClient = null;
        }

        /// <summary>
        /// Fetches one page of goods-receipt rules. The From/To record bounds go to the service
        /// unchanged, and the total count comes back in intRecordCount.
        /// </summary>
        public DataSet ReteriveGRNRulesR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // The array is created before the call so it exists even if a later step throws before
            // the service fills it; on success the array returned by the service replaces this
            // one.
            stringOutputResult = new string[3];

            // This placeholder is overwritten by whatever the service returns, including null, so
            // a successful call can still hand back null.
            DataSet dsResult = new DataSet();

            // Starts the count at zero so a caller reading it after a failure sees 0.
            intRecordCount = 0;
            try
            {
                // A new Authentication object and a new client are made on every call, so no
                // channel is shared between calls on this instance.
                objAuthentication = new Authentication();
                // The info array is the only input used to build the client, so its contents
                // decide which client this call gets.
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The service contract puts the out parameters first and the info array before the
                // filter arguments, which is a different order from this wrapper's signature.
                dsResult = objListOfValuesServiceClient.ReteriveGRNRulesR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo);

                // Closing here, before the return, puts the client in the Closed state, so the
                // finally block skips its own Close on the success path.
                objListOfValuesServiceClient.Close();
                return dsResult;
            }
            catch (InvalidOperationException e1)
            {
                // Abort tears the channel down without the graceful close handshake, which a
                // faulted channel cannot complete.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                // Logging comes before the status and output are set, so the log records the raw
                // exception together with the caller's info array.
                WriteLog(stringInfo, e1);
                // This assignment is required: the service call may have thrown before writing its
                // out values, and C# needs every out parameter assigned before the method returns.
                stringStatus = "FAILED";
                // Because the parameter is out, GetOutputResult supplies the array the caller
                // receives, replacing the three-slot array made at entry.
                GetOutputResult(stringInfo, e1, out stringOutputResult);
                // A null return together with "FAILED" is the failure signal; the record count is
                // left as it stands, which is 0 from entry unless the service call wrote it.
                return null;
            }
            catch (Exception e)
            {
                // Every other exception type takes the same steps as the InvalidOperationException
                // handler above. That handler must come first, because C# rejects a catch for a
                // derived type placed after a catch for Exception.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, e);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }
            finally
            {
                // After Close or Abort the client state is already Closed, so on those paths this
                // check closes nothing further.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                // The return value is captured before finally runs, so clearing the local here
                // does not change what the caller receives.
                dsResult = null;
            }
        }


        /// <summary>
        /// Fetches one page of putaway rules with the same paging, status and failure rules as the
        /// goods-receipt list.
        /// </summary>
        public DataSet ReterivePutawayRuleR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];

            DataSet dsResult = new DataSet();

            intRecordCount = 0;
            try
            {
                // A fresh Authentication object replaces the one left in the field by any earlier
                // call.
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // This wrapper name uses the singular "Rule", but it calls the plural service
                // operation.
                dsResult = objListOfValuesServiceClient.ReterivePutawayRulesR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo);

                objListOfValuesServiceClient.Close();
                return dsResult;
            }
            catch (InvalidOperationException e1)
            {
                // The null guard matters when GetServiceAuthentication itself throws on the first
                // call of an instance, because the field has not yet been assigned at that point.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, e1);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, e1, out stringOutputResult);
                return null;
            }
            catch (Exception e)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, e);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                dsResult = null;
            }
        }

        /// <summary>
        /// Fetches one page of picking rules; on failure the status is "FAILED" and the return
        /// value is null.
        /// </summary>
        public DataSet ReterivePickingRulesR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];

            DataSet dsResult = new DataSet();
            intRecordCount = 0;
            try
            {
                // The construction order is the same as in every service-bound lookup:
                // Authentication first, then a client built from the info array, then the
                // operation.
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The paging bounds and filter strings go to the service exactly as received; this
                // wrapper checks no ranges and rejects no null or empty values.
                dsResult = objListOfValuesServiceClient.ReterivePickingRulesR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo);

                objListOfValuesServiceClient.Close();
                return dsResult;
            }
            catch (InvalidOperationException e1)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, e1);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, e1, out stringOutputResult);
                return null;
            }
            catch (Exception e)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, e);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                dsResult = null;
            }
        }

        /// <summary>
        /// Fetches one page of districts; the service operation name is singular.
        /// </summary>
        public DataSet ReteriveDistrictsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Here the count is set before the output array and no placeholder DataSet is made;
            // the result lives only inside the try, so the finally block has no local to clear.
            intRecordCount = 0;
            stringOutputResult = new string[3];
            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                DataSet dsResult = objListOfValuesServiceClient.ReteriveDistrictR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo);

                objListOfValuesServiceClient.Close();
                return dsResult;
            }
            catch (InvalidOperationException e1)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, e1);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, e1, out stringOutputResult);
                return null;
            }
            catch (Exception e)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, e);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, e, out stringOutputResult);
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
        /// Fetches one page of receivable invoice numbers for a customer. The customer id is sent
        /// ahead of the info array.
        /// </summary>
        public DataSet ReteriveARInvoiceNosR1V1(string stringCusID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];

            DataSet dsResult = new DataSet();

            intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // stringCusID is passed straight through with no check, so how a null or empty
                // customer id is handled is up to the service.
                dsResult = objListOfValuesServiceClient.ReteriveARInvoiceNoR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringCusID, stringInfo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo);

                objListOfValuesServiceClient.Close();
                return dsResult;
            }
            catch (InvalidOperationException e1)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, e1);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, e1, out stringOutputResult);
                return null;
            }
            catch (Exception e)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, e);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                dsResult = null;
            }
        }

        /// <summary>
        /// Fetches product types for a country and location pair, which go ahead of the info array
        /// in the service call.
        /// </summary>
        public DataSet ReteriveCountryLocationProductTypesR1V1(string stringCountry, string stringCountryLocation, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];

            DataSet dsResult = new DataSet();

            intRecordCount = 0;
            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Country comes before country location. Both are strings, so swapping the two
                // wrapper arguments would compile and send each value in the other's slot.
                dsResult = objListOfValuesServiceClient.ReteriveCountryLocationProductTypeR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringCountry, stringCountryLocation, stringInfo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo);

                objListOfValuesServiceClient.Close();
                return dsResult;
            }
            catch (InvalidOperationException e1)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, e1);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, e1, out stringOutputResult);
                return null;
            }
            catch (Exception e)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, e);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                dsResult = null;
            }
        }

        /// <summary>
        /// Generic lookup over a named column and table with a condition. Here the info array is
        /// the last service argument.
        /// </summary>
        public DataSet LOVSearch(string stringColumnName, string stringTableName, string stringCondition, int intRecordFrom, int intRecordTo, out int intTotalRecord, out string stringStatus, out string[] stringOutputResult)
        {
            // This method has only a general catch, so every exception type, including
            // InvalidOperationException, takes the same path.
            intTotalRecord = 0;
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // The column name, table name and condition are sent as given; this wrapper
                // neither builds nor checks them.
                DataSet dsResult = objListOfValuesServiceClient.LOVSearch(
                    out intTotalRecord,
                    out  stringStatus,
                    out  stringOutputResult,
                    stringColumnName,
                    stringTableName,
                    stringCondition,
                    intRecordFrom,
                    intRecordTo, stringInfo);

                objListOfValuesServiceClient.Close();
                return dsResult;
            }

            catch (Exception e)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, e);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, e, out stringOutputResult);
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
        /// Returns a DataTable rather than a DataSet; it calls the service operation named
        /// ListReferenceSearch1.
        /// </summary>
        public DataTable ListReferenceSearchR1V1(string stringTableName, int intRecordFrom, int intRecordTo, out int intTotalRecord, out string stringStatus, out string[] stringOutputResult)
        {
            intTotalRecord = 0;
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // Only the table name, the info array and the paging bounds are sent; this
                // operation takes no expression or order-by argument.
                DataTable dtResult = objListOfValuesServiceClient.ListReferenceSearch1(
                    out intTotalRecord,
                    out  stringStatus,
                    out  stringOutputResult,
                    stringTableName, stringInfo,
                    intRecordFrom,
                    intRecordTo);

                objListOfValuesServiceClient.Close();
                return dtResult;
            }

            catch (Exception e)
            {
                // A failure returns a null DataTable with the same "FAILED" status and output
                // handling as the DataSet lookups.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, e);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, e, out stringOutputResult);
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
        /// Same as the R1 version with an added filter expression, which is sent between the table
        /// name and the info array.
        /// </summary>
        public DataTable ListReferenceSearchR2V1(string stringTableName, string stringExpression, int intRecordFrom, int intRecordTo, out int intTotalRecord, out string stringStatus, out string[] stringOutputResult)
        {
            intTotalRecord = 0;
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // stringExpression goes between the table name and the info array; the two strings
                // and the array must keep that order to match the service contract.
                DataTable dtResult = objListOfValuesServiceClient.ListReferenceSearchR2V1(
                    out intTotalRecord,
                    out  stringStatus,
                    out  stringOutputResult,
                    stringTableName, stringExpression, stringInfo,
                    intRecordFrom,
                    intRecordTo);

                objListOfValuesServiceClient.Close();
                return dtResult;
            }

            catch (Exception e)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, e);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, e, out stringOutputResult);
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
        /// This used to get application masters
        /// </summary>
        public DataSet ApplicationMasters(out string stringStatus, out string[] stringOutputResult)
        {
            // There are three slots because the configured method takes a status, an output array
            // and the info array; a method with a different parameter count makes Invoke throw
            // TargetParameterCountException, which ends in the catch.
            object[] setMethodArgs = new object[3];

            // The three-slot array is assigned first so the message write in the else branch has
            // an array to write into.
            stringOutputResult = new string[3];
            string stringType;
            object objInvoke;
            DataSet result = null;
            // An empty info array makes the offline check throw IndexOutOfRangeException, which
            // the catch turns into "FAILED" and a null result.
            try
            {
                // A last element of "Y" sends the request to the offline source, and no service
                // client is created for this call.
                if (stringInfo[stringInfo.Length - 1] == "Y")
                {
                    // The offline class gets the same info array and is asked for the same
                    // application masters.
                    clsListOfValues_Offline objclsListOfValues_Offline = new clsListOfValues_Offline(stringInfo);
                    // On this path the offline class writes the status and output array directly,
                    // and this method returns them unchanged.
                    result = objclsListOfValues_Offline.ApplicationMasters(out stringStatus, out stringOutputResult);
                    // This return skips client creation, so the finally block sees only the
                    // client, if any, that an earlier call left in the field.
                    return result;
                }

                objAuthentication = new Authentication();
                // The client is built before the configuration is read, so a failure in the lookup
                // below still finds a client for the catch to abort.
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The setting key is "ApplicationMasters" followed by the first info element, so
                // for a first element of "R1" it reads "ApplicationMastersR1"; its value must name
                // a public method of ListOfValuesServiceClient.
                stringType = ConfigurationManager.AppSettings["ApplicationMasters" + stringInfo[0]].ToString();
                if (stringType != null)
                {

                    // The slot order must match the target method's parameters: status out, output
                    // result out, then the info array in. Invoke writes the out values back into
                    // this array.
                    setMethodArgs[0] = null; /// out direction of the variable 
                    setMethodArgs[1] = null;///stringOutputResult //out 
                    // The object array holds a reference to the info array, so the invoked method
                    // receives this instance's array.
                    setMethodArgs[2] = stringInfo; /// in
                    // GetMethod with only a name searches the public methods of
                    // ListOfValuesServiceClient and throws AmbiguousMatchException if several
                    // overloads share that name; that exception also ends in the catch.
                    objMethodInfo = objType.GetMethod(stringType);
                    // The client in the field is the target instance, so the operation runs on the
                    // channel created just above. An exception thrown by the operation arrives
                    // wrapped in TargetInvocationException and is logged like any other failure.
                    objInvoke = objMethodInfo.Invoke(objListOfValuesServiceClient, setMethodArgs);

                    // A null return from the invoked method is passed on as a null DataSet, while
                    // the status still comes from the out slot.
                    if (objInvoke != null)
                    {
                        // A return value that is not a DataSet makes this cast throw
                        // InvalidCastException, which ends in the catch with "FAILED".
                        result = (DataSet)objInvoke;
                    }
                    // The status and output result can only be read from the array after Invoke
                    // returns, since that is when the out values are written into it.
                    stringStatus = setMethodArgs[0].ToString();
                    // The cast expects the second out slot to hold a string array, as the
                    // configured method must declare.
                    stringOutputResult = (string[])setMethodArgs[1];
                    // Closing before the return lets the finally block skip its own Close, as in
                    // the typed lookups.
                    objListOfValuesServiceClient.Close();
                    return result;
                }
                else
                {
                    // This branch returns without closing the client; the finally block closes it
                    // because its state is not yet Closed.
                    stringStatus = "FAILED";
                    // The array was created with three slots at the start, so index 1 can carry
                    // this message without a fresh allocation.
                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";
                    return null;
                }

            }
            catch (Exception e)
            {
                // On the offline path the field may still hold a client from an earlier call;
                // Abort on a client that is already Closed has no effect.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, e);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                // Clearing result after the return value is taken leaves the DataSet the caller
                // receives intact.
                result = null;
            }
        }

        /// <summary>
        /// Reflective counterpart of ApplicationMasters without the offline check.
        /// </summary>
        public DataSet ApplicationMastersR1V9(out string stringStatus, out string[] stringOutputResult)
        {
            // Same three-slot argument layout as ApplicationMasters: status out, output array out,
            // info array in.
            object[] setMethodArgs = new object[3];

            stringOutputResult = new string[3];
            string stringType;
            object objInvoke;
            DataSet result = null;
            try
            {
                // Client creation comes first with no offline check, so even an info array that
                // ends in "Y" opens a service channel.
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The same configuration key rule as ApplicationMasters applies, but this version
                // has no offline branch and always goes to the service.
                stringType = ConfigurationManager.AppSettings["ApplicationMasters" + stringInfo[0]].ToString();
                if (stringType != null)
                {

                    // The slot order must match the configured method: status out, output result
                    // out, info array in; Invoke fills the out slots.
                    setMethodArgs[0] = null; /// out direction of the variable 
                    setMethodArgs[1] = null;///stringOutputResult //out 
                    setMethodArgs[2] = stringInfo; /// in
                    // Both reflective methods read the same appSettings key, so for the same first
                    // info element they invoke the same service operation.
                    objMethodInfo = objType.GetMethod(stringType);
                    // As in ApplicationMasters, Invoke runs on the client just created and writes
                    // the out values into setMethodArgs.
                    objInvoke = objMethodInfo.Invoke(objListOfValuesServiceClient, setMethodArgs);

                    if (objInvoke != null)
                    {
                        result = (DataSet)objInvoke;
                    }
                    // The out values are read back from the argument array after the reflective
                    // call.
                    stringStatus = setMethodArgs[0].ToString();
                    stringOutputResult = (string[])setMethodArgs[1];
                    objListOfValuesServiceClient.Close();
                    return result;
                }
                else
                {
                    // As in ApplicationMasters, this path leaves the client open for the finally
                    // block to close.
                    stringStatus = "FAILED";
                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";
                    return null;
                }

            }
            catch (Exception e)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, e);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                result = null;
            }
        }
        /// <summary>
        /// Fetches one page of customers, from the offline source or the service depending on the
        /// offline flag.
        /// </summary>
        public DataSet ApplicationCustomersR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotalRecord, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            intTotalRecord = 0;
            // res is assigned on each branch before the return that reads it.
            DataSet res;

            // Catch order matters: EndpointNotFoundException and FaultException both derive from
            // CommunicationException, so they must come before it, and every specific handler must
            // come before Exception.
            try
            {
                // A last info element of "Y" serves customers from the offline source with the
                // same paging arguments.
                if (stringInfo[stringInfo.Length - 1] == "Y")
                {
                    clsListOfValues_Offline objclsListOfValues_Offline = new clsListOfValues_Offline(stringInfo);
                    // The count, status and output array are written by the offline class and
                    // returned with no change by this method.
                    res = objclsListOfValues_Offline.ApplicationCustomersR1V1(stringExpression, stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringOutputResult);
                    return res;
                }
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Unlike the rules lookups, this service call takes the info array as its last
                // argument.
                res = objListOfValuesServiceClient.ApplicationCustomersR1V1(out intTotalRecord, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);

                objListOfValuesServiceClient.Close();
                return res;
            }
            catch (EndpointNotFoundException e1)
            {
                // Each handler below runs the same four steps, so the type that catches an
                // exception does not change what the caller gets back.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, e1);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, e1, out stringOutputResult);
                return null;
            }
            catch (FaultException e)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, e);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }
            catch (CommunicationException e)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, e);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }
            catch (NullReferenceException e)
            {
                // A null info array throws NullReferenceException at the offline check, before any
                // client is created, and lands here.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, e);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }
            catch (InvalidOperationException e2)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, e2);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, e2, out stringOutputResult);
                return null;
            }
            catch (Exception e)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, e);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, e, out stringOutputResult);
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
        /// Fetches one page of products for a customer from the service only; there is no offline
        /// branch here.
        /// </summary>
        public DataSet ApplicationProductsLOVR1V1(string stringCustomer, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotalRecord, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            intTotalRecord = 0;

            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // stringCustomer goes ahead of the expression and order-by, and the info array is
                // the last argument of the service call.
                DataSet res = objListOfValuesServiceClient.ApplicationProductsR1V1(out intTotalRecord, out stringStatus,
                    out stringOutputResult, stringCustomer, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);


                objListOfValuesServiceClient.Close();
                return res;
            }
            catch (EndpointNotFoundException e)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, e);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }
            catch (FaultException e)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, e);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }
            catch (CommunicationException e)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, e);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }
            catch (NullReferenceException e)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, e);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }
            catch (InvalidOperationException e1)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, e1);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, e1, out stringOutputResult);
                return null;
            }
            catch (Exception e)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, e);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, e, out stringOutputResult);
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
        /// Fetches consignees for a customer. The customer, consignee, condition and order are
        /// passed in that order before the paging bounds.
        /// </summary>
        public DataSet ApplicationCustomerConsigneesR1V1(string stringCustomer, string stringConsignee, string stringCondition, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotalRecord, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            intTotalRecord = 0;

            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The customer and consignee strings are positional, so passing them swapped would
                // compile and send each value in the other's slot.
                DataSet res = objListOfValuesServiceClient.ApplicationCustomerConsigneeR1V1(out intTotalRecord, out stringStatus,
                    out stringOutputResult,
                    stringCustomer,
                    stringConsignee,
                    stringCondition,
                    stringOrderBy,
                    intRecordFrom,
                    intRecordTo, stringInfo);


                objListOfValuesServiceClient.Close();
                return res;
            }
            catch (EndpointNotFoundException e)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, e);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }
            catch (FaultException e)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, e);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }
            catch (CommunicationException e)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, e);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }
            catch (NullReferenceException e)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, e);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }
            catch (InvalidOperationException e1)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, e1);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, e1, out stringOutputResult);
                return null;
            }
            catch (Exception e)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, e);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, e, out stringOutputResult);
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
        /// Fetches one page of warehouses, from the offline source or the service depending on the
        /// offline flag.
        /// </summary>
        public DataSet ApplicationWarehouseR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotalRecord, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            intTotalRecord = 0;
            DataSet res;
            try
            {
                // A last info element of "Y" serves warehouses from the offline source with the
                // same paging arguments.
                if (stringInfo[stringInfo.Length - 1] == "Y")
                {
                    // Same offline hand-off as the customers lookup: the offline class writes the
                    // count, status and output array.
                    clsListOfValues_Offline objclsListOfValues_Offline = new clsListOfValues_Offline(stringInfo);
                    res = objclsListOfValues_Offline.ApplicationWarehouseR1V1(stringExpression, stringOrderBy, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringOutputResult);
                    return res;
                }
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The service is called when the last element is anything other than exactly "Y";
                // the comparison is case-sensitive, so "y" also reaches this line.
                res = objListOfValuesServiceClient.ApplicationWarehouseR1V1(out intTotalRecord, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);


                objListOfValuesServiceClient.Close();
                return res;
            }
            catch (EndpointNotFoundException e)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, e);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }
            catch (FaultException e)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, e);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }
            catch (CommunicationException e)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, e);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }
            catch (NullReferenceException e)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, e);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }
            catch (InvalidOperationException e2)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, e2);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, e2, out stringOutputResult);
                return null;
            }
            catch (Exception e)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, e);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, e, out stringOutputResult);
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
        /// Fetches goods-receipt job orders filtered by customer and supplier, which follow the
        /// expression and order-by arguments in the service call.
        /// </summary>
        public DataSet ReteriveGrnJobOrdersR1V1(string stringExpression, string stringOrderBy, string stringCurtomer, string stringSupplier, int intRecordFrom, int intRecordTo, out int intTotalRecord, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            intTotalRecord = 0;
            try
            {
                objAuthentication = new Authentication();
                objListOfValuesServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // Customer and supplier come after the expression and order-by here. This differs
                // from the products and consignees lookups, where the customer comes first.
                DataSet res = objListOfValuesServiceClient.ReteriveGrnJobOrderR1V1(out intTotalRecord, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringCurtomer, stringSupplier, intRecordFrom, intRecordTo, stringInfo);


                objListOfValuesServiceClient.Close();
                return res;
            }
            catch (EndpointNotFoundException e)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, e);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }
            catch (FaultException e)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, e);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }
            catch (CommunicationException e)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, e);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }
            catch (NullReferenceException e)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, e);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }
            catch (InvalidOperationException e2)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, e2);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, e2, out stringOutputResult);
                return null;
            }
            catch (Exception e)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, e);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, e, out stringOutputResult);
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
    }

}
