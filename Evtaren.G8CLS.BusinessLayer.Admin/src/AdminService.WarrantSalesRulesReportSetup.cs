/*
 * Looks up, by a settings key, the name of a data-provider method in the Admin settings and then
 * calls that method through reflection on a new provider object. Every operation takes the same
 * path: GetKeyValue puts the method name into the shared stringMethodName member, the arguments go
 * into an object array with null slots for the provider's output parameters, Invoke fills those
 * slots, and the operation copies them into its own out parameters. Save operations first remove
 * relations and constraint checks from the incoming DataSet and pass defaults from
 * GetDefaultValues along. Last-record operations merge the fetched record into that defaults
 * DataSet. Any exception goes to the inherited Exception helper, and the operation then returns
 * null.
 */
namespace Evtaren.G8CLS.BusinessLayer.Admin
{
    using System;
    using System.ServiceModel;

    using Evtaren.G8CLS.DataProvider.Admin;
    using Evtaren.G8CLS.DataProvider.Common;

    public partial class AdminService : clsCommonFunction, IAdminService
    {
        /// <summary>
        /// Runs the validation method named under the key "ValidationWMSSettingsR1V1" on a new
        /// clsWMSSettings and returns its result as text. That provider method has to take three
        /// parameters in this order: the info array, then an output status and an output result
        /// array. Every exception is caught inside the method, so the operation never ends with an
        /// unhandled exception, which is the condition TransactionAutoComplete uses to complete a
        /// transaction.
        /// </summary>
        [OperationBehavior(Impersonation = ImpersonationOption.Allowed, TransactionAutoComplete = true)]
        public string CheckValidationR1V1(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            clsWMSSettings objWMSSetting;
            Type objType;
            System.Reflection.MethodInfo objMethodInfo;
            object[] objParam = new object[3];
            object objReturnValue;
            try
            {
                // GetKeyValue reads the configured method name for this key and also sets
                // stringStatus and stringOutputResult. stringMethodName is a class member, not a
                // local, so it holds whatever the most recent lookup stored.
                stringMethodName = GetKeyValue(stringInfo, "Admin", "ValidationWMSSettingsR1V1", out stringStatus,
                                               out stringOutputResult);

                // Any status other than exactly "SUCCESS" stops here, and the comparison is
                // case-sensitive. The caller then gets GetKeyValue's status and result array as
                // the out values.
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                // A SUCCESS status with a null name is treated as a missing setting and handled in
                // the else branch.
                if (stringMethodName != null)
                {
                    objWMSSetting = new clsWMSSettings();
                    objType = typeof(clsWMSSettings);

                    objParam[0] = stringInfo;
                    // Slots 1 and 2 stand for the provider's out parameters. MethodInfo.Invoke
                    // writes their final values back into this same array, which is how they are
                    // read after the call.
                    objParam[1] = null;
                    objParam[2] = null;

                    // GetMethod looks up a public method by its exact name. If none matches, it
                    // returns null and the Invoke below throws, which the catch turns into a null
                    // return.
                    objMethodInfo = objType.GetMethod(stringMethodName);

                    objReturnValue = objMethodInfo.Invoke(objWMSSetting, objParam);

                    // ToString throws if the provider left slot 1 null, and that failure also ends
                    // in the catch block.
                    stringStatus = objParam[1].ToString();
                    stringOutputResult = (string[]) objParam[2];

                    // A null provider result gives null, and any other object is returned as its
                    // string form. For example, a boxed bool true becomes "True".
                    return objReturnValue == null ? (string) null : objReturnValue.ToString();
                }
                else
                {
                    // This branch runs when the lookup succeeded but found no name. The message
                    // goes into the array GetKeyValue returned, so that array must have at least
                    // three elements.
                    stringStatus = "FAILED";
                    stringOutputResult[0] = "Error";
                    stringOutputResult[1] = "Could not able reterive the method name from Admin settings.";
                    stringOutputResult[2] = null;
                    return null;
                }
            }
            catch (Exception objEx)
            {
                // The Exception helper receives the original info and the exception and supplies
                // both out values. The operation itself returns null on every path through this
                // block.
                Exception(stringInfo, objEx, out stringStatus, out stringOutputResult);
                objEx = null;
                return null;
            }
            finally
            {
                // Clearing locals in finally has no effect on the value already chosen for return.
                objWMSSetting = null;
                objType = null;
                objMethodInfo = null;
                objParam = null;
                objReturnValue = null;
            }
        }

