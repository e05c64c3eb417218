/*
 * Builds and runs Oracle stored-procedure calls for POS orders and their payment details. The
 * payment-detail method only assembles a positional parameter array and hands back the command
 * text, leaving execution to its caller. The list, detail, confirm and send-to-picking methods
 * each set the command name and type on the shared objODBManager, then execute at once through
 * GetDataAdapter or SaveData. Every method reports through the out stringStatus, where "SUCCESS"
 * means success and a null return means failure, and sends any exception to
 * objCommonFunction.Exception. stringInfo carries the caller context: index 1 is the
 * business-entity id, 2 and 3 fill the by and at audit fields, and 8 selects variant behaviour.
 */
using System;
using System.Data;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;

namespace Evtaren.G8CLS.DataProvider.POS
{
    public partial class clsPOSOrders
    {

        //-----------------------------------------------------------------------------------------------------------
        //  Module      : POS_ORDERS 
        //  Description : POS Order Payment Details Save, Edit and Delete
        //  Parameters  :  IN                Data Row
        //                OUT              OracleParameter Array 
        //-----------------------------------------------------------------------------------------------------------

        public OracleParameter[] PBL0133C4_POSOrderPaymentDetailsR1V1(DataRow objDataRow, string stringWarehouse, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // The procedure name goes back to the caller through this out parameter together with
            // the returned array, because this method never executes anything itself.
            stringCommandText = "PBL0133C4.pos_ord_pay_details";

            try
            {
                // There are 69 slots. Index 0 is the return value and is filled last. Slots 15–43
                // are left to ReferenceFieldInfo29 and 47–52 to the audit helper, since this
                // method assigns nothing in those ranges itself.
                OracleParameter[] objOraParameter = new OracleParameter[69];


                objOraParameter[1] = new OracleParameter("p_pord_be_id", OracleDbType.Varchar2);
                objOraParameter[1].Value = stringInfo[1];


                objOraParameter[2] = new OracleParameter("p_pord_id", OracleDbType.Varchar2);
                objOraParameter[2].Value = objDataRow["pord_id"].ToString();


                objOraParameter[3] = new OracleParameter("p_pordpytdt_id", OracleDbType.Varchar2);
                // The id depends on the row's dml_indicator. For inserts ("I") made when
                // stringInfo[8] begins with "FSL0215R1V8", a new id is generated. Other inserts,
                // and all updates and deletes, reuse the row's existing pordpytdt_id.
                if (objDataRow["dml_indicator"].ToString() == "I")
                {
                    if (stringInfo[8].StartsWith("FSL0215R1V8"))
                    {
                        // The sequence is generated from the warehouse, the "RCT" and "Y"
                        // arguments, and the raw trans_date string of the row. If generation
                        // fails, the method returns null before any later slot is built, and the
                        // helper's status and output are passed through.
                        objOraParameter[3].Value = objCommonFunction.GenerateSequences(stringWarehouse, "RCT", "Y", stringInfo, objDataRow["trans_date"].ToString(), objODBManager, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return null;
                    }
                    else
                        objOraParameter[3].Value = objDataRow["pordpytdt_id"].ToString();
                }
                else
                    objOraParameter[3].Value = objDataRow["pordpytdt_id"].ToString();



                objOraParameter[4] = new OracleParameter("p_bepytt_id", OracleDbType.Varchar2);
                objOraParameter[4].Value = objDataRow["bepytt_id"].ToString();


                objOraParameter[5] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
                objOraParameter[5].Value = objDataRow["becur_id"].ToString();


                objOraParameter[6] = new OracleParameter("p_exrate", OracleDbType.Double);
                if (objDataRow["exrate"].ToString() == "")
                    objOraParameter[6].Value = null;
                else
                    objOraParameter[6].Value = Convert.ToDouble(objDataRow["exrate"].ToString());


                objOraParameter[7] = new OracleParameter("p_amount", OracleDbType.Double);
                if (objDataRow["amount"].ToString() == "")
                    objOraParameter[7].Value = null;
                else
                    objOraParameter[7].Value = Convert.ToDouble(objDataRow["amount"].ToString());


                objOraParameter[8] = new OracleParameter("p_local_amount", OracleDbType.Double);
                if (objDataRow["local_amount"].ToString() == "")
                    objOraParameter[8].Value = null;
                else
                    objOraParameter[8].Value = Convert.ToDouble(objDataRow["local_amount"].ToString());


                objOraParameter[9] = new OracleParameter("p_gross_amount", OracleDbType.Double);
                if (objDataRow["gross_amount"].ToString() == "")
                    objOraParameter[9].Value = null;
                else
                    objOraParameter[9].Value = Convert.ToDouble(objDataRow["gross_amount"].ToString());


                objOraParameter[10] = new OracleParameter("p_receiptno", OracleDbType.Varchar2);
                objOraParameter[10].Value = objDataRow["receiptno"].ToString();


                objOraParameter[11] = new OracleParameter("p_receipt_date", OracleDbType.Date);
                if (objDataRow["receipt_date"].ToString() == "")
                    objOraParameter[11].Value = null;
                else
                {
                    // Receipt dates are converted through the shared helper rather than parsed
                    // here, so the expected text format is whatever ConvertToOracleDate accepts
                    // for this stringInfo. A failed conversion stops the build and returns null.
                    objOraParameter[11].Value = objCommonFunction.ConvertToOracleDate(objDataRow["receipt_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }


                objOraParameter[12] = new OracleParameter("p_receipt_time", OracleDbType.Varchar2);
                objOraParameter[12].Value = objDataRow["receipt_time"].ToString();


                objOraParameter[13] = new OracleParameter("p_receipt_userid", OracleDbType.Varchar2);
                objOraParameter[13].Value = objDataRow["receipt_userid"].ToString();


                objOraParameter[14] = new OracleParameter("p_refund_receipt_no", OracleDbType.Varchar2);
                objOraParameter[14].Value = objDataRow["refund_receipt_no"].ToString();


                // The helper fills the reference-field block starting at slot 15 from the same row
                // and array. Its status is checked before going on, because a failure there would
                // leave gaps in the positional array.
                objCommonFunction.ReferenceFieldInfo29(15, objDataRow, stringInfo, objOraParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;


                objOraParameter[44] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOraParameter[44].Value = objDataRow["delmark"].ToString();


                // Both markers are fixed constants rather than row values. Every payment detail
                // built here is tagged "UNSEND" and "APPLICATION", whatever the row holds.
                objOraParameter[45] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOraParameter[45].Value = "UNSEND";


                objOraParameter[46] = new OracleParameter("p_data_source", OracleDbType.Varchar2);
                objOraParameter[46].Value = "APPLICATION";


                // Screens whose id begins with "FPS0101R2V21" use the Sync variant of the audit
                // helper and all others use AuditTrialInfoP. Both write the audit block starting
                // at slot 47, so only one of them may run.
                if (stringInfo[8].StartsWith("FPS0101R2V21"))
                {
                    objCommonFunction.AuditTrialInfoSync(47, objDataRow, stringInfo, objOraParameter, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                else
                {
                    objCommonFunction.AuditTrialInfoP(47, objDataRow, stringInfo, objOraParameter, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }


                objOraParameter[53] = new OracleParameter("p_payment_mode", OracleDbType.Varchar2);
                objOraParameter[53].Value = objDataRow["payment_mode"].ToString();


                objOraParameter[54] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objOraParameter[54].Value = objDataRow["description"].ToString();


                // trans_date is sent twice in effect: here as a converted Oracle date, and earlier
                // as the raw string used for sequence generation on inserts. An empty value
                // becomes null here but still reaches the sequence call as an empty string.
                objOraParameter[55] = new OracleParameter("p_trans_date", OracleDbType.Date);
                if (objDataRow["trans_date"].ToString() == "")
                    objOraParameter[55].Value = null;
                else
                {
                    objOraParameter[55].Value = objCommonFunction.ConvertToOracleDate(objDataRow["trans_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }


                objOraParameter[56] = new OracleParameter("p_nets_card_no", OracleDbType.Varchar2);
                objOraParameter[56].Value = objDataRow["nets_card_no"].ToString();


                objOraParameter[57] = new OracleParameter("p_visa_card_no", OracleDbType.Varchar2);
                objOraParameter[57].Value = objDataRow["visa_card_no"].ToString();


                objOraParameter[58] = new OracleParameter("p_master_card_no", OracleDbType.Varchar2);
                objOraParameter[58].Value = objDataRow["master_card_no"].ToString();


                objOraParameter[59] = new OracleParameter("p_trans_status", OracleDbType.Varchar2);
                objOraParameter[59].Value = objDataRow["trans_status"].ToString();


                objOraParameter[60] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraParameter[60].Value = "POS";


                objOraParameter[61] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraParameter[61].Value = "Y";


                // The rowid comes straight from the row. For updates and deletes the row must
                // carry the value read when it was fetched.
                objOraParameter[62] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOraParameter[62].Value = objDataRow["rowid"].ToString();


                objOraParameter[63] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOraParameter[63].Value = "N";


                // The error code, message, details and the generated id (slot 68) are Output
                // parameters. Their sizes of 100, 4000, 4000 and 50 characters cap how much text
                // can come back. The class fields used to seed them are not what the procedure
                // receives.
                objOraParameter[64] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraParameter[64].Direction = ParameterDirection.Output;
                objOraParameter[64].Value = stringErrorCode;


                objOraParameter[65] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraParameter[65].Direction = ParameterDirection.Output;
                objOraParameter[65].Value = stringErrorMsg;


                objOraParameter[66] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraParameter[66].Direction = ParameterDirection.Output;
                objOraParameter[66].Value = stringErrorDetails;


                // This is the same indicator that chose the id source above, passed on so the
                // procedure sees the same operation.
                objOraParameter[67] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOraParameter[67].Value = objDataRow["dml_indicator"].ToString();


                objOraParameter[68] = new OracleParameter("p_id", OracleDbType.Varchar2, 50);
                objOraParameter[68].Direction = ParameterDirection.Output;
                objOraParameter[68].Value = stringPrimaryID;


                // The return-value parameter is created last but sits at index 0. ODP.NET binds by
                // position unless BindByName is set, so the array order has to match the
                // procedure's signature.
                objOraParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraParameter[0].Direction = ParameterDirection.ReturnValue;
                // On success the out result is replaced with a fresh three-element array, which
                // drops whatever the helper calls left in it.
                stringStatus = "SUCCESS";
                stringOutputResult = new string[3];

                return objOraParameter;
            }
            catch (Exception e)
            {
                // Any exception, including a missing column in objDataRow or a bad number, is
                // logged through the shared handler, and the caller gets null.
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                return null;
            }
        }

        //-----------------------------------------------------------------------------------------------------------
        //  Module      : POS_ORDERS 
        //  Description : POS Orders List
        //-----------------------------------------------------------------------------------------------------------


        public DataSet PBL0113C1_POSOrdersListsR1V1(string[] stringSecurity, string stringBetrnt_id, string stringExpression, string stringOrderby, string[] stringInfo, int intRecordFrom, int intRecordTo,
                                                    out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            // intTotal is zeroed first so that every failure path, early return or exception
            // leaves a defined count of 0.
            intTotal = 0;
            try
            {
                // Security filters are prepended to the caller's expression, and bare column names
                // are qualified with the pord alias. Replace changes every occurrence, and the
                // result is written back into the caller's stringSecurity array.
                if (stringSecurity[1].Length > 0)
                {
                    if (stringSecurity[1].Contains("becus_id"))
                        stringSecurity[1] = stringSecurity[1].Replace("becus_id", "pord.becus_id");

                    // With stringSecurity[1] as "and becus_id in ('A')" and the expression as "and
                    // status='X'", the expression becomes "and pord.becus_id in ('A') and
                    // status='X'".
                    stringExpression = stringSecurity[1] + " " + stringExpression;
                }

                if (stringSecurity[2].Length > 0)
                {
                    if (stringSecurity[2].Contains("bedc_id"))
                        stringSecurity[2] = stringSecurity[2].Replace("bedc_id", "pord.bedc_id");

                    // This filter is prepended after the customer filter, so the final text reads
                    // stringSecurity[2], then stringSecurity[1], then the caller's expression.
                    stringExpression = stringSecurity[2] + " " + stringExpression;
                }

                DataSet objDataSet = new DataSet();
                // Unlike the other calls in this class, this array has no return-value slot, so
                // the list procedure is bound with index 0 as its first input.
                OracleParameter[] objOraParameter = new OracleParameter[9];

                objODBManager._stringCommand = "PBL0133C1.get_pos_order_list";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                objOraParameter[0] = new OracleParameter("p_ord_be_id", OracleDbType.Varchar2);
                objOraParameter[0].Value = stringInfo[1];

                objOraParameter[1] = new OracleParameter("p_betrnt_id", OracleDbType.Varchar2);
                objOraParameter[1].Value = stringBetrnt_id;

                // intRecordFrom and intRecordTo go to the procedure as the paging bounds. The
                // DataSet holds only that window, while p_count reports the total.
                objOraParameter[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOraParameter[2].Value = intRecordFrom;

                objOraParameter[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOraParameter[3].Value = intRecordTo;

                objOraParameter[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOraParameter[4].Value = stringExpression;

                objOraParameter[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOraParameter[5].Value = stringOrderby;

                // The count is an Output parameter. Seeding it with intTotal (0) does not send a
                // value.
                objOraParameter[6] = new OracleParameter("p_count", OracleDbType.Int32);
                objOraParameter[6].Direction = ParameterDirection.Output;
                objOraParameter[6].Value = intTotal;

                // The list rows come back through this ref cursor, which GetDataAdapter reads into
                // the DataSet.
                objOraParameter[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOraParameter[7].Direction = ParameterDirection.Output;

                objOraParameter[8] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraParameter[8].Direction = ParameterDirection.InputOutput;
                objOraParameter[8].Value = stringErrorMsg;

                // GetDataAdapter executes the command set on objODBManager above and replaces the
                // empty DataSet created earlier.
                objDataSet = objODBManager.GetDataAdapter(objOraParameter, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS") return null;

                // The count is read from the parameter only after execution. If the text does not
                // parse as an int, intTotal stays 0 and the DataSet is still returned.
                int.TryParse(objOraParameter[6].Value.ToString(), out intTotal);

                objOraParameter = null;
                return objDataSet;
            }
            catch (Exception exception)
            {
                objCommonFunction.Exception(stringInfo, exception, out stringStatus, out stringOutputResult);
                return null;
            }
        }



        //-----------------------------------------------------------------------------------------------------------
        /// <summary>
        /// Retrieve POS Order Details
        ///  INPUT:     IN      info
        ///              IN      ID                    
        ///  OUTPUT:    OUT     clientstatus
        ///              OUT     clientoutresult
        /// </summary>
        public DataSet PBL0133C1_POSOrdersLastRecordR1V1(string stringID, string stringBetrnt_id, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // The method returns null rather than this empty DataSet on any failure.
            DataSet datSet = new DataSet();

            try
            {
                objODBManager._stringCommand = "PBL0133C1.get_pos_order_all";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Thirteen slots: index 0 is the return value, 1–3 are inputs sized at 950, 4–8
                // are five ref cursors, 9 is the module name and 10–12 are the error fields.
                OracleParameter[] objOraParameter = new OracleParameter[13];
                objOraParameter[1] = new OracleParameter("p_pord_be_id", OracleDbType.Varchar2, 950);
                objOraParameter[1].Direction = ParameterDirection.Input;
                objOraParameter[1].Value = stringInfo[1];
                objOraParameter[2] = new OracleParameter("p_pord_id", OracleDbType.Varchar2, 950);
                objOraParameter[2].Direction = ParameterDirection.Input;
                objOraParameter[2].Value = stringID;
                objOraParameter[3] = new OracleParameter("p_betrnt_id", OracleDbType.Varchar2, 950);
                objOraParameter[3].Direction = ParameterDirection.Input;
                objOraParameter[3].Value = stringBetrnt_id;
                // All five ref cursors are output-only. Whatever they return is left in the
                // DataSet from GetDataAdapter for callers to read.
                objOraParameter[4] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOraParameter[4].Direction = ParameterDirection.Output;
                objOraParameter[5] = new OracleParameter("p_cursor_1", OracleDbType.RefCursor, 500);
                objOraParameter[5].Direction = ParameterDirection.Output;
                objOraParameter[6] = new OracleParameter("p_cursor_2", OracleDbType.RefCursor, 500);
                objOraParameter[6].Direction = ParameterDirection.Output;
                objOraParameter[7] = new OracleParameter("p_cursor_3", OracleDbType.RefCursor, 500);
                objOraParameter[7].Direction = ParameterDirection.Output;
                objOraParameter[8] = new OracleParameter("p_cursor_4", OracleDbType.RefCursor, 500);
                objOraParameter[8].Direction = ParameterDirection.Output;
                objOraParameter[9] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraParameter[9].Value = "POS";
                objOraParameter[10] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraParameter[10].Direction = ParameterDirection.InputOutput;
                objOraParameter[10].Value = stringErrorCode;
                objOraParameter[11] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraParameter[11].Direction = ParameterDirection.InputOutput;
                objOraParameter[11].Value = stringErrorMsg;
                objOraParameter[12] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraParameter[12].Direction = ParameterDirection.InputOutput;
                objOraParameter[12].Value = stringErrorDetails;

                objOraParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraParameter[0].Direction = ParameterDirection.ReturnValue;

                // Execution uses the command name and type set at the start of this method on the
                // shared manager. Those must be set right before the call, because every method
                // here overwrites them.
                datSet = objODBManager.GetDataAdapter(objOraParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objOraParameter = null;
                return datSet;
            }
            catch (Exception exception)
            {
                objCommonFunction.Exception(stringInfo, exception, out stringStatus, out stringOutputResult);
                return null;
            }
        }



        //---------------------------------------------------------------

        public string PKWM0909A0_ConfirmPOSOrdersStatusR1V1(string stringID, string stringCompleteFlag, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // The out result is created before the try block so it is assigned even if the code
            // fails early.
            stringOutputResult = new string[3];
            try
            {
                objODBManager._stringCommand = "PKWM0909A0.confirm_pos_orders";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // There is no return-value slot here. The twelve parameters are bound in the order
                // shown, from p_be_id to p_error_details.
                OracleParameter[] objOraParameter = new OracleParameter[12];

                objOraParameter[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraParameter[0].Value = stringInfo[1];

                objOraParameter[1] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOraParameter[1].Value = stringID;

                objOraParameter[2] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOraParameter[2].Value = "APPLICATION";

                // The modifier fields take their values from stringInfo: index 3 goes to
                // modified_at and index 2 to modified_by, the same mapping the send-to-picking
                // method uses.
                objOraParameter[3] = new OracleParameter("g_modified_at", OracleDbType.Varchar2);
                objOraParameter[3].Value = stringInfo[3];

                objOraParameter[4] = new OracleParameter("g_modified_by", OracleDbType.Varchar2);
                objOraParameter[4].Value = stringInfo[2];

                objOraParameter[5] = new OracleParameter("g_modified_on", OracleDbType.Date);
                // The timestamp is DateTime.Now turned into text with the current culture and then
                // converted back by the helper. A conversion failure returns null, and the finally
                // block still disposes the connection.
                objOraParameter[5].Value = objCommonFunction.ConvertToOracleDate(System.DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS") return null;


                objOraParameter[6] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                // This method passes "POS_ORDERS" as the module name, where the payment-detail and
                // detail calls pass "POS".
                objOraParameter[6].Value = "POS_ORDERS";

              

                objOraParameter[7] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOraParameter[7].Value = "N";



                // stringCompleteFlag is passed through unchanged. This method applies no check or
                // default to it.
                objOraParameter[8] = new OracleParameter("p_complete", OracleDbType.Varchar2);
                objOraParameter[8].Value = stringCompleteFlag;

                objOraParameter[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraParameter[9].Direction = ParameterDirection.InputOutput;
                objOraParameter[9].Value = stringErrorCode;

                objOraParameter[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraParameter[10].Direction = ParameterDirection.InputOutput;
                objOraParameter[10].Value = stringErrorMsg;

                objOraParameter[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraParameter[11].Direction = ParameterDirection.InputOutput;
                objOraParameter[11].Value = stringErrorDetails;

                // SaveData runs the confirm procedure, and its string result is returned to the
                // caller only when the status is "SUCCESS".
                string output = objODBManager.SaveData(objOraParameter, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS") return null;
                objOraParameter = null;
                return output;
            }
            catch (Exception e)
            {
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                // The connection is disposed on every exit: success, a null return for bad status,
                // or an exception.
                objODBManager.DisposeConnection(stringInfo);
            }
        }
        /// <summary>
        /// Sends a POS order on to picking by running PKBL0340A7.process_out_order_post_pos for one
        /// order id and warehouse, stamping both the created and the modified audit fields. Its
        /// status and return conventions and the connection disposal match the confirm method.
        /// </summary>
        public string PKBL0340A7_POSSendToPickingR1V1(string stringID, string stringWarehouse, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            try
            {
                objODBManager._stringCommand = "PKBL0340A7.process_out_order_post_pos";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                OracleParameter[] objOraParameter = new OracleParameter[18];

                objOraParameter[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraParameter[0].Direction = ParameterDirection.Input;
                objOraParameter[0].Value = stringInfo[1];

                objOraParameter[1] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOraParameter[1].Direction = ParameterDirection.Input;
                objOraParameter[1].Value = stringID;

                // The warehouse argument is bound as p_bedc_id, the same name the list method
                // qualifies in its security filter.
                objOraParameter[2] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2);
                objOraParameter[2].Direction = ParameterDirection.Input;
                objOraParameter[2].Value = stringWarehouse;

                objOraParameter[3] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOraParameter[3].Value = "UNSEND";

                objOraParameter[4] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOraParameter[4].Value = "APPLICATION";

                // Created and modified take the same stringInfo values. The two dates come from
                // separate DateTime.Now calls, so they can differ slightly.
                objOraParameter[5] = new OracleParameter("g_created_at", OracleDbType.Varchar2);
                objOraParameter[5].Value = stringInfo[3];

                objOraParameter[6] = new OracleParameter("g_created_by", OracleDbType.Varchar2);
                objOraParameter[6].Value = stringInfo[2];

                objOraParameter[7] = new OracleParameter("g_created_on", OracleDbType.Date);
                // A failed date conversion stops the call before SaveData runs. The finally block
                // still releases the connection.
                objOraParameter[7].Value = objCommonFunction.ConvertToOracleDate(System.DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS") return null;

                objOraParameter[8] = new OracleParameter("g_modified_at", OracleDbType.Varchar2);
                objOraParameter[8].Value = stringInfo[3];

                objOraParameter[9] = new OracleParameter("g_modified_by", OracleDbType.Varchar2);
                objOraParameter[9].Value = stringInfo[2];

                objOraParameter[10] = new OracleParameter("g_modified_on", OracleDbType.Date);
                objOraParameter[10].Value = objCommonFunction.ConvertToOracleDate(System.DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;


                objOraParameter[11] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraParameter[11].Value = "POS_ORDERS";


                objOraParameter[12] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraParameter[12].Value = "Y";

                // The rowid is always sent as null here, because only the order id identifies the
                // target.
                objOraParameter[13] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOraParameter[13].Value = null;

                objOraParameter[14] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOraParameter[14].Value = "N";

                objOraParameter[15] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraParameter[15].Direction = ParameterDirection.InputOutput;
                objOraParameter[15].Value = stringErrorCode;

                objOraParameter[16] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraParameter[16].Direction = ParameterDirection.InputOutput;
                objOraParameter[16].Value = stringErrorMsg;

                objOraParameter[17] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraParameter[17].Direction = ParameterDirection.InputOutput;
                objOraParameter[17].Value = stringErrorDetails;

                // Execution is the only step that reaches the database. Every earlier return
                // leaves the order untouched.
                string output = objODBManager.SaveData(objOraParameter, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS") return null;
                objOraParameter = null;
                return output;
            }
            catch (Exception e)
            {
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                // Disposal runs after every return path, so each call to this method opens and
                // releases its own connection use.
                objODBManager.DisposeConnection(stringInfo);
            }
        }

    }
}
