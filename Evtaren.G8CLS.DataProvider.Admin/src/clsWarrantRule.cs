/*
 * Saves warrant-rule rows to Oracle and reads them back through stored procedures in the PWM0114A0
 * and PWM0114A1 packages. Writes go through the manipulation method. For a batch that is not an
 * insert, it loads the stored rows through the last-record reader, merges the caller's rows into a
 * default data set, and then builds and saves one parameter array per flagged row inside a single
 * transaction. The list reader serves paged queries, and every call shares the instance's database
 * manager. Each public method other than the constructor reports through stringStatus, where only
 * "SUCCESS" counts as success.
 */
namespace Evtaren.G8CLS.DataProvider.Admin
{
    using Evtaren.G8.DbManager;
    using Oracle.DataAccess.Client;
    using System;
    using System.Data;

    /// <summary>
    /// Every method sets its command text, type and parameters on the one manager this instance
    /// holds, so two calls running at once on the same instance would overwrite each other's
    /// settings.
    /// </summary>
    public class clsWarrantRule
    {
        /// <summary>
        /// Helper that fills the shared reference and audit parameter blocks, merges updated rows,
        /// and converts caught exceptions into status and output results.
        /// </summary>
        private clsCommonFunction objCommonFunction;
        /// <summary>
        /// Manager shared by all methods of this instance; the list reader swaps in a new instance
        /// in its finally block.
        /// </summary>
        private clsOracleDataBaseManager objODBManager;
        private string stringErrorCode;
        private string stringErrorDetails;
        private string stringErrorMsg;
        private string stringPrimaryID;

        public clsWarrantRule()
        {
            this.objODBManager = new clsOracleDataBaseManager();
            this.objCommonFunction = new clsCommonFunction();
        }

        ~clsWarrantRule()
        {
        }

