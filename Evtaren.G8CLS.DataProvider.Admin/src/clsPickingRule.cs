/*
 * Reads and saves picking-rule rows through Oracle stored procedures in the PWM0110A0 and
 * PWM0110A1 packages. The save method takes edited rows from table "t1". For edits it first loads
 * the stored rows for the first row's key. It then merges the edited rows into the default set,
 * opens a connection, starts a transaction, and sends each row that has a non-empty DML indicator
 * through PWM0110A0_PickingRule and SaveData, committing only after the last row succeeds. The two
 * read methods write a command name and type into the shared manager and fill a DataSet through
 * GetDataAdapter. Status travels through out parameters, and exceptions are turned into status and
 * output by clsCommonFunction.Exception.
 */
using System;
using System.Data;
using Evtaren.G8.DbManager;
using Evtaren.G8.ServerEngine;
using Oracle.DataAccess.Client;

namespace Evtaren.G8CLS.DataProvider.Admin
{
    public class clsPickingRule
    {
        /// <summary>
        /// Holds the connection (objOraclConnection), the command name and type that GetDataAdapter
        /// runs, and the parameter array used by SaveData. Every method of this instance writes
        /// into this one manager, so each read method must set _stringCommand right before its own
        /// GetDataAdapter call.
        /// </summary>
        private Evtaren.G8.DbManager.clsOracleDataBaseManager objODBManager;
        /// <summary>
        /// Starting values bound to the InputOutput error parameters of the procedure calls below.
        /// </summary>
        private string stringErrorCode;
        private string stringErrorMsg;
        private string stringErrorDetails;
        private clsCommonFunction objCommonFunction;

        /// <summary>
        /// Each instance gets its own manager and helper, so connection and command state are not
        /// shared between instances.
        /// </summary>
        public clsPickingRule()
        {
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
        }

        ~clsPickingRule()
        { }

