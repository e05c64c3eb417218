// Source Module Name 			: 	clsListOfValues.cs
//___________________________________
//
// Retrieves data from database for building list of values user interface lookups.
//_________________________________
// 
using System;
using System.Linq;
using System.Data;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;

namespace Evtaren.G8CLS.DataProvider.ListOfValues
{
	public partial class clsListOfValues
	{
        //2017-RFC-0039 G8 Field Related Mobility Release 2(S)
        /// <summary>
        ///  Method to get job no list of value based on user entered search data
        /// </summary>
        /// <param name="stringCustomer">string stringCustomer</param>
        /// <param name="stringExpression">string stringExpression</param>
        /// <param name="stringOrderBy">string stringOrderBy</param>
        /// <param name="stringInfo">string[] stringInfo</param>
        /// <param name="intRecordFrom">int intRecordFrom</param>
        /// <param name="intRecordTo">int intRecordTo</param>
        /// <param name="intRecordCount">out int intRecordCount</param>
        /// <param name="stringStatus">out string stringStatus</param>
        /// <param name="stringOutputResult">string[] stringOutputResult</param>
        /// <returns>DataSet</returns>
        public DataSet PLO0901A7_GetOutJobNoLOVR1V1(string stringCustomer, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Returns one page of job-number lookup rows for the customer, or null on any failure.
            // Callers must check for null and read stringStatus and stringOutputResult to learn
            // why.
            DataSet dataSet = new DataSet();
            OracleParameter[] parameter;

            // Set before the try so the out value is assigned on every path, including the null
            // returns; a caller that gets null will always find 0 here.
            intRecordCount = 0;
            try
            {
                // The command name and type are state on the shared manager object and are read
                // when GetDataAdapter runs. Both must be set before that call, and the call must
                // follow before anything else changes them.
                objODBManager._stringCommand = "PLO0901A7. get_out_job_no_lov";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Twelve slots: index 0 is the return value and indexes 1 to 11 are the procedure
                // arguments in the order listed. Adding an argument means growing this size and
                // shifting every later index, including the p_count index read after the call.
                parameter = new OracleParameter[12];//2017-RFC-0039 G8 Field Related Mobility Release 2
                parameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // stringInfo[1] supplies p_be_id. If stringInfo has fewer than two entries, the
                // indexing throws and the catch turns it into a null result.
                parameter[1].Value = stringInfo[1];
                parameter[2] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                parameter[2].Value = stringCustomer;
                parameter[3] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                // The from and to record numbers pass straight through, so paging is left to the
                // procedure; for example, 1 and 50 ask for the first fifty rows and 51 and 100 for
                // the next. Nothing here checks that from is at most to.
                parameter[3].Value = intRecordFrom;
                parameter[4] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                parameter[4].Value = intRecordTo;
                parameter[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                // stringExpression and stringOrderBy travel as bound string values and are not
                // spliced into the command text here. What filters and sort orders are accepted
                // depends on how the procedure uses them.
                parameter[5].Value = stringExpression;
                parameter[6] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                parameter[6].Value = stringOrderBy;
                // p_count and p_cursor are output only: the cursor carries the result rows and
                // p_count is read back after the call.
                parameter[7] = new OracleParameter("p_count", OracleDbType.Int32);
                parameter[7].Direction = ParameterDirection.Output;
                parameter[8] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                parameter[8].Direction = ParameterDirection.Output;
                // The three error arguments are InputOutput, so the current stringErrorCode,
                // stringErrorMsg and stringErrorDetails values go in and the procedure may
                // overwrite them. The sizes 100 and 4000 cap how much text the driver accepts
                // back.
                parameter[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                parameter[9].Direction = ParameterDirection.InputOutput;
                parameter[9].Value = stringErrorCode;
                parameter[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                parameter[10].Direction = ParameterDirection.InputOutput;
                parameter[10].Value = stringErrorMsg;
                parameter[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                parameter[11].Direction = ParameterDirection.InputOutput;
                parameter[11].Value = stringErrorDetails;
                // Built last but stored at index 0, so the return-value slot comes first in the
                // array regardless of the order of assignment. The 255 size bounds the returned
                // text.
                parameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                parameter[0].Direction = ParameterDirection.ReturnValue;
                // GetDataAdapter runs the command with this array and reports its own outcome
                // through stringStatus and stringOutputResult, which this method passes on
                // unchanged.
                dataSet = objODBManager.GetDataAdapter(parameter, stringInfo, out stringStatus, out stringOutputResult);
                // Only the exact, case-sensitive status "SUCCESS" counts. Any other status returns
                // null, discards the DataSet and leaves intRecordCount at 0.
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }
                // p_count is read from its parameter after execution and parsed from its text
                // form. For example, "230" yields 230, while text that is not a whole number makes
                // TryParse set intRecordCount to 0 instead of throwing.
                int.TryParse(parameter[7].Value.ToString(), out intRecordCount);
                return dataSet;
            }
            catch (Exception exp)
            {
                // Any exception, such as a short stringInfo or a failing call, goes to the common
                // handler. The handler assigns both out values, which C# requires before the null
                // return.
                objCommonFunction.Exception(stringInfo, exp, out stringStatus, out stringOutputResult);
                exp = null;
                return null;
            }
            finally
            {
                parameter = null;
            }
        }
        /// <summary>
        /// Method to get warehouse ref list of value based on warehouse and customer on tagging screen
        /// </summary>
        /// <param name="stringWarehouse">string stringWarehouse</param>
        /// <param name="stringCustomer">string stringCustomer</param>
        /// <param name="stringExpression">string stringExpression</param>
        /// <param name="stringOrderBy">string stringOrderBy</param>
        /// <param name="stringInfo">string[] stringInfo</param>
        /// <param name="intRecordFrom">int intRecordFrom</param>
        /// <param name="intRecordTo">int intRecordTo</param>
        /// <param name="intRecordCount">out int intRecordCount</param>
        /// <param name="stringStatus">out string stringStatus</param>
        /// <param name="stringOutputResult">string[] stringOutputResult</param>
        /// <returns>DataSet</returns>
        public DataSet PLO0901A7_GetWareHouseRefNoLOVR1V1(string stringWarehouse, string stringCustomer, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Same flow as the job-number lookup, with the warehouse sent as p_bedc_id ahead of
            // the customer. Returns one page of warehouse-reference rows, or null.
            DataSet dataSet = new DataSet();
            OracleParameter[] parameter;

            intRecordCount = 0;
            try
            {
                // This procedure name is what GetDataAdapter will execute, so it must be set on
                // the manager before the call below.
                objODBManager._stringCommand = "PLO0901A7.get_whrefno_lov_wms";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Thirteen slots because the warehouse argument shifts every later argument up by
                // one. As a result, p_count is at index 8 here rather than 7.
                parameter = new OracleParameter[13];
                parameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                parameter[1].Value = stringInfo[1];
                parameter[2] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2);
                // stringWarehouse and stringCustomer are sent as given, with no check for null or
                // empty; how an empty value filters is up to the procedure.
                parameter[2].Value = stringWarehouse;
                parameter[3] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                parameter[3].Value = stringCustomer;
                parameter[4] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                parameter[4].Value = intRecordFrom;
                parameter[5] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                parameter[5].Value = intRecordTo;
                parameter[6] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                parameter[6].Value = stringExpression;
                parameter[7] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                parameter[7].Value = stringOrderBy;
                parameter[8] = new OracleParameter("p_count", OracleDbType.Int32);
                parameter[8].Direction = ParameterDirection.Output;
                parameter[9] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                parameter[9].Direction = ParameterDirection.Output;
                parameter[10] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                parameter[10].Direction = ParameterDirection.InputOutput;
                // The error fields seed the InputOutput slots, so whatever values they hold at
                // call time reach the procedure as its starting error state.
                parameter[10].Value = stringErrorCode;
                parameter[11] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                parameter[11].Direction = ParameterDirection.InputOutput;
                parameter[11].Value = stringErrorMsg;
                parameter[12] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                parameter[12].Direction = ParameterDirection.InputOutput;
                parameter[12].Value = stringErrorDetails;
                parameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                parameter[0].Direction = ParameterDirection.ReturnValue;
                dataSet = objODBManager.GetDataAdapter(parameter, stringInfo, out stringStatus, out stringOutputResult);
                // Null signals failure, not an empty result; stringStatus is what tells the caller
                // which it was.
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }
                // Index 8 must stay in step with where p_count sits in this array. Reading any
                // other index would parse a different parameter's value as the count.
                int.TryParse(parameter[8].Value.ToString(), out intRecordCount);
                return dataSet;
            }
            catch (Exception exp)
            {
                // The handler fills stringStatus and stringOutputResult from the exception, so the
                // caller sees the failure the same way as a non-SUCCESS status, with a null result
                // and a count of 0.
                objCommonFunction.Exception(stringInfo, exp, out stringStatus, out stringOutputResult);
                exp = null;
                return null;
            }
            finally
            {
                parameter = null;
            }
        }
        /// <summary>
        ///Method to get product list of value based on warehouse and warehouse ref on tagging screen
        /// </summary>
        /// <param name="stringWarehouseRefNo">string stringWarehouseRefNo</param>
        /// <param name="stringCustomer">string stringCustomer</param>
        /// <param name="stringExpression">string stringExpression</param>
        /// <param name="stringOrderBy">string stringOrderBy</param>
        /// <param name="stringInfo">string[] stringInfo</param>
        /// <param name="intRecordFrom">int intRecordFrom</param>
        /// <param name="intRecordTo">int intRecordTo</param>
        /// <param name="intRecordCount">out int intRecordCount</param>
        /// <param name="stringStatus">out string stringStatus</param>
        /// <param name="stringOutputResult">string[] stringOutputResult</param>
        /// <returns>DataSet</returns>
        public DataSet PLO0901A7_GetInvProductWarehouseLOVR1V1(string stringWarehouseRefNo, string stringCustomer, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Fetches one page of product lookup rows filtered by warehouse reference and
            // customer, using the same paging, filter, sort and error-argument layout as the other
            // lookups here.
            DataSet dataSet = new DataSet();
            OracleParameter[] parameter;

            intRecordCount = 0;
            try
            {
                // The name set here replaces whatever command the manager held from an earlier
                // lookup, since each method reuses the same manager fields.
                objODBManager._stringCommand = "PLO0901A7.get_inv_product_wms";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Thirteen slots, laid out like the warehouse-reference lookup but with
                // p_wh_ref_no in place of the warehouse argument at index 2.
                parameter = new OracleParameter[13];
                parameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                parameter[1].Value = stringInfo[1];
                parameter[2] = new OracleParameter("p_wh_ref_no", OracleDbType.Varchar2);
                // The warehouse reference is bound as Varchar2, so any reference text, including
                // one with leading zeros, passes unchanged.
                parameter[2].Value = stringWarehouseRefNo;
                parameter[3] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                parameter[3].Value = stringCustomer;
                parameter[4] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                parameter[4].Value = intRecordFrom;
                parameter[5] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                parameter[5].Value = intRecordTo;
                parameter[6] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                parameter[6].Value = stringExpression;
                parameter[7] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                parameter[7].Value = stringOrderBy;
                parameter[8] = new OracleParameter("p_count", OracleDbType.Int32);
                parameter[8].Direction = ParameterDirection.Output;
                parameter[9] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                parameter[9].Direction = ParameterDirection.Output;
                parameter[10] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                parameter[10].Direction = ParameterDirection.InputOutput;
                parameter[10].Value = stringErrorCode;
                parameter[11] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                parameter[11].Direction = ParameterDirection.InputOutput;
                parameter[11].Value = stringErrorMsg;
                parameter[12] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                parameter[12].Direction = ParameterDirection.InputOutput;
                parameter[12].Value = stringErrorDetails;
                parameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                parameter[0].Direction = ParameterDirection.ReturnValue;
                // stringInfo is passed to GetDataAdapter as well as being read for p_be_id, so the
                // same array serves both the procedure input and the manager's own use of it.
                dataSet = objODBManager.GetDataAdapter(parameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }
                // p_count sits at index 8, the first output slot after the seven inputs; it is
                // parsed only after the status check has passed.
                int.TryParse(parameter[8].Value.ToString(), out intRecordCount);
                return dataSet;
            }
            catch (Exception exp)
            {
                // Reached for any exception thrown from the parameter setup onward; the parameter
                // array is then dropped in finally, whatever the outcome.
                objCommonFunction.Exception(stringInfo, exp, out stringStatus, out stringOutputResult);
                exp = null;
                return null;
            }
            finally
            {
                parameter = null;
            }
        }
        /// <summary>
        /// Method to get location list of value based on location on tagging screen
        /// </summary>
        /// <param name="stringExpression">string stringExpression</param>
        /// <param name="stringOrderBy">string stringOrderBy</param>
        /// <param name="stringInfo">string[] stringInfo</param>
        /// <param name="intRecordFrom">int intRecordFrom</param>
        /// <param name="intRecordTo">int intRecordTo</param>
        /// <param name="intRecordCount">out int intRecordCount</param>
        /// <param name="stringStatus">out string stringStatus</param>
        /// <param name="stringOutputResult">string[] stringOutputResult</param>
        ///  <returns>DataSet</returns>
        public DataSet PLO0901A7_GetInvLocationWarehouseLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Location lookup with no customer or warehouse argument: only the business entity
            // from stringInfo plus paging, filter and sort are sent.
            DataSet dataSet = new DataSet();
            OracleParameter[] parameter;

            intRecordCount = 0;
            try
            {
                // Set before GetDataAdapter because the manager runs whatever command name it
                // holds when that call is made.
                objODBManager._stringCommand = "PLO0901A7.get_inv_location_wms";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Eleven slots: the return value, five inputs, count, cursor and three error
                // arguments. That places p_count at index 6.
                parameter = new OracleParameter[11];
                parameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                parameter[1].Value = stringInfo[1];
                parameter[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                // Paging values are passed through as given; for example, 101 and 150 request the
                // third page of fifty rows.
                parameter[2].Value = intRecordFrom;
                parameter[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                parameter[3].Value = intRecordTo;
                parameter[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                // With no other selector, stringExpression is the only filter this method can
                // narrow the locations with.
                parameter[4].Value = stringExpression;
                parameter[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                parameter[5].Value = stringOrderBy;
                parameter[6] = new OracleParameter("p_count", OracleDbType.Int32);
                parameter[6].Direction = ParameterDirection.Output;
                parameter[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                parameter[7].Direction = ParameterDirection.Output;
                parameter[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                parameter[8].Direction = ParameterDirection.InputOutput;
                parameter[8].Value = stringErrorCode;
                parameter[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                parameter[9].Direction = ParameterDirection.InputOutput;
                parameter[9].Value = stringErrorMsg;
                parameter[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                parameter[10].Direction = ParameterDirection.InputOutput;
                parameter[10].Value = stringErrorDetails;
                parameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                parameter[0].Direction = ParameterDirection.ReturnValue;
                // The DataSet returned by GetDataAdapter is only handed back when the status check
                // below passes.
                dataSet = objODBManager.GetDataAdapter(parameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }
                // Index 6 holds p_count in this shorter layout; it must change if arguments are
                // added ahead of it.
                int.TryParse(parameter[6].Value.ToString(), out intRecordCount);
                return dataSet;
            }
            catch (Exception exp)
            {
                // The handler supplies both out values for the caller, as the language requires on
                // this path.
                objCommonFunction.Exception(stringInfo, exp, out stringStatus, out stringOutputResult);
                exp = null;
                return null;
            }
            finally
            {
                parameter = null;
            }
        }
        /// <summary>
        ///  Method to get location list of value based on customer and item on stock release screen
        /// </summary>
        /// <param name="stringCustomer">string stringCustomer</param>
        /// <param name="stringItem">string stringItem</param>
        /// <param name="stringWarehouse">string stringWarehouse</param>
        /// <param name="stringBaseUOM">string stringBaseUOM</param>
        /// <param name="stringTransUOM">string stringTransUOM</param>
        /// <param name="stringWeightUOM">string stringWeightUOM</param>
        /// <param name="stringVolumeUOM">string stringVolumeUOM</param>
        /// <param name="intCVRate">int intCVRate</param>
        /// <param name="stringStockCode">string stringStockCode</param>
        /// <param name="stringLotNo">string stringLotNo</param>
        /// <param name="stringBatchNo">string stringBatchNo</param>
        /// <param name="stringSerialNo">string stringSerialNo</param>
        /// <param name="stringWarehouseRefNo">string stringWarehouseRefNo</param>
        /// <param name="stringExpression">string stringExpression</param>
        /// <param name="stringOrderBy">string stringOrderBy</param>
        /// <param name="stringInfo">string[] stringInfo</param>
        /// <param name="intRecordFrom">int intRecordFrom</param>
        /// <param name="intRecordTo">int intRecordTo</param>
        /// <param name="intRecordCount">out int intRecordCount</param>
        /// <param name="stringStatus">out string stringStatus</param>
        /// <param name="stringOutputResult">string[] stringOutputResult</param>
        ///  <returns>DataSet</returns>
        public DataSet PLO0901A7_GetStockReleaseLocationLOVR1V1(string stringCustomer, string stringItem, string stringWarehouse, string stringBaseUOM, string stringTransUOM, string stringWeightUOM, string stringVolumeUOM, int intCVRate, string stringStockCode, string stringLotNo, string stringBatchNo, string stringSerialNo, string stringWarehouseRefNo, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Stock-release location lookup that narrows by customer, item, warehouse, unit
            // settings, stock code, lot, batch, serial and warehouse reference. It returns one
            // page of rows or null.
            DataSet dataSet = new DataSet();
            OracleParameter[] parameter;

            intRecordCount = 0;
            try
            {
                // Each lookup overwrites the shared command name, so this must be set right before
                // the GetDataAdapter call below.
                objODBManager._stringCommand = "PLO0901A7.get_stock_release_location";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Twenty-four slots: the return value, fourteen selectors including p_be_id, two
                // paging values, filter, sort, count, cursor and three error arguments. Any
                // insertion shifts p_count from 19.
                parameter = new OracleParameter[24];
                parameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                parameter[1].Value = stringInfo[1];
                parameter[2] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                parameter[2].Value = stringCustomer;
                parameter[3] = new OracleParameter("p_bei_id", OracleDbType.Varchar2);
                parameter[3].Value = stringItem;
                parameter[4] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2);
                parameter[4].Value = stringWarehouse;
                parameter[5] = new OracleParameter("p_base_uom_id", OracleDbType.Varchar2);
                // The four unit-of-measure ids are separate Varchar2 arguments, so each must be
                // passed in its own position; swapping two strings would not be caught here.
                parameter[5].Value = stringBaseUOM;
                parameter[6] = new OracleParameter("p_trans_uom_id", OracleDbType.Varchar2);
                parameter[6].Value = stringTransUOM;
                parameter[7] = new OracleParameter("p_weight_uom_id", OracleDbType.Varchar2);
                parameter[7].Value = stringWeightUOM;
                parameter[8] = new OracleParameter("p_volume_uom_id", OracleDbType.Varchar2);
                parameter[8].Value = stringVolumeUOM;
                parameter[9] = new OracleParameter("p_cv_rate", OracleDbType.Int32);
                // intCVRate is sent as Int32 with no range check, so 0 or negative values reach
                // the procedure as is.
                parameter[9].Value = intCVRate;
                parameter[10] = new OracleParameter("p_beiqt_id", OracleDbType.Varchar2);
                parameter[10].Value = stringStockCode;
                parameter[11] = new OracleParameter("p_lot_no", OracleDbType.Varchar2);
                parameter[11].Value = stringLotNo;
                parameter[12] = new OracleParameter("p_batch_no", OracleDbType.Varchar2);
                // Lot, batch and serial numbers are all Varchar2 and may each be null or empty;
                // the procedure decides how such values narrow the locations.
                parameter[12].Value = stringBatchNo;
                parameter[13] = new OracleParameter("p_serial_no", OracleDbType.Varchar2);
                parameter[13].Value = stringSerialNo;
                parameter[14] = new OracleParameter("p_wh_ref_no", OracleDbType.Varchar2);
                // The warehouse reference comes last among the selectors, directly before the
                // paging arguments.
                parameter[14].Value = stringWarehouseRefNo;
                parameter[15] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                parameter[15].Value = intRecordFrom;
                parameter[16] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                parameter[16].Value = intRecordTo;
                parameter[17] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                parameter[17].Value = stringExpression;
                parameter[18] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                parameter[18].Value = stringOrderBy;
                parameter[19] = new OracleParameter("p_count", OracleDbType.Int32);
                parameter[19].Direction = ParameterDirection.Output;
                parameter[20] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                parameter[20].Direction = ParameterDirection.Output;
                parameter[21] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                parameter[21].Direction = ParameterDirection.InputOutput;
                parameter[21].Value = stringErrorCode;
                parameter[22] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                parameter[22].Direction = ParameterDirection.InputOutput;
                parameter[22].Value = stringErrorMsg;
                parameter[23] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                parameter[23].Direction = ParameterDirection.InputOutput;
                parameter[23].Value = stringErrorDetails;
                parameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                parameter[0].Direction = ParameterDirection.ReturnValue;
                // All twenty-four parameters, including the four output and three InputOutput
                // ones, are handed over in one array for a single call.
                dataSet = objODBManager.GetDataAdapter(parameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }
                // p_count is at index 19 in this layout; a non-numeric value leaves intRecordCount
                // at 0.
                int.TryParse(parameter[19].Value.ToString(), out intRecordCount);
                return dataSet;
            }
            catch (Exception exp)
            {
                // Exceptions from any of the many bindings above, or from the call itself, end up
                // here and return null.
                objCommonFunction.Exception(stringInfo, exp, out stringStatus, out stringOutputResult);
                exp = null;
                return null;
            }
            finally
            {
                parameter = null;
            }
        }
        /// <summary>
        /// Method to get warehouse sword code list of value based on user entered data
        /// </summary>
        /// <param name="stringExpression">string stringExpression</param>
        /// <param name="stringOrderBy">string stringOrderBy</param>
        /// <param name="stringInfo">string[] stringInfo</param>
        /// <param name="intRecordFrom">int intRecordFrom</param>
        /// <param name="intRecordTo">int intRecordTo</param>
        /// <param name="intRecordCount">out int intRecordCount</param>
        /// <param name="stringStatus">out string stringStatus</param>
        /// <param name="stringOutputResult">string[] stringOutputResult</param>
        /// <returns>DataSet</returns>
        public DataSet PLO0901A7_GetWarehouseSwordCodeLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Sword-code lookup using the same eleven-slot layout as the location lookup: business
            // entity, paging, filter and sort in, count and rows out.
            DataSet dataSet = new DataSet();
            OracleParameter[] parameter;

            intRecordCount = 0;
            try
            {
                // Set on the shared manager before the call, since GetDataAdapter runs whatever
                // command name is current.
                objODBManager._stringCommand = "PLO0901A7.get_whouse_sword_code_lov";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Eleven slots with the return value at 0, so p_count lands at index 6, the same
                // as in the location lookup.
                parameter = new OracleParameter[11];
                parameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                parameter[1].Value = stringInfo[1];
                parameter[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                parameter[2].Value = intRecordFrom;
                parameter[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                parameter[3].Value = intRecordTo;
                parameter[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                parameter[4].Value = stringExpression;
                parameter[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                parameter[5].Value = stringOrderBy;
                parameter[6] = new OracleParameter("p_count", OracleDbType.Int32);
                parameter[6].Direction = ParameterDirection.Output;
                parameter[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                parameter[7].Direction = ParameterDirection.Output;
                parameter[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                parameter[8].Direction = ParameterDirection.InputOutput;
                parameter[8].Value = stringErrorCode;
                parameter[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                parameter[9].Direction = ParameterDirection.InputOutput;
                parameter[9].Value = stringErrorMsg;
                parameter[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                parameter[10].Direction = ParameterDirection.InputOutput;
                parameter[10].Value = stringErrorDetails;
                parameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                parameter[0].Direction = ParameterDirection.ReturnValue;
                // stringStatus and stringOutputResult come straight from GetDataAdapter on this
                // path and are returned to the caller unchanged.
                dataSet = objODBManager.GetDataAdapter(parameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }
                // The count is taken from index 6 only after a SUCCESS status; on any earlier
                // return it stays at 0.
                int.TryParse(parameter[6].Value.ToString(), out intRecordCount);
                return dataSet;
            }
            catch (Exception exp)
            {
                // Turns any exception into the same status and output-result shape that
                // GetDataAdapter uses, so callers handle both failures alike.
                objCommonFunction.Exception(stringInfo, exp, out stringStatus, out stringOutputResult);
                exp = null;
                return null;
            }
            finally
            {
                parameter = null;
            }
        }
        //2017-RFC-0039 G8 Field Related Mobility Release 2(E)
	}
}
