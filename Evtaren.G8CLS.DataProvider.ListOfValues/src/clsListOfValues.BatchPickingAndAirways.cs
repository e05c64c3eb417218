/*
 * Pages of list-of-values rows are fetched from Oracle stored procedures for stock codes, outgoing
 * work order numbers, batch picking details, service profiles, master bill details and a product
 * select list. Each method writes the procedure name and command type onto the shared
 * objODBManager and fills an OracleParameter array. Slot 0 holds the return value, then come the
 * business entity id from stringInfo[1], any method-specific filters, the record range, condition
 * and order-by, and outputs for the count, the cursor and three error fields. The array goes to
 * GetDataAdapter, which sets the status and output result. Any status other than "SUCCESS" yields
 * null; otherwise p_count is parsed into the count out parameter and the DataSet is returned,
 * while exceptions are routed to objCommonFunction.Exception and also yield null.
 */
using System;
using System.Data;
using Oracle.DataAccess;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;

namespace Evtaren.G8CLS.DataProvider.ListOfValues
{
    public partial class clsListOfValues
    {
        #region Business Partner

        #region Inventory Product Stock code List

        /// <summary>
        /// Returns one page of stock codes for the product id in stringProduct, filtered by
        /// stringExpression and sorted by stringOrderBy, with the procedure's total count in
        /// intTotal. Unlike the other methods here, the record range is nullable, so a caller can
        /// pass null for either bound. On any failure the result is null and
        /// stringStatus/stringOutputResult carry what GetDataAdapter or objCommonFunction.Exception
        /// put there.
        /// </summary>
        public DataSet PLO0901A4_GetInvProductStockCodeListR1V1(string stringProduct, string stringExpression,
                string stringOrderBy, string[] stringInfo, int? intRecordFrom, int? intRecordTo, out int intTotal, out string stringStatus,
                out string[] stringOutputResult)
        {
            // The command name and type live on the shared manager object, not on a local command,
            // so they must be set right before GetDataAdapter. Two calls sharing one
            // clsListOfValues instance at the same time would overwrite each other's command here.
            objODBManager._stringCommand = "PLO0901A4.get_inv_product_stock_codes";
            objODBManager._objCommandType = CommandType.StoredProcedure;
            OracleParameter[] objODBParameter;
            DataSet objStockCodeList = new DataSet();
            // Set before the try so intTotal has a value on every exit path, as C# requires for
            // out parameters; it stays 0 whenever the method returns null.
            intTotal = 0;
            try
            {
                // Twelve slots: 0 is the return value (filled last, below), 1 to 11 are the named
                // procedure parameters in the order given here. When adding a parameter, grow the
                // array and keep every index filled.
                objODBParameter = new OracleParameter[12];
                objODBParameter[1] = new OracleParameter();
                objODBParameter[1].ParameterName = "p_be_id";
                objODBParameter[1].OracleDbType = OracleDbType.Varchar2;
                // stringInfo must have at least two entries; a shorter array throws
                // IndexOutOfRangeException, which the general catch turns into a null result.
                objODBParameter[1].Value = stringInfo[1];

                objODBParameter[2] = new OracleParameter();
                objODBParameter[2].ParameterName = "p_bei_id";
                objODBParameter[2].OracleDbType = OracleDbType.Varchar2;
                // The product argument is bound as p_bei_id, right after the business entity id.
                objODBParameter[2].Value = stringProduct;

                objODBParameter[3] = new OracleParameter();
                objODBParameter[3].ParameterName = "p_from_rec_no";
                objODBParameter[3].OracleDbType = OracleDbType.Int32;
                // A null int? boxes to a null reference, so the parameter's Value is null rather
                // than 0 when the caller gives no bound.
                objODBParameter[3].Value = intRecordFrom;

                objODBParameter[4] = new OracleParameter();
                objODBParameter[4].ParameterName = "p_to_rec_no";
                objODBParameter[4].OracleDbType = OracleDbType.Int32;
                objODBParameter[4].Value = intRecordTo;

                objODBParameter[5] = new OracleParameter();
                objODBParameter[5].ParameterName = "p_condition";
                objODBParameter[5].OracleDbType = OracleDbType.Varchar2;
                // The condition and order-by text is handed to the procedure as plain Varchar2
                // values; how they are applied is up to the procedure.
                objODBParameter[5].Value = stringExpression;

                objODBParameter[6] = new OracleParameter();
                objODBParameter[6].ParameterName = "p_order_by";
                objODBParameter[6].OracleDbType = OracleDbType.Varchar2;
                objODBParameter[6].Value = stringOrderBy;

                objODBParameter[7] = new OracleParameter();
                objODBParameter[7].ParameterName = "p_count";
                objODBParameter[7].OracleDbType = OracleDbType.Int32;
                objODBParameter[7].Direction = ParameterDirection.Output;
                // Only seeds the parameter with 0; the count the method reports is read back from
                // this parameter after GetDataAdapter runs.
                objODBParameter[7].Value = intTotal;

                objODBParameter[8] = new OracleParameter();
                objODBParameter[8].ParameterName = "p_cursor";
                // Output ref cursor for the result rows; the DataSet returned by GetDataAdapter is
                // what this method passes back.
                objODBParameter[8].OracleDbType = OracleDbType.RefCursor;
                objODBParameter[8].Size = 950;
                objODBParameter[8].Direction = ParameterDirection.Output;

                objODBParameter[9] = new OracleParameter();
                objODBParameter[9].ParameterName = "p_error_code";
                objODBParameter[9].OracleDbType = OracleDbType.Varchar2;
                objODBParameter[9].Size = 100;
                objODBParameter[9].Direction = ParameterDirection.InputOutput;
                // The three error parameters are InputOutput and start from the class-level
                // stringErrorCode, stringErrorMsg and stringErrorDetails values; the sizes cap the
                // text the procedure can write back at 100, 4000 and 4000 characters.
                objODBParameter[9].Value = stringErrorCode;

                objODBParameter[10] = new OracleParameter();
                objODBParameter[10].ParameterName = "p_error_msg";
                objODBParameter[10].OracleDbType = OracleDbType.Varchar2;
                objODBParameter[10].Size = 4000;
                objODBParameter[10].Direction = ParameterDirection.InputOutput;
                objODBParameter[10].Value = stringErrorMsg;

                objODBParameter[11] = new OracleParameter();
                objODBParameter[11].ParameterName = "p_error_details";
                objODBParameter[11].OracleDbType = OracleDbType.Varchar2;
                objODBParameter[11].Size = 4000;
                objODBParameter[11].Direction = ParameterDirection.InputOutput;
                objODBParameter[11].Value = stringErrorDetails;

                // Built last but stored in slot 0, so the return-value parameter comes first in
                // the array that GetDataAdapter receives.
                objODBParameter[0] = new OracleParameter();
                objODBParameter[0].ParameterName = "returnValue";
                objODBParameter[0].OracleDbType = OracleDbType.Varchar2;
                objODBParameter[0].Size = 255;
                objODBParameter[0].Direction = System.Data.ParameterDirection.ReturnValue;

                // GetDataAdapter assigns both stringStatus and stringOutputResult through out,
                // which satisfies the method's own out parameters on this path; the DataSet it
                // returns replaces the empty one created above.
                objStockCodeList = objODBManager.GetDataAdapter(objODBParameter, stringInfo,
                    out stringStatus, out stringOutputResult);

                // Any status other than the exact string "SUCCESS" returns null, even if a DataSet
                // came back, and intTotal stays 0.
                if (stringStatus != "SUCCESS")
                    return null;

                // Reached only with a "SUCCESS" status. The count's ToString text is parsed: if
                // the procedure reports 250, intTotal becomes 250; if the text is not an integer,
                // TryParse leaves intTotal at 0.
                if (stringStatus == "SUCCESS")
                    Int32.TryParse(objODBParameter[7].Value.ToString(), out intTotal);

                // Returns the DataSet filled from the cursor; intTotal is the total reported by
                // the procedure, not the number of rows in this page.
                return objStockCodeList;
            }
            catch (NullReferenceException e1)
            {
                // objCommonFunction.Exception fills stringStatus and stringOutputResult from the
                // exception, so the caller sees a failure status alongside the null result instead
                // of an exception.
                objCommonFunction.Exception(stringInfo, e1, out stringStatus, out stringOutputResult);
                e1 = null;
                return null;
            }
            catch (Exception e2)
            {
                // Catches everything else, including Oracle errors and an index error from a short
                // stringInfo, and reports it the same way as the catch above.
                objCommonFunction.Exception(stringInfo, e2, out stringStatus, out stringOutputResult);
                e2 = null;
                return null;
            }
            finally
            {
            }
        }

