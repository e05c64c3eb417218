/*
 * Binds application data to Oracle stored procedures in the sales order area and runs them. The
 * calls cover inserting order items for a given quotation and order, processing an out-order
 * (singly, by summary with a confirm date, or with a returned cursor), reading an order's picking
 * status, and reading a product's sell price and available quantity. Each method first writes the
 * procedure name to _stringCommand on the shared objODBManager, then fills an OracleParameter
 * array and runs it through SaveData or GetDataAdapter. Outcomes come back through the
 * stringStatus/stringOutputResult out pair, which every helper call overwrites in turn, so callers
 * must check stringStatus and not just the returned value. stringInfo is read by position: [1]
 * feeds p_be_id, [2] the created_by/modified_by fields and [3] the created_at/modified_at fields.
 */
using System;
using System.Data;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;

namespace Evtaren.G8CLS.DataProvider.Sales
{
    public partial class clsOrders
    {
        /// <summary>
        /// Runs PKLO0126A1.insert_order_items with the first five entries of stringInputs bound in
        /// order to p_qtn_be_id, p_qtn_id, p_ord_id, p_becus_id and p_btn_level. It returns
        /// SaveData's string on success and null on any failure. If stringInputs has fewer than
        /// five elements, the IndexOutOfRangeException lands in the general catch and the method
        /// returns null with the status set by objCommonFunction.Exception.
        /// </summary>
        public string PKLO0126A1_OrdersCopyContractR1V1(string[] stringInputs, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            string stringReturn;
            try
            {
                // The command name goes on the shared manager object, so it must be set before
                // SaveData, which executes whatever name is set at that moment.
                objODBManager._stringCommand = "PKLO0126A1.insert_order_items";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // The array has exactly 18 slots and every index 0 to 17 is filled below; an
                // unfilled slot would be passed to SaveData as null.
                OracleParameter[] objParam = new OracleParameter[18];
                objParam[0] = new OracleParameter("p_qtn_be_id", OracleDbType.Varchar2); objParam[0].Value = stringInputs[0];
                objParam[1] = new OracleParameter("p_qtn_id", OracleDbType.Varchar2); objParam[1].Value = stringInputs[1];
                objParam[2] = new OracleParameter("p_ord_id", OracleDbType.Varchar2); objParam[2].Value = stringInputs[2];
                objParam[3] = new OracleParameter("p_becus_id", OracleDbType.Varchar2); objParam[3].Value = stringInputs[3];
                objParam[4] = new OracleParameter("p_btn_level", OracleDbType.Varchar2); objParam[4].Value = stringInputs[4];
                // Gateway status, data source and module name are fixed literals, not taken from
                // the inputs.
                objParam[5] = new OracleParameter("p_gw_status", OracleDbType.Varchar2); objParam[5].Value = "UNSEND";
                objParam[6] = new OracleParameter("g_data_source", OracleDbType.Varchar2); objParam[6].Value = "APPLICATION";
                objParam[7] = new OracleParameter("g_created_at", OracleDbType.Varchar2); objParam[7].Value = stringInfo[3];
                objParam[8] = new OracleParameter("g_created_by", OracleDbType.Varchar2); objParam[8].Value = stringInfo[2];
                // The creation timestamp comes from the local clock formatted with the current
                // culture by DateTime.Now.ToString(), then converted by ConvertToOracleDate, which
                // also overwrites stringStatus and stringOutputResult.
                objParam[9] = new OracleParameter("g_created_on", OracleDbType.Date); objParam[9].Value = objCommonFunction.ConvertToOracleDate(DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);

                // Stops before any database call when date conversion fails, leaving the
                // conversion's status and messages in the out parameters for the caller.
                if (stringStatus != "SUCCESS") return null;

                objParam[10] = new OracleParameter("g_modified_at", OracleDbType.Varchar2); objParam[10].Value = stringInfo[3];
                objParam[11] = new OracleParameter("g_modified_by", OracleDbType.Varchar2); objParam[11].Value = stringInfo[2];
                // The clock is read a second time here, so created_on and modified_on can differ
                // by one second if a second boundary passes between the two reads.
                objParam[12] = new OracleParameter("g_modified_on", OracleDbType.Date); objParam[12].Value = objCommonFunction.ConvertToOracleDate(DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                
                if (stringStatus != "SUCCESS") return null;

                objParam[13] = new OracleParameter("g_module_name", OracleDbType.Varchar2); objParam[13].Value = "SALES";
                // The literal "N" is what is passed as p_commit.
                objParam[14] = new OracleParameter("p_commit", OracleDbType.Varchar2); objParam[14].Value = "N"; 
                // The three error parameters are InputOutput and are seeded from the class fields
                // stringErrorCode, stringErrorMsg and stringErrorDetails. The sizes 100 and 4000
                // set the longest string the procedure can write back into each one.
                objParam[15] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100); objParam[15].Direction = ParameterDirection.InputOutput; objParam[15].Value = stringErrorCode;
                objParam[16] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000); objParam[16].Direction = ParameterDirection.InputOutput; objParam[16].Value = stringErrorMsg;
                objParam[17] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000); objParam[17].Direction = ParameterDirection.InputOutput; objParam[17].Value = stringErrorDetails;

