using System;
using System.Data;
using System.ServiceModel;
using System.Reflection;
using Evtaren.G8;
using Evtaren.G8CLS.DataProvider.Admin;
using Evtaren.G8CLS.DataProvider.Common;

namespace Evtaren.G8CLS.BusinessLayer.Admin
{
    public partial class AdminService : clsCommonFunction , IAdminService
    {
        #region Admin - Loyalty Rules
        /// <summary>
        /// Returns one page of loyalty rules: the provider method is chosen at run time by name,
        /// receives the filter, sort order and from/to record bounds, and reports the total row
        /// count, status and messages back through the argument array.
        /// </summary>
        [OperationBehavior(Impersonation = ImpersonationOption.Allowed, TransactionAutoComplete = true)] 
        public System.Data.DataSet ListLoyaltyRulesR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            clsLoyaltyRules lLoyaltyRules;
            System.Data.DataSet dsPHYLoyaltyRules = new System.Data.DataSet();
            Type type;
            MethodInfo method;
            // The eight slots follow the provider method's parameter order: expression, order-by,
            // info, from, to, then slots 5 to 7 for the count, status and messages the provider
            // fills in.
            object[] o = new object[8];
            // Set up front so the out parameter is definitely assigned on every path, including
            // the early returns below.
            intRecordCount = 0;
            object obj;
            try
            {
                // Gets the name of the provider method to run from stringInfo, the "Admin" key and
                // this operation's name, storing it in the shared stringMethodName member and
                // setting both status outputs.
                stringMethodName = GetKeyValue(stringInfo, "Admin", "ListLoyaltyRulesR1V1", out stringStatus, out stringOutputResult);
                // Any status other than the exact string "SUCCESS" ends the call here, so the
                // caller gets the lookup's own status and messages.
                if (stringStatus != "SUCCESS") { return null; }
                if (stringMethodName != null)
                {
                    lLoyaltyRules = new clsLoyaltyRules();
                    type = typeof(clsLoyaltyRules);
                    // Type.GetMethod finds a public method with the looked-up name; a name that
                    // matches nothing gives null, so the Invoke below throws and the catch block
                    // reports it, and an overloaded name throws AmbiguousMatchException the same
                    // way.
                    method = type.GetMethod(stringMethodName);
                    o[0] = stringExpression;
                    o[1] = stringOrderBy;
                    o[2] = stringInfo;
                    o[3] = intRecordFrom;
                    o[4] = intRecordTo;
                    // Slot 5 is seeded with the boxed 0 assigned above; after Invoke it holds
                    // whatever value the provider wrote to that parameter.
                    o[5] = intRecordCount;
                    o[6] = null;
                    o[7] = null;
                    // MethodInfo.Invoke copies the final values of out and ref parameters back
                    // into o, which is why slots 5 to 7 are read after the call; an exception
                    // raised inside the provider reaches the catch block wrapped in
                    // TargetInvocationException.
                    obj = method.Invoke(lLoyaltyRules, o);
                    // Only a DataSet with at least one table replaces the empty one created at the
                    // top, so a null or table-less result still returns a non-null, empty DataSet;
                    // a result of any other type makes the cast throw.
                    if (obj != null) { if (((System.Data.DataSet)obj).Tables.Count > 0) { dsPHYLoyaltyRules = ((System.Data.DataSet)obj); } }
                    // Convert.ToInt32 unboxes the count: a provider that reports 57 matching rows
                    // for a window of 1 to 20 leaves 57 here, and a null slot converts to 0.
                    intRecordCount =Convert.ToInt32( o[5]);
                    // Slot 6 has to hold a value by now; if it is null, ToString throws and the
                    // call ends in the catch block.
                    stringStatus = o[6].ToString();
                    stringOutputResult = (string[])o[7];
                    // The caller still gets this DataSet even though the finally block sets
                    // dsPHYLoyaltyRules to null, because the return value is captured before
                    // finally runs.
                    return dsPHYLoyaltyRules;
                }
                else
                {
                    // This branch writes into the array that GetKeyValue returned as
                    // stringOutputResult, so that array must have at least three elements.
                    stringStatus = "FAILED";
                    stringOutputResult[0] = "Error";
                    stringOutputResult[1] = "Could not able reterive the method name from Admin settings.";
                    stringOutputResult[2] = null;
                    intRecordCount = 0;
                    return null;
                }
            }
            catch(Exception ex)
            {
                // The base Exception helper receives stringInfo and the caught exception and
                // assigns both out parameters, so null can be returned with the outputs set.
                Exception(stringInfo,ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                // Nulling the locals only drops this frame's references; it does not touch the
                // DataSet already handed back or anything the provider holds.
                lLoyaltyRules=null;
                dsPHYLoyaltyRules = null;
                type = null;
                method = null;
                o = null;
                obj = null;
            }
        }
        
