/*
 * Wraps Oracle stored procedures of the PBL0105A1 and PKLO0207A0 packages for quotations. Two
 * methods read a quotation's latest records into a DataSet built from ref cursors. Two confirm or
 * cancel a quotation and return the procedure's result code, and one copies a quotation's header
 * fields into a twenty-slot string array. Each method follows the same path: it writes the
 * procedure name and the StoredProcedure type into the shared objODBManager, builds an
 * OracleParameter array, passes it with stringInfo to a manager call, and checks whether the
 * status string equals "SUCCESS". Any failure returns null, with stringStatus and
 * stringOutputResult set by the manager or, after an exception, by objCommonFunction.Exception.
 */
#region Namespaces
using System;
using System.Data;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;
#endregion

namespace Evtaren.G8CLS.DataProvider.Sales
{
    public partial class clsCostPrice
    {
        /// <summary>
        /// Calls PBL0105A1.get_strg_quotation_all for quotation stringId and returns the DataSet
        /// that GetDataAdapter builds from the eight output cursors. It returns null when the
        /// status is not "SUCCESS" or when an exception is caught.
        /// </summary>
        public DataSet PBL0105A1_GetStgeQtnLastRecordR1V1(string stringId, string[] stringInfo,out string stringStatus, out string[] stringOutputResult)
        {

            DataSet objData = new DataSet();

            try
            {

                // The command name and type are stored on the shared manager rather than passed to
                // GetDataAdapter, so they must be set immediately before that call; another method
                // using the same manager in between would replace them.
                objODBManager._stringCommand = "PBL0105A1.get_strg_quotation_all";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Fifteen slots: slot 0 holds the return value and slots 1 to 14 hold the
                // procedure's arguments in order. Slot 0 is filled last in the code but stays
                // first in the array.
                OracleParameter[] orlParameter = new OracleParameter[15];

                // Both ids are 950-character inputs; the p_qtn_be_id value comes from
                // stringInfo[1], the same index every method here uses for the be id.
                orlParameter[1] = new OracleParameter("p_qtn_be_id", OracleDbType.Varchar2,950);
                orlParameter[1].Direction = ParameterDirection.Input;
                orlParameter[1].Value = stringInfo[1];

                orlParameter[2] = new OracleParameter("p_qtn_id", OracleDbType.Varchar2, 950);
                orlParameter[2].Direction = ParameterDirection.Input;
                orlParameter[2].Value = stringId;

                // Eight output ref cursors, p_cursor through p_cursor_7, fill slots 3 to 10.
                // Adding or removing one means resizing the array and shifting every later slot.
                orlParameter[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                orlParameter[3].Direction = ParameterDirection.Output;

                orlParameter[4] = new OracleParameter("p_cursor_1", OracleDbType.RefCursor, 500);
                orlParameter[4].Direction = ParameterDirection.Output;

                orlParameter[5] = new OracleParameter("p_cursor_2", OracleDbType.RefCursor, 500);
                orlParameter[5].Direction = ParameterDirection.Output;

                orlParameter[6] = new OracleParameter("p_cursor_3", OracleDbType.RefCursor, 500);
                orlParameter[6].Direction = ParameterDirection.Output;

                orlParameter[7] = new OracleParameter("p_cursor_4", OracleDbType.RefCursor, 500);
                orlParameter[7].Direction = ParameterDirection.Output;

                orlParameter[8] = new OracleParameter("p_cursor_5", OracleDbType.RefCursor, 500);
                orlParameter[8].Direction = ParameterDirection.Output;

                orlParameter[9] = new OracleParameter("p_cursor_6", OracleDbType.RefCursor, 500);
                orlParameter[9].Direction = ParameterDirection.Output;

                orlParameter[10] = new OracleParameter("p_cursor_7", OracleDbType.RefCursor, 500);
                orlParameter[10].Direction = ParameterDirection.Output;

                // No Direction is set, so the ADO.NET default of Input applies; the module name is
                // always the literal SALES.
                orlParameter[11] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                orlParameter[11].Value ="SALES";
                
                // The three error parameters are InputOutput and are seeded from the class fields
                // stringErrorCode, stringErrorMsg and stringErrorDetails, so the procedure both
                // receives and can rewrite them.
                orlParameter[12] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                orlParameter[12].Direction = ParameterDirection.InputOutput;
                orlParameter[12].Value = stringErrorCode;

                orlParameter[13] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                orlParameter[13].Direction = ParameterDirection.InputOutput;
                orlParameter[13].Value = stringErrorMsg;

                orlParameter[14] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                orlParameter[14].Direction = ParameterDirection.InputOutput;
                orlParameter[14].Value = stringErrorDetails;

                orlParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                orlParameter[0].Direction = ParameterDirection.ReturnValue;

                // GetDataAdapter also receives stringInfo and sets both out parameters; its status
                // alone decides whether the DataSet reaches the caller.
                objData = objODBManager.GetDataAdapter(orlParameter, stringInfo, out stringStatus, out stringOutputResult);

                // Any status other than exactly "SUCCESS" discards the DataSet and returns null,
                // leaving stringStatus and stringOutputResult as GetDataAdapter set them.
                if (stringStatus != "SUCCESS")
                    return null;

                orlParameter = null;

                return objData;
            }
            catch (Exception exceptionObject)
            {
                // Exception fills stringStatus and stringOutputResult, so the caller gets a status
                // on this path too, and the method returns null.
                objCommonFunction.Exception(stringInfo, exceptionObject, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                // The return expression is evaluated before this block runs, so clearing the local
                // does not affect the DataSet the caller receives. Unlike the confirm, cancel and
                // retrieve methods, this one never calls DisposeConnection.
                objData = null;
            }
        }

        /// <summary>
        /// Same parameter layout, status check and error handling as
        /// PBL0105A1_GetStgeQtnLastRecordR1V1; only the procedure name differs, here
        /// PBL0105A1.get_revenue_quotation_all.
        /// </summary>
        public DataSet PBL0105A1_GetRevenueQtnLastRecordR1V1(string stringId, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {

            DataSet objData = new DataSet();

            try
            {

                // Set on the shared manager right before the parameters are built, as in the
                // method above.
                objODBManager._stringCommand = "PBL0105A1.get_revenue_quotation_all";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Slot 0 is the return value and slots 1 to 14 mirror the storage method's layout
                // exactly, including eight output cursors in slots 3 to 10.
                OracleParameter[] orlParameter = new OracleParameter[15];

                orlParameter[1] = new OracleParameter("p_qtn_be_id", OracleDbType.Varchar2, 950);
                orlParameter[1].Direction = ParameterDirection.Input;
                orlParameter[1].Value = stringInfo[1];

                orlParameter[2] = new OracleParameter("p_qtn_id", OracleDbType.Varchar2, 950);
                orlParameter[2].Direction = ParameterDirection.Input;
                orlParameter[2].Value = stringId;

                orlParameter[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                orlParameter[3].Direction = ParameterDirection.Output;

                orlParameter[4] = new OracleParameter("p_cursor_1", OracleDbType.RefCursor, 500);
                orlParameter[4].Direction = ParameterDirection.Output;

                orlParameter[5] = new OracleParameter("p_cursor_2", OracleDbType.RefCursor, 500);
                orlParameter[5].Direction = ParameterDirection.Output;

                orlParameter[6] = new OracleParameter("p_cursor_3", OracleDbType.RefCursor, 500);
                orlParameter[6].Direction = ParameterDirection.Output;

                orlParameter[7] = new OracleParameter("p_cursor_4", OracleDbType.RefCursor, 500);
                orlParameter[7].Direction = ParameterDirection.Output;

                orlParameter[8] = new OracleParameter("p_cursor_5", OracleDbType.RefCursor, 500);
                orlParameter[8].Direction = ParameterDirection.Output;

                orlParameter[9] = new OracleParameter("p_cursor_6", OracleDbType.RefCursor, 500);
                orlParameter[9].Direction = ParameterDirection.Output;

                orlParameter[10] = new OracleParameter("p_cursor_7", OracleDbType.RefCursor, 500);
                orlParameter[10].Direction = ParameterDirection.Output;

                orlParameter[11] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                orlParameter[11].Value ="SALES";
                
                orlParameter[12] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                orlParameter[12].Direction = ParameterDirection.InputOutput;
                orlParameter[12].Value = stringErrorCode;

                orlParameter[13] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                orlParameter[13].Direction = ParameterDirection.InputOutput;
                orlParameter[13].Value = stringErrorMsg;

                orlParameter[14] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                orlParameter[14].Direction = ParameterDirection.InputOutput;
                orlParameter[14].Value = stringErrorDetails;

                orlParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                orlParameter[0].Direction = ParameterDirection.ReturnValue;

                // The cursors in slots 3 to 10 are handed to GetDataAdapter, which supplies the
                // DataSet and the two status outputs.
                objData = objODBManager.GetDataAdapter(orlParameter, stringInfo, out stringStatus, out stringOutputResult);

                // A status other than "SUCCESS" returns null, even if a DataSet was produced.
                if (stringStatus != "SUCCESS")
                    return null;

                orlParameter = null;

                return objData;
            }
            catch (Exception exceptionObject)
            {
                // On an exception the status and output array come from Exception, and null is
                // returned.
                objCommonFunction.Exception(stringInfo, exceptionObject, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                // Clearing the local here does not change the already-returned DataSet.
                objData = null;
            }
        }
        #region PKLO0207A0_ConfirmContractsR1V9
        /// <summary>
        /// Confirms quotation stringId through PKLO0207A0.confirm_quotation and returns the
        /// procedure's return value, read from slot 0 through SaveData. It returns null if either
        /// date conversion or the save reports a status other than "SUCCESS", or if an exception is
        /// caught.
        /// </summary>
        public string PKLO0207A0_ConfirmContractsR1V9(string stringId, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Starts as three empty slots; the later calls overwrite it through their out
            // parameters.
            stringOutputResult = new string[3];

            try
            {
                objODBManager._stringCommand = "PKLO0207A0.confirm_quotation";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Ten slots: return value at 0, then p_be_id, p_id, the three created values, the
                // three modified values, and p_error_msg at 9.
                OracleParameter[] orlParameter = new OracleParameter[10];

                orlParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                orlParameter[1].Value = stringInfo[1];

                orlParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                orlParameter[2].Value = stringId;

                // g_created_at takes stringInfo[3] and g_created_by takes stringInfo[2]; the
                // modified pair below reads the same two indices, so created and modified values
                // match on this call.
                orlParameter[3] = new OracleParameter("g_created_at", OracleDbType.Varchar2);
                orlParameter[3].Value = stringInfo[3];

                orlParameter[4] = new OracleParameter("g_created_by", OracleDbType.Varchar2);
                orlParameter[4].Value = stringInfo[2];

                orlParameter[5] = new OracleParameter("g_created_on", OracleDbType.Date);
                // The current local time is turned into a string and passed to
                // ConvertToOracleDate, which also rewrites stringStatus and stringOutputResult;
                // that status is checked before continuing.
                orlParameter[5].Value = objCommonFunction.ConvertToOracleDate(DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);

                // Returning here leaves the conversion's status in stringStatus, and the finally
                // block still calls DisposeConnection.
                if (stringStatus != "SUCCESS")
                    return null;

                orlParameter[6] = new OracleParameter("g_modified_at", OracleDbType.Varchar2);
                orlParameter[6].Value = stringInfo[3];

                orlParameter[7] = new OracleParameter("g_modified_by", OracleDbType.Varchar2);
                orlParameter[7].Value = stringInfo[2];

                orlParameter[8] = new OracleParameter("g_modified_on", OracleDbType.Date);
                // Converted separately from g_created_on, so the two timestamps come from two
                // reads of DateTime.Now and can differ slightly.
                orlParameter[8].Value = objCommonFunction.ConvertToOracleDate(DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return null;

                // Only p_error_msg is sent here; this call passes no p_error_code or
                // p_error_details parameter.
                orlParameter[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                orlParameter[9].Direction = ParameterDirection.InputOutput;
                orlParameter[9].Value = stringErrorMsg;

                orlParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                orlParameter[0].Direction = ParameterDirection.ReturnValue;

                // A null result stays null after the cast, while a non-string object would throw
                // InvalidCastException and reach the catch block.
                string stringResultCode = (string)objODBManager.SaveData(orlParameter, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return null;
                else
                    return stringResultCode;

            }
            catch (Exception exceptionObject)
            {
                // Exception sets both out parameters, and null is returned.
                objCommonFunction.Exception(stringInfo, exceptionObject, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                // DisposeConnection runs on every exit path, including the early returns after a
                // failed date conversion.
                objODBManager.DisposeConnection(stringInfo);
            }
        }

        #endregion PKLO0207A0_ConfirmContractsR1V9

        #region PKLO0207A0_CancelContractsR1V9
        /// <summary>
        /// Cancels quotation stringId through PKLO0207A0.cancel_quotation, sending only the be id
        /// and the quotation id. It returns the procedure's return value from slot 0, or null on a
        /// non-"SUCCESS" status or an exception.
        /// </summary>
        public string PKLO0207A0_CancelContractsR1V9(string stringId, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];

            try
            {
                objODBManager._stringCommand = "PKLO0207A0.cancel_quotation";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Three slots: slot 0 for the return value, then two inputs. No audit values or
                // error parameters are sent.
                OracleParameter[] orlParameter = new OracleParameter[3];

                // Both ids keep the default Input direction and have no size, unlike the
                // 950-character ids of the read methods.
                orlParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                orlParameter[1].Value = stringInfo[1];

                orlParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                orlParameter[2].Value = stringId;

                orlParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                orlParameter[0].Direction = ParameterDirection.ReturnValue;

                // SaveData sets stringStatus and stringOutputResult; its result is cast to string,
                // so a non-string value would throw and be caught below.
                string stringResultCode = (string)objODBManager.SaveData(orlParameter, stringInfo, out stringStatus, out stringOutputResult);

                // Only an exact "SUCCESS" status passes the result code on; otherwise null is
                // returned.
                if (stringStatus != "SUCCESS")
                    return null;
                else
                    return stringResultCode;

            }
            catch (Exception exceptionObject)
            {
                // Exception sets both out parameters, and null is returned.
                objCommonFunction.Exception(stringInfo, exceptionObject, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                // DisposeConnection is called on success, on failure and after an exception alike.
                objODBManager.DisposeConnection(stringInfo);
            }
        }
        #endregion PKLO0207A0_CancelContractsR1V9

        #region PKLO0207A0_RetrieveQuotationsR1V9
        /// <summary>
        /// Fetches the header fields of quotation stringID for customer stringCustomerID through
        /// PKLO0207A0.Retrieve_Quotations and copies twenty output parameters into stringDatas. It
        /// returns the SaveDatas result as a string, or null on failure.
        /// </summary>
        public string PKLO0207A0_RetrieveQuotationsR1V9(string stringID, string stringCustomerID, out string[] stringDatas, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            // Allocated before the try, so on any failure the caller still gets an array of twenty
            // null entries rather than a null array.
            stringDatas = new string[20];

            try
            {
                objODBManager._stringCommand = "PKLO0207A0.Retrieve_Quotations";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Twenty-six slots and no return-value parameter: slots 0 to 2 are inputs, 3 to 22
                // are the outputs copied into stringDatas, and 23 to 25 are the error parameters.
                OracleParameter[] orlParameter = new OracleParameter[26];

                // Unlike the other methods, slot 0 carries an argument, p_id, because this call
                // has no return value.
                orlParameter[0] = new OracleParameter("p_id", OracleDbType.Varchar2);
                orlParameter[0].Value = stringID;

                orlParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                orlParameter[1].Value = stringInfo[1];

                orlParameter[2] = new OracleParameter("p_from_becus_id", OracleDbType.Varchar2, 50);
                orlParameter[2].Value = stringCustomerID;

                // Each output starts with a null Value, and its size (50, 25, 128 or 2000
                // characters) sets the buffer for the text the procedure returns.
                orlParameter[3] = new OracleParameter("p_trans_type", OracleDbType.Varchar2, 50);
                orlParameter[3].Direction = ParameterDirection.Output;
                orlParameter[3].Value = null;

                orlParameter[4] = new OracleParameter("p_becur_id", OracleDbType.Varchar2, 50);
                orlParameter[4].Direction = ParameterDirection.Output;
                orlParameter[4].Value = null;

                // p_exrate is Decimal and p_ext_sys_ref_date is Date; both reach stringDatas only
                // as the text of ToString, so callers must parse them back.
                orlParameter[5] = new OracleParameter("p_exrate", OracleDbType.Decimal);
                orlParameter[5].Direction = ParameterDirection.Output;
                orlParameter[5].Value = null;

                orlParameter[6] = new OracleParameter("p_bepytt_id", OracleDbType.Varchar2, 50);
                orlParameter[6].Direction = ParameterDirection.Output;
                orlParameter[6].Value = null;

                orlParameter[7] = new OracleParameter("p_terms", OracleDbType.Varchar2, 25);
                orlParameter[7].Direction = ParameterDirection.Output;
                orlParameter[7].Value = null;

                orlParameter[8] = new OracleParameter("p_bedep_id", OracleDbType.Varchar2, 50);
                orlParameter[8].Direction = ParameterDirection.Output;
                orlParameter[8].Value = null;

                orlParameter[9] = new OracleParameter("p_bectyl_becty_id", OracleDbType.Varchar2, 50);
                orlParameter[9].Direction = ParameterDirection.Output;
                orlParameter[9].Value = null;

                orlParameter[10] = new OracleParameter("p_bectyl_id", OracleDbType.Varchar2, 50);
                orlParameter[10].Direction = ParameterDirection.Output;
                orlParameter[10].Value = null;
                
                orlParameter[11] = new OracleParameter("p_process_Status", OracleDbType.Varchar2, 50);
                orlParameter[11].Direction = ParameterDirection.Output;
                orlParameter[11].Value = null;

                orlParameter[12] = new OracleParameter("p_becus_id", OracleDbType.Varchar2, 50);
                orlParameter[12].Direction = ParameterDirection.Output;
                orlParameter[12].Value = null;
                
                orlParameter[13] = new OracleParameter("p_qtn_id", OracleDbType.Varchar2, 50);
                orlParameter[13].Direction = ParameterDirection.Output;
                orlParameter[13].Value = null;

                orlParameter[14] = new OracleParameter("p_ext_sys_ref_no", OracleDbType.Varchar2, 50);
                orlParameter[14].Direction = ParameterDirection.Output;
                orlParameter[14].Value = null;

                orlParameter[15] = new OracleParameter("p_ext_sys_ref_date", OracleDbType.Date);
                orlParameter[15].Direction = ParameterDirection.Output;
                orlParameter[15].Value = null;
                
                orlParameter[16] = new OracleParameter("p_attention_to", OracleDbType.Varchar2, 128);
                orlParameter[16].Direction = ParameterDirection.Output;
                orlParameter[16].Value = null;

                orlParameter[17] = new OracleParameter("p_subject", OracleDbType.Varchar2, 2000);
                orlParameter[17].Direction = ParameterDirection.Output;
                orlParameter[17].Value = null;

                orlParameter[18] = new OracleParameter("p_condition", OracleDbType.Varchar2, 2000);
                orlParameter[18].Direction = ParameterDirection.Output;
                orlParameter[18].Value = null;

                orlParameter[19] = new OracleParameter("p_commodity", OracleDbType.Varchar2, 2000);
                orlParameter[19].Direction = ParameterDirection.Output;
                orlParameter[19].Value = null;

                orlParameter[20] = new OracleParameter("p_remarks", OracleDbType.Varchar2, 2000);
                orlParameter[20].Direction = ParameterDirection.Output;
                orlParameter[20].Value = null;

                orlParameter[21] = new OracleParameter("p_footer_info", OracleDbType.Varchar2, 2000);
                orlParameter[21].Direction = ParameterDirection.Output;
                orlParameter[21].Value = null;

                orlParameter[22] = new OracleParameter("p_copied_from_qtn", OracleDbType.Varchar2, 50);
                orlParameter[22].Direction = ParameterDirection.Output;
                orlParameter[22].Value = null;

                // The error parameters are InputOutput and seeded from the shared class fields, as
                // in the read methods.
                orlParameter[23] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                orlParameter[23].Direction = ParameterDirection.InputOutput;
                orlParameter[23].Value = stringErrorCode;

                orlParameter[24] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                orlParameter[24].Direction = ParameterDirection.InputOutput;
                orlParameter[24].Value = stringErrorMsg;

                orlParameter[25] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                orlParameter[25].Direction = ParameterDirection.InputOutput;
                orlParameter[25].Value = stringErrorDetails;


                // SaveDatas also receives the name "p_error_code", the parameter held in slot 23;
                // it sets stringStatus and stringOutputResult.
                string stringResultCode = (string)objODBManager.SaveDatas(orlParameter, "p_error_code", stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return null;

                // Output slot n is copied to stringDatas[n - 3]: slot 3, p_trans_type, goes to
                // stringDatas[0], and slot 22, p_copied_from_qtn, goes to stringDatas[19]. A value
                // whose text is "null" becomes a C# null, and any other text is kept as it is.
                if (stringStatus == "SUCCESS")
                {
                    (stringDatas[0]) = ((orlParameter[3].Value.ToString()) == "null" ? null : (orlParameter[3].Value.ToString()));
                    (stringDatas[1]) = ((orlParameter[4].Value.ToString()) == "null" ? null : (orlParameter[4].Value.ToString()));
                    (stringDatas[2]) = ((orlParameter[5].Value.ToString()) == "null" ? null : (orlParameter[5].Value.ToString()));
                    (stringDatas[3]) = ((orlParameter[6].Value.ToString()) == "null" ? null : (orlParameter[6].Value.ToString()));
                    (stringDatas[4]) = ((orlParameter[7].Value.ToString()) == "null" ? null : (orlParameter[7].Value.ToString()));
                    (stringDatas[5]) = ((orlParameter[8].Value.ToString()) == "null" ? null : (orlParameter[8].Value.ToString()));
                    (stringDatas[6]) = ((orlParameter[9].Value.ToString()) == "null" ? null : (orlParameter[9].Value.ToString()));
                    (stringDatas[7]) = ((orlParameter[10].Value.ToString()) == "null" ? null : (orlParameter[10].Value.ToString()));
                    (stringDatas[8]) = ((orlParameter[11].Value.ToString()) == "null" ? null : (orlParameter[11].Value.ToString()));
                    (stringDatas[9]) = ((orlParameter[12].Value.ToString()) == "null" ? null : (orlParameter[12].Value.ToString()));
                    (stringDatas[10]) = ((orlParameter[13].Value.ToString()) == "null" ? null : (orlParameter[13].Value.ToString()));
                    (stringDatas[11]) = ((orlParameter[14].Value.ToString()) == "null" ? null : (orlParameter[14].Value.ToString()));
                    (stringDatas[12]) = ((orlParameter[15].Value.ToString()) == "null" ? null : (orlParameter[15].Value.ToString()));
                    (stringDatas[13]) = ((orlParameter[16].Value.ToString()) == "null" ? null : (orlParameter[16].Value.ToString()));
                    (stringDatas[14]) = ((orlParameter[17].Value.ToString()) == "null" ? null : (orlParameter[17].Value.ToString()));
                    (stringDatas[15]) = ((orlParameter[18].Value.ToString()) == "null" ? null : (orlParameter[18].Value.ToString()));
                    (stringDatas[16]) = ((orlParameter[19].Value.ToString()) == "null" ? null : (orlParameter[19].Value.ToString()));
                    (stringDatas[17]) = ((orlParameter[20].Value.ToString()) == "null" ? null : (orlParameter[20].Value.ToString()));
                    (stringDatas[18]) = ((orlParameter[21].Value.ToString()) == "null" ? null : (orlParameter[21].Value.ToString()));
                    (stringDatas[19]) = ((orlParameter[22].Value.ToString()) == "null" ? null : (orlParameter[22].Value.ToString()));

                }
                // The result code comes from SaveDatas, not from the output parameters copied
                // above.
                return stringResultCode;

            }
            catch (Exception exceptionObject)
            {
                // After an exception stringDatas may be partly filled; Exception sets the status
                // and null is returned.
                objCommonFunction.Exception(stringInfo, exceptionObject, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                // DisposeConnection runs on every exit path, including after a partial copy into
                // stringDatas.
                objODBManager.DisposeConnection(stringInfo);
            }
        }
        #endregion PKLO0207A0_RetrieveQuotationsR1V9
    }
}
