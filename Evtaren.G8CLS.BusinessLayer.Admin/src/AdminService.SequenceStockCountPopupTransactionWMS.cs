/*
 * Exposes admin service operations for sequences, stock count strategies, service popup rules,
 * transaction configurators and WMS settings, and each one forwards its work to a business object
 * by reflection. Every operation first calls GetKeyValue with the "Admin" section and its own
 * operation name to get the name of the method to run, and keeps that name in the stringMethodName
 * member. It then fills an object[] in the target's parameter order and calls MethodInfo.Invoke.
 * Status and result are read back from the array slots, because Invoke copies out and ref values
 * into that array. Exceptions go to the Exception or Exceptions handler, which fills the status
 * outputs.
 */
using System; 
using System.Linq; 
using System.Data; 
using System.Data.SqlClient; 
using System.ServiceModel; 

using Evtaren.G8CLS.DataProvider.Common;
using Evtaren.G8CLS.DataProvider.Admin;

namespace Evtaren.G8CLS.BusinessLayer.Admin
{
    public partial class AdminService : Evtaren.G8CLS.DataProvider.Common.clsCommonFunction, IAdminService
    {
        #region Sequence

        /// <summary>
        /// Saves sequence data. The incoming dataset, a defaults dataset and stringInfo are passed
        /// to the clsSeqence method named in the Admin settings, and the status that method reports
        /// is returned. The method returns null when the name lookup fails or an exception is
        /// caught, and returns the GetDefaultValues status when defaults cannot be loaded. With
        /// Impersonation Allowed, WCF may run the call under the caller's identity if the binding
        /// asks for it. With TransactionAutoComplete, any ambient transaction is completed when the
        /// method returns without an unhandled exception.
        /// </summary>
        [OperationBehavior(Impersonation = System.ServiceModel.ImpersonationOption.Allowed, TransactionAutoComplete = true)]
        public string DataManipulationSequenceR1V1(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            clsSeqence objClsSeqence = null;
            System.Type type = null;
            System.Reflection.MethodInfo methodInfo = null;
            DataSet dsDefaultValues = null;

            // The five slots follow the target's signature: dataset, defaults, stringInfo, then
            // two out slots for status and result that Invoke fills in.
            object[] parameters = new object[5];

            try
            {
                // stringMethodName is a class member, not a local, so this call overwrites
                // whatever an earlier operation on the same service instance left in it.
                stringMethodName = GetKeyValue(stringInfo, "Admin", "DataManipulationSequenceR1V1", out stringStatus, out stringOutputResult);

                // On a failed lookup, status and result stay as GetKeyValue set them, and null is
                // returned so the caller reads the outcome from the out parameters.
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                if (stringMethodName != null)
                {
                    objClsSeqence = new clsSeqence();
                    type = typeof(clsSeqence);

                    // Clearing relations and turning off constraint checking lets the target read
                    // and change rows without the dataset throwing on unique or foreign-key
                    // violations. Both changes are made on the caller's dataset object itself.
                    objDataset.Relations.Clear();
                    objDataset.EnforceConstraints = false;

                    // The false flag goes to GetDefaultValues as given. All the last-record reads
                    // in this class pass true instead.
                    dsDefaultValues = GetDefaultValues(stringInfo, "Admin", false, out stringStatus, out stringOutputResult);

                    if (stringStatus != "SUCCESS")
                    {
                        return stringStatus;
                    }

                    parameters[0] = objDataset;
                    parameters[1] = dsDefaultValues;
                    parameters[2] = stringInfo;
                    // Slots 3 and 4 start as null and stand for the target's out parameters. After
                    // Invoke they hold its status and its result array.
                    parameters[3] = null;
                    parameters[4] = null;

                    // GetMethod matches by name only. If no public method has that name,
                    // methodInfo is null and the Invoke throws into the catch. An overloaded name
                    // makes GetMethod throw AmbiguousMatchException, which also ends in the catch.
                    methodInfo = type.GetMethod(stringMethodName);
                    methodInfo.Invoke(objClsSeqence, parameters);

                    // These are the values Invoke copied back into the out slots. The target must
                    // set slot 3, because calling ToString on a null slot throws into the catch.
                    stringOutputResult = (string[])parameters[4];
                    stringStatus = parameters[3].ToString();

                    return stringStatus;
                }
                else
                {
                    // Reached when the lookup reported SUCCESS but gave no method name. It writes
                    // error kind, message and an empty detail into the array GetKeyValue returned,
                    // which must therefore have at least three elements.
                    stringStatus = "FAILED";
                    stringOutputResult[0] = "Error";
                    stringOutputResult[1] = "Could not able reterive the method name from Admin settings.";
                    stringOutputResult[2] = null;

                    return stringStatus;
                }
            }
            catch (System.Exception objException)
            {
                // The handler fills status and result from the exception. Returning null signals
                // failure, and the details are left in the out parameters.
                this.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }            
            finally
            {
                // Clearing locals here does not touch the value already being returned or the
                // caller's dataset. Setting objDataset to null only resets this method's copy of
                // the reference.
                objClsSeqence = null;
                dsDefaultValues = null;
                type = null;
                methodInfo = null;
                parameters = null;
                objDataset = null;
            }
        }