                // SaveData sets stringStatus; on any value other than "SUCCESS" the method returns
                // null and leaves SaveData's messages in stringOutputResult.
                stringReturn = objODBManager.SaveData(objParam, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                
                return stringReturn;
            }
            catch (NullReferenceException objException)
            {
                // NullReferenceException and every other exception go through the same handler,
                // which fills stringStatus and stringOutputResult; the caller always gets null
                // from either catch.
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

        /// <summary>
        /// Runs PKLO0504B3.process_out_order for the record stringID within the p_be_id taken from
        /// stringInfo[1]. It returns SaveData's string on success and null on failure. The
        /// connection is disposed in finally whatever the outcome.
        /// </summary>
        public string PKLO0504B3_OrdersProcessOutOrderR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // This array is replaced by the out argument of the first ConvertToOracleDate call or
            // of the exception handler, whichever runs first.
            stringOutputResult = new string[3];
            try
            {
                objODBManager._stringCommand = "PKLO0504B3.process_out_order";
                OracleParameter[] objParam = new OracleParameter[18];
                objParam[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2); objParam[0].Value = stringInfo[1];
                objParam[1] = new OracleParameter("p_id", OracleDbType.Varchar2); objParam[1].Value = stringID;
                // p_pil_id and p_rowid are bound as null, and p_update_id is "Y"; only p_id
                // identifies the record here.
                objParam[2] = new OracleParameter("p_pil_id", OracleDbType.Varchar2); objParam[2].Value = null;
                objParam[3] = new OracleParameter("p_gw_status", OracleDbType.Varchar2); objParam[3].Value = "UNSEND";
                objParam[4] = new OracleParameter("g_data_source", OracleDbType.Varchar2); objParam[4].Value = "APPLICATION";
                objParam[5] = new OracleParameter("g_created_at", OracleDbType.Varchar2); objParam[5].Value = stringInfo[3];
                objParam[6] = new OracleParameter("g_created_by", OracleDbType.Varchar2); objParam[6].Value = stringInfo[2];
                // The timestamp is built from DateTime.Now; a failed conversion returns null
                // before SaveData is reached.
                objParam[7] = new OracleParameter("g_created_on", OracleDbType.Date); objParam[7].Value = objCommonFunction.ConvertToOracleDate(DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS") return null;

                objParam[8] = new OracleParameter("g_modified_at", OracleDbType.Varchar2); objParam[8].Value = stringInfo[3];
                objParam[9] = new OracleParameter("g_modified_by", OracleDbType.Varchar2); objParam[9].Value = stringInfo[2];
                objParam[10] = new OracleParameter("g_modified_on", OracleDbType.Date); objParam[10].Value = objCommonFunction.ConvertToOracleDate(DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS") return null;

                objParam[11] = new OracleParameter("g_module_name", OracleDbType.Varchar2); objParam[11].Value = "SALES";
                objParam[12] = new OracleParameter("p_update_id", OracleDbType.Varchar2); objParam[12].Value = "Y";
                objParam[13] = new OracleParameter("p_rowid", OracleDbType.Varchar2); objParam[13].Value = null;
                objParam[14] = new OracleParameter("p_commit", OracleDbType.Varchar2); objParam[14].Value = "N";                
                objParam[15] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100); objParam[15].Direction = ParameterDirection.InputOutput; objParam[15].Value = stringErrorCode;
                objParam[16] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000); objParam[16].Direction = ParameterDirection.InputOutput; objParam[16].Value = stringErrorMsg;
                objParam[17] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000); objParam[17].Direction = ParameterDirection.InputOutput; objParam[17].Value = stringErrorDetails;

                // The return value is declared in the try block, so every exit from a catch yields
                // null rather than a partial result.
                string stringReturn = objODBManager.SaveData(objParam, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                
                return stringReturn;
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
                // Runs after each return and each catch, so the connection is released even when
                // the method returns early after a failed date conversion.
                objODBManager.DisposeConnection(stringInfo);
            }
        }

