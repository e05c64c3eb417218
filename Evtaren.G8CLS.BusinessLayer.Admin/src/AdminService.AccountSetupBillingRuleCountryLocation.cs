/*
 * Routes admin service calls for account setup, billing rules, country locations, countries and
 * CtyLocDist records to data-provider methods whose names come from configuration. Each operation
 * asks GetKeyValue for a method name keyed by "Admin" and its own operation name, keeps it in the
 * shared stringMethodName member, finds it by reflection on the matching provider class and
 * invokes it with an object array whose trailing slots carry status and messages back. Saves
 * loosen the incoming DataSet's constraints and pass defaults from GetDefaultValues. Last-record
 * reads rename the fetched tables to t1, t2 or t3 and merge them into a defaults DataSet. A
 * non-SUCCESS helper status ends a call early, and caught exceptions go to a shared handler that
 * fills the out parameters.
 */
#region Namespace Declaration
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel;
using System.Reflection;
using Evtaren.G8CLS.DataProvider.Admin;
using Evtaren.G8CLS.DataProvider.Common;
#endregion

namespace Evtaren.G8CLS.BusinessLayer.Admin
{
    public partial class AdminService : clsCommonFunction, IAdminService
    {
        #region Account_Setup

        #region Data Manipulation
        /// <summary>
        ///     - Data Manipulation
        /// </summary>
        [OperationBehavior(Impersonation = ImpersonationOption.Allowed, TransactionAutoComplete = true)]
        public string DataManipulationAccountSetupR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Slot 0 later takes a label, slot 1 a message and slot 2 null; the GetKeyValue call
            // replaces this array through its out parameter, so the else branch writes into
            // whichever array that call handed back.
            stringOutputResult = new string[3];

            // The five slots follow the provider method's parameters in order: incoming DataSet,
            // defaults, stringInfo, then status in slot 3 and result messages in slot 4, both read
            // back after the call.
            object[] objInputParameters = new object[5];

            try
            {
                clsAccountSetup objclsAccountSetup = new clsAccountSetup();

                // GetKeyValue turns this operation's name under the "Admin" key into the name of a
                // clsAccountSetup method; stringMethodName is a member that every operation here
                // overwrites, so its value only matters between this call and the Invoke below.
                stringMethodName = GetKeyValue(stringInfo, "Admin", "DataManipulationAccountSetupR1V1", out stringStatus, out stringOutputResult);
                // The comparison is exact and case-sensitive, so a status such as "Success" also
                // ends the call; the null return leaves GetKeyValue's status and messages in the
                // out parameters.
                if (stringStatus != "SUCCESS") return null;

                // A successful lookup can still yield no name, and that case takes the else
                // branch, which reports FAILED instead of trying reflection.
                if (stringMethodName != null)
                {
                    Type objType = typeof(clsAccountSetup);

                    // Clearing relations and turning off constraint checks changes the caller's
                    // own DataSet in place; it lets the provider method add or edit rows without a
                    // ConstraintException from a unique or foreign-key rule that rows in an
                    // intermediate state would break.
                    objDataSet.Relations.Clear();
                    objDataSet.EnforceConstraints = false;

                    // Saves pass false as the flag and the last-record reads pass true; the
                    // returned set goes to the provider unchanged as its second argument.
                    DataSet objdsDefaults = GetDefaultValues(stringInfo, "Admin", false, out stringStatus, out stringOutputResult);
                    // A defaults failure returns null here, while the billing-rule and
                    // country-location saves return the status string in the same case.
                    if (stringStatus != "SUCCESS") return null;

                    objInputParameters[0] = objDataSet;
                    objInputParameters[1] = objdsDefaults;
                    objInputParameters[2] = stringInfo;
                    objInputParameters[3] = null;
                    objInputParameters[4] = null;
                    // GetMethod with only a name finds a public method of that name; a name that
                    // matches none gives null and the Invoke call then throws, and an overloaded
                    // name raises AmbiguousMatchException, so both end in the catch block.
                    MethodInfo objMethodInfo = objType.GetMethod(stringMethodName);
                    // The return value is ignored: Invoke copies by-ref and out arguments back
                    // into objInputParameters, which is the only channel for status and messages.
                    // An exception raised inside the provider arrives wrapped in
                    // TargetInvocationException.
                    objMethodInfo.Invoke(objclsAccountSetup, objInputParameters);
                    stringOutputResult = (string[])objInputParameters[4];
                    // Slot 3 must be non-null after the call, because ToString on a null slot
                    // throws and the catch block then turns the save into a null return. The same
                    // string is both returned and passed back through stringStatus.
                    stringStatus = objInputParameters[3].ToString();

                    return stringStatus; 
                }
                else
                {
                    // This branch returns FAILED rather than null, so callers can tell a missing
                    // configured name apart from an early helper failure, which returns null.
                    stringStatus = "FAILED";
                    stringOutputResult[0] = "Error";
                    stringOutputResult[1] = "Could not able reterive the method name from Admin settings.";
                    stringOutputResult[2] = null;
                    return stringStatus;
                }
               

             }
                    catch (Exception objException)
                {

                    // The handler receives stringInfo and the exception and must assign both out
                    // parameters, which is how error details reach the caller; the method itself
                    // then returns null.
                    Exceptions(stringInfo, objException, out stringStatus, out stringOutputResult);
                    objException = null;
                    return null;
                }