        #endregion

        #endregion

        #region Load Outgoing (Pick List)

        /// <summary>
        /// Returns one page of outgoing work order numbers for the business entity in
        /// stringInfo[1], filtered by stringExpression and sorted by stringOrderBy, with the
        /// procedure's total count in intRecordCount. The record bounds are plain ints, so both are
        /// always sent as numbers.
        /// </summary>
        public DataSet PLO0501A7_GetOutJobNosListsR1V1(String stringExpression,
            String stringOrderBy, String[] stringInfo, int intRecordFrom,
            int intRecordTo, out int intRecordCount, out string stringStatus,
            out string[] stringOutputResult)
        {
            // Replaced by the DataSet from GetDataAdapter on success; every failure path returns
            // null instead of this empty set.
            DataSet objWasLists = new DataSet();
            // Set first so intRecordCount has a value on every return, including the null ones.
            intRecordCount = 0;
            try
            {
                // Set inside the try, so an error on the shared manager here is also caught and
                // reported, and the finally still releases the connection.
                objODBManager._stringCommand = "PLO0501A7.get_out_work_order_no_lov";
                objODBManager._objCommandType = System.Data.CommandType.StoredProcedure;
                // Eleven slots: with no extra filters, p_count is at index 6 and the cursor at 7,
                // one less than in the stock code method.
                OracleParameter[] objODBParameter = new OracleParameter[11];
                objODBParameter[1] = new OracleParameter();
                objODBParameter[1].ParameterName = "p_be_id";
                objODBParameter[1].OracleDbType = OracleDbType.Varchar2;
                // Needs stringInfo with at least two entries; stringInfo is also passed whole to
                // GetDataAdapter, DisposeConnection and the exception handler.
                objODBParameter[1].Value = stringInfo[1];

                objODBParameter[2] = new OracleParameter();
                objODBParameter[2].ParameterName = "p_from_rec_no";
                objODBParameter[2].OracleDbType = OracleDbType.Int32;
                // The page bounds are sent as given; no check is made that intRecordFrom is at
                // most intRecordTo.
                objODBParameter[2].Value = intRecordFrom;

                objODBParameter[3] = new OracleParameter();
                objODBParameter[3].ParameterName = "p_to_rec_no";
                objODBParameter[3].OracleDbType = OracleDbType.Int32;
                objODBParameter[3].Value = intRecordTo;

                objODBParameter[4] = new OracleParameter();
                objODBParameter[4].ParameterName = "p_condition";
                objODBParameter[4].OracleDbType = OracleDbType.Varchar2;
                objODBParameter[4].Value = stringExpression;

                objODBParameter[5] = new OracleParameter();
                objODBParameter[5].ParameterName = "p_order_by";
                objODBParameter[5].OracleDbType = OracleDbType.Varchar2;
                objODBParameter[5].Value = stringOrderBy;

                objODBParameter[6] = new OracleParameter();
                objODBParameter[6].ParameterName = "p_count";
                objODBParameter[6].OracleDbType = OracleDbType.Int32;
                objODBParameter[6].Direction = ParameterDirection.Output;
                // Seeds the output count with 0; the value read after the call comes back from the
                // procedure.
                objODBParameter[6].Value = intRecordCount;

                objODBParameter[7] = new OracleParameter();
                objODBParameter[7].ParameterName = "p_cursor";
                objODBParameter[7].OracleDbType = OracleDbType.RefCursor;
                objODBParameter[7].Size = 950;
                // Output ref cursor for the work order rows that GetDataAdapter turns into the
                // returned DataSet.
                objODBParameter[7].Direction = ParameterDirection.Output;

                objODBParameter[8] = new OracleParameter();
                objODBParameter[8].ParameterName = "p_error_code";
                objODBParameter[8].OracleDbType = OracleDbType.Varchar2;
                objODBParameter[8].Size = 100;
                objODBParameter[8].Direction = ParameterDirection.InputOutput;
                // The error code, message and details parameters are InputOutput, sent with the
                // class-level values and limited to 100, 4000 and 4000 characters.
                objODBParameter[8].Value = stringErrorCode;

                objODBParameter[9] = new OracleParameter();
                objODBParameter[9].ParameterName = "p_error_msg";
                objODBParameter[9].OracleDbType = OracleDbType.Varchar2;
                objODBParameter[9].Size = 4000;
                objODBParameter[9].Direction = ParameterDirection.InputOutput;
                objODBParameter[9].Value = stringErrorMsg;

                objODBParameter[10] = new OracleParameter();
                objODBParameter[10].ParameterName = "p_error_details";
                objODBParameter[10].OracleDbType = OracleDbType.Varchar2;
                objODBParameter[10].Size = 4000;
                objODBParameter[10].Direction = ParameterDirection.InputOutput;
                objODBParameter[10].Value = stringErrorDetails;

                // Return-value parameter goes in slot 0 even though it is created after the
                // others.
                objODBParameter[0] = new OracleParameter();
                objODBParameter[0].ParameterName = "returnValue";
                objODBParameter[0].OracleDbType = OracleDbType.Varchar2;
                objODBParameter[0].Size = 255;
                objODBParameter[0].Direction = System.Data.ParameterDirection.ReturnValue;
                // Executes the procedure; stringStatus and stringOutputResult are set here for the
                // success and status-failure paths.
                objWasLists = objODBManager.GetDataAdapter(objODBParameter, stringInfo,
                    out stringStatus, out stringOutputResult);

                // A non-"SUCCESS" status returns null, leaving intRecordCount at 0.
                if (stringStatus != "SUCCESS")
                    return null;

                // Only a successful call gets here, since the line above returns on any other
                // status. Example: a reported count of 42 gives intRecordCount 42; unparsable text
                // gives 0.
                Int32.TryParse(objODBParameter[6].Value.ToString(), out intRecordCount);

                return objWasLists;
            }
            catch (NullReferenceException e1)
            {
                // Reports the null reference through the shared exception handler, which fills the
                // status outputs.
                objCommonFunction.Exception(stringInfo, e1, out stringStatus, out stringOutputResult);
                e1 = null;
                return null;
            }
            catch (Exception e2)
            {
                // Handles every other exception, such as an index error from a short stringInfo,
                // the same way.
                objCommonFunction.Exception(stringInfo, e2, out stringStatus, out stringOutputResult);
                e2 = null;
                return null;
            }
            finally
            {
                // Runs on every exit, after the return value has already been evaluated, so the
                // DataSet or null handed back is not affected by releasing the connection.
                objODBManager.DisposeConnection(stringInfo);
            }
        }

