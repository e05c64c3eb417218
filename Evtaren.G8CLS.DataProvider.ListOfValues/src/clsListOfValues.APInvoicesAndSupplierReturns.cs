/*
 * Each public method runs one Oracle stored function through the shared objODBManager and returns
 * the rows of its ref cursor as a DataSet, with a record count in an out parameter. Every method
 * follows the same steps: set the command name and type on objODBManager, fill an OracleParameter
 * array by index with slot 0 as the return value, call GetDataAdapter with stringInfo, and read
 * the count back only when the status is exactly "SUCCESS". Every failure path returns null, with
 * stringStatus and stringOutputResult set by GetDataAdapter or, for exceptions, by
 * objCommonFunction.Exception. Every method sends stringInfo[1] as p_be_id, and passes the
 * class-level error code, message and details fields in and out.
 */
using System;
using System.Data;
using Evtaren.G8.DbManager;
using Evtaren.G8.ServerEngine;

namespace Evtaren.G8CLS.DataProvider.ListOfValues
{
    public partial class clsListOfValues
    {
        #region "LOV for AP Invoice"

        #region "Retrieve AP Invoice";"Internal Function"

        /// <summary>
        /// It will retrieve AP invoice profiles.
        /// </summary>
        /// <param name="stringID"></param>
        /// <param name="stringSupplier"></param>
        /// <param name="stringExpression"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="stringInfo">[0]=CONNECTION_STRING, [1]=BE_ID</param>
        /// <param name="intTotalRecord"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        public DataSet PKBL0910A0_ReteriveAPInvoiceProfileR1V1(string stringID, string stringSupplier, string stringExpression, int intRecordFrom, int intRecordTo, out int intTotalRecord, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Starts as an empty DataSet so the variable is assigned before the try; on success it
            // is replaced by the DataSet that GetDataAdapter returns.
            DataSet dataSetAPInvoice = new DataSet();
            // The count out parameter is set to 0 before anything can fail, so every exit,
            // including the null returns, leaves it assigned; it changes only after a successful
            // call.
            intTotalRecord = 0;

