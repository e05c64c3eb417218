/*
 * Serves paged list-of-values data by running Oracle stored procedures and returning their
 * ref-cursor rows as a DataSet. Each method writes the procedure name and command type onto the
 * shared objODBManager and builds an OracleParameter array: slot 0 is the return value, followed
 * by the inputs, a p_count output, a ref cursor and three in/out error strings seeded from
 * class-level fields. It then hands that array and stringInfo to GetDataAdapter. On a SUCCESS
 * status the p_count output is parsed into the caller's total. Any other status or any exception
 * yields null, with the status and output text coming from GetDataAdapter or
 * objCommonFunction.Exception. Because the command name and type sit on objODBManager instead of
 * being passed to GetDataAdapter, each method sets them before that call.
 */
using System;
using System.Data;
using Evtaren.G8.DbManager;
using Evtaren.G8.ServerEngine;
using Evtaren.G8CLS.DataProvider.ListOfValues;
using Oracle.DataAccess;
using Oracle.DataAccess.Client;
using Evtaren.G8CLS;

namespace Evtaren.G8CLS.DataProvider.ListOfValues
{
    public partial class clsListOfValues
    {
        #region "PKWM0915A0"

        #region "PKWM0915A0_GetStockReservationLocationListsR1V1"

        /// <summary>
        /// Fetches one page of rows for the stock reservation stringStockReserveID through
        /// PKWM0915A0.get_stock_reserve_items. stringExpression and stringOrderBy reach the
        /// procedure as text in p_condition and p_order_by, intRecordFrom and intRecordTo bound the
        /// page, and intTotal receives p_count. Returns the DataSet on SUCCESS; otherwise it
        /// returns null, with stringStatus and stringOutputResult describing the outcome.
        /// </summary>
        public DataSet PKWM0915A0_GetStockReservationLocationListsR1V1(string stringStockReserveID, string stringExpression, string stringOrderBy, string[] stringInfo, int? intRecordFrom, int? intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            // Command Name
            objODBManager._stringCommand = "PKWM0915A0.get_stock_reserve_items";
            objODBManager._objCommandType = CommandType.StoredProcedure;
            OracleParameter[] objParam;
            // GetDataAdapter's result replaces this empty DataSet. Every failure path returns null
            // rather than this instance.
            DataSet dataSetSubmitResult = new DataSet();
            // An out parameter must be assigned on every path. Zeroing it before the try means the
            // catch blocks and the non-success return leave the total at 0.
            intTotal = 0;

            try
            {
                #region "Parameters"
                // Twelve slots: 0 for the return value and 1 to 11 for the procedure arguments.
                // GetDataAdapter receives them in array position order, not in the order the
                // assignments below are written.
                objParam = new OracleParameter[12];

                // stringInfo needs at least two elements because element 1 supplies p_be_id. A
                // null array throws a NullReferenceException and a one-element array throws an
                // index exception; both end in the catch blocks before any database call.
                objParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParam[1].Value = stringInfo[1];

                objParam[2] = new OracleParameter("p_sr_id", OracleDbType.Varchar2);
                objParam[2].Value = stringStockReserveID;

                // A null intRecordFrom or intRecordTo boxes to a null Value rather than 0. The
                // page bounds are passed exactly as the caller gives them.
                objParam[3] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objParam[3].Value = intRecordFrom;

                objParam[4] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objParam[4].Value = intRecordTo;

                objParam[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objParam[5].Value = stringExpression;

                objParam[6] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objParam[6].Value = stringOrderBy;

                objParam[7] = new OracleParameter("p_count", OracleDbType.Int32);
                objParam[7].Direction = ParameterDirection.Output;
                // The 0 is only an initial value for an Output parameter. The real count is read
                // back from this same slot after the call.
                objParam[7].Value = intTotal;

                // The procedure hands back its rows through this output cursor; no other parameter
                // carries row data.
                objParam[8] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objParam[8].Direction = ParameterDirection.Output;

                // The three error parameters are InputOutput. They start from the class-level
                // stringErrorCode, stringErrorMsg and stringErrorDetails values, and the sizes 100
                // and 4000 set the buffer available for the text the procedure writes back.
                objParam[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParam[9].Direction = ParameterDirection.InputOutput;
                objParam[9].Value = stringErrorCode;

                objParam[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParam[10].Direction = ParameterDirection.InputOutput;
                objParam[10].Value = stringErrorMsg;

                objParam[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParam[11].Direction = ParameterDirection.InputOutput;
                objParam[11].Value = stringErrorDetails;

                // The return-value parameter is created last but placed in slot 0, ahead of every
                // argument.
                objParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParam[0].Direction = ParameterDirection.ReturnValue;

                #endregion

                // GetDataAdapter gets the filled array plus stringInfo and writes the status and
                // output text straight into this method's out parameters.
                dataSetSubmitResult = objODBManager.GetDataAdapter(objParam, stringInfo, out stringStatus, out stringOutputResult);

                // Only the exact string SUCCESS counts as success. Any other status, null
                // included, returns null and leaves intTotal at 0.
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }
                else
                {
                    if (stringStatus == "SUCCESS")
                    {
                        // The count comes back as an object and is parsed from its text. For
                        // example, a value of 25 gives intTotal = 25, while text that is not a
                        // whole number makes TryParse fail and sets intTotal to 0. A null Value
                        // would throw here and be handled by the NullReferenceException catch.
                        int.TryParse(objParam[7].Value.ToString(), out intTotal);
                    }

                }

                // Return Output
                return dataSetSubmitResult;
            }
            catch (NullReferenceException nrEx)
            {
                // objCommonFunction.Exception fills stringStatus and stringOutputResult from
                // stringInfo and the exception. This also assigns the out parameters, which the
                // language requires before the return.
                objCommonFunction.Exception(stringInfo, nrEx, out stringStatus, out stringOutputResult);
                nrEx = null;
                return null;
            }
            catch (Exception Ex)
            {
                // Any other exception, such as an index error from a short stringInfo or one
                // thrown by GetDataAdapter, takes the same reporting path and also returns null.
                objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                Ex = null;
                return null;
            }
            finally
            {
            }
        }
        #endregion

        #region "PKWM0915A0_GetStockReservationProductListsR1V1"

        /// <summary>
        /// Same contract and parameter layout as the location list above, but runs
        /// PKWM0915A0.get_stock_reserves_product for the reservation's products. intTotal again
        /// comes from p_count.
        /// </summary>
        public DataSet PKWM0915A0_GetStockReservationProductListsR1V1(string stringStockReserveID, string stringExpression, string stringOrderBy, string[] stringInfo, int? intRecordFrom, int? intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            // Command Name
            objODBManager._stringCommand = "PKWM0915A0.get_stock_reserves_product";
            objODBManager._objCommandType = CommandType.StoredProcedure;
            OracleParameter[] objParam;
            DataSet dataSetSubmitResult = new DataSet();
            intTotal = 0;

            try
            {
                #region "Parameters"
                // Numbering matches the location method: p_sr_id at 2, p_count at 7 and the cursor
                // at 8.
                objParam = new OracleParameter[12];

                objParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParam[1].Value = stringInfo[1];

                objParam[2] = new OracleParameter("p_sr_id", OracleDbType.Varchar2);
                objParam[2].Value = stringStockReserveID;

                objParam[3] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objParam[3].Value = intRecordFrom;

                objParam[4] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objParam[4].Value = intRecordTo;

                objParam[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objParam[5].Value = stringExpression;

                objParam[6] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objParam[6].Value = stringOrderBy;

                objParam[7] = new OracleParameter("p_count", OracleDbType.Int32);
                objParam[7].Direction = ParameterDirection.Output;
                objParam[7].Value = intTotal;

                objParam[8] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objParam[8].Direction = ParameterDirection.Output;

                objParam[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParam[9].Direction = ParameterDirection.InputOutput;
                objParam[9].Value = stringErrorCode;

                objParam[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParam[10].Direction = ParameterDirection.InputOutput;
                objParam[10].Value = stringErrorMsg;

                objParam[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParam[11].Direction = ParameterDirection.InputOutput;
                objParam[11].Value = stringErrorDetails;

                objParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParam[0].Direction = ParameterDirection.ReturnValue;

                #endregion

                dataSetSubmitResult = objODBManager.GetDataAdapter(objParam, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                {
                    return null;
                }
                else
                {
                    if (stringStatus == "SUCCESS")
                    {
                        // Slot 7 holds p_count in this layout, so any change to the array order
                        // must move this index with it.
                        int.TryParse(objParam[7].Value.ToString(), out intTotal);
                    }

                }

                // Return Output
                return dataSetSubmitResult;
            }
            catch (NullReferenceException nrEx)
            {
                // Reports through objCommonFunction.Exception so the out parameters are filled,
                // then returns null to mark failure.
                objCommonFunction.Exception(stringInfo, nrEx, out stringStatus, out stringOutputResult);
                nrEx = null;
                return null;
            }
            catch (Exception Ex)
            {
                objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                Ex = null;
                return null;
            }
            finally
            {
            }
        } 
        #endregion

        #endregion

        #region "PLO0901A7"

        #region "PLO0901A7_GetWhseRcptNoFromInvListsR1V1"

        /// <summary>
        /// Pages through warehouse receipt numbers from PLO0901A7.get_wh_receipt_no_lov_from_inv.
        /// The bounds here are plain ints, so a numeric page range is always sent. With no record
        /// key, only p_be_id, the condition text and the order text shape the rows.
        /// </summary>
        public DataSet PLO0901A7_GetWhseRcptNoFromInvListsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet dataSetSubmitResult = new DataSet();
            intRecordCount = 0;

            try
            {
                objODBManager._stringCommand = "PLO0901A7.get_wh_receipt_no_lov_from_inv";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Eleven slots, one fewer than the reservation methods because there is no record
                // key. As a result p_count sits at 6 and the cursor at 7.
                OracleParameter[] objParam = new OracleParameter[11];

                objParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParam[1].Value = stringInfo[1];

                objParam[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objParam[2].Value = intRecordFrom;

                objParam[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objParam[3].Value = intRecordTo;

                objParam[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objParam[4].Value = stringExpression;

                objParam[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objParam[5].Value = stringOrderBy;

                objParam[6] = new OracleParameter("p_count", OracleDbType.Int32);
                objParam[6].Direction = ParameterDirection.Output;
                objParam[6].Value = intRecordCount;

                objParam[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objParam[7].Direction = ParameterDirection.Output;

                objParam[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParam[8].Direction = ParameterDirection.InputOutput;
                objParam[8].Value = stringErrorCode;

                objParam[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParam[9].Direction = ParameterDirection.InputOutput;
                objParam[9].Value = stringErrorMsg;

                objParam[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParam[10].Direction = ParameterDirection.InputOutput;
                objParam[10].Value = stringErrorDetails;

                objParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParam[0].Direction = ParameterDirection.ReturnValue;


                dataSetSubmitResult = objODBManager.GetDataAdapter(objParam, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                {
                    return null;
                }
                else
                {
                    // Reached only on SUCCESS. Slot 6 is p_count in this layout, and a count that
                    // does not parse as a whole number leaves intRecordCount at 0.
                    int.TryParse(objParam[6].Value.ToString(), out intRecordCount);
                }
                // Return Output
                return dataSetSubmitResult;
            }
            catch (NullReferenceException nrEx)
            {
                objCommonFunction.Exception(stringInfo, nrEx, out stringStatus, out stringOutputResult);
                nrEx = null;
                return null;
            }
            catch (Exception Ex)
            {
                objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                Ex = null;
                return null;
            }
            finally
            {
                // Runs after every return and catch in this method, so DisposeConnection gets
                // stringInfo on both the success and failure paths. An exception thrown inside it
                // escapes the method.
                objODBManager.DisposeConnection(stringInfo);
            }
        }
        #endregion

        #region "PLO0901A7_GetWhseRcptProductListR1V1"

        /// <summary>
        /// Lists the products of the warehouse receipt stringWhseRcptID through
        /// PLO0901A7.get_whse_receipt_issue_lov_1. It uses the twelve-slot layout of the stock
        /// reservation methods, with the receipt reference in slot 2.
        /// </summary>
        public DataSet PLO0901A7_GetWhseRcptProductListR1V1(string stringWhseRcptID, string stringExpression, string stringOrderBy, string[] stringInfo, int? intRecordFrom, int? intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            // Command Name
            objODBManager._stringCommand = "PLO0901A7.get_whse_receipt_issue_lov_1";
            objODBManager._objCommandType = CommandType.StoredProcedure;
            OracleParameter[] objParam;
            DataSet dataSetSubmitResult = new DataSet();
            intTotal = 0;

            try
            {
                #region "Parameters"
                objParam = new OracleParameter[12];

                objParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParam[1].Value = stringInfo[1];


                // The receipt identifier is sent under the name p_wh_ref_no, passed through
                // exactly as received.
                objParam[2] = new OracleParameter("p_wh_ref_no", OracleDbType.Varchar2);
                objParam[2].Value = stringWhseRcptID;

                objParam[3] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objParam[3].Value = intRecordFrom;

                objParam[4] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objParam[4].Value = intRecordTo;

                objParam[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objParam[5].Value = stringExpression;

                objParam[6] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objParam[6].Value = stringOrderBy;

                objParam[7] = new OracleParameter("p_count", OracleDbType.Int32);
                objParam[7].Direction = ParameterDirection.Output;
                objParam[7].Value = intTotal;

                objParam[8] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objParam[8].Direction = ParameterDirection.Output;

                objParam[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParam[9].Direction = ParameterDirection.InputOutput;
                objParam[9].Value = stringErrorCode;

                objParam[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParam[10].Direction = ParameterDirection.InputOutput;
                objParam[10].Value = stringErrorMsg;

                objParam[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParam[11].Direction = ParameterDirection.InputOutput;
                objParam[11].Value = stringErrorDetails;

                objParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParam[0].Direction = ParameterDirection.ReturnValue;

                #endregion

                dataSetSubmitResult = objODBManager.GetDataAdapter(objParam, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                {
                    return null;
                }
                else
                {
                    if (stringStatus == "SUCCESS")
                    {
                        // p_count is in slot 7 here, as in the reservation methods. For example, a
                        // returned 12 sets intTotal to 12.
                        int.TryParse(objParam[7].Value.ToString(), out intTotal);
                    }

                }

                // Return Output
                return dataSetSubmitResult;
            }
            catch (NullReferenceException nrEx)
            {
                objCommonFunction.Exception(stringInfo, nrEx, out stringStatus, out stringOutputResult);
                nrEx = null;
                return null;
            }
            catch (Exception Ex)
            {
                objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                Ex = null;
                return null;
            }
            finally
            {
            }
        } 
        #endregion

        #endregion

        #region "PKWM0501A0"

        #region "PKWM0501A0_GetJobOrderItemListR1V1"
        /// <summary>
        /// Pages through the items of job stringJobID for warehouse stringWarehouse through
        /// PKWM0501A0.get_job_order_item_list. The two keys each take a slot, so the array has
        /// thirteen entries and p_count moves to slot 8.
        /// </summary>
        public DataSet PKWM0501A0_GetJobOrderItemListR1V1(string stringJobID, string stringWarehouse, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet dataSetSubmitResult = new DataSet();
            intRecordCount = 0;

            try
            {
                objODBManager._stringCommand = "PKWM0501A0.get_job_order_item_list";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] objParam = new OracleParameter[13];

                objParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParam[1].Value = stringInfo[1];

                objParam[2] = new OracleParameter("p_wo_id", OracleDbType.Varchar2);
                objParam[2].Value = stringJobID;

                objParam[3] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2);
                objParam[3].Value = stringWarehouse;

                objParam[4] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objParam[4].Value = intRecordFrom;

                objParam[5] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objParam[5].Value = intRecordTo;

                objParam[6] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objParam[6].Value = stringExpression;

                objParam[7] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objParam[7].Value = stringOrderBy;

                objParam[8] = new OracleParameter("p_count", OracleDbType.Int32);
                objParam[8].Direction = ParameterDirection.Output;
                objParam[8].Value = intRecordCount;

                objParam[9] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objParam[9].Direction = ParameterDirection.Output;

                objParam[10] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParam[10].Direction = ParameterDirection.InputOutput;
                objParam[10].Value = stringErrorCode;

                objParam[11] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParam[11].Direction = ParameterDirection.InputOutput;
                objParam[11].Value = stringErrorMsg;

                objParam[12] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParam[12].Direction = ParameterDirection.InputOutput;
                objParam[12].Value = stringErrorDetails;

                objParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParam[0].Direction = ParameterDirection.ReturnValue;

                dataSetSubmitResult = objODBManager.GetDataAdapter(objParam, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                {
                    return null;
                }
                else
                {
                    // Reads slot 8, the p_count position in this thirteen-slot layout. For
                    // example, 7 gives intRecordCount = 7.
                    int.TryParse(objParam[8].Value.ToString(), out intRecordCount);
                }

                // Return Output
                return dataSetSubmitResult;
            }
            catch (Exception Ex)
            {
                // This method has a single catch, so a NullReferenceException, such as one from a
                // null stringInfo, is reported here the same way as any other exception.
                objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                Ex = null;
                return null;
            }
            finally
            {
                // Releases the connection for stringInfo after every path, including the early
                // null return on a non-success status.
                objODBManager.DisposeConnection(stringInfo);
            }
        }
        #endregion

        #endregion

        #region "PKWM0509A0"

        #region "PKWM0509A0_GetCostAdjustmentProductListsR1V1"

        /// <summary>
        /// Lists products for cost adjustment, filtered by stringCustomer as p_becus_id and
        /// stringWarehouse as p_bedc_id, through PKWM0509A0.get_cost_adjustment_products. Its
        /// parameter order differs from the other methods: a fixed g_module_name input follows
        /// p_count, and the ref cursor comes last, after the error parameters.
        /// </summary>
        public DataSet PKWM0509A0_GetCostAdjustmentProductListsR1V1(string stringCustomer, string stringWarehouse, string stringExpression, string stringOrderBy, string[] stringInfo, int? intRecordFrom, int? intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            // Command Name
            objODBManager._stringCommand = "PKWM0509A0.get_cost_adjustment_products";
            objODBManager._objCommandType = CommandType.StoredProcedure;
            OracleParameter[] objParam;
            DataSet dataSetSubmitResult = new DataSet();
            intTotal = 0;

            try
            {
                #region "Parameters"
                // Fourteen slots: 0 is the return value, 1 to 7 are inputs, 8 is p_count, 9 is the
                // module name, 10 to 12 hold the error text and 13 is the cursor.
                objParam = new OracleParameter[14];

                objParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParam[1].Value = stringInfo[1];

                objParam[2] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                objParam[2].Value = stringCustomer;

                objParam[3] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2);
                objParam[3].Value = stringWarehouse;

                objParam[4] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objParam[4].Value = intRecordFrom;

                objParam[5] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objParam[5].Value = intRecordTo;

                objParam[6] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objParam[6].Value = stringExpression;

                objParam[7] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objParam[7].Value = stringOrderBy;

                objParam[8] = new OracleParameter("p_count", OracleDbType.Int32);
                objParam[8].Direction = ParameterDirection.Output;
                objParam[8].Value = intTotal;

                // A constant input that does not come from the caller, so every call sends the
                // same text.
                objParam[9] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objParam[9].Value = "APPLICATION";

                objParam[10] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParam[10].Direction = ParameterDirection.InputOutput;
                objParam[10].Value = stringErrorCode;

                objParam[11] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParam[11].Direction = ParameterDirection.InputOutput;
                objParam[11].Value = stringErrorMsg;

                objParam[12] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParam[12].Direction = ParameterDirection.InputOutput;
                objParam[12].Value = stringErrorDetails;

                // The cursor is placed at the end of this array, in slot 13 rather than directly
                // after p_count as in the other methods.
                objParam[13] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objParam[13].Direction = ParameterDirection.Output;

                objParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParam[0].Direction = ParameterDirection.ReturnValue;
                #endregion

                dataSetSubmitResult = objODBManager.GetDataAdapter(objParam, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                {
                    return null;
                }
                else
                {
                    if (stringStatus == "SUCCESS")
                    {
                        // Slot 8 is p_count in this layout, so a returned count of 40 yields
                        // intTotal = 40.
                        int.TryParse(objParam[8].Value.ToString(), out intTotal);
                    }

                }

                // Return Output
                return dataSetSubmitResult;
            }
            catch (NullReferenceException nrEx)
            {
                // Fills the out parameters through objCommonFunction.Exception and returns null,
                // leaving intTotal at its initial 0.
                objCommonFunction.Exception(stringInfo, nrEx, out stringStatus, out stringOutputResult);
                nrEx = null;
                return null;
            }
            catch (Exception Ex)
            {
                objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                Ex = null;
                return null;
            }
            finally
            {
            }
        }
        #endregion

        #endregion
    }
}
