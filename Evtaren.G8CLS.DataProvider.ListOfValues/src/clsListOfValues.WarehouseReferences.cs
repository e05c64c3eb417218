/*
 * Wraps seven stored procedures whose names start with PLO0901A7, each called through the shared
 * objODBManager to return one page of list rows as a DataSet. Every method follows the same path:
 * it stores the procedure name and command type on objODBManager, then builds an OracleParameter
 * array and calls GetDataAdapter. The array holds the return value in slot 0, then the inputs,
 * then p_count, p_cursor and three in-out error fields. The status text that GetDataAdapter writes
 * decides the result: anything other than "SUCCESS" yields null, and otherwise the row count is
 * parsed from p_count. Exceptions go to objCommonFunction.Exception, which fills the status and
 * output results before the method returns null.
 */
using System;
using System.Data;

using Evtaren.G8.DbManager;

using Oracle.DataAccess.Client;

namespace Evtaren.G8CLS.DataProvider.ListOfValues
{
    public partial class clsListOfValues
    {
        /// <summary>
        /// Fetches one page from PLO0901A7.get_qtn_no_lov, filtered by stringExpression and sorted
        /// by stringOrderBy. The only scoping value beyond those is stringInfo[1], so stringInfo
        /// must hold at least two elements; otherwise the index throws and the catch path returns
        /// null.
        /// </summary>
        public DataSet PLO0901A7_GetQuotationNoLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataset = new DataSet();
            // Set before the try so the out parameter is assigned on every exit, including the
            // null returns; a failed call therefore reports 0 records.
            intRecordCount = 0;
            OracleParameter[] paramOut;
            try
            {
                // The command name and type live on the shared objODBManager rather than in the
                // parameter array, so both have to be set here, before GetDataAdapter is called.
                objODBManager._stringCommand = "PLO0901A7.get_qtn_no_lov";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Eleven slots: 0 for the return value, 1 to 5 for inputs, 6 for p_count, 7 for
                // p_cursor and 8 to 10 for the error fields. The indexes fixed here are the ones
                // read back after the call.
                paramOut = new OracleParameter[11];
                paramOut[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // stringInfo[1] supplies p_be_id in every method here; the whole stringInfo array
                // is also handed to GetDataAdapter and to the exception handler.
                paramOut[1].Value = stringInfo[1];
                paramOut[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                // The record window is passed through unchanged, with no check that the start is
                // not greater than the end. For rows 21 to 40 the caller passes 21 and 40.
                paramOut[2].Value = intRecordFrom;
                paramOut[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                paramOut[3].Value = intRecordTo;
                paramOut[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                // stringExpression and stringOrderBy go to the procedure as plain Varchar2 values;
                // this method builds no SQL from them itself.
                paramOut[4].Value = stringExpression;
                paramOut[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                paramOut[5].Value = stringOrderBy;

                // Output only; its value is read back after the call to set intRecordCount, so the
                // count is whatever the procedure reports, not a count of rows in the returned
                // DataSet.
                paramOut[6] = new OracleParameter("p_count", OracleDbType.Int32);
                paramOut[6].Direction = ParameterDirection.Output;
                // The ref cursor is the only result-set parameter in the array, and it is marked
                // Output so the procedure supplies it.
                paramOut[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                paramOut[7].Direction = ParameterDirection.Output;
                // The three error fields are InputOutput, so they are seeded from the class fields
                // stringErrorCode, stringErrorMsg and stringErrorDetails and may come back
                // changed; the size arguments bound the text each can return.
                paramOut[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                paramOut[8].Direction = ParameterDirection.InputOutput;
                paramOut[8].Value = stringErrorCode;
                paramOut[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                paramOut[9].Direction = ParameterDirection.InputOutput;
                paramOut[9].Value = stringErrorMsg;
                paramOut[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                paramOut[10].Direction = ParameterDirection.InputOutput;
                paramOut[10].Value = stringErrorDetails;
                // Created last but stored at index 0, so the return value sits first in the array
                // whatever order the slots are filled in.
                paramOut[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                paramOut[0].Direction = ParameterDirection.ReturnValue;
                // GetDataAdapter assigns stringStatus and stringOutputResult, which is how these
                // out parameters get their values on the normal path.
                objDataset = objODBManager.GetDataAdapter(paramOut, stringInfo, out stringStatus, out stringOutputResult);
                // This is an exact, case-sensitive comparison, so "Success" or "SUCCESS " counts
                // as failure; the method then returns null with intRecordCount still 0.
                if (stringStatus != "SUCCESS")
                    return null;
                // The p_count value is turned to text and parsed. If that text is not a valid
                // integer, TryParse sets intRecordCount to 0 and the DataSet is still returned;
                // text "137" gives 137.
                Int32.TryParse(paramOut[6].Value.ToString(), out intRecordCount);
                return objDataset;
            }
            catch (Exception objException)
            {
                // The handler assigns stringStatus and stringOutputResult, which C# requires of
                // out parameters before the null return below.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // Runs on every exit, including the returns inside try and catch.
                paramOut = null;
            }
        }

        /// <summary>
        /// Follows the same flow as the quotation lookup, with four extra filters placed before the
        /// record window. stringID, stringCountry, stringCountryLocation and stringWarehouse go to
        /// p_bepdtt_id, p_becty_id, p_bectyl_id and p_bedc_id in that order.
        /// </summary>
        public DataSet PLO0901A7_GetUserProductLOVR1V1(string stringID, string stringCountry, string stringCountryLocation, string stringWarehouse, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataset = new DataSet();
            // Zeroed first so the null returns still leave a defined count of 0.
            intRecordCount = 0;
            OracleParameter[] paramOut;
            try
            {
                objODBManager._stringCommand = "PLO0901A7.get_user_product_lov";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Fifteen slots. The four filters push p_count to 10, p_cursor to 11 and the error
                // fields to 12 through 14.
                paramOut = new OracleParameter[15];

                paramOut[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                paramOut[1].Value = stringInfo[1];
                // Filter strings are passed without checks for null or empty values.
                paramOut[2] = new OracleParameter("p_bepdtt_id", OracleDbType.Varchar2);
                paramOut[2].Value = stringID;
                paramOut[3] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
                paramOut[3].Value = stringCountry;
                paramOut[4] = new OracleParameter("p_bectyl_id", OracleDbType.Varchar2);
                paramOut[4].Value = stringCountryLocation;
                paramOut[5] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2);
                paramOut[5].Value = stringWarehouse;
                paramOut[6] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                paramOut[6].Value = intRecordFrom;
                paramOut[7] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                paramOut[7].Value = intRecordTo;
                paramOut[8] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                paramOut[8].Value = stringExpression;
                paramOut[9] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                paramOut[9].Value = stringOrderBy;

                // Output count; the TryParse after the call must read this same index, 10.
                paramOut[10] = new OracleParameter("p_count", OracleDbType.Int32);
                paramOut[10].Direction = ParameterDirection.Output;
                paramOut[11] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                paramOut[11].Direction = ParameterDirection.Output;
                paramOut[12] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                paramOut[12].Direction = ParameterDirection.InputOutput;
                // Seeded from the same class fields as every other method, so values left there by
                // earlier calls are what the procedure receives.
                paramOut[12].Value = stringErrorCode;
                paramOut[13] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                paramOut[13].Direction = ParameterDirection.InputOutput;
                paramOut[13].Value = stringErrorMsg;
                paramOut[14] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                paramOut[14].Direction = ParameterDirection.InputOutput;
                paramOut[14].Value = stringErrorDetails;
                paramOut[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                paramOut[0].Direction = ParameterDirection.ReturnValue;
                // On a status other than SUCCESS the method returns null rather than an empty
                // DataSet, so callers must test for null.
                objDataset = objODBManager.GetDataAdapter(paramOut, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                // Reads slot 10. Adding or removing an input before p_count would require moving
                // this index as well.
                Int32.TryParse(paramOut[10].Value.ToString(), out intRecordCount);

                return objDataset;
            }
            catch (Exception objException)
            {
                // Fills the status outputs from the exception so the caller sees the failure
                // through stringStatus rather than a thrown exception.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                paramOut = null;
            }
        }

        /// <summary>
        /// Uses the same eleven-slot layout as the quotation lookup but calls
        /// PLO0901A7.get_wh_ref_no_lov. Only stringInfo[1], the filter, the sort and the record
        /// window reach the procedure.
        /// </summary>
        public DataSet PLO0901A7_GetGRNWarehouseRefNoLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataset = new DataSet();
            intRecordCount = 0;
            OracleParameter[] paramOut;
            try
            {
                objODBManager._stringCommand = "PLO0901A7.get_wh_ref_no_lov";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                paramOut = new OracleParameter[11];
                paramOut[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // Reading stringInfo[1] throws if the array has fewer than two entries; the catch
                // then returns null with intRecordCount at 0.
                paramOut[1].Value = stringInfo[1];
                paramOut[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                paramOut[2].Value = intRecordFrom;
                paramOut[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                paramOut[3].Value = intRecordTo;
                paramOut[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                paramOut[4].Value = stringExpression;
                paramOut[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                paramOut[5].Value = stringOrderBy;
                // p_count sits at slot 6, the same position as in the quotation lookup, because
                // both have five input slots.
                paramOut[6] = new OracleParameter("p_count", OracleDbType.Int32);
                paramOut[6].Direction = ParameterDirection.Output;
                paramOut[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                paramOut[7].Direction = ParameterDirection.Output;
                paramOut[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                paramOut[8].Direction = ParameterDirection.InputOutput;
                paramOut[8].Value = stringErrorCode;
                paramOut[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                paramOut[9].Direction = ParameterDirection.InputOutput;
                paramOut[9].Value = stringErrorMsg;
                paramOut[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                paramOut[10].Direction = ParameterDirection.InputOutput;
                paramOut[10].Value = stringErrorDetails;
                paramOut[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                paramOut[0].Direction = ParameterDirection.ReturnValue;
                // Both the status and the output results come from GetDataAdapter; nothing else in
                // this method sets them on the normal path.
                objDataset = objODBManager.GetDataAdapter(paramOut, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                // Parsed from slot 6. A non-integer value yields 0 without failing the call.
                Int32.TryParse(paramOut[6].Value.ToString(), out intRecordCount);
                return objDataset;
            }
            catch (Exception objException)
            {
                // Handles any exception from building parameters, from the call or from reading
                // p_count.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                paramOut = null;
            }
        }

        /// <summary>
        /// Lists items for a single reference. stringWarehouse goes to p_bedc_id and stringRefNo to
        /// p_wh_ref_no, ahead of the record window.
        /// </summary>
        public DataSet PLO0901A7_GetGRNWarehouseRefItemLOVR1V1(string stringWarehouse, string stringRefNo, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataset = new DataSet();
            intRecordCount = 0;
            OracleParameter[] paramOut;
            try
            {
                objODBManager._stringCommand = "PLO0901A7.get_whref_item_list";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Thirteen slots: the two extra inputs place p_count at 8, p_cursor at 9 and the
                // error fields at 10 through 12.
                paramOut = new OracleParameter[13];
                paramOut[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                paramOut[1].Value = stringInfo[1];
                paramOut[2] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2);
                paramOut[2].Value = stringWarehouse;
                paramOut[3] = new OracleParameter("p_wh_ref_no", OracleDbType.Varchar2);
                paramOut[3].Value = stringRefNo;
                paramOut[4] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                paramOut[4].Value = intRecordFrom;
                paramOut[5] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                paramOut[5].Value = intRecordTo;
                paramOut[6] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                paramOut[6].Value = stringExpression;
                paramOut[7] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                paramOut[7].Value = stringOrderBy;

                // Output count read back from index 8 after the call.
                paramOut[8] = new OracleParameter("p_count", OracleDbType.Int32);
                paramOut[8].Direction = ParameterDirection.Output;
                paramOut[9] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                paramOut[9].Direction = ParameterDirection.Output;
                paramOut[10] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                paramOut[10].Direction = ParameterDirection.InputOutput;
                paramOut[10].Value = stringErrorCode;
                paramOut[11] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                paramOut[11].Direction = ParameterDirection.InputOutput;
                paramOut[11].Value = stringErrorMsg;
                paramOut[12] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                paramOut[12].Direction = ParameterDirection.InputOutput;
                paramOut[12].Value = stringErrorDetails;
                paramOut[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                paramOut[0].Direction = ParameterDirection.ReturnValue;
                // A non-SUCCESS status skips the count parse entirely, so intRecordCount stays at
                // 0.
                objDataset = objODBManager.GetDataAdapter(paramOut, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                // Must stay in step with the p_count slot above; reading 6 here would return a
                // filter value instead.
                Int32.TryParse(paramOut[8].Value.ToString(), out intRecordCount);
                return objDataset;
            }
            catch (Exception objException)
            {
                // Same exception routing as the other methods; the return below is always null.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                paramOut = null;
            }
        }

        /// <summary>
        /// Filters by customer and warehouse: stringCustomer goes to p_becus_id and stringWarehouse
        /// to p_bedc_id. The layout matches the previous method, with thirteen slots and p_count at
        /// 8.
        /// </summary>
        public DataSet PLO0901A7_GetInventoryWarehouseRefNoLOVR1V1(string stringCustomer, string stringWarehouse, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataset = new DataSet();
            intRecordCount = 0;
            OracleParameter[] paramOut;
            try
            {
                objODBManager._stringCommand = "PLO0901A7.get_inv_whref_no";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                paramOut = new OracleParameter[13];
                paramOut[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // The first input is still stringInfo[1], so both added filters shift everything
                // after slot 1 by two.
                paramOut[1].Value = stringInfo[1];
                paramOut[2] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                paramOut[2].Value = stringCustomer;
                paramOut[3] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2);
                paramOut[3].Value = stringWarehouse;
                paramOut[4] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                paramOut[4].Value = intRecordFrom;
                paramOut[5] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                paramOut[5].Value = intRecordTo;
                paramOut[6] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                paramOut[6].Value = stringExpression;
                paramOut[7] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                paramOut[7].Value = stringOrderBy;
                // Output count; slot 8 here as in the GRN item lookup because both take two extra
                // inputs.
                paramOut[8] = new OracleParameter("p_count", OracleDbType.Int32);
                paramOut[8].Direction = ParameterDirection.Output;
                paramOut[9] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                paramOut[9].Direction = ParameterDirection.Output;
                paramOut[10] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                paramOut[10].Direction = ParameterDirection.InputOutput;
                paramOut[10].Value = stringErrorCode;
                paramOut[11] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                paramOut[11].Direction = ParameterDirection.InputOutput;
                paramOut[11].Value = stringErrorMsg;
                paramOut[12] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                paramOut[12].Direction = ParameterDirection.InputOutput;
                paramOut[12].Value = stringErrorDetails;
                paramOut[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                paramOut[0].Direction = ParameterDirection.ReturnValue;
                // Executes PLO0901A7.get_inv_whref_no with the parameters in array order.
                objDataset = objODBManager.GetDataAdapter(paramOut, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                // A value of "0" and a non-numeric value both give intRecordCount 0; only
                // stringStatus tells a failed call apart.
                Int32.TryParse(paramOut[8].Value.ToString(), out intRecordCount);
                return objDataset;
            }
            catch (Exception objException)
            {
                // Exceptions end here; the caller gets null and the handler's status and output
                // results.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                paramOut = null;
            }
        }

        /// <summary>
        /// Takes one reference number for p_whref_no, so the array has twelve slots and p_count
        /// moves to 7.
        /// </summary>
        public DataSet PLO0901A7_GetInventoryWarehouseRefItemLOVR1V1(string stringWarehouseRefNo, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataset = new DataSet();
            intRecordCount = 0;
            OracleParameter[] paramOut;
            try
            {
                objODBManager._stringCommand = "PLO0901A7.get_inv_whref_item_list";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                paramOut = new OracleParameter[12];
                paramOut[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                paramOut[1].Value = stringInfo[1];
                // The parameter name is p_whref_no here but p_wh_ref_no in the GRN item lookup;
                // each name is passed exactly as written.
                paramOut[2] = new OracleParameter("p_whref_no", OracleDbType.Varchar2);
                paramOut[2].Value = stringWarehouseRefNo;
                paramOut[3] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                paramOut[3].Value = intRecordFrom;
                paramOut[4] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                paramOut[4].Value = intRecordTo;
                paramOut[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                paramOut[5].Value = stringExpression;
                paramOut[6] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                paramOut[6].Value = stringOrderBy;

                // Output count at index 7, directly after the six inputs.
                paramOut[7] = new OracleParameter("p_count", OracleDbType.Int32);
                paramOut[7].Direction = ParameterDirection.Output;
                paramOut[8] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                paramOut[8].Direction = ParameterDirection.Output;
                paramOut[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                paramOut[9].Direction = ParameterDirection.InputOutput;
                paramOut[9].Value = stringErrorCode;
                paramOut[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                paramOut[10].Direction = ParameterDirection.InputOutput;
                paramOut[10].Value = stringErrorMsg;
                paramOut[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                paramOut[11].Direction = ParameterDirection.InputOutput;
                paramOut[11].Value = stringErrorDetails;
                paramOut[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                paramOut[0].Direction = ParameterDirection.ReturnValue;
                // Calls PLO0901A7.get_inv_whref_item_list; the result is kept only if the status
                // check passes.
                objDataset = objODBManager.GetDataAdapter(paramOut, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                // Reads slot 7; keep this aligned with the p_count assignment above.
                Int32.TryParse(paramOut[7].Value.ToString(), out intRecordCount);
                return objDataset;
            }
            catch (Exception objException)
            {
                // Sets the status outputs from the exception before the null return.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                paramOut = null;
            }
        }

        /// <summary>
        /// Fetches items for the single id in stringID, sent as p_wo_id. It uses twelve slots like
        /// the previous method, with p_count at 7.
        /// </summary>
        public DataSet PLO0901A7_GetOutWorkorderItemLOVR1V1(string stringID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataset = new DataSet();
            intRecordCount = 0;
            OracleParameter[] paramOut;
            try
            {
                objODBManager._stringCommand = "PLO0901A7. get_out_wo_item_list";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                paramOut = new OracleParameter[12];
                paramOut[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // As everywhere here, stringInfo[1] comes before the method-specific input.
                paramOut[1].Value = stringInfo[1];
                paramOut[2] = new OracleParameter("p_wo_id", OracleDbType.Varchar2);
                paramOut[2].Value = stringID;
                paramOut[3] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                paramOut[3].Value = intRecordFrom;
                paramOut[4] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                paramOut[4].Value = intRecordTo;
                paramOut[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                paramOut[5].Value = stringExpression;
                paramOut[6] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                paramOut[6].Value = stringOrderBy;
                // Output count; its index must match the TryParse below.
                paramOut[7] = new OracleParameter("p_count", OracleDbType.Int32);
                paramOut[7].Direction = ParameterDirection.Output;
                paramOut[8] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                paramOut[8].Direction = ParameterDirection.Output;
                paramOut[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                paramOut[9].Direction = ParameterDirection.InputOutput;
                paramOut[9].Value = stringErrorCode;
                paramOut[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                paramOut[10].Direction = ParameterDirection.InputOutput;
                paramOut[10].Value = stringErrorMsg;
                paramOut[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                paramOut[11].Direction = ParameterDirection.InputOutput;
                paramOut[11].Value = stringErrorDetails;
                paramOut[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                paramOut[0].Direction = ParameterDirection.ReturnValue;
                // Runs the procedure and fills the status and output results used below.
                objDataset = objODBManager.GetDataAdapter(paramOut, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                // Parsed from slot 7. An unparsable value leaves the count at 0 while the DataSet
                // is still returned.
                Int32.TryParse(paramOut[7].Value.ToString(), out intRecordCount);

                return objDataset;
            }
            catch (Exception objException)
            {
                // Handler output is the only status the caller receives when an exception occurs.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // Executes on every path out of the method.
                paramOut = null;
            }
        }
    }
}
