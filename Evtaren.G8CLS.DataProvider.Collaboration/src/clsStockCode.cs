/*
 * Saves and reads stock-code records through Oracle stored procedures, using one database manager
 * and one helper object created per instance. To save, PCL0503_StockCodeManipulationR1V1 opens a
 * connection, sorts the incoming rows by their DML indicator, and for each marked row has
 * PCL0503A0_StockCode build the positional parameter array for "PCL0503A0.stock_code", hands it to
 * the manager and calls SaveData, committing once after the loop. The two read methods set the
 * manager's command name and type and call GetDataAdapter, one for a filtered, paged list with a
 * total count and one for a single id. Each method reports its outcome through stringStatus, where
 * only "SUCCESS" means success, and passes exceptions to the helper's Exception method.
 */
using System;
using System.Data;
using Evtaren.G8.DbManager;
using Oracle.DataAccess.Client;

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    public class clsStockCode
    {
        /// <summary>
        /// Shared by every method of the instance; the read methods overwrite its command name and
        /// type before each call, so settings from an earlier call do not carry over.
        /// </summary>
        clsOracleDataBaseManager objODBManager;
        clsCommonFunction objCommonFunction;
        /// <summary>
        /// Not assigned in this class; they only seed the InputOutput error parameters sent to the
        /// procedures.
        /// </summary>
        string stringErrorCode, stringErrorMsg, stringErrorDetails;

        public clsStockCode()
        {
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
        }

       ~clsStockCode()
        {
        }

        /// <summary>
        /// Saves every row of the first table that has a DML indicator, all under one transaction,
        /// and returns the final status; on an exception it returns null and the status comes only
        /// through the out parameter.
        /// </summary>
        public string PCL0503_StockCodeManipulationR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction trans;
            DataRow objDataRow;
            DataRow[] objDataRows = new DataRow[5];
            string stringCommandText;
            int i;

            try
            {
                // Opened before anything else; if it fails the method returns before a transaction
                // exists, and the finally block still disposes the connection.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;
                // No filter expression, so all rows are taken, ordered by the indicator text
                // ascending; this fixes the order in which rows are sent to the procedure.
                objDataRows = objDataSet.Tables[0].Select("", "DML_INDICATOR ASC");

                // Commit is called only after every marked row has been saved without a
                // non-"SUCCESS" status.
                trans = objODBManager.objOraclConnection.BeginTransaction();

                for (i = 0; i < objDataRows.Length; i++)
                {
                    objDataRow = objDataRows[i];
                    // Rows whose indicator reads as empty text, including DBNull, are left out and
                    // never reach the database.
                    if (objDataRow["dml_indicator"].ToString() != "")
                    {
                        // The parameter array is stored on the manager first, then SaveData runs
                        // with the command text, so the build must come before the save for each
                        // row.
                        objODBManager.OraclParameters = PCL0503A0_StockCode(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        // An early return here or after SaveData skips Commit; the finally block
                        // still disposes the connection.
                        if (stringStatus != "SUCCESS")
                            return stringStatus;

                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return stringStatus;
                    }
                }

                trans.Commit();
                return stringStatus;
            }
            catch (Exception exp)
            {
                objCommonFunction.Exception(stringInfo, exp, out stringStatus, out stringOutputResult);
                exp = null;
                return null;
            }
           finally
            {
                // Runs on success, failure and exception alike, so the connection opened at the
                // start is always passed back to the manager.
                objODBManager.DisposeConnection(stringInfo);
                objDataRows = null;
                trans = null;
                objDataRow = null;
                stringCommandText = null;
                i = 0;
            }
        }

        /// <summary>
        /// Builds the 41-slot parameter array for one row; returns null with a non-"SUCCESS" status
        /// if either helper fails or an exception occurs.
        /// </summary>
        public OracleParameter[] PCL0503A0_StockCode(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Assigned before the try block so the out parameter is set on every path, including
            // the catch.
            stringCommandText = "PCL0503A0.stock_code";
            
            try
            {
                // Slots are positional: 0 is the return value, 1 to 8 come from the row, 9 onward
                // is left to ReferenceFieldInfo up to the next explicit slot 24, and
                // AuditTrialInfo fills from 27 up to slot 33.
                OracleParameter[] objOraclParameters = new OracleParameter[41];

                objOraclParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraclParameters[1].Value = stringInfo[1];

                objOraclParameters[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOraclParameters[2].Value = objDataRow["id"].ToString();

                objOraclParameters[3] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objOraclParameters[3].Value = objDataRow["description"].ToString();

                objOraclParameters[4] = new OracleParameter("p_serialno_flag", OracleDbType.Varchar2);
                objOraclParameters[4].Value =objDataRow["serialno_flag"].ToString();
                 
                objOraclParameters[5] = new OracleParameter("p_beseq_id", OracleDbType.Varchar2);
                objOraclParameters[5].Value = objDataRow["beseq_id"].ToString();

                objOraclParameters[6] = new OracleParameter("p_beseq_trans_type", OracleDbType.Varchar2);
                objOraclParameters[6].Value = objDataRow["beseq_trans_type"].ToString(); 

                objOraclParameters[7] = new OracleParameter("p_period", OracleDbType.Varchar2);
                objOraclParameters[7].Value = objDataRow["period"].ToString();

                objOraclParameters[8] = new OracleParameter("p_stock_type", OracleDbType.Varchar2);
                objOraclParameters[8].Value = objDataRow["stock_type"].ToString(); 

                // Given the starting index 9 and the same array, so it writes its parameters in
                // place.
                objCommonFunction.ReferenceFieldInfo(9, objDataRow, stringInfo, objOraclParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                objOraclParameters[24] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOraclParameters[24].Value = objDataRow["delmark"].ToString();

                objOraclParameters[25] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOraclParameters[25].Value = "UNSEND";

                objOraclParameters[26] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOraclParameters[26].Value = "APPLICATION";

                // Same pattern as above, starting at slot 27.
                objCommonFunction.AuditTrialInfo(27, objDataRow, stringInfo, objOraclParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                objOraclParameters[33] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraclParameters[33].Value = "COLLABORATION";

                objOraclParameters[34] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraclParameters[34].Value = "Y";

                objOraclParameters[35] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOraclParameters[35].Value = objDataRow["rowid"].ToString();
                
                objOraclParameters[36] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                // "N" is passed so the procedure gets this flag, while the commit itself is done
                // by the caller after the loop.
                objOraclParameters[36].Value = "N";

                // InputOutput with a fixed size so the procedure can write back an error code of
                // up to 100 characters.
                objOraclParameters[37] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclParameters[37].Direction = ParameterDirection.InputOutput;
                objOraclParameters[37].Value = stringErrorCode;

                objOraclParameters[38] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclParameters[38].Direction = ParameterDirection.InputOutput;
                objOraclParameters[38].Value = stringErrorMsg;

                objOraclParameters[39] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclParameters[39].Direction = ParameterDirection.InputOutput;
                objOraclParameters[39].Value = stringErrorDetails;

                // Size 1 matches the single-character indicator used to sort and filter rows in
                // the caller.
                objOraclParameters[40] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOraclParameters[40].Value = objDataRow["dml_indicator"].ToString();

                // Created last but kept in slot 0, the first position in the array.
                objOraclParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclParameters[0].Direction = ParameterDirection.ReturnValue;

                stringStatus = "SUCCESS";
                stringOutputResult = null;

                return objOraclParameters;
            }
            catch (Exception exp)
            {
                objCommonFunction.Exception(stringInfo, exp, out stringStatus, out stringOutputResult);
                exp = null;
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Returns one page of stock codes matching stringExpression and stringOrderBy, with the
        /// full match count in intTotal; for example, from 21 to 40 asks the procedure for the
        /// second page of twenty.
        /// </summary>
        public DataSet PCL0503A1_GetStockCodeListsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] objOraclParameters;
            DataSet objDataSet = new DataSet();
            intTotal = 0;
            
            try
            {
                objODBManager._stringCommand = "PCL0503A1.get_stock_code_lists";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Eight slots in the order the procedure takes them, with no return-value slot.
                objOraclParameters = new OracleParameter[8];

                objOraclParameters[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraclParameters[0].Value = stringInfo[1];

                objOraclParameters[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOraclParameters[1].Value = intRecordFrom;

                objOraclParameters[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOraclParameters[2].Value = intRecordTo;

                objOraclParameters[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOraclParameters[3].Value = stringExpression;

                objOraclParameters[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOraclParameters[4].Value = stringOrderBy;

                // Output only; the 0 written here is just the starting value, and the real count
                // is read back after the call.
                objOraclParameters[5] = new OracleParameter("p_count", OracleDbType.Int32);
                objOraclParameters[5].Direction = ParameterDirection.Output;
                objOraclParameters[5].Value = intTotal;

                // The ref cursor is what GetDataAdapter turns into the returned DataSet.
                objOraclParameters[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOraclParameters[6].Direction = ParameterDirection.Output;

                objOraclParameters[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclParameters[7].Direction = ParameterDirection.InputOutput;
                objOraclParameters[7].Value = stringErrorMsg;

                // On a non-"SUCCESS" status the method returns null and intTotal stays 0.
                objDataSet = objODBManager.GetDataAdapter(objOraclParameters, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                // TryParse leaves intTotal at 0 if the returned count cannot be read as an
                // integer, rather than throwing.
                Int32.TryParse(objOraclParameters[5].Value.ToString(), out intTotal);
                return objDataSet;
            }
            catch (Exception exp)
            {
                objCommonFunction.Exception(stringInfo, exp, out stringStatus, out stringOutputResult);
                exp = null;
                return null;
            }
            finally
            {
                // The return value has already been taken, so clearing these locals does not
                // change what the caller gets.
                stringOrderBy = null;
                objOraclParameters = null;
                objDataSet = null;
                objOraclParameters = null;
            }
        }

        /// <summary>
        /// Fetches the stock-code data for one id through "PCL0503A1.get_stock_code_all" and
        /// returns the DataSet from GetDataAdapter.
        /// </summary>
        public DataSet PCL0503A1_GetStockCodeLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] objOraclParameters;
            DataSet objDataSet = new DataSet();

            try
            {
                objODBManager._stringCommand = "PCL0503A1.get_stock_code_all";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Slot 0 is kept for the return value, which is filled last; slots 1 to 7 follow
                // the procedure's argument order.
                objOraclParameters = new OracleParameter[8];

                objOraclParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2, 950);
                objOraclParameters[1].Direction = ParameterDirection.Input;
                objOraclParameters[1].Value = stringInfo[1];

                objOraclParameters[2] = new OracleParameter("p_id", OracleDbType.Varchar2, 950);
                objOraclParameters[2].Direction = ParameterDirection.Input;
                objOraclParameters[2].Value = stringID;

                // The cursor is declared InputOutput here, unlike the Output cursor in the list
                // method.
                objOraclParameters[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objOraclParameters[3].Direction = ParameterDirection.InputOutput;

                objOraclParameters[4] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950);
                objOraclParameters[4].Value ="COLLOBORATION";

                objOraclParameters[5] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclParameters[5].Direction = ParameterDirection.InputOutput;
                objOraclParameters[5].Value = stringErrorCode;

                objOraclParameters[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclParameters[6].Direction = ParameterDirection.InputOutput;
                objOraclParameters[6].Value = stringErrorMsg;

                objOraclParameters[7] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclParameters[7].Direction = ParameterDirection.InputOutput;
                objOraclParameters[7].Value = stringErrorDetails;

                objOraclParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclParameters[0].Direction = ParameterDirection.ReturnValue;

                // The status is passed straight to the caller without being checked, so the
                // DataSet is returned whatever GetDataAdapter reports.
                objDataSet = objODBManager.GetDataAdapter(objOraclParameters, stringInfo, out stringStatus, out stringOutputResult);
                return objDataSet;
            }
            catch (Exception exp)
            {
                objCommonFunction.Exception(stringInfo, exp, out stringStatus, out stringOutputResult);
                exp = null;
                return null;
            }
           finally
            {

                objOraclParameters = null;
                objDataSet = null;
                objOraclParameters = null;
            }

        }

    }
}