        /// <summary>
        /// Runs PKWM0908A0.process_summary_out_order for stringID with a confirm date parsed from
        /// stringDate. The remaining parameters follow the same order as the single out-order call.
        /// It returns SaveData's string or null, and disposes the connection in finally.
        /// </summary>
        public string PKWM0908A0_SelectedOrdersProcessOutOrderR1V1(string stringID, string stringDate, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            try
            {
                objODBManager._stringCommand = "PKWM0908A0.process_summary_out_order";
                OracleParameter[] objParam = new OracleParameter[18];
                objParam[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2); objParam[0].Value = stringInfo[1];
                objParam[1] = new OracleParameter("p_id", OracleDbType.Varchar2); objParam[1].Value = stringID;
                // stringDate goes through ConvertToOracleDateWithoutTime, so only its date part is
                // bound. An unparseable value fails here, before either audit timestamp is built.
                objParam[2] = new OracleParameter("p_confirm_date", OracleDbType.Date); objParam[2].Value = objCommonFunction.ConvertToOracleDateWithoutTime(stringDate, stringInfo, out stringStatus, out stringOutputResult);

                // Each of the three conversions overwrites stringStatus, so each is checked
                // immediately; a later success would otherwise hide an earlier failure.
                if (stringStatus != "SUCCESS") return null;

                objParam[3] = new OracleParameter("p_gw_status", OracleDbType.Varchar2); objParam[3].Value = "UNSEND";
                objParam[4] = new OracleParameter("g_data_source", OracleDbType.Varchar2); objParam[4].Value = "APPLICATION";
                objParam[5] = new OracleParameter("g_created_at", OracleDbType.Varchar2); objParam[5].Value = stringInfo[3];
                objParam[6] = new OracleParameter("g_created_by", OracleDbType.Varchar2); objParam[6].Value = stringInfo[2];
                objParam[7] = new OracleParameter("g_created_on", OracleDbType.Date); objParam[7].Value = objCommonFunction.ConvertToOracleDate(DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS") return null;

                objParam[8] = new OracleParameter("g_modified_at", OracleDbType.Varchar2); objParam[8].Value = stringInfo[3];
                objParam[9] = new OracleParameter("g_modified_by", OracleDbType.Varchar2); objParam[9].Value = stringInfo[2];
                objParam[10] = new OracleParameter("g_modified_on", OracleDbType.Date); objParam[10].Value = objCommonFunction.ConvertToOracleDate(DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS") return null;

                objParam[11] = new OracleParameter("g_module_name", OracleDbType.Varchar2); objParam[11].Value = "SALES";
                objParam[12] = new OracleParameter("p_update_id", OracleDbType.Varchar2); objParam[12].Value = "Y";
                objParam[13] = new OracleParameter("p_rowid", OracleDbType.Varchar2); objParam[13].Value = null;
                objParam[14] = new OracleParameter("p_commit", OracleDbType.Varchar2); objParam[14].Value = "N";                
                objParam[15] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100); objParam[15].Direction = ParameterDirection.InputOutput; objParam[15].Value = stringErrorCode;
                objParam[16] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000); objParam[16].Direction = ParameterDirection.InputOutput; objParam[16].Value = stringErrorMsg;
                objParam[17] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000); objParam[17].Direction = ParameterDirection.InputOutput; objParam[17].Value = stringErrorDetails;

                string stringReturn = objODBManager.SaveData(objParam, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                
                return stringReturn;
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
        /// Runs PKLO0504B4.process_out_order through GetDataAdapter and returns the rows of
        /// p_cursor as a DataSet. Unlike the SaveData-based methods, it does not return null when
        /// GetDataAdapter reports a non-success status. The DataSet is returned as it stands, so
        /// callers must check stringStatus.
        /// </summary>
        public DataSet PKLO0504B4_OrdersProcessOutOrderR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet datasetReturn = new DataSet();
            stringOutputResult = new string[3];
            try
            {
                objODBManager._stringCommand = "PKLO0504B4.process_out_order";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // There are 19 slots instead of 18 because index 18 carries the ref cursor that
                // GetDataAdapter reads into the DataSet.
                OracleParameter[] objParam = new OracleParameter[19];
                objParam[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2); objParam[0].Value = stringInfo[1];
                objParam[1] = new OracleParameter("p_id", OracleDbType.Varchar2); objParam[1].Value = stringID;
                // p_aloc_id is bound as null; the record is chosen by p_be_id and p_id.
                objParam[2] = new OracleParameter("p_aloc_id", OracleDbType.Varchar2); objParam[2].Value = null;
                objParam[3] = new OracleParameter("p_gw_status", OracleDbType.Varchar2); objParam[3].Value = "UNSEND";
                objParam[4] = new OracleParameter("g_data_source", OracleDbType.Varchar2); objParam[4].Value = "APPLICATION";
                objParam[5] = new OracleParameter("g_created_at", OracleDbType.Varchar2); objParam[5].Value = stringInfo[3];
                objParam[6] = new OracleParameter("g_created_by", OracleDbType.Varchar2); objParam[6].Value = stringInfo[2];
                objParam[7] = new OracleParameter("g_created_on", OracleDbType.Date); objParam[7].Value = objCommonFunction.ConvertToOracleDate(DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS") return null;

                objParam[8] = new OracleParameter("g_modified_at", OracleDbType.Varchar2); objParam[8].Value = stringInfo[3];
                objParam[9] = new OracleParameter("g_modified_by", OracleDbType.Varchar2); objParam[9].Value = stringInfo[2];
                objParam[10] = new OracleParameter("g_modified_on", OracleDbType.Date); objParam[10].Value = objCommonFunction.ConvertToOracleDate(DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS") return null;

                objParam[11] = new OracleParameter("g_module_name", OracleDbType.Varchar2); objParam[11].Value = "SALES";
                objParam[12] = new OracleParameter("p_update_id", OracleDbType.Varchar2); objParam[12].Value = "Y";
                objParam[13] = new OracleParameter("p_rowid", OracleDbType.Varchar2); objParam[13].Value = null;
                objParam[14] = new OracleParameter("p_commit", OracleDbType.Varchar2); objParam[14].Value = "N";
                objParam[15] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100); objParam[15].Direction = ParameterDirection.InputOutput; objParam[15].Value = stringErrorCode;
                objParam[16] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000); objParam[16].Direction = ParameterDirection.InputOutput; objParam[16].Value = stringErrorMsg;
                objParam[17] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000); objParam[17].Direction = ParameterDirection.InputOutput; objParam[17].Value = stringErrorDetails; 
                // The RefCursor parameter is InputOutput with no value assigned. Its rows are what
                // GetDataAdapter loads into the DataSet.
                objParam[18] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950); objParam[18].Direction = ParameterDirection.InputOutput; 

                // This call sets stringStatus and stringOutputResult. The check below can then
                // override them from the procedure's own error parameters.
                datasetReturn = objODBManager.GetDataAdapter(objParam, stringInfo, out stringStatus, out stringOutputResult);
                // The test reads p_error_msg, objParam[16], not p_error_code. When the message
                // equals "ERROR", the status becomes "FAILED", and the code, message and details
                // replace stringOutputResult[0] to [2] in that order.
                if (objParam[16].Value.ToString() == "ERROR")
                {
                    stringStatus = "FAILED";

                    stringOutputResult[0] = objParam[15].Value.ToString();
                    stringOutputResult[1] = objParam[16].Value.ToString();
                    stringOutputResult[2] = objParam[17].Value.ToString();
                }                

                // The DataSet is returned even after the "ERROR" branch, so callers must test
                // stringStatus before using the rows.
                return datasetReturn;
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
                // Clearing the local variable in finally does not affect the caller, because the
                // return value was already evaluated when the return statement ran.
                datasetReturn = null;
                objODBManager.DisposeConnection(stringInfo);
            }
        }