        /// <summary>
        /// Returns one page of batch picking details for the business entity and user in
        /// stringInfo, narrowed by stringType, the condition text and the order-by, with the total
        /// count in intRecordCount. This is the only method here that sends a user id, so
        /// stringInfo needs at least three entries.
        /// </summary>
        public DataSet PLO0501A7_GetBatchPickingDetailListR1V1(String stringType, String stringExpression,
            String stringOrderBy, String[] stringInfo, int intRecordFrom,
            int intRecordTo, out int intRecordCount, out string stringStatus,
            out string[] stringOutputResult)
        {
            // The empty DataSet is only a starting value; success returns GetDataAdapter's set and
            // failure returns null.
            DataSet objBatchPickingDetailLists = new DataSet();
            intRecordCount = 0;
            try
            {
                // Command name is written to the shared manager inside the try, so a failure here
                // still reaches the catch and the finally.
                objODBManager._stringCommand = "PLO0501A7.get_batch_picking_details";
                objODBManager._objCommandType = System.Data.CommandType.StoredProcedure;
                // Thirteen slots: two extra inputs (user id and type) push p_count to index 8 and
                // the cursor to index 9.
                OracleParameter[] objODBParameter = new OracleParameter[13];
                objODBParameter[1] = new OracleParameter();
                objODBParameter[1].ParameterName = "p_be_id";
                objODBParameter[1].OracleDbType = OracleDbType.Varchar2;
                objODBParameter[1].Value = stringInfo[1];

                objODBParameter[2] = new OracleParameter();
                objODBParameter[2].ParameterName = "p_usr_id";
                objODBParameter[2].OracleDbType = OracleDbType.Varchar2;
                // Reads stringInfo[2]; with only two entries this throws IndexOutOfRangeException,
                // caught below and turned into a null result.
                objODBParameter[2].Value = stringInfo[2];

                objODBParameter[3] = new OracleParameter();
                objODBParameter[3].ParameterName = "p_type";
                objODBParameter[3].OracleDbType = OracleDbType.Varchar2;
                // stringType is sent as p_type before the record range; its accepted values are
                // decided by the procedure.
                objODBParameter[3].Value = stringType;

                objODBParameter[4] = new OracleParameter();
                objODBParameter[4].ParameterName = "p_from_rec_no";
                objODBParameter[4].OracleDbType = OracleDbType.Int32;
                objODBParameter[4].Value = intRecordFrom;

                objODBParameter[5] = new OracleParameter();
                objODBParameter[5].ParameterName = "p_to_rec_no";
                objODBParameter[5].OracleDbType = OracleDbType.Int32;
                // The record bounds are sent unchanged.
                objODBParameter[5].Value = intRecordTo;

                objODBParameter[6] = new OracleParameter();
                objODBParameter[6].ParameterName = "p_condition";
                objODBParameter[6].OracleDbType = OracleDbType.Varchar2;
                objODBParameter[6].Value = stringExpression;

                objODBParameter[7] = new OracleParameter();
                objODBParameter[7].ParameterName = "p_order_by";
                objODBParameter[7].OracleDbType = OracleDbType.Varchar2;
                objODBParameter[7].Value = stringOrderBy;

                objODBParameter[8] = new OracleParameter();
                objODBParameter[8].ParameterName = "p_count";
                objODBParameter[8].OracleDbType = OracleDbType.Int32;
                objODBParameter[8].Direction = ParameterDirection.Output;
                // Seeds the output count with 0 before the call.
                objODBParameter[8].Value = intRecordCount;

                objODBParameter[9] = new OracleParameter();
                objODBParameter[9].ParameterName = "p_cursor";
                objODBParameter[9].OracleDbType = OracleDbType.RefCursor;
                objODBParameter[9].Size = 950;
                // Output ref cursor for the batch picking detail rows.
                objODBParameter[9].Direction = ParameterDirection.Output;

                objODBParameter[10] = new OracleParameter();
                objODBParameter[10].ParameterName = "p_error_code";
                objODBParameter[10].OracleDbType = OracleDbType.Varchar2;
                objODBParameter[10].Size = 100;
                objODBParameter[10].Direction = ParameterDirection.InputOutput;
                // The error parameters start from the class-level values and can be rewritten by
                // the procedure within 100, 4000 and 4000 characters.
                objODBParameter[10].Value = stringErrorCode;

                objODBParameter[11] = new OracleParameter();
                objODBParameter[11].ParameterName = "p_error_msg";
                objODBParameter[11].OracleDbType = OracleDbType.Varchar2;
                objODBParameter[11].Size = 4000;
                objODBParameter[11].Direction = ParameterDirection.InputOutput;
                objODBParameter[11].Value = stringErrorMsg;

                objODBParameter[12] = new OracleParameter();
                objODBParameter[12].ParameterName = "p_error_details";
                objODBParameter[12].OracleDbType = OracleDbType.Varchar2;
                objODBParameter[12].Size = 4000;
                objODBParameter[12].Direction = ParameterDirection.InputOutput;
                objODBParameter[12].Value = stringErrorDetails;

                // Return value placed in slot 0, ahead of all named parameters.
                objODBParameter[0] = new OracleParameter();
                objODBParameter[0].ParameterName = "returnValue";
                objODBParameter[0].OracleDbType = OracleDbType.Varchar2;
                objODBParameter[0].Size = 255;
                objODBParameter[0].Direction = System.Data.ParameterDirection.ReturnValue;
                // Runs the procedure and sets both status outputs.
                objBatchPickingDetailLists = objODBManager.GetDataAdapter(objODBParameter, stringInfo,
                    out stringStatus, out stringOutputResult);

                // Returns null for any status other than "SUCCESS", with intRecordCount still 0.
                if (stringStatus != "SUCCESS")
                    return null;

                // Reads the count from slot 8, which matches p_count in this array; if parameters
                // are inserted before it, this index has to move too. A reported 7 gives
                // intRecordCount 7.
                if (stringStatus == "SUCCESS")
                    Int32.TryParse(objODBParameter[8].Value.ToString(), out intRecordCount);

                return objBatchPickingDetailLists;
            }
            catch (NullReferenceException e1)
            {
                // Null references are reported through objCommonFunction.Exception, which sets the
                // status outputs before null is returned.
                objCommonFunction.Exception(stringInfo, e1, out stringStatus, out stringOutputResult);
                e1 = null;
                return null;
            }
            catch (Exception e2)
            {
                // All other exceptions, including the stringInfo[2] index error, are reported the
                // same way.
                objCommonFunction.Exception(stringInfo, e2, out stringStatus, out stringOutputResult);
                e2 = null;
                return null;
            }
            finally
            {
                // The connection is released on success, status failure and exception alike.
                objODBManager.DisposeConnection(stringInfo);
            }
        }