            try
            {
                // The command name and type are stored on the shared objODBManager rather than
                // passed to the call, so both must be set before GetDataAdapter runs; the next
                // lookup that uses the same manager overwrites them.
                objODBManager._stringCommand = "PKBL0910A0.get_ap_invoice";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Thirteen slots are filled by index, and GetDataAdapter receives them in array
                // order, not in the order of these statements; slot 0 is filled last but still
                // comes first. Adding a parameter means shifting each later index, including the
                // one read after the call.
                Oracle.DataAccess.Client.OracleParameter[] objParamterRAS = new Oracle.DataAccess.Client.OracleParameter[13];
                objParamterRAS[1] = new Oracle.DataAccess.Client.OracleParameter("p_be_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // stringInfo[1] feeds p_be_id; a stringInfo with fewer than two entries throws
                // IndexOutOfRangeException here, which the catch below turns into a null result.
                objParamterRAS[1].Value = stringInfo[1];
                objParamterRAS[2] = new Oracle.DataAccess.Client.OracleParameter("p_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // stringID and stringSupplier are sent as given in p_id and p_besup_id, with no
                // check for null or empty on this side.
                objParamterRAS[2].Value = stringID;
                objParamterRAS[3] = new Oracle.DataAccess.Client.OracleParameter("p_besup_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objParamterRAS[3].Value = stringSupplier;
                objParamterRAS[4] = new Oracle.DataAccess.Client.OracleParameter("p_from_rec_no", Oracle.DataAccess.Client.OracleDbType.Int32);
                // The record bounds are sent unchanged as p_from_rec_no and p_to_rec_no; the
                // method does not compare them, so a from value larger than the to value reaches
                // the procedure as it is.
                objParamterRAS[4].Value = intRecordFrom;
                objParamterRAS[5] = new Oracle.DataAccess.Client.OracleParameter("p_to_rec_no", Oracle.DataAccess.Client.OracleDbType.Int32);
                objParamterRAS[5].Value = intRecordTo;
                objParamterRAS[6] = new Oracle.DataAccess.Client.OracleParameter("p_condition", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // stringExpression is passed through unchanged as p_condition.
                objParamterRAS[6].Value = stringExpression;
                objParamterRAS[7] = new Oracle.DataAccess.Client.OracleParameter("p_count", Oracle.DataAccess.Client.OracleDbType.Int32);
                // p_count is output-only; the 0 placed in its Value is only a starting value, and
                // the count is read back from this same slot 7 after the call.
                objParamterRAS[7].Direction = ParameterDirection.Output;
                objParamterRAS[7].Value = intTotalRecord;
                objParamterRAS[8] = new Oracle.DataAccess.Client.OracleParameter("g_module_name", Oracle.DataAccess.Client.OracleDbType.Varchar2, 500);
                // A fixed module name goes into g_module_name; this is the only lookup in this
                // file that sends that parameter.
                objParamterRAS[8].Value = "APPLCIATION";
                objParamterRAS[9] = new Oracle.DataAccess.Client.OracleParameter("p_error_code", Oracle.DataAccess.Client.OracleDbType.Varchar2, 100);
                // The three error parameters are InputOutput: they go in carrying the class fields
                // stringErrorCode, stringErrorMsg and stringErrorDetails, and may come back
                // changed, with buffer sizes of 100, 4000 and 4000.
                objParamterRAS[9].Direction = ParameterDirection.InputOutput;
                objParamterRAS[9].Value = stringErrorCode;
                objParamterRAS[10] = new Oracle.DataAccess.Client.OracleParameter("p_error_msg", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                objParamterRAS[10].Direction = ParameterDirection.InputOutput;
                objParamterRAS[10].Value = stringErrorMsg;
                objParamterRAS[11] = new Oracle.DataAccess.Client.OracleParameter("p_error_details", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                objParamterRAS[11].Direction = ParameterDirection.InputOutput;
                objParamterRAS[11].Value = stringErrorDetails;
                // p_cursor is the only RefCursor parameter in this array, so it is the one result
                // set requested from the procedure.
                objParamterRAS[12] = new Oracle.DataAccess.Client.OracleParameter("p_cursor", Oracle.DataAccess.Client.OracleDbType.RefCursor, 500);
                objParamterRAS[12].Direction = ParameterDirection.Output;
                // Slot 0 takes the stored function's Varchar2 return value; this method never
                // reads it after the call.
                objParamterRAS[0] = new Oracle.DataAccess.Client.OracleParameter("returnValue", Oracle.DataAccess.Client.OracleDbType.Varchar2, 255);
                objParamterRAS[0].Direction = ParameterDirection.ReturnValue;

                // GetDataAdapter executes the command set above with this parameter array, is
                // given stringInfo for the connection, and reports its outcome through
                // stringStatus and stringOutputResult.
                dataSetAPInvoice = objODBManager.GetDataAdapter(objParamterRAS, stringInfo, out stringStatus, out stringOutputResult);

                // Any status other than the exact, case-sensitive "SUCCESS" returns null with
                // intTotalRecord still 0, and GetDataAdapter's status and output result pass
                // through to the caller.
                if (stringStatus != "SUCCESS")
                    return null;

                // The total is taken from the text of slot 7; TryParse sets intTotalRecord to 0
                // when that text is not an integer, so "37" gives 37 while an empty string gives
                // 0.
                Int32.TryParse(objParamterRAS[7].Value.ToString(), out intTotalRecord);

                objParamterRAS = null;

                return dataSetAPInvoice;
            }
            catch (Exception ex)
            {
                // Every exception, including a short stringInfo or one thrown out of
                // GetDataAdapter, is handed to objCommonFunction.Exception to fill stringStatus
                // and stringOutputResult, and the caller gets null.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                // Only the local reference is cleared; the return value has already been
                // evaluated, so the DataSet chosen in the try still reaches the caller.
                dataSetAPInvoice = null;
            }
        }

        #endregion

        #endregion

        #region "PLO0901A4.get_ap_grn_no"

        /// <summary>
        /// It will retrieve AP GRN numbers.
        /// </summary>
        /// <param name="stringExpression"></param>
        /// <param name="stringInfo">[0]=CONNECTION_STRING, [1]=BE_ID</param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intRecordCount"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        public DataSet PLO0901A4_GetAPGRNNoR1V1(string stringExpression, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Starts as an empty DataSet and is replaced by the result of GetDataAdapter on the
            // success path.
            DataSet dataSetGRN = new DataSet();
            // Set to 0 first so the null returns leave a defined count.
            intRecordCount = 0;

            try
            {
                // Same steps as the invoice lookup but with no id filter: ten slots, the count in
                // slot 5 and the cursor in slot 6.
                objODBManager._stringCommand = "plo0901a4.get_ap_grn_no";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                Oracle.DataAccess.Client.OracleParameter[] objParamterRAS = new Oracle.DataAccess.Client.OracleParameter[10];
                objParamterRAS[1] = new Oracle.DataAccess.Client.OracleParameter("p_be_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // stringInfo[1] feeds p_be_id; a stringInfo shorter than two entries throws here
                // and ends in the general catch with a null result.
                objParamterRAS[1].Value = stringInfo[1];
                objParamterRAS[2] = new Oracle.DataAccess.Client.OracleParameter("p_from_rec_no", Oracle.DataAccess.Client.OracleDbType.Int32);
                objParamterRAS[2].Value = intRecordFrom;
                objParamterRAS[3] = new Oracle.DataAccess.Client.OracleParameter("p_to_rec_no", Oracle.DataAccess.Client.OracleDbType.Int32);
                objParamterRAS[3].Value = intRecordTo;
                objParamterRAS[4] = new Oracle.DataAccess.Client.OracleParameter("p_condition", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // The record bounds and stringExpression are sent unchanged as p_from_rec_no,
                // p_to_rec_no and p_condition.
                objParamterRAS[4].Value = stringExpression;
                objParamterRAS[5] = new Oracle.DataAccess.Client.OracleParameter("p_count", Oracle.DataAccess.Client.OracleDbType.Int32);
                // p_count at slot 5 is output-only; the 0 given as its Value is only a starting
                // value.
                objParamterRAS[5].Direction = ParameterDirection.Output;
                objParamterRAS[5].Value = intRecordCount;
                // The cursor parameter in this lookup is named p_grn_no instead of p_cursor.
                objParamterRAS[6] = new Oracle.DataAccess.Client.OracleParameter("p_grn_no", Oracle.DataAccess.Client.OracleDbType.RefCursor, 950);
                objParamterRAS[6].Direction = ParameterDirection.Output;
                objParamterRAS[7] = new Oracle.DataAccess.Client.OracleParameter("p_error_code", Oracle.DataAccess.Client.OracleDbType.Varchar2, 100);
                // Error code, message and details go in as the class fields and may come back
                // changed, in buffers of 100, 4000 and 4000.
                objParamterRAS[7].Direction = ParameterDirection.InputOutput;
                objParamterRAS[7].Value = stringErrorCode;
                objParamterRAS[8] = new Oracle.DataAccess.Client.OracleParameter("p_error_msg", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                objParamterRAS[8].Direction = ParameterDirection.InputOutput;
                objParamterRAS[8].Value = stringErrorMsg;
                objParamterRAS[9] = new Oracle.DataAccess.Client.OracleParameter("p_error_details", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                objParamterRAS[9].Direction = ParameterDirection.InputOutput;
                objParamterRAS[9].Value = stringErrorDetails;
                objParamterRAS[0] = new Oracle.DataAccess.Client.OracleParameter("returnValue", Oracle.DataAccess.Client.OracleDbType.Varchar2, 255);
                // Slot 0 takes the function's Varchar2 return value, which is never read here.
                objParamterRAS[0].Direction = ParameterDirection.ReturnValue;

                // The command and type set above are what GetDataAdapter runs; it returns the
                // DataSet and reports the outcome through the two out parameters.
                dataSetGRN = objODBManager.GetDataAdapter(objParamterRAS, stringInfo, out stringStatus, out stringOutputResult);

                // A status other than exactly "SUCCESS" returns null with intRecordCount still 0;
                // the finally still releases the connection.
                if (stringStatus != "SUCCESS")
                    return null;

                // Reads slot 5, so any change to the array layout above must move this index too;
                // text that is not an integer leaves intRecordCount at 0.
                Int32.TryParse(objParamterRAS[5].Value.ToString(), out intRecordCount);
                return dataSetGRN;
            }
            catch (NullReferenceException obj_NullReferenceException)
            {
                // Handled the same way as the general catch below: objCommonFunction.Exception
                // fills stringStatus and stringOutputResult, and the result is null.
                objCommonFunction.Exception(stringInfo, obj_NullReferenceException, out stringStatus, out stringOutputResult);
                obj_NullReferenceException = null;
                return null;
            }
            catch (Exception objExp)
            {
                // Any other exception, including one thrown by GetDataAdapter, is reported the
                // same way and also returns null.
                objCommonFunction.Exception(stringInfo, objExp, out stringStatus, out stringOutputResult);
                objExp = null;
                return null;
            }
            finally
            {
                // DisposeConnection is given stringInfo and runs on every exit, after a successful
                // return, a failed status or either catch, so it runs after the DataSet has been
                // read.
                objODBManager.DisposeConnection(stringInfo);
            }
        }
        #endregion

        #region "PKWM0908B0.get_stock_adj"

        /// <summary>
        /// It will retrieve stock adjustment numbers.
        /// </summary>
        /// <param name="stringID"></param>
        /// <param name="stringExpression"></param>
        /// <param name="stringInfo">[0]=CONNECTION_STRING, [1]=BE_ID</param>
        ///<param name="intRecordFrom"></param>
        ///<param name="intRecordTo"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        public DataSet PKWM0908B0_GetCostAdjNoListsR1V1(string stringID, string stringExpression, string[] stringInfo, int? intRecordFrom, int? intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            // Left unassigned until GetDataAdapter returns; it is read only after that call.
            DataSet dataSetClasssification;
            Oracle.DataAccess.Client.OracleParameter[] objParamterRAS;
            // Set to 0 before the try so every exit leaves the count defined.
            intTotal = 0;

            // Here the command name and type are set before the try, so an exception from these
            // two assignments leaves the method instead of being reported through stringStatus.
            objODBManager._stringCommand = "PKWM0908B0.get_stock_adj";
            objODBManager._objCommandType = CommandType.StoredProcedure;

            try
            {
                // Eleven slots: slot 0 return value, inputs in slots 1 to 5, count in 6, cursor in
                // 7 and the three error parameters in 8 to 10.
                objParamterRAS = new Oracle.DataAccess.Client.OracleParameter[11];
                objParamterRAS[1] = new Oracle.DataAccess.Client.OracleParameter("p_be_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // stringInfo[1] feeds p_be_id; a stringInfo shorter than two entries throws
                // IndexOutOfRangeException, reported by the general catch.
                objParamterRAS[1].Value = stringInfo[1];
                objParamterRAS[2] = new Oracle.DataAccess.Client.OracleParameter("p_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objParamterRAS[2].Value = stringID;
                objParamterRAS[3] = new Oracle.DataAccess.Client.OracleParameter("p_from_rec_no", Oracle.DataAccess.Client.OracleDbType.Int32);
                // The bounds are nullable here; a null int? boxes to a null reference, so in that
                // case the parameter's Value is null, while a value such as 21 is sent as that
                // number.
                objParamterRAS[3].Value = intRecordFrom;
                objParamterRAS[4] = new Oracle.DataAccess.Client.OracleParameter("p_to_rec_no", Oracle.DataAccess.Client.OracleDbType.Int32);
                objParamterRAS[4].Value = intRecordTo;
                objParamterRAS[5] = new Oracle.DataAccess.Client.OracleParameter("p_condition", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // stringExpression is passed through unchanged as p_condition.
                objParamterRAS[5].Value = stringExpression;
                objParamterRAS[6] = new Oracle.DataAccess.Client.OracleParameter("p_count", Oracle.DataAccess.Client.OracleDbType.Int32);
                // p_count at slot 6 is output-only and is read back after a successful call.
                objParamterRAS[6].Direction = ParameterDirection.Output;
                objParamterRAS[6].Value = intTotal;
                // The cursor is named p_cursor at slot 7, directly after the count.
                objParamterRAS[7] = new Oracle.DataAccess.Client.OracleParameter("p_cursor", Oracle.DataAccess.Client.OracleDbType.RefCursor, 950);
                objParamterRAS[7].Direction = ParameterDirection.Output;
                objParamterRAS[8] = new Oracle.DataAccess.Client.OracleParameter("p_error_code", Oracle.DataAccess.Client.OracleDbType.Varchar2, 100);
                // Error code, message and details travel in and out with the class-level fields as
                // their starting values.
                objParamterRAS[8].Direction = ParameterDirection.InputOutput;
                objParamterRAS[8].Value = stringErrorCode;
                objParamterRAS[9] = new Oracle.DataAccess.Client.OracleParameter("p_error_msg", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                objParamterRAS[9].Direction = ParameterDirection.InputOutput;
                objParamterRAS[9].Value = stringErrorMsg;
                objParamterRAS[10] = new Oracle.DataAccess.Client.OracleParameter("p_error_details", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                objParamterRAS[10].Direction = ParameterDirection.InputOutput;
                objParamterRAS[10].Value = stringErrorDetails;
                objParamterRAS[0] = new Oracle.DataAccess.Client.OracleParameter("returnValue", Oracle.DataAccess.Client.OracleDbType.Varchar2, 255);
                objParamterRAS[0].Direction = ParameterDirection.ReturnValue;

                // GetDataAdapter runs PKWM0908B0.get_stock_adj as set above and reports through
                // stringStatus and stringOutputResult.
                dataSetClasssification = objODBManager.GetDataAdapter(objParamterRAS, stringInfo, out stringStatus, out stringOutputResult);

                // Any status other than exactly "SUCCESS" returns null and leaves intTotal at 0.
                if (stringStatus != "SUCCESS")
                    return null;

                // Reads slot 6; if its text is not an integer, TryParse leaves intTotal at 0.
                Int32.TryParse(objParamterRAS[6].Value.ToString(), out intTotal);
                return dataSetClasssification;
            }
            catch (NullReferenceException obj_NullReferenceException)
            {
                // Reported through objCommonFunction.Exception with a null result, the same as the
                // general catch below.
                objCommonFunction.Exception(stringInfo, obj_NullReferenceException, out stringStatus, out stringOutputResult);
                obj_NullReferenceException = null;
                return null;
            }
            catch (Exception objExp)
            {
                // Any other exception is reported the same way; unlike the GRN and billing
                // supplier lookups, this method does not call DisposeConnection.
                objCommonFunction.Exception(stringInfo, objExp, out stringStatus, out stringOutputResult);
                objExp = null;
                return null;
            }
            finally
            {
            }
        }

        #endregion

        #region "PKWM0908B0.get_stock_adj_detail"

        /// <summary>
        /// It will retrieve stock adjustment details.
        /// </summary>
        /// <param name="stringID"></param>
        /// <param name="stringExpression"></param>
        /// <param name="stringInfo">[0]=CONNECTION_STRING, [1]=BE_ID</param>
        ///<param name="intRecordFrom"></param>
        ///<param name="intRecordTo"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        public DataSet PKWM0908B0_GetCostAdjProductListsR1V1(string stringID, string stringExpression, string[] stringInfo, int? intRecordFrom, int? intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            // Assigned only by GetDataAdapter, and read only after that call.
            DataSet dataSetClasssification;
            Oracle.DataAccess.Client.OracleParameter[] objParamterRAS;
            // Set to 0 before the try so the null returns leave a defined count.
            intTotal = 0;

            // Command and type are set outside the try; the eleven-slot layout that follows is the
            // same as the stock adjustment number lookup, and only the procedure name differs.
            objODBManager._stringCommand = "PKWM0908B0.get_stock_adj_detail";
            objODBManager._objCommandType = CommandType.StoredProcedure;

            try
            {
                objParamterRAS = new Oracle.DataAccess.Client.OracleParameter[11];
                objParamterRAS[1] = new Oracle.DataAccess.Client.OracleParameter("p_be_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // stringInfo[1] feeds p_be_id; a stringInfo shorter than two entries throws, and
                // the general catch turns that into a null result.
                objParamterRAS[1].Value = stringInfo[1];
                objParamterRAS[2] = new Oracle.DataAccess.Client.OracleParameter("p_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objParamterRAS[2].Value = stringID;
                objParamterRAS[3] = new Oracle.DataAccess.Client.OracleParameter("p_from_rec_no", Oracle.DataAccess.Client.OracleDbType.Int32);
                // Nullable bounds: a null int? becomes a null Value, and any number is sent as it
                // is, with no range check here.
                objParamterRAS[3].Value = intRecordFrom;
                objParamterRAS[4] = new Oracle.DataAccess.Client.OracleParameter("p_to_rec_no", Oracle.DataAccess.Client.OracleDbType.Int32);
                objParamterRAS[4].Value = intRecordTo;
                objParamterRAS[5] = new Oracle.DataAccess.Client.OracleParameter("p_condition", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objParamterRAS[5].Value = stringExpression;
                objParamterRAS[6] = new Oracle.DataAccess.Client.OracleParameter("p_count", Oracle.DataAccess.Client.OracleDbType.Int32);
                // p_count in slot 6 is output-only; its starting Value of 0 is not the result.
                objParamterRAS[6].Direction = ParameterDirection.Output;
                objParamterRAS[6].Value = intTotal;
                // The result cursor p_cursor sits in slot 7.
                objParamterRAS[7] = new Oracle.DataAccess.Client.OracleParameter("p_cursor", Oracle.DataAccess.Client.OracleDbType.RefCursor, 950);
                objParamterRAS[7].Direction = ParameterDirection.Output;
                objParamterRAS[8] = new Oracle.DataAccess.Client.OracleParameter("p_error_code", Oracle.DataAccess.Client.OracleDbType.Varchar2, 100);
                // The three InputOutput error parameters carry the class fields in and may return
                // updated text.
                objParamterRAS[8].Direction = ParameterDirection.InputOutput;
                objParamterRAS[8].Value = stringErrorCode;
                objParamterRAS[9] = new Oracle.DataAccess.Client.OracleParameter("p_error_msg", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                objParamterRAS[9].Direction = ParameterDirection.InputOutput;
                objParamterRAS[9].Value = stringErrorMsg;
                objParamterRAS[10] = new Oracle.DataAccess.Client.OracleParameter("p_error_details", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                objParamterRAS[10].Direction = ParameterDirection.InputOutput;
                objParamterRAS[10].Value = stringErrorDetails;
                objParamterRAS[0] = new Oracle.DataAccess.Client.OracleParameter("returnValue", Oracle.DataAccess.Client.OracleDbType.Varchar2, 255);
                objParamterRAS[0].Direction = ParameterDirection.ReturnValue;

                // Runs PKWM0908B0.get_stock_adj_detail with the parameters above, using stringInfo
                // for the connection.
                dataSetClasssification = objODBManager.GetDataAdapter(objParamterRAS, stringInfo, out stringStatus, out stringOutputResult);

                // Only the exact string "SUCCESS" continues; any other status gives null and a
                // count of 0.
                if (stringStatus != "SUCCESS")
                    return null;

                // Slot 6 is parsed into intTotal; text that is not an integer leaves it at 0.
                Int32.TryParse(objParamterRAS[6].Value.ToString(), out intTotal);
                return dataSetClasssification;
            }
            catch (NullReferenceException obj_NullReferenceException)
            {
                // Reported through objCommonFunction.Exception and returns null, the same as the
                // general catch.
                objCommonFunction.Exception(stringInfo, obj_NullReferenceException, out stringStatus, out stringOutputResult);
                obj_NullReferenceException = null;
                return null;
            }
            catch (Exception objExp)
            {
                // Any other exception takes the same path; no connection disposal happens in this
                // method.
                objCommonFunction.Exception(stringInfo, objExp, out stringStatus, out stringOutputResult);
                objExp = null;
                return null;
            }
            finally
            {
            }
        }

        #endregion

        #region "PKWM0908A0.get_vendor_return_items"

        /// <summary>
        /// It will retrieve vendor return items.
        /// </summary>
        /// <param name="stringID"></param>
        /// <param name="stringExpression"></param>
        /// <param name="stringInfo">[0]=CONNECTION_STRING, [1]=BE_ID</param>
        ///<param name="intRecordFrom"></param>
        ///<param name="intRecordTo"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        public DataSet PKWM0908A0_GetSupplierReturnProductsListsR1V1(string stringID, string stringExpression, string[] stringInfo, int? intRecordFrom, int? intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            // Assigned only by GetDataAdapter, and read only after that call.
            DataSet dataSetClasssification;
            Oracle.DataAccess.Client.OracleParameter[] objParamterRAS;
            // Set to 0 up front so the count is defined on every exit.
            intTotal = 0;

            // Command and type are set outside the try, with the same eleven-slot layout as the
            // two stock adjustment lookups; only the procedure name differs.
            objODBManager._stringCommand = "PKWM0908A0.get_vendor_return_items";
            objODBManager._objCommandType = CommandType.StoredProcedure;

            try
            {
                objParamterRAS = new Oracle.DataAccess.Client.OracleParameter[11];
                objParamterRAS[1] = new Oracle.DataAccess.Client.OracleParameter("p_be_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // stringInfo[1] feeds p_be_id; a short stringInfo throws, and the catch reports
                // it.
                objParamterRAS[1].Value = stringInfo[1];
                objParamterRAS[2] = new Oracle.DataAccess.Client.OracleParameter("p_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objParamterRAS[2].Value = stringID;
                objParamterRAS[3] = new Oracle.DataAccess.Client.OracleParameter("p_from_rec_no", Oracle.DataAccess.Client.OracleDbType.Int32);
                // A null bound becomes a null Value through boxing; other values pass unchanged.
                objParamterRAS[3].Value = intRecordFrom;
                objParamterRAS[4] = new Oracle.DataAccess.Client.OracleParameter("p_to_rec_no", Oracle.DataAccess.Client.OracleDbType.Int32);
                objParamterRAS[4].Value = intRecordTo;
                objParamterRAS[5] = new Oracle.DataAccess.Client.OracleParameter("p_condition", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objParamterRAS[5].Value = stringExpression;
                objParamterRAS[6] = new Oracle.DataAccess.Client.OracleParameter("p_count", Oracle.DataAccess.Client.OracleDbType.Int32);
                // p_count in slot 6 is output-only and read back only after success.
                objParamterRAS[6].Direction = ParameterDirection.Output;
                objParamterRAS[6].Value = intTotal;
                // p_cursor in slot 7 is the one ref cursor requested.
                objParamterRAS[7] = new Oracle.DataAccess.Client.OracleParameter("p_cursor", Oracle.DataAccess.Client.OracleDbType.RefCursor, 950);
                objParamterRAS[7].Direction = ParameterDirection.Output;
                objParamterRAS[8] = new Oracle.DataAccess.Client.OracleParameter("p_error_code", Oracle.DataAccess.Client.OracleDbType.Varchar2, 100);
                objParamterRAS[8].Direction = ParameterDirection.InputOutput;
                objParamterRAS[8].Value = stringErrorCode;
                objParamterRAS[9] = new Oracle.DataAccess.Client.OracleParameter("p_error_msg", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                objParamterRAS[9].Direction = ParameterDirection.InputOutput;
                objParamterRAS[9].Value = stringErrorMsg;
                objParamterRAS[10] = new Oracle.DataAccess.Client.OracleParameter("p_error_details", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                objParamterRAS[10].Direction = ParameterDirection.InputOutput;
                objParamterRAS[10].Value = stringErrorDetails;
                objParamterRAS[0] = new Oracle.DataAccess.Client.OracleParameter("returnValue", Oracle.DataAccess.Client.OracleDbType.Varchar2, 255);
                objParamterRAS[0].Direction = ParameterDirection.ReturnValue;

                // Runs PKWM0908A0.get_vendor_return_items and fills stringStatus and
                // stringOutputResult.
                dataSetClasssification = objODBManager.GetDataAdapter(objParamterRAS, stringInfo, out stringStatus, out stringOutputResult);

                // A status other than exactly "SUCCESS" returns null with intTotal left at 0.
                if (stringStatus != "SUCCESS")
                    return null;

                // Slot 6 is parsed into intTotal; text that is not an integer leaves it at 0.
                Int32.TryParse(objParamterRAS[6].Value.ToString(), out intTotal);
                return dataSetClasssification;
            }
            catch (NullReferenceException obj_NullReferenceException)
            {
                // Same handling as the general catch: status and output are set by
                // objCommonFunction.Exception, and the result is null.
                objCommonFunction.Exception(stringInfo, obj_NullReferenceException, out stringStatus, out stringOutputResult);
                obj_NullReferenceException = null;
                return null;
            }
            catch (Exception objExp)
            {
                // Every other exception returns null the same way; this method does not call
                // DisposeConnection.
                objCommonFunction.Exception(stringInfo, objExp, out stringStatus, out stringOutputResult);
                objExp = null;
                return null;
            }
            finally
            {
            }
        }

        #endregion

        #region "PKWM0908A0.get_vendor_exchange_items"

        /// <summary>
        /// It will retrieve vendor exchange items.
        /// </summary>
        /// <param name="stringID"></param>
        /// <param name="stringExpression"></param>
        /// <param name="stringInfo">[0]=CONNECTION_STRING, [1]=BE_ID</param>
        ///<param name="intRecordFrom"></param>
        ///<param name="intRecordTo"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        public DataSet PKWM0908A0_GetVendorExchangeItemListsR1V1(string stringID, string stringExpression, string[] stringInfo, int? intRecordFrom, int? intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            // Assigned only by GetDataAdapter, and read only after that call.
            DataSet dataSetClasssification;
            Oracle.DataAccess.Client.OracleParameter[] objParamterRAS;
            // Set to 0 up front so the count is defined on every exit.
            intTotal = 0;

            // Command and type are set outside the try, with the same eleven-slot layout and
            // indexes as the vendor return items lookup.
            objODBManager._stringCommand = "PKWM0908A0.get_vendor_exchange_items";
            objODBManager._objCommandType = CommandType.StoredProcedure;

            try
            {
                objParamterRAS = new Oracle.DataAccess.Client.OracleParameter[11];
                objParamterRAS[1] = new Oracle.DataAccess.Client.OracleParameter("p_be_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // stringInfo[1] feeds p_be_id; a stringInfo shorter than two entries ends in the
                // general catch.
                objParamterRAS[1].Value = stringInfo[1];
                objParamterRAS[2] = new Oracle.DataAccess.Client.OracleParameter("p_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objParamterRAS[2].Value = stringID;
                objParamterRAS[3] = new Oracle.DataAccess.Client.OracleParameter("p_from_rec_no", Oracle.DataAccess.Client.OracleDbType.Int32);
                // A null bound becomes a null Value; a number is sent as given.
                objParamterRAS[3].Value = intRecordFrom;
                objParamterRAS[4] = new Oracle.DataAccess.Client.OracleParameter("p_to_rec_no", Oracle.DataAccess.Client.OracleDbType.Int32);
                objParamterRAS[4].Value = intRecordTo;
                objParamterRAS[5] = new Oracle.DataAccess.Client.OracleParameter("p_condition", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objParamterRAS[5].Value = stringExpression;
                objParamterRAS[6] = new Oracle.DataAccess.Client.OracleParameter("p_count", Oracle.DataAccess.Client.OracleDbType.Int32);
                // p_count in slot 6 is output-only.
                objParamterRAS[6].Direction = ParameterDirection.Output;
                objParamterRAS[6].Value = intTotal;
                // p_cursor in slot 7 is the result set.
                objParamterRAS[7] = new Oracle.DataAccess.Client.OracleParameter("p_cursor", Oracle.DataAccess.Client.OracleDbType.RefCursor, 950);
                objParamterRAS[7].Direction = ParameterDirection.Output;
                objParamterRAS[8] = new Oracle.DataAccess.Client.OracleParameter("p_error_code", Oracle.DataAccess.Client.OracleDbType.Varchar2, 100);
                objParamterRAS[8].Direction = ParameterDirection.InputOutput;
                objParamterRAS[8].Value = stringErrorCode;
                objParamterRAS[9] = new Oracle.DataAccess.Client.OracleParameter("p_error_msg", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                objParamterRAS[9].Direction = ParameterDirection.InputOutput;
                objParamterRAS[9].Value = stringErrorMsg;
                objParamterRAS[10] = new Oracle.DataAccess.Client.OracleParameter("p_error_details", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                objParamterRAS[10].Direction = ParameterDirection.InputOutput;
                objParamterRAS[10].Value = stringErrorDetails;
                objParamterRAS[0] = new Oracle.DataAccess.Client.OracleParameter("returnValue", Oracle.DataAccess.Client.OracleDbType.Varchar2, 255);
                objParamterRAS[0].Direction = ParameterDirection.ReturnValue;

                // Runs PKWM0908A0.get_vendor_exchange_items and reports through stringStatus and
                // stringOutputResult.
                dataSetClasssification = objODBManager.GetDataAdapter(objParamterRAS, stringInfo, out stringStatus, out stringOutputResult);

                // Any status other than exactly "SUCCESS" returns null with intTotal still 0.
                if (stringStatus != "SUCCESS")
                    return null;

                if (stringStatus == "SUCCESS")
                    Int32.TryParse(objParamterRAS[6].Value.ToString(), out intTotal);
                // On success the DataSet is returned with intTotal taken from slot 6, or 0 if its
                // text was not an integer.
                return dataSetClasssification;
            }
            catch (NullReferenceException obj_NullReferenceException)
            {
                // Reported through objCommonFunction.Exception with a null result.
                objCommonFunction.Exception(stringInfo, obj_NullReferenceException, out stringStatus, out stringOutputResult);
                obj_NullReferenceException = null;
                return null;
            }
            catch (Exception objExp)
            {
                // Any other exception takes the same path; no connection disposal happens here.
                objCommonFunction.Exception(stringInfo, objExp, out stringStatus, out stringOutputResult);
                objExp = null;
                return null;
            }
            finally
            {
            }
        }

        #endregion

        #region "PLO0901A4.get_billing_supplier"

        /// <summary>
        /// It will retrieve billing suppliers.
        /// </summary>
        /// <param name="stringExpression"></param>
        /// <param name="stringInfo">[0]=CONNECTION_STRING, [1]=BE_ID</param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intRecordCount"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        public DataSet PLO0901A4_GetBillingSupplierR1V1(string stringExpression, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Starts as an empty DataSet and is replaced by GetDataAdapter's result on the success
            // path.
            DataSet dataSetGRN = new DataSet();
            // Set to 0 so the null returns leave a defined count.
            intRecordCount = 0;

            try
            {
                // Same ten-slot layout as the GRN number lookup: no id input, the count in slot 5
                // and the cursor in slot 6.
                objODBManager._stringCommand = "PLO0901A4.get_billing_supplier";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                Oracle.DataAccess.Client.OracleParameter[] objParamterRAS = new Oracle.DataAccess.Client.OracleParameter[10];
                objParamterRAS[1] = new Oracle.DataAccess.Client.OracleParameter("p_be_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // stringInfo[1] feeds p_be_id; a stringInfo shorter than two entries throws and is
                // reported by the general catch.
                objParamterRAS[1].Value = stringInfo[1];
                objParamterRAS[2] = new Oracle.DataAccess.Client.OracleParameter("p_from_rec_no", Oracle.DataAccess.Client.OracleDbType.Int32);
                objParamterRAS[2].Value = intRecordFrom;
                objParamterRAS[3] = new Oracle.DataAccess.Client.OracleParameter("p_to_rec_no", Oracle.DataAccess.Client.OracleDbType.Int32);
                objParamterRAS[3].Value = intRecordTo;
                objParamterRAS[4] = new Oracle.DataAccess.Client.OracleParameter("p_condition", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // The bounds and stringExpression go unchanged into p_from_rec_no, p_to_rec_no and
                // p_condition.
                objParamterRAS[4].Value = stringExpression;
                objParamterRAS[5] = new Oracle.DataAccess.Client.OracleParameter("p_count", Oracle.DataAccess.Client.OracleDbType.Int32);
                // p_count at slot 5 is output-only; its Value of 0 is only a starting value.
                objParamterRAS[5].Direction = ParameterDirection.Output;
                objParamterRAS[5].Value = intRecordCount;
                // The cursor here is named p_bill_supplier.
                objParamterRAS[6] = new Oracle.DataAccess.Client.OracleParameter("p_bill_supplier", Oracle.DataAccess.Client.OracleDbType.RefCursor, 950);
                objParamterRAS[6].Direction = ParameterDirection.Output;
                objParamterRAS[7] = new Oracle.DataAccess.Client.OracleParameter("p_error_code", Oracle.DataAccess.Client.OracleDbType.Varchar2, 100);
                // Error code, message and details go in as the class fields and may come back
                // changed.
                objParamterRAS[7].Direction = ParameterDirection.InputOutput;
                objParamterRAS[7].Value = stringErrorCode;
                objParamterRAS[8] = new Oracle.DataAccess.Client.OracleParameter("p_error_msg", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                objParamterRAS[8].Direction = ParameterDirection.InputOutput;
                objParamterRAS[8].Value = stringErrorMsg;
                objParamterRAS[9] = new Oracle.DataAccess.Client.OracleParameter("p_error_details", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                objParamterRAS[9].Direction = ParameterDirection.InputOutput;
                objParamterRAS[9].Value = stringErrorDetails;
                objParamterRAS[0] = new Oracle.DataAccess.Client.OracleParameter("returnValue", Oracle.DataAccess.Client.OracleDbType.Varchar2, 255);
                objParamterRAS[0].Direction = ParameterDirection.ReturnValue;

                // Runs PLO0901A4.get_billing_supplier and reports through stringStatus and
                // stringOutputResult.
                dataSetGRN = objODBManager.GetDataAdapter(objParamterRAS, stringInfo, out stringStatus, out stringOutputResult);

                // Anything but the exact "SUCCESS" returns null with a count of 0; the finally
                // still runs.
                if (stringStatus != "SUCCESS")
                    return null;

                // Reads slot 5, so this index must follow any change to the array layout; text
                // that is not an integer leaves intRecordCount at 0.
                Int32.TryParse(objParamterRAS[5].Value.ToString(), out intRecordCount);
                return dataSetGRN;
            }
            catch (NullReferenceException obj_NullReferenceException)
            {
                // Reported through objCommonFunction.Exception with a null result, the same as the
                // general catch.
                objCommonFunction.Exception(stringInfo, obj_NullReferenceException, out stringStatus, out stringOutputResult);
                obj_NullReferenceException = null;
                return null;
            }
            catch (Exception objExp)
            {
                // Any other exception, including one from GetDataAdapter, is handled the same way.
                objCommonFunction.Exception(stringInfo, objExp, out stringStatus, out stringOutputResult);
                objExp = null;
                return null;
            }
            finally
            {
                // DisposeConnection runs with stringInfo on every exit, whether the lookup
                // succeeded, failed or threw.
                objODBManager.DisposeConnection(stringInfo);
            }
        }
        #endregion
    }

}
