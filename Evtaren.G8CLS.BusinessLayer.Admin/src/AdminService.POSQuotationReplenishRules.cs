/*
 * Runs admin operations on POS, quotation and replenish rules by looking up, at run time, which
 * data-provider method to call and then invoking it by reflection. Each operation first asks
 * GetKeyValue for a method name keyed by "Admin" and its own operation name. It stops if that
 * lookup does not report SUCCESS; otherwise it builds an object array whose order must match the
 * target method's parameters exactly. Status and output messages come back through slots of that
 * array, which the invoked method writes as ref or out parameters. List operations return a page
 * and a total count, last-record operations merge the fetched record into default values from
 * GetDefaultValues, and data-manipulation operations pass a DataSet plus defaults and return only
 * a status. Any exception raised in a try block goes to an exception helper, and the operation
 * returns null.
 */
using System;
using System.Data;
using System.ServiceModel;
using Evtaren.G8CLS.DataProvider.Admin;
using Evtaren.G8CLS.DataProvider.Common;

namespace Evtaren.G8CLS.BusinessLayer.Admin
{
    public partial class AdminService : clsCommonFunction, IAdminService
    {
        /// <summary>
        /// This method service will list the POS rule which will have the pagination concept.
        /// </summary>
        /// <param name="stringExpression">Contains the search conditions.</param>
        /// <param name="stringOrderby">Contains the Order by clause.</param>               
        /// <param name="intRecordFrom">The number of records to be fetched from.</param>
        /// <param name="intRecordTo">The number of records to be fetched to.</param>
        /// <param name="intRecordCount">The total number of records that will be fetched.</param>
        /// <returns>returns the whole dataset in the asp.net webservice format.
        /// </returns>
        [OperationBehavior(Impersonation = System.ServiceModel.ImpersonationOption.Allowed,
        TransactionAutoComplete = true)]
        public DataSet ListPOSRuleR1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string [] stringOutputResult)
        {
            // Locals are declared before the try so the finally block can reach them. A new
            // provider instance is created for each call and becomes the target of the reflected
            // invocation.
            clsPOSRule objclsPOSRule;
            DataSet objDataset;
            // intRecordCount is an out parameter, so it is set before the try. The catch path
            // never assigns it, so a caller that hits an exception sees this 0.
            intRecordCount = 0;
          
            try
            {

                System.Type mytype;
                System.Reflection.MethodInfo methodinfo;
                // Eight slots in the order the target method expects: expression, order by,
                // stringInfo, from, to, then record count, status and output result. The last
                // three come back filled in when the target declares them ref or out.
                object[] param = new object[8];
                objDataset = new DataSet();
                objclsPOSRule = new clsPOSRule();
                // GetKeyValue's out parameter replaces this array on the next line. What the
                // caller finally sees comes from that lookup, the invoked method, the error branch
                // or the exception helper.
                stringOutputResult = new string[3];
                
                // stringMethodName is not a local, so each call on the same AdminService object
                // overwrites it. The key pairs the "Admin" section with this operation's own name,
                // so each operation can be pointed at a different provider method by changing the
                // stored value.
                stringMethodName = GetKeyValue(stringInfo, "Admin", "ListPOSRuleR1V1", out stringStatus, out stringOutputResult);
                // A non-SUCCESS lookup ends here with null. stringStatus and stringOutputResult
                // stay exactly as GetKeyValue set them, and intRecordCount stays 0.
                if (stringStatus != "SUCCESS") return null;

                // A SUCCESS lookup that yields no name is handled in the else branch, which builds
                // a FAILED status and a fixed message locally.
                if (stringMethodName != null)
                {
                    mytype = typeof(clsPOSRule);
                    // GetMethod(string) matches public members by name alone. If no such method
                    // exists it returns null and the Invoke below throws, which lands in the
                    // catch. An overloaded name makes GetMethod throw AmbiguousMatchException,
                    // which is also caught.
                    methodinfo = mytype.GetMethod(stringMethodName);
                    param[0] = stringExpression;
                    param[1] = stringOrderby;
                    param[2] = stringInfo;
                    param[3] = intRecordFrom;
                    param[4] = intRecordTo;
                    // The slot starts as a boxed 0. When the target's sixth parameter is ref or
                    // out, Invoke replaces this slot with the value the method assigned.
                    param[5] = intRecordCount;
                    param[6] = null;
                    param[7] = null;
                    // An exception thrown inside the provider method reaches the catch wrapped in
                    // TargetInvocationException, so the exception helper receives the wrapper
                    // rather than the inner exception.
                    object objectResult = methodinfo.Invoke(objclsPOSRule, param);

                    // Only a non-null result with at least one table is used; otherwise the empty
                    // DataSet created above is returned. Example: a result with one table and 57
                    // written into slot 5 gives the caller that DataSet and intRecordCount 57. A
                    // result with no tables gives an empty DataSet and a count of 0, even if slot
                    // 5 was set.
                    if ((objectResult != null) && ((DataSet)objectResult).Tables.Count > 0)
                    {
                        objDataset = ((DataSet)objectResult);
                        // Convert.ToInt32 unboxes the int that Invoke wrote back and turns a null
                        // slot into 0.
                        intRecordCount = Convert.ToInt32(param[5]);
                    }

                    // Status is read outside the tables check, so it is reported for empty results
                    // too. If slot 6 is left null, ToString throws and the call ends in the catch
                    // with a null DataSet.
                    stringStatus = param[6].ToString(); 
                    stringOutputResult = ((string[])param[7]);
                    
                    // The finally block sets objDataset to null only after this return value has
                    // been evaluated, so the DataSet already chosen for return is unaffected.
                    return objDataset;
                }
                else
                {
                    // This branch builds its own three-element result: a category, a message and a
                    // null third entry. This is the same shape as the arrays the other operations
                    // allocate for stringOutputResult.
                    stringStatus = "FAILED";
                    stringOutputResult = new string[3];
                    stringOutputResult[0] = "Error";
                    stringOutputResult[1] = "Could not able reterive the method name from Admin settings.";
                    stringOutputResult[2] = null;
                    intRecordCount = 0;
                    return null;
                  
                }
            }
            

            catch (Exception objException)
            {
                // The helper must assign both out parameters, so whatever it writes becomes the
                // status and messages returned with the null DataSet. intRecordCount keeps the 0
                // set before the try.
                base.Exceptions(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                objclsPOSRule = null;
                objDataset = null;
            }
        }

        /// <summary>
        /// Fetches a POS rule record for the three identifier strings through the configured
        /// provider method. It then overlays that record onto the default-values DataSet, so the
        /// caller receives defaults and the record together in one DataSet. Unlike the list
        /// operation, no count is returned; slots 4 and 5 carry status and output back.
        /// </summary>
        [OperationBehavior(Impersonation = System.ServiceModel.ImpersonationOption.Allowed,
      TransactionAutoComplete = true)]
        public DataSet GetPOSRuleLastRecordR1V1(string stringID, string stringBetrnt_Id, string stringTrans_type_Id,string[] stringInfo, out string stringStatus, out string [] stringOutputResult)
        {
            clsPOSRule objclsPOSRule;
            DataSet objDataset, objDatasetAll;
            try
            {
                System.Type mytype;
                System.Reflection.MethodInfo methodinfo;
                // Six slots: the three identifiers, stringInfo, then status (slot 4) and output
                // result (slot 5), which the invoked method fills in.
                object[] param = new object[6];
                stringOutputResult = new string [3];
                objDataset = new DataSet();
                objclsPOSRule = new clsPOSRule();
                stringMethodName = GetKeyValue(stringInfo, "Admin", "GetPOSRuleLastRecordR1V1", out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                if (stringMethodName != null)
                {
                    mytype = typeof(clsPOSRule);
                    param[0] = stringID;
                    param[1] = stringBetrnt_Id;
                    param[2] = stringTrans_type_Id;
                    param[3] = stringInfo;
                    param[4] = null;
                    param[5] = null;
                    methodinfo = mytype.GetMethod(stringMethodName);
                    object objectResult = methodinfo.Invoke(objclsPOSRule, param);

                    if ((objectResult != null) && ((DataSet)objectResult).Tables.Count > 0)
                    {
                        // Merge pairs tables by name. Renaming the first table to t1 lets it match
                        // a t1 table in the defaults; without the rename, the record would only be
                        // kept if its original table name already existed there.
                        objDataset = ((DataSet)objectResult); objDataset.Tables[0].TableName = "t1";

                        // The true flag differs from the false passed by the data-manipulation
                        // operations. This call also overwrites stringStatus and
                        // stringOutputResult, so a failure here returns null with
                        // GetDefaultValues' messages.
                        objDatasetAll = GetDefaultValues(stringInfo, "Admin", true, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return null;
                        // With preserveChanges false, rows from the fetched record replace rows
                        // with the same primary key in the defaults, and other rows are added.
                        // MissingSchemaAction.Ignore drops any record column or table the defaults
                        // schema lacks. For example, a record column absent from t1 in the
                        // defaults is left out of the result.
                        objDatasetAll.Merge(objDataset, false, MissingSchemaAction.Ignore);
                        objDataset = objDatasetAll;
                    }

                    // When the provider returns null or a DataSet with no tables, the empty
                    // DataSet created earlier is returned without default values. In every
                    // non-exception case, status and output come from slots 4 and 5, replacing
                    // whatever GetDefaultValues reported.
                    stringOutputResult = ((string[])param[5]);
                    stringStatus = param[4].ToString();

                    return objDataset;
                }
                else
                {
                    stringStatus = "FAILED";
                    stringOutputResult = new string[3];
                    stringOutputResult[0] = "Error";
                    stringOutputResult[1] = "Could not able reterive the method name from Admin settings.";
                    stringOutputResult[2] = null; return null;
                }
            }
            catch (Exception objException)
            {
                base.Exceptions(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                objDataset = null;
                objDataset = null;
                objDataset = null;
                objDatasetAll = null;
                objclsPOSRule = null;
            }
        }

        /// <summary>
        /// Passes a supplied DataSet, with defaults from GetDefaultValues, to the configured
        /// provider method and returns the status that method writes back. The R2 to R5 variants
        /// below run the same steps and differ only in the key looked up, so each can be routed to
        /// a different provider method.
        /// </summary>
        [OperationBehavior(Impersonation = System.ServiceModel.ImpersonationOption.Allowed,
      TransactionAutoComplete = true)]
        public string DataManipulationPOSRuleR1V21(DataSet objDataset, string[] stringInfo, out string stringStatus, out string [] stringOutputResult)
        {
            clsPOSRule objclsPOSRule;
            try
            {
                System.Type mytype;
                System.Reflection.MethodInfo methodinfo;
                // Five slots: the DataSet to process, the defaults, stringInfo, then status (slot
                // 3) and output result (slot 4), which the provider method writes back.
                object[] param = new object[5];
                DataSet objDatasetDefault;
                objclsPOSRule = new clsPOSRule();
                stringOutputResult = new string[3]; 
                stringMethodName = GetKeyValue(stringInfo, "Admin", "DataManipulationPOSRuleR1V21", out stringStatus, out stringOutputResult);
                // This path returns null rather than the status string. Callers must therefore
                // treat both a null return and a non-SUCCESS string as failure; stringStatus
                // carries the reason in both cases.
                if (stringStatus != "SUCCESS") return null;
                if (stringMethodName != null)
                {
                    mytype = typeof(clsPOSRule);
                    // Relations are removed and constraint checking is switched off on the passed
                    // DataSet before handing it over. This lets the provider add, change or delete
                    // rows in any order without relation, unique or foreign-key checks failing
                    // part way. The object stays in this state after the call.
                    objDataset.Relations.Clear();
                    objDataset.EnforceConstraints = false;
                    // Passes false where the last-record operations pass true. A failure here
                    // returns null together with GetDefaultValues' status and messages.
                    objDatasetDefault = GetDefaultValues(stringInfo, "Admin", false, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                    param[0] = objDataset;
                    param[1] = objDatasetDefault;
                    param[2] = stringInfo;
                    param[3] = null;
                    param[4] = null;

                    methodinfo = mytype.GetMethod(stringMethodName);
                    // The value Invoke returns is discarded; the only results are what the
                    // provider method writes into slots 3 and 4.
                    methodinfo.Invoke(objclsPOSRule, param);
                    stringOutputResult = ((string[])param[4]);
                    stringStatus = param[3].ToString();
                    // The returned string is the same value as stringStatus, so success or failure
                    // is reported both as the return value and through the out parameter.
                    return stringStatus;

                }
                else
                {
                    // A SUCCESS lookup with no method name returns the string FAILED rather than
                    // null. A caller can therefore tell this case apart from a failed lookup by
                    // the return value alone.
                    stringStatus = "FAILED";
                    stringOutputResult = new string[3];
                    stringOutputResult[0] = "Error";
                    stringOutputResult[1] = "Could not able reterive the method name from Admin settings.";
                    stringOutputResult[2] = null;
                    return stringStatus;
                }
            }
            catch (Exception objException)
            {
                // Any exception, including a wrapped provider exception, ends with a null return.
                // The helper supplies the status and output through its out parameters.
                base.Exceptions(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                objclsPOSRule = null;
            }
        }
        /// <summary>
        /// Same sequence as DataManipulationPOSRuleR1V21; only the key DataManipulationPOSRuleR2V21
        /// differs. The provider method that runs is whatever that key resolves to.
        /// </summary>
        [OperationBehavior(Impersonation = System.ServiceModel.ImpersonationOption.Allowed,
      TransactionAutoComplete = true)]
        public string DataManipulationPOSRuleR2V21(DataSet objDataset, string[] stringInfo, out string stringStatus, out string [] stringOutputResult)
        {
            clsPOSRule objclsPOSRule;
            try
            {
                System.Type mytype;
                System.Reflection.MethodInfo methodinfo;
                object[] param = new object[5];
                DataSet objDatasetDefault;
                objclsPOSRule = new clsPOSRule();
                stringOutputResult = new string[3];
                stringMethodName = GetKeyValue(stringInfo, "Admin", "DataManipulationPOSRuleR2V21", out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                if (stringMethodName != null)
                {
                    mytype = typeof(clsPOSRule);
                    objDataset.Relations.Clear();
                    objDataset.EnforceConstraints = false;
                    objDatasetDefault = GetDefaultValues(stringInfo, "Admin", false, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;

                    param[0] = objDataset;
                    param[1] = objDatasetDefault;
                    param[2] = stringInfo;
                    param[3] = null;
                    param[4] = null;

                    methodinfo = mytype.GetMethod(stringMethodName);
                    // If the resolved method does not take exactly five parameters, Invoke throws
                    // TargetParameterCountException, which the catch below turns into a null
                    // return.
                    methodinfo.Invoke(objclsPOSRule, param);
                    stringOutputResult = ((string[])param[4]);
                    stringStatus = param[3].ToString();
                    return stringStatus;

                }
                else
                {
                    stringStatus = "FAILED";
                    stringOutputResult = new string[3];
                    stringOutputResult[0] = "Error";
                    stringOutputResult[1] = "Could not able reterive the method name from Admin settings.";
                    stringOutputResult[2] = null;
                    return stringStatus;
                }
            }
            catch (Exception objException)
            {
                base.Exceptions(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                objclsPOSRule = null;
            }
        }

        /// <summary>
        /// Same sequence as DataManipulationPOSRuleR1V21, keyed by DataManipulationPOSRuleR3V21. It
        /// shares that operation's null-versus-FAILED return rules.
        /// </summary>
        [OperationBehavior(Impersonation = System.ServiceModel.ImpersonationOption.Allowed,
      TransactionAutoComplete = true)]
        public string DataManipulationPOSRuleR3V21(DataSet objDataset, string[] stringInfo, out string stringStatus, out string [] stringOutputResult)
        {
            clsPOSRule objclsPOSRule;
            try
            {
                System.Type mytype;
                System.Reflection.MethodInfo methodinfo;
                object[] param = new object[5];
                DataSet objDatasetDefault;
                objclsPOSRule = new clsPOSRule();
                stringOutputResult = new string[3];
                stringMethodName = GetKeyValue(stringInfo, "Admin", "DataManipulationPOSRuleR3V21", out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                if (stringMethodName != null)
                {
                    mytype = typeof(clsPOSRule);
                    objDataset.Relations.Clear();
                    objDataset.EnforceConstraints = false;
                    objDatasetDefault = GetDefaultValues(stringInfo, "Admin", false, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;

                    param[0] = objDataset;
                    param[1] = objDatasetDefault;
                    param[2] = stringInfo;
                    param[3] = null;
                    param[4] = null;

                    methodinfo = mytype.GetMethod(stringMethodName);
                    // If an argument's type does not match the resolved method's parameter, Invoke
                    // throws ArgumentException, which the catch handles like any other error.
                    methodinfo.Invoke(objclsPOSRule, param);
                    stringOutputResult = ((string[])param[4]);
                    stringStatus = param[3].ToString();
                    return stringStatus;

                }
                else
                {
                    stringStatus = "FAILED";
                    stringOutputResult = new string[3];
                    stringOutputResult[0] = "Error";
                    stringOutputResult[1] = "Could not able reterive the method name from Admin settings.";
                    stringOutputResult[2] = null;
                    return stringStatus;
                }
            }
            catch (Exception objException)
            {
                base.Exceptions(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                objclsPOSRule = null; 
            }
        }

        /// <summary>
        /// Same sequence as DataManipulationPOSRuleR1V21, keyed by DataManipulationPOSRuleR4V21.
        /// </summary>
        [OperationBehavior(Impersonation = System.ServiceModel.ImpersonationOption.Allowed,
    TransactionAutoComplete = true)]
        public string DataManipulationPOSRuleR4V21(DataSet objDataset, string[] stringInfo, out string stringStatus, out string [] stringOutputResult)
        {
            clsPOSRule objclsPOSRule;
            try
            {
                System.Type mytype;
                System.Reflection.MethodInfo methodinfo;
                object[] param = new object[5];
                DataSet objDatasetDefault;
                objclsPOSRule = new clsPOSRule();
                stringOutputResult = new string[3];
                stringMethodName = GetKeyValue(stringInfo, "Admin", "DataManipulationPOSRuleR4V21", out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                if (stringMethodName != null)
                {
                    mytype = typeof(clsPOSRule);
                    objDataset.Relations.Clear();
                    objDataset.EnforceConstraints = false;
                    objDatasetDefault = GetDefaultValues(stringInfo, "Admin", false, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;

                    param[0] = objDataset;
                    param[1] = objDatasetDefault;
                    param[2] = stringInfo;
                    param[3] = null;
                    param[4] = null;

                    methodinfo = mytype.GetMethod(stringMethodName);
                    methodinfo.Invoke(objclsPOSRule, param);
                    // Casting a null slot to string[] yields null, so if the provider leaves slot
                    // 4 unset, the caller receives a null output array alongside the status.
                    stringOutputResult = ((string[])param[4]);
                    stringStatus = param[3].ToString();
                    return stringStatus;

                }
                else
                {
                    stringStatus = "FAILED";
                    stringOutputResult = new string[3];
                    stringOutputResult[0] = "Error";
                    stringOutputResult[1] = "Could not able reterive the method name from Admin settings.";
                    stringOutputResult[2] = null;
                    return stringStatus;
                }
            }
            catch (Exception objException)
            {
                base.Exceptions(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                objclsPOSRule = null;
            }
        }
        /// <summary>
        /// Same sequence as DataManipulationPOSRuleR1V21, keyed by DataManipulationPOSRuleR5V21.
        /// </summary>
        [OperationBehavior(Impersonation = System.ServiceModel.ImpersonationOption.Allowed,
    TransactionAutoComplete = true)]
        public string DataManipulationPOSRuleR5V21(DataSet objDataset, string[] stringInfo, out string stringStatus, out string [] stringOutputResult)
        {
            clsPOSRule objclsPOSRule;
            try
            {
                System.Type mytype;
                System.Reflection.MethodInfo methodinfo;
                object[] param = new object[5];
                DataSet objDatasetDefault;
                objclsPOSRule = new clsPOSRule(); 
                stringOutputResult = new string[3];
                stringMethodName = GetKeyValue(stringInfo, "Admin", "DataManipulationPOSRuleR5V21", out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                if (stringMethodName != null)
                {
                    mytype = typeof(clsPOSRule);
                    objDataset.Relations.Clear();
                    objDataset.EnforceConstraints = false;
                    objDatasetDefault = GetDefaultValues(stringInfo, "Admin", false, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;

                    param[0] = objDataset;
                    param[1] = objDatasetDefault;
                    param[2] = stringInfo;
                    param[3] = null;
                    param[4] = null;

                    methodinfo = mytype.GetMethod(stringMethodName);
                    // The DataSet in slot 0 is passed as a reference. Any changes the provider
                    // makes to its rows are visible through objDataset after the call, even though
                    // only the status is returned.
                    methodinfo.Invoke(objclsPOSRule, param);
                    stringOutputResult = ((string[])param[4]);
                    stringStatus = param[3].ToString();
                    return stringStatus;

                }
                else
                {
                    stringStatus = "FAILED";
                    stringOutputResult = new string[3];
                    stringOutputResult[0] = "Error";
                    stringOutputResult[1] = "Could not able reterive the method name from Admin settings.";
                    stringOutputResult[2] = null;
                    return stringStatus;
                }
            }
            catch (Exception objException)
            {
                base.Exceptions(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                objclsPOSRule = null;
            }
        }

        /// <summary>
        /// Same flow as the POS data-manipulation operations, applied to clsQuotationRule, with
        /// three differences. The provider is created only after a successful lookup. A
        /// GetDefaultValues failure returns the status string instead of null. Errors go to
        /// Exception rather than base.Exceptions.
        /// </summary>
        [OperationBehavior(Impersonation = System.ServiceModel.ImpersonationOption.Allowed,
                TransactionAutoComplete = true)]
        public string DataManipulationQuotationRuleR1V1(DataSet objDataset, string[] stringInfo, out string stringStatus, out string [] stringOutputResult)
        {
            clsQuotationRule objclsQuotationRule;
            try
            {
               stringMethodName = GetKeyValue(stringInfo, "Admin", "DataManipulationQuotationRuleR1V1", out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                if (stringMethodName != null)
                {
                    objclsQuotationRule = new clsQuotationRule();
                    System.Type mytype;
                    System.Reflection.MethodInfo methodinfo;
                    object[] param = new object[5];
                    DataSet objDatasetDefault;

                    mytype = typeof(clsQuotationRule);
                    objDataset.Relations.Clear();
                    objDataset.EnforceConstraints = false;
                    objDatasetDefault = GetDefaultValues(stringInfo, "Admin", false, out stringStatus, out stringOutputResult);
                    // Unlike the other data-manipulation operations, this failure path returns the
                    // status string, so the return value is non-null and not SUCCESS.
                    if (stringStatus != "SUCCESS") return stringStatus;
                    param[0] = objDataset;
                    param[1] = objDatasetDefault;
                    param[2] = stringInfo;
                    param[3] = null;
                    param[4] = null;


                    methodinfo = mytype.GetMethod(stringMethodName);
                    methodinfo.Invoke(objclsQuotationRule, param);

                    stringOutputResult = ((string[])param[4]);
                    stringStatus = param[3].ToString();

                    return stringStatus;
                }
                else
                {
                    stringStatus = "FAILED";
                    // No new array is allocated here, so these writes go into the array
                    // GetKeyValue passed out. That array must exist and hold at least three
                    // entries; otherwise the assignment throws and the catch takes over.
                    stringOutputResult[0] = "Error";
                    stringOutputResult[1] = "Could not able reterive the method name from Admin settings.";
                    stringOutputResult[2] = null;
                    return stringStatus;
                }
            }
            catch (Exception objException)
            {
                // The quotation operations use Exception rather than base.Exceptions. It assigns
                // both status and output result through out parameters before the method returns
                // null.
                Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                objclsQuotationRule = null;
            }
        }


        #region QuotationRule
        /// <summary>
        /// This method service will list the Quotation rule which will have the pagination concept.
        /// used in Web services format.
        /// </summary>
        /// <param name="stringExpression">Contains the search conditions.</param>
        /// <param name="stringOrderby">Contains the Order by clause.</param>               
        /// <param name="intRecordFrom">The number of records to be fetched from.</param>
        /// <param name="intRecordTo">The number of records to be fetched to.</param>
        /// <param name="intRecordCount">The total number of records that will be fetched.</param>
        /// <returns>returns the whole dataset in the asp.net webservice format.
        /// </returns>
        [OperationBehavior(Impersonation = System.ServiceModel.ImpersonationOption.Allowed,
       TransactionAutoComplete = true)]
        public DataSet ListQuotationRuleR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string [] stringOutputResult)
        {
            // objDataset starts as an empty DataSet outside the try. stringOutputResult is not
            // allocated in advance, so the array the caller gets comes from GetKeyValue, the
            // provider method or the exception handler.
            clsQuotationRule objclsQuotationRule;
            DataSet objDataset = new DataSet();
             intRecordCount = 0;  
            try
            {
               stringMethodName = GetKeyValue(stringInfo, "Admin", "ListQuotationRuleR1V1", out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                if (stringMethodName != null)
                {
                    objclsQuotationRule = new clsQuotationRule();
                    System.Type mytype;
                    System.Reflection.MethodInfo methodinfo;
                    object[] param = new object[8];
                   
                    mytype = typeof(clsQuotationRule);
                    methodinfo = mytype.GetMethod(stringMethodName);
                    param[0] = stringExpression;
                    param[1] = stringOrderBy;
                    param[2] = stringInfo;
                    param[3] = intRecordFrom;
                    param[4] = intRecordTo;
                    param[5] = intRecordCount;
                    param[6] = null;
                    param[7] = null;
                    object objectResult = methodinfo.Invoke(objclsQuotationRule, param);

                    // Only the DataSet choice depends on the tables check here; the count on the
                    // next line is copied from slot 5 either way. Example: a result with no tables
                    // and 12 written into slot 5 gives an empty DataSet and intRecordCount 12,
                    // whereas the POS and replenish list operations would report 0.
                    if ((objectResult != null) && ((DataSet)objectResult).Tables.Count > 0)
                        objDataset = ((DataSet)objectResult); 
                    intRecordCount = Convert.ToInt32(param[5]);
                      
                    stringStatus = param[6].ToString();
                    stringOutputResult = ((string [])param[7]);

                    return objDataset;
                }
                else
                {
                    stringStatus = "FAILED";
                    // As in the quotation data-manipulation operation, this writes into the array
                    // returned by GetKeyValue, which must hold at least three entries.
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
                objclsQuotationRule = null;
            }
        }

        /// <summary>
        /// Same steps as GetPOSRuleLastRecordR1V1, but against clsQuotationRule. It fetches by the
        /// three identifiers, renames the first table to t1 and merges it into the defaults
        /// obtained with the true flag.
        /// </summary>
        [OperationBehavior(Impersonation = System.ServiceModel.ImpersonationOption.Allowed,
   TransactionAutoComplete = true)]
        public DataSet GetQuotationRuleLastRecordR1V1(string stringID, string stringBetrnt_Id, string stringTrans_type_Id, string[] stringInfo, out string stringStatus, out string [] stringOutputResult)
        {
            clsQuotationRule objclsQuotationRule;
            DataSet objDataset, objDatasetAll;
            try
            {
                objDataset = new DataSet();
               stringMethodName = GetKeyValue(stringInfo, "Admin", "GetQuotationRuleLastRecordR1V1", out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                if (stringMethodName != null)
                {
                    objclsQuotationRule = new clsQuotationRule();
                    System.Type mytype;
                    System.Reflection.MethodInfo methodinfo;
                    object[] param = new object[6];
                    
                    mytype = typeof(clsQuotationRule);

                    param[0] = stringID;
                    param[1] = stringBetrnt_Id;
                    param[2] = stringTrans_type_Id;
                    param[3] = stringInfo;
                    param[4] = null;
                    param[5] = null;

                    methodinfo = mytype.GetMethod(stringMethodName);
                    object objectResult = methodinfo.Invoke(objclsQuotationRule, param);

                    if ((objectResult != null) && ((DataSet)objectResult).Tables.Count > 0)
                    {
                        // Only the first table is renamed. Any further tables keep their names and
                        // survive the merge only if the defaults contain tables with those names;
                        // otherwise MissingSchemaAction.Ignore drops them.
                        objDataset = ((DataSet)objectResult); objDataset.Tables[0].TableName = "t1";

                        objDatasetAll = GetDefaultValues(stringInfo, "Admin", true, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return null;
                        objDatasetAll.Merge(objDataset, false, MissingSchemaAction.Ignore);
                        objDataset = objDatasetAll;
                    }
                    // Status and output from the provider replace those from GetDefaultValues, so
                    // a SUCCESS from the defaults lookup does not hide a provider failure.
                    stringOutputResult = ((string[])param[5]);
                    stringStatus = param[4].ToString(); 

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
            catch (Exception objException)
            {
                Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                objclsQuotationRule = null;
                objDataset = null;
                objDataset = null;
                objDatasetAll = null;
            }
        }
         #endregion
        #region ReplenishRule

        /// <summary>
        /// Same sequence as the POS data-manipulation operations, against clsReplenishRule. It
        /// looks up the method, clears relations and constraints on the supplied DataSet, fetches
        /// defaults with the false flag, invokes the method and returns the status from slot 3.
        /// </summary>
        [OperationBehavior(Impersonation = System.ServiceModel.ImpersonationOption.Allowed,
       TransactionAutoComplete = true)]
        public string DataManipulationReplenishRuleR1V1(DataSet objDataset,  string[] stringInfo, out string stringStatus, out string [] stringOutputResult)
        {
            clsReplenishRule objclsReplenishRule;
            try
            {
                System.Type mytype;
                System.Reflection.MethodInfo methodinfo;
                object[] param = new object[5];
                DataSet objDatasetDefault;
                objclsReplenishRule = new clsReplenishRule();
                stringOutputResult = new string[3];
               stringMethodName = GetKeyValue(stringInfo, "Admin", "DataManipulationReplenishRuleR1V1", out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                if (stringMethodName != null)
                {
                    mytype = typeof(clsReplenishRule);
                    objDataset.Relations.Clear(); 
                    objDataset.EnforceConstraints = false;
                    objDatasetDefault = GetDefaultValues(stringInfo, "Admin", false, out stringStatus, out stringOutputResult);
                    // A failure while loading defaults returns null here, matching the POS
                    // operations rather than the quotation operation, which returns the status
                    // string.
                    if (stringStatus != "SUCCESS") return null;

                    param[0] = objDataset;
                    param[1] = objDatasetDefault;
                    param[2] = stringInfo;
                    param[3] = null;
                    param[4] = null;
                     
                    methodinfo = mytype.GetMethod(stringMethodName);
                    // objclsReplenishRule is the invocation target: an instance method runs on
                    // this new object, while a static method would ignore it.
                    methodinfo.Invoke(objclsReplenishRule, param);
                    stringOutputResult = ((string[])param[4]);
                    stringStatus = param[3].ToString();
                    return stringStatus;
                }
                else
                {
                    stringStatus = "FAILED";
                    stringOutputResult = new string[3];
                    stringOutputResult[0] = "Error";
                    stringOutputResult[1] = "Could not able reterive the method name from Admin settings.";
                    stringOutputResult[2] = null;
                    return stringStatus;
                }
            }
            catch (Exception objException)
            {
                base.Exceptions(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                objclsReplenishRule = null;
            }
        }

        /// <summary>
        /// Paged listing over clsReplenishRule with the same slot layout as ListPOSRuleR1V1. As in
        /// the POS list, the count is copied only when the result has at least one table.
        /// </summary>
        [OperationBehavior(Impersonation = System.ServiceModel.ImpersonationOption.Allowed,
       TransactionAutoComplete = true)]
        public DataSet ListReplenishRuleR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string [] stringOutputResult)
        {
            clsReplenishRule objclsReplenishRule;
            DataSet objDataset = new DataSet();
            // Allocated before the try, but every path assigns stringOutputResult again before
            // returning: through GetKeyValue, the provider, the else branch or the exception
            // helper.
            stringOutputResult = new string[3];
            intRecordCount = 0;
            try
            {
               stringMethodName = GetKeyValue(stringInfo, "Admin", "ListReplenishRuleR1V1", out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                if (stringMethodName != null)
                {
                    objclsReplenishRule = new clsReplenishRule();
                    System.Type mytype;
                    System.Reflection.MethodInfo methodinfo;
                    object[] param = new object[8];
                    
                    mytype = typeof(clsReplenishRule);
                    methodinfo = mytype.GetMethod(stringMethodName);
                    param[0] = stringExpression;
                    param[1] = stringOrderBy;
                    param[2] = stringInfo;
                    param[3] = intRecordFrom;
                    param[4] = intRecordTo;
                    // Slot 5 starts at 0 and is replaced by Invoke only if the provider's sixth
                    // parameter is ref or out. Otherwise the 0 survives and becomes the reported
                    // count.
                    param[5] = intRecordCount;
                    param[6] = null;
                    param[7] = null;
                    object objectResult = methodinfo.Invoke(objclsReplenishRule, param);

                    if ((objectResult != null) && ((DataSet)objectResult).Tables.Count > 0)
                    {
                        objDataset = ((DataSet)objectResult);
                        intRecordCount = Convert.ToInt32(param[5]);
                    }
                    // Status and output are taken from the provider whether or not the result had
                    // tables, so an empty page can still carry SUCCESS.
                    stringStatus = param[6].ToString(); 
                    stringOutputResult = ((string[])param[7]);

                    return objDataset;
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

            catch (Exception objException)
            {
                base.Exceptions(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                objclsReplenishRule = null;
            }
        }
        #endregion


        /// <summary>
        /// Same flow as the other last-record operations, against clsReplenishRule. The arrays and
        /// the empty DataSet are set up before the lookup, but the provider instance is created
        /// only after the lookup succeeds.
        /// </summary>
        [OperationBehavior(Impersonation = System.ServiceModel.ImpersonationOption.Allowed,
   TransactionAutoComplete = true)]
        public DataSet GetReplenishRuleLastRecordR1V1(string stringID, string stringBetrnt_Id, string stringTrans_type_Id, string[] stringInfo, out string stringStatus, out string [] stringOutputResult)
        {
            clsReplenishRule objclsReplenishRule;
            DataSet objDataset,  objDatasetAll;
            try
            {
                System.Type mytype;
                System.Reflection.MethodInfo methodinfo;
                object[] param = new object[6];
                
                stringOutputResult = new string[3];
                objDataset = new DataSet();
               stringMethodName = GetKeyValue(stringInfo, "Admin", "GetReplenishRuleLastRecordR1V1", out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                if (stringMethodName != null)
                {
                    objclsReplenishRule = new clsReplenishRule(); 
                    mytype = typeof(clsReplenishRule);

                    param[0] = stringID;
                    param[1] = stringBetrnt_Id;
                    param[2] = stringTrans_type_Id;
                    param[3] = stringInfo;
                    param[4] = null;
                    param[5] = null;

                    methodinfo = mytype.GetMethod(stringMethodName);
                    object objectResult = methodinfo.Invoke(objclsReplenishRule, param);

                    if ((objectResult != null) && ((DataSet)objectResult).Tables.Count > 0)
                    {
                        objDataset = ((DataSet)objectResult); objDataset.Tables[0].TableName = "t1";

                        objDatasetAll = GetDefaultValues(stringInfo, "Admin", true, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return null;
                        // If the defaults contain no table named t1, none of the record's rows
                        // appear in the result, because Ignore discards the unmatched table along
                        // with its rows.
                        objDatasetAll.Merge(objDataset, false, MissingSchemaAction.Ignore);
                        objDataset = objDatasetAll;
                    } 
                    // When the provider returned nothing with tables, the empty DataSet from the
                    // start of the method is returned, not null, together with the provider's
                    // status.
                    stringOutputResult = ((string[])param[5]);
                    stringStatus = param[4].ToString(); 
                    return objDataset;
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
            catch (Exception objException)
            {
                base.Exceptions(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                objDataset = null;
                objDataset = null;
                objDataset = null;
                objDatasetAll = null;
                objclsReplenishRule = null;
            }
        }
    }
}
