/*
 * Saves and reads rule records for one p_be_id through Oracle stored procedures in the PWM0109A0
 * and PWM0109A1 packages. The save path takes a DataSet whose table t1 carries rows flagged by a
 * dml_indicator column. Unless the first row is flagged "I", it first loads the stored record for
 * that row's key through the last-record reader. It then merges the incoming rows into a default
 * DataSet and saves each flagged row inside one transaction. For each row the parameter builder
 * maps columns into a fixed array of 101 OracleParameters, which the shared database manager
 * passes to SaveData; a separate paged reader returns rows plus a total count, and every method
 * reports through out status strings where only "SUCCESS" lets the code continue.
 */
using System;
using System.Data;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;


namespace Evtaren.G8CLS.DataProvider.Admin
{
    /// <summary>
    /// Holds one database manager and one helper for the instance's lifetime; the manager carries
    /// command text, command type and parameters as mutable state, so two calls on the same
    /// instance running at once would share those settings.
    /// </summary>
    public class clsAdnRule
    {
        /// <summary>
        /// Shared by every method here; the list reader replaces it with a new instance in its
        /// finally block, so settings left on it by a listing are not carried into later calls.
        /// </summary>
        private clsOracleDataBaseManager objODBManager;
        /// <summary>
        /// These three values are sent as the starting values of the InputOutput error parameters;
        /// nothing in this class assigns them, so they go in as null.
        /// </summary>
        private string stringErrorCode;
        private string stringErrorMsg;
        private string stringErrorDetails;

        /// <summary>
        /// Helper used to fill the reference and audit parameter blocks, to handle rows flagged "U"
        /// before saving, and to turn caught exceptions into the status and output values returned
        /// to the caller.
        /// </summary>
        private clsCommonFunction objCommonFunction;

        /// <summary>
        /// Both collaborators are created here, so every method can rely on them being set until
        /// the list reader swaps in a fresh manager.
        /// </summary>
        public clsAdnRule()
        {
            objODBManager       = new clsOracleDataBaseManager();

            objCommonFunction   = new clsCommonFunction();
        }

        ~clsAdnRule()
        {
        }


