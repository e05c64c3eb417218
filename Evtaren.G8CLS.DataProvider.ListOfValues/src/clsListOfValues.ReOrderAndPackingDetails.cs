/*
 * Wraps six Oracle stored procedures as paged lookups, each returning a DataSet together with a
 * total row count, a status and output messages. Every method follows the same sequence on the
 * shared objODBManager: it sets the procedure name and command type, builds a parameter array
 * whose order must match the procedure's parameter list, passes the array with stringInfo to
 * GetDataAdapter, and then reads the count back from the p_count output. In every method,
 * stringInfo[1] supplies the p_be_id value, and stringInfo is also handed to the manager and to
 * the exception handler. A status other than "SUCCESS", or any caught exception, returns null, and
 * on the exception paths objCommonFunction.Exception fills stringStatus and stringOutputResult.
 * The procedure name is stored on the shared manager, so it must be set before GetDataAdapter
 * runs, because that call executes whichever command was set last.
 */
using System;
using System.Data;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;

namespace Evtaren.G8CLS.DataProvider.ListOfValues
{
    /// <remarks>
    /// File Name : clsListOfValues.cs
    /// Procedure Name : PKWM0916A0.get_re_order_generation,PKWM0916A0.get_re_order_whse_details,PKWM0916A0.get_web_order_id_lov,
    /// PKWM0916A0.get_picking_list_details_all,PKWM0916A0.get_packing_list_details_all,plo0901a4.get_grn_no,
    /// </remarks>
    public partial class clsListOfValues
    {
        #region "Methods"
        /// <summary>
        /// Pages through re-order generation rows. intRecordFrom and intRecordTo bound the page
        /// (for example 1 and 20 for the first twenty rows), stringExpression and stringOrderby go
        /// through unchanged as the condition and ordering text, and intRecordCount returns the
        /// total read from p_count.
        /// </summary>
        public DataSet PKWM0916A0_GetReOrderDetailLOVR1V1(string stringExpression, string stringOrderby, string[] stringInfo,
           int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Starts as an empty DataSet. It is returned only after GetDataAdapter has replaced it
            // and the status is SUCCESS.
            DataSet dsData = new DataSet();
            // An out parameter must be assigned before any return, so the count starts at 0 and
            // stays 0 on every path that returns null.
            intRecordCount = 0;
            try
            {
                // The name and command type are set on the shared manager before the call below.
                // GetDataAdapter runs whatever command is set at that moment.
                objODBManager._stringCommand = "PKWM0916A0.get_re_order_generation";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // The assignments below address these parameters by index. Inserting or reordering
                // an entry here shifts every later index, and those assignments and the count read
                // after the call must be changed to match.
                OracleParameter[] oraParam ={
                            new OracleParameter("returnValue",OracleDbType.Varchar2,255),
                            new OracleParameter("p_be_id",OracleDbType.Varchar2),
                            new OracleParameter("p_from_rec_no",OracleDbType.Int32),
                            new OracleParameter("p_to_rec_no",OracleDbType.Int32),
                            new OracleParameter("p_condition",OracleDbType.Varchar2),
                            new OracleParameter("p_order_by",OracleDbType.Varchar2),
                            new OracleParameter("p_count",OracleDbType.Int32),
                            new OracleParameter("p_cursor",OracleDbType.RefCursor,950),
                            new OracleParameter("p_error_code",OracleDbType.Varchar2,100),
                            new OracleParameter("p_error_msg",OracleDbType.Varchar2,4000),
                            new OracleParameter("p_error_details",OracleDbType.Varchar2,4000)
                                             
                            };

                // Slot 0 is declared as the return value, not an input, so it is given no value.
                oraParam[0].Direction = ParameterDirection.ReturnValue;
                // p_be_id comes from the second element of stringInfo. A null or one-element
                // stringInfo throws here, ends in the catch blocks and returns null.
                oraParam[1].Value = stringInfo[1];
                oraParam[2].Value = intRecordFrom;
                oraParam[3].Value = intRecordTo;
                oraParam[4].Value = stringExpression;
                oraParam[5].Value = stringOrderby;
                // p_count is an output. The 0 assigned here is only the initial value, and the
                // count from the procedure replaces it after execution.
                oraParam[6].Direction = ParameterDirection.Output;
                oraParam[6].Value = intRecordCount;
                // The ref cursor slot is an output with no value assigned.
                oraParam[7].Direction = ParameterDirection.Output;
                // The three error slots are InputOutput, so the current values of stringErrorCode,
                // stringErrorMsg and stringErrorDetails are sent in, and the procedure can write
                // back into these parameters.
                oraParam[8].Direction = ParameterDirection.InputOutput;
                oraParam[8].Value = stringErrorCode;
                oraParam[9].Direction = ParameterDirection.InputOutput;
                oraParam[9].Value = stringErrorMsg;
                oraParam[10].Direction = ParameterDirection.InputOutput;
                oraParam[10].Value = stringErrorDetails;

                // GetDataAdapter executes the command with these parameters and assigns both
                // stringStatus and stringOutputResult before this method inspects them.
                dsData = objODBManager.GetDataAdapter(oraParam, stringInfo, out stringStatus, out stringOutputResult);
                // Any status other than the exact string SUCCESS discards the DataSet and leaves
                // intRecordCount at 0.
                if (stringStatus != "SUCCESS")
                    return null;
                // The count is read only after a successful call. TryParse turns a value such as
                // "150" into 150, and text that is not an integer sets intRecordCount to 0 instead
                // of throwing.
                int.TryParse(oraParam[6].Value.ToString(), out intRecordCount);
                return dsData;
            }
            catch (NullReferenceException odbNullRefEx)
            {
                // Both catch blocks pass the exception to objCommonFunction.Exception, which
                // assigns stringStatus and stringOutputResult so that both out parameters are set
                // before null is returned.
                objCommonFunction.Exception(stringInfo, odbNullRefEx, out stringStatus, out stringOutputResult);
                odbNullRefEx = null;
                return null;
            }
            catch (Exception ex)
            {
                // Any exception other than a null reference takes the same route and also returns
                // null.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Pages warehouse rows for one product and colour, with stringProduct sent as p_bei_id and
        /// stringColorID as p_color_id. These two extra inputs take positions 2 and 3, which moves
        /// the paging, condition, count, cursor and error slots two places later than in the
        /// re-order lookup.
        /// </summary>
        public DataSet PKWM0916A0_GetReOrderWhseDetailLOVR1V1(string stringProduct, string stringColorID, string stringExpression, string stringOrderBy, string[] stringInfo,
          int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet dsData = new DataSet();
            intRecordCount = 0;
            try
            {
                // Set before the parameters are built, the same as in every method here.
                objODBManager._stringCommand = "PKWM0916A0.get_re_order_whse_details";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                OracleParameter[] oraParam ={
                            new OracleParameter("returnValue",OracleDbType.Varchar2,255),
                            new OracleParameter("p_be_id",OracleDbType.Varchar2),
                            new OracleParameter("p_bei_id",OracleDbType.Varchar2),
                            new OracleParameter("p_color_id",OracleDbType.Varchar2),
                            new OracleParameter("p_from_rec_no",OracleDbType.Int32),
                            new OracleParameter("p_to_rec_no",OracleDbType.Int32),
                            new OracleParameter("p_condition",OracleDbType.Varchar2),
                            new OracleParameter("p_order_by",OracleDbType.Varchar2),
                            new OracleParameter("p_count",OracleDbType.Int32),
                            new OracleParameter("p_cursor",OracleDbType.RefCursor,950),
                            new OracleParameter("p_error_code",OracleDbType.Varchar2,100),
                            new OracleParameter("p_error_msg",OracleDbType.Varchar2,4000),
                            new OracleParameter("p_error_details",OracleDbType.Varchar2,4000)
                                             
                            };

                oraParam[0].Direction = ParameterDirection.ReturnValue;
                // The first three slots after the return value are p_be_id from stringInfo[1],
                // then the product and then the colour, in the order declared above.
                oraParam[1].Value = stringInfo[1];
                oraParam[2].Value = stringProduct;
                oraParam[3].Value = stringColorID;
                // The paging bounds sit at indexes 4 and 5 here, not 2 and 3.
                oraParam[4].Value = intRecordFrom;
                oraParam[5].Value = intRecordTo;
                oraParam[6].Value = stringExpression;
                oraParam[7].Value = stringOrderBy;
                // p_count is at index 8 in this layout, and the count read after the call uses the
                // same index.
                oraParam[8].Direction = ParameterDirection.Output;
                oraParam[8].Value = intRecordCount;
                // Index 9 is the cursor output, and the error slots follow at 10 to 12.
                oraParam[9].Direction = ParameterDirection.Output;
                oraParam[10].Direction = ParameterDirection.InputOutput;
                oraParam[10].Value = stringErrorCode;
                oraParam[11].Direction = ParameterDirection.InputOutput;
                oraParam[11].Value = stringErrorMsg;
                oraParam[12].Direction = ParameterDirection.InputOutput;
                oraParam[12].Value = stringErrorDetails;

                dsData = objODBManager.GetDataAdapter(oraParam, stringInfo, out stringStatus, out stringOutputResult);
                // On a non-SUCCESS status the method returns null, but the finally block below
                // still runs.
                if (stringStatus != "SUCCESS")
                    return null;
                // Reads index 8, matching the p_count slot declared above. Text that is not an
                // integer gives 0.
                int.TryParse(oraParam[8].Value.ToString(), out intRecordCount);
                return dsData;
            }
            catch (NullReferenceException odbNullRefEx)
            {
                objCommonFunction.Exception(stringInfo, odbNullRefEx, out stringStatus, out stringOutputResult);
                odbNullRefEx = null;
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
                // The finally block runs after every return in this method (success, non-SUCCESS
                // status or caught exception) and disposes the connection identified by
                // stringInfo.
                objODBManager.DisposeConnection(stringInfo);
            }
        }

        /// <summary>
        /// Pages web order identifiers. It uses the same parameter layout as the re-order detail
        /// lookup: paging at indexes 2 and 3, p_count at 6, one cursor at 7 and the error slots at
        /// 8 to 10.
        /// </summary>
        public DataSet PKWM0916A0_GetWebOrderIDLOVR1V1(string stringExpression, string stringOrderby, string[] stringInfo,
          int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet dsData = new DataSet();
            intRecordCount = 0;
            try
            {
                // Only the procedure name differs from the re-order detail lookup, so the index
                // assignments below match it entry for entry.
                objODBManager._stringCommand = "PKWM0916A0.get_web_order_id_lov";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                OracleParameter[] oraParam ={
                            new OracleParameter("returnValue",OracleDbType.Varchar2,255),
                            new OracleParameter("p_be_id",OracleDbType.Varchar2),
                            new OracleParameter("p_from_rec_no",OracleDbType.Int32),
                            new OracleParameter("p_to_rec_no",OracleDbType.Int32),
                            new OracleParameter("p_condition",OracleDbType.Varchar2),
                            new OracleParameter("p_order_by",OracleDbType.Varchar2),
                            new OracleParameter("p_count",OracleDbType.Int32),
                            new OracleParameter("p_cursor",OracleDbType.RefCursor,950),
                            new OracleParameter("p_error_code",OracleDbType.Varchar2,100),
                            new OracleParameter("p_error_msg",OracleDbType.Varchar2,4000),
                            new OracleParameter("p_error_details",OracleDbType.Varchar2,4000)
                                             
                            };

                oraParam[0].Direction = ParameterDirection.ReturnValue;
                // p_be_id again comes from stringInfo[1], so stringInfo must have at least two
                // elements.
                oraParam[1].Value = stringInfo[1];
                oraParam[2].Value = intRecordFrom;
                oraParam[3].Value = intRecordTo;
                oraParam[4].Value = stringExpression;
                oraParam[5].Value = stringOrderby;
                oraParam[6].Direction = ParameterDirection.Output;
                oraParam[6].Value = intRecordCount;
                oraParam[7].Direction = ParameterDirection.Output;
                oraParam[8].Direction = ParameterDirection.InputOutput;
                oraParam[8].Value = stringErrorCode;
                oraParam[9].Direction = ParameterDirection.InputOutput;
                oraParam[9].Value = stringErrorMsg;
                oraParam[10].Direction = ParameterDirection.InputOutput;
                oraParam[10].Value = stringErrorDetails;

                dsData = objODBManager.GetDataAdapter(oraParam, stringInfo, out stringStatus, out stringOutputResult);
                // A non-SUCCESS status returns null with intRecordCount still 0.
                if (stringStatus != "SUCCESS")
                    return null;
                // p_count is read from index 6, the same as in the re-order detail lookup.
                int.TryParse(oraParam[6].Value.ToString(), out intRecordCount);
                return dsData;
            }
            catch (NullReferenceException odbNullRefEx)
            {
                objCommonFunction.Exception(stringInfo, odbNullRefEx, out stringStatus, out stringOutputResult);
                odbNullRefEx = null;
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
            }
        }

        /// <summary>
        /// Fetches picking list details for one identifier, stringID, which is sent as p_id right
        /// after p_be_id. This procedure declares three ref cursors in place of one, so the error
        /// slots move to indexes 11 to 13.
        /// </summary>
        public DataSet PKWM0916A0_GetPickingDetailLOVR1V1(string stringID, string stringExpression, string stringOrderBy, string[] stringInfo,
          int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet dsData = new DataSet();
            intRecordCount = 0;
            try
            {
                objODBManager._stringCommand = "PKWM0916A0.get_picking_list_details_all";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // p_cursor, p_cursor_1 and p_cursor_2 are consecutive at indexes 8 to 10, and each
                // of them is marked Output below.
                OracleParameter[] oraParam ={
                            new OracleParameter("returnValue",OracleDbType.Varchar2,255),
                            new OracleParameter("p_be_id",OracleDbType.Varchar2),
                            new OracleParameter("p_id",OracleDbType.Varchar2),
                            new OracleParameter("p_from_rec_no",OracleDbType.Int32),
                            new OracleParameter("p_to_rec_no",OracleDbType.Int32),
                            new OracleParameter("p_condition",OracleDbType.Varchar2),
                            new OracleParameter("p_order_by",OracleDbType.Varchar2),
                            new OracleParameter("p_count",OracleDbType.Int32),
                            new OracleParameter("p_cursor",OracleDbType.RefCursor,950),
                            new OracleParameter("p_cursor_1",OracleDbType.RefCursor,950),
                            new OracleParameter("p_cursor_2",OracleDbType.RefCursor,950),
                            new OracleParameter("p_error_code",OracleDbType.Varchar2,100),
                            new OracleParameter("p_error_msg",OracleDbType.Varchar2,4000),
                            new OracleParameter("p_error_details",OracleDbType.Varchar2,4000)
                                             
                            };

                oraParam[0].Direction = ParameterDirection.ReturnValue;
                oraParam[1].Value = stringInfo[1];
                // stringID is at index 2, which pushes the paging bounds to indexes 3 and 4.
                oraParam[2].Value = stringID;
                oraParam[3].Value = intRecordFrom;
                oraParam[4].Value = intRecordTo;
                oraParam[5].Value = stringExpression;
                oraParam[6].Value = stringOrderBy;
                // p_count is at index 7 in the three-cursor layout.
                oraParam[7].Direction = ParameterDirection.Output;
                oraParam[7].Value = intRecordCount;
                // All three cursor slots are outputs with no value assigned.
                oraParam[8].Direction = ParameterDirection.Output;
                oraParam[9].Direction = ParameterDirection.Output;
                oraParam[10].Direction = ParameterDirection.Output;
                // The error slots follow the third cursor and start at index 11.
                oraParam[11].Direction = ParameterDirection.InputOutput;
                oraParam[11].Value = stringErrorCode;
                oraParam[12].Direction = ParameterDirection.InputOutput;
                oraParam[12].Value = stringErrorMsg;
                oraParam[13].Direction = ParameterDirection.InputOutput;
                oraParam[13].Value = stringErrorDetails;

                dsData = objODBManager.GetDataAdapter(oraParam, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                // Reads index 7, the p_count slot in this layout. Text that is not an integer
                // gives 0.
                int.TryParse(oraParam[7].Value.ToString(), out intRecordCount);
                return dsData;
            }
            catch (NullReferenceException odbNullRefEx)
            {
                objCommonFunction.Exception(stringInfo, odbNullRefEx, out stringStatus, out stringOutputResult);
                odbNullRefEx = null;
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
                // The connection identified by stringInfo is disposed on every exit from the
                // method, including the null returns.
                objODBManager.DisposeConnection(stringInfo);
            }
        }

        /// <summary>
        /// Fetches packing list details for one identifier. It uses the same three-cursor parameter
        /// layout and the same index usage as the picking list lookup, and only the procedure name
        /// differs.
        /// </summary>
        public DataSet PKWM0916A0_GetpackingListDetailLOVR1V1(string stringID, string stringExpression, string stringOrderBy, string[] stringInfo,
         int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet dsData = new DataSet();
            intRecordCount = 0;
            try
            {
                // Set before the parameters are built, so GetDataAdapter runs this procedure and
                // not the one left from an earlier call.
                objODBManager._stringCommand = "PKWM0916A0.get_packing_list_details_all";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                OracleParameter[] oraParam ={
                            new OracleParameter("returnValue",OracleDbType.Varchar2,255),
                            new OracleParameter("p_be_id",OracleDbType.Varchar2),
                            new OracleParameter("p_id",OracleDbType.Varchar2),
                            new OracleParameter("p_from_rec_no",OracleDbType.Int32),
                            new OracleParameter("p_to_rec_no",OracleDbType.Int32),
                            new OracleParameter("p_condition",OracleDbType.Varchar2),
                            new OracleParameter("p_order_by",OracleDbType.Varchar2),
                            new OracleParameter("p_count",OracleDbType.Int32),
                            new OracleParameter("p_cursor",OracleDbType.RefCursor,950),
                            new OracleParameter("p_cursor_1",OracleDbType.RefCursor,950),
                            new OracleParameter("p_cursor_2",OracleDbType.RefCursor,950),
                            new OracleParameter("p_error_code",OracleDbType.Varchar2,100),
                            new OracleParameter("p_error_msg",OracleDbType.Varchar2,4000),
                            new OracleParameter("p_error_details",OracleDbType.Varchar2,4000)
                                             
                            };

                oraParam[0].Direction = ParameterDirection.ReturnValue;
                oraParam[1].Value = stringInfo[1];
                // stringID is sent as p_id at index 2, and the paging bounds follow at 3 and 4.
                oraParam[2].Value = stringID;
                oraParam[3].Value = intRecordFrom;
                oraParam[4].Value = intRecordTo;
                oraParam[5].Value = stringExpression;
                oraParam[6].Value = stringOrderBy;
                // p_count at index 7 is an output whose initial 0 the procedure replaces.
                oraParam[7].Direction = ParameterDirection.Output;
                oraParam[7].Value = intRecordCount;
                // Indexes 8 to 10 are the three cursor outputs.
                oraParam[8].Direction = ParameterDirection.Output;
                oraParam[9].Direction = ParameterDirection.Output;
                oraParam[10].Direction = ParameterDirection.Output;
                // Error slots at 11 to 13, sent and returned through the class's error fields.
                oraParam[11].Direction = ParameterDirection.InputOutput;
                oraParam[11].Value = stringErrorCode;
                oraParam[12].Direction = ParameterDirection.InputOutput;
                oraParam[12].Value = stringErrorMsg;
                oraParam[13].Direction = ParameterDirection.InputOutput;
                oraParam[13].Value = stringErrorDetails;

                dsData = objODBManager.GetDataAdapter(oraParam, stringInfo, out stringStatus, out stringOutputResult);
                // A non-SUCCESS status returns null, and the finally block still disposes the
                // connection.
                if (stringStatus != "SUCCESS")
                    return null;
                // Reads index 7, the p_count slot in this layout.
                int.TryParse(oraParam[7].Value.ToString(), out intRecordCount);
                return dsData;
            }
            catch (NullReferenceException odbNullRefEx)
            {
                objCommonFunction.Exception(stringInfo, odbNullRefEx, out stringStatus, out stringOutputResult);
                odbNullRefEx = null;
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
                // Disposes the connection identified by stringInfo after every return path.
                objODBManager.DisposeConnection(stringInfo);
            }
        }

        /// <summary>
        /// Pages GRN numbers from plo0901a4.get_grn_no. The layout matches the single-cursor
        /// lookups, except that the cursor slot at index 7 is named p_grn_no instead of p_cursor.
        /// </summary>
        public DataSet PLO0901A4_GetStockTakeGRNNoR1V1(string stringExpression, string stringOrderBy, string[] stringInfo,
           int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet dsData = new DataSet();
            intRecordCount = 0;
            try
            {
                // This procedure belongs to a different package from the other five, but the
                // calling pattern is the same.
                objODBManager._stringCommand = "plo0901a4.get_grn_no";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                OracleParameter[] oraParam ={
                            new OracleParameter("returnValue",OracleDbType.Varchar2,255),
                            new OracleParameter("p_be_id",OracleDbType.Varchar2),
                            new OracleParameter("p_from_rec_no",OracleDbType.Int32),
                            new OracleParameter("p_to_rec_no",OracleDbType.Int32),
                            new OracleParameter("p_condition",OracleDbType.Varchar2),
                            new OracleParameter("p_order_by",OracleDbType.Varchar2),
                            new OracleParameter("p_count",OracleDbType.Int32),
                            new OracleParameter("p_grn_no",OracleDbType.RefCursor,950),
                            new OracleParameter("p_error_code",OracleDbType.Varchar2,100),
                            new OracleParameter("p_error_msg",OracleDbType.Varchar2,4000),
                            new OracleParameter("p_error_details",OracleDbType.Varchar2,4000)
                                             
                            };

                oraParam[0].Direction = ParameterDirection.ReturnValue;
                // p_be_id again comes from stringInfo[1].
                oraParam[1].Value = stringInfo[1];
                oraParam[2].Value = intRecordFrom;
                oraParam[3].Value = intRecordTo;
                oraParam[4].Value = stringExpression;
                oraParam[5].Value = stringOrderBy;
                // p_count stays at index 6, as in the other single-cursor lookups.
                oraParam[6].Direction = ParameterDirection.Output;
                oraParam[6].Value = intRecordCount;
                // Index 7 is the p_grn_no cursor output, which has no value assigned.
                oraParam[7].Direction = ParameterDirection.Output;
                // The error slots are at indexes 8 to 10.
                oraParam[8].Direction = ParameterDirection.InputOutput;
                oraParam[8].Value = stringErrorCode;
                oraParam[9].Direction = ParameterDirection.InputOutput;
                oraParam[9].Value = stringErrorMsg;
                oraParam[10].Direction = ParameterDirection.InputOutput;
                oraParam[10].Value = stringErrorDetails;

                dsData = objODBManager.GetDataAdapter(oraParam, stringInfo, out stringStatus, out stringOutputResult);
                // Any status other than SUCCESS returns null, and intRecordCount stays 0.
                if (stringStatus != "SUCCESS")
                    return null;
                // Reads index 6 after a successful call. A value such as "42" gives 42, and text
                // that is not an integer gives 0.
                int.TryParse(oraParam[6].Value.ToString(), out intRecordCount);
                return dsData;
            }
            catch (NullReferenceException odbNullRefEx)
            {
                // Exceptions are routed to objCommonFunction.Exception, which assigns stringStatus
                // and stringOutputResult before null is returned.
                objCommonFunction.Exception(stringInfo, odbNullRefEx, out stringStatus, out stringOutputResult);
                odbNullRefEx = null;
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
                // Disposes the connection identified by stringInfo whichever way the method exits.
                objODBManager.DisposeConnection(stringInfo);
            }
        }
        #endregion

    }
}
