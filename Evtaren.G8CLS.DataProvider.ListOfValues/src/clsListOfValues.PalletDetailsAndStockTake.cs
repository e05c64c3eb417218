/*
 * Wraps Oracle stored procedures that return paged list-of-values data for pallets, stock take,
 * master pallets and retail rules. Every method follows the same path. It writes the procedure
 * name and command type onto the shared objODBManager, then fills an OracleParameter array. That
 * array carries the business-entity id from stringInfo[1], the method's own filters, the paging,
 * condition and order-by values, output cursor and count slots, and in/out error slots seeded from
 * the class's stringErrorCode, stringErrorMsg and stringErrorDetails. It then hands the array to
 * GetDataAdapter. A status other than "SUCCESS", or any exception, makes a method return null,
 * while stringStatus and stringOutputResult carry the outcome. Because the command settings live
 * on objODBManager, each call overwrites those left by the previous one.
 */
using System;
using System.Data;
using System.Data.OleDb;
using Evtaren.G8.DbManager;
using Oracle.DataAccess.Types;
using Oracle.DataAccess.Client;
using Evtaren.G8.ServerEngine;

namespace Evtaren.G8CLS.DataProvider.ListOfValues
{
    public partial class clsListOfValues
    {
        #region "[ V1300 - 30 - Platform Level Development / V13-P1 (Inventory )  ]"

