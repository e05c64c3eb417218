/*
 * Saves sales-rule rows to Oracle and reads them back through stored procedures in the PWM0115A0
 * and PWM0115A1 packages. The manipulation method is the entry point for writes. For a batch that
 * is not an insert, it first loads the stored rows through the last-record reader. It then merges
 * the caller's rows into a default data set, builds a parameter array for each flagged row with
 * the sales-rule builder and saves it, all inside one transaction on the shared database manager.
 * Each public method other than the constructor reports its outcome through stringStatus, and only
 * "SUCCESS" is treated as success.
 */
namespace Evtaren.G8CLS.DataProvider.Admin
{
    using Evtaren.G8.DbManager;
    using Oracle.DataAccess.Client;
    using System;
    using System.Data;

    /// <summary>
    /// One database manager and one helper are held per instance, and every method sets its command
    /// text, type and parameters on that same manager, so concurrent calls on one instance would
    /// overwrite each other's settings.
    /// </summary>
    public class clsSalesRule
    {
        /// <summary>
        /// Helper that fills the shared reference and audit parameter blocks, merges updated rows,
        /// and turns caught exceptions into stringStatus and stringOutputResult.
        /// </summary>
        private clsCommonFunction objCommonFunction;
        /// <summary>
        /// Shared manager whose command properties are set by each method before it executes; the
        /// list reader replaces it with a fresh instance when it finishes.
        /// </summary>
        private clsOracleDataBaseManager objODBManager;
        private string stringErrorCode;
        private string stringErrorDetails;
        private string stringErrorMsg;
        private string stringPrimaryID;

        public clsSalesRule()
        {
            this.objODBManager = new clsOracleDataBaseManager();
            this.objCommonFunction = new clsCommonFunction();
        }

        ~clsSalesRule()
        {
        }

