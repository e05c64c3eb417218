/*
 * Saves and reads outbound picking strategy records through Oracle stored procedures. The
 * manipulation method takes the caller's rows and a default data set. For updates it first fetches
 * the stored record, then merges the sets. Inside one transaction it builds a parameter array for
 * each marked row and saves it, committing only after every row succeeds. The two fetch methods
 * set the procedure name and command type on the shared database manager and read results through
 * its data adapter: one returns a paged list with a total count, the other the full record for one
 * id. Each method reports its outcome through an out status string that callers compare with
 * "SUCCESS", and sends exceptions to the common helper.
 */
using System;
using System.Data;
using Evtaren.G8.DbManager;
using Oracle.DataAccess.Client;

namespace Evtaren.G8CLS.DataProvider.Admin
{
    /// <summary>
    /// Each instance owns one database manager and one helper. The manager keeps connection,
    /// command and parameter state between calls, so each method here sets what it needs on it
    /// right before use.
    /// </summary>
    public class clsOutBoundStrategy
    {
        //Declare global db manager
        private clsOracleDataBaseManager objODBManager;
        /// <summary>
        /// The current value of each of these three is sent as the starting value of the matching
        /// InputOutput error parameter in the procedure calls built here.
        /// </summary>
        private string stringErrorCode;
        private string stringErrorMsg;
        private string stringErrorDetails;

        /// <summary>
        /// Shared helper used for exception reporting, for reconciling updated rows, and for
        /// filling the reference and audit parameter slots.
        /// </summary>
        private clsCommonFunction objCommonFunction;
        public clsOutBoundStrategy()
        {
            // The manager holds command name, type and parameters between calls, so all methods on
            // one instance work through the same object.
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
        }

        ~clsOutBoundStrategy()
        {
        }