        #endregion

        #region Service Profile

        /// <summary>
        /// Returns one page of service profiles for the business entity in stringInfo[1], filtered
        /// and ordered by the given text, with the total count in intRecordCount. The parameter
        /// layout is the same as the outgoing work order method, with only the procedure name
        /// different.
        /// </summary>
        public DataSet  PLO0901A7_GetServiceProfileListsR1V1(String stringExpression,
            String stringOrderBy, String[] stringInfo, int intRecordFrom,
            int intRecordTo, out int intRecordCount, out string stringStatus,
            out string[] stringOutputResult)
        {
            // Overwritten by GetDataAdapter's result on success; null is returned on every
            // failure.
            DataSet objServiceProfileLists = new DataSet();
            // Gives intRecordCount a value before anything can fail.
            intRecordCount = 0;
            try
            {
                // The procedure name and command type are written to the shared manager just
                // before the parameters are built and the call is made.
                objODBManager._stringCommand = "PLO0901A7.get_service_profile_lov";
                objODBManager._objCommandType = System.Data.CommandType.StoredProcedure;
                // Eleven slots, with p_count at index 6 and the cursor at index 7.
                OracleParameter[] objODBParameter = new OracleParameter[11];
                objODBParameter[1] = new OracleParameter();
                objODBParameter[1].ParameterName = "p_be_id";
                objODBParameter[1].OracleDbType = OracleDbType.Varchar2;
                // Requires stringInfo to have at least two entries.
                objODBParameter[1].Value = stringInfo[1];

                objODBParameter[2] = new OracleParameter();
                objODBParameter[2].ParameterName = "p_from_rec_no";
                objODBParameter[2].OracleDbType = OracleDbType.Int32;
                objODBParameter[2].Value = intRecordFrom;

                objODBParameter[3] = new OracleParameter();
                objODBParameter[3].ParameterName = "p_to_rec_no";
                objODBParameter[3].OracleDbType = OracleDbType.Int32;
                objODBParameter[3].Value = intRecordTo;

                objODBParameter[4] = new OracleParameter();
                objODBParameter[4].ParameterName = "p_condition";
                objODBParameter[4].OracleDbType = OracleDbType.Varchar2;
                objODBParameter[4].Value = stringExpression;

                objODBParameter[5] = new OracleParameter();
                objODBParameter[5].ParameterName = "p_order_by";
                objODBParameter[5].OracleDbType = OracleDbType.Varchar2;
                objODBParameter[5].Value = stringOrderBy;

                objODBParameter[6] = new OracleParameter();
                objODBParameter[6].ParameterName = "p_count";
                objODBParameter[6].OracleDbType = OracleDbType.Int32;
                objODBParameter[6].Direction = ParameterDirection.Output;
                // Seeds p_count with 0; the reported count is read back after execution.
                objODBParameter[6].Value = intRecordCount;

                objODBParameter[7] = new OracleParameter();
                objODBParameter[7].ParameterName = "p_cursor";
                objODBParameter[7].OracleDbType = OracleDbType.RefCursor;
                objODBParameter[7].Size = 950;
                // Output ref cursor for the service profile rows.
                objODBParameter[7].Direction = ParameterDirection.Output;

                objODBParameter[8] = new OracleParameter();
                objODBParameter[8].ParameterName = "p_error_code";
                objODBParameter[8].OracleDbType = OracleDbType.Varchar2;
                objODBParameter[8].Size = 100;
                objODBParameter[8].Direction = ParameterDirection.InputOutput;
                // InputOutput error parameters, sent with the class-level values and limited to
                // 100, 4000 and 4000 characters.
                objODBParameter[8].Value = stringErrorCode;

                objODBParameter[9] = new OracleParameter();
                objODBParameter[9].ParameterName = "p_error_msg";
                objODBParameter[9].OracleDbType = OracleDbType.Varchar2;
                objODBParameter[9].Size = 4000;
                objODBParameter[9].Direction = ParameterDirection.InputOutput;
                objODBParameter[9].Value = stringErrorMsg;

                objODBParameter[10] = new OracleParameter();
                objODBParameter[10].ParameterName = "p_error_details";
                objODBParameter[10].OracleDbType = OracleDbType.Varchar2;
                objODBParameter[10].Size = 4000;
                objODBParameter[10].Direction = ParameterDirection.InputOutput;
                objODBParameter[10].Value = stringErrorDetails;

                // Return-value parameter, stored first in the array.
                objODBParameter[0] = new OracleParameter();
                objODBParameter[0].ParameterName = "returnValue";
                objODBParameter[0].OracleDbType = OracleDbType.Varchar2;
                objODBParameter[0].Size = 255;
                objODBParameter[0].Direction = System.Data.ParameterDirection.ReturnValue;
                // Executes the procedure and receives both status outputs.
                objServiceProfileLists = objODBManager.GetDataAdapter(objODBParameter, stringInfo,
                    out stringStatus, out stringOutputResult);

                // Any status other than "SUCCESS" ends with null and a count of 0.
                if (stringStatus != "SUCCESS")
                    return null;

				// Parses slot 6, the p_count output. If the text is "15", intRecordCount becomes
				// 15; unparsable text leaves it at 0.
				if(stringStatus == "SUCCESS")
					Int32.TryParse(objODBParameter[6].Value.ToString(), out intRecordCount);

                return objServiceProfileLists;
            }
            catch (NullReferenceException e1)
            {
                // Reports a null reference through the shared handler and returns null.
                objCommonFunction.Exception(stringInfo, e1, out stringStatus, out stringOutputResult);
                e1 = null;
                return null;
            }
            catch (Exception e2)
            {
                // Reports any other exception the same way.
                objCommonFunction.Exception(stringInfo, e2, out stringStatus, out stringOutputResult);
                e2 = null;
                return null;
            }
            finally
            {
                // Releases the connection whichever way the method exits.
                objODBManager.DisposeConnection(stringInfo);
            }
        }

