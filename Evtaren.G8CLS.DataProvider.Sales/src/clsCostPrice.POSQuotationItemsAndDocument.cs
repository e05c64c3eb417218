/*
 * Turns one DataRow into the full positional OracleParameter array for a stored call, for either a
 * quotation item row or a quotation document row, and reports the procedure name through an out
 * string. Each method fills fixed slots from named row columns. It hands two fixed-width blocks of
 * slots to objCommonFunction.ReferenceFieldInfo and AuditTrialInfo, then adds the error, id and
 * return-value parameters. Status flows through stringStatus: a helper that does not report
 * "SUCCESS" ends the build with a null array, and any exception is passed to
 * objCommonFunction.Exception, which fills the status and result. An array is usable only when it
 * is non-null and stringStatus is "SUCCESS"; after execution, the error parameters and p_id carry
 * the procedure's answers.
 */
using System;
using System.Data;
using Oracle.DataAccess.Client;

namespace Evtaren.G8CLS.DataProvider.Sales
{
    public partial class clsCostPrice
    {

        #region Procedures

        /// <summary>
        /// Builds the 96-slot parameter set for PBL0105B6.pos_quotation_items from one quotation
        /// item row. The row must carry every column read below, because a missing column makes the
        /// DataRow indexer throw and the method then returns null through the catch block.
        /// </summary>
        public OracleParameter[] PBL0105B6_POSQuotationItemsRIV1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Assigned before the try so this out parameter has a value on every path, including
            // the early null returns and the catch.
            stringCommandText = "PBL0105B6.pos_quotation_items";

            // Declared outside the try so the finally block can reach it. Clearing it there does
            // not affect the caller, because the returned reference is taken before finally runs.
            OracleParameter[] objInputParameter = null;