        /// <summary>
        /// Writes a batch of rule rows in one transaction. It returns the last status on success
        /// and the status of the first failing step otherwise. When an exception is caught it
        /// returns null and stringStatus comes from the exception helper. An empty "t1" table in
        /// objDataSet throws on Rows[0] and so ends in the null return.
        /// </summary>
        public string PWM0115_SalesRuleManipulationR1V1(DataSet objDataSet, DataSet objDataSetDefault, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objTransaction = null;
            DataRow objDataRow;
            string stringCommandText;
            string stringOutputID = string.Empty;
            DataSet dstOldData = null;
            try
            {
                long lngRecordCount;
                // Only a batch whose first row is not marked "I" loads the stored version, which
                // UpdatedRow later uses; the lookup uses only the first row's BETRNT_BETRN_ID and
                // BETRNT_ID values.
                if (objDataSet.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() != "I")
                {
                    dstOldData = this.PWM0115A1_GetSalesRuleLastRecordR1V1(objDataSet.Tables["t1"].Rows[0]["BETRNT_BETRN_ID"].ToString(), objDataSet.Tables["t1"].Rows[0]["BETRNT_ID"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus == "SUCCESS")
                    {
                        // Renaming the returned table to "t1" puts it under the same table name
                        // the update helper is given, and MissingSchemaAction.Add brings in
                        // default columns the stored result lacks.
                        dstOldData.Tables[0].TableName = "t1";
                        dstOldData.Merge(objDataSetDefault, false, MissingSchemaAction.Add);
                        stringOutputResult = new string[3];
                    }
                    else
                    {
                        return stringStatus;
                    }
                }
                // The caller's rows are merged into the defaults with preserveChanges false, so
                // where rows match, the incoming values win; the loop below walks the merged
                // defaults table, not objDataSet.
                objDataSetDefault.Merge(objDataSet, false);
                this.objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return stringStatus;
                }
                // The transaction starts only after the connection opens; any early return below
                // leaves it non-null, so the finally block rolls it back.
                objTransaction = this.objODBManager.objOraclConnection.BeginTransaction();
                for (lngRecordCount = 0L; lngRecordCount < objDataSetDefault.Tables["t1"].Rows.Count; lngRecordCount += 1L)
                {
                    objDataRow = objDataSetDefault.Tables["t1"].Rows[(int) lngRecordCount];
                    // Rows with an empty indicator are skipped; any other value, such as "I" or
                    // "U", is sent to the procedure as p_dml_indicator.
                    if (objDataRow["dml_indicator"].ToString() != "")
                    {
                        if (objDataRow["dml_indicator"].ToString() == "U")
                        {
                            // For "U" rows the row is passed by ref together with the stored data
                            // loaded earlier; when the batch's first row is "I", dstOldData is
                            // still null at this point.
                            this.objCommonFunction.UpdatedRow(objDataSet, dstOldData, ref objDataRow, "t1", "BETRNT_BETRN_ID", "BETRNT_ID", stringInfo, out stringStatus, out stringOutputResult);
                            if (stringStatus != "SUCCESS")
                            {
                                return stringStatus;
                            }
                        }
                        // The builder returns the procedure name through stringCommandText, and
                        // its array is placed on the manager's parameter property, which SaveData
                        // then reads.
                        this.objODBManager.OraclParameters = this.PWM0115A0_SalesRule(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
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
                objTransaction.Commit();
                // Clearing the reference after Commit stops the finally block from rolling back a
                // transaction that has already been committed.
                objTransaction = null;
                return stringStatus;
            }
            catch (Exception exErrorHandler1)
            {
                // The helper fills both out values from the exception; null is returned instead of
                // a status string, so callers must read stringStatus.
                this.objCommonFunction.Exception(stringInfo, exErrorHandler1, out stringStatus, out stringOutputResult);
                exErrorHandler1 = null;
                return null;
            }
            finally
            {
                // This runs on every exit. A non-null transaction here means a return or exception
                // happened before Commit, so its work is undone; the connection is closed
                // afterwards in every case where it exists.
                if (objTransaction != null)
                {
                    objTransaction.Rollback();
                }
                if (this.objODBManager.objOraclConnection != null)
                {
                    this.objODBManager.objOraclConnection.Close();
                }
                objDataSet = null;
                dstOldData = null;
            }
        }

        /// <summary>
        /// Returns one page of sales rules for business entity stringInfo[1] that match
        /// stringExpression, ordered by stringOrderBy. The record bounds intRecordFrom and
        /// intRecordTo go to the procedure, and the full match count comes back in intTotal: a call
        /// for records 1 to 20 against 57 matches returns that page and sets intTotal to 57. It
        /// returns null on a non-success status or an exception.
        /// </summary>
        public DataSet PWM0115A1_GetSalesRuleListsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] parameter;
            DataSet dstRecordList = new DataSet();
            intTotal = 0;
            try
            {
                this.objODBManager._stringCommand = "PWM0115A1.get_sales_rule_list";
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
                // The initial value 0 of this Output parameter is replaced by the procedure's
                // count after execution.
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
                // TryParse leaves intTotal at 0 when the count cannot be read as an integer; a
                // DBNull count becomes "" and fails to parse.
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
                // Nulling the locals does not affect the data set already returned. The manager is
                // replaced so the next call on this instance starts with a fresh one.
                dstRecordList = null;
                parameter = null;
                this.objODBManager = new clsOracleDataBaseManager();
            }
        }

        /// <summary>
        /// Reads the stored sales-rule records for the given BETRNT_BETRN_ID and BETRNT_ID under
        /// business entity stringInfo[1]. The data set is returned without checking stringStatus,
        /// so callers must check the status before using the result, as the manipulation method
        /// does.
        /// </summary>
        public DataSet PWM0115A1_GetSalesRuleLastRecordR1V1(string stringID, string stringBetrnt_id, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] parameter;
            DataSet dstRecordList = new DataSet();
            try
            {
                this.objODBManager._stringCommand = "PWM0115A1.get_sales_rules_all";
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
                // The return-value parameter is created last but placed in slot 0, ahead of the
                // inputs.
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
        /// Builds the parameter array for PWM0115A0.sales_rules from one row. The length 0x25 gives
        /// slots 0 to 36. Row values fill slots 2 to 4, and the reference and audit helpers fill
        /// the blocks that start at 5 and at 0x17. It returns null with the helper's status if
        /// either helper fails; otherwise it returns SUCCESS with a null output result.
        /// </summary>
        public OracleParameter[] PWM0115A0_SalesRule(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            stringCommandText = "PWM0115A0.sales_rules";
            try
            {
                OracleParameter[] parameter = new OracleParameter[0x25];
                parameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                parameter[1].Value = stringInfo[1];
                parameter[2] = new OracleParameter("p_betrnt_betrn_id", OracleDbType.Varchar2);
                parameter[2].Value = objDataRow["betrnt_betrn_id"].ToString();
                parameter[3] = new OracleParameter("p_betrnt_id", OracleDbType.Varchar2);
                parameter[3].Value = objDataRow["betrnt_id"].ToString();
                parameter[4] = new OracleParameter("p_default_no_of_days", OracleDbType.Varchar2);
                parameter[4].Value = objDataRow["default_no_of_days"].ToString();
                // Slots 5 through 19 are not set in this method; the next fixed slot is 20, so
                // ReferenceFieldInfo has 15 positions starting at index 5.
                this.objCommonFunction.ReferenceFieldInfo(5, objDataRow, stringInfo, parameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }
                parameter[20] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                parameter[20].Value = "N";
                parameter[0x15] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                parameter[0x15].Value = "UNSEND";
                parameter[0x16] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                parameter[0x16].Value = "APPLICATION";
                // Slots 0x17 (23) through 0x1c (28) are likewise left to AuditTrialInfo, six
                // positions before g_module_name at 0x1d (29).
                this.objCommonFunction.AuditTrialInfo(0x17, objDataRow, stringInfo, parameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }
                parameter[0x1d] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                parameter[0x1d].Value = "ADMIN";
                parameter[30] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                parameter[30].Value = "Y";
                parameter[0x1f] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                // The row must have a "rowid" column; if it is missing, the lookup throws and the
                // catch returns null.
                parameter[0x1f].Value = objDataRow["rowid"].ToString();
                parameter[0x20] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                parameter[0x20].Value = "N";
                parameter[0x21] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                parameter[0x21].Direction = ParameterDirection.InputOutput;
                parameter[0x21].Value = this.stringErrorCode;
                parameter[0x22] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 0xfa0);
                parameter[0x22].Direction = ParameterDirection.InputOutput;
                parameter[0x22].Value = this.stringErrorMsg;
                parameter[0x23] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 0xfa0);
                parameter[0x23].Direction = ParameterDirection.InputOutput;
                parameter[0x23].Value = this.stringErrorDetails;
                parameter[0x24] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                parameter[0x24].Value = objDataRow["dml_indicator"].ToString();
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
            finally
            {
            }
        }
    }
}
