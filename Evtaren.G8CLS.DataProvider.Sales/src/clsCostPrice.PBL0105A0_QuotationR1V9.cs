/*
 * Builds the ordered array of Oracle parameters for a call to "PBL0105A0.quotation" from one
 * DataRow and the caller's stringInfo context, returning the command text through an out
 * parameter. Most slots copy a same-named row column as text. Blank date columns become null, and
 * blank numeric columns become 0. On insert rows ("I"), two identifiers are generated through
 * objCommonFunction.GenerateSequences, and the sequence key is picked from stringInfo[8] or the
 * row's "type" column. Two helper calls fill index ranges this method leaves empty. Any helper
 * reporting a status other than "SUCCESS", or any exception, ends the build with a null result.
 */
#region Used Namespaces
using System;
using System.Data;
using Oracle.DataAccess.Client;
#endregion

namespace Evtaren.G8CLS.DataProvider.Sales
{
    public partial class clsCostPrice
    {
        /// <summary>
        /// Returns a 135-slot parameter array, or null on failure. On null, stringStatus and
        /// stringOutputResult hold whatever the failing helper or objCommonFunction.Exception
        /// wrote, so callers must test for null or status before using the array. objDataRow must
        /// have every column read below, including "dml_indicator", "qtn_id", "qtn_no", "type" and
        /// "rowid". stringInfo needs at least nine entries, since indexes 1 and 8 are read.
        /// </summary>
        public OracleParameter[] PBL0105A0_QuotationR1V9(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // The command text is set before the try block, so the caller gets it even when the
            // method returns null.
            stringCommandText = "PBL0105A0.quotation";

            // The try covers every column lookup and conversion. A missing column, a bad number or
            // a short stringInfo array goes to the catch block instead of escaping to the caller.
            try
            {
                // Slot 0 is left empty here and filled near the end as the return-value parameter.
                // The array's index order is the order consumers see, whatever order the slots are
                // assigned in.
                OracleParameter[] objOracleParameter = new OracleParameter[135];
                // Slot 1 comes from the caller's context (stringInfo[1]), not from the row, so
                // every quotation row built in one call gets the same value.
                objOracleParameter[1] = new OracleParameter("p_qtn_be_id", OracleDbType.Varchar2);
                objOracleParameter[1].Value = stringInfo[1];
                objOracleParameter[2] = new OracleParameter("p_qtn_id", OracleDbType.Varchar2);
                // "I" rows get a newly generated id. Any other indicator reuses the row's existing
                // "qtn_id" (see the else branch). The match is exact and case-sensitive, so "i"
                // counts as a non-insert.
                if (objDataRow["dml_indicator"].ToString() == "I")
                {
                    // stringInfo[8] is matched by prefix to choose the sequence key. "FSL0103…"
                    // and "FSL0104…" use "QTNR". The "FSL0105/0106/0111" group uses "STQTN" or
                    // "QTN_SUP". "FSL0112…" uses "QTNJ". Anything else uses "QTN". The checks run
                    // in order, and the first match wins.
                    if (stringInfo[8].StartsWith("FSL0103") || stringInfo[8].StartsWith("FSL0104"))
                    {
                        // After each GenerateSequences call, the status it wrote is checked at
                        // once. A failure returns null and leaves that helper's status and output
                        // in the out parameters.
                        objOracleParameter[2].Value = objCommonFunction.GenerateSequences("QTNR", "QTNR", "Y", stringInfo, objODBManager, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                        {
                            return null;
                        }
                    }
                    else if (stringInfo[8].StartsWith("FSL0105") || stringInfo[8].StartsWith("FSL0106") || stringInfo[8].StartsWith("FSL0111"))
                    {
                        // This longer prefix is tested inside the broader group, so
                        // "FSL0111R1V18…" gets "QTN_SUP". Another "FSL0111…" value, such as
                        // "FSL0111R1V17", falls through to "STQTN", as do all "FSL0105…" and
                        // "FSL0106…" values.
                        if (stringInfo[8].StartsWith("FSL0111R1V18")) 
                        {
                            objOracleParameter[2].Value = objCommonFunction.GenerateSequences("QTN_SUP", "QTN_SUP", "Y", stringInfo, objODBManager, out stringStatus, out stringOutputResult);
                            if (stringStatus != "SUCCESS")
                            {
                                return null;
                            }
                        }
                        else
                        {
                            // The default for the "FSL0105/0106/0111" group, used whenever the
                            // "FSL0111R1V18" prefix does not match.
                            objOracleParameter[2].Value = objCommonFunction.GenerateSequences("STQTN", "STQTN", "Y", stringInfo, objODBManager, out stringStatus, out stringOutputResult);
                            if (stringStatus != "SUCCESS")
                            {
                                return null;
                            }
                        }
                    }
                    else if (stringInfo[8].StartsWith("FSL0112"))
                    {
                        // "FSL0112…" values have a branch of their own, checked only after the
                        // earlier prefixes fail.
                        objOracleParameter[2].Value = objCommonFunction.GenerateSequences("QTNJ", "QTNJ", "Y", stringInfo, objODBManager, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                        {
                            return null;
                        }
                    }
                    else
                    {
                        // The fallback for any stringInfo[8] that matches none of the prefixes
                        // above, including an empty string.
                        objOracleParameter[2].Value = objCommonFunction.GenerateSequences("QTN", "QTN", "Y", stringInfo, objODBManager, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                        {
                            return null;
                        }
                    }
                }
                else
                {
                    // On non-insert rows the id is passed through as text. A DBNull column turns
                    // into an empty string here, not a database null.
                    objOracleParameter[2].Value = objDataRow["qtn_id"].ToString();
                }
              
                // Plain text columns go through ToString(), so DBNull is sent as an empty string,
                // not as a database null. Only the date and numeric slots below treat blanks
                // specially.
                objOracleParameter[3] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                objOracleParameter[3].Value = objDataRow["becus_id"].ToString();
                objOracleParameter[4] = new OracleParameter("p_besp_id", OracleDbType.Varchar2);
                objOracleParameter[4].Value = objDataRow["besp_id"].ToString();
                objOracleParameter[5] = new OracleParameter("p_beo_id", OracleDbType.Varchar2);
                objOracleParameter[5].Value = objDataRow["beo_id"].ToString();
                objOracleParameter[6] = new OracleParameter("p_bepytt_id", OracleDbType.Varchar2);
                objOracleParameter[6].Value = objDataRow["bepytt_id"].ToString();
                objOracleParameter[7] = new OracleParameter("p_besup_id", OracleDbType.Varchar2);
                objOracleParameter[7].Value = objDataRow["besup_id"].ToString();
                objOracleParameter[8] = new OracleParameter("p_trans_type", OracleDbType.Varchar2);
                objOracleParameter[8].Value = objDataRow["trans_type"].ToString();
                objOracleParameter[9] = new OracleParameter("p_trans_date", OracleDbType.Date);
                // Dates use a blank test. Both an empty string and DBNull (whose ToString() is
                // empty) leave the parameter null, and only non-blank text goes to
                // ConvertToOracleDate. The same pattern repeats for valid_till, print_date and
                // ext_sys_ref_date.
                if (objDataRow["trans_date"].ToString() == "")
                {
                    objOracleParameter[9].Value = null;
                }
                else
                {   
                    // ConvertToOracleDate reports through the same status out parameters. Its
                    // result is assigned first and checked afterwards, so a failed conversion
                    // still returns null before any later slot is built.
                    objOracleParameter[9].Value = objCommonFunction.ConvertToOracleDate(objDataRow["trans_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                    {
                        return null;
                    }
                }
                // Same blank-to-null date handling as trans_date. A blank "valid_till" is sent as
                // null rather than stopping the build.
                objOracleParameter[10] = new OracleParameter("p_valid_till", OracleDbType.Date);
                if (objDataRow["valid_till"].ToString() == "")
                {
                    objOracleParameter[10].Value = null;
                }
                else
                {
                    objOracleParameter[10].Value = objCommonFunction.ConvertToOracleDate(objDataRow["valid_till"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                    {
                        return null;
                    }
                }
                // Several columns come in suffixed pairs (for example "beserpo_id" and
                // "beserpo_id_1"). Each suffix is read from its own column and bound to its own
                // slot; nothing is copied between them.
                objOracleParameter[11] = new OracleParameter("p_beserpo_id", OracleDbType.Varchar2);
                objOracleParameter[11].Value = objDataRow["beserpo_id"].ToString();
                objOracleParameter[12] = new OracleParameter("p_besal_id", OracleDbType.Varchar2);
                objOracleParameter[12].Value = objDataRow["besal_id"].ToString();
                objOracleParameter[13] = new OracleParameter("p_beserpo_id_1", OracleDbType.Varchar2);
                objOracleParameter[13].Value = objDataRow["beserpo_id_1"].ToString();
                objOracleParameter[14] = new OracleParameter("p_betrnt_betrn_id", OracleDbType.Varchar2);
                objOracleParameter[14].Value = objDataRow["betrnt_betrn_id"].ToString();
                objOracleParameter[15] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
                objOracleParameter[15].Value = objDataRow["becur_id"].ToString();
                objOracleParameter[16] = new OracleParameter("p_bedism_id", OracleDbType.Varchar2);
                objOracleParameter[16].Value = objDataRow["bedism_id"].ToString();
                objOracleParameter[17] = new OracleParameter("p_beprim_id", OracleDbType.Varchar2);
                objOracleParameter[17].Value = objDataRow["beprim_id"].ToString();
                objOracleParameter[18] = new OracleParameter("p_betrnt_id", OracleDbType.Varchar2);
                objOracleParameter[18].Value = objDataRow["betrnt_id"].ToString();
                objOracleParameter[19] = new OracleParameter("p_instruction", OracleDbType.Varchar2);
                objOracleParameter[19].Value = objDataRow["instruction"].ToString();
                objOracleParameter[20] = new OracleParameter("p_facsimile", OracleDbType.Varchar2);
                objOracleParameter[20].Value = objDataRow["facsimile"].ToString();
                objOracleParameter[21] = new OracleParameter("p_subject", OracleDbType.Varchar2);
                objOracleParameter[21].Value = objDataRow["subject"].ToString();
                objOracleParameter[22] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOracleParameter[22].Value = objDataRow["condition"].ToString();
                objOracleParameter[23] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objOracleParameter[23].Value = objDataRow["remarks"].ToString();
                // The third date slot. A failure here stops the build even though all earlier
                // slots have been filled.
                objOracleParameter[24] = new OracleParameter("p_print_date", OracleDbType.Date);
                if (objDataRow["print_date"].ToString() == "")
                {
                    objOracleParameter[24].Value = null;
                }
                else
                {
                    objOracleParameter[24].Value = objCommonFunction.ConvertToOracleDate(objDataRow["print_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                    {
                        return null;
                    }
                }
                objOracleParameter[25] = new OracleParameter("p_printed_by", OracleDbType.Varchar2);
                objOracleParameter[25].Value = objDataRow["printed_by"].ToString();
                objOracleParameter[26] = new OracleParameter("p_trans_msg", OracleDbType.Varchar2);
                objOracleParameter[26].Value = objDataRow["trans_msg"].ToString();
                objOracleParameter[27] = new OracleParameter("p_gross_amt", OracleDbType.Double);
                if (objDataRow["gross_amt"].ToString().Length > 0)
                    objOracleParameter[27].Value = Convert.ToDouble(objDataRow["gross_amt"].ToString());
                else
                    objOracleParameter[27].Value = 0;
                objOracleParameter[28] = new OracleParameter("p_local_amt", OracleDbType.Double);
                if (objDataRow["local_amt"].ToString().Length > 0)
                    objOracleParameter[28].Value = Convert.ToDouble(objDataRow["local_amt"].ToString());
                else
                    objOracleParameter[28].Value = 0;
                objOracleParameter[29] = new OracleParameter("p_net_amt", OracleDbType.Double);
                if (objDataRow["net_amt"].ToString().Length > 0)
                    objOracleParameter[29].Value = Convert.ToDouble(objDataRow["net_amt"].ToString());
                else
                    objOracleParameter[29].Value = 0;
                objOracleParameter[30] = new OracleParameter("p_disc_amt", OracleDbType.Double);
                if (objDataRow["disc_amt"].ToString().Length > 0)
                    objOracleParameter[30].Value = Convert.ToDouble(objDataRow["disc_amt"].ToString());
                else
                    objOracleParameter[30].Value = 0;
                // "qtn_id_1" and "qtn_be_id_1" are taken from the row as-is and are not tied to
                // the id generated above for slot 2.
                objOracleParameter[31] = new OracleParameter("p_qtn_id_1", OracleDbType.Varchar2);
                objOracleParameter[31].Value = objDataRow["qtn_id_1"].ToString();
                objOracleParameter[32] = new OracleParameter("p_qtn_be_id_1", OracleDbType.Varchar2);
                objOracleParameter[32].Value = objDataRow["qtn_be_id_1"].ToString();
                // Same blank-to-null date handling as trans_date. Note that numeric blanks become
                // 0 but date blanks become null.
                objOracleParameter[33] = new OracleParameter("p_ext_sys_ref_date", OracleDbType.Date);
                if (objDataRow["ext_sys_ref_date"].ToString() == "")
                {
                    objOracleParameter[33].Value = null;
                }
                else
                {
                    objOracleParameter[33].Value = objCommonFunction.ConvertToOracleDate(objDataRow["ext_sys_ref_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                    {
                        return null;
                    }
                }
                objOracleParameter[34] = new OracleParameter("p_ext_sys_ref_be_id", OracleDbType.Varchar2);
                objOracleParameter[34].Value = objDataRow["ext_sys_ref_be_id"].ToString();
                objOracleParameter[35] = new OracleParameter("p_ext_sys_ref_no", OracleDbType.Varchar2);
                objOracleParameter[35].Value = objDataRow["ext_sys_ref_no"].ToString();
                objOracleParameter[36] = new OracleParameter("p_exrate", OracleDbType.Double);
                // The exchange rate follows the amount rule, so a blank rate is sent as 0, not
                // left unset.
                if (objDataRow["exrate"].ToString().Length > 0)
                    objOracleParameter[36].Value = Convert.ToDouble(objDataRow["exrate"].ToString());
                else
                    objOracleParameter[36].Value = 0;
                objOracleParameter[37] = new OracleParameter("p_bectyl_id", OracleDbType.Varchar2);
                objOracleParameter[37].Value = objDataRow["bectyl_id"].ToString();
                objOracleParameter[38] = new OracleParameter("p_bectyl_becty_id", OracleDbType.Varchar2);
                objOracleParameter[38].Value = objDataRow["bectyl_becty_id"].ToString();
                objOracleParameter[39] = new OracleParameter("p_becomm_id", OracleDbType.Varchar2);
                objOracleParameter[39].Value = objDataRow["becomm_id"].ToString();
                objOracleParameter[40] = new OracleParameter("p_delivery_address", OracleDbType.Varchar2);
                objOracleParameter[40].Value = objDataRow["delivery_address"].ToString();
                objOracleParameter[41] = new OracleParameter("p_process_status", OracleDbType.Varchar2);
                objOracleParameter[41].Value = objDataRow["process_status"].ToString();
                // Discount fields follow the same blank-means-zero rule. "disc_pct" is passed as
                // whatever number the row holds; nothing here scales or checks its range.
                objOracleParameter[42] = new OracleParameter("p_other_disc_amt", OracleDbType.Double);
                if (objDataRow["other_disc_amt"].ToString().Length > 0)
                    objOracleParameter[42].Value = Convert.ToDouble(objDataRow["other_disc_amt"].ToString());
                else
                    objOracleParameter[42].Value = 0;
                objOracleParameter[43] = new OracleParameter("p_disc_pct", OracleDbType.Double);
                if (objDataRow["disc_pct"].ToString().Length > 0)
                    objOracleParameter[43].Value = Convert.ToDouble(objDataRow["disc_pct"].ToString());
                else
                    objOracleParameter[43].Value = 0;
                objOracleParameter[44] = new OracleParameter("p_copied_from_qtn", OracleDbType.Varchar2);
                objOracleParameter[44].Value = objDataRow["copied_from_qtn"].ToString();
                // The delivery and billing address blocks (slots 45–55) copy text columns
                // one-to-one with no check or defaulting.
                objOracleParameter[45] = new OracleParameter("p_becda_id", OracleDbType.Varchar2);
                objOracleParameter[45].Value = objDataRow["becda_id"].ToString();
                objOracleParameter[46] = new OracleParameter("p_delivery_zip_code", OracleDbType.Varchar2);
                objOracleParameter[46].Value = objDataRow["delivery_zip_code"].ToString();
                objOracleParameter[47] = new OracleParameter("p_delivery_city", OracleDbType.Varchar2);
                objOracleParameter[47].Value = objDataRow["delivery_city"].ToString();
                objOracleParameter[48] = new OracleParameter("p_delivery_name", OracleDbType.Varchar2);
                objOracleParameter[48].Value = objDataRow["delivery_name"].ToString();
                objOracleParameter[49] = new OracleParameter("p_delivery_telephone", OracleDbType.Varchar2);
                objOracleParameter[49].Value = objDataRow["delivery_telephone"].ToString();
                objOracleParameter[50] = new OracleParameter("p_becba_id", OracleDbType.Varchar2);
                objOracleParameter[50].Value = objDataRow["becba_id"].ToString();
                objOracleParameter[51] = new OracleParameter("p_billing_zip_code", OracleDbType.Varchar2);
                objOracleParameter[51].Value = objDataRow["billing_zip_code"].ToString();
                objOracleParameter[52] = new OracleParameter("p_billing_city", OracleDbType.Varchar2);
                objOracleParameter[52].Value = objDataRow["billing_city"].ToString();
                objOracleParameter[53] = new OracleParameter("p_billing_name", OracleDbType.Varchar2);
                objOracleParameter[53].Value = objDataRow["billing_name"].ToString();
                objOracleParameter[54] = new OracleParameter("p_billing_telephone", OracleDbType.Varchar2);
                objOracleParameter[54].Value = objDataRow["billing_telephone"].ToString();
                objOracleParameter[55] = new OracleParameter("p_billing_address", OracleDbType.Varchar2);
                objOracleParameter[55].Value = objDataRow["billing_address"].ToString();
                // The tax and total amounts are read independently from the row. Nothing here
                // recomputes or checks that they agree with each other or with gross_amt and
                // net_amt.
                objOracleParameter[56] = new OracleParameter("p_taxable_amt", OracleDbType.Double);
                if (objDataRow["taxable_amt"].ToString().Length > 0)
                    objOracleParameter[56].Value = Convert.ToDouble(objDataRow["taxable_amt"].ToString());
                else
                    objOracleParameter[56].Value = 0;
                objOracleParameter[57] = new OracleParameter("p_tax_amt", OracleDbType.Double);
                if (objDataRow["tax_amt"].ToString().Length > 0)
                    objOracleParameter[57].Value = Convert.ToDouble(objDataRow["tax_amt"].ToString());
                else
                    objOracleParameter[57].Value = 0;
                objOracleParameter[58] = new OracleParameter("p_total_amt", OracleDbType.Double);
                if (objDataRow["total_amt"].ToString().Length > 0)
                    objOracleParameter[58].Value = Convert.ToDouble(objDataRow["total_amt"].ToString());
                else
                    objOracleParameter[58].Value = 0;
                objOracleParameter[59] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
                objOracleParameter[59].Value = objDataRow["becty_id"].ToString();
                objOracleParameter[60] = new OracleParameter("p_becty_id_1", OracleDbType.Varchar2);
                objOracleParameter[60].Value = objDataRow["becty_id_1"].ToString();
                // Status and flag columns such as trans_status, posted, tax_allowed and
                // tax_inclusive go through as raw text, so whatever codes the row holds reach the
                // procedure unchanged.
                objOracleParameter[61] = new OracleParameter("p_trans_status", OracleDbType.Varchar2);
                objOracleParameter[61].Value = objDataRow["trans_status"].ToString();
                objOracleParameter[62] = new OracleParameter("p_posted", OracleDbType.Varchar2);
                objOracleParameter[62].Value = objDataRow["posted"].ToString();
                objOracleParameter[63] = new OracleParameter("p_tax_allowed", OracleDbType.Varchar2);
                objOracleParameter[63].Value = objDataRow["tax_allowed"].ToString();
                objOracleParameter[64] = new OracleParameter("p_tax_inclusive", OracleDbType.Varchar2);
                objOracleParameter[64].Value = objDataRow["tax_inclusive"].ToString();
                objOracleParameter[65] = new OracleParameter("p_serp_id", OracleDbType.Varchar2);
                objOracleParameter[65].Value = objDataRow["serp_id"].ToString();
                // "foc_amt" uses the same blank-to-zero numeric conversion as the other amounts.
                objOracleParameter[66] = new OracleParameter("p_foc_amt", OracleDbType.Double);
                if (objDataRow["foc_amt"].ToString().Length > 0)
                    objOracleParameter[66].Value = Convert.ToDouble(objDataRow["foc_amt"].ToString());
                else
                    objOracleParameter[66].Value = 0;
                objOracleParameter[67] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2);
                objOracleParameter[67].Value = objDataRow["bedc_id"].ToString();
                objOracleParameter[68] = new OracleParameter("p_betrnt_id_1", OracleDbType.Varchar2);
                objOracleParameter[68].Value = objDataRow["betrnt_id_1"].ToString();
                objOracleParameter[69] = new OracleParameter("p_betrnt_betrn_id_1", OracleDbType.Varchar2);
                objOracleParameter[69].Value = objDataRow["betrnt_betrn_id_1"].ToString();
                objOracleParameter[70] = new OracleParameter("p_approval_status", OracleDbType.Varchar2);
                objOracleParameter[70].Value = objDataRow["approval_status"].ToString();
                objOracleParameter[71] = new OracleParameter("p_bete_id", OracleDbType.Varchar2);
                objOracleParameter[71].Value = objDataRow["bete_id"].ToString();
                objOracleParameter[72] = new OracleParameter("p_bedep_id", OracleDbType.Varchar2);
                objOracleParameter[72].Value = objDataRow["bedep_id"].ToString();
                objOracleParameter[73] = new OracleParameter("p_terms", OracleDbType.Varchar2);
                objOracleParameter[73].Value = objDataRow["terms"].ToString();
                objOracleParameter[74] = new OracleParameter("p_attention_to", OracleDbType.Varchar2);
                objOracleParameter[74].Value = objDataRow["attention_to"].ToString();
                objOracleParameter[75] = new OracleParameter("p_commodity", OracleDbType.Varchar2);
                objOracleParameter[75].Value = objDataRow["commodity"].ToString();
                // ReferenceFieldInfo is given start index 76 and the same array, and fills the
                // slots this method skips. This method next assigns slot 91, so slots 76 to 90 are
                // left to the helper. Its status is checked before building continues.
                objCommonFunction.ReferenceFieldInfo(76, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                // Building resumes at 91, right after the range handed to ReferenceFieldInfo.
                objOracleParameter[91] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOracleParameter[91].Value = objDataRow["delmark"].ToString();
                objOracleParameter[92] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                // The gateway status is always "UNSEND" on every call, whatever the row holds, for
                // inserts and updates alike.
                objOracleParameter[92].Value = "UNSEND";
                objOracleParameter[93] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                // A fixed source tag, "APPLICATION", is sent instead of any row value.
                objOracleParameter[93].Value = "APPLICATION";    
                
                // AuditTrialInfo likewise writes into the shared array from index 94. This method
                // picks up again at 100, so slots 94 to 99 are the helper's. Its failure returns
                // null like the others.
                objCommonFunction.AuditTrialInfo(94, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                objOracleParameter[100] = new OracleParameter("p_type", OracleDbType.Varchar2);
                objOracleParameter[100].Value = objDataRow["type"].ToString();
                objOracleParameter[101] = new OracleParameter("p_dep_id", OracleDbType.Varchar2);
                objOracleParameter[101].Value = objDataRow["dep_id"].ToString();
                objOracleParameter[102] = new OracleParameter("p_bepdtt_id", OracleDbType.Varchar2);
                objOracleParameter[102].Value = objDataRow["bepdtt_id"].ToString();
                objOracleParameter[103] = new OracleParameter("p_qty", OracleDbType.Double);
                if (objDataRow["qty"].ToString().Length == 0)
                    objOracleParameter[103].Value = 0;
                else
                    objOracleParameter[103].Value = Convert.ToDouble(objDataRow["qty"].ToString());
                objOracleParameter[104] = new OracleParameter("p_base_uom_id", OracleDbType.Varchar2);
                objOracleParameter[104].Value = objDataRow["base_uom_id"].ToString();
                objOracleParameter[105] = new OracleParameter("p_deal_status", OracleDbType.Varchar2);
                objOracleParameter[105].Value = objDataRow["deal_status"].ToString();
                objOracleParameter[106] = new OracleParameter("p_bepdtt_id_1", OracleDbType.Varchar2);
                objOracleParameter[106].Value = objDataRow["bepdtt_id_1"].ToString();
                objOracleParameter[107] = new OracleParameter("p_bepdtt_id_2", OracleDbType.Varchar2);
                objOracleParameter[107].Value = objDataRow["bepdtt_id_2"].ToString();
                // Text columns from slot 104 to 117 (ids, references, descriptions, "mode") are
                // copied straight across.
                objOracleParameter[108] = new OracleParameter("p_wh_agg_no", OracleDbType.Varchar2);
                objOracleParameter[108].Value = objDataRow["wh_agg_no"].ToString();
                objOracleParameter[109] = new OracleParameter("p_bank_id", OracleDbType.Varchar2);
                objOracleParameter[109].Value = objDataRow["bank_id"].ToString();
                objOracleParameter[110] = new OracleParameter("p_besup_id_1", OracleDbType.Varchar2);
                objOracleParameter[110].Value = objDataRow["besup_id_1"].ToString();
                objOracleParameter[111] = new OracleParameter("p_besup_id_2", OracleDbType.Varchar2);
                objOracleParameter[111].Value = objDataRow["besup_id_2"].ToString();
                objOracleParameter[112] = new OracleParameter("p_besup_id_3", OracleDbType.Varchar2);
                objOracleParameter[112].Value = objDataRow["besup_id_3"].ToString();
                objOracleParameter[113] = new OracleParameter("p_to_order", OracleDbType.Varchar2);
                objOracleParameter[113].Value = objDataRow["to_order"].ToString();
                objOracleParameter[114] = new OracleParameter("p_acct_id", OracleDbType.Varchar2);
                objOracleParameter[114].Value = objDataRow["acct_id"].ToString();
                objOracleParameter[115] = new OracleParameter("p_insurance", OracleDbType.Varchar2);
                objOracleParameter[115].Value = objDataRow["insurance"].ToString();
                objOracleParameter[116] = new OracleParameter("p_storage_description", OracleDbType.Varchar2);
                objOracleParameter[116].Value = objDataRow["storage_description"].ToString();
                objOracleParameter[117] = new OracleParameter("p_mode", OracleDbType.Varchar2);
                objOracleParameter[117].Value = objDataRow["mode"].ToString();
                // Slot 118 gets a second generated number on insert, picked by the row's "type"
                // column and not by stringInfo[8], so an insert draws from two sequences: one for
                // slot 2 and one for slot 118.
                objOracleParameter[118] = new OracleParameter("p_qtn_no", OracleDbType.Varchar2);

                if (objDataRow["dml_indicator"].ToString() == "I")
                {
                    // "type" is compared exactly, case and spaces included. "CEES" uses "DL",
                    // "STANDARD" uses "NDL", "TEMPLATE STD" uses "TPL" and "TEMPLATE CEES" uses
                    // "TPLCEES". Any other value, including blank, uses "QTNO".
                    if (objDataRow["type"].ToString() == "CEES")
                    {
                        // The four type-specific keys use a GenerateSequences overload that also
                        // takes the raw "trans_date" text. The text is passed even when blank,
                        // because the earlier date conversion only affected slot 9.
                        objOracleParameter[118].Value = objCommonFunction.GenerateSequences("DL", "DL", "Y", stringInfo, objDataRow["trans_date"].ToString(), objODBManager, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                        {
                            return null;
                        }
                    }
                    else if (objDataRow["type"].ToString() == "STANDARD")
                    {
                        objOracleParameter[118].Value = objCommonFunction.GenerateSequences("NDL", "NDL", "Y", stringInfo, objDataRow["trans_date"].ToString(), objODBManager, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                        {
                            return null;
                        }
                    }
                    else if (objDataRow["type"].ToString() == "TEMPLATE STD")
                    {
                        objOracleParameter[118].Value = objCommonFunction.GenerateSequences("TPL", "TPL", "Y", stringInfo, objDataRow["trans_date"].ToString(), objODBManager, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                        {
                            return null;
                        }
                    }
                     else if (objDataRow["type"].ToString() == "TEMPLATE CEES")
                    {
                        objOracleParameter[118].Value = objCommonFunction.GenerateSequences("TPLCEES", "TPLCEES", "Y", stringInfo, objDataRow["trans_date"].ToString(), objODBManager, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                        {
                            return null;
                        }
                    }
                    else
                    {
                        // The fallback calls the overload without the date argument, the same
                        // shape as the slot-2 calls.
                        objOracleParameter[118].Value = objCommonFunction.GenerateSequences("QTNO", "QTNO", "Y", stringInfo, objODBManager, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                        {
                            return null;
                        }
                    }
                }
                else
                {
                    // Non-insert rows keep their stored "qtn_no", with DBNull becoming an empty
                    // string.
                    objOracleParameter[118].Value = objDataRow["qtn_no"].ToString();
                }
                // Revision, category, contact and "active" are passed as text. No revision number
                // is computed here.
                objOracleParameter[119] = new OracleParameter("p_revision_no", OracleDbType.Varchar2);
                objOracleParameter[119].Value = objDataRow["revision_no"].ToString();
                objOracleParameter[120] = new OracleParameter("p_category", OracleDbType.Varchar2);
                objOracleParameter[120].Value = objDataRow["category"].ToString();
                objOracleParameter[121] = new OracleParameter("p_contact_person", OracleDbType.Varchar2);
                objOracleParameter[121].Value = objDataRow["contact_person"].ToString();
                objOracleParameter[122] = new OracleParameter("p_active", OracleDbType.Varchar2);
                objOracleParameter[122].Value = objDataRow["active"].ToString();
                objOracleParameter[123] = new OracleParameter("p_expected_storage_days", OracleDbType.Double);
                // Same inverted blank test as "qty": an empty "expected_storage_days" gives 0.
                if (objDataRow["expected_storage_days"].ToString().Length == 0)
                    objOracleParameter[123].Value = 0;
                else
                    objOracleParameter[123].Value = Convert.ToDouble(objDataRow["expected_storage_days"].ToString());
                objOracleParameter[124] = new OracleParameter("p_qtng_id", OracleDbType.Varchar2);
                objOracleParameter[124].Value = objDataRow["qtng_id"].ToString();
                objOracleParameter[125] = new OracleParameter("p_apply_bepdtt_id", OracleDbType.Varchar2);
                objOracleParameter[125].Value = objDataRow["apply_bepdtt_id"].ToString();                
                // The module name is always "SALES" for this builder.
                objOracleParameter[126] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOracleParameter[126].Value = "SALES";
                objOracleParameter[127] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                // "p_update_id" is always sent as "Y", no matter which dml_indicator the row
                // carries.
                objOracleParameter[127].Value = "Y";
                objOracleParameter[128] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                // "rowid" is taken from the row as text, so insert rows without one send an empty
                // string.
                objOracleParameter[128].Value = objDataRow["rowid"].ToString();
                objOracleParameter[129] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                // "p_commit" is always "N", so committing rests with whoever runs the command, not
                // with the values set here.
                objOracleParameter[129].Value = "N";
                // The three error slots are InputOutput with fixed sizes of 100, 4000 and 4000.
                // Their starting values come from the class members stringErrorCode,
                // stringErrorMsg and stringErrorDetails, and the caller reads the returned text
                // from these same array slots after execution.
                objOracleParameter[130] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[130].Direction = ParameterDirection.InputOutput;
                objOracleParameter[130].Value = stringErrorCode;
                objOracleParameter[131] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[131].Direction = ParameterDirection.InputOutput;
                objOracleParameter[131].Value = stringErrorMsg;
                objOracleParameter[132] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[132].Direction = ParameterDirection.InputOutput;
                objOracleParameter[132].Value = stringErrorDetails;
                // The indicator slot is declared with size 1 and gets the same row value that
                // picked the insert path above.
                objOracleParameter[133] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOracleParameter[133].Value = objDataRow["dml_indicator"].ToString();
                // "p_id" is Output-only with size 50. Its value is read back from this slot after
                // execution; stringPrimaryID is only the starting value assigned here.
                objOracleParameter[134] = new OracleParameter("p_id", OracleDbType.Varchar2, 50);
                objOracleParameter[134].Direction = ParameterDirection.Output;
                objOracleParameter[134].Value = stringPrimaryID;
                // Filled last but stored at index 0, so the return value is the first entry in the
                // array. It is declared as a Varchar2 of size 255.
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;

                // Success is set only after all 135 slots have been handled here or by the two
                // helpers. This overwrites whatever status the last helper call left.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objOracleParameter;
            }
            catch (Exception e)
            {
                // Any exception in the try block is routed through objCommonFunction.Exception,
                // which writes the status and output text. The method then returns null, the same
                // failure shape as a non-"SUCCESS" helper result.
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally
            {
            }
        }
    }
}
