/*
 * Wraps six Oracle database calls for sales work: a product price lookup, MRB item generation, MRB
 * status confirmation, a customer due-amount update, fabric request processing and sales order
 * approval. Each method follows the same pattern. It sets the command on the shared objODBManager,
 * fills an OracleParameter array, runs the command, and maps the outputs back through out
 * parameters. The stringInfo array is read by position throughout: index 1 feeds p_be_id, index 2
 * the created/modified-by fields and index 3 the created/modified-at fields. Every helper call
 * reports through stringStatus, and any value other than "SUCCESS" makes the method return early.
 * Because _stringCommand and _objCommandType live on the shared manager, each method sets the
 * command name before running, and all but the price lookup also set the command type.
 */
using System;
using System.Data;
using Oracle.DataAccess.Client;

namespace Evtaren.G8CLS.DataProvider.Sales
{
    public partial class clsOrders
    {
        /// <summary>
        /// Calls PLO0901A4.get_product_sell_price with a product, warehouse, price book, customer,
        /// transaction date and quotation number, and returns the function's return value.
        /// stringDatas carries four outputs in this order: unit price [0], available quantity [1],
        /// p_itec_id [2] and price book price [3].
        /// </summary>
        public string PLO0901A4_OrdersProductSellPriceR2V10(string stringProductID, string stringPriceBookID, string stringWareHouseID, string stringCustomer, DateTime objDateTimeTransDate,
        string stringQtnNo, string[] stringInfo, out string[] stringDatas, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            // stringDatas is allocated before the try, so it is non-null on every return path,
            // including the catch blocks. Its four slots stay null unless the matching output
            // comes back non-NULL.
            stringDatas = new string[4];

            try
            {
                // Only the command name is set here; _objCommandType keeps whatever value the
                // shared manager already holds.
                objODBManager._stringCommand = "PLO0901A4.get_product_sell_price";

                // Fifteen slots: index 0 is the return value, 1 to 7 are inputs, 8 to 11 are price
                // outputs and 12 to 14 are error fields. The return-value parameter is built last
                // but sits at index 0, ahead of the inputs in the array handed to SaveData.
                OracleParameter[] objODBParam = new OracleParameter[15];

                objODBParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objODBParam[1].Value = stringInfo[1];

                objODBParam[2] = new OracleParameter("p_bei_id", OracleDbType.Varchar2);
                objODBParam[2].Value = stringProductID;

                objODBParam[3] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2);
                objODBParam[3].Value = stringWareHouseID;

                objODBParam[4] = new OracleParameter("p_price_book_id", OracleDbType.Varchar2);
                objODBParam[4].Value = stringPriceBookID;

                objODBParam[5] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                objODBParam[5].Value = stringCustomer;

                objODBParam[6] = new OracleParameter("p_to_date", OracleDbType.Date);
                objODBParam[6].Value = objDateTimeTransDate;

                objODBParam[7] = new OracleParameter("p_qtn_id", OracleDbType.Varchar2);
                objODBParam[7].Value = stringQtnNo;

                // Outputs 8 to 11 are copied into stringDatas[0] to stringDatas[3] in that order
                // after a successful call.
                objODBParam[8] = new OracleParameter("p_unit_price", OracleDbType.Decimal, 950);
                objODBParam[8].Direction = ParameterDirection.Output;

                objODBParam[9] = new OracleParameter("p_available_qty", OracleDbType.Decimal, 950);
                objODBParam[9].Direction = ParameterDirection.Output;

                objODBParam[10] = new OracleParameter("p_itec_id", OracleDbType.Varchar2, 950);
                objODBParam[10].Direction = ParameterDirection.Output;

                objODBParam[11] = new OracleParameter("p_price_book_price", OracleDbType.Varchar2, 950);
                objODBParam[11].Direction = ParameterDirection.Output;

                // The three error parameters are InputOutput and are seeded from the class fields
                // stringErrorCode, stringErrorMsg and stringErrorDetails. This method never reads
                // their returned values.
                objODBParam[12] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objODBParam[12].Direction = ParameterDirection.InputOutput;
                objODBParam[12].Value = stringErrorCode;

                objODBParam[13] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objODBParam[13].Direction = ParameterDirection.InputOutput;
                objODBParam[13].Value = stringErrorMsg;

                objODBParam[14] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objODBParam[14].Direction = ParameterDirection.InputOutput;
                objODBParam[14].Value = stringErrorDetails;

                objODBParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objODBParam[0].Direction = ParameterDirection.ReturnValue;

                // SaveData runs the call and sets stringStatus and stringOutputResult. On a
                // non-SUCCESS status the method returns null and every slot of stringDatas is
                // still null.
                string returnValue = objODBManager.SaveData(objODBParam, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                // A null returnValue skips all four copies even on SUCCESS, so the caller gets
                // null and an all-null stringDatas.
                if (returnValue != null && stringStatus == "SUCCESS")
                {
                    // ODP.NET returns a database NULL output as an Oracle type whose ToString() is
                    // the text "null", so this test skips NULLs and leaves the slot null. For
                    // example, a NULL p_available_qty with a price of 12.5 gives stringDatas[0] =
                    // "12.5" and stringDatas[1] = null.
                    if (objODBParam[8].Value.ToString() != "null")
                    {
                        stringDatas[0] = objODBParam[8].Value.ToString();
                    }
                    if (objODBParam[9].Value.ToString() != "null")
                    {
                        stringDatas[1] = objODBParam[9].Value.ToString();
                    }
                    if (objODBParam[10].Value.ToString() != "null")
                    {
                        stringDatas[2] = objODBParam[10].Value.ToString();
                    }
                    if (objODBParam[11].Value.ToString() != "null")
                    {
                        stringDatas[3] = objODBParam[11].Value.ToString();
                    }
                }
                return returnValue;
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
                // The connection is disposed on every exit, including the early return after a
                // failed status.
                objODBManager.DisposeConnection(stringInfo);
            }
        }


