/*
 * Each public method fetches one page of a list of values from an Oracle stored procedure and
 * returns it as a DataSet. Every method follows the same steps. It sets the command name and the
 * StoredProcedure type on the shared objODBManager. It then builds an OracleParameter array: the
 * return value at index 0, the caller's filters and record range next, then p_count, one
 * RefCursor, and three InputOutput error fields seeded from the class's stringErrorCode,
 * stringErrorMsg and stringErrorDetails. objODBManager.GetDataAdapter runs the call, and only the
 * exact status "SUCCESS" yields a DataSet and a count parsed from p_count; any other status or any
 * thrown exception returns null.
 */
using Oracle.DataAccess;
using Oracle.DataAccess.Client;
using System;
using System.Data;
using Evtaren.G8.DbManager;

namespace Evtaren.G8CLS.DataProvider.ListOfValues
{
    public partial class clsListOfValues
    {
        #region "Maintain Investment"

        /// <summary>
        /// Returns the warehouse rows for p_from_rec_no to p_to_rec_no that match stringCondition,
        /// sorted by stringOrderBy, with the procedure's p_count in intTotalRecord. intTotalRecord
        /// stays 0 whenever null is returned, because the count is only parsed after a SUCCESS
        /// status.
        /// </summary>
        public DataSet PLO0901A4_ReteriveInvWarehouseR1V1(string stringCondition, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotalRecord, string[] stringInfo,
            out string stringStatus, out string[] stringOutputResult)
        {
            // This empty DataSet is replaced by GetDataAdapter's result and is never returned
            // itself; the failure paths return null instead.
            DataSet dataSetData = new DataSet();
            // Set before the try so the out parameter has a value on every path, including the
            // catch that returns null.
            intTotalRecord = 0;
            try
            {
                // The command name and type are stored on the shared objODBManager rather than
                // passed with the parameters, so both must be set before GetDataAdapter runs;
                // every method in this file overwrites them with its own procedure.
                objODBManager._stringCommand = "PLO0901A4.get_inv_warehouse_lov";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Twelve slots: index 0 for the return value and 1 to 11 for the procedure
                // arguments. Adding an argument means growing this size and keeping index 7, which
                // is read back for the count, in step.
                OracleParameter[] objarrParam = new OracleParameter[12];

                // stringInfo[1] feeds p_be_id and stringInfo[2] feeds p_usr_id, so stringInfo
                // needs at least three elements. A shorter array throws IndexOutOfRangeException
                // inside the try and ends in the catch path that returns null.
                objarrParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objarrParam[1].Value = stringInfo[1];

                objarrParam[2] = new OracleParameter("p_usr_id", OracleDbType.Varchar2);
                objarrParam[2].Value = stringInfo[2];

                objarrParam[3] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objarrParam[3].Value = intRecordFrom;
               
                objarrParam[4] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objarrParam[4].Value = intRecordTo;

                objarrParam[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objarrParam[5].Value = stringCondition;

                objarrParam[6] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objarrParam[6].Value = stringOrderBy;

                // Output only: the 0 assigned as Value is not what gets used. After the call, its
                // Value is parsed into intTotalRecord.
                objarrParam[7] = new OracleParameter("p_count", OracleDbType.Int32);
                objarrParam[7].Direction = ParameterDirection.Output;
                objarrParam[7].Value = intTotalRecord;

                // The only RefCursor in the array.
                objarrParam[8] = new OracleParameter("p_usr_warehouse", OracleDbType.RefCursor, 500);
                objarrParam[8].Direction = ParameterDirection.Output;

                // The three error parameters are InputOutput, so they send the class's current
                // error code, message and details in and may come back changed. Their sizes of
                // 100, 4000 and 4000 cap how much text can be returned.
                objarrParam[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objarrParam[9].Direction = ParameterDirection.InputOutput;
                objarrParam[9].Value = stringErrorCode;

                objarrParam[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objarrParam[10].Direction = ParameterDirection.InputOutput;
                objarrParam[10].Value = stringErrorMsg;

                objarrParam[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objarrParam[11].Direction = ParameterDirection.InputOutput;
                objarrParam[11].Value = stringErrorDetails;

                // Built last but placed at index 0, so the return value sits ahead of every
                // procedure argument in the array.
                objarrParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objarrParam[0].Direction = ParameterDirection.ReturnValue;

                // GetDataAdapter takes the array and stringInfo and sets stringStatus and
                // stringOutputResult. These pass straight out to the caller on both the success
                // path and the non-SUCCESS path.
                dataSetData = objODBManager.GetDataAdapter(objarrParam, stringInfo, out stringStatus, out stringOutputResult);

                // The comparison is exact and case-sensitive: "Success" or a null status also
                // returns null, and the count is not read.
                if (stringStatus != "SUCCESS") return null;

                // The output value is turned into text and parsed. Text "135" gives intTotalRecord
                // 135, while text that is not a whole number makes TryParse set it to 0. If Value
                // were null, ToString would throw NullReferenceException and the catch path would
                // return null.
                int.TryParse(objarrParam[7].Value.ToString(), out intTotalRecord);

                return dataSetData;
            }
            catch (Exception objException)
            {
                // objCommonFunction.Exception sets stringStatus and stringOutputResult from the
                // exception and stringInfo, so callers learn of the failure through those outputs
                // rather than through a thrown exception.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                // Clears only the local reference; the exception has already been handed to the
                // handler.
                objException = null;
                return null;
            }
            finally
            {
                // Runs after the return value has been taken, so clearing the local does not
                // affect the DataSet already handed to the caller.
                dataSetData = null;
            }
        }
        /// <summary>
        /// Same flow as the warehouse lookup, but with four extra id filters, stringExpression as
        /// the condition and stringOrderBy as the sort. Only stringInfo[1] is read, so a
        /// two-element stringInfo is enough. intRecordCount stays 0 whenever null is returned.
        /// </summary>
        public DataSet PLO0901A7_GetInvProductLOVR1V1(string stringID, string stringCountry, string stringCountryLocation, string stringWarehouse, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet dataSetData = new DataSet();
            intRecordCount = 0;
            try
            {
                objODBManager._stringCommand = "PLO0901A7.get_inv_product_lov";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Fifteen slots: return value at 0 and arguments at 1 to 14. p_count is at index
                // 10 and is read back from there after the call.
                OracleParameter[] objarrParam = new OracleParameter[15];

                objarrParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objarrParam[1].Value = stringInfo[1];

                objarrParam[2] = new OracleParameter("p_bepdtt_id", OracleDbType.Varchar2);
                objarrParam[2].Value = stringID;

                objarrParam[3] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
                objarrParam[3].Value = stringCountry;

                objarrParam[4] = new OracleParameter("p_bectyl_id", OracleDbType.Varchar2);
                objarrParam[4].Value = stringCountryLocation;

                objarrParam[5] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2);
                objarrParam[5].Value = stringWarehouse;  

                objarrParam[6] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objarrParam[6].Value = intRecordFrom;
               
                objarrParam[7] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objarrParam[7].Value = intRecordTo;

                objarrParam[8] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objarrParam[8].Value = stringExpression;

                objarrParam[9] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objarrParam[9].Value = stringOrderBy;

                // No Value is seeded for this output; only its value after the call matters.
                objarrParam[10] = new OracleParameter("p_count", OracleDbType.Int32);
                objarrParam[10].Direction = ParameterDirection.Output;

                objarrParam[11] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objarrParam[11].Direction = ParameterDirection.Output;

                objarrParam[12] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objarrParam[12].Direction = ParameterDirection.InputOutput;
                objarrParam[12].Value = stringErrorCode;

                objarrParam[13] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objarrParam[13].Direction = ParameterDirection.InputOutput;
                objarrParam[13].Value = stringErrorMsg;

                objarrParam[14] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objarrParam[14].Direction = ParameterDirection.InputOutput;
                objarrParam[14].Value = stringErrorDetails;

                objarrParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objarrParam[0].Direction = ParameterDirection.ReturnValue;

                dataSetData = objODBManager.GetDataAdapter(objarrParam, stringInfo, out stringStatus, out stringOutputResult);
                
                if (stringStatus != "SUCCESS") return null;

                // Reads index 10, the p_count slot in this method. Moving parameters without
                // updating this index would parse another slot, such as error text, which TryParse
                // turns into 0.
                int.TryParse(objarrParam[10].Value.ToString(), out intRecordCount);

                return dataSetData;
            }
            catch (Exception objException)
            {
                // Any exception, including IndexOutOfRangeException when stringInfo has fewer than
                // two elements, is reported through objCommonFunction.Exception and yields null.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // Clearing the local here leaves the returned DataSet intact.
                dataSetData = null;
            }
        }
        /// <summary>
        /// Bank list of values, filtered only by stringExpression and sorted by stringOrderBy, with
        /// only stringInfo[1] read from stringInfo. The array has eleven slots, with p_count at
        /// index 6 and the cursor at index 7.
        /// </summary>
        public DataSet PLO0901A7_GetInvBankLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet dataSetData = new DataSet();
            intRecordCount = 0;
            try
            {
                objODBManager._stringCommand = "PLO0901A7.get_inv_bank_lov";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] objarrParam = new OracleParameter[11];

                objarrParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objarrParam[1].Value = stringInfo[1];

                objarrParam[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objarrParam[2].Value = intRecordFrom;
               
                objarrParam[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objarrParam[3].Value = intRecordTo;

                objarrParam[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objarrParam[4].Value = stringExpression;

                objarrParam[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objarrParam[5].Value = stringOrderBy;

                // p_count is at index 6 here, and the same index is read after the call.
                objarrParam[6] = new OracleParameter("p_count", OracleDbType.Int32);
                objarrParam[6].Direction = ParameterDirection.Output;
                objarrParam[6].Value = intRecordCount;

                objarrParam[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objarrParam[7].Direction = ParameterDirection.Output;

                objarrParam[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objarrParam[8].Direction = ParameterDirection.InputOutput;
                objarrParam[8].Value = stringErrorCode;

                objarrParam[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objarrParam[9].Direction = ParameterDirection.InputOutput;
                objarrParam[9].Value = stringErrorMsg;

                objarrParam[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objarrParam[10].Direction = ParameterDirection.InputOutput;
                objarrParam[10].Value = stringErrorDetails;

                objarrParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objarrParam[0].Direction = ParameterDirection.ReturnValue;

                // Status and output result come from GetDataAdapter; objCommonFunction is involved
                // only when an exception is thrown.
                dataSetData = objODBManager.GetDataAdapter(objarrParam, stringInfo, out stringStatus, out stringOutputResult);
                
                if (stringStatus != "SUCCESS") return null;

                // Text "42" gives intRecordCount 42; unparsable text gives 0.
                int.TryParse(objarrParam[6].Value.ToString(), out intRecordCount);

                return dataSetData;
            }
            catch (NullReferenceException objException)
            {
                // NullReferenceException is caught first but gets the same handling as the general
                // catch below: it is reported through objCommonFunction.Exception and null is
                // returned.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            catch (Exception objException)
            {
                // Every other exception, such as an IndexOutOfRangeException from a short
                // stringInfo, lands here.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                dataSetData = null;
            }
        }
        /// <summary>
        /// Broker list of values. The parameter layout matches the bank lookup slot for slot
        /// (condition, sort, range, p_count at 6, cursor at 7); only the procedure name differs.
        /// </summary>
        public DataSet PLO0901A7_GetBrokerLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet dataSetData = new DataSet();
            intRecordCount = 0;
            try
            {
                // Replaces whatever command an earlier lookup left on the manager; the parameter
                // array below must match this procedure.
                objODBManager._stringCommand = "PLO0901A7.get_broker_lov";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] objarrParam = new OracleParameter[11];

                objarrParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objarrParam[1].Value = stringInfo[1];

                objarrParam[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objarrParam[2].Value = intRecordFrom;
               
                objarrParam[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objarrParam[3].Value = intRecordTo;

                objarrParam[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objarrParam[4].Value = stringExpression;

                objarrParam[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objarrParam[5].Value = stringOrderBy;

                objarrParam[6] = new OracleParameter("p_count", OracleDbType.Int32);
                objarrParam[6].Direction = ParameterDirection.Output;
                objarrParam[6].Value = intRecordCount;

                objarrParam[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objarrParam[7].Direction = ParameterDirection.Output;

                objarrParam[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objarrParam[8].Direction = ParameterDirection.InputOutput;
                objarrParam[8].Value = stringErrorCode;

                objarrParam[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objarrParam[9].Direction = ParameterDirection.InputOutput;
                objarrParam[9].Value = stringErrorMsg;

                objarrParam[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objarrParam[10].Direction = ParameterDirection.InputOutput;
                objarrParam[10].Value = stringErrorDetails;

                objarrParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objarrParam[0].Direction = ParameterDirection.ReturnValue;

                dataSetData = objODBManager.GetDataAdapter(objarrParam, stringInfo, out stringStatus, out stringOutputResult);
                
                if (stringStatus != "SUCCESS") return null;

                // p_count is read from index 6, matching its slot in this array.
                int.TryParse(objarrParam[6].Value.ToString(), out intRecordCount);

                return dataSetData;
            }
            catch (NullReferenceException objException)
            {
                // Handled the same way as the general catch below.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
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
                // Clearing the local does not affect a DataSet that has already been returned.
                dataSetData = null;
            }
        }
        /// <summary>
        /// Quantity detail lookup narrowed by stringISNID and stringLotNo, with stringExpression as
        /// the condition. intRecordCount gets the parsed p_count and stays 0 whenever null is
        /// returned.
        /// </summary>
        public DataSet PLO0901A6_GetInvQtyDetailLOVR1V1(string stringISNID, string stringLotNo, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet dataSetData = new DataSet();
            intRecordCount = 0;
            try
            {
                objODBManager._stringCommand = "PLO0901A7.get_inv_qty_detail";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Twelve slots, with p_count at index 7 and the cursor at index 8.
                OracleParameter[] objarrParam = new OracleParameter[12];

                objarrParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objarrParam[1].Value = stringInfo[1];

                objarrParam[2] = new OracleParameter("p_isn_id", OracleDbType.Varchar2);
                objarrParam[2].Value = stringISNID;

                objarrParam[3] = new OracleParameter("p_lot_no", OracleDbType.Varchar2);
                objarrParam[3].Value = stringLotNo;

                objarrParam[4] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objarrParam[4].Value = intRecordFrom;
               
                objarrParam[5] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objarrParam[5].Value = intRecordTo;

                objarrParam[6] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objarrParam[6].Value = stringExpression;

                // Output with no seeded Value; it is read back at index 7 after a SUCCESS status.
                objarrParam[7] = new OracleParameter("p_count", OracleDbType.Int32);
                objarrParam[7].Direction = ParameterDirection.Output;

                objarrParam[8] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objarrParam[8].Direction = ParameterDirection.Output;

                objarrParam[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objarrParam[9].Direction = ParameterDirection.InputOutput;
                objarrParam[9].Value = stringErrorCode;

                objarrParam[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objarrParam[10].Direction = ParameterDirection.InputOutput;
                objarrParam[10].Value = stringErrorMsg;

                objarrParam[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objarrParam[11].Direction = ParameterDirection.InputOutput;
                objarrParam[11].Value = stringErrorDetails;

                objarrParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objarrParam[0].Direction = ParameterDirection.ReturnValue;

                dataSetData = objODBManager.GetDataAdapter(objarrParam, stringInfo, out stringStatus, out stringOutputResult);

                // A non-SUCCESS status drops the DataSet and returns null, with intRecordCount
                // still 0.
                if (stringStatus != "SUCCESS") return null;

                // Count text such as "7" sets intRecordCount to 7; anything unparsable sets it to
                // 0.
                int.TryParse(objarrParam[7].Value.ToString(), out intRecordCount);

                return dataSetData;
            }
            catch (Exception objException)
            {
                // Reports through objCommonFunction.Exception and returns null, leaving
                // intRecordCount at 0.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                dataSetData = null;
            }
        }
        #endregion
        /// <summary>
        /// Order number list of values with the same eleven-slot layout as the bank and broker
        /// lookups; only the procedure name differs.
        /// </summary>
        public DataSet PLO0901A7_GetOrderNoLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet dataSetData = new DataSet();
            intRecordCount = 0;
            try
            {
                objODBManager._stringCommand = "PLO0901A7.get_order_no_lov";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] objarrParam = new OracleParameter[11];

                objarrParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objarrParam[1].Value = stringInfo[1];

                objarrParam[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objarrParam[2].Value = intRecordFrom;
               
                objarrParam[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objarrParam[3].Value = intRecordTo;

                objarrParam[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objarrParam[4].Value = stringExpression;

                objarrParam[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objarrParam[5].Value = stringOrderBy;

                // p_count at index 6; the 0 written into Value before the call is not what gets
                // parsed.
                objarrParam[6] = new OracleParameter("p_count", OracleDbType.Int32);
                objarrParam[6].Direction = ParameterDirection.Output;
                objarrParam[6].Value = intRecordCount;

                objarrParam[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objarrParam[7].Direction = ParameterDirection.Output;

                objarrParam[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objarrParam[8].Direction = ParameterDirection.InputOutput;
                objarrParam[8].Value = stringErrorCode;

                objarrParam[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objarrParam[9].Direction = ParameterDirection.InputOutput;
                objarrParam[9].Value = stringErrorMsg;

                objarrParam[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objarrParam[10].Direction = ParameterDirection.InputOutput;
                objarrParam[10].Value = stringErrorDetails;

                objarrParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objarrParam[0].Direction = ParameterDirection.ReturnValue;

                // If stringStatus is not exactly "SUCCESS", the DataSet from this call is dropped
                // and null is returned.
                dataSetData = objODBManager.GetDataAdapter(objarrParam, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS") return null;

                // Reads slot 6: text "0" and unparsable text both leave intRecordCount at 0.
                int.TryParse(objarrParam[6].Value.ToString(), out intRecordCount);

                return dataSetData;
            }
            catch (NullReferenceException objException)
            {
                // Same handling as the general catch that follows.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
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
                dataSetData = null;
            }
        }
        /// <summary>
        /// Lists items for the order id stringInOrdID, passed as p_id, under the condition
        /// stringExpression and the sort stringOrderBy. The extra p_id at index 2 shifts the range,
        /// condition, sort and p_count one place later than in the order number lookup, so this
        /// array has twelve slots.
        /// </summary>
        public DataSet PLO0901A7_GetInOrderItemLOVR1V1(string stringInOrdID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet dataSetData = new DataSet();
            intRecordCount = 0;
            try
            {
                objODBManager._stringCommand = "PLO0901A7.get_process_order_lov";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] objarrParam = new OracleParameter[12];

                objarrParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objarrParam[1].Value = stringInfo[1];

                objarrParam[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objarrParam[2].Value = stringInOrdID;

                objarrParam[3] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objarrParam[3].Value = intRecordFrom;
               
                objarrParam[4] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objarrParam[4].Value = intRecordTo;

                objarrParam[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objarrParam[5].Value = stringExpression;

                objarrParam[6] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objarrParam[6].Value = stringOrderBy;

                // Index 7 is read back after the call, so keep it aligned if parameters are added
                // before it.
                objarrParam[7] = new OracleParameter("p_count", OracleDbType.Int32);
                objarrParam[7].Direction = ParameterDirection.Output;
                objarrParam[7].Value = intRecordCount;

                objarrParam[8] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objarrParam[8].Direction = ParameterDirection.Output;

                objarrParam[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objarrParam[9].Direction = ParameterDirection.InputOutput;
                objarrParam[9].Value = stringErrorCode;

                objarrParam[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objarrParam[10].Direction = ParameterDirection.InputOutput;
                objarrParam[10].Value = stringErrorMsg;

                objarrParam[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objarrParam[11].Direction = ParameterDirection.InputOutput;
                objarrParam[11].Value = stringErrorDetails;

                objarrParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objarrParam[0].Direction = ParameterDirection.ReturnValue;

                // Both the array and stringInfo go to GetDataAdapter, and stringStatus and
                // stringOutputResult come back from it.
                dataSetData = objODBManager.GetDataAdapter(objarrParam, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS") return null;

                // With text "12", intRecordCount becomes 12; non-numeric text makes it 0.
                int.TryParse(objarrParam[7].Value.ToString(), out intRecordCount);

                return dataSetData;
            }
            catch (NullReferenceException objException)
            {
                // Treated exactly like the general catch below.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            catch (Exception objException)
            {
                // Any other failure, including a stringInfo with fewer than two elements, ends
                // here with null returned.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // The returned DataSet reference was captured before this runs, so nulling the
                // local has no effect on the caller.
                dataSetData = null;
            }
        }
    }
}