        /// <summary>
        /// Returns one page of sequence rows. stringExpression, stringOrderBy, intRecordFrom and
        /// intRecordTo are passed through to the clsSeqence list method, and the row count it
        /// reports comes back in intRecordCount. On a successful call, an empty DataSet rather than
        /// null is returned when the target gives nothing back. Null is returned only on the lookup
        /// and exception paths.
        /// </summary>
        [OperationBehavior(Impersonation = System.ServiceModel.ImpersonationOption.Allowed, TransactionAutoComplete = true)]
        public DataSet ListSequenceR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            clsSeqence objClsSeqence = null;
            DataSet dsOutput = new DataSet();
            System.Type type = null;
            System.Reflection.MethodInfo methodInfo = null;
            // The eight slots follow the target's order: expression, order-by, stringInfo, from,
            // to, then count, status and result as by-reference slots that Invoke writes back.
            object[] parameters = new object[8];

            // Out parameters must be assigned before any return, so the count starts at 0 and
            // stays 0 on every early exit.
            intRecordCount = 0;

            try
            {
                stringMethodName = GetKeyValue(stringInfo, "Admin", "ListSequenceR1V1", out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                if (stringMethodName != null)
                {
                    objClsSeqence = new clsSeqence();
                    type = typeof(clsSeqence);
                    methodInfo = type.GetMethod(stringMethodName);

                    parameters[0] = stringExpression;
                    parameters[1] = stringOrderBy;
                    parameters[2] = stringInfo;
                    parameters[3] = intRecordFrom;
                    parameters[4] = intRecordTo;
                    // Slot 5 goes in as a boxed 0. The target's out or ref count replaces it
                    // during Invoke, and Convert.ToInt32 reads it back afterwards.
                    parameters[5] = intRecordCount;
                    parameters[6] = null;
                    parameters[7] = null;

                    // The cast throws InvalidCastException if the target returns something other
                    // than a DataSet, and that failure lands in the catch.
                    DataSet dsReturn = (DataSet)methodInfo.Invoke(objClsSeqence, parameters);

                    // The empty DataSet created at the top is kept when the target returns null or
                    // a dataset with no tables.
                    if (dsReturn != null && dsReturn.Tables.Count > 0)
                        dsOutput = dsReturn;

                    // The count is read whether or not any tables came back, so it is whatever the
                    // target wrote into slot 5.
                    intRecordCount = Convert.ToInt32(parameters[5]);
                    stringStatus = parameters[6].ToString();
                    stringOutputResult = (string[])parameters[7];

                    return dsOutput;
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
            catch (System.Exception objException)
            {
                this.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // Setting dsOutput to null has no effect on the caller, because the return value
                // was taken before finally runs.
                objClsSeqence = null;
                dsOutput = null;
                type = null;
                methodInfo = null;
                parameters = null;
                

            }
        }

        /// <summary>
        /// Fetches the sequence record for stringID and returns it laid over a defaults dataset.
        /// The target's first two tables are renamed t1 and t2 and merged into the GetDefaultValues
        /// output. When the target returns no tables, the empty DataSet is returned together with
        /// the target's status.
        /// </summary>
        [OperationBehavior(Impersonation = System.ServiceModel.ImpersonationOption.Allowed, TransactionAutoComplete = true)]
        public DataSet GetSequenceLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            clsSeqence objClsSeqence = null;
            DataSet dsOutput = new DataSet();
            DataSet dsDefaultValues;
            System.Type type = null;
            System.Reflection.MethodInfo methodInfo = null;
            // The four slots are the ID, stringInfo, then status at slot 2 and result at slot 3.
            object[] parameters = new object[4];

            try
            {
                stringMethodName = GetKeyValue(stringInfo, "Admin", "GetSequenceLastRecordR1V1", out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                if (stringMethodName != null)
                {
                    objClsSeqence = new clsSeqence();
                    type = typeof(clsSeqence);

                    parameters[0] = stringID;
                    parameters[1] = (object)stringInfo;
                    parameters[2] = null;
                    parameters[3] = null;

                    methodInfo = type.GetMethod(stringMethodName);
                    object objData = methodInfo.Invoke(objClsSeqence, parameters);

                    if (objData != null && ((DataSet)objData).Tables.Count > 0)
                    {
                        dsOutput = (DataSet)objData;
                        // Merge pairs tables by name, so these names decide which defaults tables
                        // receive the fetched rows. The target must return at least two tables,
                        // because Tables[1] is read after the code only checks that one exists.
                        dsOutput.Tables[0].TableName = "t1";
                        dsOutput.Tables[1].TableName = "t2";

                        // This call overwrites stringStatus and stringOutputResult. Further down,
                        // both are replaced again from the target's slots.
                        dsDefaultValues = GetDefaultValues(stringInfo, "Admin", true, out stringStatus, out stringOutputResult);

                        if (stringStatus != "SUCCESS")
                        {
                            return null;
                        }
                        // With preserveChanges false, fetched values overwrite defaults rows that
                        // have matching primary keys. MissingSchemaAction.Ignore drops any table
                        // or column the defaults dataset lacks, so only tables and columns the
                        // defaults already define come back.
                        dsDefaultValues.Merge(dsOutput, false, MissingSchemaAction.Ignore);
                        dsOutput = dsDefaultValues;
                    }

                    // The status and result returned come from the target, not from
                    // GetDefaultValues. This holds whether or not the merge ran.
                    stringOutputResult = (string[])parameters[3];
                    stringStatus = parameters[2].ToString();

                    return dsOutput;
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
            catch (System.Exception objException)
            {
                this.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // dsOutput is cleared twice in this block. Neither assignment reaches the
                // reference already returned.
                dsOutput = null;
                type = null;
                methodInfo = null;
                parameters = null;
                objClsSeqence = null;
                dsDefaultValues = null;
                dsOutput = null;
            }
        }

        #endregion

        #region StockCount Strategy

        /// <summary>
        /// Saves stock count strategy data through clsStockCountStrategy. It uses the same
        /// five-slot layout as the sequence save: dataset, defaults, stringInfo, status and result.
        /// It returns null on lookup failure or exception, and returns the GetDefaultValues status
        /// when defaults fail to load.
        /// </summary>
        [OperationBehavior(Impersonation = System.ServiceModel.ImpersonationOption.Allowed, TransactionAutoComplete = true)]
        public string DataManipulationStockCountStrategyR1V1(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            clsStockCountStrategy objClsStockCountStrategy = null;
            System.Type type = null;
            DataSet dsDefaultValues = null;
            System.Reflection.MethodInfo methodInfo = null;
            object[] parameters = new object[5];

            try
            {
                stringMethodName = GetKeyValue(stringInfo, "Admin", "DataManipulationStockCountStrategyR1V1", out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                if (stringMethodName != null)
                {
                    objClsStockCountStrategy = new clsStockCountStrategy();
                    type = typeof(clsStockCountStrategy);

                    // Constraints are turned off before the defaults are loaded. This keeps the
                    // caller's rows from failing key checks while the target works on them.
                    objDataset.Relations.Clear();
                    objDataset.EnforceConstraints = false;

                    dsDefaultValues = GetDefaultValues(stringInfo, "Admin", false, out stringStatus, out stringOutputResult);

                    // A defaults failure returns that status string rather than null, so the two
                    // early exits can be told apart by the return value.
                    if (stringStatus != "SUCCESS")
                    {
                        return stringStatus;
                    }

                    parameters[0] = objDataset;
                    parameters[1] = dsDefaultValues;
                    parameters[2] = stringInfo;
                    parameters[3] = null;
                    parameters[4] = null;

                    methodInfo = type.GetMethod(stringMethodName);
                    // The invoked method's return value is ignored. The outcome travels only
                    // through slots 3 and 4.
                    methodInfo.Invoke(objClsStockCountStrategy, parameters);

                    stringOutputResult = (string[])parameters[4];
                    stringStatus = parameters[3].ToString();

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
            catch (System.Exception objException)
            {
                // Any exception, including one thrown inside the target and wrapped by Invoke, is
                // turned into status and result here, and null is returned.
                this.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                objClsStockCountStrategy = null;
                type = null;
                dsDefaultValues = null;
                methodInfo = null;
                parameters = null;
                objDataset = null;
            }
        }

        /// <summary>
        /// Pages stock count strategy rows through the clsStockCountStrategy method named in the
        /// Admin settings. It uses the same eight-slot order and the same empty-dataset fallback as
        /// the sequence list, and returns the target's count, status and result.
        /// </summary>
        [OperationBehavior(Impersonation = System.ServiceModel.ImpersonationOption.Allowed, TransactionAutoComplete = true)]
        public DataSet ListStockCountStrategyR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            clsStockCountStrategy objClsStockCountStrategy = null;
            DataSet dsOutput = new DataSet();
            System.Type type = null;
            System.Reflection.MethodInfo methodInfo = null;
            object[] parameters = new object[8];

            intRecordCount = 0;

            try
            {
                stringMethodName = GetKeyValue(stringInfo, "Admin", "ListStockCountStrategyR1V1", out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                if (stringMethodName != null)
                {
                    objClsStockCountStrategy = new clsStockCountStrategy();
                    type = typeof(clsStockCountStrategy);
                    methodInfo = type.GetMethod(stringMethodName);

                    parameters[0] = stringExpression;
                    parameters[1] = stringOrderBy;
                    parameters[2] = stringInfo;
                    parameters[3] = intRecordFrom;
                    parameters[4] = intRecordTo;
                    parameters[5] = intRecordCount;
                    parameters[6] = null;
                    parameters[7] = null;

                    DataSet dsReturn = (DataSet)methodInfo.Invoke(objClsStockCountStrategy, parameters);

                    if (dsReturn != null && dsReturn.Tables.Count > 0)
                        dsOutput = dsReturn;

                    // The count is read before the status. If slot 6 is still null, the ToString
                    // call throws and the catch overwrites both outputs, leaving intRecordCount at
                    // whatever slot 5 held.
                    intRecordCount = Convert.ToInt32(parameters[5]);
                    stringStatus = parameters[6].ToString();
                    stringOutputResult = (string[])parameters[7];

                    return dsOutput;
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
            catch (System.Exception objException)
            {
                this.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }            
            finally
            {
                objClsStockCountStrategy = null;
                dsOutput = null;
                type = null;
                methodInfo = null;
                parameters = null;
            }
        }

        /// <summary>
        /// Fetches one stock count strategy record keyed by two IDs and returns it merged into the
        /// defaults dataset. Only the first returned table is renamed, to t1. Any further tables
        /// reach the merge under their own names and are dropped unless the defaults define tables
        /// with those names.
        /// </summary>
        [OperationBehavior(Impersonation = System.ServiceModel.ImpersonationOption.Allowed, TransactionAutoComplete = true)]
        public DataSet GetStockCountStrategyLastRecordR1V1(string stringBetrntBetrnID, string stringBetrntID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            clsStockCountStrategy objClsStockCountStrategy = null;
            DataSet dsOutput = new DataSet();
            DataSet dsDefaultValues;
            System.Type type = null;
            System.Reflection.MethodInfo methodInfo = null;
            // The five slots are the two IDs, stringInfo, then status at slot 3 and result at slot
            // 4.
            object[] parameters = new object[5];

            try
            {
                stringMethodName = GetKeyValue(stringInfo, "Admin", "GetStockCountStrategyLastRecordR1V1", out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                if (stringMethodName != null)
                {
                    objClsStockCountStrategy = new clsStockCountStrategy();
                    type = typeof(clsStockCountStrategy);

                    parameters[0] = stringBetrntBetrnID;
                    parameters[1] = stringBetrntID;
                    parameters[2] = (object)stringInfo;
                    parameters[3] = null;
                    parameters[4] = null;

                    methodInfo = type.GetMethod(stringMethodName);
                    object objData = methodInfo.Invoke(objClsStockCountStrategy, parameters);

                    if (objData != null && ((DataSet)objData).Tables.Count > 0)
                    {
                        dsOutput = (DataSet)objData;                        
                        dsOutput.Tables[0].TableName = "t1";

                        dsDefaultValues = GetDefaultValues(stringInfo, "Admin", true, out stringStatus, out stringOutputResult);

                        if (stringStatus != "SUCCESS")
                        {
                            // When defaults fail to load, null is returned with the
                            // GetDefaultValues status and result, and the fetched rows are
                            // discarded.
                            return null;
                        }
                        dsDefaultValues.Merge(dsOutput, false, MissingSchemaAction.Ignore);
                        dsOutput = dsDefaultValues;
                    }

                    stringOutputResult = (string[])parameters[4];
                    stringStatus = parameters[3].ToString();

                    return dsOutput;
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
            catch (System.Exception objException)
            {
                this.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                dsOutput = null;
                type = null;
                methodInfo = null;
                parameters = null;
                objClsStockCountStrategy = null;
                dsDefaultValues = null;
                dsOutput = null;
            }
        }

        #endregion

        #region Service PopupRules

        /// <summary>
        /// Saves service popup rules through clsServicePopupRules. Unlike the other saves, it
        /// creates the business object before the lookup and returns the GetKeyValue status rather
        /// than null when the lookup fails. Exceptions go to the Exceptions handler instead of
        /// Exception.
        /// </summary>
        [OperationBehavior(Impersonation = System.ServiceModel.ImpersonationOption.Allowed, TransactionAutoComplete = true)]
        public string DataManipulationServicePopupRulesR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            clsServicePopupRules objClsServicePopupRules = null;
            System.Type type = null;
            System.Reflection.MethodInfo methodInfo = null;
            object[] parameters = new object[5];

            // The result is pre-sized to three slots. GetKeyValue then assigns its own array
            // through its out parameter, which replaces this one.
            stringOutputResult = new string[3];

            try
            {
                objClsServicePopupRules = new clsServicePopupRules();

                stringMethodName = GetKeyValue(stringInfo, "Admin", "DataManipulationServicePopupRulesR1V1", out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                {
                    return stringStatus;
                }

                if (stringMethodName != null)
                {
                    type = typeof(clsServicePopupRules);

                    objDataSet.Relations.Clear();
                    objDataSet.EnforceConstraints = false;

                    // dsDefaultValues is declared inside this branch, so the finally block has no
                    // reference to it to clear.
                    DataSet dsDefaultValues = GetDefaultValues(stringInfo, "Admin", false, out stringStatus, out stringOutputResult);

                    if (stringStatus != "SUCCESS")
                    {
                        return stringStatus;
                    }

                    parameters[0] = objDataSet;
                    parameters[1] = dsDefaultValues;
                    parameters[2] = stringInfo;
                    parameters[3] = null;
                    parameters[4] = null;

                    methodInfo = type.GetMethod(stringMethodName);
                    methodInfo.Invoke(objClsServicePopupRules, parameters);

                    // The target fills slot 4 with the result array and slot 3 with the status.
                    // These replace anything GetDefaultValues wrote.
                    stringOutputResult = (string[])parameters[4];
                    stringStatus = parameters[3].ToString();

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
            catch (System.Exception objException)
            {
                // Exceptions, not Exception, fills the outputs here. The same handler is used by
                // all three popup rules operations.
                this.Exceptions(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                type = null;
                methodInfo = null;
                objClsServicePopupRules = null;
                parameters = null;
                objDataSet = null;
            }
        }

        /// <summary>
        /// Pages service popup rules. Unlike the other lists, it renames the first table to t1 and
        /// reads the count only when tables came back. A target that returns no tables therefore
        /// leaves intRecordCount at 0, even if it wrote a count into slot 5.
        /// </summary>
        [OperationBehavior(Impersonation = System.ServiceModel.ImpersonationOption.Allowed, TransactionAutoComplete = true)]
        public DataSet ListServicePopupRulesR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            clsServicePopupRules objClsServicePopupRules = null;
            DataSet dsOutput = new DataSet();
            System.Type type = null;
            System.Reflection.MethodInfo methodInfo = null;
            object[] parameters = new object[8];

            stringOutputResult = new string[3];
            intRecordCount = 0;

            try
            {
                stringMethodName = GetKeyValue(stringInfo, "Admin", "ListServicePopupRulesR1V1", out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                if (stringMethodName != null)
                {
                    objClsServicePopupRules = new clsServicePopupRules();
                    type = typeof(clsServicePopupRules);
                    methodInfo = type.GetMethod(stringMethodName);

                    parameters[0] = stringExpression;
                    parameters[1] = stringOrderBy;
                    parameters[2] = stringInfo;
                    parameters[3] = intRecordFrom;
                    parameters[4] = intRecordTo;
                    parameters[5] = intRecordCount;
                    parameters[6] = null;
                    parameters[7] = null;

                    // Here the result is kept as object and cast only after the null check, so a
                    // null return is allowed without a cast.
                    object objData = methodInfo.Invoke(objClsServicePopupRules, parameters);

                    if (objData != null && ((DataSet)objData).Tables.Count > 0)
                    {
                        dsOutput = (DataSet)objData;
                        dsOutput.Tables[0].TableName = "t1";
                        // This read is inside the check. For example, if the target returns an
                        // empty dataset and writes 12 into slot 5, the caller still receives 0.
                        intRecordCount = Convert.ToInt32(parameters[5]);
                    }

                    // The status is read outside the check, so the target must set slot 6 even
                    // when it returns no data.
                    stringStatus = parameters[6].ToString();
                    stringOutputResult = (string[])parameters[7];

                    return dsOutput;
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
            catch (System.Exception objException)
            {
                this.Exceptions(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                type = null;
                methodInfo = null;
                objClsServicePopupRules = null;
                parameters = null;
                dsOutput = null;
            }
        }

        /// <summary>
        /// Fetches the popup rules record for stringID, renames its first table to t1 and merges it
        /// into the defaults dataset. If the fetch returns no tables, the empty DataSet is returned
        /// with the target's status and result.
        /// </summary>
        [OperationBehavior(Impersonation = System.ServiceModel.ImpersonationOption.Allowed, TransactionAutoComplete = true)]
        public DataSet GetServicePopupRulesLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            clsServicePopupRules objClsServicePopupRules = null;
            DataSet dsOutput = new DataSet();
            DataSet dsDefaultValues;
            System.Type type = null;
            System.Reflection.MethodInfo methodInfo = null;
            object[] parameters = new object[4];

            stringOutputResult = new string[3];

            try
            {
                // The business object is created before the lookup, so it exists even on paths
                // that return early. The finally block clears the reference in every case.
                objClsServicePopupRules = new clsServicePopupRules();

                stringMethodName = GetKeyValue(stringInfo, "Admin", "GetServicePopupRulesLastRecordR1V1", out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                if (stringMethodName != null)
                {
                    type = typeof(clsServicePopupRules);

                    parameters[0] = stringID;
                    parameters[1] = (object)stringInfo;
                    parameters[2] = null;
                    parameters[3] = null;

                    methodInfo = type.GetMethod(stringMethodName);
                    // The four slots match the sequence last-record layout: ID, stringInfo, status
                    // at slot 2 and result at slot 3.
                    object objData = methodInfo.Invoke(objClsServicePopupRules, parameters);

                    if (objData != null && ((DataSet)objData).Tables.Count > 0)
                    {
                        dsOutput = (DataSet)objData;
                        dsOutput.Tables[0].TableName = "t1";

                        dsDefaultValues = GetDefaultValues(stringInfo, "Admin", true, out stringStatus, out stringOutputResult);

                        if (stringStatus != "SUCCESS")
                        {
                            return null;
                        }
                        dsDefaultValues.Merge(dsOutput, false, MissingSchemaAction.Ignore);
                        dsOutput = dsDefaultValues;
                    }

                    stringOutputResult = (string[])parameters[3];
                    stringStatus = parameters[2].ToString();

                    return dsOutput;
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
            catch (System.Exception objException)
            {
                // Exceptions fills status and result, and null is returned in place of the
                // dataset.
                this.Exceptions(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                type = null;
                methodInfo = null;
                parameters = null;
                objClsServicePopupRules = null;
                dsOutput = null;
            }
        }
        #endregion
          
        #region Transaction_Configurator

        /// <summary>
        /// Saves transaction configurator data. Instead of passing the incoming dataset and the
        /// defaults separately, it merges the incoming rows into the defaults and passes that
        /// single dataset to the clsTransactionConfigurator method. Status and result therefore sit
        /// at slots 2 and 3.
        /// </summary>
        [OperationBehavior(Impersonation = System.ServiceModel.ImpersonationOption.Allowed, TransactionAutoComplete = true)]
        public string DataManipulationTransactionConfiguratorR1V1(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            clsTransactionConfigurator objClsTransactionConfigurator = null;
            System.Type type = null;
            DataSet dsDefaultValues = null;
            System.Reflection.MethodInfo methodInfo = null;
            // The four slots are the merged dataset, stringInfo, status and result.
            object[] parameters = new object[4];

            try
            {
                stringMethodName = GetKeyValue(stringInfo, "Admin", "DataManipulationTransactionConfiguratorR1V1", out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                if (stringMethodName != null)
                {
                    objClsTransactionConfigurator = new clsTransactionConfigurator();
                    type = typeof(clsTransactionConfigurator);

                    objDataset.Relations.Clear();
                    objDataset.EnforceConstraints = false;

                    dsDefaultValues = GetDefaultValues(stringInfo, "Admin", false, out stringStatus, out stringOutputResult);

                    if (stringStatus != "SUCCESS")
                    {
                        return stringStatus;
                    }
                    // This Merge uses the default MissingSchemaAction of Add, so tables and
                    // columns from the caller that the defaults lack are added rather than
                    // dropped. With preserveChanges false, the caller's values overwrite defaults
                    // rows that have matching primary keys.
                    dsDefaultValues.Merge(objDataset, false);
                    parameters[0] = dsDefaultValues;
                    parameters[1] = stringInfo;
                    parameters[2] = null;
                    parameters[3] = null;

                    methodInfo = type.GetMethod(stringMethodName);
                    // The target works on the merged copy, not on objDataset, so any changes it
                    // makes do not show up in the caller's dataset.
                    methodInfo.Invoke(objClsTransactionConfigurator, parameters);

                    stringOutputResult = (string[])parameters[3];
                    stringStatus = parameters[2].ToString();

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
            catch (System.Exception objException)
            {
                this.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                objClsTransactionConfigurator = null;
                dsDefaultValues = null;
                type = null;
                methodInfo = null;
                parameters = null;
                objDataset = null;
            }
        }

        /// <summary>
        /// Pages transaction configurator rows through the clsTransactionConfigurator method named
        /// in the Admin settings. It uses the eight-slot layout, reads the count from slot 5
        /// whether or not data came back, and returns an empty DataSet when the target returns
        /// none.
        /// </summary>
        [OperationBehavior(Impersonation = System.ServiceModel.ImpersonationOption.Allowed, TransactionAutoComplete = true)]
        public DataSet ListTransactionConfiguratorR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            clsTransactionConfigurator objClsTransactionConfigurator = null;
            DataSet dsOutput = new DataSet();
            System.Type type = null;
            System.Reflection.MethodInfo methodInfo = null;
            object[] parameters = new object[8];

            intRecordCount = 0;

            try
            {
                stringMethodName = GetKeyValue(stringInfo, "Admin", "ListTransactionConfiguratorR1V1", out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                if (stringMethodName != null)
                {
                    objClsTransactionConfigurator = new clsTransactionConfigurator();
                    type = typeof(clsTransactionConfigurator);
                    methodInfo = type.GetMethod(stringMethodName);

                    parameters[0] = stringExpression;
                    parameters[1] = stringOrderBy;
                    parameters[2] = stringInfo;
                    parameters[3] = intRecordFrom;
                    parameters[4] = intRecordTo;
                    parameters[5] = intRecordCount;
                    parameters[6] = null;
                    parameters[7] = null;

                    DataSet dsReturn = (DataSet)methodInfo.Invoke(objClsTransactionConfigurator, parameters);

                    if (dsReturn != null && dsReturn.Tables.Count > 0)
                        dsOutput = dsReturn;

                    // Slot 5 is read back after Invoke. If the target never wrote to it, it still
                    // holds the boxed 0 put in before the call.
                    intRecordCount = Convert.ToInt32(parameters[5]);
                    stringStatus = parameters[6].ToString();
                    stringOutputResult = (string[])parameters[7];

                    return dsOutput;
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
            catch (System.Exception objException)
            {
                this.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }            
            finally
            {
                objClsTransactionConfigurator = null;
                dsOutput = null;
                type = null;
                methodInfo = null;
                parameters = null;
            }
        }

        /// <summary>
        /// Fetches the configurator record for stringID. The target must return at least three
        /// tables, which are renamed t1, t2 and t3 so that each merges into the defaults table of
        /// the same name. Tables and columns the defaults lack are dropped.
        /// </summary>
        [OperationBehavior(Impersonation = System.ServiceModel.ImpersonationOption.Allowed, TransactionAutoComplete = true)]
        public DataSet GetTransactionConfiguratorLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            clsTransactionConfigurator objClsTransactionConfigurator = null;
            DataSet dsOutput = new DataSet();
            DataSet dsDefaultValues;
            System.Type type = null;
            System.Reflection.MethodInfo methodInfo = null;
            object[] parameters = new object[4];

            try
            {
                stringMethodName = GetKeyValue(stringInfo, "Admin", "GetTransactionConfiguratorLastRecordR1V1", out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                if (stringMethodName != null)
                {
                    objClsTransactionConfigurator = new clsTransactionConfigurator();
                    type = typeof(clsTransactionConfigurator);

                    parameters[0] = stringID;
                    parameters[1] = (object)stringInfo;
                    parameters[2] = null;
                    parameters[3] = null;

                    methodInfo = type.GetMethod(stringMethodName);
                    object objData = methodInfo.Invoke(objClsTransactionConfigurator, parameters);

                    if (objData != null && ((DataSet)objData).Tables.Count > 0)
                    {
                        dsOutput = (DataSet)objData;                        
                        dsOutput.Tables[0].TableName = "t1";
                        dsOutput.Tables[1].TableName = "t2";
                        dsOutput.Tables[2].TableName = "t3";
                        // Defaults are fetched only after a non-empty result. An empty fetch skips
                        // both this call and the merge.
                        dsDefaultValues = GetDefaultValues(stringInfo, "Admin", true, out stringStatus, out stringOutputResult);

                        if (stringStatus != "SUCCESS")
                        {
                            return null;
                        }
                        // Rows land in the defaults dataset, and that object becomes the return
                        // value, so callers receive the defaults schema filled with the fetched
                        // values.
                        dsDefaultValues.Merge(dsOutput, false, MissingSchemaAction.Ignore);
                        dsOutput = dsDefaultValues;
                    }

                    stringOutputResult = (string[])parameters[3];
                    stringStatus = parameters[2].ToString();

                    return dsOutput;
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
            catch (System.Exception objException)
            {
                this.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                dsOutput = null;
                type = null;
                methodInfo = null;
                parameters = null;
                objClsTransactionConfigurator = null;
                dsDefaultValues = null;
                dsOutput = null;
            }
        }
        #endregion

        #region WMSSettings 

         /// <summary>
         /// Saves WMS settings by passing the caller's dataset and stringInfo directly to the
         /// clsWMSSettings method. No defaults are fetched or merged, so the target sees only the
         /// caller's rows. Status and result come back through slots 2 and 3.
         /// </summary>
         [OperationBehavior(Impersonation = System.ServiceModel.ImpersonationOption.Allowed, TransactionAutoComplete = true)]
        public string DataManipulationWMSSettingsR1V1(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            clsWMSSettings objClsWMSSettings = null;
            System.Type type = null;
            System.Reflection.MethodInfo methodInfo = null;
            object[] parameters = new object[4];

            try
            {
                stringMethodName = GetKeyValue(stringInfo, "Admin", "DataManipulationWMSSettingsR1V1", out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                if (stringMethodName != null)
                {
                    objClsWMSSettings = new clsWMSSettings();
                    type = typeof(clsWMSSettings);

                    // The caller's dataset is still stripped of relations and constraint checks
                    // before it is passed on, as in the other saves.
                    objDataset.Relations.Clear();
                    objDataset.EnforceConstraints = false;                   

                    parameters[0] = objDataset;
                    parameters[1] = stringInfo;
                    parameters[2] = null;
                    parameters[3] = null;

                    methodInfo = type.GetMethod(stringMethodName);
                    methodInfo.Invoke(objClsWMSSettings, parameters);

                    stringOutputResult = (string[])parameters[3];
                    stringStatus = parameters[2].ToString();

                    return stringStatus;
                }
                else
                {
                    stringStatus = "FAILED";
                    stringOutputResult[0] = "Error";
                    stringOutputResult[1] = "Could not able reterive the method name from ADMIN settings.";
                    stringOutputResult[2] = null;

                    return stringStatus;
                }
            }
            catch (System.Exception objException)
            {
                // The handler fills status and result from the exception, and null is returned.
                this.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                objClsWMSSettings = null;
                type = null;
                methodInfo = null;
                parameters = null;
                objDataset = null;
            }
        }       

        /// <summary>
        /// Returns all WMS settings with no filter, ordering or paging. The clsWMSSettings method
        /// receives only stringInfo plus status and result slots, and its first table is renamed t1
        /// without any defaults merge.
        /// </summary>
        [OperationBehavior(Impersonation = System.ServiceModel.ImpersonationOption.Allowed, TransactionAutoComplete = true)]
        public DataSet ListWMSSettingsR1V1(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            clsWMSSettings objclsWMSSettings = null;            
            DataSet dsOutput = new DataSet();
            System.Type type = null;
            System.Reflection.MethodInfo methodInfo = null;
            // There are three slots: stringInfo, status at slot 1 and result at slot 2. This
            // layout differs from every other read here.
            object[] parameters = new object[3];

            try
            {
                // The business object is created before the lookup, as in the popup rules
                // operations, and finally clears it in every case.
                objclsWMSSettings = new clsWMSSettings();

                stringMethodName = GetKeyValue(stringInfo, "Admin", "ListWMSSettingsR1V1", out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                if (stringMethodName != null)
                {                    
                    type = typeof(clsWMSSettings);
                    methodInfo = type.GetMethod(stringMethodName);
                    parameters[0] = stringInfo;
                    parameters[1] = null;
                    parameters[2] = null;

                    object objData = methodInfo.Invoke(objclsWMSSettings, parameters);

                    if (objData != null && ((DataSet)objData).Tables.Count > 0)
                    {
                        dsOutput = (DataSet)objData;                        
                        dsOutput.Tables[0].TableName = "t1";                      
                    } 
                    // Status is read even when no tables came back, so the target must set slot 1
                    // on every successful call.
                    stringStatus = parameters[1].ToString();
                    stringOutputResult = (string[])parameters[2];

                    return dsOutput;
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
            catch (System.Exception objException)
            {
                this.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // The finally block nulls dsOutput, which leaves the returned reference untouched.
                objclsWMSSettings = null;
                dsOutput = null;
                type = null;
                methodInfo = null;
                parameters = null;
            }
        }
        #endregion
    }
}
