/*
 * Saves and reads billing-rule records through Oracle stored procedures in the PWM0112A0 and
 * PWM0112A1 packages. The two manipulation methods merge a caller data set into a default data
 * set, open a connection, start one transaction and, for each row of table t1 that carries a DML
 * indicator, build a positional parameter array with their matching builder and pass it to the
 * shared database manager to save, committing once at the end. For requests that are not inserts,
 * they first load the stored record so the common helper can reconcile updated rows against it.
 * The list method pages through rules and also returns a total count. Each public method except
 * the constructor reports its outcome through the stringStatus out parameter, where "SUCCESS"
 * means success.
 */
using System;
using System.Data;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;

namespace Evtaren.G8CLS.DataProvider.Admin
{
    /// <summary>
    /// Holds one database manager and one common helper per instance, so calls on the same instance
    /// share that manager's connection, command and parameter state and should not overlap.
    /// </summary>
    public class clsBillingRule
    {
        /// <summary>
        /// Shared by every method here: the manipulation methods open its connection and set its
        /// parameter array, and the read methods set its command text and command type before
        /// calling GetDataAdapter.
        /// </summary>
        private clsOracleDataBaseManager objODBManager;
        private string stringPrimaryID;
        /// <summary>
        /// Sent as the starting value of the InputOutput error-code parameter in every procedure
        /// call built here. The shown code never writes these three error fields, so they start as
        /// null.
        /// </summary>
        private string stringErrorCode;
        private string stringErrorMsg;
        private string stringErrorDetails;
        /// <summary>
        /// Supplies the row reconciliation, the shared reference and audit parameter slots, and the
        /// exception-to-status conversion used by every catch block.
        /// </summary>
        private clsCommonFunction objCommonFunction;

        #region "Constructor and Destructor"
        /// <summary>
        /// Creates a fresh manager and helper for each instance; the list method later swaps in
        /// another new manager in its finally block.
        /// </summary>
        public clsBillingRule()
        {
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
        }

        ~clsBillingRule()
        {
        }
        #endregion