        /// <summary>
        /// Saves the rows of objDataSet table "t1" in one transaction. Returns the status of the
        /// last step run: "SUCCESS" after commit, the failing step's status on an early return, or
        /// null after an exception, when stringStatus and stringOutputResult come from the helper.
        /// objDataSetDefault is changed in place: objDataSet is merged into it, and it is the set
        /// the loop walks.
        /// </summary>
        public string PWM0110_PickingRuleManipulationR1V1(DataSet objDataSet, DataSet objDataSetDefault, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Stays non-null from BeginTransaction until Commit; the finally block relies on that
            // to roll back on every early return or exception.
            OracleTransaction objVoucherHeaderTransaction = null;
            DataRow objDataRow;
            string stringCommandText;
            string stringReturnValue = string.Empty;
            // Stays null when the first row is an insert; it is filled only on the edit path
            // below.
            DataSet objDataSetValidation = null;
            try
            {
                // Only the first row decides whether the last stored record is loaded: when that
                // row is not "I", objDataSetValidation holds it for UpdatedRow below. Column lookup is case-insensitive, so "DML_INDICATOR" here and
                // "dml_indicator" below name the same column.
                if (objDataSet.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() != "I")
                {
                    // The key values come from the first row only, so if t1 holds rows for several
                    // keys, only that one key's stored rows are loaded. An empty t1 throws at
                    // Rows[0] and ends in the catch block, returning null.
                    objDataSetValidation = PWM0110A1_GetPickingRuleLastRecordR1V1(objDataSet.Tables["t1"].Rows[0]["BETRNT_BETRN_ID"].ToString(),
                       objDataSet.Tables["t1"].Rows[0]["BETRNT_ID"].ToString(),
                       objDataSet.Tables["t1"].Rows[0]["TRANS_TYPE_ID"].ToString(),
                       stringInfo, out stringStatus, out stringOutputResult);

                    if (stringStatus == "SUCCESS")
                    {
                        // Renaming the fetched table to "t1" lets the next Merge match it with the
                        // default set's "t1" by name; otherwise MissingSchemaAction.Add would add
                        // the defaults as a separate table.
                        objDataSetValidation.Tables[0].TableName = "t1";
                        // With MissingSchemaAction.Add, columns found only in the default set are
                        // added to the stored table. With preserveChanges false, default rows
                        // overwrite stored rows that match on primary key; without a key they are
                        // appended.
                        objDataSetValidation.Merge(objDataSetDefault, false, MissingSchemaAction.Add);
                        // Replaces the fetch's output array with a fresh array of three null
                        // elements, so no result text from the fetch reaches the caller.
                        stringOutputResult = new string[3];
                    }
                    else
                    {
                        // Nothing has been opened yet, but finally still runs and closes any
                        // connection the manager holds.
                        return stringStatus;
                    }
                }

                // preserveChanges false means that for rows matched by primary key the edited
                // values win over the defaults; the loop below reads objDataSetDefault, not
                // objDataSet.
                objDataSetDefault.Merge(objDataSet, false);

                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                {
                    return stringStatus;
                }

                // The transaction is begun on the manager's objOraclConnection. Because the handle
                // stays set until Commit, a failure on row 3 of 5 leaves rows 1 and 2 to the
                // rollback in finally.
                objVoucherHeaderTransaction = objODBManager.objOraclConnection.BeginTransaction();

                // Walks every row of the merged t1, including rows that came from the defaults.
                for (int intLoopCounter = 0; intLoopCounter < objDataSetDefault.Tables["t1"].Rows.Count; intLoopCounter++)
                {
                    objDataRow = objDataSetDefault.Tables["t1"].Rows[intLoopCounter];
                    // Rows with an empty indicator are skipped and never sent to the database;
                    // this includes DBNull cells, which ToString turns into "".
                    if (objDataRow["dml_indicator"].ToString() != "")
                    {
                        // Only "U" rows go through UpdatedRow. It gets the row by ref together
                        // with the edited set and the stored set, keyed on the three id columns.
                        // Rows with any other indicator go straight to parameter building.
                        if (objDataRow["dml_indicator"].ToString() == "U")
                        {
                            objCommonFunction.UpdatedRow(objDataSet, objDataSetValidation, ref objDataRow, "t1", "BETRNT_BETRN_ID", "BETRNT_ID", "TRANS_TYPE_ID", stringInfo, out stringStatus, out stringOutputResult);
                            if (stringStatus != "SUCCESS")
                            {
                                return stringStatus;
                            }
                        }

                        // The built array is stored on the manager before SaveData runs. The
                        // procedure name comes back through stringCommandText and is passed to
                        // SaveData next.
                        objODBManager.OraclParameters = PWM0110A0_PickingRule(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                        {
                            return stringStatus;
                        }

                        // Each call overwrites stringReturnValue; the caller sees only
                        // stringStatus.
                        stringReturnValue = objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);

                        if (stringStatus != "SUCCESS")
                        {
                            return stringStatus;
                        }
                    }
                }

                //Commit
                objVoucherHeaderTransaction.Commit();
                // Clearing the handle after Commit keeps the finally block from rolling back a
                // committed transaction.
                objVoucherHeaderTransaction = null;

                // When no row had an indicator, this is still the status from OpenConnection.
                return stringStatus;
            }
            catch (Exception objException)
            {
                // The shared helper turns the exception into stringStatus and stringOutputResult.
                // Because the return value is null, callers have to read stringStatus to learn
                // what happened.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // Runs on commit, early return and exception alike; a non-null handle means Commit
                // was never reached.
                if (objVoucherHeaderTransaction != null)
                {
                    objVoucherHeaderTransaction.Rollback();
                }
                // Closes whatever connection the manager holds, even when this call returned
                // before OpenConnection.
                if (objODBManager.objOraclConnection != null)
                {
                    objODBManager.objOraclConnection.Close();
                }
                objDataSet = null;
                objDataSetValidation = null;
            }
        }

