/*
 * Runs Oracle packaged stored procedures that return paged list-of-values rows as a DataSet. Each
 * public method follows the same steps. It puts the procedure name and CommandType.StoredProcedure
 * on the shared objODBManager, builds an OracleParameter array whose index positions the later
 * assignments depend on, and passes that array to GetDataAdapter. GetDataAdapter fills the DataSet
 * and sets stringStatus and stringOutputResult. On "SUCCESS" the method reads the total row count
 * back from the p_count output parameter; on any other status, or when an exception is routed
 * through objCommonFunction.Exception, it returns null. Only the two order-assignment methods
 * release the connection in their finally block.
 */
using Oracle.DataAccess.Client;
using System;
using System.Data;
using Evtaren.G8.ServerEngine;
using Evtaren.G8.DbManager;

namespace Evtaren.G8CLS.DataProvider.ListOfValues
{
    /// <summary>
    /// Class with all methods to be called by the serverside proxy.
    /// </summary>
    public partial class clsListOfValues
    {
        #region Paint Enterprise - PO SOLOV
        /// <summary>
        /// Get PO for Sales Order List of Value Specification - PKEN0103A0
        /// </summary>
        /// <param name="stringID">Find this content to match</param>
        /// <param name="stringExpression">What are all the criterias need to be fullfiled in the query to output desired results</param>
        /// <param name="stringOrderBy">Sort the columns - Order By</param>
        /// <param name="stringInfo">Information as be_id, lang_id</param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intRecordCount">Gets the number of row to be fetched from the database</param>
        /// <param name="stringStatus">SUCCESS OR FAIL</param>
        /// <param name="stringOutputResult">Move the text into this array to prompt a message if transaction success or fail</param>
        /// <returns>DataTable</returns>
        public DataSet PKEN0103A0_GetPO_SOLOVR1V1(string stringID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Starts as an empty DataSet but is replaced by whatever GetDataAdapter returns, so
            // this initial instance reaches the caller only if nothing overwrites it.
            DataSet dstReturnValue = new DataSet();
            // The out count must be assigned on every path, including the null-returning ones, so
            // it is zeroed before anything can fail; callers see 0 whenever the call does not
            // succeed.
            intRecordCount = 0;
            try
            {
                // The command name and command type are stored as fields on objODBManager rather
                // than passed to GetDataAdapter, so both must be set before that call reads them.
                objODBManager._stringCommand = "PKEN0103A0.get_po_sales_orders";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Index positions in this array matter: every assignment below addresses a
                // parameter by index, so inserting or reordering an entry shifts which value and
                // direction each parameter receives. Here p_count is index 6, the cursor index 7
                // and the error message index 8.
                OracleParameter[] parameters =
             {
                    new OracleParameter("p_be_id", OracleDbType.Varchar2), 
                    new OracleParameter("p_id", OracleDbType.Varchar2),
                    new OracleParameter("p_from_rec_no", OracleDbType.Int32),
                    new OracleParameter("p_to_rec_no", OracleDbType.Int32),
                    new OracleParameter("p_condition", OracleDbType.Varchar2),
                    new OracleParameter("p_order_by", OracleDbType.Varchar2),
                    new OracleParameter("p_count", OracleDbType.Int32),
                    new OracleParameter("p_cursor", OracleDbType.RefCursor,950),
                    new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000)
                };
                // Only element 1 of stringInfo is bound, as p_be_id; an array shorter than two
                // elements throws IndexOutOfRangeException, which the catch turns into a null
                // result.
                parameters[0].Value = stringInfo[1];
                parameters[1].Value = stringID;
                parameters[2].Value = intRecordFrom;
                parameters[3].Value = intRecordTo;
                parameters[4].Value = stringExpression;
                parameters[5].Value = stringOrderBy;
                // The count and the ref cursor are filled by the procedure, so neither gets an
                // input value; the size 950 given to the cursor is passed through unchanged.
                parameters[6].Direction = ParameterDirection.Output;
                parameters[7].Direction = ParameterDirection.Output;
                // The error message is InputOutput and is seeded from the class field
                // stringErrorMsg, so whatever that field currently holds is sent in as the
                // starting value.
                parameters[8].Direction = ParameterDirection.InputOutput;
                parameters[8].Value = stringErrorMsg;

                // GetDataAdapter both supplies the DataSet and assigns the two out parameters
                // stringStatus and stringOutputResult, so after this line all out values except
                // the count are set.
                dstReturnValue = objODBManager.GetDataAdapter(parameters, stringInfo, out stringStatus, out stringOutputResult);
                // Only the exact text "SUCCESS" counts as success; any other status returns null
                // with intRecordCount still 0 and the status and messages left as GetDataAdapter
                // set them.
                if (stringStatus != "SUCCESS") return null;
                // The output count is read back as text and parsed; if it is not a valid integer,
                // TryParse sets intRecordCount to 0 rather than throwing. For example, a returned
                // value of 57 gives intRecordCount = 57.
                Int32.TryParse(parameters[6].Value.ToString(), out intRecordCount);
                return dstReturnValue;
            }
            catch (Exception ex)
            {
                // objCommonFunction.Exception is what assigns stringStatus and stringOutputResult
                // on this path, which satisfies the out-parameter rules when the exception
                // happened before GetDataAdapter ran.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
            }
        }
        #endregion Paint Enterprise - PO

