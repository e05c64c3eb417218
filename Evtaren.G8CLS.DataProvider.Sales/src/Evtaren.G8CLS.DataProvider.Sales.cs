/*
 * Prepares Oracle stored-procedure calls for sales quotation data. Two methods turn one DataRow
 * plus the stringInfo context into a fixed-size OracleParameter array and report the package
 * procedure name through stringCommandText, leaving execution to the caller. The third builds its
 * own array, runs it through objODBManager and returns the resulting DataSet. All three share one
 * contract: stringStatus holds "SUCCESS" or a helper's status, stringOutputResult holds the
 * details, and a null return means failure. Slot 0 is reserved for the return value, and in the
 * first two methods the reference and audit blocks are handed to objCommonFunction helpers with a
 * start index.
 */
using System;
using System.Data;
using Oracle.DataAccess.Client;
using Oracle.DataAccess.Types;
using Evtaren.G8.DbManager;
using System.Data.SqlClient;

namespace Evtaren.G8CLS.DataProvider.Sales
{
    public partial class clsCostPrice
    {
        /// <summary>
        /// QuotationDocument
        /// </summary>       
        public OracleParameter[] PBL0105A8_QuotationDocumentRIV9(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Assigned before the try block so the out parameter is definitely assigned on every
            // exit, including the catch path and the early returns after a failed helper call. The
            // caller needs this name to know which procedure the returned array belongs to.
            stringCommandText = "PBL0105A8.quotation_document";
            try
            {
                // Holds 43 slots, indexes 0 to 42. Slot 0 is the return value, 1 to 8 are row and
                // context fields, 9 to 23 go to ReferenceFieldInfo, 24 to 26 are set here, 27 to
                // 32 go to AuditTrialInfo, and 33 to 42 close the list. Inserting a parameter
                // shifts every later index, including the start indexes passed to the two helpers,
                // so those literals must move with it.
                OracleParameter[] objCommandParameters = new OracleParameter[43];


                // Slot 1 comes from the caller's context rather than the row. A stringInfo with
                // fewer than two elements throws IndexOutOfRangeException here, which the catch
                // block turns into a null return with the status set by
                // objCommonFunction.Exception.
                objCommandParameters[1] = new OracleParameter();
                objCommandParameters[1].ParameterName = "p_qtn_be_id";
                objCommandParameters[1].OracleDbType = Oracle.DataAccess.Client.OracleDbType.Varchar2;
                objCommandParameters[1].Value = stringInfo[1];
                objCommandParameters[2] = new OracleParameter();
                objCommandParameters[2].ParameterName = "p_qtn_id";
                objCommandParameters[2].OracleDbType = Oracle.DataAccess.Client.OracleDbType.Varchar2;
                // Row values are read with ToString, so a DBNull column becomes an empty string
                // rather than a null parameter value. A column missing from the row's table makes
                // the DataRow indexer throw, which ends in the catch block.
                objCommandParameters[2].Value = objDataRow["qtn_id"].ToString();
                objCommandParameters[3] = new OracleParameter();
                objCommandParameters[3].ParameterName = "p_qtndoc_id";
                objCommandParameters[3].OracleDbType = Oracle.DataAccess.Client.OracleDbType.Varchar2;
                objCommandParameters[3].Value = objDataRow["qtndoc_id"].ToString();
                objCommandParameters[4] = new OracleParameter();
                objCommandParameters[4].ParameterName = "p_document_id";
                objCommandParameters[4].OracleDbType = Oracle.DataAccess.Client.OracleDbType.Varchar2;
                objCommandParameters[4].Value = objDataRow["document_id"].ToString();
                objCommandParameters[5] = new OracleParameter();
                objCommandParameters[5].ParameterName = "p_document_name";
                objCommandParameters[5].OracleDbType = Oracle.DataAccess.Client.OracleDbType.Varchar2;
                objCommandParameters[5].Value = objDataRow["document_name"].ToString();
                objCommandParameters[6] = new OracleParameter();
                objCommandParameters[6].ParameterName = "p_available";
                objCommandParameters[6].OracleDbType = Oracle.DataAccess.Client.OracleDbType.Varchar2;
                // Passed as text exactly as stored in the row, with no conversion or validation on
                // this side.
                objCommandParameters[6].Value = objDataRow["available"].ToString();
                objCommandParameters[7] = new OracleParameter();
                objCommandParameters[7].ParameterName = "p_remarks";
                objCommandParameters[7].OracleDbType = Oracle.DataAccess.Client.OracleDbType.Varchar2;
                objCommandParameters[7].Value = objDataRow["remarks"].ToString();
                objCommandParameters[8] = new OracleParameter();
                objCommandParameters[8].ParameterName = "p_trans_status";
                objCommandParameters[8].OracleDbType = Oracle.DataAccess.Client.OracleDbType.Varchar2;
                // The row's trans_status is forwarded unchanged; the method sets no default when
                // it is empty.
                objCommandParameters[8].Value = objDataRow["trans_status"].ToString();


                // Slots 9 through 23 are not assigned in this method. ReferenceFieldInfo receives
                // the whole array with start index 9, and its own stringStatus and
                // stringOutputResult become this method's outputs.
                objCommonFunction.ReferenceFieldInfo(9, objDataRow, stringInfo, objCommandParameters, out stringStatus, out stringOutputResult);
                // On any status other than "SUCCESS" the partly built array is dropped and null is
                // returned, leaving the helper's status and details in the out parameters for the
                // caller.
                if (stringStatus != "SUCCESS") return null;

                // Explicit assignments resume at 24, straight after the 15 slots that start at
                // index 9.
                objCommandParameters[24] = new OracleParameter();
                objCommandParameters[24].ParameterName = "p_delmark";
                objCommandParameters[24].OracleDbType = Oracle.DataAccess.Client.OracleDbType.Varchar2;
                objCommandParameters[24].Value = objDataRow["delmark"].ToString();
                objCommandParameters[25] = new OracleParameter();
                objCommandParameters[25].ParameterName = "p_gw_status";
                objCommandParameters[25].OracleDbType = Oracle.DataAccess.Client.OracleDbType.Varchar2;
                // Always sent as the constant "UNSEND", whatever the row contains.
                objCommandParameters[25].Value = "UNSEND";
                objCommandParameters[26] = new OracleParameter();
                objCommandParameters[26].ParameterName = "g_data_source";
                objCommandParameters[26].OracleDbType = Oracle.DataAccess.Client.OracleDbType.Varchar2;
                // This method takes data_source from the row, while the service-detail method
                // below sends the constant "APPLICATION" for the same parameter name.
                objCommandParameters[26].Value = objDataRow["data_source"].ToString();

                // Slots 27 through 32 are not assigned here; AuditTrialInfo is given the array
                // with start index 27 and sets the status checked on the next line.
                objCommonFunction.AuditTrialInfo(27, objDataRow, stringInfo, objCommandParameters, out stringStatus, out stringOutputResult);
                // A failed audit block ends the method the same way as a failed reference block,
                // returning null with the helper's status.
                if (stringStatus != "SUCCESS") return null;

                objCommandParameters[33] = new OracleParameter();
                objCommandParameters[33].ParameterName = "p_document_attached";
                objCommandParameters[33].OracleDbType = Oracle.DataAccess.Client.OracleDbType.Varchar2;
                // Only this method sends p_document_attached; the service-detail method has no
                // such slot.
                objCommandParameters[33].Value = objDataRow["document_attached"].ToString();
                objCommandParameters[34] = new OracleParameter();
                objCommandParameters[34].ParameterName = "g_module_name";
                objCommandParameters[34].OracleDbType = Oracle.DataAccess.Client.OracleDbType.Varchar2;
                // The module name is fixed to "OPERATION" here, unlike the "SALES" value used by
                // the quotation fetch further down.
                objCommandParameters[34].Value = "OPERATION";
                objCommandParameters[35] = new OracleParameter();
                objCommandParameters[35].ParameterName = "p_update_id";
                objCommandParameters[35].OracleDbType = Oracle.DataAccess.Client.OracleDbType.Varchar2;
                // Fixed to "Y" on every call.
                objCommandParameters[35].Value = "Y";
                objCommandParameters[36] = new OracleParameter();
                objCommandParameters[36].ParameterName = "p_rowid";
                objCommandParameters[36].OracleDbType = Oracle.DataAccess.Client.OracleDbType.Varchar2;
                // The row identifier is passed as a plain string from the row's rowid column, not
                // as an Oracle rowid type.
                objCommandParameters[36].Value = objDataRow["rowid"].ToString();
                objCommandParameters[37] = new OracleParameter();
                objCommandParameters[37].ParameterName = "p_commit";
                objCommandParameters[37].OracleDbType = Oracle.DataAccess.Client.OracleDbType.Varchar2;
                // Fixed to "N" on every call, so this method never sends a request to commit
                // through the parameter list.
                objCommandParameters[37].Value = "N";
                objCommandParameters[38] = new OracleParameter();
                // The three error slots are InputOutput. They carry the current values of
                // stringErrorCode, stringErrorMsg and stringErrorDetails in, and the procedure can
                // write back into them.
                objCommandParameters[38].ParameterName = "p_error_code";
                objCommandParameters[38].OracleDbType = Oracle.DataAccess.Client.OracleDbType.Varchar2;
                // Size caps the text the procedure can return in this slot: up to 100 characters
                // for the code.
                objCommandParameters[38].Size = 100;
                objCommandParameters[38].Direction = ParameterDirection.InputOutput;
                objCommandParameters[38].Value = stringErrorCode;
                objCommandParameters[39] = new OracleParameter();
                objCommandParameters[39].ParameterName = "p_error_msg";
                objCommandParameters[39].OracleDbType = Oracle.DataAccess.Client.OracleDbType.Varchar2;
                // 4000 matches the largest standard VARCHAR2 length in Oracle SQL, so the message
                // buffer is as wide as that type allows.
                objCommandParameters[39].Size = 4000;
                objCommandParameters[39].Direction = ParameterDirection.InputOutput;
                objCommandParameters[39].Value = stringErrorMsg;
                objCommandParameters[40] = new OracleParameter();
                objCommandParameters[40].ParameterName = "p_error_details";
                objCommandParameters[40].OracleDbType = Oracle.DataAccess.Client.OracleDbType.Varchar2;
                objCommandParameters[40].Size = 4000;
                objCommandParameters[40].Direction = ParameterDirection.InputOutput;
                // Same sizing as the message slot, 4000 characters for the detail text.
                objCommandParameters[40].Value = stringErrorDetails;
                objCommandParameters[41] = new OracleParameter();
                objCommandParameters[41].ParameterName = "p_dml_indicator";
                objCommandParameters[41].OracleDbType = Oracle.DataAccess.Client.OracleDbType.Varchar2;
                // Taken from the row without a size limit here, unlike the service-detail method,
                // which caps the same parameter at one character.
                objCommandParameters[41].Value = objDataRow["dml_indicator"].ToString();
                objCommandParameters[42] = new OracleParameter();
                // An Output-only slot of 50 characters that the procedure fills. The value
                // assigned from stringPrimaryID is just the initial value; the result must be read
                // from this parameter after execution.
                objCommandParameters[42].ParameterName = "p_id";
                objCommandParameters[42].OracleDbType = Oracle.DataAccess.Client.OracleDbType.Varchar2;
                // Fifty characters is the room the procedure has for the identifier it returns.
                objCommandParameters[42].Size = 50;
                objCommandParameters[42].Direction = ParameterDirection.Output;
                objCommandParameters[42].Value = stringPrimaryID;


                // Slot 0 is created last, but its position at index 0 is what places it first in
                // the array. Direction ReturnValue with Size 255 receives the function result as
                // text of up to 255 characters.
                objCommandParameters[0] = new OracleParameter();
                objCommandParameters[0].ParameterName = "returnValue";
                objCommandParameters[0].OracleDbType = Oracle.DataAccess.Client.OracleDbType.Varchar2;
                objCommandParameters[0].Size = 255;
                objCommandParameters[0].Direction = ParameterDirection.ReturnValue;

                // Overwrites whatever status the helpers left, so a successful run always reports
                // "SUCCESS".
                stringStatus = "SUCCESS";

                // Replaces the helper's detail array with three empty (null) entries; callers get
                // no details on success.
                stringOutputResult = new String[3];

                // The array is handed back unexecuted; running it under the name in
                // stringCommandText is left to the caller.
                return objCommandParameters;
            }
            catch (Exception exceptionErr)
            {
                // objCommonFunction.Exception sets both out parameters from the caught exception,
                // so a thrown error is reported through stringStatus like a helper failure instead
                // of propagating.
                objCommonFunction.Exception(stringInfo, exceptionErr, out stringStatus, out stringOutputResult);
                exceptionErr = null;
                // A null return is the only failure signal in the return value; callers must check
                // it or stringStatus before using the result.
                return null;
            }
            finally
            {

            }
        }