            finally
            {
            }
        }
        #endregion

        #region  ListAccountSetupR1V1
        /// <summary>
        /// Pages through account-setup records: the provider gets a filter expression, sort order
        /// and record bounds, writes the total count back through a by-ref slot, and its first
        /// table is renamed t1 before it is returned.
        /// </summary>
        [OperationBehavior(Impersonation = ImpersonationOption.Allowed, TransactionAutoComplete = true)]
        public DataSet ListAccountSetupR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // The empty DataSet is the fallback return when the provider gives back nothing
            // usable, so the configured-name path never returns null unless an exception occurs.
            DataSet objDataSet = new DataSet();
            stringOutputResult = new string[3];
            intRecordCount = 0;
            // The eight slots match the provider's parameters in order: expression, order-by,
            // stringInfo, from, to, count, status and messages; slots 5 to 7 are read back after
            // the call.
            object[] objInputParameters = new object[8];

            try
            {
                stringMethodName = GetKeyValue(stringInfo, "Admin", "ListAccountSetupR1V1", out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
              
                if (stringMethodName != null)
                {
                    clsAccountSetup objclsAccountSetup = new clsAccountSetup();

                    Type objType = typeof(clsAccountSetup);
                    MethodInfo objMethodInfo = objType.GetMethod(stringMethodName);
                    
                    objInputParameters[0] = stringExpression;
                    objInputParameters[1] = stringOrderBy;
                    objInputParameters[2] = stringInfo;
                    objInputParameters[3] = intRecordFrom;
                    objInputParameters[4] = intRecordTo;
                    // Slot 5 starts as a boxed 0 and is replaced by the provider's count;
                    // Convert.ToInt32 reads whatever boxed value is there, and a null slot
                    // converts to 0.
                    objInputParameters[5] = intRecordCount;
                    objInputParameters[6] = null;
                    objInputParameters[7] = null;

                    object objResult = objMethodInfo.Invoke(objclsAccountSetup, objInputParameters);
                    // A null result or one with no tables keeps the empty DataSet as the return
                    // value, and in that case intRecordCount stays 0 even if the provider wrote a
                    // count into slot 5.
                    if (objResult != null && ((DataSet)objResult).Tables.Count > 0)
                    {
                        objDataSet = (DataSet)objResult;
                        // Callers find the rows under the fixed name t1, whatever the provider
                        // named its first table.
                        objDataSet.Tables[0].TableName = "t1";
                        intRecordCount = Convert.ToInt32(objInputParameters[5]);
                    }

                    // Status and messages are read even when no rows came back, so the provider's
                    // report reaches the caller for empty pages too.
                    stringStatus = objInputParameters[6].ToString();
                    stringOutputResult = (string[])objInputParameters[7];
                    return objDataSet;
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
                Exceptions(stringInfo, objException, out stringStatus, out stringOutputResult);

                objException = null;
                return null;
            }
            finally
            {
            }
        }
        #endregion

        #region GetAccountSetupLastRecordR1V1
        /// <summary>
        /// Reads one account-setup record by id and merges it into a defaults DataSet, so the
        /// caller gets the defaults schema filled with the fetched rows.
        /// </summary>
        [OperationBehavior(Impersonation = ImpersonationOption.Allowed, TransactionAutoComplete = true)]
        public DataSet GetAccountSetupLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];