        /// <summary>
        /// Returns one page of inventory pallet details for a customer, warehouse and location
        /// type, plus the total row count from the procedure's p_count output; returns null, with
        /// intRecordCount left at 0, when the call fails.
        /// </summary>
        public DataSet PLO0901A14_GetInventoryPalletDetailLOVR1V1(string stringCustomer, string stringWarehouse, string stringLocationType
            , string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo
            , out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();
            // Out parameters must be assigned on every path, including the early null returns, so
            // the count starts at 0 before anything can fail.
            intRecordCount = 0;

            try
            {
                // objODBManager is shared by all methods of this class, so the command name and
                // type must be set again at the start of each call.
                objODBManager._stringCommand = "PLO0901A14.get_inventory_pallet_details";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Fourteen slots: slot 0 is held for the function return value, 1 to 8 carry
                // inputs, 9 and 10 the count and cursor, and 11 to 13 the error fields.
                OracleParameter[] objOracleParameter = new OracleParameter[14];
                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // stringInfo must hold at least two entries. A null array throws
                // NullReferenceException and a one-entry array throws IndexOutOfRangeException;
                // both are caught below and turn into a null result.
                objOracleParameter[1].Value = stringInfo[1];
                objOracleParameter[2] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                objOracleParameter[2].Value = stringCustomer;
                objOracleParameter[3] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2);
                objOracleParameter[3].Value = stringWarehouse;
                objOracleParameter[4] = new OracleParameter("p_loc_type", OracleDbType.Varchar2);
                objOracleParameter[4].Value = stringLocationType;
                // The record window is passed through unchanged, so this method neither checks
                // that intRecordFrom is not greater than intRecordTo nor that either is positive.
                objOracleParameter[5] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOracleParameter[5].Value = intRecordFrom;
                objOracleParameter[6] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOracleParameter[6].Value = intRecordTo;
                // The condition and order-by strings go to the procedure exactly as given; any
                // filtering or sorting of the rows happens there, not here.
                objOracleParameter[7] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOracleParameter[7].Value = stringExpression;
                objOracleParameter[8] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOracleParameter[8].Value = stringOrderBy;
                // The 0 given to this output slot is only a starting value; the real count is read
                // back from slot 9 after the call.
                objOracleParameter[9] = new OracleParameter("p_count", OracleDbType.Int32);
                objOracleParameter[9].Direction = ParameterDirection.Output;
                objOracleParameter[9].Value = intRecordCount;
                // This cursor is the procedure output that holds the rows, and it is handed to
                // GetDataAdapter together with the rest of the array.
                objOracleParameter[10] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objOracleParameter[10].Direction = ParameterDirection.Output;
                // The three error slots are InputOutput: they go out seeded with the class's
                // current error values, and the sizes 100 and 4000 set the maximum length of text
                // that can come back in each.
                objOracleParameter[11] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[11].Direction = ParameterDirection.InputOutput;
                objOracleParameter[11].Value = stringErrorCode;
                objOracleParameter[12] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[12].Direction = ParameterDirection.InputOutput;
                objOracleParameter[12].Value = stringErrorMsg;
                objOracleParameter[13] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[13].Direction = ParameterDirection.InputOutput;
                objOracleParameter[13].Value = stringErrorDetails;
                // Although it is created last, returnValue goes into slot 0, so the array's index
                // order, not the order of these statements, is what GetDataAdapter receives.
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;

                // GetDataAdapter sets both stringStatus and stringOutputResult, which is how the
                // caller learns the outcome even when a null DataSet is returned.
                objDataSet = objODBManager.GetDataAdapter(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                // The check is an exact, case-sensitive match, so a status of "Success" or
                // "SUCCESS " would also return null.
                if (stringStatus != "SUCCESS") return null;

                // Reads the count as text; for example an output of 125 gives intRecordCount 125,
                // while text that is not an integer leaves it at 0 rather than throwing.
                int.TryParse(objOracleParameter[9].Value.ToString(), out intRecordCount);

                return objDataSet;
            }
            catch (NullReferenceException objException)
            {
                // objCommonFunction.Exception fills stringStatus and stringOutputResult, which
                // keeps the out parameters assigned when the failure happened before
                // GetDataAdapter ran. The NullReferenceException case is handled exactly like the
                // general one.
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
                // Runs after every exit from the try and catch blocks, including the null returns,
                // so the connection is released whether or not the call succeeded.
                objODBManager.DisposeConnection(stringInfo);
            }
        }
        #endregion
        #region "[ V1400 - 01- Pilot Project / V14-P1 (Product Colour StockTake ) LOV ]"
        /// <summary>
        /// Returns a page of product colour stock-take rows filtered by warehouse, location and
        /// product, along with the total row count; it returns null on a non-SUCCESS status or on
        /// an exception.
        /// </summary>
        public DataSet PKLO0903A0_GetProductColorStockTakeLOVR1V1(string stringWarehouse, string stringLocation, string stringProduct, string stringExpression
        , string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus,
            out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();
            intRecordCount = 0;

            try
            {
                // This overwrites whatever command an earlier method left on the shared
                // objODBManager.
                objODBManager._stringCommand = "PKLO0903A0.get_product_color_stoc_take";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // The layout matches the inventory pallet method, with the customer and
                // location-type inputs replaced by warehouse, location and product, so the count
                // still sits in slot 9.
                OracleParameter[] objOracleParameter = new OracleParameter[14];
                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameter[1].Value = stringInfo[1];
                objOracleParameter[2] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2);
                objOracleParameter[2].Value = stringWarehouse;
                objOracleParameter[3] = new OracleParameter("p_beloc_id", OracleDbType.Varchar2);
                objOracleParameter[3].Value = stringLocation;
                // The product argument is sent under the name p_bei_id.
                objOracleParameter[4] = new OracleParameter("p_bei_id", OracleDbType.Varchar2);
                objOracleParameter[4].Value = stringProduct;
                objOracleParameter[5] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOracleParameter[5].Value = intRecordFrom;
                objOracleParameter[6] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOracleParameter[6].Value = intRecordTo;
                objOracleParameter[7] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOracleParameter[7].Value = stringExpression;
                objOracleParameter[8] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOracleParameter[8].Value = stringOrderBy;
                objOracleParameter[9] = new OracleParameter("p_count", OracleDbType.Int32);
                objOracleParameter[9].Direction = ParameterDirection.Output;
                objOracleParameter[9].Value = intRecordCount;
                objOracleParameter[10] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objOracleParameter[10].Direction = ParameterDirection.Output;
                objOracleParameter[11] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[11].Direction = ParameterDirection.InputOutput;
                objOracleParameter[11].Value = stringErrorCode;
                objOracleParameter[12] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[12].Direction = ParameterDirection.InputOutput;
                objOracleParameter[12].Value = stringErrorMsg;
                objOracleParameter[13] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[13].Direction = ParameterDirection.InputOutput;
                objOracleParameter[13].Value = stringErrorDetails;
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;

                objDataSet = objODBManager.GetDataAdapter(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                // As in the other methods, text that does not parse leaves intRecordCount at 0.
                int.TryParse(objOracleParameter[9].Value.ToString(), out intRecordCount);

                return objDataSet;
            }
            catch (NullReferenceException objException)
            {
                // Both catch blocks record the failure through objCommonFunction.Exception and
                // return null, leaving intRecordCount at 0.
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
            }
        }

        #endregion
        #region "[ V1100 - 06- 20-Apr-2016 / 1100-P3 (Stock Take (Pallet)) ]"

