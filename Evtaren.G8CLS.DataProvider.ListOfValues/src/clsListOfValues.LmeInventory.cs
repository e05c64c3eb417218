/*
 * Wraps seven Oracle stored procedures that feed warehouse, product, rate and lot lookups, each
 * returning a DataSet, or null on failure. Every method follows the same sequence: set the
 * procedure name and command type on the shared objODBManager, build an OracleParameter array with
 * the return value at index 0, hand the array and stringInfo to GetDataAdapter, and check that
 * stringStatus equals "SUCCESS". Six methods also send a record window and condition text and read
 * a row count back from the p_count slot after the call. Any exception is passed to
 * objCommonFunction.Exception, which fills the status outputs, and the method returns null.
 */
using System;
using Oracle.DataAccess.Client;
using System.Data;
using Evtaren.G8.DbManager;

namespace Evtaren.G8CLS.DataProvider.ListOfValues
{
    public partial class clsListOfValues
    {

        #region Smart Forms

        #region PLO0901A7 INVWareHouse

        /// <summary>
        /// Lists LME products for one warehouse reference and customer, one record window at a
        /// time. On success it returns the DataSet and sets intRecordCount from p_count. On a
        /// non-success status or an exception it returns null and intRecordCount stays 0.
        /// </summary>
        public DataSet PLO0901A7_GetInvProductLMELOVR1V1(string stringWarehouseRefNo, string stringCustomer, string stringExpression, string stringOrderBy, string[] stringInfo,
                                                         int intRecordFrom, int intRecordTo,
                                                         out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();
            // Assigned before the try so every exit path, including the catch and the early null
            // return, satisfies the out rule and reports 0 unless the count is parsed.
            intRecordCount = 0;
            OracleParameter[] arrOracleParameter;
            try
            {

                // The procedure name and command type are stored on the shared objODBManager
                // rather than passed to the call. Both must be set just before GetDataAdapter, or
                // the previous method's procedure would run.
                objODBManager._stringCommand = "PLO0901A7.get_inv_product_lme";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Thirteen slots, indexes 0 to 12, all filled below. Adding a parameter means
                // enlarging this size and keeping the p_count index used after the call in step.
                arrOracleParameter = new OracleParameter[13];

                arrOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // p_be_id is always read from stringInfo[1], so stringInfo must hold at least two
                // elements. A null or shorter array throws here, and the catch then returns null.
                arrOracleParameter[1].Value = stringInfo[1];

                arrOracleParameter[2] = new OracleParameter("p_wh_ref_no", OracleDbType.Varchar2);
                arrOracleParameter[2].Value = stringWarehouseRefNo;

                arrOracleParameter[3] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                arrOracleParameter[3].Value = stringCustomer;

                // The from and to record numbers go to the procedure unchecked. Nothing here
                // enforces from <= to or positive values.
                arrOracleParameter[4] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                arrOracleParameter[4].Value = intRecordFrom;

                arrOracleParameter[5] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                arrOracleParameter[5].Value = intRecordTo;

                // Condition and order-by text reach the procedure exactly as the caller supplied
                // them. No trimming, escaping or null check happens here.
                arrOracleParameter[6] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                arrOracleParameter[6].Value = stringExpression;

                arrOracleParameter[7] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                arrOracleParameter[7].Value = stringOrderBy;

                // An output-only integer with no input value. It is the sole source of
                // intRecordCount once the call returns.
                arrOracleParameter[8] = new OracleParameter("p_count", OracleDbType.Int32);
                arrOracleParameter[8].Direction = ParameterDirection.Output;

                // The cursor is output-only and carries the rows that end up in the returned
                // DataSet. The size argument is passed as given.
                arrOracleParameter[9] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                arrOracleParameter[9].Direction = ParameterDirection.Output;

                // The three error parameters are InputOutput, seeded from the class fields
                // stringErrorCode, stringErrorMsg and stringErrorDetails. The sizes 100 and 4000
                // set the text buffer for what comes back. This method never reads them after the
                // call.
                arrOracleParameter[10] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                arrOracleParameter[10].Direction = ParameterDirection.InputOutput;
                arrOracleParameter[10].Value = stringErrorCode;

                arrOracleParameter[11] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                arrOracleParameter[11].Direction = ParameterDirection.InputOutput;
                arrOracleParameter[11].Value = stringErrorMsg;

                arrOracleParameter[12] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                arrOracleParameter[12].Direction = ParameterDirection.InputOutput;
                arrOracleParameter[12].Value = stringErrorDetails;

                // Built last but stored at index 0. The array index, not the order of
                // construction, fixes where each parameter sits in what GetDataAdapter receives.
                arrOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                arrOracleParameter[0].Direction = ParameterDirection.ReturnValue;

                // GetDataAdapter gets the whole array, including the output slots, plus
                // stringInfo. It sets stringStatus and stringOutputResult, which this method
                // passes back untouched.
                objDataSet = objODBManager.GetDataAdapter(arrOracleParameter,
                                                          stringInfo, out stringStatus, out stringOutputResult);
                // The comparison is exact and case-sensitive, so any status other than "SUCCESS"
                // discards the DataSet. In that case intRecordCount stays 0.
                if (stringStatus != "SUCCESS") return null;

                // Reads p_count from the same parameter object after the call. For example, a
                // value whose text is "42" gives intRecordCount 42, and text that is not an
                // integer makes TryParse leave 0.
                Int32.TryParse(arrOracleParameter[8].Value.ToString(), out intRecordCount);

                return (objDataSet);
            }
            catch (Exception ex)
            {
                // The helper receives stringInfo and the exception and assigns both status
                // outputs, so the caller sees its status rather than an exception.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return (null);
            }
            finally
            {
                arrOracleParameter = null;
            }
        }

