/*
 * Looks up list-of-values rows for freight cost items, LSP quotations and their items, cost
 * templates and their items, and LSP storage by calling stored procedures in the PLO0901A6
 * package. Each method puts the procedure name and command type on the shared objODBManager,
 * builds a positional OracleParameter array, and runs it through GetDataAdapter. It then checks
 * the returned status and reads the p_count output into intRecordCount. There are two shapes: list
 * lookups use 11 slots, and item lookups use 15 slots because they add an id, a customer, a
 * currency and a date. Every failure, whether a status other than "SUCCESS" or an exception,
 * returns null, and the out status and result come from GetDataAdapter or from
 * objCommonFunction.Exception.
 */
#region Using Directives

using System;
using System.Data;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;
using Evtaren.G8.ServerEngine;

#endregion

namespace Evtaren.G8CLS.DataProvider.ListOfValues
{
    public partial class clsListOfValues
    {
        #region SourceControl

        // Description: Get Freight Costs Item
        public DataSet PLO0901A6_GetFreightCostsItemR1V1(string stringFRTCSTID, string stringCustomer, string stringFromCurrency,
          DateTime objDateTime, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo,
          out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Callers get either the DataSet from GetDataAdapter or null, so they must test for
            // null; no failure path hands back an empty set.
            DataSet dstReturnValue = new DataSet();
            // Setting the count before try means the out parameter is definitely assigned on every
            // path, the catch included. It stays 0 unless the status check passes and p_count
            // parses.
            intRecordCount = 0;
            try
            {
                // The command name and type are written onto the shared objODBManager, so both
                // must be in place before GetDataAdapter runs; the next lookup on the same manager
                // overwrites them.
                objODBManager._stringCommand = "PLO0901A6.get_freight_cost_items";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Fifteen slots, 0 to 14, each filled below. GetDataAdapter receives them in index
                // order, so an entry's index fixes its position, not the order in which it is
                // assigned.
                OracleParameter[] arrObjOracleParameter = new OracleParameter[15];

                arrObjOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // stringInfo must be non-null with at least two elements. A shorter array throws
                // IndexOutOfRangeException inside try, which ends in the catch and a null result.
                // The whole array also goes to GetDataAdapter and to the exception handler.
                arrObjOracleParameter[1].Value = stringInfo[1];

                arrObjOracleParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                // The four item filters take slots 2 to 5: id, customer, source currency and
                // transaction date. This pushes paging, filter and sort to slots 6 to 9.
                arrObjOracleParameter[2].Value = stringFRTCSTID;

                arrObjOracleParameter[3] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                arrObjOracleParameter[3].Value = stringCustomer;

                arrObjOracleParameter[4] = new OracleParameter("p_from_cur_id", OracleDbType.Varchar2);
                arrObjOracleParameter[4].Value = stringFromCurrency;

                arrObjOracleParameter[5] = new OracleParameter("p_trans_date", OracleDbType.Date);
                // OracleDbType.Date keeps date and time to the second, so any fractional seconds
                // in objDateTime do not reach the procedure.
                arrObjOracleParameter[5].Value = objDateTime;

                arrObjOracleParameter[6] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                // intRecordFrom and intRecordTo mark the page of rows asked for, e.g. 1 and 50 for
                // the first fifty. The values go through unchanged, with no check that from is not
                // above to.
                arrObjOracleParameter[6].Value = intRecordFrom;

                arrObjOracleParameter[7] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                arrObjOracleParameter[7].Value = intRecordTo;

                arrObjOracleParameter[8] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                // Filter and sort text are passed as plain strings to the procedure; nothing here
                // builds or checks them.
                arrObjOracleParameter[8].Value = stringExpression;

                arrObjOracleParameter[9] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                arrObjOracleParameter[9].Value = stringOrderBy;

                // p_count sits at index 10 in the fifteen-slot shape. The TryParse after the call
                // reads that same index, so moving this entry means changing that read as well.
                arrObjOracleParameter[10] = new OracleParameter("p_count", OracleDbType.Int32);
                arrObjOracleParameter[10].Direction = ParameterDirection.Output;
                arrObjOracleParameter[10].Value = intRecordCount;

                // The output ref cursor gets no input value; only its direction is set.
                arrObjOracleParameter[11] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                arrObjOracleParameter[11].Direction = ParameterDirection.Output;

                // The three error parameters are InputOutput: the current values of the shared
                // stringErrorCode, stringErrorMsg and stringErrorDetails fields go in. The size
                // arguments cap what the procedure can write back at 100 characters for the code
                // and 4000 for the message and the details.
                arrObjOracleParameter[12] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                arrObjOracleParameter[12].Direction = ParameterDirection.InputOutput;
                arrObjOracleParameter[12].Value = stringErrorCode;

                arrObjOracleParameter[13] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                arrObjOracleParameter[13].Direction = ParameterDirection.InputOutput;
                arrObjOracleParameter[13].Value = stringErrorMsg;

                arrObjOracleParameter[14] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                arrObjOracleParameter[14].Direction = ParameterDirection.InputOutput;
                arrObjOracleParameter[14].Value = stringErrorDetails;

                // The return-value entry is created last but belongs at index 0, ahead of every
                // input, because the array is handed over in index order.
                arrObjOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                arrObjOracleParameter[0].Direction = ParameterDirection.ReturnValue;

                // GetDataAdapter runs the command with this array and stringInfo and assigns both
                // stringStatus and stringOutputResult.
                dstReturnValue = objODBManager.GetDataAdapter(arrObjOracleParameter, stringInfo, out stringStatus, out stringOutputResult);

                // The string comparison is ordinal and case-sensitive. Only the exact text
                // "SUCCESS" goes on; "Success", an empty string or null all return null with
                // intRecordCount still 0.
                if ("SUCCESS" != stringStatus)
                    return null;

                // The count is converted through its text. For example, "237" gives 237, while
                // text that is not a whole number in int range makes TryParse write 0. If Value
                // were null, ToString would throw and the catch would return null.
                int.TryParse(arrObjOracleParameter[10].Value.ToString(), out intRecordCount);

                return dstReturnValue;
            }
            catch (Exception ex)
            {
                // objCommonFunction.Exception fills stringStatus and stringOutputResult from the
                // exception and stringInfo, so both out parameters are assigned on this path too.
                // The caller sees null plus whatever status that handler sets.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
            }
        }