            // Four slots: the id, stringInfo, then status in slot 2 and messages in slot 3, both
            // read back after Invoke.
            object[] objInputParameters = new object[4];

            DataSet objDataSet = new DataSet();

            clsAccountSetup objclsAccountSetup;

            try
            {
                objclsAccountSetup = new clsAccountSetup();

                stringMethodName = GetKeyValue(stringInfo, "Admin", "GetAccountSetupLastRecordR1V1", out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                
                if (stringMethodName != null)
                {
                    Type objType = typeof(clsAccountSetup);

                    objInputParameters[0] = stringID;
                    objInputParameters[1] = stringInfo;
                    objInputParameters[2] = null;
                    objInputParameters[3] = null;
                    MethodInfo objMethodInfo = objType.GetMethod(stringMethodName);
                    // The shape of the result decides the output: with at least one table it is
                    // renamed and merged into defaults, otherwise the empty DataSet from the start
                    // is returned.
                    object objResult = objMethodInfo.Invoke(objclsAccountSetup, objInputParameters);
                    if (objResult != null && ((DataSet)objResult).Tables.Count > 0)
                    {
                        // The rename to t1 matters for the merge below, because DataSet.Merge
                        // pairs tables by name and rows only reach the defaults set if it holds a
                        // table called t1.
                        objDataSet = (DataSet)objResult;
                      
                        ((DataSet)objResult).Tables[0].TableName = "t1";

                        // Defaults are fetched only when there are rows to merge, with true as the
                        // flag; on failure the fetched record is dropped and null is returned.
                        DataSet objdsDefaults = GetDefaultValues(stringInfo, "Admin", true, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return null;
                        
                        
                        // With preserveChanges false, incoming values overwrite target rows whose
                        // primary keys match, and rows without a matching key are added;
                        // MissingSchemaAction.Ignore drops any table or column the defaults schema
                        // lacks. Example: a fetched t1 with columns A and B merged into defaults
                        // whose t1 has only A keeps A and loses B.
                        objdsDefaults.Merge(objDataSet, false, MissingSchemaAction.Ignore);
                        // The merged defaults set takes the place of the fetched one as the return
                        // value.
                        objDataSet = objdsDefaults;
                    }

                // Messages and status are read only after the merge, so the provider's values
                // replace the ones GetDefaultValues wrote into the same out parameters.
                stringOutputResult = (string[])objInputParameters[3];

                stringStatus = objInputParameters[2].ToString();
                return objDataSet;

                }
                else
                {
                    stringStatus = "FAILED";
                    stringOutputResult[0] = "Error";
                    stringOutputResult[1] = "Could not able reterive the method name from AS settings.";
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
                objclsAccountSetup = null;
                objDataSet = null;
            }
        }
        #endregion
        #endregion

        #region Billing_Rule
        #region DataManipulationBillingRuleR1V1
        /// <summary>
        /// DataManipulation for Data
        /// </summary>
        [OperationBehavior(Impersonation = ImpersonationOption.Allowed, TransactionAutoComplete = true)]
        public string DataManipulationBillingRuleR1V1(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // No output array is allocated up front here; the out parameter is first assigned by
            // GetKeyValue, and the else branch writes into that array.
            object[] objInputParameters = new object[5];
            try
            {
                // The billing-rule operations resolve methods on clsBillingRule, each under its
                // own operation name, so configuration can point each one at a different provider
                // method.
                stringMethodName = GetKeyValue(stringInfo, "Admin", "DataManipulationBillingRuleR1V1", out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                
                if (stringMethodName != null)
                {
                    // The provider object is created only after a name is found, so a failed
                    // lookup never constructs it.
                    clsBillingRule objclsBillingRule = new clsBillingRule();

                    Type objType = typeof(clsBillingRule);

                    objDataset.Relations.Clear();
                    objDataset.EnforceConstraints = false;

                    DataSet objdsDefaults = GetDefaultValues(stringInfo, "Admin", false, out stringStatus, out stringOutputResult);
                    // A defaults failure returns the status string, which equals stringStatus,
                    // instead of null.
                    if (stringStatus != "SUCCESS") return stringStatus;

                    objInputParameters[0] = objDataset;
                    objInputParameters[1] = objdsDefaults;
                    objInputParameters[2] = stringInfo;
                    objInputParameters[3] = null;
                    objInputParameters[4] = null;
                    MethodInfo objMethodInfo = objType.GetMethod(stringMethodName);
                    // The same by-ref protocol as the account-setup save applies: status comes
                    // back in slot 3 and messages in slot 4.
                    objMethodInfo.Invoke(objclsBillingRule, objInputParameters);
                    stringOutputResult = (string[])objInputParameters[4];
                    stringStatus = objInputParameters[3].ToString();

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
                // This handler is named Exception, separate from the Exceptions helper the
                // account-setup operations call; it takes the same arguments and must assign both
                // out parameters before the null return.
                Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                objInputParameters = null;
                objDataset = null;
            }
        }
        #endregion

        #region ListBillingRuleR1V1
        /// <summary>
        /// Define List  For Data    
        /// </summary>
        [OperationBehavior(Impersonation = ImpersonationOption.Allowed, TransactionAutoComplete = true)]
        public DataSet ListBillingRuleR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Pages billing rules through the same eight-slot protocol as the account-setup list,
            // but returns the provider's DataSet with its table names as the provider set them.
            DataSet objDataSet = new DataSet();
            intRecordCount = 0;
            object[] objInputParameters = new object[8];
            try
            {        
                stringMethodName = GetKeyValue(stringInfo, "Admin", "ListBillingRuleR1V1", out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                if (stringMethodName != null)
                {
                   
                    clsBillingRule objclsBillingRule = new clsBillingRule();

                    Type objType = typeof(clsBillingRule);
                    MethodInfo objMethodInfo = objType.GetMethod(stringMethodName);
                   
                    objInputParameters[0] = stringExpression;
                    objInputParameters[1] = stringOrderBy;
                    objInputParameters[2] = stringInfo;
                    objInputParameters[3] = intRecordFrom;
                    objInputParameters[4] = intRecordTo;
                    objInputParameters[5] = intRecordCount;
                    objInputParameters[6] = null;
                    objInputParameters[7] = null;

                    object objResult = objMethodInfo.Invoke(objclsBillingRule, objInputParameters);
                    // The result is used only when it has at least one table; otherwise the empty
                    // DataSet created at the top is returned.
                    if (objResult != null && ((DataSet)objResult).Tables.Count > 0)
                        objDataSet = (DataSet)objResult;
                    // The count is read from slot 5 whether or not tables came back. Example: a
                    // provider that returns null but writes 42 into slot 5 gives intRecordCount 42
                    // along with an empty DataSet.
                    intRecordCount = Convert.ToInt32(objInputParameters[5]);
                    stringStatus = objInputParameters[6].ToString();
                    stringOutputResult = (string[])objInputParameters[7];
                    return objDataSet;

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
            finally {
                objInputParameters = null;
                objDataSet = null;
            }
        }
        #endregion

        #region GetBillingRuleLastRecordR1V1
        /// <summary>
        /// Fetches a billing rule by stringID, stringBetrnt_Id and stringTrans_type_Id, passed in
        /// that order as the first three slots, with status in slot 4 and messages in slot 5.
        /// </summary>
        [OperationBehavior(Impersonation = ImpersonationOption.Allowed, TransactionAutoComplete = true)]
        public DataSet GetBillingRuleLastRecordR1V1(string stringID, string stringBetrnt_Id, string stringTrans_type_Id, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();
            object[] objInputParameters = new object[6];
           try
            {
                stringMethodName = GetKeyValue(stringInfo, "Admin", "GetBillingRuleLastRecordR1V1", out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                if (stringMethodName != null)
                {
                    clsBillingRule objclsBillingRule = new clsBillingRule();
                    
                    Type objType = typeof(clsBillingRule);
                    objInputParameters[0] = stringID;
                    objInputParameters[1] = stringBetrnt_Id;
                    objInputParameters[2] = stringTrans_type_Id;
                    objInputParameters[3] = stringInfo;
                    objInputParameters[4] = null;
                    objInputParameters[5] = null;
                    MethodInfo objMethodInfo = objType.GetMethod(stringMethodName);
                    object objResult = objMethodInfo.Invoke(objclsBillingRule, objInputParameters);

                    // Only the first table is renamed to t1 before the merge; any other tables
                    // keep their provider names and survive the merge only if the defaults set has
                    // tables with those names.
                    if (objResult != null && ((DataSet)objResult).Tables.Count > 0)
                    {
                        objDataSet = (DataSet)objResult;
                        ((DataSet)objResult).Tables[0].TableName = "t1";
                        DataSet objdsDefaults = GetDefaultValues(stringInfo, "Admin", true, out stringStatus, out stringOutputResult);
                        // A defaults failure here discards the fetched rule and returns null.
                        if (stringStatus != "SUCCESS") return null;
                        objdsDefaults.Merge(objDataSet, false, MissingSchemaAction.Ignore);
                        objDataSet = objdsDefaults;
                    }
                    // Messages from slot 5 and status from slot 4 replace whatever
                    // GetDefaultValues wrote.
                    stringOutputResult = (string[])objInputParameters[5];
                    stringStatus = objInputParameters[4].ToString();
                    return objDataSet;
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
                objInputParameters = null;
                objDataSet = null;
                objInputParameters = null;
                objDataSet = null;
            }
        }
        #endregion
        #endregion

        #region Billing_Rule_R1_V20
        /// <summary>
        /// Impersonation Allowed lets WCF run this operation under the caller's identity when the
        /// host is set to impersonate callers; TransactionAutoComplete completes any transaction
        /// scope when the method returns without an unhandled exception, and because every
        /// exception is caught here, failures reach the caller only through stringStatus and the
        /// messages.
        /// </summary>
        [OperationBehavior(Impersonation = ImpersonationOption.Allowed, TransactionAutoComplete = true)]
        public string DataManipulationBillingRuleR1V20(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objInputParameters = new object[5];
            try
            {
                // This second billing-rule save follows the same steps as
                // DataManipulationBillingRuleR1V1 but looks up its provider method under its own
                // operation name.
                stringMethodName = GetKeyValue(stringInfo, "Admin", "DataManipulationBillingRuleR1V20", out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                
                if (stringMethodName != null)
                {
                    clsBillingRule objclsBillingRule = new clsBillingRule(); 
                  
                    Type objType = typeof(clsBillingRule);
                    // The caller's DataSet is altered before defaults are fetched, so even a
                    // defaults failure leaves it without relations and with constraint checks off.
                    objDataset.Relations.Clear();
                    objDataset.EnforceConstraints = false;

                    DataSet objdsDefaults = GetDefaultValues(stringInfo, "Admin", false, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return stringStatus;

                    objInputParameters[0] = objDataset;
                    objInputParameters[1] = objdsDefaults;
                    objInputParameters[2] = stringInfo;
                    objInputParameters[3] = null;
                    objInputParameters[4] = null;
                    MethodInfo objMethodInfo = objType.GetMethod(stringMethodName);
                    objMethodInfo.Invoke(objclsBillingRule, objInputParameters);
                    stringOutputResult = (string[])objInputParameters[4];
                    stringStatus = objInputParameters[3].ToString();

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
                Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                objInputParameters = null;
                objDataset = null;
            }
        }
        #endregion
        #region Country_Location

        #region DataManipulationCountryLocationR1V1
        /// <summary>
        /// Saves country-location data through clsCountryLocation, with the same steps and early
        /// returns as the billing-rule saves.
        /// </summary>
        [OperationBehavior(Impersonation = ImpersonationOption.Allowed, TransactionAutoComplete = true)]
        public string DataManipulationCountryLocationR1V1(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objInputParameters = new object[5];
            try
            {
                stringMethodName = GetKeyValue(stringInfo, "Admin", "DataManipulationCountryLocationR1V1", out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                if (stringMethodName != null)
                {
                    clsCountryLocation objclsCountryLocation = new clsCountryLocation();
                  
                    Type objType = typeof(clsCountryLocation);
                    objDataset.Relations.Clear();
                    objDataset.EnforceConstraints = false;

                    DataSet objdsDefaults = GetDefaultValues(stringInfo, "Admin", false, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return stringStatus;

                    objInputParameters[0] = objDataset;
                    objInputParameters[1] = objdsDefaults;
                    objInputParameters[2] = stringInfo;
                    objInputParameters[3] = null;
                    objInputParameters[4] = null;
                    MethodInfo objMethodInfo = objType.GetMethod(stringMethodName);
                    objMethodInfo.Invoke(objclsCountryLocation, objInputParameters);
                    stringOutputResult = (string[])objInputParameters[4];
                    stringStatus = objInputParameters[3].ToString();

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
                Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                objInputParameters = null;
                objDataset = null;
            }
        }
        #endregion

        #region ListCountryLocationR1V1
        /// <summary>
        /// Lists country locations with the billing-rule paging behavior: the count is always read
        /// from slot 5, and table names stay as the provider set them.
        /// </summary>
        [OperationBehavior(Impersonation = ImpersonationOption.Allowed, TransactionAutoComplete = true)]
        public DataSet ListCountryLocationR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();
            intRecordCount = 0;
            object[] objInputParameters = new object[8];

            try
            {
                stringMethodName = GetKeyValue(stringInfo, "Admin", "ListCountryLocationR1V1", out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") 
                    return null;
                
                if (stringMethodName != null)
                {
                    clsCountryLocation objclsCountryLocation = new clsCountryLocation();

                    Type objType = typeof(clsCountryLocation);
                    MethodInfo objMethodInfo = objType.GetMethod(stringMethodName);
                   

                    objInputParameters[0] = stringExpression;
                    objInputParameters[1] = stringOrderBy;
                    objInputParameters[2] = stringInfo;
                    objInputParameters[3] = intRecordFrom;
                    objInputParameters[4] = intRecordTo;
                    objInputParameters[5] = intRecordCount;
                    objInputParameters[6] = null;
                    objInputParameters[7] = null;

                    object objResult = objMethodInfo.Invoke(objclsCountryLocation, objInputParameters);
                    if (objResult != null && ((DataSet)objResult).Tables.Count > 0)
                        objDataSet = (DataSet)objResult;
                    intRecordCount = Convert.ToInt32(objInputParameters[5]);
                    stringStatus = objInputParameters[6].ToString();
                    stringOutputResult = (string[])objInputParameters[7];
                    return objDataSet;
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
                objInputParameters = null;
                objDataSet = null;
            }
        }
        #endregion
        #region GetCountryLocationLastRecordR1V1
        /// <summary>
        /// Reads one country-location record by id and merges it into defaults; this read renames
        /// two tables before the merge.
        /// </summary>
        [OperationBehavior(Impersonation = ImpersonationOption.Allowed, TransactionAutoComplete = true)]
        public DataSet GetCountryLocationLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();
            object[] objInputParameters = new object[4];
            try
            {
                stringMethodName = GetKeyValue(stringInfo, "Admin", "GetCountryLocationLastRecordR1V1", out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") 
                    return null;
                if (stringMethodName != null)
                {
                    clsCountryLocation objclsCountryLocation = new clsCountryLocation();

                    Type objType = typeof(clsCountryLocation);

                    objInputParameters[0] = stringID;
                    objInputParameters[1] = stringInfo;
                    objInputParameters[2] = null;
                    objInputParameters[3] = null;
                    MethodInfo objMethodInfo = objType.GetMethod(stringMethodName);
                    object objResult = objMethodInfo.Invoke(objclsCountryLocation, objInputParameters);
                   
                    if (objResult != null && ((DataSet)objResult).Tables.Count > 0)
                    {
                        // Renaming the second table to t2 needs at least two tables in the result;
                        // with only one, Tables[1] throws IndexOutOfRangeException and the catch
                        // block turns the read into a null return.
                        objDataSet = (DataSet)objResult;
                        ((DataSet)objResult).Tables[0].TableName = "t1";
                        ((DataSet)objResult).Tables[1].TableName = "t2";

                        // With both tables renamed, the merge can pair fetched t1 and t2 with
                        // defaults tables of the same names.
                        DataSet objdsDefaults = GetDefaultValues(stringInfo, "Admin", true, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") 
                            return null;
                        
                        objdsDefaults.Merge(objDataSet, false, MissingSchemaAction.Ignore);
                        objDataSet = objdsDefaults; 
                    }
                    stringOutputResult = (string[])objInputParameters[3];
                    stringStatus = objInputParameters[2].ToString();
                    return objDataSet;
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
                objInputParameters = null;
                objDataSet = null;
                objInputParameters = null;
                objDataSet = null;
            }
        }
        #endregion
        #endregion


        #region Ctry_Loc_Dist_
        /// <summary>
        /// Saves CtyLocDist data, and unlike the saves above it calls the provider only when the
        /// defaults set exists and has at least one table.
        /// </summary>
        [OperationBehavior(Impersonation = ImpersonationOption.Allowed, TransactionAutoComplete = true)]
        public string DataManipulationCtyLocDistR1V1(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];

            object[] objInputParameters = new object[5];

            try
            {
                // The provider object is built before the method-name lookup, so it exists even
                // when the lookup fails.
                clsCtyLocDist objclsCtyLocDist = new clsCtyLocDist();

                stringMethodName = GetKeyValue(stringInfo, "Admin", "DataManipulationCtyLocDistR1V1", out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") 
                    return null;

                if (stringMethodName != null)
                {
                    Type objType = typeof(clsCtyLocDist);

                    objDataset.Relations.Clear();
                    objDataset.EnforceConstraints = false;

                    DataSet objdsDefaults = GetDefaultValues(stringInfo, "Admin", false, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") 
                        return null;
                    // When defaults come back null or with zero tables, the provider is skipped
                    // and the status and messages left by GetDefaultValues are returned, and that
                    // status is SUCCESS at this point. Example: a defaults set with 0 tables makes
                    // the call return "SUCCESS" without the provider running.
                    if (objdsDefaults != null && objdsDefaults.Tables.Count > 0)
                    {

                        objInputParameters[0] = objDataset;
                        objInputParameters[1] = objdsDefaults;
                        objInputParameters[2] = stringInfo;
                        objInputParameters[3] = null;
                        objInputParameters[4] = null;
                        MethodInfo objMethodInfo = objType.GetMethod(stringMethodName);
                        objMethodInfo.Invoke(objclsCtyLocDist, objInputParameters);
                        stringOutputResult = (string[])objInputParameters[4];
                        stringStatus = objInputParameters[3].ToString();
                    }
                    // Both paths return stringStatus, so the provider's own status reaches the
                    // caller only when the provider ran.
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
                Exceptions(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                objInputParameters = null;
                objDataset = null;
            }
        }

        /// <summary>
        /// Pages country records through clsCountry with the eight-slot protocol; as in the
        /// billing-rule list, the count is read from slot 5 even for an empty result.
        /// </summary>
        [OperationBehavior(Impersonation = ImpersonationOption.Allowed, TransactionAutoComplete = true)]
        public DataSet ListCountryR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();
            intRecordCount = 0;

            object[] objInputParameters = new object[8];

            try
            {
                stringMethodName = GetKeyValue(stringInfo, "Admin", "ListCountryR1V1", out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") 
                    return null;
                
                if (stringMethodName != null)
                {
                    clsCountry objclsCountry = new clsCountry();

                    Type objType = typeof(clsCountry);
                    MethodInfo objMethodInfo = objType.GetMethod(stringMethodName);
                   
                    objInputParameters[0] = stringExpression;
                    objInputParameters[1] = stringOrderBy;
                    objInputParameters[2] = stringInfo;
                    objInputParameters[3] = intRecordFrom;
                    objInputParameters[4] = intRecordTo;
                    objInputParameters[5] = intRecordCount;
                    objInputParameters[6] = null;
                    objInputParameters[7] = null;

                    object objResult = objMethodInfo.Invoke(objclsCountry, objInputParameters);
                    if (objResult != null && ((DataSet)objResult).Tables.Count > 0)
                        objDataSet = (DataSet)objResult;
                    intRecordCount = Convert.ToInt32(objInputParameters[5]);
                    stringStatus = objInputParameters[6].ToString();
                    stringOutputResult = (string[])objInputParameters[7];
                    return objDataSet;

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
                objInputParameters = null;
                objDataSet = null;
            }
        }

        /// <summary>
        /// Reads one CtyLocDist record by id, renames its first three tables to t1, t2 and t3, and
        /// merges them into a defaults set.
        /// </summary>
        [OperationBehavior(Impersonation = ImpersonationOption.Allowed, TransactionAutoComplete = true)]
        public DataSet GetCtyLocDistLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();

            stringOutputResult = new string[3];

            object[] objInputParameters = new object[4];

            try
            {
                clsCtyLocDist objclsCtyLocDist = new clsCtyLocDist();

                stringMethodName = GetKeyValue(stringInfo, "Admin", "GetCtyLocDistLastRecordR1V1", out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") 
                    return null;

                if (stringMethodName != null)
                {
                    Type objType = typeof(clsCtyLocDist);

                    objInputParameters[0] = stringID;
                    objInputParameters[1] = stringInfo;
                    objInputParameters[2] = null;
                    objInputParameters[3] = null;
                    MethodInfo objMethodInfo = objType.GetMethod(stringMethodName);
                    object objResult = objMethodInfo.Invoke(objclsCtyLocDist, objInputParameters);
                    
                    if (objResult != null && ((DataSet)objResult).Tables.Count > 0)
                    {
                        objDataSet = (DataSet)objResult;

                        // These renames need the provider to return at least three tables; fewer
                        // makes the Tables indexer throw, which the catch block turns into a null
                        // return.
                        objDataSet.Tables[0].TableName = "t1";
                        objDataSet.Tables[1].TableName = "t2";
                        objDataSet.Tables[2].TableName = "t3";

                        DataSet objdsDefaults = GetDefaultValues(stringInfo, "Admin", true, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") 
                            return null;
                        // A null or table-less defaults set returns null while stringStatus still
                        // holds SUCCESS from GetDefaultValues, so callers need to check the
                        // returned DataSet as well as the status.
                        if (objdsDefaults != null && objdsDefaults.Tables.Count > 0)
                        {

                            objdsDefaults.Merge(objDataSet, false, MissingSchemaAction.Ignore);
                            objDataSet = objdsDefaults;
                        }
                        else
                        {
                            return null;
                        }

                    }

                    // Reached with the merged set, or with the empty DataSet from the start when
                    // the provider returned no tables; in both cases the provider's status and
                    // messages replace those of GetDefaultValues.
                    stringOutputResult = (string[])objInputParameters[3];
                    stringStatus = objInputParameters[2].ToString();

                    return objDataSet;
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
                objInputParameters = null;
                objDataSet = null;
                objInputParameters = null;
                objDataSet = null;
            }
        }

        /// <summary>
        /// A second CtyLocDist save looked up under its own operation name; like the R1V1 save, it
        /// skips the provider when defaults are null or empty and then returns SUCCESS.
        /// </summary>
        [OperationBehavior(Impersonation = ImpersonationOption.Allowed, TransactionAutoComplete = true)]
        public string DataManipulationCtyLocDistR1V23(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];

            object[] objInputParameters = new object[5];

            try
            {
                clsCtyLocDist objclsCtyLocDist = new clsCtyLocDist();

                stringMethodName = GetKeyValue(stringInfo, "Admin", "DataManipulationCtyLocDistR1V23", out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                if (stringMethodName != null)
                {
                    Type objType = typeof(clsCtyLocDist);

                    objDataset.Relations.Clear();
                    objDataset.EnforceConstraints = false;

                    DataSet objdsDefaults = GetDefaultValues(stringInfo, "Admin", false, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                    // With zero default tables the provider is not invoked, and the earlier status
                    // and messages pass through unchanged.
                    if (objdsDefaults != null && objdsDefaults.Tables.Count > 0)
                    {

                        objInputParameters[0] = objDataset;
                        objInputParameters[1] = objdsDefaults;
                        objInputParameters[2] = stringInfo;
                        objInputParameters[3] = null;
                        objInputParameters[4] = null;
                        MethodInfo objMethodInfo = objType.GetMethod(stringMethodName);
                        objMethodInfo.Invoke(objclsCtyLocDist, objInputParameters);
                        stringOutputResult = (string[])objInputParameters[4];
                        stringStatus = objInputParameters[3].ToString();
                    }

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
                Exceptions(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                objInputParameters = null;
                objDataset = null;
            }
        }

        #endregion
    }
}
