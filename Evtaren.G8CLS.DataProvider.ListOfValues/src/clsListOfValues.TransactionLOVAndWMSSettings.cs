/*
 * Runs three Oracle stored-procedure lookups for the partial class clsListOfValues through the
 * shared objODBManager. Each method first writes the procedure name and command type onto
 * objODBManager and then builds an OracleParameter array for its call. Slot 0 of each array holds
 * the return-value parameter, and the remaining slots follow the procedure's argument order. The
 * transaction list lookup and the WMS settings lookup read ref cursors into a DataSet through
 * GetDataAdapter, while the transaction-rules lookup reads scalar output parameters after
 * ReteriveData. Failures are routed through objCommonFunction.Exception, which fills the status
 * outputs, and the method then returns null.
 */
using System;
using System.Linq;
using Evtaren.G8.DbManager;
using System.Data;
using Oracle.DataAccess.Client;
using Evtaren.G8.ServerEngine;
 
namespace Evtaren.G8CLS.DataProvider.ListOfValues
{
    public partial class clsListOfValues {
        
        /// <summary>        
        /// Retrieve Transaction LOVs from R1 Tables
        /// </summary>
        public DataSet ReteriveTransactionLOVR1V1(string stringCustomerID, string stringSupplierID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Declared without a value because it is assigned inside the try block. This call
            // builds its parameters one by one and sizes the array itself.
            OracleParameter[] objSqlParam;
            DataSet objDataset=new DataSet();
            try
            {
                // objODBManager is shared by every method of the class, so the command text and
                // type must be set here, before GetDataAdapter runs. Otherwise the call would use
                // whatever procedure a previous method left behind.
                objODBManager._stringCommand = "PLO0901A4.get_transaction_lov_tables";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // The array size works out to 31 + 40 + 7 = 78, so the valid indices are 0 to 77.
                // Index 0 is the return value, index 1 is p_be_id, indices 2 to 74 are the 73
                // cursors and indices 75 to 77 are the error parameters. Adding a cursor means
                // growing this sum and shifting the error slots.
                objSqlParam = new OracleParameter[31 + 40 +7];
                // The business-entity id is taken from stringInfo[1], so stringInfo needs at least
                // two elements. A shorter array throws here and is handled by the catch block.
                objSqlParam[1] = new OracleParameter("p_be_id",OracleDbType.Varchar2);
                objSqlParam[1].Value = stringInfo[1];
                // Every slot from here through 74 is an output ref cursor, one per list of values.
                // The DataSet returned by GetDataAdapter is built from these cursors, so the
                // position of each one matters if callers read tables by index.
                objSqlParam[2] = new OracleParameter("p_asn_order_type", OracleDbType.RefCursor, 500);
                objSqlParam[2].Direction = ParameterDirection.Output;
                objSqlParam[3] = new OracleParameter("p_asn_trans_type", OracleDbType.RefCursor, 500);
                objSqlParam[3].Direction = ParameterDirection.Output;
                objSqlParam[4] = new OracleParameter("p_grn_trans_type", OracleDbType.RefCursor, 500);
                objSqlParam[4].Direction = ParameterDirection.Output;
                objSqlParam[5] = new OracleParameter("p_putaway_trans_type", OracleDbType.RefCursor, 500);
                objSqlParam[5].Direction = ParameterDirection.Output;
                objSqlParam[6] = new OracleParameter("p_picking_trans_type", OracleDbType.RefCursor, 500);
                objSqlParam[6].Direction = ParameterDirection.Output;
                objSqlParam[7] = new OracleParameter("p_loading_trans_type", OracleDbType.RefCursor, 500);
                objSqlParam[7].Direction = ParameterDirection.Output;

                objSqlParam[8] = new OracleParameter("p_picking_session", OracleDbType.RefCursor, 500);
                objSqlParam[8].Direction = ParameterDirection.Output;
                objSqlParam[9] = new OracleParameter("p_loading_session", OracleDbType.RefCursor, 500);
                objSqlParam[9].Direction = ParameterDirection.Output;

                objSqlParam[10] = new OracleParameter("p_trans_id", OracleDbType.RefCursor, 500);
                objSqlParam[10].Direction = ParameterDirection.Output;
                objSqlParam[11] = new OracleParameter("p_action_name", OracleDbType.RefCursor, 500);
                objSqlParam[11].Direction = ParameterDirection.Output;
                objSqlParam[12] = new OracleParameter("p_action_type", OracleDbType.RefCursor, 500);
                objSqlParam[12].Direction = ParameterDirection.Output;
                objSqlParam[13] = new OracleParameter("p_action_id", OracleDbType.RefCursor, 500);
                objSqlParam[13].Direction = ParameterDirection.Output;
                objSqlParam[14] = new OracleParameter("p_source_sum_date", OracleDbType.RefCursor, 500);
                objSqlParam[14].Direction = ParameterDirection.Output;
                objSqlParam[15] = new OracleParameter("p_status_id", OracleDbType.RefCursor, 500);
                objSqlParam[15].Direction = ParameterDirection.Output;
                objSqlParam[16] = new OracleParameter("p_end_status", OracleDbType.RefCursor, 500); ;
                objSqlParam[16].Direction = ParameterDirection.Output;
                objSqlParam[17] = new OracleParameter("p_generate_id", OracleDbType.RefCursor, 500);
                objSqlParam[17].Direction = ParameterDirection.Output;
                objSqlParam[18] = new OracleParameter("p_ledger_type", OracleDbType.RefCursor, 500);
                objSqlParam[18].Direction = ParameterDirection.Output;
                objSqlParam[19] = new OracleParameter("p_start_status", OracleDbType.RefCursor, 500);
                objSqlParam[19].Direction = ParameterDirection.Output;
                objSqlParam[20] = new OracleParameter("p_trans_type", OracleDbType.RefCursor, 500);
                objSqlParam[20].Direction = ParameterDirection.Output;


                objSqlParam[21] = new OracleParameter("p_inbound_trans_type", OracleDbType.RefCursor, 500);
                objSqlParam[21].Direction = ParameterDirection.Output;


                objSqlParam[22] = new OracleParameter("p_outbound_trans_type", OracleDbType.RefCursor, 500);
                objSqlParam[22].Direction = ParameterDirection.Output;


                objSqlParam[23] = new OracleParameter("p_in_stock_out_method", OracleDbType.RefCursor, 500);
                objSqlParam[23].Direction = ParameterDirection.Output;

                objSqlParam[24] = new OracleParameter("p_out_stock_out_method", OracleDbType.RefCursor, 500);
                objSqlParam[24].Direction = ParameterDirection.Output;

                objSqlParam[25] = new OracleParameter("p_transfer_trans_type", OracleDbType.RefCursor, 500);
                objSqlParam[25].Direction = ParameterDirection.Output;


                objSqlParam[26] = new OracleParameter("p_transfer_reason", OracleDbType.RefCursor, 500);
                objSqlParam[26].Direction = ParameterDirection.Output;


                objSqlParam[27] = new OracleParameter("p_adjustment_trans_type", OracleDbType.RefCursor, 500);
                objSqlParam[27].Direction = ParameterDirection.Output;


                objSqlParam[28] = new OracleParameter("p_adjustment_reason", OracleDbType.RefCursor, 500);
                objSqlParam[28].Direction = ParameterDirection.Output;


                objSqlParam[29] = new OracleParameter("p_conversion_trans_type", OracleDbType.RefCursor, 500);
                objSqlParam[29].Direction = ParameterDirection.Output;


                objSqlParam[30] = new OracleParameter("p_conversion_reason", OracleDbType.RefCursor, 500);
                objSqlParam[30].Direction = ParameterDirection.Output;


                objSqlParam[31] = new OracleParameter("p_reserve_trans_type", OracleDbType.RefCursor, 500);
                objSqlParam[31].Direction = ParameterDirection.Output;


                objSqlParam[32] = new OracleParameter("p_reserve_reason", OracleDbType.RefCursor, 500);
                objSqlParam[32].Direction = ParameterDirection.Output;


                objSqlParam[33] = new OracleParameter("p_release_trans_type", OracleDbType.RefCursor, 500);
                objSqlParam[33].Direction = ParameterDirection.Output;


                objSqlParam[34] = new OracleParameter("p_release_reason", OracleDbType.RefCursor, 500);
                objSqlParam[34].Direction = ParameterDirection.Output;


                objSqlParam[35] = new OracleParameter("p_config_trans_type", OracleDbType.RefCursor, 500);
                objSqlParam[35].Direction = ParameterDirection.Output;


                objSqlParam[36] = new OracleParameter("p_config_day", OracleDbType.RefCursor, 500);
                objSqlParam[36].Direction = ParameterDirection.Output;


                objSqlParam[37] = new OracleParameter("p_config_period", OracleDbType.RefCursor, 500);
                objSqlParam[37].Direction = ParameterDirection.Output;


                objSqlParam[38] = new OracleParameter("p_config_frequency", OracleDbType.RefCursor, 500);
                objSqlParam[38].Direction = ParameterDirection.Output;


                objSqlParam[39] = new OracleParameter("p_config_trans_status", OracleDbType.RefCursor, 500);
                objSqlParam[39].Direction = ParameterDirection.Output;


                objSqlParam[40] = new OracleParameter("p_replenish_trans_type", OracleDbType.RefCursor, 500);
                objSqlParam[40].Direction = ParameterDirection.Output;


                objSqlParam[41] = new OracleParameter("p_stock_out_method", OracleDbType.RefCursor, 500);
                objSqlParam[41].Direction = ParameterDirection.Output;


                objSqlParam[42] = new OracleParameter("p_packing_format", OracleDbType.RefCursor, 500);
                objSqlParam[42].Direction = ParameterDirection.Output;


                objSqlParam[43] = new OracleParameter("p_uom_method", OracleDbType.RefCursor, 500);
                objSqlParam[43].Direction = ParameterDirection.Output;


                objSqlParam[44] = new OracleParameter("p_dc_trans_type", OracleDbType.RefCursor, 500);
                objSqlParam[44].Direction = ParameterDirection.Output;


                objSqlParam[45] = new OracleParameter("p_dc_trn_trans_type", OracleDbType.RefCursor, 500);
                objSqlParam[45].Direction = ParameterDirection.Output;


                objSqlParam[46] = new OracleParameter("p_loc_trans_status", OracleDbType.RefCursor, 500);
                objSqlParam[46].Direction = ParameterDirection.Output;


                objSqlParam[47] = new OracleParameter("p_count_trans_type", OracleDbType.RefCursor, 500);
                objSqlParam[47].Direction = ParameterDirection.Output;


                objSqlParam[48] = new OracleParameter("p_task_status", OracleDbType.RefCursor, 500);
                objSqlParam[48].Direction = ParameterDirection.Output;


                objSqlParam[49] = new OracleParameter("p_task_priority", OracleDbType.RefCursor, 500);
                objSqlParam[49].Direction = ParameterDirection.Output;


                objSqlParam[50] = new OracleParameter("p_service_billing_type", OracleDbType.RefCursor, 500);
                objSqlParam[50].Direction = ParameterDirection.Output;


                objSqlParam[51] = new OracleParameter("p_ap_credit_posted", OracleDbType.RefCursor, 500);
                objSqlParam[51].Direction = ParameterDirection.Output;


                objSqlParam[52] = new OracleParameter("p_service_type", OracleDbType.RefCursor, 500);
                objSqlParam[52].Direction = ParameterDirection.Output;


                objSqlParam[53] = new OracleParameter("p_contract_trans_type", OracleDbType.RefCursor, 500);
                objSqlParam[53].Direction = ParameterDirection.Output;


                objSqlParam[54] = new OracleParameter("p_ar_credit_gl_id", OracleDbType.RefCursor, 500);
                objSqlParam[54].Direction = ParameterDirection.Output;


                objSqlParam[55] = new OracleParameter("p_cus_bill_auto_invoice", OracleDbType.RefCursor, 500);
                objSqlParam[55].Direction = ParameterDirection.Output;


                objSqlParam[56] = new OracleParameter("p_arcn_dn_type", OracleDbType.RefCursor, 500);
                objSqlParam[56].Direction = ParameterDirection.Output;


                objSqlParam[57] = new OracleParameter("p_cus_frequency", OracleDbType.RefCursor, 500);
                objSqlParam[57].Direction = ParameterDirection.Output;


                objSqlParam[58] = new OracleParameter("p_qtn_freqency", OracleDbType.RefCursor, 500);
                objSqlParam[58].Direction = ParameterDirection.Output;


                objSqlParam[59] = new OracleParameter("p_quotation_group", OracleDbType.RefCursor, 500);
                objSqlParam[59].Direction = ParameterDirection.Output;


                objSqlParam[60] = new OracleParameter("p_work_order_size", OracleDbType.RefCursor, 500);
                objSqlParam[60].Direction = ParameterDirection.Output;


                objSqlParam[61] = new OracleParameter("p_qtn_ex_first_period", OracleDbType.RefCursor, 500);
                objSqlParam[61].Direction = ParameterDirection.Output;


                objSqlParam[62] = new OracleParameter("p_qtn_tax_inclusive", OracleDbType.RefCursor, 500);
                objSqlParam[62].Direction = ParameterDirection.Output;


                objSqlParam[63] = new OracleParameter("p_qtn_var_service", OracleDbType.RefCursor, 500);
                objSqlParam[63].Direction = ParameterDirection.Output;


                objSqlParam[64] = new OracleParameter("p_sequence_type", OracleDbType.RefCursor, 500);
                objSqlParam[64].Direction = ParameterDirection.Output;


                objSqlParam[65] = new OracleParameter("p_sequence_reset_period", OracleDbType.RefCursor, 500);
                objSqlParam[65].Direction = ParameterDirection.Output;


                objSqlParam[66] = new OracleParameter("p_sequence_reset_mode", OracleDbType.RefCursor, 500);
                objSqlParam[66].Direction = ParameterDirection.Output;


                objSqlParam[67] = new OracleParameter("p_sequence_lpad", OracleDbType.RefCursor, 500);
                objSqlParam[67].Direction = ParameterDirection.Output;


                objSqlParam[68] = new OracleParameter("p_sequence_format_mask", OracleDbType.RefCursor, 500);
                objSqlParam[68].Direction = ParameterDirection.Output;


                objSqlParam[69] = new OracleParameter("p_work_order_doc_name", OracleDbType.RefCursor, 500);
                objSqlParam[69].Direction = ParameterDirection.Output;


                objSqlParam[70] = new OracleParameter("p_out_ord_trans_type", OracleDbType.RefCursor, 500);
                objSqlParam[70].Direction = ParameterDirection.Output;


                objSqlParam[71] = new OracleParameter("p_semi_auto_trans_type", OracleDbType.RefCursor, 500);
                objSqlParam[71].Direction = ParameterDirection.Output;


                objSqlParam[72] = new OracleParameter("p_warehouse_category", OracleDbType.RefCursor, 500);
                objSqlParam[72].Direction = ParameterDirection.Output;


                objSqlParam[73] = new OracleParameter("p_billing_method_id", OracleDbType.RefCursor, 500);
                objSqlParam[73].Direction = ParameterDirection.Output;


                objSqlParam[74] = new OracleParameter("p_macrec_trans_type", OracleDbType.RefCursor, 500);
                objSqlParam[74].Direction = ParameterDirection.Output;



                // The three error parameters are InputOutput and are seeded from the class fields
                // stringErrorCode, stringErrorMsg and stringErrorDetails. This lets the procedure
                // both receive and overwrite them.
                objSqlParam[75] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 500);
                objSqlParam[75].Direction = ParameterDirection.InputOutput;
                objSqlParam[75].Value = stringErrorCode;
                objSqlParam[76] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 500);
                objSqlParam[76].Direction = ParameterDirection.InputOutput;
                objSqlParam[76].Value = stringErrorMsg;
                objSqlParam[77] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 500);
                objSqlParam[77].Direction = ParameterDirection.InputOutput;
                objSqlParam[77].Value = stringErrorDetails;
                // The return-value parameter is created last but placed at index 0. The array
                // order, not the order of the statements, is what is passed to GetDataAdapter.
                objSqlParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objSqlParam[0].Direction = ParameterDirection.ReturnValue;
                // GetDataAdapter executes the configured procedure with these parameters. It
                // reports its outcome through stringStatus and stringOutputResult, which are
                // passed straight back to the caller.
                objDataset = objODBManager.GetDataAdapter(objSqlParam, stringInfo,out stringStatus, out stringOutputResult);
                // Any status other than the exact string "SUCCESS" makes the method return null.
                // Callers therefore cannot tell a failed call from a thrown exception without
                // inspecting stringStatus.
                if (stringStatus != "SUCCESS")
                    return null;
                objSqlParam = null;
                return objDataset;
            }
            catch (Exception e)
            {
                // objCommonFunction.Exception fills both out parameters from the caught exception,
                // which meets the rule that every out parameter is assigned before returning. The
                // caller then gets null.
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally
            {
                objDataset = null;
            }
        }

        /// <summary>
        /// Looks up three transaction variables for the pair of keys in inputValues[0] and
        /// inputValues[1] and returns a seven-element array. That array echoes most of the input
        /// and replaces positions 3 to 5 with the values the procedure returns.
        /// </summary>
        public string[] Get_Transaction_rules(string[] inputValues, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] objSqlParam;
            // The result always has seven slots, mirroring the layout of inputValues. Because of
            // that, inputValues must have at least seven elements or the copy of index 6 throws.
            string[] returnValues = new string[7];
            try
            {
                // As in the other methods, the shared objODBManager must be pointed at this
                // procedure before ReteriveData is called.
                objODBManager._stringCommand = "PKWM0202A0.GET_TRANSACTION_VARIABLES";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                objSqlParam = new OracleParameter[7];
                // The first two elements of inputValues are the only inputs sent to the procedure.
                // Elements 2 and 6 are only copied through to the result.
                objSqlParam[1] = new OracleParameter("p_parameter_1", OracleDbType.Varchar2);
                objSqlParam[1].Value = inputValues[0];
                objSqlParam[2] = new OracleParameter("p_parameter_2", OracleDbType.Varchar2);
                objSqlParam[2].Value = inputValues[1];
                // The three outputs are Varchar2 with a size of 50. The sizes set how much of each
                // returned string the provider can hold.
                objSqlParam[3] = new OracleParameter("p_start_status", OracleDbType.Varchar2, 50);
                objSqlParam[3].Direction = ParameterDirection.Output;
                objSqlParam[4] = new OracleParameter("p_end_status", OracleDbType.Varchar2, 50);
                objSqlParam[4].Direction = ParameterDirection.Output;
                objSqlParam[5] = new OracleParameter("p_generate_id", OracleDbType.Varchar2, 50);
                objSqlParam[5].Direction = ParameterDirection.Output;
                // p_be_id sits at index 6 here, after the outputs, unlike the other two methods
                // where it is at index 1. The slot order must match this procedure's own argument
                // order.
                objSqlParam[6] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objSqlParam[6].Value = stringInfo[1];
                objSqlParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objSqlParam[0].Direction = ParameterDirection.ReturnValue;
                // ReteriveData executes the procedure and fills the output parameters in place.
                // stringStatus is not checked before the outputs are read below.
                objODBManager.ReteriveData(objSqlParam, stringInfo, out stringStatus, out stringOutputResult);
                // Example: for inputValues {"A","B","C","x","y","z","G"}, the result is
                // {"A","B","C",start,end,generate,"G"}. In it, start, end and generate come from
                // output slots 3, 4 and 5, and the input values at 3 to 5 are discarded.
                returnValues[0] = inputValues[0];
                returnValues[1] = inputValues[1];
                returnValues[2] = inputValues[2];
                // Value.ToString() turns the provider's output objects into strings. A null Value
                // would throw here, and the catch block would then return null.
                returnValues[3] = objSqlParam[3].Value.ToString();
                returnValues[4] = objSqlParam[4].Value.ToString();
                returnValues[5] = objSqlParam[5].Value.ToString();
                returnValues[6] = inputValues[6];
                objSqlParam = null;
                return returnValues;
            }
            catch (Exception e)
            {
                // Any exception, including an index error from a short inputValues or stringInfo,
                // is logged through objCommonFunction.Exception, and the method returns null
                // instead of a partial array.
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally
            {
            }

        }
        /// <summary>
        /// Datatable of WMS Settings
        /// </summary>
        public DataTable WMSSettings(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Both locals start as empty objects but are replaced by the results of
            // GetDataAdapter. The finally block clears all of them.
            DataSet objDataset=new DataSet();
            DataTable objDataTable = new DataTable();
            OracleParameter[] objSqlParam;
            try
            {
                // The shared objODBManager is pointed at the WMS settings procedure before the
                // data call. As in the other methods, this must happen first.
                objODBManager._stringCommand = "PWM0101A1.get_wms_settings_sl";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // The array size of 8 + 1 gives indices 0 to 8. Index 0 is the return value,
                // indices 1 to 4 are fixed inputs, 5 to 7 are the error parameters and 8 is the
                // result cursor.
                objSqlParam = new OracleParameter[8 + 1];
                objSqlParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objSqlParam[1].Value = stringInfo[1];
                // The module name is always "WMS", p_update_id is always "Y" and p_rowid is always
                // null, so only the business entity from stringInfo[1] varies between calls.
                objSqlParam[2] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objSqlParam[2].Value = "WMS";
                objSqlParam[3] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objSqlParam[3].Value = "Y";
                objSqlParam[4] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objSqlParam[4].Value = null;
                // The error code is allotted 20 characters and the message and details 950 each.
                // Each is seeded from the class's error fields and may be overwritten by the
                // procedure.
                objSqlParam[5] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 20);
                objSqlParam[5].Direction = ParameterDirection.InputOutput;
                objSqlParam[5].Value = stringErrorCode;
                objSqlParam[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 950);
                objSqlParam[6].Direction = ParameterDirection.InputOutput;
                objSqlParam[6].Value = stringErrorMsg;
                objSqlParam[7] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 950);
                objSqlParam[7].Direction = ParameterDirection.InputOutput;
                objSqlParam[7].Value = stringErrorDetails;

                // This single output cursor supplies the settings rows that end up in the first
                // table of the returned DataSet.
                objSqlParam[8] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objSqlParam[8].Direction = ParameterDirection.Output;

                objSqlParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objSqlParam[0].Direction = ParameterDirection.ReturnValue;
                // stringStatus is not tested here. If GetDataAdapter yields a null DataSet or one
                // with no tables, the next line throws and the catch block returns null.
                objDataset = objODBManager.GetDataAdapter(objSqlParam, stringInfo,out stringStatus, out stringOutputResult);
                // Only the first table is returned, so the settings are expected to arrive as the
                // DataSet's table at index 0.
                objDataTable = objDataset.Tables[0];
                // A DataTable can belong to only one DataSet at a time. Removing it here detaches
                // the table, so the caller can add it to another DataSet without an exception.
                objDataset.Tables.RemoveAt(0);
                return objDataTable;
            }
            catch (Exception e)
            {
                // Exceptions are reported through objCommonFunction.Exception, which assigns both
                // out parameters, and the caller receives null.
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally
            {
                // Clearing these locals leaves the returned DataTable intact, because the return
                // value was taken before finally ran.
                objDataset = null;
                objDataTable = null;
                objSqlParam = null;
            }
        }
    }
}
