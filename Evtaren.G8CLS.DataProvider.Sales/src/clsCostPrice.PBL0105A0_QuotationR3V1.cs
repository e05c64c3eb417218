/*
 * Builds the parameter list for one quotation row, ready for a call to the Oracle stored procedure
 * "PBL0105A0.quotation". The caller receives the procedure name through stringCommandText and the
 * filled array as the return value, and executes them itself. Plain row columns are copied as
 * strings, dates and amounts are converted, and new records get their identifiers from
 * objCommonFunction.GenerateSequences. Two block helpers fill the reference-field slots and the
 * audit slots. Every failure returns null, and stringStatus plus stringOutputResult carry the
 * outcome; "SUCCESS" is the only value that counts as success.
 */
using System;
using System.Data;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;

namespace Evtaren.G8CLS.DataProvider.Sales
{
    public partial class clsCostPrice
    {
        /// <summary>
        /// Maps one DataRow onto a fixed 136-slot OracleParameter array. stringInfo is passed to
        /// each helper, and stringInfo[1] supplies the business-entity id, so it needs at least two
        /// elements; an out-of-range index ends up in the catch block. Any missing column name
        /// makes the DataRow indexer throw, which also ends in a null result. DBNull.ToString() is
        /// "", so a null column is handled the same way as an empty string in every branch below.
        /// </summary>
        public OracleParameter[] PBL0105A0_QuotationR3V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Assigned before the try so the out parameter has its value on every path, including
            // the exception path and the early null returns.
            stringCommandText = "PBL0105A0.quotation";
            try
            {
                // Slot 0 is kept free for the function return value, which is created last at the
                // end of the block. If the command binds by position, as ODP.NET does by default,
                // the slot order here must match the procedure's parameter order. Inserting or
                // removing a slot means shifting every later index, including the start indexes
                // passed to the block helpers.
                OracleParameter[] objParameter = new OracleParameter[136];

                objParameter[1] = new OracleParameter("p_qtn_be_id", OracleDbType.Varchar2); objParameter[1].Value = stringInfo[1];
                objParameter[2] = new OracleParameter("p_qtn_id", OracleDbType.Varchar2);
                // The comparison is exact and case-sensitive. Only "I" generates a new id. Any
                // other indicator, including an empty one, reuses the row's existing qtn_id.
                if (objDataRow["dml_indicator"].ToString() == "I")
                {
                    // The "QTN" sequence is requested with the row's transaction date. This
                    // happens before any date is checked further down. As a result, an insert
                    // whose dates fail to convert has already called the generator by the time the
                    // method returns null.
                    objParameter[2].Value = objCommonFunction.GenerateSequences("QTN", "QTN", "Y", stringInfo, objDataRow["trans_date"].ToString(), objODBManager, out stringStatus, out stringOutputResult);
                    // The helper sets stringStatus and stringOutputResult itself. Returning here
                    // hands the caller the helper's failure details unchanged and discards the
                    // partly built array.
                    if (stringStatus != "SUCCESS") return null;
                }
                else { objParameter[2].Value = objDataRow["qtn_id"].ToString(); }
                objParameter[3] = new OracleParameter("p_becus_id", OracleDbType.Varchar2); objParameter[3].Value = objDataRow["becus_id"].ToString();
                objParameter[4] = new OracleParameter("p_besp_id", OracleDbType.Varchar2); objParameter[4].Value = objDataRow["besp_id"].ToString();
                objParameter[5] = new OracleParameter("p_beo_id", OracleDbType.Varchar2); objParameter[5].Value = objDataRow["beo_id"].ToString();
                objParameter[6] = new OracleParameter("p_bepytt_id", OracleDbType.Varchar2); objParameter[6].Value = objDataRow["bepytt_id"].ToString();
                objParameter[7] = new OracleParameter("p_besup_id", OracleDbType.Varchar2); objParameter[7].Value = objDataRow["besup_id"].ToString();
                objParameter[8] = new OracleParameter("p_trans_type", OracleDbType.Varchar2); objParameter[8].Value = objDataRow["trans_type"].ToString();
                objParameter[9] = new OracleParameter("p_trans_date", OracleDbType.Date);
                // An empty date becomes a null parameter value rather than a conversion error. The
                // same rule applies to valid_till, print_date and ext_sys_ref_date.
                if (objDataRow["trans_date"].ToString() == "") { objParameter[9].Value = null; }
                else
                {
                    // The date text is handed to ConvertToOracleDate together with stringInfo. On
                    // failure the method stops with that helper's status, so a single bad date
                    // rejects the whole row.
                    objParameter[9].Value = objCommonFunction.ConvertToOracleDate(objDataRow["trans_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                objParameter[10] = new OracleParameter("p_valid_till", OracleDbType.Date);
                if (objDataRow["valid_till"].ToString() == "") { objParameter[10].Value = null; }
                else
                {
                    objParameter[10].Value = objCommonFunction.ConvertToOracleDate(objDataRow["valid_till"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                objParameter[11] = new OracleParameter("p_beserpo_id", OracleDbType.Varchar2); objParameter[11].Value = objDataRow["beserpo_id"].ToString();
                objParameter[12] = new OracleParameter("p_besal_id", OracleDbType.Varchar2); objParameter[12].Value = objDataRow["besal_id"].ToString();
                objParameter[13] = new OracleParameter("p_beserpo_id_1", OracleDbType.Varchar2); objParameter[13].Value = objDataRow["beserpo_id_1"].ToString();
                objParameter[14] = new OracleParameter("p_betrnt_betrn_id", OracleDbType.Varchar2); objParameter[14].Value = objDataRow["betrnt_betrn_id"].ToString();
                objParameter[15] = new OracleParameter("p_becur_id", OracleDbType.Varchar2); objParameter[15].Value = objDataRow["becur_id"].ToString();
                objParameter[16] = new OracleParameter("p_bedism_id", OracleDbType.Varchar2); objParameter[16].Value = objDataRow["bedism_id"].ToString();
                objParameter[17] = new OracleParameter("p_beprim_id", OracleDbType.Varchar2); objParameter[17].Value = objDataRow["beprim_id"].ToString();
                objParameter[18] = new OracleParameter("p_betrnt_id", OracleDbType.Varchar2); objParameter[18].Value = objDataRow["betrnt_id"].ToString();
                objParameter[19] = new OracleParameter("p_instruction", OracleDbType.Varchar2); objParameter[19].Value = objDataRow["instruction"].ToString();
                objParameter[20] = new OracleParameter("p_facsimile", OracleDbType.Varchar2); objParameter[20].Value = objDataRow["facsimile"].ToString();
                objParameter[21] = new OracleParameter("p_subject", OracleDbType.Varchar2); objParameter[21].Value = objDataRow["subject"].ToString();
                objParameter[22] = new OracleParameter("p_condition", OracleDbType.Varchar2); objParameter[22].Value = objDataRow["condition"].ToString();
                objParameter[23] = new OracleParameter("p_remarks", OracleDbType.Varchar2); objParameter[23].Value = objDataRow["remarks"].ToString();
                objParameter[24] = new OracleParameter("p_print_date", OracleDbType.Date);
                if (objDataRow["print_date"].ToString() == "") { objParameter[24].Value = null; }
                else
                {
                    objParameter[24].Value = objCommonFunction.ConvertToOracleDate(objDataRow["print_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                objParameter[25] = new OracleParameter("p_printed_by", OracleDbType.Varchar2); objParameter[25].Value = objDataRow["printed_by"].ToString();
                objParameter[26] = new OracleParameter("p_trans_msg", OracleDbType.Varchar2); objParameter[26].Value = objDataRow["trans_msg"].ToString();
                objParameter[27] = new OracleParameter("p_gross_amt", OracleDbType.Double);
                if (objDataRow["gross_amt"].ToString().Length > 0) { objParameter[27].Value = Convert.ToDouble(objDataRow["gross_amt"].ToString()); } else { objParameter[27].Value = 0; }
                objParameter[28] = new OracleParameter("p_local_amt", OracleDbType.Double);
                if (objDataRow["local_amt"].ToString().Length > 0) { objParameter[28].Value = Convert.ToDouble(objDataRow["local_amt"].ToString()); } else { objParameter[28].Value = 0; }
                objParameter[29] = new OracleParameter("p_net_amt", OracleDbType.Double);
                if (objDataRow["net_amt"].ToString().Length > 0) { objParameter[29].Value = Convert.ToDouble(objDataRow["net_amt"].ToString()); } else { objParameter[29].Value = 0; }
                objParameter[30] = new OracleParameter("p_disc_amt", OracleDbType.Double);
                if (objDataRow["disc_amt"].ToString().Length > 0) { objParameter[30].Value = Convert.ToDouble(objDataRow["disc_amt"].ToString()); } else { objParameter[30].Value = 0; }
                // Slots 31 and 32 carry a second quotation id and business-entity id taken
                // directly from the row. They are never generated, even on insert.
                objParameter[31] = new OracleParameter("p_qtn_id_1", OracleDbType.Varchar2); objParameter[31].Value = objDataRow["qtn_id_1"].ToString();
                objParameter[32] = new OracleParameter("p_qtn_be_id_1", OracleDbType.Varchar2); objParameter[32].Value = objDataRow["qtn_be_id_1"].ToString();
                objParameter[33] = new OracleParameter("p_ext_sys_ref_date", OracleDbType.Date);
                if (objDataRow["ext_sys_ref_date"].ToString() == "") { objParameter[33].Value = null; }
                else
                {
                    objParameter[33].Value = objCommonFunction.ConvertToOracleDate(objDataRow["ext_sys_ref_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                objParameter[34] = new OracleParameter("p_ext_sys_ref_be_id", OracleDbType.Varchar2); objParameter[34].Value = objDataRow["ext_sys_ref_be_id"].ToString();
                objParameter[35] = new OracleParameter("p_ext_sys_ref_no", OracleDbType.Varchar2); objParameter[35].Value = objDataRow["ext_sys_ref_no"].ToString();
                objParameter[36] = new OracleParameter("p_exrate", OracleDbType.Double);
                // The exchange rate defaults to 0 when empty, like the amounts. A missing rate
                // therefore reaches the procedure as zero, not as null.
                if (objDataRow["exrate"].ToString().Length > 0) { objParameter[36].Value = Convert.ToDouble(objDataRow["exrate"].ToString()); } else { objParameter[36].Value = 0; }
                objParameter[37] = new OracleParameter("p_bectyl_id", OracleDbType.Varchar2); objParameter[37].Value = objDataRow["bectyl_id"].ToString();
                objParameter[38] = new OracleParameter("p_bectyl_becty_id", OracleDbType.Varchar2); objParameter[38].Value = objDataRow["bectyl_becty_id"].ToString();
                objParameter[39] = new OracleParameter("p_becomm_id", OracleDbType.Varchar2); objParameter[39].Value = objDataRow["becomm_id"].ToString();
                objParameter[40] = new OracleParameter("p_delivery_address", OracleDbType.Varchar2); objParameter[40].Value = objDataRow["delivery_address"].ToString();
                objParameter[41] = new OracleParameter("p_process_status", OracleDbType.Varchar2); objParameter[41].Value = objDataRow["process_status"].ToString();
                objParameter[42] = new OracleParameter("p_other_disc_amt", OracleDbType.Double);
                if (objDataRow["other_disc_amt"].ToString().Length > 0) { objParameter[42].Value = Convert.ToDouble(objDataRow["other_disc_amt"].ToString()); } else { objParameter[42].Value = 0; }
                objParameter[43] = new OracleParameter("p_disc_pct", OracleDbType.Double);
                if (objDataRow["disc_pct"].ToString().Length > 0) { objParameter[43].Value = Convert.ToDouble(objDataRow["disc_pct"].ToString()); } else { objParameter[43].Value = 0; }
                objParameter[44] = new OracleParameter("p_copied_from_qtn", OracleDbType.Varchar2); objParameter[44].Value = objDataRow["copied_from_qtn"].ToString();
                objParameter[45] = new OracleParameter("p_becda_id", OracleDbType.Varchar2); objParameter[45].Value = objDataRow["becda_id"].ToString();
                objParameter[46] = new OracleParameter("p_delivery_zip_code", OracleDbType.Varchar2); objParameter[46].Value = objDataRow["delivery_zip_code"].ToString();
                objParameter[47] = new OracleParameter("p_delivery_city", OracleDbType.Varchar2); objParameter[47].Value = objDataRow["delivery_city"].ToString();
                objParameter[48] = new OracleParameter("p_delivery_name", OracleDbType.Varchar2); objParameter[48].Value = objDataRow["delivery_name"].ToString();
                objParameter[49] = new OracleParameter("p_delivery_telephone", OracleDbType.Varchar2); objParameter[49].Value = objDataRow["delivery_telephone"].ToString();
                objParameter[50] = new OracleParameter("p_becba_id", OracleDbType.Varchar2); objParameter[50].Value = objDataRow["becba_id"].ToString();
                objParameter[51] = new OracleParameter("p_billing_zip_code", OracleDbType.Varchar2); objParameter[51].Value = objDataRow["billing_zip_code"].ToString();
                objParameter[52] = new OracleParameter("p_billing_city", OracleDbType.Varchar2); objParameter[52].Value = objDataRow["billing_city"].ToString();
                objParameter[53] = new OracleParameter("p_billing_name", OracleDbType.Varchar2); objParameter[53].Value = objDataRow["billing_name"].ToString();
                objParameter[54] = new OracleParameter("p_billing_telephone", OracleDbType.Varchar2); objParameter[54].Value = objDataRow["billing_telephone"].ToString();
                objParameter[55] = new OracleParameter("p_billing_address", OracleDbType.Varchar2); objParameter[55].Value = objDataRow["billing_address"].ToString();
                objParameter[56] = new OracleParameter("p_taxable_amt", OracleDbType.Double);
                if (objDataRow["taxable_amt"].ToString().Length > 0) { objParameter[56].Value = Convert.ToDouble(objDataRow["taxable_amt"].ToString()); } else { objParameter[56].Value = 0; }
                objParameter[57] = new OracleParameter("p_tax_amt", OracleDbType.Double);
                if (objDataRow["tax_amt"].ToString().Length > 0) { objParameter[57].Value = Convert.ToDouble(objDataRow["tax_amt"].ToString()); } else { objParameter[57].Value = 0; }
                objParameter[58] = new OracleParameter("p_total_amt", OracleDbType.Double);
                if (objDataRow["total_amt"].ToString().Length > 0) { objParameter[58].Value = Convert.ToDouble(objDataRow["total_amt"].ToString()); } else { objParameter[58].Value = 0; }
                objParameter[59] = new OracleParameter("p_becty_id", OracleDbType.Varchar2); objParameter[59].Value = objDataRow["becty_id"].ToString();
                objParameter[60] = new OracleParameter("p_becty_id_1", OracleDbType.Varchar2); objParameter[60].Value = objDataRow["becty_id_1"].ToString();
                objParameter[61] = new OracleParameter("p_trans_status", OracleDbType.Varchar2); objParameter[61].Value = objDataRow["trans_status"].ToString();
                objParameter[62] = new OracleParameter("p_posted", OracleDbType.Varchar2); objParameter[62].Value = objDataRow["posted"].ToString();
                objParameter[63] = new OracleParameter("p_tax_allowed", OracleDbType.Varchar2); objParameter[63].Value = objDataRow["tax_allowed"].ToString();
                objParameter[64] = new OracleParameter("p_tax_inclusive", OracleDbType.Varchar2); objParameter[64].Value = objDataRow["tax_inclusive"].ToString();
                objParameter[65] = new OracleParameter("p_serp_id", OracleDbType.Varchar2); objParameter[65].Value = objDataRow["serp_id"].ToString();
                objParameter[66] = new OracleParameter("p_foc_amt", OracleDbType.Double);
                if (objDataRow["foc_amt"].ToString().Length > 0) { objParameter[66].Value = Convert.ToDouble(objDataRow["foc_amt"].ToString()); } else { objParameter[66].Value = 0; }
                objParameter[67] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2); objParameter[67].Value = objDataRow["bedc_id"].ToString();
                objParameter[68] = new OracleParameter("p_betrnt_id_1", OracleDbType.Varchar2); objParameter[68].Value = objDataRow["betrnt_id_1"].ToString();
                objParameter[69] = new OracleParameter("p_betrnt_betrn_id_1", OracleDbType.Varchar2); objParameter[69].Value = objDataRow["betrnt_betrn_id_1"].ToString();
                objParameter[70] = new OracleParameter("p_approval_status", OracleDbType.Varchar2); objParameter[70].Value = objDataRow["approval_status"].ToString();
                objParameter[71] = new OracleParameter("p_bete_id", OracleDbType.Varchar2); objParameter[71].Value = objDataRow["bete_id"].ToString();
                objParameter[72] = new OracleParameter("p_bedep_id", OracleDbType.Varchar2); objParameter[72].Value = objDataRow["bedep_id"].ToString();
                objParameter[73] = new OracleParameter("p_terms", OracleDbType.Varchar2); objParameter[73].Value = objDataRow["terms"].ToString();
                objParameter[74] = new OracleParameter("p_attention_to", OracleDbType.Varchar2); objParameter[74].Value = objDataRow["attention_to"].ToString();
                objParameter[75] = new OracleParameter("p_commodity", OracleDbType.Varchar2); objParameter[75].Value = objDataRow["commodity"].ToString();
                // Fills a block of slots starting at index 76. This method assigns nothing between
                // 76 and 90, so that whole range is left to the helper. If the helper's status is
                // not "SUCCESS", the method returns null.
                objCommonFunction.ReferenceFieldInfo(76, objDataRow, stringInfo, objParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                objParameter[91] = new OracleParameter("p_delmark", OracleDbType.Varchar2); objParameter[91].Value = objDataRow["delmark"].ToString();
                // These two values are fixed, whatever the row contains. Every quotation sent
                // through this path is marked "UNSEND" and tagged with the data source
                // "APPLICATION".
                objParameter[92] = new OracleParameter("p_gw_status", OracleDbType.Varchar2); objParameter[92].Value = "UNSEND";
                objParameter[93] = new OracleParameter("g_data_source", OracleDbType.Varchar2); objParameter[93].Value = "APPLICATION";
                // Fills the audit slots starting at index 94. Slots 94 to 99 are not assigned
                // anywhere else here, so they belong to this helper, and its failure status ends
                // the method the same way.
                objCommonFunction.AuditTrialInfo(94, objDataRow, stringInfo, objParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                // The type column is passed through here and is also read again below to choose
                // which quotation-number sequence to use on insert.
                objParameter[100] = new OracleParameter("p_type", OracleDbType.Varchar2); objParameter[100].Value = objDataRow["type"].ToString();
                objParameter[101] = new OracleParameter("p_dep_id", OracleDbType.Varchar2); objParameter[101].Value = objDataRow["dep_id"].ToString();
                objParameter[102] = new OracleParameter("p_bepdtt_id", OracleDbType.Varchar2); objParameter[102].Value = objDataRow["bepdtt_id"].ToString();
                objParameter[103] = new OracleParameter("p_qty", OracleDbType.Double);
                // The test is written the other way round from the amount blocks, but the result
                // is the same: empty gives 0, otherwise the text is parsed as a double.
                if (objDataRow["qty"].ToString().Length == 0) { objParameter[103].Value = 0; } else { objParameter[103].Value = Convert.ToDouble(objDataRow["qty"].ToString()); }
                objParameter[104] = new OracleParameter("p_base_uom_id", OracleDbType.Varchar2); objParameter[104].Value = objDataRow["base_uom_id"].ToString();
                objParameter[105] = new OracleParameter("p_deal_status", OracleDbType.Varchar2); objParameter[105].Value = objDataRow["deal_status"].ToString();
                objParameter[106] = new OracleParameter("p_bepdtt_id_1", OracleDbType.Varchar2); objParameter[106].Value = objDataRow["bepdtt_id_1"].ToString();
                objParameter[107] = new OracleParameter("p_bepdtt_id_2", OracleDbType.Varchar2); objParameter[107].Value = objDataRow["bepdtt_id_2"].ToString();
                objParameter[108] = new OracleParameter("p_wh_agg_no", OracleDbType.Varchar2); objParameter[108].Value = objDataRow["wh_agg_no"].ToString();
                objParameter[109] = new OracleParameter("p_bank_id", OracleDbType.Varchar2); objParameter[109].Value = objDataRow["bank_id"].ToString();
                objParameter[110] = new OracleParameter("p_besup_id_1", OracleDbType.Varchar2); objParameter[110].Value = objDataRow["besup_id_1"].ToString();
                objParameter[111] = new OracleParameter("p_besup_id_2", OracleDbType.Varchar2); objParameter[111].Value = objDataRow["besup_id_2"].ToString();
                objParameter[112] = new OracleParameter("p_besup_id_3", OracleDbType.Varchar2); objParameter[112].Value = objDataRow["besup_id_3"].ToString();
                objParameter[113] = new OracleParameter("p_to_order", OracleDbType.Varchar2); objParameter[113].Value = objDataRow["to_order"].ToString();
                objParameter[114] = new OracleParameter("p_acct_id", OracleDbType.Varchar2); objParameter[114].Value = objDataRow["acct_id"].ToString();
                objParameter[115] = new OracleParameter("p_insurance", OracleDbType.Varchar2); objParameter[115].Value = objDataRow["insurance"].ToString();
                objParameter[116] = new OracleParameter("p_storage_description", OracleDbType.Varchar2); objParameter[116].Value = objDataRow["storage_description"].ToString();
                objParameter[117] = new OracleParameter("p_mode", OracleDbType.Varchar2); objParameter[117].Value = objDataRow["mode"].ToString();
                objParameter[118] = new OracleParameter("p_qtn_no", OracleDbType.Varchar2);
                // The quotation number is generated only on insert, with the sequence key chosen
                // by exact, case-sensitive matching on type. For example, "STANDARD" uses "NDL"
                // and "TEMPLATE CEES" uses "TPLCEES". A value such as "standard" or an empty type
                // falls through to "QTNO".
                if (objDataRow["dml_indicator"].ToString() == "I")
                {
                    if (objDataRow["type"].ToString() == "CEES")
                    {
                        // Each of the four named types uses the overload that takes the
                        // transaction date, passed the same way as for the quotation id above.
                        objParameter[118].Value = objCommonFunction.GenerateSequences("DL", "DL", "Y", stringInfo, objDataRow["trans_date"].ToString(), objODBManager, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return null;
                    }
                    else if (objDataRow["type"].ToString() == "STANDARD")
                    {
                        objParameter[118].Value = objCommonFunction.GenerateSequences("NDL", "NDL", "Y", stringInfo, objDataRow["trans_date"].ToString(), objODBManager, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return null;
                    }
                    else if (objDataRow["type"].ToString() == "TEMPLATE STD")
                    {
                        objParameter[118].Value = objCommonFunction.GenerateSequences("TPL", "TPL", "Y", stringInfo, objDataRow["trans_date"].ToString(), objODBManager, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return null;
                    }
                    else if (objDataRow["type"].ToString() == "TEMPLATE CEES")
                    {
                        objParameter[118].Value = objCommonFunction.GenerateSequences("TPLCEES", "TPLCEES", "Y", stringInfo, objDataRow["trans_date"].ToString(), objODBManager, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return null;
                    }
                    else
                    {
                        // The fallback branch calls the overload without a transaction date. The
                        // "QTNO" number is therefore requested without the date that the other
                        // four keys receive.
                        objParameter[118].Value = objCommonFunction.GenerateSequences("QTNO", "QTNO", "Y", stringInfo, objODBManager, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return null;
                    }
                }
                else { objParameter[118].Value = objDataRow["qtn_no"].ToString(); }
                objParameter[119] = new OracleParameter("p_revision_no", OracleDbType.Varchar2); objParameter[119].Value = objDataRow["revision_no"].ToString();
                objParameter[120] = new OracleParameter("p_category", OracleDbType.Varchar2); objParameter[120].Value = objDataRow["category"].ToString();
                objParameter[121] = new OracleParameter("p_contact_person", OracleDbType.Varchar2); objParameter[121].Value = objDataRow["contact_person"].ToString();
                objParameter[122] = new OracleParameter("p_active", OracleDbType.Varchar2); objParameter[122].Value = objDataRow["active"].ToString();
                objParameter[123] = new OracleParameter("p_expected_storage_days", OracleDbType.Double);
                // Storage days default to 0 when empty and are otherwise parsed like the amounts.
                // Non-numeric text ends in the catch block.
                if (objDataRow["expected_storage_days"].ToString().Length == 0) { objParameter[123].Value = 0; } else { objParameter[123].Value = Convert.ToDouble(objDataRow["expected_storage_days"].ToString()); }
                objParameter[124] = new OracleParameter("p_qtng_id", OracleDbType.Varchar2); objParameter[124].Value = objDataRow["qtng_id"].ToString();
                objParameter[125] = new OracleParameter("p_apply_bepdtt_id", OracleDbType.Varchar2); objParameter[125].Value = objDataRow["apply_bepdtt_id"].ToString();
                // The column name "broker_Ref" has mixed case. DataRow column lookup is
                // case-insensitive unless the table's CaseSensitive setting is on, so that setting
                // decides whether a lowercase column name is matched.
                objParameter[126] = new OracleParameter("p_broker_Ref", OracleDbType.Varchar2); objParameter[126].Value = objDataRow["broker_Ref"].ToString();
                // The module name, update flag and commit flag are constants, not row data. The
                // commit flag is always "N" for this call.
                objParameter[127] = new OracleParameter("g_module_name", OracleDbType.Varchar2); objParameter[127].Value = "SALES";
                objParameter[128] = new OracleParameter("p_update_id", OracleDbType.Varchar2); objParameter[128].Value = "Y";
                // The row's rowid string is passed through as it is. On insert it will usually be
                // empty.
                objParameter[129] = new OracleParameter("p_rowid", OracleDbType.Varchar2); objParameter[129].Value = objDataRow["rowid"].ToString();
                objParameter[130] = new OracleParameter("p_commit", OracleDbType.Varchar2); objParameter[130].Value = "N";
                // The error code, message and details slots are InputOutput, with sizes of 100,
                // 4000 and 4000 characters. They are seeded from the class fields stringErrorCode,
                // stringErrorMsg and stringErrorDetails. The caller reads the procedure's error
                // output from these slots after execution.
                objParameter[131] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100); objParameter[131].Direction = ParameterDirection.InputOutput; objParameter[131].Value = stringErrorCode;
                objParameter[132] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000); objParameter[132].Direction = ParameterDirection.InputOutput; objParameter[132].Value = stringErrorMsg;
                objParameter[133] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000); objParameter[133].Direction = ParameterDirection.InputOutput; objParameter[133].Value = stringErrorDetails;
                // The indicator is sent with a size of 1, matching the single-character "I" test
                // used above.
                objParameter[134] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1); objParameter[134].Value = objDataRow["dml_indicator"].ToString();
                // This is an Output parameter of size 50, so any value set on it beforehand is not
                // sent to the procedure. After execution the caller reads the resulting primary id
                // from this slot.
                objParameter[135] = new OracleParameter("p_id", OracleDbType.Varchar2, 50); objParameter[135].Direction = ParameterDirection.Output; objParameter[135].Value = stringPrimaryID;
                // Created last, in slot 0, as a ReturnValue of up to 255 characters. This means
                // the named procedure is called as a function and its result is read from this
                // parameter.
                objParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255); objParameter[0].Direction = ParameterDirection.ReturnValue;
                // Status and output are set only once every slot has been built. Any early return
                // has already left the helper's failure values in place.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objParameter;
            }
            catch (Exception objException)
            {
                // Any exception from a missing column, a bad number or an index is handed to the
                // shared Exception helper, which sets stringStatus and stringOutputResult. The
                // method then returns null, just like the other failure paths.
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
