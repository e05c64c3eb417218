/*
 * Saves and reads account setup records through Oracle stored procedures in packages PWM0701A0 and
 * PWM0701A1, and stringInfo[1] is sent as p_be_id in every procedure call. Each public method
 * reports its outcome through an out status string, where only "SUCCESS" means success, plus an
 * out result array. On an exception, each method hands the error to clsCommonFunction.Exception
 * and returns null. The reads set the command name and type on the shared
 * clsOracleDataBaseManager, build a parameter array and call GetDataAdapter. The save path first
 * reloads the stored record for the fiscal year when the incoming data is not a plain insert. It
 * then builds one parameter set per changed row with PAS0301A0_AccountSetup and sends each set
 * through SaveData under a single transaction.
 */
using System;
using System.Linq;
using Evtaren.G8.DbManager;
using Oracle.DataAccess.Client;
using System.Data;
using Evtaren.G8.ServerEngine;

namespace Evtaren.G8CLS.DataProvider.Admin
{
    #region Account Setup Method
    public class clsAccountSetup
    {
        /// <summary>
        /// Every method of the instance shares this manager. Callers set its command text, command
        /// type or OraclParameters before asking it to run, and the save path also uses its
        /// connection. Each call therefore depends on that state being set just before use.
        /// </summary>
        clsOracleDataBaseManager objODBManager;
        /// <summary>
        /// These three fields are the starting values of the InputOutput error parameters. Nothing
        /// in this class assigns them, so they hold null.
        /// </summary>
        string stringErrorCode;
        string stringErrorMsg;
        string stringErrorDetails;
        /// <summary>
        /// This helper does date conversion, parameter filling, row updates and exception
        /// reporting. Its Exception call sets the out status and result whenever a method catches
        /// an error.
        /// </summary>
        clsCommonFunction objCommonFunction;

        #region methods
        /// <summary>
        /// The manager and helper are created once per instance, and no method creates its own, so
        /// all methods work through these two objects.
        /// </summary>
        public clsAccountSetup()
        {
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
        }

        ~clsAccountSetup()
        {

        }

        #region AccountSetup Method (.DLL)

