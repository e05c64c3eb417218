/*
 * Reads and writes ASN rule records through stored Oracle routines in the PWM0106A0 and PWM0106A1
 * packages. PWM0106_AsnRuleManipulationR1V1 is the write path. For anything but an insert it first
 * loads the stored rows with PWM0106A1_GetAsnRuleLastRecordR1V1. It then merges the incoming rows
 * into the default DataSet and, inside one transaction, builds a parameter array per row with
 * PWM0106A0_AsnRule and saves it. The list method pages through rules by record range and reports
 * a total count, and the reads and the save all drive one shared clsOracleDataBaseManager field.
 * Failures come back as a status other than "SUCCESS", or as null after an exception.
 */
using System;
using System.Data;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;

namespace Evtaren.G8CLS.DataProvider.Admin
{
    public class clsAsnRule
    {
        /// <summary>
        /// Shared by the reads and the save; the list method swaps in a new instance when it ends,
        /// and the manipulation method closes its connection in its finally block.
        /// </summary>
        clsOracleDataBaseManager objODBManager;
        /// <summary>
        /// Passed as the starting values of the InputOutput error parameters; this class never
        /// assigns them, so those parameters start out null.
        /// </summary>
        string stringPrimaryID, stringErrorCode, stringErrorMsg, stringErrorDetails;
        clsCommonFunction objCommonFunction;

        public clsAsnRule()
        {
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
        }

        ~clsAsnRule()
        {
        }

        /// <summary>
        /// Returns the final status string, normally "SUCCESS", or null when an exception was
        /// caught. objDataSet carries the edited rows in table t1, and objDataSetDefault must also
        /// hold a t1 table, since the loop reads its rows after the merge. stringInfo[1] becomes
        /// p_be_id in every call.
        /// </summary>
        public string PWM0106_AsnRuleManipulationR1V1(DataSet objDataSet, DataSet objDataSetDefault, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objTransaction = null;
            bool blnCommitted = false;
            DataRow objDataRow;
            string stringCommandText;
            string stringResult = string.Empty;

            DataSet objTDataSet = null;
            try
            {
                
                // Only the first row of t1 decides whether the stored rules are fetched (for an
                // edit, not an insert), and only its three key values are used. An empty t1
                // throws here and ends in the catch, which returns null.
                if (objDataSet.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() != "I")
                {
                    // objTDataSet holds the rows already stored for those keys, for UpdatedRow.
                    objTDataSet = PWM0106A1_GetAsnRuleLastRecordR1V1(objDataSet.Tables["t1"].Rows[0]["BETRNT_BETRN_ID"].ToString(), objDataSet.Tables["t1"].Rows[0]["BETRNT_ID"].ToString(), objDataSet.Tables["t1"].Rows[0]["TRANS_TYPE_ID"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus == "SUCCESS")
                    {
                        // Renamed so that the stored rows sit under the same table name as the
                        // incoming ones, which is the name UpdatedRow is given below.
                        objTDataSet.Tables[0].TableName = "t1";
                        // preserveChanges false lets the default values overwrite matching stored
                        // rows, and MissingSchemaAction.Add brings in any columns the stored table
                        // lacks.
                        objTDataSet.Merge(objDataSetDefault, false, MissingSchemaAction.Add);
                        // Replaces whatever output array the fetch produced with an empty
                        // three-slot array.
                        stringOutputResult = new string[3];
                    }
                    else
                    {
                        return stringStatus;
                    }
                }

                
                // Incoming rows overwrite matching default rows where the table has a primary key;
                // without one, DataSet.Merge appends them, so both kinds end up in the loop below.
                objDataSetDefault.Merge(objDataSet, false);
                // The connection is opened only after all in-memory preparation has succeeded, so
                // a failed fetch never opens it.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return stringStatus;
                }
                // From here on, every early return leaves blnCommitted false, so the finally block
                // rolls the whole batch back; one failed row undoes the rows saved before it.
                objTransaction = objODBManager.objOraclConnection.BeginTransaction();
                for (int i = 0; i < objDataSetDefault.Tables["t1"].Rows.Count; i++)
                {
                    objDataRow = objDataSetDefault.Tables["t1"].Rows[i];
                    // Rows with an empty indicator, for example untouched default rows, are
                    // neither validated nor saved.
                    if (objDataRow["dml_indicator"].ToString() != "")
                    {
                        if (objDataRow["dml_indicator"].ToString() == "U")
                        {
                            // The row is passed by ref along with the incoming and stored sets, so
                            // UpdatedRow may hand back a different row, and that row is the one
                            // turned into parameters next.
                            objCommonFunction.UpdatedRow(objDataSet, objTDataSet, ref objDataRow, "t1", "BETRNT_BETRN_ID", "BETRNT_ID", "TRANS_TYPE_ID", stringInfo, out stringStatus, out stringOutputResult);

                            if (stringStatus != "SUCCESS")
                            {
                                return stringStatus;
                            }

                        }

                        // The parameter array is stored on the shared manager, and SaveData then
                        // runs the command name that PWM0106A0_AsnRule returned in
                        // stringCommandText.
                        objODBManager.OraclParameters = PWM0106A0_AsnRule(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);

                        if (stringStatus != "SUCCESS")
                        {
                            return stringStatus;
                        }

                        stringResult = objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);

                        if (stringStatus != "SUCCESS")
                        {
                            return stringStatus;
                        }
                    }
                }


                // blnCommitted is set only after Commit returns, so if Commit throws, the finally
                // block still attempts a rollback.
                objTransaction.Commit();
                blnCommitted = true;
                // This is the status from the last SaveData, or from OpenConnection when no row
                // had an indicator.
                return stringStatus;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                // Null, not a status, signals an exception; the Exception helper fills
                // stringStatus and stringOutputResult for the caller.
                return null;
            }
            finally
            {
                objDataSet = null;
                objTDataSet = null;
                if (objTransaction != null && !blnCommitted)
                    objTransaction.Rollback();
                // Runs on every exit, including returns made before OpenConnection, and closes
                // whatever connection object the manager holds at that point.
                if (objODBManager.objOraclConnection != null)
                    objODBManager.objOraclConnection.Close();
            }
        }

