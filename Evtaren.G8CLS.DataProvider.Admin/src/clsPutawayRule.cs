/*
 * Reads and saves putaway rule records through Oracle stored procedures in the PWM0108A0 and
 * PWM0108A1 packages, using one database manager and one common helper per instance. The save
 * method takes rows from table t1. When the first row is not an insert, it loads the stored record
 * by betrnt_betrn_id, betrnt_id and trans_type_id and merges it with the defaults. It then merges
 * the caller's rows over the defaults and, inside one transaction, builds a parameter array per
 * marked row and calls the save procedure for it. Every method reports through stringStatus, and
 * "SUCCESS" is the only value that lets the caller go on.
 */
using System;
using System.Data;
using Evtaren.G8.DbManager;
using Oracle.DataAccess.Client;

namespace Evtaren.G8CLS.DataProvider.Admin
{
    /// <summary>
    /// Each instance holds its own database manager and helper. Command settings, parameters and
    /// the connection therefore live on the instance and carry over from one call to the next.
    /// </summary>
    public class clsPutawayRule
    {
        /// <summary>
        /// Shared by every method. The query methods set its command text and type, and the save
        /// method sets its parameters and opens and closes its connection.
        /// </summary>
        clsOracleDataBaseManager objODBManager;
        /// <summary>
        /// These three strings are the starting values of the procedures' in-out error parameters.
        /// No method here assigns them, so they start as null.
        /// </summary>
        String stringErrorCode;
        String stringErrorMsg;
        String stringErrorDetails;
        clsCommonFunction objCommonFunction;

        public clsPutawayRule()
        {
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
        }

        ~clsPutawayRule()
        {

        }

        //******************************************
        // 30-03-2015 (2.16.1.0)
        // define
        //******************************************

        #region PACKAGE -> PWM0108

        #region Table manipulation function (t1)

