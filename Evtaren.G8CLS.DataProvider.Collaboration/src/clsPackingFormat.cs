/*
 * Saves and reads packing format records through Oracle stored procedures. The save path opens a
 * connection and starts a transaction on it. For each row of the first table whose dml_indicator
 * is not empty, it builds a parameter array with PCL1101A0_PackingFormat and passes it to
 * SaveData, committing only after every row succeeds. The two read methods set the manager's
 * command name and type, build their own parameter arrays with a ref cursor, and call
 * GetDataAdapter to get a DataSet back. Each method reports through out stringStatus and
 * stringOutputResult, and exceptions go to the shared exception helper with a null return.
 */
using System;
using System.Data;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    public class clsPackingFormat
    {
        /// <summary>
        /// Shared by all three public methods; the read methods set its _stringCommand and
        /// _objCommandType before each call, so those settings carry over between calls on the same
        /// instance.
        /// </summary>
        private clsOracleDataBaseManager objODBManager;
        /// <summary>
        /// Used for exception reporting and for the ReferenceFieldInfo and AuditTrialInfo calls
        /// that add parameters into an array built here.
        /// </summary>
        private clsCommonFunction objCommonFunction;

        //Common return result variable
        private string stringErrorCode;
        /// <summary>
        /// These three fields are the starting values of the InputOutput error parameters in each
        /// procedure call; nothing shown assigns them, so they start as null.
        /// </summary>
        private string stringErrorMsg;
        private string stringErrorDetails;

        public clsPackingFormat()
        {
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
        }

        ~clsPackingFormat()
        { }

        #region "Packing Format Data Processing - PCL1101"

        /// <summary>
        /// Returns the final status string. With zero rows, or only rows with an empty
        /// dml_indicator, nothing is saved, the empty transaction is committed, and the SUCCESS
        /// status from OpenConnection is returned. Any failing step returns its own status early,
        /// before Commit is reached.
        /// </summary>
        public string PCL1101_PackingFormatManipulationR1V1(DataSet objDataSet, string[] stringInfo,
            out string stringStatus, out string[] stringOutputResult)
        {
            string stringCommandText;
            string stringResult = string.Empty;

            bool boolDecision = true;
            bool boolStatus   = false;

            OracleTransaction objTransaction;
            DataRow objDataRow;

            try
            {
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                // Stops before any transaction exists if the connection could not be opened; the
                // finally block still calls DisposeConnection.
                if (stringStatus != "SUCCESS") return stringStatus;

                // The transaction is committed only after the loop finishes, so an early return or
                // an exception inside the loop skips the commit.
                objTransaction = objODBManager.objOraclConnection.BeginTransaction();

                for (int intCount = 0; intCount < objDataSet.Tables[0].Rows.Count; intCount++)
                {
                    objDataRow = objDataSet.Tables[0].Rows[intCount];

                    // A DBNull dml_indicator converts to an empty string, so such rows are skipped
                    // like blank ones. Example: with indicators 'I', '', 'U', rows 0 and 2 are
                    // saved and row 1 is ignored.
                    if (objDataRow["dml_indicator"].ToString() != "" && boolDecision)
                    {
                        // PCL1101A0.Packing_Format
                        objODBManager.OraclParameters = PCL1101A0_PackingFormat(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;

                        // SaveData receives the command text and the parameter array placed on
                        // OraclParameters just before it; its status decides whether the loop goes
                        // on.
                        stringResult = objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                    }
                }

                objTransaction.Commit();

                return stringStatus;
            }
            catch (InvalidOperationException ex1)
            {
                // The helper fills stringStatus and stringOutputResult, and the method returns
                // null rather than a status, so callers must read stringStatus.
                objCommonFunction.Exception(stringInfo, ex1, out stringStatus, out stringOutputResult);
                ex1 = null;
                return null;
            }
            catch (Exception ex2)
            {
                objCommonFunction.Exception(stringInfo, ex2, out stringStatus, out stringOutputResult);
                ex2 = null;
                return null;
            }
            finally
            {
                // Runs on every path, including the early returns inside the loop, so the
                // connection is released even when the transaction was not committed.
                objODBManager.DisposeConnection(stringInfo);

                objTransaction = null;
                objDataRow     = null;
                stringCommandText = null;
            }
        }

        /// <summary>
        /// Builds the 45-slot parameter array for one row. Slot 0 holds the return value and the
        /// other slots follow the procedure's argument list. Returns null with the helper's status
        /// when a helper call or a conversion fails.
        /// </summary>
        public OracleParameter[] PCL1101A0_PackingFormat(DataRow objDataRow, string[] stringInfo, out string stringCommandText,
            out string stringStatus, out string[] stringOutputResult)
        {
            // Set before the try so this out value is assigned even when the catch path returns
            // null.
            stringCommandText = "PCL1101A0.packing_format";

            try
            {
                OracleParameter[] objOraPara = new OracleParameter[45];

                objOraPara[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraPara[1].Value = stringInfo[1];

                objOraPara[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOraPara[2].Value = objDataRow["id"].ToString();

                objOraPara[3] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objOraPara[3].Value = objDataRow["description"].ToString();

                // p_weight
                objOraPara[4] = new OracleParameter("p_weight", OracleDbType.Double);
                if (objDataRow["weight"].ToString() == "")
                    objOraPara[4].Value = 0;
                else
                    objOraPara[4].Value = Convert.ToDouble(objDataRow["weight"].ToString());

                // p_height
                objOraPara[5] = new OracleParameter("p_height", OracleDbType.Double);
                if (objDataRow["height"].ToString() == "")
                    objOraPara[5].Value = 0;
                else
                    objOraPara[5].Value = Convert.ToDouble(objDataRow["height"].ToString());

                // p_width
                objOraPara[6] = new OracleParameter("p_width", OracleDbType.Double);
                if (objDataRow["width"].ToString() == "")
                    objOraPara[6].Value = 0;
                else
                    objOraPara[6].Value = Convert.ToDouble(objDataRow["width"].ToString());

                // p_length
                objOraPara[7] = new OracleParameter("p_length", OracleDbType.Double);
                if (objDataRow["length"].ToString() == "")
                    objOraPara[7].Value = 0;
                else
                    objOraPara[7].Value = Convert.ToDouble(objDataRow["length"].ToString());

                // p_volume
                objOraPara[8] = new OracleParameter("p_volume", OracleDbType.Double);
                if (objDataRow["volume"].ToString() == "")
                    objOraPara[8].Value = 0;
                else
                    objOraPara[8].Value = Convert.ToDouble(objDataRow["volume"].ToString());

                // p_min_pk_qty
                objOraPara[9] = new OracleParameter("p_min_pk_qty", OracleDbType.Double);
                if (objDataRow["min_pk_qty"].ToString() == "")
                    objOraPara[9].Value = 0;
                else
                    objOraPara[9].Value = Convert.ToDouble(objDataRow["min_pk_qty"].ToString());

                // p_max_pk_qty
                objOraPara[10] = new OracleParameter("p_max_pk_qty", OracleDbType.Double);
                if (objDataRow["max_pk_qty"].ToString() == "")
                    objOraPara[10].Value = 0;
                else
                    objOraPara[10].Value = Convert.ToDouble(objDataRow["max_pk_qty"].ToString());

                // p_maximum_weight
                objOraPara[11] = new OracleParameter("p_maximum_weight", OracleDbType.Double);
                if (objDataRow["maximum_weight"].ToString() == "")
                    objOraPara[11].Value = 0;
                else
                    objOraPara[11].Value = Convert.ToDouble(objDataRow["maximum_weight"].ToString());

                // p_ref_field_1 until 15
                objCommonFunction.ReferenceFieldInfo(12, objDataRow, stringInfo, objOraPara,
                    out stringStatus, out stringOutputResult);
                // ReferenceFieldInfo is given start index 12, and this method assigns nothing from
                // 12 through 26; 27 is the next slot it sets.
                if (stringStatus != "SUCCESS") return null;

                objOraPara[27] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOraPara[27].Value = objDataRow["delmark"].ToString();

                objOraPara[28] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                // p_gw_status is sent as UNSEND and g_data_source as APPLICATION for every row,
                // whatever the row holds.
                objOraPara[28].Value = "UNSEND";

                objOraPara[29] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOraPara[29].Value = "APPLICATION";

                // p_audit_user, p_audit_date, p_audit_terminal, p_audit_programme
                objCommonFunction.AuditTrialInfo(30, objDataRow, stringInfo, objOraPara,
                    out stringStatus, out stringOutputResult);
                // AuditTrialInfo is given start index 30, and this method next assigns 36, so
                // slots 30 to 35 are left to that call.
                if (stringStatus != "SUCCESS") return null;

                objOraPara[36] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraPara[36].Value = "SALES";

                objOraPara[37] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraPara[37].Value = "Y";

                objOraPara[38] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                // Taken as text from the row's rowid column; a DBNull value becomes an empty
                // string.
                objOraPara[38].Value = objDataRow["rowid"].ToString();

                objOraPara[39] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                // p_commit is sent as N; in this class the commit happens in
                // PCL1101_PackingFormatManipulationR1V1 after all rows are saved.
                objOraPara[39].Value = "N";

                objOraPara[40] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraPara[40].Direction = ParameterDirection.InputOutput;
                // The sizes 100 and 4000 set how much text the procedure can return through these
                // InputOutput parameters.
                objOraPara[40].Value = stringErrorCode;

                objOraPara[41] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraPara[41].Direction = ParameterDirection.InputOutput;
                objOraPara[41].Value = stringErrorMsg;

                objOraPara[42] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraPara[42].Direction = ParameterDirection.InputOutput;
                objOraPara[42].Value = stringErrorDetails;

                objOraPara[43] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOraPara[43].Value = objDataRow["dml_indicator"].ToString();

                objOraPara[44] = new OracleParameter("p_id1", OracleDbType.Varchar2, 950);
                // p_id1 is output-only, with room for 950 characters and no input value.
                objOraPara[44].Direction = ParameterDirection.Output;

                // Built last but stored at index 0, so the return value comes before every input
                // in the array.
                objOraPara[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraPara[0].Direction = ParameterDirection.ReturnValue;

                stringStatus = "SUCCESS";
                // A fresh three-element result array goes with the SUCCESS status on a successful
                // build.
                stringOutputResult = new string[3];

                return objOraPara;
            }

            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {}
        }

        #endregion
        
        #region "Get Packing Formats Lists - PCL1102"

        /// <summary>
        /// Fetches one page of packing formats: records intRecordFrom to intRecordTo matching
        /// stringExpression, sorted by stringOrderBy, with the total match count returned in
        /// intTotal. intTotal is set to 0 first so it is assigned on every path, including the null
        /// returns.
        /// </summary>
        public DataSet PCL1102A1_GetPackingFormatListsR1V1(string stringExpression, string stringOrderBy,
            string[] stringInfo, int intRecordFrom, int intRecordTo,
            out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            intTotal = 0;
            DataSet objDataSet;

            try
            {
                objDataSet = new DataSet();
                OracleParameter[] objOraPara = new OracleParameter[8];

                // The command name and type are stored on the shared manager before GetDataAdapter
                // is called, replacing whatever an earlier call set.
                objODBManager._stringCommand = "PCL1101A1.get_packing_formats_lists";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                objOraPara[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraPara[0].Value = stringInfo[1];

                objOraPara[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOraPara[1].Value = intRecordFrom;

                objOraPara[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOraPara[2].Value = intRecordTo;

                objOraPara[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOraPara[3].Value = stringExpression;

                objOraPara[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOraPara[4].Value = stringOrderBy;

                objOraPara[5] = new OracleParameter("p_count", OracleDbType.Int32);
                objOraPara[5].Direction = ParameterDirection.Output;
                // The parameter is output-only, so the initial 0 is not what comes back; the
                // returned value is parsed by the TryParse below.
                objOraPara[5].Value = intTotal;

                objOraPara[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOraPara[6].Direction = ParameterDirection.Output;

                objOraPara[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraPara[7].Direction = ParameterDirection.InputOutput;
                objOraPara[7].Value = stringErrorMsg;

                objDataSet = objODBManager.GetDataAdapter(objOraPara, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                // TryParse leaves intTotal at 0 when the returned text is not an integer, such as
                // an empty value. A count returned as '37' gives 37.
                int.TryParse(objOraPara[5].Value.ToString(), out intTotal);

                objOraPara = null;

                return objDataSet;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            { objDataSet = null; }
        }

        /// <summary>
        /// Fetches the record for one id through get_packing_conditions_all under the COLLABORATION
        /// module name. Returns the DataSet from GetDataAdapter, or null on failure.
        /// </summary>
        public DataSet PCL1102A1_GetPackingFormatLastRecordR1V1 
            (string stringID, string[] stringInfo,
            out string stringStatus, out string[] stringOutputResult)
        {
            // Setting this local to null in the finally block does not affect a DataSet already
            // returned, because the return value is taken before finally runs.
            DataSet objDataSet = new DataSet();
            OracleParameter[] objOraPara;

            try
            {
                objODBManager._stringCommand = "PCL1101A1.get_packing_conditions_all";
                objODBManager._objCommandType = System.Data.CommandType.StoredProcedure;

                objOraPara = new OracleParameter[8];

                objOraPara[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2, 950);
                objOraPara[1].Direction = ParameterDirection.Input;
                objOraPara[1].Value = stringInfo[1];

                objOraPara[2] = new OracleParameter("p_id", OracleDbType.Varchar2, 950);
                objOraPara[2].Direction = ParameterDirection.Input;
                objOraPara[2].Value = stringID;

                objOraPara[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                // Unlike the list query, this method declares the cursor InputOutput rather than
                // Output.
                objOraPara[3].Direction = ParameterDirection.InputOutput;

                objOraPara[4] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950);
                objOraPara[4].Direction = ParameterDirection.Input;
                objOraPara[4].Value = "COLLABORATION";

                objOraPara[5] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraPara[5].Direction = ParameterDirection.InputOutput;
                objOraPara[5].Value = stringErrorCode;

                objOraPara[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraPara[6].Direction = ParameterDirection.InputOutput;
                objOraPara[6].Value = stringErrorMsg;

                objOraPara[7] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraPara[7].Direction = ParameterDirection.InputOutput;
                objOraPara[7].Value = stringErrorDetails;

                // As in the save path, the return value is built last and placed at index 0.
                objOraPara[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraPara[0].Direction = ParameterDirection.ReturnValue;

                objDataSet = objODBManager.GetDataAdapter(objOraPara, stringInfo, out stringStatus, out stringOutputResult);
                // On a failed fetch the method returns null, and the status and result from
                // GetDataAdapter are passed straight out.
                if (stringStatus != "SUCCESS") return null;

                objOraPara = null;

                return objDataSet;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            { objDataSet = null; }
        }
        #endregion
    }
}