        /// <summary>
        /// Returns the status string on success or on a checked failure, and null when an exception
        /// is caught; in that case the out status comes from the common exception handler. The
        /// branch at the top looks only at the first row of table t1 in objDataSet. An empty or
        /// missing t1 makes that row access throw, which ends in the catch.
        /// </summary>
        public string PWM0103_OutboundStrategyManipulationR1V1(DataSet objDataSet, DataSet objDataSetDefault, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Stays null until the connection is open, and the finally block uses that to decide
            // whether there is a transaction to roll back and a connection to close.
            OracleTransaction Trans = null;
            // Set only after Commit succeeds, so every early return before then leaves it false
            // and the finally block rolls back.
            bool boolCommitted = false;
            DataRow objDataRow;
            string stringCommandText;
            string stringResult = string.Empty;
            // Remains null when the first row is an insert; it is filled only on the other branch.
            DataSet objDataSetForUpdate = null;
            try
            {
                // ToString turns a DBNull indicator into an empty string, so a null indicator
                // takes the else branch just like "U".
                if (objDataSet.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() == "I")
                {
                }
                else
                {
                    // The second argument is passed empty; the fetch method sends "PICKING" as the
                    // transaction type on its own.
                    objDataSetForUpdate = PWM0104A1_GetOutboundStrategyLastRecordR1V1(objDataSet.Tables["t1"].Rows[0]["BETRNT_ID"].ToString(), "", stringInfo, out stringStatus, out stringOutputResult);
                    // Any other status returns before a connection is opened, so nothing is saved.
                    if (stringStatus == "SUCCESS")
                    {
                        // DataSet.Merge matches tables by name, so the fetched table must be named
                        // t1 before the default set is merged in; otherwise the default's t1 would
                        // be added as a second table.
                        objDataSetForUpdate.Tables[0].TableName = "t1";
                        // MissingSchemaAction.Add brings in any columns the default t1 has that
                        // the fetched record lacks, so the fetched set carries every column the
                        // default set defines.
                        objDataSetForUpdate.Merge(objDataSetDefault, false, MissingSchemaAction.Add);
                        // Replaces the fetch's output array with an empty three-slot array; the
                        // calls that follow overwrite it again.
                        stringOutputResult = new string[3];

                    }
                    else return stringStatus;
                }

                // Merges the caller's rows into the default set with preserveChanges false. Where
                // t1 has a primary key, a row with the same key takes the caller's values; rows
                // without a match are appended. The loop below walks this merged table, not
                // objDataSet.
                objDataSetDefault.Merge(objDataSet, false);

                // No transaction exists yet, so a failed open returns without reaching the
                // rollback in the finally block.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;

                // Every save in the loop runs after this point. The finally block rolls the
                // transaction back unless Commit was reached.
                Trans = objODBManager.objOraclConnection.BeginTransaction();

                // Example: for merged rows with indicators "U", "" and "I", the first is
                // reconciled and saved, the second is skipped, and the third is saved as given. A
                // failure on any row returns at once with boolCommitted still false, so the
                // finally block calls Rollback.
                for (int i = 0; i < objDataSetDefault.Tables["t1"].Rows.Count; i++)
                {
                    objDataRow = objDataSetDefault.Tables["t1"].Rows[i];

                    // Rows whose indicator is empty or DBNull are not sent to the procedure.
                    if (objDataRow["dml_indicator"].ToString() != "")
                    {
                        if (objDataRow["dml_indicator"].ToString() == "U")
                        {
                            // The row is passed by ref so the helper can replace it with a
                            // reconciled row, built from the caller's data and the stored record
                            // and keyed on BETRNT_ID. The parameters are then built from whatever
                            // row it leaves here.
                            objCommonFunction.UpdatedRow(objDataSet, objDataSetForUpdate, ref objDataRow, "t1", "BETRNT_ID", stringInfo, out stringStatus, out stringOutputResult);
                            if (stringStatus != "SUCCESS") return stringStatus;
                        }

                        // The array is stored on the manager before SaveData is called with the
                        // procedure name the builder returned through stringCommandText.
                        objODBManager.OraclParameters = PWM0103A0_OutboundStrategyR1V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;

                        // Only stringStatus decides whether the loop goes on to the next row.
                        stringResult = objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                    }
                }

                Trans.Commit();
                boolCommitted = true;
                // Reaching this line means the last status checked was "SUCCESS". With no rows to
                // save, it is the status from OpenConnection.
                return stringStatus;
            }
            catch (Exception ex)
            {
                // stringStatus and stringOutputResult come from the helper. The null return lets
                // callers tell an exception apart from a checked failure, which returns the status
                // text.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                // Runs on every exit path once a transaction exists: success, early return or
                // exception.
                if (Trans != null)
                {
                    if (!boolCommitted)
                    {
                        // A failing rollback is swallowed so that Dispose and Close still run.
                        try { Trans.Rollback(); } catch (Exception) { }
                    }
                    Trans.Dispose();
                    // The connection is closed only when a transaction was started, and only after
                    // that transaction is disposed.
                    objODBManager.objOraclConnection.Close();
                }
                // Setting these locals to null does not change the caller's objects.
                objDataSet = null;
                objDataSetForUpdate = null;
            }
        }
        /// <summary>
        /// Builds the 118-slot parameter array for the procedure named in stringCommandText from
        /// one merged row. It returns the array with status "SUCCESS", or null with the helper's
        /// status when a helper fails or a column is missing. Every row value goes through
        /// ToString, so DBNull columns are sent as empty strings. The array is handed on as built,
        /// so index order, not statement order, is what the manager receives.
        /// </summary>
        public OracleParameter[] PWM0103A0_OutboundStrategyR1V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Set before the try so the caller gets the procedure name even when building fails.
            stringCommandText = "PWM0104A0.outbound_strategy";
            try
            {
                // Index 0 holds the return value and indexes 1 to 117 hold the procedure's
                // arguments.
                OracleParameter[] objOraclPara = new OracleParameter[118];

                objOraclPara[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // stringInfo[1] is sent as p_be_id here and in both fetch methods.
                objOraclPara[1].Value = stringInfo[1];

                objOraclPara[2] = new OracleParameter("p_betrnt_id", OracleDbType.Varchar2);
                // Read from the row, so each merged row is saved under its own BETRNT_ID.
                objOraclPara[2].Value = objDataRow["betrnt_id"].ToString();

                objOraclPara[3] = new OracleParameter("p_betrnt_betrn_id", OracleDbType.Varchar2);
                // Fixed to "PICKING" rather than read from the row; the last-record fetch sends
                // the same value.
                objOraclPara[3].Value = "PICKING";
                
                objOraclPara[4] = new OracleParameter("p_partial_picking", OracleDbType.Varchar2);
                objOraclPara[4].Value = objDataRow["partial_picking"].ToString();
                
                objOraclPara[5] = new OracleParameter("p_auto_pick", OracleDbType.Varchar2);
                objOraclPara[5].Value = objDataRow["auto_pick"].ToString();
                
                objOraclPara[6] = new OracleParameter("p_stock_out_method", OracleDbType.Varchar2);
                objOraclPara[6].Value = objDataRow["stock_out_method"].ToString();
                
                objOraclPara[7] = new OracleParameter("p_belcat_id", OracleDbType.Varchar2);
                objOraclPara[7].Value = objDataRow["belcat_id"].ToString();

                objOraclPara[8] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objOraclPara[8].Value = objDataRow["remarks"].ToString();
                
                objOraclPara[9] = new OracleParameter("p_pick_by_customer", OracleDbType.Varchar2);
                objOraclPara[9].Value = objDataRow["pick_by_customer"].ToString();
                
                objOraclPara[10] = new OracleParameter("p_pick_by_supplier", OracleDbType.Varchar2);
                objOraclPara[10].Value = objDataRow["pick_by_supplier"].ToString();
                
                objOraclPara[11] = new OracleParameter("p_pick_by_owner", OracleDbType.Varchar2);
                objOraclPara[11].Value = objDataRow["pick_by_owner"].ToString();
                
                objOraclPara[12] = new OracleParameter("p_pick_by_sp", OracleDbType.Varchar2);
                objOraclPara[12].Value = objDataRow["pick_by_sp"].ToString();
                
                objOraclPara[13] = new OracleParameter("p_pick_by_revision", OracleDbType.Varchar2);
                objOraclPara[13].Value = objDataRow["pick_by_revision"].ToString();
                
                objOraclPara[14] = new OracleParameter("p_pick_by_qty_type", OracleDbType.Varchar2);
                objOraclPara[14].Value = objDataRow["pick_by_qty_type"].ToString();
                
                objOraclPara[15] = new OracleParameter("p_pick_by_zone", OracleDbType.Varchar2);
                objOraclPara[15].Value = objDataRow["pick_by_zone"].ToString();
                
                objOraclPara[16] = new OracleParameter("p_pick_by_serial_no", OracleDbType.Varchar2);
                objOraclPara[16].Value = objDataRow["pick_by_serial_no"].ToString();
                
                objOraclPara[17] = new OracleParameter("p_pick_by_batch_no", OracleDbType.Varchar2);
                objOraclPara[17].Value = objDataRow["pick_by_batch_no"].ToString();

                objOraclPara[18] = new OracleParameter("p_pick_by_lot_no", OracleDbType.Varchar2);
                objOraclPara[18].Value = objDataRow["pick_by_lot_no"].ToString();
                
                objOraclPara[19] = new OracleParameter("p_pick_by_currency", OracleDbType.Varchar2);
                objOraclPara[19].Value = objDataRow["pick_by_currency"].ToString();
                
                objOraclPara[20] = new OracleParameter("p_pick_by_unit_price", OracleDbType.Varchar2);
                objOraclPara[20].Value = objDataRow["pick_by_unit_price"].ToString();
                
                objOraclPara[21] = new OracleParameter("p_pick_by_uom", OracleDbType.Varchar2);
                objOraclPara[21].Value = objDataRow["pick_by_uom"].ToString();
                
                objOraclPara[22] = new OracleParameter("p_pick_by_length", OracleDbType.Varchar2);
                objOraclPara[22].Value = objDataRow["pick_by_length"].ToString();

                objOraclPara[23] = new OracleParameter("p_pick_by_width", OracleDbType.Varchar2);
                objOraclPara[23].Value = objDataRow["pick_by_width"].ToString();

                objOraclPara[24] = new OracleParameter("p_pick_by_height", OracleDbType.Varchar2);
                objOraclPara[24].Value = objDataRow["pick_by_height"].ToString();

                objOraclPara[25] = new OracleParameter("p_pick_by_uom_formula", OracleDbType.Varchar2);
                objOraclPara[25].Value = objDataRow["pick_by_uom_formula"].ToString();
                
                objOraclPara[26] = new OracleParameter("p_pick_by_location", OracleDbType.Varchar2);
                objOraclPara[26].Value = objDataRow["pick_by_location"].ToString();
                
                objOraclPara[27] = new OracleParameter("p_pick_by_alternative_item", OracleDbType.Varchar2);
                objOraclPara[27].Value = objDataRow["pick_by_alternative_item"].ToString();

                objOraclPara[28] = new OracleParameter("p_reverse_fulfilled", OracleDbType.Varchar2);
                objOraclPara[28].Value = objDataRow["reverse_fulfilled"].ToString();

                objOraclPara[29] = new OracleParameter("p_pick_loan_location", OracleDbType.Varchar2);
                objOraclPara[29].Value = objDataRow["pick_loan_location"].ToString();


                objOraclPara[30] = new OracleParameter("p_pick_maintenance_location", OracleDbType.Varchar2);
                objOraclPara[30].Value = objDataRow["pick_maintenance_location"].ToString();

                objOraclPara[31] = new OracleParameter("p_pick_cross_dock_location", OracleDbType.Varchar2);
                objOraclPara[31].Value = objDataRow["pick_cross_dock_location"].ToString();

                objOraclPara[32] = new OracleParameter("p_pick_by_in_wo_id", OracleDbType.Varchar2);
                objOraclPara[32].Value = objDataRow["pick_by_in_wo_id"].ToString();
                
                objOraclPara[33] = new OracleParameter("p_pick_by_isn_id_2", OracleDbType.Varchar2);
                // The parameter and column names differ here: p_pick_by_isn_id_2 is filled from
                // pick_by_control_no, while pick_by_isn_id goes to slot 95.
                objOraclPara[33].Value = objDataRow["pick_by_control_no"].ToString();

                objOraclPara[34] = new OracleParameter("p_pick_by_volume", OracleDbType.Varchar2);
                objOraclPara[34].Value = objDataRow["pick_by_volume"].ToString();

                objOraclPara[35] = new OracleParameter("p_pick_by_gross_weight", OracleDbType.Varchar2);
                objOraclPara[35].Value = objDataRow["pick_by_gross_weight"].ToString();

                objOraclPara[36] = new OracleParameter("p_enforce_by_customer", OracleDbType.Varchar2);
                objOraclPara[36].Value = objDataRow["enforce_by_customer"].ToString();

                objOraclPara[37] = new OracleParameter("p_enforce_by_supplier", OracleDbType.Varchar2);
                objOraclPara[37].Value = objDataRow["enforce_by_supplier"].ToString();

                objOraclPara[38] = new OracleParameter("p_enforce_by_owner", OracleDbType.Varchar2);
                objOraclPara[38].Value = objDataRow["enforce_by_owner"].ToString();

                objOraclPara[39] = new OracleParameter("p_enforce_by_sp", OracleDbType.Varchar2);
                objOraclPara[39].Value = objDataRow["enforce_by_sp"].ToString();

                objOraclPara[40] = new OracleParameter("p_enforce_by_revision", OracleDbType.Varchar2);
                objOraclPara[40].Value = objDataRow["enforce_by_revision"].ToString();

                objOraclPara[41] = new OracleParameter("p_enforce_by_qty_type", OracleDbType.Varchar2);
                objOraclPara[41].Value = objDataRow["enforce_by_qty_type"].ToString();

                objOraclPara[42] = new OracleParameter("p_enforce_by_serial_no", OracleDbType.Varchar2);
                objOraclPara[42].Value = objDataRow["enforce_by_serial_no"].ToString();

                objOraclPara[43] = new OracleParameter("p_enforce_by_batch_no", OracleDbType.Varchar2);
                objOraclPara[43].Value = objDataRow["enforce_by_batch_no"].ToString();

                objOraclPara[44] = new OracleParameter("p_enforce_by_lot_no", OracleDbType.Varchar2);
                objOraclPara[44].Value = objDataRow["enforce_by_lot_no"].ToString();

                objOraclPara[45] = new OracleParameter("p_enforce_by_currency", OracleDbType.Varchar2);
                objOraclPara[45].Value = objDataRow["enforce_by_currency"].ToString();

                objOraclPara[46] = new OracleParameter("p_enforce_by_unit_price", OracleDbType.Varchar2);
                objOraclPara[46].Value = objDataRow["enforce_by_unit_price"].ToString();

                objOraclPara[47] = new OracleParameter("p_enforce_by_uom", OracleDbType.Varchar2);
                objOraclPara[47].Value = objDataRow["enforce_by_uom"].ToString();

                objOraclPara[48] = new OracleParameter("p_enforce_by_length", OracleDbType.Varchar2);
                objOraclPara[48].Value = objDataRow["enforce_by_length"].ToString();

                objOraclPara[49] = new OracleParameter("p_enforce_by_width", OracleDbType.Varchar2);
                objOraclPara[49].Value = objDataRow["enforce_by_width"].ToString();

                objOraclPara[50] = new OracleParameter("p_enforce_by_height", OracleDbType.Varchar2);
                objOraclPara[50].Value = objDataRow["enforce_by_height"].ToString();

                objOraclPara[51] = new OracleParameter("p_enforce_by_uom_formula", OracleDbType.Varchar2);
                objOraclPara[51].Value = objDataRow["enforce_by_uom_formula"].ToString();

                objOraclPara[52] = new OracleParameter("p_enforce_by_location", OracleDbType.Varchar2);
                objOraclPara[52].Value = objDataRow["enforce_by_location"].ToString();

                objOraclPara[53] = new OracleParameter("p_enforce_by_volume", OracleDbType.Varchar2);
                objOraclPara[53].Value = objDataRow["enforce_by_volume"].ToString();

                objOraclPara[54] = new OracleParameter("p_enforce_by_gross_weight", OracleDbType.Varchar2);
                objOraclPara[54].Value = objDataRow["enforce_by_gross_weight"].ToString();

                // Slots 55 to 69 are not set in this method. The helper receives the start index
                // 55 and the array, and it returns its own status; on failure this method returns
                // null.
                objCommonFunction.ReferenceFieldInfo(55, objDataRow, stringInfo, objOraclPara, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objOraclPara[70] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOraclPara[70].Value = objDataRow["delmark"].ToString();
                objOraclPara[71] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                // p_gw_status, g_data_source and, further down, g_module_name are constants, not
                // row data.
                objOraclPara[71].Value = "UNSEND";
                objOraclPara[72] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOraclPara[72].Value = "APPLICATION";

                // Slots 73 to 78 are not set in this method; the audit helper receives start index
                // 73 and the same array.
                objCommonFunction.AuditTrialInfo(73, objDataRow, stringInfo, objOraclPara, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objOraclPara[79] = new OracleParameter("p_pick_by_bl_no", OracleDbType.Varchar2);
                objOraclPara[79].Value = objDataRow["pick_by_bl_no"].ToString();

                objOraclPara[80] = new OracleParameter("p_pick_by_invoice_no", OracleDbType.Varchar2);
                objOraclPara[80].Value = objDataRow["pick_by_invoice_no"].ToString();

                objOraclPara[81] = new OracleParameter("p_pick_by_bonded_lot_no", OracleDbType.Varchar2);
                objOraclPara[81].Value = objDataRow["pick_by_bonded_lot_no"].ToString();

                objOraclPara[82] = new OracleParameter("p_pick_by_container_no", OracleDbType.Varchar2);
                objOraclPara[82].Value = objDataRow["pick_by_container_no"].ToString();

                objOraclPara[83] = new OracleParameter("p_pick_by_vessel_name", OracleDbType.Varchar2);
                objOraclPara[83].Value = objDataRow["pick_by_vessel_name"].ToString();

                objOraclPara[84] = new OracleParameter("p_pick_by_inv_attr_1", OracleDbType.Varchar2);
                objOraclPara[84].Value = objDataRow["pick_by_inv_attr_1"].ToString();

                objOraclPara[85] = new OracleParameter("p_pick_by_inv_attr_2", OracleDbType.Varchar2);
                objOraclPara[85].Value = objDataRow["pick_by_inv_attr_2"].ToString();

                objOraclPara[86] = new OracleParameter("p_pick_by_inv_attr_3", OracleDbType.Varchar2);
                objOraclPara[86].Value = objDataRow["pick_by_inv_attr_3"].ToString();

                objOraclPara[87] = new OracleParameter("p_enforce_by_bl_no", OracleDbType.Varchar2);
                objOraclPara[87].Value = objDataRow["enforce_by_bl_no"].ToString();

                objOraclPara[88] = new OracleParameter("p_enforce_by_invoice_no", OracleDbType.Varchar2);
                objOraclPara[88].Value = objDataRow["enforce_by_invoice_no"].ToString();

                objOraclPara[89] = new OracleParameter("p_enforce_by_bonded_lot_no", OracleDbType.Varchar2);
                objOraclPara[89].Value = objDataRow["enforce_by_bonded_lot_no"].ToString();

                objOraclPara[90] = new OracleParameter("p_enforce_by_container_no", OracleDbType.Varchar2);
                objOraclPara[90].Value = objDataRow["enforce_by_container_no"].ToString();


                objOraclPara[91] = new OracleParameter("p_enforce_by_vessel_name", OracleDbType.Varchar2);
                objOraclPara[91].Value = objDataRow["enforce_by_vessel_name"].ToString();

                objOraclPara[92] = new OracleParameter("p_enforce_by_inv_attr_1", OracleDbType.Varchar2);
                objOraclPara[92].Value = objDataRow["enforce_by_inv_attr_1"].ToString();

                objOraclPara[93] = new OracleParameter("p_enforce_by_inv_attr_2", OracleDbType.Varchar2);
                objOraclPara[93].Value = objDataRow["enforce_by_inv_attr_2"].ToString();

                objOraclPara[94] = new OracleParameter("p_enforce_by_inv_attr_3", OracleDbType.Varchar2);
                objOraclPara[94].Value = objDataRow["enforce_by_inv_attr_3"].ToString();

                objOraclPara[95] = new OracleParameter("p_pick_by_isn_id", OracleDbType.Varchar2);
                objOraclPara[95].Value = objDataRow["pick_by_isn_id"].ToString();

                objOraclPara[96] = new OracleParameter("p_enforce_by_isn_id", OracleDbType.Varchar2);
                objOraclPara[96].Value = objDataRow["enforce_by_isn_id"].ToString();

                objOraclPara[97] = new OracleParameter("p_pick_by_color_id", OracleDbType.Varchar2);
                objOraclPara[97].Value = objDataRow["pick_by_color_id"].ToString();

                objOraclPara[98] = new OracleParameter("p_enforce_by_color_id", OracleDbType.Varchar2);
                objOraclPara[98].Value = objDataRow["enforce_by_color_id"].ToString();

                objOraclPara[99] = new OracleParameter("p_pick_by_grp_orders", OracleDbType.Varchar2);
                objOraclPara[99].Value = objDataRow["pick_by_grp_orders"].ToString();

                objOraclPara[100] = new OracleParameter("p_enforce_by_wh_ref_no", OracleDbType.Varchar2);
                objOraclPara[100].Value = objDataRow["enforce_by_wh_ref_no"].ToString();

                objOraclPara[101] = new OracleParameter("p_enforce_by_warrant_no", OracleDbType.Varchar2);
                objOraclPara[101].Value = objDataRow["enforce_by_warrant_no"].ToString();

                objOraclPara[102] = new OracleParameter("p_enforce_by_inv_attr_4", OracleDbType.Varchar2);
                objOraclPara[102].Value = objDataRow["enforce_by_inv_attr_4"].ToString();

                objOraclPara[103] = new OracleParameter("p_enforce_by_inv_attr_5", OracleDbType.Varchar2);
                objOraclPara[103].Value = objDataRow["enforce_by_inv_attr_5"].ToString();

                objOraclPara[104] = new OracleParameter("p_enforce_by_inv_attr_6", OracleDbType.Varchar2);
                objOraclPara[104].Value = objDataRow["enforce_by_inv_attr_6"].ToString();

                objOraclPara[105] = new OracleParameter("p_pick_by_wh_ref_no", OracleDbType.Varchar2);
                objOraclPara[105].Value = objDataRow["pick_by_wh_ref_no"].ToString();

                objOraclPara[106] = new OracleParameter("p_pick_by_warrant_no", OracleDbType.Varchar2);
                objOraclPara[106].Value = objDataRow["pick_by_warrant_no"].ToString();

                objOraclPara[107] = new OracleParameter("p_pick_by_inv_attr_4", OracleDbType.Varchar2);
                objOraclPara[107].Value = objDataRow["pick_by_inv_attr_4"].ToString();

                objOraclPara[108] = new OracleParameter("p_pick_by_inv_attr_5", OracleDbType.Varchar2);
                objOraclPara[108].Value = objDataRow["pick_by_inv_attr_5"].ToString();

                objOraclPara[109] = new OracleParameter("p_pick_by_inv_attr_6", OracleDbType.Varchar2);
                objOraclPara[109].Value = objDataRow["pick_by_inv_attr_6"].ToString();

                objOraclPara[110] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraclPara[110].Value = "APPLICATION";

                objOraclPara[111] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraclPara[111].Value = "Y";
                objOraclPara[112] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                // p_rowid is sent as null and p_commit as "N". The commit in this flow comes from
                // the caller's transaction once every row is saved.
                objOraclPara[112].Value = null;
                objOraclPara[113] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOraclPara[113].Value = "N";
                // The three error parameters are InputOutput with sizes 100, 4000 and 4000, so the
                // procedure can write text back up to those lengths. They start from the class
                // fields.
                objOraclPara[114] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclPara[114].Direction = ParameterDirection.InputOutput;
                objOraclPara[114].Value = stringErrorCode;

                objOraclPara[115] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclPara[115].Direction = ParameterDirection.InputOutput;
                objOraclPara[115].Value = stringErrorMsg;

                objOraclPara[116] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclPara[116].Direction = ParameterDirection.InputOutput;
                objOraclPara[116].Value = stringErrorDetails;

                objOraclPara[117] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2);
                // The row's own indicator goes to the procedure as p_dml_indicator, so one
                // procedure serves every indicator value the loop lets through.
                objOraclPara[117].Value = objDataRow["dml_indicator"].ToString();

                // Assigned last but placed at index 0, ahead of all the arguments, as the
                // ReturnValue slot of size 255.
                objOraclPara[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclPara[0].Direction = ParameterDirection.ReturnValue;

                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objOraclPara;
            }
            catch (Exception ex)
            {
                // Any exception, such as a column missing from the row, ends here with the
                // helper's status and a null array.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Returns one page of strategy records plus the total match count. stringExpression and
        /// stringOrderBy go to the procedure unchanged as p_condition and p_order_by, and
        /// intRecordFrom and intRecordTo bound the page. On a failed status or an exception it
        /// returns null with intTotal at 0.
        /// </summary>
        public DataSet PWM0104A1_GetOutboundStrategyListsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();
            intTotal = 0;
            OracleParameter[] objOraclPara = new OracleParameter[8];

            // The command name and type are stored on the shared manager before GetDataAdapter
            // runs. They stay set for later calls on this instance until another fetch changes
            // them.
            this.objODBManager._stringCommand = "PWM0104A1.outbound_strategy_list";
            this.objODBManager._objCommandType = CommandType.StoredProcedure;
            try
            {
                objOraclPara[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraclPara[0].Value = stringInfo[1];

                objOraclPara[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOraclPara[1].Value = intRecordFrom;

                objOraclPara[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOraclPara[2].Value = intRecordTo;

                objOraclPara[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOraclPara[3].Value = stringExpression;

                objOraclPara[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOraclPara[4].Value = stringOrderBy;

                // Output parameter. The zero assigned here is only its initial value; the count is
                // read back after the call.
                objOraclPara[5] = new OracleParameter("p_count", OracleDbType.Int32);
                objOraclPara[5].Direction = ParameterDirection.Output;
                objOraclPara[5].Value = intTotal;

                //Table Records
                objOraclPara[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                // The ref cursor carries the rows that GetDataAdapter loads into the returned set.
                objOraclPara[6].Direction = ParameterDirection.Output;

                objOraclPara[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclPara[7].Direction = ParameterDirection.InputOutput;
                objOraclPara[7].Value = stringErrorMsg;

                objDataSet = objODBManager.GetDataAdapter(objOraclPara, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                // TryParse leaves intTotal at 0 if the returned value is not a number, for example
                // a DBNull whose text is empty.
                int.TryParse(objOraclPara[5].Value.ToString(), out intTotal);
                objOraclPara = null;
                return objDataSet;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                // The return value was already taken before this block ran, so nulling the local
                // does not change what the caller gets.
                objDataSet = null;
                objOraclPara = null;
            }
        }

        /// <summary>
        /// Fetches the stored record for one BETRNT_ID, with transaction type "PICKING" and module
        /// name "ADJUSTMENT". Unlike the list fetch, it does not check stringStatus itself. It
        /// returns whatever GetDataAdapter produced and leaves the check to the caller, as the
        /// manipulation method does.
        /// </summary>
        public DataSet PWM0104A1_GetOutboundStrategyLastRecordR1V1(string stringBetrnt_Id, string stringBetrnt_betrn_Id, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();


            // Overwrites the command name and type left on the manager by any earlier fetch.
            this.objODBManager._stringCommand = "PWM0104A1.get_outbound_strategy_all";
            this.objODBManager._objCommandType = CommandType.StoredProcedure;
            try
            {


                // Nine slots: the return value at index 0 and eight arguments after it.
                OracleParameter[] objOraclPara = new OracleParameter[9];

                objOraclPara[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraclPara[1].Value = stringInfo[1];

                objOraclPara[2] = new OracleParameter("p_betrnt_id", OracleDbType.Varchar2);
                objOraclPara[2].Value = stringBetrnt_Id;

                objOraclPara[3] = new OracleParameter("p_betrnt_betrn_id", OracleDbType.Varchar2);
                objOraclPara[3].Value = "PICKING";

                //Table Records
                objOraclPara[4] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOraclPara[4].Direction = ParameterDirection.Output;

                objOraclPara[5] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraclPara[5].Value = "ADJUSTMENT";

                objOraclPara[6] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclPara[6].Direction = ParameterDirection.InputOutput;
                objOraclPara[6].Value = stringErrorCode;

                objOraclPara[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclPara[7].Direction = ParameterDirection.InputOutput;
                objOraclPara[7].Value = stringErrorMsg;

                objOraclPara[8] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclPara[8].Direction = ParameterDirection.InputOutput;
                objOraclPara[8].Value = stringErrorDetails;

                objOraclPara[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclPara[0].Direction = ParameterDirection.ReturnValue;
                // The status from GetDataAdapter is passed straight through to the caller without
                // a check here.
                objDataSet = objODBManager.GetDataAdapter(objOraclPara, stringInfo, out stringStatus, out stringOutputResult);
                objOraclPara = null;
                return objDataSet;
            }
            catch (Exception ex)
            {
                // An exception gives a null set with the status set by the helper.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
            }
        }
    }
}