        /// <summary>
        /// Runs PKLO0509A0.GEN_MRB_ITEM_DETAILS for a transaction id, pallet and lot number,
        /// stamped with creator and modifier audit values, and returns the function's return value.
        /// </summary>
        public string PKWM0509A0_GenerateMRBItemR1V1(string stringID, string stringPalletID, string stringLotNo, string[] stringInfo, out string stringStatus,
        out string[] stringOutputResult)
        {
            // The command name and type are set before the try block, so they are already written
            // on the shared manager even if building the parameters throws.
            objODBManager._stringCommand = "PKLO0509A0.GEN_MRB_ITEM_DETAILS";
            objODBManager._objCommandType = System.Data.CommandType.StoredProcedure;
            try
            {
                OracleParameter[] objODBParam = new OracleParameter[13];

                objODBParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objODBParam[1].Value = stringInfo[1];

                objODBParam[2] = new OracleParameter("p_trans_id", OracleDbType.Varchar2);
                objODBParam[2].Value = stringID;

                objODBParam[3] = new OracleParameter("p_pallet_id", OracleDbType.Varchar2);
                objODBParam[3].Value = stringPalletID;

                objODBParam[4] = new OracleParameter("p_lot_no", OracleDbType.Varchar2);
                objODBParam[4].Value = stringLotNo;

                // g_data_source is fixed to "APPLICATION"; the at/by audit fields come from
                // stringInfo[3] and stringInfo[2].
                objODBParam[5] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objODBParam[5].Value = "APPLICATION";

                objODBParam[6] = new OracleParameter("g_created_at", OracleDbType.Varchar2);
                objODBParam[6].Value = stringInfo[3];

                objODBParam[7] = new OracleParameter("g_created_by", OracleDbType.Varchar2);
                objODBParam[7].Value = stringInfo[2];

                objODBParam[8] = new OracleParameter("g_created_on", OracleDbType.Date);
                // ConvertToOracleDate turns the current local time, as text, into the value bound
                // to g_created_on and overwrites stringStatus. A failed conversion returns null
                // before the database is called.
                objODBParam[8].Value = objCommonFunction.ConvertToOracleDate(DateTime.Now.ToString(), stringInfo, out stringStatus,
                    out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                objODBParam[9] = new OracleParameter("g_modified_at", OracleDbType.Varchar2);
                objODBParam[9].Value = stringInfo[3];

                objODBParam[10] = new OracleParameter("g_modified_by", OracleDbType.Varchar2);
                objODBParam[10].Value = stringInfo[2];

                objODBParam[11] = new OracleParameter("g_modified_on", OracleDbType.Date);
                // This is a second, separate DateTime.Now read, so g_modified_on can trail
                // g_created_on by the time between the two reads.
                objODBParam[11].Value = objCommonFunction.ConvertToOracleDate(DateTime.Now.ToString(), stringInfo, out stringStatus,
                    out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                // This call binds only an error message parameter; there are no error code or
                // error details parameters.
                objODBParam[12] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objODBParam[12].Direction = ParameterDirection.InputOutput;
                objODBParam[12].Value = stringErrorMsg;

                objODBParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objODBParam[0].Direction = ParameterDirection.ReturnValue;

                string returnValue = objODBManager.SaveData(objODBParam, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                return returnValue;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return false.ToString();
            }
            finally
            {
            }
        }

        /// <summary>
        /// Runs PKLO0509A0.UPDATE_MRB_CONFIRM_STATUS for one transaction id inside an
        /// OracleTransaction begun here. It returns the DataSet produced by GetConfirmDataAdapter,
        /// or null on any failure.
        /// </summary>
        public DataSet PKWM0908A0_UpdateMRBStatusR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();
            stringOutputResult = new string[3];
            try
            {
                // The connection is opened explicitly because the transaction has to be started on
                // it before the call. A failed open returns null before any transaction exists.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                // dbTransaction is the only handle to this transaction; the single Commit below is
                // the only place this method ends it.
                OracleTransaction dbTransaction = objODBManager.objOraclConnection.BeginTransaction();

                objODBManager._stringCommand = "PKLO0509A0.UPDATE_MRB_CONFIRM_STATUS";
                objODBManager._objCommandType = System.Data.CommandType.StoredProcedure;

                OracleParameter[] objODBParam = new OracleParameter[11];

                objODBParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objODBParam[1].Value = stringInfo[1];

                objODBParam[2] = new OracleParameter("p_trans_id", OracleDbType.Varchar2);
                objODBParam[2].Value = stringID;

                objODBParam[3] = new OracleParameter("g_modified_at", OracleDbType.Varchar2);
                objODBParam[3].Value = stringInfo[3];

                objODBParam[4] = new OracleParameter("g_modified_by", OracleDbType.Varchar2);
                objODBParam[4].Value = stringInfo[2];

                // A failed date conversion returns null after the transaction has begun but before
                // any database work, and the finally block then disposes the connection.
                objODBParam[5] = new OracleParameter("g_modified_on", OracleDbType.Date);
                objODBParam[5].Value = objCommonFunction.ConvertToOracleDate(DateTime.Now.ToString(), stringInfo, out stringStatus,
                    out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                // p_commit is passed "N"; committing is left to dbTransaction.Commit below, which
                // runs only once GetConfirmDataAdapter reports SUCCESS.
                objODBParam[6] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objODBParam[6].Value = "N";

                objODBParam[7] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objODBParam[7].Direction = ParameterDirection.InputOutput;
                objODBParam[7].Value = stringErrorCode;

                objODBParam[8] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objODBParam[8].Direction = ParameterDirection.InputOutput;
                objODBParam[8].Value = stringErrorMsg;

                objODBParam[9] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objODBParam[9].Direction = ParameterDirection.InputOutput;
                objODBParam[9].Value = stringErrorDetails;

                // p_cursor is the only RefCursor bound and is the last parameter, with the return
                // value again at index 0.
                objODBParam[10] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objODBParam[10].Direction = ParameterDirection.Output;

                objODBParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objODBParam[0].Direction = ParameterDirection.ReturnValue;

                // A non-SUCCESS status returns null before Commit is reached.
                objDataSet = objODBManager.GetConfirmDataAdapter(objODBParam, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                // Commit runs only after the DataSet has been filled and the status checked, so a
                // caller that receives a DataSet also has a committed change.
                dbTransaction.Commit();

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
                objODBManager.DisposeConnection(stringInfo);
            }
        }



        /// <summary>
        /// Calls PSH0101A2.update_customer_due_amount for one customer and transaction date, and
        /// returns SaveData's result, or null on failure.
        /// </summary>
        public string PSH0101A2_UpdateCustomerDueAmtR1V1(string stringCustomer, DateTime? objDateTimeTransDate,
        string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            objODBManager._stringCommand = "PSH0101A2.update_customer_due_amount";
            objODBManager._objCommandType = System.Data.CommandType.StoredProcedure;
            try
            {
                // Seven parameters and no return-value entry: index 0 holds p_be_Id. Inputs start
                // at slot 0 here instead of slot 1 as in the other methods.
                OracleParameter[] objODBParam = new OracleParameter[7];

                objODBParam[0] = new OracleParameter("p_be_Id", OracleDbType.Varchar2);
                objODBParam[0].Value = stringInfo[1];

                objODBParam[1] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                objODBParam[1].Value = stringCustomer;

                // objDateTimeTransDate is nullable and is bound as given, without conversion.
                objODBParam[2] = new OracleParameter("p_trans_date", OracleDbType.Date);
                objODBParam[2].Value = objDateTimeTransDate;

                objODBParam[3] = new OracleParameter("g_modified_at", OracleDbType.Varchar2);
                objODBParam[3].Value = stringInfo[3];

                objODBParam[4] = new OracleParameter("g_modified_by", OracleDbType.Varchar2);
                objODBParam[4].Value = stringInfo[2];

                objODBParam[5] = new OracleParameter("g_modified_on", OracleDbType.Date);
                // Only one timestamp is generated, for g_modified_on; no created-audit fields are
                // sent.
                objODBParam[5].Value = objCommonFunction.ConvertToOracleDate(DateTime.Now.ToString(), stringInfo, out stringStatus,
                    out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                // The error message is the only InputOutput parameter, and its returned value is
                // not read here.
                objODBParam[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objODBParam[6].Direction = ParameterDirection.InputOutput;
                objODBParam[6].Value = stringErrorMsg;

                // A non-SUCCESS status from SaveData returns null; otherwise SaveData's string is
                // passed straight through to the caller.
                string returnValue = objODBManager.SaveData(objODBParam, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                objODBParam = null;

                return returnValue;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // The connection is disposed on every exit path, including both early returns.
                objODBManager.DisposeConnection(stringInfo);
            }
        }


        /// <summary>
        /// Runs PKLO0903A0.process_request_order_fabric for an id and type inside its own
        /// transaction. It returns the cursor DataSet and fills stringReturnID and stringMessage
        /// from the p_ret_id and p_status outputs.
        /// </summary>
        public DataSet PKLO0903A0_ProcessRequestOrderFabricR1V1(string stringID, string stringType, string[] stringInfo, out string stringReturnID,
            out string stringMessage, out string stringStatus, out string[] stringOutputResult)
        {
            // All three out values are set before the try, so stringReturnID and stringMessage are
            // empty strings, not null, on every failure path.
            stringOutputResult = new string[3];
            stringReturnID = string.Empty;
            stringMessage = string.Empty;
            try
            {
                // As in the MRB status update, the connection is opened here so the transaction
                // can be started on it before the call.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                OracleTransaction dbTransaction = objODBManager.objOraclConnection.BeginTransaction();

                objODBManager._stringCommand = "PKLO0903A0.process_request_order_fabric";
                objODBManager._objCommandType = System.Data.CommandType.StoredProcedure;

                OracleParameter[] objODBParam = new OracleParameter[22];

                objODBParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objODBParam[1].Value = stringInfo[1];

                objODBParam[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objODBParam[2].Value = stringID;

                objODBParam[3] = new OracleParameter("p_type", OracleDbType.Varchar2);
                objODBParam[3].Value = stringType;

                // The fixed inputs are p_gw_status "UNSEND", g_data_source "APPLICATION",
                // g_module_name "SALES", p_update_id "Y", p_rowid null and p_commit "N".
                objODBParam[4] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objODBParam[4].Value = "UNSEND";

                objODBParam[5] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objODBParam[5].Value = "APPLICATION";

                objODBParam[6] = new OracleParameter("g_created_at", OracleDbType.Varchar2);
                objODBParam[6].Value = stringInfo[3];

                objODBParam[7] = new OracleParameter("g_created_by", OracleDbType.Varchar2);
                objODBParam[7].Value = stringInfo[2];

                objODBParam[8] = new OracleParameter("g_created_on", OracleDbType.Date);
                // Each ConvertToOracleDate call resets stringStatus, so the check after each one
                // stops the method before the database call if either timestamp fails.
                objODBParam[8].Value = objCommonFunction.ConvertToOracleDate(DateTime.Now.ToString(), stringInfo, out stringStatus,
                    out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return null;

                objODBParam[9] = new OracleParameter("g_modified_at", OracleDbType.Varchar2);
                objODBParam[9].Value = stringInfo[3];

                objODBParam[10] = new OracleParameter("g_modified_by", OracleDbType.Varchar2);
                objODBParam[10].Value = stringInfo[2];

                objODBParam[11] = new OracleParameter("g_modified_on", OracleDbType.Date);
                objODBParam[11].Value = objCommonFunction.ConvertToOracleDate(DateTime.Now.ToString(), stringInfo, out stringStatus,
                    out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                objODBParam[12] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objODBParam[12].Value = "SALES";

                objODBParam[13] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objODBParam[13].Value = "Y";

                objODBParam[14] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objODBParam[14].Value = null;

                objODBParam[15] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objODBParam[15].Value = "N";

                // Giving an Output parameter a Value only sets its starting value. The real result
                // is read back from objODBParam[16].Value after the call, and likewise from slot
                // 20 for p_status.
                objODBParam[16] = new OracleParameter("p_ret_id", OracleDbType.Varchar2, 950);
                objODBParam[16].Direction = ParameterDirection.Output;
                objODBParam[16].Value = stringReturnID;

                objODBParam[17] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objODBParam[17].Direction = ParameterDirection.InputOutput;
                objODBParam[17].Value = stringErrorCode;

                objODBParam[18] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objODBParam[18].Direction = ParameterDirection.InputOutput;
                objODBParam[18].Value = stringErrorMsg;

                objODBParam[19] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objODBParam[19].Direction = ParameterDirection.InputOutput;
                objODBParam[19].Value = stringErrorDetails;

                objODBParam[20] = new OracleParameter("p_status", OracleDbType.Varchar2, 950);
                objODBParam[20].Direction = ParameterDirection.Output;
                objODBParam[20].Value = stringMessage;

                // p_cursor is the last parameter and the only RefCursor; GetConfirmDataAdapter
                // returns the DataSet.
                objODBParam[21] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objODBParam[21].Direction = ParameterDirection.Output;

                objODBParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objODBParam[0].Direction = ParameterDirection.ReturnValue;

                // On a non-SUCCESS status the method returns null with stringReturnID and
                // stringMessage still empty and without reaching Commit.
                DataSet objDataSet = objODBManager.GetConfirmDataAdapter(objODBParam, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                // Commit runs before the outputs are read, so the returned id and message belong
                // to a committed change.
                dbTransaction.Commit();

                // The outputs are read only when non-null and not the text "null", the form
                // ODP.NET gives a database NULL. For example, a NULL p_ret_id leaves
                // stringReturnID as "" even though the DataSet is returned.
                if (stringStatus == "SUCCESS" && objODBParam[16].Value != null && objODBParam[16].Value.ToString() != "null")
                    stringReturnID = objODBParam[16].Value.ToString();

                if (stringStatus == "SUCCESS" && objODBParam[20].Value != null && objODBParam[20].Value.ToString() != "null")
                    stringMessage = objODBParam[20].Value.ToString();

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
                objODBManager.DisposeConnection(stringInfo);
            }
        }

        /// <summary>
        /// Sets a sales order's approval status, reason and remarks through
        /// PKWM0908A0.so_approve_status_update, with modifier audit values.
        /// </summary>
        public string PKWM0908A0_SOApproveStatusUpdateR1V1(string stringOrdID, string stringApprovalStatus, string stringApprovalReason, 
            string stringApprovalRemarks, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            try
            {
                // Both the command name and type are set inside the try block, so any exception
                // while preparing the call goes through the catch path.
                objODBManager._stringCommand = "PKWM0908A0.so_approve_status_update";
                objODBManager._objCommandType = System.Data.CommandType.StoredProcedure;

                OracleParameter[] objODBParam = new OracleParameter[13];

                objODBParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objODBParam[1].Value = stringInfo[1];

                objODBParam[2] = new OracleParameter("p_ord_id", OracleDbType.Varchar2);
                objODBParam[2].Value = stringOrdID;

                objODBParam[3] = new OracleParameter("p_approval_status", OracleDbType.Varchar2);
                objODBParam[3].Value = stringApprovalStatus;

                objODBParam[4] = new OracleParameter("p_approval_rason", OracleDbType.Varchar2);
                objODBParam[4].Value = stringApprovalReason;

                objODBParam[5] = new OracleParameter("p_approval_remarks", OracleDbType.Varchar2);
                objODBParam[5].Value = stringApprovalRemarks;

                objODBParam[6] = new OracleParameter("g_modified_at", OracleDbType.Varchar2);
                objODBParam[6].Value = stringInfo[3];

                objODBParam[7] = new OracleParameter("g_modified_by", OracleDbType.Varchar2);
                objODBParam[7].Value = stringInfo[2];

                objODBParam[8] = new OracleParameter("g_modified_on", OracleDbType.Date);
                // A failed conversion of the current time returns null before the database is
                // called.
                objODBParam[8].Value = objCommonFunction.ConvertToOracleDate(DateTime.Now.ToString(), stringInfo, out stringStatus,
                    out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return null;

                // p_commit is passed "N", and this method begins no transaction and calls no
                // Commit of its own.
                objODBParam[9] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objODBParam[9].Value = "N";

                objODBParam[10] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objODBParam[10].Direction = ParameterDirection.InputOutput;
                objODBParam[10].Value = stringErrorCode;

                objODBParam[11] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objODBParam[11].Direction = ParameterDirection.InputOutput;
                objODBParam[11].Value = stringErrorMsg;

                objODBParam[12] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objODBParam[12].Direction = ParameterDirection.InputOutput;
                objODBParam[12].Value = stringErrorDetails;

                objODBParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objODBParam[0].Direction = ParameterDirection.ReturnValue;

                // SaveData's return string is not passed on; only its status is used.
                string returnValue = objODBManager.SaveData(objODBParam, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                objODBParam = null;

                // At this point stringStatus is "SUCCESS", so callers receive either "SUCCESS" or
                // null, never the function's return value.
                return stringStatus;
            }
            catch (Exception objException)
            {
                // Any exception is reported through objCommonFunction.Exception, which sets
                // stringStatus and stringOutputResult, and the method returns null.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);
            }
        }

    }
}
