/*
 * Serves the Collaboration operations of the business layer. Nearly every public method passes its
 * own name and arguments to Dispatch, which reads the "{class}.{method}" the Collaboration
 * settings give for that name, builds that provider method's argument list by reflection and calls
 * it on a new instance. Arguments travel in an object array whose out and ref slots Dispatch
 * writes back, so wrappers read their record counts, IDs and locations from that array after the
 * call. Tables of results whose name starts with List are renamed t1, t2, ..., and LastRecord and
 * DefaultValues results are also merged into a form's default structure. A few methods bypass
 * Dispatch: three sequence getters call the provider's GenerateSequences directly, two methods
 * call base-class helpers, and UpdateImportData reads a workbook into the window's DataSet before
 * it dispatches the save.
 */
extern alias DataProviderCollaboration;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Reflection;
using Evtaren.G8CLS.DataProvider.Common;

namespace Evtaren.G8CLS.BusinessLayer.Collaboration
{
    /// <summary>
    /// The Collaboration business layer over the Collaboration data providers. Every operation runs the provider method that the
    /// Collaboration section of config.xml maps its name to, written "{class}.{method}", e.g.
    /// &lt;add key="DataManipulationBrandsR1V1" value="clsBrands.PCL1109_BrandsManipulationR1V1"/&gt;.
    /// </summary>
    public class CollaborationService : clsCommonFunction, ICollaborationService
    {
        /// <summary>
        /// Calls the provider method of stringOperation by reflection, as each AdminService operation does. objParam holds
        /// the operation's arguments other than stringInfo, stringStatus and stringOutputResult, in the contract's order;
        /// its out and ref slots are written back. The provider's parameters get: stringInfo by name; objDatasetDefault
        /// the form's default values; the last two the status and the result; the others the operation's inputs (and, for
        /// its outs, the operation's outs) in order. A list, LastRecord or DefaultValues result names its tables t1, t2, ...;
        /// a LastRecord or DefaultValues result is merged into the form's default structure: that of the form the setting
        /// "{operation}Form" names where there is one (a record kept under another form's record, as an item's revisions
        /// are), else that of stringInfo[8].
        /// </summary>
        object Dispatch(string stringOperation, string[] stringInfo, out string stringStatus, out string[] stringOutputResult, params object[] objParam)
        {
            // Every failure below ends in the catch, which returns null with the outs filled from
            // the exception. This covers a missing class or method, a bad argument count and an
            // exception thrown inside the provider, which Invoke hands on wrapped.
            try
            {
                // The operation's own name is the settings key. A lookup that does not report
                // SUCCESS returns at once with whatever status and result the lookup wrote.
                string stringMethodName = GetKeyValue(stringInfo, "Collaboration", stringOperation, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                // A lookup can report SUCCESS and still give no name. That case becomes FAILED,
                // with the message written into slots 0 to 2 of the result array the lookup
                // returned, so that array must have at least three slots.
                if (stringMethodName == null)
                {
                    stringStatus = "FAILED";
                    stringOutputResult[0] = "Error";
                    stringOutputResult[1] = "Could not able reterive the method name from Collaboration settings.";
                    stringOutputResult[2] = null;
                    return null;
                }
                // Splits on every '.' and uses only the first two parts. "clsA.B" gives class clsA
                // and method B, and a third part is ignored. A value without '.' has no index 1
                // and ends in the catch.
                string[] stringNames = stringMethodName.Split('.');
                // Only a merged result reads its form's structure, so only its operation looks the "{operation}Form" setting up.
                bool boolMerged = stringOperation.Contains("LastRecord") || stringOperation.EndsWith("DefaultValues");
                // Only merged operations make this second lookup. ListProjectsR1V1 neither
                // contains LastRecord nor ends in DefaultValues, so it skips it;
                // GetServicesProfilesLastRecordR1V9 contains LastRecord and looks up
                // "GetServicesProfilesLastRecordR1V9Form". The status this lookup writes is not
                // tested here, and the provider's status read at the end replaces it.
                string stringForm = boolMerged ? GetKeyValue(stringInfo, "Collaboration", stringOperation + "Form", out stringStatus, out stringOutputResult) : null;
                // When a form is named, every default-values call below and the provider's own
                // stringInfo see that form in slot 8.
                if (stringForm != null)
                {
                    // Cloning first keeps the caller's array, and its slot 8, unchanged. A shallow
                    // copy is enough for an array of strings.
                    stringInfo = (string[])stringInfo.Clone();
                    stringInfo[8] = stringForm;
                }
                // The provider class is found by full name in the assembly that holds clsBrands:
                // the fixed namespace plus the configured class name. Passing true makes an
                // unknown class throw, which the catch handles.
                Type objTypGetObject = typeof(Evtaren.G8CLS.DataProvider.Collaboration.clsBrands).Assembly.GetType("Evtaren.G8CLS.DataProvider.Collaboration." + stringNames[0], true);
                // GetMethod by name alone returns null for a method the class lacks, which fails
                // on the next line. It throws for a name with overloads. Both cases end in the
                // catch.
                MethodInfo objMtdGetObjectMethod = objTypGetObject.GetMethod(stringNames[1]);
                ParameterInfo[] objMethodParams = objMtdGetObjectMethod.GetParameters();
                // objInputs and objOutputs hold positions in objParam, not values. Each provider
                // parameter later takes the next position from the queue that matches whether it
                // is out.
                Queue<int> objInputs = new Queue<int>(), objOutputs = new Queue<int>();
                int intIndex = 0;
                // Reads this class's own public method of the same name, so each wrapper's
                // signature is the contract Dispatch numbers from. For ListProjectsR1V1
                // (stringExpression, stringOrderBy, intRecordFrom, intRecordTo, out
                // intRecordCount, ...) the inputs queue holds 0, 1, 2, 3 and the outputs queue
                // holds 4. A ref parameter is not IsOut, so the CM_BU wrappers' ref
                // objDataSetResult queues as input 1.
                foreach (ParameterInfo objParameter in GetType().GetMethod(stringOperation).GetParameters())
                    if (objParameter.Name != "stringInfo" && objParameter.Name != "stringStatus" && objParameter.Name != "stringOutputResult")
                        (objParameter.IsOut ? objOutputs : objInputs).Enqueue(intIndex++);
                // objArgs is sized to the provider's parameter list, not to objParam. intSlots
                // records, for each provider position, which objParam slot fed it.
                object[] objArgs = new object[objMethodParams.Length];
                int[] intSlots = new int[objMethodParams.Length];
                for (int i = 0; i < objArgs.Length; i++)
                {
                    // -1 marks positions that take nothing from objParam and get nothing written
                    // back: stringInfo, objDatasetDefault and the last two.
                    intSlots[i] = -1;
                    // Matching is by parameter name, so only a provider parameter named exactly
                    // stringInfo or objDatasetDefault is filled this way; any other name is
                    // treated as an ordinary input or out.
                    if (objMethodParams[i].Name == "stringInfo")
                        objArgs[i] = stringInfo;
                    else if (objMethodParams[i].Name == "objDatasetDefault")
                    {
                        // The form's default values are fetched with the flag false, while the
                        // merge below passes true for the structure. A failure here returns before
                        // the provider runs.
                        objArgs[i] = GetDefaultValues(stringInfo, "Collaboration", false, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return null;
                    }
                    else if (i < objArgs.Length - 2)
                        objArgs[i] = objParam[intSlots[i] = (objMethodParams[i].IsOut ? objOutputs : objInputs).Dequeue()];
                }
                // A new provider instance serves each call. Invoke copies the provider's out and
                // ref values back into objArgs, which the loop below relies on.
                object objResult = objMtdGetObjectMethod.Invoke(Activator.CreateInstance(objTypGetObject), objArgs);
                // Only positions fed from objParam whose provider parameter is by reference are
                // copied back. For ListProjectsR1V1 the count in objArgs[4] returns to
                // objParam[4], the slot the wrapper reads.
                for (int i = 0; i < objArgs.Length; i++)
                    if (intSlots[i] >= 0 && objMethodParams[i].ParameterType.IsByRef)
                        objParam[intSlots[i]] = objArgs[i];
                // A result that is not a DataSet, such as the string most DataManipulation
                // operations return, skips the renaming and merging.
                DataSet objDataset = objResult as DataSet;
                // Tables are renamed by position for List operations and merged ones, so a
                // provider DataSet holding Table and Table1 becomes t1 and t2. ReteriveGroupsR1V1
                // and ReteriveServerUsersDefaultR2V1 pass neither test and keep the provider's
                // table names.
                if (objDataset != null && (boolMerged || stringOperation.StartsWith("List")))
                    for (int i = 0; i < objDataset.Tables.Count; i++)
                        objDataset.Tables[i].TableName = "t" + (i + 1);
                // Merge matches tables and columns by name, so the renaming must run first:
                // provider tables t1 and t2 fill the structure's t1 and t2.
                // MissingSchemaAction.Ignore drops tables and columns the structure lacks. A
                // merged result with no tables is returned as the provider gave it.
                if (objDataset != null && objDataset.Tables.Count > 0 && boolMerged)
                {
                    // The structure is fetched fresh, for the form slot 8 now names, so the caller
                    // gets a new DataSet rather than the provider's. With preserveChanges false,
                    // rows whose primary keys match take the incoming values.
                    DataSet objDatasetTemp = GetDefaultValues(stringInfo, "Collaboration", true, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                    objDatasetTemp.Merge(objDataset, false, MissingSchemaAction.Ignore);
                    objResult = objDatasetTemp;
                }
                else if (objResult == null && objMtdGetObjectMethod.ReturnType == typeof(DataSet))
                    objResult = new DataSet();
                // The last two provider positions are the status and result. They go in null, the
                // provider fills them, and they replace any status the lookups above wrote.
                stringStatus = objArgs[objArgs.Length - 2].ToString();
                stringOutputResult = (string[])objArgs[objArgs.Length - 1];
                return objResult;
            }
            catch (Exception ex)
            {
                // The base-class Exception method receives the exception and both outs. Being out
                // arguments, they are assigned inside it before null is returned.
                Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                return null;
            }
        }

        /// <summary>
        /// Sends objDataSet as objParam[0]. The name has no List prefix, LastRecord or
        /// DefaultValues ending, so the provider's string returns as it is; any failure returns
        /// null.
        /// </summary>
        public string DataManipulationPaymentTypesCM_BUR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationPaymentTypesCM_BUR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// objDataSet is the only input, so the mapped provider may take just one parameter besides
        /// stringInfo, objDatasetDefault and the two outs.
        /// </summary>
        public string DataManipulationProductGroupingR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationProductGroupingR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Unlike the sorted lists, this contract has no order-by, so the count sits at index 3
        /// instead of 4.
        /// </summary>
        public DataSet ListProductGrouping1R1V1(string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // The trailing 0 is the count placeholder. The array goes to Dispatch as objParam
            // itself, not a copy, so the count the provider writes back lands in this very array.
            object[] objParam = { stringExpression, intRecordFrom, intRecordTo, 0 };
            DataSet objResult = (DataSet)Dispatch("ListProductGrouping1R1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Still 0 when the provider is never reached or throws, because nothing is copied back
            // then.
            intRecordCount = Convert.ToInt32(objParam[3]);
            return objResult;
        }

        /// <summary>
        /// The name contains LastRecord, so the provider's tables are renamed t1, t2, ... and
        /// merged into the form's default structure; stringTreeview is objParam[0].
        /// </summary>
        public DataSet GetProductGrouping1LastRecordR1V1(string stringTreeview, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("GetProductGrouping1LastRecordR1V1", stringInfo, out stringStatus, out stringOutputResult, stringTreeview);
        }

        /// <summary>
        /// The List prefix gets the tables renamed t1, t2, ...; there is no count out, and
        /// stringLevelNo is the only input.
        /// </summary>
        public DataSet ListGRPLevelNoR1V1(string stringLevelNo, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("ListGRPLevelNoR1V1", stringInfo, out stringStatus, out stringOutputResult, stringLevelNo);
        }

        /// <summary>
        /// No inputs. The name ends in DefaultValues, so the result is merged into the structure of
        /// the form that "GetProductRevisionsDefaultValuesForm" names, or else of stringInfo[8].
        /// </summary>
        public DataSet GetProductRevisionsDefaultValues(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("GetProductRevisionsDefaultValues", stringInfo, out stringStatus, out stringOutputResult);
        }

        /// <summary>
        /// Same merged path as the revisions defaults: the "GetProductUOMDefaultValuesForm"
        /// setting, when present, picks the form.
        /// </summary>
        public DataSet GetProductUOMDefaultValues(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("GetProductUOMDefaultValues", stringInfo, out stringStatus, out stringOutputResult);
        }

        /// <summary>
        /// objDataSet goes as the single input; the string result is returned without renaming or
        /// merging.
        /// </summary>
        public string DataManipulationProductZoneR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationProductZoneR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// The two IDs become objParam[0] and [1], and the provider's first two inputs take them in
        /// that order; the result is merged as for any LastRecord operation.
        /// </summary>
        public DataSet GetProductZoneLastRecordR1V1(string stringBeI_ID, string stringBezon_ID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("GetProductZoneLastRecordR1V1", stringInfo, out stringStatus, out stringOutputResult, stringBeI_ID, stringBezon_ID);
        }

        /// <summary>
        /// A plain save: one DataSet in, the provider's string out, null on failure.
        /// </summary>
        public string DataManipulationProjectsR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationProjectsR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// The array layout matches the worked example in Dispatch: inputs 0 to 3, out count 4.
        /// </summary>
        public DataSet ListProjectsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Placeholder 0 at index 4 is overwritten only if the provider's fifth non-special
            // parameter is by reference.
            object[] objParam = { stringExpression, stringOrderBy, intRecordFrom, intRecordTo, 0 };
            DataSet objResult = (DataSet)Dispatch("ListProjectsR1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // The count comes from slot 4 of the array Dispatch wrote into.
            intRecordCount = Convert.ToInt32(objParam[4]);
            return objResult;
        }

        /// <summary>
        /// stringID is the only input; its tables are renamed and merged into the default
        /// structure.
        /// </summary>
        public DataSet GetProjectsLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("GetProjectsLastRecordR1V1", stringInfo, out stringStatus, out stringOutputResult, stringID);
        }

        /// <summary>
        /// objDataSet at index 0 feeds the provider's first input.
        /// </summary>
        public string DataManipulationPartyGroupsR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationPartyGroupsR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Sorted list; its tables come back named t1, t2, ....
        /// </summary>
        public DataSet ListPartyGroupsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Same five-slot layout; only index 4 is written back.
            object[] objParam = { stringExpression, stringOrderBy, intRecordFrom, intRecordTo, 0 };
            DataSet objResult = (DataSet)Dispatch("ListPartyGroupsR1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Convert.ToInt32 unboxes whatever numeric value the provider wrote.
            intRecordCount = Convert.ToInt32(objParam[4]);
            return objResult;
        }

        /// <summary>
        /// LastRecord name, so the result is the form's structure with the provider rows merged in,
        /// not the provider's own DataSet.
        /// </summary>
        public DataSet GetPartyGroupsLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("GetPartyGroupsLastRecordR1V1", stringInfo, out stringStatus, out stringOutputResult, stringID);
        }

        /// <summary>
        /// objParam holds objDataSet, stringBusinessUnits and stringBusinessUnitsUnchecked at 0, 1
        /// and 2, and the provider's inputs take them in that order.
        /// </summary>
        public string DataManipulationPartyGroupsR2V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnchecked, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationPartyGroupsR2V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet, stringBusinessUnits, stringBusinessUnitsUnchecked);
        }

