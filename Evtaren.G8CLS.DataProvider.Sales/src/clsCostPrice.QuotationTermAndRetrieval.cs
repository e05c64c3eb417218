/*
 * Prepares and runs Oracle stored-procedure calls for quotations and their related cost price,
 * contract, non-storage, deal and paged list data. The write method only builds a parameter array
 * for the quotation-term procedure and hands it back with the command text, so the caller executes
 * it. Each read method first sets the procedure name and command type on objODBManager, then
 * passes its parameters to GetDataAdapter and returns the resulting DataSet. Every method reports
 * its outcome through stringStatus, where the text "SUCCESS" means it worked and any failure
 * returns null. Exceptions are routed to objCommonFunction.Exception, which fills in the status
 * and output result.
 */
using System;
using System.Data;
using Oracle.DataAccess.Client;

namespace Evtaren.G8CLS.DataProvider.Sales
{
    public partial class clsCostPrice
    {
        #region IUD Operation
        /// <summary>
        /// Returns the parameter array for PBL0105A4.quotation_term without running it, and sends
        /// the command text out for the caller to execute. Values come from objDataRow, from
        /// stringInfo and from fixed constants, while two objCommonFunction helpers fill fixed
        /// blocks of slots. It returns null whenever a helper reports a status other than "SUCCESS"
        /// or an exception is caught.
        /// </summary>
        public OracleParameter[] PBL0105A4_QuotationTermRIV1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // This is assigned before the try, so the out parameter already holds the command text
            // on every exit path, including the catch block and the early null returns.
            stringCommandText = "PBL0105A4.quotation_term";

            try
            {
                // Each parameter has a fixed index from 0 to 41. Adding or removing one means
                // changing this size and shifting every later index, including the indexes that
                // are passed to the two helper calls.
                OracleParameter[] objOracleParameter = new OracleParameter[42];

                objOracleParameter[1] = new OracleParameter("p_qtn_be_id", OracleDbType.Varchar2);
                // Reading stringInfo[1] needs an array of at least two elements. A shorter array
                // throws, the catch handles it, and the method returns null.
                objOracleParameter[1].Value = stringInfo[1];

                objOracleParameter[2] = new OracleParameter("p_qtn_id", OracleDbType.Varchar2);
                // A missing column throws and is handled by the catch. A DBNull value turns into
                // an empty string through ToString, so null columns reach the procedure as empty
                // text.
                objOracleParameter[2].Value = objDataRow["qtn_id"].ToString();

                objOracleParameter[3] = new OracleParameter("p_qtnterm_id", OracleDbType.Varchar2);
                objOracleParameter[3].Value = objDataRow["qtnterm_id"].ToString();

                objOracleParameter[4] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objOracleParameter[4].Value = objDataRow["description"].ToString();

                objOracleParameter[5] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objOracleParameter[5].Value = objDataRow["remarks"].ToString();

                objOracleParameter[6] = new OracleParameter("p_trans_status", OracleDbType.Varchar2);
                objOracleParameter[6].Value = objDataRow["trans_status"].ToString();

                // The starting index 7 is passed in. This method assigns nothing in slots 7 to 21,
                // so that range belongs to this call, and the helper also sets stringStatus and
                // stringOutputResult.
                objCommonFunction.ReferenceFieldInfo(7, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);

                // On failure, the status and output result set by the helper are passed straight
                // back to the caller, and the partly built array is thrown away.
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                // p_delmark, p_gw_status and g_data_source always get these fixed values here and
                // never take them from the row.
                objOracleParameter[22] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOracleParameter[22].Value = "N";

                objOracleParameter[23] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOracleParameter[23].Value = "UNSEND";

                objOracleParameter[24] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOracleParameter[24].Value = "APPLICATION";

                // The block starts at index 25. This method sets nothing in slots 25 to 30, so
                // that range belongs to the audit helper, which reports its result through the
                // same two out parameters.
                objCommonFunction.AuditTrialInfo(25, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                // Both the flag and the short description are read from the row. Like the earlier
                // columns, each is sent as a string even when the column holds another type.
                objOracleParameter[31] = new OracleParameter("p_term_flag", OracleDbType.Varchar2);
                objOracleParameter[31].Value = objDataRow["term_flag"].ToString();

                objOracleParameter[32] = new OracleParameter("p_short_description", OracleDbType.Varchar2);
                objOracleParameter[32].Value = objDataRow["short_description"].ToString();

                // The module name is always the fixed text "SALES", the same value that every
                // other method here sends.
                objOracleParameter[33] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOracleParameter[33].Value = "SALES";

                // p_update_id is always "Y". p_rowid comes from the row's "rowid" column, so the
                // row must contain that column.
                objOracleParameter[34] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOracleParameter[34].Value = "Y";

                objOracleParameter[35] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOracleParameter[35].Value = objDataRow["rowid"].ToString();

                // p_commit is always "N" here and is never read from the row.
                objOracleParameter[36] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOracleParameter[36].Value = "N";

                // The three error parameters are InputOutput and have explicit sizes, 100 for the
                // code and 4000 for the message and details. This lets the procedure write text
                // back into them. Each one starts out with the current value of its class field.
                objOracleParameter[37] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[37].Direction = ParameterDirection.InputOutput;
                objOracleParameter[37].Value = stringErrorCode;

                objOracleParameter[38] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[38].Direction = ParameterDirection.InputOutput;
                objOracleParameter[38].Value = stringErrorMsg;

                objOracleParameter[39] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[39].Direction = ParameterDirection.InputOutput;
                objOracleParameter[39].Value = stringErrorDetails;

                // The DML indicator comes from the row as it stands. The method does not check the
                // value before sending it.
                objOracleParameter[40] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2);
                objOracleParameter[40].Value = objDataRow["dml_indicator"].ToString();

                // p_id is an output-only string of up to 50 characters. After the caller executes
                // the command, it can read the procedure's ID from slot 41.
                objOracleParameter[41] = new OracleParameter("p_id", OracleDbType.Varchar2, 50);
                objOracleParameter[41].Direction = ParameterDirection.Output;
                objOracleParameter[41].Value = stringPrimaryID;

                // Slot 0 is filled last but is kept at index 0 as the function's return value.
                // Every other slot was placed from index 1 onward to leave room for it.
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;

                // Success is reported only after every slot has been set and both helpers have
                // returned "SUCCESS". On success the output result is cleared to null.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objOracleParameter;
            }
            catch (Exception ex)
            {
                // The helper sets stringStatus and stringOutputResult from the exception, which
                // satisfies both out parameters before the method returns null.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
        }

