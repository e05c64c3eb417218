    /*
     * Exposes service operations that read and write delivery, GRN, inbound-strategy and
     * city/location/district rule data, and that drive a table data migrator. Most operations
     * first call GetKeyValue with the Admin settings section and the operation's own name as key,
     * which yields the name of a data-provider method. They then find that method on the provider
     * class by reflection, pass the arguments in an object array, and read the status and output
     * result back from the array slots that Invoke fills for out parameters. The last-record
     * readers rename the returned tables to t1, t2 and so on and merge them into the DataSet from
     * GetDefaultValues, while the write operations pass that defaults DataSet alongside the
     * caller's data. The migrator operations call clsDataMigrator methods directly rather than by
     * reflection. Each operation catches any exception, passes it to an exception helper that
     * fills stringStatus and stringOutputResult, and returns null.
     */
    using System;
    using System.ServiceModel;
    using Evtaren.G8.ServerEngine;
    using System.Data;
    using System.Reflection;
    using Evtaren.G8CLS.DataProvider.Admin;
    using Evtaren.G8CLS.DataProvider.Common;
    namespace Evtaren.G8CLS.BusinessLayer.Admin
    {
        public partial class AdminService :  clsCommonFunction, IAdminService
        {
            /// <summary>
            /// Method to GetCtyLocDistLastRecord
            /// </summary>
            /// <param name="stringInfo">0 - UBrnCode,1 - UserId,2 - SessionId,3 - HostIP,4 - ClientIP,5 - ClientHostName</param>
            /// <returns>
            /// DataSet
            /// </returns>
            [OperationBehavior(Impersonation = ImpersonationOption.Allowed, TransactionAutoComplete = true)]
            public DataSet GetCtyLocDistLastRecordR1V23(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
            {
                // Looks up the provider method name under this operation's key and invokes that
                // method on a new clsCtyLocDist with stringID and stringInfo. Its first four
                // tables are renamed t1 to t4 and merged into the default-values DataSet, and that
                // merged DataSet is returned. The status and output result come from the
                // provider's own out parameters.
                clsCtyLocDist objCtyLocDist;
                DataSet objDataset, objDatasetTemp;
                Type objTypGetObject;
                MethodInfo objMtdGetObjectMethod;
                // Four slots in the provider method's parameter order: stringID, stringInfo, then
                // two out parameters, status in slot 2 and output result in slot 3, which Invoke
                // writes back after the call.
                object[] objParam = new object[4];
                // Assigned up front so the out parameter has a value from the start; the
                // GetKeyValue call below replaces it with the array it returns through its own out
                // parameter.
                stringOutputResult = new string[3];
                object result;
                try
                {
                    // Starts as an empty DataSet, and stays empty when the provider returns null
                    // or no tables; the caller then receives it together with the provider's
                    // status.
                    objDataset = new DataSet();
                    objCtyLocDist = new clsCtyLocDist();
                    // stringMethodName is a member of the service rather than a local, so each
                    // operation overwrites it. The value read here is the provider method name
                    // configured in the Admin section under the key GetCtyLocDistLastRecordR1V23.
                    stringMethodName = GetKeyValue(stringInfo, "Admin", "GetCtyLocDistLastRecordR1V23", out stringStatus, out stringOutputResult);
                    // A failed lookup returns null at once, leaving GetKeyValue's status and
                    // output result in the out parameters for the caller.
                    if (stringStatus != "SUCCESS") return null;
                    // A successful lookup can still yield no name; the else branch then reports
                    // FAILED with a fixed message.
                    if (stringMethodName != null)
                    {
                        objTypGetObject = typeof(clsCtyLocDist);
                        objParam[0] = stringID;
                        objParam[1] = stringInfo;
                        objParam[2] = null; 
                        objParam[3] = null; 
                        // GetMethod looks up a public method by exact name. If the configured name
                        // matches none, it returns null and the Invoke on the next line throws
                        // into the catch block. An overloaded name makes GetMethod itself throw an
                        // ambiguous-match exception.
                        objMtdGetObjectMethod = objTypGetObject.GetMethod(stringMethodName);
                        // After Invoke returns, the final values of the provider's out parameters
                        // are stored back into objParam; that is how slots 2 and 3 are read
                        // further down.
                        result = objMtdGetObjectMethod.Invoke(objCtyLocDist, objParam);
                        // Only the presence of one table is checked, yet four are renamed below,
                        // so the provider must return at least four tables; with fewer, the
                        // indexer throws and the catch block reports the exception.
                        if ((result != null) && (((DataSet)result).Tables.Count > 0))
                        {
                            objDataset = (DataSet)result;
                            // The names t1 to t4 decide what survives the merge below: with
                            // MissingSchemaAction.Ignore, only tables and columns whose names
                            // already exist in the default-values DataSet are kept.
                            objDataset.Tables[0].TableName = "t1";
                            objDataset.Tables[1].TableName = "t2";
                            objDataset.Tables[2].TableName = "t3";
                            objDataset.Tables[3].TableName = "t4";
                            // Passes true here, as the other last-record readers do, while the
                            // write operations pass false. The DataSet it returns becomes the
                            // container for the result.
                            objDatasetTemp = GetDefaultValues(stringInfo, "Admin", true, out stringStatus, out stringOutputResult);
                            if (stringStatus != "SUCCESS") return null;
                            if ((objDatasetTemp != null) && (objDatasetTemp.Tables.Count > 0))
                            {
                                // With preserveChanges false, incoming values replace those of
                                // rows matched by primary key, and other rows are added. For
                                // example, if the defaults hold a table t1 with columns A and B
                                // and the provider's t1 has A and C, the merged t1 keeps A and B
                                // and the values of C are dropped.
                                objDatasetTemp.Merge(objDataset, false, MissingSchemaAction.Ignore);
                                // The caller receives the defaults DataSet with the provider's
                                // rows merged in, not the DataSet the provider returned.
                                objDataset = objDatasetTemp;
                            }
                            else
                            {
                                // With no default-values table there is nothing to merge into, so
                                // no DataSet is returned.
                                return null;
                            }
                        }
                        // These out slots are read also when no tables came back, so on this path
                        // the caller gets the provider's own status and message.
                        stringOutputResult = (string[])objParam[3];
                        stringStatus = objParam[2].ToString();
                        return objDataset;
                    }
                    else
                    {
                        // Fills the three-slot output layout used throughout: slot 0 a category,
                        // slot 1 the message, slot 2 cleared. It relies on the array GetKeyValue
                        // left in stringOutputResult having at least three elements.
                        stringStatus = "FAILED";
                        stringOutputResult[0] = "Error";
                        stringOutputResult[1] = "Could not able reterive the method name from Admin settings.";
                        stringOutputResult[2] = null;
                        return null;
                    }
                }
                catch (Exception ex)
                {
                    // The helper sets stringStatus and stringOutputResult from the exception. The
                    // operation then returns null, so callers have to check stringStatus to tell a
                    // failure from an empty result.
                    Exceptions(stringInfo, ex, out stringStatus, out stringOutputResult);
                    ex = null;
                    return null;
                }
                finally
                {
                    // Clearing locals in finally does not affect the returned DataSet, because the
                    // return value is fixed before the finally block runs.
                    objDataset = null;
                    objTypGetObject = null;
                    objMtdGetObjectMethod = null;
                    objParam = null;
                    result = null;
                    objCtyLocDist = null;
                    objDatasetTemp = null;
                    objDataset = null;
                }
            }
            /// <summary>
            /// Method to DataManipulationDeliveryRule
            /// </summary>
            /// <param name="objDataset">Pass(contains the following column names, Values can be skipped for Delete)
            /// CTY_LOC_DIST_CONT_FL,LENT_COST_DB,LENT_COST_DB_COLN,LENT_COST_DR,LENT_COST_DR_COLN,
            /// PURPS_CONT_FL,RCOTO_OWNER_ID,USTCONT_JOIN_YR,BENF_COST_DB,BENF_COST_DB_COLN,BENF_COST_DR,BENF_COST_DR_COLN</param>
            /// <param name="stringInfo">0 - UBrnCode,1 - UserId,2 - SessionId,3 - HostIP,4 - ClientIP,5 - ClientHostName</param>
            /// <returns>SUCCESS - Transaction completed, SAVEFAILED - Save action failed, DELETEFAILED - Delete action failed, FAILED - Transaction Failed, Transaction Status Value as string for any exception</returns>
            [OperationBehavior(Impersonation = ImpersonationOption.Allowed, TransactionAutoComplete = true)]
            public string DataManipulationDeliveryRuleR1V1(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
            {
                // Resolves the configured provider method on clsDeliveryRule and invokes it with
                // the caller's DataSet, the default-values DataSet and stringInfo. The text
                // returned is the transaction status that the provider writes to its out
                // parameter, with the values listed in the returns documentation.
                clsDeliveryRule objClass;
                Type objTypGetObject;
                DataSet objDatasetTemp;
                MethodInfo objMtdGetObjectMethod;
                // Five slots in the provider's parameter order: data, defaults, stringInfo, then
                // the out status and the out output result that Invoke writes back.
                object[] objParam = new object[5];
                try
                {
                    // The key is this operation's own name, so each versioned operation can be
                    // mapped to a different provider method in the Admin settings.
                    stringMethodName = GetKeyValue(stringInfo, "Admin", "DataManipulationDeliveryRuleR1V1", out stringStatus, out stringOutputResult);
                    // The two early exits differ: a failed lookup returns null, while a failed
                    // default-value load just below returns the status text. In both cases
                    // stringStatus carries the outcome.
                    if (stringStatus != "SUCCESS") return null;
                    if (stringMethodName != null)
                    {
                        objClass = new clsDeliveryRule();
                        objTypGetObject = typeof(clsDeliveryRule);
                        // These changes are made on the caller's DataSet object itself. All
                        // relations are removed and constraint checking is turned off, so the
                        // provider can change rows without unique or foreign-key checks firing on
                        // this DataSet.
                        objDataset.Relations.Clear();
                        objDataset.EnforceConstraints = false;
                        // Passes false here, whereas the last-record readers pass true; the result
                        // goes to the provider as its second argument rather than being merged.
                        objDatasetTemp = GetDefaultValues(stringInfo, "Admin", false, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                        objParam[0] = objDataset;
                        objParam[1] = objDatasetTemp;
                        objParam[2] = stringInfo;
                        objParam[3] = null; //Transaction Status
                        objParam[4] = null; //OutputResult
                        // As in the reader above, a configured name that matches no public method
                        // leaves GetMethod returning null, and the Invoke on the next line throws
                        // into the catch block.
                        objMtdGetObjectMethod = objTypGetObject.GetMethod(stringMethodName);
                        // The provider's return value is discarded; only the values it assigns to
                        // its out parameters are used.
                        objMtdGetObjectMethod.Invoke(objClass, objParam);
                        stringOutputResult = (string[])objParam[4];
                        // The provider's status is both stored in stringStatus and returned, so
                        // the two agree on this path.
                        stringStatus = objParam[3].ToString();
                        return stringStatus;
                    }
                    else
                    {
                        stringStatus = "FAILED";
                        stringOutputResult[0] = "Error";
                        stringOutputResult[1] = "Could not able reterive the method name from Admin settings.";
                        stringOutputResult[2] = null;
                        return stringStatus;
                    }
                }
                catch (Exception ex)
                {
                    // On an exception the return is null rather than a status text, so only
                    // stringStatus holds the outcome.
                    Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                    ex = null;
                    return null;
                }
                finally
                {
                    // Setting the objDataset parameter to null clears only this method's copy of
                    // the reference; the caller's DataSet keeps the relation and constraint
                    // changes made above.
                    objClass = null;
                    objTypGetObject = null;
                    objDatasetTemp = null;
                    objMtdGetObjectMethod = null;
                    objParam = null;
                    objDataset = null;
                }
            }
            /// <summary>
            /// Method to List DeliveryRule
            /// </summary>
            /// <returns>DataSet</returns>
            [OperationBehavior(Impersonation = ImpersonationOption.Allowed, TransactionAutoComplete = true)]
            public DataSet ListDeliveryRuleR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
            {
                // Returns the rows produced by the configured clsDeliveryRule method. It passes
                // stringExpression, stringOrderBy and the record range through unchanged, and
                // reports in intRecordCount the count the provider writes back.
                clsDeliveryRule objClass;
                // Stays an empty DataSet when the provider returns null or a DataSet with no
                // tables, so on that path the caller gets an empty DataSet rather than null.
                DataSet objDataset = new DataSet();
                Type objTypGetObject;
                MethodInfo objMtdGetObjectMethod;
                // Eight slots: expression, order-by, stringInfo, range start, range end, the
                // count, then status and output result. In this array stringInfo comes before the
                // range, whereas in this operation's own signature it comes after.
                object[] objParam = new object[8];
                // Set before the try so the out parameter is assigned on every exit, including the
                // early return and the catch block.
                intRecordCount = 0;
                object result;
                try
                {
                    stringMethodName = GetKeyValue(stringInfo, "Admin", "ListDeliveryRuleR1V1", out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                    if (stringMethodName != null)
                    {
                        objClass = new clsDeliveryRule();
                        objTypGetObject = typeof(clsDeliveryRule);
                        objMtdGetObjectMethod = objTypGetObject.GetMethod(stringMethodName);
                        objParam[0] = stringExpression;
                        objParam[1] = stringOrderBy;
                        objParam[2] = stringInfo;
                        objParam[3] = intRecordFrom;
                        objParam[4] = intRecordTo;
                        // Seeds the count slot with a boxed 0; Invoke replaces it with the value
                        // the provider assigns to that parameter.
                        objParam[5] = intRecordCount;
                        objParam[6] = null;
                        objParam[7] = null;
                        result = objMtdGetObjectMethod.Invoke(objClass, objParam);
                        if ((result != null) && (((DataSet)result).Tables.Count > 0))
                            objDataset = (DataSet)result;
                        // Convert.ToInt32 turns the boxed value written back into an int; for
                        // example, a provider that reports 250 gives an intRecordCount of 250.
                        intRecordCount = Convert.ToInt32(objParam[5]);
                        // In this array the status is in slot 6 and the output result is in slot
                        // 7.
                        stringStatus = objParam[6].ToString();
                        stringOutputResult = (string[])objParam[7];
                        return objDataset;
                    }
                    else
                    {
                        stringStatus = "FAILED";
                        stringOutputResult[0] = "Error";
                        stringOutputResult[1] = "Could not able reterive the method name from Admin settings.";
                        stringOutputResult[2] = null;
                        intRecordCount = 0;
                        return null;
                    }
                }
                catch (Exception ex)
                {
                    // As elsewhere, the helper fills the status and output result and the
                    // operation returns null; intRecordCount keeps the 0 set at the start.
                    Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                    ex = null;
                    return null;
                }
                finally
                {
                    objClass = null;
                    // Clearing objDataset here does not change the returned value, because the
                    // return expression has already been evaluated.
                    objDataset = null;
                    objTypGetObject = null;
                    objMtdGetObjectMethod = null;
                    objParam = null;
                    result = null;
                }
            }
            /// <summary>
            /// Method to GetDeliveryRuleLastRecord
            /// </summary>
            /// <param name="stringInfo">0 - UBrnCode,1 - UserId,2 - SessionId,3 - HostIP,4 - ClientIP,5 - ClientHostName</param>
            /// <returns>
            /// DataSet
            /// </returns>
            [OperationBehavior(Impersonation = ImpersonationOption.Allowed, TransactionAutoComplete = true)]
            public DataSet GetDeliveryRuleLastRecordR1V1(string stringID, string stringBetrnt_Id, string stringTrans_type_Id, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
            {
                // Follows the same steps as GetCtyLocDistLastRecordR1V23, but on a clsDeliveryRule
                // instance, held here in objCtyLocDist, and with two extra identifier strings.
                // Only the first returned table is renamed, to t1, before the merge into the
                // default-values DataSet.
                clsDeliveryRule objCtyLocDist;
                DataSet objDataset, objDatasetTemp;
                Type objTypGetObject;
                MethodInfo objMtdGetObjectMethod;
                // Six slots: stringID, stringBetrnt_Id, stringTrans_type_Id, stringInfo, then the
                // status in slot 4 and the output result in slot 5 after Invoke.
                object[] objParam = new object[6];
                object result;
                try
                {
                    // Empty DataSet returned with the provider's status when the provider gives
                    // null or no tables.
                    objDataset = new DataSet();
                    // Reads the provider method name configured under the key
                    // GetDeliveryRuleLastRecordR1V1; a non-SUCCESS lookup returns null on the next
                    // line.
                    stringMethodName = GetKeyValue(stringInfo, "Admin", "GetDeliveryRuleLastRecordR1V1", out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                    if (stringMethodName != null)
                    {
                        objCtyLocDist = new clsDeliveryRule();
                        objTypGetObject = typeof(clsDeliveryRule);
                        objParam[0] = stringID;
                        objParam[1] = stringBetrnt_Id;
                        objParam[2] = stringTrans_type_Id;
                        objParam[3] = stringInfo;
                        objParam[4] = null; 
                        objParam[5] = null; 
                        objMtdGetObjectMethod = objTypGetObject.GetMethod(stringMethodName);
                        result = objMtdGetObjectMethod.Invoke(objCtyLocDist, objParam);
                        if ((result != null) && (((DataSet)result).Tables.Count > 0))
                        {
                            objDataset = (DataSet)result;
                            // Only t1 is named here. Any further tables keep the names the
                            // provider gave them, and the Ignore merge drops them unless the
                            // defaults DataSet already has tables with those names.
                            objDataset.Tables[0].TableName = "t1";                                                       
                            objDatasetTemp = GetDefaultValues(stringInfo, "Admin", true, out stringStatus, out stringOutputResult);
                            if (stringStatus != "SUCCESS") return null;
                            // The provider's rows land in the defaults DataSet's own t1 table, and
                            // only columns already in that table's schema are kept.
                            objDatasetTemp.Merge(objDataset, false, MissingSchemaAction.Ignore);
                            objDataset = objDatasetTemp;
                        }
                        // Status and output come from the provider's out slots, also when no
                        // tables were returned.
                        stringOutputResult = (string[])objParam[5];
                        stringStatus = objParam[4].ToString();
                        return objDataset;
                    }
                    else
                    {
                        stringStatus = "FAILED";
                        stringOutputResult[0] = "Error";
                        stringOutputResult[1] = "Could not able reterive the method name from Admin settings.";
                        stringOutputResult[2] = null;
                        return null;
                    }
                }
                catch (Exception ex)
                {
                    // On an exception the helper fills the status and output result, and null is
                    // returned.
                    Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                    ex = null;
                    return null;
                }
                finally
                {
                    objDataset = null;
                    objTypGetObject = null;
                    objMtdGetObjectMethod = null;
                    objParam = null;
                    result = null;
                    objCtyLocDist = null;
                    objDatasetTemp = null;
                    objDataset = null;
                }
            }
            /// <summary>
            /// Method to DataManipulationData
            /// </summary>
            /// <param name="objDataset">Pass(contains the following column names, Values can be skipped for Delete)
            /// ***</param>
            /// <param name="stringInfo">0 - UBrnCode,1 - UserId,2 - SessionId,3 - HostIP,4 - ClientIP,5 - ClientHostName</param>
            [OperationBehavior(Impersonation = ImpersonationOption.Allowed, TransactionAutoComplete = true)]
            public string DataManipulationDataMigratorR1V1(string stringTableName, string stringCommitFlag, string stringDeleteFlag, DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
            {
                // Assigned first so the out parameter holds an array from the start; the
                // GetKeyValue call below replaces it.
                stringOutputResult = new string[3];
                clsDataMigrator objMigClass;
                // Starts empty and is replaced by the defaults DataSet below; the migrator
                // receives it only after the caller's table has been merged in.
                DataSet objDatasetTemp = new DataSet();
                try
                {
                    // Reads the log folder from the MainSettings section instead of a provider
                    // method name. This operation calls clsDataMigrator directly.
                    string stringLogPath = GetKeyValue(stringInfo, "MainSettings", "LogPath", out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                    // A null or zero-length path is treated as missing configuration and reported
                    // as FAILED in the else branch.
                    if ((stringLogPath != null) && (stringLogPath.Length > 0))
                    {
                        objMigClass = new clsDataMigrator();
                        // Passes false, as the other write operations do; a non-SUCCESS status
                        // returns that status text at once.
                        objDatasetTemp = GetDefaultValues(stringInfo, "Admin", false, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                        // If the defaults DataSet is null or has no tables, the migration is
                        // skipped and the method falls through to return the current status.
                        if ((objDatasetTemp != null) && (objDatasetTemp.Tables.Count > 0))
                        {
                            // Renames the caller's first table to t1 in place, so the caller's
                            // DataSet must hold at least one table. Only a t1 table and the
                            // columns already present in the defaults DataSet's schema survive the
                            // merge.
                            objDataset.Tables[0].TableName = "t1";
                            // The merged defaults DataSet, not the caller's, is what the migrator
                            // receives along with the table name and the commit and delete flags.
                            objDatasetTemp.Merge(objDataset, false, MissingSchemaAction.Ignore);
                            // The log folder is built by plain concatenation, so LogPath must end
                            // with a backslash: Logs\ gives Logs\MigrationLogs\, while Logs gives
                            // LogsMigrationLogs\.
                            objMigClass.PMIG001_MigDataManipulationR1V1(stringLogPath + "MigrationLogs\\", stringTableName, stringCommitFlag, stringDeleteFlag, objDatasetTemp, stringInfo, out stringStatus, out stringOutputResult);
                            // A non-SUCCESS status from the migrator is returned at once; SUCCESS
                            // falls through to the shared return below.
                            if (stringStatus != "SUCCESS") return stringStatus;
                        }
                    }
                    else
                    {
                        // Only slot 1 is set here; slots 0 and 2 keep whatever the array returned
                        // by GetKeyValue already held.
                        stringStatus = "FAILED";
                        stringOutputResult[1] = "Log Path Configuration Missing...";
                    }
                    // Returns the last status assigned: the migrator's SUCCESS, the status from
                    // GetDefaultValues when the migration was skipped, or FAILED for a missing log
                    // path.
                    return stringStatus;
                }
                catch (Exception ex)
                {
                    Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                    ex = null;
                    return null;
                }
                finally
                {
                    objMigClass = null;
                }
            }
            /// <summary>
            /// Method to SendToDBData
            /// </summary>
            /// <param name="stringInfo">0 - UBrnCode,1 - UserId,2 - SessionId,3 - HostIP,4 - ClientIP,5 - ClientHostName</param>
            /// <returns>SUCCESS - Transaction completed, SAVEFAILED - Save action failed, DELETEFAILED - Delete action failed, FAILED - Transaction Failed, Transaction Status Value as string for any exception</returns>
            [OperationBehavior(Impersonation = ImpersonationOption.Allowed, TransactionAutoComplete = true)]
            public string SendToDBDataMigratorR1V1(string stringTableName, out string stringProcessStatus, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
            {
                // stringProcessStatus is set to an empty string first because the catch path never
                // assigns it, and C# requires every out parameter to be assigned before the method
                // returns.
                stringOutputResult = new string[3];
                stringProcessStatus = "";
                clsDataMigrator objMigClass;
                try
                {
                    objMigClass = new clsDataMigrator();
                    // Passes the table name and stringInfo to the migrator, which fills the
                    // process status, status and output result; no settings lookup or reflection
                    // is involved.
                    objMigClass.PMIG013A0_SendToDBR1V1(stringTableName, stringInfo, out stringProcessStatus, out stringStatus, out stringOutputResult);
                    // The status text is returned only on SUCCESS; any other status returns null,
                    // with the detail left in stringStatus and stringOutputResult.
                    if (stringStatus != "SUCCESS") return null;
                    return stringStatus;
                }
                catch (Exception ex)
                {
                    // On an exception the helper fills stringStatus and stringOutputResult, and
                    // stringProcessStatus keeps the value the migrator left in it, or the empty
                    // string if the call never assigned it.
                    Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                    ex = null;
                    return null;
                }
                finally
                {
                    objMigClass = null;
                }
            }
            /// <summary>
            /// Method to RetrieveTableData
            /// </summary>
            /// <param name="stringInfo">0 - UBrnCode,1 - UserId,2 - SessionId,3 - HostIP,4 - ClientIP,5 - ClientHostName</param>
            /// <returns>SUCCESS - Transaction completed, SAVEFAILED - Save action failed, DELETEFAILED - Delete action failed, FAILED - Transaction Failed, Transaction Status Value as string for any exception</returns>
            [OperationBehavior(Impersonation = ImpersonationOption.Allowed, TransactionAutoComplete = true)]
            public DataSet RetrieveTableDataR1V1(string stringTableName, string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
            {
                clsDataMigrator objMigClass;
                // The initial empty DataSet is replaced by whatever the migrator returns,
                // including null.
                DataSet objDataset = new DataSet();
                stringOutputResult = new string[3];
                // Count set to 0 before the try so the out parameter is assigned on the catch
                // path.
                intRecordCount = 0;
                try
                {
                    objMigClass = new clsDataMigrator();                    
                    // The migrator takes stringInfo before the record range, whereas this
                    // operation's signature puts it after; it fills intRecordCount, the status and
                    // the output result.
                    objDataset = objMigClass.PMIG001A0_GetTableDataListsR1V1(stringTableName, stringExpression, stringInfo, intRecordFrom, intRecordTo, out intRecordCount, out stringStatus, out stringOutputResult);
                    // On a non-SUCCESS status the DataSet the migrator returned is discarded and
                    // null is returned.
                    if (stringStatus != "SUCCESS") return null;
                    // Renames only the first table, to t1, and only when one exists; a null or
                    // table-less DataSet is returned as it is.
                    if ((objDataset != null) && (objDataset.Tables.Count > 0))
                        objDataset.Tables[0].TableName = "t1";
                    return objDataset;
                }
                catch (Exception ex)
                {
                    Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                    ex = null;
                    return null;
                }
                finally
                {
                    objMigClass = null;
                    // Clearing objDataset here leaves the returned reference intact, because the
                    // return value was captured before finally runs.
                    objDataset = null;
                }
            }
            /// <summary>
            /// Method to UpdateAllRowDataMigrator
            /// </summary>
            /// <param name="stringInfo">0 - UBrnCode,1 - UserId,2 - SessionId,3 - HostIP,4 - ClientIP,5 - ClientHostName</param>
            /// <returns>SUCCESS - Transaction completed, SAVEFAILED - Save action failed, DELETEFAILED - Delete action failed, FAILED - Transaction Failed, Transaction Status Value as string for any exception</returns>
            [OperationBehavior(Impersonation = ImpersonationOption.Allowed, TransactionAutoComplete = true)]
            public string UpdateAllRowDataMigratorR1V1(string stringTableName,string stringExpression, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
            {
                // Assigned first so the out parameter has an array before the migrator call
                // replaces it.
                stringOutputResult = new string[3];
                clsDataMigrator objMigClass;
                try
                {
                    objMigClass = new clsDataMigrator();
                    // Hands the table name, stringExpression and stringInfo straight to the
                    // migrator, which sets the status and output result.
                    objMigClass.PMIG001A0_UpdateAllRowsR1V1(stringTableName,stringExpression, stringInfo,out stringStatus, out stringOutputResult);
                    // The status text is returned only on SUCCESS; otherwise null is returned and
                    // the detail is in the out parameters.
                    if (stringStatus != "SUCCESS") return null;
                    return stringStatus;
                }
                catch (Exception ex)
                {
                    Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                    ex = null;
                    return null;
                }
                finally
                {
                    objMigClass = null;
                }
            }
            /// <summary>
            /// Method to DeleteAllRowDataMigrator
            /// </summary>
            /// <param name="stringInfo">0 - UBrnCode,1 - UserId,2 - SessionId,3 - HostIP,4 - ClientIP,5 - ClientHostName</param>
            /// <returns>SUCCESS - Transaction completed, SAVEFAILED - Save action failed, DELETEFAILED - Delete action failed, FAILED - Transaction Failed, Transaction Status Value as string for any exception</returns>
            [OperationBehavior(Impersonation = ImpersonationOption.Allowed, TransactionAutoComplete = true)]
            public string DeleteAllRowDataMigratorR1V1(string stringTableName, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
            {
                // Assigned first so the out parameter has an array before the migrator call
                // replaces it.
                stringOutputResult = new string[3];
                clsDataMigrator objMigClass;
                try
                {
                    objMigClass = new clsDataMigrator();
                    // Only the table name and stringInfo are passed; unlike the update operation,
                    // no expression goes with them.
                    objMigClass.PMIG001A0_DeleteAllRowsR1V1(stringTableName, stringInfo, out stringStatus, out stringOutputResult);
                    // The status text is returned only on SUCCESS; otherwise null is returned with
                    // the migrator's status and output result in the out parameters.
                    if (stringStatus != "SUCCESS") return null;
                    return stringStatus;
                }
                catch (Exception ex)
                {
                    Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                    ex = null;
                    return null;
                }
                finally
                {
                    objMigClass = null;
                }
            }
            /// <summary>
            /// Method to DataManipulationGrnRule
            /// </summary>
            /// <param name="objDataset">Pass(contains the following column names, Values can be skipped for Delete)
            /// CTY_LOC_DIST_CONT_FL,LENT_COST_DB,LENT_COST_DB_COLN,LENT_COST_DR,LENT_COST_DR_COLN,
            /// PURPS_CONT_FL,RCOTO_OWNER_ID,USTCONT_JOIN_YR,BENF_COST_DB,BENF_COST_DB_COLN,BENF_COST_DR,BENF_COST_DR_COLN</param>
            /// <param name="stringInfo">0 - UBrnCode,1 - UserId,2 - SessionId,3 - HostIP,4 - ClientIP,5 - ClientHostName</param>
            /// <returns>SUCCESS - Transaction completed, SAVEFAILED - Save action failed, DELETEFAILED - Delete action failed, FAILED - Transaction Failed, Transaction Status Value as string for any exception</returns>
            [OperationBehavior(Impersonation = ImpersonationOption.Allowed, TransactionAutoComplete = true)]
            public string DataManipulationGrnRuleR1V1(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
            {
                // Follows the same steps as DataManipulationDeliveryRuleR1V1, but resolves the
                // configured method on clsGrnRule. The caller's DataSet, the defaults DataSet and
                // stringInfo go in, and the provider's out status is returned.
                clsGrnRule objClass;
                Type objTypGetObject;
                DataSet objDatasetTemp;
                MethodInfo objMtdGetObjectMethod;
                // Five slots: data, defaults, stringInfo, then the out status in slot 3 and the
                // out output result in slot 4.
                object[] objParam = new object[5];
                try
                {
                    // Key DataManipulationGrnRuleR1V1 selects the provider method; a non-SUCCESS
                    // lookup returns null on the next line.
                    stringMethodName = GetKeyValue(stringInfo, "Admin", "DataManipulationGrnRuleR1V1", out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                    if (stringMethodName != null)
                    {
                        objClass = new clsGrnRule();
                        objTypGetObject = typeof(clsGrnRule);
                        // Removes the relations from the caller's DataSet object and turns off its
                        // constraint checking before the provider works on it.
                        objDataset.Relations.Clear();
                        objDataset.EnforceConstraints = false;
                        objDatasetTemp = GetDefaultValues(stringInfo, "Admin", false, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                        objParam[0] = objDataset;
                        objParam[1] = objDatasetTemp;
                        objParam[2] = stringInfo;
                        objParam[3] = null; //Transaction Status
                        objParam[4] = null; //OutputResult
                        objMtdGetObjectMethod = objTypGetObject.GetMethod(stringMethodName);
                        // An unmatched method name leaves GetMethod returning null and makes this
                        // call throw into the catch block; the provider's return value is not
                        // used.
                        objMtdGetObjectMethod.Invoke(objClass, objParam);
                        stringOutputResult = (string[])objParam[4];
                        // Returns the provider's own status text, the same value placed in
                        // stringStatus.
                        stringStatus = objParam[3].ToString();
                        return stringStatus;
                    }
                    else
                    {
                        stringStatus = "FAILED";
                        stringOutputResult[0] = "Error";
                        stringOutputResult[1] = "Could not able reterive the method name from Admin settings.";
                        stringOutputResult[2] = null;
                        return stringStatus;
                    }
                }
                catch (Exception ex)
                {
                    Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                    ex = null;
                    return null;
                }
                finally
                {
                    objClass = null;
                    objDatasetTemp = null;
                    objTypGetObject = null;
                    objMtdGetObjectMethod = null;
                    objParam = null;
                    objDataset = null;
                }
            }
            /// <summary>
            /// Method to List GrnRule
            /// </summary>
            /// <returns>DataSet</returns>
            [OperationBehavior(Impersonation = ImpersonationOption.Allowed, TransactionAutoComplete = true)]
            public DataSet ListGrnRuleR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
            {
                // Returns the rows produced by the configured clsGrnRule method, with the same
                // eight-slot argument layout and empty-DataSet fallback as ListDeliveryRuleR1V1.
                clsGrnRule objClass;
                DataSet objDataset = new DataSet();
                Type objTypGetObject;
                MethodInfo objMtdGetObjectMethod;
                object[] objParam = new object[8];
                // Assigned before the try so the count is 0 on the early return and in the catch
                // block.
                intRecordCount = 0;
                object result;
                try
                {
                    // Reads the provider method name under the key ListGrnRuleR1V1.
                    stringMethodName = GetKeyValue(stringInfo, "Admin", "ListGrnRuleR1V1", out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                    if (stringMethodName != null)
                    {
                        objClass = new clsGrnRule();
                        objTypGetObject = typeof(clsGrnRule);
                        objMtdGetObjectMethod = objTypGetObject.GetMethod(stringMethodName);
                        objParam[0] = stringExpression;
                        objParam[1] = stringOrderBy;
                        objParam[2] = stringInfo;
                        objParam[3] = intRecordFrom;
                        objParam[4] = intRecordTo;
                        // Boxed 0 that Invoke replaces with the count the provider writes back.
                        objParam[5] = intRecordCount;
                        objParam[6] = null;
                        objParam[7] = null;
                        result = objMtdGetObjectMethod.Invoke(objClass, objParam);
                        // Only a non-null result with at least one table replaces the empty
                        // DataSet; it is returned without renaming any table.
                        if ((result != null) && (((DataSet)result).Tables.Count > 0))
                            objDataset = (DataSet)result;
                        // The count comes from slot 5, the status from slot 6 and the output
                        // result from slot 7.
                        intRecordCount = Convert.ToInt32(objParam[5]);
                        stringStatus = objParam[6].ToString();
                        stringOutputResult = (string[])objParam[7];
                        return objDataset;
                    }
                    else
                    {
                        stringStatus = "FAILED";
                        stringOutputResult[0] = "Error";
                        stringOutputResult[1] = "Could not able reterive the method name from Admin settings.";
                        stringOutputResult[2] = null;
                        intRecordCount = 0;
                        return null;
                    }
                }
                catch (Exception ex)
                {
                    Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                    ex = null;
                    return null;
                }
                finally
                {
                    objClass = null;
                    objDataset = null;
                    objTypGetObject = null;
                    objMtdGetObjectMethod = null;
                    objParam = null;
                    result = null;
                }
            }
            /// <summary>
            /// Method to GetGrnRuleLastRecord
            /// </summary>
            /// <param name="stringInfo">0 - UBrnCode,1 - UserId,2 - SessionId,3 - HostIP,4 - ClientIP,5 - ClientHostName</param>
            /// <returns>
            /// DataSet
            /// </returns>
            [OperationBehavior(Impersonation = ImpersonationOption.Allowed, TransactionAutoComplete = true)]
            public DataSet GetGrnRuleLastRecordR1V1(string stringID, string stringBetrnt_Id, string stringTrans_type_Id, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
            {
                // Follows the same steps as GetDeliveryRuleLastRecordR1V1, but on clsGrnRule: only
                // the first returned table is renamed t1 and merged into the default-values
                // DataSet.
                clsGrnRule objClass;
                DataSet objDataset, objDatasetTemp;
                Type objTypGetObject;
                MethodInfo objMtdGetObjectMethod;
                // Six slots: the three identifier strings, stringInfo, then the status in slot 4
                // and the output result in slot 5.
                object[] objParam = new object[6];
                object result;
                try
                {
                    objDataset = new DataSet();
                    // Reads the provider method name under the key GetGrnRuleLastRecordR1V1.
                    stringMethodName = GetKeyValue(stringInfo, "Admin", "GetGrnRuleLastRecordR1V1", out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                    if (stringMethodName != null)
                    {
                        objClass = new clsGrnRule();
                        objTypGetObject = typeof(clsGrnRule);
                        objParam[0] = stringID;
                        objParam[1] = stringBetrnt_Id;
                        objParam[2] = stringTrans_type_Id;
                        objParam[3] = stringInfo;
                        objParam[4] = null; 
                        objParam[5] = null; 
                        objMtdGetObjectMethod = objTypGetObject.GetMethod(stringMethodName);
                        result = objMtdGetObjectMethod.Invoke(objClass, objParam);
                        if ((result != null) && (((DataSet)result).Tables.Count > 0))
                        {
                            objDataset = (DataSet)result;
                            // Any table other than the first keeps its provider name and is kept
                            // by the Ignore merge only if the defaults DataSet has a table of that
                            // name.
                            objDataset.Tables[0].TableName = "t1";
                            objDatasetTemp = GetDefaultValues(stringInfo, "Admin", true, out stringStatus, out stringOutputResult);
                            if (stringStatus != "SUCCESS") return null;
                            // The provider's t1 rows are merged into the defaults DataSet's t1,
                            // and columns absent from its schema are dropped.
                            objDatasetTemp.Merge(objDataset, false, MissingSchemaAction.Ignore);
                            objDataset = objDatasetTemp;
                        }
                        // Status and output are taken from the provider's out slots whether or not
                        // tables came back.
                        stringOutputResult = (string[])objParam[5];
                        stringStatus = objParam[4].ToString();
                        return objDataset;
                    }
                    else
                    {
                        stringStatus = "FAILED";
                        stringOutputResult[0] = "Error";
                        stringOutputResult[1] = "Could not able reterive the method name from Admin settings.";
                        stringOutputResult[2] = null;
                        return null;
                    }
                }
                catch (Exception ex)
                {
                    Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                    ex = null;
                    return null;
                }
                finally
                {
                    objDataset = null;
                    objTypGetObject = null;
                    objMtdGetObjectMethod = null;
                    objParam = null;
                    result = null;
                    objClass = null;
                    objDatasetTemp = null;
                    objDataset = null;
                }
            }
            /// <summary>
            /// Method to DataManipulationGrnRule
            /// </summary>
            /// <param name="objDataset">Pass(contains the following column names, Values can be skipped for Delete)
            /// CTY_LOC_DIST_CONT_FL,LENT_COST_DB,LENT_COST_DB_COLN,LENT_COST_DR,LENT_COST_DR_COLN,
            /// PURPS_CONT_FL,RCOTO_OWNER_ID,USTCONT_JOIN_YR,BENF_COST_DB,BENF_COST_DB_COLN,BENF_COST_DR,BENF_COST_DR_COLN</param>
            /// <param name="stringInfo">0 - UBrnCode,1 - UserId,2 - SessionId,3 - HostIP,4 - ClientIP,5 - ClientHostName</param>
            /// <returns>SUCCESS - Transaction completed, SAVEFAILED - Save action failed, DELETEFAILED - Delete action failed, FAILED - Transaction Failed, Transaction Status Value as string for any exception</returns>
            [OperationBehavior(Impersonation = ImpersonationOption.Allowed, TransactionAutoComplete = true)]
            public string DataManipulationGrnRuleR1V21(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
            {
                // Same steps as DataManipulationGrnRuleR1V1 on clsGrnRule; only the settings key
                // differs, so this version can be routed to its own provider method.
                clsGrnRule objClass;
                Type objTypGetObject;
                DataSet objDatasetTemp;
                MethodInfo objMtdGetObjectMethod;
                object[] objParam = new object[5];
                try
                {
                    // Key DataManipulationGrnRuleR1V21 selects the provider method for this
                    // version.
                    stringMethodName = GetKeyValue(stringInfo, "Admin", "DataManipulationGrnRuleR1V21", out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                    if (stringMethodName != null)
                    {
                        objClass = new clsGrnRule();
                        objTypGetObject = typeof(clsGrnRule);
                        // As in the other write operations, the caller's DataSet loses its
                        // relations and constraint checking here.
                        objDataset.Relations.Clear();
                        objDataset.EnforceConstraints = false;
                        objDatasetTemp = GetDefaultValues(stringInfo, "Admin", false, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                        objParam[0] = objDataset;
                        objParam[1] = objDatasetTemp;
                        objParam[2] = stringInfo;
                        objParam[3] = null; //Transaction Status
                        objParam[4] = null; //OutputResult
                        objMtdGetObjectMethod = objTypGetObject.GetMethod(stringMethodName);
                        // Slots 3 and 4 receive the provider's out status and output result after
                        // this call.
                        objMtdGetObjectMethod.Invoke(objClass, objParam);
                        stringOutputResult = (string[])objParam[4];
                        stringStatus = objParam[3].ToString();
                        return stringStatus;
                    }
                    else
                    {
                        stringStatus = "FAILED";
                        stringOutputResult[0] = "Error";
                        stringOutputResult[1] = "Could not able reterive the method name from Admin settings.";
                        stringOutputResult[2] = null;
                        return stringStatus;
                    }
                }
                catch (Exception ex)
                {
                    // Returns null on an exception; stringStatus holds the outcome.
                    Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                    ex = null;
                    return null;
                }
                finally
                {
                    objClass = null;
                    objDatasetTemp = null;
                    objTypGetObject = null;
                    objMtdGetObjectMethod = null;
                    objParam = null;
                    objDataset = null;
                }
            }
            /// <summary>
            /// Method to DataManipulationGrnRule for 2.1
            /// </summary>
            /// <param name="objDataset">Pass(contains the following column names, Values can be skipped for Delete)
            /// CTY_LOC_DIST_CONT_FL,LENT_COST_DB,LENT_COST_DB_COLN,LENT_COST_DR,LENT_COST_DR_COLN,
            /// PURPS_CONT_FL,RCOTO_OWNER_ID,USTCONT_JOIN_YR,BENF_COST_DB,BENF_COST_DB_COLN,BENF_COST_DR,BENF_COST_DR_COLN</param>
            /// <param name="stringInfo">0 - UBrnCode,1 - UserId,2 - SessionId,3 - HostIP,4 - ClientIP,5 - ClientHostName</param>
            /// <returns>SUCCESS - Transaction completed, SAVEFAILED - Save action failed, DELETEFAILED - Delete action failed, FAILED - Transaction Failed, Transaction Status Value as string for any exception</returns>
            [OperationBehavior(Impersonation = ImpersonationOption.Allowed, TransactionAutoComplete = true)]
            public string DataManipulationGrnRuleR2V21(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
            {
                // Same steps as DataManipulationGrnRuleR1V1 on clsGrnRule; only the settings key
                // differs.
                clsGrnRule objClass;
                Type objTypGetObject;
                DataSet objDatasetTemp;
                MethodInfo objMtdGetObjectMethod;
                object[] objParam = new object[5];
                try
                {
                    // Key DataManipulationGrnRuleR2V21 selects the provider method for this
                    // version.
                    stringMethodName = GetKeyValue(stringInfo, "Admin", "DataManipulationGrnRuleR2V21", out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                    if (stringMethodName != null)
                    {
                        objClass = new clsGrnRule();
                        objTypGetObject = typeof(clsGrnRule);
                        // The caller's DataSet loses its relations and constraint checking before
                        // the provider call.
                        objDataset.Relations.Clear();
                        objDataset.EnforceConstraints = false;
                        objDatasetTemp = GetDefaultValues(stringInfo, "Admin", false, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                        objParam[0] = objDataset;
                        objParam[1] = objDatasetTemp;
                        objParam[2] = stringInfo;
                        objParam[3] = null; //Transaction Status
                        objParam[4] = null; //OutputResult
                        objMtdGetObjectMethod = objTypGetObject.GetMethod(stringMethodName);
                        // Slots 3 and 4 receive the provider's out status and output result after
                        // this call.
                        objMtdGetObjectMethod.Invoke(objClass, objParam);
                        stringOutputResult = (string[])objParam[4];
                        stringStatus = objParam[3].ToString();
                        return stringStatus;
                    }
                    else
                    {
                        stringStatus = "FAILED";
                        stringOutputResult[0] = "Error";
                        stringOutputResult[1] = "Could not able reterive the method name from Admin settings.";
                        stringOutputResult[2] = null;
                        return stringStatus;
                    }
                }
                catch (Exception ex)
                {
                    Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                    ex = null;
                    return null;
                }
                finally
                {
                    objClass = null;
                    objDatasetTemp = null;
                    objTypGetObject = null;
                    objMtdGetObjectMethod = null;
                    objParam = null;
                    objDataset = null;
                }
            }
            /// <summary>
            /// Method to DataManipulationGrnRule for 3.0
            /// </summary>
            /// <param name="objDataset">Pass(contains the following column names, Values can be skipped for Delete)
            /// CTY_LOC_DIST_CONT_FL,LENT_COST_DB,LENT_COST_DB_COLN,LENT_COST_DR,LENT_COST_DR_COLN,
            /// PURPS_CONT_FL,RCOTO_OWNER_ID,USTCONT_JOIN_YR,BENF_COST_DB,BENF_COST_DB_COLN,BENF_COST_DR,BENF_COST_DR_COLN</param>
            /// <param name="stringInfo">0 - UBrnCode,1 - UserId,2 - SessionId,3 - HostIP,4 - ClientIP,5 - ClientHostName</param>
            /// <returns>SUCCESS - Transaction completed, SAVEFAILED - Save action failed, DELETEFAILED - Delete action failed, FAILED - Transaction Failed, Transaction Status Value as string for any exception</returns>
            [OperationBehavior(Impersonation = ImpersonationOption.Allowed, TransactionAutoComplete = true)]
            public string DataManipulationGrnRuleR3V21(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
            {
                // Same steps as DataManipulationGrnRuleR1V1 on clsGrnRule; only the settings key
                // differs.
                clsGrnRule objClass;
                Type objTypGetObject;
                DataSet objDatasetTemp;
                MethodInfo objMtdGetObjectMethod;
                object[] objParam = new object[5];
                try
                {
                    // Key DataManipulationGrnRuleR3V21 selects the provider method for this
                    // version.
                    stringMethodName = GetKeyValue(stringInfo, "Admin", "DataManipulationGrnRuleR3V21", out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                    if (stringMethodName != null)
                    {
                        objClass = new clsGrnRule();
                        objTypGetObject = typeof(clsGrnRule);
                        // The caller's DataSet loses its relations and constraint checking before
                        // the provider call.
                        objDataset.Relations.Clear();
                        objDataset.EnforceConstraints = false;
                        objDatasetTemp = GetDefaultValues(stringInfo, "Admin", false, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                        objParam[0] = objDataset;
                        objParam[1] = objDatasetTemp;
                        objParam[2] = stringInfo;
                        objParam[3] = null; //Transaction Status
                        objParam[4] = null; //OutputResult
                        objMtdGetObjectMethod = objTypGetObject.GetMethod(stringMethodName);
                        // Slots 3 and 4 receive the provider's out status and output result after
                        // this call.
                        objMtdGetObjectMethod.Invoke(objClass, objParam);
                        stringOutputResult = (string[])objParam[4];
                        stringStatus = objParam[3].ToString();
                        return stringStatus;
                    }
                    else
                    {
                        stringStatus = "FAILED";
                        stringOutputResult[0] = "Error";
                        stringOutputResult[1] = "Could not able reterive the method name from Admin settings.";
                        stringOutputResult[2] = null;
                        return stringStatus;
                    }
                }
                catch (Exception ex)
                {
                    Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                    ex = null;
                    return null;
                }
                finally
                {
                    objClass = null;
                    objDatasetTemp = null;
                    objTypGetObject = null;
                    objMtdGetObjectMethod = null;
                    objParam = null;
                    objDataset = null;
                }
            }
            /// <summary>
            /// Method to DataManipulationInBoundStrategy
            /// </summary>
            /// <param name="objDataset">Pass(contains the following column names, Values can be skipped for Delete)
            /// CTY_LOC_DIST_CONT_FL,LENT_COST_DB,LENT_COST_DB_COLN,LENT_COST_DR,LENT_COST_DR_COLN,
            /// PURPS_CONT_FL,RCOTO_OWNER_ID,USTCONT_JOIN_YR,BENF_COST_DB,BENF_COST_DB_COLN,BENF_COST_DR,BENF_COST_DR_COLN</param>
            /// <param name="stringInfo">0 - UBrnCode,1 - UserId,2 - SessionId,3 - HostIP,4 - ClientIP,5 - ClientHostName</param>
            /// <returns>SUCCESS - Transaction completed, SAVEFAILED - Save action failed, DELETEFAILED - Delete action failed, FAILED - Transaction Failed, Transaction Status Value as string for any exception</returns>
            [OperationBehavior(Impersonation = ImpersonationOption.Allowed, TransactionAutoComplete = true)]
            public string DataManipulationInBoundStrategyR1V1(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
            {
                // Same steps as the other write operations, but the configured method is resolved
                // on clsInBoundStrategy. The caller's DataSet, the defaults DataSet and stringInfo
                // go in, and the provider's out status is returned.
                clsInBoundStrategy objClass;
                Type objTypGetObject;
                DataSet objDatasetTemp;
                MethodInfo objMtdGetObjectMethod;
                object[] objParam = new object[5];
                try
                {
                    // Key DataManipulationInBoundStrategyR1V1 selects the provider method; a
                    // non-SUCCESS lookup returns null.
                    stringMethodName = GetKeyValue(stringInfo, "Admin", "DataManipulationInBoundStrategyR1V1", out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                    if (stringMethodName != null)
                    {
                        objClass = new clsInBoundStrategy();
                        objTypGetObject = typeof(clsInBoundStrategy);
                        // Removes the relations from the caller's DataSet object and disables its
                        // constraint checks, a change that outlasts this call.
                        objDataset.Relations.Clear();
                        objDataset.EnforceConstraints = false;
                        // A non-SUCCESS load of the defaults returns that status text rather than
                        // null.
                        objDatasetTemp = GetDefaultValues(stringInfo, "Admin", false, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                        objParam[0] = objDataset;
                        objParam[1] = objDatasetTemp;
                        objParam[2] = stringInfo;
                        objParam[3] = null; //Transaction Status
                        objParam[4] = null; //OutputResult
                        objMtdGetObjectMethod = objTypGetObject.GetMethod(stringMethodName);
                        // An unmatched name makes this call throw into the catch block; the
                        // provider's out values land in slots 3 and 4.
                        objMtdGetObjectMethod.Invoke(objClass, objParam);
                        stringOutputResult = (string[])objParam[4];
                        stringStatus = objParam[3].ToString();
                        return stringStatus;
                    }
                    else
                    {
                        stringStatus = "FAILED";
                        stringOutputResult[0] = "Error";
                        stringOutputResult[1] = "Could not able reterive the method name from Admin settings.";
                        stringOutputResult[2] = null;
                        return stringStatus;
                    }
                }
                catch (Exception ex)
                {
                    // On an exception the helper fills the status and output result, and null is
                    // returned.
                    Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                    ex = null;
                    return null;
                }
                finally
                {
                    objClass = null;
                    objDatasetTemp = null;
                    objTypGetObject = null;
                    objMtdGetObjectMethod = null;
                    objParam = null;
                    // Clears only this method's reference to the DataSet; the caller's object is
                    // unchanged by this line.
                    objDataset = null;
                }
            }
        }
    }
