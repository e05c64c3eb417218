/*
 * Wraps calls to Oracle stored procedures for picking enquiry, sales history, job order
 * processing, product sell price, credit limit checks and saving order items. Each method puts the
 * procedure name (and sometimes the command type) on the shared objODBManager, fills an
 * OracleParameter array, and hands it to GetDataAdapter (for cursor results, returned as a
 * DataSet) or SaveData (returned as a string). Success is signalled by the string "SUCCESS" in
 * stringStatus; any other status makes the method return null or that status, and exceptions go to
 * objCommonFunction.Exception, which sets stringStatus and stringOutputResult. stringInfo is
 * shared by every method: entry 1 feeds the first business parameter, entry 3 the "at" audit field
 * and entry 2 the "by" audit field. The class fields stringErrorCode, stringErrorMsg and
 * stringErrorDetails seed the error parameters.
 */
using Evtaren.G8.DbManager;
using Evtaren.G8CLS.DataProvider;
using Oracle.DataAccess.Client;
using System;
using System.Collections.Generic;
using System.Data;
namespace Evtaren.G8CLS.DataProvider.Sales
{
    public partial class clsOrders
    {
        /// <summary>
        ///
        /// Gets the Picking List Values to diplay
        /// </summary>
        /// <param name="stringSecurity"></param>
        /// <param name="stringPickingID"></param>
        /// <param name="stringExpression"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intTotal"></param>
        /// <param name="stringInfo"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns>List</returns>
        public DataSet PKWM0504A1_GetPickingEnqListR1V1(String[] stringSecurity, String stringPickingID, String stringExpression, 
            Nullable<int> intRecordFrom, Nullable<int> intRecordTo, out int intTotal, String[] stringInfo, out String stringStatus, out String[] stringOutputResult)
        {
            // Assigned first so the out value is 0 on every path that returns null, including the
            // catch blocks.
            intTotal = 0;
            OracleParameter[] OraclParameters;
            DataSet objSet = new DataSet();
            // The command name and type live on the shared objODBManager, so they must be set
            // before GetDataAdapter runs and stay there for whatever call uses that instance next.
            objODBManager._stringCommand = "PKWM0504A1.get_picking_enq_list";
            objODBManager._objCommandType = CommandType.StoredProcedure;

            try
            {
                // The security filters are prepended to the caller's expression, and each column
                // is qualified with the "pil." prefix. Entry 2 is applied second, so it ends up in
                // front. For example, expression "X", entry 1 "A becus_id" and entry 2 "B bedc_id"
                // give "B pil.bedc_id A pil.becus_id X". A null entry throws here and is handled
                // by the NullReferenceException catch.
                if (stringSecurity[1].Length > 0)
                    stringExpression = stringSecurity[1].Replace("becus_id", "pil.becus_id") + " " + stringExpression;
                if (stringSecurity[2].Length > 0)
                    stringExpression = stringSecurity[2].Replace("bedc_id", "pil.bedc_id") + " " + stringExpression;

                // Eleven slots. Slot 0 holds the return value even though it is filled last, so
                // the array position, not the order of assignment, decides where each parameter
                // sits.
                OraclParameters = new OracleParameter[11];

                OraclParameters[1] = new OracleParameter("p_pil_be_id", OracleDbType.Varchar2);
                OraclParameters[1].Value = stringInfo[1];

                OraclParameters[2] = new OracleParameter("p_pil_id", OracleDbType.Varchar2);
                OraclParameters[2].Value = stringPickingID;

                // The two record numbers bound the range of rows the procedure returns, while
                // p_count reports the overall total.
                OraclParameters[3] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                OraclParameters[3].Value = intRecordFrom;

                OraclParameters[4] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                OraclParameters[4].Value = intRecordTo;

                OraclParameters[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                OraclParameters[5].Value = stringExpression;

                // For an Output parameter the 0 assigned here is not sent. The useful value is
                // read back after the call.
                OraclParameters[6] = new OracleParameter("p_count", OracleDbType.Int32);
                OraclParameters[6].Direction = ParameterDirection.Output;
                OraclParameters[6].Value = intTotal;

                // The ref cursor output carries the picking list rows the DataSet is built from.
                OraclParameters[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                OraclParameters[7].Direction = ParameterDirection.Output;

                // The three error parameters are InputOutput, so they start from the class fields
                // and may be overwritten by the procedure.
                OraclParameters[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                OraclParameters[8].Direction = ParameterDirection.InputOutput;
                OraclParameters[8].Value = stringErrorCode;

                OraclParameters[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                OraclParameters[9].Direction = ParameterDirection.InputOutput;
                OraclParameters[9].Value = stringErrorMsg;

                OraclParameters[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                OraclParameters[10].Direction = ParameterDirection.InputOutput;
                OraclParameters[10].Value = stringErrorDetails;

                OraclParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                OraclParameters[0].Direction = ParameterDirection.ReturnValue;

                // On a non-SUCCESS status the method returns null, while stringStatus and
                // stringOutputResult keep whatever GetDataAdapter reported.
                objSet = objODBManager.GetDataAdapter(OraclParameters, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                // TryParse leaves intTotal at 0 if the count text is not a number. A p_count of
                // 125 gives intTotal 125.
                Int32.TryParse(OraclParameters[6].Value.ToString(), out intTotal);
                OraclParameters = null;

                return objSet;
            }
            catch (NullReferenceException objNullReferenceException)
            {
                // A null reference, for example from a missing stringInfo or stringSecurity entry,
                // is reported the same way as any other exception, and the method returns null.
                this.objCommonFunction.Exception(stringInfo, objNullReferenceException, out stringStatus, out stringOutputResult);
                objNullReferenceException = null;
                return null;
            }

            catch (Exception objException)
            {
                this.objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            { }
        }//PKWM0504A1_GetPickingEnqListR1V1



        /// <param name="stringID"></param>
        /// <param name="stringInfo"></param>
        /// <param name="stringProcessStatus"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns>objDS</returns>
        public String PKLO0504B5_OrdersProcessOutJobOrderR1V1(String stringID, String[] stringInfo, out String stringProcessStatus, out String stringStatus, out String[] stringOutputResult)
        {
            // Pre-filled so the out array exists even if nothing later replaces it. The date
            // conversion and SaveData both overwrite it.
            stringOutputResult = new String[3];
            stringProcessStatus = string.Empty;

            try
            {

                // Only the command name is set here. The command type stays as objODBManager
                // already holds it.
                objODBManager._stringCommand = "PKLO0503B0.process_sales_out_Job_orders";

                OracleParameter[] OraclParameters;

                // Twelve slots, with slot 0 reserved for the return value assigned further down.
                OraclParameters = new OracleParameter[12];

                OraclParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                OraclParameters[1].Value = stringInfo[1];

                OraclParameters[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                OraclParameters[2].Value = stringID;

                // The second id is always sent as null by this method.
                OraclParameters[3] = new OracleParameter("p_id_1", OracleDbType.Varchar2);
                OraclParameters[3].Value = null;

                // p_status gets no input value. It is InputOutput with a 950-character size so the
                // procedure can write back a processing status, which is copied out after the
                // save.
                OraclParameters[4] = new OracleParameter("p_status", OracleDbType.Varchar2, 950);
                OraclParameters[4].Direction = ParameterDirection.InputOutput;

                // The audit "at" value comes from stringInfo[3] and the "by" value from
                // stringInfo[2]. The same pair is used for the modified fields below.
                OraclParameters[5] = new OracleParameter("g_created_at", OracleDbType.Varchar2);
                OraclParameters[5].Value = stringInfo[3];

                OraclParameters[6] = new OracleParameter("g_created_by", OracleDbType.Varchar2);
                OraclParameters[6].Value = stringInfo[2];

                OraclParameters[7] = new OracleParameter("g_created_on", OracleDbType.Date);
                // The current time is turned into a string and passed through ConvertToOracleDate.
                // If that conversion fails, the method returns null before the procedure is
                // called.
                OraclParameters[7].Value = objCommonFunction.ConvertToOracleDate(DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return null;

                OraclParameters[8] = new OracleParameter("g_modified_at", OracleDbType.Varchar2);
                OraclParameters[8].Value = stringInfo[3];

                OraclParameters[9] = new OracleParameter("g_modified_by", OracleDbType.Varchar2);
                OraclParameters[9].Value = stringInfo[2];

                OraclParameters[10] = new OracleParameter("g_modified_on", OracleDbType.Date);
                // This is a second, separate conversion of the clock, so created_on and
                // modified_on can differ by the time elapsed between the two calls.
                OraclParameters[10].Value = objCommonFunction.ConvertToOracleDate(DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return null;


                OraclParameters[11] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                OraclParameters[11].Direction = ParameterDirection.InputOutput;
                OraclParameters[11].Value = stringErrorMsg;

                OraclParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                OraclParameters[0].Direction = ParameterDirection.ReturnValue;

                // SaveData runs the procedure, and its string result is what this method returns
                // on success.
                String objDS = objODBManager.SaveData(OraclParameters, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return null;
                // stringProcessStatus stays empty unless p_status came back with a value whose
                // text is not "null". If the procedure returns, for example, "DONE", then
                // stringProcessStatus is "DONE".
                if (stringStatus == "SUCCESS" && OraclParameters[4].Value != null && OraclParameters[4].Value.ToString() != "null")
                    stringProcessStatus = OraclParameters[4].Value.ToString();

                return objDS;
            }
            catch (NullReferenceException objNullReferenceException)
            {
                this.objCommonFunction.Exception(stringInfo, objNullReferenceException, out stringStatus, out stringOutputResult);
                objNullReferenceException = null;
                return null;
            }

            catch (Exception objException)
            {
                this.objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // The connection is disposed on every exit, including the early null returns and
                // both catch blocks.
                this.objODBManager.DisposeConnection(stringInfo);
            }
        }//PKLO0504B5_OrdersProcessOutJobOrderR1V1

        #region PLO0501B5
        /// <summary>
        /// Description:PLO0501B5_GetSalesHistoryListsR1V1
        /// Returns the cursore for the order details
        /// </summary>
        /// <param name="stringExpression"></param>
        /// <param name="stringInfo"></param>
        /// <param name="stringFromDate"></param>
        /// <param name="stringToDate"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intTotal"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns>objdDataSet</returns>
        public DataSet PLO0501B5_GetSalesHistoryListsR1V1(string stringExpression, String[] stringInfo, String stringFromDate,
            String stringToDate, int intRecordFrom, int intRecordTo, out int intTotal, out String stringStatus, out String[] stringOutputResult)
        {

            // No OracleParameter array exists outside the try block, so each call builds a fresh
            // one.
            OracleParameter[] OraclParameters;
            DataSet objdDataSet = new DataSet();
            intTotal = 0;

            objODBManager._stringCommand = "PLO0501B5.get_orders_details_list";
            objODBManager._objCommandType = CommandType.StoredProcedure;

            try
            {
                // Nine slots with no return-value slot. p_be_id sits at index 0, unlike the
                // methods that reserve slot 0 for the return value.
                OraclParameters = new OracleParameter[9];
                OraclParameters[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                OraclParameters[0].Value = stringInfo[1];

                OraclParameters[1] = new OracleParameter("p_from_date", OracleDbType.Date);
                // A null or empty from-date is sent as null. Otherwise it is converted, and a
                // failed conversion ends the method with null.
                if (string.IsNullOrEmpty(stringFromDate) || stringFromDate == null)
                    OraclParameters[1].Value = null;
                else
                {
                    OraclParameters[1].Value = objCommonFunction.ConvertToOracleDate(stringFromDate, stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }

                OraclParameters[2] = new OracleParameter("p_to_date", OracleDbType.Date);
                // The to-date follows the same rule: empty means null, and a failed conversion
                // returns null.
                if (string.IsNullOrEmpty(stringToDate) || stringToDate == null)
                    OraclParameters[2].Value = null;
                else
                {
                    OraclParameters[2].Value = objCommonFunction.ConvertToOracleDate(stringToDate, stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }

                OraclParameters[3] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                OraclParameters[3].Value = intRecordFrom;

                OraclParameters[4] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                OraclParameters[4].Value = intRecordTo;

                OraclParameters[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                OraclParameters[5].Value = stringExpression;

                // The total row count comes back through this Output parameter and is parsed into
                // intTotal after the call.
                OraclParameters[6] = new OracleParameter("p_count", OracleDbType.Int32);
                OraclParameters[6].Direction = ParameterDirection.Output;
                OraclParameters[6].Value = intTotal;

                OraclParameters[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                OraclParameters[7].Direction = ParameterDirection.Output;

                OraclParameters[8] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                OraclParameters[8].Direction = ParameterDirection.InputOutput;
                OraclParameters[8].Value = stringErrorMsg;

                objdDataSet = objODBManager.GetDataAdapter(OraclParameters, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                // The count parse gives 0 when the text is not numeric. On success the DataSet and
                // total are both handed back.
                Int32.TryParse(OraclParameters[6].Value.ToString(), out intTotal);
                OraclParameters = null;
                return objdDataSet;
            }
            catch (Exception objException)
            {
                // This method has only the general catch, so null references are also reported
                // through objCommonFunction.Exception here.
                this.objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // Clearing the local in finally does not affect the caller, because the DataSet
                // reference to return has already been evaluated.
                objdDataSet = null;
            }
        } //PLO0501B5_GetSalesHistoryListsR1V1
        #endregion

        #region PLO0901A4
        /// <summary>
        /// Description:PLO0901A4_OrdersProductSellPriceR1V10
        /// Gets the unit price, available quantity and item id of a product
        /// </summary>
        /// <param name="stringInfo"></param>
        /// <param name="stringProductID"></param>
        /// <param name="stringPriceBookID"></param>
        /// <param name="stringWareHouseID"></param>
        /// <param name="stringCustomer"></param>
        /// <param name="objDateTimeTransDate"></param>
        /// <param name="stringQtnNo"></param>
        /// <param name="stringDatas"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns>returns objDS</returns>
        public String PLO0901A4_OrdersProductSellPriceR1V10(String stringProductID, String stringPriceBookID,
          String stringWareHouseID, String stringCustomer, DateTime objDateTimeTransDate, String stringQtnNo, String[] stringInfo,
          out String[] stringDatas, out String stringStatus, out String[] stringOutputResult)
        {
            // stringDatas always has three entries: unit price at 0, available quantity at 1 and
            // item id at 2. Any entry whose output comes back as "null" stays null.
            stringOutputResult = new string[3];
            stringDatas = new string[3];

            try
            {

                objODBManager._stringCommand = "PLO0901A4.get_product_sell_price";

                OracleParameter[] OraclParameters;

                // Fourteen slots: slot 0 for the return value, seven inputs, three value outputs
                // and three error parameters.
                OraclParameters = new OracleParameter[14];

                OraclParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                OraclParameters[1].Value = stringInfo[1];

                OraclParameters[2] = new OracleParameter("p_bei_id", OracleDbType.Varchar2);
                OraclParameters[2].Value = stringProductID;

                OraclParameters[3] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2);
                OraclParameters[3].Value = stringWareHouseID;

                OraclParameters[4] = new OracleParameter("p_price_book_id", OracleDbType.Varchar2);
                OraclParameters[4].Value = stringPriceBookID;

                OraclParameters[5] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                OraclParameters[5].Value = stringCustomer;

                // The transaction date is bound directly as a DateTime, without the
                // ConvertToOracleDate step used for the audit dates.
                OraclParameters[6] = new OracleParameter("p_to_date", OracleDbType.Date);
                OraclParameters[6].Value = objDateTimeTransDate;

                OraclParameters[7] = new OracleParameter("p_qtn_id", OracleDbType.Varchar2);
                OraclParameters[7].Value = stringQtnNo;

                // Unit price and available quantity are Double outputs and the item id is a
                // Varchar2 output. All three are read back only after a successful save.
                OraclParameters[8] = new OracleParameter("p_unit_price", OracleDbType.Double, 950);
                OraclParameters[8].Direction = ParameterDirection.Output;

                OraclParameters[9] = new OracleParameter("p_available_qty", OracleDbType.Double, 950);
                OraclParameters[9].Direction = ParameterDirection.Output;

                OraclParameters[10] = new OracleParameter("p_itec_id", OracleDbType.Varchar2, 950);
                OraclParameters[10].Direction = ParameterDirection.Output;

                OraclParameters[11] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                OraclParameters[11].Direction = ParameterDirection.InputOutput;
                OraclParameters[11].Value = stringErrorCode;

                OraclParameters[12] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                OraclParameters[12].Direction = ParameterDirection.InputOutput;
                OraclParameters[12].Value = stringErrorMsg;

                OraclParameters[13] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                OraclParameters[13].Direction = ParameterDirection.InputOutput;
                OraclParameters[13].Value = stringErrorDetails;

                OraclParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                OraclParameters[0].Direction = ParameterDirection.ReturnValue;

                string objDS = objODBManager.SaveData(OraclParameters, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return null;

                // The outputs are copied only when SaveData returned a non-null string and the
                // status is SUCCESS.
                if (objDS != null && stringStatus == "SUCCESS")
                {

                    // Each output is compared with the text "null" so an absent value leaves its
                    // slot empty. A unit price of 12.5 with no available quantity gives
                    // stringDatas as {"12.5", null, itemId}.
                    if (OraclParameters[8].Value.ToString() != "null")
                    {
                        stringDatas[0] = OraclParameters[8].Value.ToString();
                    }
                    if (OraclParameters[9].Value.ToString() != "null")
                    {
                        stringDatas[1] = OraclParameters[9].Value.ToString();
                    }
                    if (OraclParameters[10].Value.ToString() != "null")
                    {
                        stringDatas[2] = OraclParameters[10].Value.ToString();
                    }

                }

                return objDS;
            }
            catch (NullReferenceException objNullReferenceException)
            {
                this.objCommonFunction.Exception(stringInfo, objNullReferenceException, out stringStatus, out stringOutputResult);
                objNullReferenceException = null;
                return null;
            }

            catch (Exception objException)
            {
                this.objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // The connection is disposed on every exit from this method, whether it succeeds,
                // returns early or throws.
                objODBManager.DisposeConnection(stringInfo);
            }
        }//PLO0901A4_OrdersProductSellPriceR1V10
        #endregion

        #region plo0901a9
        /// <summary>
        /// Description:plo0901a9_SendOutJobOrderToPickingR1V1
        /// Returns the cursore for the Orders
        /// if data is not found returns null
        /// </summary>
        /// <param name="stringID"></param>
        /// <param name="stringInfo"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns>objSet</returns>
        public DataSet plo0901a9_SendOutJobOrderToPickingR1V1(String stringID, String[] stringInfo, out String stringStatus, out String[] stringOutputResult)
        {
            // This DataSet is replaced by the one from GetDataAdapter on success, and it is never
            // returned on failure.
            DataSet objSet = new DataSet();
            stringOutputResult = new String[3];

            try
            {
                // Both the command name and the command type are set inside the try block.
                objODBManager._stringCommand = "plo0901a9.Send_to_picking_1";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                OracleParameter[] OraclParameters;
                // Nine slots, with slot 0 for the return value and slot 8 for the result cursor.
                OraclParameters = new OracleParameter[9];

                OraclParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                OraclParameters[1].Value = stringInfo[1];

                OraclParameters[2] = new OracleParameter("p_wo_id", OracleDbType.Varchar2);
                OraclParameters[2].Value = stringID;

                ////////////////update the audit fields
                OraclParameters[3] = new OracleParameter("p_modified_at", OracleDbType.Varchar2);
                OraclParameters[3].Value = stringInfo[3];

                OraclParameters[4] = new OracleParameter("p_modified_by", OracleDbType.Varchar2);
                OraclParameters[4].Value = stringInfo[2];

                OraclParameters[5] = new OracleParameter("p_modified_on", OracleDbType.Date);
                // The modified-on time is the current clock passed through ConvertToOracleDate. A
                // failed conversion returns null without calling the procedure.
                OraclParameters[5].Value = objCommonFunction.ConvertToOracleDate(DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                // p_commit is always sent as "N" from this method. Callers have no way to change
                // it.
                OraclParameters[6] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                OraclParameters[6].Value = "N";

                OraclParameters[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                OraclParameters[7].Direction = ParameterDirection.InputOutput;
                OraclParameters[7].Value = stringErrorMsg;

                // The ref cursor is the only data output here, and it is returned as the DataSet.
                OraclParameters[8] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                OraclParameters[8].Direction = ParameterDirection.Output;

                OraclParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                OraclParameters[0].Direction = ParameterDirection.ReturnValue;

                // A non-SUCCESS status returns null. This method has no finally step that disposes
                // the connection.
                objSet = objODBManager.GetDataAdapter(OraclParameters, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                OraclParameters = null;
                return objSet;
            }
            catch (Exception objException)
            {
                // Every exception, null references included, is reported through
                // objCommonFunction.Exception, and the method returns null.
                this.objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
            }
        } //plo0901a9_SendOutJobOrderToPickingR1V1
        #endregion

        #region auto_check_cus_credit_limit_PSH0101A2
        /// <summary>
        /// Description:PSH0101A2_AutoCheckCusCreditLmtR1V1
        /// This function is used to call procedure auto_check_cus_credit_limit for auto check customer credit limit
        /// </summary>
        /// <param name="objDateTimeTransDate"></param>
        /// <param name="stringInfo"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns>objDS</returns>
        public String PSH0101A2_AutoCheckCusCreditLmtR1V1(DateTime objDateTimeTransDate, String[] stringInfo, out String stringStatus, out String[] stringOutputResult)
        {

            // The command name and type are set before the try block, so they are already on
            // objODBManager even if parameter building later fails.
            objODBManager._stringCommand = "PSH0101A2.auto_check_cus_credit_limit";
            objODBManager._objCommandType = CommandType.StoredProcedure;

            try
            {
                OracleParameter[] OraclParameters;
                // Six slots with no return-value slot. p_be_Id is at index 0 with an explicit
                // Input direction and a 950-character size.
                OraclParameters = new OracleParameter[6];

                OraclParameters[0] = new OracleParameter("p_be_Id", OracleDbType.Varchar2, 950);
                OraclParameters[0].Direction = ParameterDirection.Input;
                OraclParameters[0].Value = stringInfo[1];

                OraclParameters[1] = new OracleParameter("p_trans_date", OracleDbType.Date);
                OraclParameters[1].Value = objDateTimeTransDate;

                OraclParameters[2] = new OracleParameter("g_modified_at", OracleDbType.Varchar2);
                OraclParameters[2].Value = stringInfo[3];

                OraclParameters[3] = new OracleParameter("g_modified_by", OracleDbType.Varchar2);
                OraclParameters[3].Value = stringInfo[2];

                OraclParameters[4] = new OracleParameter("g_modified_on", OracleDbType.Date);
                // A failed conversion of the current time returns null before SaveData is reached.
                // The finally block still disposes the connection.
                OraclParameters[4].Value = objCommonFunction.ConvertToOracleDate(DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                OraclParameters[5] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                OraclParameters[5].Direction = ParameterDirection.InputOutput;
                OraclParameters[5].Value = stringErrorMsg;


                // The string from SaveData is returned unchanged on success.
                String objDS = objODBManager.SaveData(OraclParameters, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;


                OraclParameters = null;
                return objDS;
            }
            catch (Exception objException)
            {
                this.objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }

            finally
            {
                // The connection is disposed on every exit, the early null returns included.
                objODBManager.DisposeConnection(stringInfo);
            }

        } //PSH0101A2_AutoCheckCusCreditLmtR1V1
        #endregion



        #region PLO0401_UpdateOrderItemsR1V1
        /// <summary>
        /// <function version="R1V1">
        /// 
        ///     <purpose>
        ///         This function is used to save the order items
        ///     </purpose>
        /// 
        ///     <arguments>
        ///         <params name="objDataset" type="DataSet"></params>
        ///         <params name="stringInfo" type="String"></params>        
        ///     </arguments>
        /// 
        ///     <return type ="String">stringStatus</return>
        /// </function>
        /// </summary>
        /// <param name="objDataset"></param>
        /// <param name="stringInfo"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns>stringStatus</returns>
        public String PLO0401_UpdateOrderItemsR1V1(DataSet objDataset, String[] stringInfo, out String stringStatus, out String[] stringOutputResult)
        {
            // This variable is assigned after commit but is not used to build the return value.
            // The method returns stringStatus directly.
            String stringReturnStatus = "";
            stringOutputResult = new String[3];
            try
            {
                // The connection must be open before a transaction can begin on
                // objOraclConnection. If opening fails, the status is returned as is.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;
                //Transaction Start: Insert Save Start
                OracleTransaction objoraTransaction = objODBManager.objOraclConnection.BeginTransaction();

                // This variable receives the command name from the row builder and is then passed
                // to SaveData.
                String stringCommand;
                // Tables are walked in index order and rows in row order, so all saves run in one
                // pass inside the same transaction.
                for (int intTableCount = 0; intTableCount < objDataset.Tables.Count; intTableCount++)
                {
                    for (int intRowCount = 0; intRowCount < objDataset.Tables[intTableCount].Rows.Count; intRowCount++)
                    {
                        // A row is saved only when its DML_INDICATOR is non-empty. For example,
                        // three rows where only the middle one has an empty indicator lead to two
                        // saves.
                        if (objDataset.Tables[intTableCount].Rows[intRowCount]["DML_INDICATOR"].ToString() != "")
                        {
                            // Only table 0 has a case. Rows in any other table, even with an
                            // indicator set, are passed over without a save.
                            switch (intTableCount)
                            {
                                case 0:// OrderItems
                                    #region PBL0133A2_OrderItem
                                    // PBL0133A2_OrderItem builds the parameters for one row
                                    // straight onto objODBManager.OraclParameters and names the
                                    // command. The SaveData overload that takes a command string
                                    // then runs it with those parameters, so the build must come
                                    // before each save.
                                    objODBManager.OraclParameters = this.PBL0133A2_OrderItem((DataRow)objDataset.Tables[intTableCount].Rows[intRowCount], stringInfo, out stringCommand,
                                        out stringStatus, out stringOutputResult);
                                    if (stringStatus != "SUCCESS")
                                        return stringStatus;

                                    objODBManager.SaveData(stringCommand, stringInfo, out stringStatus, out stringOutputResult);
                                    if (stringStatus != "SUCCESS")
                                        return stringStatus;

                                    break;
                                #endregion

                            }//End of switch
                        }
                    }


                }
                // Commit is reached only after every flagged row saved with SUCCESS. A failing row
                // returns before this line, so no Commit is issued in that call.
                objoraTransaction.Commit();
                stringReturnStatus = stringStatus;

                // The status returned is the one left by the last SaveData. If no row was flagged,
                // it is the status from OpenConnection.
                return stringStatus;
                //Transaction End: Insert Save End
            }
            catch (Exception objException)
            {
                // Exceptions during the loop or commit are reported through
                // objCommonFunction.Exception, and null is returned instead of a status.
                this.objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;

            }

            finally
            {
                // The connection is disposed on every exit, including the early status returns
                // from inside the loop.
                objODBManager.DisposeConnection(stringInfo);
            }
        } //PLO0401_UpdateOrderItemsR1V1
        #endregion

    }
}
