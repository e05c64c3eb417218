/*
 * Reads and writes Category_12 records through Oracle stored procedures, using a database manager
 * for connections and calls and a helper for reference fields, audit fields and exception
 * reporting. Saving opens a connection and starts one transaction. For each row of the first table
 * whose dml_indicator is not empty, it builds a 36-slot parameter array and calls the save
 * procedure, committing after the last row. Reading sets the procedure name and command type on
 * the manager, builds a parameter array and asks the manager for a DataSet, copying the row total
 * back when the procedure returns one. Exceptions are caught and turned into stringStatus and
 * stringOutputResult by the helper, and null is returned.
 */
#region

using System;
using System.Data;
using Evtaren.G8.DbManager;
using Oracle.DataAccess.Client;

#endregion


namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    /// <summary>
    /// Each instance owns one manager and one helper. The read methods store the command name and
    /// type on that manager, so every call sets them again before asking for data.
    /// </summary>
    public class clsCategory12
    {
        #region Declare Local Variables

        private clsOracleDataBaseManager objODBManager;
        private clsCommonFunction objCommonFunction;

        private string stringPrimaryID = string.Empty;
        /// <summary>
        /// These three fields are only assigned here, so they are always empty strings. They only
        /// seed the InputOutput error parameters sent to the procedures.
        /// </summary>
        private string stringErrorCode = string.Empty;
        private string stringErrorMsg = string.Empty;
        private string stringErrorDetails = string.Empty;

        #endregion

        #region Constructor

        public clsCategory12()
        {
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
        }

        ~clsCategory12()
        {
        }

        #endregion

        #region Category_12 Master

        /// <summary>
        /// PCL0931_Category12ManipulationR1V1
        /// </summary>
        /// <param name="objDataSet">DataSet</param>
        /// <param name="stringInfo">stringInfo[] at 0. UserID, 1. BE_ID, 2. SessionID</param>
        /// <param name="stringStatus">SUCCESS or FAILED</param>
        /// <param name="stringOutputResult">string[] if status is FAILED</param>
        /// <returns></returns>
        public string PCL0931_Category12ManipulationR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            try
            {
                // OpenConnection reports through stringStatus. A status other than SUCCESS returns
                // before any transaction exists, and the finally block still disposes the
                // connection.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return stringStatus;

                // One transaction spans all rows. Its Commit is reached only after every marked
                // row has been built and saved with SUCCESS.
                OracleTransaction _objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();
                // If objDataSet has no tables, Tables[0] throws. The general catch below then
                // reports the error and the method returns null.
                for (int intCounter = 0; intCounter < objDataSet.Tables[0].Rows.Count; intCounter++)
                {
                    DataRow objDataRow = objDataSet.Tables[0].Rows[intCounter];

                    // Rows whose dml_indicator is empty are skipped entirely. The indicator's text
                    // is later sent to the procedure as the one-character p_dml_indicator.
                    if (objDataRow["dml_indicator"].ToString() != "")
                    {
                        string _stringCommandText;
                        string _stringData = string.Empty;

                        // The builder's parameters are stored on the manager, and SaveData then
                        // runs the command text the builder returned. For each row the build must
                        // come before the save.
                        objODBManager.OraclParameters = PCL0931A0_Category12R1V1(objDataRow, stringInfo, out _stringCommandText, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;

                        // Any status other than SUCCESS from the save returns at once with that
                        // status. Rows later in the table are not processed.
                        _stringData = objODBManager.SaveData(_stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                    }
                }
                _objOracleTransaction.Commit();
                return stringStatus;
            }
            catch (InvalidOperationException objInvalidOperationException)
            {
                // Both handlers behave the same way. The helper fills stringStatus and
                // stringOutputResult, and the method returns null instead of a status string, so
                // callers should read stringStatus rather than the return value.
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
                // This runs on every exit path, including the early status returns, so the
                // connection opened at the top is disposed on each call.
                objODBManager.DisposeConnection(stringInfo);
            }
        }

        /// <summary>
        /// PCL0931A0_Category12R1V1
        /// </summary>
        /// <param name="objDataRow">DataRow</param>
        /// <param name="stringInfo">stringInfo[] at 0. UserID, 1. BE_ID, 2. SessionID</param>
        /// <param name="stringStatus">SUCCESS or FAILED</param>
        /// <param name="stringOutputResult">string[] if status is FAILED</param>
        /// <returns></returns>
        public OracleParameter[] PCL0931A0_Category12R1V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // The command text is assigned before the try, so the out value is set even when
            // building the parameters fails.
            stringCommandText = "PCL0931A0.Category_12";
            try
            {
                // Slots are filled by index, not in order. Slot 0 holds the return value and is
                // set last. The helpers receive start indexes 4 and 22, and the next slots this
                // method sets after them are 19 and 28.
                OracleParameter[] objOracleParameter = new OracleParameter[36];

                objOracleParameter[1] = new OracleParameter(("p_be_id"), OracleDbType.Varchar2);
                // stringInfo[1] is the BE_ID. An array shorter than two elements throws here and
                // ends in the catch below.
                objOracleParameter[1].Value = stringInfo[1];

                objOracleParameter[2] = new OracleParameter(("p_id"), OracleDbType.Varchar2);
                // The id is trimmed, but description is sent as stored. A row lacking any of the
                // columns read here throws and is reported through the catch.
                objOracleParameter[2].Value = objDataRow["id"].ToString().Trim();

                objOracleParameter[3] = new OracleParameter(("p_description"), OracleDbType.Varchar2);
                objOracleParameter[3].Value = objDataRow["description"].ToString();

                // The reference field helper receives the row, the user info and the array itself,
                // starting at slot 4, and reports its own status.
                objCommonFunction.ReferenceFieldInfo(4, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);

                // When a helper fails, null is returned with the helper's status. The caller
                // checks that status before saving.
                if (stringStatus != "SUCCESS") return null;

                objOracleParameter[19] = new OracleParameter(("p_delmark"), OracleDbType.Varchar2);
                objOracleParameter[19].Value = objDataRow["delmark"].ToString();

                objOracleParameter[20] = new OracleParameter(("p_gw_status"), OracleDbType.Varchar2);
                // These two values are fixed and do not come from the row.
                objOracleParameter[20].Value = "UNSEND";

                objOracleParameter[21] = new OracleParameter(("g_data_source"), OracleDbType.Varchar2);
                objOracleParameter[21].Value = "APPLICATION";

                //Audit Trail Information
                objCommonFunction.AuditTrialInfo(22, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS") return null;

                //Option Parameters
                objOracleParameter[28] = new OracleParameter(("g_module_name"), OracleDbType.Varchar2);
                objOracleParameter[28].Value = "COLLOBORATION";

                objOracleParameter[29] = new OracleParameter(("p_update_id"), OracleDbType.Varchar2);
                // p_update_id is always sent as "Y", whatever the row holds.
                objOracleParameter[29].Value = "Y";

                objOracleParameter[30] = new OracleParameter(("p_rowid"), OracleDbType.Varchar2);
                // The row's rowid column is passed as text.
                objOracleParameter[30].Value = objDataRow["rowid"].ToString();

                objOracleParameter[31] = new OracleParameter(("p_commit"), OracleDbType.Varchar2);
                // p_commit is sent as "N". The calling method commits its own transaction after
                // all rows have been saved.
                objOracleParameter[31].Value = "N";

                // The three error parameters are InputOutput with sizes 100, 4000 and 4000, so the
                // procedure can write back into them. They start from the empty fields.
                objOracleParameter[32] = new OracleParameter(("p_error_code"), OracleDbType.Varchar2, 100);
                objOracleParameter[32].Direction = ParameterDirection.InputOutput;
                objOracleParameter[32].Value = stringErrorCode;

                objOracleParameter[33] = new OracleParameter(("p_error_msg"), OracleDbType.Varchar2, 4000);
                objOracleParameter[33].Direction = ParameterDirection.InputOutput;
                objOracleParameter[33].Value = stringErrorMsg;

                objOracleParameter[34] = new OracleParameter(("p_error_details"), OracleDbType.Varchar2, 4000);
                objOracleParameter[34].Direction = ParameterDirection.InputOutput;
                objOracleParameter[34].Value = stringErrorDetails;

                objOracleParameter[35] = new OracleParameter(("p_dml_indicator"), OracleDbType.Varchar2, 1);
                objOracleParameter[35].Value = objDataRow["dml_indicator"].ToString();

                // The return value takes slot 0 even though it is created last, so it comes first
                // in the array handed to the manager.
                objOracleParameter[0] = new OracleParameter(("returnValue"), OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;

                // Success is set only after all slots have been built, so a null return always
                // comes with a status other than SUCCESS.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objOracleParameter;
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

        #endregion

        #region Category_12 Detail

        #region GetCategory_12ListsR1V1

        /// <summary>
        /// PCL0931A1_GetCategory12ListsR1V1
        /// </summary>
        /// <param name="stringExpression">string</param>
        /// <param name="stringInfo">stringInfo[] at 0. UserID, 1. BE_ID, 2. SessionID</param>
        /// <param name="intRecordFrom">int</param>
        /// <param name="intRecordTo">int</param>
        /// <param name="stringStatus">SUCCESS or FAILED</param>
        /// <param name="stringOutputResult">string[] if status is FAILED</param>
        /// <returns></returns>
        public DataSet PCL0931A1_GetCategory12ListsR1V1(string stringExpression, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] objOracleParameter;
            DataSet _objDataSet = new DataSet();
            intTotal = 0;

            // Both list methods call this same procedure. This path sends seven parameters, and
            // the '---' path sends eight, including p_order_by.
            objODBManager._stringCommand = "PCL0931A1.get_Category_12_lists";
            objODBManager._objCommandType = CommandType.StoredProcedure;

            string[] _stringExpression = null;
            try
            {
                _objDataSet = new DataSet();
                // Text containing "---" is split into a condition and a sort order. For example,
                // "a = 1---description" sends condition "a = 1" and order by "description".
                // Empty parts are kept, so "---description" sends an empty condition with order
                // by "description". Any third part is ignored.
                if (stringExpression != null && stringExpression.Contains("---"))
                {
                    _stringExpression = stringExpression.Split(new[] { "---" }, StringSplitOptions.None);
                    // A '---' split always yields at least two parts, so indexes 0 and 1 exist.
                    // The total, status and result come back through the delegated call's out
                    // parameters.
                    _objDataSet = PCL0931A1_GetCategory12Lists1R1V1(_stringExpression[0], _stringExpression[1], stringInfo, intRecordFrom, intRecordTo, out intTotal, out stringStatus, out stringOutputResult);
                    return _objDataSet;
                }
                else
                {
                    // Without '---', the whole text is sent as p_condition, or null when
                    // stringExpression is null, and no order-by parameter is sent.
                    objOracleParameter = new OracleParameter[7];

                    objOracleParameter[0] = new OracleParameter(("p_be_id"), OracleDbType.Varchar2);
                    // Slot order here differs from the save method: p_be_id is at slot 0 and there
                    // is no return-value parameter.
                    objOracleParameter[0].Value = stringInfo[1];

                    objOracleParameter[1] = new OracleParameter(("p_from_rec_no"), OracleDbType.Int32);
                    objOracleParameter[1].Value = intRecordFrom;

                    objOracleParameter[2] = new OracleParameter(("p_to_rec_no"), OracleDbType.Int32);
                    objOracleParameter[2].Value = intRecordTo;

                    objOracleParameter[3] = new OracleParameter(("p_condition"), OracleDbType.Varchar2);
                    objOracleParameter[3].Value = stringExpression;

                    objOracleParameter[4] = new OracleParameter(("p_count"), OracleDbType.Int32);
                    // p_count is an output. The 0 assigned to intTotal above is only its starting
                    // value.
                    objOracleParameter[4].Direction = ParameterDirection.Output;
                    objOracleParameter[4].Value = intTotal;

                    // The cursor's rows are what GetDataAdapter loads into the returned DataSet.
                    objOracleParameter[5] = new OracleParameter(("p_cursor"), OracleDbType.RefCursor, 500);
                    objOracleParameter[5].Direction = ParameterDirection.Output;

                    objOracleParameter[6] = new OracleParameter(("p_error_msg"), OracleDbType.Varchar2, 4000);
                    objOracleParameter[6].Direction = ParameterDirection.InputOutput;
                    objOracleParameter[6].Value = stringErrorMsg;

                    // GetDataAdapter runs with the command name and type stored on the manager at
                    // the top of this method.
                    _objDataSet = objODBManager.GetDataAdapter(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;

                    // The count is read only after a SUCCESS status. TryParse sets intTotal to 0
                    // when the text is not an integer: "42" gives 42, and an empty value gives 0.
                    int.TryParse(objOracleParameter[4].Value.ToString(), out intTotal);

                    objOracleParameter = null;

                    return _objDataSet;
                }
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // Clearing the local here does not affect the DataSet already handed back as the
                // return value.
                _objDataSet = null;
            }
        }

        #endregion

        #region GetCategory_12LastRecordR1V1

        /// <summary>
        /// PCL0931A1_GetCategory12LastRecordR1V1
        /// </summary>
        /// <param name="stringID">string</param>
        /// <param name="stringInfo">stringInfo[] at 0. UserID, 1. BE_ID, 2. SessionID</param>
        /// <param name="stringStatus">SUCCESS or FAILED</param>
        /// <param name="stringOutputResult">string[] if status is FAILED</param>
        /// <returns></returns>
        public DataSet PCL0931A1_GetCategory12LastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] objOracleParameter;
            DataSet _objDataSet = new DataSet();

            // This fetches by id through a different procedure from the list methods, passing p_id
            // instead of paging and condition parameters.
            objODBManager._stringCommand = "PCL0931A1.get_Category_12_all";
            objODBManager._objCommandType = CommandType.StoredProcedure;
            try
            {
                // Eight slots are used. Slot 0 takes the return value, set last, and slots 1 to 7
                // carry the inputs, the cursor and the error fields.
                objOracleParameter = new OracleParameter[8];

                objOracleParameter[1] = new OracleParameter(("p_be_id"), OracleDbType.Varchar2, 950);
                objOracleParameter[1].Direction = ParameterDirection.Input;
                objOracleParameter[1].Value = stringInfo[1];

                objOracleParameter[2] = new OracleParameter(("p_id"), OracleDbType.Varchar2, 950);
                objOracleParameter[2].Direction = ParameterDirection.Input;
                objOracleParameter[2].Value = stringID;

                objOracleParameter[3] = new OracleParameter(("p_cursor"), OracleDbType.RefCursor, 950);
                // This cursor is InputOutput, while both list methods declare theirs as Output.
                objOracleParameter[3].Direction = ParameterDirection.InputOutput;

                objOracleParameter[4] = new OracleParameter(("g_module_name"), OracleDbType.Varchar2, 950);
                objOracleParameter[4].Direction = ParameterDirection.Input;
                objOracleParameter[4].Value = "COLLOBORATION";

                objOracleParameter[5] = new OracleParameter(("p_error_code"), OracleDbType.Varchar2, 100);
                objOracleParameter[5].Direction = ParameterDirection.InputOutput;
                objOracleParameter[5].Value = stringErrorCode;

                objOracleParameter[6] = new OracleParameter(("p_error_msg"), OracleDbType.Varchar2, 4000);
                objOracleParameter[6].Direction = ParameterDirection.InputOutput;
                objOracleParameter[6].Value = stringErrorMsg;

                objOracleParameter[7] = new OracleParameter(("p_error_details"), OracleDbType.Varchar2, 4000);
                objOracleParameter[7].Direction = ParameterDirection.InputOutput;
                objOracleParameter[7].Value = stringErrorDetails;

                objOracleParameter[0] = new OracleParameter(("returnValue"), OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;

                // Only the DataSet is returned. The error parameters written by the procedure are
                // not copied back to the caller.
                _objDataSet = objODBManager.GetDataAdapter(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);

                // A failure status from the manager returns null, leaving the manager's
                // stringStatus and stringOutputResult for the caller.
                if (stringStatus != "SUCCESS") return null;

                objOracleParameter = null;

                return _objDataSet;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // Setting the local to null here leaves the returned DataSet untouched.
                _objDataSet = null;
            }
        }

        #endregion

        #region GetCategory_12Lists1R1V1

        /// <summary>
        /// PCL0931A1_GetCategory12Lists1R1V1
        /// </summary>
        /// <param name="stringExpression">string</param>
        /// <param name="stringOrderby">string</param>
        /// <param name="stringInfo">stringInfo[] at 0. UserID, 1. BE_ID, 2. SessionID</param>
        /// <param name="intRecordFrom">int</param>
        /// <param name="intRecordTo">int</param>
        /// <param name="stringStatus">SUCCESS or FAILED</param>
        /// <param name="stringOutputResult">string[] if status is FAILED</param>
        /// <returns></returns>
        public DataSet PCL0931A1_GetCategory12Lists1R1V1(string stringExpression, string stringOrderby, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] objOracleParameter;
            DataSet _objDataSet = new DataSet();
            intTotal = 0;

            objODBManager._stringCommand = "PCL0931A1.get_Category_12_lists";
            // The '---' branch of the other list method has already set these two fields, and they
            // are set again here so this method also works when called directly.
            objODBManager._objCommandType = CommandType.StoredProcedure;
            try
            {
                // Adding p_order_by at slot 4 shifts p_count to slot 5 and the cursor to slot 6,
                // compared with the seven-slot call.
                objOracleParameter = new OracleParameter[8];

                objOracleParameter[0] = new OracleParameter(("p_be_id"), OracleDbType.Varchar2);
                objOracleParameter[0].Value = stringInfo[1];

                objOracleParameter[1] = new OracleParameter(("p_from_rec_no"), OracleDbType.Int32);
                objOracleParameter[1].Value = intRecordFrom;

                objOracleParameter[2] = new OracleParameter(("p_to_rec_no"), OracleDbType.Int32);
                objOracleParameter[2].Value = intRecordTo;

                objOracleParameter[3] = new OracleParameter(("p_condition"), OracleDbType.Varchar2);
                objOracleParameter[3].Value = stringExpression;

                objOracleParameter[4] = new OracleParameter(("p_order_by"), OracleDbType.Varchar2);
                // stringOrderby may be empty, for example when the text ends with '---', and it is
                // sent unchanged.
                objOracleParameter[4].Value = stringOrderby;

                objOracleParameter[5] = new OracleParameter(("p_count"), OracleDbType.Int32);
                objOracleParameter[5].Direction = ParameterDirection.Output;
                objOracleParameter[5].Value = intTotal;

                objOracleParameter[6] = new OracleParameter(("p_cursor"), OracleDbType.RefCursor, 500);
                objOracleParameter[6].Direction = ParameterDirection.Output;

                objOracleParameter[7] = new OracleParameter(("p_error_msg"), OracleDbType.Varchar2, 4000);
                objOracleParameter[7].Direction = ParameterDirection.InputOutput;
                objOracleParameter[7].Value = stringErrorMsg;

                _objDataSet = objODBManager.GetDataAdapter(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS") return null;

                // The total is read from slot 5 here, not slot 4, because of the extra order-by
                // parameter. A value that is not an integer gives 0.
                int.TryParse(objOracleParameter[5].Value.ToString(), out intTotal);

                objOracleParameter = null;

                return _objDataSet;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // The caller still receives the DataSet, because the return value was taken before
                // this runs.
                _objDataSet = null;
            }
        }

        #endregion

        #endregion
    }
}