        /// <summary>
        /// Fetches a single loyalty rule record by stringID through the provider method named in
        /// the settings, then merges it into the default-values DataSet so the caller gets the
        /// defaults and the fetched row in one set.
        /// </summary>
        [OperationBehavior(Impersonation = ImpersonationOption.Allowed, TransactionAutoComplete = true)] 
        public System.Data.DataSet GetLoyaltyRulesLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            clsLoyaltyRules lLoyaltyRules;
            System.Data.DataSet dsPHYLoyaltyRules,dsDefaultValues;
            Type type;
            MethodInfo method;
            // Four slots in the provider's parameter order: ID, info, then slot 2 for the status
            // and slot 3 for the messages, both written back by Invoke.
            object[] o = new object[4];
            object obj;
            try
            {
                // Starts as an empty DataSet, so a provider result that is null or has no tables
                // is returned as empty rather than null.
                dsPHYLoyaltyRules = new System.Data.DataSet();
                stringMethodName = GetKeyValue(stringInfo, "Admin", "GetLoyaltyRulesLastRecordR1V1", out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return null; }
                if (stringMethodName != null)
                {
                    lLoyaltyRules = new clsLoyaltyRules();
                    type = typeof(clsLoyaltyRules);
                    o[0] = stringID;
                    o[1] = stringInfo;
                    o[2] = null;
                    o[3] = null;
                    method = type.GetMethod(stringMethodName);
                    obj = method.Invoke(lLoyaltyRules, o);
                    if (obj != null) 
                    { 
                        if (((System.Data.DataSet)obj).Tables.Count > 0)
                        { 
                            dsPHYLoyaltyRules = ((System.Data.DataSet)obj); 
                            // Renaming the first table to "t1" lets Merge match it by name with a
                            // "t1" table in the defaults set; if that set has no table of that
                            // name, MissingSchemaAction.Ignore drops the fetched rows rather than
                            // adding a table.
                            dsPHYLoyaltyRules.Tables[0].TableName = "t1";
                            // Defaults are fetched only when a record table came back, so an empty
                            // result skips this call; its status replaces the lookup status until
                            // the provider's status is read from slot 2.
                            dsDefaultValues = GetDefaultValues(stringInfo, "Admin", true, out stringStatus, out stringOutputResult);
                            if (stringStatus != "SUCCESS") { return null; }
                            // With preserveChanges false, incoming rows whose primary key matches
                            // a default row take the incoming values and other rows are added;
                            // MissingSchemaAction.Ignore keeps only the tables and columns the
                            // defaults set already defines, so its schema decides the shape
                            // returned.
                            dsDefaultValues.Merge(dsPHYLoyaltyRules, false, MissingSchemaAction.Ignore);
                            dsPHYLoyaltyRules = dsDefaultValues;
                        }
                    }
                    // The provider's messages and status replace what GetDefaultValues left in the
                    // outputs, so a successful defaults call does not hide the provider's own
                    // result.
                    stringOutputResult = (string[])o[3];
                    stringStatus = o[2].ToString();
                    return dsPHYLoyaltyRules;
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
            catch(Exception ex)
            {
                Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                dsPHYLoyaltyRules = null;
                type = null;
                method = null;
                o = null;
                obj = null;
                lLoyaltyRules = null;
                dsPHYLoyaltyRules = null;
                dsDefaultValues = null;
            }
        }
        
        /// <summary>
        /// Applies the changes carried in objDataset to statistics data by passing the DataSet, the
        /// default values and stringInfo to the provider method named in the settings, and returns
        /// the provider's status both as the result and through stringStatus.
        /// </summary>
        [OperationBehavior(Impersonation = ImpersonationOption.Allowed, TransactionAutoComplete = true)] 
        public string DataManipulationStatisticsR1V1(System.Data.DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            clsStatistics lStatistics;
            Type type;
            System.Data.DataSet dsDefaultValues;
            MethodInfo method;
            object[] o = new object[5];
            try
            {
                stringMethodName = GetKeyValue(stringInfo, "Admin", "DataManipulationStatisticsR1V1", out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return null; }
                if (stringMethodName != null)
                {
                    lStatistics = new clsStatistics();
                    type = typeof(clsStatistics);
                    // Relations are removed and constraint checking is turned off before the
                    // provider sees the DataSet, so rows in related tables can be changed in any
                    // order without DataSet raising constraint exceptions.
                    objDataset.Relations.Clear();
                    objDataset.EnforceConstraints = false;
                    // The save operations pass false for this flag and the last-record reads pass
                    // true; here a non-success status is returned as the result, while a failed
                    // name lookup above returns null.
                    dsDefaultValues = GetDefaultValues(stringInfo, "Admin", false, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") { return stringStatus; }
                    o[0] = objDataset;
                    o[1] = dsDefaultValues;
                    o[2] = stringInfo;
                    o[3] = null;
                    o[4] = null;
                    method = type.GetMethod(stringMethodName);
                    // The provider's return value is ignored; the outcome comes only through slots
                    // 3 (status) and 4 (messages), which Invoke writes back after the call.
                    method.Invoke(lStatistics, o);
                    stringOutputResult = (string[])o[4];
                    stringStatus = o[3].ToString();
                    // The same string goes to both the result and stringStatus, for example
                    // "SUCCESS" twice when the provider reports success.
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
            catch(Exception ex)
            {
                Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                // After an exception the result is null and stringStatus holds what the helper
                // assigned, so callers need to read stringStatus rather than rely on the result
                // alone.
                return null;
            }
            finally
            {
                lStatistics = null;
                dsDefaultValues = null;
                type = null;
                method = null;
                o = null;
                // Only this method's copy of the parameter is cleared; the caller's reference to
                // the DataSet is not affected.
                objDataset = null;
            }
        }

        /// <summary>
        /// Lists statistics rows for the requested record window through the provider method named
        /// in the settings, reading the count, status and messages from slots 5 to 7 after the
        /// call.
        /// </summary>
        [OperationBehavior(Impersonation = ImpersonationOption.Allowed, TransactionAutoComplete = true)] 
        public System.Data.DataSet ListStatisticsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            clsStatistics lStatistics;
            System.Data.DataSet dsPHYStatistics = new System.Data.DataSet();
            Type type;
            MethodInfo method;
            object[] o = new object[8];
            intRecordCount = 0;
            object obj;
            try
            {
                stringMethodName = GetKeyValue(stringInfo, "Admin", "ListStatisticsR1V1", out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return null; }
                if (stringMethodName != null)
                {
                    lStatistics = new clsStatistics();
                    type = typeof(clsStatistics);
                    method = type.GetMethod(stringMethodName);
                    o[0] = stringExpression;
                    o[1] = stringOrderBy;
                    o[2] = stringInfo;
                    o[3] = intRecordFrom;
                    o[4] = intRecordTo;
                    o[5] = intRecordCount;
                    o[6] = null;
                    o[7] = null;
                    obj = method.Invoke(lStatistics, o);
                    // A provider result with tables replaces the empty DataSet from the
                    // declaration; table names are left as the provider set them, unlike the
                    // last-record reads that rename the first table.
                    if (obj != null) { if (((System.Data.DataSet)obj).Tables.Count > 0) { dsPHYStatistics = ((System.Data.DataSet)obj); } }
                    // The count is read even when no table came back, so an empty result still
                    // reports whatever count the provider wrote, for example 0 for a filter that
                    // matches nothing.
                    intRecordCount =Convert.ToInt32( o[5]);
                    stringStatus = o[6].ToString();
                    stringOutputResult = (string[])o[7];
                    return dsPHYStatistics;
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
            catch(Exception ex)
            {
                Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                lStatistics = null;
                dsPHYStatistics = null;
                type = null;
                method = null;
                o = null;
                obj = null;
            }
        }
        
        /// <summary>
        /// Reads one statistics record by stringID and returns it merged into the default-values
        /// DataSet, or an empty DataSet when the provider returns no tables.
        /// </summary>
        [OperationBehavior(Impersonation = ImpersonationOption.Allowed, TransactionAutoComplete = true)] 
        public System.Data.DataSet GetStatisticsLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            clsStatistics lStatistics;
            System.Data.DataSet dsPHYStatistics,dsDefaultValues;
            Type type;
            MethodInfo method;
            object[] o = new object[4];
            object obj;
            try
            {
                dsPHYStatistics = new System.Data.DataSet();
                stringMethodName = GetKeyValue(stringInfo, "Admin", "GetStatisticsLastRecordR1V1", out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return null; }
                if (stringMethodName != null)
                {
                    lStatistics = new clsStatistics();
                    type = typeof(clsStatistics);
                    o[0] = stringID;
                    o[1] = stringInfo;
                    o[2] = null;
                    o[3] = null;
                    method = type.GetMethod(stringMethodName);
                    obj = method.Invoke(lStatistics, o);
                    if (obj != null) 
                    { 
                        if (((System.Data.DataSet)obj).Tables.Count > 0)
                        { 
                            dsPHYStatistics = ((System.Data.DataSet)obj); 
                            // Merge pairs tables by name, so the fetched table needs the name "t1"
                            // to end up in the matching table of the defaults set.
                            dsPHYStatistics.Tables[0].TableName = "t1";
                            dsDefaultValues = GetDefaultValues(stringInfo, "Admin", true, out stringStatus, out stringOutputResult);
                            // A failure fetching defaults returns null with the defaults call's
                            // status and messages, even though the record itself was read.
                            if (stringStatus != "SUCCESS") { return null; }
                            dsDefaultValues.Merge(dsPHYStatistics, false, MissingSchemaAction.Ignore);
                            dsPHYStatistics = dsDefaultValues;
                        }
                    }
                    stringOutputResult = (string[])o[3];
                    // Status is read after the merge, so it comes from the provider and not from
                    // GetDefaultValues: a "SUCCESS" from defaults followed by a provider failure
                    // status returns the failure.
                    stringStatus = o[2].ToString();
                    return dsPHYStatistics;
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
            catch(Exception ex)
            {
                Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                dsPHYStatistics = null;
                type = null;
                method = null;
                o = null;
                obj = null;
                lStatistics = null;
                dsPHYStatistics = null;
                dsDefaultValues = null;
            }
        }
        #endregion
        #region Admin - Item Rules
        /// <summary>
        /// Saves item rule changes through the provider method named in the settings; this region
        /// builds the provider object before the lookup and reports exceptions through the
        /// Exceptions helper.
        /// </summary>
        [OperationBehavior(Impersonation = ImpersonationOption.Allowed, TransactionAutoComplete = true)] 
        public string DataManipulationItemRulesR1V1(System.Data.DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            clsItemRules lItemRules;
            Type type;
            System.Data.DataSet dsDefaultValues;
            MethodInfo method;
            object[] o = new object[5];
            stringOutputResult = new string[3];
            try
            {
                lItemRules = new clsItemRules();
                stringMethodName = GetKeyValue(stringInfo, "Admin", "DataManipulationItemRulesR1V1", out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return null; }
                if (stringMethodName != null)
                {
                    type = typeof(clsItemRules);
                    objDataset.Relations.Clear();
                    objDataset.EnforceConstraints = false;
                    dsDefaultValues = GetDefaultValues(stringInfo, "Admin", false, out stringStatus, out stringOutputResult);
                    // In this operation a defaults failure returns null, whereas the statistics
                    // and transport saves return the status string in the same case.
                    if (stringStatus != "SUCCESS") { return null; }
                    o[0] = objDataset;
                    o[1] = dsDefaultValues;
                    o[2] = stringInfo;
                    o[3] = null;
                    o[4] = null;
                    method = type.GetMethod(stringMethodName);
                    // Slots 3 and 4 receive the provider's status and messages; if the provider
                    // leaves slot 3 null, the ToString call below throws and the call ends in the
                    // catch block.
                    method.Invoke(lItemRules, o);
                    stringOutputResult = (string[])o[4];
                    stringStatus = o[3].ToString();
                    return stringStatus;
                }
                else
                {
                    stringStatus = "FAILED";
                    // A new three-element array is created before the message slots are written,
                    // so this branch does not depend on what GetKeyValue left in
                    // stringOutputResult.
                    stringOutputResult = new string[3];
                    stringOutputResult[0] = "Error";
                    stringOutputResult[1] = "Could not able reterive the method name from Admin settings.";
                    stringOutputResult[2] = null;
                    return stringStatus;
                }
            }
            catch(Exception ex)
            {
                // Exceptions, rather than Exception, is the helper used by the item rule and eCom
                // operations; it assigns both out parameters before null is returned.
                Exceptions(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                lItemRules = null;
                dsDefaultValues = null;
                type = null;
                method = null;
                o = null;
                objDataset = null;
            }
        }

        /// <summary>
        /// Returns a page of item rules; the count is copied from the provider only when the
        /// returned DataSet has a table, so a null or table-less result reports 0 records.
        /// </summary>
        [OperationBehavior(Impersonation = ImpersonationOption.Allowed, TransactionAutoComplete = true)] 
        public System.Data.DataSet ListItemRulesR1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            clsItemRules lItemRules;
            System.Data.DataSet dsItemRules = new System.Data.DataSet();
            Type type;
            MethodInfo method;
            object[] o = new object[8];
            stringOutputResult = new string[3];
            intRecordCount = 0;
            object obj;
            try
            {
                lItemRules = new clsItemRules();
                stringMethodName = GetKeyValue(stringInfo, "Admin", "ListItemRulesR1V1", out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return null; }
                if (stringMethodName != null)
                {
                    type = typeof(clsItemRules);
                    method = type.GetMethod(stringMethodName);
                    o[0] = stringExpression;
                    o[1] = stringOrderby;
                    o[2] = stringInfo;
                    o[3] = intRecordFrom;
                    o[4] = intRecordTo;
                    o[5] = intRecordCount;
                    o[6] = null;
                    o[7] = null;
                    obj = method.Invoke(lItemRules, o);
                    if (obj != null) 
                    { 
                        if (((System.Data.DataSet)obj).Tables.Count > 0) 
                        { 
                            dsItemRules = ((System.Data.DataSet)obj);
                            // If the provider returns one table and writes 35 into slot 5,
                            // intRecordCount becomes 35; with no tables the 0 set at the start is
                            // kept.
                            intRecordCount = Convert.ToInt32(o[5]);
                        } 
                    }
                    // Status and messages are read whatever the result was, so an empty DataSet
                    // can come back together with the provider's failure status.
                    stringStatus = o[6].ToString();
                    stringOutputResult = (string[])o[7];
                    return dsItemRules;
                }
                else
                {
                    stringStatus = "FAILED";
                    stringOutputResult = new string[3];
                    stringOutputResult[0] = "Error";
                    stringOutputResult[1] = "Could not able reterive the method name from Admin settings.";
                    stringOutputResult[2] = null;
                    intRecordCount = 0;
                    return null;
                }
            }
            catch(Exception ex)
            {
                Exceptions(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                lItemRules = null;
                dsItemRules = null;
                type = null;
                method = null;
                o = null;
                obj = null;
            }
        }
        
        /// <summary>
        /// Reads one item rule record by stringID and returns it merged over the default values, or
        /// an empty DataSet when the provider returns no tables.
        /// </summary>
        [OperationBehavior(Impersonation = ImpersonationOption.Allowed, TransactionAutoComplete = true)] 
        public System.Data.DataSet GetItemRulesLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            clsItemRules lItemRules=null;
            System.Data.DataSet dsItemRules, dsDefaultValues;
            Type type;
            MethodInfo method;
            object[] o = new object[4];
            stringOutputResult = new string[3];
            object obj;
            try
            {
                dsItemRules = new System.Data.DataSet();
                lItemRules = new clsItemRules();
                stringMethodName = GetKeyValue(stringInfo, "Admin", "GetItemRulesLastRecordR1V1", out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return null; }
                if (stringMethodName != null)
                {
                    type = typeof(clsItemRules);
                    o[0] = stringID;
                    o[1] = stringInfo;
                    o[2] = null;
                    o[3] = null;
                    method = type.GetMethod(stringMethodName);
                    obj = method.Invoke(lItemRules, o);
                    if (obj != null) 
                    { 
                        if (((System.Data.DataSet)obj).Tables.Count > 0)
                        { 
                            dsItemRules = ((System.Data.DataSet)obj); 
                            // The record table takes the name "t1" before merging; if the defaults
                            // set has no "t1" table, none of its rows are kept because of
                            // MissingSchemaAction.Ignore.
                            dsItemRules.Tables[0].TableName = "t1";
                            dsDefaultValues = GetDefaultValues(stringInfo, "Admin", true, out stringStatus, out stringOutputResult);
                            if (stringStatus != "SUCCESS") { return null; }
                            dsDefaultValues.Merge(dsItemRules, false, MissingSchemaAction.Ignore);
                            dsItemRules = dsDefaultValues;
                        }
                    }
                    stringOutputResult = (string[])o[3];
                    // Read last, so the provider's status wins over the one GetDefaultValues set.
                    stringStatus = o[2].ToString();
                    return dsItemRules;
                }
                else
                {
                    stringStatus = "FAILED";
                    stringOutputResult = new string[3];
                    stringOutputResult[0] = "Error";
                    stringOutputResult[1] = "Could not able reterive the method name from Admin settings.";
                    stringOutputResult[2] = null;
                    return null;
                }
            }
            catch(Exception ex)
            {
                Exceptions(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                dsItemRules = null;
                type = null;
                method = null;
                o = null;
                obj = null;
                lItemRules = null;
                dsItemRules = null;
                dsDefaultValues = null;
            }
        }
        #endregion

        #region Admin Transport rules
        /// <summary>
        /// Saves transport rule changes by passing the DataSet and the default values to the
        /// provider method named in the settings; the argument array is called DataInfo here but
        /// uses the same five-slot layout as the other reflective saves.
        /// </summary>
        [OperationBehavior(Impersonation = ImpersonationOption.Allowed, TransactionAutoComplete = true)] 
        public string DataManipulationTransportRulesR1V1(System.Data.DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            clsTransportRules lTransportRules;
            Type type;
            System.Data.DataSet dsDefaultValues;
            MethodInfo method;
            object[] DataInfo = new object[5];
            try
            {
                stringMethodName = GetKeyValue(stringInfo, "Admin", "DataManipulationTransportRulesR1V1", out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return null; }
                if (stringMethodName != null)
                {
                    lTransportRules = new clsTransportRules();
                    type = typeof(clsTransportRules);
                    objDataset.Relations.Clear();
                    objDataset.EnforceConstraints = false;
                    dsDefaultValues = GetDefaultValues(stringInfo, "Admin", false, out stringStatus, out stringOutputResult);
                    // A defaults failure returns the status string itself rather than null.
                    if (stringStatus != "SUCCESS") { return stringStatus; }
                    DataInfo[0] = objDataset;
                    DataInfo[1] = dsDefaultValues;
                    DataInfo[2] = stringInfo;
                    DataInfo[3] = null;
                    DataInfo[4] = null;
                    method = type.GetMethod(stringMethodName);
                    // After Invoke, DataInfo[3] holds the provider's status and DataInfo[4] its
                    // messages; the provider's own return value is discarded.
                    method.Invoke(lTransportRules, DataInfo);
                    stringOutputResult = (string[])DataInfo[4];
                    stringStatus = DataInfo[3].ToString();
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
                lTransportRules = null;
                dsDefaultValues = null;
                type = null;
                method = null;
                DataInfo = null;
                objDataset = null;
            }
        }

        /// <summary>
        /// Pages transport rules through the provider method named in the settings, reading the
        /// total count, status and messages from DataInfo slots 5 to 7 after the call.
        /// </summary>
        [OperationBehavior(Impersonation = ImpersonationOption.Allowed, TransactionAutoComplete = true)] 
        public System.Data.DataSet ListTransportRulesR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        
        {
            clsTransportRules lTransportRules;
            System.Data.DataSet dsTransportRules = new System.Data.DataSet();
            Type type;
            MethodInfo method;
            object[] DataInfo = new object[8];
            intRecordCount = 0;
            object obj;
            try
            {
                stringMethodName = GetKeyValue(stringInfo, "Admin", "ListTransportRulesR1V1", out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return null; }
                if (stringMethodName != null)
                {
                    lTransportRules = new clsTransportRules();
                    type = typeof(clsTransportRules);
                    method = type.GetMethod(stringMethodName);
                    DataInfo[0] = stringExpression;
                    DataInfo[1] = stringOrderBy;
                    DataInfo[2] = stringInfo;
                    // The record bounds go in unchanged; how they are applied is left to the
                    // provider.
                    DataInfo[3] = intRecordFrom;
                    DataInfo[4] = intRecordTo;
                    DataInfo[5] = intRecordCount;
                    DataInfo[6] = null;
                    DataInfo[7] = null;
                    obj = method.Invoke(lTransportRules, DataInfo);
                    if (obj != null) { if (((System.Data.DataSet)obj).Tables.Count > 0) { dsTransportRules = ((System.Data.DataSet)obj); } }
                    // Read after Invoke even when no table came back, so the provider's count is
                    // kept either way.
                    intRecordCount = Convert.ToInt32(DataInfo[5]);
                    stringStatus = DataInfo[6].ToString();
                    stringOutputResult = (string[])DataInfo[7];
                    return dsTransportRules;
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
                lTransportRules = null;
                dsTransportRules = null;
                type = null;
                method = null;
                DataInfo = null;
                obj = null;
            }

        }

        /// <summary>
        /// Reads one transport rule record by stringID and stringBetrnt_Id and returns it merged
        /// into the default values; the second key gives this array five slots, so status and
        /// messages move to slots 3 and 4.
        /// </summary>
        [OperationBehavior(Impersonation = ImpersonationOption.Allowed, TransactionAutoComplete = true)] 
        public System.Data.DataSet GetTransportRulesLastRecordR1V1(string stringID, string stringBetrnt_Id, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            clsTransportRules lTransportRules;
            System.Data.DataSet dsTransportRules,dsDefaultValues;
            Type type;
            MethodInfo method;
            object[] DataInfo = new object[5];
            object obj;
            try
            {
                dsTransportRules = new System.Data.DataSet();
                stringMethodName = GetKeyValue(stringInfo, "Admin", "GetTransportRulesLastRecordR1V1", out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return null; }
                if (stringMethodName != null)
                {
                    lTransportRules = new clsTransportRules();
                    type = typeof(clsTransportRules);
                    DataInfo[0] = stringID;
                    DataInfo[1] = stringBetrnt_Id;
                    DataInfo[2] = stringInfo;
                    DataInfo[3] = null;
                    DataInfo[4] = null;
                    method = type.GetMethod(stringMethodName);
                    obj = method.Invoke(lTransportRules, DataInfo);
                    if (obj != null) 
                    { 
                        if (((System.Data.DataSet)obj).Tables.Count > 0)
                        { 
                            dsTransportRules = ((System.Data.DataSet)obj); 
                            dsTransportRules.Tables[0].TableName = "t1";
                            dsDefaultValues = GetDefaultValues(stringInfo, "Admin", true, out stringStatus, out stringOutputResult);
                            if (stringStatus != "SUCCESS") { return null; }
                            dsDefaultValues.Merge(dsTransportRules, false, MissingSchemaAction.Ignore);
                            dsTransportRules = dsDefaultValues;
                        }
                    }
                    stringOutputResult = (string[])DataInfo[4];
                    // Status comes from DataInfo[3], one slot later than in the single-key reads,
                    // because of the extra key argument.
                    stringStatus = DataInfo[3].ToString();
                    return dsTransportRules;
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
                dsTransportRules = null;
                type = null;
                method = null;
                DataInfo = null;
                obj = null;
                lTransportRules = null;
                dsTransportRules = null;
                dsDefaultValues = null;
            }
        }
        #endregion

        #region eComUserRoles
        /// <summary>
        /// Saves e-commerce user role changes by calling PEC0103_eComUserRolesManipulationR1V1
        /// directly, with no settings lookup or reflection, after the same relation, constraint and
        /// defaults preparation as the other saves.
        /// </summary>
        [OperationBehavior(Impersonation = ImpersonationOption.Allowed, TransactionAutoComplete = true)] 
        public string DataManipulationeComUserRolesR1V1(System.Data.DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            try
            {
                clseComUserRoles leComUserRoles = new clseComUserRoles();
                objDataSet.Relations.Clear();
                objDataSet.EnforceConstraints = false;
                System.Data.DataSet dsDefaultValues = GetDefaultValues(stringInfo, "Admin", false, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return stringStatus; }
                // The provider assigns stringStatus and stringOutputResult directly, replacing
                // what GetDefaultValues set, and that status becomes the result.
                leComUserRoles.PEC0103_eComUserRolesManipulationR1V1(objDataSet, dsDefaultValues, stringInfo, out stringStatus, out stringOutputResult);
                return stringStatus;
            }
            catch (Exception ex)
            {
                Exceptions(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                objDataSet = null;
            }
        }

        /// <summary>
        /// Returns one page of user roles from a direct provider call with the first table renamed
        /// "t1"; a non-success status returns null and discards any DataSet the provider produced.
        /// </summary>
        [OperationBehavior(Impersonation = ImpersonationOption.Allowed, TransactionAutoComplete = true)] 
        public System.Data.DataSet ListeComUserRolesR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            clseComUserRoles leComUserRoles = null;
            System.Data.DataSet dseComUserRoles = new System.Data.DataSet();
            stringOutputResult = new string[3];
            intRecordCount = 0;
            try
            {
                leComUserRoles = new clseComUserRoles();
                // The count, status and messages come straight from the provider's out parameters,
                // replacing the zero and empty array set above.
                dseComUserRoles = leComUserRoles.PEC0103A1_GeteComUserRolesListsR1V1(stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, out intRecordCount, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return null; }
                if (dseComUserRoles != null)
                {
                    if (dseComUserRoles.Tables.Count > 0)
                    {
                        // Only the name changes; lists are not merged with defaults, so the table
                        // is returned as the provider built it, now called "t1".
                        dseComUserRoles.Tables[0].TableName = "t1";
                    }
                }
                return dseComUserRoles;
            }
            catch(Exception ex)
            {
                Exceptions(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                leComUserRoles = null;
                dseComUserRoles = null;
            }
        }
        
        /// <summary>
        /// Reads one user-role record identified by stringUserID and stringRole and, when it has a
        /// table, returns it merged into the default-values DataSet.
        /// </summary>
        [OperationBehavior(Impersonation = ImpersonationOption.Allowed, TransactionAutoComplete = true)] 
        public System.Data.DataSet GeteComUserRolesLastRecordR1V1(string stringUserID, string stringRole, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            clseComUserRoles leComUserRoles = null;
            System.Data.DataSet dseComUserRoles;
            try
            {
                // This empty DataSet is replaced by the provider's result on the next lines, so a
                // null from the provider is returned as null rather than as an empty set.
                dseComUserRoles = new System.Data.DataSet();
                leComUserRoles = new clseComUserRoles();
                dseComUserRoles = leComUserRoles.PEC0103A1_GeteComUserRolesLastRecordR1V1(stringUserID, stringRole, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return null; }
                if (dseComUserRoles != null)
                {
                    if (dseComUserRoles.Tables.Count > 0)
                    {
                        dseComUserRoles.Tables[0].TableName = "t1";
                        // Defaults are fetched only when the provider produced a table; a failure
                        // here returns null with the defaults call's status and messages.
                        System.Data.DataSet dsDefaultValues = GetDefaultValues(stringInfo, "Admin", true, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") { return null; }
                        // With MissingSchemaAction.Ignore only tables and columns the defaults set
                        // already has receive data, so the "t1" rename decides whether the
                        // record's rows are kept.
                        dsDefaultValues.Merge(dseComUserRoles, false, MissingSchemaAction.Ignore);
                        dseComUserRoles = dsDefaultValues;
                    }
                }
                return dseComUserRoles;
            }
            catch(Exception ex)
            {
                Exceptions(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                leComUserRoles = null;
                dseComUserRoles = null;
            }
        }
        #endregion

        #region eComUsers
        /// <summary>
        /// Saves e-commerce user changes by calling PEC0101_eComUsersManipulationR1V1 directly, in
        /// the same order as the other saves: prepare the DataSet, fetch defaults, call the
        /// provider, return its status.
        /// </summary>
        [OperationBehavior(Impersonation = ImpersonationOption.Allowed, TransactionAutoComplete = true)] 
        public string DataManipulationeComUsersR1V1(System.Data.DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];

            try
            {
                clseComUsers leComUsers = new clseComUsers();
                objDataSet.Relations.Clear();
                objDataSet.EnforceConstraints = false;
                System.Data.DataSet dsDefaultValues = GetDefaultValues(stringInfo, "Admin", false, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return stringStatus; }
                leComUsers.PEC0101_eComUsersManipulationR1V1(objDataSet, dsDefaultValues, stringInfo, out stringStatus, out stringOutputResult);
                return stringStatus;
            }
            catch (Exception ex)
            {
                Exceptions(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {

                objDataSet = null;
            }
        }

        /// <summary>
        /// Lists e-commerce users through a direct provider call and renames the first table to
        /// "t1"; the provider's status is passed through without a check, so the DataSet comes back
        /// whatever that status is and callers tell success from failure by stringStatus.
        /// </summary>
        [OperationBehavior(Impersonation = ImpersonationOption.Allowed, TransactionAutoComplete = true)] 
        public System.Data.DataSet ListeComUsersR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            clseComUsers leComUsers = null;
            System.Data.DataSet dseComUsers = new System.Data.DataSet();
            stringOutputResult = new string[3];
            intRecordCount = 0;
            try
            {
                leComUsers = new clseComUsers();
                // The provider assigns the count, status and messages through its out parameters,
                // replacing the zero and the empty array set above.
                dseComUsers = leComUsers.PEC0101A1_GeteComUsersListsR1V1(stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, out intRecordCount, out stringStatus, out stringOutputResult);
                if (dseComUsers != null)
                {
                    if (dseComUsers.Tables.Count > 0)
                    {
                        dseComUsers.Tables[0].TableName = "t1";
                    }
                }
                return dseComUsers;
            }
            catch(Exception ex)
            {
                Exceptions(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                leComUsers = null;
                dseComUsers = null;
            }
        }
        #endregion
    }
}
