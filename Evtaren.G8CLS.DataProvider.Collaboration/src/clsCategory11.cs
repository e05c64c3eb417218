/*
 * Reads and writes Category 11 records in an Oracle database through stored procedures. A
 * clsOracleDataBaseManager instance handles connections and command execution, and a
 * clsCommonFunction instance fills shared parameter slots and reports exceptions. The two
 * manipulation methods open a connection and start a transaction. Each then turns every changed
 * row of the first DataTable into a parameter array with its matching builder, sends it through
 * SaveData, and commits once after the loop; the R1V20 pair differs from R1V1 only by two extra
 * flag parameters. The list methods page through records by a from/to record range and report a
 * total count, while the last-record method fetches by id. Every method reports its outcome
 * through stringStatus, where "SUCCESS" means success, and returns null when an exception is
 * caught.
 */
using System;
using System.Data;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;
namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    /// <summary>
    /// Holds one database manager and one helper object per instance; every method here sets the
    /// command name, command type or parameter array on that same manager before executing.
    /// </summary>
    public class clsCategory11
    {
        /// <summary>
        /// Shared by every method. The list methods set _stringCommand and _objCommandType on it
        /// before GetDataAdapter, and the manipulation methods set OraclParameters on it before
        /// SaveData.
        /// </summary>
        private clsOracleDataBaseManager objODBManager;
        /// <summary>
        /// Fills the reference-field and audit slots of parameter arrays, and turns caught
        /// exceptions into stringStatus and stringOutputResult.
        /// </summary>
        private clsCommonFunction objCommonFunction;
        private string stringPrimaryID;
        /// <summary>
        /// stringErrorCode, stringErrorMsg and stringErrorDetails are not assigned anywhere in this
        /// class, so the InputOutput error parameters built from them start with a null value.
        /// </summary>
        private string stringErrorCode;
        private string stringErrorMsg;
        private string stringErrorDetails;
        /// <summary>
        /// Both collaborators are created here, so every method can use them from the first call.
        /// </summary>
        public clsCategory11()
        {
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
        }
        ~clsCategory11()
        {
        }
        /// <summary>
        /// Saves, inside one transaction, every row of the first table whose dml_indicator is not
        /// empty, building each row's parameters with PCL0930A0_Category11R1V1. Returns the status
        /// of the last SaveData, or the OpenConnection status when no row qualifies, and null after
        /// an exception.
        /// </summary>
        public string PCL0930_Category11ManipulationR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objOraclTransaction;
            DataRow objRow;
            String Sqlstrint;
            string StringReturnResult = string.Empty;
            bool blnValidation = true;
            try
            {
                // Must succeed before BeginTransaction, which uses the manager's open connection.
                // On failure the method returns that status, and the finally block still disposes
                // the connection.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;
                objOraclTransaction = objODBManager.objOraclConnection.BeginTransaction();
                // A null DataSet, or one with no tables, throws here and ends in the general
                // catch, which returns null.
                for (int intIndex = 0; intIndex < objDataSet.Tables[0].Rows.Count; intIndex++)
                {
                    objRow = objDataSet.Tables[0].Rows[intIndex];
                    // DBNull.ToString() gives an empty string, so rows with a null dml_indicator
                    // are skipped along with rows whose indicator is empty. For example, with
                    // three rows where only the second has a non-empty indicator, SaveData runs
                    // once.
                    if (objRow["dml_indicator"].ToString() != "" && blnValidation)
                    {
                        // The builder's array goes onto the manager, and SaveData is given only
                        // the command text. The status check comes after the assignment, so a
                        // failed build leaves null in OraclParameters and then returns.
                        objODBManager.OraclParameters = PCL0930A0_Category11R1V1(objRow, stringInfo, out Sqlstrint, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return stringStatus;
                        // The first failing row returns its status at once, so later rows are not
                        // sent and Commit is not reached.
                        StringReturnResult = objODBManager.SaveData(Sqlstrint, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return stringStatus;
                    }
                }
                // Runs only after every qualifying row saved with SUCCESS. The builder passes
                // p_commit as N, and this is the only Commit call in the class, made once per
                // call.
                objOraclTransaction.Commit();
                return stringStatus;
            }
            catch (InvalidOperationException objInvalidOperationException)
            {
                // Exception fills stringStatus and stringOutputResult for the caller. The return
                // value here is null, unlike the status string returned on the other paths.
                objCommonFunction.Exception(stringInfo, objInvalidOperationException, out stringStatus, out stringOutputResult);
                objInvalidOperationException = null;
                return null;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // Runs on every path, including the early returns inside the loop and both catch
                // blocks. Setting objDataSet to null changes only this method's parameter
                // variable, not the caller's DataSet.
                objODBManager.DisposeConnection(stringInfo);
                objOraclTransaction = null;
                objRow = null;
                objDataSet = null;
            }
        }
        /// <summary>
        /// Builds the 36-slot parameter array for PCL0930A0.Category_11 from one row and
        /// stringInfo[1]. Slot 0 is the return value, and this method fills slots 1 to 3, 19 to 21
        /// and 28 to 35 itself. The helper calls receive start indexes 4 and 22. Returns null, with
        /// the helper's status, if either helper fails.
        /// </summary>
        public OracleParameter[] PCL0930A0_Category11R1V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // The command text is set before the try, so the out parameter is assigned even when
            // building fails.
            stringCommandText = "PCL0930A0.Category_11";
            try
            {
                OracleParameter[] oOraPara = new OracleParameter[36];
                oOraPara[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                oOraPara[1].Value = stringInfo[1];
                oOraPara[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                // Only the id is trimmed; description and the other row values are passed as read.
                oOraPara[2].Value = objDataRow["id"].ToString().Trim();
                oOraPara[3] = new OracleParameter("p_description", OracleDbType.Varchar2);
                oOraPara[3].Value = objDataRow["description"].ToString();
                // ReferenceFieldInfo receives start index 4 and the shared array; this method's
                // own entries resume at slot 19.
                objCommonFunction.ReferenceFieldInfo(4, objDataRow, stringInfo, oOraPara, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                oOraPara[19] = new OracleParameter("p_delmark", OracleDbType.Varchar2);	/*pDelmark*/
                oOraPara[19].Value = objDataRow["delmark"].ToString();
                oOraPara[20] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);	/*pGwStatus*/
                // p_gw_status is always UNSEND and g_data_source always APPLICATION, whatever the
                // row holds.
                oOraPara[20].Value = "UNSEND";
                oOraPara[21] = new OracleParameter("g_data_source", OracleDbType.Varchar2);	/*pDataSource*/
                oOraPara[21].Value = "APPLICATION";

                // AuditTrialInfo receives start index 22; this method's own entries resume at slot
                // 28.
                objCommonFunction.AuditTrialInfo(22, objDataRow, stringInfo, oOraPara, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                oOraPara[28] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                oOraPara[28].Value = "COLLOBORATION";
                oOraPara[29] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                oOraPara[29].Value = "Y";
                oOraPara[30] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                oOraPara[30].Value = objDataRow["rowid"].ToString();
                // p_commit is sent as N. The commit for these rows is the Commit call in the
                // manipulation method, made after all rows are saved.
                oOraPara[31] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                oOraPara[31].Value = "N";
                // The three error parameters are InputOutput with sizes 100, 4000 and 4000, so the
                // procedure can write error text back into them.
                oOraPara[32] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                oOraPara[32].Direction = ParameterDirection.InputOutput;
                oOraPara[32].Value = stringErrorCode;
                oOraPara[33] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                oOraPara[33].Direction = ParameterDirection.InputOutput;
                oOraPara[33].Value = stringErrorMsg;
                oOraPara[34] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                oOraPara[34].Direction = ParameterDirection.InputOutput;
                oOraPara[34].Value = stringErrorDetails;
                // p_dml_indicator has size 1 and carries the same value the manipulation method
                // checked for being non-empty.
                oOraPara[35] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                oOraPara[35].Value = objDataRow["dml_indicator"].ToString();

                // Slot 0 is filled last but still sits first in the array, ahead of every named
                // parameter.
                oOraPara[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                oOraPara[0].Direction = ParameterDirection.ReturnValue;

                // Success is reported only after both helpers returned SUCCESS. stringOutputResult
                // is cleared because the build itself produces no output rows.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return oOraPara;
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
        /// Returns one page of records between intRecordFrom and intRecordTo, with the total count
        /// in intTotal. An expression containing "---" is handed to
        /// PCL0930A1_GetCategory11Lists1R1V1 as a condition and an order. Otherwise the whole
        /// expression, null included, goes to p_condition in a seven-parameter call that has no
        /// p_order_by.
        /// </summary>
        public DataSet PCL0930A1_GetCategory11ListsR1V1(String stringExpression, String[] stringInfo
            , Int32 intRecordFrom, Int32 intRecordTo, out Int32 intTotal, out String stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] objMySqlParameters;
            DataSet objDataSet = new DataSet();
            // intTotal is set before the try, so it is 0 on every failure path.
            intTotal = 0;
            // GetDataAdapter is passed no command name, so the procedure name and command type
            // must already be on the manager.
            objODBManager._stringCommand = "PCL0930A1.get_Category_11_lists";
            objODBManager._objCommandType = CommandType.StoredProcedure;
            string[] expressionarray = null;
            try
            {
                objDataSet = new DataSet();
                if (stringExpression != null && stringExpression.Contains("---"))
                {
                    // The expression has the form "condition---order by". For example,
                    // "a=1---name" gives condition "a=1" and order "name". Empty pieces are
                    // kept, so "---name" gives an empty condition and order "name".
                    expressionarray = stringExpression.Split(new string[] { "---" }, StringSplitOptions.None);
                    // Only the first two pieces are used: "a---b---c" gives condition "a" and
                    // order "b".
                    objDataSet = PCL0930A1_GetCategory11Lists1R1V1(expressionarray[0], expressionarray[1], stringInfo, intRecordFrom, intRecordTo
                    , out intTotal, out stringStatus, out stringOutputResult);
                    return objDataSet;
                }
                objMySqlParameters = new OracleParameter[7];
                objMySqlParameters[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objMySqlParameters[0].Value = stringInfo[1];
                objMySqlParameters[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objMySqlParameters[1].Value = intRecordFrom;
                objMySqlParameters[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objMySqlParameters[2].Value = intRecordTo;
                objMySqlParameters[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objMySqlParameters[3].Value = stringExpression;

                // p_count is an Output parameter; its starting value of 0 is replaced by whatever
                // the procedure writes.
                objMySqlParameters[4] = new OracleParameter("p_count", OracleDbType.Int32);
                objMySqlParameters[4].Direction = ParameterDirection.Output;
                objMySqlParameters[4].Value = intTotal;
                objMySqlParameters[5] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objMySqlParameters[5].Direction = ParameterDirection.Output;
                objMySqlParameters[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objMySqlParameters[6].Direction = ParameterDirection.InputOutput;
                objMySqlParameters[6].Value = stringErrorMsg;

                objDataSet = objODBManager.GetDataAdapter(objMySqlParameters, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                // The count is read back as text. If it does not parse, TryParse leaves intTotal
                // at 0, and the DataSet is still returned.
                int.TryParse(objMySqlParameters[4].Value.ToString(), out intTotal);
                objMySqlParameters = null;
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
                // The return value is evaluated before finally runs, so nulling the local does not
                // change what the caller receives.
                objDataSet = null;
            }
        }
        /// <summary>
        /// Fetches records for one id through PCL0930A1.get_Category_11_all, using the same
        /// error-parameter layout as the save procedure and a return value in slot 0. Returns the
        /// DataSet, or null with the manager's status when GetDataAdapter fails.
        /// </summary>
        public DataSet PCL0930A1_GetCategory11LastRecordR1V1(String stringID, String[] stringInfo
            , out String stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] objMySqlParameters;
            DataSet objDataSet = new DataSet();
            objODBManager._stringCommand = "PCL0930A1.get_Category_11_all";
            objODBManager._objCommandType = CommandType.StoredProcedure;
            try
            {
                objMySqlParameters = new OracleParameter[8];
                objMySqlParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2, 950);
                objMySqlParameters[1].Direction = ParameterDirection.Input;
                objMySqlParameters[1].Value = stringInfo[1];
                objMySqlParameters[2] = new OracleParameter("p_id", OracleDbType.Varchar2, 950);
                objMySqlParameters[2].Direction = ParameterDirection.Input;
                objMySqlParameters[2].Value = stringID;
                // The cursor is declared InputOutput here, while the list methods declare theirs
                // as Output.
                objMySqlParameters[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objMySqlParameters[3].Direction = ParameterDirection.InputOutput;
                objMySqlParameters[4] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950);
                objMySqlParameters[4].Direction = ParameterDirection.Input;
                objMySqlParameters[4].Value = "COLLOBORATION";
                objMySqlParameters[5] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objMySqlParameters[5].Direction = ParameterDirection.InputOutput;
                objMySqlParameters[5].Value = stringErrorCode;
                objMySqlParameters[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objMySqlParameters[6].Direction = ParameterDirection.InputOutput;
                objMySqlParameters[6].Value = stringErrorMsg;
                objMySqlParameters[7] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objMySqlParameters[7].Direction = ParameterDirection.InputOutput;
                objMySqlParameters[7].Value = stringErrorDetails;

                // As in the save builders, slot 0 holds the return value and is filled after the
                // others.
                objMySqlParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objMySqlParameters[0].Direction = ParameterDirection.ReturnValue;

                objDataSet = objODBManager.GetDataAdapter(objMySqlParameters, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                objMySqlParameters = null;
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
                // As in the list method, the returned reference was taken before this line runs.
                objDataSet = null;
            }
        }
        /// <summary>
        /// Makes the same paging call as PCL0930A1_GetCategory11ListsR1V1, with p_order_by inserted
        /// after p_condition. This moves p_count to slot 5, p_cursor to 6 and p_error_msg to 7. It
        /// can be called directly or reached through the "---" split.
        /// </summary>
        public DataSet PCL0930A1_GetCategory11Lists1R1V1(String stringExpression, String stringOrderby,String[] stringInfo
            , Int32 intRecordFrom, Int32 intRecordTo, out Int32 intTotal, out String stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] objMySqlParameters;
            DataSet objDataSet = new DataSet();
            intTotal = 0;
            // Set again even when reached from the list method, so a direct call works on its own.
            objODBManager._stringCommand = "PCL0930A1.get_Category_11_lists";
            objODBManager._objCommandType = CommandType.StoredProcedure;
            try
            {
                objMySqlParameters = new OracleParameter[8];
                objMySqlParameters[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objMySqlParameters[0].Value = stringInfo[1];
                objMySqlParameters[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objMySqlParameters[1].Value = intRecordFrom;
                objMySqlParameters[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objMySqlParameters[2].Value = intRecordTo;
                objMySqlParameters[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objMySqlParameters[3].Value = stringExpression;
                objMySqlParameters[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objMySqlParameters[4].Value = stringOrderby;
                objMySqlParameters[5] = new OracleParameter("p_count", OracleDbType.Int32);
                objMySqlParameters[5].Direction = ParameterDirection.Output;
                objMySqlParameters[5].Value = intTotal;
                objMySqlParameters[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objMySqlParameters[6].Direction = ParameterDirection.Output;
                objMySqlParameters[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objMySqlParameters[7].Direction = ParameterDirection.InputOutput;
                objMySqlParameters[7].Value = stringErrorMsg;

                objDataSet = objODBManager.GetDataAdapter(objMySqlParameters, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                // Reads slot 5 here, not slot 4 as in the seven-parameter version.
                int.TryParse(objMySqlParameters[5].Value.ToString(), out intTotal);
                objMySqlParameters = null;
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
                objDataSet = null;
            }
        }
        /// <summary>
        /// Runs the same save loop as PCL0930_Category11ManipulationR1V1, except each row is built
        /// by PCL0930A0_Category11R1V20. Every qualifying row therefore needs hq_required_flag and
        /// outlet_required_flag columns. A row without them makes the builder's catch report the
        /// exception, and the loop then returns that status.
        /// </summary>
        public string PCL0930_Category11ManipulationR1V20(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objOraclTransaction;
            DataRow objRow;
            String Sqlstrint;
            string StringReturnResult = string.Empty;
            bool blnValidation = true;
            try
            {
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;
                objOraclTransaction = objODBManager.objOraclConnection.BeginTransaction();
                for (int intIndex = 0; intIndex < objDataSet.Tables[0].Rows.Count; intIndex++)
                {
                    objRow = objDataSet.Tables[0].Rows[intIndex];
                    if (objRow["dml_indicator"].ToString() != "" && blnValidation)
                    {
                        // A failed build returns here before SaveData, and Commit is not reached.
                        objODBManager.OraclParameters = PCL0930A0_Category11R1V20(objRow, stringInfo, out Sqlstrint, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return stringStatus;
                        StringReturnResult = objODBManager.SaveData(Sqlstrint, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return stringStatus;
                    }
                }
                objOraclTransaction.Commit();
                return stringStatus;
            }
            catch (InvalidOperationException objInvalidOperationException)
            {
                objCommonFunction.Exception(stringInfo, objInvalidOperationException, out stringStatus, out stringOutputResult);
                objInvalidOperationException = null;
                return null;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);
                objOraclTransaction = null;
                objRow = null;
                objDataSet = null;
            }
        }
        /// <summary>
        /// Builds the same parameters as PCL0930A0_Category11R1V1, but in 38 slots. The two flag
        /// parameters take slots 28 and 29, and everything from g_module_name on moves up by two,
        /// so p_dml_indicator is slot 37 here instead of 35.
        /// </summary>
        public OracleParameter[] PCL0930A0_Category11R1V20(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            stringCommandText = "PCL0930A0.Category_11";
            try
            {
                // Slot 37 is the last one filled, so the array needs 38 entries; a smaller array
                // would throw at that assignment and end in the catch.
                OracleParameter[] oOraPara = new OracleParameter[38];
                oOraPara[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                oOraPara[1].Value = stringInfo[1];
                oOraPara[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                oOraPara[2].Value = objDataRow["id"].ToString().Trim();
                oOraPara[3] = new OracleParameter("p_description", OracleDbType.Varchar2);
                oOraPara[3].Value = objDataRow["description"].ToString();
                objCommonFunction.ReferenceFieldInfo(4, objDataRow, stringInfo, oOraPara, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                oOraPara[19] = new OracleParameter("p_delmark", OracleDbType.Varchar2);	/*pDelmark*/
                oOraPara[19].Value = objDataRow["delmark"].ToString();
                oOraPara[20] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);	/*pGwStatus*/
                oOraPara[20].Value = "UNSEND";
                oOraPara[21] = new OracleParameter("g_data_source", OracleDbType.Varchar2);	/*pDataSource*/
                oOraPara[21].Value = "APPLICATION";

                objCommonFunction.AuditTrialInfo(22, objDataRow, stringInfo, oOraPara, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                // Flag values are read from the row as text, so a DBNull flag is sent as an empty
                // string.
                oOraPara[28] = new OracleParameter("p_hq_required_flag", OracleDbType.Varchar2);
                oOraPara[28].Value = objDataRow["hq_required_flag"].ToString();
                oOraPara[29] = new OracleParameter("p_outlet_required_flag", OracleDbType.Varchar2);
                oOraPara[29].Value = objDataRow["outlet_required_flag"].ToString();

                oOraPara[30] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                oOraPara[30].Value = "COLLOBORATION";
                oOraPara[31] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                oOraPara[31].Value = "Y";
                oOraPara[32] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                oOraPara[32].Value = objDataRow["rowid"].ToString();
                oOraPara[33] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                oOraPara[33].Value = "N";
                oOraPara[34] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                oOraPara[34].Direction = ParameterDirection.InputOutput;
                oOraPara[34].Value = stringErrorCode;
                oOraPara[35] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                oOraPara[35].Direction = ParameterDirection.InputOutput;
                oOraPara[35].Value = stringErrorMsg;
                oOraPara[36] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                oOraPara[36].Direction = ParameterDirection.InputOutput;
                oOraPara[36].Value = stringErrorDetails;
                // Same one-character indicator as in the R1V1 builder, now in the last slot.
                oOraPara[37] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                oOraPara[37].Value = objDataRow["dml_indicator"].ToString();

                oOraPara[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                oOraPara[0].Direction = ParameterDirection.ReturnValue;

                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return oOraPara;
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