        /// <summary>
        /// Returns a page of pallet details for stock take at a pick station, filtered by location
        /// type and picking type, plus the row count. The procedure supplies two output cursors.
        /// </summary>
        public DataSet PLO0501A8_GetStationPalletDetailStkTakeLOVR1V1(string stringPickStation, string stringLoctype,
            string stringPickingType, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo,
            out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();
            intRecordCount = 0;

            try
            {
                objODBManager._stringCommand = "PLO0501A8.get_station_pallet_details_1";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // There are fifteen slots instead of fourteen because a second cursor is added at
                // slot 10, which moves the error fields up by one.
                OracleParameter[] objOracleParameter = new OracleParameter[15];
                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameter[1].Value = stringInfo[1];
                objOracleParameter[2] = new OracleParameter("p_pick_station", OracleDbType.Varchar2);
                objOracleParameter[2].Value = stringPickStation;
                objOracleParameter[3] = new OracleParameter("p_loc_type", OracleDbType.Varchar2);
                objOracleParameter[3].Value = stringLoctype;
                objOracleParameter[4] = new OracleParameter("p_picking_type", OracleDbType.Varchar2);
                objOracleParameter[4].Value = stringPickingType;
                objOracleParameter[5] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOracleParameter[5].Value = intRecordFrom;
                objOracleParameter[6] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOracleParameter[6].Value = intRecordTo;
                objOracleParameter[7] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOracleParameter[7].Value = stringExpression;
                objOracleParameter[8] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOracleParameter[8].Value = stringOrderBy;
                objOracleParameter[9] = new OracleParameter("p_count", OracleDbType.Int32);
                objOracleParameter[9].Direction = ParameterDirection.Output;
                objOracleParameter[9].Value = intRecordCount;
                objOracleParameter[10] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objOracleParameter[10].Direction = ParameterDirection.Output;
                // The second output cursor goes into the same array handed to GetDataAdapter; the
                // count in slot 9 comes from p_count, not from either cursor.
                objOracleParameter[11] = new OracleParameter("p_cursor_1", OracleDbType.RefCursor, 950);
                objOracleParameter[11].Direction = ParameterDirection.Output;
                // The error fields now sit at slots 12 to 14, so any slot-based change here must
                // not reuse the indices of the fourteen-slot methods.
                objOracleParameter[12] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[12].Direction = ParameterDirection.InputOutput;
                objOracleParameter[12].Value = stringErrorCode;
                objOracleParameter[13] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[13].Direction = ParameterDirection.InputOutput;
                objOracleParameter[13].Value = stringErrorMsg;
                objOracleParameter[14] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[14].Direction = ParameterDirection.InputOutput;
                objOracleParameter[14].Value = stringErrorDetails;
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;

                objDataSet = objODBManager.GetDataAdapter(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                // The count is still read from slot 9, which in this method sits just before the
                // two cursors.
                int.TryParse(objOracleParameter[9].Value.ToString(), out intRecordCount);

                return objDataSet;
            }
            catch (NullReferenceException objException)
            {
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
                // Releases the connection on every exit path, in the same way as the inventory
                // pallet method.
                objODBManager.DisposeConnection(stringInfo);
            }

        }

        //V1100 - 0.6  - 2016-Apr-20 - 1100-P0/P1/P24 - PWM0201V4-MasterPalletEnquiry, 
        public DataSet PWM0201V4_GetMasterPltDetailsEnq1R1V1(string stringMasterPalletID, string stringProductID, string stringExpression
            , string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int
            intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Returns a page of master-pallet detail rows for one master pallet id and one product
            // id, together with the row count.
            DataSet objDataSet = new DataSet();
            intRecordCount = 0;
            // The array is declared before the try so that the finally block can reach it.
            OracleParameter[] objOracleParameter;

            try
            {
                objODBManager._stringCommand = "PWM0201V4.get_master_plt_details_enq_1";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // No returnValue parameter is used here, so p_be_id takes slot 0 and every later
                // slot is two lower than in the pallet methods, which puts the count at slot 7.
                objOracleParameter = new OracleParameter[12];
                objOracleParameter[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameter[0].Value = stringInfo[1];
                objOracleParameter[1] = new OracleParameter("p_master_palllet_id", OracleDbType.Varchar2);
                objOracleParameter[1].Value = stringMasterPalletID;
                objOracleParameter[2] = new OracleParameter("p_bei_id", OracleDbType.Varchar2);
                objOracleParameter[2].Value = stringProductID;
                objOracleParameter[3] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOracleParameter[3].Value = intRecordFrom;
                objOracleParameter[4] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOracleParameter[4].Value = intRecordTo;
                objOracleParameter[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOracleParameter[5].Value = stringExpression;
                objOracleParameter[6] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOracleParameter[6].Value = stringOrderBy;
                // Unlike the earlier methods, this output slot is given no starting value; it is
                // read back from slot 7 after the call.
                objOracleParameter[7] = new OracleParameter("p_count", OracleDbType.Int32);
                objOracleParameter[7].Direction = ParameterDirection.Output;
                objOracleParameter[8] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objOracleParameter[8].Direction = ParameterDirection.Output;
                objOracleParameter[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[9].Direction = ParameterDirection.InputOutput;
                objOracleParameter[9].Value = stringErrorCode;
                objOracleParameter[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[10].Direction = ParameterDirection.InputOutput;
                objOracleParameter[10].Value = stringErrorMsg;
                objOracleParameter[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[11].Direction = ParameterDirection.InputOutput;
                objOracleParameter[11].Value = stringErrorDetails;

                objDataSet = objODBManager.GetDataAdapter(objOracleParameter, stringInfo, out
                    stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                // The slot index must stay in step with where p_count sits in this twelve-slot
                // array; reading a different slot would parse the wrong value.
                int.TryParse(objOracleParameter[7].Value.ToString(), out intRecordCount);

                return objDataSet;

            }
            catch (Exception objException)
            {
                // Only the general catch is present here, so a null stringInfo or a short array
                // also lands in this block and yields null.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;

            }
            finally
            {
                // Only the local array reference is cleared here.
                objOracleParameter = null;
            }
        }

        /// <summary>
        /// Returns a page of master-pallet detail rows for one master pallet id. It has no product
        /// filter, which leaves eleven slots with the count at slot 6.
        /// </summary>
        public DataSet PWM0201V4_GetMasterPltDetailsEnqR1V1(string stringMasterPalletID, string stringExpression
            , string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int
            intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();
            intRecordCount = 0;
            OracleParameter[] objOracleParameter;

            try
            {
                objODBManager._stringCommand = "PWM0201V4.get_master_plt_details_enq";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // The slots run from p_be_id at 0 through the paging window at 2 and 3, then the
                // count at 6, the cursor at 7 and the error fields at 8 to 10.
                objOracleParameter = new OracleParameter[11];
                objOracleParameter[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameter[0].Value = stringInfo[1];
                objOracleParameter[1] = new OracleParameter("p_master_palllet_id", OracleDbType.Varchar2);
                objOracleParameter[1].Value = stringMasterPalletID;
                objOracleParameter[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOracleParameter[2].Value = intRecordFrom;
                objOracleParameter[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOracleParameter[3].Value = intRecordTo;
                objOracleParameter[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOracleParameter[4].Value = stringExpression;
                objOracleParameter[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOracleParameter[5].Value = stringOrderBy;
                objOracleParameter[6] = new OracleParameter("p_count", OracleDbType.Int32);
                objOracleParameter[6].Direction = ParameterDirection.Output;
                objOracleParameter[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objOracleParameter[7].Direction = ParameterDirection.Output;
                objOracleParameter[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[8].Direction = ParameterDirection.InputOutput;
                objOracleParameter[8].Value = stringErrorCode;
                objOracleParameter[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[9].Direction = ParameterDirection.InputOutput;
                objOracleParameter[9].Value = stringErrorMsg;
                objOracleParameter[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[10].Direction = ParameterDirection.InputOutput;
                objOracleParameter[10].Value = stringErrorDetails;

                objDataSet = objODBManager.GetDataAdapter(objOracleParameter, stringInfo, out
                    stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                // The count comes from slot 6, p_count; a value that cannot be parsed leaves
                // intRecordCount at 0.
                int.TryParse(objOracleParameter[6].Value.ToString(), out intRecordCount);

                return objDataSet;

            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;

            }
            finally
            {
                objOracleParameter = null;
            }
        }

        /// <summary>
        /// Returns a page of master-pallet summary rows. Apart from the business-entity id, the
        /// only inputs are the paging window, the condition and the order-by text.
        /// </summary>
        public DataSet PWM0201V4_GetMasterPltSummaryEnqR1V1(string stringExpression
        , string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int
           intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();
            intRecordCount = 0;
            OracleParameter[] objOracleParameter;

            try
            {
                objODBManager._stringCommand = "PWM0201V4.get_master_plt_summary_enq";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Ten slots, with the count at slot 5 and the cursor at slot 6.
                objOracleParameter = new OracleParameter[10];
                objOracleParameter[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameter[0].Value = stringInfo[1];
                objOracleParameter[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOracleParameter[1].Value = intRecordFrom;
                objOracleParameter[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOracleParameter[2].Value = intRecordTo;
                objOracleParameter[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOracleParameter[3].Value = stringExpression;
                objOracleParameter[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOracleParameter[4].Value = stringOrderBy;
                objOracleParameter[5] = new OracleParameter("p_count", OracleDbType.Int32);
                objOracleParameter[5].Direction = ParameterDirection.Output;
                objOracleParameter[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objOracleParameter[6].Direction = ParameterDirection.Output;
                objOracleParameter[7] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[7].Direction = ParameterDirection.InputOutput;
                objOracleParameter[7].Value = stringErrorCode;
                objOracleParameter[8] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[8].Direction = ParameterDirection.InputOutput;
                objOracleParameter[8].Value = stringErrorMsg;
                objOracleParameter[9] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[9].Direction = ParameterDirection.InputOutput;
                objOracleParameter[9].Value = stringErrorDetails;

                objDataSet = objODBManager.GetDataAdapter(objOracleParameter, stringInfo, out
                    stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                // The count is taken from slot 5, the position p_count has in this ten-slot
                // layout.
                int.TryParse(objOracleParameter[5].Value.ToString(), out intRecordCount);

                return objDataSet;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // Clears the local array reference whether the method returned a DataSet or null.
                objOracleParameter = null;
            }
        }

        #endregion

        #region "[ V1300 - 40 - Platform Level Development / V13-P2 (Inbound )  ]"
        /// <summary>
        /// Fetches the full set of retail rules for the business entity in stringInfo[1]. It has no
        /// filters, paging or record count, and it returns null when the status is not SUCCESS or
        /// an exception occurs.
        /// </summary>
        public DataSet PAS04001A1_GetRetailLOVEmptyR1V1(string[] stringInfo, out string
                   stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();
            try
            {
                // The procedure called here is get_retail_rules_all in package PKWM0911A0.
                objODBManager._stringCommand = "PKWM0911A0.get_retail_rules_all";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Ten slots: the return value at 0, the business-entity id at 1, four output
                // cursors at 2 to 5, the module name at 6 and the error fields at 7 to 9.
                OracleParameter[] objOracleParameter = new OracleParameter[10];
                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameter[1].Value = stringInfo[1];
                // The procedure supplies four output cursors, and all of them are handed to
                // GetDataAdapter in the same array.
                objOracleParameter[2] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objOracleParameter[2].Direction = ParameterDirection.Output;
                objOracleParameter[3] = new OracleParameter("p_cursor_1", OracleDbType.RefCursor,
                950);
                objOracleParameter[3].Direction = ParameterDirection.Output;
                objOracleParameter[4] = new OracleParameter("p_cursor_2", OracleDbType.RefCursor,
                950);
                objOracleParameter[4].Direction = ParameterDirection.Output;
                objOracleParameter[5] = new OracleParameter("p_cursor_3", OracleDbType.RefCursor,
                950);
                objOracleParameter[5].Direction = ParameterDirection.Output;
                // The module name is always the fixed text "APPLICATION"; callers cannot change
                // it.
                objOracleParameter[6] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOracleParameter[6].Value = "APPLICATION";
                objOracleParameter[7] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[7].Direction = ParameterDirection.InputOutput;
                objOracleParameter[7].Value = stringErrorCode;
                objOracleParameter[8] = new OracleParameter("p_error_msg", OracleDbType.Varchar2,
                4000);
                objOracleParameter[8].Direction = ParameterDirection.InputOutput;
                objOracleParameter[8].Value = stringErrorMsg;
                objOracleParameter[9] = new OracleParameter("p_error_details", OracleDbType.Varchar2,
                4000);
                objOracleParameter[9].Direction = ParameterDirection.InputOutput;
                objOracleParameter[9].Value = stringErrorDetails;
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2,
                255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;
                objDataSet = objODBManager.GetDataAdapter(objOracleParameter, stringInfo, out
                stringStatus, out stringOutputResult);
                // No count is read because this procedure has no p_count output, so the method
                // offers no intRecordCount parameter.
                if (stringStatus != "SUCCESS") return null;
                return objDataSet;
            }
            catch (Exception objException)
            {
                // The failure is recorded in stringStatus and stringOutputResult before null is
                // returned.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out
                stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // Releases the connection after both the success return and the failure returns.
                objODBManager.DisposeConnection(stringInfo);
            }
        }
        #endregion

    }
}
