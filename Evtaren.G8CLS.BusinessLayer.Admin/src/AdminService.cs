/*
 * Exposes a per-call WCF service whose operations cover four administration areas: AdnRule,
 * account periods, AsnRule and audit trail. Each operation calls GetKeyValue with the "Admin"
 * section and its own operation name to get the name of a data-provider method. It then builds a
 * fresh provider object and calls that method by reflection, passing arguments and reading back
 * status, messages and counts through an object array. Save operations fetch default values before
 * the provider call, while last-record reads merge the provider's tables into a defaults DataSet
 * afterwards. Every operation catches exceptions, passes them to the Exception or Exceptions
 * helper to fill the out parameters, and returns null.
 */
#region NameSpaces

using System;
using System.Data;
using System.Reflection;
using System.ServiceModel;
using Evtaren.G8CLS.BusinessLayer.Admin;
using Evtaren.G8CLS.DataProvider.Common;

#endregion

namespace Evtaren.G8CLS.BusinessLayer.Admin
{
    [ServiceBehavior(ConcurrencyMode = ConcurrencyMode.Reentrant, InstanceContextMode = InstanceContextMode.PerCall)]
    public partial class AdminService : clsCommonFunction, IAdminService
    {
        #region objectinitilization

        /// <summary>
        /// Holds the provider method name for the operation in progress. Instancing is per call, so
        /// each request gets its own service object, and a name set by one request is never seen by
        /// another.
        /// </summary>
        private string stringMethodName;
        private string[] stringUserDAP = new string[9];
        private string[] stringBusinessDatas = new string[20];

        #endregion

        #region AdnRule

        #region DataManipulationAdnRuleR1V1
        /// <summary>
        /// Saves AdnRule changes. Impersonation Allowed lets the operation run as the caller when
        /// the binding requests it. TransactionAutoComplete completes the operation's transaction
        /// when it returns without an unhandled exception. Because the catch block below handles
        /// every exception, a failed call still returns normally. The method returns the provider's
        /// status string, or null when an exception was caught.
        /// </summary>
        [OperationBehavior(Impersonation = ImpersonationOption.Allowed, TransactionAutoComplete = true)]
        public string DataManipulationAdnRuleR1V1(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            Evtaren.G8CLS.DataProvider.Admin.clsAdnRule objAdnRule;
            Type objType;
            DataSet objDefaultDataSet;
            MethodInfo objMethodInfo;
            // Five slots match the provider signature in order: the changed DataSet, the defaults
            // DataSet, the info array, then the status and message slots that the provider writes
            // back.
            object[] objParameters = new object[5];
            try
            {
                // The operation key, not this method's own name, decides which provider method
                // runs: whatever name the Admin settings map this key to is looked up on
                // clsAdnRule below.
                stringMethodName = GetKeyValue(stringInfo, "Admin", "DataManipulationAdnRuleR1V1", out stringStatus, out stringOutputResult);
                // Any status other than exactly "SUCCESS" ends the call here and returns that
                // status, with the messages as GetKeyValue set them.
                if (stringStatus != "SUCCESS")
                {
                    return stringStatus;
                }
                if (stringMethodName != null)
                {
                    // Get the default value from common dataset object
                    objDefaultDataSet = GetDefaultValues(stringInfo, "Admin", false, out stringStatus, out stringOutputResult);
                    // Save operations pass false to GetDefaultValues, while the last-record reads
                    // pass true. A failed lookup returns before any provider object exists.
                    if (stringStatus != "SUCCESS")
                    {
                        return stringStatus;
                    }

                    // A new provider instance is made for every call. Reflection needs both the
                    // instance, to invoke on, and its Type, to find the method by name.
                    objAdnRule = new Evtaren.G8CLS.DataProvider.Admin.clsAdnRule();
                    objType = typeof(Evtaren.G8CLS.DataProvider.Admin.clsAdnRule);

                    // Relations are removed and constraint checks switched off on the passed
                    // DataSet, so existing relations and constraints do not raise errors while the
                    // provider changes its rows.
                    objDataset.Relations.Clear();
                    objDataset.EnforceConstraints = false;

                    // Data Provider method Call for Data manupulation
                    objMethodInfo = objType.GetMethod(stringMethodName);
                    objParameters[0] = objDataset;
                    objParameters[1] = objDefaultDataSet;
                    objParameters[2] = stringInfo;
                    // Slots 3 and 4 start as null. MethodInfo.Invoke copies the provider's out or
                    // ref values back into these array slots after the call; the method's return
                    // value is not used.
                    objParameters[3] = null;
                    objParameters[4] = null;

                    // If GetMethod found no public method with the configured name, objMethodInfo
                    // is null and this line throws. An exception raised inside the provider
                    // arrives wrapped in TargetInvocationException. Both cases end in the catch
                    // block.
                    objMethodInfo.Invoke(objAdnRule, objParameters);
                    stringOutputResult = (string[])objParameters[4];
                    // ToString needs the provider to have written a status. A null in slot 3
                    // throws here, and the catch path returns null.
                    stringStatus = objParameters[3].ToString();

                    return stringStatus;

                }
                else
                {
                    // Reached when the lookup succeeded but produced no name. The three messages
                    // are written into the array GetKeyValue returned, so that array needs at
                    // least three elements.
                    stringStatus = "FAILED";
                    stringOutputResult[0] = "Error";
                    stringOutputResult[1] = "Could not able reterive the method name from Admin settings.";
                    stringOutputResult[2] = null;

                    return stringStatus;
                }

            }
            catch (Exception objException)
            {
                // The helper must assign both out parameters, which carry the failure details. The
                // method itself returns null, so a null return marks the exception path rather
                // than a provider status.
                Exception(stringInfo, objException, out stringStatus, out stringOutputResult);

                objException = null;
                return null;
            }
            finally
            {
                // Clearing locals does not reach the caller: objDataset is only this method's copy
                // of the reference, and the out parameters were already assigned.
                objAdnRule = null;
                objDefaultDataSet = null;
                objType = null;
                objMethodInfo = null;
                objParameters = null;
                objDataset = null;
            }
        }
        #endregion