        // Description: Get Lsp Quotations
        public DataSet PLO0901A6_GetLspQuotationsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom,
          int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Same flow as the freight item lookup, but without id, customer, currency or date.
            // Only the list-wide filter, sort and page bounds go to get_lsp_quotation.
            DataSet dstReturnValue = new DataSet();
            intRecordCount = 0;
            try
            {
                objODBManager._stringCommand = "PLO0901A6.get_lsp_quotation";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Eleven slots, 0 to 10. Without the four item filters, paging starts at index 2
                // and every later entry moves down by four compared with the item shape.
                OracleParameter[] arrObjOracleParameter = new OracleParameter[11];

                arrObjOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // As in every method here, stringInfo needs at least two elements, or the catch
                // returns null.
                arrObjOracleParameter[1].Value = stringInfo[1];

                arrObjOracleParameter[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                // Page bounds sit at indexes 2 and 3 in this shape, e.g. 51 and 100 for the second
                // page of fifty.
                arrObjOracleParameter[2].Value = intRecordFrom;

                arrObjOracleParameter[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                arrObjOracleParameter[3].Value = intRecordTo;

                arrObjOracleParameter[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                arrObjOracleParameter[4].Value = stringExpression;

                arrObjOracleParameter[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                arrObjOracleParameter[5].Value = stringOrderBy;

                // In the eleven-slot shape p_count is index 6, and the read after the call uses
                // index 6 to match.
                arrObjOracleParameter[6] = new OracleParameter("p_count", OracleDbType.Int32);
                arrObjOracleParameter[6].Direction = ParameterDirection.Output;
                arrObjOracleParameter[6].Value = intRecordCount;

                arrObjOracleParameter[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                arrObjOracleParameter[7].Direction = ParameterDirection.Output;

                // Error parameters take slots 8 to 10 here, with the same InputOutput direction
                // and size limits as the item shape.
                arrObjOracleParameter[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                arrObjOracleParameter[8].Direction = ParameterDirection.InputOutput;
                arrObjOracleParameter[8].Value = stringErrorCode;

                arrObjOracleParameter[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                arrObjOracleParameter[9].Direction = ParameterDirection.InputOutput;
                arrObjOracleParameter[9].Value = stringErrorMsg;

                arrObjOracleParameter[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                arrObjOracleParameter[10].Direction = ParameterDirection.InputOutput;
                arrObjOracleParameter[10].Value = stringErrorDetails;

                // Index 0 again holds the return value, so all eleven slots are filled before
                // GetDataAdapter sees the array.
                arrObjOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                arrObjOracleParameter[0].Direction = ParameterDirection.ReturnValue;

                dstReturnValue = objODBManager.GetDataAdapter(arrObjOracleParameter, stringInfo, out stringStatus, out stringOutputResult);

                // Any status other than the exact "SUCCESS" returns null and leaves the count at
                // 0.
                if ("SUCCESS" != stringStatus)
                    return null;

                // This reads index 6, the p_count slot of this shape. A non-numeric value gives 0.
                int.TryParse(arrObjOracleParameter[6].Value.ToString(), out intRecordCount);

                return dstReturnValue;
            }
            catch (Exception ex)
            {
                // The handler sets the status and result outputs before the method returns null.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
            }
        }

        // Description: Get Lsp Quotations Item
        public DataSet PLO0901A6_GetLspQuotationsItemLOVR1V1(string stringLSPID, string stringCustomer, string stringFromCurrency, DateTime objDatetime,
          string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo,
          out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Same fifteen-slot shape and order as the freight item lookup, aimed at
            // get_lsp_quotation_items.
            DataSet dstReturnValue = new DataSet();
            intRecordCount = 0;
            try
            {
                objODBManager._stringCommand = "PLO0901A6.get_lsp_quotation_items";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                OracleParameter[] arrObjOracleParameter = new OracleParameter[15];

                arrObjOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                arrObjOracleParameter[1].Value = stringInfo[1];

                arrObjOracleParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                // stringLSPID is passed as p_id, the item filter that the two list-shaped methods
                // lack.
                arrObjOracleParameter[2].Value = stringLSPID;

                arrObjOracleParameter[3] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                arrObjOracleParameter[3].Value = stringCustomer;

                arrObjOracleParameter[4] = new OracleParameter("p_from_cur_id", OracleDbType.Varchar2);
                arrObjOracleParameter[4].Value = stringFromCurrency;

                arrObjOracleParameter[5] = new OracleParameter("p_trans_date", OracleDbType.Date);
                // objDatetime is bound as an Oracle Date, so fractional seconds are dropped.
                arrObjOracleParameter[5].Value = objDatetime;

                arrObjOracleParameter[6] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                arrObjOracleParameter[6].Value = intRecordFrom;

                arrObjOracleParameter[7] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                arrObjOracleParameter[7].Value = intRecordTo;

                arrObjOracleParameter[8] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                arrObjOracleParameter[8].Value = stringExpression;

                arrObjOracleParameter[9] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                arrObjOracleParameter[9].Value = stringOrderBy;

                // p_count is index 10 here, matching the read after the call.
                arrObjOracleParameter[10] = new OracleParameter("p_count", OracleDbType.Int32);
                arrObjOracleParameter[10].Direction = ParameterDirection.Output;
                arrObjOracleParameter[10].Value = intRecordCount;

                arrObjOracleParameter[11] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                arrObjOracleParameter[11].Direction = ParameterDirection.Output;

                arrObjOracleParameter[12] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                arrObjOracleParameter[12].Direction = ParameterDirection.InputOutput;
                arrObjOracleParameter[12].Value = stringErrorCode;

                arrObjOracleParameter[13] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                arrObjOracleParameter[13].Direction = ParameterDirection.InputOutput;
                arrObjOracleParameter[13].Value = stringErrorMsg;

                arrObjOracleParameter[14] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                arrObjOracleParameter[14].Direction = ParameterDirection.InputOutput;
                arrObjOracleParameter[14].Value = stringErrorDetails;

                arrObjOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                arrObjOracleParameter[0].Direction = ParameterDirection.ReturnValue;

                dstReturnValue = objODBManager.GetDataAdapter(arrObjOracleParameter, stringInfo, out stringStatus, out stringOutputResult);

                // Only the exact "SUCCESS" text lets the count be read and the DataSet returned.
                if ("SUCCESS" != stringStatus)
                    return null;

                // Index 10 must stay in step with where p_count is placed above.
                int.TryParse(arrObjOracleParameter[10].Value.ToString(), out intRecordCount);

                return dstReturnValue;
            }
            catch (Exception ex)
            {
                // Exceptions, including a short stringInfo, end here with null and handler-set
                // outputs.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
            }
        }

        // Description: Get Cost Temp Main
        public DataSet PLO0901A6_GetCostTempLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom,
          int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet dstReturnValue = new DataSet();
            intRecordCount = 0;
            try
            {
                // Eleven-slot list lookup against get_cost_temp_lov, laid out like the LSP
                // quotation list.
                objODBManager._stringCommand = "PLO0901A6.get_cost_temp_lov";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                OracleParameter[] arrObjOracleParameter = new OracleParameter[11];

                // Business-entity id from stringInfo[1] again fills slot 1, ahead of the paging
                // values.
                arrObjOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                arrObjOracleParameter[1].Value = stringInfo[1];

                arrObjOracleParameter[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                arrObjOracleParameter[2].Value = intRecordFrom;

                arrObjOracleParameter[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                arrObjOracleParameter[3].Value = intRecordTo;

                arrObjOracleParameter[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                arrObjOracleParameter[4].Value = stringExpression;

                arrObjOracleParameter[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                arrObjOracleParameter[5].Value = stringOrderBy;

                // p_count at index 6, read back after a successful call.
                arrObjOracleParameter[6] = new OracleParameter("p_count", OracleDbType.Int32);
                arrObjOracleParameter[6].Direction = ParameterDirection.Output;
                arrObjOracleParameter[6].Value = intRecordCount;

                arrObjOracleParameter[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                arrObjOracleParameter[7].Direction = ParameterDirection.Output;

                arrObjOracleParameter[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                arrObjOracleParameter[8].Direction = ParameterDirection.InputOutput;
                arrObjOracleParameter[8].Value = stringErrorCode;

                arrObjOracleParameter[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                arrObjOracleParameter[9].Direction = ParameterDirection.InputOutput;
                arrObjOracleParameter[9].Value = stringErrorMsg;

                arrObjOracleParameter[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                arrObjOracleParameter[10].Direction = ParameterDirection.InputOutput;
                arrObjOracleParameter[10].Value = stringErrorDetails;

                // Return value at index 0 completes the eleven entries.
                arrObjOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                arrObjOracleParameter[0].Direction = ParameterDirection.ReturnValue;

                dstReturnValue = objODBManager.GetDataAdapter(arrObjOracleParameter, stringInfo, out stringStatus, out stringOutputResult);

                if ("SUCCESS" != stringStatus)
                    return null;

                // A missing or non-numeric count yields 0 here, as in the other methods.
                int.TryParse(arrObjOracleParameter[6].Value.ToString(), out intRecordCount);

                return dstReturnValue;
            }
            catch (Exception ex)
            {
                // Failure returns null, with status set by objCommonFunction.Exception.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
            }
        }

        // Description: Get Cost Temp Item
        public DataSet PLO0901A6_GetCostTempItemLOVR1V1(string stringID, string stringCustomer, DateTime objDatetime,
          string stringCurrency, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo,
          out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet dstReturnValue = new DataSet();
            intRecordCount = 0;
            try
            {
                // Fifteen-slot item lookup against get_cost_temp_ite_lov. Its signature takes the
                // date before the currency, but both still go to the same slots as in the other
                // item lookups.
                objODBManager._stringCommand = "PLO0901A6.get_cost_temp_ite_lov";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                OracleParameter[] arrObjOracleParameter = new OracleParameter[15];

                arrObjOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                arrObjOracleParameter[1].Value = stringInfo[1];

                arrObjOracleParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                // stringID is the p_id filter in slot 2.
                arrObjOracleParameter[2].Value = stringID;

                arrObjOracleParameter[3] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                arrObjOracleParameter[3].Value = stringCustomer;

                arrObjOracleParameter[4] = new OracleParameter("p_from_cur_id", OracleDbType.Varchar2);
                // stringCurrency is the fourth argument after the date in the signature, yet it
                // fills slot 4 as p_from_cur_id; swapping slots 4 and 5 would send a string where
                // a Date is expected.
                arrObjOracleParameter[4].Value = stringCurrency;

                arrObjOracleParameter[5] = new OracleParameter("p_trans_date", OracleDbType.Date);
                arrObjOracleParameter[5].Value = objDatetime;

                arrObjOracleParameter[6] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                arrObjOracleParameter[6].Value = intRecordFrom;

                arrObjOracleParameter[7] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                arrObjOracleParameter[7].Value = intRecordTo;

                arrObjOracleParameter[8] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                arrObjOracleParameter[8].Value = stringExpression;

                arrObjOracleParameter[9] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                arrObjOracleParameter[9].Value = stringOrderBy;

                // p_count at index 10, paired with the read after the call.
                arrObjOracleParameter[10] = new OracleParameter("p_count", OracleDbType.Int32);
                arrObjOracleParameter[10].Direction = ParameterDirection.Output;
                arrObjOracleParameter[10].Value = intRecordCount;

                arrObjOracleParameter[11] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                arrObjOracleParameter[11].Direction = ParameterDirection.Output;

                arrObjOracleParameter[12] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                arrObjOracleParameter[12].Direction = ParameterDirection.InputOutput;
                arrObjOracleParameter[12].Value = stringErrorCode;

                arrObjOracleParameter[13] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                arrObjOracleParameter[13].Direction = ParameterDirection.InputOutput;
                arrObjOracleParameter[13].Value = stringErrorMsg;

                arrObjOracleParameter[14] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                arrObjOracleParameter[14].Direction = ParameterDirection.InputOutput;
                arrObjOracleParameter[14].Value = stringErrorDetails;

                arrObjOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                arrObjOracleParameter[0].Direction = ParameterDirection.ReturnValue;

                dstReturnValue = objODBManager.GetDataAdapter(arrObjOracleParameter, stringInfo, out stringStatus, out stringOutputResult);

                // A status other than "SUCCESS" returns null, so the count is not read.
                if ("SUCCESS" != stringStatus)
                    return null;

                // Reads index 10; a count that does not parse becomes 0.
                int.TryParse(arrObjOracleParameter[10].Value.ToString(), out intRecordCount);

                return dstReturnValue;
            }
            catch (Exception ex)
            {
                // The exception path also covers a stringInfo too short for index 1.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
            }
        }

        // Description: Get Lsp Storage 
        public DataSet PLO0901A6_GetLspStorageLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom,
          int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet dstReturnValue = new DataSet();
            intRecordCount = 0;
            try
            {
                // Eleven-slot list lookup against get_lsp_storage_lov, with the same layout as the
                // other two list methods.
                objODBManager._stringCommand = "PLO0901A6.get_lsp_storage_lov";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                OracleParameter[] arrObjOracleParameter = new OracleParameter[11];

                arrObjOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                arrObjOracleParameter[1].Value = stringInfo[1];

                arrObjOracleParameter[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                arrObjOracleParameter[2].Value = intRecordFrom;

                arrObjOracleParameter[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                arrObjOracleParameter[3].Value = intRecordTo;

                arrObjOracleParameter[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                arrObjOracleParameter[4].Value = stringExpression;

                arrObjOracleParameter[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                arrObjOracleParameter[5].Value = stringOrderBy;

                // p_count at index 6; the TryParse below must use the same index.
                arrObjOracleParameter[6] = new OracleParameter("p_count", OracleDbType.Int32);
                arrObjOracleParameter[6].Direction = ParameterDirection.Output;
                arrObjOracleParameter[6].Value = intRecordCount;

                arrObjOracleParameter[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                arrObjOracleParameter[7].Direction = ParameterDirection.Output;

                arrObjOracleParameter[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                arrObjOracleParameter[8].Direction = ParameterDirection.InputOutput;
                arrObjOracleParameter[8].Value = stringErrorCode;

                arrObjOracleParameter[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                arrObjOracleParameter[9].Direction = ParameterDirection.InputOutput;
                arrObjOracleParameter[9].Value = stringErrorMsg;

                arrObjOracleParameter[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                arrObjOracleParameter[10].Direction = ParameterDirection.InputOutput;
                arrObjOracleParameter[10].Value = stringErrorDetails;

                arrObjOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                arrObjOracleParameter[0].Direction = ParameterDirection.ReturnValue;

                // The command name set above must still be on objODBManager when this call runs.
                dstReturnValue = objODBManager.GetDataAdapter(arrObjOracleParameter, stringInfo, out stringStatus, out stringOutputResult);

                if ("SUCCESS" != stringStatus)
                    return null;

                // On success the out count is whatever integer text the procedure put in p_count,
                // else 0.
                int.TryParse(arrObjOracleParameter[6].Value.ToString(), out intRecordCount);

                return dstReturnValue;
            }
            catch (Exception ex)
            {
                // As in every method here, the handler fills the status and result outputs and the
                // caller receives null.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
            }
        }
        #endregion
    }
}
