/*
 * Builds Oracle parameter arrays for sales order stored procedures and, in most methods, runs them
 * through the shared objODBManager. One method only prepares the parameters and command text for
 * an order payment row, for a caller to execute. Two return a paged order list with a total count,
 * one loads a single order through three cursors, and two save work that processes an order
 * without picking or generates an invoice. Each executing method first writes the procedure name
 * and command type into objODBManager and then passes it the array. Failures show in stringStatus,
 * where only "SUCCESS" counts as success.
 */
using System;
using System.Data;
using Oracle.DataAccess.Client;
using System.Collections.Generic;
using Evtaren.G8.DbManager;

namespace Evtaren.G8CLS.DataProvider.Sales
{
    public partial class clsOrders
    {
        /// <summary>
        /// Method to get order payment details parameter
        /// </summary>
        public OracleParameter[] PBL0133A4_OrderPaymentDetails(DataRow objDataRow, string[] stringInfo,
            out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            //Initialization part
            stringCommandText = "PBL0133D4.order_payment_details";
            
            #region Declaration and intilization of the oracle store procedure
            // Nothing here touches the database. The method fills a 62-slot array and the out
            // command text for PBL0133D4.order_payment_details and returns both for a caller to
            // execute. The row supplies the order and payment fields and stringInfo[1] supplies
            // p_ord_be_id. Fixed values set the gateway status, data source, module name, update
            // flag and commit flag. On success the array comes back with stringStatus "SUCCESS";
            // any early failure or exception returns null.
            try
            {
                // Slot 0 holds the return value and slots 1 to 61 hold procedure arguments. The
                // slot number, not the order of these statements, fixes each parameter's position
                // in the returned array.
                OracleParameter[] objOracleParameter = new OracleParameter[62];

                objOracleParameter[1] = new OracleParameter("p_ord_be_id", OracleDbType.Varchar2);
                // p_ord_be_id comes from stringInfo[1], not from the row.
                objOracleParameter[1].Value = stringInfo[1];

                objOracleParameter[2] = new OracleParameter("p_ord_id", OracleDbType.Varchar2);
                // Text columns are copied with ToString, so a DBNull cell becomes an empty string
                // rather than a database null.
                objOracleParameter[2].Value = objDataRow["ord_id"].ToString();

                objOracleParameter[3] = new OracleParameter("p_ordpytdt_id", OracleDbType.Varchar2);
                objOracleParameter[3].Value = objDataRow["ordpytdt_id"].ToString();

                objOracleParameter[4] = new OracleParameter("p_bepytt_id", OracleDbType.Varchar2);
                objOracleParameter[4].Value = objDataRow["bepytt_id"].ToString();

                objOracleParameter[5] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
                objOracleParameter[5].Value = objDataRow["becur_id"].ToString();

				objOracleParameter[6] = new OracleParameter("p_exrate", OracleDbType.Double);
				if (objDataRow["exrate"].ToString() == "")
					objOracleParameter[6].Value = null;
				else
					objOracleParameter[6].Value = Convert.ToDouble(objDataRow["exrate"].ToString());
				
				objOracleParameter[7] = new OracleParameter("p_amount", OracleDbType.Double);
				// Same empty-to-null rule as the exchange rate: "250" binds 250.0 and "" binds
				// null.
				if (objDataRow["amount"].ToString() == "")
					objOracleParameter[7].Value = null;
				else
					objOracleParameter[7].Value = Convert.ToDouble(objDataRow["amount"].ToString());

				objOracleParameter[8] = new OracleParameter("p_local_amount", OracleDbType.Double);
				// Same rule again; a malformed local amount also ends in the catch with a null
				// result.
				if (objDataRow["local_amount"].ToString() == "")
					objOracleParameter[8].Value = null;
				else
					objOracleParameter[8].Value = Convert.ToDouble(objDataRow["local_amount"].ToString());

				objOracleParameter[9] = new OracleParameter("p_gross_amount", OracleDbType.Double);
				// Same rule for the gross amount.
				if (objDataRow["gross_amount"].ToString() == "")
					objOracleParameter[9].Value = null;
				else
					objOracleParameter[9].Value = Convert.ToDouble(objDataRow["gross_amount"].ToString());
				
                objOracleParameter[10] = new OracleParameter("p_receiptno", OracleDbType.Varchar2);
                objOracleParameter[10].Value = objDataRow["receiptno"].ToString();

				objOracleParameter[11] = new OracleParameter("p_receipt_date", OracleDbType.Date);
				// The date is not parsed here. Non-empty text goes through
				// objCommonFunction.ConvertToOracleDate, which also reports a status.
				if (objDataRow["receipt_date"].ToString() == "")
					objOracleParameter[11].Value = null;
				else
				{
					objOracleParameter[11].Value = objCommonFunction.ConvertToOracleDate(objDataRow["receipt_date"].ToString(), stringInfo,
                   out stringStatus, out stringOutputResult);
					// Returning here leaves stringStatus and stringOutputResult as the converter
					// set them, so the caller sees the conversion failure itself.
					if (stringStatus != "SUCCESS")
						return null;
				}
				
                objOracleParameter[12] = new OracleParameter("p_receipt_time", OracleDbType.Varchar2);
                // The receipt time stays plain text; only the receipt date is converted to an
                // Oracle date.
                objOracleParameter[12].Value = objDataRow["receipt_time"].ToString();
				
                objOracleParameter[13] = new OracleParameter("p_receipt_userid", OracleDbType.Varchar2);
                objOracleParameter[13].Value = objDataRow["receipt_userid"].ToString();

                objOracleParameter[14] = new OracleParameter("p_refund_receipt_no", OracleDbType.Varchar2);
                objOracleParameter[14].Value = objDataRow["refund_receipt_no"].ToString();
                
                // Direct assignments jump from slot 14 to slot 44, so the slots between are left
                // to this helper. It receives the starting index 15, the row and the array. Any
                // status other than "SUCCESS" from it aborts with null.
                objCommonFunction.ReferenceFieldInfo29(15, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                objOracleParameter[44] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOracleParameter[44].Value = objDataRow["delmark"].ToString();

                objOracleParameter[45] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                // Gateway status and data source are constants, so every array built here binds
                // "UNSEND" and "APPLICATION" whatever the row holds.
                objOracleParameter[45].Value = "UNSEND";

                objOracleParameter[46] = new OracleParameter("p_data_source", OracleDbType.Varchar2);
                objOracleParameter[46].Value = "APPLICATION";
                
                // Slots 47 to 52 have no direct assignment, so they fall to this audit helper
                // starting at index 47. As with the earlier helper, a non-success status returns
                // null.
                objCommonFunction.AuditTrialInfoP(47, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                
                objOracleParameter[53] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOracleParameter[53].Value = "SALES";

                objOracleParameter[54] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                // p_update_id and p_commit are constants for every call.
                objOracleParameter[54].Value = "Y";

                objOracleParameter[55] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                // The row must carry rowid and dml_indicator columns, as it must every column read
                // above. A missing column makes the indexer throw, and the catch returns null.
                objOracleParameter[55].Value = objDataRow["rowid"].ToString();

                objOracleParameter[56] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOracleParameter[56].Value = "N";

                // The code and message parameters go in and come back out, and their sizes of 100
                // and 4000 characters bound what the procedure can write back. They start from the
                // class fields stringErrorCode and stringErrorMsg.
                objOracleParameter[57] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[57].Direction = ParameterDirection.InputOutput;
                objOracleParameter[57].Value = stringErrorCode;

                objOracleParameter[58] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[58].Direction = ParameterDirection.InputOutput;
                objOracleParameter[58].Value = stringErrorMsg;

                objOracleParameter[59] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                // p_error_details and p_id are output only, so the values assigned from
                // stringErrorDetails and stringPrimaryID serve only as starting values.
                objOracleParameter[59].Direction = ParameterDirection.Output;
                objOracleParameter[59].Value = stringErrorDetails;

				objOracleParameter[60] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                // p_dml_indicator is limited to one character.
                objOracleParameter[60].Value = objDataRow["dml_indicator"].ToString();

                objOracleParameter[61] = new OracleParameter("p_id", OracleDbType.Varchar2, 50);
                objOracleParameter[61].Direction = ParameterDirection.Output;
                objOracleParameter[61].Value = stringPrimaryID;

                /*Return type definition*/
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                // Slot 0 is created last but sits first in the array, as a 255-character return
                // value.
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;

                // The helpers already wrote the out values. They are overwritten here so a
                // successful build always reports "SUCCESS" with a null output array.
                stringStatus = "SUCCESS";
                stringOutputResult = null;

                return objOracleParameter;
            }
            catch (Exception objException)
            {
                // The exception helper writes the status and output values, so the caller learns
                // of the failure through them while the method returns null.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
            }
            #endregion Declaration and intilization of the oracle store procedure
        }

        /// <summary>
        /// Method to List orders
        /// </summary> 
        public DataSet PBL0113A1_OrdersListsR1V1(string stringBetrnt_id,
            string stringExpression, string[] stringInfo, int intRecordFrom,
            int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            // intTotal is an out value, so it is set before the try to have a value on every path,
            // including failures.
            intTotal = 0;
            DataSet DataSet;

            #region Declaration and intilization of the oracle store procedure
            try
            {
                DataSet = new DataSet();

                // Eight parameters in procedure order: entity, p_betrnt_id, record range,
                // condition, count, cursor and error message.
                OracleParameter[] objOracleParameter = new OracleParameter[8];

                // GetDataAdapter is not passed the command name, so these two fields on
                // objODBManager decide what runs. They must be set before that call.
                objODBManager._stringCommand = "PBL0133D1.get_order_list";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                objOracleParameter[0] = new OracleParameter("p_ord_be_id", OracleDbType.Varchar2);
                objOracleParameter[0].Value = stringInfo[1];

                objOracleParameter[1] = new OracleParameter("p_betrnt_id", OracleDbType.Varchar2);
                objOracleParameter[1].Value = stringBetrnt_id;

                objOracleParameter[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                // intRecordFrom and intRecordTo pass straight through as the paging window; this
                // method does not check them.
                objOracleParameter[2].Value = intRecordFrom;

                objOracleParameter[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOracleParameter[3].Value = intRecordTo;

                objOracleParameter[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                // stringExpression is sent as p_condition exactly as given; this method neither
                // builds nor checks it.
                objOracleParameter[4].Value = stringExpression;

                objOracleParameter[5] = new OracleParameter("p_count", OracleDbType.Int32);
                objOracleParameter[5].Direction = ParameterDirection.Output;
                // p_count is an output. It starts at the 0 just set, and the procedure's total is
                // read back from it after the call.
                objOracleParameter[5].Value = intTotal;

                objOracleParameter[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                // The rows come back through this ref cursor output.
                objOracleParameter[6].Direction = ParameterDirection.Output;

                objOracleParameter[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[7].Direction = ParameterDirection.InputOutput;
                objOracleParameter[7].Value = stringErrorMsg;

                DataSet = objODBManager.GetDataAdapter(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                // On a failed status the method returns null and intTotal stays 0.
                if (stringStatus != "SUCCESS") return null;

                // The count is read back as text and parsed. A returned 137 gives intTotal 137,
                // while text that does not parse leaves TryParse at 0.
                int.TryParse(objOracleParameter[5].Value.ToString(), out intTotal);

                /*Release memory of the oracle parameter object*/
                objOracleParameter = null;

                /*Return statement*/
                return DataSet;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // Clearing the local here does not change the result, because the DataSet
                // reference is already taken as the return value when finally runs.
                DataSet = null;
            }
            #endregion Declaration and intilization of the oracle store procedure
        }

        /// <summary>
        /// Method to List orders with sort order
        /// </summary> 
        public DataSet PBL0113A1_OrdersListsR1V2(string stringBetrnt_id,
            string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom,
            int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            intTotal = 0;
            DataSet DataSet;

            #region Declaration and intilization of the oracle store procedure
            try
            {
                DataSet = new DataSet();

                // Same as the unsorted list, with p_order_by inserted at slot 5. That moves the
                // count to slot 6, the cursor to 7 and the error message to 8.
                OracleParameter[] objOracleParameter = new OracleParameter[9];

                objODBManager._stringCommand = "PBL0133D1.get_order_list";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                objOracleParameter[0] = new OracleParameter("p_ord_be_id", OracleDbType.Varchar2);
                objOracleParameter[0].Value = stringInfo[1];

                objOracleParameter[1] = new OracleParameter("p_betrnt_id", OracleDbType.Varchar2);
                objOracleParameter[1].Value = stringBetrnt_id;

                objOracleParameter[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOracleParameter[2].Value = intRecordFrom;

                objOracleParameter[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOracleParameter[3].Value = intRecordTo;

                objOracleParameter[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOracleParameter[4].Value = stringExpression;

                objOracleParameter[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                // stringOrderBy is passed through as the sort text exactly as given.
                objOracleParameter[5].Value = stringOrderBy;

                objOracleParameter[6] = new OracleParameter("p_count", OracleDbType.Int32);
                objOracleParameter[6].Direction = ParameterDirection.Output;
                objOracleParameter[6].Value = intTotal;

                objOracleParameter[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOracleParameter[7].Direction = ParameterDirection.Output;

                objOracleParameter[8] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[8].Direction = ParameterDirection.InputOutput;
                objOracleParameter[8].Value = stringErrorMsg;

                DataSet = objODBManager.GetDataAdapter(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                // The count is read from slot 6 here, because the sort parameter shifted it from
                // slot 5.
                int.TryParse(objOracleParameter[6].Value.ToString(), out intTotal);

                /*Release memory of the oracle parameter object*/
                objOracleParameter = null;

                /*Return statement*/
                return DataSet;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // As in the unsorted list, this does not affect the DataSet already chosen as the
                // return value.
                DataSet = null;
            }
            #endregion Declaration and intilization of the oracle store procedure
        }
        
        /// <summary>
        /// Method to load the order details
        /// </summary> 
        public DataSet PBL0133A1_OrdersLastRecordR1V1(string stringID,
            string stringBetrnt_id, string[] stringInfo, out string stringStatus,
            out string[] stringOutputResult)
        {
            // This instance is replaced by the one GetDataAdapter returns. On any failure path
            // null is returned instead.
            DataSet objDataSet = new DataSet();

            #region Declaration and intilization of the oracle store procedure
            try
            {
                /* Intailization of database manager */
                objODBManager._stringCommand = "PBL0133D1.get_order_all";
                // As in the list methods, the command must be set on objODBManager before
                // GetDataAdapter runs.
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Eleven slots: the return value in slot 0 and ten arguments. The three ids are
                // sized at 950 characters.
                OracleParameter[] objOracleParameter = new OracleParameter[11];
                               
                objOracleParameter[1] = new OracleParameter("p_ord_be_id", OracleDbType.Varchar2, 950);
                objOracleParameter[1].Direction = ParameterDirection.Input;
                objOracleParameter[1].Value = stringInfo[1];

                objOracleParameter[2] = new OracleParameter("p_ord_id", OracleDbType.Varchar2, 950);
                objOracleParameter[2].Direction = ParameterDirection.Input;
                objOracleParameter[2].Value = stringID;

                objOracleParameter[3] = new OracleParameter("p_betrnt_id", OracleDbType.Varchar2, 950);
                objOracleParameter[3].Direction = ParameterDirection.Input;
                objOracleParameter[3].Value = stringBetrnt_id;
                
                // The procedure hands back three ref cursors, p_cursor, p_cursor_1 and p_cursor_2,
                // all read through the single GetDataAdapter call.
                objOracleParameter[4] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOracleParameter[4].Direction = ParameterDirection.Output;

				objOracleParameter[5] = new OracleParameter("p_cursor_1", OracleDbType.RefCursor, 500);
				objOracleParameter[5].Direction = ParameterDirection.Output;
				
				objOracleParameter[6] = new OracleParameter("p_cursor_2", OracleDbType.RefCursor, 500);
				objOracleParameter[6].Direction = ParameterDirection.Output;

				objOracleParameter[7] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                // The module name is "SALES" here, while the order processing call below sends
                // "OPERATION".
                objOracleParameter[7].Value = "SALES";

				objOracleParameter[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
				objOracleParameter[8].Direction = ParameterDirection.InputOutput;
				objOracleParameter[8].Value = stringErrorCode;

				objOracleParameter[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[9].Direction = ParameterDirection.InputOutput;
                objOracleParameter[9].Value = stringErrorMsg;

				objOracleParameter[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
				objOracleParameter[10].Direction = ParameterDirection.InputOutput;
				// Unlike the payment array, p_error_details is in-out here, seeded from
				// stringErrorDetails.
				objOracleParameter[10].Value = stringErrorDetails;

				objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;

                objDataSet = objODBManager.GetDataAdapter(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                // The DataSet is returned only when GetDataAdapter reports "SUCCESS"; otherwise
                // null comes back with its status.
                if (stringStatus != "SUCCESS") return null;

                /*Release memory of the oracle parameter object*/
                objOracleParameter = null;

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
                // Setting the local to null here does not affect the reference already being
                // returned.
                objDataSet = null;
            }
            #endregion Declaration and intilization of the oracle store procedure
        }

        /// <summary>        
        /// Method to process order wo picking
        /// </summary>  		
        public string PKLO0503A0_ProcessOrderWoPickingR1V1(string[] stringInput, out string stringGeneratedStatus, string[] stringInfo, out string stringStatus,
            out string[] stringOutputResult)
        {
            // The out status is set to empty before the try so it is defined on every path. It is
            // filled from the procedure's p_status output after a successful save.
            stringGeneratedStatus = "";
            #region Declaration and intilization of the oracle store procedure
            // stringInput is read by position: 0 is p_be_Id, 1 p_Id, 2 p_betrnt_id, 3 p_trans_type
            // and 4 p_rowid. It needs at least five entries, or the index throws and the catch
            // returns "FAILED".
            try
            {
                /* Intailization of database manager */
                objODBManager._stringCommand = "PKLO0503A0.process_order_wo_picking";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                /* Declaration and intilization of the oracle store procedure parameter */
                OracleParameter[] objOracleParameter = new OracleParameter[20];

                objOracleParameter[0] = new OracleParameter("p_be_Id", OracleDbType.Varchar2, 950);
                objOracleParameter[0].Direction = ParameterDirection.Input;
                objOracleParameter[0].Value = stringInput[0];

                objOracleParameter[1] = new OracleParameter("p_Id", OracleDbType.Varchar2, 950);
                objOracleParameter[1].Direction = ParameterDirection.Input;
                objOracleParameter[1].Value = stringInput[1];

                objOracleParameter[2] = new OracleParameter("p_status", OracleDbType.Varchar2, 950);
                // p_status is output only. The procedure's value is copied into
                // stringGeneratedStatus after the save.
                objOracleParameter[2].Direction = ParameterDirection.Output;
                objOracleParameter[2].Value = stringGeneratedStatus;

                objOracleParameter[3] = new OracleParameter("p_betrnt_id", OracleDbType.Varchar2, 950);
                objOracleParameter[3].Direction = ParameterDirection.Input;
                objOracleParameter[3].Value = stringInput[2];

                objOracleParameter[4] = new OracleParameter("p_trans_type", OracleDbType.Varchar2, 950);
                objOracleParameter[4].Direction = ParameterDirection.Input;
                objOracleParameter[4].Value = stringInput[3];

				objOracleParameter[5] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                // Gateway status and data source are the same constants as in the payment
                // parameters.
                objOracleParameter[5].Value = "UNSEND";

				objOracleParameter[6] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOracleParameter[6].Value = "APPLICATION";

                objOracleParameter[7] = new OracleParameter("g_created_at", OracleDbType.Varchar2);
                // Audit values come from stringInfo: index 3 fills both created_at and
                // modified_at, and index 2 fills both created_by and modified_by.
                objOracleParameter[7].Value = stringInfo[3];

                objOracleParameter[8] = new OracleParameter("g_created_by", OracleDbType.Varchar2);
                objOracleParameter[8].Value = stringInfo[2];

				objOracleParameter[9] = new OracleParameter("g_created_on", OracleDbType.Date);
				// Created and modified dates come from two separate DateTime.Now readings, so they
				// can differ by the time between the calls. Each reading's default string form is
				// converted by ConvertToOracleDate, and a failed conversion returns null.
				objOracleParameter[9].Value = objCommonFunction.ConvertToOracleDate(DateTime.Now.ToString(), stringInfo,
					out stringStatus, out stringOutputResult);
				if (stringStatus != "SUCCESS")
					return null;

				objOracleParameter[10] = new OracleParameter("g_modified_at", OracleDbType.Varchar2);
                objOracleParameter[10].Value = stringInfo[3];

                objOracleParameter[11] = new OracleParameter("g_modified_by", OracleDbType.Varchar2);
                objOracleParameter[11].Value = stringInfo[2];

                objOracleParameter[12] = new OracleParameter("g_modified_on", OracleDbType.Date);
                objOracleParameter[12].Value = objCommonFunction.ConvertToOracleDate(DateTime.Now.ToString(), stringInfo,
                    out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                objOracleParameter[13] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                // This call reports the "OPERATION" module, not "SALES".
                objOracleParameter[13].Value = "OPERATION";

                objOracleParameter[14] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOracleParameter[14].Value = "Y";

                objOracleParameter[15] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                // The row id comes from stringInput[4], not from a DataRow as in the payment
                // parameters.
                objOracleParameter[15].Value = stringInput[4];

                objOracleParameter[16] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOracleParameter[16].Value = "N";

                objOracleParameter[17] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[17].Direction = ParameterDirection.InputOutput;
                objOracleParameter[17].Value = stringErrorCode;

                objOracleParameter[18] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[18].Direction = ParameterDirection.InputOutput;
                objOracleParameter[18].Value = stringErrorMsg;

                objOracleParameter[19] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[19].Direction = ParameterDirection.InputOutput;
                objOracleParameter[19].Value = stringErrorDetails;

                // The method returns SaveData's string result when the status is "SUCCESS". A
                // failed status returns null, and an exception returns "FAILED", so callers can
                // see three kinds of result.
                string s =objODBManager.SaveData(objOracleParameter, stringInfo,
                out stringStatus, out stringOutputResult);
				if (stringStatus != "SUCCESS")
					return null;

                // The generated status is taken only when the output is not null and its text is
                // not the word "null". A missing status leaves the empty string set at the start.
                if (objOracleParameter[2].Value != null && objOracleParameter[2].Value.ToString() != "null")
                    stringGeneratedStatus = objOracleParameter[2].Value.ToString();

                /*Release memory of the oracle parameter object*/
                objOracleParameter = null;

                return s;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return "FAILED";
            }
            finally
            {
            }
            #endregion Declaration and intilization of the oracle store procedure
        }

        /// <summary>        
        /// Method to generate invoice
        /// </summary>  		
        public string PKBL0207A0_GenerateInvoiceR1V1(string[] stringInput, string[] stringInfo, out string stringStatus,
            out string[] stringOutputResult)
        {
            #region Declaration and intilization of the oracle store procedure
            // stringInput[0] and stringInput[1] become p_be_Id and p_ord_id; an input shorter than
            // two entries throws and returns "FAILED". The rest are data source and audit fields.
            // Unlike the other calls here, no error, commit or return-value parameters are built,
            // so these nine slots are all the procedure receives.
            try
            {
                /* Intailization of database manager */
                objODBManager._stringCommand = "PKBL0207A0.generate_invoice";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                /* Declaration and intilization of the oracle store procedure parameter */
                OracleParameter[] objOracleParameter = new OracleParameter[9];

                objOracleParameter[0] = new OracleParameter("p_be_Id", OracleDbType.Varchar2, 950);
                objOracleParameter[0].Direction = ParameterDirection.Input;
                objOracleParameter[0].Value = stringInput[0];

                objOracleParameter[1] = new OracleParameter("p_ord_id", OracleDbType.Varchar2, 950);
                objOracleParameter[1].Direction = ParameterDirection.Input;
                objOracleParameter[1].Value = stringInput[1];
                
                objOracleParameter[2] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOracleParameter[2].Value = "APPLICATION";

                objOracleParameter[3] = new OracleParameter("g_created_at", OracleDbType.Varchar2);
                // Audit fields follow the same stringInfo positions as the order processing call:
                // index 3 for the location fields, index 2 for the user fields.
                objOracleParameter[3].Value = stringInfo[3];

                objOracleParameter[4] = new OracleParameter("g_created_by", OracleDbType.Varchar2);
                objOracleParameter[4].Value = stringInfo[2];

                objOracleParameter[5] = new OracleParameter("g_created_on", OracleDbType.Date);
                // As in the order processing call, each date is a separate DateTime.Now reading,
                // and a failed conversion returns null.
                objOracleParameter[5].Value = objCommonFunction.ConvertToOracleDate(DateTime.Now.ToString(), stringInfo,
                    out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                objOracleParameter[6] = new OracleParameter("g_modified_at", OracleDbType.Varchar2);
                objOracleParameter[6].Value = stringInfo[3];

                objOracleParameter[7] = new OracleParameter("g_modified_by", OracleDbType.Varchar2);
                objOracleParameter[7].Value = stringInfo[2];

                objOracleParameter[8] = new OracleParameter("g_modified_on", OracleDbType.Date);
                objOracleParameter[8].Value = objCommonFunction.ConvertToOracleDate(DateTime.Now.ToString(), stringInfo,
                    out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                // Result rules match the order processing call: SaveData's string on success, null
                // on a failed status and "FAILED" from the catch.
                string s =objODBManager.SaveData(objOracleParameter, stringInfo,
                out stringStatus, out stringOutputResult);
				if (stringStatus != "SUCCESS")
					return null;

                /*Release memory of the oracle parameter object*/
                objOracleParameter = null;

                return s;
            }
            catch (Exception objException)
            {
                // The exception helper sets the out status and output; the returned "FAILED"
                // string is the only other sign of the failure.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return "FAILED";
            }
            finally
            {
            }
            #endregion Declaration and intilization of the oracle store procedure
        }
    }
}