        /// <summary>
        /// QuotationServiceDetail
        /// </summary>       
        public OracleParameter[] PBL0105A10_QuotationServiceDetail(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Set before the try so the out parameter is assigned on every path, including the
            // catch block.
            stringCommandText = "PBL0105A10.quotation_service_det";
            try
            {
                // Holds 79 slots: 0 for the return value, 1 to 46 set here, 47 to 61 for
                // ReferenceFieldInfo, 62 to 64 set here, 65 to 70 for AuditTrialInfo, and 71 to 78
                // at the end. Adding a parameter shifts every index after it, including the helper
                // start indexes 47 and 65.
                OracleParameter[] objCommandParameters = new OracleParameter[79];


                objCommandParameters[1] = new OracleParameter();
                objCommandParameters[1].ParameterName = "p_qtn_be_id";
                objCommandParameters[1].OracleDbType = Oracle.DataAccess.Client.OracleDbType.Varchar2;
                // Needs stringInfo with at least two elements; a shorter array throws and ends in
                // the catch block.
                objCommandParameters[1].Value = stringInfo[1];
                objCommandParameters[2] = new OracleParameter();
                objCommandParameters[2].ParameterName = "p_qtn_id";
                objCommandParameters[2].OracleDbType = Oracle.DataAccess.Client.OracleDbType.Varchar2;
                objCommandParameters[2].Value = objDataRow["qtn_id"].ToString();
                objCommandParameters[3] = new OracleParameter();
                objCommandParameters[3].ParameterName = "p_qtnser_id";
                objCommandParameters[3].OracleDbType = Oracle.DataAccess.Client.OracleDbType.Varchar2;
                objCommandParameters[3].Value = objDataRow["qtnser_id"].ToString();
                objCommandParameters[4] = new OracleParameter();
                objCommandParameters[4].ParameterName = "p_qtnserd_id";
                objCommandParameters[4].OracleDbType = Oracle.DataAccess.Client.OracleDbType.Varchar2;
                objCommandParameters[4].Value = objDataRow["qtnserd_id"].ToString();
                objCommandParameters[5] = new OracleParameter();
                objCommandParameters[5].ParameterName = "p_valid_from_date";
                objCommandParameters[5].OracleDbType = Oracle.DataAccess.Client.OracleDbType.Date;
                // An empty string, which is also what a DBNull column yields through ToString,
                // leaves the date parameter without a value instead of calling the converter.
                if (objDataRow["valid_from_date"].ToString() == "")
                    objCommandParameters[5].Value = null;
                else
                {
                    // The conversion also sets stringStatus and stringOutputResult, so a bad date
                    // text is reported through the same out parameters the method returns.
                    objCommandParameters[5].Value = objCommonFunction.ConvertToOracleDate(objDataRow["valid_from_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    // Stops on the first date that fails to convert and returns null with the
                    // converter's status.
                    if (stringStatus != "SUCCESS") return null;
                }
                objCommandParameters[6] = new OracleParameter();
                objCommandParameters[6].ParameterName = "p_valid_to_date";
                objCommandParameters[6].OracleDbType = Oracle.DataAccess.Client.OracleDbType.Date;
                if (objDataRow["valid_to_date"].ToString() == "")
                    objCommandParameters[6].Value = null;
                else
                {
                    // Same empty check and conversion as the valid-from date, applied to the
                    // valid-to column.
                    objCommandParameters[6].Value = objCommonFunction.ConvertToOracleDate(objDataRow["valid_to_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                objCommandParameters[7] = new OracleParameter();
                objCommandParameters[7].ParameterName = "p_beser_id";
                objCommandParameters[7].OracleDbType = Oracle.DataAccess.Client.OracleDbType.Varchar2;
                // Identifier columns are copied as text; an empty column becomes an empty string,
                // not a database null.
                objCommandParameters[7].Value = objDataRow["beser_id"].ToString();
                objCommandParameters[8] = new OracleParameter();
                objCommandParameters[8].ParameterName = "p_base_uom_id";
                objCommandParameters[8].OracleDbType = Oracle.DataAccess.Client.OracleDbType.Varchar2;
                objCommandParameters[8].Value = objDataRow["base_uom_id"].ToString();
                objCommandParameters[9] = new OracleParameter();
                objCommandParameters[9].ParameterName = "p_description";
                objCommandParameters[9].OracleDbType = Oracle.DataAccess.Client.OracleDbType.Varchar2;
                objCommandParameters[9].Value = objDataRow["description"].ToString();
                objCommandParameters[10] = new OracleParameter();
                objCommandParameters[10].ParameterName = "p_bedism_id";
                objCommandParameters[10].OracleDbType = Oracle.DataAccess.Client.OracleDbType.Varchar2;
                objCommandParameters[10].Value = objDataRow["bedism_id"].ToString();
                objCommandParameters[11] = new OracleParameter();
                objCommandParameters[11].ParameterName = "p_beprim_id";
                objCommandParameters[11].OracleDbType = Oracle.DataAccess.Client.OracleDbType.Varchar2;
                objCommandParameters[11].Value = objDataRow["beprim_id"].ToString();
                objCommandParameters[12] = new OracleParameter();
                objCommandParameters[12].ParameterName = "p_trans_status";
                objCommandParameters[12].OracleDbType = Oracle.DataAccess.Client.OracleDbType.Varchar2;
                objCommandParameters[12].Value = objDataRow["trans_status"].ToString();
                objCommandParameters[13] = new OracleParameter();
                objCommandParameters[13].ParameterName = "p_gross_amt";
                objCommandParameters[13].OracleDbType = Oracle.DataAccess.Client.OracleDbType.Double;
                objCommandParameters[13].Value = Convert.ToDouble(objDataRow["gross_amt"].ToString());
                objCommandParameters[14] = new OracleParameter();
                objCommandParameters[14].ParameterName = "p_net_amt";
                objCommandParameters[14].OracleDbType = Oracle.DataAccess.Client.OracleDbType.Double;
                objCommandParameters[14].Value = Convert.ToDouble(objDataRow["net_amt"].ToString());
                objCommandParameters[15] = new OracleParameter();
                objCommandParameters[15].ParameterName = "p_disc_amt";
                objCommandParameters[15].OracleDbType = Oracle.DataAccess.Client.OracleDbType.Double;
                objCommandParameters[15].Value = Convert.ToDouble(objDataRow["disc_amt"].ToString());
                objCommandParameters[16] = new OracleParameter();
                objCommandParameters[16].ParameterName = "p_qty";
                objCommandParameters[16].OracleDbType = Oracle.DataAccess.Client.OracleDbType.Double;
                // Quantity follows the same conversion, so a row with no quantity fails the whole
                // build rather than sending null.
                objCommandParameters[16].Value = Convert.ToDouble(objDataRow["qty"].ToString());
                objCommandParameters[17] = new OracleParameter();
                objCommandParameters[17].ParameterName = "p_beserpo_id";
                objCommandParameters[17].OracleDbType = Oracle.DataAccess.Client.OracleDbType.Varchar2;
                objCommandParameters[17].Value = objDataRow["beserpo_id"].ToString();
                objCommandParameters[18] = new OracleParameter();
                objCommandParameters[18].ParameterName = "p_beserpo_id_1";
                objCommandParameters[18].OracleDbType = Oracle.DataAccess.Client.OracleDbType.Varchar2;
                objCommandParameters[18].Value = objDataRow["beserpo_id_1"].ToString();
                objCommandParameters[19] = new OracleParameter();
                objCommandParameters[19].ParameterName = "p_unit_price";
                objCommandParameters[19].OracleDbType = Oracle.DataAccess.Client.OracleDbType.Double;
                // Unit price must also be numeric text; unlike qty_from and qty_to below, there is
                // no empty-to-null path.
                objCommandParameters[19].Value = Convert.ToDouble(objDataRow["unit_price"].ToString());
                objCommandParameters[20] = new OracleParameter();
                objCommandParameters[20].ParameterName = "p_becomm_id";
                objCommandParameters[20].OracleDbType = Oracle.DataAccess.Client.OracleDbType.Varchar2;
                objCommandParameters[20].Value = objDataRow["becomm_id"].ToString();
                objCommandParameters[21] = new OracleParameter();
                objCommandParameters[21].ParameterName = "p_remarks";
                objCommandParameters[21].OracleDbType = Oracle.DataAccess.Client.OracleDbType.Varchar2;
                objCommandParameters[21].Value = objDataRow["remarks"].ToString();
                objCommandParameters[22] = new OracleParameter();
                objCommandParameters[22].ParameterName = "p_qty_processed";
                objCommandParameters[22].OracleDbType = Oracle.DataAccess.Client.OracleDbType.Double;
                // The processed quantity is converted the same strict way as qty.
                objCommandParameters[22].Value = Convert.ToDouble(objDataRow["qty_processed"].ToString());
                objCommandParameters[23] = new OracleParameter();
                objCommandParameters[23].ParameterName = "p_tax_amt";
                objCommandParameters[23].OracleDbType = Oracle.DataAccess.Client.OracleDbType.Double;
                objCommandParameters[23].Value = Convert.ToDouble(objDataRow["tax_amt"].ToString());
                objCommandParameters[24] = new OracleParameter();
                objCommandParameters[24].ParameterName = "p_cost_price";
                objCommandParameters[24].OracleDbType = Oracle.DataAccess.Client.OracleDbType.Double;
                objCommandParameters[24].Value = Convert.ToDouble(objDataRow["cost_price"].ToString());
                objCommandParameters[25] = new OracleParameter();
                objCommandParameters[25].ParameterName = "p_taxable_amt";
                objCommandParameters[25].OracleDbType = Oracle.DataAccess.Client.OracleDbType.Double;
                objCommandParameters[25].Value = Convert.ToDouble(objDataRow["taxable_amt"].ToString());
                objCommandParameters[26] = new OracleParameter();
                objCommandParameters[26].ParameterName = "p_local_amt";
                objCommandParameters[26].OracleDbType = Oracle.DataAccess.Client.OracleDbType.Double;
                objCommandParameters[26].Value = Convert.ToDouble(objDataRow["local_amt"].ToString());
                objCommandParameters[27] = new OracleParameter();
                objCommandParameters[27].ParameterName = "p_total_amt";
                objCommandParameters[27].OracleDbType = Oracle.DataAccess.Client.OracleDbType.Double;
                objCommandParameters[27].Value = Convert.ToDouble(objDataRow["total_amt"].ToString());
                objCommandParameters[28] = new OracleParameter();
                objCommandParameters[28].ParameterName = "p_tax_allowed";
                objCommandParameters[28].OracleDbType = Oracle.DataAccess.Client.OracleDbType.Varchar2;
                // The tax flags are passed as text as stored; no check of their values happens
                // here.
                objCommandParameters[28].Value = objDataRow["tax_allowed"].ToString();
                objCommandParameters[29] = new OracleParameter();
                objCommandParameters[29].ParameterName = "p_tax_inclusive";
                objCommandParameters[29].OracleDbType = Oracle.DataAccess.Client.OracleDbType.Varchar2;
                objCommandParameters[29].Value = objDataRow["tax_inclusive"].ToString();
                objCommandParameters[30] = new OracleParameter();
                objCommandParameters[30].ParameterName = "p_variable_service";
                objCommandParameters[30].OracleDbType = Oracle.DataAccess.Client.OracleDbType.Varchar2;
                objCommandParameters[30].Value = objDataRow["variable_service"].ToString();
                objCommandParameters[31] = new OracleParameter();
                objCommandParameters[31].ParameterName = "p_process_status";
                objCommandParameters[31].OracleDbType = Oracle.DataAccess.Client.OracleDbType.Varchar2;
                objCommandParameters[31].Value = objDataRow["process_status"].ToString();
                objCommandParameters[32] = new OracleParameter();
                objCommandParameters[32].ParameterName = "p_trans_type";
                objCommandParameters[32].OracleDbType = Oracle.DataAccess.Client.OracleDbType.Varchar2;
                objCommandParameters[32].Value = objDataRow["trans_type"].ToString();
                objCommandParameters[33] = new OracleParameter();
                objCommandParameters[33].ParameterName = "p_becus_id";
                objCommandParameters[33].OracleDbType = Oracle.DataAccess.Client.OracleDbType.Varchar2;
                objCommandParameters[33].Value = objDataRow["becus_id"].ToString();
                objCommandParameters[34] = new OracleParameter();
                objCommandParameters[34].ParameterName = "p_besup_id";
                objCommandParameters[34].OracleDbType = Oracle.DataAccess.Client.OracleDbType.Varchar2;
                objCommandParameters[34].Value = objDataRow["besup_id"].ToString();
                objCommandParameters[35] = new OracleParameter();
                objCommandParameters[35].ParameterName = "p_besp_id";
                objCommandParameters[35].OracleDbType = Oracle.DataAccess.Client.OracleDbType.Varchar2;
                objCommandParameters[35].Value = objDataRow["besp_id"].ToString();
                objCommandParameters[36] = new OracleParameter();
                objCommandParameters[36].ParameterName = "p_beo_id";
                objCommandParameters[36].OracleDbType = Oracle.DataAccess.Client.OracleDbType.Varchar2;
                objCommandParameters[36].Value = objDataRow["beo_id"].ToString();
                objCommandParameters[37] = new OracleParameter();
                objCommandParameters[37].ParameterName = "p_trans_date";
                objCommandParameters[37].OracleDbType = Oracle.DataAccess.Client.OracleDbType.Date;
                // The transaction date uses the same empty-to-null rule and ConvertToOracleDate
                // call as the validity dates.
                if (objDataRow["trans_date"].ToString() == "")
                    objCommandParameters[37].Value = null;
                else
                {
                    objCommandParameters[37].Value = objCommonFunction.ConvertToOracleDate(objDataRow["trans_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    // A failed conversion of the transaction date returns null with the
                    // converter's status and details.
                    if (stringStatus != "SUCCESS") return null;
                }
                objCommandParameters[38] = new OracleParameter();
                objCommandParameters[38].ParameterName = "p_trans_id_1";
                objCommandParameters[38].OracleDbType = Oracle.DataAccess.Client.OracleDbType.Varchar2;
                objCommandParameters[38].Value = objDataRow["trans_id_1"].ToString();
                objCommandParameters[39] = new OracleParameter();
                objCommandParameters[39].ParameterName = "p_trans_id_2";
                objCommandParameters[39].OracleDbType = Oracle.DataAccess.Client.OracleDbType.Varchar2;
                objCommandParameters[39].Value = objDataRow["trans_id_2"].ToString();
                objCommandParameters[40] = new OracleParameter();
                objCommandParameters[40].ParameterName = "p_trans_id_3";
                objCommandParameters[40].OracleDbType = Oracle.DataAccess.Client.OracleDbType.Varchar2;
                objCommandParameters[40].Value = objDataRow["trans_id_3"].ToString();
                objCommandParameters[41] = new OracleParameter();
                objCommandParameters[41].ParameterName = "p_trans_be_id";
                objCommandParameters[41].OracleDbType = Oracle.DataAccess.Client.OracleDbType.Varchar2;
                objCommandParameters[41].Value = objDataRow["trans_be_id"].ToString();
                objCommandParameters[42] = new OracleParameter();
                objCommandParameters[42].ParameterName = "p_qty_from";
                objCommandParameters[42].OracleDbType = Oracle.DataAccess.Client.OracleDbType.Double;
                // The lower quantity bound is the only kind of number here that may be empty. An
                // empty column sends DBNull.Value, while text such as "10" becomes 10.0. The date
                // slots above assign null instead of DBNull.Value for their empty case.
                if (objDataRow["qty_from"].ToString() == null || objDataRow["qty_from"].ToString() == "")
                    objCommandParameters[42].Value = System.DBNull.Value;
                else
                    objCommandParameters[42].Value = Convert.ToDouble(objDataRow["qty_from"].ToString());
                objCommandParameters[43] = new OracleParameter();
                objCommandParameters[43].ParameterName = "p_qty_to";
                objCommandParameters[43].OracleDbType = Oracle.DataAccess.Client.OracleDbType.Double;

                // Same rule as qty_from: an empty upper bound is sent as DBNull.Value, and
                // anything else must parse as a double or the method returns null through the
                // catch block.
                if (objDataRow["qty_to"].ToString() == null || objDataRow["qty_to"].ToString() == "")
                    objCommandParameters[43].Value = System.DBNull.Value;
                else
                    objCommandParameters[43].Value = Convert.ToDouble(objDataRow["qty_to"].ToString());

                objCommandParameters[44] = new OracleParameter();
                objCommandParameters[44].ParameterName = "p_besert_id";
                objCommandParameters[44].OracleDbType = Oracle.DataAccess.Client.OracleDbType.Varchar2;
                objCommandParameters[44].Value = objDataRow["besert_id"].ToString();
                objCommandParameters[45] = new OracleParameter();
                objCommandParameters[45].ParameterName = "p_billing_method";
                objCommandParameters[45].OracleDbType = Oracle.DataAccess.Client.OracleDbType.Varchar2;
                objCommandParameters[45].Value = objDataRow["billing_method"].ToString();
                objCommandParameters[46] = new OracleParameter();
                objCommandParameters[46].ParameterName = "p_pallet_up_to";
                objCommandParameters[46].OracleDbType = Oracle.DataAccess.Client.OracleDbType.Varchar2;
                // Sent as text without numeric conversion, so an empty column passes through as an
                // empty string.
                objCommandParameters[46].Value = objDataRow["pallet_up_to"].ToString();

                // Slots 47 through 61 are left to ReferenceFieldInfo, which receives the array
                // with start index 47; its status decides whether the build continues.
                objCommonFunction.ReferenceFieldInfo(47, objDataRow, stringInfo, objCommandParameters, out stringStatus, out stringOutputResult);
                // Returns null and keeps the helper's status if the reference block fails.
                if (stringStatus != "SUCCESS") return null;

                // Explicit assignments resume at 62, straight after the 15 slots that start at 47.
                objCommandParameters[62] = new OracleParameter();
                objCommandParameters[62].ParameterName = "p_delmark";
                objCommandParameters[62].OracleDbType = Oracle.DataAccess.Client.OracleDbType.Varchar2;
                objCommandParameters[62].Value = objDataRow["delmark"].ToString();
                objCommandParameters[63] = new OracleParameter();
                objCommandParameters[63].ParameterName = "p_gw_status";
                objCommandParameters[63].OracleDbType = Oracle.DataAccess.Client.OracleDbType.Varchar2;
                // Fixed to "UNSEND", as in the document method.
                objCommandParameters[63].Value = "UNSEND";
                objCommandParameters[64] = new OracleParameter();
                objCommandParameters[64].ParameterName = "g_data_source";
                objCommandParameters[64].OracleDbType = Oracle.DataAccess.Client.OracleDbType.Varchar2;
                // A constant here, whereas the document method reads data_source from its row.
                objCommandParameters[64].Value = "APPLICATION";

                // Slots 65 through 70 are left to AuditTrialInfo, started at index 65.
                objCommonFunction.AuditTrialInfo(65, objDataRow, stringInfo, objCommandParameters, out stringStatus, out stringOutputResult);
                // A failed audit block returns null with the helper's status.
                if (stringStatus != "SUCCESS") return null;

                objCommandParameters[71] = new OracleParameter();
                objCommandParameters[71].ParameterName = "g_module_name";
                objCommandParameters[71].OracleDbType = Oracle.DataAccess.Client.OracleDbType.Varchar2;
                // Module name fixed to "OPERATION".
                objCommandParameters[71].Value = "OPERATION";
                objCommandParameters[72] = new OracleParameter();
                objCommandParameters[72].ParameterName = "p_update_id";
                objCommandParameters[72].OracleDbType = Oracle.DataAccess.Client.OracleDbType.Varchar2;
                // Fixed to "Y".
                objCommandParameters[72].Value = "Y";
                objCommandParameters[73] = new OracleParameter();
                objCommandParameters[73].ParameterName = "p_rowid";
                objCommandParameters[73].OracleDbType = Oracle.DataAccess.Client.OracleDbType.Varchar2;
                // The row identifier travels as plain text, as in the document method.
                objCommandParameters[73].Value = objDataRow["rowid"].ToString();
                objCommandParameters[74] = new OracleParameter();
                objCommandParameters[74].ParameterName = "p_commit";
                objCommandParameters[74].OracleDbType = Oracle.DataAccess.Client.OracleDbType.Varchar2;
                // Fixed to "N", the same as the document method.
                objCommandParameters[74].Value = "N";
                objCommandParameters[75] = new OracleParameter();
                objCommandParameters[75].ParameterName = "p_error_code";
                objCommandParameters[75].OracleDbType = Oracle.DataAccess.Client.OracleDbType.Varchar2;
                objCommandParameters[75].Size = 100;
                objCommandParameters[75].Direction = ParameterDirection.InputOutput;
                // The three error slots are InputOutput with room for 100, 4000 and 4000
                // characters, seeded from stringErrorCode, stringErrorMsg and stringErrorDetails.
                objCommandParameters[75].Value = stringErrorCode;
                objCommandParameters[76] = new OracleParameter();
                objCommandParameters[76].ParameterName = "p_error_msg";
                objCommandParameters[76].OracleDbType = Oracle.DataAccess.Client.OracleDbType.Varchar2;
                objCommandParameters[76].Size = 4000;
                objCommandParameters[76].Direction = ParameterDirection.InputOutput;
                objCommandParameters[76].Value = stringErrorMsg;
                objCommandParameters[77] = new OracleParameter();
                objCommandParameters[77].ParameterName = "p_error_details";
                objCommandParameters[77].OracleDbType = Oracle.DataAccess.Client.OracleDbType.Varchar2;
                objCommandParameters[77].Size = 4000;
                objCommandParameters[77].Direction = ParameterDirection.InputOutput;
                objCommandParameters[77].Value = stringErrorDetails;
                objCommandParameters[78] = new OracleParameter();
                objCommandParameters[78].ParameterName = "p_dml_indicator";
                objCommandParameters[78].OracleDbType = Oracle.DataAccess.Client.OracleDbType.Varchar2;
                // Capped at one character, unlike the same parameter in the document method. This
                // method also has no p_id output slot, so it returns no generated identifier
                // through the parameters.
                objCommandParameters[78].Size = 1;
                objCommandParameters[78].Value = objDataRow["dml_indicator"].ToString();


                // Index 0 is reserved for the function's return value, up to 255 characters, and
                // is filled last.
                objCommandParameters[0] = new OracleParameter();
                objCommandParameters[0].ParameterName = "returnValue";
                objCommandParameters[0].OracleDbType = Oracle.DataAccess.Client.OracleDbType.Varchar2;
                objCommandParameters[0].Size = 255;
                objCommandParameters[0].Direction = ParameterDirection.ReturnValue;

                // Replaces any status left by the helpers or the date conversions with "SUCCESS".
                stringStatus = "SUCCESS";
                // Three null entries; no details are reported on success.
                stringOutputResult = new String[3];

                // Returned unexecuted for the caller to run under the name in stringCommandText.
                return objCommandParameters;
            }
            catch (Exception exceptionErr)
            {
                objCommonFunction.Exception(stringInfo, exceptionErr, out stringStatus, out stringOutputResult);
                exceptionErr = null;
                // Null signals failure; the partly filled array is discarded.
                return null;
            }
            finally
            {

            }
        }

        /// <summary>
        /// Quotation
        /// </summary>     
        public DataSet PBL0105A1_GetShimsQtnLastRecordR1V1(string stringId, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Created before the try so the finally block can refer to it.
            DataSet objDataSet = new DataSet();
            try
            {
                // These settings are written to objODBManager, not to a local, so they stay on
                // that object after the call. They must be set before GetDataAdapter, which is
                // what runs the command.
                objODBManager._stringCommand = "PBL0105A1.get_jcsShims_quotation_all";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Fifteen slots, all assigned in this method: return value, two inputs, eight
                // cursor outputs, the module name and three error slots.
                OracleParameter[] objCommandParameters = new OracleParameter[15];


                objCommandParameters[1] = new OracleParameter();
                objCommandParameters[1].ParameterName = "p_qtn_be_id";
                objCommandParameters[1].OracleDbType = Oracle.DataAccess.Client.OracleDbType.Varchar2;
                objCommandParameters[1].Size = 950;
                objCommandParameters[1].Direction = ParameterDirection.Input;
                // The business-entity key comes from stringInfo[1], and the quotation key on the
                // next parameter comes from stringId. Both are declared Input with a size of 950.
                objCommandParameters[1].Value = stringInfo[1];
                objCommandParameters[2] = new OracleParameter();
                objCommandParameters[2].ParameterName = "p_qtn_id";
                objCommandParameters[2].OracleDbType = Oracle.DataAccess.Client.OracleDbType.Varchar2;
                objCommandParameters[2].Size = 950;
                objCommandParameters[2].Direction = ParameterDirection.Input;
                objCommandParameters[2].Value = stringId;
                objCommandParameters[3] = new OracleParameter();
                // Eight RefCursor output slots, p_cursor through p_cursor_7, are declared with no
                // input value; the procedure opens them.
                objCommandParameters[3].ParameterName = "p_cursor";
                objCommandParameters[3].OracleDbType = Oracle.DataAccess.Client.OracleDbType.RefCursor;
                objCommandParameters[3].Size = 500;
                objCommandParameters[3].Direction = ParameterDirection.Output;
                objCommandParameters[4] = new OracleParameter();
                objCommandParameters[4].ParameterName = "p_cursor_1";
                objCommandParameters[4].OracleDbType = Oracle.DataAccess.Client.OracleDbType.RefCursor;
                objCommandParameters[4].Size = 500;
                objCommandParameters[4].Direction = ParameterDirection.Output;
                objCommandParameters[5] = new OracleParameter();
                objCommandParameters[5].ParameterName = "p_cursor_2";
                objCommandParameters[5].OracleDbType = Oracle.DataAccess.Client.OracleDbType.RefCursor;
                objCommandParameters[5].Size = 500;
                objCommandParameters[5].Direction = ParameterDirection.Output;
                objCommandParameters[6] = new OracleParameter();
                objCommandParameters[6].ParameterName = "p_cursor_3";
                objCommandParameters[6].OracleDbType = Oracle.DataAccess.Client.OracleDbType.RefCursor;
                objCommandParameters[6].Size = 500;
                objCommandParameters[6].Direction = ParameterDirection.Output;
                objCommandParameters[7] = new OracleParameter();
                objCommandParameters[7].ParameterName = "p_cursor_4";
                objCommandParameters[7].OracleDbType = Oracle.DataAccess.Client.OracleDbType.RefCursor;
                objCommandParameters[7].Size = 500;
                objCommandParameters[7].Direction = ParameterDirection.Output;
                objCommandParameters[8] = new OracleParameter();
                objCommandParameters[8].ParameterName = "p_cursor_5";
                objCommandParameters[8].OracleDbType = Oracle.DataAccess.Client.OracleDbType.RefCursor;
                objCommandParameters[8].Size = 500;
                objCommandParameters[8].Direction = ParameterDirection.Output;
                objCommandParameters[9] = new OracleParameter();
                objCommandParameters[9].ParameterName = "p_cursor_6";
                objCommandParameters[9].OracleDbType = Oracle.DataAccess.Client.OracleDbType.RefCursor;
                objCommandParameters[9].Size = 500;
                objCommandParameters[9].Direction = ParameterDirection.Output;
                objCommandParameters[10] = new OracleParameter();
                objCommandParameters[10].ParameterName = "p_cursor_7";
                objCommandParameters[10].OracleDbType = Oracle.DataAccess.Client.OracleDbType.RefCursor;
                objCommandParameters[10].Size = 500;
                objCommandParameters[10].Direction = ParameterDirection.Output;
                objCommandParameters[11] = new OracleParameter();
                objCommandParameters[11].ParameterName = "g_module_name";
                objCommandParameters[11].OracleDbType = Oracle.DataAccess.Client.OracleDbType.Varchar2;
                // This call sends "SALES" as the module name, where the two parameter builders
                // above send "OPERATION".
                objCommandParameters[11].Value = "SALES";
                objCommandParameters[12] = new OracleParameter();
                objCommandParameters[12].ParameterName = "p_error_code";
                objCommandParameters[12].OracleDbType = Oracle.DataAccess.Client.OracleDbType.Varchar2;
                objCommandParameters[12].Size = 100;
                objCommandParameters[12].Direction = ParameterDirection.InputOutput;
                // The error slots follow the same InputOutput pattern and sizes as the other
                // methods.
                objCommandParameters[12].Value = stringErrorCode;
                objCommandParameters[13] = new OracleParameter();
                objCommandParameters[13].ParameterName = "p_error_msg";
                objCommandParameters[13].OracleDbType = Oracle.DataAccess.Client.OracleDbType.Varchar2;
                objCommandParameters[13].Size = 4000;
                objCommandParameters[13].Direction = ParameterDirection.InputOutput;
                objCommandParameters[13].Value = stringErrorMsg;
                objCommandParameters[14] = new OracleParameter();
                objCommandParameters[14].ParameterName = "p_error_details";
                objCommandParameters[14].OracleDbType = Oracle.DataAccess.Client.OracleDbType.Varchar2;
                objCommandParameters[14].Size = 4000;
                objCommandParameters[14].Direction = ParameterDirection.InputOutput;
                objCommandParameters[14].Value = stringErrorDetails;
                // Return-value slot at index 0, declared last like in the builders.
                objCommandParameters[0] = new OracleParameter();
                objCommandParameters[0].ParameterName = "returnValue";
                objCommandParameters[0].OracleDbType = Oracle.DataAccess.Client.OracleDbType.Varchar2;
                objCommandParameters[0].Size = 255;
                objCommandParameters[0].Direction = ParameterDirection.ReturnValue;

                // GetDataAdapter runs the command and sets both out parameters; the DataSet it
                // returns is what this method passes on.
                objDataSet = objODBManager.GetDataAdapter(objCommandParameters, stringInfo, out stringStatus, out stringOutputResult);
                // A failed fetch returns null while keeping GetDataAdapter's status and details.
                if (stringStatus != "SUCCESS") return null;
                objCommandParameters = null;

                // The return value is evaluated before the finally block runs, so clearing
                // objDataSet there does not affect what the caller receives.
                return objDataSet;
            }
            catch (Exception exceptionErr)
            {
                // Any exception, including one from stringInfo being too short, is turned into the
                // out status by objCommonFunction.Exception.
                objCommonFunction.Exception(stringInfo, exceptionErr, out stringStatus, out stringOutputResult);
                exceptionErr = null;
                return null;
            }
            finally
            {
                // Only the local reference is cleared; the DataSet already returned to the caller
                // is untouched.
                objDataSet = null;
            }
        }

    }
}