        /// <summary>
        /// Builds the 53-slot parameter array (indexes 0 to 52) for the PWM0106A0.asn_rule function
        /// from one DataRow. On success it sets stringStatus to "SUCCESS" and returns the array. If
        /// a helper or a missing column fails, it returns null and leaves the helper's or the
        /// Exception handler's status in stringStatus.
        /// </summary>
        public OracleParameter[] PWM0106A0_AsnRule(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            stringCommandText = "PWM0106A0.asn_rule";
            try
            {
                OracleParameter[] objOraclParameters = new OracleParameter[53];

                objOraclParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraclParameters[1].Value = stringInfo[1];
                objOraclParameters[2] = new OracleParameter("p_betrnt_betrn_id", OracleDbType.Varchar2);
                objOraclParameters[2].Value = objDataRow["betrnt_betrn_id"].ToString();
                objOraclParameters[3] = new OracleParameter("p_betrnt_id", OracleDbType.Varchar2);
                objOraclParameters[3].Value = objDataRow["betrnt_id"].ToString();
                objOraclParameters[4] = new OracleParameter("p_trans_type_id", OracleDbType.Varchar2);
                objOraclParameters[4].Value = objDataRow["trans_type_id"].ToString();
                objOraclParameters[5] = new OracleParameter("p_email_ack_required", OracleDbType.Varchar2);
                objOraclParameters[5].Value = objDataRow["email_ack_required"].ToString();
                objOraclParameters[6] = new OracleParameter("p_storage_type", OracleDbType.Varchar2);
                objOraclParameters[6].Value = objDataRow["storage_type"].ToString();

                // ReferenceFieldInfo fills the slots starting at index 7; the next slot set here
                // is 22, so 7 to 21 are left to it.
                objCommonFunction.ReferenceFieldInfo(7, objDataRow, stringInfo, objOraclParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                objOraclParameters[22] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOraclParameters[22].Value = "N";
                objOraclParameters[23] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOraclParameters[23].Value = "UNSEND";
                objOraclParameters[24] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOraclParameters[24].Value = "APPLICATION";

                // AuditTrialInfo fills the slots starting at index 25; the next slot set here is
                // 31, so 25 to 30 are left to it.
                objCommonFunction.AuditTrialInfo(25, objDataRow, stringInfo, objOraclParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                objOraclParameters[31] = new OracleParameter("p_sequence_by_cus_flag", OracleDbType.Varchar2);
                objOraclParameters[31].Value = objDataRow["sequence_by_cus_flag"].ToString();

                objOraclParameters[32] = new OracleParameter("p_direct_grn_flag", OracleDbType.Varchar2);
                objOraclParameters[32].Value = objDataRow["direct_grn_flag"].ToString();
                objOraclParameters[33] = new OracleParameter("p_default_warehouse", OracleDbType.Varchar2);
                objOraclParameters[33].Value = objDataRow["default_warehouse"].ToString();
                objOraclParameters[34] = new OracleParameter("p_wos_tab_enable_flag", OracleDbType.Varchar2);
                objOraclParameters[34].Value = objDataRow["wos_tab_enable_flag"].ToString();

                objOraclParameters[35] = new OracleParameter("p_wocon_tab_enable_flag", OracleDbType.Varchar2);
                objOraclParameters[35].Value = objDataRow["wocon_tab_enable_flag"].ToString();
                objOraclParameters[36] = new OracleParameter("p_wodoc_tab_enable_flag", OracleDbType.Varchar2);
                objOraclParameters[36].Value = objDataRow["wodoc_tab_enable_flag"].ToString();
                objOraclParameters[37] = new OracleParameter("p_wot_tab_enable_flag", OracleDbType.Varchar2);
                objOraclParameters[37].Value = objDataRow["wot_tab_enable_flag"].ToString();

                objOraclParameters[38] = new OracleParameter("p_grn_betrnt_betrn_id", OracleDbType.Varchar2);
                objOraclParameters[38].Value = objDataRow["grn_betrnt_betrn_id"].ToString();
                objOraclParameters[39] = new OracleParameter("p_grn_betrnt_id", OracleDbType.Varchar2);
                objOraclParameters[39].Value = objDataRow["grn_betrnt_id"].ToString();

                objOraclParameters[40] = new OracleParameter("p_auto_service_gen_flag", OracleDbType.Varchar2);
                objOraclParameters[40].Value = objDataRow["auto_service_gen_flag"].ToString();

                objOraclParameters[41] = new OracleParameter("p_disable_cost_flag", OracleDbType.Varchar2);
                objOraclParameters[41].Value = objDataRow["disable_cost_flag"].ToString();

                objOraclParameters[42] = new OracleParameter("p_select_by_service", OracleDbType.Varchar2);
                objOraclParameters[42].Value = objDataRow["select_by_service"].ToString();

                objOraclParameters[43] = new OracleParameter("p_select_by_cost", OracleDbType.Varchar2);
                objOraclParameters[43].Value = objDataRow["select_by_cost"].ToString();

                objOraclParameters[44] = new OracleParameter("p_container_no_flag", OracleDbType.Varchar2);
                objOraclParameters[44].Value = objDataRow["container_no_flag"].ToString();

                objOraclParameters[45] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraclParameters[45].Value = "ADMIN";

                objOraclParameters[46] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraclParameters[46].Value = "Y";

                objOraclParameters[47] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOraclParameters[47].Value = objDataRow["rowid"].ToString();

                // The routine is passed "N" for p_commit, and the commit is made by the caller's
                // transaction once every row has been saved.
                objOraclParameters[48] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOraclParameters[48].Value = "N";

                // The sizes (100 and 4000) set how much text the routine can write back into these
                // InputOutput parameters.
                objOraclParameters[49] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclParameters[49].Direction = ParameterDirection.InputOutput;
                objOraclParameters[49].Value = stringErrorCode;

                objOraclParameters[50] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclParameters[50].Direction = ParameterDirection.InputOutput;
                objOraclParameters[50].Value = stringErrorMsg;

                objOraclParameters[51] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclParameters[51].Direction = ParameterDirection.InputOutput;
                objOraclParameters[51].Value = stringErrorDetails;

                // Size 1 fits the one-letter indicator, such as "U" or "I".
                objOraclParameters[52] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOraclParameters[52].Value = objDataRow["dml_indicator"].ToString();

                // Filled last but kept at index 0, so the function's return value occupies the
                // first slot of the array.
                objOraclParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclParameters[0].Direction = ParameterDirection.ReturnValue;

                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objOraclParameters;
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
        /// Returns one page of ASN rules for stringInfo[1] between intRecordFrom and intRecordTo,
        /// filtered by stringExpression and sorted by stringOrderBy, and sets intTotal from the
        /// routine's count. It returns null on a failed status or an exception, and intTotal is
        /// then 0 unless the count was already parsed.
        /// </summary>
        public DataSet PWM0106A1_GetAsnRuleListsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] objOraclParameters;
            DataSet objDataSet = new DataSet();
            intTotal = 0;
            try
            {
                objODBManager._stringCommand = "PWM0106A1.get_asn_rule_list";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                objOraclParameters = new OracleParameter[8];

                objOraclParameters[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraclParameters[0].Value = stringInfo[1];

                objOraclParameters[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOraclParameters[1].Value = intRecordFrom;

                objOraclParameters[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOraclParameters[2].Value = intRecordTo;

                objOraclParameters[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOraclParameters[3].Value = stringExpression;

                objOraclParameters[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOraclParameters[4].Value = stringOrderBy;

                // Output only; the value written here is replaced by the routine and read back
                // after the fetch.
                objOraclParameters[5] = new OracleParameter("p_count", OracleDbType.Int32);
                objOraclParameters[5].Direction = ParameterDirection.Output;
                objOraclParameters[5].Value = intTotal;

                // The rows of the page come back through this ref cursor, which GetDataAdapter
                // turns into the DataSet.
                objOraclParameters[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOraclParameters[6].Direction = ParameterDirection.Output;

                objOraclParameters[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclParameters[7].Direction = ParameterDirection.InputOutput;
                objOraclParameters[7].Value = stringErrorMsg;

                objDataSet = objODBManager.GetDataAdapter(objOraclParameters, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                // TryParse leaves intTotal at 0 when the returned value's text is not a whole
                // number, for example when it is empty.
                int.TryParse(objOraclParameters[5].Value.ToString(), out intTotal);

                objOraclParameters = null;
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
                // Setting the local to null does not affect the caller, because the return value
                // was already taken before this block runs.
                objDataSet = null;
                objOraclParameters = null;
                // The next call on this object starts from a fresh manager, so the command name
                // and type set above do not carry over.
                objODBManager = new clsOracleDataBaseManager();
            }
        }

        /// <summary>
        /// Fetches the stored ASN rules for one combination of the three keys under stringInfo[1]
        /// through PWM0106A1.get_asn_rules_all. It returns whatever GetDataAdapter produced even
        /// when the status is not "SUCCESS", so callers must check stringStatus before using the
        /// result, as the manipulation method does. After an exception it returns null.
        /// </summary>
        public DataSet PWM0106A1_GetAsnRuleLastRecordR1V1(string stringID, string stringBetrnt_id, string stringTrans_type_Id, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] objOraclParameters;
            DataSet objDataSet = new DataSet();
            try
            {
                objODBManager._stringCommand = "PWM0106A1.get_asn_rules_all";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Ten slots: index 0 is the return value and 1 to 9 are the routine's arguments,
                // including the cursor at 5.
                objOraclParameters = new OracleParameter[10];

                objOraclParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraclParameters[1].Value = stringInfo[1];

                objOraclParameters[2] = new OracleParameter("p_betrnt_betrn_id", OracleDbType.Varchar2);
                objOraclParameters[2].Value = stringID;

                objOraclParameters[3] = new OracleParameter("p_betrnt_id", OracleDbType.Varchar2);
                objOraclParameters[3].Value = stringBetrnt_id;

                objOraclParameters[4] = new OracleParameter("p_trans_type_id", OracleDbType.Varchar2);
                objOraclParameters[4].Value = stringTrans_type_Id;

                objOraclParameters[5] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOraclParameters[5].Direction = ParameterDirection.Output;

                objOraclParameters[6] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraclParameters[6].Value = "ADMIN";

                objOraclParameters[7] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclParameters[7].Direction = ParameterDirection.InputOutput;
                objOraclParameters[7].Value = stringErrorCode;

                objOraclParameters[8] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclParameters[8].Direction = ParameterDirection.InputOutput;
                objOraclParameters[8].Value = stringErrorMsg;

                objOraclParameters[9] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclParameters[9].Direction = ParameterDirection.InputOutput;
                objOraclParameters[9].Value = stringErrorDetails;

                objOraclParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclParameters[0].Direction = ParameterDirection.ReturnValue;

                // Unlike the list method, this leaves the shared manager in place, so the command
                // name and type set here remain on it afterwards.
                objDataSet = objODBManager.GetDataAdapter(objOraclParameters, stringInfo, out stringStatus, out stringOutputResult);

                objOraclParameters = null;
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
            }
        }
    }
}
