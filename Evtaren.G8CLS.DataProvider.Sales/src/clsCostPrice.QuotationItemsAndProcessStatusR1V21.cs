/*
 * Turns sales quotation data into Oracle stored-procedure calls. The first method reads one
 * quotation-item DataRow and fills a 97-slot OracleParameter array for PBL0105A6.quotation_items.
 * It passes the procedure name back through an out parameter and executes nothing itself. The
 * second method builds 14 parameters for PKLO0207A0.update_quotation_status, sets the command text
 * and type on the shared objODBManager, runs the call through SaveData and returns the p_ret_id
 * output. Both report through stringStatus and stringOutputResult. Both return null after a failed
 * helper call or a caught exception, with objCommonFunction supplying date conversion, shared
 * parameter blocks and exception reporting.
 */
using Evtaren.G8.DbManager;
using Oracle.DataAccess.Client;
using System;
using System.Data;

namespace Evtaren.G8CLS.DataProvider.Sales
{
    public partial class clsCostPrice
    {
        #region PBL0105A6_QuotationItemsRIV21

        /// <summary>
        /// Builds the parameter list for saving one quotation item but does not run it; the caller
        /// gets the array plus the procedure name in stringCommandText and must use them together.
        /// Each array index is the slot a parameter occupies, so the final layout is set by slot
        /// numbers, not by the order of the assignments below. Element 1 of stringInfo is read, so
        /// stringInfo needs at least two elements. Every column named below must exist in the row's
        /// table, or the indexer throws and the catch returns null.
        /// </summary>
        public OracleParameter[] PBL0105A6_QuotationItemsRIV21(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Set before the try, so the out value is assigned even when building the parameters
            // fails and null is returned.
            stringCommandText = "PBL0105A6.quotation_items";

            // All column lookups, number parsing and helper calls run inside this try, so any of
            // them failing ends in the catch rather than escaping to the caller.
            try
            {
                // Slot 0 is filled last with the return-value parameter. This method assigns
                // nothing in slots 50 to 64 or 68 to 73; those ranges are left to the two
                // objCommonFunction helpers called further down.
                OracleParameter[] objOracleParameter = new OracleParameter[97];
                objOracleParameter[1] = new OracleParameter("p_qtn_be_id", OracleDbType.Varchar2);
                // Comes from the caller's context array rather than from the row, so every item
                // built with the same stringInfo gets the same value here.
                objOracleParameter[1].Value = stringInfo[1];
                objOracleParameter[2] = new OracleParameter("p_qtn_id", OracleDbType.Varchar2);
                // Text columns go through ToString, so a DBNull cell is sent as an empty string
                // rather than a database null.
                objOracleParameter[2].Value = objDataRow["qtn_id"].ToString();
                objOracleParameter[3] = new OracleParameter("p_qtni_id", OracleDbType.Varchar2);
                objOracleParameter[3].Value = objDataRow["qtni_id"].ToString();
                objOracleParameter[4] = new OracleParameter("p_berev_id", OracleDbType.Varchar2);
                objOracleParameter[4].Value = objDataRow["berev_id"].ToString();
                objOracleParameter[5] = new OracleParameter("p_base_uom_id", OracleDbType.Varchar2);
                objOracleParameter[5].Value = objDataRow["base_uom_id"].ToString();
                objOracleParameter[6] = new OracleParameter("p_bei_id", OracleDbType.Varchar2);
                objOracleParameter[6].Value = objDataRow["bei_id"].ToString();
                objOracleParameter[7] = new OracleParameter("p_qty", OracleDbType.Double);
                if (!(objDataRow["qty"].ToString() != null && !(objDataRow["qty"].ToString() == "")))
                    objOracleParameter[7].Value = DBNull.Value;
                else
                    objOracleParameter[7].Value = Convert.ToDouble(objDataRow["qty"].ToString());
                objOracleParameter[8] = new OracleParameter("p_length", OracleDbType.Double);
                if (!(objDataRow["length"].ToString() != null && !(objDataRow["length"].ToString() == "")))
                    objOracleParameter[8].Value = DBNull.Value;
                else
                    objOracleParameter[8].Value = Convert.ToDouble(objDataRow["length"].ToString());
                objOracleParameter[9] = new OracleParameter("p_width", OracleDbType.Double);
                if (!(objDataRow["width"].ToString() != null && !(objDataRow["width"].ToString() == "")))
                    objOracleParameter[9].Value = DBNull.Value;
                else
                    objOracleParameter[9].Value = Convert.ToDouble(objDataRow["width"].ToString());
                objOracleParameter[10] = new OracleParameter("p_height", OracleDbType.Double);
                if (!(objDataRow["height"].ToString() != null && !(objDataRow["height"].ToString() == "")))
                    objOracleParameter[10].Value = DBNull.Value;
                else
                    objOracleParameter[10].Value = Convert.ToDouble(objDataRow["height"].ToString());
                objOracleParameter[11] = new OracleParameter("p_volume", OracleDbType.Varchar2);
                if (!(objDataRow["volume"].ToString() != null && !(objDataRow["volume"].ToString() == "")))
                    objOracleParameter[11].Value = DBNull.Value;
                else
                    objOracleParameter[11].Value = Convert.ToDouble(objDataRow["volume"].ToString());
                objOracleParameter[12] = new OracleParameter("p_net_weight", OracleDbType.Double);
                if (!(objDataRow["net_weight"].ToString() != null && !(objDataRow["net_weight"].ToString() == "")))
                    objOracleParameter[12].Value = DBNull.Value;
                else
                    objOracleParameter[12].Value = Convert.ToDouble(objDataRow["net_weight"].ToString());
                objOracleParameter[13] = new OracleParameter("p_gross_weight", OracleDbType.Double);
                if (!(objDataRow["gross_weight"].ToString() != null && !(objDataRow["gross_weight"].ToString() == "")))
                    objOracleParameter[13].Value = DBNull.Value;
                else
                    objOracleParameter[13].Value = Convert.ToDouble(objDataRow["gross_weight"].ToString());
                // Status and identifier columns such as this one are passed through as text
                // exactly as the row holds them; no values are checked or mapped here.
                objOracleParameter[14] = new OracleParameter("p_trans_status", OracleDbType.Varchar2);
                objOracleParameter[14].Value = objDataRow["trans_status"].ToString();
                objOracleParameter[15] = new OracleParameter("p_beiqt_id", OracleDbType.Varchar2);
                objOracleParameter[15].Value = objDataRow["beiqt_id"].ToString();
                objOracleParameter[16] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objOracleParameter[16].Value = objDataRow["remarks"].ToString();
                objOracleParameter[17] = new OracleParameter("p_beprim_id", OracleDbType.Varchar2);
                objOracleParameter[17].Value = objDataRow["beprim_id"].ToString();
                objOracleParameter[18] = new OracleParameter("p_bedism_id", OracleDbType.Varchar2);
                objOracleParameter[18].Value = objDataRow["bedism_id"].ToString();
                objOracleParameter[19] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
                objOracleParameter[19].Value = objDataRow["becur_id"].ToString();
                objOracleParameter[20] = new OracleParameter("p_unit_price", OracleDbType.Double);
                if (!(objDataRow["unit_price"].ToString() != null && !(objDataRow["unit_price"].ToString() == "")))
                    objOracleParameter[20].Value = DBNull.Value;
                else
                    objOracleParameter[20].Value = Convert.ToDouble(objDataRow["unit_price"].ToString());
                objOracleParameter[21] = new OracleParameter("p_net_amt", OracleDbType.Double);
                if (!(objDataRow["net_amt"].ToString() != null && !(objDataRow["net_amt"].ToString() == "")))
                    objOracleParameter[21].Value = DBNull.Value;
                else
                    objOracleParameter[21].Value = Convert.ToDouble(objDataRow["net_amt"].ToString());
                objOracleParameter[22] = new OracleParameter("p_exrate", OracleDbType.Double);
                if (!(objDataRow["exrate"].ToString() != null && !(objDataRow["exrate"].ToString() == "")))
                    objOracleParameter[22].Value = DBNull.Value;
                else
                    objOracleParameter[22].Value = Convert.ToDouble(objDataRow["exrate"].ToString());
                objOracleParameter[23] = new OracleParameter("p_disc_amt", OracleDbType.Double);
                if (!(objDataRow["disc_amt"].ToString() != null && !(objDataRow["disc_amt"].ToString() == "")))
                    objOracleParameter[23].Value = DBNull.Value;
                else
                    objOracleParameter[23].Value = Convert.ToDouble(objDataRow["disc_amt"].ToString());
                objOracleParameter[24] = new OracleParameter("p_gross_amt", OracleDbType.Double);
                if (!(objDataRow["gross_amt"].ToString() != null && !(objDataRow["gross_amt"].ToString() == "")))
                    objOracleParameter[24].Value = DBNull.Value;
                else
                    objOracleParameter[24].Value = Convert.ToDouble(objDataRow["gross_amt"].ToString());
                objOracleParameter[25] = new OracleParameter("p_ext_sys_ref_no", OracleDbType.Varchar2);
                objOracleParameter[25].Value = objDataRow["ext_sys_ref_no"].ToString();
                // Date columns use a different empty test: only an empty string is checked, and
                // the empty case sets Value to null rather than DBNull.Value.
                objOracleParameter[26] = new OracleParameter("p_ext_sys_ref_date", OracleDbType.Date);
                if (!(objDataRow["ext_sys_ref_date"].ToString() != ""))
                    objOracleParameter[26].Value = null;
                else
                {
                    // Parsing of the cell text is delegated to objCommonFunction, which also sets
                    // stringStatus and stringOutputResult; those are the out values the caller
                    // sees if this conversion fails.
                    objOracleParameter[26].Value = objCommonFunction.ConvertToOracleDate(objDataRow["ext_sys_ref_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    // Any status other than "SUCCESS" stops the build and returns null, keeping
                    // the status and output result that the conversion set.
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                objOracleParameter[27] = new OracleParameter("p_ext_sys_ref_be_id", OracleDbType.Varchar2);
                objOracleParameter[27].Value = objDataRow["ext_sys_ref_be_id"].ToString();
                objOracleParameter[28] = new OracleParameter("p_becomm_id", OracleDbType.Varchar2);
                objOracleParameter[28].Value = objDataRow["becomm_id"].ToString();
                objOracleParameter[29] = new OracleParameter("p_qty_processed", OracleDbType.Double);
                if (!(objDataRow["qty_processed"].ToString() != null && !(objDataRow["qty_processed"].ToString() == "")))
                    objOracleParameter[29].Value = DBNull.Value;
                else
                    objOracleParameter[29].Value = Convert.ToDouble(objDataRow["qty_processed"].ToString());
                objOracleParameter[30] = new OracleParameter(" p_tax_amt", OracleDbType.Double);
                if (!(objDataRow["tax_amt"].ToString() != null && !(objDataRow["tax_amt"].ToString() == "")))
                    objOracleParameter[30].Value = DBNull.Value;
                else
                    objOracleParameter[30].Value = Convert.ToDouble(objDataRow["tax_amt"].ToString());
                objOracleParameter[31] = new OracleParameter(" p_cost_price", OracleDbType.Double);
                if (!(objDataRow["cost_price"].ToString() != null && !(objDataRow["cost_price"].ToString() == "")))
                    objOracleParameter[31].Value = DBNull.Value;
                else
                    objOracleParameter[31].Value = Convert.ToDouble(objDataRow["cost_price"].ToString());
                objOracleParameter[32] = new OracleParameter("p_taxable_amt", OracleDbType.Double);
                if (!(objDataRow["taxable_amt"].ToString() != null && !(objDataRow["taxable_amt"].ToString() == "")))
                    objOracleParameter[32].Value = DBNull.Value;
                else
                    objOracleParameter[32].Value = Convert.ToDouble(objDataRow["taxable_amt"].ToString());
                objOracleParameter[33] = new OracleParameter("p_local_amt", OracleDbType.Double);
                if (!(objDataRow["local_amt"].ToString() != null && !(objDataRow["local_amt"].ToString() == "")))
                    objOracleParameter[33].Value = DBNull.Value;
                else
                    objOracleParameter[33].Value = Convert.ToDouble(objDataRow["local_amt"].ToString());
                objOracleParameter[34] = new OracleParameter("p_total_amt", OracleDbType.Double);
                if (!(objDataRow["total_amt"].ToString() != null && !(objDataRow["total_amt"].ToString() == "")))
                    objOracleParameter[34].Value = DBNull.Value;
                else
                    objOracleParameter[34].Value = Convert.ToDouble(objDataRow["total_amt"].ToString());
                // Tax flags are sent as raw text from the row; this method does not compare them
                // with anything, so any interpretation happens in the procedure.
                objOracleParameter[35] = new OracleParameter("p_tax_allowed", OracleDbType.Varchar2);
                objOracleParameter[35].Value = objDataRow["tax_allowed"].ToString();
                objOracleParameter[36] = new OracleParameter("p_tax_inclusive", OracleDbType.Varchar2);
                objOracleParameter[36].Value = objDataRow["tax_inclusive"].ToString();
                objOracleParameter[37] = new OracleParameter("p_process_status", OracleDbType.Varchar2);
                objOracleParameter[37].Value = objDataRow["process_status"].ToString();
                objOracleParameter[38] = new OracleParameter("p_trans_type", OracleDbType.Varchar2);
                objOracleParameter[38].Value = objDataRow["trans_type"].ToString();
                objOracleParameter[39] = new OracleParameter("p_approval_status", OracleDbType.Varchar2);
                objOracleParameter[39].Value = objDataRow["approval_status"].ToString();
                objOracleParameter[40] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                objOracleParameter[40].Value = objDataRow["becus_id"].ToString();
                objOracleParameter[41] = new OracleParameter("p_besup_id", OracleDbType.Varchar2);
                objOracleParameter[41].Value = objDataRow["besup_id"].ToString();
                objOracleParameter[42] = new OracleParameter("p_besp_id", OracleDbType.Varchar2);
                objOracleParameter[42].Value = objDataRow["besp_id"].ToString();
                objOracleParameter[43] = new OracleParameter("p_beo_id", OracleDbType.Varchar2);
                objOracleParameter[43].Value = objDataRow["beo_id"].ToString();
                objOracleParameter[44] = new OracleParameter("p_trans_date", OracleDbType.Date);
                // Same date handling as ext_sys_ref_date: empty text gives null, otherwise the
                // helper converts the text, and a failed conversion returns null with the helper's
                // status.
                if (!(objDataRow["trans_date"].ToString() != ""))
                    objOracleParameter[44].Value = null;
                else
                {
                    objOracleParameter[44].Value = objCommonFunction.ConvertToOracleDate(objDataRow["trans_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                objOracleParameter[45] = new OracleParameter("p_trans_id_1", OracleDbType.Varchar2);
                objOracleParameter[45].Value = objDataRow["trans_id_1"].ToString();
                objOracleParameter[46] = new OracleParameter("p_trans_id_2", OracleDbType.Varchar2);
                objOracleParameter[46].Value = objDataRow["trans_id_2"].ToString();
                objOracleParameter[47] = new OracleParameter("p_trans_id_3", OracleDbType.Varchar2);
                objOracleParameter[47].Value = objDataRow["trans_id_3"].ToString();
                objOracleParameter[48] = new OracleParameter("p_trans_be_id", OracleDbType.Varchar2);
                objOracleParameter[48].Value = objDataRow["trans_be_id"].ToString();
                objOracleParameter[49] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objOracleParameter[49].Value = objDataRow["description"].ToString();
                // Hands the array and start slot 50 to the helper, which fills reference-field
                // parameters from the row and stringInfo. This method sets nothing between 50 and
                // 64, so the contents of that range depend entirely on the helper.
                objCommonFunction.ReferenceFieldInfo(50, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);
                // A non-"SUCCESS" status from the helper ends the build here, so a half-filled
                // array is never returned with a success status.
                if (stringStatus != "SUCCESS")
                    return null;
                // These three slots hold constants, not row values: p_delmark is always "N",
                // p_gw_status "UNSEND" and g_data_source "APPLICATION", whatever the row contains.
                objOracleParameter[65] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOracleParameter[65].Value = "N";
                objOracleParameter[66] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOracleParameter[66].Value = "UNSEND";
                objOracleParameter[67] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOracleParameter[67].Value = "APPLICATION";
                // Audit parameters start at slot 68 and are filled by the helper from the row and
                // stringInfo. Slot 74 is the next one this method sets itself, so the helper's
                // block sits between them.
                objCommonFunction.AuditTrialInfo(68, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                objOracleParameter[74] = new OracleParameter("p_trans_uom_id", OracleDbType.Varchar2);
                objOracleParameter[74].Value = objDataRow["trans_uom_id"].ToString();
                objOracleParameter[75] = new OracleParameter("p_color_id", OracleDbType.Varchar2);
                objOracleParameter[75].Value = objDataRow["color_id"].ToString();
                objOracleParameter[76] = new OracleParameter("p_cv_rate", OracleDbType.Varchar2);
                if (!(objDataRow["cv_rate"].ToString() != null && !(objDataRow["cv_rate"].ToString() == "")))
                    objOracleParameter[76].Value = DBNull.Value;
                else
                    objOracleParameter[76].Value = Convert.ToDouble(objDataRow["cv_rate"].ToString());
                objOracleParameter[77] = new OracleParameter("p_weight_uom_id", OracleDbType.Varchar2);
                objOracleParameter[77].Value = objDataRow["weight_uom_id"].ToString();
                objOracleParameter[78] = new OracleParameter("p_volume_uom_id", OracleDbType.Varchar2);
                objOracleParameter[78].Value = objDataRow["volume_uom_id"].ToString();
                // qty_2 checks only for an empty string, and when it is empty sends null rather
                // than DBNull.Value; otherwise it is parsed like the other numbers.
                objOracleParameter[79] = new OracleParameter("p_qty_2", OracleDbType.Double);
                if (objDataRow["qty_2"].ToString() != "")
                    objOracleParameter[79].Value = Convert.ToDouble(objDataRow["qty_2"].ToString());
                else
                    objOracleParameter[79].Value = null;
                objOracleParameter[80] = new OracleParameter("p_tare_weight", OracleDbType.Double);
                if (objDataRow["tare_weight"].ToString().Length > 0)
                    objOracleParameter[80].Value = Convert.ToDouble(objDataRow["tare_weight"].ToString());
                else
                    objOracleParameter[80].Value = 0;
                objOracleParameter[81] = new OracleParameter("p_bepdtt_id", OracleDbType.Varchar2);
                objOracleParameter[81].Value = objDataRow["bepdtt_id"].ToString();
                objOracleParameter[82] = new OracleParameter("p_brand_id", OracleDbType.Varchar2);
                objOracleParameter[82].Value = objDataRow["brand_id"].ToString();
                objOracleParameter[83] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
                objOracleParameter[83].Value = objDataRow["becty_id"].ToString(); ;
                objOracleParameter[84] = new OracleParameter("p_speci_id", OracleDbType.Varchar2);
                objOracleParameter[84].Value = objDataRow["speci_id"].ToString();
                objOracleParameter[85] = new OracleParameter("p_spec_id", OracleDbType.Varchar2);
                objOracleParameter[85].Value = objDataRow["spec_id"].ToString(); ;
                objOracleParameter[86] = new OracleParameter("p_sizes", OracleDbType.Varchar2);
                objOracleParameter[86].Value = objDataRow["sizes"].ToString();
                objOracleParameter[87] = new OracleParameter("p_shared_pricing_flag", OracleDbType.Varchar2);
                objOracleParameter[87].Value = objDataRow["shared_pricing_flag"].ToString();
                // Fixed context values: g_module_name is "SALES", p_update_id is "Y" and, further
                // down, p_commit is "N" for every row, regardless of the row's contents.
                objOracleParameter[88] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOracleParameter[88].Value = "SALES";
                objOracleParameter[89] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOracleParameter[89].Value = "Y";
                // The row's rowid column is passed as plain text and is not checked here.
                objOracleParameter[90] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOracleParameter[90].Value = objDataRow["rowid"].ToString();
                objOracleParameter[91] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOracleParameter[91].Value = "N";
                // The three error parameters are output-only, sized 100 and 4000 characters. Their
                // initial Value is taken from the class fields stringErrorCode, stringErrorMsg and
                // stringErrorDetails, and once the procedure runs these slots hold what it wrote
                // back.
                objOracleParameter[92] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[92].Direction = ParameterDirection.Output;
                objOracleParameter[92].Value = stringErrorCode;
                objOracleParameter[93] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[93].Direction = ParameterDirection.Output;
                objOracleParameter[93].Value = stringErrorMsg;
                objOracleParameter[94] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[94].Direction = ParameterDirection.Output;
                objOracleParameter[94].Value = stringErrorDetails;
                // p_dml_indicator is the only input here given an explicit size, one character,
                // and it comes straight from the row's dml_indicator column.
                objOracleParameter[95] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOracleParameter[95].Value = objDataRow["dml_indicator"].ToString();
                // p_id is an output of up to 50 characters, seeded from the class field
                // stringPrimaryID; after execution it holds whatever id the procedure returns.
                objOracleParameter[96] = new OracleParameter("p_id", OracleDbType.Varchar2, 50);
                objOracleParameter[96].Direction = ParameterDirection.Output;
                objOracleParameter[96].Value = stringPrimaryID;
                // Although assigned last, this parameter occupies index 0 and so comes first in
                // the array; it receives the procedure's return value, up to 255 characters.
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;
                // Success is reported only on this path, after every slot set in this method and
                // by both helpers is in place; stringOutputResult is cleared to null here.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objOracleParameter;
            }
            catch (Exception objException)
            {
                // Any exception, including a missing column or failed number parsing above, is
                // passed with stringInfo to the shared handler, which sets both out values. The
                // method then returns null, so callers must check stringStatus before using the
                // array.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
            }
        }
        #endregion PBL0105A6_QuotationItemsRIV21

        #region PKLO0207A1_UpdateProcessStatusR1V21

        /// <summary>
        /// Changes a quotation's status by calling PKLO0207A0.update_quotation_status directly,
        /// unlike the item method, which only prepares parameters. stringId goes to p_qtn_id.
        /// Elements 1, 2 and 3 of stringInfo supply p_be_id, g_modified_by and g_modified_at, so
        /// stringInfo needs at least four elements. Returns the p_ret_id text on success and null
        /// on any failure.
        /// </summary>
        public string PKLO0207A1_UpdateProcessStatusR1V21(string stringId, string stringProcessStatus, string stringApprovalRemarks, string stringApprovalReason, string stringPriceBookID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Gives the out array a three-element value up front; the date conversion and SaveData
            // calls below replace it with their own results.
            stringOutputResult = new string[3];
            try
            {
                // Command text and type are set on the shared objODBManager before SaveData is
                // called, so the call runs against this procedure. They are not reset afterwards,
                // so the manager keeps these settings after this method returns.
                this.objODBManager._stringCommand = "PKLO0207A0.update_quotation_status";
                this.objODBManager._objCommandType = CommandType.StoredProcedure;
                // Fourteen slots: 0 for the return value, 1 to 9 for inputs, 10 for p_ret_id, and
                // 11 to 13 for the error details.
                OracleParameter[] objOracleParameter = new OracleParameter[14];
                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameter[1].Value = stringInfo[1];
                objOracleParameter[2] = new OracleParameter("p_qtn_id", OracleDbType.Varchar2);
                objOracleParameter[2].Value = stringId;
                objOracleParameter[3] = new OracleParameter("p_status", OracleDbType.Varchar2);
                objOracleParameter[3].Value = stringProcessStatus;
                objOracleParameter[4] = new OracleParameter("g_modified_at", OracleDbType.Varchar2);
                objOracleParameter[4].Value = stringInfo[3];
                objOracleParameter[5] = new OracleParameter("g_modified_by", OracleDbType.Varchar2);
                objOracleParameter[5].Value = stringInfo[2];
                objOracleParameter[6] = new OracleParameter("g_modified_on", OracleDbType.Date);
                // The modification time is the local clock at call time, turned into text by
                // DateTime.ToString under the current culture and then converted by the helper. If
                // the helper cannot convert it, the method returns null before the database is
                // called.
                objOracleParameter[6].Value = objCommonFunction.ConvertToOracleDate(DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                objOracleParameter[7] = new OracleParameter("p_approval_remarks", OracleDbType.Varchar2);
                objOracleParameter[7].Value = stringApprovalRemarks;
                objOracleParameter[8] = new OracleParameter("p_approval_reasons", OracleDbType.Varchar2);
                objOracleParameter[8].Value = stringApprovalReason;
                objOracleParameter[9] = new OracleParameter("p_price_book_id", OracleDbType.Varchar2);
                objOracleParameter[9].Value = stringPriceBookID;
                // p_ret_id is output-only with room for 4000 characters and no initial value; it
                // is the one value this method hands back on success.
                objOracleParameter[10] = new OracleParameter("p_ret_id", OracleDbType.Varchar2, 4000);
                objOracleParameter[10].Direction = ParameterDirection.Output;
                // Here the error parameters are InputOutput, so the values of the class fields
                // stringErrorCode, stringErrorMsg and stringErrorDetails are sent to the procedure
                // as well as read back from it.
                objOracleParameter[11] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[11].Direction = ParameterDirection.InputOutput;
                objOracleParameter[11].Value = stringErrorCode;
                objOracleParameter[12] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[12].Direction = ParameterDirection.InputOutput;
                objOracleParameter[12].Value = stringErrorMsg;
                objOracleParameter[13] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[13].Direction = ParameterDirection.InputOutput;
                objOracleParameter[13].Value = stringErrorDetails;
                // As in the item method, the return-value parameter sits at index 0 even though it
                // is assigned after the other slots.
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;
                // Executes the procedure with the command settings made above; only stringStatus
                // decides whether the output slot is read, and a non-"SUCCESS" status returns null
                // with SaveData's own output result.
                string stringError = objODBManager.SaveData(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                // Convert.ToString turns whatever value SaveData left in slot 10 into the string
                // returned to the caller.
                return Convert.ToString(objOracleParameter[10].Value);
            }
            catch (Exception objException)
            {
                // Same failure path as the item method: the shared handler sets both out values
                // from the exception, and null is returned to the caller.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
            }
        }

        #endregion PKLO0207A1_UpdateProcessStatusR1V21
    }
}