        #region ListAdnRuleR1V1
        /// <summary>
        /// Returns one page of AdnRule rows. The filter text, sort text, record range and info
        /// array go to the provider, which writes back the record count, status and messages.
        /// </summary>
        [OperationBehavior(Impersonation = ImpersonationOption.Allowed, TransactionAutoComplete = true)]
        public DataSet ListAdnRuleR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            Evtaren.G8CLS.DataProvider.Admin.clsAdnRule objAdnRule = null;
            // Starts as an empty DataSet, so a null or table-less provider result is returned as
            // an empty DataSet rather than null.
            DataSet objOrders = new DataSet();
            Type objType;
            MethodInfo objMethodInfo;
            object[] objParameters = new object[8];

            // Assigned before the try because it is an out parameter. Its value is also boxed into
            // slot 5 as the provider's starting count.
            intRecordCount = 0;
            object objResult = null;
            try
            {
                stringMethodName = GetKeyValue(stringInfo, "Admin", "ListAdnRuleR1V1", out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    // Unlike the save operation, a failed key lookup returns a null DataSet here;
                    // the status is still available in stringStatus.
                    return null;
                }
                if (stringMethodName != null)
                {
                    objAdnRule = new Evtaren.G8CLS.DataProvider.Admin.clsAdnRule();
                    objType = typeof(Evtaren.G8CLS.DataProvider.Admin.clsAdnRule);

                    objMethodInfo = objType.GetMethod(stringMethodName);

                    objParameters[0] = stringExpression;
                    objParameters[1] = stringOrderBy;
                    objParameters[2] = stringInfo;

                    objParameters[3] = intRecordFrom;
                    objParameters[4] = intRecordTo;
                    // Boxing copies the current value. The provider's new count appears only in
                    // this array slot after Invoke, never directly in intRecordCount.
                    objParameters[5] = intRecordCount;
                    objParameters[6] = null;
                    objParameters[7] = null;

                    // The result is cast to DataSet below. Any other return type throws
                    // InvalidCastException, which the catch block handles.
                    objResult = objMethodInfo.Invoke(objAdnRule, objParameters);
                    if (objResult != null)
                    {
                        if (((DataSet)objResult).Tables.Count > 0)
                        {
                            objOrders = (DataSet)objResult;
                        }
                    }
                    // The count is read back even when no tables came back. For example, if the
                    // provider wrote 57 into slot 5, the caller gets 57. Convert.ToInt32 turns a
                    // null slot into 0.
                    intRecordCount = Convert.ToInt32(objParameters[5]);
                    // Status sits in slot 6 and messages in slot 7. A null status slot throws here
                    // and sends the call to the catch block.
                    stringStatus = objParameters[6].ToString();
                    stringOutputResult = (string[])objParameters[7];

                    return objOrders;
                }
                else
                {
                    stringStatus = "FAILED";
                    stringOutputResult[0] = "Error";
                    stringOutputResult[1] = "Could not able reterive the method name from Admin settings.";
                    stringOutputResult[2] = null;
                    // The out count is reset to 0 so that the failure path reports no records.
                    intRecordCount = 0;
                    return null;
                }
            }
            catch (Exception objException)
            {
                // Exception fills stringStatus and stringOutputResult; intRecordCount keeps the 0
                // set before the try.
                Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {

                // The return value was evaluated before this finally block runs, so setting
                // objOrders to null does not change the DataSet the caller receives.
                objAdnRule = null;
                objOrders = null;
                objType = null;
                objMethodInfo = null;
                objParameters = null;
                objResult = null;
            }
        }
        #endregion

