/*
 * Saves and reads transport rule records through Oracle stored procedures in the PWM0116A0 and
 * PWM0116A1 packages. The manipulation method first fetches the stored record when the first
 * incoming row is not an insert. It then merges the incoming rows into the defaults set and sends
 * each flagged row to TRANSPORT_RULES within one transaction. The other two methods read data
 * through the shared database manager, either one paged list or every stored row for one rule key.
 * Every method reports its outcome through stringStatus, where "SUCCESS" means the step completed.
 */
#region NameSpaces

using System;
using System.Data;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;

#endregion

namespace Evtaren.G8CLS.DataProvider.Admin
{
    public class clsTransportRules
    {
        #region variable
        /// <summary>
        /// One manager serves every method of this instance, which sets its command, command type,
        /// parameters and connection before each call.
        /// </summary>
        private clsOracleDataBaseManager objODBManager;
        private string stringPrimaryID;
        /// <summary>
        /// These three are never assigned here, so they go out as null starting values for the
        /// InputOutput error parameters of the procedures.
        /// </summary>
        private string stringErrorCode;
        private string stringErrorMsg;
        private string stringErrorDetails;
        private clsCommonFunction objCommonFunction;
        #endregion

        #region Constructor
        public clsTransportRules()
        {
            // Each instance builds its own manager and helper, so command state set by one method
            // call carries over to the next call on the same instance.
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
        }
        #endregion

        #region Destructor
        ~clsTransportRules()
        {
        }
        #endregion