        /// <summary>
        /// Saves the dataset through the clsWarrantRule method configured under
        /// "DataManipulationWarrantRuleR1V1" and returns a status string. The return value depends
        /// on the path: null when the name lookup fails or an exception is caught, the defaults
        /// status text when defaults cannot be read, and otherwise the provider's status.
        /// </summary>
        [OperationBehavior(Impersonation = ImpersonationOption.Allowed, TransactionAutoComplete = true)]
        public string DataManipulationWarrantRuleR1V1(System.Data.DataSet objDataset, string[] stringInfo,
                                                      out string stringStatus, out string[] stringOutputResult)
        {
            clsWarrantRule objWarrantRule;
            Type objType;
            System.Data.DataSet objDsDefaultValue;
            System.Reflection.MethodInfo objMethodInfo;
            object[] objParam = new object[5];
            try
            {
                stringMethodName = GetKeyValue(stringInfo, "Admin", "DataManipulationWarrantRuleR1V1", out stringStatus,
                                               out stringOutputResult);

                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                if (stringMethodName != null)
                {
                    objWarrantRule = new clsWarrantRule();
                    objType = typeof(clsWarrantRule);

                    // Relations are removed and constraint checks are turned off on the caller's
                    // DataSet before the call. Rows that break a foreign key or unique rule then
                    // do not raise ConstraintException while the provider works with them. The
                    // dataset stays in this state afterwards.
                    objDataset.Relations.Clear();
                    objDataset.EnforceConstraints = false;

                    // Defaults are read with false as the third argument, while the last-record
                    // operations pass true. This call replaces the status and result array that
                    // GetKeyValue set.
                    objDsDefaultValue = GetDefaultValues(stringInfo, "Admin", false, out stringStatus,
                                                         out stringOutputResult);

                    if (stringStatus != "SUCCESS")
                    {
                        // Here the status text itself is returned, not null as after the earlier
                        // GetKeyValue check.
                        return stringStatus;
                    }

                    objParam[0] = objDataset;
                    objParam[1] = objDsDefaultValue;
                    objParam[2] = stringInfo;
                    // The arguments are, in order: data, defaults, info, then status slot 3 and
                    // result slot 4 for the provider's out parameters. The provider method's
                    // parameter list has to match this order.
                    objParam[3] = null;
                    objParam[4] = null;

                    objMethodInfo = objType.GetMethod(stringMethodName);
                    // The provider's own return value is discarded. Only the filled slots 3 and 4
                    // carry results.
                    objMethodInfo.Invoke(objWarrantRule, objParam);
                    stringOutputResult = (string[]) objParam[4];
                    // The result array is read before the status. If slot 3 is null, ToString
                    // throws and the catch replaces both out values.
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
            catch (Exception objEx)
            {
                Exception(stringInfo, objEx, out stringStatus, out stringOutputResult);
                objEx = null;
                return null;
            }
            finally
            {
                objWarrantRule = null;
                objDsDefaultValue = null;
                objType = null;
                objMethodInfo = null;
                objParam = null;
                // objDataset is a parameter, so nulling it only drops this method's reference, not
                // the caller's DataSet.
                objDataset = null;
            }
        }

        /// <summary>
        /// Returns one page of warrant rules from the clsWarrantRule method configured under
        /// "ListWarrantRuleR1V1", with the provider's row count in intRecordCount.
        /// </summary>
        [OperationBehavior(Impersonation = ImpersonationOption.Allowed, TransactionAutoComplete = true)]
        public System.Data.DataSet ListWarrantRuleR1V1(string stringExpression, string stringOrderBy, int intRecordFrom,
                                                       int intRecordTo, out int intRecordCount, string[] stringInfo,
                                                       out string stringStatus, out string[] stringOutputResult)
        {
            clsWarrantRule objWarrantRule;

            // Starts as an empty DataSet, so the success path returns a non-null value even when
            // the provider returns nothing usable.
            System.Data.DataSet objDataset = new System.Data.DataSet();
            Type objType;
            System.Reflection.MethodInfo objMethodInfo;
            object[] objParam = new object[8];
            // intRecordCount is an out parameter, so it must be assigned before any return. 0 is
            // also the count the early-failure paths report.
            intRecordCount = 0;
            object objReturnValue;
            try
            {
                stringMethodName = GetKeyValue(stringInfo, "Admin", "ListWarrantRuleR1V1", out stringStatus,
                                               out stringOutputResult);

                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                if (stringMethodName != null)
                {
                    objWarrantRule = new clsWarrantRule();
                    objType = typeof(clsWarrantRule);
                    objMethodInfo = objType.GetMethod(stringMethodName);

                    // The argument order is: filter expression, sort order, info, first and last
                    // record numbers, count slot 5, status slot 6 and result slot 7. The provider
                    // method's parameters must follow the same order.
                    objParam[0] = stringExpression;
                    objParam[1] = stringOrderBy;
                    objParam[2] = stringInfo;
                    objParam[3] = intRecordFrom;
                    objParam[4] = intRecordTo;
                    // Slot 5 starts as a boxed 0, and Invoke writes it back if the provider
                    // declares that parameter ref or out. For example, a provider reporting 57
                    // rows leaves 57 there, which becomes intRecordCount.
                    objParam[5] = intRecordCount;
                    objParam[6] = null;
                    objParam[7] = null;

                    objReturnValue = objMethodInfo.Invoke(objWarrantRule, objParam);

                    // The provider's dataset is used only if it is non-null and has at least one
                    // table; otherwise the empty DataSet from above is returned. A return value
                    // that is not a DataSet makes the cast throw, ending in the catch.
                    if (objReturnValue != null && ((System.Data.DataSet) objReturnValue).Tables.Count > 0)
                    {
                        objDataset = (System.Data.DataSet) objReturnValue;
                    }

                    // Convert.ToInt32 turns a null slot into 0, so a provider that leaves the
                    // count unset reports zero rows.
                    intRecordCount = Convert.ToInt32(objParam[5]);

                    stringStatus = objParam[6].ToString();
                    stringOutputResult = (string[]) objParam[7];

                    return objDataset;
                }
                else
                {
                    stringStatus = "FAILED";
                    stringOutputResult[0] = "Error";
                    stringOutputResult[1] = "Could not able reterive the method name from Admin settings.";
                    stringOutputResult[2] = null;
                    // Sets the count again even though it is already 0, so every exit through this
                    // branch reports zero.
                    intRecordCount = 0;
                    return null;
                }
            }
            catch (Exception objEx)
            {
                Exception(stringInfo, objEx, out stringStatus, out stringOutputResult);
                objEx = null;
                return null;
            }
            finally
            {
                objWarrantRule = null;
                // The return expression was evaluated before finally runs, so setting objDataset
                // to null here does not change what the caller receives.
                objDataset = null;
                objType = null;
                objMethodInfo = null;
                objParam = null;
                objReturnValue = null;
            }
        }

        /// <summary>
        /// Fetches the latest warrant rule record by stringID and stringBetrnt_Id through the
        /// method configured under "GetWarrantRuleLastRecordR1V1". The record comes back merged
        /// into the Admin defaults dataset.
        /// </summary>
        [OperationBehavior(Impersonation = ImpersonationOption.Allowed, TransactionAutoComplete = true)]
        public System.Data.DataSet GetWarrantRuleLastRecordR1V1(string stringID, string stringBetrnt_Id,
                                                                string[] stringInfo, out string stringStatus,
                                                                out string[] stringOutputResult)
        {
            clsWarrantRule objWarrantRule;

            // objDsDefaultValue has no initial value; it is assigned only inside the branch that
            // uses it.
            System.Data.DataSet objDataset = new System.Data.DataSet(), objDsDefaultValue;
            Type objType;
            System.Reflection.MethodInfo objMethodInfo;
            object[] objParam = new object[5];
            object objReturnValue;
            try
            {
                stringMethodName = GetKeyValue(stringInfo, "Admin", "GetWarrantRuleLastRecordR1V1", out stringStatus,
                                               out stringOutputResult);

                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                if (stringMethodName != null)
                {
                    objWarrantRule = new clsWarrantRule();
                    objType = typeof(clsWarrantRule);

                    // The argument order is: the two ids, info, then status slot 3 and result slot
                    // 4.
                    objParam[0] = stringID;
                    objParam[1] = stringBetrnt_Id;
                    objParam[2] = stringInfo;
                    objParam[3] = null;
                    objParam[4] = null;

                    objMethodInfo = objType.GetMethod(stringMethodName);

                    objReturnValue = objMethodInfo.Invoke(objWarrantRule, objParam);

                    // With no dataset or no tables, the defaults step is skipped and the empty
                    // DataSet is returned with the provider's status.
                    if (objReturnValue != null && ((System.Data.DataSet) objReturnValue).Tables.Count > 0)
                    {
                        objDataset = (System.Data.DataSet) objReturnValue;
                        // Renaming the first table to "t1" lets Merge match it by name to a table
                        // called "t1" in the defaults dataset. Any other tables keep the names the
                        // provider gave them.
                        objDataset.Tables[0].TableName = "t1";

                        // This passes true, where the save operations pass false, so it makes a
                        // different defaults request to GetDefaultValues.
                        objDsDefaultValue = GetDefaultValues(stringInfo, "Admin", true, out stringStatus,
                                                             out stringOutputResult);

                        if (stringStatus != "SUCCESS")
                        {
                            // If reading defaults fails, the method returns null with
                            // GetDefaultValues' status and result array.
                            return null;
                        }

                        // Merge copies the record into the defaults dataset. With preserveChanges
                        // false, incoming rows overwrite matching rows. MissingSchemaAction.Ignore
                        // drops any table or column the defaults schema lacks instead of adding
                        // it; for example, a returned column with no counterpart in the defaults
                        // "t1" table is left out of the result.
                        objDsDefaultValue.Merge(objDataset, false, System.Data.MissingSchemaAction.Ignore);

                        objDataset = objDsDefaultValue;
                    }

                    stringOutputResult = (string[]) objParam[4];
                    // After a successful defaults read, stringStatus and the result array are
                    // replaced again by the provider's slots, so the caller sees the provider's
                    // status, not the defaults status.
                    stringStatus = objParam[3].ToString();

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
            catch (Exception objEx)
            {
                Exception(stringInfo, objEx, out stringStatus, out stringOutputResult);
                objEx = null;
                return null;
            }
            finally
            {
                // These assignments only clear local references; the dataset reference already
                // chosen for return reaches the caller unchanged.
                objDataset = null;
                objType = null;
                objMethodInfo = null;
                objParam = null;
                objReturnValue = null;
                objWarrantRule = null;
                objDataset = null;
                objDsDefaultValue = null;
            }
        }

        /// <summary>
        /// Follows the same flow as the warrant rule save, using clsSalesRule and the method
        /// configured under "DataManipulationSalesRuleR1V1". It returns null on a lookup failure or
        /// exception, the defaults status if defaults fail, and otherwise the provider's status.
        /// </summary>
        [OperationBehavior(Impersonation = ImpersonationOption.Allowed, TransactionAutoComplete = true)]
        public string DataManipulationSalesRuleR1V1(System.Data.DataSet objDataset, string[] stringInfo,
                                                    out string stringStatus, out string[] stringOutputResult)
        {
            clsSalesRule objSalesRule;
            Type objType;
            System.Data.DataSet objDsDefaultValue;
            System.Reflection.MethodInfo objMethodInfo;
            object[] objParam = new object[5];
            try
            {
                stringMethodName = GetKeyValue(stringInfo, "Admin", "DataManipulationSalesRuleR1V1", out stringStatus,
                                               out stringOutputResult);

                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                if (stringMethodName != null)
                {
                    objSalesRule = new clsSalesRule();
                    objType = typeof(clsSalesRule);

                    // As in the warrant rule save, the caller's DataSet loses its relations and
                    // constraint enforcement before the provider sees it.
                    objDataset.Relations.Clear();
                    objDataset.EnforceConstraints = false;

                    objDsDefaultValue = GetDefaultValues(stringInfo, "Admin", false, out stringStatus,
                                                         out stringOutputResult);

                    if (stringStatus != "SUCCESS")
                    {
                        // Returns the defaults status text rather than null, unlike the
                        // GetKeyValue failure above.
                        return stringStatus;
                    }

                    objParam[0] = objDataset;
                    objParam[1] = objDsDefaultValue;
                    objParam[2] = stringInfo;
                    objParam[3] = null;
                    objParam[4] = null;

                    objMethodInfo = objType.GetMethod(stringMethodName);
                    // Only slots 3 and 4, written back by Invoke, carry results; the provider's
                    // return value is not used.
                    objMethodInfo.Invoke(objSalesRule, objParam);
                    stringOutputResult = (string[]) objParam[4];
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
            catch (Exception objEx)
            {
                Exception(stringInfo, objEx, out stringStatus, out stringOutputResult);
                objEx = null;
                return null;
            }
            finally
            {
                objSalesRule = null;
                objDsDefaultValue = null;
                objType = null;
                objMethodInfo = null;
                objParam = null;
                objDataset = null;
            }
        }

        /// <summary>
        /// Returns a paged sales rule list through clsSalesRule and the "ListSalesRuleR1V1"
        /// setting. The argument order and slot positions match the warrant rule list.
        /// </summary>
        [OperationBehavior(Impersonation = ImpersonationOption.Allowed, TransactionAutoComplete = true)]
        public System.Data.DataSet ListSalesRuleR1V1(string stringExpression, string stringOrderBy,
                                                     int intRecordFrom, int intRecordTo, out int intRecordCount,
                                                     string[] stringInfo, out string stringStatus,
                                                     out string[] stringOutputResult)
        {
            clsSalesRule objSalesRule;

            System.Data.DataSet objDataset = new System.Data.DataSet();
            Type objType;
            System.Reflection.MethodInfo objMethodInfo;
            object[] objParam = new object[8];
            intRecordCount = 0;
            object objReturnValue;
            try
            {
                stringMethodName = GetKeyValue(stringInfo, "Admin", "ListSalesRuleR1V1", out stringStatus,
                                               out stringOutputResult);

                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                if (stringMethodName != null)
                {
                    objSalesRule = new clsSalesRule();
                    objType = typeof(clsSalesRule);
                    objMethodInfo = objType.GetMethod(stringMethodName);

                    objParam[0] = stringExpression;
                    objParam[1] = stringOrderBy;
                    objParam[2] = stringInfo;
                    objParam[3] = intRecordFrom;
                    objParam[4] = intRecordTo;
                    // After Invoke, the count is read from slot 5, the status from slot 6 and the
                    // result array from slot 7.
                    objParam[5] = intRecordCount;
                    objParam[6] = null;
                    objParam[7] = null;

                    objReturnValue = objMethodInfo.Invoke(objSalesRule, objParam);

                    // Only a non-null result with at least one table replaces the empty DataSet
                    // created at the start.
                    if (objReturnValue != null && ((System.Data.DataSet) objReturnValue).Tables.Count > 0)
                    {
                        objDataset = (System.Data.DataSet) objReturnValue;
                    }

                    // A null count slot converts to 0.
                    intRecordCount = Convert.ToInt32(objParam[5]);

                    stringStatus = objParam[6].ToString();
                    stringOutputResult = (string[]) objParam[7];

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
            catch (Exception objEx)
            {
                Exception(stringInfo, objEx, out stringStatus, out stringOutputResult);
                objEx = null;
                return null;
            }
            finally
            {
                objSalesRule = null;
                objDataset = null;
                objType = null;
                objMethodInfo = null;
                objParam = null;
                objReturnValue = null;
            }
        }

        /// <summary>
        /// Fetches the latest sales rule record by stringID and stringBetrnt_Id through
        /// "GetSalesRuleLastRecordR1V1". It is merged into the Admin defaults the same way as the
        /// warrant rule record.
        /// </summary>
        [OperationBehavior(Impersonation = ImpersonationOption.Allowed, TransactionAutoComplete = true)]
        public System.Data.DataSet GetSalesRuleLastRecordR1V1(string stringID, string stringBetrnt_Id, string[] stringInfo,
                                                              out string stringStatus, out string[] stringOutputResult)
        {
            clsSalesRule objSalesRule;

            System.Data.DataSet objDataset = new System.Data.DataSet(), objDsDefaultValue;
            Type objType;
            System.Reflection.MethodInfo objMethodInfo;
            object[] objParam = new object[5];
            object objReturnValue;
            try
            {
                stringMethodName = GetKeyValue(stringInfo, "Admin", "GetSalesRuleLastRecordR1V1", out stringStatus,
                                               out stringOutputResult);

                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                if (stringMethodName != null)
                {
                    objSalesRule = new clsSalesRule();
                    objType = typeof(clsSalesRule);

                    objParam[0] = stringID;
                    objParam[1] = stringBetrnt_Id;
                    objParam[2] = stringInfo;
                    objParam[3] = null;
                    objParam[4] = null;

                    objMethodInfo = objType.GetMethod(stringMethodName);

                    objReturnValue = objMethodInfo.Invoke(objSalesRule, objParam);

                    if (objReturnValue != null && ((System.Data.DataSet) objReturnValue).Tables.Count > 0)
                    {
                        objDataset = (System.Data.DataSet) objReturnValue;
                        // Merge uses the name "t1" to pair this table with the defaults table of
                        // that name.
                        objDataset.Tables[0].TableName = "t1";

                        objDsDefaultValue = GetDefaultValues(stringInfo, "Admin", true, out stringStatus,
                                                             out stringOutputResult);

                        if (stringStatus != "SUCCESS")
                        {
                            return null;
                        }

                        // MissingSchemaAction.Ignore drops tables and columns that the defaults
                        // schema lacks. Rows that overlap take the incoming values.
                        objDsDefaultValue.Merge(objDataset, false, System.Data.MissingSchemaAction.Ignore);

                        objDataset = objDsDefaultValue;
                    }

                    stringOutputResult = (string[]) objParam[4];
                    // The provider's status overwrites the defaults status here.
                    stringStatus = objParam[3].ToString();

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
            catch (Exception objEx)
            {
                Exception(stringInfo, objEx, out stringStatus, out stringOutputResult);
                objEx = null;
                return null;
            }
            finally
            {
                objDataset = null;
                objType = null;
                objMethodInfo = null;
                objParam = null;
                objReturnValue = null;
                objSalesRule = null;
                objDataset = null;
                objDsDefaultValue = null;
            }
        }

        /// <summary>
        /// Saves report setup data through clsReportSetup and the "DataManipulationReportSetupR1V1"
        /// setting and returns the provider's status. The failure paths return values as in the
        /// other save operations.
        /// </summary>
        [OperationBehavior(Impersonation = ImpersonationOption.Allowed, TransactionAutoComplete = true)]
        public string DataManipulationReportSetupR1V1(System.Data.DataSet objDataset, string[] stringInfo,
                                                      out string stringStatus, out string[] stringOutputResult)
        {
            clsReportSetup objReportSetup;
            Type objType;
            System.Data.DataSet objDsDefaultValue;
            System.Reflection.MethodInfo objMethodInfo;
            object[] objParam = new object[5];
            try
            {
                stringMethodName = GetKeyValue(stringInfo, "Admin", "DataManipulationReportSetupR1V1", out stringStatus,
                                               out stringOutputResult);

                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                if (stringMethodName != null)
                {
                    objReportSetup = new clsReportSetup();
                    objType = typeof(clsReportSetup);

                    // The caller's DataSet is changed in place: its relations are removed and
                    // constraint enforcement is turned off.
                    objDataset.Relations.Clear();
                    objDataset.EnforceConstraints = false;

                    objDsDefaultValue = GetDefaultValues(stringInfo, "Admin", false, out stringStatus,
                                                         out stringOutputResult);

                    if (stringStatus != "SUCCESS")
                    {
                        return stringStatus;
                    }

                    objParam[0] = objDataset;
                    objParam[1] = objDsDefaultValue;
                    objParam[2] = stringInfo;
                    objParam[3] = null;
                    objParam[4] = null;

                    objMethodInfo = objType.GetMethod(stringMethodName);
                    objMethodInfo.Invoke(objReportSetup, objParam);
                    stringOutputResult = (string[]) objParam[4];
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
            catch (Exception objEx)
            {
                Exception(stringInfo, objEx, out stringStatus, out stringOutputResult);
                objEx = null;
                return null;
            }
            finally
            {
                objReportSetup = null;
                objDsDefaultValue = null;
                objType = null;
                objMethodInfo = null;
                objParam = null;
                objDataset = null;
            }
        }

        /// <summary>
        /// Returns a paged report setup list through the "ListReportSetupR1V1" setting. Unlike the
        /// warrant and sales lists, the argument array has seven slots and stringOrderBy is not
        /// placed in it, so the provider method must accept exactly these seven arguments in this
        /// order.
        /// </summary>
        [OperationBehavior(Impersonation = ImpersonationOption.Allowed, TransactionAutoComplete = true)]
        public System.Data.DataSet ListReportSetupR1V1(string stringExpression, string stringOrderBy,
                                                       int intRecordFrom, int intRecordTo, out int intRecordCount,
                                                       string[] stringInfo, out string stringStatus,
                                                       out string[] stringOutputResult)
        {
            clsReportSetup objReportSetup;

            System.Data.DataSet objDataset = new System.Data.DataSet();
            Type objType;
            System.Reflection.MethodInfo objMethodInfo;
            object[] objParam = new object[7];
            intRecordCount = 0;
            object objReturnValue;
            try
            {
                stringMethodName = GetKeyValue(stringInfo, "Admin", "ListReportSetupR1V1", out stringStatus,
                                               out stringOutputResult);

                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                if (stringMethodName != null)
                {
                    objReportSetup = new clsReportSetup();
                    objType = typeof(clsReportSetup);
                    objMethodInfo = objType.GetMethod(stringMethodName);

                    objParam[0] = stringExpression;
                    // Slot positions are one lower than in the other lists: the count is in slot
                    // 4, the status in slot 5 and the result array in slot 6.
                    objParam[1] = stringInfo;
                    objParam[2] = intRecordFrom;
                    objParam[3] = intRecordTo;
                    objParam[4] = intRecordCount;
                    objParam[5] = null;
                    objParam[6] = null;

                    objReturnValue = objMethodInfo.Invoke(objReportSetup, objParam);

                    if (objReturnValue != null && ((System.Data.DataSet) objReturnValue).Tables.Count > 0)
                    {
                        objDataset = (System.Data.DataSet) objReturnValue;
                    }

                    // The count comes from slot 4 here, not slot 5; a null slot gives 0.
                    intRecordCount = Convert.ToInt32(objParam[4]);

                    stringStatus = objParam[5].ToString();
                    stringOutputResult = (string[]) objParam[6];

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
            catch (Exception objEx)
            {
                Exception(stringInfo, objEx, out stringStatus, out stringOutputResult);
                objEx = null;
                return null;
            }
            finally
            {
                objReportSetup = null;
                objDataset = null;
                objType = null;
                objMethodInfo = null;
                objParam = null;
                objReturnValue = null;
            }
        }

        /// <summary>
        /// Fetches the latest report setup record by stringID alone through
        /// "GetReportSetupLastRecordR1V1". The argument array has four slots, so the status and
        /// result sit in slots 2 and 3.
        /// </summary>
        [OperationBehavior(Impersonation = ImpersonationOption.Allowed, TransactionAutoComplete = true)]
        public System.Data.DataSet GetReportSetupLastRecordR1V1(string stringID, string[] stringInfo,
                                                                out string stringStatus, out string[] stringOutputResult)
        {
            clsReportSetup objReportSetup;

            System.Data.DataSet objDataset = new System.Data.DataSet(), objDsDefaultValue;
            Type objType;
            System.Reflection.MethodInfo objMethodInfo;
            object[] objParam = new object[4];
            object objReturnValue;
            try
            {
                stringMethodName = GetKeyValue(stringInfo, "Admin", "GetReportSetupLastRecordR1V1", out stringStatus,
                                               out stringOutputResult);

                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                if (stringMethodName != null)
                {
                    objReportSetup = new clsReportSetup();
                    objType = typeof(clsReportSetup);

                    objParam[0] = stringID;
                    objParam[1] = stringInfo;
                    objParam[2] = null;
                    objParam[3] = null;

                    objMethodInfo = objType.GetMethod(stringMethodName);

                    objReturnValue = objMethodInfo.Invoke(objReportSetup, objParam);

                    if (objReturnValue != null && ((System.Data.DataSet) objReturnValue).Tables.Count > 0)
                    {
                        objDataset = (System.Data.DataSet) objReturnValue;
                        // Naming the table "t1" pairs it with the defaults table of that name
                        // during Merge.
                        objDataset.Tables[0].TableName = "t1";

                        objDsDefaultValue = GetDefaultValues(stringInfo, "Admin", true, out stringStatus,
                                                             out stringOutputResult);

                        if (stringStatus != "SUCCESS")
                        {
                            return null;
                        }

                        // Ignore drops any schema the defaults lack, and matching rows take the
                        // incoming values.
                        objDsDefaultValue.Merge(objDataset, false, System.Data.MissingSchemaAction.Ignore);

                        objDataset = objDsDefaultValue;
                    }

                    stringOutputResult = (string[]) objParam[3];
                    // The status comes from slot 2 and overwrites the defaults status.
                    stringStatus = objParam[2].ToString();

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
            catch (Exception objEx)
            {
                Exception(stringInfo, objEx, out stringStatus, out stringOutputResult);
                objEx = null;
                return null;
            }
            finally
            {
                objDataset = null;
                objType = null;
                objMethodInfo = null;
                objParam = null;
                objReturnValue = null;
                objReportSetup = null;
                objDataset = null;
                objDsDefaultValue = null;
            }
        }

        /// <summary>
        /// Saves report setup data through "DataManipulationReportSetupR1V2". It uses the same flow
        /// and argument layout as the R1V1 save; only the settings key differs.
        /// </summary>
        [OperationBehavior(Impersonation = ImpersonationOption.Allowed, TransactionAutoComplete = true)]
        public string DataManipulationReportSetupR1V2(System.Data.DataSet objDataset, string[] stringInfo,
                                                      out string stringStatus, out string[] stringOutputResult)
        {
            clsReportSetup objReportSetup;
            Type objType;
            System.Data.DataSet objDsDefaultValue;
            System.Reflection.MethodInfo objMethodInfo;
            object[] objParam = new object[5];
            try
            {
                stringMethodName = GetKeyValue(stringInfo, "Admin", "DataManipulationReportSetupR1V2", out stringStatus,
                                               out stringOutputResult);

                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                if (stringMethodName != null)
                {
                    objReportSetup = new clsReportSetup();
                    objType = typeof(clsReportSetup);

                    // As in the other saves, the caller's DataSet is left without relations and
                    // with constraints off.
                    objDataset.Relations.Clear();
                    objDataset.EnforceConstraints = false;

                    objDsDefaultValue = GetDefaultValues(stringInfo, "Admin", false, out stringStatus,
                                                         out stringOutputResult);

                    if (stringStatus != "SUCCESS")
                    {
                        return stringStatus;
                    }

                    objParam[0] = objDataset;
                    objParam[1] = objDsDefaultValue;
                    objParam[2] = stringInfo;
                    objParam[3] = null;
                    objParam[4] = null;

                    objMethodInfo = objType.GetMethod(stringMethodName);
                    objMethodInfo.Invoke(objReportSetup, objParam);
                    stringOutputResult = (string[]) objParam[4];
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
            catch (Exception objEx)
            {
                Exception(stringInfo, objEx, out stringStatus, out stringOutputResult);
                objEx = null;
                return null;
            }
            finally
            {
                objReportSetup = null;
                objDsDefaultValue = null;
                objType = null;
                objMethodInfo = null;
                objParam = null;
                objDataset = null;
            }
        }

        /// <summary>
        /// Works like GetReportSetupLastRecordR1V1 but through "GetReportSetupLastRecordR1V2". The
        /// provider dataset here is expected to carry two tables, which are renamed "t1" and "t2"
        /// for merging.
        /// </summary>
        [OperationBehavior(Impersonation = ImpersonationOption.Allowed, TransactionAutoComplete = true)]
        public System.Data.DataSet GetReportSetupLastRecordR1V2(string stringID, string[] stringInfo,
                                                                out string stringStatus, out string[] stringOutputResult)
        {
            clsReportSetup objReportSetup;

            System.Data.DataSet objDataset = new System.Data.DataSet(), objDsDefaultValue;
            Type objType;
            System.Reflection.MethodInfo objMethodInfo;
            object[] objParam = new object[4];
            object objReturnValue;
            try
            {
                stringMethodName = GetKeyValue(stringInfo, "Admin", "GetReportSetupLastRecordR1V2", out stringStatus,
                                               out stringOutputResult);

                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                if (stringMethodName != null)
                {
                    objReportSetup = new clsReportSetup();
                    objType = typeof(clsReportSetup);

                    objParam[0] = stringID;
                    objParam[1] = stringInfo;
                    objParam[2] = null;
                    objParam[3] = null;

                    objMethodInfo = objType.GetMethod(stringMethodName);

                    objReturnValue = objMethodInfo.Invoke(objReportSetup, objParam);

                    if (objReturnValue != null && ((System.Data.DataSet) objReturnValue).Tables.Count > 0)
                    {
                        objDataset = (System.Data.DataSet) objReturnValue;
                        objDataset.Tables[0].TableName = "t1";
                        // This needs at least two tables. A dataset with exactly one table passes
                        // the Tables.Count check above, then indexing Tables[1] throws and the
                        // catch returns null.
                        objDataset.Tables[1].TableName = "t2";

                        objDsDefaultValue = GetDefaultValues(stringInfo, "Admin", true, out stringStatus,
                                                             out stringOutputResult);

                        if (stringStatus != "SUCCESS")
                        {
                            return null;
                        }

                        // Both renamed tables are merged. A third table keeps its provider name
                        // and is dropped by Ignore unless the defaults have a table with that
                        // name.
                        objDsDefaultValue.Merge(objDataset, false, System.Data.MissingSchemaAction.Ignore);

                        objDataset = objDsDefaultValue;
                    }

                    stringOutputResult = (string[]) objParam[3];
                    // The provider's status from slot 2 replaces the defaults status.
                    stringStatus = objParam[2].ToString();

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
            catch (Exception objEx)
            {
                Exception(stringInfo, objEx, out stringStatus, out stringOutputResult);
                objEx = null;
                return null;
            }
            finally
            {
                objDataset = null;
                objType = null;
                objMethodInfo = null;
                objParam = null;
                objReturnValue = null;
                objReportSetup = null;
                objDataset = null;
                objDsDefaultValue = null;
            }
        }

        /// <summary>
        /// Saves report setup data through "DataManipulationReportSetupR1V21". It uses the same
        /// flow and argument layout as the other report setup saves.
        /// </summary>
        [OperationBehavior(Impersonation = ImpersonationOption.Allowed, TransactionAutoComplete = true)]
        public string DataManipulationReportSetupR1V21(System.Data.DataSet objDataset, string[] stringInfo,
                                                       out string stringStatus, out string[] stringOutputResult)
        {
            clsReportSetup objReportSetup;
            Type objType;
            System.Data.DataSet objDsDefaultValue;
            System.Reflection.MethodInfo objMethodInfo;
            object[] objParam = new object[5];
            try
            {
                stringMethodName = GetKeyValue(stringInfo, "Admin", "DataManipulationReportSetupR1V21", out stringStatus,
                                               out stringOutputResult);

                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                if (stringMethodName != null)
                {
                    objReportSetup = new clsReportSetup();
                    objType = typeof(clsReportSetup);

                    // Relations are removed and constraints turned off on the caller's dataset
                    // before defaults are fetched.
                    objDataset.Relations.Clear();
                    objDataset.EnforceConstraints = false;

                    objDsDefaultValue = GetDefaultValues(stringInfo, "Admin", false, out stringStatus,
                                                         out stringOutputResult);

                    if (stringStatus != "SUCCESS")
                    {
                        return stringStatus;
                    }

                    objParam[0] = objDataset;
                    objParam[1] = objDsDefaultValue;
                    objParam[2] = stringInfo;
                    objParam[3] = null;
                    objParam[4] = null;

                    objMethodInfo = objType.GetMethod(stringMethodName);
                    objMethodInfo.Invoke(objReportSetup, objParam);
                    stringOutputResult = (string[]) objParam[4];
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
            catch (Exception objEx)
            {
                Exception(stringInfo, objEx, out stringStatus, out stringOutputResult);
                objEx = null;
                return null;
            }
            finally
            {
                objReportSetup = null;
                objDsDefaultValue = null;
                objType = null;
                objMethodInfo = null;
                objParam = null;
                objDataset = null;
            }
        }

        /// <summary>
        /// Saves loyalty rules through clsLoyaltyRules and "DataManipulationLoyaltyRulesR1V1". The
        /// argument layout is the same as the other saves: data, defaults, info, status slot,
        /// result slot.
        /// </summary>
        [OperationBehavior(Impersonation = ImpersonationOption.Allowed, TransactionAutoComplete = true)]
        public string DataManipulationLoyaltyRulesR1V1(System.Data.DataSet objDataset, string[] stringInfo,
                                                       out string stringStatus, out string[] stringOutputResult)
        {
            clsLoyaltyRules objLoyaltyRules;
            Type objType;
            System.Data.DataSet objDsDefaultValue;
            System.Reflection.MethodInfo objMethodInfo;
            object[] objParam = new object[5];
            try
            {
                stringMethodName = GetKeyValue(stringInfo, "Admin", "DataManipulationLoyaltyRulesR1V1", out stringStatus,
                                               out stringOutputResult);

                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                if (stringMethodName != null)
                {
                    objLoyaltyRules = new clsLoyaltyRules();
                    objType = typeof(clsLoyaltyRules);

                    // The caller's DataSet is changed in place, as in the other saves.
                    objDataset.Relations.Clear();
                    objDataset.EnforceConstraints = false;

                    objDsDefaultValue = GetDefaultValues(stringInfo, "Admin", false, out stringStatus,
                                                         out stringOutputResult);

                    if (stringStatus != "SUCCESS")
                    {
                        return stringStatus;
                    }

                    objParam[0] = objDataset;
                    objParam[1] = objDsDefaultValue;
                    objParam[2] = stringInfo;
                    objParam[3] = null;
                    objParam[4] = null;

                    objMethodInfo = objType.GetMethod(stringMethodName);
                    objMethodInfo.Invoke(objLoyaltyRules, objParam);
                    stringOutputResult = (string[]) objParam[4];
                    // Status slot 3 becomes both the out status and the return value.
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
            catch (Exception objEx)
            {
                Exception(stringInfo, objEx, out stringStatus, out stringOutputResult);
                objEx = null;
                // The catch path returns null while the Exception helper fills the out values.
                return null;
            }
            finally
            {
                objLoyaltyRules = null;
                objDsDefaultValue = null;
                objType = null;
                objMethodInfo = null;
                objParam = null;
                objDataset = null;
            }
        }
    }
}