        #region GetAdnRuleLastRecordR1V1
        /// <summary>
        /// Reads one AdnRule record identified by an ID and two further key strings, then overlays
        /// it onto the Admin defaults DataSet so the caller gets default tables and the record
        /// together.
        /// </summary>
        [OperationBehavior(Impersonation = ImpersonationOption.Allowed, TransactionAutoComplete = true)]
        public DataSet GetAdnRuleLastRecordR1V1(string stringID, string stringBetrnt_Id, string stringTrans_type_Id, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            Evtaren.G8CLS.DataProvider.Admin.clsAdnRule objAdnRule;
            // Returned unchanged when the provider gives null or no tables; in that case
            // GetDefaultValues is never called.
            DataSet objDiscounts = new DataSet();
            DataSet objDefaultDataSet;
            Type objType;
            MethodInfo objMethodInfo;
            // Six slots: the three key strings, the info array, then the status in slot 4 and the
            // messages in slot 5, both written by the provider.
            object[] objParameters = new object[6];
            object objTaxSlabs = null;

            try
            {
                stringMethodName = GetKeyValue(stringInfo, "Admin", "GetAdnRuleLastRecordR1V1", out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }
                if (stringMethodName != null)
                {
                    objAdnRule = new Evtaren.G8CLS.DataProvider.Admin.clsAdnRule();
                    objType = typeof(Evtaren.G8CLS.DataProvider.Admin.clsAdnRule);

                    objParameters[0] = stringID;
                    objParameters[1] = stringBetrnt_Id;
                    objParameters[2] = stringTrans_type_Id;
                    objParameters[3] = stringInfo;
                    objParameters[4] = null;
                    objParameters[5] = null;

                    objMethodInfo = objType.GetMethod(stringMethodName);
                    // The returned object must be a DataSet. Its first table is the one renamed
                    // and merged below.
                    objTaxSlabs = objMethodInfo.Invoke(objAdnRule, objParameters);
                    if (objTaxSlabs != null)
                    {
                        if (((DataSet)objTaxSlabs).Tables.Count > 0)
                        {
                            objDiscounts = (DataSet)objTaxSlabs;
                            // Renamed because DataSet.Merge pairs tables by name, so only a table
                            // named "t1" in the defaults receives these rows.
                            objDiscounts.Tables[0].TableName = "t1";

                            // Get the default value from common dataset object
                            objDefaultDataSet = GetDefaultValues(stringInfo, "Admin", true, out stringStatus, out stringOutputResult);
                            // A failed defaults lookup returns null and leaves its own status and
                            // messages in the out parameters, because the provider's values in
                            // slots 4 and 5 are never read on this path.
                            if (stringStatus != "SUCCESS")
                            {
                                return null;
                            }
                            // With preserveChanges false, incoming values take precedence over
                            // matching existing rows. MissingSchemaAction.Ignore drops any table
                            // or column the defaults do not define. For example, a provider column
                            // that is absent from the default t1 schema is missing from the
                            // result.
                            objDefaultDataSet.Merge(objDiscounts, false, MissingSchemaAction.Ignore);
                            // The merged defaults DataSet, not the provider's own DataSet, becomes
                            // the return value.
                            objDiscounts = objDefaultDataSet;

                        }
                    }
                    // These reads overwrite whatever GetDefaultValues put in the out parameters,
                    // so on success the caller sees the provider's status and messages.
                    stringOutputResult = (string[])objParameters[5];
                    stringStatus = objParameters[4].ToString();

                    return objDiscounts;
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
            catch (Exception objException)
            {
                // Any exception, including one from the merge or from a null status slot, ends
                // here with a null return.
                Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                objDiscounts = null;
                objType = null;
                objMethodInfo = null;
                objParameters = null;
                objTaxSlabs = null;
                objAdnRule = null;
                objDefaultDataSet = null;
                objDefaultDataSet = null;
            }
        }
        #endregion

        #endregion

        #region Account Period ......................

        #region DataManipulationAccountPeriodR1V1

        /// <summary>
        /// Saves account-period changes in the same way as the AdnRule save, with three
        /// differences. The provider is created before the key lookup. Relations are cleared before
        /// defaults are fetched. Exceptions go to the Exceptions helper.
        /// </summary>
        [OperationBehavior(Impersonation = ImpersonationOption.Allowed, TransactionAutoComplete = true)]
        public string DataManipulationAccountPeriodR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            Evtaren.G8CLS.DataProvider.Admin.clsAccountPeriod objAccountPeriod;
            Type objType;
            MethodInfo objMethodInfo;
            object[] objParameters = new object[5];
            stringOutputResult = new string[3];

            try
            {
                // Created before GetKeyValue, so the provider object exists even when the lookup
                // fails and the method returns early.
                objAccountPeriod = new Evtaren.G8CLS.DataProvider.Admin.clsAccountPeriod();
                stringMethodName = GetKeyValue(stringInfo, "Admin", "DataManipulationAccountPeriodR1V1", out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return stringStatus;
                }
                if (stringMethodName != null)
                {
                    objType = typeof(Evtaren.G8CLS.DataProvider.Admin.clsAccountPeriod);

                    // Relations are cleared and constraints disabled before the defaults lookup. A
                    // failed defaults lookup therefore returns with the passed DataSet already
                    // altered.
                    objDataSet.Relations.Clear();
                    objDataSet.EnforceConstraints = false;

                    // Get the default value from common dataset object
                    DataSet objDefaultDataSet = GetDefaultValues(stringInfo, "Admin", false, out stringStatus, out stringOutputResult);
                    // On failure this returns the defaults lookup's status string, not null.
                    if (stringStatus != "SUCCESS")
                    {
                        return stringStatus;
                    }

                    // Data Provider method Call for Data manupulation
                    objMethodInfo = objType.GetMethod(stringMethodName);
                    objParameters[0] = objDataSet;
                    objParameters[1] = objDefaultDataSet;
                    objParameters[2] = stringInfo;
                    objParameters[3] = null;
                    objParameters[4] = null;

                    // Results come only from slots 3 and 4; the provider method's return value is
                    // discarded.
                    objMethodInfo.Invoke(objAccountPeriod, objParameters);
                    stringOutputResult = (string[])objParameters[4];
                    stringStatus = objParameters[3].ToString();

                    return stringStatus;

                }
                else
                {
                    // Same three-part failure message as the other areas. It is written into the
                    // array that GetKeyValue assigned, not the one created at the top.
                    stringStatus = "FAILED";
                    stringOutputResult[0] = "Error";
                    stringOutputResult[1] = "Could not able reterive the method name from Admin settings.";
                    stringOutputResult[2] = null;

                    return stringStatus;
                }
            }
            catch (Exception objException)
            {
                // This area reports exceptions through Exceptions, while the AdnRule, AsnRule and
                // audit-trail operations use Exception. Both receive the info array and the caught
                // exception and assign the out parameters.
                Exceptions(stringInfo, objException, out stringStatus, out stringOutputResult);

                objException = null;
                return null;
            }
            finally
            {
                objType = null;
                objMethodInfo = null;
                objParameters = null;
                objAccountPeriod = null;
                objDataSet = null;
            }
        }
        #endregion

        #region ListAccountPeriodR1V1

        /// <summary>
        /// Lists account periods page by page. Unlike the other list operations, it renames the
        /// first table to "t1" and only reads the provider's count when tables were returned.
        /// </summary>
        [OperationBehavior(Impersonation = ImpersonationOption.Allowed, TransactionAutoComplete = true)]
        public DataSet ListAccountPeriodR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            Evtaren.G8CLS.DataProvider.Admin.clsAccountPeriod objAccountPeriod = null;
            DataSet objOrders = new DataSet();
            Type objType;
            MethodInfo objMethodInfo;
            object[] objParameters = new object[8];
            stringOutputResult = new string[3];

            // Stays 0 unless the provider returns at least one table.
            intRecordCount = 0;
            try
            {
                stringMethodName = GetKeyValue(stringInfo, "Admin", "ListAccountPeriodR1V1", out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }
                if (stringMethodName != null)
                {
                    objAccountPeriod = new Evtaren.G8CLS.DataProvider.Admin.clsAccountPeriod();
                    objType = typeof(Evtaren.G8CLS.DataProvider.Admin.clsAccountPeriod);

                    objMethodInfo = objType.GetMethod(stringMethodName);

                    objParameters[0] = stringExpression;
                    objParameters[1] = stringOrderBy;
                    objParameters[2] = stringInfo;

                    objParameters[3] = intRecordFrom;
                    objParameters[4] = intRecordTo;
                    // Boxed starting count; after Invoke this slot holds whatever the provider
                    // wrote into its count parameter.
                    objParameters[5] = intRecordCount;
                    objParameters[6] = null;
                    objParameters[7] = null;

                    object objResult = objMethodInfo.Invoke(objAccountPeriod, objParameters);
                    if (objResult != null)
                    {
                        if (((DataSet)objResult).Tables.Count > 0)
                        {
                            objOrders = (DataSet)objResult;
                            // The first table is renamed to "t1" so that callers find it under the
                            // same name as in the last-record results.
                            objOrders.Tables[0].TableName = "t1";
                            // Read only inside this branch: when the provider returns null or no
                            // tables, intRecordCount stays 0 even if slot 5 was changed.
                            intRecordCount = Convert.ToInt32(objParameters[5]);
                        }
                    }
                    // The status is read on every successful invoke, so a provider that returns no
                    // tables still reports its status.
                    stringStatus = objParameters[6].ToString();
                    stringOutputResult = (string[])objParameters[7];

                    return objOrders;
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
            catch (Exception objException)
            {
                // The finally block below is empty, so locals are left for the garbage collector.
                Exceptions(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {

            }
        }
        #endregion

        #region GetAccountPeriodLastRecordR1V1

        /// <summary>
        /// Reads one account-period record by ID and merges it into the Admin defaults. The four
        /// slots are the ID, the info array, then the status in slot 2 and the messages in slot 3.
        /// </summary>
        [OperationBehavior(Impersonation = ImpersonationOption.Allowed, TransactionAutoComplete = true)]
        public DataSet GetAccountPeriodLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objOrders = new DataSet();
            Evtaren.G8CLS.DataProvider.Admin.clsAccountPeriod objAccountPeriod;
            Type objType;
            MethodInfo objMethodInfo;
            object[] objParameters = new object[4];
            stringOutputResult = new string[3];

            try
            {
                // Created before the key lookup, as in the account-period save.
                objAccountPeriod = new Evtaren.G8CLS.DataProvider.Admin.clsAccountPeriod();
                stringMethodName = GetKeyValue(stringInfo, "Admin", "GetAccountPeriodLastRecordR1V1", out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }
                if (stringMethodName != null)
                {
                    objType = typeof(Evtaren.G8CLS.DataProvider.Admin.clsAccountPeriod);

                    objParameters[0] = stringID;
                    objParameters[1] = stringInfo;
                    objParameters[2] = null;
                    objParameters[3] = null;

                    objMethodInfo = objType.GetMethod(stringMethodName);
                    // The result must be a DataSet. A null or table-less result skips the defaults
                    // merge and returns the empty DataSet created at the top.
                    object objResult = objMethodInfo.Invoke(objAccountPeriod, objParameters);
                    if (objResult != null)
                    {
                        if (((DataSet)objResult).Tables.Count > 0)
                        {
                            objOrders = (DataSet)objResult;
                            // The name "t1" lets Merge match this table to the defaults table of
                            // the same name.
                            objOrders.Tables[0].TableName = "t1";
                            // Get the default value from common dataset object
                            DataSet objDefaultDataSetOther = GetDefaultValues(stringInfo, "Admin", true, out stringStatus, out stringOutputResult);
                            // A defaults failure returns null, with the defaults lookup's status
                            // and messages left in the out parameters.
                            if (stringStatus != "SUCCESS")
                            {
                                return null;
                            }
                            // Only tables and columns that exist in the defaults schema survive,
                            // because MissingSchemaAction.Ignore discards everything else.
                            // Incoming values take precedence over matching default rows.
                            objDefaultDataSetOther.Merge(objOrders, false, MissingSchemaAction.Ignore);
                            objOrders = objDefaultDataSetOther;
                        }
                    }
                    // The provider's messages and status replace those from GetDefaultValues on
                    // the success path.
                    stringOutputResult = (string[])objParameters[3];
                    stringStatus = objParameters[2].ToString();
                    return objOrders;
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
            catch (Exception objException)
            {
                Exceptions(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {

                // objOrders is cleared after the return expression was evaluated, so the caller
                // still gets the merged DataSet.
                objOrders = null;
                objAccountPeriod = null;
            }
        }

        #endregion

        #region UpdateAccountsPeriodR1V1
        /// <summary>
        /// Sends an ID, a type string and a process-status string to the provider method named in
        /// the settings and returns the provider's status. No DataSet and no default values are
        /// involved.
        /// </summary>
        [OperationBehavior(Impersonation = ImpersonationOption.Allowed, TransactionAutoComplete = true)]
        public string UpdateAccountsPeriodR1V1(string stringID, string stringType, string stringProcessStatus, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            Evtaren.G8CLS.DataProvider.Admin.clsAccountPeriod objAccountPeriod;
            Type objType;
            MethodInfo objMethodInfo;
            object[] objParameters = new object[6];
            stringOutputResult = new string[3];

            try
            {
                objAccountPeriod = new Evtaren.G8CLS.DataProvider.Admin.clsAccountPeriod();
                stringMethodName = GetKeyValue(stringInfo, "Admin", "UpdateAccountsPeriodR1V1", out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    // A failed key lookup returns null here, not the status, although stringStatus
                    // still holds it.
                    return null;
                }
                if (stringMethodName != null)
                {
                    objType = typeof(Evtaren.G8CLS.DataProvider.Admin.clsAccountPeriod);
                    // Slot order must match the provider signature: ID, type, process status, info
                    // array, then status in slot 4 and messages in slot 5.
                    objParameters[0] = stringID;
                    objParameters[1] = stringType;
                    objParameters[2] = stringProcessStatus;
                    objParameters[3] = stringInfo;
                    objParameters[4] = null;
                    objParameters[5] = null;
                    objMethodInfo = objType.GetMethod(stringMethodName);
                    // The provider's return value is ignored, and the outcome is taken only from
                    // slots 4 and 5.
                    objMethodInfo.Invoke(objAccountPeriod, objParameters);
                    stringOutputResult = (string[])objParameters[5];
                    // A null status slot throws here and sends the call to the catch block, which
                    // returns null.
                    stringStatus = objParameters[4].ToString();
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
            catch (Exception objException)
            {
                // The Exceptions helper assigns the out parameters; the method returns null.
                Exceptions(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                objType = null;
                objMethodInfo = null;
                objParameters = null;
                objAccountPeriod = null;
            }
        }
        #endregion

        #endregion

        #region  AsnRule

        #region DataManipulationAsnRuleR1V1
        /// <summary>
        /// Saves AsnRule changes in the same way as the AdnRule save: it clears relations, fetches
        /// defaults with false and invokes the configured provider method. The one difference is
        /// that a failed key lookup returns null, not the status.
        /// </summary>
        [OperationBehavior(Impersonation = ImpersonationOption.Allowed, TransactionAutoComplete = true)]
        public string DataManipulationAsnRuleR1V1(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            Evtaren.G8CLS.DataProvider.Admin.clsAsnRule objAsnRule;
            Type objType;
            DataSet objDefaultDataSet;
            MethodInfo objMethodInfo;
            object[] objParameters = new object[5];
            try
            {
                stringMethodName = GetKeyValue(stringInfo, "Admin", "DataManipulationAsnRuleR1V1", out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    // Returns null, while a failed defaults lookup further down returns the status
                    // string.
                    return null;
                }
                if (stringMethodName != null)
                {
                    objAsnRule = new Evtaren.G8CLS.DataProvider.Admin.clsAsnRule();
                    objType = typeof(Evtaren.G8CLS.DataProvider.Admin.clsAsnRule);

                    // Relation removal and the constraint switch happen after the provider is
                    // created but before defaults are fetched.
                    objDataset.Relations.Clear();
                    objDataset.EnforceConstraints = false;

                    // Get the default value from common dataset object
                    objDefaultDataSet = GetDefaultValues(stringInfo, "Admin", false, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                    {
                        return stringStatus;
                    }

                    // Data Provider method Call for Data manupulation
                    objMethodInfo = objType.GetMethod(stringMethodName);
                    objParameters[0] = objDataset;
                    objParameters[1] = objDefaultDataSet;
                    objParameters[2] = stringInfo;
                    objParameters[3] = null;
                    objParameters[4] = null;

                    // Status and messages come back through slots 3 and 4, filled by the provider
                    // during Invoke.
                    objMethodInfo.Invoke(objAsnRule, objParameters);
                    stringOutputResult = (string[])objParameters[4];
                    stringStatus = objParameters[3].ToString();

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
            catch (Exception objException)
            {
                // Uses Exception, like the AdnRule operations, and returns null after the out
                // parameters are assigned.
                Exception(stringInfo, objException, out stringStatus, out stringOutputResult);

                objException = null;
                return null;
            }
            finally
            {
                objAsnRule = null;
                objDefaultDataSet = null;
                objType = null;
                objMethodInfo = null;
                objParameters = null;
                objDataset = null;
            }
        }
        #endregion

        #region ListAsnRuleR1V1
        /// <summary>
        /// Lists AsnRule rows with the same eight-slot layout as the AdnRule list: filter, sort,
        /// info, range bounds, count, status and messages.
        /// </summary>
        [OperationBehavior(Impersonation = ImpersonationOption.Allowed, TransactionAutoComplete = true)]
        public DataSet ListAsnRuleR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            Evtaren.G8CLS.DataProvider.Admin.clsAsnRule objAsnRule = null;
            DataSet objOrders = new DataSet();
            Type objType;
            MethodInfo objMethodInfo;
            object[] objParameters = new object[8];

            // Initial count boxed into slot 5; the final count is taken from that slot after
            // Invoke.
            intRecordCount = 0;
            object objResult = null;
            try
            {
                stringMethodName = GetKeyValue(stringInfo, "Admin", "ListAsnRuleR1V1", out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }
                if (stringMethodName != null)
                {
                    objAsnRule = new Evtaren.G8CLS.DataProvider.Admin.clsAsnRule();
                    objType = typeof(Evtaren.G8CLS.DataProvider.Admin.clsAsnRule);

                    objMethodInfo = objType.GetMethod(stringMethodName);

                    objParameters[0] = stringExpression;
                    objParameters[1] = stringOrderBy;
                    objParameters[2] = stringInfo;

                    objParameters[3] = intRecordFrom;
                    objParameters[4] = intRecordTo;
                    objParameters[5] = intRecordCount;
                    objParameters[6] = null;
                    objParameters[7] = null;

                    objResult = objMethodInfo.Invoke(objAsnRule, objParameters);
                    if (objResult != null)
                    {
                        if (((DataSet)objResult).Tables.Count > 0)
                        {
                            objOrders = (DataSet)objResult;
                        }
                    }
                    // Read whether or not tables were returned; a null slot converts to 0.
                    intRecordCount = Convert.ToInt32(objParameters[5]);
                    stringStatus = objParameters[6].ToString();
                    stringOutputResult = (string[])objParameters[7];

                    return objOrders;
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
            catch (Exception objException)
            {
                // The exception path returns null; intRecordCount stays at the 0 set before the
                // try.
                Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {

                objAsnRule = null;
                objOrders = null;
                objType = null;
                objMethodInfo = null;
                objParameters = null;
                objResult = null;
            }
        }
        #endregion

        #region GetAsnRuleLastRecordR1V1
        /// <summary>
        /// Reads one AsnRule record by ID and two extra keys, renames its first table to "t1" and
        /// merges it into the defaults fetched with true. An empty provider result returns an empty
        /// DataSet without defaults.
        /// </summary>
        [OperationBehavior(Impersonation = ImpersonationOption.Allowed, TransactionAutoComplete = true)]
        public DataSet GetAsnRuleLastRecordR1V1(string stringID, string stringBetrnt_Id, string stringTrans_type_Id, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            Evtaren.G8CLS.DataProvider.Admin.clsAsnRule objAsnRule;
            DataSet objDiscounts = new DataSet();
            DataSet objDefaultDataSet;
            Type objType;
            MethodInfo objMethodInfo;
            object[] objParameters = new object[6];
            object objTaxSlabs = null;

            try
            {
                stringMethodName = GetKeyValue(stringInfo, "Admin", "GetAsnRuleLastRecordR1V1", out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }
                if (stringMethodName != null)
                {
                    objAsnRule = new Evtaren.G8CLS.DataProvider.Admin.clsAsnRule();
                    objType = typeof(Evtaren.G8CLS.DataProvider.Admin.clsAsnRule);

                    objParameters[0] = stringID;
                    objParameters[1] = stringBetrnt_Id;
                    objParameters[2] = stringTrans_type_Id;
                    objParameters[3] = stringInfo;
                    objParameters[4] = null;
                    objParameters[5] = null;

                    objMethodInfo = objType.GetMethod(stringMethodName);
                    objTaxSlabs = objMethodInfo.Invoke(objAsnRule, objParameters);
                    if (objTaxSlabs != null)
                    {
                        if (((DataSet)objTaxSlabs).Tables.Count > 0)
                        {
                            objDiscounts = (DataSet)objTaxSlabs;
                            // "t1" must match a table name in the defaults, otherwise Merge with
                            // Ignore adds nothing from this table.
                            objDiscounts.Tables[0].TableName = "t1";

                            // Get the default value from common dataset object
                            objDefaultDataSet = GetDefaultValues(stringInfo, "Admin", true, out stringStatus, out stringOutputResult);
                            // Returns null when defaults fail, leaving the lookup's status in
                            // stringStatus.
                            if (stringStatus != "SUCCESS")
                            {
                                return null;
                            }
                            // Incoming values take precedence over matching default rows, and
                            // extra schema from the provider is discarded.
                            objDefaultDataSet.Merge(objDiscounts, false, MissingSchemaAction.Ignore);
                            objDiscounts = objDefaultDataSet;

                        }
                    }
                    // On success the provider's messages and status from slots 5 and 4 replace
                    // anything set by GetDefaultValues.
                    stringOutputResult = (string[])objParameters[5];
                    stringStatus = objParameters[4].ToString();

                    return objDiscounts;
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
            catch (Exception objException)
            {
                Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                objDiscounts = null;
                objType = null;
                objMethodInfo = null;
                objParameters = null;
                objTaxSlabs = null;
                objAsnRule = null;
                objDefaultDataSet = null;
                objDefaultDataSet = null;
            }
        }
        #endregion

        #endregion

        #region AuditTrial ......................

        #region DataManipulationAuditTrialR1V1
        /// <summary>
        /// Saves audit-trail changes following the same save sequence. A failed key lookup returns
        /// null, and a failed defaults lookup returns the status.
        /// </summary>
        [OperationBehavior(Impersonation = ImpersonationOption.Allowed, TransactionAutoComplete = true)]
        public string DataManipulationAuditTrialR1V1(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            Evtaren.G8CLS.DataProvider.Admin.clsAuditTrial objAuditTrial;
            Type objType;
            DataSet objDefaultDataSet;
            MethodInfo objMethodInfo;
            object[] objParameters = new object[5];
            try
            {
                stringMethodName = GetKeyValue(stringInfo, "Admin", "DataManipulationAuditTrialR1V1", out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }
                if (stringMethodName != null)
                {
                    objAuditTrial = new Evtaren.G8CLS.DataProvider.Admin.clsAuditTrial();
                    objType = typeof(Evtaren.G8CLS.DataProvider.Admin.clsAuditTrial);
                    // Relations are removed and constraints disabled on the passed DataSet before
                    // defaults are fetched, so these changes remain even if the call stops early.
                    objDataset.Relations.Clear();
                    objDataset.EnforceConstraints = false;

                    // Get the default value from common dataset object
                    objDefaultDataSet = GetDefaultValues(stringInfo, "Admin", false, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                    {
                        return stringStatus;
                    }

                    // Data Provider method Call for Data manupulation
                    objMethodInfo = objType.GetMethod(stringMethodName);
                    objParameters[0] = objDataset;
                    objParameters[1] = objDefaultDataSet;
                    objParameters[2] = stringInfo;
                    objParameters[3] = null;
                    objParameters[4] = null;

                    // The provider's return value is discarded; the outcome is in slots 3 and 4.
                    objMethodInfo.Invoke(objAuditTrial, objParameters);
                    stringOutputResult = (string[])objParameters[4];
                    stringStatus = objParameters[3].ToString();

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
            catch (Exception objException)
            {
                // Exception assigns the out parameters, and the null return marks this path.
                Exception(stringInfo, objException, out stringStatus, out stringOutputResult);

                objException = null;
                return null;
            }
            finally
            {
                objAuditTrial = null;
                objDefaultDataSet = null;
                objType = null;
                objMethodInfo = null;
                objParameters = null;
                objDataset = null;
            }
        }
        #endregion

        #region ListAuditTrialR1V1
        /// <summary>
        /// Lists audit-trail header rows with the shared eight-slot paging layout; the first table
        /// keeps whatever name the provider gave it.
        /// </summary>
        [OperationBehavior(Impersonation = ImpersonationOption.Allowed, TransactionAutoComplete = true)]
        public DataSet ListAuditTrialR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            Evtaren.G8CLS.DataProvider.Admin.clsAuditTrial objAuditTrial;
            DataSet objOrders = new DataSet();
            Type objType;
            MethodInfo objMethodInfo;
            object[] objParameters = new object[8];

            // Out count initialised to 0 and boxed into slot 5 below.
            intRecordCount = 0;
            object objResult = null;
            try
            {
                stringMethodName = GetKeyValue(stringInfo, "Admin", "ListAuditTrialR1V1", out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }
                if (stringMethodName != null)
                {
                    objAuditTrial = new Evtaren.G8CLS.DataProvider.Admin.clsAuditTrial();
                    objType = typeof(Evtaren.G8CLS.DataProvider.Admin.clsAuditTrial);

                    // Data Provider method Call for Data manupulation
                    objMethodInfo = objType.GetMethod(stringMethodName);
                    objParameters[0] = stringExpression;
                    objParameters[1] = stringOrderBy;
                    objParameters[2] = stringInfo;

                    objParameters[3] = intRecordFrom;
                    objParameters[4] = intRecordTo;
                    objParameters[5] = intRecordCount;
                    objParameters[6] = null;
                    objParameters[7] = null;

                    objResult = objMethodInfo.Invoke(objAuditTrial, objParameters);
                    if (objResult != null)
                    {
                        if (((DataSet)objResult).Tables.Count > 0)
                        {
                            objOrders = (DataSet)objResult;
                        }
                    }
                    // For example, a provider that writes 12 into its count parameter gives the
                    // caller 12, even when the returned DataSet has no tables.
                    intRecordCount = Convert.ToInt32(objParameters[5]);
                    stringStatus = objParameters[6].ToString();
                    stringOutputResult = (string[])objParameters[7];

                    return objOrders;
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
            catch (Exception objException)
            {
                Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {

                objAuditTrial = null;
                objOrders = null;
                objType = null;
                objMethodInfo = null;
                objParameters = null;
                objResult = null;
            }
        }
        #endregion

        #region GetAuditTrialLastRecordR1V1
        /// <summary>
        /// Reads one audit-trail record by ID. It renames two tables, to "t1" and "t2", and merges
        /// both into the defaults fetched with true, so both names must exist in the defaults to
        /// carry data.
        /// </summary>
        [OperationBehavior(Impersonation = ImpersonationOption.Allowed, TransactionAutoComplete = true)]
        public DataSet GetAuditTrialLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            Evtaren.G8CLS.DataProvider.Admin.clsAuditTrial objAuditTrial;
            DataSet objPO = new DataSet();
            DataSet objDefaultDataSet;
            Type objType;
            MethodInfo objMethodInfo;
            // Four slots: ID, info array, then the status in slot 2 and the messages in slot 3.
            object[] objParameters = new object[4];
            object objPDCData = null;
            try
            {
                stringMethodName = GetKeyValue(stringInfo, "Admin", "GetAuditTrialLastRecordR1V1", out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }
                if (stringMethodName != null)
                {
                    objAuditTrial = new Evtaren.G8CLS.DataProvider.Admin.clsAuditTrial();
                    objType = typeof(Evtaren.G8CLS.DataProvider.Admin.clsAuditTrial);
                    objParameters[0] = stringID;
                    objParameters[1] = stringInfo;
                    objParameters[2] = null;
                    objParameters[3] = null;

                    objMethodInfo = objType.GetMethod(stringMethodName);
                    objPDCData = objMethodInfo.Invoke(objAuditTrial, objParameters);
                    if (objPDCData != null)
                    {
                        // Only Tables.Count > 0 is checked, but two tables are renamed below. A
                        // one-table result throws at Tables[1], and the catch block returns null.
                        if (((DataSet)objPDCData).Tables.Count > 0)
                        {
                            objPO = (DataSet)objPDCData;
                            objPO.Tables[0].TableName = "t1";
                            // The second name lets Merge match this table to a "t2" table in the
                            // defaults.
                            objPO.Tables[1].TableName = "t2";


                            // Get the default value from common dataset object
                            objDefaultDataSet = GetDefaultValues(stringInfo, "Admin", true, out stringStatus, out stringOutputResult);
                            if (stringStatus != "SUCCESS")
                            {
                                return null;
                            }
                            // Merge matches t1 and t2 separately by name. Columns or tables
                            // missing from the defaults are discarded, and incoming values take
                            // precedence over matching default rows.
                            objDefaultDataSet.Merge(objPO, false, MissingSchemaAction.Ignore);
                            objPO = objDefaultDataSet;
                        }
                    }
                    // On success these provider values replace what GetDefaultValues wrote into
                    // the out parameters.
                    stringOutputResult = (string[])objParameters[3];
                    stringStatus = objParameters[2].ToString();

                    return objPO;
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
            catch (Exception objException)
            {
                Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                objPDCData = null;
                objPO = null;
                objType = null;
                objMethodInfo = null;
                objParameters = null;
                objAuditTrial = null;
                objDefaultDataSet = null;
            }
        }
        #endregion

        #region ListAuditTrialDetailR1V1
        /// <summary>
        /// Lists audit-trail detail rows for one ID. The ID comes first, so every later slot is
        /// shifted by one compared with the header list: the count is in slot 6, the status in slot
        /// 7 and the messages in slot 8.
        /// </summary>
        [OperationBehavior(Impersonation = ImpersonationOption.Allowed, TransactionAutoComplete = true)]
        public DataSet ListAuditTrialDetailR1V1(string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            Evtaren.G8CLS.DataProvider.Admin.clsAuditTrial objAuditTrial;
            DataSet objOrders = new DataSet();
            Type objType;
            MethodInfo objMethodInfo;
            // Nine slots: ID, filter, sort, info, from, to, count, status, messages.
            object[] objParameters = new object[9];

            intRecordCount = 0;
            object objResult = null;
            try
            {
                stringMethodName = GetKeyValue(stringInfo, "Admin", "ListAuditTrialDetailR1V1", out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }
                if (stringMethodName != null)
                {
                    objAuditTrial = new Evtaren.G8CLS.DataProvider.Admin.clsAuditTrial();
                    objType = typeof(Evtaren.G8CLS.DataProvider.Admin.clsAuditTrial);

                    // Data Provider method Call for Data manupulation
                    objMethodInfo = objType.GetMethod(stringMethodName);
                    objParameters[0] = stringID;
                    objParameters[1] = stringExpression;
                    objParameters[2] = stringOrderBy;
                    objParameters[3] = stringInfo;

                    objParameters[4] = intRecordFrom;
                    objParameters[5] = intRecordTo;
                    // Starting count boxed into slot 6; the provider's updated count is read back
                    // from the same slot.
                    objParameters[6] = intRecordCount;
                    objParameters[7] = null;
                    objParameters[8] = null;

                    objResult = objMethodInfo.Invoke(objAuditTrial, objParameters);
                    if (objResult != null)
                    {
                        if (((DataSet)objResult).Tables.Count > 0)
                        {
                            objOrders = (DataSet)objResult;
                        }
                    }
                    // Read unconditionally after Invoke, so a table-less result can still report a
                    // count; null converts to 0.
                    intRecordCount = Convert.ToInt32(objParameters[6]);
                    // A null status in slot 7 throws here and sends the call to the catch block,
                    // which returns null.
                    stringStatus = objParameters[7].ToString();
                    stringOutputResult = (string[])objParameters[8];


                    return objOrders;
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
            catch (Exception objException)
            {
                // Exception assigns the status and messages; the count stays 0 from the assignment
                // before the try.
                Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {

                // Clearing locals after the return value was captured leaves the caller's result
                // untouched.
                objAuditTrial = null;
                objOrders = null;
                objType = null;
                objMethodInfo = null;
                objParameters = null;
                objResult = null;
            }
        }
        #endregion

        #endregion
    }
}
