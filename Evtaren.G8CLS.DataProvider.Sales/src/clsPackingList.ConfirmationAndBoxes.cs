/*
 * Wraps packing-list stored procedures in methods that confirm packed lines, read the highest box
 * number, force-close a packing and move an item detail to a new box. Each method sets the
 * procedure name on the shared objODBManager, builds an OracleParameter array whose names and
 * order match that procedure, runs it through SaveData and accepts the result only when
 * stringStatus is exactly "SUCCESS". Caller context comes from stringInfo: index 1 feeds p_be_id,
 * index 2 the by-user columns and index 3 the data-source and at columns, so it needs at least
 * four entries. Because _stringCommand is held on objODBManager between setting and SaveData,
 * calls on one instance should run one after another. On any failure a method returns null, with
 * stringStatus and stringOutputResult left as the failing step set them.
 */
using System;
using Evtaren.G8.DbManager;
using System.Data;
using Oracle.DataAccess.Client;

namespace Evtaren.G8CLS.DataProvider.Sales
{
    public partial class clsPackingList
    {
        /// <summary>
        /// Confirms one picking item detail into a carton and box and returns the id the procedure
        /// writes to p_ret_id, or null on failure. The command type is not set here, so whatever
        /// value objODBManager already holds is used. The connection is not disposed in this
        /// method's finally block, unlike PLO0901A4_GetMaxBoxNoR1V1 and
        /// PKEN0103A0_ForceClosePackingR1V1.
        /// </summary>
        public string PKWM0913A0_ConfirmPackingListBarcodeR1V1(string stringPickingID,
                                                            string stringPickingItemID,
                                                            string stringPickingItemDetailID,
                                                            string stringCartonNo,
                                                            string stringBoxNo,
                                                            double doublePackedQty,
                                                            DateTime? objDateTimeConfirmDate,
                                                            string[] stringInfo,
                                                            out string stringStatus,
                                                            out string[] stringOutputResult)
        {
            // Assigns the out array at once so it is set even if a later step throws before
            // reassigning it; every later call replaces this array with its own.
            stringOutputResult = new string[3];

            try
            {
                // The procedure name must be set before SaveData, because SaveData runs whatever
                // command objODBManager holds at that moment.
                objODBManager._stringCommand = "PKWM0913A0.confirm_packing_list_barcode";
                // Created and modified stamps are each taken from a separate DateTime.Now read, so
                // they can differ by the time between the two calls. If either conversion does not
                // report "SUCCESS", the method stops before touching the database.
                var objCreatedOn = objCommonFunction.ConvertToOracleDate(System.DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                var objModifiedOn = objCommonFunction.ConvertToOracleDate(System.DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                // Parameters are bound in array order, so this list must match the procedure
                // signature, and the return value is read by position from the last entry.
                // p_gw_status is always sent as "UNSEND". The three error parameters are
                // InputOutput and start from the class fields stringErrorCode, stringErrorMsg and
                // stringErrorDetails.
                OracleParameter[] objOracleParameter = {                                    
											new OracleParameter("p_be_id", OracleDbType.Varchar2){Value=stringInfo[1]},
											new OracleParameter("p_pil_id", OracleDbType.Varchar2){Value=stringPickingID},
                                            new OracleParameter("p_pili_id", OracleDbType.Varchar2){Value=stringPickingItemID},
                                            new OracleParameter("p_pilid_id", OracleDbType.Varchar2){Value=stringPickingItemDetailID},
                                            new OracleParameter("p_carton_no", OracleDbType.Varchar2){Value=stringCartonNo},
                                            new OracleParameter("p_box_no", OracleDbType.Varchar2){Value=stringBoxNo},
                                            new OracleParameter("p_confirm_date", OracleDbType.Date){Value=objDateTimeConfirmDate},
                                            new OracleParameter("p_packed_qty", OracleDbType.Double){Value=doublePackedQty},
                                            new OracleParameter("p_gw_status", OracleDbType.Varchar2){Value="UNSEND"}, 
                                            new OracleParameter("g_data_source", OracleDbType.Varchar2){Value=stringInfo[3]},
                                            new OracleParameter("g_created_at", OracleDbType.Varchar2){Value=stringInfo[3]},
                                            new OracleParameter("g_created_by", OracleDbType.Varchar2){Value=stringInfo[2]},
                                            new OracleParameter("g_created_on", OracleDbType.Date){Value=objCreatedOn},
                                            new OracleParameter("p_modified_at", OracleDbType.Varchar2){Value=stringInfo[3]},
                                            new OracleParameter("p_modified_by", OracleDbType.Varchar2){Value=stringInfo[2]},
                                            new OracleParameter("p_modified_on", OracleDbType.Date){Value=objModifiedOn},
                                            new OracleParameter("p_error_code", OracleDbType.Varchar2,100){Value=stringErrorCode,Direction=ParameterDirection.InputOutput},
											new OracleParameter("p_error_msg", OracleDbType.Varchar2,4000){Value=stringErrorMsg,Direction=ParameterDirection.InputOutput},
                                            new OracleParameter("p_error_details", OracleDbType.Varchar2,4000){Value=stringErrorDetails,Direction=ParameterDirection.InputOutput},
                                            new OracleParameter("p_ret_id", OracleDbType.Varchar2,950){Direction=ParameterDirection.Output}
										};
                // SaveData's own return string is not used here; the result comes from the
                // p_ret_id output parameter instead.
                string stringReturn = objODBManager.SaveData(objOracleParameter,
                                                            stringInfo,
                                                            out stringStatus,
                                                            out stringOutputResult);
                // Only the exact status "SUCCESS" counts; any other value, including a differently
                // cased one, yields null.
                if (stringStatus != "SUCCESS")
                    return null;

                // Reads p_ret_id, the last array entry; if reading or converting that value
                // throws, the catch block handles it and the method returns null.
                return objOracleParameter[objOracleParameter.Length - 1].Value.ToString();
            }
            catch (Exception objException)
            {
                // Hands the exception to the shared handler, which sets stringStatus and
                // stringOutputResult for the caller; the method then returns null.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {

            }
        }

        /// <summary>
        /// Asks the procedure for the highest box number of a picking and packing pair, returning
        /// it through intBoxNo and returning SaveData's string. intBoxNo stays 0 whenever the call
        /// fails or the value cannot be parsed as an integer.
        /// </summary>
        public string PLO0901A4_GetMaxBoxNoR1V1(string stringPickingID,
                                                string stringPackingID,
                                                string[] stringInfo,
                                                out int intBoxNo,
                                                out string stringStatus,
                                                out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            // Set before the try so the out parameter has a value on every exit path, and also
            // sent as the initial value of the InputOutput p_box_no.
            intBoxNo = 0;

            try
            {
                objODBManager._stringCommand = "PLO0901A4.get_max_box_no";
                // Explicitly marks the command as a stored procedure, which the confirm and swap
                // methods in this file leave to the existing setting.
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // The ReturnValue parameter sits first at index 0, which pushes p_box_no to index
                // 4; the index read after SaveData depends on this order.
                OracleParameter[] objOracleParameter = {                                    
											new OracleParameter("returnValue",OracleDbType.Varchar2,255){Direction=ParameterDirection.ReturnValue},
                                            new OracleParameter("p_be_id", OracleDbType.Varchar2){Value=stringInfo[1]},
											new OracleParameter("p_pil_id", OracleDbType.Varchar2){Value=stringPickingID},
                                            new OracleParameter("p_pal_id", OracleDbType.Varchar2){Value=stringPackingID},
                                            new OracleParameter("p_box_no", OracleDbType.Int32,950){Direction=ParameterDirection.InputOutput,Value=intBoxNo},
                                            new OracleParameter("p_error_code", OracleDbType.Varchar2,100){Direction=ParameterDirection.InputOutput,Value=stringErrorCode},
                                            new OracleParameter("p_error_msg", OracleDbType.Varchar2,4000){Direction=ParameterDirection.InputOutput,Value=stringErrorMsg},
                                            new OracleParameter("p_error_details", OracleDbType.Varchar2,4000){Direction=ParameterDirection.InputOutput,Value=stringErrorDetails}
										};
                // Here SaveData's returned string is what the caller receives on success.
                string stringReturn = objODBManager.SaveData(objOracleParameter,
                                                            stringInfo,
                                                            out stringStatus,
                                                            out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                // Parses p_box_no at index 4; for example a returned value of 7 sets intBoxNo to
                // 7, while an empty or non-numeric value makes TryParse set it to 0 without
                // throwing.
                Int32.TryParse(objOracleParameter[4].Value.ToString(), out intBoxNo);

                objOracleParameter = null;

                // The procedure's ReturnValue parameter is not read; the caller gets SaveData's
                // string.
                return stringReturn;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // Runs on every exit, including the early null returns, so the connection is
                // released after each call of this method.
                objODBManager.DisposeConnection(stringInfo);
            }
        }

        /// <summary>
        /// Confirms a packing line along with the number of boxes and returns the id from p_ret_id,
        /// passing any procedure message out through stringMsg. Like the barcode confirm, it does
        /// not set the command type or dispose the connection.
        /// </summary>
        public string PKEN0102A0_ConfirmPackingListR1V1(string stringPickingID,
                                                    string stringPickingItemID,
                                                    string stringPickingItemDetailID,
                                                    string stringCartonNo,
                                                    string stringBoxNo,
                                                    double doublePackedQty,
                                                    DateTime? objDateTimeConfirmDate,
                                                    int intNoOfBoxes,
                                                    string[] stringInfo,
                                                    out string stringMsg,
                                                    out string stringStatus,
                                                    out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            // stringMsg starts empty and stays empty unless the procedure returns a usable p_msg.
            stringMsg = string.Empty;

            try
            {
                objODBManager._stringCommand = "PKEN0102A0.confirm_packing_list";
                var objCreatedOn = objCommonFunction.ConvertToOracleDate(System.DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                var objModifiedOn = objCommonFunction.ConvertToOracleDate(System.DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                // Differs from the barcode confirm by p_no_of_box and a trailing p_msg output;
                // p_ret_id is second to last, so reads after SaveData use Length - 2 for the id
                // and Length - 1 for the message.
                OracleParameter[] objOracleParameter = {                                    
											new OracleParameter("p_be_id", OracleDbType.Varchar2){Value=stringInfo[1]},
											new OracleParameter("p_pil_id", OracleDbType.Varchar2){Value=stringPickingID},
                                            new OracleParameter("p_pili_id", OracleDbType.Varchar2){Value=stringPickingItemID},
                                            new OracleParameter("p_pilid_id", OracleDbType.Varchar2){Value=stringPickingItemDetailID},
                                            new OracleParameter("p_carton_no", OracleDbType.Varchar2){Value=stringCartonNo},
                                            new OracleParameter("p_box_no", OracleDbType.Varchar2){Value=stringBoxNo},
                                            new OracleParameter("p_no_of_box", OracleDbType.Int32){Value=intNoOfBoxes},
                                            new OracleParameter("p_confirm_date", OracleDbType.Date){Value=objDateTimeConfirmDate},
                                            new OracleParameter("p_packed_qty", OracleDbType.Double){Value=doublePackedQty},
                                            new OracleParameter("p_gw_status", OracleDbType.Varchar2){Value="UNSEND"}, 
                                            new OracleParameter("g_data_source", OracleDbType.Varchar2){Value=stringInfo[3]},
                                            new OracleParameter("g_created_at", OracleDbType.Varchar2){Value=stringInfo[3]},
                                            new OracleParameter("g_created_by", OracleDbType.Varchar2){Value=stringInfo[2]},
                                            new OracleParameter("g_created_on", OracleDbType.Date){Value=objCreatedOn},
                                            new OracleParameter("p_modified_at", OracleDbType.Varchar2){Value=stringInfo[3]},
                                            new OracleParameter("p_modified_by", OracleDbType.Varchar2){Value=stringInfo[2]},
                                            new OracleParameter("p_modified_on", OracleDbType.Date){Value=objModifiedOn},
                                            new OracleParameter("p_error_code", OracleDbType.Varchar2,100){Value=stringErrorCode,Direction=ParameterDirection.InputOutput},
											new OracleParameter("p_error_msg", OracleDbType.Varchar2,4000){Value=stringErrorMsg,Direction=ParameterDirection.InputOutput},
                                            new OracleParameter("p_error_details", OracleDbType.Varchar2,4000){Value=stringErrorDetails,Direction=ParameterDirection.InputOutput},
                                            new OracleParameter("p_ret_id", OracleDbType.Varchar2,950){Direction=ParameterDirection.Output},
                                            new OracleParameter("p_msg", OracleDbType.Varchar2,950){Direction=ParameterDirection.Output}
										};
                string stringReturn = objODBManager.SaveData(objOracleParameter,
                                                            stringInfo,
                                                            out stringStatus,
                                                            out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                // Copies p_msg only when it is not null and its text is not the literal "null",
                // which a null database value can turn into after ToString; otherwise stringMsg
                // stays empty.
                if (objOracleParameter[objOracleParameter.Length - 1].Value != null && objOracleParameter[objOracleParameter.Length - 1].Value.ToString() != "null")
                    stringMsg = objOracleParameter[objOracleParameter.Length - 1].Value.ToString();

                // Returns p_ret_id, second to last in the array; adding parameters after p_msg
                // would shift this position.
                return objOracleParameter[objOracleParameter.Length - 2].Value.ToString();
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
        /// Force-closes a packing for a picking by sending only the ids and modification stamp, and
        /// returns SaveData's string, or null on failure.
        /// </summary>
        public string PKEN0103A0_ForceClosePackingR1V1(string stringPackingID,
                                                    string stringPickingID,
                                                    string[] stringInfo,
                                                    out string stringStatus,
                                                    out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];

            try
            {
                // Sets both procedure name and command type, and, like the box-number query,
                // disposes the connection in finally.
                objODBManager._stringCommand = "PKEN0103A0.Force_Close_packing";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Only a modification stamp is needed here, so a single date conversion is made
                // before the database call.
                var objModifiedOn = objCommonFunction.ConvertToOracleDate(System.DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                // Nine parameters with no output besides the three InputOutput error fields;
                // nothing is read from the array after the call.
                OracleParameter[] objOracleParameter = {                                    
											new OracleParameter("p_be_id", OracleDbType.Varchar2){Value=stringInfo[1]},
											new OracleParameter("p_pal_id", OracleDbType.Varchar2){Value=stringPackingID},
                                            new OracleParameter("p_pil_id", OracleDbType.Varchar2){Value=stringPickingID},
                                            new OracleParameter("p_modified_at", OracleDbType.Varchar2){Value=stringInfo[3]},
                                            new OracleParameter("p_modified_by", OracleDbType.Varchar2){Value=stringInfo[2]},
                                            new OracleParameter("p_modified_on", OracleDbType.Date){Value=objModifiedOn},
                                            new OracleParameter("p_error_code", OracleDbType.Varchar2,100){Value=stringErrorCode,Direction=ParameterDirection.InputOutput},
											new OracleParameter("p_error_msg", OracleDbType.Varchar2,4000){Value=stringErrorMsg,Direction=ParameterDirection.InputOutput},
                                            new OracleParameter("p_error_details", OracleDbType.Varchar2,4000){Value=stringErrorDetails,Direction=ParameterDirection.InputOutput}
										};
                string stringReturn = objODBManager.SaveData(objOracleParameter,
                                                            stringInfo,
                                                            out stringStatus,
                                                            out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                objOracleParameter = null;

                // SaveData's string is the only result passed back on success.
                return stringReturn;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // Disposes the connection on every exit, including when the date conversion fails
                // before any database work.
                objODBManager.DisposeConnection(stringInfo);
            }
        }

        /// <summary>
        /// Moves one packing item detail to the box named by stringNewBoxNo and returns SaveData's
        /// string, or null on failure. The packing ids are sent under the p_pil_id, p_pili_id and
        /// p_pilid_id parameter names.
        /// </summary>
        public string PKEN0102A0_SwapPackingBoxItemR1V1(string stringPackingID,
                                                     string stringPackingItemID,
                                                     string stringPackingItemDetailID,
                                                     string stringNewBoxNo,
                                                     string[] stringInfo,
                                                     out string stringStatus,
                                                     out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];

            try
            {
                // The procedure name set here is what SaveData runs; the command type is left as
                // objODBManager already holds it.
                objODBManager._stringCommand = "PKEN0104A0.swap_Packing_box_items";

                var objModifiedOn = objCommonFunction.ConvertToOracleDate(System.DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                // Parameters bind by position, so this order must follow the procedure's own order
                // even though the new box number sits between the ids and the modification fields.
                OracleParameter[] objOracleParameter = {                                    
											new OracleParameter("p_be_id", OracleDbType.Varchar2){Value=stringInfo[1]},
											new OracleParameter("p_pil_id", OracleDbType.Varchar2){Value=stringPackingID},
                                            new OracleParameter("p_pili_id", OracleDbType.Varchar2){Value=stringPackingItemID},
                                            new OracleParameter("p_pilid_id", OracleDbType.Varchar2){Value=stringPackingItemDetailID},
                                            new OracleParameter("P_new_box_no", OracleDbType.Varchar2){Value=stringNewBoxNo},
                                            new OracleParameter("p_modified_at", OracleDbType.Varchar2){Value=stringInfo[3]},
                                            new OracleParameter("p_modified_by", OracleDbType.Varchar2){Value=stringInfo[2]},
                                            new OracleParameter("p_modified_on", OracleDbType.Date){Value=objModifiedOn},
                                            new OracleParameter("p_error_code", OracleDbType.Varchar2,100){Value=stringErrorCode,Direction=ParameterDirection.InputOutput},
											new OracleParameter("p_error_msg", OracleDbType.Varchar2,4000){Value=stringErrorMsg,Direction=ParameterDirection.InputOutput},
                                            new OracleParameter("p_error_details", OracleDbType.Varchar2,4000){Value=stringErrorDetails,Direction=ParameterDirection.InputOutput}
										};
                string stringReturn = objODBManager.SaveData(objOracleParameter,
                                                            stringInfo,
                                                            out stringStatus,
                                                            out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                // No output parameter is read; success is judged only by stringStatus.
                return stringReturn;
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
        /// Confirms a barcode-scanned packing line like the R1V1 version but also returns a message
        /// through stringMsg. The last two array entries are outputs read by position: the last
        /// feeds stringMsg and the one before it is returned.
        /// </summary>
        public string PKWM0913A0_ConfirmPackingListBarcodeR2V1(string stringPickingID,
                                                            string stringPickingItemID,
                                                            string stringPickingItemDetailID,
                                                            string stringCartonNo,
                                                            string stringBoxNo,
                                                            double doublePackedQty,
                                                            DateTime? objDateTimeConfirmDate,
                                                            string[] stringInfo,
                                                            out string stringMsg,
                                                            out string stringStatus,
                                                            out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            // Starts empty so callers get an empty string rather than an unset value when no
            // message is returned.
            stringMsg = string.Empty;
            try
            {
                objODBManager._stringCommand = "PKWM0913A0.confirm_packing_list_barcode";
                var objCreatedOn = objCommonFunction.ConvertToOracleDate(System.DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                var objModifiedOn = objCommonFunction.ConvertToOracleDate(System.DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                // Same inputs as the R1V1 barcode confirm, with two trailing output parameters
                // that are read by position after the call.
                OracleParameter[] objOracleParameter = {                                    
											new OracleParameter("p_be_id", OracleDbType.Varchar2){Value=stringInfo[1]},
											new OracleParameter("p_pil_id", OracleDbType.Varchar2){Value=stringPickingID},
                                            new OracleParameter("p_pili_id", OracleDbType.Varchar2){Value=stringPickingItemID},
                                            new OracleParameter("p_pilid_id", OracleDbType.Varchar2){Value=stringPickingItemDetailID},
                                            new OracleParameter("p_carton_no", OracleDbType.Varchar2){Value=stringCartonNo},
                                            new OracleParameter("p_box_no", OracleDbType.Varchar2){Value=stringBoxNo},
                                            new OracleParameter("p_confirm_date", OracleDbType.Date){Value=objDateTimeConfirmDate},
                                            new OracleParameter("p_packed_qty", OracleDbType.Double){Value=doublePackedQty},
                                            new OracleParameter("p_gw_status", OracleDbType.Varchar2){Value="UNSEND"}, 
                                            new OracleParameter("g_data_source", OracleDbType.Varchar2){Value=stringInfo[3]},
                                            new OracleParameter("g_created_at", OracleDbType.Varchar2){Value=stringInfo[3]},
                                            new OracleParameter("g_created_by", OracleDbType.Varchar2){Value=stringInfo[2]},
                                            new OracleParameter("g_created_on", OracleDbType.Date){Value=objCreatedOn},
                                            new OracleParameter("p_modified_at", OracleDbType.Varchar2){Value=stringInfo[3]},
                                            new OracleParameter("p_modified_by", OracleDbType.Varchar2){Value=stringInfo[2]},
                                            new OracleParameter("p_modified_on", OracleDbType.Date){Value=objModifiedOn},
                                            new OracleParameter("p_error_code", OracleDbType.Varchar2,100){Value=stringErrorCode,Direction=ParameterDirection.InputOutput},
											new OracleParameter("p_error_msg", OracleDbType.Varchar2,4000){Value=stringErrorMsg,Direction=ParameterDirection.InputOutput},
                                            new OracleParameter("p_error_details", OracleDbType.Varchar2,4000){Value=stringErrorDetails,Direction=ParameterDirection.InputOutput},
                                            new OracleParameter("p_ret_id", OracleDbType.Varchar2,950){Direction=ParameterDirection.Output},
                                            new OracleParameter("p_ret_id", OracleDbType.Varchar2,950){Direction=ParameterDirection.Output}
										};
                string stringReturn = objODBManager.SaveData(objOracleParameter,
                                                            stringInfo,
                                                            out stringStatus,
                                                            out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;


                // The message is taken only when the last output is non-null and its text is not
                // the literal "null"; otherwise stringMsg remains empty.
                if (objOracleParameter[objOracleParameter.Length - 1].Value != null && objOracleParameter[objOracleParameter.Length - 1].Value.ToString() != "null")
                    stringMsg = objOracleParameter[objOracleParameter.Length - 1].Value.ToString();

                // Returns the second-to-last output; if it holds no convertible value, the
                // exception goes to the catch block and null is returned.
                return objOracleParameter[objOracleParameter.Length - 2].Value.ToString();
            }
            catch (Exception objException)
            {
                // The shared handler records the failure in stringStatus and stringOutputResult;
                // stringMsg keeps whatever it held, normally the empty string.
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