        #endregion

        #region Load AWBS

        /// <summary>
        /// Returns one page of master bill details for the business entity in stringInfo[1],
        /// narrowed by stringType, the condition text and the order-by, with the total count in
        /// intRecordCount.
        /// </summary>
        public DataSet PLO0901A11_GetMasterAirwayDetailListR1V1(String stringType, String stringExpression,
            String stringOrderBy, String[] stringInfo, int intRecordFrom,
            int intRecordTo, out int intRecordCount, out string stringStatus,
            out string[] stringOutputResult)
        {
            // Starting value only; the method returns GetDataAdapter's DataSet or null.
            DataSet objMBDetailLists = new DataSet();
            // Set up front so the out count is assigned on every path.
            intRecordCount = 0;
            try
            {
                // Written to the shared manager inside the try, next to the parameter setup and
                // the call.
                objODBManager._stringCommand = "PLO0901A11.get_master_bill_no_details";
                objODBManager._objCommandType = System.Data.CommandType.StoredProcedure;
                // Twelve slots: the single extra input p_type puts p_count at index 7 and the
                // cursor at index 8, the same positions as in the stock code method.
                OracleParameter[] objODBParameter = new OracleParameter[12];
                objODBParameter[1] = new OracleParameter();
                objODBParameter[1].ParameterName = "p_be_id";
                objODBParameter[1].OracleDbType = OracleDbType.Varchar2;
                // stringInfo needs at least two entries for this read.
                objODBParameter[1].Value = stringInfo[1];

                objODBParameter[2] = new OracleParameter();
                objODBParameter[2].ParameterName = "p_type";
                objODBParameter[2].OracleDbType = OracleDbType.Varchar2;
                // stringType goes to the procedure as p_type; its meaning and accepted values are
                // decided by the procedure.
                objODBParameter[2].Value = stringType;

                objODBParameter[3] = new OracleParameter();
                objODBParameter[3].ParameterName = "p_from_rec_no";
                objODBParameter[3].OracleDbType = OracleDbType.Int32;
                objODBParameter[3].Value = intRecordFrom;

                objODBParameter[4] = new OracleParameter();
                objODBParameter[4].ParameterName = "p_to_rec_no";
                objODBParameter[4].OracleDbType = OracleDbType.Int32;
                objODBParameter[4].Value = intRecordTo;

                objODBParameter[5] = new OracleParameter();
                objODBParameter[5].ParameterName = "p_condition";
                objODBParameter[5].OracleDbType = OracleDbType.Varchar2;
                objODBParameter[5].Value = stringExpression;

                objODBParameter[6] = new OracleParameter();
                objODBParameter[6].ParameterName = "p_order_by";
                objODBParameter[6].OracleDbType = OracleDbType.Varchar2;
                objODBParameter[6].Value = stringOrderBy;

                objODBParameter[7] = new OracleParameter();
                objODBParameter[7].ParameterName = "p_count";
                objODBParameter[7].OracleDbType = OracleDbType.Int32;
                objODBParameter[7].Direction = ParameterDirection.Output;
                // Seeds the output count with 0.
                objODBParameter[7].Value = intRecordCount;

                objODBParameter[8] = new OracleParameter();
                objODBParameter[8].ParameterName = "p_cursor";
                objODBParameter[8].OracleDbType = OracleDbType.RefCursor;
                objODBParameter[8].Size = 950;
                // Output ref cursor for the master bill detail rows.
                objODBParameter[8].Direction = ParameterDirection.Output;

                objODBParameter[9] = new OracleParameter();
                objODBParameter[9].ParameterName = "p_error_code";
                objODBParameter[9].OracleDbType = OracleDbType.Varchar2;
                objODBParameter[9].Size = 100;
                objODBParameter[9].Direction = ParameterDirection.InputOutput;
                // The error parameters round-trip the class-level values, with sizes 100, 4000 and
                // 4000.
                objODBParameter[9].Value = stringErrorCode;

                objODBParameter[10] = new OracleParameter();
                objODBParameter[10].ParameterName = "p_error_msg";
                objODBParameter[10].OracleDbType = OracleDbType.Varchar2;
                objODBParameter[10].Size = 4000;
                objODBParameter[10].Direction = ParameterDirection.InputOutput;
                objODBParameter[10].Value = stringErrorMsg;

                objODBParameter[11] = new OracleParameter();
                objODBParameter[11].ParameterName = "p_error_details";
                objODBParameter[11].OracleDbType = OracleDbType.Varchar2;
                objODBParameter[11].Size = 4000;
                objODBParameter[11].Direction = ParameterDirection.InputOutput;
                objODBParameter[11].Value = stringErrorDetails;

                // Return value sits in slot 0.
                objODBParameter[0] = new OracleParameter();
                objODBParameter[0].ParameterName = "returnValue";
                objODBParameter[0].OracleDbType = OracleDbType.Varchar2;
                objODBParameter[0].Size = 255;
                objODBParameter[0].Direction = System.Data.ParameterDirection.ReturnValue;
                // Runs the procedure and sets the status outputs.
                objMBDetailLists = objODBManager.GetDataAdapter(objODBParameter, stringInfo,
                    out stringStatus, out stringOutputResult);

                // Any status other than "SUCCESS" returns null with the count at 0.
                if (stringStatus != "SUCCESS")
                    return null;

				// Slot 7 is p_count in this layout. A reported 3 gives intRecordCount 3;
				// non-numeric text gives 0.
				if (stringStatus == "SUCCESS")
                    Int32.TryParse(objODBParameter[7].Value.ToString(), out intRecordCount);

                return objMBDetailLists;
            }
            catch (NullReferenceException e1)
            {
                // Null references are reported through objCommonFunction.Exception before null is
                // returned.
                objCommonFunction.Exception(stringInfo, e1, out stringStatus, out stringOutputResult);
                e1 = null;
                return null;
            }
            catch (Exception e2)
            {
                // Every other exception is reported the same way.
                objCommonFunction.Exception(stringInfo, e2, out stringStatus, out stringOutputResult);
                e2 = null;
                return null;
            }
            finally
            {
                // The connection is released after the return value has been decided.
                objODBManager.DisposeConnection(stringInfo);
            }
        }