        /// <summary>
        /// Builds the 89-slot parameter array for PWM0110A0.picking_rule from one row. Slot 0 is
        /// the return value and slots 1 to 55 are row columns in a fixed order. Two helpers write
        /// from slots 56 and 74, and the remaining slots carry constants, error outputs, rowid and
        /// the DML indicator. Returns null with a non-success status when a helper or a column
        /// lookup fails.
        /// </summary>
        public OracleParameter[] PWM0110A0_PickingRule(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Set before the try so the out parameter is assigned on every path, including the
            // exception path.
            stringCommandText = "PWM0110A0.picking_rule";
            try
            {
                // Slot positions matter: the helpers write from the indexes they are given, and
                // the array is handed to the manager whole, in index order.
                OracleParameter[] objOracleParameters = new OracleParameter[89];
                objOracleParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // stringInfo[1] supplies p_be_id here and in both read methods.
                objOracleParameters[1].Value = stringInfo[1];
                objOracleParameters[2] = new OracleParameter("p_betrnt_betrn_id", OracleDbType.Varchar2);
                // Each column value goes through ToString, so a DBNull cell is sent as an empty
                // string. A column missing from the row throws and ends in the catch block.
                objOracleParameters[2].Value = objDataRow["betrnt_betrn_id"].ToString();
                objOracleParameters[3] = new OracleParameter("p_betrnt_id", OracleDbType.Varchar2);
                objOracleParameters[3].Value = objDataRow["betrnt_id"].ToString();
                objOracleParameters[4] = new OracleParameter("p_trans_type_id", OracleDbType.Varchar2);
                objOracleParameters[4].Value = objDataRow["trans_type_id"].ToString();
                objOracleParameters[5] = new OracleParameter("p_pick_by_orders", OracleDbType.Varchar2);
                objOracleParameters[5].Value = objDataRow["pick_by_orders"].ToString();
                objOracleParameters[6] = new OracleParameter("p_pick_by_items", OracleDbType.Varchar2);
                objOracleParameters[6].Value = objDataRow["pick_by_items"].ToString();
                objOracleParameters[7] = new OracleParameter("p_partial_picking_allowed", OracleDbType.Varchar2);
                objOracleParameters[7].Value = objDataRow["partial_picking_allowed"].ToString();
                objOracleParameters[8] = new OracleParameter("p_auto_loc_selection", OracleDbType.Varchar2);
                objOracleParameters[8].Value = objDataRow["auto_loc_selection"].ToString();
                objOracleParameters[9] = new OracleParameter("p_manual_loc_selection", OracleDbType.Varchar2);
                objOracleParameters[9].Value = objDataRow["manual_loc_selection"].ToString();
                objOracleParameters[10] = new OracleParameter("p_pick_allowed_location", OracleDbType.Varchar2);
                objOracleParameters[10].Value = objDataRow["pick_allowed_location"].ToString();
                objOracleParameters[11] = new OracleParameter("p_over_pick_allowed", OracleDbType.Varchar2);
                objOracleParameters[11].Value = objDataRow["over_pick_allowed"].ToString();
                objOracleParameters[12] = new OracleParameter("p_stock_out_method", OracleDbType.Varchar2);
                objOracleParameters[12].Value = objDataRow["stock_out_method"].ToString();
                objOracleParameters[13] = new OracleParameter("p_belcat_id", OracleDbType.Varchar2);
                objOracleParameters[13].Value = objDataRow["belcat_id"].ToString();
                objOracleParameters[14] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objOracleParameters[14].Value = objDataRow["remarks"].ToString();
                objOracleParameters[15] = new OracleParameter("p_pick_by_customer", OracleDbType.Varchar2);
                objOracleParameters[15].Value = objDataRow["pick_by_customer"].ToString();
                objOracleParameters[16] = new OracleParameter("p_pick_by_supplier", OracleDbType.Varchar2);
                objOracleParameters[16].Value = objDataRow["pick_by_supplier"].ToString();
                objOracleParameters[17] = new OracleParameter("p_pick_by_owner", OracleDbType.Varchar2);
                objOracleParameters[17].Value = objDataRow["pick_by_owner"].ToString();
                objOracleParameters[18] = new OracleParameter("p_pick_by_sp", OracleDbType.Varchar2);
                objOracleParameters[18].Value = objDataRow["pick_by_sp"].ToString();
                objOracleParameters[19] = new OracleParameter("p_pick_by_revision", OracleDbType.Varchar2);
                objOracleParameters[19].Value = objDataRow["pick_by_revision"].ToString();
                objOracleParameters[20] = new OracleParameter("p_pick_by_qty_type", OracleDbType.Varchar2);
                objOracleParameters[20].Value = objDataRow["pick_by_qty_type"].ToString();
                objOracleParameters[21] = new OracleParameter("p_pick_by_zone", OracleDbType.Varchar2);
                objOracleParameters[21].Value = objDataRow["pick_by_zone"].ToString();
                objOracleParameters[22] = new OracleParameter("p_pick_by_serial_no", OracleDbType.Varchar2);
                objOracleParameters[22].Value = objDataRow["pick_by_serial_no"].ToString();
                objOracleParameters[23] = new OracleParameter("p_pick_by_batch_no", OracleDbType.Varchar2);
                objOracleParameters[23].Value = objDataRow["pick_by_batch_no"].ToString();
                objOracleParameters[24] = new OracleParameter("p_pick_by_lot_no", OracleDbType.Varchar2);
                objOracleParameters[24].Value = objDataRow["pick_by_lot_no"].ToString();
                objOracleParameters[25] = new OracleParameter("p_pick_by_currency", OracleDbType.Varchar2);
                objOracleParameters[25].Value = objDataRow["pick_by_currency"].ToString();
                objOracleParameters[26] = new OracleParameter("p_pick_by_unit_price", OracleDbType.Varchar2);
                objOracleParameters[26].Value = objDataRow["pick_by_unit_price"].ToString();
                objOracleParameters[27] = new OracleParameter("p_pick_by_uom", OracleDbType.Varchar2);
                objOracleParameters[27].Value = objDataRow["pick_by_uom"].ToString();
                objOracleParameters[28] = new OracleParameter("p_pick_by_length", OracleDbType.Varchar2);
                objOracleParameters[28].Value = objDataRow["pick_by_length"].ToString();
                objOracleParameters[29] = new OracleParameter("p_pick_by_width", OracleDbType.Varchar2);
                objOracleParameters[29].Value = objDataRow["pick_by_width"].ToString();
                objOracleParameters[30] = new OracleParameter("p_pick_by_height", OracleDbType.Varchar2);
                objOracleParameters[30].Value = objDataRow["pick_by_height"].ToString();
                objOracleParameters[31] = new OracleParameter("p_pick_by_uom_formula", OracleDbType.Varchar2);
                objOracleParameters[31].Value = objDataRow["pick_by_uom_formula"].ToString();
                objOracleParameters[32] = new OracleParameter("p_pick_by_alternative_item", OracleDbType.Varchar2);
                objOracleParameters[32].Value = objDataRow["pick_by_alternative_item"].ToString();
                objOracleParameters[33] = new OracleParameter("p_reverse_fulfilled", OracleDbType.Varchar2);
                objOracleParameters[33].Value = objDataRow["reverse_fulfilled"].ToString();
                objOracleParameters[34] = new OracleParameter("p_pick_by_in_wo_id", OracleDbType.Varchar2);
                objOracleParameters[34].Value = objDataRow["pick_by_in_wo_id"].ToString();
                objOracleParameters[35] = new OracleParameter("p_pick_by_control_no", OracleDbType.Varchar2);
                objOracleParameters[35].Value = objDataRow["pick_by_control_no"].ToString();
                objOracleParameters[36] = new OracleParameter("p_pick_by_volume", OracleDbType.Varchar2);
                objOracleParameters[36].Value = objDataRow["pick_by_volume"].ToString();
                objOracleParameters[37] = new OracleParameter("p_pick_by_gross_weight", OracleDbType.Varchar2);
                objOracleParameters[37].Value = objDataRow["pick_by_gross_weight"].ToString();
                objOracleParameters[38] = new OracleParameter("p_enforce_by_customer", OracleDbType.Varchar2);
                objOracleParameters[38].Value = objDataRow["enforce_by_customer"].ToString();
                objOracleParameters[39] = new OracleParameter("p_enforce_by_supplier", OracleDbType.Varchar2);
                objOracleParameters[39].Value = objDataRow["enforce_by_supplier"].ToString();
                objOracleParameters[40] = new OracleParameter("p_enforce_by_owner", OracleDbType.Varchar2);
                objOracleParameters[40].Value = objDataRow["enforce_by_owner"].ToString();
                objOracleParameters[41] = new OracleParameter("p_enforce_by_sp", OracleDbType.Varchar2);
                objOracleParameters[41].Value = objDataRow["enforce_by_sp"].ToString();
                objOracleParameters[42] = new OracleParameter("p_enforce_by_revision", OracleDbType.Varchar2);
                objOracleParameters[42].Value = objDataRow["enforce_by_revision"].ToString();
                objOracleParameters[43] = new OracleParameter("p_enforce_by_qty_type", OracleDbType.Varchar2);
                objOracleParameters[43].Value = objDataRow["enforce_by_qty_type"].ToString();
                objOracleParameters[44] = new OracleParameter("p_enforce_by_serial_no", OracleDbType.Varchar2);
                objOracleParameters[44].Value = objDataRow["enforce_by_serial_no"].ToString();
                objOracleParameters[45] = new OracleParameter("p_enforce_by_batch_no", OracleDbType.Varchar2);
                objOracleParameters[45].Value = objDataRow["enforce_by_batch_no"].ToString();
                objOracleParameters[46] = new OracleParameter("p_enforce_by_lot_no", OracleDbType.Varchar2);
                objOracleParameters[46].Value = objDataRow["enforce_by_lot_no"].ToString();
                objOracleParameters[47] = new OracleParameter("p_enforce_by_currency", OracleDbType.Varchar2);
                objOracleParameters[47].Value = objDataRow["enforce_by_currency"].ToString();
                objOracleParameters[48] = new OracleParameter("p_enforce_by_unit_price", OracleDbType.Varchar2);
                objOracleParameters[48].Value = objDataRow["enforce_by_unit_price"].ToString();
                objOracleParameters[49] = new OracleParameter("p_enforce_by_uom", OracleDbType.Varchar2);
                objOracleParameters[49].Value = objDataRow["enforce_by_uom"].ToString();
                objOracleParameters[50] = new OracleParameter("p_enforce_by_length", OracleDbType.Varchar2);
                objOracleParameters[50].Value = objDataRow["enforce_by_length"].ToString();
                objOracleParameters[51] = new OracleParameter("p_enforce_by_width", OracleDbType.Varchar2);
                objOracleParameters[51].Value = objDataRow["enforce_by_width"].ToString();
                objOracleParameters[52] = new OracleParameter("p_enforce_by_height", OracleDbType.Varchar2);
                objOracleParameters[52].Value = objDataRow["enforce_by_height"].ToString();
                objOracleParameters[53] = new OracleParameter("p_enforce_by_uom_formula", OracleDbType.Varchar2);
                objOracleParameters[53].Value = objDataRow["enforce_by_uom_formula"].ToString();
                objOracleParameters[54] = new OracleParameter("p_enforce_by_volume", OracleDbType.Varchar2);
                objOracleParameters[54].Value = objDataRow["enforce_by_volume"].ToString();
                objOracleParameters[55] = new OracleParameter("p_enforce_by_gross_weight", OracleDbType.Varchar2);
                objOracleParameters[55].Value = objDataRow["enforce_by_gross_weight"].ToString();

                //Reference Info 
                objCommonFunction.ReferenceFieldInfo(56, objDataRow, stringInfo, objOracleParameters, out stringStatus, out stringOutputResult);
                // Explicit slots resume at 71, so slots 56 to 70 are left to ReferenceFieldInfo.
                // If it fails, null is returned and the save loop stops on the status.
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                objOracleParameters[71] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOracleParameters[71].Value = objDataRow["delmark"].ToString();
                objOracleParameters[72] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                // p_gw_status, g_data_source, g_module_name, p_update_id and p_commit are
                // constants, not row values. Every row is sent with "UNSEND", "APPLICATION",
                // "ADMIN", "Y" and "N".
                objOracleParameters[72].Value = "UNSEND";
                objOracleParameters[73] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOracleParameters[73].Value = "APPLICATION";

                //Audit-trail Info 
                objCommonFunction.AuditTrialInfo(74, objDataRow, stringInfo, objOracleParameters, out stringStatus, out stringOutputResult);
                // Audit slots start at 74 and explicit slots resume at 80, so slots 74 to 79 are
                // left to AuditTrialInfo.
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }
                objOracleParameters[80] = new OracleParameter("p_picking_accept_over_qty", OracleDbType.Varchar2);
                objOracleParameters[80].Value = objDataRow["picking_accept_over_qty"].ToString();
                objOracleParameters[81] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOracleParameters[81].Value = "ADMIN";
                objOracleParameters[82] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOracleParameters[82].Value = "Y";
                objOracleParameters[83] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                // The row must carry a rowid column, or the lookup throws; its value is passed
                // through as text for inserts and updates alike.
                objOracleParameters[83].Value = objDataRow["rowid"].ToString();
                objOracleParameters[84] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOracleParameters[84].Value = "N";
                // The three error parameters are InputOutput with sizes 100, 4000 and 4000, which
                // cap how much text the procedure can write back into them.
                objOracleParameters[85] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameters[85].Direction = ParameterDirection.InputOutput;
                objOracleParameters[85].Value = stringErrorCode;
                objOracleParameters[86] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameters[86].Direction = ParameterDirection.InputOutput;
                objOracleParameters[86].Value = stringErrorMsg;
                objOracleParameters[87] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameters[87].Direction = ParameterDirection.InputOutput;
                objOracleParameters[87].Value = stringErrorDetails;
                // Size 1 fits the one-letter indicators, such as "I" and "U", that the save loop
                // checks.
                objOracleParameters[88] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOracleParameters[88].Value = objDataRow["dml_indicator"].ToString();
                // The return value is created last but placed at slot 0; its position in the
                // array, not the order of creation, decides where it binds.
                objOracleParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameters[0].Direction = ParameterDirection.ReturnValue;

                // Status is set only after every slot is built, so a partly built array is never
                // returned with "SUCCESS".
                stringStatus = "SUCCESS";
                stringOutputResult = null;

                return objOracleParameters;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {

            }
        }