            try
            {
                // Index 0 is the return value and 1 to 95 are arguments. Slots 1 to 49, 65 to 67
                // and 74 to 95 are set below, slots 50 to 64 and 68 to 73 are left to the two
                // helper calls, and index 0 is set last. Adding a parameter means growing this
                // size and shifting every later index.
                objInputParameter = new OracleParameter[96];

                objInputParameter[1] = new OracleParameter("p_qtn_be_id", OracleDbType.Varchar2);
                // The entity id comes from the caller's stringInfo rather than the row, so
                // stringInfo needs at least two entries. With fewer, the IndexOutOfRangeException
                // is caught and the method returns null.
                objInputParameter[1].Value = stringInfo[1];

                objInputParameter[2] = new OracleParameter("p_qtn_id", OracleDbType.Varchar2);
                objInputParameter[2].Value = objDataRow["qtn_id"].ToString();

                objInputParameter[3] = new OracleParameter("p_qtni_id", OracleDbType.Varchar2);
                objInputParameter[3].Value = objDataRow["qtni_id"].ToString();

                objInputParameter[4] = new OracleParameter("p_berev_id", OracleDbType.Varchar2);
                objInputParameter[4].Value = objDataRow["berev_id"].ToString();

                objInputParameter[5] = new OracleParameter("p_base_uom_id", OracleDbType.Varchar2);
                objInputParameter[5].Value = objDataRow["base_uom_id"].ToString();

                objInputParameter[6] = new OracleParameter("p_bei_id", OracleDbType.Varchar2);
                objInputParameter[6].Value = objDataRow["bei_id"].ToString();

                objInputParameter[7] = new OracleParameter("p_qty", OracleDbType.Double);
                // Empty text is sent as 0 rather than null, and a DBNull column also gives empty
                // text from ToString. Any other text is parsed with the current culture, so "12.5"
                // gives 12.5. Text that is not a number throws FormatException and the whole build
                // returns null. Every Double parameter below repeats this rule.
                if (objDataRow["qty"].ToString() == "")
                    objInputParameter[7].Value = 0;
                else
                    objInputParameter[7].Value = Convert.ToDouble(objDataRow["qty"].ToString());

                objInputParameter[8] = new OracleParameter("p_length", OracleDbType.Double);
                if (objDataRow["length"].ToString() == "")
                    objInputParameter[8].Value = 0;
                else
                    objInputParameter[8].Value = Convert.ToDouble(objDataRow["length"].ToString());

                objInputParameter[9] = new OracleParameter("p_width", OracleDbType.Double);
                if (objDataRow["width"].ToString() == "")
                    objInputParameter[9].Value = 0;
                else
                    objInputParameter[9].Value = Convert.ToDouble(objDataRow["width"].ToString());

                objInputParameter[10] = new OracleParameter("p_height", OracleDbType.Double);
                if (objDataRow["height"].ToString() == "")
                    objInputParameter[10].Value = 0;
                else
                    objInputParameter[10].Value = Convert.ToDouble(objDataRow["height"].ToString());

                objInputParameter[11] = new OracleParameter("p_volume", OracleDbType.Double);
                if (objDataRow["volume"].ToString() == "")
                    objInputParameter[11].Value = 0;
                else
                    objInputParameter[11].Value = Convert.ToDouble(objDataRow["volume"].ToString());

                objInputParameter[12] = new OracleParameter("p_net_weight", OracleDbType.Double);
                if (objDataRow["net_weight"].ToString() == "")
                    objInputParameter[12].Value = 0;
                else
                    objInputParameter[12].Value = Convert.ToDouble(objDataRow["net_weight"].ToString());

                objInputParameter[13] = new OracleParameter("p_gross_weight", OracleDbType.Double);
                if (objDataRow["gross_weight"].ToString() == "")
                    objInputParameter[13].Value = 0;
                else
                    objInputParameter[13].Value = Convert.ToDouble(objDataRow["gross_weight"].ToString());

                objInputParameter[14] = new OracleParameter("p_trans_status", OracleDbType.Varchar2);
                objInputParameter[14].Value = objDataRow["trans_status"].ToString();

                objInputParameter[15] = new OracleParameter("p_beiqt_id", OracleDbType.Varchar2);
                objInputParameter[15].Value = objDataRow["beiqt_id"].ToString();

                objInputParameter[16] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objInputParameter[16].Value = objDataRow["remarks"].ToString();

                objInputParameter[17] = new OracleParameter("p_beprim_id", OracleDbType.Varchar2);
                objInputParameter[17].Value = objDataRow["beprim_id"].ToString();

                objInputParameter[18] = new OracleParameter("p_bedism_id", OracleDbType.Varchar2);
                objInputParameter[18].Value = objDataRow["bedism_id"].ToString();

                objInputParameter[19] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
                objInputParameter[19].Value = objDataRow["becur_id"].ToString();

                // Price and amount fields follow the same empty-to-0 rule, so a blank amount
                // reaches the procedure as 0, never as null.
                objInputParameter[20] = new OracleParameter("p_unit_price", OracleDbType.Double);
                if (objDataRow["unit_price"].ToString() == "")
                    objInputParameter[20].Value = 0;
                else
                    objInputParameter[20].Value = Convert.ToDouble(objDataRow["unit_price"].ToString());

                objInputParameter[21] = new OracleParameter("p_net_amt", OracleDbType.Double);
                if (objDataRow["net_amt"].ToString() == "")
                    objInputParameter[21].Value = 0;
                else
                    objInputParameter[21].Value = Convert.ToDouble(objDataRow["net_amt"].ToString());

                objInputParameter[22] = new OracleParameter("p_exrate", OracleDbType.Double);
                if (objDataRow["exrate"].ToString() == "")
                    objInputParameter[22].Value = 0;
                else
                    objInputParameter[22].Value = Convert.ToDouble(objDataRow["exrate"].ToString());

                objInputParameter[23] = new OracleParameter("p_disc_amt", OracleDbType.Double);
                if (objDataRow["disc_amt"].ToString() == "")
                    objInputParameter[23].Value = 0;
                else
                    objInputParameter[23].Value = Convert.ToDouble(objDataRow["disc_amt"].ToString());

                objInputParameter[24] = new OracleParameter("p_gross_amt", OracleDbType.Double);
                if (objDataRow["gross_amt"].ToString() == "")
                    objInputParameter[24].Value = 0;
                else
                    objInputParameter[24].Value = Convert.ToDouble(objDataRow["gross_amt"].ToString());


                objInputParameter[25] = new OracleParameter("p_ext_sys_ref_no", OracleDbType.Varchar2);
                objInputParameter[25].Value = objDataRow["ext_sys_ref_no"].ToString();

                objInputParameter[26] = new OracleParameter("p_ext_sys_ref_date", OracleDbType.Date);
                // Dates are handled differently from numbers: the value is trimmed first, so a
                // blank or whitespace-only date sets the parameter Value to null instead of 0.
                if (objDataRow["ext_sys_ref_date"].ToString().Trim().Length == 0)
                    objInputParameter[26].Value = null;
                else
                {
                    // Parsing is delegated to objCommonFunction.ConvertToOracleDate, which also
                    // overwrites stringStatus and stringOutputResult. On any status other than
                    // "SUCCESS" the method returns null at once, leaving those outputs as the
                    // helper set them so the caller sees the conversion error.
                    objInputParameter[26].Value = objCommonFunction.ConvertToOracleDate(objDataRow["ext_sys_ref_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }

                objInputParameter[27] = new OracleParameter("p_ext_sys_ref_be_id", OracleDbType.Varchar2);
                objInputParameter[27].Value = objDataRow["ext_sys_ref_be_id"].ToString();

                objInputParameter[28] = new OracleParameter("p_becomm_id", OracleDbType.Varchar2);
                objInputParameter[28].Value = objDataRow["becomm_id"].ToString();

                // qty_processed and the tax, cost and total amounts below are read as text and
                // converted like the other Double fields, with 0 for blank.
                objInputParameter[29] = new OracleParameter("p_qty_processed", OracleDbType.Double);
                if (objDataRow["qty_processed"].ToString() == "")
                    objInputParameter[29].Value = 0;
                else
                    objInputParameter[29].Value = Convert.ToDouble(objDataRow["qty_processed"].ToString());

                objInputParameter[30] = new OracleParameter("p_tax_amt", OracleDbType.Double);
                if (objDataRow["tax_amt"].ToString() == "")
                    objInputParameter[30].Value = 0;
                else
                    objInputParameter[30].Value = Convert.ToDouble(objDataRow["tax_amt"].ToString());

                objInputParameter[31] = new OracleParameter("p_cost_price", OracleDbType.Double);
                if (objDataRow["cost_price"].ToString() == "")
                    objInputParameter[31].Value = 0;
                else
                    objInputParameter[31].Value = Convert.ToDouble(objDataRow["cost_price"].ToString());

                objInputParameter[32] = new OracleParameter("p_taxable_amt", OracleDbType.Double);
                if (objDataRow["taxable_amt"].ToString() == "")
                    objInputParameter[32].Value = 0;
                else
                    objInputParameter[32].Value = Convert.ToDouble(objDataRow["taxable_amt"].ToString());

                objInputParameter[33] = new OracleParameter("p_local_amt", OracleDbType.Double);
                if (objDataRow["local_amt"].ToString() == "")
                    objInputParameter[33].Value = 0;
                else
                    objInputParameter[33].Value = Convert.ToDouble(objDataRow["local_amt"].ToString());

                objInputParameter[34] = new OracleParameter("p_total_amt", OracleDbType.Double);
                if (objDataRow["total_amt"].ToString() == "")
                    objInputParameter[34].Value = 0;
                else
                    objInputParameter[34].Value = Convert.ToDouble(objDataRow["total_amt"].ToString());

                // Flag and status columns are passed as raw text with no check on their content; a
                // DBNull becomes an empty string, not null.
                objInputParameter[35] = new OracleParameter("p_tax_allowed", OracleDbType.Varchar2);
                objInputParameter[35].Value = objDataRow["tax_allowed"].ToString();

                objInputParameter[36] = new OracleParameter("p_tax_inclusive", OracleDbType.Varchar2);
                objInputParameter[36].Value = objDataRow["tax_inclusive"].ToString();

                objInputParameter[37] = new OracleParameter("p_process_status", OracleDbType.Varchar2);
                objInputParameter[37].Value = objDataRow["process_status"].ToString();

                objInputParameter[38] = new OracleParameter("p_trans_type", OracleDbType.Varchar2);
                objInputParameter[38].Value = objDataRow["trans_type"].ToString();

                objInputParameter[39] = new OracleParameter("p_approval_status", OracleDbType.Varchar2);
                objInputParameter[39].Value = objDataRow["approval_status"].ToString();

                objInputParameter[40] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                objInputParameter[40].Value = objDataRow["becus_id"].ToString();

                objInputParameter[41] = new OracleParameter("p_besup_id", OracleDbType.Varchar2);
                objInputParameter[41].Value = objDataRow["besup_id"].ToString();

                objInputParameter[42] = new OracleParameter("p_besp_id", OracleDbType.Varchar2);
                objInputParameter[42].Value = objDataRow["besp_id"].ToString();

                objInputParameter[43] = new OracleParameter("p_beo_id", OracleDbType.Varchar2);
                objInputParameter[43].Value = objDataRow["beo_id"].ToString();

                // Handled like p_ext_sys_ref_date: a blank value gives null, and a failed
                // conversion stops the build with the helper's status.
                objInputParameter[44] = new OracleParameter("p_trans_date", OracleDbType.Date);
                if (objDataRow["trans_date"].ToString().Trim().Length == 0)
                    objInputParameter[44].Value = null;
                else
                {
                    objInputParameter[44].Value = objCommonFunction.ConvertToOracleDate(objDataRow["trans_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                objInputParameter[45] = new OracleParameter("p_trans_id_1", OracleDbType.Varchar2);
                objInputParameter[45].Value = objDataRow["trans_id_1"].ToString();

                objInputParameter[46] = new OracleParameter("p_trans_id_2", OracleDbType.Varchar2);
                objInputParameter[46].Value = objDataRow["trans_id_2"].ToString();

                objInputParameter[47] = new OracleParameter("p_trans_id_3", OracleDbType.Varchar2);
                objInputParameter[47].Value = objDataRow["trans_id_3"].ToString();

                objInputParameter[48] = new OracleParameter("p_trans_be_id", OracleDbType.Varchar2);
                objInputParameter[48].Value = objDataRow["trans_be_id"].ToString();

                objInputParameter[49] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objInputParameter[49].Value = objDataRow["description"].ToString();

                // Slots 50 to 64 are never assigned in this method, so they are left to
                // ReferenceFieldInfo, which receives the start index 50, the row, stringInfo and
                // the array itself. Because p_delmark follows at 65, the helper's block must end
                // by 64. A non-success status returns null with the helper's message.
                objCommonFunction.ReferenceFieldInfo(50, objDataRow, stringInfo, objInputParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                // Item rows always go in with delete mark "N", gateway status "UNSEND" and data
                // source "APPLICATION", whatever the row holds. The document method takes delmark
                // and data_source from the row instead.
                objInputParameter[65] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objInputParameter[65].Value = "N";

                objInputParameter[66] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objInputParameter[66].Value = "UNSEND";

                objInputParameter[67] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objInputParameter[67].Value = "APPLICATION";

                // Slots 68 to 73 are handed off the same way: AuditTrialInfo gets start index 68,
                // and the next slot this method sets is 74.
                objCommonFunction.AuditTrialInfo(68, objDataRow, stringInfo, objInputParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                // These slots follow the audit block, so their positions depend on both helper
                // blocks keeping their widths.
                objInputParameter[74] = new OracleParameter("p_trans_uom_id", OracleDbType.Varchar2);
                objInputParameter[74].Value = objDataRow["trans_uom_id"].ToString();

                objInputParameter[75] = new OracleParameter("p_color_id", OracleDbType.Varchar2);
                objInputParameter[75].Value = objDataRow["color_id"].ToString();


                // cv_rate, qty_2 and tare_weight follow the empty-to-0 numeric rule.
                objInputParameter[76] = new OracleParameter("p_cv_rate", OracleDbType.Double);
                if (objDataRow["cv_rate"].ToString() == "")
                    objInputParameter[76].Value = 0;
                else
                    objInputParameter[76].Value = Convert.ToDouble(objDataRow["cv_rate"].ToString());

                objInputParameter[77] = new OracleParameter("p_weight_uom_id", OracleDbType.Varchar2);
                objInputParameter[77].Value = objDataRow["weight_uom_id"].ToString();

                objInputParameter[78] = new OracleParameter("p_volume_uom_id", OracleDbType.Varchar2);
                objInputParameter[78].Value = objDataRow["volume_uom_id"].ToString();

                objInputParameter[79] = new OracleParameter("p_qty_2", OracleDbType.Double);
                if (objDataRow["qty_2"].ToString() == "")
                    objInputParameter[79].Value = 0;
                else
                    objInputParameter[79].Value = Convert.ToDouble(objDataRow["qty_2"].ToString());

                objInputParameter[80] = new OracleParameter("p_tare_weight", OracleDbType.Double);
                if (objDataRow["tare_weight"].ToString() == "")
                    objInputParameter[80].Value = 0;
                else
                    objInputParameter[80].Value = Convert.ToDouble(objDataRow["tare_weight"].ToString());

                objInputParameter[81] = new OracleParameter("p_bepdtt_id", OracleDbType.Varchar2);
                objInputParameter[81].Value = objDataRow["bepdtt_id"].ToString();

                objInputParameter[82] = new OracleParameter("p_brand_id", OracleDbType.Varchar2);
                objInputParameter[82].Value = objDataRow["brand_id"].ToString();

                objInputParameter[83] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
                objInputParameter[83].Value = objDataRow["becty_id"].ToString();

                objInputParameter[84] = new OracleParameter("p_speci_id", OracleDbType.Varchar2);
                objInputParameter[84].Value = objDataRow["speci_id"].ToString();

                objInputParameter[85] = new OracleParameter("p_spec_id", OracleDbType.Varchar2);
                objInputParameter[85].Value = objDataRow["spec_id"].ToString();

                objInputParameter[86] = new OracleParameter("p_sizes", OracleDbType.Varchar2);
                objInputParameter[86].Value = objDataRow["sizes"].ToString();

                // The module name is fixed to "SALES" here and to "OPERATION" in the document
                // method.
                objInputParameter[87] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objInputParameter[87].Value = "SALES";

                // p_update_id and p_commit are constants, "Y" and "N", and do not come from the
                // row.
                objInputParameter[88] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objInputParameter[88].Value = "Y";

                // The row's rowid column is passed as plain text.
                objInputParameter[89] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objInputParameter[89].Value = objDataRow["rowid"].ToString();

                objInputParameter[90] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objInputParameter[90].Value = "N";

                // The three error parameters are InputOutput. They go in with the class-level
                // stringErrorCode, stringErrorMsg and stringErrorDetails values and come back with
                // whatever the procedure writes. The sizes 100, 4000 and 4000 bound the returned
                // text.
                objInputParameter[91] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objInputParameter[91].Direction = ParameterDirection.InputOutput;
                objInputParameter[91].Value = stringErrorCode;

                objInputParameter[92] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objInputParameter[92].Direction = ParameterDirection.InputOutput;
                objInputParameter[92].Value = stringErrorMsg;

                objInputParameter[93] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objInputParameter[93].Direction = ParameterDirection.InputOutput;
                objInputParameter[93].Value = stringErrorDetails;

                // dml_indicator is the only row value given an explicit size, 1 character; the
                // document method leaves it unsized.
                objInputParameter[94] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objInputParameter[94].Value = objDataRow["dml_indicator"].ToString();

                // p_id is an Output parameter, so after execution its Value holds the id the
                // procedure returns, within 50 characters.
                objInputParameter[95] = new OracleParameter("p_id", OracleDbType.Varchar2, 50);
                objInputParameter[95].Direction = ParameterDirection.Output;
                objInputParameter[95].Value = stringPrimaryID;

                // Built last but stored at index 0, so the return value comes first in the array.
                // The ReturnValue direction means it receives the function result, up to 255
                // characters.
                objInputParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objInputParameter[0].Direction = ParameterDirection.ReturnValue;

                // Success is reported only after every slot is built, and stringOutputResult
                // becomes a new array of three null strings.
                stringStatus = "SUCCESS";
                stringOutputResult = new string[3];

                return objInputParameter;
            }
            catch (Exception objException)
            {
                // Any exception, such as a missing column, an unparsable number or a short
                // stringInfo, is turned into status and result by objCommonFunction.Exception. The
                // method then returns null instead of a partly built array.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // Runs after the return value is fixed, so the caller still receives the array on
                // success.
                objInputParameter = null;
            }
        }

        /// <summary>
        /// Builds the 43-slot parameter set for PBL0105B8.pos_quotation_document from one document
        /// row. It uses the same layout as the item method: columns in fixed slots,
        /// ReferenceFieldInfo at 9, AuditTrialInfo at 27, then the trailing error, id and
        /// return-value parameters.
        /// </summary>
        public OracleParameter[] PBL0105B8_POSQuotationDocumentRIV1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {

            // Assigned before the try so the out value exists on every path, including the null
            // returns.
            stringCommandText = "PBL0105B8.pos_quotation_document";

            try
            {
                // Index 0 is the return value and 1 to 42 are arguments. The array is declared
                // inside the try, so the empty finally block has nothing to clear.
                OracleParameter[] objInputParameter = new OracleParameter[43];

                objInputParameter[1] = new OracleParameter("p_qtn_be_id", OracleDbType.Varchar2);
                // As in the item method, the entity id comes from stringInfo[1], not from the row.
                objInputParameter[1].Value = stringInfo[1];

                objInputParameter[2] = new OracleParameter("p_qtn_id", OracleDbType.Varchar2);
                objInputParameter[2].Value = objDataRow["qtn_id"].ToString();

                objInputParameter[3] = new OracleParameter("p_qtndoc_id", OracleDbType.Varchar2);
                objInputParameter[3].Value = objDataRow["qtndoc_id"].ToString();

                objInputParameter[4] = new OracleParameter("p_document_id", OracleDbType.Varchar2);
                objInputParameter[4].Value = objDataRow["document_id"].ToString();

                objInputParameter[5] = new OracleParameter("p_document_name", OracleDbType.Varchar2);
                objInputParameter[5].Value = objDataRow["document_name"].ToString();

                // Document fields are all text, so no numeric or date conversion can fail in this
                // method; only a missing column or a helper status can stop it.
                objInputParameter[6] = new OracleParameter("p_available", OracleDbType.Varchar2);
                objInputParameter[6].Value = objDataRow["available"].ToString();

                objInputParameter[7] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objInputParameter[7].Value = objDataRow["remarks"].ToString();

                objInputParameter[8] = new OracleParameter("p_trans_status", OracleDbType.Varchar2);
                objInputParameter[8].Value = objDataRow["trans_status"].ToString();

                // Slots 9 to 23 are left to ReferenceFieldInfo, the same 15-slot width as 50 to 64
                // in the item method. p_delmark follows at 24, and a non-success status returns
                // null.
                objCommonFunction.ReferenceFieldInfo(9, objDataRow, stringInfo, objInputParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                // Unlike the item method, delmark and data source come from the row, so the row
                // needs delmark and data_source columns. The gateway status is still fixed at
                // "UNSEND".
                objInputParameter[24] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objInputParameter[24].Value = objDataRow["delmark"].ToString();

                objInputParameter[25] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objInputParameter[25].Value = "UNSEND";

                objInputParameter[26] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objInputParameter[26].Value = objDataRow["data_source"].ToString();

                // Slots 27 to 32 are left to AuditTrialInfo, the same six-slot width as 68 to 73
                // in the item method, and this method resumes at 33.
                objCommonFunction.AuditTrialInfo(27, objDataRow, stringInfo, objInputParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                objInputParameter[33] = new OracleParameter("p_document_attached", OracleDbType.Varchar2);
                objInputParameter[33].Value = objDataRow["document_attached"].ToString();

                objInputParameter[34] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                // The module name here is "OPERATION", unlike "SALES" for items.
                objInputParameter[34].Value = "OPERATION";

                objInputParameter[35] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objInputParameter[35].Value = "Y";

                objInputParameter[36] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objInputParameter[36].Value = objDataRow["rowid"].ToString();

                // The same constants as for items: update id "Y" and commit "N".
                objInputParameter[37] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objInputParameter[37].Value = "N";

                // The same InputOutput error trio, seeded from the class-level error strings, with
                // sizes 100, 4000 and 4000 limiting what comes back.
                objInputParameter[38] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objInputParameter[38].Direction = ParameterDirection.InputOutput;
                objInputParameter[38].Value = stringErrorCode;

                objInputParameter[39] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objInputParameter[39].Direction = ParameterDirection.InputOutput;
                objInputParameter[39].Value = stringErrorMsg;

                objInputParameter[40] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objInputParameter[40].Direction = ParameterDirection.InputOutput;
                objInputParameter[40].Value = stringErrorDetails;

                // No size is given here, unlike the 1-character size in the item method.
                objInputParameter[41] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2);
                objInputParameter[41].Value = objDataRow["dml_indicator"].ToString();

                // After execution, the Output p_id holds the document id returned by the
                // procedure, within 50 characters.
                objInputParameter[42] = new OracleParameter("p_id", OracleDbType.Varchar2, 50);
                objInputParameter[42].Direction = ParameterDirection.Output;
                objInputParameter[42].Value = stringPrimaryID;

                // Set last but placed at index 0 to receive the function result, as in the item
                // method.
                objInputParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objInputParameter[0].Direction = ParameterDirection.ReturnValue;

                stringStatus = "SUCCESS";
                stringOutputResult = new string[3];

                return objInputParameter;
            }
            catch (Exception objException)
            {
                // Exceptions become status and result through objCommonFunction.Exception, and the
                // method returns null.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                
            }
        }

        #endregion

    }



}
