/*
 * Runs Oracle stored procedures through the shared objODBManager and returns one page of their
 * ref-cursor rows as a DataSet, together with a row count. Every method follows the same path. It
 * sets the procedure name and command type on objODBManager, then builds an OracleParameter array
 * whose positions the later index assignments depend on. It binds stringInfo[1] as p_be_id along
 * with the paging range, filter text and sort text, then calls GetDataAdapter. A status other than
 * "SUCCESS" gives null; otherwise the p_count output is parsed into the count. Exceptions go to
 * objCommonFunction.Exception, which fills the status outputs, and null is returned.
 */
using System;
using System.Data;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;


namespace Evtaren.G8CLS.DataProvider.ListOfValues
{
    public partial class clsListOfValues
    {
        #region COM0909

        /// <summary>
        /// Calls PLO0901A4.get_ar_invoice_item with stringARItemID as p_ari_id. intRecordCount
        /// receives p_count only on success and stays 0 on every other path. The result is null
        /// whenever stringStatus is not "SUCCESS" or an exception was caught.
        /// </summary>
        public DataSet PLO0901A4_GetARInvoiceItemCusRetR1V1(
            string stringARItemID, string stringExpression, string stringOrderby, string[] stringInfo,
            int intRecordFrom, int intRecordTo,
            out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // This starts as an empty DataSet but is replaced by what GetDataAdapter returns, so
            // the empty instance itself is never handed back.
            DataSet objDS = new DataSet();
            // Out parameters must be assigned before any return, including the returns inside the
            // catch blocks, so the count is zeroed before the try.
            intRecordCount = 0;
            try
            {
                //stored procedure name
                objODBManager._stringCommand = "PLO0901A4.get_ar_invoice_item";
                // The command text and type are stored on the shared objODBManager rather than in
                // the parameter array. They must be set before GetDataAdapter, and each call
                // overwrites what the previous call left there.
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // The assignments below address entries by position: 1 p_be_id, 2 p_ari_id, 3-4
                // paging, 5 condition, 6 order by, 7 p_count, 8 the ref cursor. Inserting or
                // moving an entry means renumbering them. The three error parameters are
                // InputOutput and start from the class fields stringErrorCode, stringErrorMsg and
                // stringErrorDetails.
                OracleParameter[] objParam =
					{
						new OracleParameter("returnValue", OracleDbType.Varchar2, 255),
						new OracleParameter("p_be_id", OracleDbType.Varchar2),
						new OracleParameter("p_ari_id", OracleDbType.Varchar2),
						new OracleParameter("p_from_rec_no", OracleDbType.Int32),
                        new OracleParameter("p_to_rec_no", OracleDbType.Int32),
						new OracleParameter("p_condition", OracleDbType.Varchar2),
						new OracleParameter("p_order_by", OracleDbType.Varchar2),
						new OracleParameter("p_count", OracleDbType.Int32),

						new OracleParameter("p_ar_invoice_item", OracleDbType.RefCursor,500, null, ParameterDirection.Output),

						new OracleParameter("p_error_code", OracleDbType.Varchar2,100, stringErrorCode, ParameterDirection.InputOutput),
						new OracleParameter("p_error_msg", OracleDbType.Varchar2,4000, stringErrorMsg, ParameterDirection.InputOutput),
						new OracleParameter("p_error_details", OracleDbType.Varchar2,4000, stringErrorDetails, ParameterDirection.InputOutput)
                    };
                //return value
                objParam[0].Direction = ParameterDirection.ReturnValue;
                // input
                objParam[1].Value = stringInfo[1];
                // The line above reads stringInfo[1], so stringInfo needs at least two entries. A
                // shorter or null array throws inside the try and ends in one of the catch blocks
                // with a null result.
                objParam[2].Value = stringARItemID;
                
                //pags
                objParam[3].Value = intRecordFrom;
                // The bounds go through unchanged, with no check of order or sign here, so the
                // procedure alone decides what a range such as 1 to 20 yields.
                objParam[4].Value = intRecordTo;
                // The filter and sort text are passed to p_condition and p_order_by exactly as the
                // caller supplied them.
                objParam[5].Value = stringExpression;
                objParam[6].Value = stringOrderby;
                // output 
                objParam[7].Value = intRecordCount;
                // Seeding p_count with 0 and then switching it to Output lets the procedure write
                // its count back into objParam[7].Value, which is read after the call.
                objParam[7].Direction = ParameterDirection.Output;
                //get diataset result
                objDS = objODBManager.GetDataAdapter(objParam, stringInfo, out stringStatus, out stringOutputResult);
                // On a non-success status the DataSet is dropped. stringStatus and
                // stringOutputResult keep what GetDataAdapter reported, and intRecordCount stays
                // 0.
                if(stringStatus != "SUCCESS") return null;
                // get maximum rows
                Int32.TryParse(objParam[7].Value.ToString(), out intRecordCount); 

                // The TryParse above turns the text of p_count into the count. A value printing as
                // "125" gives 125, while text that is not an integer leaves intRecordCount at 0. A
                // null Value would throw from ToString and land in the NullReferenceException
                // handler instead.
                return objDS;
            }
            catch (NullReferenceException exNull)
            {

                // objCommonFunction.Exception must assign stringStatus and stringOutputResult
                // because they are out parameters; that is how the caller learns the reason behind
                // the null. The NullReferenceException clause has to come before the general one,
                // since C# rejects a catch already covered by an earlier clause.
                objCommonFunction.Exception(stringInfo, exNull, out stringStatus, out stringOutputResult);
                exNull = null;
                return null;
            }
            catch (Exception ex)
            {
                // error handling
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                // Any other exception type raised in the try, such as an index error on
                // stringInfo, takes this path with the same handling and null result.
                ex = null;
                return null;
            }
            finally
            {
               
            }
        }