        /// <summary>
        /// Calls the database function PKLO0135A0.get_ord_picking_status for stringID and returns
        /// the function's result as a string, up to 255 characters. SaveData's own return value is
        /// not what the caller receives.
        /// </summary>
        public string PKLO0135A0_GetOrderPickingStatusR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            string stringReturn;
            stringOutputResult = new string[3];
            try
            {
                objODBManager._stringCommand = "PKLO0135A0.get_ord_picking_status";
                // The array is filled out of creation order. Slot 0, created last, is the
                // return-value parameter, so the function result sits first in the array and the
                // inputs follow in slots 1 and 2.
                OracleParameter[] objParam = new OracleParameter[3];
                objODBManager._objCommandType = CommandType.StoredProcedure;
                objParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2); objParam[1].Value = stringInfo[1];
                objParam[2] = new OracleParameter("p_id", OracleDbType.Varchar2); objParam[2].Value = stringID;
                objParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255); objParam[0].Direction = ParameterDirection.ReturnValue;
                
                // SaveData runs the call; its string is kept only in stringReturn, and a
                // non-success status returns null before objParam[0] is read.
                stringReturn = objODBManager.SaveData(objParam, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                // After a successful call the result is read from the ReturnValue parameter in
                // slot 0.
                return objParam[0].Value.ToString(); 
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
        /// Calls PLO0901A4.get_product_sell_price for one product, warehouse and price book. It
        /// writes the unit price to stringDatas[0] and the available quantity to stringDatas[1],
        /// both converted to strings, and returns SaveData's string. The value of the function's
        /// returnValue parameter is not read.
        /// </summary>
        public string PLO0901A4_OrdersProductSellPriceR1V1(string stringProductID,
                                                            string stringPriceBookID,
                                                            string stringWareHouseID,
                                                            string[] stringInfo, 
                                                            out string[] stringDatas,
                                                            out string stringStatus, 
                                                            out string[] stringOutputResult)
        {
            string stringReturn;
            stringOutputResult = new string[3];
            // stringDatas is allocated with 20 slots before the try block, so it is always
            // assigned. Only slots 0 and 1 are filled, and only on success; on failure all 20 stay
            // null.
            stringDatas = new string[20];
            try
            {
                objODBManager._stringCommand = "PLO0901A4.get_product_sell_price";
                OracleParameter[] objParam = new OracleParameter[10];
                // The product id goes to p_bei_id and the warehouse id to p_bedc_id. The price
                // book id comes after both, so the array order differs from the method's parameter
                // order.
                objParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2); objParam[1].Value = stringInfo[1];
                objParam[2] = new OracleParameter("p_bei_id", OracleDbType.Varchar2); objParam[2].Value = stringProductID;
                objParam[3] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2); objParam[3].Value = stringWareHouseID;
                objParam[4] = new OracleParameter("p_price_book_id", OracleDbType.Varchar2); objParam[4].Value = stringPriceBookID;
                // Price and quantity are pure Output parameters of type Double and carry no input
                // value.
                objParam[5] = new OracleParameter("p_unit_price", OracleDbType.Double); objParam[5].Direction = ParameterDirection.Output;
                objParam[6] = new OracleParameter("p_available_qty", OracleDbType.Double); objParam[6].Direction = ParameterDirection.Output;

                objParam[7] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100); objParam[7].Direction = ParameterDirection.InputOutput; objParam[7].Value = stringErrorCode;
                objParam[8] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000); objParam[8].Direction = ParameterDirection.InputOutput; objParam[8].Value = stringErrorMsg;
                objParam[9] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000); objParam[9].Direction = ParameterDirection.InputOutput; objParam[9].Value = stringErrorDetails;                
                // The function's return-value parameter is created last but occupies slot 0, ahead
                // of the inputs in slots 1 to 4.
                objParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255); objParam[0].Direction = ParameterDirection.ReturnValue;

                // A non-success status returns null before the output parameters are read, which
                // leaves stringDatas all null.
                stringReturn = objODBManager.SaveData(objParam, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                // Output values are turned into strings with ToString, so callers must parse
                // stringDatas[0] and stringDatas[1] back into numbers to use them.
                stringDatas[0] = objParam[5].Value.ToString();
                stringDatas[1] = objParam[6].Value.ToString();

                return stringReturn;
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
                // The connection is disposed after the output parameters have been copied into
                // stringDatas, because copying happens inside the try block before finally runs.
                objODBManager.DisposeConnection(stringInfo);
            }
        }
    }
}
