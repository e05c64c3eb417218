/*
 * Runs Oracle stored procedures for LSP account records: one method saves changed rows, and the
 * others read a paged list, one record's data or an empty result set. The save path opens a
 * connection through the shared database manager and begins a transaction. For each row it builds
 * a parameter array with PBL0102A0_LSPAccounts, passes it to SaveData, and commits once the rows
 * are done; the connection is disposed in finally. The read methods put the procedure name and
 * command type on the manager, fill a parameter array with ref cursors and error slots, and pass
 * it to GetDataAdapter. Each data method reports through stringStatus and stringOutputResult,
 * checked against "SUCCESS", and exceptions go to the common Exception helper and yield null.
 */
using System;
using System.Data;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;
using Evtaren.G8.ServerEngine;

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    /// <summary>
    /// Each instance owns one database manager and one common-function helper. The methods write
    /// command text, command type or parameters onto that manager before using it, so calls on one
    /// instance share those settings.
    /// </summary>
    public class clsLSPAccounts
    {
        /// <summary>
        /// Holds the connection, the current command name and type, and the parameters used by
        /// SaveData and GetDataAdapter.
        /// </summary>
        clsOracleDataBaseManager objODBManager;
        clsCommonFunction objCommonFunction;

        //Error Handling -- START
        private string stringErrorCode;
        /// <summary>
        /// These fields are the starting values of the InputOutput error parameters in each call;
        /// no code in this class assigns them.
        /// </summary>
        private string stringErrorMsg;
        private string stringErrorDetails;
        //Error Handling -- END

        public clsLSPAccounts()
        {
            //Initialize connection params.
            objODBManager = new clsOracleDataBaseManager();

            objCommonFunction = new clsCommonFunction();
        }

        ~clsLSPAccounts()
        {
        }

        /// <summary>
        /// Saves every row of table "t2" whose dml_indicator is not empty and returns the resulting
        /// status, or null after an exception.
        /// </summary>
        public string PBL0102_LSPAccountsManipulationR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objOracleTransaction;

            try
            {
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);

                // On a failed open this returns at once; finally still calls DisposeConnection.
                if (stringStatus != "SUCCESS") return stringStatus;

                // The transaction is begun on the manager's own connection object, the same
                // manager that SaveData runs on.
                objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();

                // A missing "t2" table throws here and ends in the catch block, returning null.
                for (int intLoopCount = 0; (intLoopCount < objDataSet.Tables["t2"].Rows.Count); intLoopCount++)
                {
                    DataRow objDataRow = objDataSet.Tables["t2"].Rows[intLoopCount];

                    // DBNull.ToString() gives an empty string, so rows with a null indicator are
                    // skipped as well as rows with an empty one.
                    if (objDataRow["dml_indicator"].ToString() != "")
                    {
                        // The builder also sets the manager's command type to StoredProcedure and
                        // returns the procedure name through stringCommandText, which SaveData
                        // then runs with these parameters.
                        objODBManager.OraclParameters = PBL0102A0_LSPAccounts(objDataRow, stringInfo, out String stringCommandText, out stringStatus, out stringOutputResult);

                        if (stringStatus != "SUCCESS") return stringStatus;

                        // A failing row returns before Commit is reached.
                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);

                        if (stringStatus != "SUCCESS") return stringStatus;
                    }
                }

                // Commit runs only after every qualifying row has been sent.
                objOracleTransaction.Commit();

                // At this point the status is "SUCCESS": it comes from the last SaveData, or from
                // OpenConnection when no row had an indicator.
                return stringStatus;
            }
            catch (Exception exceptionObj)
            {
                // The helper fills the status and output values; the method then returns null
                // rather than the status.
                objCommonFunction.Exception(stringInfo, exceptionObj, out stringStatus, out stringOutputResult);

                return null;
            }
            finally
            {
                // Runs on every path, including the early returns inside the loop.
                objODBManager.DisposeConnection(stringInfo);
                objOracleTransaction = null;
            }
        }

        /// <summary>
        /// Builds the 39-slot parameter array for one row. Slot 0 is the return value, slots 1 to 6
        /// are key fields, and indexes 7 and 25 are handed to the common helpers. This method next
        /// writes at 22 and 31, so adding a parameter means renumbering every later slot.
        /// </summary>
        public OracleParameter[] PBL0102A0_LSPAccounts(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            stringCommandText = "PBL0102A0.lsp_account";
            // The command type is set on the shared manager, so the following SaveData call uses
            // it.
            objODBManager._objCommandType = CommandType.StoredProcedure;

            try
            {
                OracleParameter[] objParam = new OracleParameter[39];

                objParam[1] = new OracleParameter("p_lspacc_be_id", OracleDbType.Varchar2);
                // The business entity id comes from the caller's stringInfo, not from the row.
                objParam[1].Value = stringInfo[1];

                objParam[2] = new OracleParameter("p_lspacc_id", OracleDbType.Varchar2);
                // Row values go in as strings; a null column becomes an empty string.
                objParam[2].Value = objDataRow["lspacc_id"].ToString();

                objParam[3] = new OracleParameter("p_sl_code", OracleDbType.Varchar2);
                objParam[3].Value = objDataRow["sl_code"].ToString();

                objParam[4] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
                objParam[4].Value = objDataRow["becur_id"].ToString();

                objParam[5] = new OracleParameter("p_gst_allowed", OracleDbType.Varchar2);
                objParam[5].Value = objDataRow["gst_allowed"].ToString();

                objParam[6] = new OracleParameter("p_land_code", OracleDbType.Varchar2);
                objParam[6].Value = objDataRow["land_code"].ToString();

                // The helper writes reference fields starting at slot 7; if it reports failure,
                // this method returns null with the helper's status.
                objCommonFunction.ReferenceFieldInfo(7, objDataRow, stringInfo, objParam, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS") return null;

                // Slots 22 to 24 carry constant values, the same for every row.
                objParam[22] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objParam[22].Value = "N";

                objParam[23] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objParam[23].Value = "UNSEND";

                objParam[24] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objParam[24].Value = "APPLICATION";

                // Audit fields start at slot 25, filled by the helper from the row and stringInfo.
                objCommonFunction.AuditTrialInfo(25, objDataRow, stringInfo, objParam, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS") return null;

                objParam[31] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objParam[31].Value = "COLLABORATION";

                objParam[32] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objParam[32].Value = "Y";

                objParam[33] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objParam[33].Value = objDataRow["rowid"].ToString();

                objParam[34] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                // The procedure gets "N" here; the commit is issued by the caller after all rows.
                objParam[34].Value = "N";

                // The sizes 100 and 4000 set how much text the procedure can hand back in these
                // InputOutput slots.
                objParam[35] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParam[35].Direction = ParameterDirection.InputOutput;
                objParam[35].Value = stringErrorCode;

                objParam[36] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParam[36].Direction = ParameterDirection.InputOutput;
                objParam[36].Value = stringErrorMsg;

                objParam[37] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParam[37].Direction = ParameterDirection.InputOutput;
                objParam[37].Value = stringErrorDetails;

                objParam[38] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2);
                objParam[38].Value = objDataRow["dml_indicator"].ToString();

                // Slot 0 is filled last but stays first in the array, where the return value sits.
                objParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParam[0].Direction = ParameterDirection.ReturnValue;

                // Success is reported only once every slot has been built.
                stringStatus = "SUCCESS";
                stringOutputResult = null;

                return objParam;
            }
            catch (Exception exceptionObj)
            {
                objCommonFunction.Exception(stringInfo, exceptionObj, out stringStatus, out stringOutputResult);

                return null;
            }
            finally
            { }
        }

        /// <summary>
        /// Reads one page of accounts for the entity in stringInfo[1], filtered by stringExpression
        /// and sorted by stringOrderBy. intRecordFrom and intRecordTo go to the procedure as the
        /// page bounds, and intTotal receives the row count from p_count.
        /// </summary>
        public DataSet PBL0102A1_GetLSPAccountsListsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet dtSet = new DataSet();
            // intTotal stays 0 when the call fails or throws.
            intTotal = 0;

            try
            {
                objODBManager._stringCommand = "PBL0102A1.get_lsp_accounts_lists";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                OracleParameter[] objParam = new OracleParameter[8];

                objParam[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParam[0].Value = stringInfo[1];

                objParam[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objParam[1].Value = intRecordFrom;

                objParam[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objParam[2].Value = intRecordTo;

                objParam[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objParam[3].Value = stringExpression;

                objParam[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objParam[4].Value = stringOrderBy;

                objParam[5] = new OracleParameter("p_count", OracleDbType.Int32);
                objParam[5].Direction = ParameterDirection.Output;
                objParam[5].Value = intTotal;

                // The rows come back through this ref cursor, which GetDataAdapter reads into the
                // DataSet.
                objParam[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objParam[6].Direction = ParameterDirection.Output;

                objParam[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParam[7].Direction = ParameterDirection.InputOutput;
                objParam[7].Value = stringErrorMsg;

                dtSet = objODBManager.GetDataAdapter(objParam, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS") return null;

                // The output value is read after the call: "125" gives 125, while a value that
                // does not parse, such as DBNull (empty text), leaves intTotal at 0.
                int.TryParse(objParam[5].Value.ToString(), out intTotal);

                return dtSet;
            }
            catch (Exception exceptionObj)
            {
                objCommonFunction.Exception(stringInfo, exceptionObj, out stringStatus, out stringOutputResult);

                return null;
            }
            finally
            {
                // The return value was already taken before finally runs, so nulling these locals
                // does not affect the DataSet handed back.
                stringOrderBy = null;
                dtSet = null;
            }
        }

        /// <summary>
        /// Reads data for one account, keyed by entity id, account id and SL code, through two ref
        /// cursors. The status is not checked here, so the DataSet from GetDataAdapter is returned
        /// as is, and callers must read stringStatus.
        /// </summary>
        public DataSet PBL0102A1_GetLSPAccountsLastRecordR1V1(string stringLSPAccID, string stringSLCode, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet dtSet = new DataSet();

            try
            {
                objODBManager._stringCommand = "PBL0102A1.get_lsp_accounts_all";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                OracleParameter[] objParam = new OracleParameter[10];

                objParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2, 950);
                objParam[1].Value = stringInfo[1];

                objParam[2] = new OracleParameter("p_lspacc_id", OracleDbType.Varchar2, 950);
                objParam[2].Value = stringLSPAccID;

                objParam[3] = new OracleParameter("p_sl_code", OracleDbType.Varchar2, 950);
                objParam[3].Value = stringSLCode;

                objParam[4] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                // Both cursors are InputOutput; GetDataAdapter fills the DataSet from what they
                // return.
                objParam[4].Direction = ParameterDirection.InputOutput;

                objParam[5] = new OracleParameter("p_cursor_1", OracleDbType.RefCursor, 950);
                objParam[5].Direction = ParameterDirection.InputOutput;

                objParam[6] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950);
                objParam[6].Direction = ParameterDirection.Input;
                objParam[6].Value = "COLLOBORATION";

                objParam[7] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParam[7].Direction = ParameterDirection.InputOutput;
                objParam[7].Value = stringErrorCode;

                objParam[8] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParam[8].Direction = ParameterDirection.InputOutput;
                objParam[8].Value = stringErrorMsg;

                objParam[9] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParam[9].Direction = ParameterDirection.InputOutput;
                objParam[9].Value = stringErrorDetails;

                objParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParam[0].Direction = ParameterDirection.ReturnValue;

                dtSet = objODBManager.GetDataAdapter(objParam, stringInfo, out stringStatus, out stringOutputResult);

                return dtSet;
            }
            catch (Exception exceptionObj)
            {
                objCommonFunction.Exception(stringInfo, exceptionObj, out stringStatus, out stringOutputResult);

                return null;
            }
            finally
            {
                dtSet = null;
            }
        }

        /// <summary>
        /// Calls the empty-record procedure with no key inputs, only the two cursors, the module
        /// name and the error slots. It returns whatever GetDataAdapter produces, without checking
        /// the status.
        /// </summary>
        public DataSet PBL0102A1_GetLSPAccountsEmptyR1V1(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet dtSet = new DataSet();
            OracleParameter[] objParam;

            try
            {
                objODBManager._stringCommand = "PBL0102A1.get_lsp_accounts_empty";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                objParam = new OracleParameter[7];

                objParam[1] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objParam[1].Direction = ParameterDirection.InputOutput;

                objParam[2] = new OracleParameter("p_cursor_1", OracleDbType.RefCursor, 950);
                objParam[2].Direction = ParameterDirection.InputOutput;

                objParam[3] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950);
                objParam[3].Direction = ParameterDirection.Input;
                objParam[3].Value = "COLLOBORATION";

                objParam[4] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParam[4].Direction = ParameterDirection.InputOutput;
                objParam[4].Value = stringErrorCode;

                objParam[5] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParam[5].Direction = ParameterDirection.InputOutput;
                objParam[5].Value = stringErrorMsg;

                objParam[6] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParam[6].Direction = ParameterDirection.InputOutput;
                objParam[6].Value = stringErrorDetails;

                // Slot 0 again holds the return value, set last but kept first in the array.
                objParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParam[0].Direction = ParameterDirection.ReturnValue;

                dtSet = objODBManager.GetDataAdapter(objParam, stringInfo, out stringStatus, out stringOutputResult);

                return dtSet;
            }
            catch (Exception exceptionObj)
            {
                objCommonFunction.Exception(stringInfo, exceptionObj, out stringStatus, out stringOutputResult);

                return null;
            }
            finally
            {
                // Clearing the locals in finally leaves the already returned DataSet reference
                // untouched.
                objParam = null;
                dtSet = null;
            }
        }
    }
}
