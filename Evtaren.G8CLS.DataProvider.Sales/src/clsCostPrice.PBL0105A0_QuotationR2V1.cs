/*
 * Turns one DataRow into the 135-slot OracleParameter array for a call to the PBL0105A0.quotation
 * routine, and hands the routine name back through stringCommandText so the caller can run the
 * command. Most columns are copied as strings. Date columns go through
 * objCommonFunction.ConvertToOracleDate and amount-like columns are parsed to double. For insert
 * rows, the id and number are taken from objCommonFunction.GenerateSequences using objODBManager.
 * ReferenceFieldInfo and AuditTrialInfo write their own blocks of the same array from a given
 * start index. Every failure returns null, with stringStatus and stringOutputResult set by
 * whichever helper failed.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using Evtaren.G8.DbManager;
using Evtaren.G8.ServerEngine;
using Oracle.DataAccess.Client;

namespace Evtaren.G8CLS.DataProvider.Sales
{
    public partial class clsCostPrice
    {
        /// <summary>
        /// Reads every named column of objDataRow and passes stringInfo through to each helper
        /// call. On success it returns the filled array with stringStatus "SUCCESS" and a null
        /// stringOutputResult. Each slot index is a fixed position that the rest of the class
        /// relies on. A missing column throws ArgumentException, which the catch below turns into a
        /// null return. A DBNull column reads as an empty string through ToString(), so it takes
        /// the same path as a blank value.
        /// </summary>
        public OracleParameter[] PBL0105A0_QuotationR2V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // The routine name is assigned before the try block, so the out value is set even when
            // the method fails and returns null.
            stringCommandText = "PBL0105A0.quotation";
            try
            {
                OracleParameter[] objCmdParameter;
                // Size 135 gives indices 0 to 134. Slot 0 is kept for the return value and is
                // filled only at the end, after every other slot. Adding a parameter means growing
                // this size and choosing an index that no helper block already uses.
                objCmdParameter = new OracleParameter[135];

                objCmdParameter[1] = new OracleParameter("p_qtn_be_id", OracleDbType.Varchar2);
                // This value comes from stringInfo rather than the row. stringInfo must therefore
                // have at least two elements; otherwise IndexOutOfRangeException is caught below
                // and null is returned.
                objCmdParameter[1].Value = stringInfo[1];

                objCmdParameter[2] = new OracleParameter("p_qtn_id", OracleDbType.Varchar2);
                // Only the exact, case-sensitive value "I" takes the generation path. Any other
                // value, for example "U", "i" or an empty string from DBNull, reuses the qtn_id
                // already in the row.
                if (objDataRow["dml_indicator"].ToString() == "I")
                {
                    //Generate Sequence
                    objCmdParameter[2].Value = objCommonFunction.GenerateSequences("QTN", "QTN", "Y", stringInfo,
                        objDataRow["trans_date"].ToString(), objODBManager, out stringStatus, out stringOutputResult);
                    // The same pattern follows every helper call: stop at the first non-"SUCCESS"
                    // status and return null. The helper's own status and result stay in the out
                    // parameters. Any id generated so far is dropped with the array.
                    if (stringStatus != "SUCCESS") return null;
                }
                else
                    objCmdParameter[2].Value = objDataRow["qtn_id"].ToString();

                objCmdParameter[3] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                // Plain text columns are copied with ToString() and no trimming or length check.
                // Whatever the row holds, including an empty string, is sent as the value.
                objCmdParameter[3].Value = objDataRow["becus_id"].ToString();

                objCmdParameter[4] = new OracleParameter("p_besp_id", OracleDbType.Varchar2);
                objCmdParameter[4].Value = objDataRow["besp_id"].ToString();

                objCmdParameter[5] = new OracleParameter("p_beo_id", OracleDbType.Varchar2);
                objCmdParameter[5].Value = objDataRow["beo_id"].ToString();

                objCmdParameter[6] = new OracleParameter("p_bepytt_id", OracleDbType.Varchar2);
                objCmdParameter[6].Value = objDataRow["bepytt_id"].ToString();

                objCmdParameter[7] = new OracleParameter("p_besup_id", OracleDbType.Varchar2);
                objCmdParameter[7].Value = objDataRow["besup_id"].ToString();

                objCmdParameter[8] = new OracleParameter("p_trans_type", OracleDbType.Varchar2);
                objCmdParameter[8].Value = objDataRow["trans_type"].ToString();

                objCmdParameter[9] = new OracleParameter("p_trans_date", OracleDbType.Date);
                // Date columns are handled in two ways. An empty value (which includes DBNull)
                // sends null. Anything else must convert through ConvertToOracleDate, and a failed
                // conversion aborts the whole build.
                if (objDataRow["trans_date"].ToString() == "")
                    objCmdParameter[9].Value = null;
                else
                {
                    // Conversion gets stringInfo along with the text, so how the date string is
                    // read is decided inside ConvertToOracleDate, not here.
                    objCmdParameter[9].Value = objCommonFunction.ConvertToOracleDate(objDataRow["trans_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }

                objCmdParameter[10] = new OracleParameter("p_valid_till", OracleDbType.Date);
                // The same empty-to-null rule as trans_date applies. valid_till is optional here,
                // and only a non-empty value that fails conversion stops the method.
                if (objDataRow["valid_till"].ToString() == "")
                    objCmdParameter[10].Value = null;
                else
                {
                    objCmdParameter[10].Value = objCommonFunction.ConvertToOracleDate(objDataRow["valid_till"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }

                objCmdParameter[11] = new OracleParameter("p_beserpo_id", OracleDbType.Varchar2);
                objCmdParameter[11].Value = objDataRow["beserpo_id"].ToString();

                objCmdParameter[12] = new OracleParameter("p_besal_id", OracleDbType.Varchar2);
                objCmdParameter[12].Value = objDataRow["besal_id"].ToString();

                objCmdParameter[13] = new OracleParameter("p_beserpo_id_1", OracleDbType.Varchar2);
                objCmdParameter[13].Value = objDataRow["beserpo_id_1"].ToString();

                objCmdParameter[14] = new OracleParameter("p_betrnt_betrn_id", OracleDbType.Varchar2);
                objCmdParameter[14].Value = objDataRow["betrnt_betrn_id"].ToString();

                objCmdParameter[15] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
                objCmdParameter[15].Value = objDataRow["becur_id"].ToString();

                objCmdParameter[16] = new OracleParameter("p_bedism_id", OracleDbType.Varchar2);
                objCmdParameter[16].Value = objDataRow["bedism_id"].ToString();

                objCmdParameter[17] = new OracleParameter("p_beprim_id", OracleDbType.Varchar2);
                objCmdParameter[17].Value = objDataRow["beprim_id"].ToString();

                objCmdParameter[18] = new OracleParameter("p_betrnt_id", OracleDbType.Varchar2);
                objCmdParameter[18].Value = objDataRow["betrnt_id"].ToString();

                objCmdParameter[19] = new OracleParameter("p_instruction", OracleDbType.Varchar2);
                objCmdParameter[19].Value = objDataRow["instruction"].ToString();

                objCmdParameter[20] = new OracleParameter("p_facsimile", OracleDbType.Varchar2);
                objCmdParameter[20].Value = objDataRow["facsimile"].ToString();

                objCmdParameter[21] = new OracleParameter("p_subject", OracleDbType.Varchar2);
                objCmdParameter[21].Value = objDataRow["subject"].ToString();

                objCmdParameter[22] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objCmdParameter[22].Value = objDataRow["condition"].ToString();

                objCmdParameter[23] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objCmdParameter[23].Value = objDataRow["remarks"].ToString();

                objCmdParameter[24] = new OracleParameter("p_print_date", OracleDbType.Date);
                // print_date follows the same date rule, so a row that has never been printed can
                // leave this column blank.
                if (objDataRow["print_date"].ToString() == "")
                    objCmdParameter[24].Value = null;
                else
                {
                    objCmdParameter[24].Value = objCommonFunction.ConvertToOracleDate(objDataRow["print_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }

                objCmdParameter[25] = new OracleParameter("p_printed_by", OracleDbType.Varchar2);
                objCmdParameter[25].Value = objDataRow["printed_by"].ToString();

                objCmdParameter[26] = new OracleParameter("p_trans_msg", OracleDbType.Varchar2);
                objCmdParameter[26].Value = objDataRow["trans_msg"].ToString();

                objCmdParameter[27] = new OracleParameter("p_gross_amt", OracleDbType.Double);
                if (objDataRow["gross_amt"].ToString().Length > 0)
                    objCmdParameter[27].Value = Convert.ToDouble(objDataRow["gross_amt"].ToString());
                else
                    objCmdParameter[27].Value = 0;

                objCmdParameter[28] = new OracleParameter("p_local_amt", OracleDbType.Double);
                if (objDataRow["local_amt"].ToString().Length > 0)
                    objCmdParameter[28].Value = Convert.ToDouble(objDataRow["local_amt"].ToString());
                else
                    objCmdParameter[28].Value = 0;

                objCmdParameter[29] = new OracleParameter("p_net_amt", OracleDbType.Double);
                if (objDataRow["net_amt"].ToString().Length > 0)
                    objCmdParameter[29].Value = Convert.ToDouble(objDataRow["net_amt"].ToString());
                else
                    objCmdParameter[29].Value = 0;

                objCmdParameter[30] = new OracleParameter("p_disc_amt", OracleDbType.Double);
                if (objDataRow["disc_amt"].ToString().Length > 0)
                    objCmdParameter[30].Value = Convert.ToDouble(objDataRow["disc_amt"].ToString());
                else
                    objCmdParameter[30].Value = 0;

                objCmdParameter[31] = new OracleParameter("p_qtn_id_1", OracleDbType.Varchar2);
                objCmdParameter[31].Value = objDataRow["qtn_id_1"].ToString();

                objCmdParameter[32] = new OracleParameter("p_qtn_be_id_1", OracleDbType.Varchar2);
                objCmdParameter[32].Value = objDataRow["qtn_be_id_1"].ToString();

                objCmdParameter[33] = new OracleParameter("p_ext_sys_ref_date", OracleDbType.Date);
                // This date follows the same rule: blank sends null, and a non-empty value that
                // fails conversion returns null from the method.
                if (objDataRow["ext_sys_ref_date"].ToString() == "")
                    objCmdParameter[33].Value = null;
                else
                {
                    objCmdParameter[33].Value = objCommonFunction.ConvertToOracleDate(objDataRow["ext_sys_ref_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }

                objCmdParameter[34] = new OracleParameter("p_ext_sys_ref_be_id", OracleDbType.Varchar2);
                objCmdParameter[34].Value = objDataRow["ext_sys_ref_be_id"].ToString();

                objCmdParameter[35] = new OracleParameter("p_ext_sys_ref_no", OracleDbType.Varchar2);
                objCmdParameter[35].Value = objDataRow["ext_sys_ref_no"].ToString();

                objCmdParameter[36] = new OracleParameter("p_exrate", OracleDbType.Double);
                // exrate follows the amount rule, so a blank value reaches the routine as 0 rather
                // than as an empty value.
                if (objDataRow["exrate"].ToString().Length > 0)
                    objCmdParameter[36].Value = Convert.ToDouble(objDataRow["exrate"].ToString());
                else
                    objCmdParameter[36].Value = 0;

                objCmdParameter[37] = new OracleParameter("p_bectyl_id", OracleDbType.Varchar2);
                objCmdParameter[37].Value = objDataRow["bectyl_id"].ToString();

                objCmdParameter[38] = new OracleParameter("p_bectyl_becty_id", OracleDbType.Varchar2);
                objCmdParameter[38].Value = objDataRow["bectyl_becty_id"].ToString();

                objCmdParameter[39] = new OracleParameter("p_becomm_id", OracleDbType.Varchar2);
                objCmdParameter[39].Value = objDataRow["becomm_id"].ToString();

                objCmdParameter[40] = new OracleParameter("p_delivery_address", OracleDbType.Varchar2);
                objCmdParameter[40].Value = objDataRow["delivery_address"].ToString();

                objCmdParameter[41] = new OracleParameter("p_process_status", OracleDbType.Varchar2);
                objCmdParameter[41].Value = objDataRow["process_status"].ToString();

                objCmdParameter[42] = new OracleParameter("p_other_disc_amt", OracleDbType.Double);
                if (objDataRow["other_disc_amt"].ToString().Length > 0)
                    objCmdParameter[42].Value = Convert.ToDouble(objDataRow["other_disc_amt"].ToString());
                else
                    objCmdParameter[42].Value = 0;

                objCmdParameter[43] = new OracleParameter("p_disc_pct", OracleDbType.Double);
                // disc_pct is parsed the same way as the amounts: blank sends 0, and non-numeric
                // text throws into the catch.
                if (objDataRow["disc_pct"].ToString().Length > 0)
                    objCmdParameter[43].Value = Convert.ToDouble(objDataRow["disc_pct"].ToString());
                else
                    objCmdParameter[43].Value = 0;

                objCmdParameter[44] = new OracleParameter("p_copied_from_qtn", OracleDbType.Varchar2);
                objCmdParameter[44].Value = objDataRow["copied_from_qtn"].ToString();

                objCmdParameter[45] = new OracleParameter("p_becda_id", OracleDbType.Varchar2);
                objCmdParameter[45].Value = objDataRow["becda_id"].ToString();

                objCmdParameter[46] = new OracleParameter("p_delivery_zip_code", OracleDbType.Varchar2);
                objCmdParameter[46].Value = objDataRow["delivery_zip_code"].ToString();

                objCmdParameter[47] = new OracleParameter("p_delivery_city", OracleDbType.Varchar2);
                objCmdParameter[47].Value = objDataRow["delivery_city"].ToString();

                objCmdParameter[48] = new OracleParameter("p_delivery_name", OracleDbType.Varchar2);
                objCmdParameter[48].Value = objDataRow["delivery_name"].ToString();

                objCmdParameter[49] = new OracleParameter("p_delivery_telephone", OracleDbType.Varchar2);
                objCmdParameter[49].Value = objDataRow["delivery_telephone"].ToString();

                objCmdParameter[50] = new OracleParameter("p_becba_id", OracleDbType.Varchar2);
                objCmdParameter[50].Value = objDataRow["becba_id"].ToString();

                objCmdParameter[51] = new OracleParameter("p_billing_zip_code", OracleDbType.Varchar2);
                objCmdParameter[51].Value = objDataRow["billing_zip_code"].ToString();

                objCmdParameter[52] = new OracleParameter("p_billing_city", OracleDbType.Varchar2);
                objCmdParameter[52].Value = objDataRow["billing_city"].ToString();

                objCmdParameter[53] = new OracleParameter("p_billing_name", OracleDbType.Varchar2);
                objCmdParameter[53].Value = objDataRow["billing_name"].ToString();

                objCmdParameter[54] = new OracleParameter("p_billing_telephone", OracleDbType.Varchar2);
                objCmdParameter[54].Value = objDataRow["billing_telephone"].ToString();

                objCmdParameter[55] = new OracleParameter("p_billing_address", OracleDbType.Varchar2);
                objCmdParameter[55].Value = objDataRow["billing_address"].ToString();

                objCmdParameter[56] = new OracleParameter("p_taxable_amt", OracleDbType.Double);
                // taxable_amt, tax_amt and total_amt below are each parsed on their own. No
                // relation between them is checked or computed here.
                if (objDataRow["taxable_amt"].ToString().Length > 0)
                    objCmdParameter[56].Value = Convert.ToDouble(objDataRow["taxable_amt"].ToString());
                else
                    objCmdParameter[56].Value = 0;

                objCmdParameter[57] = new OracleParameter("p_tax_amt", OracleDbType.Double);
                if (objDataRow["tax_amt"].ToString().Length > 0)
                    objCmdParameter[57].Value = Convert.ToDouble(objDataRow["tax_amt"].ToString());
                else
                    objCmdParameter[57].Value = 0;

                objCmdParameter[58] = new OracleParameter("p_total_amt", OracleDbType.Double);
                if (objDataRow["total_amt"].ToString().Length > 0)
                    objCmdParameter[58].Value = Convert.ToDouble(objDataRow["total_amt"].ToString());
                else
                    objCmdParameter[58].Value = 0;

                objCmdParameter[59] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
                objCmdParameter[59].Value = objDataRow["becty_id"].ToString();

                objCmdParameter[60] = new OracleParameter("p_becty_id_1", OracleDbType.Varchar2);
                objCmdParameter[60].Value = objDataRow["becty_id_1"].ToString();

                objCmdParameter[61] = new OracleParameter("p_trans_status", OracleDbType.Varchar2);
                objCmdParameter[61].Value = objDataRow["trans_status"].ToString();

                objCmdParameter[62] = new OracleParameter("p_posted", OracleDbType.Varchar2);
                objCmdParameter[62].Value = objDataRow["posted"].ToString();

                objCmdParameter[63] = new OracleParameter("p_tax_allowed", OracleDbType.Varchar2);
                objCmdParameter[63].Value = objDataRow["tax_allowed"].ToString();

                objCmdParameter[64] = new OracleParameter("p_tax_inclusive", OracleDbType.Varchar2);
                objCmdParameter[64].Value = objDataRow["tax_inclusive"].ToString();

                objCmdParameter[65] = new OracleParameter("p_serp_id", OracleDbType.Varchar2);
                objCmdParameter[65].Value = objDataRow["serp_id"].ToString();

                objCmdParameter[66] = new OracleParameter("p_foc_amt", OracleDbType.Double);
                // foc_amt uses the same blank-to-0 parse as the other amounts.
                if (objDataRow["foc_amt"].ToString().Length > 0)
                    objCmdParameter[66].Value = Convert.ToDouble(objDataRow["foc_amt"].ToString());
                else
                    objCmdParameter[66].Value = 0;

                objCmdParameter[67] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2);
                objCmdParameter[67].Value = objDataRow["bedc_id"].ToString();

                objCmdParameter[68] = new OracleParameter("p_betrnt_id_1", OracleDbType.Varchar2);
                objCmdParameter[68].Value = objDataRow["betrnt_id_1"].ToString();

                objCmdParameter[69] = new OracleParameter("p_betrnt_betrn_id_1", OracleDbType.Varchar2);
                objCmdParameter[69].Value = objDataRow["betrnt_betrn_id_1"].ToString();

                objCmdParameter[70] = new OracleParameter("p_approval_status", OracleDbType.Varchar2);
                objCmdParameter[70].Value = objDataRow["approval_status"].ToString();

                objCmdParameter[71] = new OracleParameter("p_bete_id", OracleDbType.Varchar2);
                objCmdParameter[71].Value = objDataRow["bete_id"].ToString();

                objCmdParameter[72] = new OracleParameter("p_bedep_id", OracleDbType.Varchar2);
                objCmdParameter[72].Value = objDataRow["bedep_id"].ToString();

                objCmdParameter[73] = new OracleParameter("p_terms", OracleDbType.Varchar2);
                objCmdParameter[73].Value = objDataRow["terms"].ToString();

                objCmdParameter[74] = new OracleParameter("p_attention_to", OracleDbType.Varchar2);
                objCmdParameter[74].Value = objDataRow["attention_to"].ToString();

                objCmdParameter[75] = new OracleParameter("p_commodity", OracleDbType.Varchar2);
                objCmdParameter[75].Value = objDataRow["commodity"].ToString();

                //Reference Field Mapping
                objCommonFunction.ReferenceFieldInfo(76, objDataRow, stringInfo, objCmdParameter, out stringStatus, out stringOutputResult);
                // ReferenceFieldInfo writes into the same array starting at index 76. This method
                // assigns nothing between 76 and 90, so that range belongs to the helper. A failed
                // status there stops the build before any later slot is filled.
                if (stringStatus != "SUCCESS") return null;

                objCmdParameter[91] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                // Explicit slots resume at 91, directly after the range left to
                // ReferenceFieldInfo.
                objCmdParameter[91].Value = objDataRow["delmark"].ToString();

                objCmdParameter[92] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                // This constant and g_data_source below are fixed for every call and ignore any
                // matching column in the row.
                objCmdParameter[92].Value = "UNSEND";

                objCmdParameter[93] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objCmdParameter[93].Value = "APPLICATION";

                //Audit Trial Information
                objCommonFunction.AuditTrialInfo(94, objDataRow, stringInfo, objCmdParameter, out stringStatus, out stringOutputResult);
                // AuditTrialInfo fills the array from index 94. This method leaves 94 to 99 to
                // that helper and resumes its own slots at 100.
                if (stringStatus != "SUCCESS") return null;

                objCmdParameter[100] = new OracleParameter("p_type", OracleDbType.Varchar2);
                objCmdParameter[100].Value = objDataRow["type"].ToString();

                objCmdParameter[101] = new OracleParameter("p_dep_id", OracleDbType.Varchar2);
                objCmdParameter[101].Value = objDataRow["dep_id"].ToString();

                objCmdParameter[102] = new OracleParameter("p_bepdtt_id", OracleDbType.Varchar2);
                objCmdParameter[102].Value = objDataRow["bepdtt_id"].ToString();

                objCmdParameter[103] = new OracleParameter("p_qty", OracleDbType.Double);
                // The test is written the other way round from the amounts above, but the effect
                // is the same: blank sends 0, otherwise the value is parsed as a double.
                if (objDataRow["qty"].ToString().Length == 0)
                    objCmdParameter[103].Value = 0;
                else
                    objCmdParameter[103].Value = Convert.ToDouble(objDataRow["qty"].ToString());

                objCmdParameter[104] = new OracleParameter("p_base_uom_id", OracleDbType.Varchar2);
                objCmdParameter[104].Value = objDataRow["base_uom_id"].ToString();

                objCmdParameter[105] = new OracleParameter("p_deal_status", OracleDbType.Varchar2);
                objCmdParameter[105].Value = objDataRow["deal_status"].ToString();

                objCmdParameter[106] = new OracleParameter("p_bepdtt_id_1", OracleDbType.Varchar2);
                objCmdParameter[106].Value = objDataRow["bepdtt_id_1"].ToString();

                objCmdParameter[107] = new OracleParameter("p_bepdtt_id_2", OracleDbType.Varchar2);
                objCmdParameter[107].Value = objDataRow["bepdtt_id_2"].ToString();

                objCmdParameter[108] = new OracleParameter("p_wh_agg_no", OracleDbType.Varchar2);
                objCmdParameter[108].Value = objDataRow["wh_agg_no"].ToString();

                objCmdParameter[109] = new OracleParameter("p_bank_id", OracleDbType.Varchar2);
                objCmdParameter[109].Value = objDataRow["bank_id"].ToString();

                objCmdParameter[110] = new OracleParameter("p_besup_id_1", OracleDbType.Varchar2);
                objCmdParameter[110].Value = objDataRow["besup_id_1"].ToString();

                objCmdParameter[111] = new OracleParameter("p_besup_id_2", OracleDbType.Varchar2);
                objCmdParameter[111].Value = objDataRow["besup_id_2"].ToString();

                objCmdParameter[112] = new OracleParameter("p_besup_id_3", OracleDbType.Varchar2);
                objCmdParameter[112].Value = objDataRow["besup_id_3"].ToString();

                objCmdParameter[113] = new OracleParameter("p_to_order", OracleDbType.Varchar2);
                objCmdParameter[113].Value = objDataRow["to_order"].ToString();

                objCmdParameter[114] = new OracleParameter("p_acct_id", OracleDbType.Varchar2);
                objCmdParameter[114].Value = objDataRow["acct_id"].ToString();

                objCmdParameter[115] = new OracleParameter("p_insurance", OracleDbType.Varchar2);
                objCmdParameter[115].Value = objDataRow["insurance"].ToString();

                objCmdParameter[116] = new OracleParameter("p_storage_description", OracleDbType.Varchar2);
                objCmdParameter[116].Value = objDataRow["storage_description"].ToString();

                objCmdParameter[117] = new OracleParameter("p_mode", OracleDbType.Varchar2);
                objCmdParameter[117].Value = objDataRow["mode"].ToString();

                objCmdParameter[118] = new OracleParameter("p_qtn_no", OracleDbType.Varchar2);
                // The quotation number is generated only for insert rows, and the sequence key
                // depends on the row's type: "CEES" uses "DL", "STANDARD" uses "NDL", "TEMPLATE
                // STD" uses "TPL" and "TEMPLATE CEES" uses "TPLCEES". Every other type falls
                // through to "QTNO". Non-insert rows keep the qtn_no already in the row.
                if (objDataRow["dml_indicator"].ToString() == "I") 
                {
                    // Type comparisons are exact and case-sensitive. For example, "Standard" or
                    // "CEES " with a trailing space does not match here and ends up in the final
                    // "QTNO" branch.
                    if (objDataRow["type"].ToString() == "CEES")
                    {
                        // Like the qtn_id call, the dated sequence calls receive trans_date as raw
                        // text from the row, not the converted value in slot 9.
                        objCmdParameter[118].Value = objCommonFunction.GenerateSequences("DL", "DL", "Y", stringInfo,
                            objDataRow["trans_date"].ToString(), objODBManager, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return null;
                    }
                    else if (objDataRow["type"].ToString() == "STANDARD")
                    {
                        objCmdParameter[118].Value = objCommonFunction.GenerateSequences("NDL", "NDL", "Y", stringInfo,
                            objDataRow["trans_date"].ToString(), objODBManager, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return null;
                    }
                    else if (objDataRow["type"].ToString() == "TEMPLATE STD")
                    {
                        objCmdParameter[118].Value = objCommonFunction.GenerateSequences("TPL", "TPL", "Y", stringInfo,
                            objDataRow["trans_date"].ToString(), objODBManager, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return null;
                    }
                    else if (objDataRow["type"].ToString() == "TEMPLATE CEES")
                    {
                        objCmdParameter[118].Value = objCommonFunction.GenerateSequences("TPLCEES", "TPLCEES", "Y", stringInfo,
                            objDataRow["trans_date"].ToString(), objODBManager, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return null;
                    }
                    else
                    {
                        // The fallback calls the GenerateSequences overload that takes no
                        // trans_date. Unlike the four named types, its number is requested without
                        // the row's date.
                        objCmdParameter[118].Value = objCommonFunction.GenerateSequences("QTNO", "QTNO", "Y", stringInfo, objODBManager, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return null;
                    }
                }
                else
                    objCmdParameter[118].Value = objDataRow["qtn_no"].ToString();

                objCmdParameter[119] = new OracleParameter("p_revision_no", OracleDbType.Varchar2);
                objCmdParameter[119].Value = objDataRow["revision_no"].ToString();

                objCmdParameter[120] = new OracleParameter("p_category", OracleDbType.Varchar2);
                objCmdParameter[120].Value = objDataRow["category"].ToString();

                objCmdParameter[121] = new OracleParameter("p_contact_person", OracleDbType.Varchar2);
                objCmdParameter[121].Value = objDataRow["contact_person"].ToString();

                objCmdParameter[122] = new OracleParameter("p_active", OracleDbType.Varchar2);
                objCmdParameter[122].Value = objDataRow["active"].ToString();

                objCmdParameter[123] = new OracleParameter("p_expected_storage_days", OracleDbType.Double);
                // expected_storage_days uses the same blank-to-0 parse as qty, so non-numeric text
                // throws into the catch.
                if (objDataRow["expected_storage_days"].ToString().Length == 0)
                    objCmdParameter[123].Value = 0;
                else
                    objCmdParameter[123].Value = Convert.ToDouble(objDataRow["expected_storage_days"].ToString());

                objCmdParameter[124] = new OracleParameter("p_qtng_id", OracleDbType.Varchar2);
                objCmdParameter[124].Value = objDataRow["qtng_id"].ToString();

                objCmdParameter[125] = new OracleParameter("p_apply_bepdtt_id", OracleDbType.Varchar2);
                objCmdParameter[125].Value = objDataRow["apply_bepdtt_id"].ToString();

                //System Parameter
                objCmdParameter[126] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                // The values in this system block are constants: the module name "SALES",
                // p_update_id "Y" and p_commit "N" are sent the same way on every call, whatever
                // the row holds.
                objCmdParameter[126].Value = "SALES";

                objCmdParameter[127] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objCmdParameter[127].Value = "Y";

                objCmdParameter[128] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                // The row's rowid column is sent as plain text. For insert rows it is whatever the
                // row holds, including an empty string.
                objCmdParameter[128].Value = objDataRow["rowid"].ToString();

                objCmdParameter[129] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objCmdParameter[129].Value = "N";

                // The three error parameters are InputOutput. Their starting values come from
                // class-level fields, and the routine can return text in them. Sizes 100, 4000 and
                // 4000 set how much returned text each one can carry.
                objCmdParameter[130] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objCmdParameter[130].Direction = ParameterDirection.InputOutput;
                objCmdParameter[130].Value = stringErrorCode;

                objCmdParameter[131] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objCmdParameter[131].Direction = ParameterDirection.InputOutput;
                objCmdParameter[131].Value = stringErrorMsg;

                objCmdParameter[132] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objCmdParameter[132].Direction = ParameterDirection.InputOutput;
                objCmdParameter[132].Value = stringErrorDetails;

                objCmdParameter[133] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                // Size 1 fits the single-letter indicator tested above, such as "I".
                objCmdParameter[133].Value = objDataRow["dml_indicator"].ToString();

                objCmdParameter[134] = new OracleParameter("p_id", OracleDbType.Varchar2, 50);
                // p_id is output-only, size 50, for the key returned by the routine. The value
                // assigned here is not sent as input.
                objCmdParameter[134].Direction = ParameterDirection.Output;
                objCmdParameter[134].Value = stringPrimaryID;

                //Procedure Error Code
                objCmdParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                // Slot 0 is created last, but its array index, not the order of assignment, puts
                // the return-value parameter first in the returned array.
                objCmdParameter[0].Direction = ParameterDirection.ReturnValue;

                // The success status is set only after all 135 slots have been handled, and after
                // ReferenceFieldInfo and AuditTrialInfo have reported success. This overwrites the
                // "SUCCESS" left in the out parameters by earlier helper calls.
                stringStatus = "SUCCESS";
                stringOutputResult = null;

                // The caller gets the filled array plus stringCommandText. Binding and executing
                // the command are left to the caller.
                return objCmdParameter;
            }
            catch (Exception objException)
            {
                // Any exception thrown while building lands here. Examples are a missing column, a
                // bad number, or a stringInfo that is too short. The exception is handed to
                // objCommonFunction.Exception, which sets both out parameters, and the method
                // returns null like every other failure path.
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
