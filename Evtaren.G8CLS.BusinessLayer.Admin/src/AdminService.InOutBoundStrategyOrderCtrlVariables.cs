/*
 * Exposes service operations for in-bound strategies, out-bound strategies, order control
 * variables and POS rules, and each one finds a data-layer method by reflection and forwards to
 * it. Every operation first calls GetKeyValue with stringInfo, the "Admin" key and its own
 * operation name. A status other than SUCCESS stops the call, and a null method name gives a
 * FAILED result. The name is stored in the class member stringMethodName and bound with
 * Type.GetMethod on clsInBoundStrategy, clsOutBoundStrategy, clsOrderCtrlVariables or clsPOSRule.
 * Arguments travel in an object array whose trailing null slots receive the invoked method's out
 * values, read back by position. Last-record reads merge their result into GetDefaultValues
 * output, writes disable constraints first, and exceptions are routed to Exception or Exceptions.
 */
#region

using System;
using System.Data;
using System.Reflection;
using Evtaren.G8CLS.DataProvider.Admin;
using Evtaren.G8CLS.DataProvider.Common;
using System.ServiceModel;

#endregion

namespace Evtaren.G8CLS.BusinessLayer.Admin
{
    public partial class AdminService : clsCommonFunction, IAdminService
    {
        #region : ATLJRM-3490 Logistic management module :