        #endregion

        #region  Product Select List
        /// <summary>
        /// Returns one page of products for a customer and warehouse under the business entity in
        /// stringInfo[1], filtered and ordered by the given text, with the total count in
        /// intRecordCount.
        /// </summary>
        public DataSet PKWM0509A0_GetInvProductListR1V1(String stringCustomer, String stringWarehouse,
            String stringExpression, String stringOrderBy, String[] stringInfo, int intRecordFrom,
            int intRecordTo, out int intRecordCount, out string stringStatus,
            out string[] stringOutputResult)
        {
            // Replaced by the DataSet from GetDataAdapter on success; failures return null.
            DataSet objWasLists = new DataSet();
            // Ensures the out count is assigned before any exit.
            intRecordCount = 0;
            try
            {
                // Set on the shared manager just before this call's parameters are built.
                objODBManager._stringCommand = "PKWM0509A0.get_inv_select_product_lov";
                objODBManager._objCommandType = System.Data.CommandType.StoredProcedure;
                // Thirteen slots: the customer and warehouse ids put p_count at index 8 and the
                // cursor at index 9.
                OracleParameter[] objODBParameter = new OracleParameter[13];
                objODBParameter[1] = new OracleParameter();
                objODBParameter[1].ParameterName = "p_be_id";
                objODBParameter[1].OracleDbType = OracleDbType.Varchar2;
                // Needs at least two entries in stringInfo.
                objODBParameter[1].Value = stringInfo[1];

                objODBParameter[2] = new OracleParameter();
                objODBParameter[2].ParameterName = "p_becus_id";
                objODBParameter[2].OracleDbType = OracleDbType.Varchar2;
                // stringCustomer is bound as p_becus_id and stringWarehouse as p_bedc_id, both
                // ahead of the record range.
                objODBParameter[2].Value = stringCustomer;

                objODBParameter[3] = new OracleParameter();
                objODBParameter[3].ParameterName = "p_bedc_id";
                objODBParameter[3].OracleDbType = OracleDbType.Varchar2;
                objODBParameter[3].Value = stringWarehouse;

                objODBParameter[4] = new OracleParameter();
                objODBParameter[4].ParameterName = "p_from_rec_no";
                objODBParameter[4].OracleDbType = OracleDbType.Int32;
                objODBParameter[4].Value = intRecordFrom;

                objODBParameter[5] = new OracleParameter();
                objODBParameter[5].ParameterName = "p_to_rec_no";
                objODBParameter[5].OracleDbType = OracleDbType.Int32;
                objODBParameter[5].Value = intRecordTo;

                objODBParameter[6] = new OracleParameter();
                objODBParameter[6].ParameterName = "p_condition";
                objODBParameter[6].OracleDbType = OracleDbType.Varchar2;
                objODBParameter[6].Value = stringExpression;

                objODBParameter[7] = new OracleParameter();
                objODBParameter[7].ParameterName = "p_order_by";
                objODBParameter[7].OracleDbType = OracleDbType.Varchar2;
                objODBParameter[7].Value = stringOrderBy;

                objODBParameter[8] = new OracleParameter();
                objODBParameter[8].ParameterName = "p_count";
                objODBParameter[8].OracleDbType = OracleDbType.Int32;
                objODBParameter[8].Direction = ParameterDirection.Output;
                // Seeds the output count with 0.
                objODBParameter[8].Value = intRecordCount;

                objODBParameter[9] = new OracleParameter();
                objODBParameter[9].ParameterName = "p_cursor";
                objODBParameter[9].OracleDbType = OracleDbType.RefCursor;
                objODBParameter[9].Size = 950;
                // Output ref cursor for the product rows.
                objODBParameter[9].Direction = ParameterDirection.Output;

                objODBParameter[10] = new OracleParameter();
                objODBParameter[10].ParameterName = "p_error_code";
                objODBParameter[10].OracleDbType = OracleDbType.Varchar2;
                objODBParameter[10].Size = 100;
                objODBParameter[10].Direction = ParameterDirection.InputOutput;
                // InputOutput error parameters, sent with the class-level values, sizes 100, 4000
                // and 4000.
                objODBParameter[10].Value = stringErrorCode;

                objODBParameter[11] = new OracleParameter();
                objODBParameter[11].ParameterName = "p_error_msg";
                objODBParameter[11].OracleDbType = OracleDbType.Varchar2;
                objODBParameter[11].Size = 4000;
                objODBParameter[11].Direction = ParameterDirection.InputOutput;
                objODBParameter[11].Value = stringErrorMsg;

                objODBParameter[12] = new OracleParameter();
                objODBParameter[12].ParameterName = "p_error_details";
                objODBParameter[12].OracleDbType = OracleDbType.Varchar2;
                objODBParameter[12].Size = 4000;
                objODBParameter[12].Direction = ParameterDirection.InputOutput;
                objODBParameter[12].Value = stringErrorDetails;

                // Return-value parameter in slot 0.
                objODBParameter[0] = new OracleParameter();
                objODBParameter[0].ParameterName = "returnValue";
                objODBParameter[0].OracleDbType = OracleDbType.Varchar2;
                objODBParameter[0].Size = 255;
                objODBParameter[0].Direction = System.Data.ParameterDirection.ReturnValue;
                // Executes the procedure; both status outputs are set here.
                objWasLists = objODBManager.GetDataAdapter(objODBParameter, stringInfo,
                    out stringStatus, out stringOutputResult);

                // Any status other than "SUCCESS" returns null and keeps the count at 0.
                if (stringStatus != "SUCCESS")
                    return null;

                // Reads p_count from slot 8. A reported 120 gives intRecordCount 120 even if this
                // page holds fewer rows.
                if (stringStatus == "SUCCESS")
                    Int32.TryParse(objODBParameter[8].Value.ToString(), out intRecordCount);

                return objWasLists;
            }
            catch (NullReferenceException e1)
            {
                // Null references are reported through the shared handler, and null is returned.
                objCommonFunction.Exception(stringInfo, e1, out stringStatus, out stringOutputResult);
                e1 = null;
                return null;
            }
            catch (Exception e2)
            {
                // All other exceptions are handled the same way.
                objCommonFunction.Exception(stringInfo, e2, out stringStatus, out stringOutputResult);
                e2 = null;
                return null;
            }
            finally
            {
                // Releases the connection on every exit path.
                objODBManager.DisposeConnection(stringInfo);
            }
        }
        #endregion
    }
}