        /// <summary>
        /// Fetches one page of picking-rule rows for the entity in stringInfo[1]. stringExpression
        /// and stringOrderBy go to the procedure as text, and intRecordFrom and intRecordTo go to
        /// p_from_rec_no and p_to_rec_no. intTotal receives p_count. Returns null on failure or
        /// exception, with the reason in stringStatus.
        /// </summary>
        public DataSet PWM0110A1_GetPickingRuleListsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] objOracleParameters;
            DataSet objDataSet = new DataSet();
            // Set before the try so the out parameter holds 0 on every failure path.
            intTotal = 0;
            try
            {
                // The command name and type are written into the shared manager, and
                // GetDataAdapter then runs them, so these two lines must come before that call.
                objODBManager._stringCommand = "PWM0110A1.get_picking_rule_list";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Unlike the other two builders, this array has no return-value slot, and p_be_id
                // sits at index 0.
                objOracleParameters = new OracleParameter[8];
                objOracleParameters[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameters[0].Value = stringInfo[1];
                objOracleParameters[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOracleParameters[1].Value = intRecordFrom;
                objOracleParameters[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOracleParameters[2].Value = intRecordTo;
                objOracleParameters[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOracleParameters[3].Value = stringExpression;
                objOracleParameters[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOracleParameters[4].Value = stringOrderBy;
                objOracleParameters[5] = new OracleParameter("p_count", OracleDbType.Int32);
                objOracleParameters[5].Direction = ParameterDirection.Output;
                // The value of an Output parameter is not sent to the procedure; the count is read
                // back after the call.
                objOracleParameters[5].Value = intTotal;
                objOracleParameters[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOracleParameters[6].Direction = ParameterDirection.Output;
                objOracleParameters[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameters[7].Direction = ParameterDirection.InputOutput;
                objOracleParameters[7].Value = stringErrorMsg;
                objDataSet = objODBManager.GetDataAdapter(objOracleParameters, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }
                // p_count is read only after a successful call. If its text does not parse,
                // TryParse sets intTotal to 0. For example, a p_count of 120 gives intTotal 120
                // whatever page range was requested.
                Int32.TryParse(objOracleParameters[5].Value.ToString(), out intTotal);
                objOracleParameters = null;
                return objDataSet;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // The return value is captured before finally runs, so nulling objDataSet here
                // does not change what the caller receives.
                objDataSet = null;
                objOracleParameters = null;
            }
        }

        /// <summary>
        /// Loads the stored rows for one business entity, BETRNT_BETRN_ID, BETRNT_ID and
        /// TRANS_TYPE_ID key. The save method calls it for edits and merges the result into the
        /// default set. Whatever stringStatus GetDataAdapter sets is passed back unchanged, and the
        /// DataSet is returned even when the status is not "SUCCESS".
        /// </summary>
        public DataSet PWM0110A1_GetPickingRuleLastRecordR1V1(string stringID, string stringBetrnt_id, string stringTrans_type_Id, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] objOracleParameters;
            DataSet objDataSet = new DataSet();
            // Set before the try, so the manager already points at get_picking_rules_all before
            // any parameter is built. The save method later drives the same manager with its own
            // command text.
            objODBManager._stringCommand = "PWM0110A1.get_picking_rules_all";
            objODBManager._objCommandType = CommandType.StoredProcedure;
            try
            {
                // Ten slots: the return value at 0, p_be_id at 1, the three keys at 2 to 4, the
                // cursor at 5, the module name at 6, and the error outputs at 7 to 9.
                objOracleParameters = new OracleParameter[10];
                objOracleParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameters[1].Value = stringInfo[1];
                objOracleParameters[2] = new OracleParameter("p_betrnt_betrn_id", OracleDbType.Varchar2);
                objOracleParameters[2].Value = stringID;
                objOracleParameters[3] = new OracleParameter("p_betrnt_id", OracleDbType.Varchar2);
                objOracleParameters[3].Value = stringBetrnt_id;
                objOracleParameters[4] = new OracleParameter("p_trans_type_id", OracleDbType.Varchar2);
                objOracleParameters[4].Value = stringTrans_type_Id;
                objOracleParameters[5] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOracleParameters[5].Direction = ParameterDirection.Output;
                objOracleParameters[6] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                // Unlike the save and list calls, this fetch passes the module name "ADMIN"
                // explicitly.
                objOracleParameters[6].Value = "ADMIN";

                objOracleParameters[7] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameters[7].Direction = ParameterDirection.InputOutput;
                objOracleParameters[7].Value = stringErrorCode;
                objOracleParameters[8] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameters[8].Direction = ParameterDirection.InputOutput;
                objOracleParameters[8].Value = stringErrorMsg;
                objOracleParameters[9] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameters[9].Direction = ParameterDirection.InputOutput;
                objOracleParameters[9].Value = stringErrorDetails;
                objOracleParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameters[0].Direction = ParameterDirection.ReturnValue;
                // No status check follows. The set is returned as GetDataAdapter left it, and the
                // save method checks stringStatus before touching Tables[0].
                objDataSet = objODBManager.GetDataAdapter(objOracleParameters, stringInfo, out stringStatus, out stringOutputResult);
                objOracleParameters = null;
                return objDataSet;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                // On an exception the caller gets null along with the helper's status, and the
                // save method returns that status before using the set.
                return null;
            }
            finally
            {

            }
        }
    }
}