        public String PWM0108_PutawayRuleManipulationR1V1(DataSet objDataSet, DataSet objDataSetDefault, String[] stringInfo, out String stringStatus, out String[] stringOutputResult)
        {
            // This stays non-null from BeginTransaction until just after the commit. The finally
            // block relies on that to decide whether to roll back, so every early return after the
            // transaction starts undoes the open transaction.
            OracleTransaction objOracleTransaction = null;
            DataRow objDataRow;
            String stringCommandText;
            String result = String.Empty;
            //Used in update only
            DataSet objExistingDataSet = null;

            // If t1 in objDataSet has no rows, Rows[0] throws. The catch then reports the
            // exception and the method returns null.
            try
            {
                // get the existing data when update
                //--------------------------------------
                if (objDataSet.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() != "I")
                {
                    // Only the first t1 row decides whether this lookup runs, and only its three
                    // key columns are used. objExistingDataSet is filled only here, for UpdatedRow.
                    objExistingDataSet = PWM0108A1_GetPutawayRuleLastRecordR1V1(objDataSet.Tables["t1"].Rows[0]["BETRNT_BETRN_ID"].ToString(), objDataSet.Tables["t1"].Rows[0]["BETRNT_ID"].ToString(), objDataSet.Tables["t1"].Rows[0]["TRANS_TYPE_ID"].ToString(), stringInfo, out stringStatus, out stringOutputResult);

                    if (stringStatus == "SUCCESS")
                    {
                        // The lookup's first table is renamed t1 so its name matches the caller's
                        // table. The defaults are merged in with MissingSchemaAction.Add, so
                        // default columns missing from the stored result are added rather than
                        // dropped.
                        objExistingDataSet.Tables[0].TableName = "t1";
                        objExistingDataSet.Merge(objDataSetDefault, false, MissingSchemaAction.Add);
                        // Once the lookup succeeds, the lookup's output is replaced with an empty
                        // three-slot array before the save begins.
                        stringOutputResult = new String[3];
                    }
                    else
                        return stringStatus;
                }
                // The caller's rows are merged over the defaults with preserveChanges false. Rows
                // are matched by primary key when the table has one and appended otherwise. The
                // loop below walks this merged table, not objDataSet.
                objDataSetDefault.Merge(objDataSet, false);

                // ??????
                // DbManager manipulation - Open Database Connection
                //---------------------------------------------------
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);

                // ERROR - ??????
                // Error message - Open Database Connection
                //------------------------------------------
                if (stringStatus != "SUCCESS")
                    return stringStatus;

                // Start Transaction from Database Connection
                //-------------------------------------------
                objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();

                // Load Parameters into Database Manager
                //--------------------------------------
                for (int i = 0; i < objDataSetDefault.Tables["t1"].Rows.Count; i++)
                {
                    // ??????
                    // Assigned table data set (t1) row into temporary object 
                    //--------------------------------------------------------
                    objDataRow = objDataSetDefault.Tables["t1"].Rows[i];

                    // 1
                    // Manipulate data when dml_indicator = "I","U" or "D" only
                    //---------------------------------------------------------
                    if (objDataRow["dml_indicator"].ToString() != "")
                    {
                        // 1.1
                        // Update additional fields from existing data before manipulate
                        //--------------------------------------------------------------
                        if (objDataRow["dml_indicator"].ToString() == "U")
                        {
                            // The caller's set, the stored record and the current row go in, keyed
                            // by the three id columns. The row is passed by ref, so the row handed
                            // to the parameter builder may be a different object from the one read
                            // above.
                            objCommonFunction.UpdatedRow(objDataSet, objExistingDataSet, ref objDataRow, "t1", "BETRNT_BETRN_ID", "BETRNT_ID", "TRANS_TYPE_ID", stringInfo, out stringStatus, out stringOutputResult);
                            if (stringStatus != "SUCCESS")
                            {
                                // Returning here skips the commit, so the finally block rolls back
                                // the open transaction and closes the connection.
                                return stringStatus;
                            }

                        }

                        // 1.2.1
                        // Get manipulate data before saving with commit=Y
                        //------------------------------------------------
                        objODBManager.OraclParameters = PWM0108A0_PutawayRule(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);

                        // Analysed error
                        if (stringStatus != "SUCCESS")
                        {
                            // The builder returns null together with a non-success status when it
                            // fails. This status check, not the array, decides whether SaveData
                            // runs.
                            return stringStatus;
                        }


                        // 1.2.2
                        // Save manipulate data to database (after assigning parameter)
                        //--------------------------------------------------------------
                        result = objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);

                        // Analysed error
                        if (stringStatus != "SUCCESS")
                        {
                            // A failed save stops the loop, so rows after it are not sent and the
                            // transaction is rolled back in finally.
                            return stringStatus;
                        }

                    }
                }

                // Commit Transaction
                //-------------------
                objOracleTransaction.Commit();
                objOracleTransaction.Dispose();
                // Clearing the reference after the commit stops the finally block from rolling
                // back work that is already committed.
                objOracleTransaction = null;

                // Return success result
                return stringStatus;
            }
            catch (Exception objException)
            {
                // Call exception - function
                //--------------------------
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);