        #endregion

        #region COM0904
        /// <summary>
        /// Same flow as the invoice item method, against PLO0901A4.get_non_inv_product_lov, but
        /// with no record id. The array has one entry fewer, so p_count sits at index 6 and the
        /// cursor at index 7.
        /// </summary>
        public DataSet PLO0901A4_GetNonInventoryPdtLOVR1V1(
                    string stringExpression, string stringOrderBy, string[] stringInfo,
                    int intRecordFrom, int intRecordTo, 
                    out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDS = new DataSet();
            // The count is zeroed first so it is assigned on every return path, including both
            // catch blocks.
            intRecordCount = 0;
            try
            {
                //stored procedure name
                objODBManager._stringCommand = "PLO0901A4.get_non_inv_product_lov";
                // The parameter array does not name the procedure, so these two manager settings
                // are what select get_non_inv_product_lov for this call.
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Positions: 1 p_be_id, 2-3 paging range, 4 condition, 5 order by, 6 p_count, 7
                // ref cursor, 8-10 error parameters seeded from the class error fields.
                OracleParameter[] objParam =
					{
						new OracleParameter("returnValue", OracleDbType.Varchar2, 255),
						new OracleParameter("p_be_id", OracleDbType.Varchar2),
						new OracleParameter("p_from_rec_no", OracleDbType.Int32),
                        new OracleParameter("p_to_rec_no", OracleDbType.Int32),
						new OracleParameter("p_condition", OracleDbType.Varchar2),
						new OracleParameter("p_order_by", OracleDbType.Varchar2),
						new OracleParameter("p_count", OracleDbType.Int32),
						new OracleParameter("p_cursor", OracleDbType.RefCursor,950, null, ParameterDirection.Output),
						new OracleParameter("p_error_code", OracleDbType.Varchar2,100, stringErrorCode, ParameterDirection.InputOutput),
						new OracleParameter("p_error_msg", OracleDbType.Varchar2,4000, stringErrorMsg, ParameterDirection.InputOutput),
						new OracleParameter("p_error_details", OracleDbType.Varchar2,4000, stringErrorDetails, ParameterDirection.InputOutput)
                    };
                //return value
                objParam[0].Direction = ParameterDirection.ReturnValue;
                // input
                objParam[1].Value = stringInfo[1];

                //pags
                objParam[2].Value = intRecordFrom;
                // No range check is made; for example, intRecordFrom 21 and intRecordTo 40 are
                // sent as 21 and 40.
                objParam[3].Value = intRecordTo;
                objParam[4].Value = stringExpression;
                objParam[5].Value = stringOrderBy;
                // output 
                objParam[6].Value = intRecordCount;
                // With Output direction, p_count is read back after execution. Until the parse
                // succeeds, intRecordCount holds the 0 assigned at the top.
                objParam[6].Direction = ParameterDirection.Output;
                //get diataset result
                objDS = objODBManager.GetDataAdapter(objParam, stringInfo, out stringStatus, out stringOutputResult);
                // A failed status and a successful empty page can both leave the count at 0, so
                // callers distinguish them by stringStatus or the null result, not by the count.
                if (stringStatus != "SUCCESS") return null;
                // get maximum rows
                Int32.TryParse(objParam[6].Value.ToString(), out intRecordCount);

                // Reached only after a "SUCCESS" status and the count parse; the DataSet is the
                // one GetDataAdapter produced.
                return objDS;
            }
            catch (NullReferenceException exNull)
            {

                // The same stringInfo passed to the query is handed to
                // objCommonFunction.Exception, which sets both out parameters before null is
                // returned.
                objCommonFunction.Exception(stringInfo, exNull, out stringStatus, out stringOutputResult);
                exNull = null;
                return null;
            }
            catch (Exception ex)
            {
                // error handling
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {

            }
        }
        #endregion

        #region COM1810

        /// <summary>
        /// Runs PKWM0504A1.get_packing_transfer_out_lists with stringID as p_strf_id. Unlike the
        /// other methods in this file, it calls DisposeConnection on the manager in its finally
        /// block.
        /// </summary>
        public DataSet PKWM0504A1_GetPackingTransferOutListR1V1(string stringID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo,
            out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDS = new DataSet();
            // Zeroed up front so the out parameter is assigned even when a catch block returns.
            intRecordCount = 0;
            try
            {
                //stored procedure name
                objODBManager._stringCommand = "PKWM0504A1.get_packing_transfer_out_lists";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // The layout matches the invoice item method: index 2 holds the id, 7 is p_count
                // and 8 the ref cursor, followed by the three error parameters.
                OracleParameter[] objParam =
					{
						new OracleParameter("returnValue", OracleDbType.Varchar2, 255),
						new OracleParameter("p_be_id", OracleDbType.Varchar2),
						new OracleParameter("p_strf_id", OracleDbType.Varchar2),
						new OracleParameter("p_from_rec_no", OracleDbType.Int32),
                        new OracleParameter("p_to_rec_no", OracleDbType.Int32),
						new OracleParameter("p_condition", OracleDbType.Varchar2),
						new OracleParameter("p_order_by", OracleDbType.Varchar2),
						new OracleParameter("p_count", OracleDbType.Int32),
						new OracleParameter("p_cursor", OracleDbType.RefCursor,950, null, ParameterDirection.Output),
						new OracleParameter("p_error_code", OracleDbType.Varchar2,100, stringErrorCode, ParameterDirection.InputOutput),
						new OracleParameter("p_error_msg", OracleDbType.Varchar2,4000, stringErrorMsg, ParameterDirection.InputOutput),
						new OracleParameter("p_error_details", OracleDbType.Varchar2,4000, stringErrorDetails, ParameterDirection.InputOutput)
                    };
                //return value
                objParam[0].Direction = ParameterDirection.ReturnValue;
                // input
                objParam[1].Value = stringInfo[1];
                // stringID is bound to p_strf_id, next to stringInfo[1] as p_be_id just above.
                objParam[2].Value = stringID;
                
                //pags
                objParam[3].Value = intRecordFrom;
                objParam[4].Value = intRecordTo;
                objParam[5].Value = stringExpression;
                objParam[6].Value = stringOrderBy;
                // output 
                objParam[7].Value = intRecordCount;
                // Output direction lets the procedure return its count in objParam[7] for the
                // parse below.
                objParam[7].Direction = ParameterDirection.Output;
                //get diataset result
                objDS = objODBManager.GetDataAdapter(objParam, stringInfo, out stringStatus, out stringOutputResult);
                // Returning here still runs the finally block, so the connection is disposed even
                // on a non-success status.
                if(stringStatus != "SUCCESS") return null;
                // get maximum rows
                Int32.TryParse(objParam[7].Value.ToString(), out intRecordCount); 

                // The DataSet is returned before DisposeConnection runs, which is fine because a
                // DataSet keeps its rows after the connection is released.
                return objDS;
            }
            catch (NullReferenceException exNull)
            {
                // Exception paths also pass through finally, so disposal happens after
                // objCommonFunction.Exception has set the status.
                objCommonFunction.Exception(stringInfo, exNull, out stringStatus, out stringOutputResult);
                exNull = null;
                return null;
            }
            catch (Exception ex)
            {
                // error handling
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                // Runs on success, on a non-success status and after either catch block, and
                // receives the same stringInfo used for the query. If it throws, that exception
                // leaves the method in place of the value being returned.
                objODBManager.DisposeConnection(stringInfo);
            }
        }
        #endregion

        #region L083

        //---- Purpose	: Transfer Out LOV.
        public DataSet PLO0901A4_GetTransferOutLOVR1V1(
           string stringExpression, string stringOrderBy, string[] stringInfo,
           int intRecordFrom, int intRecordTo, 
           out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Calls PLO0901A4.get_tranfer_out_lov with the same id-less layout as
            // get_non_inv_product_lov: p_count at index 6, cursor at 7, and no connection disposal
            // in finally.
            DataSet objDS = new DataSet();
            intRecordCount = 0;
            try
            {
                //stored procedure name
                objODBManager._stringCommand = "PLO0901A4.get_tranfer_out_lov";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Positions 1-6 are p_be_id, from, to, condition, order by and p_count; the index
                // assignments below depend on this order.
                OracleParameter[] objParam =
					{
						new OracleParameter("returnValue", OracleDbType.Varchar2, 255),
						new OracleParameter("p_be_id", OracleDbType.Varchar2),
						new OracleParameter("p_from_rec_no", OracleDbType.Int32),
                        new OracleParameter("p_to_rec_no", OracleDbType.Int32),
						new OracleParameter("p_condition", OracleDbType.Varchar2),
						new OracleParameter("p_order_by", OracleDbType.Varchar2),
						new OracleParameter("p_count", OracleDbType.Int32),
						new OracleParameter("p_cursor", OracleDbType.RefCursor,950, null, ParameterDirection.Output),
						new OracleParameter("p_error_code", OracleDbType.Varchar2,100, stringErrorCode, ParameterDirection.InputOutput),
						new OracleParameter("p_error_msg", OracleDbType.Varchar2,4000, stringErrorMsg, ParameterDirection.InputOutput),
						new OracleParameter("p_error_details", OracleDbType.Varchar2,4000, stringErrorDetails, ParameterDirection.InputOutput)
                    };
                //return value
                objParam[0].Direction = ParameterDirection.ReturnValue;
                // input
                objParam[1].Value = stringInfo[1];

                //pags
                objParam[2].Value = intRecordFrom;
                // The paging bounds and the filter and sort text go through unchanged.
                objParam[3].Value = intRecordTo;
                objParam[4].Value = stringExpression;
                objParam[5].Value = stringOrderBy;
                // output 
                objParam[6].Value = intRecordCount;
                // p_count becomes an Output parameter so the procedure can report its count back
                // in objParam[6].
                objParam[6].Direction = ParameterDirection.Output;
                //get diataset result
                objDS = objODBManager.GetDataAdapter(objParam, stringInfo, out stringStatus, out stringOutputResult);
                // A non-success status returns null with intRecordCount still 0; the status
                // outputs carry GetDataAdapter's report.
                if (stringStatus != "SUCCESS") return null;
                // get maximum rows
                Int32.TryParse(objParam[6].Value.ToString(), out intRecordCount);

                // Reached only after "SUCCESS"; intRecordCount holds the parsed p_count or stays 0
                // if that text was not an integer.
                return objDS;
            }
            catch (NullReferenceException exNull)
            {

                // Both catch blocks report through objCommonFunction.Exception and return null.
                objCommonFunction.Exception(stringInfo, exNull, out stringStatus, out stringOutputResult);
                exNull = null;
                return null;
            }
            catch (Exception ex)
            {
                // error handling
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {

            }
        }
        #endregion

        #region L03

        /// <summary>
        /// Uses package PLO0901A7 instead of PLO0901A4 but the same parameter shape as the other
        /// id-less methods, so the index assignments below are identical.
        /// </summary>
        public DataSet PLO0901A7_GetPackingFormatLOVR1V1(
              string stringExpression, string stringOrderBy, string[] stringInfo,
                int intRecordFrom, int intRecordTo, 
                out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDS = new DataSet();
            intRecordCount = 0;
            try
            {
                //stored procedure name
                objODBManager._stringCommand = "PLO0901A7.get_packing_format_lov";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Index 6 is p_count and index 7 the ref cursor; the three error parameters
                // follow, seeded from the class error fields.
                OracleParameter[] objParam =
					{
						new OracleParameter("returnValue", OracleDbType.Varchar2, 255),
						new OracleParameter("p_be_id", OracleDbType.Varchar2),
						new OracleParameter("p_from_rec_no", OracleDbType.Int32),
                        new OracleParameter("p_to_rec_no", OracleDbType.Int32),
						new OracleParameter("p_condition", OracleDbType.Varchar2),
						new OracleParameter("p_order_by", OracleDbType.Varchar2),
						new OracleParameter("p_count", OracleDbType.Int32),
						new OracleParameter("p_cursor", OracleDbType.RefCursor,950, null, ParameterDirection.Output),
						new OracleParameter("p_error_code", OracleDbType.Varchar2,100, stringErrorCode, ParameterDirection.InputOutput),
						new OracleParameter("p_error_msg", OracleDbType.Varchar2,4000, stringErrorMsg, ParameterDirection.InputOutput),
						new OracleParameter("p_error_details", OracleDbType.Varchar2,4000, stringErrorDetails, ParameterDirection.InputOutput)
                    };
                //return value
                objParam[0].Direction = ParameterDirection.ReturnValue;
                // input
                objParam[1].Value = stringInfo[1];

                //pags
                objParam[2].Value = intRecordFrom;
                // The bounds are forwarded without checking their order or sign.
                objParam[3].Value = intRecordTo;
                objParam[4].Value = stringExpression;
                objParam[5].Value = stringOrderBy;
                // output 
                objParam[6].Value = intRecordCount;
                // The seeded 0 is replaced by whatever the procedure writes to p_count.
                objParam[6].Direction = ParameterDirection.Output;
                //get diataset result
                objDS = objODBManager.GetDataAdapter(objParam, stringInfo, out stringStatus, out stringOutputResult);
                // A failed status yields null and keeps the count at 0.
                if (stringStatus != "SUCCESS") return null;
                // get maximum rows
                Int32.TryParse(objParam[6].Value.ToString(), out intRecordCount);

                // TryParse above leaves intRecordCount at 0 when p_count's text is not an integer.
                return objDS;
            }
            catch (NullReferenceException exNull)
            {

                // The exception is handed to objCommonFunction.Exception so both out parameters
                // are set before the null return.
                objCommonFunction.Exception(stringInfo, exNull, out stringStatus, out stringOutputResult);
                exNull = null;
                return null;
            }
            catch (Exception ex)
            {
                // error handling
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {

            }
        }
        #endregion

        #region COM0929
        /// <summary>
        /// Calls PLO0901A4.get_grn_po_no with the same id-less layout. Its cursor entry is named
        /// p_grn_job_order rather than p_cursor, but it still sits at index 7.
        /// </summary>
        public DataSet PLO0901A4_GetGRNPONoR1V1(
                string stringExpression, string stringOrderby, string[] stringInfo,
                int intRecordFrom, int intRecordTo,
                out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDS = new DataSet();
            intRecordCount = 0;
            try
            {
                //stored procedure name
                objODBManager._stringCommand = "PLO0901A4.get_grn_po_no";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Positions: 1 p_be_id, 2-3 paging, 4 condition, 5 order by, 6 p_count, 7 cursor,
                // 8-10 error parameters.
                OracleParameter[] objParam =
					{
						new OracleParameter("returnValue", OracleDbType.Varchar2, 255),
						new OracleParameter("p_be_id", OracleDbType.Varchar2),
						new OracleParameter("p_from_rec_no", OracleDbType.Int32),
                        new OracleParameter("p_to_rec_no", OracleDbType.Int32),
						new OracleParameter("p_condition", OracleDbType.Varchar2),
						new OracleParameter("p_order_by", OracleDbType.Varchar2),
						new OracleParameter("p_count", OracleDbType.Int32),
						new OracleParameter("p_grn_job_order", OracleDbType.RefCursor,950, null, ParameterDirection.Output),
						new OracleParameter("p_error_code", OracleDbType.Varchar2,100, stringErrorCode, ParameterDirection.InputOutput),
						new OracleParameter("p_error_msg", OracleDbType.Varchar2,4000, stringErrorMsg, ParameterDirection.InputOutput),
						new OracleParameter("p_error_details", OracleDbType.Varchar2,4000, stringErrorDetails, ParameterDirection.InputOutput)
                    };
                //return value
                objParam[0].Direction = ParameterDirection.ReturnValue;
                // input
                objParam[1].Value = stringInfo[1];

                //pags
                objParam[2].Value = intRecordFrom;
                // The range and text inputs reach the procedure unchanged.
                objParam[3].Value = intRecordTo;
                objParam[4].Value = stringExpression;
                objParam[5].Value = stringOrderby;
                // output 
                objParam[6].Value = intRecordCount;
                // p_count is read back from objParam[6] after GetDataAdapter returns.
                objParam[6].Direction = ParameterDirection.Output;
                //get diataset result
                objDS = objODBManager.GetDataAdapter(objParam, stringInfo, out stringStatus, out stringOutputResult);
                // On a status other than "SUCCESS", the DataSet is discarded and null returned.
                if (stringStatus != "SUCCESS") return null;
                // get maximum rows
                Int32.TryParse(objParam[6].Value.ToString(), out intRecordCount);

                // Returned only after the count parse; a non-integer p_count leaves the count at
                // 0.
                return objDS;
            }
            catch (NullReferenceException exNull)
            {

                // objCommonFunction.Exception fills stringStatus and stringOutputResult for the
                // caller before null is returned.
                objCommonFunction.Exception(stringInfo, exNull, out stringStatus, out stringOutputResult);
                exNull = null;
                return null;
            }
            catch (Exception ex)
            {
                // error handling
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {

            }
        }
        #endregion

        #region Dlo0800
        /// <summary>
        /// Takes two ids, stringSupplier and stringWarehouse, bound to p_besup_id and p_bedc_id.
        /// This pushes the paging range to indexes 4-5, the condition and order to 6-7, p_count to
        /// 8 and the cursor to 9. The count comes back in intTotal.
        /// </summary>
        public DataSet PLO0901A4_GetReplenishPdtListsR1V1(
                string stringSupplier, string stringWarehouse, string stringExpression, string stringOrderby,
                string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {

            // These two settings sit before the try, so an exception raised here reaches the
            // caller directly rather than going through objCommonFunction.Exception.
            objODBManager._stringCommand = "PLO0901A4.get_rep_product_lov";
            objODBManager._objCommandType = CommandType.StoredProcedure;

            OracleParameter[] objParam;
            DataSet objDataset = new DataSet();
            // intTotal is zeroed before the try so it is assigned on every return path.
            intTotal = 0;
            try
            {
                // The array is built inside the try, so a failure while constructing it is still
                // handled by the catch blocks below.
                objParam =
                    new OracleParameter[]
					{
						new OracleParameter("returnValue", OracleDbType.Varchar2, 255),
                        new OracleParameter("p_be_id", OracleDbType.Varchar2),
                        new OracleParameter("p_besup_id", OracleDbType.Varchar2),
                        new OracleParameter("p_bedc_id", OracleDbType.Varchar2),

                        new OracleParameter("p_from_rec_no", OracleDbType.Int32),
                        new OracleParameter("p_to_rec_no", OracleDbType.Int32),
                        new OracleParameter("p_condition", OracleDbType.Varchar2),
                        new OracleParameter("p_order_by", OracleDbType.Varchar2),
                        new OracleParameter("p_count", OracleDbType.Int32),

                        new OracleParameter("p_sup_product", OracleDbType.RefCursor,500, null, ParameterDirection.Output),
						new OracleParameter("p_error_code", OracleDbType.Varchar2,100, stringErrorCode, ParameterDirection.InputOutput),
						new OracleParameter("p_error_msg", OracleDbType.Varchar2,4000, stringErrorMsg, ParameterDirection.InputOutput),
						new OracleParameter("p_error_details", OracleDbType.Varchar2,4000, stringErrorDetails, ParameterDirection.InputOutput)
                    };
                //return value
                objParam[0].Direction = ParameterDirection.ReturnValue;
                // input
                objParam[1].Value = stringInfo[1];
                // Supplier and warehouse are bound by position. Both are Varchar2, so swapping
                // these two lines would send each value to the other procedure parameter with no
                // error raised here.
                objParam[2].Value = stringSupplier;
                objParam[3].Value = stringWarehouse;
               
                //pags
                objParam[4].Value = intRecordFrom;
                // The paging bounds, condition and order now sit at indexes 4-7 because of the two
                // extra id parameters.
                objParam[5].Value = intRecordTo;
                objParam[6].Value = stringExpression;
                objParam[7].Value = stringOrderby;
                // output 
                objParam[8].Value = intTotal;
                // Index 8, not 6 or 7 as in the other methods, is the count parameter here.
                objParam[8].Direction = ParameterDirection.Output;
                //get dataset result
                objDataset = objODBManager.GetDataAdapter(objParam, stringInfo, out stringStatus, out stringOutputResult);
                // A failed status returns null and leaves intTotal at 0.
                if(stringStatus != "SUCCESS") return null;
                // get maximum rows
                Int32.TryParse(objParam[8].Value.ToString(), out intTotal);

                // intTotal holds the parsed p_count, or 0 when its text was not an integer.
                return objDataset;
            }
            catch (NullReferenceException exNull)
            {

                // Both handlers report through objCommonFunction.Exception with stringInfo, which
                // assigns the two out parameters.
                objCommonFunction.Exception(stringInfo, exNull, out stringStatus, out stringOutputResult);
                exNull = null;
                return null;
            }
            catch (Exception ex)
            {
                // error handling
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                // Any other exception raised inside the try ends here with a null result.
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
