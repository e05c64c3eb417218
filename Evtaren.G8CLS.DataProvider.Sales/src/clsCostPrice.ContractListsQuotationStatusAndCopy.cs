/*
 * Wraps Oracle stored procedures for paged contract and deal lists, quotation status changes,
 * quotation copying and a customer summary value. Every method follows one pattern. It points the
 * shared objODBManager at a procedure name with CommandType.StoredProcedure and builds an
 * OracleParameter array named after the procedure's parameters. It then runs the call through
 * GetDataAdapter for the two list reads or SaveData for the rest. The write methods also send
 * audit values taken from stringInfo, plus the current time converted by objCommonFunction.
 * Success is judged only by a status string equal to "SUCCESS"; any other status, or an exception,
 * makes the method return null.
 */
using System;
using System.Data;
using System.Data.OleDb;
using Oracle.DataAccess.Client;

namespace Evtaren.G8CLS.DataProvider.Sales
{
    public partial class clsCostPrice
    {
        /// <summary>
        /// Fetches one page of rows from get_non_storage_contract_list into a DataSet and reports
        /// the procedure's overall count through intTotal. stringExpression and stringOrderBy go to
        /// the procedure as bound values, and intRecordFrom and intRecordTo pass through unchanged,
        /// so the database computes the window and the count. stringInfo needs at least two
        /// entries, because index 1 supplies p_qtn_be_id.
        /// </summary>
        public System.Data.DataSet PBL0105A1_GetNonStrgContractListsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            // intTotal is an out parameter and the catch path returns without touching it, so
            // assigning it first means callers see 0 on every failure path.
            intTotal = 0;
            DataSet objRS;
            try
            {
                objRS = new DataSet();
                OracleParameter[] p_objPrmList = new OracleParameter[8];
                // The command name and type live in fields of the shared objODBManager, so they
                // must be set before GetDataAdapter runs; each call replaces whatever the previous
                // method left there.
                objODBManager._stringCommand = "PBL0105A1.get_non_storage_contract_list";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                p_objPrmList[0] = new OracleParameter("p_qtn_be_id", OracleDbType.Varchar2);
                p_objPrmList[0].Value = stringInfo[1];
                // The record bounds are sent as Int32 values in the order the procedure's
                // parameter names suggest, from first to last.
                p_objPrmList[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                p_objPrmList[1].Value = intRecordFrom;
                p_objPrmList[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                p_objPrmList[2].Value = intRecordTo;
                p_objPrmList[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                p_objPrmList[3].Value = stringExpression;
                p_objPrmList[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                p_objPrmList[4].Value = stringOrderBy;
                // p_count is an Output parameter, so the 0 put in Value is not what the method
                // reports; the count is read back from this entry after execution.
                p_objPrmList[5] = new OracleParameter("p_count", OracleDbType.Int32);
                p_objPrmList[5].Direction = ParameterDirection.Output;
                p_objPrmList[5].Value = intTotal;
                // The ref cursor output is the only result-set parameter in the list, so the rows
                // of the returned DataSet come through it.
                p_objPrmList[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                p_objPrmList[6].Direction = ParameterDirection.Output;
                // p_error_msg is InputOutput and seeded from the class field stringErrorMsg; the
                // 4000 size gives the provider room for whatever text the procedure writes back.
                p_objPrmList[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                p_objPrmList[7].Direction = ParameterDirection.InputOutput;
                p_objPrmList[7].Value = stringErrorMsg;

                // GetDataAdapter receives the whole parameter array and stringInfo and reports its
                // outcome through stringStatus; its result replaces the empty DataSet created
                // above.
                objRS = objODBManager.GetDataAdapter(p_objPrmList, stringInfo, out stringStatus, out stringOutputResult);
                // Status is checked before p_count is read, so intTotal stays 0 whenever the data
                // call reports failure.
                if (stringStatus != "SUCCESS") return null;
                // The count is turned to text and parsed: a value of 125 gives intTotal 125, while
                // text that is not an integer makes TryParse set it to 0 instead of throwing. A
                // null Value would throw in ToString and end in the catch block.
                int.TryParse(p_objPrmList[5].Value.ToString(), out intTotal);
                p_objPrmList = null;
                return objRS;
            }
            catch (Exception objError)
            {
                // The helper fills stringStatus and stringOutputResult from the caught error,
                // which also satisfies the out-parameter rule on this path.
                objCommonFunction.Exception(stringInfo, objError, out stringStatus, out stringOutputResult);
                objError = null;
                return null;
            }
            finally
            {
                // The return value has already been taken when finally runs, so clearing the local
                // does not affect the DataSet the caller receives.
                objRS = null;
            }
        }

        /// <summary>
        /// Same paging read as the contract list, but against get_quotation_deal_list; the
        /// parameters, status check and count parsing are identical, so intTotal is 0 on any
        /// failure.
        /// </summary>
        public System.Data.DataSet PBL0105A1_GetCostPriceDealListsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            intTotal = 0;
            DataSet objRS;
            try
            {
                objRS = new DataSet();
                OracleParameter[] p_objPrmList = new OracleParameter[8];
                // Replaces the command held by objODBManager before the parameters are built and
                // the adapter call runs.
                objODBManager._stringCommand = "PBL0105A1.get_quotation_deal_list";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                p_objPrmList[0] = new OracleParameter("p_qtn_be_id", OracleDbType.Varchar2);
                p_objPrmList[0].Value = stringInfo[1];
                p_objPrmList[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                p_objPrmList[1].Value = intRecordFrom;
                p_objPrmList[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                p_objPrmList[2].Value = intRecordTo;
                p_objPrmList[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                p_objPrmList[3].Value = stringExpression;
                p_objPrmList[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                p_objPrmList[4].Value = stringOrderBy;
                p_objPrmList[5] = new OracleParameter("p_count", OracleDbType.Int32);
                p_objPrmList[5].Direction = ParameterDirection.Output;
                p_objPrmList[5].Value = intTotal;
                p_objPrmList[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                p_objPrmList[6].Direction = ParameterDirection.Output;
                p_objPrmList[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                p_objPrmList[7].Direction = ParameterDirection.InputOutput;
                p_objPrmList[7].Value = stringErrorMsg;

                // The DataSet returned here is handed straight to the caller when the status is
                // SUCCESS.
                objRS = objODBManager.GetDataAdapter(p_objPrmList, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                // Non-numeric count text leaves intTotal at 0 while the DataSet is still returned.
                int.TryParse(p_objPrmList[5].Value.ToString(), out intTotal);
                p_objPrmList = null;
                return objRS;
            }
            catch (Exception objError)
            {
                objCommonFunction.Exception(stringInfo, objError, out stringStatus, out stringOutputResult);
                objError = null;
                return null;
            }
            finally
            {
                objRS = null;
            }
        }

        /// <summary>
        /// Calls update_qtn_accepted_status as a stored function for the quotation id in stringId,
        /// together with audit values. It returns the string that SaveData produces, or null if
        /// date conversion, execution or anything else fails. The connection is disposed on every
        /// exit.
        /// </summary>
        public string PKLO0207A0_ConfirmQuotationR1V1(string stringId, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Three slots are preallocated, but each helper's out argument replaces this array.
            stringOutputResult = new String[3];
            try
            {
                objODBManager._stringCommand = "PKLO0207A0.update_qtn_accepted_status";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] p_objPrmList = new OracleParameter[7];
                // Entry 0 is a ReturnValue parameter sized 255 for a text result, placed ahead of
                // all inputs.
                p_objPrmList[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                p_objPrmList[0].Direction = ParameterDirection.ReturnValue;
                p_objPrmList[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                p_objPrmList[1].Value = stringInfo[1];
                p_objPrmList[2] = new OracleParameter("p_qtn_id", OracleDbType.Varchar2);
                p_objPrmList[2].Value = stringId;
                // g_modified_at takes stringInfo[3] while g_modified_by takes stringInfo[2]; the
                // indexes run opposite to the parameter order, and stringInfo needs at least four
                // entries.
                p_objPrmList[3] = new OracleParameter("g_modified_at", OracleDbType.Varchar2);
                p_objPrmList[3].Value = stringInfo[3];
                p_objPrmList[4] = new OracleParameter("g_modified_by", OracleDbType.Varchar2);
                p_objPrmList[4].Value = stringInfo[2];
                p_objPrmList[5] = new OracleParameter("g_modified_on", OracleDbType.Date);
                // The current local time is rendered with DateTime.ToString, whose format follows
                // the thread culture, and then converted by ConvertToOracleDate; a conversion
                // failure shows only through stringStatus.
                p_objPrmList[5].Value = objCommonFunction.ConvertToOracleDate(System.DateTime.Now.ToString(),
                        stringInfo, out stringStatus, out stringOutputResult);
                // Returning here means the update never executes when the timestamp cannot be
                // converted.
                if (stringStatus != "SUCCESS") return null;
                p_objPrmList[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                p_objPrmList[6].Direction = ParameterDirection.InputOutput;
                p_objPrmList[6].Value = stringErrorMsg;
                // SaveData executes the function and its status replaces the one left by the date
                // conversion.
                string _stringResult = objODBManager.SaveData(p_objPrmList, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                return _stringResult;
            }
            catch (Exception objError)
            {
                objCommonFunction.Exception(stringInfo, objError, out stringStatus, out stringOutputResult);
                objError = null;
                return null;
            }
            finally
            {
                // Being in finally, DisposeConnection runs after every return, including the early
                // null returns and the catch path.
                objODBManager.DisposeConnection(stringInfo);
            }
        }

        /// <summary>
        /// Sends the quotation id, number, revision and new status to update_quotation_status along
        /// with audit values. The result is the p_ret_id output, not the string SaveData returns.
        /// This method's finally block does no connection disposal.
        /// </summary>
        public string PKLO0207A1_UpdateProcessStatusR1V1(string stringId, string stringQTNNo, string stringRevisionNo, string stringProcessStatus,
            string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new String[3];
            try
            {
                objODBManager._stringCommand = "PKLO0207A0.update_quotation_status";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] p_objPrmList = new OracleParameter[11];
                p_objPrmList[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                p_objPrmList[0].Direction = ParameterDirection.ReturnValue;
                p_objPrmList[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                p_objPrmList[1].Value = stringInfo[1];
                p_objPrmList[2] = new OracleParameter("p_qtn_id", OracleDbType.Varchar2);
                p_objPrmList[2].Value = stringId;
                p_objPrmList[3] = new OracleParameter("p_qtn_no", OracleDbType.Varchar2);
                p_objPrmList[3].Value = stringQTNNo;
                p_objPrmList[4] = new OracleParameter("p_revision_no", OracleDbType.Varchar2);
                p_objPrmList[4].Value = stringRevisionNo;
                p_objPrmList[5] = new OracleParameter("p_status", OracleDbType.Varchar2);
                p_objPrmList[5].Value = stringProcessStatus;
                // The same reversed mapping applies: stringInfo[3] fills g_modified_at and
                // stringInfo[2] fills g_modified_by.
                p_objPrmList[6] = new OracleParameter("g_modified_at", OracleDbType.Varchar2);
                p_objPrmList[6].Value = stringInfo[3];
                p_objPrmList[7] = new OracleParameter("g_modified_by", OracleDbType.Varchar2);
                p_objPrmList[7].Value = stringInfo[2];
                p_objPrmList[8] = new OracleParameter("g_modified_on", OracleDbType.Date);
                p_objPrmList[8].Value = objCommonFunction.ConvertToOracleDate(System.DateTime.Now.ToString(),
                        stringInfo, out stringStatus, out stringOutputResult);
                // A failed date conversion returns before p_ret_id or p_error_msg are even added
                // to the array.
                if (stringStatus != "SUCCESS") return null;
                // p_ret_id is an Output string of up to 4000 characters; after execution, its
                // value becomes the method's result.
                p_objPrmList[9] = new OracleParameter("p_ret_id", OracleDbType.Varchar2, 4000);
                p_objPrmList[9].Direction = ParameterDirection.Output;
                p_objPrmList[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                p_objPrmList[10].Direction = ParameterDirection.InputOutput;
                p_objPrmList[10].Value = stringErrorMsg;
                string _stringResult = objODBManager.SaveData(p_objPrmList, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                // Index 9 must stay aligned with the p_ret_id entry, since inserting a parameter
                // earlier in the array shifts it. Convert.ToString turns a null value into a
                // string instead of throwing.
                return Convert.ToString(p_objPrmList[9].Value);
            }
            catch (Exception objError)
            {
                objCommonFunction.Exception(stringInfo, objError, out stringStatus, out stringOutputResult);
                objError = null;
                return null;
            }
            finally
            {
            }
        }
        
        /// <summary>
        /// Sends the quotation id and stringRemarks to update_deal_status, with audit values. It
        /// returns SaveData's string, or null on any failure, and disposes the connection in
        /// finally.
        /// </summary>
        public string PKLO0207A0_UpdateDealStatusR1V1(string stringId, string stringRemarks, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new String[3];
            try
            {
                objODBManager._stringCommand = "PKLO0207A0.update_deal_status";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] p_objPrmList = new OracleParameter[8];
                // As in the other status updates, a ReturnValue entry sits at index 0, so the
                // inputs start at index 1.
                p_objPrmList[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                p_objPrmList[0].Direction = ParameterDirection.ReturnValue;
                p_objPrmList[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                p_objPrmList[1].Value = stringInfo[1];
                p_objPrmList[2] = new OracleParameter("p_qtn_id", OracleDbType.Varchar2);
                p_objPrmList[2].Value = stringId;
                p_objPrmList[3] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                p_objPrmList[3].Value = stringRemarks;
                p_objPrmList[4] = new OracleParameter("g_modified_at", OracleDbType.Varchar2);
                p_objPrmList[4].Value = stringInfo[3];
                p_objPrmList[5] = new OracleParameter("g_modified_by", OracleDbType.Varchar2);
                p_objPrmList[5].Value = stringInfo[2];
                p_objPrmList[6] = new OracleParameter("g_modified_on", OracleDbType.Date);
                // The timestamp conversion must succeed before the update runs; otherwise the
                // method returns null without executing it.
                p_objPrmList[6].Value = objCommonFunction.ConvertToOracleDate(System.DateTime.Now.ToString(),
                        stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                p_objPrmList[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                p_objPrmList[7].Direction = ParameterDirection.InputOutput;
                p_objPrmList[7].Value = stringErrorMsg;
                string _stringResult = objODBManager.SaveData(p_objPrmList, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                
                p_objPrmList = null;
                
                return _stringResult;
            }
            catch (Exception objError)
            {
                objCommonFunction.Exception(stringInfo, objError, out stringStatus, out stringOutputResult);
                objError = null;
                return null;
            }
            finally
            {
                // Runs after the return value is computed, so the caller gets the result even
                // though the connection is released.
                objODBManager.DisposeConnection(stringInfo);
            }
        }

        /// <summary>
        /// Calls insert_Quotations with the source id and stringTransType and returns the id
        /// written to p_ret_id. There is no ReturnValue entry, so the call is made as a procedure,
        /// with p_be_id first in the array.
        /// </summary>
        public string PKLO0207A1_CopyQuotationsR1V1(string stringId, string stringTransType, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new String[3];
            try
            {
                objODBManager._stringCommand = "PKLO0207A1.insert_Quotations";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] p_objPrmList = new OracleParameter[8];
                p_objPrmList[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                p_objPrmList[0].Value = stringInfo[1];
                p_objPrmList[1] = new OracleParameter("p_id", OracleDbType.Varchar2);
                p_objPrmList[1].Value = stringId;
                p_objPrmList[2] = new OracleParameter("p_trans_type", OracleDbType.Varchar2);
                p_objPrmList[2].Value = stringTransType;
                p_objPrmList[3] = new OracleParameter("g_modified_at", OracleDbType.Varchar2);
                p_objPrmList[3].Value = stringInfo[3];
                p_objPrmList[4] = new OracleParameter("g_modified_by", OracleDbType.Varchar2);
                p_objPrmList[4].Value = stringInfo[2];
                p_objPrmList[5] = new OracleParameter("g_modified_on", OracleDbType.Date);
                p_objPrmList[5].Value = objCommonFunction.ConvertToOracleDate(System.DateTime.Now.ToString(),
                        stringInfo, out stringStatus, out stringOutputResult);
                // Returning here skips the insert when the modification time cannot be converted.
                if (stringStatus != "SUCCESS") return null;
                p_objPrmList[6] = new OracleParameter("p_ret_id", OracleDbType.Varchar2, 4000);
                p_objPrmList[6].Direction = ParameterDirection.Output;
                p_objPrmList[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                p_objPrmList[7].Direction = ParameterDirection.InputOutput;
                p_objPrmList[7].Value = stringErrorMsg;
                string _stringResult = objODBManager.SaveData(p_objPrmList, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                // Index 6 is the p_ret_id entry in this eight-parameter list; if a parameter is
                // added before it, this index must move with it.
                return Convert.ToString(p_objPrmList[6].Value);
            }
            catch (Exception objError)
            {
                objCommonFunction.Exception(stringInfo, objError, out stringStatus, out stringOutputResult);
                objError = null;
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Calls insert_Quotations_for_revised, which takes the same inputs as the plain copy plus
        /// p_process_status. The new id is read from p_ret_id at index 7.
        /// </summary>
        public string PKLO0207A1_CopyQuotationsR2V1(string stringId, string stringTransType, string stringProcessStatus, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new String[3];
            try
            {
                objODBManager._stringCommand = "PKLO0207A1.insert_Quotations_for_revised";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] p_objPrmList = new OracleParameter[9];
                p_objPrmList[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                p_objPrmList[0].Value = stringInfo[1];
                p_objPrmList[1] = new OracleParameter("p_id", OracleDbType.Varchar2);
                p_objPrmList[1].Value = stringId;
                p_objPrmList[2] = new OracleParameter("p_trans_type", OracleDbType.Varchar2);
                p_objPrmList[2].Value = stringTransType;
                // p_process_status sits between p_trans_type and the audit values, which pushes
                // the later entries one index higher than in the first copy method.
                p_objPrmList[3] = new OracleParameter("p_process_status", OracleDbType.Varchar2);
                p_objPrmList[3].Value = stringProcessStatus;
                p_objPrmList[4] = new OracleParameter("g_modified_at", OracleDbType.Varchar2);
                p_objPrmList[4].Value = stringInfo[3];
                p_objPrmList[5] = new OracleParameter("g_modified_by", OracleDbType.Varchar2);
                p_objPrmList[5].Value = stringInfo[2];
                p_objPrmList[6] = new OracleParameter("g_modified_on", OracleDbType.Date);
                p_objPrmList[6].Value = objCommonFunction.ConvertToOracleDate(System.DateTime.Now.ToString(),
                        stringInfo, out stringStatus, out stringOutputResult);
                // Status is taken from the date conversion; a failure returns null before SaveData
                // is called.
                if (stringStatus != "SUCCESS") return null;
                p_objPrmList[7] = new OracleParameter("p_ret_id", OracleDbType.Varchar2, 4000);
                p_objPrmList[7].Direction = ParameterDirection.Output;
                p_objPrmList[8] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                p_objPrmList[8].Direction = ParameterDirection.InputOutput;
                p_objPrmList[8].Value = stringErrorMsg;
                string _stringResult = objODBManager.SaveData(p_objPrmList, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                // Reads entry 7, the p_ret_id output, after SaveData reports SUCCESS.
                return Convert.ToString(p_objPrmList[7].Value);
            }
            catch (Exception objError)
            {
                objCommonFunction.Exception(stringInfo, objError, out stringStatus, out stringOutputResult);
                objError = null;
                return null;
            }
            finally
            {
            }
        }
        
        /// <summary>
        /// Uses the same procedure name as the first copy method but sends two extra arguments,
        /// p_type and p_becus_id, so the database must accept this ten-entry parameter list under
        /// that name. The new id comes from p_ret_id at index 8.
        /// </summary>
        public string PKLO0207A1_CopyQuotationsR1V2(string stringId, string stringTransType, string stringType, string stringCustomer,
            string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new String[3];
            try
            {
                objODBManager._stringCommand = "PKLO0207A1.insert_Quotations";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] p_objPrmList = new OracleParameter[10];
                p_objPrmList[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                p_objPrmList[0].Value = stringInfo[1];
                p_objPrmList[1] = new OracleParameter("p_id", OracleDbType.Varchar2);
                p_objPrmList[1].Value = stringId;
                p_objPrmList[2] = new OracleParameter("p_trans_type", OracleDbType.Varchar2);
                p_objPrmList[2].Value = stringTransType;
                p_objPrmList[3] = new OracleParameter("p_type", OracleDbType.Varchar2);
                p_objPrmList[3].Value = stringType;
                p_objPrmList[4] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                p_objPrmList[4].Value = stringCustomer;
                p_objPrmList[5] = new OracleParameter("g_modified_at", OracleDbType.Varchar2);
                p_objPrmList[5].Value = stringInfo[3];
                p_objPrmList[6] = new OracleParameter("g_modified_by", OracleDbType.Varchar2);
                p_objPrmList[6].Value = stringInfo[2];
                p_objPrmList[7] = new OracleParameter("g_modified_on", OracleDbType.Date);
                p_objPrmList[7].Value = objCommonFunction.ConvertToOracleDate(System.DateTime.Now.ToString(),
                        stringInfo, out stringStatus, out stringOutputResult);
                // On a conversion failure, stringStatus and stringOutputResult hold the helper's
                // outputs when null is returned.
                if (stringStatus != "SUCCESS") return null;
                p_objPrmList[8] = new OracleParameter("p_ret_id", OracleDbType.Varchar2, 4000);
                p_objPrmList[8].Direction = ParameterDirection.Output;
                p_objPrmList[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                p_objPrmList[9].Direction = ParameterDirection.InputOutput;
                p_objPrmList[9].Value = stringErrorMsg;
                string _stringResult = objODBManager.SaveData(p_objPrmList, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                // Entry 8 holds p_ret_id in this longer list; Convert.ToString returns a string
                // rather than throwing when the value is null.
                return Convert.ToString(p_objPrmList[8].Value);
            }
            catch (Exception objError)
            {
                objCommonFunction.Exception(stringInfo, objError, out stringStatus, out stringOutputResult);
                objError = null;
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Calls the stored function get_customer_summary for the be_id in stringInfo[1] and
        /// returns its numeric result as text. It returns null on failure and disposes the
        /// connection in finally.
        /// </summary>
        public string PCL0202A5_GetCustomerSummaryR1V1(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new String[3];
            try
            {
                objODBManager._stringCommand = "PCL0202A5.get_customer_summary";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] p_objPrmList = new OracleParameter[3];
                // The function result is declared as Double and placed at entry 0, where the
                // method reads it after execution.
                p_objPrmList[0] = new OracleParameter("returnValue", OracleDbType.Double, 255);
                p_objPrmList[0].Direction = ParameterDirection.ReturnValue;
                p_objPrmList[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                p_objPrmList[1].Value = stringInfo[1];
                p_objPrmList[2] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                p_objPrmList[2].Direction = ParameterDirection.InputOutput;
                p_objPrmList[2].Value = stringErrorMsg;

                // SaveData's own string is not what this method reports; only its status is
                // checked, and the result is read from entry 0 below.
                string _stringResult = objODBManager.SaveData(p_objPrmList, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                // Value.ToString throws if Value is null, which sends control to the catch block
                // and makes the method return null.
                return p_objPrmList[0].Value.ToString();
            }
            catch (Exception objError)
            {
                objCommonFunction.Exception(stringInfo, objError, out stringStatus, out stringOutputResult);
                objError = null;
                return null;
            }
            finally
            {
                // Releases the connection on the success, failure and exception paths alike.
                objODBManager.DisposeConnection(stringInfo);
            }
        }
    }
}