        #region Paint Enterprise - Transfer Return - From SOLOV

        /// <summary>
        ///  Get Sales Order for Transfer Return List of Value Specification - PKEN0103A0
        /// </summary>
        /// <param name="stringID"></param>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderBy"></param>
        /// <param name="stringInfo"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intRecordCount"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet PKEN0103A0_GetTransferSOLOVR1V1(string stringID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet dstReturnValue = new DataSet();
            intRecordCount = 0;
            try
            {
                // Same pattern as the PO lookup above, but calling get_transfer_sales_orders; the
                // parameter layout is identical, so p_count is again index 6.
                objODBManager._stringCommand = "PKEN0103A0.get_transfer_sales_orders";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Same nine-entry layout as the previous method: p_be_id, p_id, record window,
                // condition, order by, count, cursor, error message.
                OracleParameter[] parameters =
             {
                   new OracleParameter("p_be_id", OracleDbType.Varchar2), 
                 

                //Filter Masters
                    new OracleParameter("p_id", OracleDbType.Varchar2),

                //Filter Words
                    new OracleParameter("p_from_rec_no", OracleDbType.Int32),
                    new OracleParameter("p_to_rec_no", OracleDbType.Int32),

                    new OracleParameter("p_condition", OracleDbType.Varchar2),
                    new OracleParameter("p_order_by", OracleDbType.Varchar2),

                    new OracleParameter("p_count", OracleDbType.Int32),
                    new OracleParameter("p_cursor", OracleDbType.RefCursor,950),

                    new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000)
                };
                // The element at index 1 of stringInfo is bound as p_be_id, so the caller's array
                // must hold at least two entries.
                parameters[0].Value = stringInfo[1];

                parameters[1].Value = stringID;

                parameters[2].Value = intRecordFrom;
                parameters[3].Value = intRecordTo;

                parameters[4].Value = stringExpression;
                parameters[5].Value = stringOrderBy;

                // Index 6 (p_count) and index 7 (p_cursor) are output-only; the procedure fills
                // them and the code reads back only the count.
                parameters[6].Direction = ParameterDirection.Output;
                parameters[7].Direction = ParameterDirection.Output;

                parameters[8].Direction = ParameterDirection.InputOutput;
                parameters[8].Value = stringErrorMsg;