        #region AccountSetupManipulationR1V1 Method
        /// <summary>
        /// Saves every row of the merged default set that carries a DML indicator, inside one
        /// transaction. A row whose parameters can't be built, or whose save result is not SUCCESS,
        /// ends the save: nothing is committed and the status is not SUCCESS.
        /// </summary>
        public string AccountSetupManipulationR1V1(System.Data.DataSet objDataSet, System.Data.DataSet objDatasetDefault, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            System.Collections.Specialized.NameValueCollection arrayIndices = new System.Collections.Specialized.NameValueCollection();
            string stringCommandText;
            string stringResultTemp = string.Empty;
            OracleTransaction objTransaction = null;
            DataRow objDataRow;
            DataSet objDataSetPreviousData = null;

            try
            {
                if (objDataSet.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() != "I")
                {
                    // This reads the stored record for the fiscal year of the first t1 row. A
                    // status other than SUCCESS returns at once, before any connection is opened,
                    // so there is nothing to roll back.
                    objDataSetPreviousData = PAS0301A1_GetAccountSetupLastRecordR1V1(objDataSet.Tables["t1"].Rows[0]["FISCAL_YEAR"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus == "SUCCESS")
                    {
                        // The reload's first table is renamed t1 so it lines up with the t1 tables
                        // of the incoming and default sets. The defaults are then merged in with
                        // preserveChanges false, and any tables or columns missing from the reload
                        // are added.
                        objDataSetPreviousData.Tables[0].TableName = "t1";
                        objDataSetPreviousData.Merge(objDatasetDefault, false, MissingSchemaAction.Add);
                        stringOutputResult = new string[3];
                    }
                    else
                        return stringStatus;
                }
                // The loop below reads only objDatasetDefault, so every row to be saved must
                // arrive through this merge. With preserveChanges false, incoming values replace
                // the values of matching default rows.
                objDatasetDefault.Merge(objDataSet, false);

                // The connection is opened only after all reading is done, so a failure here
                // returns before any transaction exists.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;
                // All SaveData calls below run while this transaction is open. It is committed
                // only after the last row, so any early return leaves it to the rollback in
                // finally.
                objTransaction = objODBManager.objOraclConnection.BeginTransaction();

                // The loop walks every table of the merged set, not just t1, in table order and
                // then row order. Rows with an empty dml_indicator are skipped, so unchanged
                // default rows are never sent.
                for (int intTableIndex = 0; intTableIndex < objDatasetDefault.Tables.Count; intTableIndex++)
                {
                    if (objDatasetDefault.Tables[intTableIndex].Rows.Count > 0)
                    {
                        for (int intRow = 0; intRow < objDatasetDefault.Tables[intTableIndex].Rows.Count; intRow++)
                        {
                            objDataRow = objDatasetDefault.Tables[intTableIndex].Rows[intRow];

                            if (objDataRow["dml_indicator"].ToString() != "")
                            {
                                if (objDataRow["dml_indicator"].ToString() == "U")
                                {
                                    // For an update row, UpdatedRow receives the incoming set, the
                                    // reloaded set and the row by ref, keyed on FISCAL_YEAR in
                                    // table t1, and may change the row before its parameters are
                                    // built. When the first t1 row was I, the reloaded set passed
                                    // here is null.
                                    objCommonFunction.UpdatedRow(objDataSet, objDataSetPreviousData, ref objDataRow, "t1", "FISCAL_YEAR", stringInfo, out stringStatus, out stringOutputResult);
                                    if (stringStatus != "SUCCESS")
                                        return stringStatus;
                                }

                                // The parameter array is stored on the manager before SaveData
                                // runs. A null or empty array means PAS0301A0_AccountSetup failed,
                                // and it is treated as a FAILED result.
                                objODBManager.OraclParameters = PAS0301A0_AccountSetup(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                if (objODBManager.OraclParameters != null && objODBManager.OraclParameters.Length > 0)
                                {
                                    // A status other than SUCCESS is returned as is. A SUCCESS
                                    // status paired with a result other than SUCCESS falls through
                                    // to the check below.
                                    stringResultTemp = objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                    if (stringStatus != "SUCCESS")
                                        return stringStatus;
                                }
                                else
                                    stringResultTemp = "FAILED";

                                // Example: SaveData reports status SUCCESS but result FAILED, so
                                // the status becomes FAILED and the method returns. When parameter
                                // building failed, the status keeps the value set by
                                // PAS0301A0_AccountSetup and is returned unchanged.
                                if (stringResultTemp != "SUCCESS")
                                {
                                    if (stringStatus == "SUCCESS")
                                        stringStatus = "FAILED";
                                    return stringStatus;
                                }
                            }
                        }
                    }
                }

                // Clearing the reference after the commit is what stops finally from rolling back
                // a committed transaction. Every earlier failure has already returned, so the
                // status returned here is SUCCESS.
                objTransaction.Commit();
                objTransaction = null;
                return stringStatus;
            }
            catch (InvalidOperationException ex)
            {
                // Both handlers return null rather than a status string, and the status and result
                // come from clsCommonFunction.Exception.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                // A live transaction reaches this point only when the method left before Commit,
                // by an early return or an exception. Rollback errors are swallowed so that
                // closing the connection still runs.
                if (objTransaction != null)
                {
                    try { objTransaction.Rollback(); } catch (Exception) { }
                }
                // The connection is closed on every exit where the manager holds a connection
                // object, including the early returns.
                if (objODBManager.objOraclConnection != null)
                    objODBManager.objOraclConnection.Close();
                stringCommandText = null;
                stringResultTemp = null;
                objDataRow = null;
                objDataSet = null;
            }
        }
        #endregion

        #region PAS0301A0_AccountSetup Method
        public OracleParameter[] PAS0301A0_AccountSetup(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // The command text is set before the try so the out value is assigned on every path,
            // including the paths that return null.
            stringCommandText = "PWM0701A0.account_setup";
            try
            {
                // Slot 0 holds the return value and is filled last, while slots 1 to 42 hold the
                // named arguments.
                OracleParameter[] sqlParameter = new OracleParameter[43];
                sqlParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                sqlParameter[1].Value = stringInfo[1];
                sqlParameter[2] = new OracleParameter("p_fiscal_year", OracleDbType.Varchar2);
                sqlParameter[2].Value = objDataRow["fiscal_year"].ToString();
                sqlParameter[3] = new OracleParameter("p_start_date", OracleDbType.Date);
                // An empty start date is sent as a null Date. Otherwise it goes through
                // ConvertToOracleDate, and a failed conversion returns null, which the save loop
                // counts as FAILED. The end date below follows the same rule.
                if (objDataRow["start_date"].ToString() == "")
                    sqlParameter[3].Value = null;
                else
                {
                    sqlParameter[3].Value = objCommonFunction.ConvertToOracleDate(objDataRow["start_date"].ToString(), stringInfo, out stringStatus, out  stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                sqlParameter[4] = new OracleParameter("p_end_date", OracleDbType.Date);
                if (objDataRow["end_date"].ToString() == "")
                    sqlParameter[4].Value = null;
                else
                {
                    sqlParameter[4].Value = objCommonFunction.ConvertToOracleDate(objDataRow["end_date"].ToString(), stringInfo, out stringStatus, out  stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                sqlParameter[5] = new OracleParameter("p_current_batch", OracleDbType.Varchar2);
                sqlParameter[5].Value = objDataRow["current_batch"].ToString();
                sqlParameter[6] = new OracleParameter("p_default_currency", OracleDbType.Varchar2);
                sqlParameter[6].Value = objDataRow["default_currency"].ToString();
                sqlParameter[7] = new OracleParameter("p_auto_posting", OracleDbType.Varchar2);
                sqlParameter[7].Value = objDataRow["auto_posting"].ToString();
                // This method sets nothing in slots 8 to 22. ReferenceFieldInfo receives the array
                // with a starting index of 8, and the next slot set here is 23.
                objCommonFunction.ReferenceFieldInfo(8, objDataRow, stringInfo, sqlParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                sqlParameter[23] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                sqlParameter[23].Value = objDataRow["delmark"].ToString();
                sqlParameter[24] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                // Whatever the row holds, it is always sent with gw status UNSEND and data source
                // APPLICATION.
                sqlParameter[24].Value = "UNSEND";
                sqlParameter[25] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                sqlParameter[25].Value = "APPLICATION";
                // The same pattern applies here: AuditTrialInfo starts at 26, and this method sets
                // nothing in slots 26 to 31.
                objCommonFunction.AuditTrialInfo(26, objDataRow, stringInfo, sqlParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                sqlParameter[32] = new OracleParameter("p_dep_id", OracleDbType.Varchar2);
                sqlParameter[32].Value = objDataRow["dep_id"].ToString();
                sqlParameter[33] = new OracleParameter("p_current_ar_batch", OracleDbType.Varchar2);
                sqlParameter[33].Value = objDataRow["current_ar_batch"].ToString();
                sqlParameter[34] = new OracleParameter("p_current_ap_batch", OracleDbType.Varchar2);
                sqlParameter[34].Value = objDataRow["current_ap_batch"].ToString();
                sqlParameter[35] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                sqlParameter[35].Value = "AccountsSetup";
                sqlParameter[36] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                sqlParameter[36].Value = "Y";
                sqlParameter[37] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                sqlParameter[37].Value = objDataRow["rowid"].ToString();  
                sqlParameter[38] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                // p_commit is N, and the caller commits the whole batch once every row has been
                // saved.
                sqlParameter[38].Value = "N";
                // The three error parameters are InputOutput with sizes 100, 4000 and 4000, so
                // values can be written back into them.
                sqlParameter[39] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                sqlParameter[39].Direction = ParameterDirection.InputOutput;
                sqlParameter[39].Value = stringErrorCode;
                sqlParameter[40] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                sqlParameter[40].Direction = ParameterDirection.InputOutput;
                sqlParameter[40].Value = stringErrorMsg;
                sqlParameter[41] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                sqlParameter[41].Direction = ParameterDirection.InputOutput;
                sqlParameter[41].Value = stringErrorDetails;
                sqlParameter[42] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                // The row's own dml_indicator is passed through with a size of one character.
                sqlParameter[42].Value = objDataRow["dml_indicator"].ToString();
                sqlParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                sqlParameter[0].Direction = ParameterDirection.ReturnValue;
                // SUCCESS is set only after every slot is built. The fresh result array means that
                // any output from ReferenceFieldInfo or AuditTrialInfo is not returned.
                stringStatus = "SUCCESS";
                stringOutputResult = new string[3];
                return sqlParameter;

            }
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
            }

        }
        #endregion

        #region PAS0301A1_GetAccountSetupListsR1V1 Method
        public DataSet PAS0301A1_GetAccountSetupListsR1V1(string stringExpression, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            // intTotal stays 0 unless the p_count output parses as an integer.
            intTotal = 0;
            OracleParameter[] objOracleParameters;
            object objObject;

            DataSet objDataSet;
            string[] stringExpressionList = null;

            try
            {
                objDataSet = new DataSet();
                // An expression containing --- is split into a condition and an order-by and
                // passed to PAS0301A1_GetAccountSetupLists1R1V1. Otherwise the whole expression is
                // the condition and no order is sent.
                if (stringExpression != null && stringExpression.Contains("---"))
                {
                    // Empty pieces are kept, so "---B" gives an empty condition and order B.
                    stringExpressionList = stringExpression.Split(new string[] { "---" }, StringSplitOptions.None);
                    // Example: A---B---C splits into A, B and C, so A becomes the condition and B
                    // the order, and C is ignored. --- alone gives two empty pieces and fails
                    // here. Any split of a string holding --- has at least two pieces, so index 1
                    // always exists.
                    if (stringExpressionList.Any(s => s.Length > 0))
                        objDataSet = PAS0301A1_GetAccountSetupLists1R1V1(stringExpressionList[0], stringExpressionList[1], stringInfo, intRecordFrom, intRecordTo, out intTotal, out stringStatus, out stringOutputResult);
                    else
                    {
                        // On this failure an empty DataSet is returned, not null.
                        stringStatus = "FAILED";
                        stringOutputResult = new string[3];
                        stringOutputResult[1] = "Error in Expression Split Fn.";
                    }
                    return objDataSet;
                }

                objOracleParameters = new OracleParameter[7];
                // The command name and type must be set on the shared manager before
                // GetDataAdapter is called.
                objODBManager._stringCommand = "PWM0701A1.get_account_setup_list";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // This array has no return-value slot, so index 0 is p_be_id.
                objOracleParameters[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameters[0].Value = stringInfo[1];
                // The page bounds are passed unchanged, and nothing checks that intRecordFrom is
                // not above intRecordTo.
                objOracleParameters[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOracleParameters[1].Value = intRecordFrom;
                objOracleParameters[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOracleParameters[2].Value = intRecordTo;
                objOracleParameters[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOracleParameters[3].Value = stringExpression;
                objOracleParameters[4] = new OracleParameter("p_count", OracleDbType.Int32);
                objOracleParameters[4].Direction = ParameterDirection.Output;
                objOracleParameters[4].Value = intTotal;
                objOracleParameters[5] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objOracleParameters[5].Direction = ParameterDirection.Output;
                objOracleParameters[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameters[6].Direction = ParameterDirection.InputOutput;
                objOracleParameters[6].Value = stringErrorMsg;
                objDataSet = objODBManager.GetDataAdapter(objOracleParameters, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                // TryParse sets intTotal to 0 when the output does not parse as an integer.
                Int32.TryParse(objOracleParameters[4].Value.ToString(), out intTotal);
                objOracleParameters = null;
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
                // Nulling the local here does not affect the DataSet that has already been
                // returned.
                objDataSet = null;
            }
        }
        #endregion

        #region PAS0301A1_GetAccountSetupLastRecordR1V1 Method
        /// <summary>
        /// Reads the stored account setup for one fiscal year with get_account_setup_all. The save
        /// path renames the first table of the result to t1 and merges the defaults into it.
        /// </summary>
        public DataSet PAS0301A1_GetAccountSetupLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSetReturn = new DataSet();

            try
            {
                objODBManager._stringCommand = "PWM0701A1.get_account_setup_all";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] sqlParameter = new OracleParameter[8];
                sqlParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2, 950);
                sqlParameter[1].Direction = ParameterDirection.Input;
                sqlParameter[1].Value = stringInfo[1];
                sqlParameter[2] = new OracleParameter("p_fiscal_year", OracleDbType.Varchar2, 950);
                sqlParameter[2].Direction = ParameterDirection.Input;
                sqlParameter[2].Value = stringID;
                sqlParameter[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                // The cursor parameter is InputOutput here, unlike the Output cursor used in the
                // list reads.
                sqlParameter[3].Direction = ParameterDirection.InputOutput;
                sqlParameter[4] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950);
                sqlParameter[4].Direction = ParameterDirection.Input;
                sqlParameter[4].Value = "AccountsSetup";
                sqlParameter[5] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                sqlParameter[5].Direction = ParameterDirection.InputOutput;
                sqlParameter[5].Value = stringErrorCode;
                sqlParameter[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                sqlParameter[6].Direction = ParameterDirection.InputOutput;
                sqlParameter[6].Value = stringErrorMsg;
                sqlParameter[7] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                sqlParameter[7].Direction = ParameterDirection.InputOutput;
                sqlParameter[7].Value = stringErrorDetails;
                sqlParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                sqlParameter[0].Direction = ParameterDirection.ReturnValue;
                // A non-SUCCESS status returns null, so callers must check the status before using
                // the set, as the save path does.
                objDataSetReturn = objODBManager.GetDataAdapter(sqlParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                sqlParameter = null;
                return objDataSetReturn;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                objDataSetReturn = null;
            }
        }
        #endregion

        #region PAS0301A1_GetAccountSetupLists1R1V1 Method
        /// <summary>
        /// This is the same list read as PAS0301A1_GetAccountSetupListsR1V1, with an extra
        /// p_order_by argument at index 4. That argument shifts the count, cursor and error slots
        /// up by one.
        /// </summary>
        public DataSet PAS0301A1_GetAccountSetupLists1R1V1(string stringExpression, string stringOrderby, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            intTotal = 0;
            DataSet objDataSet;

            try
            {
                objDataSet = new DataSet();
                OracleParameter[] objOracleParameters = new OracleParameter[8];
                objODBManager._stringCommand = "PWM0701A1.get_account_setup_list";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                objOracleParameters[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameters[0].Value = stringInfo[1];
                objOracleParameters[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOracleParameters[1].Value = intRecordFrom;
                objOracleParameters[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOracleParameters[2].Value = intRecordTo;
                objOracleParameters[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOracleParameters[3].Value = stringExpression;
                objOracleParameters[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOracleParameters[4].Value = stringOrderby;
                objOracleParameters[5] = new OracleParameter("p_count", OracleDbType.Int32);
                objOracleParameters[5].Direction = ParameterDirection.Output;
                objOracleParameters[5].Value = intTotal;
                objOracleParameters[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objOracleParameters[6].Direction = ParameterDirection.Output;
                objOracleParameters[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameters[7].Direction = ParameterDirection.InputOutput;
                objOracleParameters[7].Value = stringErrorMsg;
                objDataSet = objODBManager.GetDataAdapter(objOracleParameters, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                // p_count is read from index 5 here, not 4, because of the order-by slot.
                Int32.TryParse(objOracleParameters[5].Value.ToString(), out intTotal);
                objOracleParameters = null;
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
                objDataSet = null;
            }
        }
        #endregion

        #endregion

        #endregion
    }
}
#endregion
