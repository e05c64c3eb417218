/*
 * Wraps Oracle stored procedures for stock requests from a mobile client: inserting a request,
 * looking up a product by id or barcode, confirming and updating request items, listing requests
 * page by page, and checking for an open request. Each method sets the procedure name and command
 * type on the shared objODBManager, builds an OracleParameter array, and passes it to SaveData or
 * GetDataAdapter. Output parameters are copied into out arguments only when stringStatus is
 * "SUCCESS". Because the command name sits on a shared field, a method's setup and its call must
 * not interleave with another method's. Exceptions are handed to objCommonFunction.Exception
 * instead of being rethrown.
 */
using System;
using Evtaren.G8.DbManager;
using System.Data;
using Oracle.DataAccess.Client;
using Evtaren.G8.ServerEngine;
using System.Security.Cryptography;
namespace Evtaren.G8CLS.DataProvider.POS
{
    public partial class clsPOSOrders
    {
        /// <summary>
        /// Inserts one stock request line through PKWM0908C0.insert_stock_requests and returns the
        /// procedure's function result. The new row's key comes back in stringID. On any failure it
        /// returns null and leaves stringID empty.
        /// </summary>
        public string PKWM0908C0_InsertStockReqMobileR1V1(string stringOrderID, string stringTransDate, string stringWarehouse, string stringBarcode, string stringProduct, string stringQty, double doubleSalesPrice, string stringSKUNumber, string stringConfiguredWarehouse, string[] stringInfo, out string stringID, out string stringStatus, out string[] stringOutputResult)
        {

            // Assigned first so that every early return leaves stringID with a defined value.
            stringID = string.Empty;
            objODBManager._stringCommand = "PKWM0908C0.insert_stock_requests";
            objODBManager._objCommandType = CommandType.StoredProcedure;
            try
            {
                // There are 36 slots: index 0 is the function return value and 1–35 hold the
                // procedure arguments. Slot 0 is filled last, but its array position, not the
                // order of assignment, decides where it sits.
                OracleParameter[] Params = new OracleParameter[36];

                // stringInfo supplies the session context: index 1 feeds p_be_id here, and indexes
                // 2 and 3 later feed the created/modified "by" and "at" columns.
                Params[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2); Params[1].Value = stringInfo[1];
                Params[2] = new OracleParameter("p_ord_id", OracleDbType.Varchar2); Params[2].Value = stringOrderID;
                Params[3] = new OracleParameter("p_trans_date", OracleDbType.Date);

                // A null or empty transaction date is not sent as null. The else branch stamps the
                // current time instead, so p_trans_date is always set.
                if (stringTransDate != null && stringTransDate.Length > 0)
                {
                    Params[3].Value = objCommonFunction.ConvertToOracleDate(stringTransDate, stringInfo, out stringStatus, out stringOutputResult);
                    // If the date conversion fails, the method stops before anything reaches the
                    // database. stringStatus and stringOutputResult keep what ConvertToOracleDate
                    // reported.
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else
                {
                    Params[3].Value = objCommonFunction.ConvertToOracleDate(System.DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }

                Params[4] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2); Params[4].Value = stringWarehouse;
                Params[5] = new OracleParameter("p_bei_id", OracleDbType.Varchar2); Params[5].Value = stringProduct;
                Params[6] = new OracleParameter("p_barcode", OracleDbType.Varchar2); Params[6].Value = stringBarcode;
                Params[7] = new OracleParameter("p_qty", OracleDbType.Double);
                if (stringQty != null && stringQty.Length > 0)
                    Params[7].Value = Convert.ToDouble(stringQty);
                else
                    Params[7].Value = 0;

                Params[8] = new OracleParameter("p_sales_price", OracleDbType.Double); Params[8].Value = doubleSalesPrice;
                // The configured warehouse and the SKU number travel in the generic reference_1
                // and reference_2 columns. They have no dedicated arguments.
                Params[9] = new OracleParameter("p_reference_1", OracleDbType.Varchar2); Params[9].Value = stringConfiguredWarehouse;
                Params[10] = new OracleParameter("p_reference_2", OracleDbType.Varchar2); Params[10].Value = stringSKUNumber;
                // Unused reference slots are still bound: text slots with null, numeric ones with
                // 0, and date ones with DBNull.Value. This keeps all 35 arguments present.
                Params[11] = new OracleParameter("p_reference_3", OracleDbType.Varchar2); Params[11].Value = null;
                Params[12] = new OracleParameter("p_reference_4", OracleDbType.Varchar2); Params[12].Value = null;
                Params[13] = new OracleParameter("p_reference_5", OracleDbType.Varchar2); Params[13].Value = null;
                Params[14] = new OracleParameter("p_reference_6", OracleDbType.Varchar2); Params[14].Value = null;
                Params[15] = new OracleParameter("p_reference_7", OracleDbType.Varchar2); Params[15].Value = null;
                Params[16] = new OracleParameter("p_reference_8", OracleDbType.Varchar2); Params[16].Value = null;
                Params[17] = new OracleParameter("p_reference_9", OracleDbType.Varchar2); Params[17].Value = null;
                Params[18] = new OracleParameter("p_reference_no_1", OracleDbType.Double); Params[18].Value = 0;
                Params[19] = new OracleParameter("p_reference_no_2", OracleDbType.Double); Params[19].Value = 0;
                Params[20] = new OracleParameter("p_reference_no_3", OracleDbType.Double); Params[20].Value = 0;
                Params[21] = new OracleParameter("p_reference_date_1", OracleDbType.Date); Params[21].Value = DBNull.Value;
                Params[22] = new OracleParameter("p_reference_date_2", OracleDbType.Date); Params[22].Value = DBNull.Value;
                Params[23] = new OracleParameter("p_reference_date_3", OracleDbType.Date); Params[23].Value = DBNull.Value;
                // Fixed values for every insert from this path: not deleted ("N"), gateway status
                // "UNSEND", and data source "APPLICATION".
                Params[24] = new OracleParameter("p_delmark", OracleDbType.Varchar2); Params[24].Value = "N";
                Params[25] = new OracleParameter("p_gw_status", OracleDbType.Varchar2); Params[25].Value = "UNSEND";
                Params[26] = new OracleParameter("p_data_source", OracleDbType.Varchar2); Params[26].Value = "APPLICATION";

                Params[27] = new OracleParameter("p_created_at", OracleDbType.Varchar2); Params[27].Value = stringInfo[3];
                Params[28] = new OracleParameter("p_created_by", OracleDbType.Varchar2); Params[28].Value = stringInfo[2];
                Params[29] = new OracleParameter("p_created_on", OracleDbType.Date);

                // Created-on and modified-on each read the clock separately. The two timestamps
                // can therefore differ slightly. A failed conversion aborts the insert just as a
                // bad transaction date does.
                Params[29].Value = objCommonFunction.ConvertToOracleDate(System.DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                Params[30] = new OracleParameter("p_modified_at", OracleDbType.Varchar2); Params[30].Value = stringInfo[3];
                Params[31] = new OracleParameter("p_modified_by", OracleDbType.Varchar2); Params[31].Value = stringInfo[2];
                Params[32] = new OracleParameter("p_modified_on", OracleDbType.Date);

                Params[32].Value = objCommonFunction.ConvertToOracleDate(System.DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                Params[33] = new OracleParameter("g_module_name", OracleDbType.Varchar2); Params[33].Value = "WMS";
                // p_error_msg is seeded from the stringErrorMsg field and sized to 4000 characters
                // so the procedure can write a message back into it.
                Params[34] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000); Params[34].Direction = ParameterDirection.InputOutput; Params[34].Value = stringErrorMsg;
                // p_id is output-only with room for 50 characters. It carries the new request's id
                // after the call.
                Params[35] = new OracleParameter("p_id", OracleDbType.Varchar2, 50); Params[35].Direction = ParameterDirection.Output; Params[35].Value = stringID;

                Params[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                Params[0].Direction = ParameterDirection.ReturnValue;
                // The same array is stored on OraclParameters and also passed directly to
                // SaveData.
                objODBManager.OraclParameters = Params;

                // SaveData runs the configured procedure and returns the value of the returnValue
                // slot. It reports success or failure through stringStatus.
                string stringReurnValue = objODBManager.SaveData(Params, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return null;

                if (stringStatus == "SUCCESS")
                {
                    // Besides a .NET null, the driver can report a database null whose text is
                    // "null". Both are skipped, so stringID stays empty rather than becoming the
                    // word "null".
                    if (Params[35].Value != null && Params[35].Value.ToString() != "null")
                        stringID = Params[35].Value.ToString();
                }

                // The procedure's function result is returned, not stringStatus. Callers must
                // check stringStatus to tell success from failure.
                return stringReurnValue;

            }
            catch (Exception exp)
            {
                // The exception is passed to objCommonFunction.Exception, which fills stringStatus
                // and stringOutputResult. The caller sees only a null return.
                objCommonFunction.Exception(stringInfo, exp, out stringStatus, out stringOutputResult);
                exp = null;
                return null;
            }
            finally { }
        }

        //This function is used to  Get Barcode,Product,Qty,Price
        #region Get_stock_req_product
        public string PKM0509A1_GetStockReqPdtsMobileR1V1(string stringProduct, string stringBarcode,string stringWarehouse, string[] stringInfo, out string stringProductID, out string stringProductName, out string stringBarcode1, out double doubleQty, out double doubleSalesPrice, out string stringStatus, out string[] stringOutputResult)
        {
            // Every out argument gets a default first. A failed call therefore yields empty
            // strings and zeros, never unassigned values.
            stringOutputResult = new string[3];
            stringProductID = "";
            stringProductName = "";
            stringBarcode1 = "";
            doubleQty = 0;
            doubleSalesPrice = 0.0;
            try
            {
                // Calls PKM0509A1.get_stk_request_products to resolve a product by id or barcode
                // within a warehouse. Its details come back through output parameters.
                objODBManager._stringCommand = "PKM0509A1.get_stk_request_products";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // There are 11 slots: index 0 is the function return value and 1–10 hold the
                // procedure arguments.
                OracleParameter[] Params = new OracleParameter[11];

                Params[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2); Params[1].Value = stringInfo[1];
                Params[2] = new OracleParameter("p_bei_id", OracleDbType.Varchar2); Params[2].Value = stringProduct;
                Params[3] = new OracleParameter("p_barcode", OracleDbType.Varchar2); Params[3].Value = stringBarcode;
                Params[4] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2); Params[4].Value = stringWarehouse; 
                // The five result arguments are InputOutput and seeded with the defaults above.
                // The procedure overwrites them with the product id, name, barcode, quantity and
                // sales price.
                Params[5] = new OracleParameter("p_product_id", OracleDbType.Varchar2, 100); Params[5].Direction = ParameterDirection.InputOutput; Params[5].Value = stringProductID;
                Params[6] = new OracleParameter("p_product_name", OracleDbType.Varchar2, 4000); Params[6].Direction = ParameterDirection.InputOutput; Params[6].Value = stringProductName;
                Params[7] = new OracleParameter("p_inv_attr_3", OracleDbType.Varchar2, 4000); Params[7].Direction = ParameterDirection.InputOutput; Params[7].Value = stringBarcode1;
                Params[8] = new OracleParameter("p_qty", OracleDbType.Double, 4000); Params[8].Direction = ParameterDirection.InputOutput; Params[8].Value = doubleQty;
                Params[9] = new OracleParameter("p_sales_price", OracleDbType.Double, 4000); Params[9].Direction = ParameterDirection.InputOutput; Params[9].Value = doubleSalesPrice;
                Params[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000); Params[10].Direction = ParameterDirection.InputOutput; Params[10].Value = stringErrorMsg;

                Params[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                Params[0].Direction = ParameterDirection.ReturnValue;
    
                string stringReurnValue;
                // The call goes through SaveData even though it only reads. SaveData is what
                // executes the procedure and returns the returnValue slot.
                stringReurnValue = objODBManager.SaveData(Params, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return null;

                if (stringStatus == "SUCCESS")
                {
                    // Each output is copied only when it is neither a .NET null nor the driver's
                    // "null" text. Otherwise the default set at the top is kept.
                    if (Params[5].Value != null && Params[5].Value.ToString() != "null")
                        stringProductID = Convert.ToString(Params[5].Value);
                    if (Params[6].Value != null && Params[6].Value.ToString() != "null")
                        stringProductName = Convert.ToString(Params[6].Value);
                    if (Params[7].Value != null && Params[7].Value.ToString() != "null")
                        stringBarcode1 = Convert.ToString(Params[7].Value);
                    // double.TryParse writes 0 when the text cannot be parsed, so an unreadable
                    // quantity or price ends up as 0 rather than throwing.
                    if (Params[8].Value != null && Params[8].Value.ToString() != "null")
                        double.TryParse(Params[8].Value.ToString(), out doubleQty);
                    if (Params[9].Value != null && Params[9].Value.ToString() != "null")
                        double.TryParse(Params[9].Value.ToString(), out doubleSalesPrice);
                   
                }
                // The result is the procedure's function value. The product details travel only in
                // the out arguments.
                Params = null;
                return stringReurnValue;
            }
            catch (Exception exp)
            {
                // Exceptions are logged through objCommonFunction.Exception and turned into a null
                // return. The finally block still releases the connection.
                objCommonFunction.Exception(stringInfo, exp, out stringStatus, out stringOutputResult);
                exp = null; return null;
            }
            finally { objODBManager.DisposeConnection(stringInfo); }
        } 
        #endregion

        //This function is used to confirm stock request
        #region Confirm_stock_req
        public string PKM0509A1_ConfirmStockReqMobileR1V1(string stringOrderID,string stringOrderItemID, string stringWarehouse,DateTime objDateTimeConfirmDate, string stringRemarks,string[] stringInfo, out string stringProcessStatus, out string stringStatus, out string[] stringOutputResult)
        {
            // Calls PKM0509A1.confirm_stk_request for one order item. The procedure's own status
            // text comes back in stringProcessStatus.
            stringOutputResult = new string[3];
            // Starts empty, so a failed call never hands back a stale or unassigned process
            // status.
            stringProcessStatus = string.Empty;
            try
            {
                objODBManager._stringCommand = "PKM0509A1.confirm_stk_request";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] Params = new OracleParameter[12];

                // There are 12 slots: index 0 is the function return value and 1–11 hold the
                // procedure arguments.
                Params[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2); Params[1].Direction = ParameterDirection.Input; Params[1].Value = stringInfo[1];
                Params[2] = new OracleParameter("p_ord_id", OracleDbType.Varchar2); Params[2].Value = stringOrderID;
                Params[3] = new OracleParameter("p_ordi_id", OracleDbType.Varchar2); Params[3].Value = stringOrderItemID;
                Params[4] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2); Params[4].Value = stringWarehouse;

                // The modified audit arguments here use a g_ prefix rather than p_. They are
                // filled from stringInfo[3] and stringInfo[2], the same way as in the insert.
                Params[5] = new OracleParameter("g_modified_at", OracleDbType.Varchar2); Params[5].Value = stringInfo[3];
                Params[6] = new OracleParameter("g_modified_by", OracleDbType.Varchar2); Params[6].Value = stringInfo[2];
                Params[7] = new OracleParameter("g_modified_on", OracleDbType.Date);
                // The modified-on time is the current clock. If it cannot be converted, the method
                // returns null before the procedure runs.
                Params[7].Value = objCommonFunction.ConvertToOracleDate(System.DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                // The confirm date is bound directly as a DateTime, unlike the clock-based dates,
                // which go through ConvertToOracleDate.
                Params[8] = new OracleParameter("p_confirm_Date", OracleDbType.Date); Params[8].Value = objDateTimeConfirmDate;
                Params[9] = new OracleParameter("p_remarks", OracleDbType.Varchar2); Params[9].Value = stringRemarks;
                // p_status is an InputOutput buffer of 950 characters that receives the
                // procedure's confirmation status.
                Params[10] = new OracleParameter("p_status", OracleDbType.Varchar2, 950); Params[10].Direction = ParameterDirection.InputOutput;
                Params[10].Value = stringProcessStatus;
                Params[11] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000); Params[11].Direction = ParameterDirection.InputOutput; Params[11].Value = stringErrorMsg;

                Params[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                Params[0].Direction = ParameterDirection.ReturnValue;

                string stringReurnValue;
                // SaveData's result is kept in stringReurnValue but not returned by this method.
                stringReurnValue = objODBManager.SaveData(Params, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return null;
                // The process status is copied only when the driver returns a real value, not null
                // or the "null" text.
                if (stringStatus == "SUCCESS" && Params[10].Value != null && Params[10].Value.ToString() != "null")
                    stringProcessStatus = Params[10].Value.ToString();
                Params = null;
                // Returns stringStatus, which is "SUCCESS" at this point. Callers read the
                // procedure's own outcome from stringProcessStatus.
                return stringStatus;
            }
            catch (Exception exp)
            {
                objCommonFunction.Exception(stringInfo, exp, out stringStatus, out stringOutputResult);
                exp = null; return null;
            }
            finally { objODBManager.DisposeConnection(stringInfo); }

        } 
        #endregion

        //This function is used to update stock request details
        #region Update_stock_req_details
        public string PKM0509A1_UpdateStockReqDetailsMobileR1V1(string stringOrderID, string stringOrderItemID, string stringWarehouse, DateTime objDateTimeConfirmDate, string stringRemarks, string stringDelmark, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Calls PKM0509A1.update_stk_request_details to change the date, remarks and delete
            // mark of one order item. On success it returns stringStatus, and on failure it
            // returns null.
            stringOutputResult = new string[3];
            try
            {
                objODBManager._stringCommand = "PKM0509A1.update_stk_request_details";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // This array has no return-value slot. p_be_id starts at index 0 and the eight
                // slots map one to one onto the procedure's arguments.
                OracleParameter[] Params = new OracleParameter[8];

                Params[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2); Params[0].Direction = ParameterDirection.Input; Params[0].Value = stringInfo[1];
                Params[1] = new OracleParameter("p_ord_id", OracleDbType.Varchar2); Params[1].Value = stringOrderID;
                Params[2] = new OracleParameter("p_ordi_id", OracleDbType.Varchar2); Params[2].Value = stringOrderItemID;
                Params[3] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2); Params[3].Value = stringWarehouse;
                // objDateTimeConfirmDate is bound here as the request date (p_req_Date), not as a
                // confirmation date.
                Params[4] = new OracleParameter("p_req_Date", OracleDbType.Date); Params[4].Value = objDateTimeConfirmDate;
                Params[5] = new OracleParameter("p_remarks", OracleDbType.Varchar2); Params[5].Value = stringRemarks;
                // The caller passes the delete mark, so the same call can also flag the item as
                // removed.
                Params[6] = new OracleParameter("p_delmark", OracleDbType.Varchar2); Params[6].Value = stringDelmark;
                Params[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000); Params[7].Direction = ParameterDirection.InputOutput; Params[7].Value = stringErrorMsg;


                string stringReurnValue;
                // SaveData still executes the procedure, but with no return-value slot its string
                // result is not used.
                stringReurnValue = objODBManager.SaveData(Params, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return null;
                Params = null;
                // Success is reported by returning stringStatus itself.
                return stringStatus;
            }
            catch (Exception exp)
            {
                objCommonFunction.Exception(stringInfo, exp, out stringStatus, out stringOutputResult);
                exp = null; return null;
            }
            finally { objODBManager.DisposeConnection(stringInfo); }
        } 
        #endregion



        #region Get stock Req list Mobile

        /// <summary>
        /// Returns one page of stock requests for a warehouse from PBL0133A1.stock_request_list,
        /// filtered by stringExpression. The total number of matching rows comes back in intTotal.
        /// A DataSet is returned even on failure, so callers must check stringStatus.
        /// </summary>
        public DataSet PBL0133A1_GetStockReqListMobileR1V1(string stringWarehouse, string stringExpression, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            // Created up front so every path, including both catch blocks, returns a non-null
            // DataSet.
            DataSet dstDataset = new DataSet();
            stringOutputResult = new string[3];
            // Declared outside the try so the finally block can clear it.
            OracleParameter[] Params = new OracleParameter[8];
            intTotal = 0;
            try
            {
                objODBManager._stringCommand = "PBL0133A1.stock_request_list";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                Params[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2); Params[0].Value = stringInfo[1]; ;
                Params[1] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2); Params[1].Value = stringWarehouse; 
                // The from and to record numbers select the page. For example, 21 and 40 ask for
                // the second page of 20 rows.
                Params[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32); Params[2].Value = intRecordFrom;
                Params[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32); Params[3].Value = intRecordTo;
                // stringExpression is passed through unchanged as p_condition.
                Params[4] = new OracleParameter("p_condition", OracleDbType.Varchar2); Params[4].Value = stringExpression;
                // p_count is output-only. It receives the full match count, independent of the
                // page bounds.
                Params[5] = new OracleParameter("p_count", OracleDbType.Int32); Params[5].Direction = ParameterDirection.Output; Params[5].Value = intTotal;
                // The ref cursor is what GetDataAdapter reads into the returned DataSet.
                Params[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500); Params[6].Direction = ParameterDirection.Output;
                Params[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000); Params[7].Direction = ParameterDirection.InputOutput;
                Params[7].Value = stringErrorMsg;

                dstDataset = objODBManager.GetDataAdapter(Params, stringInfo, out stringStatus, out stringOutputResult);

                // On failure, whatever GetDataAdapter returned is passed back as is, and intTotal
                // stays 0.
                if (stringStatus != "SUCCESS")
                    return dstDataset;

                // int.TryParse leaves intTotal at 0 if the count text cannot be parsed.
                if (stringStatus == "SUCCESS")
                    int.TryParse(Params[5].Value.ToString(), out intTotal);

                return dstDataset;
            }
            catch (NullReferenceException ex)
            {
                // A NullReferenceException is handled the same way as any other exception: it is
                // logged through objCommonFunction.Exception and the current DataSet is returned.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return dstDataset;
            }
            catch (Exception exp)
            {
                objCommonFunction.Exception(stringInfo, exp, out stringStatus, out stringOutputResult);
                exp = null;
                return dstDataset;
            }
            finally
            {
                // Only the local array reference is cleared here. This method's finally block does
                // not call DisposeConnection.
                Params = null;
            }
        } 
        #endregion

        //This function is used validate and get avilable open stock request
        #region validate_open_Stk_request

        public string PKM0509A1_ValidateOpenStockReqMobileR1V1(string stringWarehouse,string stringHQWarehouse, string[] stringInfo, out string stringID, out double doubleCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Calls PKM0509A1.validate_open_Stk_request for a warehouse and its HQ warehouse. It
            // returns the open request's order id in stringID and a count in doubleCount.
            stringOutputResult = new string[3];
            stringID = "";
            doubleCount = 0;
            try
            {
                objODBManager._stringCommand = "PKM0509A1.validate_open_Stk_request";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // This array has no return-value slot. The six slots map one to one onto the
                // procedure's arguments, starting with p_be_id at index 0.
                OracleParameter[] Params = new OracleParameter[6];

                Params[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2); Params[0].Value = stringInfo[1];
                Params[1] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2); Params[1].Value = stringWarehouse;
                // The HQ warehouse is sent alongside the store warehouse, so the check covers
                // requests between the two.
                Params[2] = new OracleParameter("p_hq_bedc_id", OracleDbType.Varchar2); Params[2].Value = stringHQWarehouse;
                // The order id and count are InputOutput, seeded with "" and 0. The procedure
                // overwrites them when it finds an open request.
                Params[3] = new OracleParameter("p_ord_id", OracleDbType.Varchar2, 950); Params[3].Direction = ParameterDirection.InputOutput; Params[3].Value = stringID;
                Params[4] = new OracleParameter("p_count", OracleDbType.Double, 950); Params[4].Direction = ParameterDirection.InputOutput; Params[4].Value = doubleCount;
                Params[5] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000); Params[5].Direction = ParameterDirection.InputOutput; Params[5].Value = stringErrorMsg;

                string stringReurnValue;
                // With no return-value slot bound, the SaveData result is not used for the lookup.
                // Everything useful arrives through the output arguments.
                stringReurnValue = objODBManager.SaveData(Params, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return null; 

                if (stringStatus == "SUCCESS")
                {
                    // The order id is copied only when the driver returns a real value. Otherwise
                    // stringID stays "".
                    if (Params[3].Value != null && Params[3].Value.ToString() != "null")
                        stringID = Convert.ToString(Params[3].Value);
                    // double.TryParse writes 0 if the count text cannot be parsed.
                    if (Params[4].Value != null && Params[4].Value.ToString() != "null")
                        double.TryParse(Params[4].Value.ToString(), out doubleCount);
                }
                Params = null;
                // The result of SaveData is returned. On this path, success shows in stringStatus
                // and the lookup data in the out arguments.
                return stringReurnValue;
            
            }
            catch (Exception exp)
            {
                // The exception is logged through objCommonFunction.Exception and null is
                // returned. The finally block still releases the connection.
                objCommonFunction.Exception(stringInfo, exp, out stringStatus, out stringOutputResult);
                exp = null; return null;
            }
            finally { objODBManager.DisposeConnection(stringInfo); }


        } 
        #endregion
    }
}
