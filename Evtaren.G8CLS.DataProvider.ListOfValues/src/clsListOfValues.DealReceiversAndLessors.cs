/*
 * Runs list-of-values lookups through Oracle stored procedures and hands the rows back as a
 * DataSet. Every method sets the procedure name and command type on the shared objODBManager, then
 * builds an ordered OracleParameter array: a return value, the business unit from stringInfo[1],
 * an optional filter key, the paging bounds, the condition, an optional order-by, an output count,
 * an output ref cursor and three in-out error fields. GetDataAdapter runs the call and reports a
 * status; only "SUCCESS" yields the DataSet and a parsed total count, and other paths return null
 * with status text set by GetDataAdapter or objCommonFunction.Exception. The procedure name is not
 * an argument to GetDataAdapter, so it must be written to objODBManager before that call.
 */
using System;

using System.Data;
using Oracle.DataAccess;

using Evtaren.G8.DbManager;
using Evtaren.G8.ServerEngine;

namespace Evtaren.G8CLS.DataProvider.ListOfValues
{
    public partial class clsListOfValues
    {
        /// <summary>
        /// Calls get_warehouse_frm_parcty_lov filtered by stringLSPID within the business unit in
        /// stringInfo[1], returning one page of rows between intRecordFrom and intRecordTo plus the
        /// total row count in intRecordCount.
        /// </summary>
        public DataSet PLO0901A7_GetWarehouseFrmPartyCtyLOVR1V1(string stringLSPID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // This empty DataSet is always replaced by GetDataAdapter's result or bypassed by a
            // null return, so callers never receive it as is.
            DataSet dstDataSource = new DataSet();
            // An out parameter must be assigned before any return, including the catch paths; zero
            // is therefore what callers see whenever null is returned.
            intRecordCount = 0;
            try
            {
                // The command name and type live on the shared manager object and are read by
                // GetDataAdapter, so both must be set before that call; the next method called on
                // this instance overwrites them.
                objODBManager._stringCommand = "PLO0901A7.get_warehouse_frm_parcty_lov";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Twelve slots, indexes 0 to 11, are all filled below; the count index read after
                // the call (7) depends on this order, so inserting a parameter shifts it.
                Oracle.DataAccess.Client.OracleParameter[] arrObjOracleParameter = new Oracle.DataAccess.Client.OracleParameter[12];

                // The function's return value takes slot 0 as a Varchar2 of up to 255 characters.
                arrObjOracleParameter[0] = new Oracle.DataAccess.Client.OracleParameter("returnValue", Oracle.DataAccess.Client.OracleDbType.Varchar2, 255);
                arrObjOracleParameter[0].Direction = ParameterDirection.ReturnValue;

                arrObjOracleParameter[1] = new Oracle.DataAccess.Client.OracleParameter("p_be_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // stringInfo[1] is taken as the business unit, so stringInfo must hold at least
                // two elements; a shorter array raises IndexOutOfRangeException, which the general
                // catch below turns into a null result.
                arrObjOracleParameter[1].Value = stringInfo[1];

                arrObjOracleParameter[2] = new Oracle.DataAccess.Client.OracleParameter("p_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrObjOracleParameter[2].Value = stringLSPID;

                arrObjOracleParameter[3] = new Oracle.DataAccess.Client.OracleParameter("p_from_rec_no", Oracle.DataAccess.Client.OracleDbType.Int32);
                // The paging bounds are passed through unchecked; any validation of from versus to
                // is left to the procedure.
                arrObjOracleParameter[3].Value = intRecordFrom;

                arrObjOracleParameter[4] = new Oracle.DataAccess.Client.OracleParameter("p_to_rec_no", Oracle.DataAccess.Client.OracleDbType.Int32);
                arrObjOracleParameter[4].Value = intRecordTo;

                arrObjOracleParameter[5] = new Oracle.DataAccess.Client.OracleParameter("p_condition", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // The condition text is sent as a bound value, exactly as the caller supplied it.
                arrObjOracleParameter[5].Value = stringExpression;

                arrObjOracleParameter[6] = new Oracle.DataAccess.Client.OracleParameter("p_order_by", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrObjOracleParameter[6].Value = stringOrderBy;

                arrObjOracleParameter[7] = new Oracle.DataAccess.Client.OracleParameter("p_count", Oracle.DataAccess.Client.OracleDbType.Int32);
                // p_count is output only; the initial 0 is a placeholder and the real total is
                // read back from slot 7 after the call.
                arrObjOracleParameter[7].Direction = ParameterDirection.Output;
                arrObjOracleParameter[7].Value = intRecordCount;

                // The rows come back through this ref cursor; here its size argument is 500, where
                // the other lookups use 950.
                arrObjOracleParameter[8] = new Oracle.DataAccess.Client.OracleParameter("p_cursor", Oracle.DataAccess.Client.OracleDbType.RefCursor, 500);
                arrObjOracleParameter[8].Direction = ParameterDirection.Output;

                arrObjOracleParameter[9] = new Oracle.DataAccess.Client.OracleParameter("p_error_code", Oracle.DataAccess.Client.OracleDbType.Varchar2, 100);
                // The three error fields are InputOutput, so the class's current error values are
                // sent in and the procedure may overwrite them; this method reads none of them
                // back.
                arrObjOracleParameter[9].Direction = ParameterDirection.InputOutput;
                arrObjOracleParameter[9].Value = stringErrorCode;

                arrObjOracleParameter[10] = new Oracle.DataAccess.Client.OracleParameter("p_error_msg", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                arrObjOracleParameter[10].Direction = ParameterDirection.InputOutput;
                arrObjOracleParameter[10].Value = stringErrorMsg;

                arrObjOracleParameter[11] = new Oracle.DataAccess.Client.OracleParameter("p_error_details", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                arrObjOracleParameter[11].Direction = ParameterDirection.InputOutput;
                arrObjOracleParameter[11].Value = stringErrorDetails;


                // GetDataAdapter receives the parameters and stringInfo and sets both stringStatus
                // and stringOutputResult, which pass straight through to the caller.
                dstDataSource = objODBManager.GetDataAdapter(arrObjOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                // The check is an exact, case-sensitive match; any other status returns null, and
                // intRecordCount keeps its initial 0.
                if (stringStatus != "SUCCESS") return null;

                // Example: an output value whose text is "42" gives intRecordCount 42; text that
                // is not an integer makes TryParse set 0. A null Value would throw at ToString and
                // end in a catch block.
                int.TryParse(arrObjOracleParameter[7].Value.ToString(), out intRecordCount);

                return dstDataSource;
            }
            catch (NullReferenceException ex)
            {
                // Both catch blocks behave the same: objCommonFunction.Exception fills the status
                // and output result for the caller and the method returns null.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                // Clearing the local exception variable changes nothing the caller sees.
                ex = null;
                return null;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                // The return value has already been evaluated when finally runs, so clearing this
                // local never affects the DataSet handed back.
                dstDataSource = null;
            }
        }


        // PLO0901A7
        public DataSet PLO0901A7_GetLSPFrmPartyCtyLOVR1V1(string stringCountry, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Declare & Initialize Variables
            DataSet dstDataSource = new DataSet();
            // Assigned before the try so every return path, including both catches, leaves a
            // defined count.
            intRecordCount = 0;

            try
            {
                // Set the Oracle Data Source Information
                objODBManager._stringCommand = "PLO0901A7.get_lsp_frm_parcty_lov";
                // Must precede GetDataAdapter, which runs whatever command the shared manager
                // holds at that moment.
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Create Oracle parameters(s) to get the items
                Oracle.DataAccess.Client.OracleParameter[] arrObjOracleParameter = new Oracle.DataAccess.Client.OracleParameter[12];

                // Result
                arrObjOracleParameter[0] = new Oracle.DataAccess.Client.OracleParameter("returnValue", Oracle.DataAccess.Client.OracleDbType.Varchar2, 255);
                arrObjOracleParameter[0].Direction = ParameterDirection.ReturnValue;

                // Business Unit ID
                arrObjOracleParameter[1] = new Oracle.DataAccess.Client.OracleParameter("p_be_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // Requires stringInfo to have at least two elements; otherwise the general catch
                // returns null.
                arrObjOracleParameter[1].Value = stringInfo[1];

                // Country
                arrObjOracleParameter[2] = new Oracle.DataAccess.Client.OracleParameter("p_becty_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // Slot 2 carries the country filter here, under the name p_becty_id, where the
                // warehouse lookup sends p_id in the same position.
                arrObjOracleParameter[2].Value = stringCountry;

                // From Record Number
                arrObjOracleParameter[3] = new Oracle.DataAccess.Client.OracleParameter("p_from_rec_no", Oracle.DataAccess.Client.OracleDbType.Int32);
                arrObjOracleParameter[3].Value = intRecordFrom;

                // To Record Number
                arrObjOracleParameter[4] = new Oracle.DataAccess.Client.OracleParameter("p_to_rec_no", Oracle.DataAccess.Client.OracleDbType.Int32);
                arrObjOracleParameter[4].Value = intRecordTo;

                // Condition
                arrObjOracleParameter[5] = new Oracle.DataAccess.Client.OracleParameter("p_condition", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrObjOracleParameter[5].Value = stringExpression;


                // Order By
                arrObjOracleParameter[6] = new Oracle.DataAccess.Client.OracleParameter("p_order_by", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrObjOracleParameter[6].Value = stringOrderBy;

                // Count
                arrObjOracleParameter[7] = new Oracle.DataAccess.Client.OracleParameter("p_count", Oracle.DataAccess.Client.OracleDbType.Int32);
                arrObjOracleParameter[7].Direction = ParameterDirection.Output;
                // The total arrives in slot 7 after the call; the value assigned here is only the
                // placeholder 0.
                arrObjOracleParameter[7].Value = intRecordCount;

                // Cursor
                arrObjOracleParameter[8] = new Oracle.DataAccess.Client.OracleParameter("p_cursor", Oracle.DataAccess.Client.OracleDbType.RefCursor, 500);
                // The result rows are read from this ref cursor, sized 500 as in the warehouse
                // lookup.
                arrObjOracleParameter[8].Direction = ParameterDirection.Output;

                // Error Code, Message and Details
                arrObjOracleParameter[9] = new Oracle.DataAccess.Client.OracleParameter("p_error_code", Oracle.DataAccess.Client.OracleDbType.Varchar2, 100);
                // Sent in and possibly rewritten by the procedure; this method does not read it
                // afterwards.
                arrObjOracleParameter[9].Direction = ParameterDirection.InputOutput;
                arrObjOracleParameter[9].Value = stringErrorCode;

                arrObjOracleParameter[10] = new Oracle.DataAccess.Client.OracleParameter("p_error_msg", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                arrObjOracleParameter[10].Direction = ParameterDirection.InputOutput;
                arrObjOracleParameter[10].Value = stringErrorMsg;

                arrObjOracleParameter[11] = new Oracle.DataAccess.Client.OracleParameter("p_error_details", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                arrObjOracleParameter[11].Direction = ParameterDirection.InputOutput;
                arrObjOracleParameter[11].Value = stringErrorDetails;


                // Status and output result set here are what the caller receives unless an
                // exception occurs.
                dstDataSource = objODBManager.GetDataAdapter(arrObjOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                // Any status other than exactly "SUCCESS" yields null with a count of 0.
                if (stringStatus != "SUCCESS") return null;

                // Reads slot 7; if the text is not an integer the count becomes 0 rather than
                // raising an error.
                int.TryParse(arrObjOracleParameter[7].Value.ToString(), out intRecordCount);

                return dstDataSource;
            }
            catch (NullReferenceException ex)
            {
                // Handled the same way as the general catch that follows: status is filled in and
                // null is returned.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                // Clears only the local reference; the DataSet already chosen for return is
                // unaffected.
                dstDataSource = null;
            }
        }

        // PLO0901A7
        public DataSet PLO0901A7_GetDealReceiverLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Replaced by GetDataAdapter's result on the success path; every failure path returns
            // null instead.
            DataSet dstDataSource = new DataSet();
            // Gives callers 0 on every path that returns null.
            intRecordCount = 0;

            // Declared outside the try so the finally block can reach it; C# allows assigning an
            // unassigned local there.
            Oracle.DataAccess.Client.OracleParameter[] arrObjOracleParameter;
            try
            {
                // The shared manager's command is overwritten on each call, so it must be set
                // before GetDataAdapter runs.
                objODBManager._stringCommand = "PLO0901A7.get_deal_receiver_lov";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Create a SQL Parameter(s) to get the items
                arrObjOracleParameter = new Oracle.DataAccess.Client.OracleParameter[11];

                // Result
                arrObjOracleParameter[0] = new Oracle.DataAccess.Client.OracleParameter("returnValue", Oracle.DataAccess.Client.OracleDbType.Varchar2, 255);
                arrObjOracleParameter[0].Direction = ParameterDirection.ReturnValue;

                // Business Unit ID
                arrObjOracleParameter[1] = new Oracle.DataAccess.Client.OracleParameter("p_be_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // This lookup has no key filter, so everything after the business unit moves up
                // one slot compared with the warehouse lookup: count at 6, cursor at 7, eleven
                // slots in total.
                arrObjOracleParameter[1].Value = stringInfo[1];

                // From Record Number
                arrObjOracleParameter[2] = new Oracle.DataAccess.Client.OracleParameter("p_from_rec_no", Oracle.DataAccess.Client.OracleDbType.Int32);
                // Paging bounds are passed as given, with no range check here.
                arrObjOracleParameter[2].Value = intRecordFrom;

                // To Record Number
                arrObjOracleParameter[3] = new Oracle.DataAccess.Client.OracleParameter("p_to_rec_no", Oracle.DataAccess.Client.OracleDbType.Int32);
                arrObjOracleParameter[3].Value = intRecordTo;

                // Expression
                arrObjOracleParameter[4] = new Oracle.DataAccess.Client.OracleParameter("p_condition", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrObjOracleParameter[4].Value = stringExpression;

                // Order By
                arrObjOracleParameter[5] = new Oracle.DataAccess.Client.OracleParameter("p_order_by", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrObjOracleParameter[5].Value = stringOrderBy;

                // Count
                arrObjOracleParameter[6] = new Oracle.DataAccess.Client.OracleParameter("p_count", Oracle.DataAccess.Client.OracleDbType.Int32);
                arrObjOracleParameter[6].Direction = ParameterDirection.Output;
                // Output only; the 0 is replaced by the procedure's total, read back from slot 6.
                arrObjOracleParameter[6].Value = intRecordCount;

                // Cursor
                arrObjOracleParameter[7] = new Oracle.DataAccess.Client.OracleParameter("p_cursor", Oracle.DataAccess.Client.OracleDbType.RefCursor, 950);
                // Rows arrive through this ref cursor, sized 950.
                arrObjOracleParameter[7].Direction = ParameterDirection.Output;

                // Error Code, Message and Details
                arrObjOracleParameter[8] = new Oracle.DataAccess.Client.OracleParameter("p_error_code", Oracle.DataAccess.Client.OracleDbType.Varchar2, 100);
                // InputOutput: the class's current error code goes in and may come back changed,
                // but it is not read here.
                arrObjOracleParameter[8].Direction = ParameterDirection.InputOutput;
                arrObjOracleParameter[8].Value = stringErrorCode;

                arrObjOracleParameter[9] = new Oracle.DataAccess.Client.OracleParameter("p_error_msg", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                arrObjOracleParameter[9].Direction = ParameterDirection.InputOutput;
                arrObjOracleParameter[9].Value = stringErrorMsg;

                arrObjOracleParameter[10] = new Oracle.DataAccess.Client.OracleParameter("p_error_details", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                arrObjOracleParameter[10].Direction = ParameterDirection.InputOutput;
                arrObjOracleParameter[10].Value = stringErrorDetails;


                // Sets stringStatus and stringOutputResult for the caller from the outcome of the
                // call.
                dstDataSource = objODBManager.GetDataAdapter(arrObjOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                // Only an exact "SUCCESS" continues; otherwise null is returned and the count
                // stays 0.
                if (stringStatus != "SUCCESS") return null;

                // Reads slot 6; for example, "17" gives 17, and non-numeric text gives 0.
                int.TryParse(arrObjOracleParameter[6].Value.ToString(), out intRecordCount);

                return dstDataSource;
            }
            catch (Exception ex)
            {
                // A single catch handles every exception type, including a short stringInfo array
                // or a null output value, and returns null after the status is filled in.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                // Clears only the local array; the returned DataSet has already been decided.
                arrObjOracleParameter = null;
            }
        }

        // PLO0901A7
        public DataSet PLO0901A7_GetServicePointLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Never returned as is; the success path replaces it and failure paths return null.
            DataSet dstDataSource = new DataSet();
            intRecordCount = 0;

            // Kept outside the try so finally can clear it.
            Oracle.DataAccess.Client.OracleParameter[] arrObjOracleParameter;
            try
            {
                // Must be written before GetDataAdapter, which executes the command currently held
                // by the shared manager.
                objODBManager._stringCommand = "PLO0901A7.get_service_point_lov";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Create a SQL Parameter(s) to get the items
                arrObjOracleParameter = new Oracle.DataAccess.Client.OracleParameter[11];

                // Result
                arrObjOracleParameter[0] = new Oracle.DataAccess.Client.OracleParameter("returnValue", Oracle.DataAccess.Client.OracleDbType.Varchar2, 255);
                arrObjOracleParameter[0].Direction = ParameterDirection.ReturnValue;

                // Business Unit ID
                arrObjOracleParameter[1] = new Oracle.DataAccess.Client.OracleParameter("p_be_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // stringInfo must contain at least two elements; a shorter array ends in the catch
                // block with a null result.
                arrObjOracleParameter[1].Value = stringInfo[1];

                // From Record Number
                arrObjOracleParameter[2] = new Oracle.DataAccess.Client.OracleParameter("p_from_rec_no", Oracle.DataAccess.Client.OracleDbType.Int32);
                // Same eleven-slot layout as the deal receiver lookup, with no key filter between
                // the business unit and the paging bounds.
                arrObjOracleParameter[2].Value = intRecordFrom;

                // To Record Number
                arrObjOracleParameter[3] = new Oracle.DataAccess.Client.OracleParameter("p_to_rec_no", Oracle.DataAccess.Client.OracleDbType.Int32);
                arrObjOracleParameter[3].Value = intRecordTo;

                // Expression
                arrObjOracleParameter[4] = new Oracle.DataAccess.Client.OracleParameter("p_condition", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrObjOracleParameter[4].Value = stringExpression;

                // Order By
                arrObjOracleParameter[5] = new Oracle.DataAccess.Client.OracleParameter("p_order_by", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrObjOracleParameter[5].Value = stringOrderBy;

                // Count
                arrObjOracleParameter[6] = new Oracle.DataAccess.Client.OracleParameter("p_count", Oracle.DataAccess.Client.OracleDbType.Int32);
                arrObjOracleParameter[6].Direction = ParameterDirection.Output;
                // The placeholder 0 is overwritten by the procedure; the total is read from slot 6
                // after the call.
                arrObjOracleParameter[6].Value = intRecordCount;

                // Cursor
                arrObjOracleParameter[7] = new Oracle.DataAccess.Client.OracleParameter("p_cursor", Oracle.DataAccess.Client.OracleDbType.RefCursor, 950);
                // Rows come from this ref cursor, sized 950.
                arrObjOracleParameter[7].Direction = ParameterDirection.Output;

                // Error Code, Message and Details
                arrObjOracleParameter[8] = new Oracle.DataAccess.Client.OracleParameter("p_error_code", Oracle.DataAccess.Client.OracleDbType.Varchar2, 100);
                // Sent in with the class's current value; any value the procedure writes back is
                // not read in this method.
                arrObjOracleParameter[8].Direction = ParameterDirection.InputOutput;
                arrObjOracleParameter[8].Value = stringErrorCode;

                arrObjOracleParameter[9] = new Oracle.DataAccess.Client.OracleParameter("p_error_msg", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                arrObjOracleParameter[9].Direction = ParameterDirection.InputOutput;
                arrObjOracleParameter[9].Value = stringErrorMsg;

                arrObjOracleParameter[10] = new Oracle.DataAccess.Client.OracleParameter("p_error_details", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                arrObjOracleParameter[10].Direction = ParameterDirection.InputOutput;
                arrObjOracleParameter[10].Value = stringErrorDetails;


                // Status and output result from this call are returned to the caller unchanged.
                dstDataSource = objODBManager.GetDataAdapter(arrObjOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                // Anything other than exactly "SUCCESS" gives null, with intRecordCount left at 0.
                if (stringStatus != "SUCCESS") return null;

                // Non-numeric output text makes TryParse set 0; a null Value throws and lands in
                // the catch.
                int.TryParse(arrObjOracleParameter[6].Value.ToString(), out intRecordCount);

                return dstDataSource;
            }
            catch (Exception ex)
            {
                // All exception types are routed here, so this method reports every failure
                // through status rather than by throwing.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                // Releases only the local parameter array.
                arrObjOracleParameter = null;
            }
        }

        // PKAC0625A0
        public DataSet PKAC0625A0_GetGeneralLedgerListsR1V1(string stringExpression, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            // Declared before the try so the finally block can clear it.
            Oracle.DataAccess.Client.OracleParameter[] arrObjOracleParameter;

            DataSet dstDataSource = new DataSet();
            // Assigned up front so the count is defined even when the method returns early.
            intTotal = 0;

            // Set the Oracle Data Source Information
            objODBManager._stringCommand = "PKAC0625A0.get_general_ledger_lov";
            // Command name and type are set before the try, on the shared manager that
            // GetDataAdapter reads.
            objODBManager._objCommandType = CommandType.StoredProcedure;

            // Holds the caller's original stringInfo[0] so the finally block can restore it after
            // the temporary suffix is added.
            string stringSetInfo = "";

            try
            {
                // stringInfo is the caller's array, so any change to element 0 is visible to the
                // caller until finally puts the saved value back.
                stringSetInfo = stringInfo[0];
                // Example: "G8CLSR1V3" becomes "G8CLSR1V3DBLINK", "G8CLSR1V3DBLINK" stays as it
                // is, and "G8CLSR1V1" is left unchanged because it matches none of the three
                // prefixes.
                if (stringInfo[0].StartsWith("G8CLSR1V2") || stringInfo[0].StartsWith("G8CLSR1V3") || stringInfo[0].StartsWith("G8CLSR1V4"))
                {
                    // The EndsWith check prevents a second suffix when the value already ends with
                    // it.
                    if (!stringInfo[0].EndsWith("DBLINK"))
                        stringInfo[0] = stringInfo[0] + "DBLINK";
                }

                // Ten slots: this lookup has no key filter and no order-by, so the count sits at 5
                // and the cursor at 6.
                arrObjOracleParameter = new Oracle.DataAccess.Client.OracleParameter[10];
                arrObjOracleParameter[0] = new Oracle.DataAccess.Client.OracleParameter("returnValue", Oracle.DataAccess.Client.OracleDbType.Varchar2, 255);
                arrObjOracleParameter[0].Direction = ParameterDirection.ReturnValue;

                // Business Unit ID
                arrObjOracleParameter[1] = new Oracle.DataAccess.Client.OracleParameter("p_be_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // Reads the business unit from stringInfo[1]; stringInfo[0] may already carry the
                // suffix by this point.
                arrObjOracleParameter[1].Value = stringInfo[1];

                // From Record Number
                arrObjOracleParameter[2] = new Oracle.DataAccess.Client.OracleParameter("p_from_rec_no", Oracle.DataAccess.Client.OracleDbType.Int32);
                arrObjOracleParameter[2].Value = intRecordFrom;

                // To Record Number
                arrObjOracleParameter[3] = new Oracle.DataAccess.Client.OracleParameter("p_to_rec_no", Oracle.DataAccess.Client.OracleDbType.Int32);
                arrObjOracleParameter[3].Value = intRecordTo;

                // Condition
                arrObjOracleParameter[4] = new Oracle.DataAccess.Client.OracleParameter("p_condition", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // The condition is the only filter this lookup sends besides the business unit and
                // paging range.
                arrObjOracleParameter[4].Value = stringExpression;

                // Count
                arrObjOracleParameter[5] = new Oracle.DataAccess.Client.OracleParameter("p_count", Oracle.DataAccess.Client.OracleDbType.Int32);
                arrObjOracleParameter[5].Direction = ParameterDirection.Output;
                // Output only; the total is read from slot 5 after the call, and this 0 is a
                // placeholder.
                arrObjOracleParameter[5].Value = intTotal;

                // Cursor
                arrObjOracleParameter[6] = new Oracle.DataAccess.Client.OracleParameter("p_general_ledger", Oracle.DataAccess.Client.OracleDbType.RefCursor, 950);
                // The cursor is named p_general_ledger here rather than p_cursor, and it must keep
                // that name to match the procedure's parameter.
                arrObjOracleParameter[6].Direction = ParameterDirection.Output;

                // Error Code, Message and Details
                arrObjOracleParameter[7] = new Oracle.DataAccess.Client.OracleParameter("p_error_code", Oracle.DataAccess.Client.OracleDbType.Varchar2, 100);
                // InputOutput with the class's current error code; it is not read back in this
                // method.
                arrObjOracleParameter[7].Direction = ParameterDirection.InputOutput;
                arrObjOracleParameter[7].Value = stringErrorCode;

                arrObjOracleParameter[8] = new Oracle.DataAccess.Client.OracleParameter("p_error_msg", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                arrObjOracleParameter[8].Direction = ParameterDirection.InputOutput;
                arrObjOracleParameter[8].Value = stringErrorMsg;

                arrObjOracleParameter[9] = new Oracle.DataAccess.Client.OracleParameter("p_error_details", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                arrObjOracleParameter[9].Direction = ParameterDirection.InputOutput;
                arrObjOracleParameter[9].Value = stringErrorDetails;


                // GetDataAdapter receives stringInfo with any suffix still applied to element 0.
                dstDataSource = objODBManager.GetDataAdapter(arrObjOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                // Any status other than exactly "SUCCESS" returns null; the finally block still
                // restores stringInfo[0].
                if (stringStatus != "SUCCESS") return null;

                // Slot 5 holds the total; text that is not an integer leaves intTotal at 0.
                int.TryParse(arrObjOracleParameter[5].Value.ToString(), out intTotal);

                return dstDataSource;
            }
            catch (NullReferenceException ex)
            {
                // Only NullReferenceException is caught; other exception types, such as a short
                // stringInfo array, leave the method after finally runs. The catch runs before
                // finally, so the handler still sees the suffixed stringInfo[0].
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                // Restores the caller's stringInfo[0] on every exit path, whether success, failed
                // status or exception, undoing the suffix added above.
                stringInfo[0] = stringSetInfo;
                // Clears only the local array.
                arrObjOracleParameter = null;
            }
        }

        // PLO0901A7
        public DataSet PLO0901A7_GetPdtBusinessUnitListsR1V1(string stringProduct, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            // Declared before the try so the finally block can reach it.
            Oracle.DataAccess.Client.OracleParameter[] arrObjOracleParameter;

            DataSet dstDataSource = new DataSet();
            // Callers see 0 whenever this method returns null or throws.
            intTotal = 0;

            // Set the Oracle Data Source Information
            objODBManager._stringCommand = "PLO0901A7.get_be_product_lov";
            // Set outside the try on the shared manager, before GetDataAdapter runs it.
            objODBManager._objCommandType = CommandType.StoredProcedure;

            try
            {
                // Twelve slots, with the product filter in slot 2, which puts the count at 7 and
                // the cursor at 8.
                arrObjOracleParameter = new Oracle.DataAccess.Client.OracleParameter[12];
                arrObjOracleParameter[0] = new Oracle.DataAccess.Client.OracleParameter("returnValue", Oracle.DataAccess.Client.OracleDbType.Varchar2, 255);
                arrObjOracleParameter[0].Direction = ParameterDirection.ReturnValue;

                // Business Unit ID
                arrObjOracleParameter[1] = new Oracle.DataAccess.Client.OracleParameter("p_be_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // stringInfo must have at least two elements; a shorter array throws
                // IndexOutOfRangeException, which the catch below does not handle, so it reaches
                // the caller.
                arrObjOracleParameter[1].Value = stringInfo[1];

                // Product ID
                arrObjOracleParameter[2] = new Oracle.DataAccess.Client.OracleParameter("p_bei_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // The product filter is sent as p_bei_id in the slot other lookups use for their
                // key filter.
                arrObjOracleParameter[2].Value = stringProduct;

                // From Record Number
                arrObjOracleParameter[3] = new Oracle.DataAccess.Client.OracleParameter("p_from_rec_no", Oracle.DataAccess.Client.OracleDbType.Int32);
                arrObjOracleParameter[3].Value = intRecordFrom;

                // To Record Number
                arrObjOracleParameter[4] = new Oracle.DataAccess.Client.OracleParameter("p_to_rec_no", Oracle.DataAccess.Client.OracleDbType.Int32);
                arrObjOracleParameter[4].Value = intRecordTo;

                // Condition
                arrObjOracleParameter[5] = new Oracle.DataAccess.Client.OracleParameter("p_condition", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrObjOracleParameter[5].Value = stringExpression;

                // Order By
                arrObjOracleParameter[6] = new Oracle.DataAccess.Client.OracleParameter("p_order_by", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrObjOracleParameter[6].Value = stringOrderBy;

                // Count
                arrObjOracleParameter[7] = new Oracle.DataAccess.Client.OracleParameter("p_count", Oracle.DataAccess.Client.OracleDbType.Int32);
                arrObjOracleParameter[7].Direction = ParameterDirection.Output;
                // Placeholder only; the procedure's total is read from slot 7 afterwards.
                arrObjOracleParameter[7].Value = intTotal;

                // Cursor
                arrObjOracleParameter[8] = new Oracle.DataAccess.Client.OracleParameter("p_cursor", Oracle.DataAccess.Client.OracleDbType.RefCursor, 950);
                // Rows are returned through this ref cursor, sized 950.
                arrObjOracleParameter[8].Direction = ParameterDirection.Output;

                // Error Code, Message and Details
                arrObjOracleParameter[9] = new Oracle.DataAccess.Client.OracleParameter("p_error_code", Oracle.DataAccess.Client.OracleDbType.Varchar2, 100);
                // Sent in with the class's current error code; this method does not read it back.
                arrObjOracleParameter[9].Direction = ParameterDirection.InputOutput;
                arrObjOracleParameter[9].Value = stringErrorCode;

                arrObjOracleParameter[10] = new Oracle.DataAccess.Client.OracleParameter("p_error_msg", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                arrObjOracleParameter[10].Direction = ParameterDirection.InputOutput;
                arrObjOracleParameter[10].Value = stringErrorMsg;

                arrObjOracleParameter[11] = new Oracle.DataAccess.Client.OracleParameter("p_error_details", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                arrObjOracleParameter[11].Direction = ParameterDirection.InputOutput;
                arrObjOracleParameter[11].Value = stringErrorDetails;


                // Sets the status and output result that the caller receives.
                dstDataSource = objODBManager.GetDataAdapter(arrObjOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                // Only an exact "SUCCESS" proceeds; otherwise null is returned and intTotal stays
                // 0.
                if (stringStatus != "SUCCESS") return null;

                // Example: "250" gives intTotal 250; non-numeric text gives 0.
                int.TryParse(arrObjOracleParameter[7].Value.ToString(), out intTotal);

                return dstDataSource;
            }
            catch (NullReferenceException ex)
            {
                // Only NullReferenceException is handled here, by filling in the status and
                // returning null; any other exception type propagates after finally.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                // Clears only the local array; the returned DataSet is unaffected.
                arrObjOracleParameter = null;
            }
        }


        // PLO0901A7
        public DataSet PLO0901A7_GetLessorLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Replaced by GetDataAdapter's result on success; every failure path returns null
            // instead.
            DataSet dstDataSource = new DataSet();
            intRecordCount = 0;

            // Declared outside the try so finally can clear it.
            Oracle.DataAccess.Client.OracleParameter[] arrObjOracleParameter;
            try
            {
                // The shared manager must hold this command name before GetDataAdapter runs.
                objODBManager._stringCommand = "PLO0901A7.get_lessor_lov";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Create a SQL Parameter(s) to get the items
                arrObjOracleParameter = new Oracle.DataAccess.Client.OracleParameter[11];

                // Result
                arrObjOracleParameter[0] = new Oracle.DataAccess.Client.OracleParameter("returnValue", Oracle.DataAccess.Client.OracleDbType.Varchar2, 255);
                arrObjOracleParameter[0].Direction = ParameterDirection.ReturnValue;

                // Business Unit ID
                arrObjOracleParameter[1] = new Oracle.DataAccess.Client.OracleParameter("p_be_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // Requires at least two elements in stringInfo; otherwise the general catch
                // returns null.
                arrObjOracleParameter[1].Value = stringInfo[1];

                // From Record Number
                arrObjOracleParameter[2] = new Oracle.DataAccess.Client.OracleParameter("p_from_rec_no", Oracle.DataAccess.Client.OracleDbType.Int32);
                arrObjOracleParameter[2].Value = intRecordFrom;

                // To Record Number
                arrObjOracleParameter[3] = new Oracle.DataAccess.Client.OracleParameter("p_to_rec_no", Oracle.DataAccess.Client.OracleDbType.Int32);
                arrObjOracleParameter[3].Value = intRecordTo;

                // Expression
                arrObjOracleParameter[4] = new Oracle.DataAccess.Client.OracleParameter("p_condition", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrObjOracleParameter[4].Value = stringExpression;

                // Order By
                arrObjOracleParameter[5] = new Oracle.DataAccess.Client.OracleParameter("p_order_by", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                arrObjOracleParameter[5].Value = stringOrderBy;

                // Count
                arrObjOracleParameter[6] = new Oracle.DataAccess.Client.OracleParameter("p_count", Oracle.DataAccess.Client.OracleDbType.Int32);
                arrObjOracleParameter[6].Direction = ParameterDirection.Output;
                // Output only; slot 6 is read back for the total after the call.
                arrObjOracleParameter[6].Value = intRecordCount;

                // Cursor
                arrObjOracleParameter[7] = new Oracle.DataAccess.Client.OracleParameter("p_cursor", Oracle.DataAccess.Client.OracleDbType.RefCursor, 950);
                // Rows come back through this ref cursor, sized 950, in the same eleven-slot
                // layout as the deal receiver lookup.
                arrObjOracleParameter[7].Direction = ParameterDirection.Output;

                // Error Code, Message and Details
                arrObjOracleParameter[8] = new Oracle.DataAccess.Client.OracleParameter("p_error_code", Oracle.DataAccess.Client.OracleDbType.Varchar2, 100);
                // The class's current error code is sent in; any value written back is not read
                // here.
                arrObjOracleParameter[8].Direction = ParameterDirection.InputOutput;
                arrObjOracleParameter[8].Value = stringErrorCode;

                arrObjOracleParameter[9] = new Oracle.DataAccess.Client.OracleParameter("p_error_msg", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                arrObjOracleParameter[9].Direction = ParameterDirection.InputOutput;
                arrObjOracleParameter[9].Value = stringErrorMsg;

                arrObjOracleParameter[10] = new Oracle.DataAccess.Client.OracleParameter("p_error_details", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                arrObjOracleParameter[10].Direction = ParameterDirection.InputOutput;
                arrObjOracleParameter[10].Value = stringErrorDetails;


                dstDataSource = objODBManager.GetDataAdapter(arrObjOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                // Any status other than exactly "SUCCESS" returns null with intRecordCount at 0.
                if (stringStatus != "SUCCESS") return null;

                // Non-numeric output text makes the count 0; a null Value throws and is handled by
                // the catch.
                int.TryParse(arrObjOracleParameter[6].Value.ToString(), out intRecordCount);

                return dstDataSource;
            }
            catch (Exception ex)
            {
                // Every exception type ends here: the status is filled in and null is returned, so
                // callers learn of failures through status only.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                // Releases only the local parameter array.
                arrObjOracleParameter = null;
            }
        }

    }
}
