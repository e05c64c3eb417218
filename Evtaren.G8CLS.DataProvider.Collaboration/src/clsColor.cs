/*
 * Color records are written and read through Oracle stored procedures, using a shared database
 * manager and a helper for audit, reference and exception handling. The save method opens a
 * connection, sorts the rows of the first table by DML_INDICATOR and begins a transaction. For
 * each row with an indicator, it builds a parameter array with PCL0911A0_Color and hands it to
 * SaveData, committing only after every row succeeds. The two read methods set the command name
 * and type on the manager, build a parameter array and call GetDataAdapter. Every step reports
 * through an out status that is checked against "SUCCESS", and exceptions go to the helper's
 * Exception method, with null returned.
 */
using System;
using System.Data;
using Oracle.DataAccess.Client;

using Evtaren.G8.ServerEngine;
using Evtaren.G8.DbManager;

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    /// <summary>
    /// Each instance owns one database manager, and every method writes the manager's command,
    /// command type or parameter properties just before the call that consumes them. Calls on the
    /// same instance therefore must not overlap.
    /// </summary>
    public class clsColor
    {
        #region

        /// <summary>
        /// Shared by all methods; its connection, command text and parameter properties are
        /// overwritten on each call.
        /// </summary>
        private clsOracleDataBaseManager objODBManager;
        private clsCommonFunction objCommonFunction;

        /// <summary>
        /// These fields seed the starting values of the InputOutput error parameters in the
        /// builders below.
        /// </summary>
        private string stringErrorCode;
        private string stringErrorMsg;
        private string stringErrorDetails;

        #endregion

        public clsColor()
        {
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
        }

        ~clsColor()
        {
        }

        #region Public Database Access Functions

        #region Collaboration
        /// <summary>
        /// Returns the status of the last step on success, the failing step's status on an early
        /// return, or null if an exception was caught. Expects stringInfo[1] to hold the
        /// business-entity value and table 0 to have a dml_indicator column.
        /// </summary>
        public string PCL0911_ColorManipulationR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            #region
            OracleTransaction obOracleTransaction;
            DataRow objDataRow;
            DataRow[] objDataRowArray = new DataRow[5];
            string stringCommandText;
            int intCounter;
            #endregion

            try
            {
                // An early return here still runs the finally block, so DisposeConnection is
                // called on every path.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;

                // An empty filter selects every row, sorted ascending by the indicator text, so
                // all rows sharing one indicator are sent together; for example, rows marked "U",
                // "D", "U" are processed as D, U, U.
                objDataRowArray = objDataSet.Tables[0].Select("", "DML_INDICATOR ASC");

                // Commit at the end is reached only if every row succeeds, because each failure
                // path returns before it.
                obOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();

                for (intCounter = 0; intCounter < objDataRowArray.Length; intCounter++)
                {
                    objDataRow = objDataRowArray[intCounter];
                    // Rows with an empty indicator are skipped, and so are DBNull values, which
                    // ToString turns into "".
                    if (objDataRow["dml_indicator"].ToString() != "")
                    {
                        // The builder's array must be stored on the manager before SaveData runs,
                        // because SaveData receives only the command text and reads the parameters
                        // from the manager.
                        objODBManager.OraclParameters = PCL0911A0_Color(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;

                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                    }
                }

                obOracleTransaction.Commit();
                // If no row had an indicator, the loop never runs and this returns the "SUCCESS"
                // status set by OpenConnection.
                return stringStatus;
            }
            catch (Exception objException)
            {
                // The helper fills the out status and result, and the method returns null rather
                // than that status.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);

                obOracleTransaction = null;
                objDataRowArray = null;
                objDataRow = null;
                stringCommandText = null;
                intCounter = 0;
            }
        }

        /// <summary>
        /// Builds the 41-entry parameter array for "PCL0911A0.color" from one row. On failure it
        /// returns null, and the out status tells the caller why.
        /// </summary>
        public OracleParameter[] PCL0911A0_Color(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // This is assigned before the try block so that the out parameter is set on every
            // path, including exceptions.
            stringCommandText = "PCL0911A0.color";

            try
            {
                // The method fills indexes 0 to 8, 24 to 26 and 33 to 40 itself. Indexes 9 to 23
                // and 27 to 32 are left to the helper calls, which are given start positions 9 and
                // 27.
                OracleParameter[] objOracleParameterArray = new OracleParameter[41];

                objOracleParameterArray[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // stringInfo must have at least two elements, since index 1 supplies the
                // business-entity value here and in both read methods.
                objOracleParameterArray[1].Value = stringInfo[1];

                objOracleParameterArray[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                // A missing column throws here and is caught below; a DBNull value becomes "".
                objOracleParameterArray[2].Value = objDataRow["id"].ToString();

                objOracleParameterArray[3] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objOracleParameterArray[3].Value = objDataRow["description"].ToString();

                objOracleParameterArray[4] = new OracleParameter("p_serialno_flag", OracleDbType.Varchar2);
                objOracleParameterArray[4].Value = objDataRow["serialno_flag"].ToString();

                objOracleParameterArray[5] = new OracleParameter("p_beseq_id", OracleDbType.Varchar2);
                objOracleParameterArray[5].Value = objDataRow["beseq_id"].ToString();

                objOracleParameterArray[6] = new OracleParameter("p_beseq_trans_type", OracleDbType.Varchar2);
                objOracleParameterArray[6].Value = objDataRow["beseq_trans_type"].ToString();

                objOracleParameterArray[7] = new OracleParameter("p_period", OracleDbType.Varchar2);
                objOracleParameterArray[7].Value = objDataRow["period"].ToString();

                objOracleParameterArray[8] = new OracleParameter("p_stock_type", OracleDbType.Varchar2);
                objOracleParameterArray[8].Value = objDataRow["stock_type"].ToString();

                // Fills the reference-field slots starting at index 9, and a failure there returns
                // null before any later slot is set.
                objCommonFunction.ReferenceFieldInfo(9, objDataRow, stringInfo, objOracleParameterArray, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;


                objOracleParameterArray[24] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOracleParameterArray[24].Value = objDataRow["delmark"].ToString();

                objOracleParameterArray[25] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                // These two values are fixed, whatever the row holds.
                objOracleParameterArray[25].Value = "UNSEND";

                objOracleParameterArray[26] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOracleParameterArray[26].Value = "APPLICATION";

                // Fills the audit slots starting at index 27, between the data-source slot at 26
                // and the module-name slot at 33.
                objCommonFunction.AuditTrialInfo(27, objDataRow, stringInfo, objOracleParameterArray, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objOracleParameterArray[33] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOracleParameterArray[33].Value = "COLLABORATION";

                objOracleParameterArray[34] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOracleParameterArray[34].Value = "Y";

                objOracleParameterArray[35] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOracleParameterArray[35].Value = objDataRow["rowid"].ToString();

                objOracleParameterArray[36] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOracleParameterArray[36].Value = "N";

                // Sized InputOutput parameters let the procedure write back error text of up to
                // 100 or 4000 characters.
                objOracleParameterArray[37] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameterArray[37].Direction = ParameterDirection.InputOutput;
                objOracleParameterArray[37].Value = stringErrorCode;

                objOracleParameterArray[38] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameterArray[38].Direction = ParameterDirection.InputOutput;
                objOracleParameterArray[38].Value = stringErrorMsg;

                objOracleParameterArray[39] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameterArray[39].Direction = ParameterDirection.InputOutput;
                objOracleParameterArray[39].Value = stringErrorDetails;

                // Sized to one character, matching the single-character indicator the save loop
                // sorts and filters on.
                objOracleParameterArray[40] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOracleParameterArray[40].Value = objDataRow["dml_indicator"].ToString();

                #region mandatory information
                // This is created last but stored at index 0, so it still comes first in the
                // array.
                objOracleParameterArray[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameterArray[0].Direction = ParameterDirection.ReturnValue;
                #endregion

                #region
                // Success is set only after every directly assigned slot and both helper calls
                // have completed.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                #endregion

                return objOracleParameterArray;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
            }
        }
        //MD605
        public DataSet PCL0911A1_GetColorListsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {

            #region MD605 Coding
            OracleParameter[] objOracleParameterArray;
            DataSet objDataSet = new DataSet();

            // intTotal is set before the try block, so the out value is 0 on failure or exception.
            intTotal = 0;
            try
            {
                // GetDataAdapter receives only the parameters, so the command name and type must
                // be placed on the manager first.
                objODBManager._stringCommand = "PCL0911A1.get_color_lists";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Create server parameters
                objOracleParameterArray = new OracleParameter[8];

                // Create input parameters
                objOracleParameterArray[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameterArray[0].Value = stringInfo[1];

                objOracleParameterArray[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                // The record range comes from intRecordFrom and intRecordTo, while the filter and
                // ordering are passed to the procedure as plain strings.
                objOracleParameterArray[1].Value = intRecordFrom;

                objOracleParameterArray[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOracleParameterArray[2].Value = intRecordTo;

                objOracleParameterArray[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOracleParameterArray[3].Value = stringExpression;

                objOracleParameterArray[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOracleParameterArray[4].Value = stringOrderBy;

                objOracleParameterArray[5] = new OracleParameter("p_count", OracleDbType.Int32);
                // For an Output parameter the assigned value only initialises the slot; the count
                // is read back after execution.
                objOracleParameterArray[5].Direction = ParameterDirection.Output;
                objOracleParameterArray[5].Value = intTotal;

                // The procedure returns its rows through this output cursor.
                objOracleParameterArray[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOracleParameterArray[6].Direction = ParameterDirection.Output;

                objOracleParameterArray[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameterArray[7].Direction = ParameterDirection.InputOutput;
                objOracleParameterArray[7].Value = stringErrorMsg;

                objDataSet = objODBManager.GetDataAdapter(objOracleParameterArray, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                // If the count value's text is not an integer, TryParse leaves intTotal at 0; for
                // example, a returned "57" gives 57.
                int.TryParse(objOracleParameterArray[5].Value.ToString(), out intTotal);

                // The finally block sets only the local variables to null, so the reference
                // returned here is not affected.
                return objDataSet;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                // Clean Up
                stringOrderBy = null;
                objOracleParameterArray = null;
                objDataSet = null;
                objOracleParameterArray = null;
            }
            #endregion
        }

        /// <summary>
        /// Reads the color records for one id through "PCL0911A1.get_color_all". It returns null on
        /// a failed status or a caught exception.
        /// </summary>
        public DataSet PCL0911A1_GetColorLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            #region
            OracleParameter[] objOracleParameterArray;
            DataSet objDataSet = new DataSet();
            #endregion

            try
            {
                objODBManager._stringCommand = "PCL0911A1.get_color_all";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Create server parameters
                objOracleParameterArray = new OracleParameter[8];

                // Create input parameters
                objOracleParameterArray[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2, 950);
                objOracleParameterArray[1].Direction = ParameterDirection.Input;
                objOracleParameterArray[1].Value = stringInfo[1];

                objOracleParameterArray[2] = new OracleParameter("p_id", OracleDbType.Varchar2, 950);
                objOracleParameterArray[2].Direction = ParameterDirection.Input;
                objOracleParameterArray[2].Value = stringID;

                objOracleParameterArray[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                // Unlike the list query, the cursor here is declared InputOutput.
                objOracleParameterArray[3].Direction = ParameterDirection.InputOutput;

                objOracleParameterArray[4] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950);
                objOracleParameterArray[4].Direction = ParameterDirection.Input;
                objOracleParameterArray[4].Value = "COLLOBORATION";

                objOracleParameterArray[5] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameterArray[5].Direction = ParameterDirection.InputOutput;
                objOracleParameterArray[5].Value = stringErrorCode;

                objOracleParameterArray[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameterArray[6].Direction = ParameterDirection.InputOutput;
                objOracleParameterArray[6].Value = stringErrorMsg;

                objOracleParameterArray[7] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameterArray[7].Direction = ParameterDirection.InputOutput;
                objOracleParameterArray[7].Value = stringErrorDetails;

                objOracleParameterArray[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameterArray[0].Direction = ParameterDirection.ReturnValue;

                // On a non-success status the method returns null, and stringStatus and
                // stringOutputResult are left as GetDataAdapter set them.
                objDataSet = objODBManager.GetDataAdapter(objOracleParameterArray, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                return objDataSet;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                // Clean Up
                objOracleParameterArray = null;
                objDataSet = null;
                objOracleParameterArray = null;
            }
        }
        #endregion

        #endregion
    }
}