        #endregion PLO0901A7 INVWareHouse

        #region PLO0901A7 INVWareHouse Lme

        /// <summary>
        /// Lists LME warehouse reference numbers, filtered by customer, warehouse, country and
        /// country location as well as the paging window and condition. It works like the product
        /// lookup, with two more filter parameters pushing p_count to index 10.
        /// </summary>
        public DataSet PLO0901A7_GetInventoryWarehouseLMERefNoLOVR1V1(string stringCustomer, string stringWarehouse, string stringCountry, string stringCountryLocation, string stringExpression, string stringOrderBy, string[] stringInfo,
                                                                      int intRecordFrom, int intRecordTo,
                                                                      out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();
            intRecordCount = 0;
            OracleParameter[] arrOracleParameter;
            try
            {

                objODBManager._stringCommand = "PLO0901A7.get_inv_whref_no_lme";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Fifteen slots: five filters in indexes 1 to 5, the window and text in 6 to 9,
                // then count, cursor and the three error fields.
                arrOracleParameter = new OracleParameter[15];

                arrOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                arrOracleParameter[1].Value = stringInfo[1];

                arrOracleParameter[2] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                arrOracleParameter[2].Value = stringCustomer;

                // stringWarehouse is sent as p_bedc_id, and stringCountry and
                // stringCountryLocation follow as p_becty_id and p_bectyl_id, all as Varchar2 with
                // no size.
                arrOracleParameter[3] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2);
                arrOracleParameter[3].Value = stringWarehouse;

                arrOracleParameter[4] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
                arrOracleParameter[4].Value = stringCountry;

                arrOracleParameter[5] = new OracleParameter("p_bectyl_id", OracleDbType.Varchar2);
                arrOracleParameter[5].Value = stringCountryLocation;

                arrOracleParameter[6] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                arrOracleParameter[6].Value = intRecordFrom;

                arrOracleParameter[7] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                arrOracleParameter[7].Value = intRecordTo;

                arrOracleParameter[8] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                arrOracleParameter[8].Value = stringExpression;

                arrOracleParameter[9] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                arrOracleParameter[9].Value = stringOrderBy;

                arrOracleParameter[10] = new OracleParameter("p_count", OracleDbType.Int32);
                arrOracleParameter[10].Direction = ParameterDirection.Output;

                arrOracleParameter[11] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                arrOracleParameter[11].Direction = ParameterDirection.Output;

                arrOracleParameter[12] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                arrOracleParameter[12].Direction = ParameterDirection.InputOutput;
                arrOracleParameter[12].Value = stringErrorCode;

                arrOracleParameter[13] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                arrOracleParameter[13].Direction = ParameterDirection.InputOutput;
                arrOracleParameter[13].Value = stringErrorMsg;

                arrOracleParameter[14] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                arrOracleParameter[14].Direction = ParameterDirection.InputOutput;
                arrOracleParameter[14].Value = stringErrorDetails;

                arrOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                arrOracleParameter[0].Direction = ParameterDirection.ReturnValue;

                objDataSet = objODBManager.GetDataAdapter(arrOracleParameter,
                                                          stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                // The count sits at index 10 here, not 8 as in the thirteen-slot methods. Copying
                // this line between methods without adjusting the index would parse the wrong
                // parameter.
                Int32.TryParse(arrOracleParameter[10].Value.ToString(), out intRecordCount);

                return (objDataSet);
            }
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return (null);
            }
            finally
            {
                arrOracleParameter = null;
            }
        }