        #endregion

        #region Retrieve Operation
        /// <summary>
        /// Fetches data for one quotation ID through PBL0107A7.get_costing_price_all. The business
        /// entity ID comes from stringInfo[1], and the procedure receives four ref cursor
        /// parameters. The method returns whatever DataSet GetDataAdapter builds, or null on a
        /// failed status or an exception.
        /// </summary>
        public DataSet PBL0107A7_GetCostPricesLastRecordR1V1(string stringId, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // This empty DataSet is replaced by the result of GetDataAdapter. Every failure path
            // returns null instead of this object.
            DataSet objDataSet = new DataSet();

            try
            {
                // GetDataAdapter receives only the parameters and stringInfo, so the procedure
                // name and command type travel through these two objODBManager members. Each read
                // method sets both before its own call.
                objODBManager._stringCommand = "PBL0107A7.get_costing_price_all";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // The array has eleven slots: slot 0 for the return value, slots 1 and 2 for the
                // IDs, slots 3 to 6 for cursors, slot 7 for the module name and slots 8 to 10 for
                // error text.
                OracleParameter[] objOracleParameter = new OracleParameter[11];

                objOracleParameter[1] = new OracleParameter("p_qtn_be_id", OracleDbType.Varchar2, 950);
                objOracleParameter[1].Direction = ParameterDirection.Input;
                objOracleParameter[1].Value = stringInfo[1];

                objOracleParameter[2] = new OracleParameter("p_qtn_id", OracleDbType.Varchar2, 950);
                objOracleParameter[2].Direction = ParameterDirection.Input;
                objOracleParameter[2].Value = stringId;

                // The four cursor parameters here are declared InputOutput with size 950, while
                // the other PBL0107A7 methods declare theirs as Output.
                objOracleParameter[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objOracleParameter[3].Direction = ParameterDirection.InputOutput;

                objOracleParameter[4] = new OracleParameter("p_cursor_1", OracleDbType.RefCursor, 950);
                objOracleParameter[4].Direction = ParameterDirection.InputOutput;

                objOracleParameter[5] = new OracleParameter("p_cursor_2", OracleDbType.RefCursor, 950);
                objOracleParameter[5].Direction = ParameterDirection.InputOutput;

                objOracleParameter[6] = new OracleParameter("p_cursor_3", OracleDbType.RefCursor, 950);
                objOracleParameter[6].Direction = ParameterDirection.InputOutput;

                objOracleParameter[7] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950);
                objOracleParameter[7].Direction = ParameterDirection.Input;
                objOracleParameter[7].Value = "SALES";

                // As in the write method, the three error parameters start from the class's error
                // fields and can be written back by the procedure.
                objOracleParameter[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[8].Direction = ParameterDirection.InputOutput;
                objOracleParameter[8].Value = stringErrorCode;

                objOracleParameter[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[9].Direction = ParameterDirection.InputOutput;
                objOracleParameter[9].Value = stringErrorMsg;

                objOracleParameter[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[10].Direction = ParameterDirection.InputOutput;
                objOracleParameter[10].Value = stringErrorDetails;

                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;

                // The status and output result come straight from GetDataAdapter, and any value
                // other than "SUCCESS" makes the method return null.
                objDataSet = objODBManager.GetDataAdapter(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                return objDataSet;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
        }

        /// <summary>
        /// Follows the same pattern for PBL0107A7.get_contract_all. It differs in having three
        /// cursors declared as Output with size 500, so the array has ten slots and the error
        /// parameters sit at indexes 7 to 9.
        /// </summary>
        public DataSet PBL0107A7_GetQuotationLastRecordR1V1(string stringId, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();

            try
            {
                objODBManager._stringCommand = "PBL0107A7.get_contract_all";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Slot 0 is for the return value, slots 1 and 2 for the IDs, slots 3 to 5 for
                // cursors, slot 6 for the module name and slots 7 to 9 for error text.
                OracleParameter[] objOracleParameter = new OracleParameter[10];

                objOracleParameter[1] = new OracleParameter("p_qtn_be_id", OracleDbType.Varchar2, 950);
                objOracleParameter[1].Direction = ParameterDirection.Input;
                objOracleParameter[1].Value = stringInfo[1];

                objOracleParameter[2] = new OracleParameter("p_qtn_id", OracleDbType.Varchar2, 950);
                objOracleParameter[2].Direction = ParameterDirection.Input;
                objOracleParameter[2].Value = stringId;

                objOracleParameter[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOracleParameter[3].Direction = ParameterDirection.Output;

                objOracleParameter[4] = new OracleParameter("p_cursor_1", OracleDbType.RefCursor, 500);
                objOracleParameter[4].Direction = ParameterDirection.Output;

                objOracleParameter[5] = new OracleParameter("p_cursor_2", OracleDbType.RefCursor, 500);
                objOracleParameter[5].Direction = ParameterDirection.Output;

                // This parameter has no size and no direction set, so it keeps the default Input
                // direction and carries the fixed module name.
                objOracleParameter[6] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOracleParameter[6].Value = "SALES";

                objOracleParameter[7] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[7].Direction = ParameterDirection.InputOutput;
                objOracleParameter[7].Value = stringErrorCode;

                objOracleParameter[8] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[8].Direction = ParameterDirection.InputOutput;
                objOracleParameter[8].Value = stringErrorMsg;

                objOracleParameter[9] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[9].Direction = ParameterDirection.InputOutput;
                objOracleParameter[9].Value = stringErrorDetails;

                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;

                // The results are checked the same way as in the cost price method: a status other
                // than "SUCCESS" gives null.
                objDataSet = objODBManager.GetDataAdapter(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                return objDataSet;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
        }

        /// <summary>
        /// Has the same ten-slot layout, cursor settings and status handling as the contract
        /// method. It differs only in calling PBL0107A7.get_non_storage_all.
        /// </summary>
        public DataSet PBL0107A7_GetNonStorageLastRecordR1V1(string stringId, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();

            try
            {
                // The procedure name must be set here because objODBManager still holds whatever
                // name the previous method call set.
                objODBManager._stringCommand = "PBL0107A7.get_non_storage_all";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                OracleParameter[] objOracleParameter = new OracleParameter[10];

                objOracleParameter[1] = new OracleParameter("p_qtn_be_id", OracleDbType.Varchar2, 950);
                objOracleParameter[1].Direction = ParameterDirection.Input;
                objOracleParameter[1].Value = stringInfo[1];

                objOracleParameter[2] = new OracleParameter("p_qtn_id", OracleDbType.Varchar2, 950);
                objOracleParameter[2].Direction = ParameterDirection.Input;
                objOracleParameter[2].Value = stringId;

                objOracleParameter[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOracleParameter[3].Direction = ParameterDirection.Output;

                objOracleParameter[4] = new OracleParameter("p_cursor_1", OracleDbType.RefCursor, 500);
                objOracleParameter[4].Direction = ParameterDirection.Output;

                objOracleParameter[5] = new OracleParameter("p_cursor_2", OracleDbType.RefCursor, 500);
                objOracleParameter[5].Direction = ParameterDirection.Output;

                objOracleParameter[6] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOracleParameter[6].Value = "SALES";

                objOracleParameter[7] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[7].Direction = ParameterDirection.InputOutput;
                objOracleParameter[7].Value = stringErrorCode;

                objOracleParameter[8] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[8].Direction = ParameterDirection.InputOutput;
                objOracleParameter[8].Value = stringErrorMsg;

                objOracleParameter[9] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[9].Direction = ParameterDirection.InputOutput;
                objOracleParameter[9].Value = stringErrorDetails;

                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;

                // Any exception raised inside GetDataAdapter is caught below and goes to the
                // common exception helper.
                objDataSet = objODBManager.GetDataAdapter(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                return objDataSet;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
        }

        /// <summary>
        /// Has the same ten-slot layout and status handling as the contract method, but calls
        /// PBL0107A7.get_deal_all.
        /// </summary>
        public DataSet PBL0107A7_GetDealLastRecordR1V1(string stringId, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();

            try
            {
                // Both the command name and the command type are set again on every call rather
                // than relying on an earlier setting.
                objODBManager._stringCommand = "PBL0107A7.get_deal_all";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                OracleParameter[] objOracleParameter = new OracleParameter[10];

                objOracleParameter[1] = new OracleParameter("p_qtn_be_id", OracleDbType.Varchar2, 950);
                objOracleParameter[1].Direction = ParameterDirection.Input;
                objOracleParameter[1].Value = stringInfo[1];

                objOracleParameter[2] = new OracleParameter("p_qtn_id", OracleDbType.Varchar2, 950);
                objOracleParameter[2].Direction = ParameterDirection.Input;
                objOracleParameter[2].Value = stringId;

                objOracleParameter[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOracleParameter[3].Direction = ParameterDirection.Output;

                objOracleParameter[4] = new OracleParameter("p_cursor_1", OracleDbType.RefCursor, 500);
                objOracleParameter[4].Direction = ParameterDirection.Output;

                objOracleParameter[5] = new OracleParameter("p_cursor_2", OracleDbType.RefCursor, 500);
                objOracleParameter[5].Direction = ParameterDirection.Output;

                objOracleParameter[6] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOracleParameter[6].Value = "SALES";

                objOracleParameter[7] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[7].Direction = ParameterDirection.InputOutput;
                objOracleParameter[7].Value = stringErrorCode;

                objOracleParameter[8] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[8].Direction = ParameterDirection.InputOutput;
                objOracleParameter[8].Value = stringErrorMsg;

                objOracleParameter[9] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[9].Direction = ParameterDirection.InputOutput;
                objOracleParameter[9].Value = stringErrorDetails;

                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;

                // A failed status returns null. The caller then reads the reason from stringStatus
                // and stringOutputResult.
                objDataSet = objODBManager.GetDataAdapter(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                return objDataSet;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
        }

        /// <summary>
        /// Fetches one page of the quotation list through PBL0105A1.get_quotation_list and reports
        /// the total row count through intTotal. The filter expression and sort text are passed
        /// through unchanged as p_condition and p_order_by. The array has no return-value slot, so
        /// the parameters start at index 0.
        /// </summary>
        public DataSet PBL0105A1_GetCostPricesListsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            // intTotal is set before the try, so every failure path returns with a total of 0.
            intTotal = 0;

            try
            {
                DataSet objDataSet = new DataSet();
                OracleParameter[] objOracleParameter = new OracleParameter[8];

                objODBManager._stringCommand = "PBL0105A1.get_quotation_list";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Unlike the PBL0107A7 methods, slot 0 here holds p_qtn_be_id, because this
                // procedure call takes no return value.
                objOracleParameter[0] = new OracleParameter("p_qtn_be_id", OracleDbType.Varchar2);
                objOracleParameter[0].Value = stringInfo[1];

                // The record bounds are passed as given. This method does not check that
                // intRecordFrom is no greater than intRecordTo.
                objOracleParameter[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOracleParameter[1].Value = intRecordFrom;

                objOracleParameter[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOracleParameter[2].Value = intRecordTo;

                objOracleParameter[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOracleParameter[3].Value = stringExpression;

                objOracleParameter[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOracleParameter[4].Value = stringOrderBy;

                // p_count is an output integer. It is read back from slot 5 only after
                // GetDataAdapter has succeeded.
                objOracleParameter[5] = new OracleParameter("p_count", OracleDbType.Int32);
                objOracleParameter[5].Direction = ParameterDirection.Output;
                objOracleParameter[5].Value = intTotal;

                // The page rows come back through this single cursor, and the only error output is
                // p_error_msg.
                objOracleParameter[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOracleParameter[6].Direction = ParameterDirection.Output;

                objOracleParameter[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[7].Direction = ParameterDirection.InputOutput;
                objOracleParameter[7].Value = stringErrorMsg;

                objDataSet = objODBManager.GetDataAdapter(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                // The count is converted through its text form. For example, a returned 57 gives
                // "57" and sets intTotal to 57, while text that does not parse as an integer makes
                // TryParse set intTotal to 0.
                int.TryParse(objOracleParameter[5].Value.ToString(), out intTotal);
                return objDataSet;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
        }

        /// <summary>
        /// Has the same paged layout and count handling as the quotation list method, but calls
        /// PBL0105A1.get_storage_contract_list.
        /// </summary>
        public DataSet PBL0105A1_GetStrgContractListsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            intTotal = 0;

            try
            {
                DataSet objDataSet = new DataSet();
                OracleParameter[] objOracleParameter = new OracleParameter[8];

                // objODBManager must be pointed at this procedure before GetDataAdapter runs, or
                // the last command that was set would be used.
                objODBManager._stringCommand = "PBL0105A1.get_storage_contract_list";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                objOracleParameter[0] = new OracleParameter("p_qtn_be_id", OracleDbType.Varchar2);
                objOracleParameter[0].Value = stringInfo[1];

                objOracleParameter[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOracleParameter[1].Value = intRecordFrom;

                objOracleParameter[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOracleParameter[2].Value = intRecordTo;

                objOracleParameter[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOracleParameter[3].Value = stringExpression;

                objOracleParameter[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOracleParameter[4].Value = stringOrderBy;

                objOracleParameter[5] = new OracleParameter("p_count", OracleDbType.Int32);
                objOracleParameter[5].Direction = ParameterDirection.Output;
                objOracleParameter[5].Value = intTotal;

                objOracleParameter[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOracleParameter[6].Direction = ParameterDirection.Output;

                objOracleParameter[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[7].Direction = ParameterDirection.InputOutput;
                objOracleParameter[7].Value = stringErrorMsg;

                objDataSet = objODBManager.GetDataAdapter(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                // intTotal is updated only on success. A failed status returns null and leaves the
                // total at 0, as set at the top of the method.
                int.TryParse(objOracleParameter[5].Value.ToString(), out intTotal);
                return objDataSet;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
        }

        #endregion
    }
}
