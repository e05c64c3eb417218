using Evtaren.G8.DbManager;
using System;
using System.Collections.Generic;
using System.Data;

namespace Evtaren.G8CLS.DataProvider.Sales
{
    #region PBL0105A0 - Quotation

    public partial class clsCostPrice
    {
        #region QuotationR1V21

        /// <summary>
        /// Returns the parameters in a fixed index order: slot 0 is the return value and slots 1 to
        /// 146 follow the routine's arguments. ODP.NET binds by position unless BindByName is set,
        /// so a caller that adds them in array order depends on each index matching the routine's
        /// argument position. stringInfo is read at index 1 (the value for p_qtn_be_id) and index 8
        /// (the prefix checks). It is also passed whole to every helper. objDataRow must contain
        /// every column read below, because the DataRow indexer throws on a missing column and the
        /// catch block then turns that into a null result.
        /// </summary>
        public Oracle.DataAccess.Client.OracleParameter[] PBL0105A0_QuotationR1V21(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Assigned before the try so this out parameter is set on every exit path, including
            // the early null returns and the catch block, as C# requires for out parameters.
            stringCommandText = "PBL0105A0.quotation";

            // Every early return inside this block relies on the helper it just called having
            // already assigned stringStatus and stringOutputResult. The caller therefore receives
            // that helper's own failure status and output unchanged.
            try
            {
                // Build Parameter List

                Oracle.DataAccess.Client.OracleParameter[] objCommandParameters = new Oracle.DataAccess.Client.OracleParameter[147];

                // Slot 1 takes its value from the caller context in stringInfo[1] rather than from
                // the row. That value is fixed for the caller, while p_qtn_be_id_1 in slot 32
                // comes from the row.
                objCommandParameters[1] = new Oracle.DataAccess.Client.OracleParameter("p_qtn_be_id", Oracle.DataAccess.Client.OracleDbType.Varchar2); objCommandParameters[1].Value = stringInfo[1];

                // The parameter object is created before the branch so that every path below only
                // has to set its Value.
                objCommandParameters[2] = new Oracle.DataAccess.Client.OracleParameter("p_qtn_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);

                // Only the exact string "I" counts as an insert. Any other indicator, including an
                // empty one from DBNull (DBNull.ToString() returns ""), takes the else branch and
                // sends the row's existing qtn_id.
                if (objDataRow["dml_indicator"].ToString() == "I")
                {
                    // The prefix tests run in order and the first match wins. A stringInfo[8] of
                    // "FSL0104..." takes this branch, while "FSL0112..." falls through to the
                    // third test. A null stringInfo[8] throws here and is reported through the
                    // catch block.
                    if (stringInfo[8].StartsWith("FSL0103") || stringInfo[8].StartsWith("FSL0104"))
                    {
                        // Both code arguments are "QTNR" and the flag is "Y". This overload takes
                        // no date, unlike the qtn_no calls further down, which pass the row's
                        // trans_date.
                        objCommandParameters[2].Value = objCommonFunction.GenerateSequences("QTNR", "QTNR", "Y", stringInfo, objODBManager, out stringStatus, out stringOutputResult);
                        // Stops at the first failed sequence draw, so no later slot is built and
                        // the caller sees this helper's status.
                        if (stringStatus != "SUCCESS") return null;
                    }
                    else if (stringInfo[8].StartsWith("FSL0105") || stringInfo[8].StartsWith("FSL0106") || stringInfo[8].StartsWith("FSL0111"))
                    {
                        // This narrower prefix is tested inside the FSL0111 branch, so it must
                        // stay nested under the outer check. For example, "FSL0111R1V18" selects
                        // QTN_SUP here, while "FSL0111R1V20" or any "FSL0105..." value falls to
                        // STQTN below.
                        if(stringInfo[8].StartsWith("FSL0111R1V18"))
                        {
                            // Uses the "QTN_SUP" code for both sequence arguments. Only screens
                            // whose code starts with the exact text "FSL0111R1V18" reach this
                            // branch.
                            objCommandParameters[2].Value = objCommonFunction.GenerateSequences("QTN_SUP", "QTN_SUP", "Y", stringInfo, objODBManager, out stringStatus, out stringOutputResult);
                            if (stringStatus != "SUCCESS") return null;
                        }
                        else
                        {
                            // Shared by FSL0105, FSL0106 and the FSL0111 codes that do not start
                            // with "FSL0111R1V18", all of which draw from "STQTN".
                            objCommandParameters[2].Value = objCommonFunction.GenerateSequences("STQTN", "STQTN", "Y", stringInfo, objODBManager, out stringStatus, out stringOutputResult);
                            if (stringStatus != "SUCCESS") return null;
                        }
                    }
                    else if (stringInfo[8].StartsWith("FSL0112"))
                    {
                        // Screens whose code starts with FSL0112 get their qtn_id from "QTNJ".
                        objCommandParameters[2].Value = objCommonFunction.GenerateSequences("QTNJ", "QTNJ", "Y", stringInfo, objODBManager, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return null;
                    }
                    else
                    {
                        // The fallback for any screen code that matches none of the prefixes
                        // above, including an empty one.
                        objCommandParameters[2].Value = objCommonFunction.GenerateSequences("QTN", "QTN", "Y", stringInfo, objODBManager, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return null;
                    }
                }
                else
                {
                    // For updates and other non-insert rows the identifier already stored in the
                    // row is passed through unchanged, so no sequence is consumed.
                    objCommandParameters[2].Value = objDataRow["qtn_id"].ToString();
                }

                // Plain text columns are copied with ToString(). A DBNull cell therefore becomes
                // the empty string "" rather than a database null.
                objCommandParameters[3] = new Oracle.DataAccess.Client.OracleParameter("p_becus_id", Oracle.DataAccess.Client.OracleDbType.Varchar2); objCommandParameters[3].Value = objDataRow["becus_id"].ToString();

                objCommandParameters[4] = new Oracle.DataAccess.Client.OracleParameter("p_besp_id", Oracle.DataAccess.Client.OracleDbType.Varchar2); objCommandParameters[4].Value = objDataRow["besp_id"].ToString();

                objCommandParameters[5] = new Oracle.DataAccess.Client.OracleParameter("p_beo_id", Oracle.DataAccess.Client.OracleDbType.Varchar2); objCommandParameters[5].Value = objDataRow["beo_id"].ToString();

                objCommandParameters[6] = new Oracle.DataAccess.Client.OracleParameter("p_bepytt_id", Oracle.DataAccess.Client.OracleDbType.Varchar2); objCommandParameters[6].Value = objDataRow["bepytt_id"].ToString();

                objCommandParameters[7] = new Oracle.DataAccess.Client.OracleParameter("p_besup_id", Oracle.DataAccess.Client.OracleDbType.Varchar2); objCommandParameters[7].Value = objDataRow["besup_id"].ToString();

                objCommandParameters[8] = new Oracle.DataAccess.Client.OracleParameter("p_trans_type", Oracle.DataAccess.Client.OracleDbType.Varchar2); objCommandParameters[8].Value = objDataRow["trans_type"].ToString();

                // Date slots follow one pattern: an empty cell (or DBNull, which also prints as
                // "") sets Value to null and skips conversion. Any other text goes through
                // ConvertToOracleDate, whose status decides whether building continues.
                objCommandParameters[9] = new Oracle.DataAccess.Client.OracleParameter("p_trans_date", Oracle.DataAccess.Client.OracleDbType.Date);
                if (objDataRow["trans_date"].ToString() == "")
                {
                    // Setting null here avoids calling the converter with an empty string, which
                    // it is never given on this path.
                    objCommandParameters[9].Value = null;
                }
                else
                {
                    // The conversion uses stringInfo, so the accepted date format can depend on
                    // the caller's context. A failed conversion stops the build before any later
                    // slot is filled.
                    objCommandParameters[9].Value = objCommonFunction.ConvertToOracleDate(objDataRow["trans_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }

                objCommandParameters[10] = new Oracle.DataAccess.Client.OracleParameter("p_valid_till", Oracle.DataAccess.Client.OracleDbType.Date);
                if (objDataRow["valid_till"].ToString() == "")
                {
                    objCommandParameters[10].Value = null;
                }
                else
                {
                    objCommandParameters[10].Value = objCommonFunction.ConvertToOracleDate(objDataRow["valid_till"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }

                // The _1 variants in this block, such as beserpo_id_1, are separate row columns
                // mapped to separate slots, not copies of the unsuffixed values.
                objCommandParameters[11] = new Oracle.DataAccess.Client.OracleParameter("p_beserpo_id", Oracle.DataAccess.Client.OracleDbType.Varchar2); objCommandParameters[11].Value = objDataRow["beserpo_id"].ToString();

                objCommandParameters[12] = new Oracle.DataAccess.Client.OracleParameter("p_besal_id", Oracle.DataAccess.Client.OracleDbType.Varchar2); objCommandParameters[12].Value = objDataRow["besal_id"].ToString();

                objCommandParameters[13] = new Oracle.DataAccess.Client.OracleParameter("p_beserpo_id_1", Oracle.DataAccess.Client.OracleDbType.Varchar2); objCommandParameters[13].Value = objDataRow["beserpo_id_1"].ToString();

                objCommandParameters[14] = new Oracle.DataAccess.Client.OracleParameter("p_betrnt_betrn_id", Oracle.DataAccess.Client.OracleDbType.Varchar2); objCommandParameters[14].Value = objDataRow["betrnt_betrn_id"].ToString();
                
                objCommandParameters[15] = new Oracle.DataAccess.Client.OracleParameter("p_becur_id", Oracle.DataAccess.Client.OracleDbType.Varchar2); objCommandParameters[15].Value = objDataRow["becur_id"].ToString();

                objCommandParameters[16] = new Oracle.DataAccess.Client.OracleParameter("p_bedism_id", Oracle.DataAccess.Client.OracleDbType.Varchar2); objCommandParameters[16].Value = objDataRow["bedism_id"].ToString();

                objCommandParameters[17] = new Oracle.DataAccess.Client.OracleParameter("p_beprim_id", Oracle.DataAccess.Client.OracleDbType.Varchar2); objCommandParameters[17].Value = objDataRow["beprim_id"].ToString();

                objCommandParameters[18] = new Oracle.DataAccess.Client.OracleParameter("p_betrnt_id", Oracle.DataAccess.Client.OracleDbType.Varchar2); objCommandParameters[18].Value = objDataRow["betrnt_id"].ToString();

                objCommandParameters[19] = new Oracle.DataAccess.Client.OracleParameter("p_instruction", Oracle.DataAccess.Client.OracleDbType.Varchar2); objCommandParameters[19].Value = objDataRow["instruction"].ToString();

                objCommandParameters[20] = new Oracle.DataAccess.Client.OracleParameter("p_facsimile", Oracle.DataAccess.Client.OracleDbType.Varchar2); objCommandParameters[20].Value = objDataRow["facsimile"].ToString();

                objCommandParameters[21] = new Oracle.DataAccess.Client.OracleParameter("p_subject", Oracle.DataAccess.Client.OracleDbType.Varchar2); objCommandParameters[21].Value = objDataRow["subject"].ToString();

                objCommandParameters[22] = new Oracle.DataAccess.Client.OracleParameter("p_condition", Oracle.DataAccess.Client.OracleDbType.Varchar2); objCommandParameters[22].Value = objDataRow["condition"].ToString();

                objCommandParameters[23] = new Oracle.DataAccess.Client.OracleParameter("p_remarks", Oracle.DataAccess.Client.OracleDbType.Varchar2); objCommandParameters[23].Value = objDataRow["remarks"].ToString();

                // Same empty-to-null rule as trans_date. Only this date is converted when
                // non-empty; printed_by in slot 25 is plain text.
                objCommandParameters[24] = new Oracle.DataAccess.Client.OracleParameter("p_print_date", Oracle.DataAccess.Client.OracleDbType.Date);
                if (objDataRow["print_date"].ToString() == "")
                {
                    objCommandParameters[24].Value = null;
                }
                else
                {
                    objCommandParameters[24].Value = objCommonFunction.ConvertToOracleDate(objDataRow["print_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                objCommandParameters[25] = new Oracle.DataAccess.Client.OracleParameter("p_printed_by", Oracle.DataAccess.Client.OracleDbType.Varchar2); objCommandParameters[25].Value = objDataRow["printed_by"].ToString();

                objCommandParameters[26] = new Oracle.DataAccess.Client.OracleParameter("p_trans_msg", Oracle.DataAccess.Client.OracleDbType.Varchar2); objCommandParameters[26].Value = objDataRow["trans_msg"].ToString();

                objCommandParameters[27] = new Oracle.DataAccess.Client.OracleParameter("p_gross_amt", Oracle.DataAccess.Client.OracleDbType.Double); if (objDataRow["gross_amt"].ToString().Length > 0) { objCommandParameters[27].Value = Convert.ToDouble(objDataRow["gross_amt"].ToString()); } else { objCommandParameters[27].Value = 0; }

                objCommandParameters[28] = new Oracle.DataAccess.Client.OracleParameter("p_local_amt", Oracle.DataAccess.Client.OracleDbType.Double); if (objDataRow["local_amt"].ToString().Length > 0) { objCommandParameters[28].Value = Convert.ToDouble(objDataRow["local_amt"].ToString()); } else { objCommandParameters[28].Value = 0; }

                objCommandParameters[29] = new Oracle.DataAccess.Client.OracleParameter("p_net_amt", Oracle.DataAccess.Client.OracleDbType.Double); if (objDataRow["net_amt"].ToString().Length > 0) { objCommandParameters[29].Value = Convert.ToDouble(objDataRow["net_amt"].ToString()); } else { objCommandParameters[29].Value = 0; }

                objCommandParameters[30] = new Oracle.DataAccess.Client.OracleParameter("p_disc_amt", Oracle.DataAccess.Client.OracleDbType.Double); if (objDataRow["disc_amt"].ToString().Length > 0) { objCommandParameters[30].Value = Convert.ToDouble(objDataRow["disc_amt"].ToString()); } else { objCommandParameters[30].Value = 0; }

                objCommandParameters[31] = new Oracle.DataAccess.Client.OracleParameter("p_qtn_id_1", Oracle.DataAccess.Client.OracleDbType.Varchar2); objCommandParameters[31].Value = objDataRow["qtn_id_1"].ToString();

                objCommandParameters[32] = new Oracle.DataAccess.Client.OracleParameter("p_qtn_be_id_1", Oracle.DataAccess.Client.OracleDbType.Varchar2); objCommandParameters[32].Value = objDataRow["qtn_be_id_1"].ToString();

                objCommandParameters[33] = new Oracle.DataAccess.Client.OracleParameter("p_ext_sys_ref_date", Oracle.DataAccess.Client.OracleDbType.Date);
                if (objDataRow["ext_sys_ref_date"].ToString() == "")
                {
                    objCommandParameters[33].Value = null;
                }
                else
                {
                    objCommandParameters[33].Value = objCommonFunction.ConvertToOracleDate(objDataRow["ext_sys_ref_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }

                objCommandParameters[34] = new Oracle.DataAccess.Client.OracleParameter("p_ext_sys_ref_be_id", Oracle.DataAccess.Client.OracleDbType.Varchar2); objCommandParameters[34].Value = objDataRow["ext_sys_ref_be_id"].ToString();

                objCommandParameters[35] = new Oracle.DataAccess.Client.OracleParameter("p_ext_sys_ref_no", Oracle.DataAccess.Client.OracleDbType.Varchar2); objCommandParameters[35].Value = objDataRow["ext_sys_ref_no"].ToString();

                // exrate follows the same rule, so a missing rate reaches the routine as 0, not as
                // null.
                objCommandParameters[36] = new Oracle.DataAccess.Client.OracleParameter("p_exrate", Oracle.DataAccess.Client.OracleDbType.Double); if (objDataRow["exrate"].ToString().Length > 0) { objCommandParameters[36].Value = Convert.ToDouble(objDataRow["exrate"].ToString()); } else { objCommandParameters[36].Value = 0; }

                objCommandParameters[37] = new Oracle.DataAccess.Client.OracleParameter("p_bectyl_id", Oracle.DataAccess.Client.OracleDbType.Varchar2); objCommandParameters[37].Value = objDataRow["bectyl_id"].ToString();

                objCommandParameters[38] = new Oracle.DataAccess.Client.OracleParameter("p_bectyl_becty_id", Oracle.DataAccess.Client.OracleDbType.Varchar2); objCommandParameters[38].Value = objDataRow["bectyl_becty_id"].ToString();

                objCommandParameters[39] = new Oracle.DataAccess.Client.OracleParameter("p_becomm_id", Oracle.DataAccess.Client.OracleDbType.Varchar2); objCommandParameters[39].Value = objDataRow["becomm_id"].ToString();

                objCommandParameters[40] = new Oracle.DataAccess.Client.OracleParameter("p_delivery_address", Oracle.DataAccess.Client.OracleDbType.Varchar2); objCommandParameters[40].Value = objDataRow["delivery_address"].ToString();

                objCommandParameters[41] = new Oracle.DataAccess.Client.OracleParameter("p_process_status", Oracle.DataAccess.Client.OracleDbType.Varchar2); objCommandParameters[41].Value = objDataRow["process_status"].ToString();

                objCommandParameters[42] = new Oracle.DataAccess.Client.OracleParameter("p_other_disc_amt", Oracle.DataAccess.Client.OracleDbType.Double); if (objDataRow["other_disc_amt"].ToString().Length > 0) { objCommandParameters[42].Value = Convert.ToDouble(objDataRow["other_disc_amt"].ToString()); } else { objCommandParameters[42].Value = 0; }

                // disc_pct is passed exactly as stored. For example, "15" is sent as 15.0 and no
                // division by 100 happens here.
                objCommandParameters[43] = new Oracle.DataAccess.Client.OracleParameter("p_disc_pct", Oracle.DataAccess.Client.OracleDbType.Double); if (objDataRow["disc_pct"].ToString().Length > 0) { objCommandParameters[43].Value = Convert.ToDouble(objDataRow["disc_pct"].ToString()); } else { objCommandParameters[43].Value = 0; }

                objCommandParameters[44] = new Oracle.DataAccess.Client.OracleParameter("p_copied_from_qtn", Oracle.DataAccess.Client.OracleDbType.Varchar2); objCommandParameters[44].Value = objDataRow["copied_from_qtn"].ToString();

                objCommandParameters[45] = new Oracle.DataAccess.Client.OracleParameter("p_becda_id", Oracle.DataAccess.Client.OracleDbType.Varchar2); objCommandParameters[45].Value = objDataRow["becda_id"].ToString();

                objCommandParameters[46] = new Oracle.DataAccess.Client.OracleParameter("p_delivery_zip_code", Oracle.DataAccess.Client.OracleDbType.Varchar2); objCommandParameters[46].Value = objDataRow["delivery_zip_code"].ToString();

                objCommandParameters[47] = new Oracle.DataAccess.Client.OracleParameter("p_delivery_city", Oracle.DataAccess.Client.OracleDbType.Varchar2); objCommandParameters[47].Value = objDataRow["delivery_city"].ToString();

                objCommandParameters[48] = new Oracle.DataAccess.Client.OracleParameter("p_delivery_name", Oracle.DataAccess.Client.OracleDbType.Varchar2); objCommandParameters[48].Value = objDataRow["delivery_name"].ToString();

                objCommandParameters[49] = new Oracle.DataAccess.Client.OracleParameter("p_delivery_telephone", Oracle.DataAccess.Client.OracleDbType.Varchar2); objCommandParameters[49].Value = objDataRow["delivery_telephone"].ToString();

                objCommandParameters[50] = new Oracle.DataAccess.Client.OracleParameter("p_becba_id", Oracle.DataAccess.Client.OracleDbType.Varchar2); objCommandParameters[50].Value = objDataRow["becba_id"].ToString();

                objCommandParameters[51] = new Oracle.DataAccess.Client.OracleParameter("p_billing_zip_code", Oracle.DataAccess.Client.OracleDbType.Varchar2); objCommandParameters[51].Value = objDataRow["billing_zip_code"].ToString();

                objCommandParameters[52] = new Oracle.DataAccess.Client.OracleParameter("p_billing_city", Oracle.DataAccess.Client.OracleDbType.Varchar2); objCommandParameters[52].Value = objDataRow["billing_city"].ToString();

                objCommandParameters[53] = new Oracle.DataAccess.Client.OracleParameter("p_billing_name", Oracle.DataAccess.Client.OracleDbType.Varchar2); objCommandParameters[53].Value = objDataRow["billing_name"].ToString();

                objCommandParameters[54] = new Oracle.DataAccess.Client.OracleParameter("p_billing_telephone", Oracle.DataAccess.Client.OracleDbType.Varchar2); objCommandParameters[54].Value = objDataRow["billing_telephone"].ToString();

                objCommandParameters[55] = new Oracle.DataAccess.Client.OracleParameter("p_billing_address", Oracle.DataAccess.Client.OracleDbType.Varchar2); objCommandParameters[55].Value = objDataRow["billing_address"].ToString();

                // The amount columns here are each read independently. No sum or check between
                // taxable, tax and total amounts is done in this method.
                objCommandParameters[56] = new Oracle.DataAccess.Client.OracleParameter("p_taxable_amt", Oracle.DataAccess.Client.OracleDbType.Double); if (objDataRow["taxable_amt"].ToString().Length > 0) { objCommandParameters[56].Value = Convert.ToDouble(objDataRow["taxable_amt"].ToString()); } else { objCommandParameters[56].Value = 0; }

                objCommandParameters[57] = new Oracle.DataAccess.Client.OracleParameter("p_tax_amt", Oracle.DataAccess.Client.OracleDbType.Double); if (objDataRow["tax_amt"].ToString().Length > 0) { objCommandParameters[57].Value = Convert.ToDouble(objDataRow["tax_amt"].ToString()); } else { objCommandParameters[57].Value = 0; }

                objCommandParameters[58] = new Oracle.DataAccess.Client.OracleParameter("p_total_amt", Oracle.DataAccess.Client.OracleDbType.Double); if (objDataRow["total_amt"].ToString().Length > 0) { objCommandParameters[58].Value = Convert.ToDouble(objDataRow["total_amt"].ToString()); } else { objCommandParameters[58].Value = 0; }

                objCommandParameters[59] = new Oracle.DataAccess.Client.OracleParameter("p_becty_id", Oracle.DataAccess.Client.OracleDbType.Varchar2); objCommandParameters[59].Value = objDataRow["becty_id"].ToString();

                objCommandParameters[60] = new Oracle.DataAccess.Client.OracleParameter("p_becty_id_1", Oracle.DataAccess.Client.OracleDbType.Varchar2); objCommandParameters[60].Value = objDataRow["becty_id_1"].ToString();

                objCommandParameters[61] = new Oracle.DataAccess.Client.OracleParameter("p_trans_status", Oracle.DataAccess.Client.OracleDbType.Varchar2); objCommandParameters[61].Value = objDataRow["trans_status"].ToString();

                objCommandParameters[62] = new Oracle.DataAccess.Client.OracleParameter("p_posted", Oracle.DataAccess.Client.OracleDbType.Varchar2); objCommandParameters[62].Value = objDataRow["posted"].ToString();

                objCommandParameters[63] = new Oracle.DataAccess.Client.OracleParameter("p_tax_allowed", Oracle.DataAccess.Client.OracleDbType.Varchar2); objCommandParameters[63].Value = objDataRow["tax_allowed"].ToString();

                objCommandParameters[64] = new Oracle.DataAccess.Client.OracleParameter("p_tax_inclusive", Oracle.DataAccess.Client.OracleDbType.Varchar2); objCommandParameters[64].Value = objDataRow["tax_inclusive"].ToString();

                objCommandParameters[65] = new Oracle.DataAccess.Client.OracleParameter("p_serp_id", Oracle.DataAccess.Client.OracleDbType.Varchar2); objCommandParameters[65].Value = objDataRow["serp_id"].ToString();

                objCommandParameters[66] = new Oracle.DataAccess.Client.OracleParameter("p_foc_amt", Oracle.DataAccess.Client.OracleDbType.Double); if (objDataRow["foc_amt"].ToString().Length > 0) { objCommandParameters[66].Value = Convert.ToDouble(objDataRow["foc_amt"].ToString()); } else { objCommandParameters[66].Value = 0; }

                objCommandParameters[67] = new Oracle.DataAccess.Client.OracleParameter("p_bedc_id", Oracle.DataAccess.Client.OracleDbType.Varchar2); objCommandParameters[67].Value = objDataRow["bedc_id"].ToString();

                objCommandParameters[68] = new Oracle.DataAccess.Client.OracleParameter("p_betrnt_id_1", Oracle.DataAccess.Client.OracleDbType.Varchar2); objCommandParameters[68].Value = objDataRow["betrnt_id_1"].ToString();

                objCommandParameters[69] = new Oracle.DataAccess.Client.OracleParameter("p_betrnt_betrn_id_1", Oracle.DataAccess.Client.OracleDbType.Varchar2); objCommandParameters[69].Value = objDataRow["betrnt_betrn_id_1"].ToString();

                objCommandParameters[70] = new Oracle.DataAccess.Client.OracleParameter("p_approval_status", Oracle.DataAccess.Client.OracleDbType.Varchar2); objCommandParameters[70].Value = objDataRow["approval_status"].ToString();

                objCommandParameters[71] = new Oracle.DataAccess.Client.OracleParameter("p_bete_id", Oracle.DataAccess.Client.OracleDbType.Varchar2); objCommandParameters[71].Value = objDataRow["bete_id"].ToString();

                objCommandParameters[72] = new Oracle.DataAccess.Client.OracleParameter("p_bedep_id", Oracle.DataAccess.Client.OracleDbType.Varchar2); objCommandParameters[72].Value = objDataRow["bedep_id"].ToString();

                objCommandParameters[73] = new Oracle.DataAccess.Client.OracleParameter("p_terms", Oracle.DataAccess.Client.OracleDbType.Varchar2); objCommandParameters[73].Value = objDataRow["terms"].ToString();

                objCommandParameters[74] = new Oracle.DataAccess.Client.OracleParameter("p_attention_to", Oracle.DataAccess.Client.OracleDbType.Varchar2); objCommandParameters[74].Value = objDataRow["attention_to"].ToString();

                objCommandParameters[75] = new Oracle.DataAccess.Client.OracleParameter("p_commodity", Oracle.DataAccess.Client.OracleDbType.Varchar2); objCommandParameters[75].Value = objDataRow["commodity"].ToString();

                // This method itself sets no slot from 76 through 90. The helper receives the
                // start index 76 together with the array and the row, and its status is checked
                // the same way as the other helpers.
                objCommonFunction.ReferenceFieldInfo(76, objDataRow, stringInfo, objCommandParameters, out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return null;

                // Slot 91 picks up right after the block handed to ReferenceFieldInfo, so
                // inserting parameters before this point shifts every later index.
                objCommandParameters[91] = new Oracle.DataAccess.Client.OracleParameter("p_delmark", Oracle.DataAccess.Client.OracleDbType.Varchar2); objCommandParameters[91].Value = objDataRow["delmark"].ToString();

                // A fixed value; the row has no say in slot 92.
                objCommandParameters[92] = new Oracle.DataAccess.Client.OracleParameter("p_gw_status", Oracle.DataAccess.Client.OracleDbType.Varchar2); objCommandParameters[92].Value = "UNSEND";

                // A fixed source tag bound to an argument named g_data_source rather than a p_
                // argument.
                objCommandParameters[93] = new Oracle.DataAccess.Client.OracleParameter("g_data_source", Oracle.DataAccess.Client.OracleDbType.Varchar2); objCommandParameters[93].Value = "APPLICATION";

                // This method assigns nothing in slots 94 through 99. The helper gets start index
                // 94, and slot 100 resumes right after that range.
                objCommonFunction.AuditTrialInfo(94, objDataRow, stringInfo, objCommandParameters, out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return null;

                // The type column read here also drives the qtn_no sequence choice further down,
                // so the same value reaches both slot 100 and that branch.
                objCommandParameters[100] = new Oracle.DataAccess.Client.OracleParameter("p_type", Oracle.DataAccess.Client.OracleDbType.Varchar2); objCommandParameters[100].Value = objDataRow["type"].ToString();

                objCommandParameters[101] = new Oracle.DataAccess.Client.OracleParameter("p_dep_id", Oracle.DataAccess.Client.OracleDbType.Varchar2); objCommandParameters[101].Value = objDataRow["dep_id"].ToString();

                objCommandParameters[102] = new Oracle.DataAccess.Client.OracleParameter("p_bepdtt_id", Oracle.DataAccess.Client.OracleDbType.Varchar2); objCommandParameters[102].Value = objDataRow["bepdtt_id"].ToString();

                // The test is written the other way round from the earlier amounts, but the result
                // is the same: empty gives 0 and anything else is parsed.
                objCommandParameters[103] = new Oracle.DataAccess.Client.OracleParameter("p_qty", Oracle.DataAccess.Client.OracleDbType.Double); if (objDataRow["qty"].ToString().Length == 0) { objCommandParameters[103].Value = 0; } else { objCommandParameters[103].Value = Convert.ToDouble(objDataRow["qty"].ToString()); }

                objCommandParameters[104] = new Oracle.DataAccess.Client.OracleParameter("p_base_uom_id", Oracle.DataAccess.Client.OracleDbType.Varchar2); objCommandParameters[104].Value = objDataRow["base_uom_id"].ToString();

                objCommandParameters[105] = new Oracle.DataAccess.Client.OracleParameter("p_deal_status", Oracle.DataAccess.Client.OracleDbType.Varchar2); objCommandParameters[105].Value = objDataRow["deal_status"].ToString();

                objCommandParameters[106] = new Oracle.DataAccess.Client.OracleParameter("p_bepdtt_id_1", Oracle.DataAccess.Client.OracleDbType.Varchar2); objCommandParameters[106].Value = objDataRow["bepdtt_id_1"].ToString();

                objCommandParameters[107] = new Oracle.DataAccess.Client.OracleParameter("p_bepdtt_id_2", Oracle.DataAccess.Client.OracleDbType.Varchar2); objCommandParameters[107].Value = objDataRow["bepdtt_id_2"].ToString();

                objCommandParameters[108] = new Oracle.DataAccess.Client.OracleParameter("p_wh_agg_no", Oracle.DataAccess.Client.OracleDbType.Varchar2); objCommandParameters[108].Value = objDataRow["wh_agg_no"].ToString();

                objCommandParameters[109] = new Oracle.DataAccess.Client.OracleParameter("p_bank_id", Oracle.DataAccess.Client.OracleDbType.Varchar2); objCommandParameters[109].Value = objDataRow["bank_id"].ToString();

                objCommandParameters[110] = new Oracle.DataAccess.Client.OracleParameter("p_besup_id_1", Oracle.DataAccess.Client.OracleDbType.Varchar2); objCommandParameters[110].Value = objDataRow["besup_id_1"].ToString();

                objCommandParameters[111] = new Oracle.DataAccess.Client.OracleParameter("p_besup_id_2", Oracle.DataAccess.Client.OracleDbType.Varchar2); objCommandParameters[111].Value = objDataRow["besup_id_2"].ToString();
                
                objCommandParameters[112] = new Oracle.DataAccess.Client.OracleParameter("p_besup_id_3", Oracle.DataAccess.Client.OracleDbType.Varchar2); objCommandParameters[112].Value = objDataRow["besup_id_3"].ToString();

                objCommandParameters[113] = new Oracle.DataAccess.Client.OracleParameter("p_to_order", Oracle.DataAccess.Client.OracleDbType.Varchar2); objCommandParameters[113].Value = objDataRow["to_order"].ToString();

                objCommandParameters[114] = new Oracle.DataAccess.Client.OracleParameter("p_acct_id", Oracle.DataAccess.Client.OracleDbType.Varchar2); objCommandParameters[114].Value = objDataRow["acct_id"].ToString();

                objCommandParameters[115] = new Oracle.DataAccess.Client.OracleParameter("p_insurance", Oracle.DataAccess.Client.OracleDbType.Varchar2); objCommandParameters[115].Value = objDataRow["insurance"].ToString();

                objCommandParameters[116] = new Oracle.DataAccess.Client.OracleParameter("p_storage_description", Oracle.DataAccess.Client.OracleDbType.Varchar2); objCommandParameters[116].Value = objDataRow["storage_description"].ToString();

                objCommandParameters[117] = new Oracle.DataAccess.Client.OracleParameter("p_mode", Oracle.DataAccess.Client.OracleDbType.Varchar2); objCommandParameters[117].Value = objDataRow["mode"].ToString();

                // qtn_no gets its own insert-time branch, separate from qtn_id, so an insert row
                // draws two sequence values.
                objCommandParameters[118] = new Oracle.DataAccess.Client.OracleParameter("p_qtn_no", Oracle.DataAccess.Client.OracleDbType.Varchar2);

                // Repeats the test from the qtn_id branch on purpose. An insert row gets both a
                // new qtn_id and a new qtn_no; any other row reuses both stored values.
                if (objDataRow["dml_indicator"].ToString() == "I")
                {
                    // The type values are compared exactly and case-sensitively. For example,
                    // "cees" or "STANDARD " with a trailing space fall through to the QTNO
                    // fallback.
                    if(objDataRow["type"].ToString() == "CEES")
                    {
                        // This overload also receives the row's trans_date as text, the same raw
                        // string whose converted form fills slot 9.
                        objCommandParameters[118].Value = objCommonFunction.GenerateSequences("DL", "DL", "Y", stringInfo, objDataRow["trans_date"].ToString(), objODBManager, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return null;
                    }
                    else if (objDataRow["type"].ToString() == "STANDARD")
                    {
                        // "STANDARD" draws from the "NDL" code with the trans_date argument.
                        objCommandParameters[118].Value = objCommonFunction.GenerateSequences("NDL", "NDL", "Y", stringInfo, objDataRow["trans_date"].ToString(), objODBManager, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return null;
                    }
                    else if (objDataRow["type"].ToString() == "TEMPLATE STD")
                    {
                        // "TEMPLATE STD" uses the "TPL" code and passes trans_date as well.
                        objCommandParameters[118].Value = objCommonFunction.GenerateSequences("TPL", "TPL", "Y", stringInfo, objDataRow["trans_date"].ToString(), objODBManager, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return null;
                    }
                    else if (objDataRow["type"].ToString() == "TEMPLATE CEES")
                    {
                        // "TEMPLATE CEES" uses the "TPLCEES" code, again with trans_date.
                        objCommandParameters[118].Value = objCommonFunction.GenerateSequences("TPLCEES", "TPLCEES", "Y", stringInfo, objDataRow["trans_date"].ToString(), objODBManager, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return null;
                    }
                    else
                    {
                        // Unlike the four named types, the fallback calls the overload without
                        // trans_date.
                        objCommandParameters[118].Value = objCommonFunction.GenerateSequences("QTNO", "QTNO", "Y", stringInfo, objODBManager, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return null;
                    }
                }
                else
                {
                    // For non-insert rows the stored number is sent as-is, even if empty.
                    objCommandParameters[118].Value = objDataRow["qtn_no"].ToString();
                }

                objCommandParameters[119] = new Oracle.DataAccess.Client.OracleParameter("p_revision_no", Oracle.DataAccess.Client.OracleDbType.Varchar2); objCommandParameters[119].Value = objDataRow["revision_no"].ToString();

                objCommandParameters[120] = new Oracle.DataAccess.Client.OracleParameter("p_category", Oracle.DataAccess.Client.OracleDbType.Varchar2); objCommandParameters[120].Value = objDataRow["category"].ToString();

                objCommandParameters[121] = new Oracle.DataAccess.Client.OracleParameter("p_contact_person", Oracle.DataAccess.Client.OracleDbType.Varchar2); objCommandParameters[121].Value = objDataRow["contact_person"].ToString();

                objCommandParameters[122] = new Oracle.DataAccess.Client.OracleParameter("p_active", Oracle.DataAccess.Client.OracleDbType.Varchar2); objCommandParameters[122].Value = objDataRow["active"].ToString();

                // Empty gives 0; other values are parsed as double, so fractional day counts such
                // as "2.5" pass through unchanged.
                objCommandParameters[123] = new Oracle.DataAccess.Client.OracleParameter("p_expected_storage_days", Oracle.DataAccess.Client.OracleDbType.Double); if (objDataRow["expected_storage_days"].ToString().Length == 0) { objCommandParameters[123].Value = 0; } else { objCommandParameters[123].Value = Convert.ToDouble(objDataRow["expected_storage_days"].ToString()); }

                objCommandParameters[124] = new Oracle.DataAccess.Client.OracleParameter("p_qtng_id", Oracle.DataAccess.Client.OracleDbType.Varchar2); objCommandParameters[124].Value = objDataRow["qtng_id"].ToString();

                objCommandParameters[125] = new Oracle.DataAccess.Client.OracleParameter("p_apply_bepdtt_id", Oracle.DataAccess.Client.OracleDbType.Varchar2); objCommandParameters[125].Value = objDataRow["apply_bepdtt_id"].ToString();

                objCommandParameters[126] = new Oracle.DataAccess.Client.OracleParameter("p_disc_methods", Oracle.DataAccess.Client.OracleDbType.Varchar2); objCommandParameters[126].Value = objDataRow["disc_methods"].ToString();

                // The three local amounts keep the empty-means-zero rule of the other numeric
                // slots.
                objCommandParameters[127] = new Oracle.DataAccess.Client.OracleParameter("p_local_taxable_amt", Oracle.DataAccess.Client.OracleDbType.Double); if (objDataRow["local_taxable_amt"].ToString().Length == 0) { objCommandParameters[127].Value = 0; } else { objCommandParameters[127].Value = Convert.ToDouble(objDataRow["local_taxable_amt"].ToString()); }

                objCommandParameters[128] = new Oracle.DataAccess.Client.OracleParameter("p_local_tax_amt", Oracle.DataAccess.Client.OracleDbType.Double); if (objDataRow["local_tax_amt"].ToString().Length == 0) { objCommandParameters[128].Value = 0; } else { objCommandParameters[128].Value = Convert.ToDouble(objDataRow["local_tax_amt"].ToString()); }

                objCommandParameters[129] = new Oracle.DataAccess.Client.OracleParameter("p_local_total_amt", Oracle.DataAccess.Client.OracleDbType.Double); if (objDataRow["local_total_amt"].ToString().Length == 0) { objCommandParameters[129].Value = 0; } else { objCommandParameters[129].Value = Convert.ToDouble(objDataRow["local_total_amt"].ToString()); }

                objCommandParameters[130] = new Oracle.DataAccess.Client.OracleParameter("p_serg_id", Oracle.DataAccess.Client.OracleDbType.Varchar2); objCommandParameters[130].Value = objDataRow["serg_id"].ToString();

                // tax_pct is forwarded as read and no range is checked, so values above 100 or
                // below 0 reach the routine unchanged.
                objCommandParameters[131] = new Oracle.DataAccess.Client.OracleParameter("p_tax_pct", Oracle.DataAccess.Client.OracleDbType.Double); if (objDataRow["tax_pct"].ToString().Length == 0) { objCommandParameters[131].Value = 0; } else { objCommandParameters[131].Value = Convert.ToDouble(objDataRow["tax_pct"].ToString()); }

                objCommandParameters[132] = new Oracle.DataAccess.Client.OracleParameter("p_tax_type", Oracle.DataAccess.Client.OracleDbType.Varchar2); objCommandParameters[132].Value = objDataRow["tax_type"].ToString();

                objCommandParameters[133] = new Oracle.DataAccess.Client.OracleParameter("p_approval_remarks", Oracle.DataAccess.Client.OracleDbType.Varchar2); objCommandParameters[133].Value = objDataRow["approval_remarks"].ToString();

                objCommandParameters[134] = new Oracle.DataAccess.Client.OracleParameter("p_approved_by", Oracle.DataAccess.Client.OracleDbType.Varchar2); objCommandParameters[134].Value = objDataRow["approved_by"].ToString();

                objCommandParameters[135] = new Oracle.DataAccess.Client.OracleParameter("p_completed_by", Oracle.DataAccess.Client.OracleDbType.Varchar2); objCommandParameters[135].Value = objDataRow["completed_by"].ToString();

                objCommandParameters[136] = new Oracle.DataAccess.Client.OracleParameter("p_reason_for_approval", Oracle.DataAccess.Client.OracleDbType.Varchar2); objCommandParameters[136].Value = objDataRow["reason_for_approval"].ToString();

                objCommandParameters[137] = new Oracle.DataAccess.Client.OracleParameter("p_price_book_id", Oracle.DataAccess.Client.OracleDbType.Varchar2); objCommandParameters[137].Value = objDataRow["price_book_id"].ToString();

                // Fixed module value, independent of the row and of stringInfo.
                objCommandParameters[138] = new Oracle.DataAccess.Client.OracleParameter("g_module_name", Oracle.DataAccess.Client.OracleDbType.Varchar2); objCommandParameters[138].Value = "SALES";

                // Always "Y" in this method; the row cannot change it.
                objCommandParameters[139] = new Oracle.DataAccess.Client.OracleParameter("p_update_id", Oracle.DataAccess.Client.OracleDbType.Varchar2); objCommandParameters[139].Value = "Y";

                // The row's rowid text is forwarded. It is read from the row even for inserts,
                // where the column is still required.
                objCommandParameters[140] = new Oracle.DataAccess.Client.OracleParameter("p_rowid", Oracle.DataAccess.Client.OracleDbType.Varchar2); objCommandParameters[140].Value = objDataRow["rowid"].ToString();

                // Always "N"; the value sent does not depend on the row.
                objCommandParameters[141] = new Oracle.DataAccess.Client.OracleParameter("p_commit", Oracle.DataAccess.Client.OracleDbType.Varchar2); objCommandParameters[141].Value = "N";

                // The three error slots are InputOutput. They send the class's current error
                // fields in, and their sizes (100, 4000, 4000) set how long a returned text each
                // can hold.
                objCommandParameters[142] = new Oracle.DataAccess.Client.OracleParameter("p_error_code", Oracle.DataAccess.Client.OracleDbType.Varchar2, 100); objCommandParameters[142].Direction = ParameterDirection.InputOutput; objCommandParameters[142].Value = stringErrorCode;

                objCommandParameters[143] = new Oracle.DataAccess.Client.OracleParameter("p_error_msg", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000); objCommandParameters[143].Direction = ParameterDirection.InputOutput; objCommandParameters[143].Value = stringErrorMsg;

                objCommandParameters[144] = new Oracle.DataAccess.Client.OracleParameter("p_error_details", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000); objCommandParameters[144].Direction = ParameterDirection.InputOutput; objCommandParameters[144].Value = stringErrorDetails;

                // Size 1 matches the one-character indicator values compared earlier, such as "I".
                objCommandParameters[145] = new Oracle.DataAccess.Client.OracleParameter("p_dml_indicator", Oracle.DataAccess.Client.OracleDbType.Varchar2, 1); objCommandParameters[145].Value = objDataRow["dml_indicator"].ToString();

                // Output-only slot capped at 50 characters; the value assigned from
                // stringPrimaryID is overwritten by whatever the routine returns.
                objCommandParameters[146] = new Oracle.DataAccess.Client.OracleParameter("p_id", Oracle.DataAccess.Client.OracleDbType.Varchar2, 50); objCommandParameters[146].Direction = ParameterDirection.Output; objCommandParameters[146].Value = stringPrimaryID;

                // Created last but stored at index 0, so the return value leads the array.
                // ReturnValue direction means the command text is called as a function, and up to
                // 255 characters of its result are captured.
                objCommandParameters[0] = new Oracle.DataAccess.Client.OracleParameter("returnValue", Oracle.DataAccess.Client.OracleDbType.Varchar2, 255); objCommandParameters[0].Direction = ParameterDirection.ReturnValue;

                // Reached only when no helper failed and nothing threw. The method reports success
                // itself here because the last helper's status may already have been overwritten.
                stringStatus = "SUCCESS"; stringOutputResult = null;

                // Every slot from 0 to 146 is assigned on this path, provided the two helper calls
                // fill their ranges.
                return objCommandParameters;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                // A failure is signalled only by the null return plus the out values from the
                // handler; no partial array is returned.
                return null;
            }
            finally
            {
            }
        }

        #endregion |QuotationR1V21|

    }

    #endregion |PBL0105A0.Quotation|
}