        /// <summary>
        /// Writes a batch of warrant-rule rows in one transaction. It returns the last status when
        /// every step succeeds, the first non-success status otherwise, and null after a caught
        /// exception, with stringStatus filled by the exception helper. The first row of
        /// objDataSet's "t1" table decides whether stored rows are loaded; an empty table throws
        /// there and ends in the null return.
        /// </summary>
        public string PWM0114_WarrantRuleManipulationR1V1(DataSet objDataSet, DataSet objDataSetDefault, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objTransaction = null;
            DataRow objDataRow;
            string stringCommandText;
            string stringOutputID = string.Empty;
            DataSet dstOldData = null;
            try
            {
                long lngRecordCount;
                // A first row marked "I" skips the read of stored data; otherwise the stored
                // records are fetched using only the first row's BETRNT_BETRN_ID and BETRNT_ID.
                if (objDataSet.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() != "I")
                {
                    dstOldData = this.PWM0114A1_GetWarrantRuleLastRecordR1V1(objDataSet.Tables["t1"].Rows[0]["BETRNT_BETRN_ID"].ToString(), objDataSet.Tables["t1"].Rows[0]["BETRNT_ID"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus == "SUCCESS")
                    {
                        // The returned table is renamed to "t1", the table name the update helper
                        // receives, and the defaults are merged in with MissingSchemaAction.Add so
                        // that their extra columns are added to the stored result.
                        dstOldData.Tables[0].TableName = "t1";
                        dstOldData.Merge(objDataSetDefault, false, MissingSchemaAction.Add);
                        stringOutputResult = new string[3];
                    }
                    else
                    {
                        return stringStatus;
                    }
                }
                // Incoming rows are merged into the defaults with preserveChanges false, so
                // incoming values win where rows match; the loop iterates the merged defaults
                // table rather than objDataSet.
                objDataSetDefault.Merge(objDataSet, false);
                this.objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return stringStatus;
                }
                // The transaction begins only once the connection is open, so every early return
                // from the loop leaves it uncommitted.
                objTransaction = this.objODBManager.objOraclConnection.BeginTransaction();
                for (lngRecordCount = 0L; lngRecordCount < objDataSetDefault.Tables["t1"].Rows.Count; lngRecordCount += 1L)
                {
                    objDataRow = objDataSetDefault.Tables["t1"].Rows[(int) lngRecordCount];
                    // Rows whose indicator is empty are not sent; every other indicator value goes
                    // to the procedure as p_dml_indicator.
                    if (objDataRow["dml_indicator"].ToString() != "")
                    {
                        if (objDataRow["dml_indicator"].ToString() == "U")
                        {
                            // For a "U" row the row is passed by ref along with the stored data;
                            // dstOldData is still null here when the batch's first row was "I".
                            this.objCommonFunction.UpdatedRow(objDataSet, dstOldData, ref objDataRow, "t1", "BETRNT_BETRN_ID", "BETRNT_ID", stringInfo, out stringStatus, out stringOutputResult);
                            if (stringStatus != "SUCCESS")
                            {
                                return stringStatus;
                            }
                        }
                        // The builder names the procedure through stringCommandText, and its array
                        // becomes the manager's parameter property for the SaveData call that
                        // follows.
                        this.objODBManager.OraclParameters = this.PWM0114A0_WarrantRule(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                        {
                            return stringStatus;
                        }
                        stringOutputID = this.objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                        {
                            return stringStatus;
                        }
                    }
                }
                // The transaction reference is kept after Commit; the finally block disposes it on
                // this path too.
                objTransaction.Commit();
                return stringStatus;
            }
            catch (Exception exErrorHandler1)
            {
                // The exception helper sets both out values, and null is returned in place of a
                // status string, so callers must rely on stringStatus.
                this.objCommonFunction.Exception(stringInfo, exErrorHandler1, out stringStatus, out stringOutputResult);
                exErrorHandler1 = null;
                return null;
            }
            finally
            {
                // This runs on every exit, committed or not: the transaction is disposed if one
                // was started, and the connection is closed only when both the manager and its
                // connection are non-null.
                objDataSet = null;
                dstOldData = null;
                if (objTransaction != null)
                {
                    objTransaction.Dispose();
                }
                if (this.objODBManager != null && this.objODBManager.objOraclConnection != null)
                {
                    this.objODBManager.objOraclConnection.Close();
                }
            }
        }

        /// <summary>
        /// Returns one page of warrant rules for business entity stringInfo[1] that match
        /// stringExpression, ordered by stringOrderBy. The bounds intRecordFrom and intRecordTo are
        /// passed to the procedure, and the total number of matches comes back in intTotal: asking
        /// for records 21 to 40 of 57 returns that page with intTotal set to 57. It returns null on
        /// a non-success status or an exception.
        /// </summary>
        public DataSet PWM0114A1_GetWarrantRuleListsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] parameter;
            DataSet dstRecordList = new DataSet();
            intTotal = 0;
            try
            {
                this.objODBManager._stringCommand = "PWM0114A1.get_warrant_rule_list";
                this.objODBManager._objCommandType = CommandType.StoredProcedure;
                parameter = new OracleParameter[8];
                parameter[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                parameter[0].Value = stringInfo[1];
                parameter[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                parameter[1].Value = intRecordFrom;
                parameter[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                parameter[2].Value = intRecordTo;
                parameter[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                parameter[3].Value = stringExpression;
                parameter[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                parameter[4].Value = stringOrderBy;
                parameter[5] = new OracleParameter("p_count", OracleDbType.Int32);
                parameter[5].Direction = ParameterDirection.Output;
                // The starting value 0 is overwritten by the count that the procedure writes to
                // this Output parameter.
                parameter[5].Value = intTotal;
                parameter[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                parameter[6].Direction = ParameterDirection.Output;
                parameter[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 0xfa0);
                parameter[7].Direction = ParameterDirection.InputOutput;
                parameter[7].Value = this.stringErrorMsg;
                dstRecordList = this.objODBManager.GetDataAdapter(parameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }
                // intTotal stays 0 when the count does not parse; for example, a DBNull count
                // turns into "" and TryParse fails.
                int.TryParse(parameter[5].Value.ToString(), out intTotal);
                parameter = null;
                return dstRecordList;
            }
            catch (Exception exErrorHandler1)
            {
                this.objCommonFunction.Exception(stringInfo, exErrorHandler1, out stringStatus, out stringOutputResult);
                exErrorHandler1 = null;
                return null;
            }
            finally
            {
                // The returned data set is unaffected by nulling the local. Replacing the manager
                // gives the next call on this instance a fresh one.
                dstRecordList = null;
                parameter = null;
                this.objODBManager = new clsOracleDataBaseManager();
            }
        }

        /// <summary>
        /// Reads the stored warrant-rule records for one BETRNT_BETRN_ID and BETRNT_ID pair under
        /// business entity stringInfo[1]. Whatever GetDataAdapter returns is passed back without
        /// checking stringStatus, so the caller decides, as the manipulation method does, whether
        /// the data set can be used.
        /// </summary>
        public DataSet PWM0114A1_GetWarrantRuleLastRecordR1V1(string stringID, string stringBetrnt_id, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] parameter;
            DataSet dstRecordList = new DataSet();
            try
            {
                this.objODBManager._stringCommand = "PWM0114A1.get_warrant_rules_all";
                this.objODBManager._objCommandType = CommandType.StoredProcedure;
                parameter = new OracleParameter[9];
                parameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                parameter[1].Value = stringInfo[1];
                parameter[2] = new OracleParameter("p_betrnt_betrn_id", OracleDbType.Varchar2);
                parameter[2].Value = stringID;
                parameter[3] = new OracleParameter("p_betrnt_id", OracleDbType.Varchar2);
                parameter[3].Value = stringBetrnt_id;
                parameter[4] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                parameter[4].Direction = ParameterDirection.Output;
                parameter[5] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                parameter[5].Value = "ADMIN";
                parameter[6] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                parameter[6].Direction = ParameterDirection.InputOutput;
                parameter[6].Value = this.stringErrorCode;
                parameter[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 0xfa0);
                parameter[7].Direction = ParameterDirection.InputOutput;
                parameter[7].Value = this.stringErrorMsg;
                parameter[8] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 0xfa0);
                parameter[8].Direction = ParameterDirection.InputOutput;
                parameter[8].Value = this.stringErrorDetails;
                // The return-value parameter goes into slot 0 even though it is created after the
                // others.
                parameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 0xff);
                parameter[0].Direction = ParameterDirection.ReturnValue;
                dstRecordList = this.objODBManager.GetDataAdapter(parameter, stringInfo, out stringStatus, out stringOutputResult);
                parameter = null;
                return dstRecordList;
            }
            catch (Exception exErrorHandler1)
            {
                this.objCommonFunction.Exception(stringInfo, exErrorHandler1, out stringStatus, out stringOutputResult);
                exErrorHandler1 = null;
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Builds the parameter array for PWM0114A0.warrant_rules from one row. The length 0x2a
        /// gives slots 0 to 41. Row values fill slots 2 to 8, the reference helper fills the block
        /// from 9, the audit helper fills the block from 0x1b, and frequency follows at 0x21. It
        /// returns null with the helper's status when either helper fails, and SUCCESS with a null
        /// output result otherwise.
        /// </summary>
        public OracleParameter[] PWM0114A0_WarrantRule(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            stringCommandText = "PWM0114A0.warrant_rules";
            try
            {
                OracleParameter[] parameter = new OracleParameter[0x2a];
                parameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                parameter[1].Value = stringInfo[1];
                parameter[2] = new OracleParameter("p_betrnt_betrn_id", OracleDbType.Varchar2);
                parameter[2].Value = objDataRow["betrnt_betrn_id"].ToString();
                parameter[3] = new OracleParameter("p_betrnt_id", OracleDbType.Varchar2);
                parameter[3].Value = objDataRow["betrnt_id"].ToString();
                parameter[4] = new OracleParameter("p_lme_service", OracleDbType.Varchar2);
                parameter[4].Value = objDataRow["lme_service"].ToString();
                parameter[5] = new OracleParameter("p_non_lme_service", OracleDbType.Varchar2);
                parameter[5].Value = objDataRow["non_lme_service"].ToString();
                parameter[6] = new OracleParameter("p_fot_service", OracleDbType.Varchar2);
                parameter[6].Value = objDataRow["fot_service"].ToString();
                parameter[7] = new OracleParameter("p_default_customer", OracleDbType.Varchar2);
                parameter[7].Value = objDataRow["default_customer"].ToString();
                parameter[8] = new OracleParameter("p_default_agent", OracleDbType.Varchar2);
                parameter[8].Value = objDataRow["default_agent"].ToString();
                // This method leaves slots 9 through 23 unset; the next fixed slot is 0x18 (24),
                // so ReferenceFieldInfo has 15 positions from index 9.
                this.objCommonFunction.ReferenceFieldInfo(9, objDataRow, stringInfo, parameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }
                parameter[0x18] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                parameter[0x18].Value = "N";
                parameter[0x19] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                parameter[0x19].Value = "UNSEND";
                parameter[0x1a] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                parameter[0x1a].Value = "APPLICATION";
                // Slots 0x1b (27) through 0x20 (32) are left to AuditTrialInfo, six positions
                // before p_frequency at 0x21 (33).
                this.objCommonFunction.AuditTrialInfo(0x1b, objDataRow, stringInfo, parameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }
                parameter[0x21] = new OracleParameter("p_frequency", OracleDbType.Varchar2);
                parameter[0x21].Value = objDataRow["frequency"].ToString();
                parameter[0x22] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                parameter[0x22].Value = "ADMIN";
                parameter[0x23] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                parameter[0x23].Value = "Y";
                parameter[0x24] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                // The row must have a "rowid" column; if the column is absent, the lookup throws
                // and the catch returns null.
                parameter[0x24].Value = objDataRow["rowid"].ToString();
                parameter[0x25] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                parameter[0x25].Value = "N";
                parameter[0x26] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                parameter[0x26].Direction = ParameterDirection.InputOutput;
                parameter[0x26].Value = this.stringErrorCode;
                parameter[0x27] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 0xfa0);
                parameter[0x27].Direction = ParameterDirection.InputOutput;
                parameter[0x27].Value = this.stringErrorMsg;
                parameter[40] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 0xfa0);
                parameter[40].Direction = ParameterDirection.InputOutput;
                parameter[40].Value = this.stringErrorDetails;
                parameter[0x29] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                parameter[0x29].Value = objDataRow["dml_indicator"].ToString();
                // Slot 0 holds the return-value parameter, set last like the other builder's.
                parameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 0xff);
                parameter[0].Direction = ParameterDirection.ReturnValue;
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return parameter;
            }
            catch (Exception exErrorHandler1)
            {
                this.objCommonFunction.Exception(stringInfo, exErrorHandler1, out stringStatus, out stringOutputResult);
                exErrorHandler1 = null;
                return null;
            }
        }
    }
}
