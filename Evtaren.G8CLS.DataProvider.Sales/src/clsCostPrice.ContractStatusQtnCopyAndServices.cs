/*
 * Wraps Oracle stored procedures for quotation contract status updates, quotation copies, a paged
 * services lookup, a generic master-table lookup, a sales price book delete and a transactional
 * service-cost save. Most methods follow one pattern: set the procedure name and command type on
 * the shared objODBManager, fill an OracleParameter array, then hand it to SaveData or
 * GetDataAdapter. Status flows through the out stringStatus, and each step compares it with
 * "SUCCESS" and returns early on anything else. stringInfo supplies p_be_id and the audit values,
 * and every catch passes stringInfo and the exception to objCommonFunction.Exception, which fills
 * the out values before null is returned.
 */
#region "Namespaces "
using System;
using System.Linq;
using System.Data;
using Oracle.DataAccess.Types;
using Oracle.DataAccess.Client;
using System.Collections.Specialized;
using Evtaren.G8.DbManager;
#endregion
namespace Evtaren.G8CLS.DataProvider.Sales
{
    public partial class clsCostPrice
    {
        /// <summary>
        /// Calls PKLO0207A0.update_service_contract_status for one quotation revision and returns
        /// the p_ret_id output as a string, or null when the date conversion, the database call or
        /// an exception fails. On the success path stringStatus holds "SUCCESS" from SaveData, so
        /// callers should check it before trusting a null or empty result.
        /// </summary>
        public string PKLO0207A1_UpdateServiceContractStatusR1V1(string stringId, string stringQTNNo, string stringRevisionNo, string stringProcessStatus, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Assigned first because it is an out parameter; the helper calls below each replace
            // it with their own array through their out arguments.
            stringOutputResult = new string[3];
            OracleParameter[] oraParameter;
            try
            {
                // SaveData receives only the parameter array, so the procedure name and command
                // type reach it through these fields on the shared objODBManager and must be set
                // before that call.
                objODBManager._stringCommand = "PKLO0207A0.update_service_contract_status";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Eleven slots: index 0 is kept for the function return value, which is filled in
                // last, and indexes 1 to 10 carry the procedure arguments.
                oraParameter = new OracleParameter[11];
                // stringInfo[1] is bound as p_be_id here and in each method that builds its own
                // array; stringInfo[3] and stringInfo[2] below go to g_modified_at and
                // g_modified_by, so stringInfo needs at least four entries.
                oraParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                oraParameter[1].Value = stringInfo[1];
                oraParameter[2] = new OracleParameter("p_qtn_id", OracleDbType.Varchar2);
                oraParameter[2].Value = stringId;
                oraParameter[3] = new OracleParameter("p_qtn_no", OracleDbType.Varchar2);
                oraParameter[3].Value = stringQTNNo;
                oraParameter[4] = new OracleParameter("p_revision_no", OracleDbType.Varchar2);
                oraParameter[4].Value = stringRevisionNo;
                oraParameter[5] = new OracleParameter("p_status", OracleDbType.Varchar2);
                oraParameter[5].Value = stringProcessStatus;
                oraParameter[6] = new OracleParameter("g_modified_at", OracleDbType.Varchar2);
                oraParameter[6].Value = stringInfo[3];
                oraParameter[7] = new OracleParameter("g_modified_by", OracleDbType.Varchar2);
                oraParameter[7].Value = stringInfo[2];
                oraParameter[8] = new OracleParameter("g_modified_on", OracleDbType.Date);
                // The modification time comes from the local clock, turned into text and handed to
                // ConvertToOracleDate for conversion; this call also overwrites stringStatus and
                // stringOutputResult.
                oraParameter[8].Value = objCommonFunction.ConvertToOracleDate(System.DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                // Stops before any database call when the date conversion failed, leaving that
                // helper's status and output for the caller.
                if (stringStatus != "SUCCESS")
                    return default(string);
                // p_ret_id is output-only with a 4000-character buffer; its value after the call
                // becomes this method's result.
                oraParameter[9] = new OracleParameter("p_ret_id", OracleDbType.Varchar2, 4000);
                oraParameter[9].Direction = ParameterDirection.Output;
                oraParameter[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                // p_error_msg is InputOutput: the current class-level stringErrorMsg is sent in,
                // and the procedure can write a message back into the same parameter.
                oraParameter[10].Direction = ParameterDirection.InputOutput;
                oraParameter[10].Value = stringErrorMsg;
                // Created last but stored at index 0, so it still comes first in the array passed
                // to SaveData whatever the order of these statements.
                oraParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                oraParameter[0].Direction = ParameterDirection.ReturnValue;
                string str;
                // The string SaveData returns is stored in str but is not what this method
                // returns.
                str = objODBManager.SaveData(oraParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return default(string);
                // The result is the p_ret_id output, not the function value in slot 0;
                // Convert.ToString yields an empty string rather than throwing if the value is
                // null.
                return Convert.ToString(oraParameter[9].Value);
            }
            catch (Exception ex)
            {
                // Any exception, such as an index error when stringInfo has fewer than four
                // entries, is reported through objCommonFunction.Exception, which sets both out
                // values before null is returned.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return default(string);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Runs PKLO0207A1.copy_qtn_for_mul_pro_type with the quotation id, stringType and
        /// stringProductType (bound as p_bepdtt_id), and returns the p_ret_id output, or null when
        /// the date conversion, SaveData or an exception fails.
        /// </summary>
        public string PKLO0207A1_CopyQtnMultiPdtTypeR1V1(string stringQtnID, string stringType, string stringProductType, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            OracleParameter[] oraParameter;
            try
            {
                objODBManager._stringCommand = "PKLO0207A1.copy_qtn_for_mul_pro_type";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Nine slots with no return-value entry, so the arguments start at index 0, unlike
                // the status updates that reserve slot 0.
                oraParameter = new OracleParameter[9];
                oraParameter[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                oraParameter[0].Value = stringInfo[1];
                oraParameter[1] = new OracleParameter("p_id", OracleDbType.Varchar2);
                oraParameter[1].Value = stringQtnID;
                oraParameter[2] = new OracleParameter("p_type", OracleDbType.Varchar2);
                oraParameter[2].Value = stringType;
                oraParameter[3] = new OracleParameter("p_bepdtt_id", OracleDbType.Varchar2);
                oraParameter[3].Value = stringProductType;
                oraParameter[4] = new OracleParameter("g_modified_at", OracleDbType.Varchar2);
                oraParameter[4].Value = stringInfo[3];
                oraParameter[5] = new OracleParameter("g_modified_by", OracleDbType.Varchar2);
                oraParameter[5].Value = stringInfo[2];
                oraParameter[6] = new OracleParameter("g_modified_on", OracleDbType.Date);
                oraParameter[6].Value = objCommonFunction.ConvertToOracleDate(System.DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                // As in the status updates, a failed date conversion ends the method before
                // SaveData is reached.
                if (stringStatus != "SUCCESS")
                    return default(string);
                oraParameter[7] = new OracleParameter("p_ret_id", OracleDbType.Varchar2, 4000);
                oraParameter[7].Direction = ParameterDirection.Output;
                oraParameter[8] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                oraParameter[8].Direction = ParameterDirection.InputOutput;
                oraParameter[8].Value = stringErrorMsg;
                string str;
                str = objODBManager.SaveData(oraParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return default(string);
                // Read only after SaveData reported success; ToString is called directly here, so
                // a null Value would throw and be reported through the catch block instead of
                // giving an empty string.
                return oraParameter[7].Value.ToString();
            }
            catch (Exception ex)
            {
                // Exceptions are reported the same way as in the status update and end in a null
                // result.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return default(string);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Mirrors PKLO0207A1_UpdateServiceContractStatusR1V1 slot for slot and differs only in the
        /// procedure run, PKLO0207A0.update_rental_accepted_status; it returns p_ret_id or null on
        /// failure.
        /// </summary>
        public string PKLO0207A1_UpdateRentalContractStatusR1V1(string stringId, string stringQTNNo, string stringRevisionNo, string stringProcessStatus, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            OracleParameter[] oraParameter;
            try
            {
                objODBManager._stringCommand = "PKLO0207A0.update_rental_accepted_status";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Slot 0 again waits for the return value, which is added after the output
                // parameters.
                oraParameter = new OracleParameter[11];
                oraParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                oraParameter[1].Value = stringInfo[1];
                oraParameter[2] = new OracleParameter("p_qtn_id", OracleDbType.Varchar2);
                oraParameter[2].Value = stringId;
                oraParameter[3] = new OracleParameter("p_qtn_no", OracleDbType.Varchar2);
                oraParameter[3].Value = stringQTNNo;
                oraParameter[4] = new OracleParameter("p_revision_no", OracleDbType.Varchar2);
                oraParameter[4].Value = stringRevisionNo;
                oraParameter[5] = new OracleParameter("p_status", OracleDbType.Varchar2);
                oraParameter[5].Value = stringProcessStatus;
                oraParameter[6] = new OracleParameter("g_modified_at", OracleDbType.Varchar2);
                oraParameter[6].Value = stringInfo[3];
                oraParameter[7] = new OracleParameter("g_modified_by", OracleDbType.Varchar2);
                oraParameter[7].Value = stringInfo[2];
                oraParameter[8] = new OracleParameter("g_modified_on", OracleDbType.Date);
                oraParameter[8].Value = objCommonFunction.ConvertToOracleDate(System.DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                // A failed date conversion returns before the rental procedure is called.
                if (stringStatus != "SUCCESS")
                    return default(string);
                oraParameter[9] = new OracleParameter("p_ret_id", OracleDbType.Varchar2, 4000);
                oraParameter[9].Direction = ParameterDirection.Output;
                oraParameter[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                oraParameter[10].Direction = ParameterDirection.InputOutput;
                oraParameter[10].Value = stringErrorMsg;
                oraParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                oraParameter[0].Direction = ParameterDirection.ReturnValue;
                string str;
                str = objODBManager.SaveData(oraParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return default(string);
                // As in the service version, the p_ret_id output is returned, with
                // Convert.ToString turning a null value into an empty string.
                return Convert.ToString(oraParameter[9].Value);
            }
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return default(string);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Runs PKLO0207A1.copy_pos_qtn_for_customer with an id and the from and to customer ids
        /// (p_from_becus_id and p_to_becus_id), using the nine-slot layout without a return value,
        /// and returns p_ret_id or null.
        /// </summary>
        public string PKLO0207A1_CopyPOSQuotationsR1V1(string stringId, string stringFromCustomer, string stringToCustomer, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            OracleParameter[] oraParameter;
            try
            {
                objODBManager._stringCommand = "PKLO0207A1.copy_pos_qtn_for_customer";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                oraParameter = new OracleParameter[9];
                oraParameter[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                oraParameter[0].Value = stringInfo[1];
                oraParameter[1] = new OracleParameter("p_id", OracleDbType.Varchar2);
                oraParameter[1].Value = stringId;
                oraParameter[2] = new OracleParameter("p_from_becus_id", OracleDbType.Varchar2);
                oraParameter[2].Value = stringFromCustomer;
                oraParameter[3] = new OracleParameter("p_to_becus_id", OracleDbType.Varchar2);
                oraParameter[3].Value = stringToCustomer;
                oraParameter[4] = new OracleParameter("g_modified_at", OracleDbType.Varchar2);
                oraParameter[4].Value = stringInfo[3];
                oraParameter[5] = new OracleParameter("g_modified_by", OracleDbType.Varchar2);
                oraParameter[5].Value = stringInfo[2];
                oraParameter[6] = new OracleParameter("g_modified_on", OracleDbType.Date);
                oraParameter[6].Value = objCommonFunction.ConvertToOracleDate(System.DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                // Returns before SaveData when the date conversion did not report "SUCCESS".
                if (stringStatus != "SUCCESS")
                    return default(string);
                oraParameter[7] = new OracleParameter("p_ret_id", OracleDbType.Varchar2, 4000);
                oraParameter[7].Direction = ParameterDirection.Output;
                oraParameter[8] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                oraParameter[8].Direction = ParameterDirection.InputOutput;
                oraParameter[8].Value = stringErrorMsg;
                string str;
                str = objODBManager.SaveData(oraParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return default(string);
                // The id written to p_ret_id by the procedure is returned only after SaveData
                // succeeded.
                return Convert.ToString(oraParameter[7].Value);
            }
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return default(string);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Runs PKLO0207A1.copy_qtn_for_customer; compared with the POS copy it binds the target
        /// customer under the name to_becus_id and adds p_error_code and p_error_details beside
        /// p_error_msg, giving eleven slots all used from index 0.
        /// </summary>
        public string PKLO0207A1_CopyQtnForCustomerR1V1(string stringQtnID, string stringFromCustomer, string stringToCustomer, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            OracleParameter[] oraParameter;
            try
            {
                objODBManager._stringCommand = "PKLO0207A1.copy_qtn_for_customer";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                oraParameter = new OracleParameter[11];
                oraParameter[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                oraParameter[0].Value = stringInfo[1];
                oraParameter[1] = new OracleParameter("p_id", OracleDbType.Varchar2);
                oraParameter[1].Value = stringQtnID;
                oraParameter[2] = new OracleParameter("p_from_becus_id", OracleDbType.Varchar2);
                oraParameter[2].Value = stringFromCustomer;
                oraParameter[3] = new OracleParameter("to_becus_id", OracleDbType.Varchar2);
                oraParameter[3].Value = stringToCustomer;
                oraParameter[4] = new OracleParameter("g_modified_at", OracleDbType.Varchar2);
                oraParameter[4].Value = stringInfo[3];
                oraParameter[5] = new OracleParameter("g_modified_by", OracleDbType.Varchar2);
                oraParameter[5].Value = stringInfo[2];
                oraParameter[6] = new OracleParameter("g_modified_on", OracleDbType.Date);
                oraParameter[6].Value = objCommonFunction.ConvertToOracleDate(System.DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                // A failed date conversion stops the copy before the database is called.
                if (stringStatus != "SUCCESS")
                    return default(string);
                oraParameter[7] = new OracleParameter("p_ret_id", OracleDbType.Varchar2, 4000);
                oraParameter[7].Direction = ParameterDirection.Output;
                // The three error parameters are all InputOutput and seeded from the class-level
                // stringErrorCode, stringErrorMsg and stringErrorDetails; the code gets a
                // 100-character buffer, the message and details 4000 each.
                oraParameter[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                oraParameter[8].Direction = ParameterDirection.InputOutput;
                oraParameter[8].Value = stringErrorCode;
                oraParameter[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                oraParameter[9].Direction = ParameterDirection.InputOutput;
                oraParameter[9].Value = stringErrorMsg;
                oraParameter[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                oraParameter[10].Direction = ParameterDirection.InputOutput;
                oraParameter[10].Value = stringErrorDetails;
                string str;
                str = objODBManager.SaveData(oraParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return default(string);
                // ToString is called on the value directly, so a null Value would throw and end in
                // the catch block with a null result.
                return oraParameter[7].Value.ToString();
            }
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return default(string);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Runs PLO0901A4.get_services for one range of records, passing stringExpression as
        /// p_condition and stringOrderBy as p_order_by, and returns the DataSet from GetDataAdapter
        /// with the p_count output in intTotalRecord; null is returned on failure.
        /// </summary>
        public DataSet PLO0901A4_ReteriveServicesR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotalRecord, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = new System.Data.DataSet();
            // Set first because an out parameter must be assigned on every path, including the
            // early return and the catch block.
            intTotalRecord = 0;
            OracleParameter[] oraParameter;
            try
            {
                objODBManager._stringCommand = "PLO0901A4.get_services";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                oraParameter = new OracleParameter[11];
                oraParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                oraParameter[1].Value = stringInfo[1];
                // The record bounds go to the procedure as Int32 values exactly as given; no range
                // check is made here.
                oraParameter[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                oraParameter[2].Value = intRecordFrom;
                oraParameter[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                oraParameter[3].Value = intRecordTo;
                oraParameter[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                oraParameter[4].Value = stringExpression;
                oraParameter[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                oraParameter[5].Value = stringOrderBy;
                // p_count is an output; the 0 copied from intTotalRecord only sets the parameter's
                // starting value, and the real count is read back after the call.
                oraParameter[6] = new OracleParameter("p_count", OracleDbType.Int32);
                oraParameter[6].Direction = ParameterDirection.Output;
                oraParameter[6].Value = intTotalRecord;
                // p_services is the only ref cursor in this array, bound as an output.
                oraParameter[7] = new OracleParameter("p_services", OracleDbType.RefCursor, 500);
                oraParameter[7].Direction = ParameterDirection.Output;
                oraParameter[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                oraParameter[8].Direction = ParameterDirection.InputOutput;
                oraParameter[8].Value = stringErrorCode;
                oraParameter[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                oraParameter[9].Direction = ParameterDirection.InputOutput;
                oraParameter[9].Value = stringErrorMsg;
                oraParameter[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                oraParameter[10].Direction = ParameterDirection.InputOutput;
                oraParameter[10].Value = stringErrorDetails;
                // Created last but stored at index 0, so the return-value slot stays first in the
                // array.
                oraParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                oraParameter[0].Direction = ParameterDirection.ReturnValue;
                // GetDataAdapter's result is cast to DataSet; a different type would throw
                // InvalidCastException and end in the catch block.
                objDataSet = (DataSet)objODBManager.GetDataAdapter(oraParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return default(DataSet);
                // int.TryParse never throws: an output text of "57" gives 57, while non-numeric
                // text gives 0, so a bad count still returns the DataSet.
                int.TryParse(oraParameter[6].Value.ToString(), out intTotalRecord);
                oraParameter = null;
                return objDataSet;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return default(DataSet);
            }
            finally
            {
                // Clearing the local in finally does not affect the caller, since the return value
                // was already taken from objDataSet before finally runs.
                objDataSet = null;
            }
        }

        /// <summary>
        /// Sales Module > PLO0901 (Common LOV)
        /// This fully generic LOV search  
        /// This search can be used to get any master table data
        /// </summary> 
        /// <param name="stringColumnName">Query String</param>     
        /// <param name="stringTableName">Query String</param>       
        /// <param name="stringCondition">Query String</param>  
        /// <param name="intRecordFrom"> Start Record No</param>
        /// <param name="intRecordTo">End Record No</param>
        /// <param name="stringInfo">Security Information</param>    
        /// <param name="stringStatus">Status result from Database</param>
        /// <param name="stringOutputResult">Output data results from database</param>
        /// <returns>Results dataset with the master table data</returns>      
        public DataSet LOVSearch(string stringColumnName, string stringTableName, string stringCondition, int intRecordFrom, int intRecordTo, out int intTotalRecord, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = new System.Data.DataSet();
            intTotalRecord = 0;
            OracleParameter[] oraParameter;
            try
            {
                // The column, table and condition are sent as text, with the table and condition
                // parameters given 500-character sizes.
                objODBManager._stringCommand = "PLO0901A5.get_master_table_details";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Nine slots with no return-value entry; here p_error_msg comes before the cursor
                // and p_count comes last, an order that differs from get_services.
                oraParameter = new OracleParameter[9];
                oraParameter[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                oraParameter[0].Value = stringInfo[1];
                oraParameter[1] = new OracleParameter("p_column_name", OracleDbType.Varchar2);
                oraParameter[1].Value = stringColumnName;
                oraParameter[2] = new OracleParameter("p_table_name", OracleDbType.Varchar2, 500);
                oraParameter[2].Value = stringTableName;
                oraParameter[3] = new OracleParameter("p_condition", OracleDbType.Varchar2, 500);
                oraParameter[3].Value = stringCondition;
                oraParameter[4] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                oraParameter[4].Value = intRecordFrom;
                oraParameter[5] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                oraParameter[5].Value = intRecordTo;
                oraParameter[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                oraParameter[6].Direction = ParameterDirection.InputOutput;
                oraParameter[6].Value = stringErrorMsg;
                oraParameter[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                oraParameter[7].Direction = ParameterDirection.Output;
                oraParameter[8] = new OracleParameter("p_count", OracleDbType.Int32);
                oraParameter[8].Direction = ParameterDirection.Output;
                oraParameter[8].Value = intTotalRecord;
                // As in the services search, the result is cast to DataSet and a non-"SUCCESS"
                // status returns null.
                objDataSet = (DataSet)objODBManager.GetDataAdapter(oraParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return default(DataSet);
                // Convert.ToInt32 throws on non-numeric text, unlike the TryParse in the services
                // search, so a bad count sends control to the catch and the method returns null
                // with intTotalRecord still 0.
                intTotalRecord = Convert.ToInt32(oraParameter[8].Value.ToString());
                oraParameter = null;
                return objDataSet;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return default(DataSet);
            }
            finally
            {
                // Only the local is cleared; the DataSet already chosen as the return value still
                // reaches the caller.
                objDataSet = null;
            }
        }

        /// <summary>
        /// Module    : Sales Module > PLO0901 The record delete button function of Sales Price Book table
        /// Parameter : stringGrnID,stringInfo,out stringStatus,out stringOutputResult
        /// Return    : string
        /// </summary>
        /// <returns></returns>

        public string PLO0901A4_SalesPriceBookDeleteR1V1(string stringGrnID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {  
            // Unlike the status and copy methods, this returns the string SaveData itself returns
            // rather than an output parameter, and it disposes the connection in finally.
            OracleParameter[] oraParameter;
            try
            {
                objODBManager._stringCommand = "PLO0901A4.get_sales_price_book_delete";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Six slots: slot 0 for the return value, then p_be_Id, p_id taken from
                // stringGrnID, and the three InputOutput error fields.
                oraParameter = new OracleParameter[6];
                oraParameter[1] = new OracleParameter("p_be_Id", OracleDbType.Varchar2);
                oraParameter[1].Value = stringInfo[1];
                oraParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                oraParameter[2].Value = stringGrnID;
                oraParameter[3] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                oraParameter[3].Direction = ParameterDirection.InputOutput;
                oraParameter[3].Value = stringErrorCode;
                oraParameter[4] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                oraParameter[4].Direction = ParameterDirection.InputOutput;
                oraParameter[4].Value = stringErrorMsg;
                oraParameter[5] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                oraParameter[5].Direction = ParameterDirection.InputOutput;
                oraParameter[5].Value = stringErrorDetails;
                oraParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                oraParameter[0].Direction = ParameterDirection.ReturnValue;
                string strResults;
                strResults = objODBManager.SaveData(oraParameter, stringInfo, out stringStatus, out stringOutputResult);
                // On a non-"SUCCESS" status the SaveData result is dropped and null is returned.
                if (stringStatus != "SUCCESS") return default(string);
                return strResults;
            }
            catch (Exception ex)
            {
                // stringOutputResult is not assigned up front here; SaveData or this handler
                // supplies it on every path.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return default(string);
            }
            finally
            {
                oraParameter = null;
                // finally runs on every exit from the try, so DisposeConnection is called after
                // the early return and the catch as well.
                objODBManager.DisposeConnection(stringInfo);
            }

        }

        /// <summary>
        /// Saves the rows of table 0 of objDataset inside one Oracle transaction: for each row
        /// PBL0107A0_QuotationServiceCost builds the parameters and the DML type, and SaveData
        /// applies them. Commit happens only after every row has succeeded; any failed step returns
        /// before Commit, and DisposeConnection runs in finally.
        /// </summary>
        public string PBL0107_UpdateQtnServiceCostR1V1(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            NameValueCollection objRows = new NameValueCollection();
            string stringDMLType;
            string stringConnection = string.Empty;
            stringOutputResult = new string[3];
            bool blnTran = true;
            OracleTransaction objOraTran;
            DataRow objDataRow;
            int intDataCount;
            int intRowCount;
            DataSet objDs = null;

            try
            {
                // The connection must be opened before BeginTransaction; if opening fails, that
                // status text is returned as the result.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;
                // The transaction is started on objODBManager.objOraclConnection, the connection
                // just opened.
                objOraTran = objODBManager.objOraclConnection.BeginTransaction();

                intDataCount = 0;
                // Every table is walked, but the switch below has only case 0, so rows in later
                // tables are visited without being saved; for example tables of 3 and 5 rows lead
                // to three saves.
                while (intDataCount < objDataset.Tables.Count)
                {
                    // Tables with no rows are skipped without entering the row loop.
                    if (objDataset.Tables[intDataCount].Rows.Count > 0 && blnTran)
                    {
                        intRowCount = 0;
                        while (intRowCount < objDataset.Tables[intDataCount].Rows.Count)
                        {
                            objDataRow = objDataset.Tables[intDataCount].Rows[intRowCount];
                            switch (intDataCount)
                            {
                                case 0: //Service Cost 
                                    // The row's parameters are stored on
                                    // objODBManager.OraclParameters rather than passed in, so this
                                    // assignment must precede the SaveData call; a failure here
                                    // returns null, while a save failure below returns the status
                                    // text.
                                    objODBManager.OraclParameters = PBL0107A0_QuotationServiceCost(objDataRow, stringInfo, out stringDMLType, out stringStatus, out stringOutputResult);
                                    if (stringStatus != "SUCCESS") return default(string);
                                    // This SaveData overload takes the DML type produced by the
                                    // builder for the same row.
                                    stringConnection = objODBManager.SaveData(stringDMLType, stringInfo, out stringStatus, out stringOutputResult);
                                    if (stringStatus != "SUCCESS") return stringStatus;
                                    break;
                            }
                            intRowCount = intRowCount + 1;
                        }
                    }
                    intDataCount = intDataCount + 1;
                }

                // Reached only when no step failed, so stringStatus is "SUCCESS", set by the last
                // SaveData or, when table 0 has no rows, by OpenConnection.
                objOraTran.Commit();

                return stringStatus;
            }
            catch (InvalidOperationException exOper)
            {
                // InvalidOperationException has to be caught before the general Exception because
                // C# rejects a catch clause already covered by an earlier one; both report the
                // same way and return null.
                objCommonFunction.Exception(stringInfo, exOper, out stringStatus, out stringOutputResult);
                exOper = null;
                return default(string);
            }
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return default(string);
            }
            finally
            {
                // Runs on every exit, including the early returns inside the loop, so
                // DisposeConnection is called each time; clearing the locals has no effect on the
                // caller.
                objDataset = null;
                objDs = null;
                stringDMLType = null;
                stringConnection = null;
                objODBManager.DisposeConnection(stringInfo);
            }
        }
    }
}