        /// <summary>
        /// Saves every marked t1 row in one transaction, using the 47-slot builder. It returns
        /// stringStatus on success or on a reported failure, and returns null when an exception is
        /// caught.
        /// </summary>
        public string PWM0112_BillingRuleManipulationR1V1(DataSet objDataSet, DataSet objDataSetDefault, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objTransaction = null;
            string stringCommandText;
            string stringResult = string.Empty;
            DataSet objDataSetLast = null;
            try
            {
                // Only the first row of t1 decides whether the stored record is loaded. When that
                // row is "I", objDataSetLast stays null for the whole loop. An empty t1 throws at
                // Rows[0] and ends in the catch block.
                if (objDataSet.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() != "I")
                {
                    // The three key columns of the first row (BETRNT_BETRN_ID, BETRNT_ID,
                    // TRANS_TYPE_ID) select the stored record to compare against.
                    objDataSetLast = PWM0112A1_GetBillingRuleLastRecordR1V1(objDataSet.Tables["t1"].Rows[0]["BETRNT_BETRN_ID"].ToString(), objDataSet.Tables["t1"].Rows[0]["BETRNT_ID"].ToString(), objDataSet.Tables["t1"].Rows[0]["TRANS_TYPE_ID"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus == "SUCCESS")
                    {
                        // The procedure's cursor comes back under a default table name, so it is
                        // renamed to "t1" so that the merge and UpdatedRow can address it by the
                        // same name as the caller's table.
                        objDataSetLast.Tables[0].TableName = "t1";
                        // MissingSchemaAction.Add brings in any tables or columns of the default
                        // set that the loaded record lacks. With preserveChanges false, incoming
                        // default values replace values in rows matched by primary key.
                        objDataSetLast.Merge(objDataSetDefault, false, MissingSchemaAction.Add);
                        // Replaces the output array from the read with three empty slots once the
                        // read has succeeded.
                        stringOutputResult = new string[3];
                    }
                    else
                    {
                        return stringStatus;
                    }
                }

                // The caller's rows are merged into the default set, and the loop below reads only
                // the merged default set. For example, an empty default t1 merged with two caller
                // rows and no primary key ends up holding those two rows.
                objDataSetDefault.Merge(objDataSet, false);
                // When the connection fails to open, the method returns before any transaction
                // exists, so finally only closes.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;

                // The transaction is begun on the manager's own connection and is not passed to
                // SaveData. The writes rely on going through that same connection.
                objTransaction = objODBManager.objOraclConnection.BeginTransaction();
                for (int intIndex = 0; intIndex < objDataSetDefault.Tables["t1"].Rows.Count; intIndex++)
                {
                    DataRow objDataRow = objDataSetDefault.Tables["t1"].Rows[intIndex];
                    // Rows whose indicator is empty are left unsaved. For example, indicators "U",
                    // "" and "I" produce two procedure calls, the first of them reconciled.
                    if (objDataRow["dml_indicator"].ToString() != "")
                    {
                        if (objDataRow["dml_indicator"].ToString() == "U")
                        {
                            // Passed by ref so the helper can replace the row that the builder
                            // then reads. It compares the caller set with the loaded record on the
                            // three key columns.
                            objCommonFunction.UpdatedRow(objDataSet, objDataSetLast, ref objDataRow, "t1", "BETRNT_BETRN_ID", "BETRNT_ID", "TRANS_TYPE_ID", stringInfo, out stringStatus, out stringOutputResult);
                            if (stringStatus != "SUCCESS")
                                return stringStatus;
                        }

                        // The builder's array is stored on the manager, because SaveData takes
                        // only the command text and reads the parameters from there.
                        objODBManager.OraclParameters = PWM0112A0_BillingRule(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return stringStatus;

                        stringResult = objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return stringStatus;
                    }
                }
                // Reached only when every row succeeds. Any early return above leaves the method
                // without calling Commit.
                objTransaction.Commit();
                return stringStatus;
            }
            catch (Exception ex)
            {
                // The helper converts the exception into stringStatus and the output array. The
                // null return means callers must inspect stringStatus and not the return value.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                objDataSet = null;
                objDataSetLast = null;
                // The transaction is disposed and the connection closed on every exit path,
                // including early returns and exceptions.
                if (objTransaction != null) objTransaction.Dispose();
                if (objODBManager.objOraclConnection != null) objODBManager.objOraclConnection.Close();
            }
        }

        /// <summary>
        /// Builds the positional argument list for PWM0112A0.billing_rules from one row: 47 slots,
        /// with slot 0 reserved for the function's return value. It returns null when a shared
        /// helper reports failure or an exception occurs.
        /// </summary>
        public OracleParameter[] PWM0112A0_BillingRule(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            stringCommandText = "PWM0112A0.billing_rules";
            try
            {
                OracleParameter[] arrParameters = new OracleParameter[47];
                arrParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // Element 1 of stringInfo is sent as p_be_id. An array shorter than two elements
                // throws and is caught below.
                arrParameters[1].Value = stringInfo[1];
                arrParameters[2] = new OracleParameter("p_betrnt_betrn_id", OracleDbType.Varchar2);
                // ToString turns a DBNull cell into an empty string, so missing values are sent as
                // "". A column missing from the row throws ArgumentException, which ends in the
                // catch block.
                arrParameters[2].Value = objDataRow["betrnt_betrn_id"].ToString();
                arrParameters[3] = new OracleParameter("p_betrnt_id", OracleDbType.Varchar2);
                arrParameters[3].Value = objDataRow["betrnt_id"].ToString();
                arrParameters[4] = new OracleParameter("p_trans_type_id", OracleDbType.Varchar2);
                arrParameters[4].Value = objDataRow["trans_type_id"].ToString();
                arrParameters[5] = new OracleParameter("p_fix_cur_by_cus", OracleDbType.Varchar2);
                arrParameters[5].Value = objDataRow["fix_cur_by_cus"].ToString();
                arrParameters[6] = new OracleParameter("p_grp_inv_by_cur", OracleDbType.Varchar2);
                arrParameters[6].Value = objDataRow["grp_inv_by_cur"].ToString();
                arrParameters[7] = new OracleParameter("p_partical_billing", OracleDbType.Varchar2);
                arrParameters[7].Value = objDataRow["partical_billing"].ToString();
                arrParameters[8] = new OracleParameter("p_grn_storage_restrict", OracleDbType.Varchar2);
                arrParameters[8].Value = objDataRow["grn_storage_restrict"].ToString();
                arrParameters[9] = new OracleParameter("p_email_ack_on_receiving", OracleDbType.Varchar2);
                arrParameters[9].Value = objDataRow["email_ack_on_receiving"].ToString();
                arrParameters[10] = new OracleParameter("p_email_ack_on_completion", OracleDbType.Varchar2);
                arrParameters[10].Value = objDataRow["email_ack_on_completion"].ToString();

                // Nothing in this method writes slots 11 through 25, so the helper, starting at
                // index 11, is left to fill them from the row.
                objCommonFunction.ReferenceFieldInfo(11, objDataRow, stringInfo, arrParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                arrParameters[26] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                arrParameters[26].Value = objDataRow["delmark"].ToString();
                arrParameters[27] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                // Constant values that do not depend on the row: the gateway status "UNSEND" and
                // the data source "APPLICATION".
                arrParameters[27].Value = "UNSEND";
                arrParameters[28] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                arrParameters[28].Value = "APPLICATION";

                // Likewise, slots 29 through 34 are left to the audit helper, which starts at
                // index 29.
                objCommonFunction.AuditTrialInfo(29, objDataRow, stringInfo, arrParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                arrParameters[35] = new OracleParameter("p_auto_inv_generate_by", OracleDbType.Varchar2);
                arrParameters[35].Value = objDataRow["auto_inv_generate_by"].ToString();
                arrParameters[36] = new OracleParameter("p_sl_id_flag", OracleDbType.Varchar2);
                arrParameters[36].Value = objDataRow["sl_id_flag"].ToString();
                arrParameters[37] = new OracleParameter("p_gl_id_flag", OracleDbType.Varchar2);
                arrParameters[37].Value = objDataRow["gl_id_flag"].ToString();
                arrParameters[38] = new OracleParameter("p_product_flag", OracleDbType.Varchar2);
                arrParameters[38].Value = objDataRow["product_flag"].ToString();
                arrParameters[39] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                // Module name and update flag are fixed values, not read from the row.
                arrParameters[39].Value = "ADMIN";
                arrParameters[40] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                arrParameters[40].Value = "Y";
                arrParameters[41] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                // Carries the row's stored rowid text; an empty string is sent for rows that have
                // none, as with every ToString read here.
                arrParameters[41].Value = objDataRow["rowid"].ToString();
                arrParameters[42] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                // Sent as "N"; the calling manipulation method commits through its own transaction
                // after the loop.
                arrParameters[42].Value = "N";
                // The sizes of 100 and 4000 set the maximum length that the procedure can write
                // back into these InputOutput parameters.
                arrParameters[43] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                arrParameters[43].Direction = ParameterDirection.InputOutput;
                arrParameters[43].Value = stringErrorCode;
                arrParameters[44] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                arrParameters[44].Direction = ParameterDirection.InputOutput;
                arrParameters[44].Value = stringErrorMsg;
                arrParameters[45] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                arrParameters[45].Direction = ParameterDirection.InputOutput;
                arrParameters[45].Value = stringErrorDetails;
                // Size 1 matches the single-character indicators tested by the caller, such as "I"
                // and "U".
                arrParameters[46] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                arrParameters[46].Value = objDataRow["dml_indicator"].ToString();
                // Filled last but kept at index 0, ahead of the named arguments in the array.
                arrParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                arrParameters[0].Direction = ParameterDirection.ReturnValue;

                // Success is reported only after both helpers returned "SUCCESS" and every slot
                // was assigned.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return arrParameters;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                return null;
            }
        }

        /// <summary>
        /// Returns one page of billing rules through PWM0112A1.get_billing_rules_list and puts the
        /// total matching count into intTotal. It returns null on failure, with intTotal left at 0.
        /// </summary>
        public DataSet PWM0112A1_GetBillingRuleListsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] arrParameters;
            DataSet objResult = new DataSet();
            intTotal = 0;
            try
            {
                // Command text and type are set on the shared manager before GetDataAdapter, which
                // takes only the parameters.
                objODBManager._stringCommand = "PWM0112A1.get_billing_rules_list";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                arrParameters = new OracleParameter[8];
                arrParameters[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                arrParameters[0].Value = stringInfo[1];
                // intRecordFrom and intRecordTo bound the page sent to the procedure, for example
                // 1 and 20 for the first twenty rows.
                arrParameters[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                arrParameters[1].Value = intRecordFrom;
                arrParameters[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                arrParameters[2].Value = intRecordTo;
                // The condition and order-by strings go to the procedure unchanged as ordinary
                // parameters.
                arrParameters[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                arrParameters[3].Value = stringExpression;
                arrParameters[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                arrParameters[4].Value = stringOrderBy;
                arrParameters[5] = new OracleParameter("p_count", OracleDbType.Int32);
                // Output only; the procedure fills it with the total, which is read back after the
                // call.
                arrParameters[5].Direction = ParameterDirection.Output;
                arrParameters[5].Value = intTotal;
                // The ref cursor output is what GetDataAdapter turns into the returned DataSet.
                arrParameters[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                arrParameters[6].Direction = ParameterDirection.Output;
                arrParameters[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                arrParameters[7].Direction = ParameterDirection.InputOutput;
                arrParameters[7].Value = stringErrorMsg;

                objResult = objODBManager.GetDataAdapter(arrParameters, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                // TryParse leaves intTotal at 0 if the count comes back as something that is not a
                // number; for example, "135" yields 135.
                int.TryParse(arrParameters[5].Value.ToString(), out intTotal);
                arrParameters = null;
                return objResult;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                objResult = null;
                arrParameters = null;
                // Replaces the shared manager after every call, whether it succeeded or failed, so
                // the next call on this instance starts with a new one.
                objODBManager = new clsOracleDataBaseManager();
            }
        }

        /// <summary>
        /// Loads the stored billing rule matching the three keys through
        /// PWM0112A1.get_billing_rules_all. The manipulation methods use it as the comparison
        /// record.
        /// </summary>
        public DataSet PWM0112A1_GetBillingRuleLastRecordR1V1(string stringID, string stringBetrnt_id, string stringTrans_type_Id, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] arrParameters;
            DataSet objResult = new DataSet();
            try
            {
                // This method does not reset the manager afterwards, so the command left on it
                // remains until the next method sets its own.
                objODBManager._stringCommand = "PWM0112A1.get_billing_rules_all";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Ten slots, with slot 0 holding the function's return value, as in the builders.
                arrParameters = new OracleParameter[10];
                arrParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                arrParameters[1].Value = stringInfo[1];
                arrParameters[2] = new OracleParameter("p_betrnt_betrn_id", OracleDbType.Varchar2);
                arrParameters[2].Value = stringID;
                arrParameters[3] = new OracleParameter("p_betrnt_id", OracleDbType.Varchar2);
                arrParameters[3].Value = stringBetrnt_id;
                arrParameters[4] = new OracleParameter("p_trans_type_id", OracleDbType.Varchar2);
                arrParameters[4].Value = stringTrans_type_Id;
                arrParameters[5] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                arrParameters[5].Direction = ParameterDirection.Output;
                arrParameters[6] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                arrParameters[6].Value = "ADMIN";
                arrParameters[7] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                arrParameters[7].Direction = ParameterDirection.InputOutput;
                arrParameters[7].Value = stringErrorCode;
                arrParameters[8] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                arrParameters[8].Direction = ParameterDirection.InputOutput;
                arrParameters[8].Value = stringErrorMsg;
                arrParameters[9] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                arrParameters[9].Direction = ParameterDirection.InputOutput;
                arrParameters[9].Value = stringErrorDetails;
                arrParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                arrParameters[0].Direction = ParameterDirection.ReturnValue;

                // The status is not checked here: the result and stringStatus go straight back to
                // the caller, which decides what to do on failure.
                objResult = objODBManager.GetDataAdapter(arrParameters, stringInfo, out stringStatus, out stringOutputResult);
                arrParameters = null;
                return objResult;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                return null;
            }
        }

        /// <summary>
        /// Same flow as PWM0112_BillingRuleManipulationR1V1, except that each row's parameters come
        /// from the 49-slot builder that adds the group GL code and invoice flag.
        /// </summary>
        public string PWM0112_BillingRuleManipulationR1V20(DataSet objDataSet, DataSet objDataSetDefault, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objTransaction = null;
            string stringCommandText;
            string stringResult = string.Empty;
            DataSet objDataSetLast = null;
            try
            {
                // As in the R1V1 method, only the first t1 row decides whether the stored record
                // is loaded, and an empty t1 throws here.
                if (objDataSet.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() != "I")
                {
                    objDataSetLast = PWM0112A1_GetBillingRuleLastRecordR1V1(objDataSet.Tables["t1"].Rows[0]["BETRNT_BETRN_ID"].ToString(), objDataSet.Tables["t1"].Rows[0]["BETRNT_ID"].ToString(), objDataSet.Tables["t1"].Rows[0]["TRANS_TYPE_ID"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus == "SUCCESS")
                    {
                        objDataSetLast.Tables[0].TableName = "t1";
                        objDataSetLast.Merge(objDataSetDefault, false, MissingSchemaAction.Add);
                        stringOutputResult = new string[3];
                    }
                    else
                    {
                        return stringStatus;
                    }
                }

                // The caller's rows are merged into the default set, which the loop below walks.
                objDataSetDefault.Merge(objDataSet, false);
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;

                // One transaction covers every row; Commit runs only after the last row is saved.
                objTransaction = objODBManager.objOraclConnection.BeginTransaction();
                for (int intIndex = 0; intIndex < objDataSetDefault.Tables["t1"].Rows.Count; intIndex++)
                {
                    DataRow objDataRow = objDataSetDefault.Tables["t1"].Rows[intIndex];
                    if (objDataRow["dml_indicator"].ToString() != "")
                    {
                        if (objDataRow["dml_indicator"].ToString() == "U")
                        {
                            // Reconciles an updated row against the loaded record on the same
                            // three key columns before its parameters are built.
                            objCommonFunction.UpdatedRow(objDataSet, objDataSetLast, ref objDataRow, "t1", "BETRNT_BETRN_ID", "BETRNT_ID", "TRANS_TYPE_ID", stringInfo, out stringStatus, out stringOutputResult);
                            if (stringStatus != "SUCCESS")
                                return stringStatus;
                        }

                        // Uses the R1V20 builder, so the row must also carry the group_gl_code and
                        // invoice_flag columns, or the builder reports failure.
                        objODBManager.OraclParameters = PWM0112A0_BillingRuleR1V20(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return stringStatus;

                        stringResult = objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return stringStatus;
                    }
                }
                // Reached only when every marked row has been saved.
                objTransaction.Commit();
                return stringStatus;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                objDataSet = null;
                objDataSetLast = null;
                // Disposes the transaction and closes the connection on every exit path.
                if (objTransaction != null) objTransaction.Dispose();
                if (objODBManager.objOraclConnection != null) objODBManager.objOraclConnection.Close();
            }
        }

        /// <summary>
        /// Builds the 49-slot argument list for the same procedure. Slots 0 through 38 match the
        /// 47-slot builder, the new slots 39 and 40 carry group_gl_code and invoice_flag, and every
        /// later argument moves up by two; for example, p_dml_indicator goes from 46 to 48.
        /// </summary>
        public OracleParameter[] PWM0112A0_BillingRuleR1V20(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            stringCommandText = "PWM0112A0.billing_rules";
            try
            {
                OracleParameter[] arrParameters = new OracleParameter[49];
                arrParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                arrParameters[1].Value = stringInfo[1];
                arrParameters[2] = new OracleParameter("p_betrnt_betrn_id", OracleDbType.Varchar2);
                arrParameters[2].Value = objDataRow["betrnt_betrn_id"].ToString();
                arrParameters[3] = new OracleParameter("p_betrnt_id", OracleDbType.Varchar2);
                arrParameters[3].Value = objDataRow["betrnt_id"].ToString();
                arrParameters[4] = new OracleParameter("p_trans_type_id", OracleDbType.Varchar2);
                arrParameters[4].Value = objDataRow["trans_type_id"].ToString();
                arrParameters[5] = new OracleParameter("p_fix_cur_by_cus", OracleDbType.Varchar2);
                arrParameters[5].Value = objDataRow["fix_cur_by_cus"].ToString();
                arrParameters[6] = new OracleParameter("p_grp_inv_by_cur", OracleDbType.Varchar2);
                arrParameters[6].Value = objDataRow["grp_inv_by_cur"].ToString();
                arrParameters[7] = new OracleParameter("p_partical_billing", OracleDbType.Varchar2);
                arrParameters[7].Value = objDataRow["partical_billing"].ToString();
                arrParameters[8] = new OracleParameter("p_grn_storage_restrict", OracleDbType.Varchar2);
                arrParameters[8].Value = objDataRow["grn_storage_restrict"].ToString();
                arrParameters[9] = new OracleParameter("p_email_ack_on_receiving", OracleDbType.Varchar2);
                arrParameters[9].Value = objDataRow["email_ack_on_receiving"].ToString();
                arrParameters[10] = new OracleParameter("p_email_ack_on_completion", OracleDbType.Varchar2);
                arrParameters[10].Value = objDataRow["email_ack_on_completion"].ToString();

                // Slots 11 through 25 are again left to the reference helper.
                objCommonFunction.ReferenceFieldInfo(11, objDataRow, stringInfo, arrParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                arrParameters[26] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                arrParameters[26].Value = objDataRow["delmark"].ToString();
                arrParameters[27] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                arrParameters[27].Value = "UNSEND";
                arrParameters[28] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                arrParameters[28].Value = "APPLICATION";

                // Slots 29 through 34 are again left to the audit helper.
                objCommonFunction.AuditTrialInfo(29, objDataRow, stringInfo, arrParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                arrParameters[35] = new OracleParameter("p_auto_inv_generate_by", OracleDbType.Varchar2);
                arrParameters[35].Value = objDataRow["auto_inv_generate_by"].ToString();
                arrParameters[36] = new OracleParameter("p_sl_id_flag", OracleDbType.Varchar2);
                arrParameters[36].Value = objDataRow["sl_id_flag"].ToString();
                arrParameters[37] = new OracleParameter("p_gl_id_flag", OracleDbType.Varchar2);
                arrParameters[37].Value = objDataRow["gl_id_flag"].ToString();
                arrParameters[38] = new OracleParameter("p_product_flag", OracleDbType.Varchar2);
                arrParameters[38].Value = objDataRow["product_flag"].ToString();
                // Read from the row like the other columns, so a row without this column throws
                // and is reported through the catch block.
                arrParameters[39] = new OracleParameter("p_group_gl_code", OracleDbType.Varchar2);
                arrParameters[39].Value = objDataRow["group_gl_code"].ToString();
                arrParameters[40] = new OracleParameter("p_invoice_flag", OracleDbType.Varchar2);
                arrParameters[40].Value = objDataRow["invoice_flag"].ToString();
                arrParameters[41] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                arrParameters[41].Value = "ADMIN";
                arrParameters[42] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                arrParameters[42].Value = "Y";
                arrParameters[43] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                arrParameters[43].Value = objDataRow["rowid"].ToString();
                arrParameters[44] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                arrParameters[44].Value = "N";
                arrParameters[45] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                arrParameters[45].Direction = ParameterDirection.InputOutput;
                arrParameters[45].Value = stringErrorCode;
                arrParameters[46] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                arrParameters[46].Direction = ParameterDirection.InputOutput;
                arrParameters[46].Value = stringErrorMsg;
                arrParameters[47] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                arrParameters[47].Direction = ParameterDirection.InputOutput;
                arrParameters[47].Value = stringErrorDetails;
                arrParameters[48] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                arrParameters[48].Value = objDataRow["dml_indicator"].ToString();
                arrParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                arrParameters[0].Direction = ParameterDirection.ReturnValue;

                // Set only after both helpers succeeded and all 49 slots were assigned.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return arrParameters;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                return null;
            }
        }
    }
}