        /// <summary>
        /// Lists warehouse reference numbers for a customer and warehouse through
        /// get_whrefno_lov_lme. It uses the thirteen-slot layout with p_count at index 8.
        /// </summary>
        public DataSet PLO0901A7_GetInventoryWarehouseRefNoLMELOVR1V1(string stringCustomer, string stringWarehouse, string stringExpression, string stringOrderBy, string[] stringInfo,
                                                                     int intRecordFrom, int intRecordTo,
                                                                     out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();
            intRecordCount = 0;
            OracleParameter[] arrOracleParameter;
            try
            {

                objODBManager._stringCommand = "PLO0901A7.get_whrefno_lov_lme";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                arrOracleParameter = new OracleParameter[13];

                arrOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                arrOracleParameter[1].Value = stringInfo[1];

                // The warehouse comes before the customer in the array even though the method
                // signature takes the customer first. The position follows the parameter list
                // built here, not the argument order.
                arrOracleParameter[2] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2);
                arrOracleParameter[2].Value = stringWarehouse;

                arrOracleParameter[3] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                arrOracleParameter[3].Value = stringCustomer;

                arrOracleParameter[4] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                arrOracleParameter[4].Value = intRecordFrom;

                arrOracleParameter[5] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                arrOracleParameter[5].Value = intRecordTo;

                arrOracleParameter[6] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                arrOracleParameter[6].Value = stringExpression;

                arrOracleParameter[7] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                arrOracleParameter[7].Value = stringOrderBy;

                arrOracleParameter[8] = new OracleParameter("p_count", OracleDbType.Int32);
                arrOracleParameter[8].Direction = ParameterDirection.Output;

                arrOracleParameter[9] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                arrOracleParameter[9].Direction = ParameterDirection.Output;

                arrOracleParameter[10] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                arrOracleParameter[10].Direction = ParameterDirection.InputOutput;
                arrOracleParameter[10].Value = stringErrorCode;

                arrOracleParameter[11] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                arrOracleParameter[11].Direction = ParameterDirection.InputOutput;
                arrOracleParameter[11].Value = stringErrorMsg;

                arrOracleParameter[12] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                arrOracleParameter[12].Direction = ParameterDirection.InputOutput;
                arrOracleParameter[12].Value = stringErrorDetails;

                arrOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                arrOracleParameter[0].Direction = ParameterDirection.ReturnValue;

                objDataSet = objODBManager.GetDataAdapter(arrOracleParameter,
                                                          stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                // Index 8 matches the p_count slot created above in this thirteen-slot layout.
                Int32.TryParse(arrOracleParameter[8].Value.ToString(), out intRecordCount);

                return (objDataSet);
            }
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return (null);
            }
            finally
            {
                arrOracleParameter = null;
            }
        }

        /// <summary>
        /// Obj: To Get Warehouse Ref Items using DRAREBEX cancel
        /// </summary>
        public DataSet PLO0901A7_GetInvWarehouseRefItemLOVR1V1(string stringWarehouseRefNo, string stringExpression, string stringOrderBy, string[] stringInfo,
                                                         int intRecordFrom, int intRecordTo,
                                                         out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Returns the items under one warehouse reference number via
            // get_inv_whref_item_whcancel. With no customer filter, the array shrinks to twelve
            // and every later index moves down by one.
            DataSet objDataSet = new DataSet();
            intRecordCount = 0;
            OracleParameter[] arrOracleParameter;
            try
            {

                objODBManager._stringCommand = "PLO0901A7.get_inv_whref_item_whcancel";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Twelve slots: indexes 1 and 2 hold the business entity and reference number, 3
                // to 6 the window and text, 7 the count, 8 the cursor and 9 to 11 the error
                // fields.
                arrOracleParameter = new OracleParameter[12];

                arrOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                arrOracleParameter[1].Value = stringInfo[1];

                // This parameter is named p_whref_no, while the product lookup sends p_wh_ref_no.
                // Each name must match its own procedure's declaration.
                arrOracleParameter[2] = new OracleParameter("p_whref_no", OracleDbType.Varchar2);
                arrOracleParameter[2].Value = stringWarehouseRefNo;

                arrOracleParameter[3] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                arrOracleParameter[3].Value = intRecordFrom;

                arrOracleParameter[4] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                arrOracleParameter[4].Value = intRecordTo;

                arrOracleParameter[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                arrOracleParameter[5].Value = stringExpression;

                arrOracleParameter[6] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                arrOracleParameter[6].Value = stringOrderBy;

                arrOracleParameter[7] = new OracleParameter("p_count", OracleDbType.Int32);
                arrOracleParameter[7].Direction = ParameterDirection.Output;

                arrOracleParameter[8] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                arrOracleParameter[8].Direction = ParameterDirection.Output;

                arrOracleParameter[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                arrOracleParameter[9].Direction = ParameterDirection.InputOutput;
                arrOracleParameter[9].Value = stringErrorCode;

                arrOracleParameter[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                arrOracleParameter[10].Direction = ParameterDirection.InputOutput;
                arrOracleParameter[10].Value = stringErrorMsg;

                arrOracleParameter[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                arrOracleParameter[11].Direction = ParameterDirection.InputOutput;
                arrOracleParameter[11].Value = stringErrorDetails;

                arrOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                arrOracleParameter[0].Direction = ParameterDirection.ReturnValue;

                objDataSet = objODBManager.GetDataAdapter(arrOracleParameter,
                                                          stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                // p_count sits at index 7 in this layout, one lower than in the thirteen-slot
                // methods.
                Int32.TryParse(arrOracleParameter[7].Value.ToString(), out intRecordCount);

                return (objDataSet);
            }
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return (null);
            }
            finally
            {
                arrOracleParameter = null;
            }
        }

        #endregion PLO0901A7 INVWareHouse Lme

        #region PLO0901A6 SKU Details

        #region Dimension Type

        /// <summary>
        /// Obj: To Get Lme price when loading SKU Details
        /// </summary>
        public DataSet PLO0901A6_GetLMERateLOVR1V1(string stringStrQtnID, string stringCustomer, string stringFromCurrency, DateTime ObjTransDate, string stringExpression, string stringOrderBy, string[] stringInfo,
                                                    int intRecordFrom, int intRecordTo,
                                                    out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Fetches LME rates for a quotation, customer, source currency and transaction date,
            // paged and filtered like the lookups above. It shares the fifteen-slot layout, with
            // the count at index 10.
            DataSet objDataSet = new DataSet();
            intRecordCount = 0;
            OracleParameter[] arrOracleParameter;
            try
            {

                objODBManager._stringCommand = "PLO0901A6.get_lme_rate";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                arrOracleParameter = new OracleParameter[15];

                arrOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                arrOracleParameter[1].Value = stringInfo[1];

                // The quotation identifier is sent first after the business entity, ahead of the
                // customer and currency.
                arrOracleParameter[2] = new OracleParameter("p_strqtn_id", OracleDbType.Varchar2);
                arrOracleParameter[2].Value = stringStrQtnID;

                arrOracleParameter[3] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                arrOracleParameter[3].Value = stringCustomer;

                arrOracleParameter[4] = new OracleParameter("p_from_cur_id", OracleDbType.Varchar2);
                arrOracleParameter[4].Value = stringFromCurrency;

                // The DateTime is bound as an Oracle DATE, which stores no fractional seconds. A
                // value of 10:15:30.750, for example, is sent as 10:15:30.
                arrOracleParameter[5] = new OracleParameter("p_trans_date", OracleDbType.Date);
                arrOracleParameter[5].Value = ObjTransDate;

                arrOracleParameter[6] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                arrOracleParameter[6].Value = intRecordFrom;

                arrOracleParameter[7] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                arrOracleParameter[7].Value = intRecordTo;

                arrOracleParameter[8] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                arrOracleParameter[8].Value = stringExpression;

                arrOracleParameter[9] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                arrOracleParameter[9].Value = stringOrderBy;

                arrOracleParameter[10] = new OracleParameter("p_count", OracleDbType.Int32);
                arrOracleParameter[10].Direction = ParameterDirection.Output;

                arrOracleParameter[11] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                arrOracleParameter[11].Direction = ParameterDirection.Output;

                arrOracleParameter[12] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                arrOracleParameter[12].Direction = ParameterDirection.InputOutput;
                arrOracleParameter[12].Value = stringErrorCode;

                arrOracleParameter[13] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                arrOracleParameter[13].Direction = ParameterDirection.InputOutput;
                arrOracleParameter[13].Value = stringErrorMsg;

                arrOracleParameter[14] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                arrOracleParameter[14].Direction = ParameterDirection.InputOutput;
                arrOracleParameter[14].Value = stringErrorDetails;

                arrOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                arrOracleParameter[0].Direction = ParameterDirection.ReturnValue;

                objDataSet = objODBManager.GetDataAdapter(arrOracleParameter,
                                                          stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                // Index 10 is p_count in this fifteen-slot layout. The rate rows themselves arrive
                // through the cursor at index 11.
                Int32.TryParse(arrOracleParameter[10].Value.ToString(), out intRecordCount);

                return (objDataSet);
            }
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return (null);
            }
            finally
            {
                arrOracleParameter = null;
            }
        }

        /// <summary>
        /// Obj: To Get Non Lme price when loading SKU Details
        /// </summary>
        public DataSet PLO0901A6_GetNonLMERateLOVR1V1(string stringStrQtnID, string stringCustomer, string stringFromCurrency, DateTime ObjTransDate, string stringExpression, string stringOrderBy, string[] stringInfo,
                                                    int intRecordFrom, int intRecordTo,
                                                    out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Same inputs, layout and result handling as the LME rate lookup; only the procedure
            // name differs. A change to one of these two methods' parameters likely needs
            // mirroring in the other to keep them in step.
            DataSet objDataSet = new DataSet();
            intRecordCount = 0;
            OracleParameter[] arrOracleParameter;
            try
            {

                // The only line that separates this method from the LME rate lookup.
                objODBManager._stringCommand = "PLO0901A6.get_nonlme_rate";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                arrOracleParameter = new OracleParameter[15];

                arrOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                arrOracleParameter[1].Value = stringInfo[1];

                arrOracleParameter[2] = new OracleParameter("p_strqtn_id", OracleDbType.Varchar2);
                arrOracleParameter[2].Value = stringStrQtnID;

                arrOracleParameter[3] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                arrOracleParameter[3].Value = stringCustomer;

                arrOracleParameter[4] = new OracleParameter("p_from_cur_id", OracleDbType.Varchar2);
                arrOracleParameter[4].Value = stringFromCurrency;

                arrOracleParameter[5] = new OracleParameter("p_trans_date", OracleDbType.Date);
                arrOracleParameter[5].Value = ObjTransDate;

                arrOracleParameter[6] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                arrOracleParameter[6].Value = intRecordFrom;

                arrOracleParameter[7] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                arrOracleParameter[7].Value = intRecordTo;

                arrOracleParameter[8] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                arrOracleParameter[8].Value = stringExpression;

                arrOracleParameter[9] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                arrOracleParameter[9].Value = stringOrderBy;

                arrOracleParameter[10] = new OracleParameter("p_count", OracleDbType.Int32);
                arrOracleParameter[10].Direction = ParameterDirection.Output;

                arrOracleParameter[11] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                arrOracleParameter[11].Direction = ParameterDirection.Output;

                arrOracleParameter[12] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                arrOracleParameter[12].Direction = ParameterDirection.InputOutput;
                arrOracleParameter[12].Value = stringErrorCode;

                arrOracleParameter[13] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                arrOracleParameter[13].Direction = ParameterDirection.InputOutput;
                arrOracleParameter[13].Value = stringErrorMsg;

                arrOracleParameter[14] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                arrOracleParameter[14].Direction = ParameterDirection.InputOutput;
                arrOracleParameter[14].Value = stringErrorDetails;

                arrOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                arrOracleParameter[0].Direction = ParameterDirection.ReturnValue;

                objDataSet = objODBManager.GetDataAdapter(arrOracleParameter,
                                                          stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                // As in the LME rate method, a status other than "SUCCESS" returns null before
                // this line, so the count is parsed only for a successful call.
                Int32.TryParse(arrOracleParameter[10].Value.ToString(), out intRecordCount);

                return (objDataSet);
            }
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return (null);
            }
            finally
            {
                arrOracleParameter = null;
            }
        }

        #endregion Dimension Type

        #endregion PLO0901A6 SKU Details
        #region PKLO0507A0InboundShipment

        /// <summary>
        /// Checks a lot number through validate_wh_lot_grn and returns the cursor rows as a
        /// DataSet. It takes no paging or condition inputs and has no record-count output, so the
        /// caller judges the result from the DataSet and stringStatus alone.
        /// </summary>
        public DataSet PKLO0507A0_GetWareHouseLotGrn(string stringLotID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] arrOracleParameter;
            DataSet objDataSet = new DataSet();
            try
            {
                objODBManager._stringCommand = "PKLO0507A0.validate_wh_lot_grn";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Five slots: the return value, the business entity, the lot number, the cursor
                // and a single error message field.
                arrOracleParameter = new OracleParameter[5];

                arrOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                arrOracleParameter[1].Value = stringInfo[1];

                arrOracleParameter[2] = new OracleParameter("p_lot_no", OracleDbType.Varchar2);
                arrOracleParameter[2].Value = stringLotID;
            

                // The cursor here is created with size 500 rather than the 950 used by the paged
                // methods.
                arrOracleParameter[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                arrOracleParameter[3].Direction = ParameterDirection.Output;
             
                // Only the message is sent as InputOutput. There is no error code or details
                // parameter in this call.
                arrOracleParameter[4] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                arrOracleParameter[4].Direction = ParameterDirection.InputOutput;
                arrOracleParameter[4].Value = stringErrorMsg;

              


                arrOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                arrOracleParameter[0].Direction = ParameterDirection.ReturnValue;

                objDataSet = objODBManager.GetDataAdapter(arrOracleParameter,
                                                          stringInfo, out stringStatus, out stringOutputResult);
                // With no count to read, success goes straight to returning the DataSet. A
                // non-success status returns null, as in the other methods.
                if (stringStatus != "SUCCESS") return null;
                arrOracleParameter = null;
                return (objDataSet);
            }
            catch (Exception ex)
            {
                // Same handling as the other methods: the helper sets stringStatus and
                // stringOutputResult, and null is returned.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return (null);
            }
            finally
            {
            }
        }



        #endregion PKLO0507A0InboundShiment
        #endregion Smart Forms
    }
}
