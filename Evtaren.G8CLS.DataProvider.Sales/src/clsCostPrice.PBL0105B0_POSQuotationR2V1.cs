#region Using

using System;
using System.Data;
using Oracle.DataAccess.Client;
using Evtaren.G8CLS.DataProvider.Common;

#endregion Using

namespace Evtaren.G8CLS.DataProvider.Sales
{
    public partial class clsCostPrice
    {
        /// <summary>
        /// Takes the row holding the quotation's columns and stringInfo, which supplies p_qtn_be_id
        /// from element 1 and is passed to every helper call. Returns the filled array, or null. On
        /// a null return, stringStatus and stringOutputResult hold whatever the failing helper or
        /// the exception handler set, so callers must check for null or for the status before
        /// executing anything.
        /// </summary>
        public OracleParameter[] PBL0105B0_POSQuotationR2V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Assigned before the try block, so the out value is set on every path, including the
            // early null returns and the catch.
            stringCommandText = "PBL0105B0.pos_quotations";
            try
            {

                // The array has 140 slots, indexes 0 to 139. Slot 0 holds the function return
                // value and is assigned last. The others are assigned in ascending order, either
                // here or by the helper calls that write into this same array from their own start
                // indexes.
                OracleParameter[] objOraParams = new OracleParameter[140];


                #region OracleParameters

                // stringInfo must have at least two elements. A shorter array throws
                // IndexOutOfRangeException, which the catch turns into a null result.
                objOraParams[1] = new OracleParameter("p_qtn_be_id", OracleDbType.Varchar2); objOraParams[1].Value = stringInfo[1];
                objOraParams[2] = new OracleParameter("p_qtn_id", OracleDbType.Varchar2);
                // The comparison is exact and case-sensitive. Only "I" gets a freshly generated
                // qtn_id. Any other value, including an empty one, reuses the row's qtn_id column,
                // so non-insert rows must already carry it.
                if (objDataRow["dml_indicator"].ToString() == "I")
                {
                    // Uses the overload without a date, with the code "QTN". If the call does not
                    // report SUCCESS, the method returns null at once and leaves that call's
                    // status and output in the out parameters.
                    objOraParams[2].Value = objCommonFunction.GenerateSequences("QTN", "QTN", "Y", stringInfo, objODBManager, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                else
                    objOraParams[2].Value = objDataRow["qtn_id"].ToString();


                // Plain id and text columns are copied as strings. ToString on DBNull gives an
                // empty string, so a missing value reaches the procedure as an empty string, not
                // as a database null.
                objOraParams[3] = new OracleParameter("p_becus_id", OracleDbType.Varchar2); objOraParams[3].Value = objDataRow["becus_id"].ToString();
                objOraParams[4] = new OracleParameter("p_besp_id", OracleDbType.Varchar2); objOraParams[4].Value = objDataRow["besp_id"].ToString();
                objOraParams[5] = new OracleParameter("p_beo_id", OracleDbType.Varchar2); objOraParams[5].Value = objDataRow["beo_id"].ToString();
                objOraParams[6] = new OracleParameter("p_bepytt_id", OracleDbType.Varchar2); objOraParams[6].Value = objDataRow["bepytt_id"].ToString();
                objOraParams[7] = new OracleParameter("p_besup_id", OracleDbType.Varchar2); objOraParams[7].Value = objDataRow["besup_id"].ToString();
                objOraParams[8] = new OracleParameter("p_trans_type", OracleDbType.Varchar2); objOraParams[8].Value = objDataRow["trans_type"].ToString();
                // Every date follows one rule: an empty column string sends null, and anything
                // else is converted by ConvertToOracleDate using stringInfo. A status other than
                // SUCCESS abandons the whole array.
                objOraParams[9] = new OracleParameter("p_trans_date", OracleDbType.Date);
                if (objDataRow["trans_date"].ToString() == "") objOraParams[9].Value = null;
                else
                {
                    objOraParams[9].Value = objCommonFunction.ConvertToOracleDate(objDataRow["trans_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }

                // Same empty-or-convert rule as p_trans_date. A bad valid_till string discards
                // everything built so far, including any sequence number already generated at slot
                // 2.
                objOraParams[10] = new OracleParameter("p_valid_till", OracleDbType.Date);
                if (objDataRow["valid_till"].ToString() == "") objOraParams[10].Value = null;
                else
                {
                    objOraParams[10].Value = objCommonFunction.ConvertToOracleDate(objDataRow["valid_till"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                // The straight copies from here on need each named column to exist in the row's
                // table. A missing column makes the DataRow indexer throw ArgumentException, which
                // ends in the catch.
                objOraParams[11] = new OracleParameter("p_beserpo_id", OracleDbType.Varchar2); objOraParams[11].Value = objDataRow["beserpo_id"].ToString();
                objOraParams[12] = new OracleParameter("p_besal_id", OracleDbType.Varchar2); objOraParams[12].Value = objDataRow["besal_id"].ToString();
                objOraParams[13] = new OracleParameter("p_beserpo_id_1", OracleDbType.Varchar2); objOraParams[13].Value = objDataRow["beserpo_id_1"].ToString();
                objOraParams[14] = new OracleParameter("p_betrnt_betrn_id", OracleDbType.Varchar2); objOraParams[14].Value = objDataRow["betrnt_betrn_id"].ToString();
                objOraParams[15] = new OracleParameter("p_becur_id", OracleDbType.Varchar2); objOraParams[15].Value = objDataRow["becur_id"].ToString();
                objOraParams[16] = new OracleParameter("p_bedism_id", OracleDbType.Varchar2); objOraParams[16].Value = objDataRow["bedism_id"].ToString();
                objOraParams[17] = new OracleParameter("p_beprim_id", OracleDbType.Varchar2); objOraParams[17].Value = objDataRow["beprim_id"].ToString();
                objOraParams[18] = new OracleParameter("p_betrnt_id", OracleDbType.Varchar2); objOraParams[18].Value = objDataRow["betrnt_id"].ToString();
                objOraParams[19] = new OracleParameter("p_instruction", OracleDbType.Varchar2); objOraParams[19].Value = objDataRow["instruction"].ToString();
                objOraParams[20] = new OracleParameter("p_facsimile", OracleDbType.Varchar2); objOraParams[20].Value = objDataRow["facsimile"].ToString();
                objOraParams[21] = new OracleParameter("p_subject", OracleDbType.Varchar2); objOraParams[21].Value = objDataRow["subject"].ToString();
                objOraParams[22] = new OracleParameter("p_condition", OracleDbType.Varchar2); objOraParams[22].Value = objDataRow["condition"].ToString();
                objOraParams[23] = new OracleParameter("p_remarks", OracleDbType.Varchar2); objOraParams[23].Value = objDataRow["remarks"].ToString();
                // print_date uses the same rule: empty means null, otherwise converted and
                // checked.
                objOraParams[24] = new OracleParameter("p_print_date", OracleDbType.Date);
                if (objDataRow["print_date"].ToString() == "") objOraParams[24].Value = null;
                else
                {
                    objOraParams[24].Value = objCommonFunction.ConvertToOracleDate(objDataRow["print_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }

                objOraParams[25] = new OracleParameter("p_printed_by", OracleDbType.Varchar2); objOraParams[25].Value = objDataRow["printed_by"].ToString();
                objOraParams[26] = new OracleParameter("p_trans_msg", OracleDbType.Varchar2); objOraParams[26].Value = objDataRow["trans_msg"].ToString();
                objOraParams[27] = new OracleParameter("p_gross_amt", OracleDbType.Double); objOraParams[27].Value = Convert.ToDouble(objDataRow["gross_amt"].ToString());
                objOraParams[28] = new OracleParameter("p_local_amt", OracleDbType.Double); objOraParams[28].Value = Convert.ToDouble(objDataRow["local_amt"].ToString());
                objOraParams[29] = new OracleParameter("p_net_amt", OracleDbType.Double); objOraParams[29].Value = Convert.ToDouble(objDataRow["net_amt"].ToString());
                objOraParams[30] = new OracleParameter("p_disc_amt", OracleDbType.Double); objOraParams[30].Value = Convert.ToDouble(objDataRow["disc_amt"].ToString());
                objOraParams[31] = new OracleParameter("p_qtn_id_1", OracleDbType.Varchar2); objOraParams[31].Value = objDataRow["qtn_id_1"].ToString();
                objOraParams[32] = new OracleParameter("p_qtn_be_id_1", OracleDbType.Varchar2); objOraParams[32].Value = objDataRow["qtn_be_id_1"].ToString();
                // ext_sys_ref_date is null when empty, otherwise converted, and a failed
                // conversion returns null.
                objOraParams[33] = new OracleParameter("p_ext_sys_ref_date", OracleDbType.Date);
                if (objDataRow["ext_sys_ref_date"].ToString() == "") objOraParams[33].Value = null;
                else
                {
                    objOraParams[33].Value = objCommonFunction.ConvertToOracleDate(objDataRow["ext_sys_ref_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                objOraParams[34] = new OracleParameter("p_ext_sys_ref_be_id", OracleDbType.Varchar2); objOraParams[34].Value = objDataRow["ext_sys_ref_be_id"].ToString();
                objOraParams[35] = new OracleParameter("p_ext_sys_ref_no", OracleDbType.Varchar2); objOraParams[35].Value = objDataRow["ext_sys_ref_no"].ToString();
                // exrate, like the other Double fields in this stretch, has no guard for an empty
                // value, so an empty exchange rate fails the build.
                objOraParams[36] = new OracleParameter("p_exrate", OracleDbType.Double); objOraParams[36].Value = Convert.ToDouble(objDataRow["exrate"].ToString());
                objOraParams[37] = new OracleParameter("p_bectyl_id", OracleDbType.Varchar2); objOraParams[37].Value = objDataRow["bectyl_id"].ToString();
                objOraParams[38] = new OracleParameter("p_bectyl_becty_id", OracleDbType.Varchar2); objOraParams[38].Value = objDataRow["bectyl_becty_id"].ToString();
                objOraParams[39] = new OracleParameter("p_becomm_id", OracleDbType.Varchar2); objOraParams[39].Value = objDataRow["becomm_id"].ToString();
                objOraParams[40] = new OracleParameter("p_delivery_address", OracleDbType.Varchar2); objOraParams[40].Value = objDataRow["delivery_address"].ToString();
                objOraParams[41] = new OracleParameter("p_process_status", OracleDbType.Varchar2); objOraParams[41].Value = objDataRow["process_status"].ToString();
                // other_disc_amt and disc_pct are parsed the same way. The method sends both
                // values as given and does not derive one from the other.
                objOraParams[42] = new OracleParameter("p_other_disc_amt", OracleDbType.Double); objOraParams[42].Value = Convert.ToDouble(objDataRow["other_disc_amt"].ToString());
                objOraParams[43] = new OracleParameter("p_disc_pct", OracleDbType.Double); objOraParams[43].Value = Convert.ToDouble(objDataRow["disc_pct"].ToString());
                objOraParams[44] = new OracleParameter("p_copied_from_qtn", OracleDbType.Varchar2); objOraParams[44].Value = objDataRow["copied_from_qtn"].ToString();
                objOraParams[45] = new OracleParameter("p_becda_id", OracleDbType.Varchar2); objOraParams[45].Value = objDataRow["becda_id"].ToString();
                objOraParams[46] = new OracleParameter("p_delivery_zip_code", OracleDbType.Varchar2); objOraParams[46].Value = objDataRow["delivery_zip_code"].ToString();
                objOraParams[47] = new OracleParameter("p_delivery_city", OracleDbType.Varchar2); objOraParams[47].Value = objDataRow["delivery_city"].ToString();
                objOraParams[48] = new OracleParameter("p_delivery_name", OracleDbType.Varchar2); objOraParams[48].Value = objDataRow["delivery_name"].ToString();
                objOraParams[49] = new OracleParameter("p_delivery_telephone", OracleDbType.Varchar2); objOraParams[49].Value = objDataRow["delivery_telephone"].ToString();
                objOraParams[50] = new OracleParameter("p_becba_id", OracleDbType.Varchar2); objOraParams[50].Value = objDataRow["becba_id"].ToString();
                objOraParams[51] = new OracleParameter("p_billing_zip_code", OracleDbType.Varchar2); objOraParams[51].Value = objDataRow["billing_zip_code"].ToString();
                objOraParams[52] = new OracleParameter("p_billing_city", OracleDbType.Varchar2); objOraParams[52].Value = objDataRow["billing_city"].ToString();
                objOraParams[53] = new OracleParameter("p_billing_name", OracleDbType.Varchar2); objOraParams[53].Value = objDataRow["billing_name"].ToString();
                objOraParams[54] = new OracleParameter("p_billing_telephone", OracleDbType.Varchar2); objOraParams[54].Value = objDataRow["billing_telephone"].ToString();
                objOraParams[55] = new OracleParameter("p_billing_address", OracleDbType.Varchar2); objOraParams[55].Value = objDataRow["billing_address"].ToString();
                // taxable_amt, tax_amt and total_amt are each parsed on their own from the row. No
                // arithmetic ties them together before they are sent.
                objOraParams[56] = new OracleParameter("p_taxable_amt", OracleDbType.Double); objOraParams[56].Value = Convert.ToDouble(objDataRow["taxable_amt"].ToString());
                objOraParams[57] = new OracleParameter("p_tax_amt", OracleDbType.Double); objOraParams[57].Value = Convert.ToDouble(objDataRow["tax_amt"].ToString());
                objOraParams[58] = new OracleParameter("p_total_amt", OracleDbType.Double); objOraParams[58].Value = Convert.ToDouble(objDataRow["total_amt"].ToString());
                objOraParams[59] = new OracleParameter("p_becty_id", OracleDbType.Varchar2); objOraParams[59].Value = objDataRow["becty_id"].ToString();
                objOraParams[60] = new OracleParameter("p_becty_id_1", OracleDbType.Varchar2); objOraParams[60].Value = objDataRow["becty_id_1"].ToString();
                objOraParams[61] = new OracleParameter("p_trans_status", OracleDbType.Varchar2); objOraParams[61].Value = objDataRow["trans_status"].ToString();
                objOraParams[62] = new OracleParameter("p_posted", OracleDbType.Varchar2); objOraParams[62].Value = objDataRow["posted"].ToString();
                objOraParams[63] = new OracleParameter("p_tax_allowed", OracleDbType.Varchar2); objOraParams[63].Value = objDataRow["tax_allowed"].ToString();
                objOraParams[64] = new OracleParameter("p_tax_inclusive", OracleDbType.Varchar2); objOraParams[64].Value = objDataRow["tax_inclusive"].ToString();
                objOraParams[65] = new OracleParameter("p_serp_id", OracleDbType.Varchar2); objOraParams[65].Value = objDataRow["serp_id"].ToString();
                // foc_amt follows the same parse-or-throw rule as the other amounts.
                objOraParams[66] = new OracleParameter("p_foc_amt", OracleDbType.Double); objOraParams[66].Value = Convert.ToDouble(objDataRow["foc_amt"].ToString());
                objOraParams[67] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2); objOraParams[67].Value = objDataRow["bedc_id"].ToString();
                objOraParams[68] = new OracleParameter("p_betrnt_id_1", OracleDbType.Varchar2); objOraParams[68].Value = objDataRow["betrnt_id_1"].ToString();
                objOraParams[69] = new OracleParameter("p_betrnt_betrn_id_1", OracleDbType.Varchar2); objOraParams[69].Value = objDataRow["betrnt_betrn_id_1"].ToString();
                objOraParams[70] = new OracleParameter("p_approval_status", OracleDbType.Varchar2); objOraParams[70].Value = objDataRow["approval_status"].ToString();
                objOraParams[71] = new OracleParameter("p_bete_id", OracleDbType.Varchar2); objOraParams[71].Value = objDataRow["bete_id"].ToString();
                objOraParams[72] = new OracleParameter("p_bedep_id", OracleDbType.Varchar2); objOraParams[72].Value = objDataRow["bedep_id"].ToString();
                objOraParams[73] = new OracleParameter("p_terms", OracleDbType.Varchar2); objOraParams[73].Value = objDataRow["terms"].ToString();
                objOraParams[74] = new OracleParameter("p_attention_to", OracleDbType.Varchar2); objOraParams[74].Value = objDataRow["attention_to"].ToString();
                objOraParams[75] = new OracleParameter("p_commodity", OracleDbType.Varchar2); objOraParams[75].Value = objDataRow["commodity"].ToString();


                // ReferenceFieldInfo writes its parameters into this array from index 76, taking
                // values from the same row. The next slot this method sets itself is 91, so the
                // indexes in between follow that helper's layout. The helper reports failure only
                // through the out values, which is why the status is checked right after it.
                objCommonFunction.ReferenceFieldInfo(76, objDataRow, stringInfo, objOraParams, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS") return null;

                // p_delmark comes from the row. The two slots after it carry the fixed values
                // "UNSEND" and "APPLICATION" on every call, whatever the row holds.
                objOraParams[91] = new OracleParameter("p_delmark", OracleDbType.Varchar2); objOraParams[91].Value = objDataRow["delmark"].ToString();
                objOraParams[92] = new OracleParameter("p_gw_status", OracleDbType.Varchar2); objOraParams[92].Value = "UNSEND";
                objOraParams[93] = new OracleParameter("g_data_source", OracleDbType.Varchar2); objOraParams[93].Value = "APPLICATION";

                // AuditTrialInfo fills slots from index 94 in the same way, and this method
                // resumes its own assignments at 100. A change to either start index shifts every
                // slot after it.
                objCommonFunction.AuditTrialInfo(94, objDataRow, stringInfo, objOraParams, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS") return null;

                objOraParams[100] = new OracleParameter("p_type", OracleDbType.Varchar2); objOraParams[100].Value = objDataRow["type"].ToString();
                objOraParams[101] = new OracleParameter("p_dep_id", OracleDbType.Varchar2); objOraParams[101].Value = objDataRow["dep_id"].ToString();
                objOraParams[102] = new OracleParameter("p_bepdtt_id", OracleDbType.Varchar2); objOraParams[102].Value = objDataRow["bepdtt_id"].ToString();

                // qty is guarded: an empty string sends 0 instead of throwing. For example, ""
                // gives 0 and "3" gives 3.0. A DBNull qty also becomes 0, because its string form
                // is empty.
                objOraParams[103] = new OracleParameter("p_qty", OracleDbType.Double);
                if (objDataRow["qty"].ToString().Length == 0) objOraParams[103].Value = 0;
                else objOraParams[103].Value = Convert.ToDouble(objDataRow["qty"].ToString());
                objOraParams[104] = new OracleParameter("p_base_uom_id", OracleDbType.Varchar2); objOraParams[104].Value = objDataRow["base_uom_id"].ToString();
                objOraParams[105] = new OracleParameter("p_deal_status", OracleDbType.Varchar2); objOraParams[105].Value = objDataRow["deal_status"].ToString();
                objOraParams[106] = new OracleParameter("p_bepdtt_id_1", OracleDbType.Varchar2); objOraParams[106].Value = objDataRow["bepdtt_id_1"].ToString();
                objOraParams[107] = new OracleParameter("p_bepdtt_id_2", OracleDbType.Varchar2); objOraParams[107].Value = objDataRow["bepdtt_id_2"].ToString();
                objOraParams[108] = new OracleParameter("p_wh_agg_no", OracleDbType.Varchar2); objOraParams[108].Value = objDataRow["wh_agg_no"].ToString();
                objOraParams[109] = new OracleParameter("p_bank_id", OracleDbType.Varchar2); objOraParams[109].Value = objDataRow["bank_id"].ToString();
                objOraParams[110] = new OracleParameter("p_besup_id_1", OracleDbType.Varchar2); objOraParams[110].Value = objDataRow["besup_id_1"].ToString();
                objOraParams[111] = new OracleParameter("p_besup_id_2", OracleDbType.Varchar2); objOraParams[111].Value = objDataRow["besup_id_2"].ToString();
                objOraParams[112] = new OracleParameter("p_besup_id_3", OracleDbType.Varchar2); objOraParams[112].Value = objDataRow["besup_id_3"].ToString();
                objOraParams[113] = new OracleParameter("p_to_order", OracleDbType.Varchar2); objOraParams[113].Value = objDataRow["to_order"].ToString();
                objOraParams[114] = new OracleParameter("p_acct_id", OracleDbType.Varchar2); objOraParams[114].Value = objDataRow["acct_id"].ToString();
                objOraParams[115] = new OracleParameter("p_insurance", OracleDbType.Varchar2); objOraParams[115].Value = objDataRow["insurance"].ToString();
                objOraParams[116] = new OracleParameter("p_storage_description", OracleDbType.Varchar2); objOraParams[116].Value = objDataRow["storage_description"].ToString();
                objOraParams[117] = new OracleParameter("p_mode", OracleDbType.Varchar2); objOraParams[117].Value = objDataRow["mode"].ToString();



                // On an insert row, p_qtn_no is generated from a sequence chosen by the row's
                // type. Otherwise the row's existing qtn_no is sent unchanged.
                objOraParams[118] = new OracleParameter("p_qtn_no", OracleDbType.Varchar2);
                if (objDataRow["dml_indicator"].ToString() == "I")
                {
                    // Type names are matched exactly and are case-sensitive. The four named types
                    // use the overload that also takes the raw trans_date string, not the
                    // converted date from slot 9. For example, type "STANDARD" uses the code "NDL"
                    // together with that string.
                    if (objDataRow["type"].ToString() == "CEES")
                    {
                        objOraParams[118].Value = objCommonFunction.GenerateSequences("DL", "DL", "Y", stringInfo, objDataRow["trans_date"].ToString(), objODBManager, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return null;
                    }
                    else if (objDataRow["type"].ToString() == "STANDARD")
                    {
                        objOraParams[118].Value = objCommonFunction.GenerateSequences("NDL", "NDL", "Y", stringInfo, objDataRow["trans_date"].ToString(), objODBManager, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return null;
                    }
                    else if (objDataRow["type"].ToString() == "TEMPLATE STD")
                    {
                        // The two template types use their own sequence codes, so their numbers
                        // are drawn separately from the non-template kinds.
                        objOraParams[118].Value = objCommonFunction.GenerateSequences("TPL", "TPL", "Y", stringInfo, objDataRow["trans_date"].ToString(), objODBManager, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return null;
                    }
                    else if (objDataRow["type"].ToString() == "TEMPLATE CEES")
                    {
                        objOraParams[118].Value = objCommonFunction.GenerateSequences("TPLCEES", "TPLCEES", "Y", stringInfo, objDataRow["trans_date"].ToString(), objODBManager, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return null;
                    }
                    else
                    {
                        // Any other type, including an empty one, falls back to the code "QTNO"
                        // and the overload without a date, so trans_date plays no part in those
                        // numbers.
                        objOraParams[118].Value = objCommonFunction.GenerateSequences("QTNO", "QTNO", "Y", stringInfo, objODBManager, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return null;
                    }

                }
                else
                    objOraParams[118].Value = objDataRow["qtn_no"].ToString();


                // revision_no goes in as a string, so it is sent as text even when it holds
                // digits.
                objOraParams[119] = new OracleParameter("p_revision_no", OracleDbType.Varchar2); objOraParams[119].Value = objDataRow["revision_no"].ToString();
                objOraParams[120] = new OracleParameter("p_category", OracleDbType.Varchar2); objOraParams[120].Value = objDataRow["category"].ToString();
                objOraParams[121] = new OracleParameter("p_contact_person", OracleDbType.Varchar2); objOraParams[121].Value = objDataRow["contact_person"].ToString();
                objOraParams[122] = new OracleParameter("p_active", OracleDbType.Varchar2); objOraParams[122].Value = objDataRow["active"].ToString();

                // expected_storage_days uses the same default-to-zero rule as qty, so an empty or
                // DBNull value sends 0 rather than failing.
                objOraParams[123] = new OracleParameter("p_expected_storage_days", OracleDbType.Double);
                if (objDataRow["expected_storage_days"].ToString().Length == 0) objOraParams[123].Value = 0;
                else objOraParams[123].Value = Convert.ToDouble(objDataRow["expected_storage_days"].ToString());
                objOraParams[124] = new OracleParameter("p_qtng_id", OracleDbType.Varchar2); objOraParams[124].Value = objDataRow["qtng_id"].ToString();
                objOraParams[125] = new OracleParameter("p_apply_bepdtt_id", OracleDbType.Varchar2); objOraParams[125].Value = objDataRow["apply_bepdtt_id"].ToString();
                objOraParams[126] = new OracleParameter("p_approved_by", OracleDbType.Varchar2); objOraParams[126].Value = objDataRow["approved_by"].ToString();
                objOraParams[127] = new OracleParameter("p_reason_for_approval", OracleDbType.Varchar2); objOraParams[127].Value = objDataRow["reason_for_approval"].ToString();
                objOraParams[128] = new OracleParameter("p_approval_remarks", OracleDbType.Varchar2); objOraParams[128].Value = objDataRow["approval_remarks"].ToString();
                objOraParams[129] = new OracleParameter("p_completed_by", OracleDbType.Varchar2); objOraParams[129].Value = objDataRow["completed_by"].ToString();
                objOraParams[130] = new OracleParameter("p_s_no", OracleDbType.Varchar2); objOraParams[130].Value = objDataRow["s_no"].ToString();
                // g_module_name and p_update_id are literals, fixed at "SALES" and "Y" on every
                // call.
                objOraParams[131] = new OracleParameter("g_module_name", OracleDbType.Varchar2); objOraParams[131].Value = "SALES";
                objOraParams[132] = new OracleParameter("p_update_id", OracleDbType.Varchar2); objOraParams[132].Value = "Y";
                // rowid is copied like the other strings, so it is empty when the column is
                // DBNull.
                objOraParams[133] = new OracleParameter("p_rowid", OracleDbType.Varchar2); objOraParams[133].Value = objDataRow["rowid"].ToString();
                // p_commit is always sent as "N", whatever the row holds.
                objOraParams[134] = new OracleParameter("p_commit", OracleDbType.Varchar2); objOraParams[134].Value = "N";
                // The three error parameters are InputOutput. They start from the class fields
                // stringErrorCode, stringErrorMsg and stringErrorDetails, and their sizes of 100,
                // 4000 and 4000 cap what the procedure can return in them.
                objOraParams[135] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100); objOraParams[135].Direction = ParameterDirection.InputOutput; objOraParams[135].Value = stringErrorCode;
                objOraParams[136] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000); objOraParams[136].Direction = ParameterDirection.InputOutput; objOraParams[136].Value = stringErrorMsg;
                objOraParams[137] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000); objOraParams[137].Direction = ParameterDirection.InputOutput; objOraParams[137].Value = stringErrorDetails;
                // The size is 1, matching the single-character indicator that the insert checks in
                // this method compare against.
                objOraParams[138] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1); objOraParams[138].Value = objDataRow["dml_indicator"].ToString();
                // p_id is an Output parameter of up to 50 characters, through which the procedure
                // can return the record's id.
                objOraParams[139] = new OracleParameter("p_id", OracleDbType.Varchar2, 50); objOraParams[139].Direction = ParameterDirection.Output; objOraParams[139].Value = stringPrimaryID;
                // The return-value slot sits first in the array but is created last, and its size
                // of 255 caps the returned string.
                objOraParams[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255); objOraParams[0].Direction = ParameterDirection.ReturnValue;

                #endregion OracleParameters

                // Reached only when every helper call reported SUCCESS. Both out values are set
                // here, so a complete build always reports SUCCESS with a null output result,
                // whatever the last helper left in them.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objOraParams;
            }
            catch (Exception ex)
            {
                // Every exception from the build lands here: an unparsable number, a missing
                // column, or a short stringInfo. objCommonFunction.Exception fills stringStatus
                // and stringOutputResult, and the method returns null instead of a partly filled
                // array.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null; return null;
            }
            finally
            {

            }

        }

    }

}