        /// <summary>
        ///     This function 'ListInBoundStrategyR1V1' for list the records from the database table "SA_INBOUND_STRATEGY_HEADER".
        ///     This funtion developed based on the architecture Pattern : R1V1
        /// </summary>
        /// <returns></returns>
        [OperationBehavior(Impersonation = ImpersonationOption.Allowed, TransactionAutoComplete = true)]
        public DataSet ListInBoundStrategyR1V1(string stringExpression, string stringOrderBy, int intRecordFrom,
            int intRecordTo, out int intRecordCount,
            string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Pages through in-bound strategy records. It invokes the configured
            // clsInBoundStrategy method with filter, sort order and a record window, then returns
            // that method's DataSet together with the count, status and output result it reports
            // through out parameters.
            clsInBoundStrategy clsInBoundStrategy = null;
            // Starts as an empty DataSet, so a successful call whose data method returns null or a
            // table-less DataSet still hands the caller an empty set rather than null.
            var objDataSet = new DataSet();
            Type objType = null;
            MethodInfo objMethodInfo = null;
            object[] saParamter = null;
            // The out count must be assigned before any return; it stays 0 on the failure paths
            // that leave the try block before it is read back.
            intRecordCount = 0;

            try
            {
                // GetKeyValue resolves the data-layer method name for this operation and also sets
                // stringStatus and stringOutputResult. stringMethodName is a class member, so the
                // value remains on the instance after the call.
                stringMethodName = GetKeyValue(stringInfo, "Admin", "ListInBoundStrategyR1V1", out stringStatus,
                    out stringOutputResult);
                // Any status other than SUCCESS ends the call with null, leaving the status and
                // output result as GetKeyValue set them.
                if (stringStatus != "SUCCESS")
                    return null;

                // A null name skips all data work and falls through to the FAILED branch below.
                if (stringMethodName != null)
                {
                    clsInBoundStrategy = new clsInBoundStrategy();
                    objType = typeof (clsInBoundStrategy);
                    // GetMethod looks up a public method by name only. If none exists it returns
                    // null and the Invoke below throws, and an overloaded name makes GetMethod
                    // throw AmbiguousMatchException; both cases end in the catch block.
                    objMethodInfo = objType.GetMethod(stringMethodName);
                    // The array order must match the target method's signature: expression,
                    // order-by, stringInfo, from, to, count, then two null slots. Reflection
                    // copies ref and out values back into this array after the call, so slot 5
                    // carries the count and slots 6 and 7 carry the status and output result.
                    saParamter = new object[] {stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, intRecordCount, null, null};
                    var objDatasetReturn = objMethodInfo.Invoke(clsInBoundStrategy, saParamter);

                    // Only a non-null DataSet holding at least one table replaces the empty
                    // default.
                    if (objDatasetReturn != null && ((DataSet) objDatasetReturn).Tables.Count > 0)
                        objDataSet = (DataSet) objDatasetReturn;
                    // Example: if slot 5 holds 120 after the call, intRecordCount becomes 120; a
                    // null slot converts to 0. The count is read whether or not a usable DataSet
                    // came back.
                    intRecordCount = Convert.ToInt32(saParamter[5]);
                    // ToString needs the invoked method to have filled slot 6; a null there throws
                    // NullReferenceException, which the catch block turns into the status and
                    // output result.
                    stringStatus = saParamter[6].ToString();
                    stringOutputResult = (string[]) saParamter[7];

                    return objDataSet;
                }
                // Reached when GetKeyValue succeeded but gave no method name. The message is
                // written at indexes 0 to 2 of the output array GetKeyValue returned.
                stringStatus = "FAILED";
                stringOutputResult[0] = "Error";
                stringOutputResult[1] = "Could not able reterive the method name from Admin settings.";
                stringOutputResult[2] = null;
                intRecordCount = 0;

                return null;
            }
            catch (Exception exceptionObject)
            {
                // Exceptions from the lookup, from the reflective call (which Invoke wraps in
                // TargetInvocationException) or from the casts are passed to Exception, which
                // assigns both out parameters; the method then returns null.
                Exception(stringInfo, exceptionObject, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                // Resetting the locals here does not change the value the try block has already
                // returned.
                clsInBoundStrategy = null;
                objDataSet = null;
                objType = null;
                objMethodInfo = null;
                saParamter = null;
            }
        }

        /// <summary>
        ///     This function used to get last created record from database 'SA_INBOUND_STRATEGY_HEADER'.
        ///     This funtion developed based on the architecture Pattern : R1V1
        /// </summary>
        /// <returns>Dataset</returns>
        [OperationBehavior(Impersonation = ImpersonationOption.Allowed, TransactionAutoComplete = true)]
        public DataSet GetInBoundStrategyLastRecordR1V1(
            string stringID,string stringBetrnt_betrn_Id,
            string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Invokes the configured clsInBoundStrategy method with stringID and
            // stringBetrnt_betrn_Id, then merges the first returned table into the DataSet built
            // by GetDefaultValues, so the caller receives defaults and record in one set.
            DataSet objDataSet = null;
            DataSet objDefaultValues = null;
            clsInBoundStrategy clsInBoundStrategy = null;
            Type objType = null;
            object[] saParamter = null;
            MethodInfo objMethodInfo = null;
            try
            {
                // This empty DataSet is returned on success when the data method yields nothing
                // usable; in that case no defaults are fetched.
                objDataSet = new DataSet();
                stringMethodName = GetKeyValue(stringInfo, "Admin", "GetInBoundStrategyLastRecordR1V1", out stringStatus,
                    out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                if (stringMethodName != null)
                {
                    clsInBoundStrategy = new clsInBoundStrategy();
                    objType = typeof (clsInBoundStrategy);
                    // Slots 3 and 4 are placeholders that reflection fills with the target
                    // method's status and output result after the call.
                    saParamter = new object[] {stringID,stringBetrnt_betrn_Id, stringInfo, null, null};
                    objMethodInfo = objType.GetMethod(stringMethodName);
                    var objDatasetReturn = objMethodInfo.Invoke(clsInBoundStrategy, saParamter);

                    if (objDatasetReturn != null && ((DataSet) objDatasetReturn).Tables.Count > 0)
                    {
                        objDataSet = (DataSet) objDatasetReturn;
                        // Merge matches tables by name, so the first table is renamed t1 to line
                        // it up with a table of that name in the defaults set; any other tables
                        // keep their names.
                        objDataSet.Tables[0].TableName = "t1";
                        // The read operations here pass true for this flag and the writes pass
                        // false. This call overwrites stringStatus and stringOutputResult, which
                        // are set again from slots 3 and 4 afterwards.
                        objDefaultValues = GetDefaultValues(stringInfo, "Admin", true, out stringStatus,
                            out stringOutputResult);
                        // A failure here returns null with the status and output result from
                        // GetDefaultValues, and the fetched record is dropped.
                        if (stringStatus != "SUCCESS")
                            return null;
                        // With preserveChanges false, incoming values overwrite rows that match on
                        // primary key. MissingSchemaAction.Ignore drops any table or column the
                        // defaults set does not already define, so the result keeps the defaults
                        // schema.
                        objDefaultValues.Merge(objDataSet, false, MissingSchemaAction.Ignore);

                        objDataSet = objDefaultValues;
                    }
                    // These overwrite what GetDefaultValues assigned, so the caller sees the data
                    // method's status even after a successful merge.
                    stringOutputResult = (string[]) saParamter[4];
                    stringStatus = saParamter[3].ToString();
                    return objDataSet;
                }
                // Same no-method-name result as the list operations, without a count to reset.
                stringStatus = "FAILED";
                stringOutputResult[0] = "Error";
                stringOutputResult[1] = "Could not able reterive the method name from Admin settings.";
                stringOutputResult[2] = null;
                return null;
            }
            catch (Exception exceptionObject)
            {
                // Any exception is reported through Exception and the method returns null.
                Exception(stringInfo, exceptionObject, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                objDataSet = null;
                objType = null;
                objMethodInfo = null;
                saParamter = null;
                objDefaultValues = null;
                clsInBoundStrategy = null;
                objDataSet = null;
            }
        }

        /// <summary>
        ///     This function used manipulate the Dataset into the database 'SA_OUTBOUND_STRATEGY_HEADER'.
        ///     This funtion developed based on the architecture Pattern : R1V1
        /// </summary>
        /// <returns>status of the updation</returns>
        [OperationBehavior(Impersonation = ImpersonationOption.Allowed, TransactionAutoComplete = true)]
        public string DataManipulationOutBoundStrategyR1V1(DataSet objDataset,
            string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Passes the caller's DataSet and the defaults from GetDefaultValues to the configured
            // clsOutBoundStrategy method as separate arguments, without merging them first, and
            // returns the status that method reports.
            clsOutBoundStrategy clsOutBoundStrategy = null;
            Type objType = null;
            DataSet objDefaultValues = null;
            MethodInfo objMethodInfo = null;
            object[] saParamter = null;

            try
            {
                stringMethodName = GetKeyValue(stringInfo, "Admin", "DataManipulationOutBoundStrategyR1V1",
                    out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                if (stringMethodName != null)
                {
                    clsOutBoundStrategy = new clsOutBoundStrategy();
                    objType = typeof (clsOutBoundStrategy);
                    // Clearing relations and turning off constraint enforcement changes the
                    // caller's DataSet object itself, so parent-child links and constraint checks
                    // no longer apply while the data layer works on it.
                    objDataset.Relations.Clear();
                    objDataset.EnforceConstraints = false;
                    // false is the flag value used by the write operations here.
                    objDefaultValues = GetDefaultValues(stringInfo, "Admin", false, out stringStatus,
                        out stringOutputResult);
                    // Unlike the order control and POS rule writes, a failure here returns the
                    // status string itself rather than null.
                    if (stringStatus != "SUCCESS")
                        return stringStatus;

                    // Five slots: data, defaults, stringInfo, then the status at 3 and the output
                    // result at 4, both filled by reflection after the call.
                    saParamter = new object[] {objDataset, objDefaultValues, stringInfo, null, null};
                    objMethodInfo = objType.GetMethod(stringMethodName);
                    // The data method's return value is ignored; the outcome is taken from the out
                    // slots.
                    objMethodInfo.Invoke(clsOutBoundStrategy, saParamter);
                    stringOutputResult = (string[]) saParamter[4];
                    // The returned string equals stringStatus. Example: a data method that sets
                    // slot 3 to SUCCESS yields SUCCESS both as return value and as status.
                    stringStatus = saParamter[3].ToString();

                    return stringStatus;
                }
                // Without a method name the operation gives FAILED both as status and as return
                // value.
                stringStatus = "FAILED";
                stringOutputResult[0] = "Error";
                stringOutputResult[1] = "Could not able reterive the method name from Admin settings.";
                stringOutputResult[2] = null;

                return stringStatus;
            }
            catch (Exception exceptionObject)
            {
                // On any exception the out parameters come from Exception and the return value is
                // null, unlike the FAILED string of the branch above.
                Exception(stringInfo, exceptionObject, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                // Setting the parameter to null drops only this method's reference; the caller's
                // DataSet is not affected.
                clsOutBoundStrategy = null;
                objType = null;
                objDefaultValues = null;
                objMethodInfo = null;
                saParamter = null;
                objDataset = null;
            }
        }

        /// <summary>
        ///     This function 'ListOutBoundStrategyR1V1' for list the records from the database table "SA_OUTBOUND_STRATEGY_HEADER".
        ///     This funtion developed based on the architecture Pattern : R1V1
        /// </summary>
        /// <returns></returns>
        [OperationBehavior(Impersonation = ImpersonationOption.Allowed, TransactionAutoComplete = true)]
        public DataSet ListOutBoundStrategyR1V1(string stringExpression, string stringOrderBy, int intRecordFrom,
            int intRecordTo, out int intRecordCount,
            string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Works like the in-bound list. It resolves the configured clsOutBoundStrategy method,
            // passes filter, sort order and record window, and returns its DataSet with the count,
            // status and output result read back from the argument array.
            clsOutBoundStrategy clsOutBoundStrategy = null;
            // Empty default, returned when the data method gives null or a DataSet with no tables.
            var objDataSet = new DataSet();
            Type objType = null;
            MethodInfo objMethodInfo = null;
            object[] saParamter = null;
            intRecordCount = 0;

            try
            {
                stringMethodName = GetKeyValue(stringInfo, "Admin", "ListOutBoundStrategyR1V1", out stringStatus,
                    out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                if (stringMethodName != null)
                {
                    clsOutBoundStrategy = new clsOutBoundStrategy();
                    objType = typeof (clsOutBoundStrategy);
                    objMethodInfo = objType.GetMethod(stringMethodName);
                    // Slot 5 starts as the boxed 0 of intRecordCount and is replaced by the data
                    // method's count; slots 6 and 7 receive the status and output result.
                    saParamter = new object[] {stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, intRecordCount, null, null};
                    var objDatasetReturn = objMethodInfo.Invoke(clsOutBoundStrategy, saParamter);

                    // A DataSet with zero tables is treated like null, and the empty default is
                    // returned instead.
                    if (objDatasetReturn != null && ((DataSet) objDatasetReturn).Tables.Count > 0)
                        objDataSet = (DataSet) objDatasetReturn;
                    // The count is taken from slot 5 whether or not a usable DataSet came back,
                    // unlike the order control list, which reads it only alongside a DataSet.
                    intRecordCount = Convert.ToInt32(saParamter[5]);
                    stringStatus = saParamter[6].ToString();
                    stringOutputResult = (string[]) saParamter[7];

                    return objDataSet;
                }
                // GetKeyValue gave no name: the result is FAILED with an explanatory message and a
                // zero count.
                stringStatus = "FAILED";
                stringOutputResult[0] = "Error";
                stringOutputResult[1] = "Could not able reterive the method name from Admin settings.";
                stringOutputResult[2] = null;
                intRecordCount = 0;

                return null;
            }
            catch (Exception exceptionObject)
            {
                // Exception assigns the status and output result. intRecordCount keeps the 0 set
                // at entry, or the value already read if the throw came later.
                Exception(stringInfo, exceptionObject, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                clsOutBoundStrategy = null;
                objDataSet = null;
                objType = null;
                objMethodInfo = null;
                saParamter = null;
            }
        }

        /// <summary>
        ///     This function used to get last created record from database 'SA_OUTBOUND_STRATEGY_HEADER'.
        ///     This funtion developed based on the architecture Pattern : R1V1
        /// </summary>
        /// <returns>Dataset</returns>
        [OperationBehavior(Impersonation = ImpersonationOption.Allowed, TransactionAutoComplete = true)]
        public DataSet GetOutBoundStrategyLastRecordR1V1(
            string stringID,string stringBetrnt_betrn_Id,
            string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Out-bound counterpart of the in-bound last-record read. It invokes the configured
            // clsOutBoundStrategy method with stringID and stringBetrnt_betrn_Id and merges the
            // first returned table, renamed t1, into the defaults.
            DataSet objDataSet = null;
            DataSet objDefaultValues = null;
            clsOutBoundStrategy clsOutBoundStrategy = null;
            Type objType = null;
            object[] saParamter = null;
            MethodInfo objMethodInfo = null;
            try
            {
                objDataSet = new DataSet();
                stringMethodName = GetKeyValue(stringInfo, "Admin", "GetOutBoundStrategyLastRecordR1V1", out stringStatus,
                    out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                if (stringMethodName != null)
                {
                    clsOutBoundStrategy = new clsOutBoundStrategy();
                    objType = typeof (clsOutBoundStrategy);
                    // After the call, slot 3 holds the status string and slot 4 the output array;
                    // both are read back once the merge is done.
                    saParamter = new object[] {stringID,stringBetrnt_betrn_Id, stringInfo, null, null};
                    objMethodInfo = objType.GetMethod(stringMethodName);
                    var objDatasetReturn = objMethodInfo.Invoke(clsOutBoundStrategy, saParamter);

                    if (objDatasetReturn != null && ((DataSet) objDatasetReturn).Tables.Count > 0)
                    {
                        objDataSet = (DataSet) objDatasetReturn;
                        // Renaming to t1 makes Merge target the defaults' table of that name; with
                        // MissingSchemaAction.Ignore, a first table with no t1 counterpart
                        // contributes nothing.
                        objDataSet.Tables[0].TableName = "t1";
                        objDefaultValues = GetDefaultValues(stringInfo, "Admin", true, out stringStatus,
                            out stringOutputResult);
                        // Returns null when the defaults cannot be built, even though the record
                        // was read.
                        if (stringStatus != "SUCCESS")
                            return null;
                        objDefaultValues.Merge(objDataSet, false, MissingSchemaAction.Ignore);

                        // From here on the caller receives the defaults set, not the data method's
                        // DataSet.
                        objDataSet = objDefaultValues;
                    }
                    // The data method's output result and status replace those left by
                    // GetDefaultValues.
                    stringOutputResult = (string[]) saParamter[4];
                    stringStatus = saParamter[3].ToString();
                    return objDataSet;
                }
                stringStatus = "FAILED";
                stringOutputResult[0] = "Error";
                stringOutputResult[1] = "Could not able reterive the method name from Admin settings.";
                stringOutputResult[2] = null;
                return null;
            }
            catch (Exception exceptionObject)
            {
                // Exception reports the failure and null is returned.
                Exception(stringInfo, exceptionObject, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                objDataSet = null;
                objType = null;
                objMethodInfo = null;
                saParamter = null;
                objDefaultValues = null;
                clsOutBoundStrategy = null;
                objDataSet = null;
            }
        }

        /// <summary>
        ///     This function used manipulate the Dataset into the database 'SA_ORDER_CONTROL_VARIABLES'.
        ///     This funtion developed based on the architecture Pattern : R1V1
        /// </summary>
        /// <returns>status of the updation</returns>
        [OperationBehavior(Impersonation = ImpersonationOption.Allowed, TransactionAutoComplete = true)]
        public string DataManipulationOrderCtrlVariablesR1V1(DataSet objDataset,
            string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Writes order control variables. The caller's DataSet is merged into the defaults
            // from GetDefaultValues, and only that merged set is passed to the configured
            // clsOrderCtrlVariables method, whose status is returned.
            clsOrderCtrlVariables objOrderCtrlVariables = null;
            Type objType = null;
            DataSet objDefaultValues = null;
            MethodInfo objMethodInfo = null;
            object[] saParamter = null;
            // GetKeyValue assigns this out parameter again, so the array created here is replaced
            // before it is read.
            stringOutputResult = new string[3];

            try
            {
                // The data-layer object is created before the method name is known, so it exists
                // even on the early-return paths.
                objOrderCtrlVariables = new clsOrderCtrlVariables();
                stringMethodName = GetKeyValue(stringInfo, "Admin", "DataManipulationOrderCtrlVariablesR1V1",
                    out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                if (stringMethodName != null)
                {
                    objType = typeof (clsOrderCtrlVariables);
                    // Relations and constraint checks are removed from the caller's DataSet before
                    // the merge.
                    objDataset.Relations.Clear();
                    objDataset.EnforceConstraints = false;
                    objDefaultValues = GetDefaultValues(stringInfo, "Admin", false, out stringStatus,
                        out stringOutputResult);
                    // A failed GetDefaultValues returns null here, whereas the out-bound write
                    // returns the status string.
                    if (stringStatus != "SUCCESS")
                        return null;
                    // Merge without a MissingSchemaAction uses Add, so tables and columns found
                    // only in the caller's data are added to the defaults set. preserveChanges
                    // false lets incoming rows overwrite matching ones.
                    objDefaultValues.Merge(objDataset, false);
                    // Four slots: merged data, stringInfo, the status at 2 and the output result
                    // at 3.
                    saParamter = new object[] {objDefaultValues, stringInfo, null, null};
                    objMethodInfo = objType.GetMethod(stringMethodName);
                    objMethodInfo.Invoke(objOrderCtrlVariables, saParamter);
                    stringOutputResult = (string[]) saParamter[3];
                    // Status is read from slot 2; a null there throws, and the catch block handles
                    // it.
                    stringStatus = saParamter[2].ToString();

                    return stringStatus;
                }
                // No method name: returns FAILED and writes the message into the array GetKeyValue
                // returned.
                stringStatus = "FAILED";
                stringOutputResult[0] = "Error";
                stringOutputResult[1] = "Could not able reterive the method name from Admin settings.";
                stringOutputResult[2] = null;

                return stringStatus;
            }
            catch (Exception exceptionObject)
            {
                // Failures go to Exceptions, the handler used by the order control and POS rule
                // operations, rather than Exception.
                Exceptions(stringInfo, exceptionObject, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                objOrderCtrlVariables = null;
                objType = null;
                objDefaultValues = null;
                objMethodInfo = null;
                saParamter = null;
                objDataset = null;
            }
        }

        /// <summary>
        ///     This function 'ListOrderCtrlVariablesR1V1' for list the records from the database table "SA_ORDER_CONTROL_VARIABLES".
        ///     This funtion developed based on the architecture Pattern : R1V1
        /// </summary>
        /// <returns></returns>
        [OperationBehavior(Impersonation = ImpersonationOption.Allowed, TransactionAutoComplete = true)]
        public DataSet ListOrderCtrlVariablesR1V1(string stringExpression, int intRecordFrom,
            int intRecordTo, out int intRecordCount,
            string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Lists order control variables with a filter expression and a record window but no
            // sort argument. It returns the DataSet from the configured clsOrderCtrlVariables
            // method together with the count, status and output result that method reports.
            clsOrderCtrlVariables objOrderCtrlVariables = null;
            var objDataSet = new DataSet();
            Type objType = null;
            MethodInfo objMethodInfo = null;
            object[] saParamter = null;
            stringOutputResult = new string[3];
            intRecordCount = 0;

            try
            {
                objOrderCtrlVariables = new clsOrderCtrlVariables();
                stringMethodName = GetKeyValue(stringInfo, "Admin", "ListOrderCtrlVariablesR1V1", out stringStatus,
                    out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                if (stringMethodName != null)
                {
                    objType = typeof (clsOrderCtrlVariables);
                    objMethodInfo = objType.GetMethod(stringMethodName);
                    // Seven slots matching the target signature: expression, stringInfo, from, to,
                    // count, status, output result; reflection writes the last three back.
                    saParamter = new object[] {stringExpression, stringInfo, intRecordFrom, intRecordTo, intRecordCount, null, null};
                    var objDatasetReturn = objMethodInfo.Invoke(objOrderCtrlVariables, saParamter);

                    // The count is taken only when a DataSet with at least one table came back;
                    // otherwise intRecordCount stays 0, whatever the data method put in slot 4.
                    if (objDatasetReturn != null && ((DataSet) objDatasetReturn).Tables.Count > 0)
                    {
                        objDataSet = (DataSet) objDatasetReturn;
                        // Example: a returned DataSet with 35 in slot 4 gives intRecordCount 35,
                        // while a null DataSet with 35 in slot 4 gives 0.
                        intRecordCount = Convert.ToInt32(saParamter[4]);
                    }
                    // Status and output result are read on both paths, so they reflect the data
                    // method even when the DataSet is empty.
                    stringStatus = saParamter[5].ToString();
                    stringOutputResult = (string[]) saParamter[6];

                    return objDataSet;
                }
                // No method name: the result is FAILED with a message and a zero count.
                stringStatus = "FAILED";
                stringOutputResult[0] = "Error";
                stringOutputResult[1] = "Could not able reterive the method name from Admin settings.";
                stringOutputResult[2] = null;
                intRecordCount = 0;

                return null;
            }
            catch (Exception exceptionObject)
            {
                // Exceptions sets the out parameters and null is returned.
                Exceptions(stringInfo, exceptionObject, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                objOrderCtrlVariables = null;
                objDataSet = null;
                objType = null;
                objMethodInfo = null;
                saParamter = null;
            }
        }

        /// <summary>
        ///     This function used to get last created record from database 'SA_ORDER_CONTROL_VARIABLES'.
        ///     This funtion developed based on the architecture Pattern : R1V1
        /// </summary>
        /// <returns>Dataset</returns>
        [OperationBehavior(Impersonation = ImpersonationOption.Allowed, TransactionAutoComplete = true)]
        public DataSet GetOrderCtrlVariablesLastRecordR1V1(
            string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Reads order control variables from the configured clsOrderCtrlVariables method using
            // only stringInfo, then merges the first returned table, renamed t1, into the defaults
            // from GetDefaultValues.
            DataSet objDataSet = null;
            DataSet objDefaultValues = null;
            clsOrderCtrlVariables objOrderCtrlVariables = null;
            Type objType = null;
            object[] saParamter = null;
            MethodInfo objMethodInfo = null;
            stringOutputResult = new string[3];
            try
            {
                objDataSet = new DataSet();
                objOrderCtrlVariables = new clsOrderCtrlVariables();
                stringMethodName = GetKeyValue(stringInfo, "Admin", "GetOrderCtrlVariablesLastRecordR1V1", out stringStatus,
                    out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                if (stringMethodName != null)
                {
                    objType = typeof (clsOrderCtrlVariables);
                    // The only input is stringInfo; slots 1 and 2 receive the status and output
                    // result.
                    saParamter = new object[] {stringInfo, null, null};
                    objMethodInfo = objType.GetMethod(stringMethodName);
                    var objDatasetReturn = objMethodInfo.Invoke(objOrderCtrlVariables, saParamter);

                    if (objDatasetReturn != null && ((DataSet) objDatasetReturn).Tables.Count > 0)
                    {
                        objDataSet = (DataSet) objDatasetReturn;
                        // Same renaming as the strategy reads, so Merge lines the first table up
                        // with the defaults' t1 table.
                        objDataSet.Tables[0].TableName = "t1";
                        objDefaultValues = GetDefaultValues(stringInfo, "Admin", true, out stringStatus,
                            out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return null;
                        // MissingSchemaAction.Ignore discards tables and columns that fall outside
                        // the defaults schema.
                        objDefaultValues.Merge(objDataSet, false, MissingSchemaAction.Ignore);

                        objDataSet = objDefaultValues;
                    }
                    // Read back after the merge, so the caller sees the data method's outcome
                    // rather than the one from GetDefaultValues.
                    stringOutputResult = (string[]) saParamter[2];
                    stringStatus = saParamter[1].ToString();
                    return objDataSet;
                }
                stringStatus = "FAILED";
                stringOutputResult[0] = "Error";
                stringOutputResult[1] = "Could not able reterive the method name from Admin settings.";
                stringOutputResult[2] = null;
                return null;
            }
            catch (Exception exceptionObject)
            {
                // Reported through Exceptions; null is returned.
                Exceptions(stringInfo, exceptionObject, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                objDataSet = null;
                objType = null;
                objMethodInfo = null;
                saParamter = null;
                objDefaultValues = null;
                objOrderCtrlVariables = null;
                objDataSet = null;
            }
        }

        /// <summary>
        ///     This function used manipulate the Dataset into the database 'SA_ORDER_CONTROL_VARIABLES'.
        ///     This funtion developed based on the architecture Pattern : R1V2.1
        /// </summary>
        /// <returns>status of the updation</returns>
        [OperationBehavior(Impersonation = ImpersonationOption.Allowed, TransactionAutoComplete = true)]
        public string DataManipulationOrderCtrlVariablesR1V21(DataSet objDataset,
            string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Same flow as the R1V1 order control write. It differs only in the operation name
            // passed to GetKeyValue, so the resolved clsOrderCtrlVariables method name can differ.
            clsOrderCtrlVariables objOrderCtrlVariables = null;
            Type objType = null;
            DataSet objDefaultValues = null;
            MethodInfo objMethodInfo = null;
            object[] saParamter = null;
            stringOutputResult = new string[3];

            try
            {
                objOrderCtrlVariables = new clsOrderCtrlVariables();
                stringMethodName = GetKeyValue(stringInfo, "Admin", "DataManipulationOrderCtrlVariablesR1V21",
                    out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                if (stringMethodName != null)
                {
                    objType = typeof (clsOrderCtrlVariables);
                    objDataset.Relations.Clear();
                    objDataset.EnforceConstraints = false;
                    objDefaultValues = GetDefaultValues(stringInfo, "Admin", false, out stringStatus,
                        out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                    // The caller's rows are merged into the defaults, and the merged set, not
                    // objDataset, goes to the data method.
                    objDefaultValues.Merge(objDataset, false);
                    saParamter = new object[] {objDefaultValues, stringInfo, null, null};
                    objMethodInfo = objType.GetMethod(stringMethodName);
                    objMethodInfo.Invoke(objOrderCtrlVariables, saParamter);
                    stringOutputResult = (string[]) saParamter[3];
                    // Status comes from slot 2 and is also the return value on success.
                    stringStatus = saParamter[2].ToString();

                    return stringStatus;
                }
                stringStatus = "FAILED";
                stringOutputResult[0] = "Error";
                stringOutputResult[1] = "Could not able reterive the method name from Admin settings.";
                stringOutputResult[2] = null;

                return stringStatus;
            }
            catch (Exception exceptionObject)
            {
                // Any exception returns null through Exceptions.
                Exceptions(stringInfo, exceptionObject, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                objOrderCtrlVariables = null;
                objType = null;
                objDefaultValues = null;
                objMethodInfo = null;
                saParamter = null;
                objDataset = null;
            }
        }

        /// <summary>
        ///     This function used manipulate the Dataset into the database 'SA_ORDER_CONTROL_VARIABLES'.
        ///     This funtion developed based on the architecture Pattern : R2V2.1
        /// </summary>
        /// <returns>status of the updation</returns>
        [OperationBehavior(Impersonation = ImpersonationOption.Allowed, TransactionAutoComplete = true)]
        public string DataManipulationOrderCtrlVariablesR2V21(DataSet objDataset,
            string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Same flow as the other order control writes; only the key
            // DataManipulationOrderCtrlVariablesR2V21 given to GetKeyValue decides which
            // clsOrderCtrlVariables method runs.
            clsOrderCtrlVariables objOrderCtrlVariables = null;
            Type objType = null;
            DataSet objDefaultValues = null;
            MethodInfo objMethodInfo = null;
            object[] saParamter = null;
            stringOutputResult = new string[3];

            try
            {
                objOrderCtrlVariables = new clsOrderCtrlVariables();
                stringMethodName = GetKeyValue(stringInfo, "Admin", "DataManipulationOrderCtrlVariablesR2V21",
                    out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                if (stringMethodName != null)
                {
                    objType = typeof (clsOrderCtrlVariables);
                    // Relations and constraint checks are dropped on the caller's DataSet before
                    // it is merged.
                    objDataset.Relations.Clear();
                    objDataset.EnforceConstraints = false;
                    objDefaultValues = GetDefaultValues(stringInfo, "Admin", false, out stringStatus,
                        out stringOutputResult);
                    // A failed defaults lookup returns null with the status GetDefaultValues set.
                    if (stringStatus != "SUCCESS")
                        return null;
                    objDefaultValues.Merge(objDataset, false);
                    saParamter = new object[] {objDefaultValues, stringInfo, null, null};
                    objMethodInfo = objType.GetMethod(stringMethodName);
                    // The invoked method's return value is not used; only slots 2 and 3 are read.
                    objMethodInfo.Invoke(objOrderCtrlVariables, saParamter);
                    stringOutputResult = (string[]) saParamter[3];
                    stringStatus = saParamter[2].ToString();

                    return stringStatus;
                }
                stringStatus = "FAILED";
                stringOutputResult[0] = "Error";
                stringOutputResult[1] = "Could not able reterive the method name from Admin settings.";
                stringOutputResult[2] = null;

                return stringStatus;
            }
            catch (Exception exceptionObject)
            {
                // Exceptions assigns the out parameters and null is returned.
                Exceptions(stringInfo, exceptionObject, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                objOrderCtrlVariables = null;
                objType = null;
                objDefaultValues = null;
                objMethodInfo = null;
                saParamter = null;
                objDataset = null;
            }
        }

        /// <summary>
        ///     This function used manipulate the Dataset into the database 'SA_ORDER_CONTROL_VARIABLES'.
        ///     This funtion developed based on the architecture Pattern : R3V2.1
        /// </summary>
        /// <returns>status of the updation</returns>
        [OperationBehavior(Impersonation = ImpersonationOption.Allowed, TransactionAutoComplete = true)]
        public string DataManipulationOrderCtrlVariablesR3V21(DataSet objDataset,
            string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Same flow as the other order control writes, keyed by
            // DataManipulationOrderCtrlVariablesR3V21 in GetKeyValue.
            clsOrderCtrlVariables objOrderCtrlVariables = null;
            Type objType = null;
            DataSet objDefaultValues = null;
            MethodInfo objMethodInfo = null;
            object[] saParamter = null;
            stringOutputResult = new string[3];

            try
            {
                objOrderCtrlVariables = new clsOrderCtrlVariables();
                stringMethodName = GetKeyValue(stringInfo, "Admin", "DataManipulationOrderCtrlVariablesR3V21",
                    out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                if (stringMethodName != null)
                {
                    objType = typeof (clsOrderCtrlVariables);
                    objDataset.Relations.Clear();
                    objDataset.EnforceConstraints = false;
                    objDefaultValues = GetDefaultValues(stringInfo, "Admin", false, out stringStatus,
                        out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                    // No MissingSchemaAction is given, so Merge adds any schema the defaults lack.
                    objDefaultValues.Merge(objDataset, false);
                    saParamter = new object[] {objDefaultValues, stringInfo, null, null};
                    objMethodInfo = objType.GetMethod(stringMethodName);
                    objMethodInfo.Invoke(objOrderCtrlVariables, saParamter);
                    // Output result comes from slot 3 and status from slot 2.
                    stringOutputResult = (string[]) saParamter[3];
                    stringStatus = saParamter[2].ToString();

                    return stringStatus;
                }
                stringStatus = "FAILED";
                stringOutputResult[0] = "Error";
                stringOutputResult[1] = "Could not able reterive the method name from Admin settings.";
                stringOutputResult[2] = null;

                return stringStatus;
            }
            catch (Exception exceptionObject)
            {
                // Exceptions assigns the out parameters and null is returned.
                Exceptions(stringInfo, exceptionObject, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                objOrderCtrlVariables = null;
                objType = null;
                objDefaultValues = null;
                objMethodInfo = null;
                saParamter = null;
                objDataset = null;
            }
        }

        /// <summary>
        ///     This function used manipulate the Dataset into the database 'SA_ORDER_CONTROL_VARIABLES'.
        ///     This funtion developed based on the architecture Pattern : R4V2.1
        /// </summary>
        /// <returns>status of the updation</returns>
        [OperationBehavior(Impersonation = ImpersonationOption.Allowed, TransactionAutoComplete = true)]
        public string DataManipulationOrderCtrlVariablesR4V21(DataSet objDataset,
            string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Same flow as the other order control writes, keyed by
            // DataManipulationOrderCtrlVariablesR4V21 in GetKeyValue.
            clsOrderCtrlVariables objOrderCtrlVariables = null;
            Type objType = null;
            DataSet objDefaultValues = null;
            MethodInfo objMethodInfo = null;
            object[] saParamter = null;
            stringOutputResult = new string[3];

            try
            {
                objOrderCtrlVariables = new clsOrderCtrlVariables();
                stringMethodName = GetKeyValue(stringInfo, "Admin", "DataManipulationOrderCtrlVariablesR4V21",
                    out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                // A null name skips all data work and falls through to the FAILED branch.
                if (stringMethodName != null)
                {
                    objType = typeof (clsOrderCtrlVariables);
                    objDataset.Relations.Clear();
                    objDataset.EnforceConstraints = false;
                    objDefaultValues = GetDefaultValues(stringInfo, "Admin", false, out stringStatus,
                        out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                    // The caller's data is merged into the defaults, and the merged set is the
                    // only data passed on.
                    objDefaultValues.Merge(objDataset, false);
                    saParamter = new object[] {objDefaultValues, stringInfo, null, null};
                    objMethodInfo = objType.GetMethod(stringMethodName);
                    objMethodInfo.Invoke(objOrderCtrlVariables, saParamter);
                    stringOutputResult = (string[]) saParamter[3];
                    // The status read from slot 2 is both the out value and the return value.
                    stringStatus = saParamter[2].ToString();

                    return stringStatus;
                }
                stringStatus = "FAILED";
                stringOutputResult[0] = "Error";
                stringOutputResult[1] = "Could not able reterive the method name from Admin settings.";
                stringOutputResult[2] = null;

                return stringStatus;
            }
            catch (Exception exceptionObject)
            {
                // Exceptions assigns the out parameters and null is returned.
                Exceptions(stringInfo, exceptionObject, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                objOrderCtrlVariables = null;
                objType = null;
                objDefaultValues = null;
                objMethodInfo = null;
                saParamter = null;
                objDataset = null;
            }
        }

        /// <summary>
        ///     This function used manipulate the Dataset into the database 'SA_POS_RULE'.
        ///     This funtion developed based on the architecture Pattern : R1V1
        /// </summary>
        /// <returns>status of the updation</returns>
        [OperationBehavior(Impersonation = ImpersonationOption.Allowed, TransactionAutoComplete = true)]
        public string DataManipulationPOSRuleR1V1(DataSet objDataset,
            string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Writes POS rules the way the out-bound strategy write does: data and defaults go to
            // the configured clsPOSRule method as separate arguments, not merged, and the status
            // it reports is returned.
            clsPOSRule objPOSRule = null;
            Type objType = null;
            MethodInfo objMethodInfo = null;
            object[] saParamter = null;
            // GetKeyValue assigns this out parameter again before it is read.
            stringOutputResult = new string[3];
            DataSet objDefaultValues = null;

            try
            {
                objPOSRule = new clsPOSRule();
                stringMethodName = GetKeyValue(stringInfo, "Admin", "DataManipulationPOSRuleR1V1",
                    out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                if (stringMethodName != null)
                {
                    objType = typeof (clsPOSRule);
                    objDataset.Relations.Clear();
                    objDataset.EnforceConstraints = false;
                    objDefaultValues = GetDefaultValues(stringInfo, "Admin", false, out stringStatus,
                        out stringOutputResult);
                    // Returns null on a failed defaults lookup.
                    if (stringStatus != "SUCCESS")
                        return null;
                    // Slots 3 and 4 receive the status and output result from the invoked method.
                    saParamter = new object[] {objDataset, objDefaultValues, stringInfo, null, null};
                    objMethodInfo = objType.GetMethod(stringMethodName);
                    objMethodInfo.Invoke(objPOSRule, saParamter);
                    stringOutputResult = (string[]) saParamter[4];
                    stringStatus = saParamter[3].ToString();

                    return stringStatus;
                }
                stringStatus = "FAILED";
                // A fresh three-element array is allocated before the message is written, so the
                // message does not depend on the array GetKeyValue returned.
                stringOutputResult = new string[3];
                stringOutputResult[0] = "Error";
                stringOutputResult[1] = "Could not able reterive the method name from Admin settings.";
                stringOutputResult[2] = null;

                return stringStatus;
            }
            catch (Exception exceptionObject)
            {
                // Exceptions assigns the out parameters and null is returned.
                Exceptions(stringInfo, exceptionObject, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                // Clearing objDataset only drops this method's reference to the caller's DataSet.
                objPOSRule = null;
                objDefaultValues = null;
                objType = null;
                objMethodInfo = null;
                saParamter = null;
                objDataset = null;
            }
        }

        #endregion
    }
}
