/*
 * Wraps Oracle stored procedures for point-of-sale return validation, batch-code checks, detail,
 * item and barcode lookups, moving an order to picking, print-status updates and automatic
 * allocation. Each method sets the procedure name and command type on the shared objODBManager,
 * fills a fixed-size OracleParameter array and passes it with stringInfo to SaveData for writes
 * and checks, or to GetDataAdapter for cursor queries. stringInfo[1] is always sent as p_be_id,
 * and the audit "by" and "at" values come from stringInfo[2] and stringInfo[3]. A call has
 * succeeded only when stringStatus is exactly "SUCCESS". On any other status, or on an exception,
 * the method returns null and leaves the details in stringStatus and stringOutputResult.
 */
using System;
using System.Data;
using Evtaren.G8.DbManager;
using Oracle.DataAccess.Client;

namespace Evtaren.G8CLS.DataProvider.POS
{
    public partial class clsPOSOrders
    {
        /// <summary>
        /// Runs PKWM0913A0.validate_return_order for one order id, product and quantity. The string
        /// SaveData returns is passed back unchanged as the result.
        /// </summary>
        public string PKWM0913A0_ValidateReturnOrderR1V1(string stringID, string stringProduct, double doubleQty, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // The out array is assigned before the try so definite assignment holds on every path.
            // SaveData or objCommonFunction.Exception then replaces it before the method returns.
            stringOutputResult = new string[3];
            try
            {
                // The command name and type are stored on the shared objODBManager rather than
                // passed to SaveData. They must be set before the call, and any other call on the
                // same instance in between would overwrite them.
                objODBManager._stringCommand = "PKWM0913A0.validate_return_order";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // The array has eight slots. Slot 0 is left empty here and filled last with the
                // return-value parameter, so the array index, not the order the parameters are
                // built in, decides where each one sits.
                OracleParameter[] objParameters = new OracleParameter[8];


                objParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // A stringInfo with fewer than two elements throws here. Because this is inside
                // the try, the exception goes to the catch and the method returns null.
                objParameters[1].Value = stringInfo[1];

                objParameters[2] = new OracleParameter("p_pord_id", OracleDbType.Varchar2);
                objParameters[2].Value = stringID;

                objParameters[3] = new OracleParameter("p_bei_id", OracleDbType.Varchar2);
                objParameters[3].Value = stringProduct;

                objParameters[4] = new OracleParameter("p_qty", OracleDbType.Double);
                objParameters[4].Value = doubleQty;

                // The three error parameters are InputOutput and start from the class fields
                // stringErrorCode, stringErrorMsg and stringErrorDetails. Their sizes of 100, 4000
                // and 4000 set how much text each can carry back.
                objParameters[5] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParameters[5].Direction = ParameterDirection.InputOutput;
                objParameters[5].Value = stringErrorCode;

                objParameters[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameters[6].Direction = ParameterDirection.InputOutput;
                objParameters[6].Value = stringErrorMsg;

                objParameters[7] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParameters[7].Direction = ParameterDirection.InputOutput;
                objParameters[7].Value = stringErrorDetails;

                // The function result comes back through slot 0 as a Varchar2 of at most 255
                // characters.
                objParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameters[0].Direction = ParameterDirection.ReturnValue;

                string stringAckwoledgement = objODBManager.SaveData(objParameters, stringInfo, out stringStatus, out stringOutputResult);
                // The comparison is exact and case-sensitive, so a status such as "Success" also
                // returns null. stringOutputResult still holds whatever SaveData wrote.
                if (stringStatus != "SUCCESS") return null;

                objParameters = null;


                return stringAckwoledgement;
            }
            catch (Exception objException)
            {
                // The helper fills both out values from the exception. The caller therefore gets
                // the same null return as for a failed status and can tell the two cases apart
                // only through stringStatus and stringOutputResult.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {

            }
        }
        /// <summary>
        /// Runs PKWM0913A0.validate_batch_code for one batch code. There is no return-value slot,
        /// so p_be_id sits at index 0 and the three error parameters fill indexes 2 to 4.
        /// </summary>
        public string PKWM0913A0_ValidateBatchCodeR1V1(string stringBatchID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            try
            {
                objODBManager._stringCommand = "PKWM0913A0.validate_batch_code";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] objParameters = new OracleParameter[5];

                objParameters[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParameters[0].Value = stringInfo[1];                

                objParameters[1] = new OracleParameter("p_batch_code", OracleDbType.Varchar2);
                objParameters[1].Value = stringBatchID;

                objParameters[2] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParameters[2].Direction = ParameterDirection.InputOutput;
                objParameters[2].Value = stringErrorCode;

                objParameters[3] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameters[3].Direction = ParameterDirection.InputOutput;
                objParameters[3].Value = stringErrorMsg;

                objParameters[4] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParameters[4].Direction = ParameterDirection.InputOutput;
                objParameters[4].Value = stringErrorDetails;


                // Even without a ReturnValue parameter, the result string is whatever SaveData
                // returns.
                string stringAckwoledgement = objODBManager.SaveData(objParameters, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                objParameters = null;


                return stringAckwoledgement;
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
        /// Reads order detail rows for one id through PKWM0916A0.get_pos_details and returns the
        /// DataSet that GetDataAdapter builds from the call.
        /// </summary>
        public DataSet PKWM0916A0_GetPOSDetailListR1V1(string stringPOSID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();

            stringOutputResult = new string[3];

            // The array is declared outside the try so the finally block can clear it on every
            // path. Its layout is: 0 return value, 1 and 2 inputs, 3 cursor, 4 to 6 error
            // parameters.
            OracleParameter[] objParam = new OracleParameter[7];
            try
            {
                objODBManager._stringCommand = "PKWM0916A0.get_pos_details";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                
                objParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParam[1].Value = stringInfo[1];

                objParam[2] = new OracleParameter("p_po_id", OracleDbType.Varchar2);
                objParam[2].Value = stringPOSID;

                // p_cursor is an output REF CURSOR. It is the one parameter whose rows can end up
                // in the DataSet.
                objParam[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500); 
                objParam[3].Direction = ParameterDirection.Output;

                objParam[4] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100); 
                objParam[4].Direction = ParameterDirection.InputOutput; 
                objParam[4].Value = stringErrorCode;

                objParam[5] = new OracleParameter("p_error_msg", OracleDbType.Varchar2,4000); 
                objParam[5].Direction = ParameterDirection.InputOutput; 
                objParam[5].Value = stringErrorMsg;

                objParam[6] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParam[6].Direction = ParameterDirection.InputOutput; 
                objParam[6].Value = stringErrorDetails;


                objParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 950);
                objParam[0].Direction = ParameterDirection.ReturnValue;


                // The DataSet from GetDataAdapter replaces the one created at the top of the
                // method. If the status is not "SUCCESS", null is returned in its place.
                objDataSet = objODBManager.GetDataAdapter(objParam, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                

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
                objParam = null;
            }
        }

        /// <summary>
        /// Same query pattern as the detail list, but calls PKWM0916A0.get_pos_item_lov, filtered
        /// by id, product and colour.
        /// </summary>
        public DataSet PKWM0916A0_GetPOSItemListR1V1(string stringPOSID,string stringProduct,string stringColorID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();

            stringOutputResult = new string[3];

            // Nine slots: 0 return value, 1 to 4 inputs, 5 cursor, 6 to 8 error parameters.
            OracleParameter[] objParam = new OracleParameter[9];
            try
            {
                objODBManager._stringCommand = "PKWM0916A0.get_pos_item_lov";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                objParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParam[1].Value = stringInfo[1];

                objParam[2] = new OracleParameter("p_po_id", OracleDbType.Varchar2);
                objParam[2].Value = stringPOSID;

                objParam[3] = new OracleParameter("p_bei_id", OracleDbType.Varchar2);
                objParam[3].Value = stringProduct;

                objParam[4] = new OracleParameter("p_color_id", OracleDbType.Varchar2);
                objParam[4].Value = stringColorID;
                


                objParam[5] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objParam[5].Direction = ParameterDirection.Output;

                objParam[6] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParam[6].Direction = ParameterDirection.InputOutput;
                objParam[6].Value = stringErrorCode;

                objParam[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParam[7].Direction = ParameterDirection.InputOutput;
                objParam[7].Value = stringErrorMsg;

                objParam[8] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParam[8].Direction = ParameterDirection.InputOutput;
                objParam[8].Value = stringErrorDetails;


                objParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 950);
                objParam[0].Direction = ParameterDirection.ReturnValue;

                objDataSet = objODBManager.GetDataAdapter(objParam, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;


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
                objParam = null;
            }
        }
        /// <summary>
        /// Calls PKWM0918A0.get_barcode_for_corporate_so with price book, customer, product,
        /// barcode, quantity, warehouse and type, and returns the cursor rows as a DataSet.
        /// </summary>
        public DataSet PKWM0918A0_GetBarcodeforCorporateSOListR1V1(string stringPriceBookID, string stringProduct, string stringCustomer, 
                                                                   string stringBarcode, double doubleQty, string stringWarehouse,               
                                                                   string stringType, string[] stringInfo, out string stringStatus,
                                                                   out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();

            stringOutputResult = new string[3];

            // Thirteen slots: 0 return value, 1 to 8 inputs in the procedure's order, 9 cursor, 10
            // to 12 error parameters. Adding an input means growing the array and shifting the
            // later indexes.
            OracleParameter[] objParam = new OracleParameter[13];
            try
            {
                objODBManager._stringCommand = "PKWM0918A0.get_barcode_for_corporate_so";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                objParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParam[1].Value = stringInfo[1];

                objParam[2] = new OracleParameter("p_price_book_id", OracleDbType.Varchar2);
                objParam[2].Value = stringPriceBookID;

                // The customer goes into slot 3, ahead of the product in slot 4, even though the
                // method signature lists the product first.
                objParam[3] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                objParam[3].Value = stringCustomer;


                objParam[4] = new OracleParameter("p_bei_id", OracleDbType.Varchar2);
                objParam[4].Value = stringProduct;

                objParam[5] = new OracleParameter("p_barcode", OracleDbType.Varchar2);
                objParam[5].Value = stringBarcode;

                // Quantity is bound as OracleDbType.Double, the same as in the return-order check.
                objParam[6] = new OracleParameter("p_qty", OracleDbType.Double);
                objParam[6].Value = doubleQty;

                objParam[7] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2);
                objParam[7].Value = stringWarehouse;


                objParam[8] = new OracleParameter("p_type", OracleDbType.Varchar2);
                objParam[8].Value = stringType;



                objParam[9] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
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


                objParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 950);
                objParam[0].Direction = ParameterDirection.ReturnValue;

                objDataSet = objODBManager.GetDataAdapter(objParam, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;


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
                objParam = null;
            }
        }
        /// <summary>
        /// Sends PKWM0908C0.process_pos_out_order for one id, with audit fields, fixed flag values
        /// and an InputOutput p_batch_no. Unlike the other methods, it releases the connection in
        /// finally.
        /// </summary>
        public string PKWM0908C0_ProcessPosOutOrderToPickingR1V1(string stringPOSID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            try
            {
                objODBManager._stringCommand = "PKWM0908C0.process_pos_out_order";
                // Twenty slots with no return-value parameter. p_be_id is at index 0 and
                // p_batch_no is last at index 19.
                OracleParameter[] objParameters = new OracleParameter[20];
                objParameters[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParameters[0].Value = stringInfo[1];

                objParameters[1] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objParameters[1].Value = stringPOSID;

                objParameters[2] = new OracleParameter("p_confirm_date", OracleDbType.Date);
                // ConvertToOracleDate writes stringStatus and stringOutputResult. The status is
                // checked straight after each of the three calls, because the next call would
                // overwrite a failure. An early return here skips SaveData, but the finally still
                // runs.
                objParameters[2].Value = this.objCommonFunction.ConvertToOracleDate(System.DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objParameters[3] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                // p_gw_status and g_data_source are fixed literals, "UNSEND" and "APPLICATION",
                // not caller input.
                objParameters[3].Value = "UNSEND";

                objParameters[4] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objParameters[4].Value = "APPLICATION";

                objParameters[5] = new OracleParameter("g_created_at", OracleDbType.Varchar2);
                // The "at" audit values come from stringInfo[3] and the "by" values from
                // stringInfo[2]. This method therefore needs at least four elements in stringInfo.
                objParameters[5].Value = stringInfo[3];

                objParameters[6] = new OracleParameter("g_created_by", OracleDbType.Varchar2);
                objParameters[6].Value = stringInfo[2];

                objParameters[7] = new OracleParameter("g_created_on", OracleDbType.Date);
                // Each date reads DateTime.Now on its own, so confirm, created and modified times
                // can differ slightly. ToString() formats them with the current culture, and that
                // text is what ConvertToOracleDate receives.
                objParameters[7].Value = this.objCommonFunction.ConvertToOracleDate(System.DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                
                objParameters[8] = new OracleParameter("g_modified_at", OracleDbType.Varchar2);
                objParameters[8].Value = stringInfo[3];

                objParameters[9] = new OracleParameter("g_modified_by", OracleDbType.Varchar2);
                objParameters[9].Value = stringInfo[2];

                objParameters[10] = new OracleParameter("g_modified_on", OracleDbType.Date);
                objParameters[10].Value = this.objCommonFunction.ConvertToOracleDate(System.DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objParameters[11] = new OracleParameter("p_type", OracleDbType.Varchar2);
                // More fixed values: p_type "BATCH", g_module_name "POS", p_update_id "Y" and,
                // below, p_commit "N".
                objParameters[11].Value = "BATCH";

                objParameters[12] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objParameters[12].Value = "POS";

                objParameters[13] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objParameters[13].Value = "Y";

                objParameters[14] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                // p_rowid is sent with a null value.
                objParameters[14].Value = null;

                objParameters[15] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objParameters[15].Value = "N";

                objParameters[16] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParameters[16].Direction = ParameterDirection.InputOutput;
                objParameters[16].Value = stringErrorCode;

                objParameters[17] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameters[17].Direction = ParameterDirection.InputOutput;
                objParameters[17].Value = stringErrorMsg;

                objParameters[18] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParameters[18].Direction = ParameterDirection.InputOutput;
                objParameters[18].Value = stringErrorDetails;

                // p_batch_no is InputOutput with room for 950 characters and has no value set
                // before the call, so only what the procedure writes into it matters.
                objParameters[19] = new OracleParameter("p_batch_no", OracleDbType.Varchar2, 950);
                objParameters[19].Direction = ParameterDirection.InputOutput;
                
                // Whether the result is the acknowledgement or null, the finally block runs
                // afterwards and calls DisposeConnection with the same stringInfo.
                string stringAckwoledgement = objODBManager.SaveData(objParameters, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;


                return stringAckwoledgement;
            }
            catch (Exception objException)
            {
                this.objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // The connection is released even when a date conversion or SaveData fails.
                objODBManager.DisposeConnection(stringInfo);
            }
        }
        /// <summary>
        /// Calls PBL0133C0.UPDATE_PRINT_STATUS with an id and a print status. Only the error
        /// message is InputOutput here; no error code or details are sent.
        /// </summary>
        public string PBL0133C0_UpdatePrintStatusR1V1(string stringID,string stringPrintStatus, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            try
            {
                objODBManager._stringCommand = "PBL0133C0.UPDATE_PRINT_STATUS";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Four slots with no return-value parameter, so the inputs start at index 0.
                OracleParameter[] objParam = new OracleParameter[4];

                objParam[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParam[0].Value = stringInfo[1];

                objParam[1] = new OracleParameter("p_pos_id", OracleDbType.Varchar2);                
                objParam[1].Value = stringID;

                objParam[2] = new OracleParameter("p_print_status", OracleDbType.Varchar2);
                objParam[2].Value = stringPrintStatus;

                objParam[3] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParam[3].Direction = ParameterDirection.InputOutput;
                objParam[3].Value = stringErrorMsg;


                string stringAckwoledgement = objODBManager.SaveData(objParam, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objParam = null;

                return stringAckwoledgement;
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
        /// Calls PSH0101A0.POS_AUTO_ALLOCATION_BY_SYSTEM for a caller-supplied transaction date,
        /// with modified-by and modified-at values from stringInfo.
        /// </summary>
        public string PSH0101A0_AutoAllocatePOSR1V1(DateTime objDateTimeTransDate, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            try
            {
                objODBManager._stringCommand = "PSH0101A0.POS_AUTO_ALLOCATION_BY_SYSTEM";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] objParameters = new OracleParameter[6];
                objParameters[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParameters[0].Value = stringInfo[1];

                objParameters[1] = new OracleParameter("p_trans_date", OracleDbType.Date);
                // The caller's DateTime is bound as is, with no conversion. Because DateTime is a
                // value type it is never null, and a default value would be sent unchanged.
                objParameters[1].Value = objDateTimeTransDate;

                objParameters[2] = new OracleParameter("g_modified_at", OracleDbType.Varchar2);
                objParameters[2].Value = stringInfo[3];

                objParameters[3] = new OracleParameter("g_modified_by", OracleDbType.Varchar2);
                objParameters[3].Value = stringInfo[2];

                objParameters[4] = new OracleParameter("g_modified_on", OracleDbType.Date);
                // Only g_modified_on goes through ConvertToOracleDate. A failed conversion returns
                // null before SaveData is reached.
                objParameters[4].Value = this.objCommonFunction.ConvertToOracleDate(System.DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;


                objParameters[5] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameters[5].Direction = ParameterDirection.InputOutput;
                objParameters[5].Value = stringErrorMsg;

                // The InputOutput p_error_msg starts from stringErrorMsg. The result string is
                // whatever SaveData returns, since there is no return-value slot.
                string stringAckwoledgement = objODBManager.SaveData(objParameters, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                objParameters = null;


                return stringAckwoledgement;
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

        
    }
}