                // Return
                //--------
                objException = null;
                // A null return marks a thrown exception, while every other exit returns the
                // status string. stringStatus then holds whatever the common exception handler
                // set.
                return null;
            }
            finally
            {
                // Terminiate variables
                //--------------------- 
                objDataSet = null;
                objExistingDataSet = null;
                // Rollback sits in its own try so that Dispose still runs if the rollback throws.
                if (objOracleTransaction != null)
                {
                    try
                    {
                        objOracleTransaction.Rollback();
                    }
                    finally
                    {
                        objOracleTransaction.Dispose();
                    }
                }
                // This runs on every exit path, including the returns that happen before a
                // transaction exists.
                if (objODBManager.objOraclConnection != null)
                {
                    objODBManager.objOraclConnection.Close();
                }
            }
        }

        /// <summary>
        /// Builds the parameter array for PWM0108A0.putaway_rule from one merged t1 row. The caller
        /// assigns the array to the manager and then calls SaveData with the command text returned
        /// here.
        /// </summary>
        public OracleParameter[] PWM0108A0_PutawayRule(DataRow objDataRow, String[] stringInfo, out String stringCommandText, out String stringStatus, out String[] stringOutputResult)
        {
            // The command text is set before the try, so the out value is assigned even when
            // building the array fails.
            stringCommandText = "PWM0108A0.putaway_rule";
            try
            {
                // There are 48 slots. Slot 0 is the return value, slots 1 to 14 are row fields,
                // the helpers fill from 15 and 33, and the remaining slots up to 47 are set one by
                // one.
                OracleParameter[] objOracleParameter = new OracleParameter[48];

                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // stringInfo[1] supplies p_be_id here and in both query methods.
                objOracleParameter[1].Value = stringInfo[1];

                objOracleParameter[2] = new OracleParameter("p_betrnt_betrn_id", OracleDbType.Varchar2);
                // ToString turns a DBNull cell into an empty string, so the Varchar2 parameters
                // never receive DBNull itself. Every named column must exist in t1, or the indexer
                // throws and the catch returns null.
                objOracleParameter[2].Value = objDataRow["betrnt_betrn_id"].ToString();

                objOracleParameter[3] = new OracleParameter("p_betrnt_id", OracleDbType.Varchar2);
                objOracleParameter[3].Value = objDataRow["betrnt_id"].ToString();

                objOracleParameter[4] = new OracleParameter("p_trans_type_id", OracleDbType.Varchar2);
                objOracleParameter[4].Value = objDataRow["trans_type_id"].ToString();

                objOracleParameter[5] = new OracleParameter("p_storage_by_bulk", OracleDbType.Varchar2);
                objOracleParameter[5].Value = objDataRow["storage_by_bulk"].ToString();

                objOracleParameter[6] = new OracleParameter("p_storage_by_pallet", OracleDbType.Varchar2);
                objOracleParameter[6].Value = objDataRow["storage_by_pallet"].ToString();

                objOracleParameter[7] = new OracleParameter("p_no_of_pallet_per_loc", OracleDbType.Double);
                objOracleParameter[7].Value = Convert.ToDouble(objDataRow["no_of_pallet_per_loc"].ToString());

                objOracleParameter[8] = new OracleParameter("p_loc_recommand_by_sys", OracleDbType.Varchar2);
                objOracleParameter[8].Value = objDataRow["loc_recommand_by_sys"].ToString();

                objOracleParameter[9] = new OracleParameter("p_loc_selection_by_usr", OracleDbType.Varchar2);
                objOracleParameter[9].Value = objDataRow["loc_selection_by_usr"].ToString();

                objOracleParameter[10] = new OracleParameter("p_loc_recommand_by_all", OracleDbType.Varchar2);
                objOracleParameter[10].Value = objDataRow["loc_recommand_by_all"].ToString();

                objOracleParameter[11] = new OracleParameter("p_zone_recommand_by_sys", OracleDbType.Varchar2);
                objOracleParameter[11].Value = objDataRow["zone_recommand_by_sys"].ToString();

                objOracleParameter[12] = new OracleParameter("p_zone_selection_by_usr", OracleDbType.Varchar2);
                objOracleParameter[12].Value = objDataRow["zone_selection_by_usr"].ToString();

                objOracleParameter[13] = new OracleParameter("p_zone_selection_by_all", OracleDbType.Varchar2);
                objOracleParameter[13].Value = objDataRow["zone_selection_by_all"].ToString();

                objOracleParameter[14] = new OracleParameter("p_default_warehouse", OracleDbType.Varchar2);
                objOracleParameter[14].Value = objDataRow["default_warehouse"].ToString();

                // The helper fills parameters from slot 15 onward. This method sets nothing
                // between slot 15 and slot 29; the next slot it sets itself is 30.
                objCommonFunction.ReferenceFieldInfo(15, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    // On failure the helper's status and output are passed back unchanged, with a
                    // null array.
                    return null;
                }

                objOracleParameter[30] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOracleParameter[30].Value = objDataRow["delmark"].ToString();

                objOracleParameter[31] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                // Every saved row is sent with gw_status UNSEND and data source APPLICATION,
                // whatever the row holds.
                objOracleParameter[31].Value = "UNSEND";

                objOracleParameter[32] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOracleParameter[32].Value = "APPLICATION";

                // The audit fields start at slot 33. This method leaves slots 33 to 38 to the
                // helper and resumes at 39.
                objCommonFunction.AuditTrialInfo(33, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }
                objOracleParameter[39] = new OracleParameter("p_direct_allowed", OracleDbType.Varchar2);
                objOracleParameter[39].Value = objDataRow["direct_allowed"].ToString();

                objOracleParameter[40] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOracleParameter[40].Value = "ADMIN";

                objOracleParameter[41] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                // p_update_id is always sent as Y, and the module name before it is always ADMIN.
                objOracleParameter[41].Value = "Y";

                objOracleParameter[42] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                // The rowid column must exist in the row. Its text is passed as-is, including an
                // empty string.
                objOracleParameter[42].Value = objDataRow["rowid"].ToString();

                objOracleParameter[43] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                // p_commit is sent as N. The caller commits its own transaction only after every
                // marked row has saved.
                objOracleParameter[43].Value = "N";

                // The three error parameters are in-out with sizes 100, 4000 and 4000, so the
                // procedure can write text of up to those lengths back into them.
                objOracleParameter[44] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[44].Direction = ParameterDirection.InputOutput;
                objOracleParameter[44].Value = stringErrorCode;

                objOracleParameter[45] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[45].Direction = ParameterDirection.InputOutput;
                objOracleParameter[45].Value = stringErrorMsg;

                objOracleParameter[46] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[46].Direction = ParameterDirection.InputOutput;
                objOracleParameter[46].Value = stringErrorDetails;

                // The size is 1, which matches the single letter I, U or D that the caller filters
                // rows on.
                objOracleParameter[47] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOracleParameter[47].Value = objDataRow["dml_indicator"].ToString();

                // The return value is created last but sits in slot 0. The array carries it by
                // position, not by the order in which it was built.
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;

                // Assigned default value(s) into output parameter
                stringStatus = "SUCCESS";
                // On success the output array is null; only failure paths fill it, through the
                // helpers.
                stringOutputResult = null;

                return objOracleParameter;
            }
            catch (Exception objException)
            {
                // Call exception - function
                //--------------------------
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);

                // Return
                //-------- 
                objException = null;
                return null;
            }
            finally
            {
            }
        }

        #endregion

        #region Load data function

        #region Get list from query

        /// <summary>
        /// Fetches one page of putaway rules for the business entity in stringInfo[1]. The
        /// condition and order-by texts are passed straight through with the record range, and the
        /// total match count comes back through intTotal.
        /// </summary>
        public DataSet PWM0108A1_GetPutawayRuleListsR1V1(String stringExpression, String stringOrderBy, String[] stringInfo, Int32 intRecordFrom, Int32 intRecordTo
                                        , out Int32 intTotal
                                        , out String stringStatus, out String[] stringOutputResult)
        {
            OracleParameter[] objOracleParameter;
            DataSet dsResult = new DataSet();
            // intTotal starts at 0, so it is still 0 on every failure path.
            intTotal = 0;

            try
            {
                // ??????
                // Set database manager to execute Oracle stored procedure (function) and retrieve result (ref cursor)
                //-----------------------------------------------------------------------------------------------------
                objODBManager._stringCommand = "PWM0108A1.get_putaway_rule_list";
                // The command text and type are stored on the shared manager, and GetDataAdapter
                // runs them with the parameter array built below.
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // ??????
                // Assign parameter values into reference-cursor procedure
                //--------------------------------------------------------
                objOracleParameter = new OracleParameter[8];

                objOracleParameter[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameter[0].Value = stringInfo[1];

                objOracleParameter[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOracleParameter[1].Value = intRecordFrom;

                objOracleParameter[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOracleParameter[2].Value = intRecordTo;

                objOracleParameter[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOracleParameter[3].Value = stringExpression;

                objOracleParameter[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOracleParameter[4].Value = stringOrderBy;

                objOracleParameter[5] = new OracleParameter("p_count", OracleDbType.Int32);
                objOracleParameter[5].Direction = ParameterDirection.Output;
                // An Output parameter's starting value is not sent to the procedure; the count is
                // read back from it after the call.
                objOracleParameter[5].Value = intTotal;

                // The procedure returns its rows through this ref cursor, and GetDataAdapter turns
                // them into the returned dataset.
                objOracleParameter[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOracleParameter[6].Direction = ParameterDirection.Output;

                objOracleParameter[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[7].Direction = ParameterDirection.InputOutput;
                objOracleParameter[7].Value = stringErrorMsg;

                dsResult = objODBManager.GetDataAdapter(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                // On failure this returns null and intTotal stays 0. On success the count's text
                // is parsed, and if it does not parse, TryParse sets intTotal to 0 instead of
                // throwing.
                if (stringStatus != "SUCCESS")
                    return null;

                // Assigned result into variables
                //-------------------------------
                Int32.TryParse(objOracleParameter[5].Value.ToString(), out intTotal);

                objOracleParameter = null;

                // Return
                //-------
                return dsResult;
            }
            catch (Exception objException)
            {
                // The handler sets stringStatus and stringOutputResult, and the null return tells
                // the caller the call threw.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // Terminate variables
                // --------------------
                dsResult = null;
                // Clearing the locals here does not touch the caller's result, because the
                // returned reference was taken before finally runs.
                objOracleParameter = null;
            }
        }

        /// <summary>
        /// Loads the stored putaway rule for one combination of betrnt_betrn_id, betrnt_id and
        /// trans_type_id. The save method calls it before an update so UpdatedRow can fill fields
        /// from the stored values.
        /// </summary>
        public DataSet PWM0108A1_GetPutawayRuleLastRecordR1V1(String stringID, String stringBetrnt_id, String stringTrans_type_Id, String[] stringInfo
                                                            , out String stringStatus, out String[] stringOutputResult)
        {
            OracleParameter[] objOracleParameter;
            DataSet objDataSet = new DataSet();

            // Configure dbManager from lookup, set return type (cursor), command text (procedure name), parameters
            objODBManager._stringCommand = "PWM0108A1.get_putaway_rules_all";
            // These settings are made before the try, so they change the shared manager even if
            // building the parameters throws.
            objODBManager._objCommandType = CommandType.StoredProcedure;


            try
            {
                // Add Command Parameter
                //----------------------
                objOracleParameter = new OracleParameter[10];


                // Slot 0 again holds the return value, created last. Slots 1 to 9 carry the keys,
                // the cursor, the module name and the error fields.
                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameter[1].Value = stringInfo[1];


                objOracleParameter[2] = new OracleParameter("p_betrnt_betrn_id", OracleDbType.Varchar2);
                objOracleParameter[2].Value = stringID;

                objOracleParameter[3] = new OracleParameter("p_betrnt_id", OracleDbType.Varchar2);
                objOracleParameter[3].Value = stringBetrnt_id;

                objOracleParameter[4] = new OracleParameter("p_trans_type_id", OracleDbType.Varchar2);
                objOracleParameter[4].Value = stringTrans_type_Id;

                objOracleParameter[5] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOracleParameter[5].Direction = ParameterDirection.Output;

                objOracleParameter[6] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                // The module name is fixed as ADMIN, the same value the save procedure receives.
                objOracleParameter[6].Value = "ADMIN";

                // r1v1 globle parameter refer actual database
                objOracleParameter[7] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[7].Direction = ParameterDirection.InputOutput;
                objOracleParameter[7].Value = stringErrorCode;

                objOracleParameter[8] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[8].Direction = ParameterDirection.InputOutput;
                objOracleParameter[8].Value = stringErrorMsg;

                objOracleParameter[9] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[9].Direction = ParameterDirection.InputOutput;
                objOracleParameter[9].Value = stringErrorDetails;

                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;

                // The dataset is returned whatever stringStatus says. The save method checks the
                // status before it renames the first table and merges into it.
                objDataSet = objODBManager.GetDataAdapter(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                objOracleParameter = null;

                // Return
                //-------
                return objDataSet;
            }
            catch (Exception objException)
            {
                // Analyse exception
                //------------------
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                // A null return with the handler's status marks a thrown exception, and the save
                // method then returns that status.
                return null;
            }
            finally
            {
                // Terminiate variable(s)
                //-----------------------
            }
        }
        #endregion

        #endregion

        #endregion
    }
}
