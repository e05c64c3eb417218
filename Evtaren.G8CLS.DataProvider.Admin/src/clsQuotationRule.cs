/*
 * Saves and reads quotation rule records through Oracle stored procedures in the PWM0113A0 and
 * PWM0113A1 packages. On save, incoming rows are merged into a default data set and a transaction
 * is opened. Each row with a non-empty DML indicator is turned into a parameter array and passed
 * to the save procedure, and the transaction is committed only after every row succeeds. For
 * non-insert batches the stored record is loaded first, so the shared helper can reconcile "U"
 * rows against it. Every method reports through stringStatus and stringOutputResult and returns
 * early when the status is not "SUCCESS".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Evtaren.G8.DbManager;
using System.Data;
using Oracle.DataAccess.Client;

namespace Evtaren.G8CLS.DataProvider.Admin
{
    /// <summary>
    /// Each instance holds one database manager and one helper, and all its methods share them, so
    /// a call's command, parameters and connection stay on the manager until the next call replaces
    /// them.
    /// </summary>
    public class clsQuotationRule
    {
        #region Internal Management
        /// <summary>
        /// Carries the command text, command type, parameter array and open connection that the
        /// next manager call uses; the list method swaps in a new instance in its finally block.
        /// </summary>
        clsOracleDataBaseManager objODBManager;
        /// <summary>
        /// Used only as the starting values of the InputOutput p_error_code parameters that the
        /// procedures can write back into.
        /// </summary>
        string stringErrorCode;
        string stringErrorMsg;
        string stringErrorDetails;
        clsCommonFunction objCommonFunction;

        public clsQuotationRule()
        {
            // Both helpers are created once per instance and reused by every method below.
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
        }
        ~clsQuotationRule()
        {

        }
        #endregion

        #region Database function/Database store procedure(DSP)

        /*
        * Function :
        * Operational Description:   
        *      Saves the quotation rules of the data set inside one transaction
        * External Reference Object:
        *      PWM0113A0_QuotationRule(System.Data.DataRow objDataRow, string[] stringInfo,out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        *      PWM0113A1_GetQuotationRuleLastRecordR1V1(string stringID, string stringBetrnt_id, string stringTrans_type_Id, string[] stringInfo,out string stringStatus, out string[] stringOutputResult)
        */
        public string PWM0113_QuotationRuleManipulationR1V1(DataSet objDataSet, DataSet objDataSetDefault, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Stays null until BeginTransaction and is set back to null after Commit, so the
            // finally block rolls back only a transaction that was opened but not committed.
            OracleTransaction objOracleTransaction = null;
            DataRow objDataRow;
            string stringCommandText;
            string stringRowLine = string.Empty;
            DataSet dataSetCheck = null;
            try
            {
                int intIterator;
                // Only the first row's indicator is tested. dataSetCheck is filled, for UpdatedRow,
                // only when that row is not "I".
                if (objDataSet.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() != "I")
                {
                    // Loads the stored record keyed by the first row's BETRNT_BETRN_ID, BETRNT_ID
                    // and TRANS_TYPE_ID, giving UpdatedRow something to compare "U" rows against.
                    dataSetCheck = PWM0113A1_GetQuotationRuleLastRecordR1V1(objDataSet.Tables["t1"].Rows[0]["BETRNT_BETRN_ID"].ToString(), objDataSet.Tables["t1"].Rows[0]["BETRNT_ID"].ToString(), objDataSet.Tables["t1"].Rows[0]["TRANS_TYPE_ID"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return stringStatus;
                    // Renamed to "t1" so the merge below lines it up with the default set's "t1"
                    // table and UpdatedRow can find it by that name.
                    dataSetCheck.Tables[0].TableName = "t1";
                    // MissingSchemaAction.Add copies any tables or columns present only in the
                    // default set, so the stored copy has the same shape as the rows being saved.
                    dataSetCheck.Merge(objDataSetDefault, false, MissingSchemaAction.Add);
                    // Clears whatever the lookup left in the output array before the save
                    // continues.
                    stringOutputResult = new string[3] { null, null, null };
                }
                // The loop below reads objDataSetDefault, so it sees the default rows plus the
                // incoming ones; where the tables share a primary key, incoming values overwrite
                // the matching default row because preserveChanges is false.
                objDataSetDefault.Merge(objDataSet, false);
                // get connection
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;
                // Opened on the manager's connection after the connection check, so any early
                // return from here on is rolled back in finally.
                objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();

                #region SAVE PARENTS (GURU_PWM_QUOTATION_RULES)
                // Rows are saved in table order; with indicators "I", "" and "U", the first and
                // third rows are sent to the procedure and the second is skipped.
                for (intIterator = 0; intIterator < objDataSetDefault.Tables["t1"].Rows.Count; intIterator++)
                {
                    objDataRow = objDataSetDefault.Tables["t1"].Rows[intIterator];

                    if (objDataRow["dml_indicator"].ToString() != "")
                    {
                        if (objDataRow["dml_indicator"].ToString() == "U")
                        {
                            // The row is passed by ref together with the stored copy and the three
                            // key column names, so the helper can adjust or replace objDataRow
                            // before its parameters are built.
                            objCommonFunction.UpdatedRow(objDataSet, dataSetCheck, ref objDataRow, "t1", "BETRNT_BETRN_ID", "BETRNT_ID", "TRANS_TYPE_ID", stringInfo, out stringStatus, out stringOutputResult);
                            if (stringStatus != "SUCCESS")
                                return stringStatus;
                        }
                        #region call DSP
                        // The parameter array is placed on the manager first because SaveData
                        // takes only the command text and reads the parameters from the manager.
                        objODBManager.OraclParameters = PWM0113A0_QuotationRule(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return stringStatus;
                        stringRowLine = objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return stringStatus;
                        #endregion
                    }
                }
                #endregion

                // Commit comes only after every row has saved; nulling the transaction afterwards
                // keeps the finally block from rolling it back.
                objOracleTransaction.Commit();
                objOracleTransaction = null;

                // Returns the status of the last call made, which is OpenConnection's status when
                // no row carried an indicator.
                return stringStatus;
            }
            catch (Exception exception)
            {
                // The helper turns the exception into stringStatus and stringOutputResult; the
                // method itself then returns null instead of a status.
                objCommonFunction.Exception(stringInfo, exception, out stringStatus, out stringOutputResult);
                exception = null;
                return null;
            }
            finally
            {
                // Covers both early returns and exceptions; errors from Rollback are swallowed so
                // that the connection is still closed below.
                if (objOracleTransaction != null)
                {
                    try
                    {
                        objOracleTransaction.Rollback();
                    }
                    catch (Exception)
                    {
                    }
                }
                // Runs on every path, success included, so each call opens and closes its own
                // connection.
                if (objODBManager.objOraclConnection != null)
                {
                    objODBManager.objOraclConnection.Close();
                }
                objDataSet = null;
                dataSetCheck = null;
            }
        }
        /*
        * Function :
        * Operational Description:   
        *      Call from PWM0113_QuotationRuleManipulationR1V1()                         
        *      Database store procedure is PWM0113A0.quotation_rules
        * Parameter: 
        * p_dml_indicator  : String -Data Manipulation Language Indicator I is insert U is Update D is Delete
        * returnValue  : OracleDataType.VarChar[255] RetrunValue of Procedure or Function
        */
        public OracleParameter[] PWM0113A0_QuotationRule(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Assigned before the try so the out parameter is set even when building the array
            // throws.
            stringCommandText = "PWM0113A0.quotation_rules";
            try
            {
                // Slot 0 is kept for the return-value parameter, which is created last.
                int i = 1;//Set first element of oracle parameters is 1
                // The slots fill exactly: 11 row fields take 1–11, ReferenceFieldInfo starts at 12
                // and 15 slots are skipped to 27, three fields take 27–29, AuditTrialInfo starts
                // at 30 and 6 are skipped to 36, and eight more take 36–43, for 44 in all.
                OracleParameter[] objOraPara = new OracleParameter[44];
                objOraPara[i] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // stringInfo[1] supplies p_be_id here and in both read methods.
                objOraPara[i].Value = stringInfo[1]; i += 1;
                objOraPara[i] = new OracleParameter("p_betrnt_betrn_id", OracleDbType.Varchar2);
                objOraPara[i].Value = objDataRow["betrnt_betrn_id"].ToString(); i += 1;
                objOraPara[i] = new OracleParameter("p_betrnt_id", OracleDbType.Varchar2);
                objOraPara[i].Value = objDataRow["betrnt_id"].ToString(); i += 1;
                objOraPara[i] = new OracleParameter("p_trans_type_id", OracleDbType.Varchar2);
                objOraPara[i].Value = objDataRow["trans_type_id"].ToString(); i += 1;
                objOraPara[i] = new OracleParameter("p_qtns_tab_enable_flag", OracleDbType.Varchar2);
                objOraPara[i].Value = objDataRow["qtns_tab_enable_flag"].ToString(); i += 1;
                objOraPara[i] = new OracleParameter("p_qtndc_tab_enable_flag", OracleDbType.Varchar2);
                objOraPara[i].Value = objDataRow["qtndc_tab_enable_flag"].ToString(); i += 1;
                objOraPara[i] = new OracleParameter("p_qtnite_tab_enable_flag", OracleDbType.Varchar2);
                objOraPara[i].Value = objDataRow["qtnite_tab_enable_flag"].ToString(); i += 1;
                objOraPara[i] = new OracleParameter("p_qtndoc_tab_enable_flag", OracleDbType.Varchar2);
                objOraPara[i].Value = objDataRow["qtndoc_tab_enable_flag"].ToString(); i += 1;
                objOraPara[i] = new OracleParameter("p_qtncoser_tab_enable_flag", OracleDbType.Varchar2);
                objOraPara[i].Value = objDataRow["qtncoser_tab_enable_flag"].ToString(); i += 1;
                objOraPara[i] = new OracleParameter("p_email_ack_on_receiving", OracleDbType.Varchar2);
                objOraPara[i].Value = objDataRow["email_ack_on_receiving"].ToString(); i += 1;
                objOraPara[i] = new OracleParameter("p_email_ack_on_completion", OracleDbType.Varchar2);
                objOraPara[i].Value = objDataRow["email_ack_on_completion"].ToString(); i += 1;
                // Writes its parameters into objOraPara starting at slot i (12 here); on failure
                // the method returns null with the helper's status.
                objCommonFunction.ReferenceFieldInfo(i, objDataRow, stringInfo, objOraPara, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                // Moves i past the 15 slots given to ReferenceFieldInfo, from 12 to 27.
                i += 15;
                objOraPara[i] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOraPara[i].Value = objDataRow["delmark"].ToString(); i += 1;
                // Fixed values rather than row data: every saved row is sent with gw_status
                // "UNSEND" and data source "APPLICATION".
                objOraPara[i] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOraPara[i].Value = "UNSEND"; i += 1;
                objOraPara[i] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOraPara[i].Value = "APPLICATION"; i += 1;
                // Fills the audit-trail slots from i (30 here); the next step skips the 6 slots
                // this covers, moving i to 36.
                objCommonFunction.AuditTrialInfo(i, objDataRow, stringInfo, objOraPara, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                i += 6;
                objOraPara[i] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraPara[i].Value = "ADMIN"; i += 1;
                objOraPara[i] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraPara[i].Value = "Y"; i += 1;
                objOraPara[i] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOraPara[i].Value = objDataRow["rowid"].ToString(); i += 1;
                objOraPara[i] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                // "N" is passed as p_commit; the caller commits or rolls back once per batch.
                objOraPara[i].Value = "N"; i += 1;
                // The error parameters are InputOutput with sizes of 100 and 4000 so the procedure
                // has room to write its error code, message and details back.
                objOraPara[i] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100); objOraPara[i].Direction = ParameterDirection.InputOutput;
                objOraPara[i].Value = stringErrorCode; i += 1;
                objOraPara[i] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000); objOraPara[i].Direction = ParameterDirection.InputOutput;
                objOraPara[i].Value = stringErrorMsg; i += 1;
                objOraPara[i] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000); objOraPara[i].Direction = ParameterDirection.InputOutput;
                objOraPara[i].Value = stringErrorDetails; i += 1;
                // Sent last with a size of 1, matching the single-letter I/U/D indicator.
                objOraPara[i] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOraPara[i].Value = objDataRow["dml_indicator"].ToString(); i += 1;
                // The return value of the procedure is read back through slot 0 with a size of
                // 255.
                objOraPara[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255); objOraPara[0].Direction = ParameterDirection.ReturnValue;
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objOraPara;
            }
            catch (Exception exception)
            {
                objCommonFunction.Exception(stringInfo, exception, out stringStatus, out stringOutputResult);
                exception = null;
                return null;
            }
            finally
            {
            }
        }
        #endregion

        #region Get Data List
        /// <summary>
        /// Returns one page of quotation rules for the filter and order-by text, with the total
        /// match count in intTotal.
        /// </summary>
        public DataSet PWM0113A1_GetQuotationRuleListsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] objOraPara;
            DataSet objDataSet = new DataSet();
            // Set up front so intTotal has a value, 0, on every early return.
            intTotal = 0;
            try
            {
                #region Initialize objDataRow
                objODBManager._stringCommand = "PWM0113A1.get_quotation_rules_list";
                objODBManager._objCommandType = System.Data.CommandType.StoredProcedure;
                // Eight parameters and no return-value slot: six inputs and counters, then the ref
                // cursor and the error message.
                objOraPara = new OracleParameter[6 + 2];
                objOraPara[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraPara[0].Value = stringInfo[1];
                objOraPara[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32); //Parameter is int
                objOraPara[1].Value = intRecordFrom;
                objOraPara[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32); //Parameter is int
                objOraPara[2].Value = intRecordTo;
                objOraPara[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOraPara[3].Value = stringExpression;
                objOraPara[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOraPara[4].Value = stringOrderBy;
                objOraPara[5] = new OracleParameter("p_count", OracleDbType.Int32);
                // p_count is Output only; its value is read from the parameter after the call, not
                // from this initial 0.
                objOraPara[5].Direction = ParameterDirection.Output;
                objOraPara[5].Value = intTotal;
                objOraPara[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500); objOraPara[6].Direction = ParameterDirection.Output;
                objOraPara[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000); objOraPara[7].Direction = ParameterDirection.InputOutput;
                objOraPara[7].Value = stringErrorMsg;
                #endregion
                // GetDataAdapter runs the command and command type set on the manager above and
                // fills the data set from the cursor.
                objDataSet = objODBManager.GetDataAdapter(objOraPara, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                // If the count cannot be parsed, for example when it comes back empty, intTotal
                // stays 0 instead of throwing.
                int.TryParse(objOraPara[5].Value.ToString(), out intTotal);
                objOraPara = null;
                return objDataSet;
            }
            catch (Exception exception)
            {
                objCommonFunction.Exception(stringInfo, exception, out stringStatus, out stringOutputResult);
                exception = null;
                return null;
            }
            finally
            {
                objDataSet = null;
                objOraPara = null;
                // A fresh manager replaces the used one after every list call, so later calls on
                // this instance start from clean command and parameter settings.
                objODBManager = new clsOracleDataBaseManager();
            }
        }
        /// <summary>
        /// Fetches the stored quotation rule for one set of three IDs; the save method calls it
        /// before merging and reconciling "U" rows.
        /// </summary>
        public DataSet PWM0113A1_GetQuotationRuleLastRecordR1V1(string stringID, string stringBetrnt_id, string stringTrans_type_Id, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {

            OracleParameter[] objOraPara;
            DataSet objDataSet = new DataSet();
            // Command text and type are set before the try, and GetDataAdapter later reads them
            // from the manager.
            objODBManager._stringCommand = "PWM0113A1.get_quotation_rules_all";
            objODBManager._objCommandType = CommandType.StoredProcedure;
            try
            {
                // Ten slots: the return value at 0, then nine parameters in slots 1–9.
                objOraPara = new OracleParameter[8 + 2];
                objOraPara[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraPara[1].Value = stringInfo[1];
                objOraPara[2] = new OracleParameter("p_betrnt_betrn_id", OracleDbType.Varchar2);
                objOraPara[2].Value = stringID;
                objOraPara[3] = new OracleParameter("p_betrnt_id", OracleDbType.Varchar2);
                objOraPara[3].Value = stringBetrnt_id;
                objOraPara[4] = new OracleParameter("p_trans_type_id", OracleDbType.Varchar2);
                objOraPara[4].Value = stringTrans_type_Id;
                objOraPara[5] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500); objOraPara[5].Direction = ParameterDirection.Output;
                objOraPara[6] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraPara[6].Value = "ADMIN";
                objOraPara[7] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100); objOraPara[7].Direction = ParameterDirection.InputOutput;
                objOraPara[7].Value = stringErrorCode;
                objOraPara[8] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000); objOraPara[8].Direction = ParameterDirection.InputOutput;
                objOraPara[8].Value = stringErrorMsg;
                objOraPara[9] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000); objOraPara[9].Direction = ParameterDirection.InputOutput;
                objOraPara[9].Value = stringErrorDetails;
                objOraPara[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255); objOraPara[0].Direction = ParameterDirection.ReturnValue;
                // GetDataAdapter's status goes straight back to the caller, which checks it before
                // using the data set.
                objDataSet = objODBManager.GetDataAdapter(objOraPara, stringInfo, out stringStatus, out stringOutputResult);
                objOraPara = null;
                return objDataSet;
            }
            catch (Exception exception)
            {
                objCommonFunction.Exception(stringInfo, exception, out stringStatus, out stringOutputResult);
                exception = null;
                return null;
            }
            finally
            {
            }
        }
        #endregion
    }
}