        /// <summary>
        /// Two inputs, the DataSet and stringBusinessUnits, at 0 and 1.
        /// </summary>
        public string DataManipulationPartyGroupsR3V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationPartyGroupsR3V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet, stringBusinessUnits);
        }

        /// <summary>
        /// Single DataSet in, string back.
        /// </summary>
        public string DataManipulationPartyGroupsCMR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationPartyGroupsCMR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// DataSet-returning, but with no List prefix, LastRecord or DefaultValues ending, so the
        /// provider's table names stay; a null from the provider becomes an empty DataSet.
        /// </summary>
        public DataSet DataManipulationPartyGroupsCMR2V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("DataManipulationPartyGroupsCMR2V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// objDataSet alone, dispatched under its own name as key.
        /// </summary>
        public string DataManipulationPartyGroupsCM_BUR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationPartyGroupsCM_BUR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// objDataSet feeds the provider's first non-special parameter.
        /// </summary>
        public string DataManipulationCustomerGroupsR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationCustomerGroupsR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Sorted customer-group list; the result's tables are renamed t1, t2, ....
        /// </summary>
        public DataSet ListCustomerGroupsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // The array is passed whole, so slot 4 receives the provider's count.
            object[] objParam = { stringExpression, stringOrderBy, intRecordFrom, intRecordTo, 0 };
            DataSet objResult = (DataSet)Dispatch("ListCustomerGroupsR1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // 0 when the call fails before the copy-back.
            intRecordCount = Convert.ToInt32(objParam[4]);
            return objResult;
        }

        /// <summary>
        /// Merged result; stringID is objParam[0].
        /// </summary>
        public DataSet GetCustomerGroupsLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("GetCustomerGroupsLastRecordR1V1", stringInfo, out stringStatus, out stringOutputResult, stringID);
        }

        /// <summary>
        /// Same shape as the R1V1 save; only the settings key differs.
        /// </summary>
        public string DataManipulationCustomerGroupsR1V21(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationCustomerGroupsR1V21", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// One DataSet in, provider string out.
        /// </summary>
        public string DataManipulationRevisionR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationRevisionR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Renamed-table list with a count out.
        /// </summary>
        public DataSet ListRevisionR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Index 4 is the only position queued as an output.
            object[] objParam = { stringExpression, stringOrderBy, intRecordFrom, intRecordTo, 0 };
            DataSet objResult = (DataSet)Dispatch("ListRevisionR1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Reads the written-back count.
            intRecordCount = Convert.ToInt32(objParam[4]);
            return objResult;
        }

        /// <summary>
        /// LastRecord: renamed, then merged into the structure.
        /// </summary>
        public DataSet GetRevisionLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("GetRevisionLastRecordR1V1", stringInfo, out stringStatus, out stringOutputResult, stringID);
        }

        /// <summary>
        /// objDataSet as sole input.
        /// </summary>
        public string DataManipulationSalesMenR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationSalesMenR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// List prefix, so the tables come back as t1, t2, ....
        /// </summary>
        public DataSet ListSalesMenR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Inputs queue 0 to 3, outputs queue 4.
            object[] objParam = { stringExpression, stringOrderBy, intRecordFrom, intRecordTo, 0 };
            DataSet objResult = (DataSet)Dispatch("ListSalesMenR1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // The count the provider returned by reference.
            intRecordCount = Convert.ToInt32(objParam[4]);
            return objResult;
        }

        /// <summary>
        /// The provider's rows merged into the form's default structure.
        /// </summary>
        public DataSet GetSalesMenLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("GetSalesMenLastRecordR1V1", stringInfo, out stringStatus, out stringOutputResult, stringID);
        }

        /// <summary>
        /// The settings map this name separately from R1V1, so it may reach a different provider
        /// method.
        /// </summary>
        public string DataManipulationSalesMenR1V9(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationSalesMenR1V9", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Save with one DataSet input.
        /// </summary>
        public string DataManipulationServicePointR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationServicePointR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Sorted service-point list.
        /// </summary>
        public DataSet ListServicePointR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Placeholder 0 at the count slot.
            object[] objParam = { stringExpression, stringOrderBy, intRecordFrom, intRecordTo, 0 };
            DataSet objResult = (DataSet)Dispatch("ListServicePointR1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Count read back after Dispatch.
            intRecordCount = Convert.ToInt32(objParam[4]);
            return objResult;
        }

        /// <summary>
        /// Merged LastRecord result keyed by stringID.
        /// </summary>
        public DataSet GetServicePointLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("GetServicePointLastRecordR1V1", stringInfo, out stringStatus, out stringOutputResult, stringID);
        }

        /// <summary>
        /// Three inputs at 0 to 2: the DataSet, then the checked and unchecked business-unit
        /// arrays.
        /// </summary>
        public string DataManipulationServicePointR2V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnchecked, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationServicePointR2V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet, stringBusinessUnits, stringBusinessUnitsUnchecked);
        }

        /// <summary>
        /// Two inputs: the DataSet and stringBusinessUnits.
        /// </summary>
        public string DataManipulationServicePointR3V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationServicePointR3V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet, stringBusinessUnits);
        }

        /// <summary>
        /// DataSet in, string out.
        /// </summary>
        public string DataManipulationServicePointCMR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationServicePointCMR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Returns the provider's DataSet with its own table names, or an empty DataSet for a null.
        /// </summary>
        public DataSet DataManipulationServicePointCMR2V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("DataManipulationServicePointCMR2V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Plain save under its own key.
        /// </summary>
        public string DataManipulationServicePointCM_BUR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationServicePointCM_BUR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// One DataSet input.
        /// </summary>
        public string DataManipulationServicePointTypeR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationServicePointTypeR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Renamed list, count at 4.
        /// </summary>
        public DataSet ListServicePointTypesR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // The array itself reaches Dispatch as objParam.
            object[] objParam = { stringExpression, stringOrderBy, intRecordFrom, intRecordTo, 0 };
            DataSet objResult = (DataSet)Dispatch("ListServicePointTypesR1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Count from slot 4.
            intRecordCount = Convert.ToInt32(objParam[4]);
            return objResult;
        }

        /// <summary>
        /// Merged into the structure; ID as sole input.
        /// </summary>
        public DataSet GetServicePointTypeLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("GetServicePointTypeLastRecordR1V1", stringInfo, out stringStatus, out stringOutputResult, stringID);
        }

        /// <summary>
        /// objParam[0] to [2]: DataSet, checked units, unchecked units.
        /// </summary>
        public string DataManipulationServicePointTypeR2V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnchecked, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationServicePointTypeR2V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet, stringBusinessUnits, stringBusinessUnitsUnchecked);
        }

        /// <summary>
        /// DataSet and checked units at 0 and 1.
        /// </summary>
        public string DataManipulationServicePointTypeR3V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationServicePointTypeR3V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet, stringBusinessUnits);
        }

        /// <summary>
        /// Single DataSet save.
        /// </summary>
        public string DataManipulationServicePointTypeCMR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationServicePointTypeCMR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Unmerged DataSet result; null becomes empty.
        /// </summary>
        public DataSet DataManipulationServicePointTypeCMR2V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("DataManipulationServicePointTypeCMR2V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// DataSet in, string back.
        /// </summary>
        public string DataManipulationServicePointTypeCM_BUR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationServicePointTypeCM_BUR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Save with objDataSet at index 0.
        /// </summary>
        public string DataManipulationServicesProfilesR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationServicesProfilesR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// "Lists" still starts with "List", so this result's tables are renamed too.
        /// </summary>
        public DataSet ListsServicesProfilesR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Slot 4 is the count placeholder.
            object[] objParam = { stringExpression, stringOrderBy, intRecordFrom, intRecordTo, 0 };
            DataSet objResult = (DataSet)Dispatch("ListsServicesProfilesR1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Written-back count, or 0 on an early failure.
            intRecordCount = Convert.ToInt32(objParam[4]);
            return objResult;
        }

        /// <summary>
        /// Merged LastRecord result.
        /// </summary>
        public DataSet GetServicesProfilesLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("GetServicesProfilesLastRecordR1V1", stringInfo, out stringStatus, out stringOutputResult, stringID);
        }

        /// <summary>
        /// Renamed-table list with a count out; the order-by parameter is stringOrderby.
        /// </summary>
        public DataSet ListContractServiceGroupingR1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Same five-slot array.
            object[] objParam = { stringExpression, stringOrderby, intRecordFrom, intRecordTo, 0 };
            DataSet objResult = (DataSet)Dispatch("ListContractServiceGroupingR1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Count from index 4.
            intRecordCount = Convert.ToInt32(objParam[4]);
            return objResult;
        }

        /// <summary>
        /// Three inputs in order: DataSet, checked units, unchecked units.
        /// </summary>
        public string DataManipulationServicesProfilesR2V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnchecked, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationServicesProfilesR2V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet, stringBusinessUnits, stringBusinessUnitsUnchecked);
        }

        /// <summary>
        /// Two inputs, DataSet then checked units.
        /// </summary>
        public string DataManipulationServicesProfilesR3V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationServicesProfilesR3V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet, stringBusinessUnits);
        }

        /// <summary>
        /// Contains LastRecord and also has a count out. Its tables are renamed and merged into the
        /// structure, and the outputs queue holds 5.
        /// </summary>
        public DataSet GetServicesProfilesLastRecordR1V9(string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Six slots: stringID, the expression, order-by and range at 0 to 4, then placeholder
            // 0 at 5.
            object[] objParam = { stringID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, 0 };
            DataSet objResult = (DataSet)Dispatch("GetServicesProfilesLastRecordR1V9", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // The count comes from index 5, not 4.
            intRecordCount = Convert.ToInt32(objParam[5]);
            return objResult;
        }

        /// <summary>
        /// DataSet in, string back.
        /// </summary>
        public string DataManipulationServicesProfilesCMR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationServicesProfilesCMR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// The provider's DataSet is returned with its own table names.
        /// </summary>
        public DataSet DataManipulationServicesProfilesCMR2V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("DataManipulationServicesProfilesCMR2V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// The ref DataSet is not IsOut, so Dispatch queues it as input 1 and writes it back only
        /// if the provider's matching parameter is by reference.
        /// </summary>
        public string DataManipulationServicesProfilesCM_BUR1V1(DataSet objDataSet, ref DataSet objDataSetResult, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // objDataSetResult at index 1 travels to the provider and back in this array.
            object[] objParam = { objDataSet, objDataSetResult };
            string objResult = (string)Dispatch("DataManipulationServicesProfilesCM_BUR1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // The caller's ref gets whatever sits in slot 1 after Dispatch; unchanged if nothing
            // was written back.
            objDataSetResult = (DataSet)objParam[1];
            return objResult;
        }

        /// <summary>
        /// One-DataSet save.
        /// </summary>
        public string DataManipulationServicePackagesR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationServicePackagesR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// List prefix, so renamed tables and a count out.
        /// </summary>
        public DataSet ListServicePackagesR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Index 4 is queued as the only output.
            object[] objParam = { stringExpression, stringOrderBy, intRecordFrom, intRecordTo, 0 };
            DataSet objResult = (DataSet)Dispatch("ListServicePackagesR1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Count read from the array Dispatch wrote into.
            intRecordCount = Convert.ToInt32(objParam[4]);
            return objResult;
        }

        /// <summary>
        /// Merged LastRecord, ID as sole input.
        /// </summary>
        public DataSet GetServicePackagesLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("GetServicePackagesLastRecordR1V1", stringInfo, out stringStatus, out stringOutputResult, stringID);
        }

        /// <summary>
        /// DataSet and both business-unit arrays at 0 to 2.
        /// </summary>
        public string DataManipulationServicePackagesR2V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnchecked, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationServicePackagesR2V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet, stringBusinessUnits, stringBusinessUnitsUnchecked);
        }

        /// <summary>
        /// DataSet and checked units at 0 and 1.
        /// </summary>
        public string DataManipulationServicePackagesR3V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationServicePackagesR3V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet, stringBusinessUnits);
        }

        /// <summary>
        /// DataSet in, string out.
        /// </summary>
        public string DataManipulationServicePackagesCMR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationServicePackagesCMR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Unmerged DataSet result.
        /// </summary>
        public DataSet DataManipulationServicePackagesCMR2V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("DataManipulationServicePackagesCMR2V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Same ref pattern as the services-profiles CM_BU save: objDataSetResult is input 1 and
        /// comes back through the array.
        /// </summary>
        public string DataManipulationServicePackagesCM_BUR1V1(DataSet objDataSet, ref DataSet objDataSetResult, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Both DataSets ride in objParam.
            object[] objParam = { objDataSet, objDataSetResult };
            string objResult = (string)Dispatch("DataManipulationServicePackagesCM_BUR1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Takes back slot 1 after the call.
            objDataSetResult = (DataSet)objParam[1];
            return objResult;
        }

        /// <summary>
        /// objDataSet is the only input.
        /// </summary>
        public string DataManipulationServiceProviderR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationServiceProviderR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Sorted provider list, tables t1, t2, ....
        /// </summary>
        public DataSet ListServiceProviderR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Count placeholder at index 4.
            object[] objParam = { stringExpression, stringOrderBy, intRecordFrom, intRecordTo, 0 };
            DataSet objResult = (DataSet)Dispatch("ListServiceProviderR1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Count read back.
            intRecordCount = Convert.ToInt32(objParam[4]);
            return objResult;
        }

        /// <summary>
        /// stringID and stringType at 0 and 1 feed the provider's first two inputs; the result is
        /// merged.
        /// </summary>
        public DataSet GetServiceProviderLastRecordR1V1(string stringID, string stringType, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("GetServiceProviderLastRecordR1V1", stringInfo, out stringStatus, out stringOutputResult, stringID, stringType);
        }

        /// <summary>
        /// Save with a single DataSet.
        /// </summary>
        public string DataManipulationServiceProviderTypesR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationServiceProviderTypesR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Renamed list with a count.
        /// </summary>
        public DataSet ListServiceProviderTypesR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Array passed whole to Dispatch.
            object[] objParam = { stringExpression, stringOrderBy, intRecordFrom, intRecordTo, 0 };
            DataSet objResult = (DataSet)Dispatch("ListServiceProviderTypesR1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Count from slot 4.
            intRecordCount = Convert.ToInt32(objParam[4]);
            return objResult;
        }

        /// <summary>
        /// Merged into the default structure.
        /// </summary>
        public DataSet GetServiceProviderTypesLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("GetServiceProviderTypesLastRecordR1V1", stringInfo, out stringStatus, out stringOutputResult, stringID);
        }

        /// <summary>
        /// One DataSet in.
        /// </summary>
        public string DataManipulationServicesR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationServicesR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Sorted services list.
        /// </summary>
        public DataSet ListServicesR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Placeholder 0 for the count.
            object[] objParam = { stringExpression, stringOrderBy, intRecordFrom, intRecordTo, 0 };
            DataSet objResult = (DataSet)Dispatch("ListServicesR1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Written-back count.
            intRecordCount = Convert.ToInt32(objParam[4]);
            return objResult;
        }

        /// <summary>
        /// Merged LastRecord result.
        /// </summary>
        public DataSet GetServicesLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("GetServicesLastRecordR1V1", stringInfo, out stringStatus, out stringOutputResult, stringID);
        }

        /// <summary>
        /// An empty objParam, so the mapped provider method may take nothing beyond stringInfo,
        /// objDatasetDefault and the two outs; a string result returns unchanged.
        /// </summary>
        public string GetServiceSequence(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("GetServiceSequence", stringInfo, out stringStatus, out stringOutputResult);
        }

        /// <summary>
        /// One DataSet input.
        /// </summary>
        public string DataManipulationUserServicesR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationUserServicesR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Not List-prefixed, so the tables keep the provider's names, yet the count still comes
        /// back through slot 4.
        /// </summary>
        public DataSet ReteriveGroupsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotalRecord, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // The out here is intTotalRecord; the slot layout matches the list wrappers.
            object[] objParam = { stringExpression, stringOrderBy, intRecordFrom, intRecordTo, 0 };
            DataSet objResult = (DataSet)Dispatch("ReteriveGroupsR1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Slot 4 gives the total.
            intTotalRecord = Convert.ToInt32(objParam[4]);
            return objResult;
        }

        /// <summary>
        /// stringUserID then stringID at 0 and 1; the result is merged.
        /// </summary>
        public DataSet GetUserServicesLastRecordR1V1(string stringUserID, string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("GetUserServicesLastRecordR1V1", stringInfo, out stringStatus, out stringOutputResult, stringUserID, stringID);
        }

        /// <summary>
        /// Three inputs at 0 to 2.
        /// </summary>
        public string DataManipulationServicesR2V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnchecked, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationServicesR2V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet, stringBusinessUnits, stringBusinessUnitsUnchecked);
        }

        /// <summary>
        /// Two inputs, DataSet and checked units.
        /// </summary>
        public string DataManipulationServicesR3V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationServicesR3V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet, stringBusinessUnits);
        }

        /// <summary>
        /// Separate settings key from R1V1.
        /// </summary>
        public string DataManipulationServicesR1V9(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationServicesR1V9", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Single DataSet save.
        /// </summary>
        public string DataManipulationServicesR1V12(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationServicesR1V12", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// DataSet in, string out.
        /// </summary>
        public string DataManipulationServicesR1V14(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationServicesR1V14", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Same single-input shape.
        /// </summary>
        public string DataManipulationServicesR2V14(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationServicesR2V14", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Same single-input shape under its own key.
        /// </summary>
        public string DataManipulationServicesR3V14(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationServicesR3V14", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// DataSet in, string back.
        /// </summary>
        public string DataManipulationServicesCMR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationServicesCMR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Returns the provider's DataSet unrenamed, or an empty one for null.
        /// </summary>
        public DataSet DataManipulationServicesCMR2V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("DataManipulationServicesCMR2V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Plain save.
        /// </summary>
        public string DataManipulationServicesCM_BUR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationServicesCM_BUR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// One DataSet input.
        /// </summary>
        public string DataManipulationServiceTypesR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationServiceTypesR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Renamed list with a count out.
        /// </summary>
        public DataSet ListServiceTypesR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Index 4 placeholder.
            object[] objParam = { stringExpression, stringOrderBy, intRecordFrom, intRecordTo, 0 };
            DataSet objResult = (DataSet)Dispatch("ListServiceTypesR1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Count read back.
            intRecordCount = Convert.ToInt32(objParam[4]);
            return objResult;
        }

        /// <summary>
        /// Merged LastRecord result.
        /// </summary>
        public DataSet GetServiceTypesLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("GetServiceTypesLastRecordR1V1", stringInfo, out stringStatus, out stringOutputResult, stringID);
        }

        /// <summary>
        /// Single DataSet save.
        /// </summary>
        public string DataManipulationShapesR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationShapesR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// One input, string back.
        /// </summary>
        public string DataManipulationCustomerR6V21(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationCustomerR6V21", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// DataSet in, string out.
        /// </summary>
        public string DataManipulationCustomerIndustryR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationCustomerIndustryR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// List prefix, so the tables are renamed.
        /// </summary>
        public DataSet ListMasterPalletsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Inputs 0 to 3, output 4.
            object[] objParam = { stringExpression, stringOrderBy, intRecordFrom, intRecordTo, 0 };
            DataSet objResult = (DataSet)Dispatch("ListMasterPalletsR1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Written-back count.
            intRecordCount = Convert.ToInt32(objParam[4]);
            return objResult;
        }

        /// <summary>
        /// Merged into the structure.
        /// </summary>
        public DataSet GetMasterPalletsLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("GetMasterPalletsLastRecordR1V1", stringInfo, out stringStatus, out stringOutputResult, stringID);
        }

        /// <summary>
        /// Dispatched with no inputs.
        /// </summary>
        public string GetMasterPalletSequence(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("GetMasterPalletSequence", stringInfo, out stringStatus, out stringOutputResult);
        }

        /// <summary>
        /// One DataSet input.
        /// </summary>
        public string DataManipulationParkingBaysR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationParkingBaysR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Sorted parking-bay list.
        /// </summary>
        public DataSet ListParkingBaysR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Count placeholder at 4.
            object[] objParam = { stringExpression, stringOrderBy, intRecordFrom, intRecordTo, 0 };
            DataSet objResult = (DataSet)Dispatch("ListParkingBaysR1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Count from the array.
            intRecordCount = Convert.ToInt32(objParam[4]);
            return objResult;
        }

        /// <summary>
        /// Merged LastRecord result.
        /// </summary>
        public DataSet GetParkingBaysLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("GetParkingBaysLastRecordR1V1", stringInfo, out stringStatus, out stringOutputResult, stringID);
        }

        /// <summary>
        /// DataSet save.
        /// </summary>
        public string DataManipulationRelatedItemsR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationRelatedItemsR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Renamed list with a count.
        /// </summary>
        public DataSet ListRelatedItemsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Array reaches Dispatch as objParam.
            object[] objParam = { stringExpression, stringOrderBy, intRecordFrom, intRecordTo, 0 };
            DataSet objResult = (DataSet)Dispatch("ListRelatedItemsR1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Count read back.
            intRecordCount = Convert.ToInt32(objParam[4]);
            return objResult;
        }

        /// <summary>
        /// Merged by ID.
        /// </summary>
        public DataSet GetRelatedItemsLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("GetRelatedItemsLastRecordR1V1", stringInfo, out stringStatus, out stringOutputResult, stringID);
        }

        /// <summary>
        /// Single DataSet input.
        /// </summary>
        public string DataManipulationUserPrintersR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationUserPrintersR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Sorted list.
        /// </summary>
        public DataSet ListUserPrintersR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Placeholder at index 4.
            object[] objParam = { stringExpression, stringOrderBy, intRecordFrom, intRecordTo, 0 };
            DataSet objResult = (DataSet)Dispatch("ListUserPrintersR1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Written-back count.
            intRecordCount = Convert.ToInt32(objParam[4]);
            return objResult;
        }

        /// <summary>
        /// Merged result.
        /// </summary>
        public DataSet GetUserPrintersLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("GetUserPrintersLastRecordR1V1", stringInfo, out stringStatus, out stringOutputResult, stringID);
        }

        /// <summary>
        /// DataSet in, string out.
        /// </summary>
        public string DataManipulationCranesR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationCranesR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// List with stringOrderby as its second input.
        /// </summary>
        public DataSet ListCranesR1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Index 4 placeholder.
            object[] objParam = { stringExpression, stringOrderby, intRecordFrom, intRecordTo, 0 };
            DataSet objResult = (DataSet)Dispatch("ListCranesR1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Count from slot 4.
            intRecordCount = Convert.ToInt32(objParam[4]);
            return objResult;
        }

        /// <summary>
        /// Merged LastRecord result.
        /// </summary>
        public DataSet GetCranesLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("GetCranesLastRecordR1V1", stringInfo, out stringStatus, out stringOutputResult, stringID);
        }

        /// <summary>
        /// Bypasses Dispatch and the Collaboration settings: all arguments go straight to the
        /// base-class ExportSearchToExcel.
        /// </summary>
        public string ExportCommonWindowToExcel(string stringFunctionName, string stringValue, string stringOrderBy, string stringExportName, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return ExportSearchToExcel(stringFunctionName, stringValue, stringOrderBy, stringExportName, stringInfo, out stringStatus, out stringOutputResult);
        }

        /// <summary>
        /// Eight inputs at objParam[0] to [7] in declaration order, from objDataSetStructure to
        /// stringExportName; no renaming or merging.
        /// </summary>
        public string ExportSearchToExcel1(DataSet objDataSetStructure, string stringFunctionName, string stringWarehouseID, string stringRentalType, string stringScndLevelFunctionName, string stringValue, string stringOrderBy, string stringExportName, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("ExportSearchToExcel1", stringInfo, out stringStatus, out stringOutputResult, objDataSetStructure, stringFunctionName, stringWarehouseID, stringRentalType, stringScndLevelFunctionName, stringValue, stringOrderBy, stringExportName);
        }

        /// <summary>
        /// stringSupplier and stringFilePath at 0 and 1 feed the provider's first two inputs.
        /// </summary>
        public string ImportSupplierProductR1V1(string stringSupplier, string stringFilePath, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("ImportSupplierProductR1V1", stringInfo, out stringStatus, out stringOutputResult, stringSupplier, stringFilePath);
        }

        /// <summary>
        /// Imports the workbook that the window uploaded (stringFileName, under the ReportLogFolder of the main settings):
        /// each row of its first sheet under the header row becomes a new row (dml_indicator I) of the window's t1, in the
        /// columns the header names, in any case (the window's list merged into its structure can hold both); the rows are saved through the provider method that the Collaboration settings give
        /// for UpdateImportData, and the window's DataSet comes back with them.
        /// </summary>
        public DataSet UpdateImportData(string stringFileName, DataSet objDatasetTosave, string stringListExpression, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // The catch turns a missing t1 table, a missing dml_indicator column or an unreadable
            // workbook into the failure result.
            try
            {
                // The ReportLogFolder value is the folder the file name is appended to.
                string stringFolder = GetKeyValue(stringInfo, "MainSettings", "ReportLogFolder", out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                // The same concatenated path that is checked here is the one opened below.
                if (stringFolder == null || !IsPathInsideFolder(stringFolder, stringFolder + stringFileName))
                {
                    stringStatus = "FAILED";
                    // Replaces the whole result array with a fresh three-slot one.
                    stringOutputResult = new string[] { "Error", "The import file is outside the import folder.", null };
                    return null;
                }
                // Rows are added to the caller's own DataSet object, which is also the one
                // returned.
                DataTable objDataTable = objDatasetTosave.Tables["t1"];
                using (ExcelDataReader.IExcelDataReader objExcelReader = ExcelDataReader.ExcelReaderFactory.CreateReader(File.OpenRead(stringFolder + stringFileName)))
                {
                    // The first row read is the header row; its cells give the column names.
                    objExcelReader.Read();
                    string[] stringColumns = new string[objExcelReader.FieldCount];
                    for (int i = 0; i < stringColumns.Length; i++)
                        stringColumns[i] = Convert.ToString(objExcelReader.GetValue(i));
                    while (objExcelReader.Read())
                    {
                        // One new row per sheet row below the header.
                        DataRow objDataRow = objDataTable.NewRow();
                        // Each header is compared with every column, so a sheet column named
                        // "BEI_ID" fills a table column "bei_id". Cells that read as null are
                        // skipped, leaving the column's default.
                        for (int i = 0; i < stringColumns.Length; i++)
                            foreach (DataColumn objDataColumn in objDataTable.Columns)
                                if (string.Equals(objDataColumn.ColumnName, stringColumns[i], StringComparison.OrdinalIgnoreCase) && objExcelReader.GetValue(i) != null)
                                    objDataRow[objDataColumn] = objExcelReader.GetValue(i);
                        // Marks every imported row as an insert for the provider.
                        objDataRow["dml_indicator"] = "I";
                        objDataTable.Rows.Add(objDataRow);
                    }
                }
                // objDatasetTosave is the only argument passed, so it sits at index 0, the slot
                // the provider's first input parameter receives; the name is neither List nor
                // merged, so nothing is renamed.
                Dispatch("UpdateImportData", stringInfo, out stringStatus, out stringOutputResult, objDatasetTosave);
                if (stringStatus != "SUCCESS") return null;
                // The added rows come back Unchanged, while their dml_indicator stays "I".
                objDatasetTosave.AcceptChanges();
                return objDatasetTosave;
            }
            catch (Exception ex)
            {
                Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                return null;
            }
        }

        /// <summary>
        /// stringFilePath, objDatasetTosave and stringDeleteFlag at 0 to 2; the DataSet result
        /// keeps the provider's table names.
        /// </summary>
        public DataSet ImportProductData(string stringFilePath, DataSet objDatasetTosave, string stringDeleteFlag, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("ImportProductData", stringInfo, out stringStatus, out stringOutputResult, stringFilePath, objDatasetTosave, stringDeleteFlag);
        }

        /// <summary>
        /// Bypasses Dispatch: returns the default structure for stringInfo[8] from the
        /// Collaboration section with the flag true, the same call Dispatch merges into.
        /// </summary>
        public DataSet CompomentDefaultStructureR1V1(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return GetDefaultValues(stringInfo, "Collaboration", true, out stringStatus, out stringOutputResult);
        }

        /// <summary>
        /// Single DataSet save.
        /// </summary>
        public string DataManipulationQualityControlOrderR1V1(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationQualityControlOrderR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataset);
        }

        /// <summary>
        /// Sorted list with renamed tables.
        /// </summary>
        public DataSet ListQualityControlOrderR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Count placeholder at 4.
            object[] objParam = { stringExpression, stringOrderBy, intRecordFrom, intRecordTo, 0 };
            DataSet objResult = (DataSet)Dispatch("ListQualityControlOrderR1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Count read back.
            intRecordCount = Convert.ToInt32(objParam[4]);
            return objResult;
        }

        /// <summary>
        /// Merged LastRecord result.
        /// </summary>
        public DataSet GetQualityControlOrderLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("GetQualityControlOrderLastRecordR1V1", stringInfo, out stringStatus, out stringOutputResult, stringID);
        }

        /// <summary>
        /// DataSet in, string out.
        /// </summary>
        public string DataManipulationBOMR1V1(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationBOMR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataset);
        }

        /// <summary>
        /// Renamed list with a count.
        /// </summary>
        public DataSet ListBOMR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Array passed whole.
            object[] objParam = { stringExpression, stringOrderBy, intRecordFrom, intRecordTo, 0 };
            DataSet objResult = (DataSet)Dispatch("ListBOMR1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Count from slot 4.
            intRecordCount = Convert.ToInt32(objParam[4]);
            return objResult;
        }

        /// <summary>
        /// Merged into the structure.
        /// </summary>
        public DataSet GetBOMLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("GetBOMLastRecordR1V1", stringInfo, out stringStatus, out stringOutputResult, stringID);
        }

        /// <summary>
        /// Sorted shapes list.
        /// </summary>
        public DataSet ListShapesR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Index 4 placeholder.
            object[] objParam = { stringExpression, stringOrderBy, intRecordFrom, intRecordTo, 0 };
            DataSet objResult = (DataSet)Dispatch("ListShapesR1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Written-back count.
            intRecordCount = Convert.ToInt32(objParam[4]);
            return objResult;
        }

        /// <summary>
        /// Merged by ID.
        /// </summary>
        public DataSet GetShapesLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("GetShapesLastRecordR1V1", stringInfo, out stringStatus, out stringOutputResult, stringID);
        }

        /// <summary>
        /// Skips the settings: calls GenerateSequences on the provider's clsCommonFunction, reached
        /// through the DataProviderCollaboration alias, with fixed keys.
        /// </summary>
        public string GetShapeSequence(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return new DataProviderCollaboration::Evtaren.G8CLS.DataProvider.Collaboration.clsCommonFunction().GenerateSequences("SHAPE", "SHAPE", "Y", stringInfo, out stringStatus, out stringOutputResult);
        }

        /// <summary>
        /// DataSet plus checked and unchecked units at 0 to 2.
        /// </summary>
        public string DataManipulationShapesR2V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnchecked, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationShapesR2V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet, stringBusinessUnits, stringBusinessUnitsUnchecked);
        }

        /// <summary>
        /// DataSet and checked units at 0 and 1.
        /// </summary>
        public string DataManipulationShapesR3V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationShapesR3V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet, stringBusinessUnits);
        }

        /// <summary>
        /// Single DataSet save.
        /// </summary>
        public string DataManipulationShapesCMR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationShapesCMR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Unmerged DataSet result; null becomes empty.
        /// </summary>
        public DataSet DataManipulationShapesCMR2V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("DataManipulationShapesCMR2V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// DataSet in, string back.
        /// </summary>
        public string DataManipulationShapesCM_BUR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationShapesCM_BUR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// One DataSet input.
        /// </summary>
        public string DataManipulationSpecificationsR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationSpecificationsR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Sorted specifications list.
        /// </summary>
        public DataSet ListSpecificationsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Placeholder 0 at 4.
            object[] objParam = { stringExpression, stringOrderBy, intRecordFrom, intRecordTo, 0 };
            DataSet objResult = (DataSet)Dispatch("ListSpecificationsR1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Count read back.
            intRecordCount = Convert.ToInt32(objParam[4]);
            return objResult;
        }

        /// <summary>
        /// Merged LastRecord result.
        /// </summary>
        public DataSet GetSpecificationsLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("GetSpecificationsLastRecordR1V1", stringInfo, out stringStatus, out stringOutputResult, stringID);
        }

        /// <summary>
        /// Unlike GetShapeSequence, goes through Dispatch, so the settings choose the provider
        /// method; no inputs.
        /// </summary>
        public string GetSpecSequence(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("GetSpecSequence", stringInfo, out stringStatus, out stringOutputResult);
        }

        /// <summary>
        /// Three inputs at 0 to 2.
        /// </summary>
        public string DataManipulationSpecificationsR2V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnchecked, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationSpecificationsR2V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet, stringBusinessUnits, stringBusinessUnitsUnchecked);
        }

        /// <summary>
        /// Two inputs at 0 and 1.
        /// </summary>
        public string DataManipulationSpecificationsR3V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationSpecificationsR3V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet, stringBusinessUnits);
        }

        /// <summary>
        /// DataSet in, string out.
        /// </summary>
        public string DataManipulationSpecificationsCMR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationSpecificationsCMR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Provider's DataSet with its own table names.
        /// </summary>
        public DataSet DataManipulationSpecificationsCMR2V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("DataManipulationSpecificationsCMR2V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Plain save.
        /// </summary>
        public string DataManipulationSpecificationsCM_BUR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationSpecificationsCM_BUR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Single DataSet input.
        /// </summary>
        public string DataManipulationStockCodeR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationStockCodeR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Renamed list with a count.
        /// </summary>
        public DataSet ListStockCodeR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Count slot at index 4.
            object[] objParam = { stringExpression, stringOrderBy, intRecordFrom, intRecordTo, 0 };
            DataSet objResult = (DataSet)Dispatch("ListStockCodeR1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Count from the array.
            intRecordCount = Convert.ToInt32(objParam[4]);
            return objResult;
        }

        /// <summary>
        /// Merged LastRecord result.
        /// </summary>
        public DataSet GetStockCodeLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("GetStockCodeLastRecordR1V1", stringInfo, out stringStatus, out stringOutputResult, stringID);
        }

        /// <summary>
        /// DataSet save.
        /// </summary>
        public string DataManipulationSupplierR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationSupplierR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Sorted supplier list.
        /// </summary>
        public DataSet ListSupplierR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Index 4 placeholder.
            object[] objParam = { stringExpression, stringOrderBy, intRecordFrom, intRecordTo, 0 };
            DataSet objResult = (DataSet)Dispatch("ListSupplierR1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Written-back count.
            intRecordCount = Convert.ToInt32(objParam[4]);
            return objResult;
        }

        /// <summary>
        /// Merged by ID.
        /// </summary>
        public DataSet GetSupplierLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("GetSupplierLastRecordR1V1", stringInfo, out stringStatus, out stringOutputResult, stringID);
        }

        /// <summary>
        /// Contract order gives inputs 0 and 1 (name, type) and output 2 (stringSupplierID); the
        /// provider's out ID must be by reference to be copied back.
        /// </summary>
        public string GetSupplierIDR1V1(string stringSupplierName, string stringSupplierType, out string stringSupplierID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // null at index 2 is the placeholder for the ID.
            object[] objParam = { stringSupplierName, stringSupplierType, null };
            string objResult = (string)Dispatch("GetSupplierIDR1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // null when Dispatch fails before the copy-back.
            stringSupplierID = (string)objParam[2];
            return objResult;
        }

        /// <summary>
        /// Single DataSet save under its own key.
        /// </summary>
        public string DataManipulationSupplierR1V9(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationSupplierR1V9", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// DataSet in, string out.
        /// </summary>
        public string DataManipulationSupplierR1V20(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationSupplierR1V20", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Same single-input shape.
        /// </summary>
        public string DataManipulationSupplierR1V21(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationSupplierR1V21", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// One DataSet input.
        /// </summary>
        public string DataManipulationSupplierProductR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationSupplierProductR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// stringBEI_ID and stringBesup_ID at 0 and 1; merged result.
        /// </summary>
        public DataSet GetSupplierProductLastRecordR1V1(string stringBEI_ID, string stringBesup_ID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("GetSupplierProductLastRecordR1V1", stringInfo, out stringStatus, out stringOutputResult, stringBEI_ID, stringBesup_ID);
        }

        /// <summary>
        /// List prefix, so renamed tables and a count out.
        /// </summary>
        public DataSet ListProductWthSupplierR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Placeholder at 4.
            object[] objParam = { stringExpression, stringOrderBy, intRecordFrom, intRecordTo, 0 };
            DataSet objResult = (DataSet)Dispatch("ListProductWthSupplierR1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Count read back.
            intRecordCount = Convert.ToInt32(objParam[4]);
            return objResult;
        }

        /// <summary>
        /// Sorted supplier-product list.
        /// </summary>
        public DataSet ListSupplierProductR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Index 4 placeholder.
            object[] objParam = { stringExpression, stringOrderBy, intRecordFrom, intRecordTo, 0 };
            DataSet objResult = (DataSet)Dispatch("ListSupplierProductR1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Count from slot 4.
            intRecordCount = Convert.ToInt32(objParam[4]);
            return objResult;
        }

        /// <summary>
        /// Contains LastRecord, so the result is merged.
        /// </summary>
        public DataSet GetProductBarcodeLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("GetProductBarcodeLastRecordR1V1", stringInfo, out stringStatus, out stringOutputResult, stringID);
        }

        /// <summary>
        /// Name starts with Update, so the string result returns unchanged.
        /// </summary>
        public string UpdateNoOfCopyR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("UpdateNoOfCopyR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Single DataSet save.
        /// </summary>
        public string DataManipulationSupplierProductR1V9(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationSupplierProductR1V9", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// DataSet in, string out.
        /// </summary>
        public string DataManipulationSupplierProductR1V20(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationSupplierProductR1V20", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Own settings key; one DataSet input.
        /// </summary>
        public string DataManipulationProductWthSupplierR1V20(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationProductWthSupplierR1V20", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Same single-input shape.
        /// </summary>
        public string DataManipulationSupplierProductR1V21(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationSupplierProductR1V21", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// DataSet in, string back.
        /// </summary>
        public string DataManipulationProductWthSupplierR1V21(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationProductWthSupplierR1V21", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// One DataSet input.
        /// </summary>
        public string DataManipulationSupplierProductR2V21(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationSupplierProductR2V21", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Single DataSet save.
        /// </summary>
        public string DataManipulationProductWthSupplierR2V21(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationProductWthSupplierR2V21", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Own key, same shape.
        /// </summary>
        public string DataManipulationProductWthSupplierR3V21(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationProductWthSupplierR3V21", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// DataSet in, string out.
        /// </summary>
        public string DataManipulationProductWthSupplierR4V21(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationProductWthSupplierR4V21", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// One DataSet input.
        /// </summary>
        public string DataManipulationProductWthSupplierR5V21(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationProductWthSupplierR5V21", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Single DataSet save.
        /// </summary>
        public string DataManipulationProductWthSupplierR6V21(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationProductWthSupplierR6V21", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// DataSet in, string back.
        /// </summary>
        public string DataManipulationProductWthSupplierR7V21(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationProductWthSupplierR7V21", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// One DataSet input.
        /// </summary>
        public string DataManipulationSupplierPricebookR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationSupplierPricebookR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// stringSupplier is the only input; the result is merged like other LastRecord results.
        /// </summary>
        public DataSet GetSupplierPricebookLastRecordR1V1(string stringSupplier, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("GetSupplierPricebookLastRecordR1V1", stringInfo, out stringStatus, out stringOutputResult, stringSupplier);
        }

        /// <summary>
        /// Single DataSet save.
        /// </summary>
        public string DataManipulationSupplierTypeR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationSupplierTypeR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Sorted supplier-type list.
        /// </summary>
        public DataSet ListSupplierTypeR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Count placeholder at 4.
            object[] objParam = { stringExpression, stringOrderBy, intRecordFrom, intRecordTo, 0 };
            DataSet objResult = (DataSet)Dispatch("ListSupplierTypeR1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Count read back.
            intRecordCount = Convert.ToInt32(objParam[4]);
            return objResult;
        }

        /// <summary>
        /// Merged LastRecord result.
        /// </summary>
        public DataSet GetSupplierTypeLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("GetSupplierTypeLastRecordR1V1", stringInfo, out stringStatus, out stringOutputResult, stringID);
        }

        /// <summary>
        /// Own key, single DataSet.
        /// </summary>
        public string DataManipulationSupplierTypeR1V10(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationSupplierTypeR1V10", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// DataSet in, string out.
        /// </summary>
        public string DataManipulationTaxExchangeRateR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationTaxExchangeRateR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Renamed list with a count.
        /// </summary>
        public DataSet ListTaxExchangeRateR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Array passed whole to Dispatch.
            object[] objParam = { stringExpression, stringOrderBy, intRecordFrom, intRecordTo, 0 };
            DataSet objResult = (DataSet)Dispatch("ListTaxExchangeRateR1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Count from slot 4.
            intRecordCount = Convert.ToInt32(objParam[4]);
            return objResult;
        }

        /// <summary>
        /// Merged into the structure.
        /// </summary>
        public DataSet GetTaxExchangeRateLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("GetTaxExchangeRateLastRecordR1V1", stringInfo, out stringStatus, out stringOutputResult, stringID);
        }

        /// <summary>
        /// Single DataSet save.
        /// </summary>
        public string DataManipulationTaxExchangeRateR1V6(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationTaxExchangeRateR1V6", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Same shape under its own key.
        /// </summary>
        public string DataManipulationTaxExchangeRateR2V6(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationTaxExchangeRateR2V6", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// DataSet in, string back.
        /// </summary>
        public string DataManipulationTaxExchangeRateCMR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationTaxExchangeRateCMR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Unmerged DataSet result.
        /// </summary>
        public DataSet DataManipulationTaxExchangeRateCMR2V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("DataManipulationTaxExchangeRateCMR2V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// ref objDataSetResult is input 1 and returns through the array only if the provider's
        /// parameter is by reference.
        /// </summary>
        public string DataManipulationTaxExchangeRateCM_BUR1V1(DataSet objDataSet, ref DataSet objDataSetResult, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Both DataSets in the shared array.
            object[] objParam = { objDataSet, objDataSetResult };
            string objResult = (string)Dispatch("DataManipulationTaxExchangeRateCM_BUR1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Slot 1 after the call.
            objDataSetResult = (DataSet)objParam[1];
            return objResult;
        }

        /// <summary>
        /// One DataSet input.
        /// </summary>
        public string DataManipulationTaxTypeR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationTaxTypeR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Sorted tax-type list.
        /// </summary>
        public DataSet ListTaxTypeR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Index 4 placeholder.
            object[] objParam = { stringExpression, stringOrderBy, intRecordFrom, intRecordTo, 0 };
            DataSet objResult = (DataSet)Dispatch("ListTaxTypeR1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Written-back count.
            intRecordCount = Convert.ToInt32(objParam[4]);
            return objResult;
        }

        /// <summary>
        /// Merged LastRecord result.
        /// </summary>
        public DataSet GetTaxTypeLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("GetTaxTypeLastRecordR1V1", stringInfo, out stringStatus, out stringOutputResult, stringID);
        }

        /// <summary>
        /// Three inputs at 0 to 2.
        /// </summary>
        public string DataManipulationTaxTypeR2V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnchecked, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationTaxTypeR2V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet, stringBusinessUnits, stringBusinessUnitsUnchecked);
        }

        /// <summary>
        /// Two inputs at 0 and 1.
        /// </summary>
        public string DataManipulationTaxTypeR3V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationTaxTypeR3V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet, stringBusinessUnits);
        }

        /// <summary>
        /// DataSet in, string out.
        /// </summary>
        public string DataManipulationTaxTypeCMR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationTaxTypeCMR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Provider's DataSet, unrenamed.
        /// </summary>
        public DataSet DataManipulationTaxTypeCMR2V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("DataManipulationTaxTypeCMR2V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Plain save.
        /// </summary>
        public string DataManipulationTaxTypeCM_BUR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationTaxTypeCM_BUR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Single DataSet input.
        /// </summary>
        public string DataManipulationTransportR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationTransportR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Renamed list with a count.
        /// </summary>
        public DataSet ListTransportR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Count slot at index 4.
            object[] objParam = { stringExpression, stringOrderBy, intRecordFrom, intRecordTo, 0 };
            DataSet objResult = (DataSet)Dispatch("ListTransportR1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Count read back.
            intRecordCount = Convert.ToInt32(objParam[4]);
            return objResult;
        }

        /// <summary>
        /// Merged by ID.
        /// </summary>
        public DataSet GetTransportLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("GetTransportLastRecordR1V1", stringInfo, out stringStatus, out stringOutputResult, stringID);
        }

        /// <summary>
        /// Own settings key; one DataSet.
        /// </summary>
        public string DataManipulationTransportR1V14(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationTransportR1V14", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// DataSet save.
        /// </summary>
        public string DataManipulationTruckDriversR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationTruckDriversR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Sorted list.
        /// </summary>
        public DataSet ListTruckDriversR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Placeholder 0 at 4.
            object[] objParam = { stringExpression, stringOrderBy, intRecordFrom, intRecordTo, 0 };
            DataSet objResult = (DataSet)Dispatch("ListTruckDriversR1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Count from the array.
            intRecordCount = Convert.ToInt32(objParam[4]);
            return objResult;
        }

        /// <summary>
        /// stringTruckNo is the only input; merged result.
        /// </summary>
        public DataSet GetTruckDriversLastRecordR1V1(string stringTruckNo, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("GetTruckDriversLastRecordR1V1", stringInfo, out stringStatus, out stringOutputResult, stringTruckNo);
        }

        /// <summary>
        /// Single DataSet input.
        /// </summary>
        public string DataManipulationULDTypesR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationULDTypesR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Renamed list.
        /// </summary>
        public DataSet ListULDTypesR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Index 4 placeholder.
            object[] objParam = { stringExpression, stringOrderBy, intRecordFrom, intRecordTo, 0 };
            DataSet objResult = (DataSet)Dispatch("ListULDTypesR1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Written-back count.
            intRecordCount = Convert.ToInt32(objParam[4]);
            return objResult;
        }

        /// <summary>
        /// Merged LastRecord result.
        /// </summary>
        public DataSet GetULDTypesLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("GetULDTypesLastRecordR1V1", stringInfo, out stringStatus, out stringOutputResult, stringID);
        }

        /// <summary>
        /// DataSet in, string out.
        /// </summary>
        public string DataManipulationUOMR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationUOMR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Sorted UOM list.
        /// </summary>
        public DataSet ListUOMR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Count slot at 4.
            object[] objParam = { stringExpression, stringOrderBy, intRecordFrom, intRecordTo, 0 };
            DataSet objResult = (DataSet)Dispatch("ListUOMR1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Count read back.
            intRecordCount = Convert.ToInt32(objParam[4]);
            return objResult;
        }

        /// <summary>
        /// Merged into the structure.
        /// </summary>
        public DataSet GetUOMLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("GetUOMLastRecordR1V1", stringInfo, out stringStatus, out stringOutputResult, stringID);
        }

        /// <summary>
        /// Three inputs at 0 to 2.
        /// </summary>
        public string DataManipulationUOMR2V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnchecked, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationUOMR2V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet, stringBusinessUnits, stringBusinessUnitsUnchecked);
        }

        /// <summary>
        /// Two inputs at 0 and 1.
        /// </summary>
        public string DataManipulationUOMR3V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationUOMR3V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet, stringBusinessUnits);
        }

        /// <summary>
        /// Single DataSet save.
        /// </summary>
        public string DataManipulationUOMCMR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationUOMCMR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Unmerged DataSet result.
        /// </summary>
        public DataSet DataManipulationUOMCMR2V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("DataManipulationUOMCMR2V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// DataSet in, string back.
        /// </summary>
        public string DataManipulationUOMCM_BUR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationUOMCM_BUR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// One DataSet input.
        /// </summary>
        public string DataManipulationVesselsR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationVesselsR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Renamed list with a count.
        /// </summary>
        public DataSet ListVesselsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Placeholder at 4.
            object[] objParam = { stringExpression, stringOrderBy, intRecordFrom, intRecordTo, 0 };
            DataSet objResult = (DataSet)Dispatch("ListVesselsR1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Count from slot 4.
            intRecordCount = Convert.ToInt32(objParam[4]);
            return objResult;
        }

        /// <summary>
        /// Merged by ID.
        /// </summary>
        public DataSet GetVesselsLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("GetVesselsLastRecordR1V1", stringInfo, out stringStatus, out stringOutputResult, stringID);
        }

        /// <summary>
        /// DataSet and both unit arrays at 0 to 2.
        /// </summary>
        public string DataManipulationVesselsR2V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnchecked, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationVesselsR2V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet, stringBusinessUnits, stringBusinessUnitsUnchecked);
        }

        /// <summary>
        /// DataSet and checked units.
        /// </summary>
        public string DataManipulationVesselsR3V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationVesselsR3V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet, stringBusinessUnits);
        }

        /// <summary>
        /// Single DataSet save.
        /// </summary>
        public string DataManipulationVesselsCMR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationVesselsCMR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Provider's DataSet with its own names.
        /// </summary>
        public DataSet DataManipulationVesselsCMR2V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("DataManipulationVesselsCMR2V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Plain save.
        /// </summary>
        public string DataManipulationVesselsCM_BUR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationVesselsCM_BUR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// One DataSet input.
        /// </summary>
        public string DataManipulationVesselTypesR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationVesselTypesR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Sorted vessel-type list.
        /// </summary>
        public DataSet ListVesselTypesR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Index 4 placeholder.
            object[] objParam = { stringExpression, stringOrderBy, intRecordFrom, intRecordTo, 0 };
            DataSet objResult = (DataSet)Dispatch("ListVesselTypesR1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Written-back count.
            intRecordCount = Convert.ToInt32(objParam[4]);
            return objResult;
        }

        /// <summary>
        /// Merged LastRecord result.
        /// </summary>
        public DataSet GetVesselTypesLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("GetVesselTypesLastRecordR1V1", stringInfo, out stringStatus, out stringOutputResult, stringID);
        }

        /// <summary>
        /// Three inputs at 0 to 2.
        /// </summary>
        public string DataManipulationVesselTypesR2V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnchecked, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationVesselTypesR2V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet, stringBusinessUnits, stringBusinessUnitsUnchecked);
        }

        /// <summary>
        /// Two inputs at 0 and 1.
        /// </summary>
        public string DataManipulationVesselTypesR3V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationVesselTypesR3V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet, stringBusinessUnits);
        }

        /// <summary>
        /// DataSet in, string out.
        /// </summary>
        public string DataManipulationVesselTypesCMR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationVesselTypesCMR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Unmerged DataSet result.
        /// </summary>
        public DataSet DataManipulationVesselTypesCMR2V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("DataManipulationVesselTypesCMR2V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Single DataSet save.
        /// </summary>
        public string DataManipulationVesselTypesCM_BUR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationVesselTypesCM_BUR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// One DataSet input.
        /// </summary>
        public string DataManipulationWareHouseR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationWareHouseR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Merged into the structure.
        /// </summary>
        public DataSet GetWareHouseLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("GetWareHouseLastRecordR1V1", stringInfo, out stringStatus, out stringOutputResult, stringID);
        }

        /// <summary>
        /// Renamed list with a count.
        /// </summary>
        public DataSet ListWareHouseR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Count slot at 4.
            object[] objParam = { stringExpression, stringOrderBy, intRecordFrom, intRecordTo, 0 };
            DataSet objResult = (DataSet)Dispatch("ListWareHouseR1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Count read back.
            intRecordCount = Convert.ToInt32(objParam[4]);
            return objResult;
        }

        /// <summary>
        /// Single DataSet save.
        /// </summary>
        public string DataManipulationLSPQtnWithPdtTypewhseR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationLSPQtnWithPdtTypewhseR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Update prefix: the string comes back unchanged.
        /// </summary>
        public string UpdateWareHouseLSPR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("UpdateWareHouseLSPR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// stringWarehouse and the boxed doubleUnitPrice at 0 and 1.
        /// </summary>
        public string UpdateWarehouseCostR1V1(string stringWarehouse, double doubleUnitPrice, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("UpdateWarehouseCostR1V1", stringInfo, out stringStatus, out stringOutputResult, stringWarehouse, doubleUnitPrice);
        }

        /// <summary>
        /// Contract order gives input 0 (stringWarehouse) and outputs 1 and 2, which the provider's
        /// two by-reference outs fill in order.
        /// </summary>
        public string GetWarehouseLocR1V1(string stringWarehouse, out string stringLocation, out string stringLocationDescription, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // nulls at 1 and 2 are the placeholders for both outs.
            object[] objParam = { stringWarehouse, null, null };
            string objResult = (string)Dispatch("GetWarehouseLocR1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Both outs stay null if the provider is not reached.
            stringLocation = (string)objParam[1];
            stringLocationDescription = (string)objParam[2];
            return objResult;
        }

        /// <summary>
        /// Single DataSet save.
        /// </summary>
        public string DataManipulationWareHouseR2V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationWareHouseR2V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Here R3V1 takes the three-input shape: DataSet and both unit arrays.
        /// </summary>
        public string DataManipulationWareHouseR3V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnchecked, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationWareHouseR3V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet, stringBusinessUnits, stringBusinessUnitsUnchecked);
        }

        /// <summary>
        /// DataSet and checked units at 0 and 1.
        /// </summary>
        public string DataManipulationWareHouseR4V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationWareHouseR4V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet, stringBusinessUnits);
        }

        /// <summary>
        /// One DataSet input.
        /// </summary>
        public string DataManipulationWareHouseR5V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationWareHouseR5V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Own key, same shape.
        /// </summary>
        public string DataManipulationWareHouseR1V14(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationWareHouseR1V14", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// DataSet in, string out.
        /// </summary>
        public string DataManipulationWareHouseR1V20(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationWareHouseR1V20", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Single DataSet save.
        /// </summary>
        public string DataManipulationWareHouseR1V21(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationWareHouseR1V21", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// DataSet in, string back.
        /// </summary>
        public string DataManipulationWareHouseCMR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationWareHouseCMR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Unmerged DataSet result.
        /// </summary>
        public DataSet DataManipulationWareHouseCMR2V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("DataManipulationWareHouseCMR2V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Single DataSet save.
        /// </summary>
        public string DataManipulationWareHouseCMR3V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationWareHouseCMR3V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Provider's DataSet returned with its own table names; null becomes empty.
        /// </summary>
        public DataSet DataManipulationWareHouseCMR4V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("DataManipulationWareHouseCMR4V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Plain save.
        /// </summary>
        public string DataManipulationWareHouseCM_BUR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationWareHouseCM_BUR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Same shape under a second key.
        /// </summary>
        public string DataManipulationWareHouseCM_BUR2V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationWareHouseCM_BUR2V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// One DataSet input.
        /// </summary>
        public string DataManipulationZoneCategoryR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationZoneCategoryR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Sorted zone-category list.
        /// </summary>
        public DataSet ListZoneCategoryR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Index 4 placeholder.
            object[] objParam = { stringExpression, stringOrderBy, intRecordFrom, intRecordTo, 0 };
            DataSet objResult = (DataSet)Dispatch("ListZoneCategoryR1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Count read back.
            intRecordCount = Convert.ToInt32(objParam[4]);
            return objResult;
        }

        /// <summary>
        /// Merged LastRecord result.
        /// </summary>
        public DataSet GetZoneCategoryLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("GetZoneCategoryLastRecordR1V1", stringInfo, out stringStatus, out stringOutputResult, stringID);
        }

        /// <summary>
        /// DataSet and stringBusinessUnits at 0 and 1; this R2V1 has no unchecked list.
        /// </summary>
        public string DataManipulationZoneCategoryR2V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationZoneCategoryR2V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet, stringBusinessUnits);
        }

        /// <summary>
        /// Same two-input shape.
        /// </summary>
        public string DataManipulationZoneCategoryR3V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationZoneCategoryR3V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet, stringBusinessUnits);
        }

        /// <summary>
        /// Single DataSet save.
        /// </summary>
        public string DataManipulationZoneLocationR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationZoneLocationR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// stringBeloc_ID and stringBezon_ID at 0 and 1; merged result.
        /// </summary>
        public DataSet GetZoneLocationLastRecordR1V1(string stringBeloc_ID, string stringBezon_ID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("GetZoneLocationLastRecordR1V1", stringInfo, out stringStatus, out stringOutputResult, stringBeloc_ID, stringBezon_ID);
        }

        /// <summary>
        /// DataSet and checked units at 0 and 1.
        /// </summary>
        public string DataManipulationLocationTypeR3V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationLocationTypeR3V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet, stringBusinessUnits);
        }

        /// <summary>
        /// One DataSet input.
        /// </summary>
        public string DataManipulationManufacturersR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationManufacturersR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Renamed list with a count.
        /// </summary>
        public DataSet ListManufacturersR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Placeholder at 4.
            object[] objParam = { stringExpression, stringOrderBy, intRecordFrom, intRecordTo, 0 };
            DataSet objResult = (DataSet)Dispatch("ListManufacturersR1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Count from slot 4.
            intRecordCount = Convert.ToInt32(objParam[4]);
            return objResult;
        }

        /// <summary>
        /// Merged by ID.
        /// </summary>
        public DataSet GetManufacturersLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("GetManufacturersLastRecordR1V1", stringInfo, out stringStatus, out stringOutputResult, stringID);
        }

        /// <summary>
        /// Calls GenerateSequences directly with fixed keys, bypassing the settings.
        /// </summary>
        public string GetManufacturersSequence(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return new DataProviderCollaboration::Evtaren.G8CLS.DataProvider.Collaboration.clsCommonFunction().GenerateSequences("MANFACT", "MANFACT", "Y", stringInfo, out stringStatus, out stringOutputResult);
        }

        /// <summary>
        /// Three inputs at 0 to 2.
        /// </summary>
        public string DataManipulationManufacturersR2V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnchecked, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationManufacturersR2V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet, stringBusinessUnits, stringBusinessUnitsUnchecked);
        }

        /// <summary>
        /// Two inputs at 0 and 1.
        /// </summary>
        public string DataManipulationManufacturersR3V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationManufacturersR3V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet, stringBusinessUnits);
        }

        /// <summary>
        /// DataSet in, string out.
        /// </summary>
        public string DataManipulationManufacturersCMR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationManufacturersCMR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Unmerged DataSet result.
        /// </summary>
        public DataSet DataManipulationManufacturersCMR2V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("DataManipulationManufacturersCMR2V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Plain save.
        /// </summary>
        public string DataManipulationManufacturersCM_BUR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationManufacturersCM_BUR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Single DataSet input.
        /// </summary>
        public string DataManipulationPartyTypeContractR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationPartyTypeContractR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// List prefix, so renamed tables and a count.
        /// </summary>
        public DataSet ListPartyR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Count slot at 4.
            object[] objParam = { stringExpression, stringOrderBy, intRecordFrom, intRecordTo, 0 };
            DataSet objResult = (DataSet)Dispatch("ListPartyR1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Written-back count.
            intRecordCount = Convert.ToInt32(objParam[4]);
            return objResult;
        }

        /// <summary>
        /// Merged LastRecord result.
        /// </summary>
        public DataSet GetPartyTypeContractLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("GetPartyTypeContractLastRecordR1V1", stringInfo, out stringStatus, out stringOutputResult, stringID);
        }

        /// <summary>
        /// No inputs; the string comes back unchanged.
        /// </summary>
        public string GetPartySequenceR1V1(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("GetPartySequenceR1V1", stringInfo, out stringStatus, out stringOutputResult);
        }

        /// <summary>
        /// Separate settings key, same empty objParam.
        /// </summary>
        public string GetPartySequence1(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("GetPartySequence1", stringInfo, out stringStatus, out stringOutputResult);
        }

        /// <summary>
        /// Dispatched with no inputs.
        /// </summary>
        public string GetPartyContractSequenceR1V1(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("GetPartyContractSequenceR1V1", stringInfo, out stringStatus, out stringOutputResult);
        }

        /// <summary>
        /// Empty objParam; the provider may take only the special parameters.
        /// </summary>
        public string GetPartyRoleSequenceR1V1(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("GetPartyRoleSequenceR1V1", stringInfo, out stringStatus, out stringOutputResult);
        }

        /// <summary>
        /// No inputs; string result.
        /// </summary>
        public string GetPartySampleSequenceR1V1(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("GetPartySampleSequenceR1V1", stringInfo, out stringStatus, out stringOutputResult);
        }

        /// <summary>
        /// Single DataSet save.
        /// </summary>
        public string DataManipulationPartyTypeContractR2V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationPartyTypeContractR2V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Contains LastRecord, so merged like R1V1.
        /// </summary>
        public DataSet GetPartyTypeContractLastRecordR2V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("GetPartyTypeContractLastRecordR2V1", stringInfo, out stringStatus, out stringOutputResult, stringID);
        }

        /// <summary>
        /// Three inputs at 0 to 2.
        /// </summary>
        public string DataManipulationPartyTypeContractR3V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnchecked, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationPartyTypeContractR3V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet, stringBusinessUnits, stringBusinessUnitsUnchecked);
        }

        /// <summary>
        /// Two inputs at 0 and 1.
        /// </summary>
        public string DataManipulationPartyTypeContractR4V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationPartyTypeContractR4V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet, stringBusinessUnits);
        }

        /// <summary>
        /// One DataSet input.
        /// </summary>
        public string DataManipulationPartyTypeContractR5V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationPartyTypeContractR5V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// DataSet in, string out.
        /// </summary>
        public string DataManipulationPartyTypeContractCMR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationPartyTypeContractCMR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Provider's DataSet, unrenamed.
        /// </summary>
        public DataSet DataManipulationPartyTypeContractCMR2V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("DataManipulationPartyTypeContractCMR2V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Unmerged DataSet result; null becomes empty.
        /// </summary>
        public DataSet DataManipulationPartyTypeContractCMR3V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("DataManipulationPartyTypeContractCMR3V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Single DataSet save.
        /// </summary>
        public string DataManipulationPartyTypeContractCMR4V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationPartyTypeContractCMR4V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// objDataSetResult is input 1 and returns through slot 1 only if the provider's parameter
        /// is by reference.
        /// </summary>
        public string DataManipulationPartyTypeContractCM_BUR1V1(DataSet objDataSet, ref DataSet objDataSetResult, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Both DataSets ride in objParam.
            object[] objParam = { objDataSet, objDataSetResult };
            string objResult = (string)Dispatch("DataManipulationPartyTypeContractCM_BUR1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Slot 1 after the call.
            objDataSetResult = (DataSet)objParam[1];
            return objResult;
        }

        /// <summary>
        /// Same ref round trip under a second key.
        /// </summary>
        public string DataManipulationPartyTypeContractCM_BUR2V1(DataSet objDataSet, ref DataSet objDataSetResult, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Shared two-slot array.
            object[] objParam = { objDataSet, objDataSetResult };
            string objResult = (string)Dispatch("DataManipulationPartyTypeContractCM_BUR2V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Written back from slot 1.
            objDataSetResult = (DataSet)objParam[1];
            return objResult;
        }

        /// <summary>
        /// One DataSet input.
        /// </summary>
        public string DataManipulationPaymentTypesR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationPaymentTypesR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Sorted payment-type list.
        /// </summary>
        public DataSet ListPaymentTypesR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Index 4 placeholder.
            object[] objParam = { stringExpression, stringOrderBy, intRecordFrom, intRecordTo, 0 };
            DataSet objResult = (DataSet)Dispatch("ListPaymentTypesR1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Count read back.
            intRecordCount = Convert.ToInt32(objParam[4]);
            return objResult;
        }

        /// <summary>
        /// Merged by ID.
        /// </summary>
        public DataSet GetPaymentTypesLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("GetPaymentTypesLastRecordR1V1", stringInfo, out stringStatus, out stringOutputResult, stringID);
        }

        /// <summary>
        /// Three inputs at 0 to 2.
        /// </summary>
        public string DataManipulationPaymentTypesR2V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnchecked, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationPaymentTypesR2V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet, stringBusinessUnits, stringBusinessUnitsUnchecked);
        }

        /// <summary>
        /// Two inputs at 0 and 1.
        /// </summary>
        public string DataManipulationPaymentTypesR3V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationPaymentTypesR3V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet, stringBusinessUnits);
        }

        /// <summary>
        /// DataSet in, string out.
        /// </summary>
        public string DataManipulationPaymentTypesCMR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationPaymentTypesCMR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Provider's DataSet with its own table names.
        /// </summary>
        public DataSet DataManipulationPaymentTypesCMR2V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("DataManipulationPaymentTypesCMR2V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Renamed list with a count; stringOrderby is input 1.
        /// </summary>
        public DataSet ListCustomerIndustryR1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Count slot at 4.
            object[] objParam = { stringExpression, stringOrderby, intRecordFrom, intRecordTo, 0 };
            DataSet objResult = (DataSet)Dispatch("ListCustomerIndustryR1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Count from the array.
            intRecordCount = Convert.ToInt32(objParam[4]);
            return objResult;
        }

        /// <summary>
        /// Merged LastRecord result.
        /// </summary>
        public DataSet GetCustomerIndustryLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("GetCustomerIndustryLastRecordR1V1", stringInfo, out stringStatus, out stringOutputResult, stringID);
        }

        /// <summary>
        /// Single DataSet save.
        /// </summary>
        public string DataManipulationDocumentTypeR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationDocumentTypeR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Sorted list.
        /// </summary>
        public DataSet ListDocumentTypeR1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Placeholder at 4.
            object[] objParam = { stringExpression, stringOrderby, intRecordFrom, intRecordTo, 0 };
            DataSet objResult = (DataSet)Dispatch("ListDocumentTypeR1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Written-back count.
            intRecordCount = Convert.ToInt32(objParam[4]);
            return objResult;
        }

        /// <summary>
        /// Merged into the structure.
        /// </summary>
        public DataSet GetDocumentTypeLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("GetDocumentTypeLastRecordR1V1", stringInfo, out stringStatus, out stringOutputResult, stringID);
        }

        /// <summary>
        /// One DataSet input.
        /// </summary>
        public string DataManipulationCustomerConsigneeR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationCustomerConsigneeR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// stringBecus_ID and stringBeo_ID at 0 and 1; merged result.
        /// </summary>
        public DataSet GetCustomerConsigneeLastRecordR1V1(string stringBecus_ID, string stringBeo_ID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("GetCustomerConsigneeLastRecordR1V1", stringInfo, out stringStatus, out stringOutputResult, stringBecus_ID, stringBeo_ID);
        }

        /// <summary>
        /// DataSet in, string out.
        /// </summary>
        public string DataManipulationCustomerConsigneeR1V21(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationCustomerConsigneeR1V21", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Own key, same shape.
        /// </summary>
        public string DataManipulationCustomerConsigneeR2V21(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationCustomerConsigneeR2V21", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Single DataSet save.
        /// </summary>
        public string DataManipulationCustomerItemR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationCustomerItemR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Item then customer IDs at 0 and 1; merged result.
        /// </summary>
        public DataSet GetCustomerItemLastRecordR1V1(string stringBEI_ID, string stringBecus_ID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("GetCustomerItemLastRecordR1V1", stringInfo, out stringStatus, out stringOutputResult, stringBEI_ID, stringBecus_ID);
        }

        /// <summary>
        /// Ends in DefaultValues: no inputs, and the result is merged into the structure of the
        /// form "GetCustomerItemDefaultValuesForm" names, if set.
        /// </summary>
        public DataSet GetCustomerItemDefaultValues(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("GetCustomerItemDefaultValues", stringInfo, out stringStatus, out stringOutputResult);
        }

        /// <summary>
        /// Renamed list with a count.
        /// </summary>
        public DataSet ListCustomerItemR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Index 4 placeholder.
            object[] objParam = { stringExpression, stringOrderBy, intRecordFrom, intRecordTo, 0 };
            DataSet objResult = (DataSet)Dispatch("ListCustomerItemR1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Count read back.
            intRecordCount = Convert.ToInt32(objParam[4]);
            return objResult;
        }

        /// <summary>
        /// One DataSet input.
        /// </summary>
        public string DataManipulationCustomerItemR1V14(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationCustomerItemR1V14", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Same two IDs as R1V1 under its own key; merged.
        /// </summary>
        public DataSet GetCustomerItemLastRecordR1V14(string stringBEI_ID, string stringBecus_ID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("GetCustomerItemLastRecordR1V14", stringInfo, out stringStatus, out stringOutputResult, stringBEI_ID, stringBecus_ID);
        }

        /// <summary>
        /// Single DataSet save.
        /// </summary>
        public string DataManipulationCustomerTypeR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationCustomerTypeR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Sorted customer-type list.
        /// </summary>
        public DataSet ListCustomerTypesR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Count slot at 4.
            object[] objParam = { stringExpression, stringOrderBy, intRecordFrom, intRecordTo, 0 };
            DataSet objResult = (DataSet)Dispatch("ListCustomerTypesR1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Count from slot 4.
            intRecordCount = Convert.ToInt32(objParam[4]);
            return objResult;
        }

        /// <summary>
        /// Merged LastRecord result.
        /// </summary>
        public DataSet GetCustomerTypeLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("GetCustomerTypeLastRecordR1V1", stringInfo, out stringStatus, out stringOutputResult, stringID);
        }

        /// <summary>
        /// DataSet in, string out.
        /// </summary>
        public string DataManipulationCustomerTypeR1V21(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationCustomerTypeR1V21", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Renamed country list with a count.
        /// </summary>
        public DataSet ListCountryR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Placeholder 0 at 4.
            object[] objParam = { stringExpression, stringOrderBy, intRecordFrom, intRecordTo, 0 };
            DataSet objResult = (DataSet)Dispatch("ListCountryR1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Written-back count.
            intRecordCount = Convert.ToInt32(objParam[4]);
            return objResult;
        }

        /// <summary>
        /// One DataSet input.
        /// </summary>
        public string DataManipulationDepartmentR1V1(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationDepartmentR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataset);
        }

        /// <summary>
        /// Sorted list.
        /// </summary>
        public DataSet ListDepartmentR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Index 4 placeholder.
            object[] objParam = { stringExpression, stringOrderBy, intRecordFrom, intRecordTo, 0 };
            DataSet objResult = (DataSet)Dispatch("ListDepartmentR1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Count read back.
            intRecordCount = Convert.ToInt32(objParam[4]);
            return objResult;
        }

        /// <summary>
        /// Merged by ID.
        /// </summary>
        public DataSet GetDepartmentLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("GetDepartmentLastRecordR1V1", stringInfo, out stringStatus, out stringOutputResult, stringID);
        }

        /// <summary>
        /// Three inputs at 0 to 2.
        /// </summary>
        public string DataManipulationDepartmentR2V1(DataSet objDataset, string[] stringBusinessUnits, string[] stringBusinessUnitsUnchecked, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationDepartmentR2V1", stringInfo, out stringStatus, out stringOutputResult, objDataset, stringBusinessUnits, stringBusinessUnitsUnchecked);
        }

        /// <summary>
        /// Two inputs at 0 and 1.
        /// </summary>
        public string DataManipulationDepartmentR3V1(DataSet objDataset, string[] stringBusinessUnits, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationDepartmentR3V1", stringInfo, out stringStatus, out stringOutputResult, objDataset, stringBusinessUnits);
        }

        /// <summary>
        /// DataSet in, string out.
        /// </summary>
        public string DataManipulationDepartmentCMR1V1(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationDepartmentCMR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataset);
        }

        /// <summary>
        /// Unmerged DataSet result.
        /// </summary>
        public DataSet DataManipulationDepartmentCMR2V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("DataManipulationDepartmentCMR2V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Plain save.
        /// </summary>
        public string DataManipulationDepartmentCM_BUR1V1(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationDepartmentCM_BUR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataset);
        }

        /// <summary>
        /// Single DataSet input.
        /// </summary>
        public string DataManipulationDriversR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationDriversR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Renamed list with a count.
        /// </summary>
        public DataSet ListDriversR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Count slot at 4.
            object[] objParam = { stringExpression, stringOrderBy, intRecordFrom, intRecordTo, 0 };
            DataSet objResult = (DataSet)Dispatch("ListDriversR1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Count from the array.
            intRecordCount = Convert.ToInt32(objParam[4]);
            return objResult;
        }

        /// <summary>
        /// Merged LastRecord result.
        /// </summary>
        public DataSet GetDriversLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("GetDriversLastRecordR1V1", stringInfo, out stringStatus, out stringOutputResult, stringID);
        }

        /// <summary>
        /// Own key, one DataSet.
        /// </summary>
        public string DataManipulationDriversR1V14(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationDriversR1V14", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// DataSet in, string out.
        /// </summary>
        public string DataManipulationExchangeRateR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationExchangeRateR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Sorted exchange-rate list.
        /// </summary>
        public DataSet ListExchangeRateR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Placeholder at 4.
            object[] objParam = { stringExpression, stringOrderBy, intRecordFrom, intRecordTo, 0 };
            DataSet objResult = (DataSet)Dispatch("ListExchangeRateR1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Count read back.
            intRecordCount = Convert.ToInt32(objParam[4]);
            return objResult;
        }

        /// <summary>
        /// Merged into the structure.
        /// </summary>
        public DataSet GetExchangeRateLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("GetExchangeRateLastRecordR1V1", stringInfo, out stringStatus, out stringOutputResult, stringID);
        }

        /// <summary>
        /// Three inputs at 0 to 2.
        /// </summary>
        public string DataManipulationExchangeRateR2V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnchecked, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationExchangeRateR2V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet, stringBusinessUnits, stringBusinessUnitsUnchecked);
        }

        /// <summary>
        /// Two inputs at 0 and 1.
        /// </summary>
        public string DataManipulationExchangeRateR3V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationExchangeRateR3V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet, stringBusinessUnits);
        }

        /// <summary>
        /// Single DataSet save.
        /// </summary>
        public string DataManipulationExchangeRateCMR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationExchangeRateCMR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Provider's DataSet, unrenamed.
        /// </summary>
        public DataSet DataManipulationExchangeRateCMR2V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("DataManipulationExchangeRateCMR2V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// ref objDataSetResult round-trips through slot 1.
        /// </summary>
        public string DataManipulationExchangeRateCM_BUR1V1(DataSet objDataSet, ref DataSet objDataSetResult, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Both DataSets in the shared array.
            object[] objParam = { objDataSet, objDataSetResult };
            string objResult = (string)Dispatch("DataManipulationExchangeRateCM_BUR1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Slot 1 after Dispatch.
            objDataSetResult = (DataSet)objParam[1];
            return objResult;
        }

        /// <summary>
        /// One DataSet input.
        /// </summary>
        public string DataManipulationGradesR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationGradesR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Renamed grades list.
        /// </summary>
        public DataSet ListGradesR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Index 4 placeholder.
            object[] objParam = { stringExpression, stringOrderBy, intRecordFrom, intRecordTo, 0 };
            DataSet objResult = (DataSet)Dispatch("ListGradesR1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Written-back count.
            intRecordCount = Convert.ToInt32(objParam[4]);
            return objResult;
        }

        /// <summary>
        /// Merged by ID.
        /// </summary>
        public DataSet GetGradesLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("GetGradesLastRecordR1V1", stringInfo, out stringStatus, out stringOutputResult, stringID);
        }

        /// <summary>
        /// Fixed-key GenerateSequences call; no settings lookup.
        /// </summary>
        public string GetGradeSequence(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return new DataProviderCollaboration::Evtaren.G8CLS.DataProvider.Collaboration.clsCommonFunction().GenerateSequences("GRADE", "GRADE", "Y", stringInfo, out stringStatus, out stringOutputResult);
        }

        /// <summary>
        /// Three inputs at 0 to 2.
        /// </summary>
        public string DataManipulationGradesR2V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnchecked, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationGradesR2V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet, stringBusinessUnits, stringBusinessUnitsUnchecked);
        }

        /// <summary>
        /// Two inputs at 0 and 1.
        /// </summary>
        public string DataManipulationGradesR3V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationGradesR3V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet, stringBusinessUnits);
        }

        /// <summary>
        /// DataSet in, string out.
        /// </summary>
        public string DataManipulationGradesCMR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationGradesCMR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Unmerged DataSet result.
        /// </summary>
        public DataSet DataManipulationGradesCMR2V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("DataManipulationGradesCMR2V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Plain save.
        /// </summary>
        public string DataManipulationGradesCM_BUR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationGradesCM_BUR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Single DataSet input.
        /// </summary>
        public string DataManipulationItemsR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationItemsR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Sorted items list.
        /// </summary>
        public DataSet ListItemsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Count slot at 4.
            object[] objParam = { stringExpression, stringOrderBy, intRecordFrom, intRecordTo, 0 };
            DataSet objResult = (DataSet)Dispatch("ListItemsR1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Count read back.
            intRecordCount = Convert.ToInt32(objParam[4]);
            return objResult;
        }

        /// <summary>
        /// Merged LastRecord result.
        /// </summary>
        public DataSet GetItemsLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("GetItemsLastRecordR1V1", stringInfo, out stringStatus, out stringOutputResult, stringID);
        }

        /// <summary>
        /// No inputs; not List-prefixed or merged, so the provider's DataSet keeps its table names.
        /// </summary>
        public DataSet GetCentralisedMasterDetailR1V1(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("GetCentralisedMasterDetailR1V1", stringInfo, out stringStatus, out stringOutputResult);
        }

        /// <summary>
        /// Same unrenamed path under its own key.
        /// </summary>
        public DataSet GetCentralisedMasterDetailR2V1(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("GetCentralisedMasterDetailR2V1", stringInfo, out stringStatus, out stringOutputResult);
        }

        /// <summary>
        /// Merged by ID.
        /// </summary>
        public DataSet GetProductsLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("GetProductsLastRecordR1V1", stringInfo, out stringStatus, out stringOutputResult, stringID);
        }

        /// <summary>
        /// Renamed list with a count.
        /// </summary>
        public DataSet ListPackagingItemsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Placeholder at 4.
            object[] objParam = { stringExpression, stringOrderBy, intRecordFrom, intRecordTo, 0 };
            DataSet objResult = (DataSet)Dispatch("ListPackagingItemsR1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Count from slot 4.
            intRecordCount = Convert.ToInt32(objParam[4]);
            return objResult;
        }

        /// <summary>
        /// Three inputs at 0 to 2.
        /// </summary>
        public string DataManipulationItemsR2V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnchecked, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationItemsR2V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet, stringBusinessUnits, stringBusinessUnitsUnchecked);
        }

        /// <summary>
        /// Merged LastRecord result.
        /// </summary>
        public DataSet GetProductsLastRecordR2V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("GetProductsLastRecordR2V1", stringInfo, out stringStatus, out stringOutputResult, stringID);
        }

        /// <summary>
        /// Two inputs at 0 and 1.
        /// </summary>
        public string DataManipulationItemsR3V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationItemsR3V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet, stringBusinessUnits);
        }

        /// <summary>
        /// Merged by ID.
        /// </summary>
        public DataSet GetProductsLastRecordR3V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("GetProductsLastRecordR3V1", stringInfo, out stringStatus, out stringOutputResult, stringID);
        }

        /// <summary>
        /// Three inputs; the provider's DataSet is returned with its own table names.
        /// </summary>
        public DataSet DataManipulationItemsR4V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnchecked, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("DataManipulationItemsR4V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet, stringBusinessUnits, stringBusinessUnitsUnchecked);
        }

        /// <summary>
        /// Same three-input, unrenamed DataSet path.
        /// </summary>
        public DataSet DataManipulationItemsR1V6(DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnchecked, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("DataManipulationItemsR1V6", stringInfo, out stringStatus, out stringOutputResult, objDataSet, stringBusinessUnits, stringBusinessUnitsUnchecked);
        }

        /// <summary>
        /// One DataSet input.
        /// </summary>
        public string DataManipulationItemsR1V9(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationItemsR1V9", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// DataSet in, string out.
        /// </summary>
        public string DataManipulationItemsR2V9(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationItemsR2V9", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Single DataSet save.
        /// </summary>
        public string DataManipulationItemsR7V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationItemsR7V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Own key, same shape.
        /// </summary>
        public string DataManipulationItemsR8V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationItemsR8V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// One DataSet input.
        /// </summary>
        public string DataManipulationItemsR1V14(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationItemsR1V14", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// DataSet in, string out.
        /// </summary>
        public string DataManipulationItemsR2V14(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationItemsR2V14", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Single DataSet save.
        /// </summary>
        public string DataManipulationItemsR1V19(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationItemsR1V19", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Same shape under its own key.
        /// </summary>
        public string DataManipulationItemsR2V19(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationItemsR2V19", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// One DataSet input.
        /// </summary>
        public string DataManipulationItemsR1V20(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationItemsR1V20", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// DataSet in, string out.
        /// </summary>
        public string DataManipulationItemsR1V21(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationItemsR1V21", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Single DataSet save.
        /// </summary>
        public string DataManipulationItemsR2V21(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationItemsR2V21", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// One DataSet input.
        /// </summary>
        public string DataManipulationItemsR3V21(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationItemsR3V21", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// DataSet in, string back.
        /// </summary>
        public string DataManipulationItemsR4V21(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationItemsR4V21", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Single DataSet save.
        /// </summary>
        public string DataManipulationItemsR5V21(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationItemsR5V21", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Own key, same shape.
        /// </summary>
        public string DataManipulationItemsR6V21(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationItemsR6V21", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// One DataSet input.
        /// </summary>
        public string DataManipulationItemsR7V21(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationItemsR7V21", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// DataSet in, string out.
        /// </summary>
        public string DataManipulationItemsR8V21(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationItemsR8V21", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Single DataSet save.
        /// </summary>
        public string DataManipulationItemsR9V21(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationItemsR9V21", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Same single-input shape.
        /// </summary>
        public string DataManipulationItemsR10V21(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationItemsR10V21", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// One DataSet input.
        /// </summary>
        public string DataManipulationItemsR2V23(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationItemsR2V23", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// DataSet in, string out.
        /// </summary>
        public string DataManipulationItemsCMR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationItemsCMR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Unmerged DataSet result.
        /// </summary>
        public DataSet DataManipulationItemsCMR2V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("DataManipulationItemsCMR2V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Provider's DataSet, unrenamed; null becomes empty.
        /// </summary>
        public DataSet DataManipulationItemsCMR3V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("DataManipulationItemsCMR3V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Single DataSet save.
        /// </summary>
        public string DataManipulationItemsCMR4V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationItemsCMR4V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Unmerged DataSet result.
        /// </summary>
        public DataSet DataManipulationItemsCMR5V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("DataManipulationItemsCMR5V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// DataSet in, string out.
        /// </summary>
        public string DataManipulationItemsCMR6V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationItemsCMR6V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Plain save.
        /// </summary>
        public string DataManipulationItemsCM_BUR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationItemsCM_BUR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Same shape, second key.
        /// </summary>
        public string DataManipulationItemsCM_BUR2V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationItemsCM_BUR2V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Third key, same shape.
        /// </summary>
        public string DataManipulationItemsCM_BUR3V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationItemsCM_BUR3V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// One DataSet input.
        /// </summary>
        public string DataManipulationItemLevelsR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationItemLevelsR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Sorted item-levels list.
        /// </summary>
        public DataSet ListItemLevelsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Index 4 placeholder.
            object[] objParam = { stringExpression, stringOrderBy, intRecordFrom, intRecordTo, 0 };
            DataSet objResult = (DataSet)Dispatch("ListItemLevelsR1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Count read back.
            intRecordCount = Convert.ToInt32(objParam[4]);
            return objResult;
        }

        /// <summary>
        /// stringID, stringLevelID and stringLevelNo at 0 to 2; merged result.
        /// </summary>
        public DataSet GetItemLevelsLastRecordR1V1(string stringID, string stringLevelID, string stringLevelNo, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("GetItemLevelsLastRecordR1V1", stringInfo, out stringStatus, out stringOutputResult, stringID, stringLevelID, stringLevelNo);
        }

        /// <summary>
        /// List prefix with no count: stringItelFlag is the only input and the tables are renamed.
        /// </summary>
        public DataSet ListItemDetailR1V1(string stringItelFlag, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("ListItemDetailR1V1", stringInfo, out stringStatus, out stringOutputResult, stringItelFlag);
        }

        /// <summary>
        /// Update prefix; string returned unchanged.
        /// </summary>
        public string UpdateItemDetailR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("UpdateItemDetailR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// No inputs; string result.
        /// </summary>
        public string GetItemLevelSequenceR1V1(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("GetItemLevelSequenceR1V1", stringInfo, out stringStatus, out stringOutputResult);
        }

        /// <summary>
        /// Single DataSet save.
        /// </summary>
        public string DataManipulationItemTypeR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationItemTypeR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Renamed list with a count.
        /// </summary>
        public DataSet ListItemTypeR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Count slot at 4.
            object[] objParam = { stringExpression, stringOrderBy, intRecordFrom, intRecordTo, 0 };
            DataSet objResult = (DataSet)Dispatch("ListItemTypeR1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Count from the array.
            intRecordCount = Convert.ToInt32(objParam[4]);
            return objResult;
        }

        /// <summary>
        /// Merged LastRecord result.
        /// </summary>
        public DataSet GetItemTypeLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("GetItemTypeLastRecordR1V1", stringInfo, out stringStatus, out stringOutputResult, stringID);
        }

        /// <summary>
        /// Three inputs at 0 to 2.
        /// </summary>
        public string DataManipulationItemTypeR2V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnchecked, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationItemTypeR2V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet, stringBusinessUnits, stringBusinessUnitsUnchecked);
        }

        /// <summary>
        /// Two inputs at 0 and 1.
        /// </summary>
        public string DataManipulationItemTypeR3V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationItemTypeR3V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet, stringBusinessUnits);
        }

        /// <summary>
        /// Three inputs; DataSet returned with the provider's table names.
        /// </summary>
        public DataSet DataManipulationItemTypeR4V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnchecked, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("DataManipulationItemTypeR4V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet, stringBusinessUnits, stringBusinessUnitsUnchecked);
        }

        /// <summary>
        /// One DataSet input.
        /// </summary>
        public string DataManipulationItemTypeR1V9(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationItemTypeR1V9", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Own key, same shape.
        /// </summary>
        public string DataManipulationItemTypeR1V14(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationItemTypeR1V14", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// DataSet in, string out.
        /// </summary>
        public string DataManipulationItemTypeCMR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationItemTypeCMR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Unmerged DataSet result.
        /// </summary>
        public DataSet DataManipulationItemTypeCMR2V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("DataManipulationItemTypeCMR2V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Plain save.
        /// </summary>
        public string DataManipulationItemTypeCM_BUR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationItemTypeCM_BUR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Single DataSet input.
        /// </summary>
        public string DataManipulationLocationR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationLocationR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Sorted location list.
        /// </summary>
        public DataSet ListLocationR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Placeholder at 4.
            object[] objParam = { stringExpression, stringOrderBy, intRecordFrom, intRecordTo, 0 };
            DataSet objResult = (DataSet)Dispatch("ListLocationR1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Count read back.
            intRecordCount = Convert.ToInt32(objParam[4]);
            return objResult;
        }

        /// <summary>
        /// Merged by ID.
        /// </summary>
        public DataSet GetLocationLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("GetLocationLastRecordR1V1", stringInfo, out stringStatus, out stringOutputResult, stringID);
        }

        /// <summary>
        /// Here R2V1 takes only the DataSet.
        /// </summary>
        public string DataManipulationLocationR2V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationLocationR2V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Three inputs at 0 to 2.
        /// </summary>
        public string DataManipulationLocationR3V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnchecked, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationLocationR3V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet, stringBusinessUnits, stringBusinessUnitsUnchecked);
        }

        /// <summary>
        /// Two inputs at 0 and 1.
        /// </summary>
        public string DataManipulationLocationR4V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationLocationR4V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet, stringBusinessUnits);
        }

        /// <summary>
        /// DataSet in, string out.
        /// </summary>
        public string DataManipulationLocationCMR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationLocationCMR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Provider's DataSet, unrenamed.
        /// </summary>
        public DataSet DataManipulationLocationCMR2V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("DataManipulationLocationCMR2V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Plain save.
        /// </summary>
        public string DataManipulationLocationCM_BUR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationLocationCM_BUR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// One DataSet input.
        /// </summary>
        public string DataManipulationLocationCategoryR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationLocationCategoryR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Renamed list with a count.
        /// </summary>
        public DataSet ListLocationCategoryR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Index 4 placeholder.
            object[] objParam = { stringExpression, stringOrderBy, intRecordFrom, intRecordTo, 0 };
            DataSet objResult = (DataSet)Dispatch("ListLocationCategoryR1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Written-back count.
            intRecordCount = Convert.ToInt32(objParam[4]);
            return objResult;
        }

        /// <summary>
        /// Merged LastRecord result.
        /// </summary>
        public DataSet GetLocationCategoryLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("GetLocationCategoryLastRecordR1V1", stringInfo, out stringStatus, out stringOutputResult, stringID);
        }

        /// <summary>
        /// DataSet and checked units at 0 and 1.
        /// </summary>
        public string DataManipulationLocationCategoryR2V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationLocationCategoryR2V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet, stringBusinessUnits);
        }

        /// <summary>
        /// Same two-input shape.
        /// </summary>
        public string DataManipulationLocationCategoryR3V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationLocationCategoryR3V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet, stringBusinessUnits);
        }

        /// <summary>
        /// Single DataSet save.
        /// </summary>
        public string DataManipulationLocationTypeR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationLocationTypeR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Sorted location-type list.
        /// </summary>
        public DataSet ListLocationTypeR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Count slot at 4.
            object[] objParam = { stringExpression, stringOrderBy, intRecordFrom, intRecordTo, 0 };
            DataSet objResult = (DataSet)Dispatch("ListLocationTypeR1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Count read back.
            intRecordCount = Convert.ToInt32(objParam[4]);
            return objResult;
        }

        /// <summary>
        /// Merged by ID.
        /// </summary>
        public DataSet GetLocationTypeLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("GetLocationTypeLastRecordR1V1", stringInfo, out stringStatus, out stringOutputResult, stringID);
        }

        /// <summary>
        /// Two inputs at 0 and 1.
        /// </summary>
        public string DataManipulationLocationTypeR2V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationLocationTypeR2V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet, stringBusinessUnits);
        }

        /// <summary>
        /// One DataSet input.
        /// </summary>
        public string DataManipulationAirLineR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationAirLineR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Renamed airline list.
        /// </summary>
        public DataSet ListAirLineR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Placeholder at 4.
            object[] objParam = { stringExpression, stringOrderBy, intRecordFrom, intRecordTo, 0 };
            DataSet objResult = (DataSet)Dispatch("ListAirLineR1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Count from slot 4.
            intRecordCount = Convert.ToInt32(objParam[4]);
            return objResult;
        }

        /// <summary>
        /// Merged LastRecord result.
        /// </summary>
        public DataSet GetAirLineLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("GetAirLineLastRecordR1V1", stringInfo, out stringStatus, out stringOutputResult, stringID);
        }

        /// <summary>
        /// Single DataSet save.
        /// </summary>
        public string DataManipulationAlternateItemsR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationAlternateItemsR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Merged by ID.
        /// </summary>
        public DataSet GetAlternateItemsLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("GetAlternateItemsLastRecordR1V1", stringInfo, out stringStatus, out stringOutputResult, stringID);
        }

        /// <summary>
        /// Renamed list; stringOrderby is input 1.
        /// </summary>
        public DataSet ListAlternateItemsR1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Index 4 placeholder.
            object[] objParam = { stringExpression, stringOrderby, intRecordFrom, intRecordTo, 0 };
            DataSet objResult = (DataSet)Dispatch("ListAlternateItemsR1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Count read back.
            intRecordCount = Convert.ToInt32(objParam[4]);
            return objResult;
        }

        /// <summary>
        /// DataSet in, string out.
        /// </summary>
        public string DataManipulationBrandsR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationBrandsR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Sorted brands list.
        /// </summary>
        public DataSet ListBrandsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Count slot at 4.
            object[] objParam = { stringExpression, stringOrderBy, intRecordFrom, intRecordTo, 0 };
            DataSet objResult = (DataSet)Dispatch("ListBrandsR1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Written-back count.
            intRecordCount = Convert.ToInt32(objParam[4]);
            return objResult;
        }

        /// <summary>
        /// Merged LastRecord result.
        /// </summary>
        public DataSet GetBrandsLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("GetBrandsLastRecordR1V1", stringInfo, out stringStatus, out stringOutputResult, stringID);
        }

        /// <summary>
        /// Goes through Dispatch with no inputs, unlike the three fixed-key sequence getters.
        /// </summary>
        public string GetBrandSequence(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("GetBrandSequence", stringInfo, out stringStatus, out stringOutputResult);
        }

        /// <summary>
        /// The parameter names differ, but positions decide: DataSet, checked, unchecked at 0 to 2.
        /// </summary>
        public string DataManipulationBrandsR2V1(DataSet objDataSet, string[] stringBusinesUnits, string[] stringBusinesUnitsUnChecked, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationBrandsR2V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet, stringBusinesUnits, stringBusinesUnitsUnChecked);
        }

        /// <summary>
        /// Two inputs at 0 and 1.
        /// </summary>
        public string DataManipulationBrandsR3V1(DataSet objDataSet, string[] stringBusinesUnits, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationBrandsR3V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet, stringBusinesUnits);
        }

        /// <summary>
        /// Single DataSet save.
        /// </summary>
        public string DataManipulationBrandsCMR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationBrandsCMR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Unmerged DataSet result.
        /// </summary>
        public DataSet DataManipulationBrandsCMR2V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("DataManipulationBrandsCMR2V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Plain save.
        /// </summary>
        public string DataManipulationBrandsCM_BUR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationBrandsCM_BUR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// One DataSet input.
        /// </summary>
        public string DataManipulationCategory1R1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationCategory1R1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// No order-by, so inputs are 0 to 2 and the count is index 3.
        /// </summary>
        public DataSet ListCategory1R1V1(string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Four slots; 0 at index 3 is the count placeholder.
            object[] objParam = { stringExpression, intRecordFrom, intRecordTo, 0 };
            DataSet objResult = (DataSet)Dispatch("ListCategory1R1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Reads slot 3.
            intRecordCount = Convert.ToInt32(objParam[3]);
            return objResult;
        }

        /// <summary>
        /// Merged by ID.
        /// </summary>
        public DataSet GetCategory1LastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("GetCategory1LastRecordR1V1", stringInfo, out stringStatus, out stringOutputResult, stringID);
        }

        /// <summary>
        /// The sorted variant: order-by at 1, count at 4.
        /// </summary>
        public DataSet ListCategory1SortR1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Five slots with the placeholder at 4.
            object[] objParam = { stringExpression, stringOrderby, intRecordFrom, intRecordTo, 0 };
            DataSet objResult = (DataSet)Dispatch("ListCategory1SortR1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Reads slot 4.
            intRecordCount = Convert.ToInt32(objParam[4]);
            return objResult;
        }

        /// <summary>
        /// Single DataSet save.
        /// </summary>
        public string DataManipulationCategory2R1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationCategory2R1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Count at index 3; there is no order-by.
        /// </summary>
        public DataSet ListCategory2R1V1(string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Placeholder at 3.
            object[] objParam = { stringExpression, intRecordFrom, intRecordTo, 0 };
            DataSet objResult = (DataSet)Dispatch("ListCategory2R1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Slot 3 after Dispatch.
            intRecordCount = Convert.ToInt32(objParam[3]);
            return objResult;
        }

        /// <summary>
        /// Merged LastRecord result.
        /// </summary>
        public DataSet GetCategory2LastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("GetCategory2LastRecordR1V1", stringInfo, out stringStatus, out stringOutputResult, stringID);
        }

        /// <summary>
        /// Sorted variant, count at 4.
        /// </summary>
        public DataSet ListCategory2SortR1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Placeholder at 4.
            object[] objParam = { stringExpression, stringOrderby, intRecordFrom, intRecordTo, 0 };
            DataSet objResult = (DataSet)Dispatch("ListCategory2SortR1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Count read back.
            intRecordCount = Convert.ToInt32(objParam[4]);
            return objResult;
        }

        /// <summary>
        /// DataSet in, string out.
        /// </summary>
        public string DataManipulationCategory3R1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationCategory3R1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Unsorted list, count at 3.
        /// </summary>
        public DataSet ListCategory3R1V1(string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Four-slot array.
            object[] objParam = { stringExpression, intRecordFrom, intRecordTo, 0 };
            DataSet objResult = (DataSet)Dispatch("ListCategory3R1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Slot 3.
            intRecordCount = Convert.ToInt32(objParam[3]);
            return objResult;
        }

        /// <summary>
        /// Merged by ID.
        /// </summary>
        public DataSet GetCategory3LastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("GetCategory3LastRecordR1V1", stringInfo, out stringStatus, out stringOutputResult, stringID);
        }

        /// <summary>
        /// Sorted variant with five slots.
        /// </summary>
        public DataSet ListCategory3SortR1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Count placeholder at 4.
            object[] objParam = { stringExpression, stringOrderby, intRecordFrom, intRecordTo, 0 };
            DataSet objResult = (DataSet)Dispatch("ListCategory3SortR1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Slot 4.
            intRecordCount = Convert.ToInt32(objParam[4]);
            return objResult;
        }

        /// <summary>
        /// One DataSet input.
        /// </summary>
        public string DataManipulationCategory4R1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationCategory4R1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Count at index 3.
        /// </summary>
        public DataSet ListCategory4R1V1(string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Placeholder 0 at 3.
            object[] objParam = { stringExpression, intRecordFrom, intRecordTo, 0 };
            DataSet objResult = (DataSet)Dispatch("ListCategory4R1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Read from slot 3.
            intRecordCount = Convert.ToInt32(objParam[3]);
            return objResult;
        }

        /// <summary>
        /// Merged LastRecord result.
        /// </summary>
        public DataSet GetCategory4LastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("GetCategory4LastRecordR1V1", stringInfo, out stringStatus, out stringOutputResult, stringID);
        }

        /// <summary>
        /// Sorted list, count at 4.
        /// </summary>
        public DataSet ListCategory4SortR1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Five-slot layout.
            object[] objParam = { stringExpression, stringOrderby, intRecordFrom, intRecordTo, 0 };
            DataSet objResult = (DataSet)Dispatch("ListCategory4SortR1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Read from slot 4.
            intRecordCount = Convert.ToInt32(objParam[4]);
            return objResult;
        }

        /// <summary>
        /// Single DataSet save.
        /// </summary>
        public string DataManipulationCategory5R1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationCategory5R1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Own settings key, one DataSet.
        /// </summary>
        public string DataManipulationManualCategory5R1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationManualCategory5R1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Count at index 3.
        /// </summary>
        public DataSet ListCategory5R1V1(string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Four slots.
            object[] objParam = { stringExpression, intRecordFrom, intRecordTo, 0 };
            DataSet objResult = (DataSet)Dispatch("ListCategory5R1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Slot 3.
            intRecordCount = Convert.ToInt32(objParam[3]);
            return objResult;
        }

        /// <summary>
        /// Merged by ID.
        /// </summary>
        public DataSet GetCategory5LastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("GetCategory5LastRecordR1V1", stringInfo, out stringStatus, out stringOutputResult, stringID);
        }

        /// <summary>
        /// Sorted, count at 4.
        /// </summary>
        public DataSet ListCategory5SortR1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Placeholder at 4.
            object[] objParam = { stringExpression, stringOrderby, intRecordFrom, intRecordTo, 0 };
            DataSet objResult = (DataSet)Dispatch("ListCategory5SortR1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Slot 4.
            intRecordCount = Convert.ToInt32(objParam[4]);
            return objResult;
        }

        /// <summary>
        /// DataSet in, string out.
        /// </summary>
        public string DataManipulationCategory5R1V20(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationCategory5R1V20", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// One DataSet input.
        /// </summary>
        public string DataManipulationCategory6R1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationCategory6R1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Unsorted list, count at 3.
        /// </summary>
        public DataSet ListCategory6R1V1(string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Placeholder at 3.
            object[] objParam = { stringExpression, intRecordFrom, intRecordTo, 0 };
            DataSet objResult = (DataSet)Dispatch("ListCategory6R1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Read from slot 3.
            intRecordCount = Convert.ToInt32(objParam[3]);
            return objResult;
        }

        /// <summary>
        /// Merged LastRecord result.
        /// </summary>
        public DataSet GetCategory6LastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("GetCategory6LastRecordR1V1", stringInfo, out stringStatus, out stringOutputResult, stringID);
        }

        /// <summary>
        /// Sorted, count at 4.
        /// </summary>
        public DataSet ListCategory6SortR1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Five slots.
            object[] objParam = { stringExpression, stringOrderby, intRecordFrom, intRecordTo, 0 };
            DataSet objResult = (DataSet)Dispatch("ListCategory6SortR1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Slot 4.
            intRecordCount = Convert.ToInt32(objParam[4]);
            return objResult;
        }

        /// <summary>
        /// Own key, one DataSet.
        /// </summary>
        public string DataManipulationCategory6R1V20(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationCategory6R1V20", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Single DataSet save.
        /// </summary>
        public string DataManipulationCategory7R1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationCategory7R1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Count at index 3.
        /// </summary>
        public DataSet ListCategory7R1V1(string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Four-slot array.
            object[] objParam = { stringExpression, intRecordFrom, intRecordTo, 0 };
            DataSet objResult = (DataSet)Dispatch("ListCategory7R1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Slot 3.
            intRecordCount = Convert.ToInt32(objParam[3]);
            return objResult;
        }

        /// <summary>
        /// Merged by ID.
        /// </summary>
        public DataSet GetCategory7LastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("GetCategory7LastRecordR1V1", stringInfo, out stringStatus, out stringOutputResult, stringID);
        }

        /// <summary>
        /// Sorted variant, count at 4.
        /// </summary>
        public DataSet ListCategory7SortR1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Placeholder at 4.
            object[] objParam = { stringExpression, stringOrderby, intRecordFrom, intRecordTo, 0 };
            DataSet objResult = (DataSet)Dispatch("ListCategory7SortR1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Slot 4.
            intRecordCount = Convert.ToInt32(objParam[4]);
            return objResult;
        }

        /// <summary>
        /// DataSet in, string out.
        /// </summary>
        public string DataManipulationCategory8R1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationCategory8R1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Count at 3.
        /// </summary>
        public DataSet ListCategory8R1V1(string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Placeholder 0 at 3.
            object[] objParam = { stringExpression, intRecordFrom, intRecordTo, 0 };
            DataSet objResult = (DataSet)Dispatch("ListCategory8R1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Read slot 3.
            intRecordCount = Convert.ToInt32(objParam[3]);
            return objResult;
        }

        /// <summary>
        /// Merged LastRecord result.
        /// </summary>
        public DataSet GetCategory8LastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("GetCategory8LastRecordR1V1", stringInfo, out stringStatus, out stringOutputResult, stringID);
        }

        /// <summary>
        /// Sorted, count at 4.
        /// </summary>
        public DataSet ListCategory8SortR1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Five slots.
            object[] objParam = { stringExpression, stringOrderby, intRecordFrom, intRecordTo, 0 };
            DataSet objResult = (DataSet)Dispatch("ListCategory8SortR1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Slot 4.
            intRecordCount = Convert.ToInt32(objParam[4]);
            return objResult;
        }

        /// <summary>
        /// One DataSet input.
        /// </summary>
        public string DataManipulationCategory9R1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationCategory9R1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Unsorted, count at 3.
        /// </summary>
        public DataSet ListCategory9R1V1(string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Four slots.
            object[] objParam = { stringExpression, intRecordFrom, intRecordTo, 0 };
            DataSet objResult = (DataSet)Dispatch("ListCategory9R1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Slot 3.
            intRecordCount = Convert.ToInt32(objParam[3]);
            return objResult;
        }

        /// <summary>
        /// Merged by ID.
        /// </summary>
        public DataSet GetCategory9LastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("GetCategory9LastRecordR1V1", stringInfo, out stringStatus, out stringOutputResult, stringID);
        }

        /// <summary>
        /// Sorted, count at 4.
        /// </summary>
        public DataSet ListCategory9SortR1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Placeholder at 4.
            object[] objParam = { stringExpression, stringOrderby, intRecordFrom, intRecordTo, 0 };
            DataSet objResult = (DataSet)Dispatch("ListCategory9SortR1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Slot 4.
            intRecordCount = Convert.ToInt32(objParam[4]);
            return objResult;
        }

        /// <summary>
        /// Single DataSet save.
        /// </summary>
        public string DataManipulationCategory10R1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationCategory10R1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Count at index 3.
        /// </summary>
        public DataSet ListCategory10R1V1(string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Placeholder at 3.
            object[] objParam = { stringExpression, intRecordFrom, intRecordTo, 0 };
            DataSet objResult = (DataSet)Dispatch("ListCategory10R1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Slot 3.
            intRecordCount = Convert.ToInt32(objParam[3]);
            return objResult;
        }

        /// <summary>
        /// Merged LastRecord result.
        /// </summary>
        public DataSet GetCategory10LastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("GetCategory10LastRecordR1V1", stringInfo, out stringStatus, out stringOutputResult, stringID);
        }

        /// <summary>
        /// Sorted, count at 4.
        /// </summary>
        public DataSet ListCategory10SortR1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Five slots.
            object[] objParam = { stringExpression, stringOrderby, intRecordFrom, intRecordTo, 0 };
            DataSet objResult = (DataSet)Dispatch("ListCategory10SortR1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Slot 4.
            intRecordCount = Convert.ToInt32(objParam[4]);
            return objResult;
        }

        /// <summary>
        /// DataSet in, string out.
        /// </summary>
        public string DataManipulationCategory11R1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationCategory11R1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Unsorted, count at 3.
        /// </summary>
        public DataSet ListCategory11R1V1(string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Four slots.
            object[] objParam = { stringExpression, intRecordFrom, intRecordTo, 0 };
            DataSet objResult = (DataSet)Dispatch("ListCategory11R1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Slot 3.
            intRecordCount = Convert.ToInt32(objParam[3]);
            return objResult;
        }

        /// <summary>
        /// Merged by ID.
        /// </summary>
        public DataSet GetCategory11LastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("GetCategory11LastRecordR1V1", stringInfo, out stringStatus, out stringOutputResult, stringID);
        }

        /// <summary>
        /// Sorted, count at 4.
        /// </summary>
        public DataSet ListCategory11SortR1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Placeholder at 4.
            object[] objParam = { stringExpression, stringOrderby, intRecordFrom, intRecordTo, 0 };
            DataSet objResult = (DataSet)Dispatch("ListCategory11SortR1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Slot 4.
            intRecordCount = Convert.ToInt32(objParam[4]);
            return objResult;
        }

        /// <summary>
        /// Own key, one DataSet.
        /// </summary>
        public string DataManipulationCategory11R1V20(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationCategory11R1V20", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// One DataSet input.
        /// </summary>
        public string DataManipulationCategory12R1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationCategory12R1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Count at index 3.
        /// </summary>
        public DataSet ListCategory12R1V1(string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Placeholder at 3.
            object[] objParam = { stringExpression, intRecordFrom, intRecordTo, 0 };
            DataSet objResult = (DataSet)Dispatch("ListCategory12R1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Slot 3.
            intRecordCount = Convert.ToInt32(objParam[3]);
            return objResult;
        }

        /// <summary>
        /// Merged LastRecord result.
        /// </summary>
        public DataSet GetCategory12LastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("GetCategory12LastRecordR1V1", stringInfo, out stringStatus, out stringOutputResult, stringID);
        }

        /// <summary>
        /// Sorted, count at 4.
        /// </summary>
        public DataSet ListCategory12SortR1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Five slots.
            object[] objParam = { stringExpression, stringOrderby, intRecordFrom, intRecordTo, 0 };
            DataSet objResult = (DataSet)Dispatch("ListCategory12SortR1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Slot 4.
            intRecordCount = Convert.ToInt32(objParam[4]);
            return objResult;
        }

        /// <summary>
        /// No inputs, dispatched through the settings.
        /// </summary>
        public string GetCategory12SequenceR1V1(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("GetCategory12SequenceR1V1", stringInfo, out stringStatus, out stringOutputResult);
        }

        /// <summary>
        /// Single DataSet save.
        /// </summary>
        public string DataManipulationCategory13R1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationCategory13R1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Unsorted, count at 3.
        /// </summary>
        public DataSet ListCategory13R1V1(string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Four slots.
            object[] objParam = { stringExpression, intRecordFrom, intRecordTo, 0 };
            DataSet objResult = (DataSet)Dispatch("ListCategory13R1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Slot 3.
            intRecordCount = Convert.ToInt32(objParam[3]);
            return objResult;
        }

        /// <summary>
        /// Merged by ID.
        /// </summary>
        public DataSet GetCategory13LastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("GetCategory13LastRecordR1V1", stringInfo, out stringStatus, out stringOutputResult, stringID);
        }

        /// <summary>
        /// Sorted, count at 4.
        /// </summary>
        public DataSet ListCategory13SortR1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Placeholder at 4.
            object[] objParam = { stringExpression, stringOrderby, intRecordFrom, intRecordTo, 0 };
            DataSet objResult = (DataSet)Dispatch("ListCategory13SortR1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Slot 4.
            intRecordCount = Convert.ToInt32(objParam[4]);
            return objResult;
        }

        /// <summary>
        /// Empty objParam; string result.
        /// </summary>
        public string GetCategory13SequenceR1V1(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("GetCategory13SequenceR1V1", stringInfo, out stringStatus, out stringOutputResult);
        }

        /// <summary>
        /// DataSet in, string out.
        /// </summary>
        public string DataManipulationCategory14R1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationCategory14R1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Count at index 3.
        /// </summary>
        public DataSet ListCategory14R1V1(string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Placeholder at 3.
            object[] objParam = { stringExpression, intRecordFrom, intRecordTo, 0 };
            DataSet objResult = (DataSet)Dispatch("ListCategory14R1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Slot 3.
            intRecordCount = Convert.ToInt32(objParam[3]);
            return objResult;
        }

        /// <summary>
        /// Merged LastRecord result.
        /// </summary>
        public DataSet GetCategory14LastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("GetCategory14LastRecordR1V1", stringInfo, out stringStatus, out stringOutputResult, stringID);
        }

        /// <summary>
        /// Sorted, count at 4.
        /// </summary>
        public DataSet ListCategory14SortR1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Five slots.
            object[] objParam = { stringExpression, stringOrderby, intRecordFrom, intRecordTo, 0 };
            DataSet objResult = (DataSet)Dispatch("ListCategory14SortR1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Slot 4.
            intRecordCount = Convert.ToInt32(objParam[4]);
            return objResult;
        }

        /// <summary>
        /// No inputs; string result.
        /// </summary>
        public string GetCategory14SequenceR1V1(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("GetCategory14SequenceR1V1", stringInfo, out stringStatus, out stringOutputResult);
        }

        /// <summary>
        /// One DataSet input.
        /// </summary>
        public string DataManipulationColorR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationColorR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Sorted colour list.
        /// </summary>
        public DataSet ListColorR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Count slot at 4.
            object[] objParam = { stringExpression, stringOrderBy, intRecordFrom, intRecordTo, 0 };
            DataSet objResult = (DataSet)Dispatch("ListColorR1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Count read back.
            intRecordCount = Convert.ToInt32(objParam[4]);
            return objResult;
        }

        /// <summary>
        /// Merged by ID.
        /// </summary>
        public DataSet GetColorLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("GetColorLastRecordR1V1", stringInfo, out stringStatus, out stringOutputResult, stringID);
        }

        /// <summary>
        /// Single DataSet save.
        /// </summary>
        public string DataManipulationConsigneeR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationConsigneeR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Renamed list with a count.
        /// </summary>
        public DataSet ListConsigneeR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Placeholder at 4.
            object[] objParam = { stringExpression, stringOrderBy, intRecordFrom, intRecordTo, 0 };
            DataSet objResult = (DataSet)Dispatch("ListConsigneeR1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Count from slot 4.
            intRecordCount = Convert.ToInt32(objParam[4]);
            return objResult;
        }

        /// <summary>
        /// Merged LastRecord result.
        /// </summary>
        public DataSet GetConsigneeLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("GetConsigneeLastRecordR1V1", stringInfo, out stringStatus, out stringOutputResult, stringID);
        }

        /// <summary>
        /// Own key, one DataSet.
        /// </summary>
        public string DataManipulationConsigneeR1V9(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationConsigneeR1V9", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Same shape.
        /// </summary>
        public string DataManipulationConsigneeR1V14(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationConsigneeR1V14", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// DataSet in, string out.
        /// </summary>
        public string DataManipulationConsigneeR1V20(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationConsigneeR1V20", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// One DataSet input.
        /// </summary>
        public string DataManipulationCreditTermsR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationCreditTermsR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Sorted credit-terms list.
        /// </summary>
        public DataSet ListCreditTermsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Index 4 placeholder.
            object[] objParam = { stringExpression, stringOrderBy, intRecordFrom, intRecordTo, 0 };
            DataSet objResult = (DataSet)Dispatch("ListCreditTermsR1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Written-back count.
            intRecordCount = Convert.ToInt32(objParam[4]);
            return objResult;
        }

        /// <summary>
        /// Merged by ID.
        /// </summary>
        public DataSet GetCreditTermsLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("GetCreditTermsLastRecordR1V1", stringInfo, out stringStatus, out stringOutputResult, stringID);
        }

        /// <summary>
        /// Three inputs at 0 to 2.
        /// </summary>
        public string DataManipulationCreditTermsR2V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnchecked, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationCreditTermsR2V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet, stringBusinessUnits, stringBusinessUnitsUnchecked);
        }

        /// <summary>
        /// Two inputs at 0 and 1.
        /// </summary>
        public string DataManipulationCreditTermsR3V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationCreditTermsR3V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet, stringBusinessUnits);
        }

        /// <summary>
        /// Single DataSet save.
        /// </summary>
        public string DataManipulationCreditTermsCMR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationCreditTermsCMR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Unmerged DataSet result.
        /// </summary>
        public DataSet DataManipulationCreditTermsCMR2V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("DataManipulationCreditTermsCMR2V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Plain save.
        /// </summary>
        public string DataManipulationCreditTermsCM_BUR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationCreditTermsCM_BUR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// DataSet in, string out.
        /// </summary>
        public string DataManipulationCurrencyR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationCurrencyR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Renamed currency list.
        /// </summary>
        public DataSet ListCurrencyR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Count slot at 4.
            object[] objParam = { stringExpression, stringOrderBy, intRecordFrom, intRecordTo, 0 };
            DataSet objResult = (DataSet)Dispatch("ListCurrencyR1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Count read back.
            intRecordCount = Convert.ToInt32(objParam[4]);
            return objResult;
        }

        /// <summary>
        /// Merged LastRecord result.
        /// </summary>
        public DataSet GetCurrencyLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("GetCurrencyLastRecordR1V1", stringInfo, out stringStatus, out stringOutputResult, stringID);
        }

        /// <summary>
        /// Three inputs at 0 to 2.
        /// </summary>
        public string DataManipulationCurrencyR2V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnchecked, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationCurrencyR2V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet, stringBusinessUnits, stringBusinessUnitsUnchecked);
        }

        /// <summary>
        /// Two inputs at 0 and 1.
        /// </summary>
        public string DataManipulationCurrencyR3V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationCurrencyR3V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet, stringBusinessUnits);
        }

        /// <summary>
        /// One DataSet input.
        /// </summary>
        public string DataManipulationCurrencyCMR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationCurrencyCMR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Provider's DataSet, unrenamed.
        /// </summary>
        public DataSet DataManipulationCurrencyCMR2V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("DataManipulationCurrencyCMR2V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Plain save.
        /// </summary>
        public string DataManipulationCurrencyCM_BUR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationCurrencyCM_BUR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Single DataSet input.
        /// </summary>
        public string DataManipulationCustomerR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationCustomerR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Sorted customer list.
        /// </summary>
        public DataSet ListCustomerR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Placeholder at 4.
            object[] objParam = { stringExpression, stringOrderBy, intRecordFrom, intRecordTo, 0 };
            DataSet objResult = (DataSet)Dispatch("ListCustomerR1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Count from slot 4.
            intRecordCount = Convert.ToInt32(objParam[4]);
            return objResult;
        }

        /// <summary>
        /// Merged by ID.
        /// </summary>
        public DataSet GetCustomerLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("GetCustomerLastRecordR1V1", stringInfo, out stringStatus, out stringOutputResult, stringID);
        }

        /// <summary>
        /// List prefix, so its tables are renamed like the other lists.
        /// </summary>
        public DataSet ListBlockedCustomerR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Index 4 placeholder.
            object[] objParam = { stringExpression, stringOrderBy, intRecordFrom, intRecordTo, 0 };
            DataSet objResult = (DataSet)Dispatch("ListBlockedCustomerR1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Written-back count.
            intRecordCount = Convert.ToInt32(objParam[4]);
            return objResult;
        }

        /// <summary>
        /// Inputs 0 and 1 (name, type) and output 2 (stringCustomerID).
        /// </summary>
        public string GetCustomerIDR1V1(string stringCustomerName, string stringCustomerType, out string stringCustomerID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // null at 2 holds the place of the ID.
            object[] objParam = { stringCustomerName, stringCustomerType, null };
            string objResult = (string)Dispatch("GetCustomerIDR1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // null if the provider was not reached.
            stringCustomerID = (string)objParam[2];
            return objResult;
        }

        /// <summary>
        /// Contains LastRecord, so merged.
        /// </summary>
        public DataSet GetConsumerLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("GetConsumerLastRecordR1V1", stringInfo, out stringStatus, out stringOutputResult, stringID);
        }

        /// <summary>
        /// The DataTable and two strings at 0 to 2; the string result returns unchanged.
        /// </summary>
        public string CustomerItemServiceManipulationR1V1(DataTable objDataTable, string stringCustomer, string stringProduct, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("CustomerItemServiceManipulationR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataTable, stringCustomer, stringProduct);
        }

        /// <summary>
        /// DataSet and checked units at 0 and 1.
        /// </summary>
        public string DataManipulationCustomerR2V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationCustomerR2V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet, stringBusinessUnits);
        }

        /// <summary>
        /// One DataSet input.
        /// </summary>
        public string DataManipulationCustomerR1V9(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationCustomerR1V9", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// DataSet in, string out.
        /// </summary>
        public string DataManipulationCustomerR2V9(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationCustomerR2V9", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Single DataSet save.
        /// </summary>
        public string DataManipulationCustomerR1V12(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationCustomerR1V12", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Own key, same shape.
        /// </summary>
        public string DataManipulationCustomerR2V12(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationCustomerR2V12", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// One DataSet input.
        /// </summary>
        public string DataManipulationCustomerR1V14(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationCustomerR1V14", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// DataSet in, string out.
        /// </summary>
        public string DataManipulationCustomerR2V14(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationCustomerR2V14", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Single DataSet save.
        /// </summary>
        public string DataManipulationCustomerR3V14(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationCustomerR3V14", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Same single-input shape.
        /// </summary>
        public string DataManipulationCustomerR1V13(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationCustomerR1V13", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// One DataSet input.
        /// </summary>
        public string DataManipulationCustomerR1V20(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationCustomerR1V20", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// DataSet in, string out.
        /// </summary>
        public string DataManipulationCustomerR1V21(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationCustomerR1V21", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Merged LastRecord result under its own key.
        /// </summary>
        public DataSet GetCustomerLastRecordR1V21(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("GetCustomerLastRecordR1V21", stringInfo, out stringStatus, out stringOutputResult, stringID);
        }

        /// <summary>
        /// Single DataSet save.
        /// </summary>
        public string DataManipulationCustomerR2V21(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationCustomerR2V21", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// One DataSet input.
        /// </summary>
        public string DataManipulationCustomerR3V21(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationCustomerR3V21", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Merged by ID.
        /// </summary>
        public DataSet GetCustomerLastRecordR3V21(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("GetCustomerLastRecordR3V21", stringInfo, out stringStatus, out stringOutputResult, stringID);
        }

        /// <summary>
        /// DataSet in, string out.
        /// </summary>
        public string DataManipulationCustomerR4V21(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationCustomerR4V21", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Merged LastRecord result.
        /// </summary>
        public DataSet GetCustomerLastRecordR2V21(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("GetCustomerLastRecordR2V21", stringInfo, out stringStatus, out stringOutputResult, stringID);
        }

        /// <summary>
        /// Single DataSet save.
        /// </summary>
        public string DataManipulationCustomerR5V21(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationCustomerR5V21", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// One DataSet input.
        /// </summary>
        public string DataManipulationZonesR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationZonesR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Sorted zones list.
        /// </summary>
        public DataSet ListZonesR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Count slot at 4.
            object[] objParam = { stringExpression, stringOrderBy, intRecordFrom, intRecordTo, 0 };
            DataSet objResult = (DataSet)Dispatch("ListZonesR1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Count read back.
            intRecordCount = Convert.ToInt32(objParam[4]);
            return objResult;
        }

        /// <summary>
        /// Merged by ID.
        /// </summary>
        public DataSet GetZonesLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("GetZonesLastRecordR1V1", stringInfo, out stringStatus, out stringOutputResult, stringID);
        }

        /// <summary>
        /// DataSet and checked units at 0 and 1.
        /// </summary>
        public string DataManipulationZonesR2V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationZonesR2V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet, stringBusinessUnits);
        }

        /// <summary>
        /// Same two-input shape.
        /// </summary>
        public string DataManipulationZonesR3V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationZonesR3V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet, stringBusinessUnits);
        }

        /// <summary>
        /// Single DataSet save.
        /// </summary>
        public string DataManipulationTaxTypeDetailsR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationTaxTypeDetailsR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Merged LastRecord result.
        /// </summary>
        public DataSet GetTaxTypeDetailsLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("GetTaxTypeDetailsLastRecordR1V1", stringInfo, out stringStatus, out stringOutputResult, stringID);
        }

        /// <summary>
        /// Three inputs at 0 to 2.
        /// </summary>
        public string DataManipulationTaxTypeDetailsR2V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnchecked, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationTaxTypeDetailsR2V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet, stringBusinessUnits, stringBusinessUnitsUnchecked);
        }

        /// <summary>
        /// Two inputs at 0 and 1.
        /// </summary>
        public string DataManipulationTaxTypeDetailsR3V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationTaxTypeDetailsR3V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet, stringBusinessUnits);
        }

        /// <summary>
        /// DataSet in, string out.
        /// </summary>
        public string DataManipulationTaxTypeDetailsCMR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationTaxTypeDetailsCMR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Unmerged DataSet result.
        /// </summary>
        public DataSet DataManipulationTaxTypeDetailsCMR2V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("DataManipulationTaxTypeDetailsCMR2V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// ref objDataSetResult is input 1, written back through slot 1.
        /// </summary>
        public string DataManipulationTaxTypeDetailsCM_BUR1V1(DataSet objDataSet, ref DataSet objDataSetResult, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Both DataSets in the shared array.
            object[] objParam = { objDataSet, objDataSetResult };
            string objResult = (string)Dispatch("DataManipulationTaxTypeDetailsCM_BUR1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Slot 1 after the call.
            objDataSetResult = (DataSet)objParam[1];
            return objResult;
        }

        /// <summary>
        /// One DataSet input.
        /// </summary>
        public string DataManipulationTerminalsR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationTerminalsR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Renamed terminals list.
        /// </summary>
        public DataSet ListTerminalsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Index 4 placeholder.
            object[] objParam = { stringExpression, stringOrderBy, intRecordFrom, intRecordTo, 0 };
            DataSet objResult = (DataSet)Dispatch("ListTerminalsR1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Count from slot 4.
            intRecordCount = Convert.ToInt32(objParam[4]);
            return objResult;
        }

        /// <summary>
        /// Merged by ID.
        /// </summary>
        public DataSet GetTerminalsLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("GetTerminalsLastRecordR1V1", stringInfo, out stringStatus, out stringOutputResult, stringID);
        }

        /// <summary>
        /// Single DataSet save.
        /// </summary>
        public string DataManipulationCountryLocationR1V1(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationCountryLocationR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataset);
        }

        /// <summary>
        /// Sorted list.
        /// </summary>
        public DataSet ListCountryLocationR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Placeholder at 4.
            object[] objParam = { stringExpression, stringOrderBy, intRecordFrom, intRecordTo, 0 };
            DataSet objResult = (DataSet)Dispatch("ListCountryLocationR1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Written-back count.
            intRecordCount = Convert.ToInt32(objParam[4]);
            return objResult;
        }

        /// <summary>
        /// Merged LastRecord result.
        /// </summary>
        public DataSet GetCountryLocationLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("GetCountryLocationLastRecordR1V1", stringInfo, out stringStatus, out stringOutputResult, stringID);
        }

        /// <summary>
        /// Three inputs at 0 to 2.
        /// </summary>
        public string DataManipulationCountryLocationR2V1(DataSet objDataset, string[] stringBusinessUnits, string[] stringBusinessUnitsUnchecked, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationCountryLocationR2V1", stringInfo, out stringStatus, out stringOutputResult, objDataset, stringBusinessUnits, stringBusinessUnitsUnchecked);
        }

        /// <summary>
        /// Two inputs at 0 and 1.
        /// </summary>
        public string DataManipulationCountryLocationR3V1(DataSet objDataset, string[] stringBusinessUnits, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationCountryLocationR3V1", stringInfo, out stringStatus, out stringOutputResult, objDataset, stringBusinessUnits);
        }

        /// <summary>
        /// DataSet in, string out.
        /// </summary>
        public string DataManipulationCountryLocationCMR1V1(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationCountryLocationCMR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataset);
        }

        /// <summary>
        /// Provider's DataSet, unrenamed.
        /// </summary>
        public DataSet DataManipulationCountryLocationCMR2V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("DataManipulationCountryLocationCMR2V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// ref round trip through slot 1.
        /// </summary>
        public string DataManipulationCountryLocationCM_BUR1V1(DataSet objDataSet, ref DataSet objDataSetResult, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Shared two-slot array.
            object[] objParam = { objDataSet, objDataSetResult };
            string objResult = (string)Dispatch("DataManipulationCountryLocationCM_BUR1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Slot 1 after Dispatch.
            objDataSetResult = (DataSet)objParam[1];
            return objResult;
        }

        /// <summary>
        /// One DataSet input.
        /// </summary>
        public string DataManipulationTermsR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationTermsR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Renamed terms list.
        /// </summary>
        public DataSet ListTermsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Count slot at 4.
            object[] objParam = { stringExpression, stringOrderBy, intRecordFrom, intRecordTo, 0 };
            DataSet objResult = (DataSet)Dispatch("ListTermsR1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Count read back.
            intRecordCount = Convert.ToInt32(objParam[4]);
            return objResult;
        }

        /// <summary>
        /// Merged by ID.
        /// </summary>
        public DataSet GetTermsLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("GetTermsLastRecordR1V1", stringInfo, out stringStatus, out stringOutputResult, stringID);
        }

        /// <summary>
        /// Three inputs at 0 to 2.
        /// </summary>
        public string DataManipulationTermsR2V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnchecked, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationTermsR2V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet, stringBusinessUnits, stringBusinessUnitsUnchecked);
        }

        /// <summary>
        /// Two inputs at 0 and 1.
        /// </summary>
        public string DataManipulationTermsR3V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationTermsR3V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet, stringBusinessUnits);
        }

        /// <summary>
        /// Single DataSet save.
        /// </summary>
        public string DataManipulationTermsCMR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationTermsCMR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Unmerged DataSet result.
        /// </summary>
        public DataSet DataManipulationTermsCMR2V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("DataManipulationTermsCMR2V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Plain save.
        /// </summary>
        public string DataManipulationTermsCM_BUR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationTermsCM_BUR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// DataSet in, string out.
        /// </summary>
        public string DataManipulationBanksR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationBanksR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Sorted banks list.
        /// </summary>
        public DataSet ListBanksR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Placeholder at 4.
            object[] objParam = { stringExpression, stringOrderBy, intRecordFrom, intRecordTo, 0 };
            DataSet objResult = (DataSet)Dispatch("ListBanksR1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Count from slot 4.
            intRecordCount = Convert.ToInt32(objParam[4]);
            return objResult;
        }

        /// <summary>
        /// Merged LastRecord result.
        /// </summary>
        public DataSet GetBanksLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("GetBanksLastRecordR1V1", stringInfo, out stringStatus, out stringOutputResult, stringID);
        }

        /// <summary>
        /// One DataSet input.
        /// </summary>
        public string DataManipulationProductTypeWarehousesR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationProductTypeWarehousesR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Product type then warehouse at 0 and 1; merged result.
        /// </summary>
        public DataSet GetProductTypeWarehousesLastRecordR1V1(string stringProductType, string stringWarehouse, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("GetProductTypeWarehousesLastRecordR1V1", stringInfo, out stringStatus, out stringOutputResult, stringProductType, stringWarehouse);
        }

        /// <summary>
        /// Renamed list with a count.
        /// </summary>
        public DataSet ListProductTypeWarehousesR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Index 4 placeholder.
            object[] objParam = { stringExpression, stringOrderBy, intRecordFrom, intRecordTo, 0 };
            DataSet objResult = (DataSet)Dispatch("ListProductTypeWarehousesR1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Written-back count.
            intRecordCount = Convert.ToInt32(objParam[4]);
            return objResult;
        }

        /// <summary>
        /// Single DataSet save.
        /// </summary>
        public string DataManipulationProductRevisionsR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationProductRevisionsR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Sorted revisions list.
        /// </summary>
        public DataSet ListProductRevisionsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Count slot at 4.
            object[] objParam = { stringExpression, stringOrderBy, intRecordFrom, intRecordTo, 0 };
            DataSet objResult = (DataSet)Dispatch("ListProductRevisionsR1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Count read back.
            intRecordCount = Convert.ToInt32(objParam[4]);
            return objResult;
        }

        /// <summary>
        /// Item and revision IDs at 0 and 1, merged into the form's structure; the
        /// "GetProductRevisionsLastRecordR1V1Form" setting can name another form.
        /// </summary>
        public DataSet GetProductRevisionsLastRecordR1V1(string stringBEI_ID, string stringBEREV_ID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("GetProductRevisionsLastRecordR1V1", stringInfo, out stringStatus, out stringOutputResult, stringBEI_ID, stringBEREV_ID);
        }

        /// <summary>
        /// One DataSet input.
        /// </summary>
        public string DataManipulationProductUOMR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationProductUOMR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Renamed list with a count.
        /// </summary>
        public DataSet ListProductUOMR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Placeholder at 4.
            object[] objParam = { stringExpression, stringOrderBy, intRecordFrom, intRecordTo, 0 };
            DataSet objResult = (DataSet)Dispatch("ListProductUOMR1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Count from slot 4.
            intRecordCount = Convert.ToInt32(objParam[4]);
            return objResult;
        }

        /// <summary>
        /// stringBEI_ID and stringBaseUOM_ID at 0 and 1; merged result.
        /// </summary>
        public DataSet GetProductUOMLastRecordR1V1(string stringBEI_ID, string stringBaseUOM_ID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("GetProductUOMLastRecordR1V1", stringInfo, out stringStatus, out stringOutputResult, stringBEI_ID, stringBaseUOM_ID);
        }

        /// <summary>
        /// Own key, one DataSet.
        /// </summary>
        public string DataManipulationProductUOMR1V19(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationProductUOMR1V19", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// DataSet in, string out.
        /// </summary>
        public string DataManipulationPackingFormatR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationPackingFormatR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Sorted packing-format list.
        /// </summary>
        public DataSet ListPackingFormatR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Index 4 placeholder.
            object[] objParam = { stringExpression, stringOrderBy, intRecordFrom, intRecordTo, 0 };
            DataSet objResult = (DataSet)Dispatch("ListPackingFormatR1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Written-back count.
            intRecordCount = Convert.ToInt32(objParam[4]);
            return objResult;
        }

        /// <summary>
        /// Merged by ID.
        /// </summary>
        public DataSet GetPackingFormatLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("GetPackingFormatLastRecordR1V1", stringInfo, out stringStatus, out stringOutputResult, stringID);
        }

        /// <summary>
        /// Single DataSet save.
        /// </summary>
        public string DataManipulationPackingConditionR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationPackingConditionR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Renamed list.
        /// </summary>
        public DataSet ListPackingConditionR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Count slot at 4.
            object[] objParam = { stringExpression, stringOrderBy, intRecordFrom, intRecordTo, 0 };
            DataSet objResult = (DataSet)Dispatch("ListPackingConditionR1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Count read back.
            intRecordCount = Convert.ToInt32(objParam[4]);
            return objResult;
        }

        /// <summary>
        /// Merged LastRecord result.
        /// </summary>
        public DataSet GetPackingConditionLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("GetPackingConditionLastRecordR1V1", stringInfo, out stringStatus, out stringOutputResult, stringID);
        }

        /// <summary>
        /// One DataSet input.
        /// </summary>
        public string DataManipulationSurveyTypeR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationSurveyTypeR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Sorted survey-type list.
        /// </summary>
        public DataSet ListSurveyTypeR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Placeholder at 4.
            object[] objParam = { stringExpression, stringOrderBy, intRecordFrom, intRecordTo, 0 };
            DataSet objResult = (DataSet)Dispatch("ListSurveyTypeR1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Count from slot 4.
            intRecordCount = Convert.ToInt32(objParam[4]);
            return objResult;
        }

        /// <summary>
        /// Merged by ID.
        /// </summary>
        public DataSet GetSurveyTypeLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("GetSurveyTypeLastRecordR1V1", stringInfo, out stringStatus, out stringOutputResult, stringID);
        }

        /// <summary>
        /// Single DataSet save.
        /// </summary>
        public string DataManipulationServiceGroupsR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationServiceGroupsR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Renamed list with a count.
        /// </summary>
        public DataSet ListServiceGroupsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Index 4 placeholder.
            object[] objParam = { stringExpression, stringOrderBy, intRecordFrom, intRecordTo, 0 };
            DataSet objResult = (DataSet)Dispatch("ListServiceGroupsR1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Written-back count.
            intRecordCount = Convert.ToInt32(objParam[4]);
            return objResult;
        }

        /// <summary>
        /// Merged LastRecord result.
        /// </summary>
        public DataSet GetServiceGroupsLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("GetServiceGroupsLastRecordR1V1", stringInfo, out stringStatus, out stringOutputResult, stringID);
        }

        /// <summary>
        /// Three inputs at 0 to 2.
        /// </summary>
        public string DataManipulationServiceGroupsR2V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnchecked, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationServiceGroupsR2V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet, stringBusinessUnits, stringBusinessUnitsUnchecked);
        }

        /// <summary>
        /// Two inputs at 0 and 1.
        /// </summary>
        public string DataManipulationServiceGroupsR3V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationServiceGroupsR3V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet, stringBusinessUnits);
        }

        /// <summary>
        /// DataSet in, string out.
        /// </summary>
        public string DataManipulationServiceGroupsCMR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationServiceGroupsCMR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Unmerged DataSet result.
        /// </summary>
        public DataSet DataManipulationServiceGroupsCMR2V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("DataManipulationServiceGroupsCMR2V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Plain save.
        /// </summary>
        public string DataManipulationServiceGroupsCM_BUR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationServiceGroupsCM_BUR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// One DataSet input.
        /// </summary>
        public string DataManipulationServiceGroups1R1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationServiceGroups1R1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Sorted list.
        /// </summary>
        public DataSet ListServiceGroups1R1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Count slot at 4.
            object[] objParam = { stringExpression, stringOrderBy, intRecordFrom, intRecordTo, 0 };
            DataSet objResult = (DataSet)Dispatch("ListServiceGroups1R1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Count read back.
            intRecordCount = Convert.ToInt32(objParam[4]);
            return objResult;
        }

        /// <summary>
        /// Merged by ID.
        /// </summary>
        public DataSet GetServiceGroups1LastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("GetServiceGroups1LastRecordR1V1", stringInfo, out stringStatus, out stringOutputResult, stringID);
        }

        /// <summary>
        /// Single DataSet save.
        /// </summary>
        public string DataManipulationServiceGroups2R1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationServiceGroups2R1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Renamed list with a count.
        /// </summary>
        public DataSet ListServiceGroups2R1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Placeholder at 4.
            object[] objParam = { stringExpression, stringOrderBy, intRecordFrom, intRecordTo, 0 };
            DataSet objResult = (DataSet)Dispatch("ListServiceGroups2R1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Count from slot 4.
            intRecordCount = Convert.ToInt32(objParam[4]);
            return objResult;
        }

        /// <summary>
        /// Merged LastRecord result.
        /// </summary>
        public DataSet GetServiceGroups2LastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("GetServiceGroups2LastRecordR1V1", stringInfo, out stringStatus, out stringOutputResult, stringID);
        }

        /// <summary>
        /// DataSet in, string out.
        /// </summary>
        public string DataManipulationUserBrandsR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationUserBrandsR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Sorted user-brands list.
        /// </summary>
        public DataSet ListUserBrandsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Index 4 placeholder.
            object[] objParam = { stringExpression, stringOrderBy, intRecordFrom, intRecordTo, 0 };
            DataSet objResult = (DataSet)Dispatch("ListUserBrandsR1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Written-back count.
            intRecordCount = Convert.ToInt32(objParam[4]);
            return objResult;
        }

        /// <summary>
        /// stringID then stringUserID at 0 and 1; merged result.
        /// </summary>
        public DataSet GetUserBrandsLastRecordR1V1(string stringID, string stringUserID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("GetUserBrandsLastRecordR1V1", stringInfo, out stringStatus, out stringOutputResult, stringID, stringUserID);
        }

        /// <summary>
        /// Neither List-prefixed nor merged, so the tables keep the provider's names while the
        /// count still returns through slot 4.
        /// </summary>
        public DataSet ReteriveServerUsersDefaultR2V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Same five-slot layout.
            object[] objParam = { stringExpression, stringOrderBy, intRecordFrom, intRecordTo, 0 };
            DataSet objResult = (DataSet)Dispatch("ReteriveServerUsersDefaultR2V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Count read back.
            intRecordCount = Convert.ToInt32(objParam[4]);
            return objResult;
        }

        /// <summary>
        /// Renamed list; stringOrderby is input 1.
        /// </summary>
        public DataSet ListUserBrands1R1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Count slot at 4.
            object[] objParam = { stringExpression, stringOrderby, intRecordFrom, intRecordTo, 0 };
            DataSet objResult = (DataSet)Dispatch("ListUserBrands1R1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Count from slot 4.
            intRecordCount = Convert.ToInt32(objParam[4]);
            return objResult;
        }

        /// <summary>
        /// One DataSet input.
        /// </summary>
        public string DataManipulationSizeR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationSizeR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Renamed list with a count.
        /// </summary>
        public DataSet ListSizeSortR1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Placeholder at 4.
            object[] objParam = { stringExpression, stringOrderby, intRecordFrom, intRecordTo, 0 };
            DataSet objResult = (DataSet)Dispatch("ListSizeSortR1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Written-back count.
            intRecordCount = Convert.ToInt32(objParam[4]);
            return objResult;
        }

        /// <summary>
        /// Merged by ID.
        /// </summary>
        public DataSet GetSizeLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("GetSizeLastRecordR1V1", stringInfo, out stringStatus, out stringOutputResult, stringID);
        }

        /// <summary>
        /// Single DataSet save.
        /// </summary>
        public string DataManipulationSignaturesR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationSignaturesR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// DataSet in, string out.
        /// </summary>
        public string DataManipulationCostCentreR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationCostCentreR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Sorted cost-centre list.
        /// </summary>
        public DataSet ListCostCentreR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Index 4 placeholder.
            object[] objParam = { stringExpression, stringOrderBy, intRecordFrom, intRecordTo, 0 };
            DataSet objResult = (DataSet)Dispatch("ListCostCentreR1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Count read back.
            intRecordCount = Convert.ToInt32(objParam[4]);
            return objResult;
        }

        /// <summary>
        /// Merged LastRecord result.
        /// </summary>
        public DataSet GetCostCentreLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("GetCostCentreLastRecordR1V1", stringInfo, out stringStatus, out stringOutputResult, stringID);
        }

        /// <summary>
        /// Renamed list with a count.
        /// </summary>
        public DataSet ListCustomerCostCentreR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Count slot at 4.
            object[] objParam = { stringExpression, stringOrderBy, intRecordFrom, intRecordTo, 0 };
            DataSet objResult = (DataSet)Dispatch("ListCustomerCostCentreR1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Count from slot 4.
            intRecordCount = Convert.ToInt32(objParam[4]);
            return objResult;
        }

        /// <summary>
        /// One DataSet input.
        /// </summary>
        public string DataManipulationLoyaltyPointsR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationLoyaltyPointsR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Sorted loyalty-points list.
        /// </summary>
        public DataSet ListLoyaltyPointsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Placeholder at 4.
            object[] objParam = { stringExpression, stringOrderBy, intRecordFrom, intRecordTo, 0 };
            DataSet objResult = (DataSet)Dispatch("ListLoyaltyPointsR1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Written-back count.
            intRecordCount = Convert.ToInt32(objParam[4]);
            return objResult;
        }

        /// <summary>
        /// Merged by ID.
        /// </summary>
        public DataSet GetLoyaltyPointsLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("GetLoyaltyPointsLastRecordR1V1", stringInfo, out stringStatus, out stringOutputResult, stringID);
        }

        /// <summary>
        /// Single DataSet save.
        /// </summary>
        public string DataManipulationProductLocationsR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationProductLocationsR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Merged LastRecord result.
        /// </summary>
        public DataSet GetProductLocationsLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("GetProductLocationsLastRecordR1V1", stringInfo, out stringStatus, out stringOutputResult, stringID);
        }

        /// <summary>
        /// Renamed list; stringOrderby is input 1.
        /// </summary>
        public DataSet ListProductLocationsR1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Index 4 placeholder.
            object[] objParam = { stringExpression, stringOrderby, intRecordFrom, intRecordTo, 0 };
            DataSet objResult = (DataSet)Dispatch("ListProductLocationsR1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Count read back.
            intRecordCount = Convert.ToInt32(objParam[4]);
            return objResult;
        }

        /// <summary>
        /// DataSet in, string out.
        /// </summary>
        public string DataManipulationInvoiceCategoryR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationInvoiceCategoryR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }

        /// <summary>
        /// Sorted invoice-category list.
        /// </summary>
        public DataSet ListInvoiceCategoryR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Count slot at 4.
            object[] objParam = { stringExpression, stringOrderBy, intRecordFrom, intRecordTo, 0 };
            DataSet objResult = (DataSet)Dispatch("ListInvoiceCategoryR1V1", stringInfo, out stringStatus, out stringOutputResult, objParam);
            // Count from slot 4.
            intRecordCount = Convert.ToInt32(objParam[4]);
            return objResult;
        }

        /// <summary>
        /// Merged by ID.
        /// </summary>
        public DataSet GetInvoiceCategoryLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (DataSet)Dispatch("GetInvoiceCategoryLastRecordR1V1", stringInfo, out stringStatus, out stringOutputResult, stringID);
        }

        /// <summary>
        /// One DataSet input, dispatched under its own name as key; the string result returns
        /// unchanged.
        /// </summary>
        public string DataManipulationMasterPalletsR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return (string)Dispatch("DataManipulationMasterPalletsR1V1", stringInfo, out stringStatus, out stringOutputResult, objDataSet);
        }
    }
}