        #region PWM0116_TransportRulesManipulationR1V1
        /// <summary>
        /// Returns the last status on success and null if an exception is caught. stringInfo[1]
        /// supplies the p_be_id value for every procedure call.
        /// </summary>
        public string PWM0116_TransportRulesManipulationR1V1(DataSet objDataSet, DataSet objDataSetDefault, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objOracleTransaction = null;
            string stringCommandText;
            string stringInsertedKey = string.Empty;
            DataRow objDataRow;
            DataSet objDataSetLastRecord = null;
            try
            {

                #region Take Last Record Empty
                // Only row 0 of table t1 decides whether the stored record is loaded. An empty t1
                // throws here, which the catch block turns into a null return.
                if (objDataSet.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() != "I")
                {
                    // Reads the stored rows for the rule identified by the first row's
                    // BETRNT_BETRN_ID and BETRNT_ID. For an insert this step is skipped, and
                    // objDataSetLastRecord stays null.
                    objDataSetLastRecord = PWM0116A1_GetTransportRulesLastRecordR1V1(objDataSet.Tables["t1"].Rows[0]["BETRNT_BETRN_ID"].ToString(), objDataSet.Tables["t1"].Rows[0]["BETRNT_ID"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                    {
                        return stringStatus;
                    }
                    // Renames the fetched table to t1 so that the merge with the defaults and
                    // UpdatedRow find the same table name as in the incoming set.
                    objDataSetLastRecord.Tables[0].TableName = "t1";
                    // MissingSchemaAction.Add brings in any columns from the defaults set that the
                    // fetched table lacks.
                    objDataSetLastRecord.Merge(objDataSetDefault, false, MissingSchemaAction.Add);
                    // Replaces the output array left by the fetch with a fresh three-element array
                    // before the save steps run.
                    stringOutputResult = new String[3];
                }
                #endregion

                // With preserveChanges false, the incoming rows are merged into the defaults set.
                // The loop below then walks the merged t1 table rather than objDataSet.
                objDataSetDefault.Merge(objDataSet, false);

                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return stringStatus;
                }

                // All saves below run under this transaction. Any early return leaves it
                // uncommitted, and the finally block then disposes it.
                objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();

                for (int RecordIndex = 0; RecordIndex < objDataSetDefault.Tables["t1"].Rows.Count; RecordIndex++)
                {
                    objDataRow = objDataSetDefault.Tables["t1"].Rows[RecordIndex];
                    // Rows with an empty dml_indicator are skipped, so only rows the caller
                    // flagged are sent to the database.
                    if (objDataRow["dml_indicator"].ToString() != "")
                    {
                        if (objDataRow["dml_indicator"].ToString() == "U")
                        {
                            // Only update rows go through UpdatedRow, which receives both the
                            // incoming set and the fetched record and may replace objDataRow
                            // through the ref argument.
                            objCommonFunction.UpdatedRow(objDataSet, objDataSetLastRecord, ref objDataRow, "t1", "BETRNT_BETRN_ID", "BETRNT_ID", stringInfo, out stringStatus, out stringOutputResult);
                            if (stringStatus != "SUCCESS")
                            {
                                return stringStatus;
                            }

                        }
                        // The parameter array and command text are built per row and handed to the
                        // manager before SaveData runs them. A failure in any row stops the loop
                        // before the commit.
                        objODBManager.OraclParameters = PWM0116A0_TransportRules(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                        {
                            return stringStatus;
                        }
                        // stringInsertedKey is overwritten by each row, so after the loop it holds
                        // only the value from the last saved row.
                        stringInsertedKey = objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                        {
                            return stringStatus;
                        }
                    }
                }
                // Committing once after the loop makes the saves succeed or fail as a group. Each
                // row is sent with p_commit set to N.
                objOracleTransaction.Commit();
                // If no row carried a dml_indicator, this still returns the status from
                // OpenConnection.
                return stringStatus;
            }
            catch (Exception Ex)
            {
                objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                Ex = null;
                return null;
            }
            finally
            {
                objDataSet = null;
                objDataSetLastRecord = null;
                if (objOracleTransaction != null)
                {
                    objOracleTransaction.Dispose();
                }
                // The connection belongs to the shared manager and is closed whether the method
                // succeeded, failed early or threw.
                if (objODBManager.objOraclConnection != null)
                {
                    objODBManager.objOraclConnection.Close();
                }
            }
        }
        #endregion

        #region PWM0116A0_TransportRules
        /// <summary>
        /// Builds the 37-slot argument array for PWM0116A0.TRANSPORT_RULES from one row. Returns
        /// null with a non-SUCCESS status if a helper fails.
        /// </summary>
        public OracleParameter[] PWM0116A0_TransportRules(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            stringCommandText = "PWM0116A0.TRANSPORT_RULES";
            try
            {
                // Slot positions follow the procedure's argument order. Slot 0 is the function
                // return value, and the gaps are filled by the two helper calls.
                OracleParameter[] objOraclePara = new OracleParameter[37];
                objOraclePara[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraclePara[1].Value = stringInfo[1];
                objOraclePara[2] = new OracleParameter("p_betrnt_betrn_id", OracleDbType.Varchar2);
                objOraclePara[2].Value = objDataRow["betrnt_betrn_id"].ToString();
                objOraclePara[3] = new OracleParameter("p_betrnt_id", OracleDbType.Varchar2);
                objOraclePara[3].Value = objDataRow["betrnt_id"].ToString();
                objOraclePara[4] = new OracleParameter("p_default_no_of_days", OracleDbType.Varchar2);
                objOraclePara[4].Value = objDataRow["default_no_of_days"].ToString();
                // ReferenceFieldInfo starts filling at slot 5. Because this method next writes
                // slot 20, slots 5 through 19 are left to that helper.
                objCommonFunction.ReferenceFieldInfo(5, objDataRow, stringInfo, objOraclePara, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }
                // Every save sends delmark N, gw_status UNSEND and data source APPLICATION,
                // whatever the row holds.
                objOraclePara[20] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOraclePara[20].Value = "N";
                objOraclePara[21] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOraclePara[21].Value = "UNSEND";
                objOraclePara[22] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOraclePara[22].Value = "APPLICATION";
                // AuditTrialInfo starts filling at slot 23, and the next slot written here is 29,
                // so slots 23 to 28 come from that helper.
                objCommonFunction.AuditTrialInfo(23, objDataRow, stringInfo, objOraclePara, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                objOraclePara[29] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraclePara[29].Value = "ADMIN";
                objOraclePara[30] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraclePara[30].Value = "Y";
                objOraclePara[31] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                // The row must contain a rowid column, even for inserts. A missing column throws
                // and lands in the catch block.
                objOraclePara[31].Value = objDataRow["rowid"].ToString();
                objOraclePara[32] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOraclePara[32].Value = "N";
                // The error slots are sized 100, 4000 and 4000 characters so the procedure can
                // write its error code, message and details back into them.
                objOraclePara[33] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclePara[33].Direction = ParameterDirection.InputOutput;
                objOraclePara[33].Value = stringErrorCode;
                objOraclePara[34] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclePara[34].Direction = ParameterDirection.InputOutput;
                objOraclePara[34].Value = stringErrorMsg;
                objOraclePara[35] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclePara[35].Direction = ParameterDirection.InputOutput;
                objOraclePara[35].Value = stringErrorDetails;
                objOraclePara[36] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOraclePara[36].Value = objDataRow["dml_indicator"].ToString();
                // The return-value slot is created last but sits at index 0, ahead of the input
                // arguments.
                objOraclePara[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclePara[0].Direction = ParameterDirection.ReturnValue;
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objOraclePara;
            }
            catch (Exception Ex)
            {
                objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                Ex = null;
                return null;
            }
            finally
            {
            }
        }
        #endregion

        #region PWM0116A1_GetTransportRulesListsR1V1
        /// <summary>
        /// Fetches one page of rules through GET_TRANSPORT_RULE_LIST. intRecordFrom and intRecordTo
        /// bound the page, for example 1 and 20 for the first twenty rows. intTotal receives the
        /// full count reported by the procedure.
        /// </summary>
        public DataSet PWM0116A1_GetTransportRulesListsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();
            OracleParameter[] objOraclePara;
            intTotal = 0;
            try
            {
                // The command name and type are stored on the shared manager, which GetDataAdapter
                // uses together with the parameter array.
                objODBManager._stringCommand = "PWM0116A1.GET_TRANSPORT_RULE_LIST";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                objOraclePara = new OracleParameter[8];
                objOraclePara[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraclePara[0].Value = stringInfo[1];
                objOraclePara[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOraclePara[1].Value = intRecordFrom;
                objOraclePara[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOraclePara[2].Value = intRecordTo;
                objOraclePara[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                // stringExpression and stringOrderBy are passed through unchanged, so their syntax
                // must match what the procedure expects.
                objOraclePara[3].Value = stringExpression;
                objOraclePara[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOraclePara[4].Value = stringOrderBy;
                objOraclePara[5] = new OracleParameter("p_count", OracleDbType.Int32);
                objOraclePara[5].Direction = ParameterDirection.Output;
                objOraclePara[5].Value = intTotal;
                // The ref cursor output is what GetDataAdapter reads into the returned DataSet.
                objOraclePara[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOraclePara[6].Direction = ParameterDirection.Output;
                objOraclePara[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclePara[7].Direction = ParameterDirection.InputOutput;
                objOraclePara[7].Value = stringErrorMsg;
                objDataSet = objODBManager.GetDataAdapter(objOraclePara, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }
                // The count is read only after the adapter call has filled the output parameters.
                // If the value does not parse, intTotal keeps its initial 0.
                Int32.TryParse(objOraclePara[5].Value.ToString(), out intTotal);
                objOraclePara = null;
                return objDataSet;
            }
            catch (Exception Ex)
            {
                objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                Ex = null;
                return null;
            }
            finally
            {
                // Setting the local to null here does not affect the caller, because the return
                // value was already evaluated.
                objDataSet = null;
                objOraclePara = null;
            }
        }
        #endregion

        #region PWM0116A1_GetTransportRulesLastRecordR1V1
        /// <summary>
        /// Loads every stored row for one pair of BETRNT_BETRN_ID and BETRNT_ID keys through
        /// GET_TRANSPORT_RULES_ALL. The manipulation method calls it to get the stored record
        /// before applying updates.
        /// </summary>
        public DataSet PWM0116A1_GetTransportRulesLastRecordR1V1(string stringID, string stringBetrnt_id, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();
            OracleParameter[] objOraclePara;
            try
            {
                objODBManager._stringCommand = "PWM0116A1.GET_TRANSPORT_RULES_ALL";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // This array uses nine slots, with the return value at slot 0 and the cursor at
                // slot 4.
                objOraclePara = new OracleParameter[9];
                objOraclePara[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraclePara[1].Value = stringInfo[1];
                objOraclePara[2] = new OracleParameter("p_betrnt_betrn_id", OracleDbType.Varchar2);
                objOraclePara[2].Value = stringID;
                objOraclePara[3] = new OracleParameter("p_betrnt_id", OracleDbType.Varchar2);
                objOraclePara[3].Value = stringBetrnt_id;
                objOraclePara[4] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOraclePara[4].Direction = ParameterDirection.Output;
                objOraclePara[5] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraclePara[5].Value = "ADMIN";
                objOraclePara[6] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclePara[6].Direction = ParameterDirection.InputOutput;
                objOraclePara[6].Value = stringErrorCode;
                objOraclePara[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclePara[7].Direction = ParameterDirection.InputOutput;
                objOraclePara[7].Value = stringErrorMsg;
                objOraclePara[8] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclePara[8].Direction = ParameterDirection.InputOutput;
                objOraclePara[8].Value = stringErrorDetails;
                objOraclePara[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclePara[0].Direction = ParameterDirection.ReturnValue;
                // The status is not checked here. The DataSet goes back as GetDataAdapter returned
                // it, and the caller must test stringStatus before using it.
                objDataSet = objODBManager.GetDataAdapter(objOraclePara, stringInfo, out stringStatus, out stringOutputResult);
                objOraclePara = null;
                return objDataSet;
            }
            catch (Exception Ex)
            {
                objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                Ex = null;
                return null;
            }
            finally
            {
            }
        }
        #endregion
    }
}