        //***************************************************************************
        public string PWM0109_AdnRuleManipulationR1V1(DataSet objDataSet, DataSet objDataSetDefault, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Returns the status of the last step that ran. On full success that is the status
            // from the final SaveData call, or the OpenConnection status when no row carries a
            // dml_indicator; a failing step returns its own status at once, and an exception
            // returns null. Row 0 of t1 in objDataSet must exist, because its indicator and three
            // key columns are read before anything else.
            OracleTransaction ObjTransaction;

            string stringCommandText;
            DataRow objDataRow;
            // Receives the return value of SaveData; the value this method returns comes from the
            // stringStatus out argument instead.
            string stringStatus1 = string.Empty;

            // Holds the stored copy of the record loaded before saving; it is passed to UpdatedRow
            // alongside the incoming DataSet.
            DataSet objDataSet2 = null;

            try
            {
                //we need to get the last record, check if the current record is edited/ not newly created. if this is newly created, we dont need this lookup
               
                if (objDataSet.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() != "I")
                {
                    // The lookup uses the key columns of row 0 only; the keys of later rows in t1
                    // are not read here, so a batch whose row 0 is keyed A, B, C loads only the
                    // stored record for A, B, C.
                    objDataSet2 = PWM0109A1_GetAdnRuleLastRecordR1V1(objDataSet.Tables["t1"].Rows[0]["BETRNT_BETRN_ID"].ToString(), objDataSet.Tables["t1"].Rows[0]["BETRNT_ID"].ToString(), objDataSet.Tables["t1"].Rows[0]["TRANS_TYPE_ID"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus == "SUCCESS")
                    {
                        // Renaming the first result table to t1 lets the following Merge line it
                        // up with the t1 table in objDataSetDefault, since Merge matches tables by
                        // name instead of adding a separately named table.
                        objDataSet2.Tables[0].TableName = "t1";
                        // With preserveChanges false and MissingSchemaAction.Add, rows matched by
                        // primary key take the values from objDataSetDefault, unmatched rows are
                        // appended, and any columns or tables the loaded copy lacks are added to
                        // it.
                        objDataSet2.Merge(objDataSetDefault, false, MissingSchemaAction.Add);
                        // Replaces whatever output the lookup produced with an empty three-slot
                        // array; the later steps overwrite it again.
                        stringOutputResult = new string[3];

                    }
                    else
                        return stringStatus;
                }

                // The incoming rows are merged into objDataSetDefault, which is the DataSet the
                // save loop walks, so incoming values win wherever a row matches by primary key
                // and are appended after the defaults where none matches.
                objDataSetDefault.Merge(objDataSet, false);

                // The connection is opened only after the lookup, so a failed lookup returns
                // before this call; the finally block calls DisposeConnection on every exit path,
                // including the early returns below.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;


                // All rows are saved under this one transaction and committed together after the
                // loop; any early return below leaves the method before Commit is reached.
                ObjTransaction = objODBManager.objOraclConnection.BeginTransaction();

                // Walks every row of t1 after the merge, so rows that came from the defaults and
                // rows that came from the caller are both visited.
                for (int i = 0; i < objDataSetDefault.Tables["t1"].Rows.Count; i++)
                {
                    objDataRow = objDataSetDefault.Tables["t1"].Rows[i];

                    // Rows with an empty indicator are skipped, so only rows marked for a change
                    // reach the database; a DBNull value also counts as empty here because its
                    // ToString gives an empty string.
                    if (objDataRow["dml_indicator"].ToString() != "")
                    {
                        // Only "U" rows get the extra update handling; "I" and any other non-empty
                        // indicator go straight to parameter building and saving.
                        if (objDataRow["dml_indicator"].ToString() == "U")
                        {
                            //We want to update the logical records
                            objCommonFunction.UpdatedRow(objDataSet, objDataSet2, ref objDataRow, "t1", "BETRNT_BETRN_ID", "BETRNT_ID", "TRANS_TYPE_ID", stringInfo, out stringStatus, out stringOutputResult);
                            // UpdatedRow receives the row by ref, so the row it leaves in
                            // objDataRow is the one whose values are turned into parameters below.
                            if (stringStatus != "SUCCESS")
                                return stringStatus;
                        }


                        //This method creates and initiates the parameters with the provided data
                        objODBManager.OraclParameters = PWM0109A0_AdnRule(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        // The parameters are stored on the shared manager before SaveData runs, so
                        // SaveData must follow this call for the same row; a null array from a
                        // failed build never reaches SaveData because of this status check.
                        if (stringStatus != "SUCCESS")
                            return stringStatus;


                        //This method is to save the data
                        stringStatus1 = objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        // Each row is sent with the command text PWM0109A0.adn_rule that the
                        // builder set, and the first non-success status stops the loop with the
                        // remaining rows unsaved.
                        if (stringStatus != "SUCCESS")
                            return stringStatus;

                    }

                }

                //Commit the transaction
                ObjTransaction.Commit();

                // Reached only after every flagged row saved with "SUCCESS", so the value returned
                // here is that same success status.
                return stringStatus;
            }


            catch (Exception objException)
            {
                // Any exception lands here, including one from a table or column name missing from
                // the DataSets; the helper sets the out values and the method returns null instead
                // of a status, so callers must treat null as failure.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }

            finally
            {
                // Runs after every return, including the early ones inside the try, so the
                // connection is released on each path; setting the local references to null does
                // not affect the caller's DataSets.
                objODBManager.DisposeConnection(stringInfo);
                objDataSet = null;
                objDataSet2 = null;

            }
        }


        //***************************************************************************
        public OracleParameter[] PWM0109A0_AdnRule(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {

            // Builds the parameter array for one row and sets the procedure name in
            // stringCommandText. On success it returns the filled array with status "SUCCESS";
            // when either helper fails or an exception occurs it returns null with a non-success
            // status.
            stringCommandText = "PWM0109A0.adn_rule";

            try
            {
                // Sized 101 so indexes 0 to 100 are all valid; this method itself sets slot 0,
                // slots 1 to 7, 23 to 25 and 32 to 100, and hands the array to the two helpers
                // with start indexes 8 and 26.
                OracleParameter[] objParameter = new OracleParameter[101];

                objParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // stringInfo[1] supplies p_be_id for every procedure call in this class, so
                // stringInfo must have at least two elements.
                objParameter[1].Value = stringInfo[1];

                objParameter[2] = new OracleParameter("p_betrnt_betrn_id", OracleDbType.Varchar2);
                // ToString turns a DBNull column into an empty string, so missing values are sent
                // as empty strings rather than DBNull.
                objParameter[2].Value = objDataRow["betrnt_betrn_id"].ToString();

                objParameter[3] = new OracleParameter("p_betrnt_id", OracleDbType.Varchar2);
                objParameter[3].Value = objDataRow["betrnt_id"].ToString();

                objParameter[4] = new OracleParameter("p_trans_type_id", OracleDbType.Varchar2);
                objParameter[4].Value = objDataRow["trans_type_id"].ToString();

                objParameter[5] = new OracleParameter("p_email_ack_on_receiving", OracleDbType.Varchar2);
                objParameter[5].Value = objDataRow["email_ack_on_receiving"].ToString();

                objParameter[6] = new OracleParameter("p_email_ack_on_completion", OracleDbType.Varchar2);
                objParameter[6].Value = objDataRow["email_ack_on_completion"].ToString();

                objParameter[7] = new OracleParameter("p_default_warehouse", OracleDbType.Varchar2);
                objParameter[7].Value = objDataRow["default_warehouse"].ToString();

                // Given start index 8; this method sets nothing from 8 to 22, and a non-success
                // status from the helper makes the whole build return null.
                objCommonFunction.ReferenceFieldInfo(8, objDataRow, stringInfo, objParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                objParameter[23] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objParameter[23].Value = objDataRow["delmark"].ToString();

                objParameter[24] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                // Constant values rather than row columns: every saved row is sent with UNSEND and
                // APPLICATION, whatever the row holds.
                objParameter[24].Value = "UNSEND";

                objParameter[25] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objParameter[25].Value = "APPLICATION";

                // Given start index 26; this method sets nothing from 26 to 31, and its status is
                // checked the same way as the reference helper's.
                objCommonFunction.AuditTrialInfo(26, objDataRow, stringInfo, objParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                objParameter[32] = new OracleParameter("p_sequence_by_cus_flag", OracleDbType.Varchar2);
                // From here to slot 92 each parameter copies the row column of the same name
                // without the p_ prefix, so the row must carry every one of those columns.
                objParameter[32].Value = objDataRow["sequence_by_cus_flag"].ToString();

                objParameter[33] = new OracleParameter("p_item_list_by", OracleDbType.Varchar2);
                objParameter[33].Value = objDataRow["item_list_by"].ToString();

                objParameter[34] = new OracleParameter("p_pick_by_orders", OracleDbType.Varchar2);
                objParameter[34].Value = objDataRow["pick_by_orders"].ToString();

                objParameter[35] = new OracleParameter("p_pick_by_items", OracleDbType.Varchar2);
                objParameter[35].Value = objDataRow["pick_by_items"].ToString();

                objParameter[36] = new OracleParameter("p_partial_picking_allowed", OracleDbType.Varchar2);
                objParameter[36].Value = objDataRow["partial_picking_allowed"].ToString();

                objParameter[37] = new OracleParameter("p_auto_loc_selection", OracleDbType.Varchar2);
                objParameter[37].Value = objDataRow["auto_loc_selection"].ToString();

                objParameter[38] = new OracleParameter("p_manual_loc_selection", OracleDbType.Varchar2);
                objParameter[38].Value = objDataRow["manual_loc_selection"].ToString();

                objParameter[39] = new OracleParameter("p_pick_allowed_location", OracleDbType.Varchar2);
                objParameter[39].Value = objDataRow["pick_allowed_location"].ToString();

                objParameter[40] = new OracleParameter("p_over_pick_allowed", OracleDbType.Varchar2);
                objParameter[40].Value = objDataRow["over_pick_allowed"].ToString();

                objParameter[41] = new OracleParameter("p_stock_out_method", OracleDbType.Varchar2);
                objParameter[41].Value = objDataRow["stock_out_method"].ToString();

                objParameter[42] = new OracleParameter("p_belcat_id", OracleDbType.Varchar2);
                objParameter[42].Value = objDataRow["belcat_id"].ToString();

                objParameter[43] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objParameter[43].Value = objDataRow["remarks"].ToString();

                objParameter[44] = new OracleParameter("p_wos_tab_enable_flag", OracleDbType.Varchar2);
                objParameter[44].Value = objDataRow["wos_tab_enable_flag"].ToString();

                objParameter[45] = new OracleParameter("p_wocon_tab_enable_flag", OracleDbType.Varchar2);
                objParameter[45].Value = objDataRow["wocon_tab_enable_flag"].ToString();

                objParameter[46] = new OracleParameter("p_wodoc_tab_enable_flag", OracleDbType.Varchar2);
                objParameter[46].Value = objDataRow["wodoc_tab_enable_flag"].ToString();

                objParameter[47] = new OracleParameter("p_wot_tab_enable_flag", OracleDbType.Varchar2);
                objParameter[47].Value = objDataRow["wot_tab_enable_flag"].ToString();

                objParameter[48] = new OracleParameter("p_enforce_by_customer", OracleDbType.Varchar2);
                objParameter[48].Value = objDataRow["enforce_by_customer"].ToString();

                objParameter[49] = new OracleParameter("p_enforce_by_supplier", OracleDbType.Varchar2);
                objParameter[49].Value = objDataRow["enforce_by_supplier"].ToString();

                objParameter[50] = new OracleParameter("p_enforce_by_owner", OracleDbType.Varchar2);
                objParameter[50].Value = objDataRow["enforce_by_owner"].ToString();

                objParameter[51] = new OracleParameter("p_enforce_by_sp", OracleDbType.Varchar2);
                objParameter[51].Value = objDataRow["enforce_by_sp"].ToString();

                objParameter[52] = new OracleParameter("p_enforce_by_revision", OracleDbType.Varchar2);
                objParameter[52].Value = objDataRow["enforce_by_revision"].ToString();

                objParameter[53] = new OracleParameter("p_enforce_by_qty_type", OracleDbType.Varchar2);
                objParameter[53].Value = objDataRow["enforce_by_qty_type"].ToString();

                objParameter[54] = new OracleParameter("p_enforce_by_serial_no", OracleDbType.Varchar2);
                objParameter[54].Value = objDataRow["enforce_by_serial_no"].ToString();

                objParameter[55] = new OracleParameter("p_enforce_by_batch_no", OracleDbType.Varchar2);
                objParameter[55].Value = objDataRow["enforce_by_batch_no"].ToString();

                objParameter[56] = new OracleParameter("p_enforce_by_lot_no", OracleDbType.Varchar2);
                objParameter[56].Value = objDataRow["enforce_by_lot_no"].ToString();

                objParameter[57] = new OracleParameter("p_enforce_by_currency", OracleDbType.Varchar2);
                objParameter[57].Value = objDataRow["enforce_by_currency"].ToString();

                objParameter[58] = new OracleParameter("p_enforce_by_unit_price", OracleDbType.Varchar2);
                objParameter[58].Value = objDataRow["enforce_by_unit_price"].ToString();

                objParameter[59] = new OracleParameter("p_enforce_by_uom", OracleDbType.Varchar2);
                objParameter[59].Value = objDataRow["enforce_by_uom"].ToString();

                objParameter[60] = new OracleParameter("p_enforce_by_length", OracleDbType.Varchar2);
                objParameter[60].Value = objDataRow["enforce_by_length"].ToString();

                objParameter[61] = new OracleParameter("p_enforce_by_width", OracleDbType.Varchar2);
                objParameter[61].Value = objDataRow["enforce_by_width"].ToString();

                objParameter[62] = new OracleParameter("p_enforce_by_height", OracleDbType.Varchar2);
                objParameter[62].Value = objDataRow["enforce_by_height"].ToString();

                objParameter[63] = new OracleParameter("p_enforce_by_uom_formula", OracleDbType.Varchar2);
                objParameter[63].Value = objDataRow["enforce_by_uom_formula"].ToString();

                objParameter[64] = new OracleParameter("p_enforce_by_location", OracleDbType.Varchar2);
                objParameter[64].Value = objDataRow["enforce_by_location"].ToString();

                objParameter[65] = new OracleParameter("p_enforce_by_volume", OracleDbType.Varchar2);
                objParameter[65].Value = objDataRow["enforce_by_volume"].ToString();

                objParameter[66] = new OracleParameter("p_enforce_by_gross_weight", OracleDbType.Varchar2);
                objParameter[66].Value = objDataRow["enforce_by_gross_weight"].ToString();

                objParameter[67] = new OracleParameter("p_enforce_by_bl_no", OracleDbType.Varchar2);
                objParameter[67].Value = objDataRow["enforce_by_bl_no"].ToString();

                objParameter[68] = new OracleParameter("p_enforce_by_invoice_no", OracleDbType.Varchar2);
                objParameter[68].Value = objDataRow["enforce_by_invoice_no"].ToString();

                objParameter[69] = new OracleParameter("p_enforce_by_bonded_lot_no", OracleDbType.Varchar2);
                objParameter[69].Value = objDataRow["enforce_by_bonded_lot_no"].ToString();

                objParameter[70] = new OracleParameter("p_enforce_by_container_no", OracleDbType.Varchar2);
                objParameter[70].Value = objDataRow["enforce_by_container_no"].ToString();

                objParameter[71] = new OracleParameter("p_enforce_by_vessel_name", OracleDbType.Varchar2);
                objParameter[71].Value = objDataRow["enforce_by_vessel_name"].ToString();

                objParameter[72] = new OracleParameter("p_enforce_by_inv_attr_1", OracleDbType.Varchar2);
                objParameter[72].Value = objDataRow["enforce_by_inv_attr_1"].ToString();

                objParameter[73] = new OracleParameter("p_enforce_by_inv_attr_2", OracleDbType.Varchar2);
                objParameter[73].Value = objDataRow["enforce_by_inv_attr_2"].ToString();

                objParameter[74] = new OracleParameter("p_enforce_by_inv_attr_3", OracleDbType.Varchar2);
                objParameter[74].Value = objDataRow["enforce_by_inv_attr_3"].ToString();

                objParameter[75] = new OracleParameter("p_enforce_by_isn_id", OracleDbType.Varchar2);
                objParameter[75].Value = objDataRow["enforce_by_isn_id"].ToString();

                objParameter[76] = new OracleParameter("p_enforce_by_color_id", OracleDbType.Varchar2);
                objParameter[76].Value = objDataRow["enforce_by_color_id"].ToString();

                objParameter[77] = new OracleParameter("p_pick_by_grp_orders", OracleDbType.Varchar2);
                objParameter[77].Value = objDataRow["pick_by_grp_orders"].ToString();

                objParameter[78] = new OracleParameter("p_allocation_required", OracleDbType.Varchar2);
                objParameter[78].Value = objDataRow["allocation_required"].ToString();

                objParameter[79] = new OracleParameter("p_pick_betrnt_betrn_id", OracleDbType.Varchar2);
                objParameter[79].Value = objDataRow["pick_betrnt_betrn_id"].ToString();

                objParameter[80] = new OracleParameter("p_pick_betrnt_id", OracleDbType.Varchar2);
                objParameter[80].Value = objDataRow["pick_betrnt_id"].ToString();

                objParameter[81] = new OracleParameter("p_enforce_by_bedc_id", OracleDbType.Varchar2);
                objParameter[81].Value = objDataRow["enforce_by_bedc_id"].ToString();

                objParameter[82] = new OracleParameter("p_group_by_cols", OracleDbType.Varchar2);
                objParameter[82].Value = objDataRow["group_by_cols"].ToString();

                objParameter[83] = new OracleParameter("p_auto_service_gen_flag", OracleDbType.Varchar2);
                objParameter[83].Value = objDataRow["auto_service_gen_flag"].ToString();

                objParameter[84] = new OracleParameter("p_disable_cost_flag", OracleDbType.Varchar2);
                objParameter[84].Value = objDataRow["disable_cost_flag"].ToString();

                objParameter[85] = new OracleParameter("p_select_by_service", OracleDbType.Varchar2);
                objParameter[85].Value = objDataRow["select_by_service"].ToString();

                objParameter[86] = new OracleParameter("p_select_by_cost", OracleDbType.Varchar2);
                objParameter[86].Value = objDataRow["select_by_cost"].ToString();

                objParameter[87] = new OracleParameter("p_enforce_by_wh_ref_no", OracleDbType.Varchar2);
                objParameter[87].Value = objDataRow["enforce_by_wh_ref_no"].ToString();

                objParameter[88] = new OracleParameter("p_enforce_by_warrant_no", OracleDbType.Varchar2);
                objParameter[88].Value = objDataRow["enforce_by_warrant_no"].ToString();

                objParameter[89] = new OracleParameter("p_enforce_by_inv_attr_4", OracleDbType.Varchar2);
                objParameter[89].Value = objDataRow["enforce_by_inv_attr_4"].ToString();

                objParameter[90] = new OracleParameter("p_enforce_by_inv_attr_5", OracleDbType.Varchar2);
                objParameter[90].Value = objDataRow["enforce_by_inv_attr_5"].ToString();

                objParameter[91] = new OracleParameter("p_enforce_by_inv_attr_6", OracleDbType.Varchar2);
                objParameter[91].Value = objDataRow["enforce_by_inv_attr_6"].ToString();

                objParameter[92] = new OracleParameter("p_auto_confirm_flag", OracleDbType.Varchar2);
                objParameter[92].Value = objDataRow["auto_confirm_flag"].ToString();

                objParameter[93] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                // The same module name the last-record reader sends in its g_module_name
                // parameter.
                objParameter[93].Value = "ADMIN";

                objParameter[94] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objParameter[94].Value = "Y";

                objParameter[95] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                // The row needs a rowid column even when it is an insert, because the DataRow
                // indexer throws when a named column is absent, and that exception would end the
                // build with null.
                objParameter[95].Value = objDataRow["rowid"].ToString();

                objParameter[96] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                // Sent as N, while the save method commits its own transaction once after the
                // loop.
                objParameter[96].Value = "N";

                objParameter[97] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                // InputOutput parameters carry a size so the procedure can write back up to 100
                // characters here and 4000 in the two message slots.
                objParameter[97].Direction = ParameterDirection.InputOutput;
                objParameter[97].Value = stringErrorCode;

                objParameter[98] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameter[98].Direction = ParameterDirection.InputOutput;
                objParameter[98].Value = stringErrorMsg;

                objParameter[99] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParameter[99].Direction = ParameterDirection.InputOutput;
                objParameter[99].Value = stringErrorDetails;

                objParameter[100] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                // Passes the same indicator that chose this row for saving, so the procedure
                // receives I, U or whatever other non-empty flag the row holds.
                objParameter[100].Value = objDataRow["dml_indicator"].ToString();

                // Filled last but placed at index 0, which puts the return value first in the
                // array.
                objParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameter[0].Direction = ParameterDirection.ReturnValue;

                // Success leaves stringOutputResult null; the save method then overwrites its own
                // output with the SaveData results.
                stringStatus = "SUCCESS";
                stringOutputResult = null;

                return objParameter;

            }

            catch (Exception objException)
            {
                // Any exception while building, such as a missing column, ends here and returns
                // null with the helper's status.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }

            finally
            {
            }
        }


        //***************************************************************************
        public DataSet PWM0109A1_GetAdnRuleListsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            // Returns one page of rule rows plus the total match count in intTotal. The record
            // window, condition and order text are passed to the procedure unchanged; on failure
            // or exception the method returns null.
            OracleParameter[] objParameter;

            DataSet dsAdnRules = new DataSet();

            // intTotal stays 0 unless the call succeeds and p_count parses as an integer.
            intTotal = 0;
          

            try
            {
                // Command name and type are stored on the shared manager, which GetDataAdapter
                // uses together with the parameter array.
                objODBManager._stringCommand = "PWM0109A1.get_adn_rule_list";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                objParameter = new OracleParameter[8];


                objParameter[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParameter[0].Value = stringInfo[1];

                objParameter[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objParameter[1].Value = intRecordFrom;

                objParameter[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objParameter[2].Value = intRecordTo;

                objParameter[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objParameter[3].Value = stringExpression;

                objParameter[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objParameter[4].Value = stringOrderBy;


                objParameter[5] = new OracleParameter("p_count", OracleDbType.Int32);
                objParameter[5].Direction = ParameterDirection.Output;
                // The value set on this Output parameter is only a placeholder; the count is read
                // back from it after the call.
                objParameter[5].Value = intTotal;


                // The rows come back through this ref cursor output.
                objParameter[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objParameter[6].Direction = ParameterDirection.Output;


                objParameter[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameter[7].Direction = ParameterDirection.InputOutput;
                objParameter[7].Value = stringErrorMsg;

              

                // On a non-success status the method returns null and intTotal is still 0.
                dsAdnRules = objODBManager.GetDataAdapter(objParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                // int.TryParse sets intTotal to 0 when the text does not parse, so a count of 57
                // comes back as 57 and an empty value as 0.
                int.TryParse(objParameter[5].Value.ToString(), out intTotal);
                objParameter = null;
                return dsAdnRules;
            }



            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }


            finally
            {
                // A new manager replaces the shared one after every listing, whether it succeeded
                // or failed; nulling dsAdnRules here does not change the DataSet already returned.
                dsAdnRules = null;
                objParameter = null;
                objODBManager = new clsOracleDataBaseManager();

            }
        }


       

        //***************************************************************************
        public DataSet PWM0109A1_GetAdnRuleLastRecordR1V1(string stringID, string stringBetrnt_id, string stringTrans_type_Id, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Loads the stored rule for one betrnt_betrn_id, betrnt_id and trans_type_id
            // combination under the p_be_id taken from stringInfo[1]. Unlike the list reader, it
            // returns the DataSet without checking the status, so the caller must check
            // stringStatus before using the result, as the save method does.
            OracleParameter[] objParameter;

            DataSet dsAdnRuleLastRecord = new DataSet();

            try
            {
                objODBManager._stringCommand = "PWM0109A1.get_adn_rules_all";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Ten slots: 0 is the return value set last, 1 to 4 the entity and key inputs, 5
                // the ref cursor, 6 the module name and 7 to 9 the InputOutput error values.
                objParameter = new OracleParameter[10];



                objParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParameter[1].Value = stringInfo[1];

                objParameter[2] = new OracleParameter("p_betrnt_betrn_id", OracleDbType.Varchar2);
                objParameter[2].Value = stringID;

                objParameter[3] = new OracleParameter("p_betrnt_id", OracleDbType.Varchar2);
                objParameter[3].Value = stringBetrnt_id;

                objParameter[4] = new OracleParameter("p_trans_type_id", OracleDbType.Varchar2);
                objParameter[4].Value = stringTrans_type_Id;

                objParameter[5] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objParameter[5].Direction = ParameterDirection.Output;

                objParameter[6] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objParameter[6].Value = "ADMIN";



                objParameter[7] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParameter[7].Direction = ParameterDirection.InputOutput;
                objParameter[7].Value = stringErrorCode;

                objParameter[8] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameter[8].Direction = ParameterDirection.InputOutput;
                objParameter[8].Value = stringErrorMsg;

                objParameter[9] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParameter[9].Direction = ParameterDirection.InputOutput;
                objParameter[9].Value = stringErrorDetails;

 // Filled last but placed at index 0, the same layout the save parameter builder uses for its
 // return value.
 objParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameter[0].Direction = ParameterDirection.ReturnValue;

                // The manager keeps the command name and type set above after this call, and the
                // save method goes on to use the same manager to open its connection and save
                // rows.
                dsAdnRuleLastRecord = objODBManager.GetDataAdapter(objParameter, stringInfo, out stringStatus, out stringOutputResult);

                objParameter = null;
                return dsAdnRuleLastRecord;
            }


            catch (Exception objException)
            {
                // An exception returns null with the helper's status, which the save method sees
                // at its status check and returns unchanged.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }

            finally
            {
            }
        }

    }
}