                // The DataSet returned here is whatever GetDataAdapter builds from the executed
                // procedure; this method adds nothing to it.
                dstReturnValue = objODBManager.GetDataAdapter(parameters, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                // intRecordCount gets the procedure's p_count value, which can differ from the
                // number of rows in the returned page when the record window is narrower than the
                // total.
                Int32.TryParse(parameters[6].Value.ToString(), out intRecordCount);
                return dstReturnValue;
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
        #endregion
        #region Paint Enterprise - Pending Receive PO - PO
        /// <summary>
        /// Get PO for Pending Receive PO List of Value Specification - PKEN0103A0
        /// </summary>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderBy"></param>
        /// <param name="stringInfo"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intRecordCount"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet PKEN0103A0_GetPendingRecvPOLOVR1V1(string stringExpression,string stringExpression_1, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Unlike the two methods above, this one takes no ID filter; it takes two separate
            // condition strings instead.
            DataSet dstReturnValue = new DataSet();
            intRecordCount = 0;
            try
            {
                objODBManager._stringCommand = "PKEN0103A0.get_pending_rec_po_list";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // The layout has no p_id entry, so the record window moves up to indexes 1 and 2.
                // The two conditions sit at 3 and 4, and p_count still lands at index 6 because
                // p_condition_1 fills the gap.
                OracleParameter[] parameters =
             {
                    new OracleParameter("p_be_id", OracleDbType.Varchar2), 
                    
                //Filter Words
                    new OracleParameter("p_from_rec_no", OracleDbType.Int32),
                    new OracleParameter("p_to_rec_no", OracleDbType.Int32),

                    new OracleParameter("p_condition", OracleDbType.Varchar2),
                    new OracleParameter("p_condition_1", OracleDbType.Varchar2),
                    new OracleParameter("p_order_by", OracleDbType.Varchar2),

                    new OracleParameter("p_count", OracleDbType.Int32),
                    new OracleParameter("p_cursor", OracleDbType.RefCursor,950),

                    new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000)
                };
                // stringInfo[1] supplies p_be_id as in the other methods.
                parameters[0].Value = stringInfo[1];

                parameters[1].Value = intRecordFrom;
                parameters[2].Value = intRecordTo;

                // stringExpression goes to p_condition and stringExpression_1 to p_condition_1;
                // swapping the arguments would swap which condition the procedure applies where.
                parameters[3].Value = stringExpression;
                parameters[4].Value = stringExpression_1;
                parameters[5].Value = stringOrderBy;

                // Index 6 is the count read back after the call and index 7 is the cursor; index 8
                // carries the error message in both directions.
                parameters[6].Direction = ParameterDirection.Output;
                parameters[7].Direction = ParameterDirection.Output;

                parameters[8].Direction = ParameterDirection.InputOutput;
                parameters[8].Value = stringErrorMsg;

                dstReturnValue = objODBManager.GetDataAdapter(parameters, stringInfo, out stringStatus, out stringOutputResult);
                // A non-"SUCCESS" status returns null and leaves intRecordCount at its initial 0.
                if (stringStatus != "SUCCESS") return null;
                // The count comes from index 6, matching this method's layout.
                Int32.TryParse(parameters[6].Value.ToString(), out intRecordCount);
                return dstReturnValue;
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
        /// Get PO for Pending Receive PO List of Value Specification - PKEN0103A0
        /// </summary>
        /// <param name="stringExpression">What are all the criterias need to be fullfiled in the query to output desired results</param>
        /// <param name="stringInfo">Information as be_id, lang_id</param>
        /// <param name="intRecordFrom">Number of record from to be passed</param>
        /// <param name="intRecordTo">Number of record to be passed</param>
        /// <param name="intRecordCount">Return the number of record from a query</param>
        /// <param name="stringStatus">Transaction Success or Fail</param>
        /// <param name="stringOutputResult"></param>
        /// <returns>DataTable</returns>
        public DataSet PKEN0103A0_GetPendingRecvPOItemLOVR1V1(string stringExpression, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // This method has no sort argument and adds a return-value slot plus separate error
            // code and details, so its indexes differ from the other lookups.
            DataSet dstReturnValue = new DataSet();
            intRecordCount = 0;

            try
            {
                objODBManager._stringCommand = "PKEN0103A0.get_pending_rec_po_items";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // The array is allocated at a fixed length of 10 and filled slot by slot; each of
                // indexes 0 to 9 must be assigned before use, or the later index assignments hit a
                // null element.
                var parameters = new OracleParameter[10];
                // Slot 0 holds the routine's return value, sized 255; it gets its ReturnValue
                // direction only after all the other parameters are set.
                parameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                parameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                parameters[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                parameters[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);

                parameters[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                parameters[5] = new OracleParameter("p_count", OracleDbType.Int32);
                parameters[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                parameters[7] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                parameters[8] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                parameters[9] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);

                //Assign Value to SQL input parameters
                parameters[1].Value = stringInfo[1];
                // Because slot 0 is the return value, the record window sits at indexes 2 and 3,
                // one higher than in the methods above.
                parameters[2].Value = intRecordFrom;
                parameters[3].Value = intRecordTo;

                parameters[4].Value = stringExpression;
                // p_count is index 5 here and p_cursor index 6; the count is read back from index
                // 5 after the call.
                parameters[5].Direction = ParameterDirection.Output;
                parameters[6].Direction = ParameterDirection.Output;

                // The three error parameters are InputOutput and seeded from the instance fields
                // stringErrorCode, stringErrorMsg and stringErrorDetails, in that order, at
                // indexes 7, 8 and 9.
                parameters[7].Direction = ParameterDirection.InputOutput;
                parameters[7].Value = this.stringErrorCode;
                parameters[8].Direction = ParameterDirection.InputOutput;
                parameters[8].Value = this.stringErrorMsg;
                parameters[9].Direction = ParameterDirection.InputOutput;
                parameters[9].Value = this.stringErrorDetails;

                // Marking slot 0 as ReturnValue means it receives the routine's return rather than
                // being sent as an argument.
                parameters[0].Direction = ParameterDirection.ReturnValue;

                // Passes all ten parameters, including the return slot, to GetDataAdapter, which
                // assigns stringStatus and stringOutputResult.
                dstReturnValue = objODBManager.GetDataAdapter(parameters, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                // Reads the count from index 5, not 6, because this layout has no order-by entry
                // and starts with the return slot.
                Int32.TryParse(parameters[5].Value.ToString(), out intRecordCount);
                return dstReturnValue;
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
        #endregion

        #region Paint Enterprise - Order Assignment List of Values
        /// <summary>
        /// Order Assignment - K Jobs_pkl by Pickmode, Pickstation
        /// </summary>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderBy"></param>
        /// <param name="stringInfo"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intRecordCount"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet PLO0901A13_GetOrderAssignMentJobLOVR1V1(string stringPickStation, string stringPickmode, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Zeroed first so the count is 0 on every failing path, including when the finally
            // block runs after an early return.
            DataSet dstReturnValue = new DataSet();
            intRecordCount = 0;
            try
            {
                // Calls get_jobs_for_order_assignment, which takes pick mode and pick station as
                // extra filters ahead of the record window.
                objODBManager._stringCommand = "PLO0901A13.get_jobs_for_order_assignment";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Twelve entries: be_id, pick mode, pick station, from/to, condition, order by,
                // count, cursor, then error code, message and details at indexes 9 to 11.
                OracleParameter[] parameters =
             {
                    new OracleParameter("p_be_id", OracleDbType.Varchar2), 
                 
                //Filter Masters
                    new OracleParameter("p_pick_mode"    , OracleDbType.Varchar2),
                    new OracleParameter("p_pick_station", OracleDbType.Varchar2),

                //Filter Words
                    new OracleParameter("p_from_rec_no", OracleDbType.Int32),
                    new OracleParameter("p_to_rec_no", OracleDbType.Int32),

                    new OracleParameter("p_condition", OracleDbType.Varchar2),
                    new OracleParameter("p_order_by", OracleDbType.Varchar2),

                    new OracleParameter("p_count", OracleDbType.Int32),
                    new OracleParameter("p_cursor", OracleDbType.RefCursor,950),
                    new OracleParameter("p_error_code", OracleDbType.Varchar2, 100),
                    new OracleParameter("p_error_msg"  , OracleDbType.Varchar2, 4000),
                    new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000),
                };

                parameters[0].Value = stringInfo[1];

                // The method signature lists the station first, but the array puts p_pick_mode at
                // index 1 and p_pick_station at index 2, so the mode argument is bound first here.
                parameters[1].Value = stringPickmode;
                parameters[2].Value = stringPickStation;

                // The record window occupies indexes 3 and 4, shifted by the two pick filters.
                parameters[3].Value = intRecordFrom;
                parameters[4].Value = intRecordTo;

                parameters[5].Value = stringExpression;
                parameters[6].Value = stringOrderBy;

                // p_count at index 7 is output-only; the 0 assigned as its value is the initial
                // count and is replaced by the procedure's result.
                parameters[7].Direction = ParameterDirection.Output;
                parameters[7].Value = intRecordCount;

                parameters[8].Direction = ParameterDirection.Output;

                // Error code, message and details are InputOutput and start from the matching
                // instance fields.
                parameters[9].Direction = ParameterDirection.InputOutput;
                parameters[9].Value = stringErrorCode;

                parameters[10].Direction = ParameterDirection.InputOutput;
                parameters[10].Value = stringErrorMsg;

                parameters[11].Direction = ParameterDirection.InputOutput;
                parameters[11].Value = stringErrorDetails;

                // GetDataAdapter runs the procedure and assigns stringStatus and
                // stringOutputResult; the connection is released afterwards by the finally block.
                dstReturnValue = objODBManager.GetDataAdapter(parameters, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                // The count is read from index 7 in this layout.
                Int32.TryParse(parameters[7].Value.ToString(), out intRecordCount);
                return dstReturnValue;
            }
            catch (NullReferenceException ex)
            {
                // The NullReferenceException handler does exactly what the general handler below
                // does: it reports through objCommonFunction.Exception and returns null.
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
                // Runs on every exit path, including the success return, the non-"SUCCESS" null
                // return and both catch blocks, so the connection is released whatever the
                // outcome.
                objODBManager.DisposeConnection(stringInfo);
            }
        }


        /// <summary>
        /// Order Assignment - K Product_pkl by Pickmode, Pickstation
        /// </summary>
        /// <param name="stringPickStation">Picking Station</param>
        /// <param name="stringPickmode">Picking Mode</param>
        /// <param name="stringID">Transaction ID</param>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderBy"></param>
        /// <param name="stringInfo"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intRecordCount"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet PLO0901A13_GetOrderAssignMentPdtLOVR1V1(string stringPickStation, string stringPickmode, string stringID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet dstReturnValue = new DataSet();
            intRecordCount = 0;
            try
            {
                // Calls get_prds_for_order_assignment, which adds a transaction ID filter and
                // returns three ref cursors instead of one.
                objODBManager._stringCommand = "PLO0901A13.get_prds_for_order_assignment";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Fifteen entries: be_id, pick mode, pick station, transaction ID, from/to,
                // condition, order by, count, three cursors, then error code, message and details.
                OracleParameter[] parameters =
             {
                    new OracleParameter("p_be_id", OracleDbType.Varchar2), 
                 
                //Filter Masters
                    new OracleParameter("p_pick_mode"    , OracleDbType.Varchar2),
                    new OracleParameter("p_pick_station", OracleDbType.Varchar2),
                    new OracleParameter("p_trans_id", OracleDbType.Varchar2),

                //Filter Words
                    new OracleParameter("p_from_rec_no", OracleDbType.Int32),
                    new OracleParameter("p_to_rec_no", OracleDbType.Int32),

                    new OracleParameter("p_condition", OracleDbType.Varchar2),
                    new OracleParameter("p_order_by", OracleDbType.Varchar2),

                    new OracleParameter("p_count", OracleDbType.Int32),
                    new OracleParameter("p_cursor", OracleDbType.RefCursor,950),
                    new OracleParameter("p_cursor_1", OracleDbType.RefCursor,950),
                    new OracleParameter("p_cursor_2", OracleDbType.RefCursor,950),
                    new OracleParameter("p_error_code", OracleDbType.Varchar2, 100),
                    new OracleParameter("p_error_msg"  , OracleDbType.Varchar2, 4000),
                    new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000),
                };

                parameters[0].Value = stringInfo[1];

                // Mode goes to index 1 and station to index 2, in the array's order rather than
                // the signature's.
                parameters[1].Value = stringPickmode;
                parameters[2].Value = stringPickStation;
                // stringID is bound to p_trans_id at index 3, which pushes the record window to
                // indexes 4 and 5.
                parameters[3].Value = stringID;

                parameters[4].Value = intRecordFrom;
                parameters[5].Value = intRecordTo;

                parameters[6].Value = stringExpression;
                parameters[7].Value = stringOrderBy;

                // p_count sits at index 8 here and is output-only; its preset 0 is replaced after
                // the call.
                parameters[8].Direction = ParameterDirection.Output;
                parameters[8].Value = intRecordCount;

                // All three cursors at indexes 9, 10 and 11 are output-only and are handed to
                // GetDataAdapter along with the rest.
                parameters[9].Direction = ParameterDirection.Output;
                parameters[10].Direction = ParameterDirection.Output;
                parameters[11].Direction = ParameterDirection.Output;

                // The error parameters move to indexes 12 to 14 and are seeded from the instance
                // fields as in the job lookup.
                parameters[12].Direction = ParameterDirection.InputOutput;
                parameters[12].Value = stringErrorCode;

                parameters[13].Direction = ParameterDirection.InputOutput;
                parameters[13].Value = stringErrorMsg;

                parameters[14].Direction = ParameterDirection.InputOutput;
                parameters[14].Value = stringErrorDetails;

                dstReturnValue = objODBManager.GetDataAdapter(parameters, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                // Reads the count from index 8, matching this fifteen-entry layout.
                Int32.TryParse(parameters[8].Value.ToString(), out intRecordCount);
                return dstReturnValue;
            }
            catch (NullReferenceException ex)
            {
                // Handled the same way as any other exception: status and messages come from
                // objCommonFunction.Exception and the result is null.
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
                // As in the job lookup, the connection is released on every exit path, including
                // after a caught exception.
                objODBManager.DisposeConnection(stringInfo);
            }
        }

        #endregion Paint Enterprise - Order Assignment List of Values

        #region Paint Enterprise - Customer Return - Product

        /// <summary>
        ///  Get Product for Customer Return List of Value Specification - PKEN0103A0  C_Ret
        /// </summary>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderBy"></param>
        /// <param name="stringInfo"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intRecordCount"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet PLO0901A4_GetCustomerReturnPdtLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet dstReturnValue = new DataSet();
            intRecordCount = 0;
            try
            {
                // Calls GET_CUS_RETURN_PRODUCT_LOV, which has a return-value slot in front like
                // the pending-receive item lookup.
                objODBManager._stringCommand = "PLO0901A4.GET_CUS_RETURN_PRODUCT_LOV";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // With returnValue at index 0, every other entry is shifted up by one: be_id at 1,
                // window at 2 and 3, condition at 4, order by at 5, count at 6, cursor at 7, and
                // errors at 8 to 10.
                OracleParameter[] parameters =
             {
                    new OracleParameter("returnValue", OracleDbType.Varchar2, 255),
                    new OracleParameter("p_be_id", OracleDbType.Varchar2), 
                    
                //Filter Words
                    new OracleParameter("p_from_rec_no", OracleDbType.Int32),
                    new OracleParameter("p_to_rec_no", OracleDbType.Int32),

                    new OracleParameter("p_condition", OracleDbType.Varchar2),
                    new OracleParameter("p_order_by", OracleDbType.Varchar2),

                    new OracleParameter("p_count", OracleDbType.Int32),
                    new OracleParameter("p_cursor", OracleDbType.RefCursor,950),
                    new OracleParameter("p_error_code"  , OracleDbType.Varchar2, 100),
                    new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000),
                    new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000)
                };
                // Index 1, not 0, receives stringInfo[1] because slot 0 is the return value.
                parameters[1].Value = stringInfo[1];

                parameters[2].Value = intRecordFrom;
                parameters[3].Value = intRecordTo;

                parameters[4].Value = stringExpression;
                parameters[5].Value = stringOrderBy;

                // p_count is index 6 and output-only; its preset value of 0 is overwritten by the
                // procedure.
                parameters[6].Direction = ParameterDirection.Output;
                parameters[6].Value = intRecordCount;

                parameters[7].Direction = ParameterDirection.Output;

                // Error code, message and details are InputOutput and seeded from the matching
                // instance fields.
                parameters[8].Direction = ParameterDirection.InputOutput;
                parameters[8].Value = stringErrorCode;

                parameters[9].Direction = ParameterDirection.InputOutput;
                parameters[9].Value = stringErrorMsg;

                parameters[10].Direction = ParameterDirection.InputOutput;
                parameters[10].Value = stringErrorDetails;

                // Slot 0 is marked as the return value only after the other parameters are set; it
                // must be in place before GetDataAdapter runs.
                parameters[0].Direction = ParameterDirection.ReturnValue;

                dstReturnValue = objODBManager.GetDataAdapter(parameters, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                // The count is read from index 6, which in this layout is p_count because of the
                // leading return slot.
                Int32.TryParse(parameters[6].Value.ToString(), out intRecordCount);
                return dstReturnValue;
            }
            catch (NullReferenceException ex)
            {
                // Both catch blocks produce the same result, a null DataSet with status and
                // messages from objCommonFunction.Exception; this method's finally block is empty,
                // so no connection disposal happens here.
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
            }
        }
        #endregion Paint Enterprise - Customer Return - Product
    }
}
