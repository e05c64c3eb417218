/*
 * Builds the complete argument list for the Oracle procedure call that saves one quotation row,
 * and returns the procedure name through stringCommandText. Most values are read from named
 * columns of the DataRow or from stringInfo. On insert (dml_indicator "I"), the quotation id and
 * quotation number are instead drawn from sequences through objCommonFunction.GenerateSequences,
 * chosen by the prefix of stringInfo[8] and by the row's type. Date columns go through
 * ConvertToOracleDate, numeric columns are parsed to double, and two helper calls fill the
 * reference-field and audit blocks at fixed offsets. Each helper reports through stringStatus, and
 * the first status other than "SUCCESS" stops the build and returns null; any exception is passed
 * to objCommonFunction.Exception and also yields null.
 */
using System;
using System.Data;
using Oracle.DataAccess.Client;

namespace Evtaren.G8CLS.DataProvider.Sales
{
    public partial class clsCostPrice
    {
        /// <summary>
        /// Only builds the parameters; the procedure named in stringCommandText is not run here,
        /// although GenerateSequences is handed objODBManager. The array index is the argument
        /// position. Every column read below must exist in the row's table, because a missing name
        /// makes the DataRow indexer throw, which ends in the catch block with a null result. On
        /// null, stringStatus and stringOutputResult hold whatever the failing helper or the
        /// exception handler wrote.
        /// </summary>
        public OracleParameter[] PBL0105A0_QuotationR1V14(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Assigned before the try so that this out parameter is set on every exit, including
            // the early returns and the catch path, as C# requires.
            stringCommandText = "PBL0105A0.quotation";
            try
            {
                // Holds indices 0 to 135. No line below assigns slots 76–90 or 94–99; those ranges
                // fall between the explicit assignments and are left to ReferenceFieldInfo and
                // AuditTrialInfo. Slot 0 is assigned last.
                OracleParameter[] oraParam = new OracleParameter[136];

                // Read straight from stringInfo without ToString. On the insert path stringInfo[8]
                // is also read, so a shorter array throws IndexOutOfRangeException and the method
                // returns null through the catch block.
                oraParam[1] = new OracleParameter("p_qtn_be_id", OracleDbType.Varchar2);
                oraParam[1].Value = stringInfo[1];
                oraParam[2] = new OracleParameter("p_qtn_id", OracleDbType.Varchar2);
                // Exact, case-sensitive match. Any other indicator, including an empty or DBNull
                // column (DBNull.ToString() gives ""), keeps the existing qtn_id from the row
                // instead of drawing a new one.
                if (objDataRow["dml_indicator"].ToString() == "I")
                {
                    // The prefix of stringInfo[8] selects the sequence key. For example,
                    // "FSL0104..." uses QTNR, "FSL0112..." uses QTNJ, and an unmatched prefix
                    // falls through to QTN. A null stringInfo[8] throws on StartsWith and is
                    // caught below.
                    if (stringInfo[8].StartsWith("FSL0103") || stringInfo[8].StartsWith("FSL0104"))
                    {
                        // GenerateSequences sets stringStatus and stringOutputResult itself, so an
                        // early return here passes its failure report to the caller unchanged.
                        oraParam[2].Value = this.objCommonFunction.GenerateSequences("QTNR", "QTNR", "Y", stringInfo, this.objODBManager, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return null;
                    }
                    else if (stringInfo[8].StartsWith("FSL0105") || stringInfo[8].StartsWith("FSL0106") || stringInfo[8].StartsWith("FSL0111"))
                    {
                        // The version check must sit inside the FSL0111 branch, ahead of the
                        // general case. "FSL0111R1V18..." gets QTN_SUP, while "FSL0111R1V17..."
                        // and every FSL0105 or FSL0106 prefix get STQTN.
                        if (stringInfo[8].StartsWith("FSL0111R1V18"))
                        {
                            oraParam[2].Value = this.objCommonFunction.GenerateSequences("QTN_SUP", "QTN_SUP", "Y", stringInfo, this.objODBManager, out stringStatus, out stringOutputResult);
                            if (stringStatus != "SUCCESS")
                                return null;
                        }
                        else
                        {
                            oraParam[2].Value = this.objCommonFunction.GenerateSequences("STQTN", "STQTN", "Y", stringInfo, this.objODBManager, out stringStatus, out stringOutputResult);
                            if (stringStatus != "SUCCESS")
                                return null;
                        }
                    }
                    else if (stringInfo[8].StartsWith("FSL0112"))
                    {
                        oraParam[2].Value = this.objCommonFunction.GenerateSequences("QTNJ", "QTNJ", "Y", stringInfo, this.objODBManager, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return null;
                    }
                    else
                    {
                        // Fallback for every prefix not tested above.
                        oraParam[2].Value = this.objCommonFunction.GenerateSequences("QTN", "QTN", "Y", stringInfo, this.objODBManager, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return null;
                    }
                }
                else
                {
                    // Update or delete path: reuses the id already stored on the row, so no
                    // sequence value is consumed.
                    oraParam[2].Value = objDataRow["qtn_id"].ToString();
                }
                oraParam[3] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                oraParam[3].Value = objDataRow["becus_id"].ToString();
                oraParam[4] = new OracleParameter("p_besp_id", OracleDbType.Varchar2);
                oraParam[4].Value = objDataRow["besp_id"].ToString();
                oraParam[5] = new OracleParameter("p_beo_id", OracleDbType.Varchar2);
                oraParam[5].Value = objDataRow["beo_id"].ToString();
                oraParam[6] = new OracleParameter("p_bepytt_id", OracleDbType.Varchar2);
                oraParam[6].Value = objDataRow["bepytt_id"].ToString();
                oraParam[7] = new OracleParameter("p_besup_id", OracleDbType.Varchar2);
                oraParam[7].Value = objDataRow["besup_id"].ToString();
                oraParam[8] = new OracleParameter("p_trans_type", OracleDbType.Varchar2);
                oraParam[8].Value = objDataRow["trans_type"].ToString();
                oraParam[9] = new OracleParameter("p_trans_date", OracleDbType.Date);
                // An empty or DBNull date leaves the parameter value null rather than calling the
                // converter. Any other text goes through ConvertToOracleDate, and a failed
                // conversion returns null with the converter's status. The later date columns
                // follow the same pattern.
                if (objDataRow["trans_date"].ToString() == "")
                    oraParam[9].Value = null;
                else
                {
                    oraParam[9].Value = this.objCommonFunction.ConvertToOracleDate(objDataRow["trans_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                // Same empty-to-null handling as trans_date; a bad value stops the whole build,
                // not just this field.
                oraParam[10] = new OracleParameter("p_valid_till", OracleDbType.Date);
                if (objDataRow["valid_till"].ToString() == "")
                    oraParam[10].Value = null;
                else
                {
                    oraParam[10].Value = this.objCommonFunction.ConvertToOracleDate(objDataRow["valid_till"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                oraParam[11] = new OracleParameter("p_beserpo_id", OracleDbType.Varchar2);
                oraParam[11].Value = objDataRow["beserpo_id"].ToString();
                oraParam[12] = new OracleParameter("p_besal_id", OracleDbType.Varchar2);
                oraParam[12].Value = objDataRow["besal_id"].ToString();
                oraParam[13] = new OracleParameter("p_beserpo_id_1", OracleDbType.Varchar2);
                oraParam[13].Value = objDataRow["beserpo_id_1"].ToString();
                oraParam[14] = new OracleParameter("p_betrnt_betrn_id", OracleDbType.Varchar2);
                oraParam[14].Value = objDataRow["betrnt_betrn_id"].ToString();
                oraParam[15] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
                oraParam[15].Value = objDataRow["becur_id"].ToString();
                oraParam[16] = new OracleParameter("p_bedism_id", OracleDbType.Varchar2);
                oraParam[16].Value = objDataRow["bedism_id"].ToString();
                oraParam[17] = new OracleParameter("p_beprim_id", OracleDbType.Varchar2);
                oraParam[17].Value = objDataRow["beprim_id"].ToString();
                oraParam[18] = new OracleParameter("p_betrnt_id", OracleDbType.Varchar2);
                oraParam[18].Value = objDataRow["betrnt_id"].ToString();
                oraParam[19] = new OracleParameter("p_instruction", OracleDbType.Varchar2);
                oraParam[19].Value = objDataRow["instruction"].ToString();
                oraParam[20] = new OracleParameter("p_facsimile", OracleDbType.Varchar2);
                oraParam[20].Value = objDataRow["facsimile"].ToString();
                oraParam[21] = new OracleParameter("p_subject", OracleDbType.Varchar2);
                oraParam[21].Value = objDataRow["subject"].ToString();
                oraParam[22] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                oraParam[22].Value = objDataRow["condition"].ToString();
                oraParam[23] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                oraParam[23].Value = objDataRow["remarks"].ToString();
                oraParam[24] = new OracleParameter("p_print_date", OracleDbType.Date);
                if (objDataRow["print_date"].ToString() == "")
                    oraParam[24].Value = null;
                else
                {
                    oraParam[24].Value = this.objCommonFunction.ConvertToOracleDate(objDataRow["print_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                oraParam[25] = new OracleParameter("p_printed_by", OracleDbType.Varchar2);
                oraParam[25].Value = objDataRow["printed_by"].ToString();
                oraParam[26] = new OracleParameter("p_trans_msg", OracleDbType.Varchar2);
                oraParam[26].Value = objDataRow["trans_msg"].ToString();
                oraParam[27] = new OracleParameter("p_gross_amt", OracleDbType.Double);
                if (objDataRow["gross_amt"].ToString().Length > 0)
                    oraParam[27].Value = Convert.ToDouble(objDataRow["gross_amt"].ToString());
                else
                    oraParam[27].Value = 0;
                oraParam[28] = new OracleParameter("p_local_amt", OracleDbType.Double);
                if (objDataRow["local_amt"].ToString().Length > 0)
                    oraParam[28].Value = Convert.ToDouble(objDataRow["local_amt"].ToString());
                else
                    oraParam[28].Value = 0;
                oraParam[29] = new OracleParameter("p_net_amt", OracleDbType.Double);
                if (objDataRow["net_amt"].ToString().Length > 0)
                    oraParam[29].Value = Convert.ToDouble(objDataRow["net_amt"].ToString());
                else
                    oraParam[29].Value = 0;
                oraParam[30] = new OracleParameter("p_disc_amt", OracleDbType.Double);
                if (objDataRow["disc_amt"].ToString().Length > 0)
                    oraParam[30].Value = Convert.ToDouble(objDataRow["disc_amt"].ToString());
                else
                    oraParam[30].Value = 0;
                oraParam[31] = new OracleParameter("p_qtn_id_1", OracleDbType.Varchar2);
                oraParam[31].Value = objDataRow["qtn_id_1"].ToString();
                oraParam[32] = new OracleParameter("p_qtn_be_id_1", OracleDbType.Varchar2);
                oraParam[32].Value = objDataRow["qtn_be_id_1"].ToString();
                // Same pattern as the other dates, with the status check written on one line.
                oraParam[33] = new OracleParameter("p_ext_sys_ref_date", OracleDbType.Date);
                if (objDataRow["ext_sys_ref_date"].ToString() == "")
                    oraParam[33].Value = null;
                else
                {
                    oraParam[33].Value = this.objCommonFunction.ConvertToOracleDate(objDataRow["ext_sys_ref_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                oraParam[34] = new OracleParameter("p_ext_sys_ref_be_id", OracleDbType.Varchar2);
                oraParam[34].Value = objDataRow["ext_sys_ref_be_id"].ToString();
                oraParam[35] = new OracleParameter("p_ext_sys_ref_no", OracleDbType.Varchar2);
                oraParam[35].Value = objDataRow["ext_sys_ref_no"].ToString();
                // An empty exchange rate is sent as 0 here, not left null.
                oraParam[36] = new OracleParameter("p_exrate", OracleDbType.Double);
                if (objDataRow["exrate"].ToString().Length > 0)
                    oraParam[36].Value = Convert.ToDouble(objDataRow["exrate"].ToString());
                else
                    oraParam[36].Value = 0;
                oraParam[37] = new OracleParameter("p_bectyl_id", OracleDbType.Varchar2);
                oraParam[37].Value = objDataRow["bectyl_id"].ToString();
                oraParam[38] = new OracleParameter("p_bectyl_becty_id", OracleDbType.Varchar2);
                oraParam[38].Value = objDataRow["bectyl_becty_id"].ToString();
                oraParam[39] = new OracleParameter("p_becomm_id", OracleDbType.Varchar2);
                oraParam[39].Value = objDataRow["becomm_id"].ToString();
                oraParam[40] = new OracleParameter("p_delivery_address", OracleDbType.Varchar2);
                oraParam[40].Value = objDataRow["delivery_address"].ToString();
                oraParam[41] = new OracleParameter("p_process_status", OracleDbType.Varchar2);
                oraParam[41].Value = objDataRow["process_status"].ToString();
                oraParam[42] = new OracleParameter("p_other_disc_amt", OracleDbType.Double);
                if (objDataRow["other_disc_amt"].ToString().Length > 0)
                    oraParam[42].Value = Convert.ToDouble(objDataRow["other_disc_amt"].ToString());
                else
                    oraParam[42].Value = 0;
                // Sent as written with no scaling, so "10" is passed as 10.
                oraParam[43] = new OracleParameter("p_disc_pct", OracleDbType.Double);
                if (objDataRow["disc_pct"].ToString().Length > 0)
                    oraParam[43].Value = Convert.ToDouble(objDataRow["disc_pct"].ToString());
                else
                    oraParam[43].Value = 0;
                oraParam[44] = new OracleParameter("p_copied_from_qtn", OracleDbType.Varchar2);
                oraParam[44].Value = objDataRow["copied_from_qtn"].ToString();
                oraParam[45] = new OracleParameter("p_becda_id", OracleDbType.Varchar2);
                oraParam[45].Value = objDataRow["becda_id"].ToString();
                oraParam[46] = new OracleParameter("p_delivery_zip_code", OracleDbType.Varchar2);
                oraParam[46].Value = objDataRow["delivery_zip_code"].ToString();
                oraParam[47] = new OracleParameter("p_delivery_city", OracleDbType.Varchar2);
                oraParam[47].Value = objDataRow["delivery_city"].ToString();
                oraParam[48] = new OracleParameter("p_delivery_name", OracleDbType.Varchar2);
                oraParam[48].Value = objDataRow["delivery_name"].ToString();
                oraParam[49] = new OracleParameter("p_delivery_telephone", OracleDbType.Varchar2);
                oraParam[49].Value = objDataRow["delivery_telephone"].ToString();
                oraParam[50] = new OracleParameter("p_becba_id", OracleDbType.Varchar2);
                oraParam[50].Value = objDataRow["becba_id"].ToString();
                oraParam[51] = new OracleParameter("p_billing_zip_code", OracleDbType.Varchar2);
                oraParam[51].Value = objDataRow["billing_zip_code"].ToString();
                oraParam[52] = new OracleParameter("p_billing_city", OracleDbType.Varchar2);
                oraParam[52].Value = objDataRow["billing_city"].ToString();
                oraParam[53] = new OracleParameter("p_billing_name", OracleDbType.Varchar2);
                oraParam[53].Value = objDataRow["billing_name"].ToString();
                oraParam[54] = new OracleParameter("p_billing_telephone", OracleDbType.Varchar2);
                oraParam[54].Value = objDataRow["billing_telephone"].ToString();
                oraParam[55] = new OracleParameter("p_billing_address", OracleDbType.Varchar2);
                oraParam[55].Value = objDataRow["billing_address"].ToString();
                oraParam[56] = new OracleParameter("p_taxable_amt", OracleDbType.Double);
                if (objDataRow["taxable_amt"].ToString().Length > 0)
                    oraParam[56].Value = Convert.ToDouble(objDataRow["taxable_amt"].ToString());
                else
                    oraParam[56].Value = 0;
                oraParam[57] = new OracleParameter("p_tax_amt", OracleDbType.Double);
                if (objDataRow["tax_amt"].ToString().Length > 0)
                    oraParam[57].Value = Convert.ToDouble(objDataRow["tax_amt"].ToString());
                else
                    oraParam[57].Value = 0;
                oraParam[58] = new OracleParameter("p_total_amt", OracleDbType.Double);
                if (objDataRow["total_amt"].ToString().Length > 0)
                    oraParam[58].Value = Convert.ToDouble(objDataRow["total_amt"].ToString());
                else
                    oraParam[58].Value = 0;
                oraParam[59] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
                oraParam[59].Value = objDataRow["becty_id"].ToString();
                oraParam[60] = new OracleParameter("p_becty_id_1", OracleDbType.Varchar2);
                oraParam[60].Value = objDataRow["becty_id_1"].ToString();
                oraParam[61] = new OracleParameter("p_trans_status", OracleDbType.Varchar2);
                oraParam[61].Value = objDataRow["trans_status"].ToString();
                oraParam[62] = new OracleParameter("p_posted", OracleDbType.Varchar2);
                oraParam[62].Value = objDataRow["posted"].ToString();
                oraParam[63] = new OracleParameter("p_tax_allowed", OracleDbType.Varchar2);
                oraParam[63].Value = objDataRow["tax_allowed"].ToString();
                oraParam[64] = new OracleParameter("p_tax_inclusive", OracleDbType.Varchar2);
                oraParam[64].Value = objDataRow["tax_inclusive"].ToString();
                oraParam[65] = new OracleParameter("p_serp_id", OracleDbType.Varchar2);
                oraParam[65].Value = objDataRow["serp_id"].ToString();
                oraParam[66] = new OracleParameter("p_foc_amt", OracleDbType.Double);
                if (objDataRow["foc_amt"].ToString().Length > 0)
                    oraParam[66].Value = Convert.ToDouble(objDataRow["foc_amt"].ToString());
                else
                    oraParam[66].Value = 0;
                oraParam[67] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2);
                oraParam[67].Value = objDataRow["bedc_id"].ToString();
                oraParam[68] = new OracleParameter("p_betrnt_id_1", OracleDbType.Varchar2);
                oraParam[68].Value = objDataRow["betrnt_id_1"].ToString();
                oraParam[69] = new OracleParameter("p_betrnt_betrn_id_1", OracleDbType.Varchar2);
                oraParam[69].Value = objDataRow["betrnt_betrn_id_1"].ToString();
                oraParam[70] = new OracleParameter("p_approval_status", OracleDbType.Varchar2);
                oraParam[70].Value = objDataRow["approval_status"].ToString();
                oraParam[71] = new OracleParameter("p_bete_id", OracleDbType.Varchar2);
                oraParam[71].Value = objDataRow["bete_id"].ToString();
                oraParam[72] = new OracleParameter("p_bedep_id", OracleDbType.Varchar2);
                oraParam[72].Value = objDataRow["bedep_id"].ToString();
                oraParam[73] = new OracleParameter("p_terms", OracleDbType.Varchar2);
                oraParam[73].Value = objDataRow["terms"].ToString();
                oraParam[74] = new OracleParameter("p_attention_to", OracleDbType.Varchar2);
                oraParam[74].Value = objDataRow["attention_to"].ToString();
                oraParam[75] = new OracleParameter("p_commodity", OracleDbType.Varchar2);
                oraParam[75].Value = objDataRow["commodity"].ToString();
                // ReferenceFieldInfo writes into the same array starting at index 76. The next
                // explicit assignment is slot 91, so it has 76 through 90. Its status is checked
                // like any other helper call.
                this.objCommonFunction.ReferenceFieldInfo(76, objDataRow, stringInfo, oraParam, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                oraParam[91] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                oraParam[91].Value = objDataRow["delmark"].ToString();
                oraParam[92] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                // Fixed values not taken from the row: every call sends "UNSEND" and "APPLICATION"
                // regardless of the row's contents.
                oraParam[92].Value = "UNSEND";
                oraParam[93] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                oraParam[93].Value = "APPLICATION";
                // Starts the audit block at index 94 in the shared array. The next explicit slot
                // is 100, leaving it 94 through 99.
                this.objCommonFunction.AuditTrialInfo(94, objDataRow, stringInfo, oraParam, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                oraParam[100] = new OracleParameter("p_type", OracleDbType.Varchar2);
                oraParam[100].Value = objDataRow["type"].ToString();
                oraParam[101] = new OracleParameter("p_dep_id", OracleDbType.Varchar2);
                oraParam[101].Value = objDataRow["dep_id"].ToString();
                oraParam[102] = new OracleParameter("p_bepdtt_id", OracleDbType.Varchar2);
                oraParam[102].Value = objDataRow["bepdtt_id"].ToString();
                oraParam[103] = new OracleParameter("p_qty", OracleDbType.Double);
                // The test is written the other way round from the amount columns, but the outcome
                // is the same: empty gives 0, otherwise the text is parsed.
                if (objDataRow["qty"].ToString().Length == 0)
                    oraParam[103].Value = 0;
                else
                    oraParam[103].Value = Convert.ToDouble(objDataRow["qty"].ToString());
                oraParam[104] = new OracleParameter("p_base_uom_id", OracleDbType.Varchar2);
                oraParam[104].Value = objDataRow["base_uom_id"].ToString();
                oraParam[105] = new OracleParameter("p_deal_status", OracleDbType.Varchar2);
                oraParam[105].Value = objDataRow["deal_status"].ToString();
                oraParam[106] = new OracleParameter("p_bepdtt_id_1", OracleDbType.Varchar2);
                oraParam[106].Value = objDataRow["bepdtt_id_1"].ToString();
                oraParam[107] = new OracleParameter("p_bepdtt_id_2", OracleDbType.Varchar2);
                oraParam[107].Value = objDataRow["bepdtt_id_2"].ToString();
                oraParam[108] = new OracleParameter("p_wh_agg_no", OracleDbType.Varchar2);
                oraParam[108].Value = objDataRow["wh_agg_no"].ToString();
                oraParam[109] = new OracleParameter("p_bank_id", OracleDbType.Varchar2);
                oraParam[109].Value = objDataRow["bank_id"].ToString();
                oraParam[110] = new OracleParameter("p_besup_id_1", OracleDbType.Varchar2);
                oraParam[110].Value = objDataRow["besup_id_1"].ToString();
                oraParam[111] = new OracleParameter("p_besup_id_2", OracleDbType.Varchar2);
                oraParam[111].Value = objDataRow["besup_id_2"].ToString();
                oraParam[112] = new OracleParameter("p_besup_id_3", OracleDbType.Varchar2);
                oraParam[112].Value = objDataRow["besup_id_3"].ToString();
                oraParam[113] = new OracleParameter("p_to_order", OracleDbType.Varchar2);
                oraParam[113].Value = objDataRow["to_order"].ToString();
                oraParam[114] = new OracleParameter("p_acct_id", OracleDbType.Varchar2);
                oraParam[114].Value = objDataRow["acct_id"].ToString();
                oraParam[115] = new OracleParameter("p_insurance", OracleDbType.Varchar2);
                oraParam[115].Value = objDataRow["insurance"].ToString();
                oraParam[116] = new OracleParameter("p_storage_description", OracleDbType.Varchar2);
                oraParam[116].Value = objDataRow["storage_description"].ToString();
                oraParam[117] = new OracleParameter("p_mode", OracleDbType.Varchar2);
                oraParam[117].Value = objDataRow["mode"].ToString();
                oraParam[118] = new OracleParameter("p_qtn_no", OracleDbType.Varchar2);
                // Second insert check, independent of the one for qtn_id. The quotation number's
                // sequence is chosen by an exact, case-sensitive match on type. For example,
                // "TEMPLATE CEES" gives TPLCEES, while "template std" or an empty type falls to
                // QTNO.
                if (objDataRow["dml_indicator"].ToString() == "I")
                {
                    if (objDataRow["type"].ToString() == "CEES")
                    {
                        // This overload also receives the raw trans_date text from the row, not
                        // the converted value already placed in slot 9. The STANDARD and template
                        // branches pass it the same way.
                        oraParam[118].Value = this.objCommonFunction.GenerateSequences("DL", "DL", "Y", stringInfo, objDataRow["trans_date"].ToString(), this.objODBManager, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return null;
                    }
                    else if (objDataRow["type"].ToString() == "STANDARD")
                    {
                        oraParam[118].Value = this.objCommonFunction.GenerateSequences("NDL", "NDL", "Y", stringInfo, objDataRow["trans_date"].ToString(), this.objODBManager, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return null;
                    }
                    else if (objDataRow["type"].ToString() == "TEMPLATE STD")
                    {
                        oraParam[118].Value = this.objCommonFunction.GenerateSequences("TPL", "TPL", "Y", stringInfo, objDataRow["trans_date"].ToString(), this.objODBManager, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return null;
                    }
                    else if (objDataRow["type"].ToString() == "TEMPLATE CEES")
                    {
                        oraParam[118].Value = this.objCommonFunction.GenerateSequences("TPLCEES", "TPLCEES", "Y", stringInfo, objDataRow["trans_date"].ToString(), this.objODBManager, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return null;
                    }
                    else
                    {
                        // Uses the overload without a date argument, unlike the four typed
                        // branches above.
                        oraParam[118].Value = this.objCommonFunction.GenerateSequences("QTNO", "QTNO", "Y", stringInfo, this.objODBManager, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return null;
                    }
                }
                else
                    oraParam[118].Value = objDataRow["qtn_no"].ToString();
                oraParam[119] = new OracleParameter("p_revision_no", OracleDbType.Varchar2);
                oraParam[119].Value = objDataRow["revision_no"].ToString();
                oraParam[120] = new OracleParameter("p_category", OracleDbType.Varchar2);
                oraParam[120].Value = objDataRow["category"].ToString();
                oraParam[121] = new OracleParameter("p_contact_person", OracleDbType.Varchar2);
                oraParam[121].Value = objDataRow["contact_person"].ToString();
                oraParam[122] = new OracleParameter("p_active", OracleDbType.Varchar2);
                oraParam[122].Value = objDataRow["active"].ToString();
                // Day counts are sent as doubles with the same empty-to-0 rule, so a blank entry
                // becomes 0 days.
                oraParam[123] = new OracleParameter("p_expected_storage_days", OracleDbType.Double);
                if (objDataRow["expected_storage_days"].ToString().Length == 0)
                    oraParam[123].Value = 0;
                else
                    oraParam[123].Value = Convert.ToDouble(objDataRow["expected_storage_days"].ToString());
                oraParam[124] = new OracleParameter("p_qtng_id", OracleDbType.Varchar2);
                oraParam[124].Value = objDataRow["qtng_id"].ToString();
                oraParam[125] = new OracleParameter("p_apply_bepdtt_id", OracleDbType.Varchar2);
                oraParam[125].Value = objDataRow["apply_bepdtt_id"].ToString();
                oraParam[126] = new OracleParameter("p_rental_free_days", OracleDbType.Double);
                if (objDataRow["rental_free_days"].ToString().Length == 0)
                    oraParam[126].Value = 0;
                else
                    oraParam[126].Value = Convert.ToDouble(objDataRow["rental_free_days"].ToString());
                // Fixed flags for the procedure, set here rather than read from the row: module
                // "SALES", update id "Y" and commit "N".
                oraParam[127] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                oraParam[127].Value = "SALES";
                oraParam[128] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                oraParam[128].Value = "Y";
                // Passed as text, taken straight from the row's rowid column.
                oraParam[129] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                oraParam[129].Value = objDataRow["rowid"].ToString();
                oraParam[130] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                oraParam[130].Value = "N";
                // These error slots are InputOutput. They are seeded from the class's
                // stringErrorCode, stringErrorMsg and stringErrorDetails, and the sizes 100, 4000
                // and 4000 set the capacity for the text the procedure writes back.
                oraParam[131] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                oraParam[131].Direction = ParameterDirection.InputOutput;
                oraParam[131].Value = stringErrorCode;
                oraParam[132] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                oraParam[132].Direction = ParameterDirection.InputOutput;
                oraParam[132].Value = stringErrorMsg;
                oraParam[133] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                oraParam[133].Direction = ParameterDirection.InputOutput;
                oraParam[133].Value = stringErrorDetails;
                // Size 1 fits the single-character indicator, such as "I", that also drove both
                // sequence choices above.
                oraParam[134] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                oraParam[134].Value = objDataRow["dml_indicator"].ToString();
                // Output parameter with a 50-character capacity, so the caller reads the saved
                // record's id from this slot after execution.
                oraParam[135] = new OracleParameter("p_id", OracleDbType.Varchar2, 50);
                oraParam[135].Direction = ParameterDirection.Output;
                oraParam[135].Value = stringPrimaryID;
                // Created last but stored at index 0. With ODP.NET's default positional binding, a
                // function's return-value parameter has to come first in the collection.
                oraParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                oraParam[0].Direction = ParameterDirection.ReturnValue;

                // Replaces the status left by the last helper call. stringOutputResult is cleared
                // because a successful build reports only through the returned array.
                stringStatus = "SUCCESS";
                stringOutputResult = null;

                return oraParam;
            }
            catch (Exception g)
            {
                // Every exception raised while building ends here, including a missing column, an
                // unparsable number or a short stringInfo. The handler sets both out parameters,
                // and the method returns null.
                this.objCommonFunction.Exception(stringInfo, g, out stringStatus, out stringOutputResult);
                g = null;
                return null;
            }
            finally
            {
            }
        }
    }
}
