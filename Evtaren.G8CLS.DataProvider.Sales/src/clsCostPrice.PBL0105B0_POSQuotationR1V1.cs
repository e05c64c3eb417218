/*
 * Builds the full positional parameter array for the stored procedure "PBL0105B0.pos_quotations"
 * from one quotation DataRow and returns it, without executing anything itself. Slot 0 holds the
 * return value and slots 1 to 138 hold the procedure arguments in a fixed order, mixing row
 * columns, values from stringInfo, fixed constants and keys generated through objCommonFunction.
 * Two helpers, ReferenceFieldInfo and AuditTrialInfo, fill blocks of slots in the same array.
 * Every helper reports through stringStatus, and the first status other than "SUCCESS" stops the
 * build with a null result while passing that helper's status and output on to the caller.
 */
using System;
using System.Data;
using System.Data.Odbc;
using Evtaren.G8.DbManager;
using Oracle.DataAccess.Client;

namespace Evtaren.G8CLS.DataProvider.Sales
{
    /// <summary>
    /// Class clsCostPrice.
    /// </summary>
    public partial class clsCostPrice
    {
        /// <summary>
        /// Add PBL0105B0 PosQuotation R1V1 <br />
        /// Creation Date : 28-June-2017                     <br />
        /// </summary>
        /// <param name="objDataRow">The object data row.</param>
        /// <param name="stringInfo">The string info.</param>
        /// <param name="stringCommandText">The string command text.</param>
        /// <param name="stringStatus">The string status.</param>
        /// <param name="stringOutputResult">The string output result.</param>
        /// <returns>OracleParameter[].</returns>
        public OracleParameter[] PBL0105B0_POSQuotationR1V1(System.Data.DataRow objDataRow,
            string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Set before the try block, so the caller receives the procedure name even when the
            // build fails and null is returned.
            stringCommandText = "PBL0105B0.pos_quotations";
            // Any exception thrown while building, for example from a failed numeric conversion or
            // a column missing from the row, is passed to objCommonFunction.Exception. That call
            // fills stringStatus and stringOutputResult, and the method then returns null.
            try
            {
                // The array has 139 slots. Index 0 is kept for the return value and indexes 1 to
                // 138 follow the procedure's argument order. Shifting any index, or changing the
                // size without changing the procedure, misaligns every later argument.
                OracleParameter[] objOraParam = new OracleParameter[138 + 1];
                // Only element 1 of stringInfo is read directly here. The whole array is also
                // passed to every helper call below, so its layout must match what those helpers
                // expect.
                objOraParam[1] = new OracleParameter("p_qtn_be_id", OracleDbType.Varchar2); objOraParam[1].Value = stringInfo[1];
                objOraParam[2] = new OracleParameter("p_qtn_id", OracleDbType.Varchar2);
                // A dml_indicator of exactly "I" means a new record, so new identifiers are
                // generated. Any other value, including an empty one, reuses the identifiers
                // already in the row.
                if (objDataRow["dml_indicator"].ToString() == "I")
                {
                    // The new qtn_id comes from GenerateSequences through objODBManager. If the
                    // call reports anything other than "SUCCESS", the method returns null and
                    // keeps that status and output for the caller.
                    objOraParam[2].Value = objCommonFunction.GenerateSequences("QTN", "QTN", "Y", stringInfo, objODBManager, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") { return null; }
                }

                else { objOraParam[2].Value = objDataRow["qtn_id"].ToString(); }
                // Plain text columns are copied with ToString(). A DBNull column becomes an empty
                // string rather than a database null, which differs from how the date columns are
                // handled.
                objOraParam[3] = new OracleParameter("p_becus_id", OracleDbType.Varchar2); objOraParam[3].Value = objDataRow["becus_id"].ToString();
                objOraParam[4] = new OracleParameter("p_besp_id", OracleDbType.Varchar2); objOraParam[4].Value = objDataRow["besp_id"].ToString();
                objOraParam[5] = new OracleParameter("p_beo_id", OracleDbType.Varchar2); objOraParam[5].Value = objDataRow["beo_id"].ToString();
                objOraParam[6] = new OracleParameter("p_bepytt_id", OracleDbType.Varchar2); objOraParam[6].Value = objDataRow["bepytt_id"].ToString();
                objOraParam[7] = new OracleParameter("p_besup_id", OracleDbType.Varchar2); objOraParam[7].Value = objDataRow["besup_id"].ToString();
                objOraParam[8] = new OracleParameter("p_trans_type", OracleDbType.Varchar2); objOraParam[8].Value = objDataRow["trans_type"].ToString();
                // Date parameters follow one pattern: an empty string, which also covers DBNull
                // because its ToString() is empty, binds null. Any other text is converted by
                // ConvertToOracleDate.
                objOraParam[9] = new OracleParameter("p_trans_date", OracleDbType.Date);
                if (objDataRow["trans_date"].ToString() == "") { objOraParam[9].Value = null; }
                else
                {
                    // The conversion uses stringInfo as context and overwrites stringStatus and
                    // stringOutputResult. A value it cannot convert ends the build with null.
                    objOraParam[9].Value = objCommonFunction.ConvertToOracleDate(objDataRow["trans_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") { return null; }
                }
                // valid_till goes through the same empty-means-null and convert-otherwise rule as
                // trans_date, with its own early return on a failed conversion.
                objOraParam[10] = new OracleParameter("p_valid_till", OracleDbType.Date);
                if (objDataRow["valid_till"].ToString() == "") { objOraParam[10].Value = null; }
                else
                {
                    objOraParam[10].Value = objCommonFunction.ConvertToOracleDate(objDataRow["valid_till"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") { return null; }
                }
                objOraParam[11] = new OracleParameter("p_beserpo_id", OracleDbType.Varchar2); objOraParam[11].Value = objDataRow["beserpo_id"].ToString();
                objOraParam[12] = new OracleParameter("p_besal_id", OracleDbType.Varchar2); objOraParam[12].Value = objDataRow["besal_id"].ToString();
                objOraParam[13] = new OracleParameter("p_beserpo_id_1", OracleDbType.Varchar2); objOraParam[13].Value = objDataRow["beserpo_id_1"].ToString();
                objOraParam[14] = new OracleParameter("p_betrnt_betrn_id", OracleDbType.Varchar2); objOraParam[14].Value = objDataRow["betrnt_betrn_id"].ToString();
                objOraParam[15] = new OracleParameter("p_becur_id", OracleDbType.Varchar2); objOraParam[15].Value = objDataRow["becur_id"].ToString();
                objOraParam[16] = new OracleParameter("p_bedism_id", OracleDbType.Varchar2); objOraParam[16].Value = objDataRow["bedism_id"].ToString();
                objOraParam[17] = new OracleParameter("p_beprim_id", OracleDbType.Varchar2); objOraParam[17].Value = objDataRow["beprim_id"].ToString();
                objOraParam[18] = new OracleParameter("p_betrnt_id", OracleDbType.Varchar2); objOraParam[18].Value = objDataRow["betrnt_id"].ToString();
                objOraParam[19] = new OracleParameter("p_instruction", OracleDbType.Varchar2); objOraParam[19].Value = objDataRow["instruction"].ToString();
                objOraParam[20] = new OracleParameter("p_facsimile", OracleDbType.Varchar2); objOraParam[20].Value = objDataRow["facsimile"].ToString();
                objOraParam[21] = new OracleParameter("p_subject", OracleDbType.Varchar2); objOraParam[21].Value = objDataRow["subject"].ToString();
                objOraParam[22] = new OracleParameter("p_condition", OracleDbType.Varchar2); objOraParam[22].Value = objDataRow["condition"].ToString();
                objOraParam[23] = new OracleParameter("p_remarks", OracleDbType.Varchar2); objOraParam[23].Value = objDataRow["remarks"].ToString();
                // print_date follows the same date rule. A blank print date binds as a database
                // null rather than failing.
                objOraParam[24] = new OracleParameter("p_print_date", OracleDbType.Date);
                if (objDataRow["print_date"].ToString() == "") { objOraParam[24].Value = null; }
                else
                {
                    objOraParam[24].Value = objCommonFunction.ConvertToOracleDate(objDataRow["print_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") { return null; }
                }
                objOraParam[25] = new OracleParameter("p_printed_by", OracleDbType.Varchar2); objOraParam[25].Value = objDataRow["printed_by"].ToString();
                objOraParam[26] = new OracleParameter("p_trans_msg", OracleDbType.Varchar2); objOraParam[26].Value = objDataRow["trans_msg"].ToString();
                objOraParam[27] = new OracleParameter("p_gross_amt", OracleDbType.Double); objOraParam[27].Value = Convert.ToDouble(objDataRow["gross_amt"].ToString());
                objOraParam[28] = new OracleParameter("p_local_amt", OracleDbType.Double); objOraParam[28].Value = Convert.ToDouble(objDataRow["local_amt"].ToString());
                objOraParam[29] = new OracleParameter("p_net_amt", OracleDbType.Double); objOraParam[29].Value = Convert.ToDouble(objDataRow["net_amt"].ToString());
                objOraParam[30] = new OracleParameter("p_disc_amt", OracleDbType.Double); objOraParam[30].Value = Convert.ToDouble(objDataRow["disc_amt"].ToString());
                // qtn_id_1 and qtn_be_id_1 are separate row columns. They are copied as they are
                // and are never generated, even on insert.
                objOraParam[31] = new OracleParameter("p_qtn_id_1", OracleDbType.Varchar2); objOraParam[31].Value = objDataRow["qtn_id_1"].ToString();
                objOraParam[32] = new OracleParameter("p_qtn_be_id_1", OracleDbType.Varchar2); objOraParam[32].Value = objDataRow["qtn_be_id_1"].ToString();
                // ext_sys_ref_date uses the same rule as the other dates: an empty value binds
                // null and anything else must pass ConvertToOracleDate.
                objOraParam[33] = new OracleParameter("p_ext_sys_ref_date", OracleDbType.Date);
                if (objDataRow["ext_sys_ref_date"].ToString() == "") { objOraParam[33].Value = null; }
                else
                {
                    objOraParam[33].Value = objCommonFunction.ConvertToOracleDate(objDataRow["ext_sys_ref_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") { return null; }
                }
                objOraParam[34] = new OracleParameter("p_ext_sys_ref_be_id", OracleDbType.Varchar2); objOraParam[34].Value = objDataRow["ext_sys_ref_be_id"].ToString();
                objOraParam[35] = new OracleParameter("p_ext_sys_ref_no", OracleDbType.Varchar2); objOraParam[35].Value = objDataRow["ext_sys_ref_no"].ToString();
                // exrate and the discount and percentage fields below are parsed like the monetary
                // amounts, so each must be present and numeric in the row.
                objOraParam[36] = new OracleParameter("p_exrate", OracleDbType.Double); objOraParam[36].Value = Convert.ToDouble(objDataRow["exrate"].ToString());
                objOraParam[37] = new OracleParameter("p_bectyl_id", OracleDbType.Varchar2); objOraParam[37].Value = objDataRow["bectyl_id"].ToString();
                objOraParam[38] = new OracleParameter("p_bectyl_becty_id", OracleDbType.Varchar2); objOraParam[38].Value = objDataRow["bectyl_becty_id"].ToString();
                objOraParam[39] = new OracleParameter("p_becomm_id", OracleDbType.Varchar2); objOraParam[39].Value = objDataRow["becomm_id"].ToString();
                objOraParam[40] = new OracleParameter("p_delivery_address", OracleDbType.Varchar2); objOraParam[40].Value = objDataRow["delivery_address"].ToString();
                objOraParam[41] = new OracleParameter("p_process_status", OracleDbType.Varchar2); objOraParam[41].Value = objDataRow["process_status"].ToString();
                objOraParam[42] = new OracleParameter("p_other_disc_amt", OracleDbType.Double); objOraParam[42].Value = Convert.ToDouble(objDataRow["other_disc_amt"].ToString());
                objOraParam[43] = new OracleParameter("p_disc_pct", OracleDbType.Double); objOraParam[43].Value = Convert.ToDouble(objDataRow["disc_pct"].ToString());
                objOraParam[44] = new OracleParameter("p_copied_from_qtn", OracleDbType.Varchar2); objOraParam[44].Value = objDataRow["copied_from_qtn"].ToString();
                objOraParam[45] = new OracleParameter("p_becda_id", OracleDbType.Varchar2); objOraParam[45].Value = objDataRow["becda_id"].ToString();
                objOraParam[46] = new OracleParameter("p_delivery_zip_code", OracleDbType.Varchar2); objOraParam[46].Value = objDataRow["delivery_zip_code"].ToString();
                objOraParam[47] = new OracleParameter("p_delivery_city", OracleDbType.Varchar2); objOraParam[47].Value = objDataRow["delivery_city"].ToString();
                objOraParam[48] = new OracleParameter("p_delivery_name", OracleDbType.Varchar2); objOraParam[48].Value = objDataRow["delivery_name"].ToString();
                objOraParam[49] = new OracleParameter("p_delivery_telephone", OracleDbType.Varchar2); objOraParam[49].Value = objDataRow["delivery_telephone"].ToString();
                objOraParam[50] = new OracleParameter("p_becba_id", OracleDbType.Varchar2); objOraParam[50].Value = objDataRow["becba_id"].ToString();
                objOraParam[51] = new OracleParameter("p_billing_zip_code", OracleDbType.Varchar2); objOraParam[51].Value = objDataRow["billing_zip_code"].ToString();
                objOraParam[52] = new OracleParameter("p_billing_city", OracleDbType.Varchar2); objOraParam[52].Value = objDataRow["billing_city"].ToString();
                objOraParam[53] = new OracleParameter("p_billing_name", OracleDbType.Varchar2); objOraParam[53].Value = objDataRow["billing_name"].ToString();
                objOraParam[54] = new OracleParameter("p_billing_telephone", OracleDbType.Varchar2); objOraParam[54].Value = objDataRow["billing_telephone"].ToString();
                objOraParam[55] = new OracleParameter("p_billing_address", OracleDbType.Varchar2); objOraParam[55].Value = objDataRow["billing_address"].ToString();
                objOraParam[56] = new OracleParameter("p_taxable_amt", OracleDbType.Double); objOraParam[56].Value = Convert.ToDouble(objDataRow["taxable_amt"].ToString());
                objOraParam[57] = new OracleParameter("p_tax_amt", OracleDbType.Double); objOraParam[57].Value = Convert.ToDouble(objDataRow["tax_amt"].ToString());
                objOraParam[58] = new OracleParameter("p_total_amt", OracleDbType.Double); objOraParam[58].Value = Convert.ToDouble(objDataRow["total_amt"].ToString());
                objOraParam[59] = new OracleParameter("p_becty_id", OracleDbType.Varchar2); objOraParam[59].Value = objDataRow["becty_id"].ToString();
                objOraParam[60] = new OracleParameter("p_becty_id_1", OracleDbType.Varchar2); objOraParam[60].Value = objDataRow["becty_id_1"].ToString();
                objOraParam[61] = new OracleParameter("p_trans_status", OracleDbType.Varchar2); objOraParam[61].Value = objDataRow["trans_status"].ToString();
                objOraParam[62] = new OracleParameter("p_posted", OracleDbType.Varchar2); objOraParam[62].Value = objDataRow["posted"].ToString();
                objOraParam[63] = new OracleParameter("p_tax_allowed", OracleDbType.Varchar2); objOraParam[63].Value = objDataRow["tax_allowed"].ToString();
                objOraParam[64] = new OracleParameter("p_tax_inclusive", OracleDbType.Varchar2); objOraParam[64].Value = objDataRow["tax_inclusive"].ToString();
                objOraParam[65] = new OracleParameter("p_serp_id", OracleDbType.Varchar2); objOraParam[65].Value = objDataRow["serp_id"].ToString();
                objOraParam[66] = new OracleParameter("p_foc_amt", OracleDbType.Double); objOraParam[66].Value = Convert.ToDouble(objDataRow["foc_amt"].ToString());
                objOraParam[67] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2); objOraParam[67].Value = objDataRow["bedc_id"].ToString();
                objOraParam[68] = new OracleParameter("p_betrnt_id_1", OracleDbType.Varchar2); objOraParam[68].Value = objDataRow["betrnt_id_1"].ToString();
                objOraParam[69] = new OracleParameter("p_betrnt_betrn_id_1", OracleDbType.Varchar2); objOraParam[69].Value = objDataRow["betrnt_betrn_id_1"].ToString();
                objOraParam[70] = new OracleParameter("p_approval_status", OracleDbType.Varchar2); objOraParam[70].Value = objDataRow["approval_status"].ToString();
                objOraParam[71] = new OracleParameter("p_bete_id", OracleDbType.Varchar2); objOraParam[71].Value = objDataRow["bete_id"].ToString();
                objOraParam[72] = new OracleParameter("p_bedep_id", OracleDbType.Varchar2); objOraParam[72].Value = objDataRow["bedep_id"].ToString();
                objOraParam[73] = new OracleParameter("p_terms", OracleDbType.Varchar2); objOraParam[73].Value = objDataRow["terms"].ToString();
                objOraParam[74] = new OracleParameter("p_attention_to", OracleDbType.Varchar2); objOraParam[74].Value = objDataRow["attention_to"].ToString();
                objOraParam[75] = new OracleParameter("p_commodity", OracleDbType.Varchar2); objOraParam[75].Value = objDataRow["commodity"].ToString();
                // The helper receives the start index 76 and the same array to fill. Slots 76 to
                // 90 are left for it, because the next slot set here is 91. If it writes fewer
                // slots, the gaps stay null in the returned array.
                objCommonFunction.ReferenceFieldInfo(76, objDataRow, stringInfo, objOraParam, out stringStatus, out stringOutputResult);
                // A failed reference-field step aborts the build. Its status and output reach the
                // caller unchanged.
                if (stringStatus != "SUCCESS") { return null; }
                // delmark is taken from the row, while the next three arguments are fixed literals
                // that ignore the row's contents.
                objOraParam[91] = new OracleParameter("p_delmark", OracleDbType.Varchar2); objOraParam[91].Value = objDataRow["delmark"].ToString();
                // p_gw_status is always sent as "UNSEND", whether the row is an insert or an
                // update.
                objOraParam[92] = new OracleParameter("p_gw_status", OracleDbType.Varchar2); objOraParam[92].Value = "UNSEND";
                objOraParam[93] = new OracleParameter("g_data_source", OracleDbType.Varchar2); objOraParam[93].Value = "APPLICATION";
                // The audit helper starts at index 94. Slots 94 to 99 are left for it, since
                // explicit assignments resume at 100. Its failure ends the build the same way as
                // the reference-field step.
                objCommonFunction.AuditTrialInfo(94, objDataRow, stringInfo, objOraParam, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return null; }
                // The type column read here also selects which numbering arguments are used for
                // p_qtn_no further down.
                objOraParam[100] = new OracleParameter("p_type", OracleDbType.Varchar2); objOraParam[100].Value = objDataRow["type"].ToString();
                objOraParam[101] = new OracleParameter("p_dep_id", OracleDbType.Varchar2); objOraParam[101].Value = objDataRow["dep_id"].ToString();
                objOraParam[102] = new OracleParameter("p_bepdtt_id", OracleDbType.Varchar2); objOraParam[102].Value = objDataRow["bepdtt_id"].ToString();
                // qty is the first numeric field that gets a default. A blank value binds 0, and
                // any other value is parsed, so "12.5" binds 12.5 while "abc" still throws and
                // ends in the catch block.
                objOraParam[103] = new OracleParameter("p_qty", OracleDbType.Double);
                if (objDataRow["qty"].ToString().Length == 0) objOraParam[103].Value = 0;
                else objOraParam[103].Value = Convert.ToDouble(objDataRow["qty"].ToString());
                objOraParam[104] = new OracleParameter("p_base_uom_id", OracleDbType.Varchar2); objOraParam[104].Value = objDataRow["base_uom_id"].ToString();
                objOraParam[105] = new OracleParameter("p_deal_status", OracleDbType.Varchar2); objOraParam[105].Value = objDataRow["deal_status"].ToString();
                objOraParam[106] = new OracleParameter("p_bepdtt_id_1", OracleDbType.Varchar2); objOraParam[106].Value = objDataRow["bepdtt_id_1"].ToString();
                objOraParam[107] = new OracleParameter("p_bepdtt_id_2", OracleDbType.Varchar2); objOraParam[107].Value = objDataRow["bepdtt_id_2"].ToString();
                objOraParam[108] = new OracleParameter("p_wh_agg_no", OracleDbType.Varchar2); objOraParam[108].Value = objDataRow["wh_agg_no"].ToString();
                objOraParam[109] = new OracleParameter("p_bank_id", OracleDbType.Varchar2); objOraParam[109].Value = objDataRow["bank_id"].ToString();
                objOraParam[110] = new OracleParameter("p_besup_id_1", OracleDbType.Varchar2); objOraParam[110].Value = objDataRow["besup_id_1"].ToString();
                objOraParam[111] = new OracleParameter("p_besup_id_2", OracleDbType.Varchar2); objOraParam[111].Value = objDataRow["besup_id_2"].ToString();
                objOraParam[112] = new OracleParameter("p_besup_id_3", OracleDbType.Varchar2); objOraParam[112].Value = objDataRow["besup_id_3"].ToString();
                objOraParam[113] = new OracleParameter("p_to_order", OracleDbType.Varchar2); objOraParam[113].Value = objDataRow["to_order"].ToString();
                objOraParam[114] = new OracleParameter("p_acct_id", OracleDbType.Varchar2); objOraParam[114].Value = objDataRow["acct_id"].ToString();
                objOraParam[115] = new OracleParameter("p_insurance", OracleDbType.Varchar2); objOraParam[115].Value = objDataRow["insurance"].ToString();
                objOraParam[116] = new OracleParameter("p_storage_description", OracleDbType.Varchar2); objOraParam[116].Value = objDataRow["storage_description"].ToString();
                objOraParam[117] = new OracleParameter("p_mode", OracleDbType.Varchar2); objOraParam[117].Value = objDataRow["mode"].ToString();
                objOraParam[118] = new OracleParameter("p_qtn_no", OracleDbType.Varchar2);
                // The insert test is repeated so the quotation number is generated only for new
                // records. Updates keep the qtn_no column from the row.
                if (objDataRow["dml_indicator"].ToString() == "I")
                {
                    // type is matched against four exact, case-sensitive strings. Each picks a
                    // different first and second argument for GenerateSequences, and all four also
                    // pass the raw trans_date text.
                    if (objDataRow["type"].ToString() == "CEES")
                    {
                        // The trans_date passed here is the unconverted row string, not the Oracle
                        // date bound in slot 9. An empty trans_date is therefore passed on as an
                        // empty string.
                        objOraParam[118].Value = objCommonFunction.GenerateSequences("DL", "DL", "Y", stringInfo, objDataRow["trans_date"].ToString(), objODBManager, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") { return null; }
                    }
                    else if (objDataRow["type"].ToString() == "STANDARD")
                    {
                        // A type of "STANDARD" uses the "NDL" pair of arguments and is otherwise
                        // identical to the branch above.
                        objOraParam[118].Value = objCommonFunction.GenerateSequences("NDL", "NDL", "Y", stringInfo, objDataRow["trans_date"].ToString(), objODBManager, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") { return null; }
                    }
                    else if (objDataRow["type"].ToString() == "TEMPLATE STD")
                    {
                        // A type of "TEMPLATE STD" uses the "TPL" pair of arguments, again with
                        // the raw trans_date text.
                        objOraParam[118].Value = objCommonFunction.GenerateSequences("TPL", "TPL", "Y", stringInfo, objDataRow["trans_date"].ToString(), objODBManager, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") { return null; }
                    }
                    else if (objDataRow["type"].ToString() == "TEMPLATE CEES")
                    {
                        // A type of "TEMPLATE CEES" uses the "TPLCEES" pair of arguments, with the
                        // same status check after the call.
                        objOraParam[118].Value = objCommonFunction.GenerateSequences("TPLCEES", "TPLCEES", "Y", stringInfo, objDataRow["trans_date"].ToString(), objODBManager, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") { return null; }
                    }
                    else
                    {
                        // Any other type, including an empty one or a case variant such as
                        // "standard", falls through to the "QTNO" call. That call uses the
                        // overload without trans_date, the same shape as the qtn_id call above.
                        objOraParam[118].Value = objCommonFunction.GenerateSequences("QTNO", "QTNO", "Y", stringInfo, objODBManager, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") { return null; }
                    }
                }
                else { objOraParam[118].Value = objDataRow["qtn_no"].ToString(); }
                objOraParam[119] = new OracleParameter("p_revision_no", OracleDbType.Varchar2); objOraParam[119].Value = objDataRow["revision_no"].ToString();
                objOraParam[120] = new OracleParameter("p_category", OracleDbType.Varchar2); objOraParam[120].Value = objDataRow["category"].ToString();
                objOraParam[121] = new OracleParameter("p_contact_person", OracleDbType.Varchar2); objOraParam[121].Value = objDataRow["contact_person"].ToString();
                objOraParam[122] = new OracleParameter("p_active", OracleDbType.Varchar2); objOraParam[122].Value = objDataRow["active"].ToString();
                // expected_storage_days uses the same blank-to-0 default as qty before parsing.
                objOraParam[123] = new OracleParameter("p_expected_storage_days", OracleDbType.Double);
                if (objDataRow["expected_storage_days"].ToString().Length == 0) objOraParam[123].Value = 0;
                else objOraParam[123].Value = Convert.ToDouble(objDataRow["expected_storage_days"].ToString());
                objOraParam[124] = new OracleParameter("p_qtng_id", OracleDbType.Varchar2); objOraParam[124].Value = objDataRow["qtng_id"].ToString();
                objOraParam[125] = new OracleParameter("p_apply_bepdtt_id", OracleDbType.Varchar2); objOraParam[125].Value = objDataRow["apply_bepdtt_id"].ToString();
                objOraParam[126] = new OracleParameter("p_approved_by", OracleDbType.Varchar2); objOraParam[126].Value = objDataRow["approved_by"].ToString();
                objOraParam[127] = new OracleParameter("p_reason_for_approval", OracleDbType.Varchar2); objOraParam[127].Value = objDataRow["reason_for_approval"].ToString();
                objOraParam[128] = new OracleParameter("p_approval_remarks", OracleDbType.Varchar2); objOraParam[128].Value = objDataRow["approval_remarks"].ToString();
                objOraParam[129] = new OracleParameter("p_completed_by", OracleDbType.Varchar2); objOraParam[129].Value = objDataRow["completed_by"].ToString();
                // g_module_name, p_update_id and p_commit are fixed literals ("SALES", "Y", "N"),
                // so the values sent never vary with the row.
                objOraParam[130] = new OracleParameter("g_module_name", OracleDbType.Varchar2); objOraParam[130].Value = "SALES";
                objOraParam[131] = new OracleParameter("p_update_id", OracleDbType.Varchar2); objOraParam[131].Value = "Y";
                // rowid is copied as text from the row. On an insert it is usually empty, so an
                // empty string is bound rather than a database null.
                objOraParam[132] = new OracleParameter("p_rowid", OracleDbType.Varchar2); objOraParam[132].Value = objDataRow["rowid"].ToString();
                objOraParam[133] = new OracleParameter("p_commit", OracleDbType.Varchar2); objOraParam[133].Value = "N";
                // The three error parameters are InputOutput with fixed sizes of 100, 4000 and
                // 4000. Their initial values come from the class fields stringErrorCode,
                // stringErrorMsg and stringErrorDetails, and any value the procedure writes back
                // is read from these same slots after execution.
                objOraParam[134] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100); objOraParam[134].Direction = ParameterDirection.InputOutput; objOraParam[134].Value = stringErrorCode;
                objOraParam[135] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000); objOraParam[135].Direction = ParameterDirection.InputOutput; objOraParam[135].Value = stringErrorMsg;
                objOraParam[136] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000); objOraParam[136].Direction = ParameterDirection.InputOutput; objOraParam[136].Value = stringErrorDetails;
                // p_dml_indicator is limited to size 1 and carries the same row value that chose
                // between generating and reusing the identifiers above.
                objOraParam[137] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1); objOraParam[137].Value = objDataRow["dml_indicator"].ToString();
                // p_id is an Output parameter of size 50. The value assigned from stringPrimaryID
                // is only a starting value, and the procedure's result is read back from this
                // slot.
                objOraParam[138] = new OracleParameter("p_id", OracleDbType.Varchar2, 50); objOraParam[138].Direction = ParameterDirection.Output; objOraParam[138].Value = stringPrimaryID;
                // Slot 0 is filled last but is the return value. It has no input value, and its
                // size of 255 bounds the text that can come back.
                objOraParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255); objOraParam[0].Direction = ParameterDirection.ReturnValue;
                // Reaching this point means every helper call and conversion succeeded. Earlier
                // helper outputs are overwritten here, so a successful build always ends with
                // "SUCCESS" and a null output result.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                // The caller receives the filled array with all 139 slots in argument order. It is
                // not executed here, so the caller must bind and run it against the command text
                // set above.
                return objOraParam;
            }
            catch (Exception ex) { objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult); ex = null; return null; }
            finally { }
        }
    }
}
