/*
 * Builds the ordered array of Oracle parameters for a call to the routine named
 * "PBL0105A0.quotation" from one DataRow of quotation data plus the session array stringInfo. Most
 * slots copy a row column as text, as a date converted by ConvertToOracleDate, or as a double. On
 * an insert row the quotation id and number come from GenerateSequences instead of the row. Slots
 * 76 and 94 onward are handed to ReferenceFieldInfo and AuditTrialInfo together with the array.
 * After each helper call stringStatus is checked, and anything but "SUCCESS" makes the method
 * return null with the helper's status and output.
 */
using System;
using System.Data;
using Oracle.DataAccess.Client;

namespace Evtaren.G8CLS.DataProvider.Sales
{
    public partial class clsCostPrice
    {
        /// <summary>
        /// Returns the filled parameter array, or null on any failure, in which case stringStatus
        /// and stringOutputResult hold whatever the failing helper or the exception handler wrote;
        /// stringCommandText names the routine the array is meant for.
        /// </summary>
        public OracleParameter[] PBL0105A0_QuotationR1V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Assigned before the try block, so the caller receives the command text even when the
            // method returns null.
            stringCommandText = "PBL0105A0.quotation";
            // Every step below runs inside this try, so an unknown column name, a short stringInfo
            // array or an unparsable number ends up in the catch block and yields null rather than
            // an exception to the caller.
            try
            {
                // 132 slots: index 0 is the return value, assigned last, and indexes 1 to 131 are
                // arguments; when the command binds by position, as ODP.NET does by default, each
                // index is the argument's place in the call, so slots must not be renumbered
                // independently of the routine's signature.
                OracleParameter[] mParameterCollection = new OracleParameter[132];
                mParameterCollection[1] = new OracleParameter("p_qtn_be_id", OracleDbType.Varchar2);
                // Read from the second element of stringInfo rather than from the row, so
                // stringInfo must hold at least two elements; a shorter array throws
                // IndexOutOfRangeException, which the catch turns into a null return.
                mParameterCollection[1].Value = stringInfo[1];

                mParameterCollection[2] = new OracleParameter("p_qtn_id", OracleDbType.Varchar2);
                // Only the exact value "I" takes the generation path; any other indicator,
                // including an empty one, reuses the qtn_id already in the row, and the same test
                // decides how p_qtn_no is filled further down.
                if (objDataRow["dml_indicator"].ToString() == "I")
                {
                    // The sequence is requested with the key "QTN" and the row's trans_date as raw
                    // text, before trans_date itself is converted for slot 9.
                    mParameterCollection[2].Value = objCommonFunction.GenerateSequences("QTN", "QTN", "Y", stringInfo, objDataRow["trans_date"].ToString(), objODBManager, out stringStatus, out stringOutputResult);
                    // On failure the out values written by GenerateSequences are left as they are
                    // for the caller, which also satisfies the compiler's rule that out parameters
                    // are assigned before returning.
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else
                    mParameterCollection[2].Value = objDataRow["qtn_id"].ToString();

                mParameterCollection[3] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                // The DataRow indexer throws ArgumentException when the column does not exist, so
                // the row's table must contain every column named in this method; a DBNull value
                // turns into an empty string through ToString, not into a null.
                mParameterCollection[3].Value = objDataRow["becus_id"].ToString();

                mParameterCollection[4] = new OracleParameter("p_besp_id", OracleDbType.Varchar2);
                mParameterCollection[4].Value = objDataRow["besp_id"].ToString();

                mParameterCollection[5] = new OracleParameter("p_beo_id", OracleDbType.Varchar2);
                mParameterCollection[5].Value = objDataRow["beo_id"].ToString();

                mParameterCollection[6] = new OracleParameter("p_bepytt_id", OracleDbType.Varchar2);
                mParameterCollection[6].Value = objDataRow["bepytt_id"].ToString();

                mParameterCollection[7] = new OracleParameter("p_besup_id", OracleDbType.Varchar2);
                mParameterCollection[7].Value = objDataRow["besup_id"].ToString();

                mParameterCollection[8] = new OracleParameter("p_trans_type", OracleDbType.Varchar2);
                mParameterCollection[8].Value = objDataRow["trans_type"].ToString();

                // Date columns follow one pattern: an empty string, which includes DBNull, leaves
                // the parameter value null, while any other text goes through ConvertToOracleDate
                // with the session array.
                mParameterCollection[9] = new OracleParameter("p_trans_date", OracleDbType.Date);
                if (objDataRow["trans_date"].ToString() == "") mParameterCollection[9].Value = null;
                else
                {
                    // Only the status of this latest call is checked; a conversion failure stops
                    // the build and the rest of the array is never filled.
                    mParameterCollection[9].Value = objCommonFunction.ConvertToOracleDate(objDataRow["trans_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }

                mParameterCollection[10] = new OracleParameter("p_valid_till", OracleDbType.Date);
                if (objDataRow["valid_till"].ToString() == "") mParameterCollection[10].Value = null;
                else
                {
                    // Same conversion and early return as trans_date, applied to valid_till.
                    mParameterCollection[10].Value = objCommonFunction.ConvertToOracleDate(objDataRow["valid_till"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }

                mParameterCollection[11] = new OracleParameter("p_beserpo_id", OracleDbType.Varchar2);
                // Plain text columns are passed unchanged, so an empty or DBNull column arrives as
                // an empty string rather than a null.
                mParameterCollection[11].Value = objDataRow["beserpo_id"].ToString();

                mParameterCollection[12] = new OracleParameter("p_besal_id", OracleDbType.Varchar2);
                mParameterCollection[12].Value = objDataRow["besal_id"].ToString();

                mParameterCollection[13] = new OracleParameter("p_beserpo_id_1", OracleDbType.Varchar2);
                mParameterCollection[13].Value = objDataRow["beserpo_id_1"].ToString();

                mParameterCollection[14] = new OracleParameter("p_betrnt_betrn_id", OracleDbType.Varchar2);
                mParameterCollection[14].Value = objDataRow["betrnt_betrn_id"].ToString();

                mParameterCollection[15] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
                mParameterCollection[15].Value = objDataRow["becur_id"].ToString();

                mParameterCollection[16] = new OracleParameter("p_bedism_id", OracleDbType.Varchar2);
                mParameterCollection[16].Value = objDataRow["bedism_id"].ToString();

                mParameterCollection[17] = new OracleParameter("p_beprim_id", OracleDbType.Varchar2);
                mParameterCollection[17].Value = objDataRow["beprim_id"].ToString();

                mParameterCollection[18] = new OracleParameter("p_betrnt_id", OracleDbType.Varchar2);
                mParameterCollection[18].Value = objDataRow["betrnt_id"].ToString();

                mParameterCollection[19] = new OracleParameter("p_instruction", OracleDbType.Varchar2);
                mParameterCollection[19].Value = objDataRow["instruction"].ToString();

                mParameterCollection[20] = new OracleParameter("p_facsimile", OracleDbType.Varchar2);
                mParameterCollection[20].Value = objDataRow["facsimile"].ToString();

                mParameterCollection[21] = new OracleParameter("p_subject", OracleDbType.Varchar2);
                mParameterCollection[21].Value = objDataRow["subject"].ToString();

                mParameterCollection[22] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                mParameterCollection[22].Value = objDataRow["condition"].ToString();

                mParameterCollection[23] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                mParameterCollection[23].Value = objDataRow["remarks"].ToString();

                mParameterCollection[24] = new OracleParameter("p_print_date", OracleDbType.Date);
                if (objDataRow["print_date"].ToString() == "") mParameterCollection[24].Value = null;
                else
                {
                    // Same conversion and early return as the other date slots, applied to
                    // print_date.
                    mParameterCollection[24].Value = objCommonFunction.ConvertToOracleDate(objDataRow["print_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                mParameterCollection[25] = new OracleParameter("p_printed_by", OracleDbType.Varchar2);
                mParameterCollection[25].Value = objDataRow["printed_by"].ToString();

                mParameterCollection[26] = new OracleParameter("p_trans_msg", OracleDbType.Varchar2);
                mParameterCollection[26].Value = objDataRow["trans_msg"].ToString();

                mParameterCollection[27] = new OracleParameter("p_gross_amt", OracleDbType.Double);
                if (objDataRow["gross_amt"].ToString().Length > 0) mParameterCollection[27].Value = Convert.ToDouble(objDataRow["gross_amt"].ToString());
                else mParameterCollection[27].Value = 0;

                mParameterCollection[28] = new OracleParameter("p_local_amt", OracleDbType.Double);
                if (objDataRow["local_amt"].ToString().Length > 0) mParameterCollection[28].Value = Convert.ToDouble(objDataRow["local_amt"].ToString());
                else mParameterCollection[28].Value = 0;

                mParameterCollection[29] = new OracleParameter("p_net_amt", OracleDbType.Double);
                if (objDataRow["net_amt"].ToString().Length > 0) mParameterCollection[29].Value = Convert.ToDouble(objDataRow["net_amt"].ToString());
                else mParameterCollection[29].Value = 0;

                mParameterCollection[30] = new OracleParameter("p_disc_amt", OracleDbType.Double);
                if (objDataRow["disc_amt"].ToString().Length > 0) mParameterCollection[30].Value = Convert.ToDouble(objDataRow["disc_amt"].ToString());
                else mParameterCollection[30].Value = 0;

                mParameterCollection[31] = new OracleParameter("p_qtn_id_1", OracleDbType.Varchar2);
                // Copied from the row even on an insert, unlike qtn_id in slot 2, which is
                // generated there.
                mParameterCollection[31].Value = objDataRow["qtn_id_1"].ToString();

                mParameterCollection[32] = new OracleParameter("p_qtn_be_id_1", OracleDbType.Varchar2);
                mParameterCollection[32].Value = objDataRow["qtn_be_id_1"].ToString();

                mParameterCollection[33] = new OracleParameter("p_ext_sys_ref_date", OracleDbType.Date);
                if (objDataRow["ext_sys_ref_date"].ToString() == "") mParameterCollection[33].Value = null;
                else
                {
                    // Same conversion and early return as the other date slots, applied to
                    // ext_sys_ref_date.
                    mParameterCollection[33].Value = objCommonFunction.ConvertToOracleDate(objDataRow["ext_sys_ref_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }

                mParameterCollection[34] = new OracleParameter("p_ext_sys_ref_be_id", OracleDbType.Varchar2);
                mParameterCollection[34].Value = objDataRow["ext_sys_ref_be_id"].ToString();

                mParameterCollection[35] = new OracleParameter("p_ext_sys_ref_no", OracleDbType.Varchar2);
                mParameterCollection[35].Value = objDataRow["ext_sys_ref_no"].ToString();

                mParameterCollection[36] = new OracleParameter("p_exrate", OracleDbType.Double);
                // An empty exrate is sent as 0, not as null, following the same rule as the amount
                // columns.
                if (objDataRow["exrate"].ToString().Length > 0) mParameterCollection[36].Value = Convert.ToDouble(objDataRow["exrate"].ToString());
                else mParameterCollection[36].Value = 0;

                mParameterCollection[37] = new OracleParameter("p_bectyl_id", OracleDbType.Varchar2);
                mParameterCollection[37].Value = objDataRow["bectyl_id"].ToString();

                mParameterCollection[38] = new OracleParameter("p_bectyl_becty_id", OracleDbType.Varchar2);
                mParameterCollection[38].Value = objDataRow["bectyl_becty_id"].ToString();

                mParameterCollection[39] = new OracleParameter("p_becomm_id", OracleDbType.Varchar2);
                mParameterCollection[39].Value = objDataRow["becomm_id"].ToString();

                mParameterCollection[40] = new OracleParameter("p_delivery_address", OracleDbType.Varchar2);
                mParameterCollection[40].Value = objDataRow["delivery_address"].ToString();

                mParameterCollection[41] = new OracleParameter("p_process_status", OracleDbType.Varchar2);
                mParameterCollection[41].Value = objDataRow["process_status"].ToString();

                mParameterCollection[42] = new OracleParameter("p_other_disc_amt", OracleDbType.Double);
                // Same empty-to-zero rule as the other amounts.
                if (objDataRow["other_disc_amt"].ToString().Length > 0) mParameterCollection[42].Value = Convert.ToDouble(objDataRow["other_disc_amt"].ToString());
                else mParameterCollection[42].Value = 0;

                mParameterCollection[43] = new OracleParameter("p_disc_pct", OracleDbType.Double);
                // disc_pct is sent as given; for example "10" becomes 10.0 and nothing here
                // rescales it.
                if (objDataRow["disc_pct"].ToString().Length > 0) mParameterCollection[43].Value = Convert.ToDouble(objDataRow["disc_pct"].ToString());
                else mParameterCollection[43].Value = 0;
                
                mParameterCollection[44] = new OracleParameter("p_copied_from_qtn", OracleDbType.Varchar2);
                mParameterCollection[44].Value = objDataRow["copied_from_qtn"].ToString();

                mParameterCollection[45] = new OracleParameter("p_becda_id", OracleDbType.Varchar2);
                mParameterCollection[45].Value = objDataRow["becda_id"].ToString();

                mParameterCollection[46] = new OracleParameter("p_delivery_zip_code", OracleDbType.Varchar2);
                mParameterCollection[46].Value = objDataRow["delivery_zip_code"].ToString();

                mParameterCollection[47] = new OracleParameter("p_delivery_city", OracleDbType.Varchar2);
                mParameterCollection[47].Value = objDataRow["delivery_city"].ToString();

                mParameterCollection[48] = new OracleParameter("p_delivery_name", OracleDbType.Varchar2);
                mParameterCollection[48].Value = objDataRow["delivery_name"].ToString();

                mParameterCollection[49] = new OracleParameter("p_delivery_telephone", OracleDbType.Varchar2);
                mParameterCollection[49].Value = objDataRow["delivery_telephone"].ToString();

                mParameterCollection[50] = new OracleParameter("p_becba_id", OracleDbType.Varchar2);
                mParameterCollection[50].Value = objDataRow["becba_id"].ToString();

                mParameterCollection[51] = new OracleParameter("p_billing_zip_code", OracleDbType.Varchar2);
                mParameterCollection[51].Value = objDataRow["billing_zip_code"].ToString();

                mParameterCollection[52] = new OracleParameter("p_billing_city", OracleDbType.Varchar2);
                mParameterCollection[52].Value = objDataRow["billing_city"].ToString();

                mParameterCollection[53] = new OracleParameter("p_billing_name", OracleDbType.Varchar2);
                mParameterCollection[53].Value = objDataRow["billing_name"].ToString();

                mParameterCollection[54] = new OracleParameter("p_billing_telephone", OracleDbType.Varchar2);
                mParameterCollection[54].Value = objDataRow["billing_telephone"].ToString();

                mParameterCollection[55] = new OracleParameter("p_billing_address", OracleDbType.Varchar2);
                mParameterCollection[55].Value = objDataRow["billing_address"].ToString();

                mParameterCollection[56] = new OracleParameter("p_taxable_amt", OracleDbType.Double);
                // taxable_amt, tax_amt and total_amt are each converted separately, and no check
                // here ties them to one another.
                if (objDataRow["taxable_amt"].ToString().Length > 0) mParameterCollection[56].Value = Convert.ToDouble(objDataRow["taxable_amt"].ToString());
                else mParameterCollection[56].Value = 0;

                mParameterCollection[57] = new OracleParameter("p_tax_amt", OracleDbType.Double);
                if (objDataRow["tax_amt"].ToString().Length > 0) mParameterCollection[57].Value = Convert.ToDouble(objDataRow["tax_amt"].ToString());
                else mParameterCollection[57].Value = 0;

                mParameterCollection[58] = new OracleParameter("p_total_amt", OracleDbType.Double);
                if (objDataRow["total_amt"].ToString().Length > 0) mParameterCollection[58].Value = Convert.ToDouble(objDataRow["total_amt"].ToString());
                else mParameterCollection[58].Value = 0;

                mParameterCollection[59] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
                mParameterCollection[59].Value = objDataRow["becty_id"].ToString();

                mParameterCollection[60] = new OracleParameter("p_becty_id_1", OracleDbType.Varchar2);
                mParameterCollection[60].Value = objDataRow["becty_id_1"].ToString();

                mParameterCollection[61] = new OracleParameter("p_trans_status", OracleDbType.Varchar2);
                // Status and flag columns such as trans_status, posted and tax_allowed are
                // forwarded as text without validation.
                mParameterCollection[61].Value = objDataRow["trans_status"].ToString();

                mParameterCollection[62] = new OracleParameter("p_posted", OracleDbType.Varchar2);
                mParameterCollection[62].Value = objDataRow["posted"].ToString();

                mParameterCollection[63] = new OracleParameter("p_tax_allowed", OracleDbType.Varchar2);
                mParameterCollection[63].Value = objDataRow["tax_allowed"].ToString();

                mParameterCollection[64] = new OracleParameter("p_tax_inclusive", OracleDbType.Varchar2);
                mParameterCollection[64].Value = objDataRow["tax_inclusive"].ToString();

                mParameterCollection[65] = new OracleParameter("p_serp_id", OracleDbType.Varchar2);
                mParameterCollection[65].Value = objDataRow["serp_id"].ToString();

                mParameterCollection[66] = new OracleParameter("p_foc_amt", OracleDbType.Double);
                // Same empty-to-zero rule as the other amounts.
                if (objDataRow["foc_amt"].ToString().Length > 0) mParameterCollection[66].Value = Convert.ToDouble(objDataRow["foc_amt"].ToString());
                else mParameterCollection[66].Value = 0;

                mParameterCollection[67] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2);
                mParameterCollection[67].Value = objDataRow["bedc_id"].ToString();

                mParameterCollection[68] = new OracleParameter("p_betrnt_id_1", OracleDbType.Varchar2);
                mParameterCollection[68].Value = objDataRow["betrnt_id_1"].ToString();

                mParameterCollection[69] = new OracleParameter("p_betrnt_betrn_id_1", OracleDbType.Varchar2);
                mParameterCollection[69].Value = objDataRow["betrnt_betrn_id_1"].ToString();

                mParameterCollection[70] = new OracleParameter("p_approval_status", OracleDbType.Varchar2);
                mParameterCollection[70].Value = objDataRow["approval_status"].ToString();

                mParameterCollection[71] = new OracleParameter("p_bete_id", OracleDbType.Varchar2);
                mParameterCollection[71].Value = objDataRow["bete_id"].ToString();

                mParameterCollection[72] = new OracleParameter("p_bedep_id", OracleDbType.Varchar2);
                mParameterCollection[72].Value = objDataRow["bedep_id"].ToString();

                mParameterCollection[73] = new OracleParameter("p_terms", OracleDbType.Varchar2);
                mParameterCollection[73].Value = objDataRow["terms"].ToString();

                mParameterCollection[74] = new OracleParameter("p_attention_to", OracleDbType.Varchar2);
                mParameterCollection[74].Value = objDataRow["attention_to"].ToString();

                mParameterCollection[75] = new OracleParameter("p_commodity", OracleDbType.Varchar2);
                mParameterCollection[75].Value = objDataRow["commodity"].ToString();
                // The helper receives the start index 76, the row, the session array and the array
                // itself; slots 76 to 90 are not assigned anywhere else in this method.
                objCommonFunction.ReferenceFieldInfo(76, objDataRow, stringInfo, mParameterCollection, out stringStatus, out stringOutputResult);
                // Checked before p_delmark is built, so a failure in the helper stops the build
                // here and null is returned.
                if (stringStatus != "SUCCESS") return null;
                mParameterCollection[91] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                mParameterCollection[91].Value = objDataRow["delmark"].ToString();

                mParameterCollection[92] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                // A fixed value that ignores any gw_status column the row might carry.
                mParameterCollection[92].Value = "UNSEND";

                mParameterCollection[93] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                // Fixed source tag; the "g_" prefix differs from the "p_" names used by the
                // row-driven arguments.
                mParameterCollection[93].Value = "APPLICATION";
                // Receives the start index 94; slots 94 to 99 are not assigned anywhere else in
                // this method.
                objCommonFunction.AuditTrialInfo(94, objDataRow, stringInfo, mParameterCollection, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                mParameterCollection[100] = new OracleParameter("p_type", OracleDbType.Varchar2);
                // The same type column also selects the sequence key for p_qtn_no below.
                mParameterCollection[100].Value = objDataRow["type"].ToString();

                mParameterCollection[101] = new OracleParameter("p_dep_id", OracleDbType.Varchar2);
                mParameterCollection[101].Value = objDataRow["dep_id"].ToString();

                mParameterCollection[102] = new OracleParameter("p_bepdtt_id", OracleDbType.Varchar2);
                mParameterCollection[102].Value = objDataRow["bepdtt_id"].ToString();

                mParameterCollection[103] = new OracleParameter("p_qty", OracleDbType.Double);
                // The test is reversed compared with the other numeric slots, but the outcome is
                // the same: empty sends 0, otherwise the parsed double.
                if (objDataRow["qty"].ToString().Length == 0) mParameterCollection[103].Value = 0;
                else mParameterCollection[103].Value = Convert.ToDouble(objDataRow["qty"].ToString());

                mParameterCollection[104] = new OracleParameter("p_base_uom_id", OracleDbType.Varchar2);
                // Text columns are forwarded without validation.
                mParameterCollection[104].Value = objDataRow["base_uom_id"].ToString();

                mParameterCollection[105] = new OracleParameter("p_deal_status", OracleDbType.Varchar2);
                mParameterCollection[105].Value = objDataRow["deal_status"].ToString();

                mParameterCollection[106] = new OracleParameter("p_bepdtt_id_1", OracleDbType.Varchar2);
                mParameterCollection[106].Value = objDataRow["bepdtt_id_1"].ToString();

                mParameterCollection[107] = new OracleParameter("p_bepdtt_id_2", OracleDbType.Varchar2);
                mParameterCollection[107].Value = objDataRow["bepdtt_id_2"].ToString();

                mParameterCollection[108] = new OracleParameter("p_wh_agg_no", OracleDbType.Varchar2);
                mParameterCollection[108].Value = objDataRow["wh_agg_no"].ToString();

                mParameterCollection[109] = new OracleParameter("p_bank_id", OracleDbType.Varchar2);
                mParameterCollection[109].Value = objDataRow["bank_id"].ToString();

                mParameterCollection[110] = new OracleParameter("p_besup_id_1", OracleDbType.Varchar2);
                mParameterCollection[110].Value = objDataRow["besup_id_1"].ToString();

                mParameterCollection[111] = new OracleParameter("p_besup_id_2", OracleDbType.Varchar2);
                mParameterCollection[111].Value = objDataRow["besup_id_2"].ToString();

                mParameterCollection[112] = new OracleParameter("p_besup_id_3", OracleDbType.Varchar2);
                mParameterCollection[112].Value = objDataRow["besup_id_3"].ToString();

                mParameterCollection[113] = new OracleParameter("p_to_order", OracleDbType.Varchar2);
                mParameterCollection[113].Value = objDataRow["to_order"].ToString();

                mParameterCollection[114] = new OracleParameter("p_acct_id", OracleDbType.Varchar2);
                mParameterCollection[114].Value = objDataRow["acct_id"].ToString();

                mParameterCollection[115] = new OracleParameter("p_insurance", OracleDbType.Varchar2);
                mParameterCollection[115].Value = objDataRow["insurance"].ToString();

                mParameterCollection[116] = new OracleParameter("p_storage_description", OracleDbType.Varchar2);
                mParameterCollection[116].Value = objDataRow["storage_description"].ToString();

                mParameterCollection[117] = new OracleParameter("p_mode", OracleDbType.Varchar2);
                mParameterCollection[117].Value = objDataRow["mode"].ToString();

                mParameterCollection[118] = new OracleParameter("p_qtn_no", OracleDbType.Varchar2);
                // On insert the number's sequence key depends on type by exact, case-sensitive
                // match: "CEES" uses "DL", "STANDARD" uses "NDL", "TEMPLATE STD" uses "TPL",
                // "TEMPLATE CEES" uses "TPLCEES", and anything else, such as "standard" or an
                // empty type, falls through to "QTNO".
                if (objDataRow["dml_indicator"].ToString() == "I")
                {

                    if (objDataRow["type"].ToString() == "CEES")
                    {
                        // Each branch passes trans_date as raw text and returns null if the helper
                        // does not report "SUCCESS".
                        mParameterCollection[118].Value = objCommonFunction.GenerateSequences("DL", "DL", "Y", stringInfo, objDataRow["trans_date"].ToString(), objODBManager, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return null;
                    }
                    else
                    {
                        if (objDataRow["type"].ToString() == "STANDARD")
                        {
                            mParameterCollection[118].Value = objCommonFunction.GenerateSequences("NDL", "NDL", "Y", stringInfo, objDataRow["trans_date"].ToString(), objODBManager, out stringStatus, out stringOutputResult);
                            if (stringStatus != "SUCCESS")
                                return null;
                        }
                        else
                        {
                            if (objDataRow["type"].ToString() == "TEMPLATE STD")
                            {
                                mParameterCollection[118].Value = objCommonFunction.GenerateSequences("TPL", "TPL", "Y", stringInfo, objDataRow["trans_date"].ToString(), objODBManager, out stringStatus, out stringOutputResult);
                                if (stringStatus != "SUCCESS")
                                    return null;
                            }
                            else
                            {
                                if (objDataRow["type"].ToString() == "TEMPLATE CEES")
                                {
                                    mParameterCollection[118].Value = objCommonFunction.GenerateSequences("TPLCEES", "TPLCEES", "Y", stringInfo, objDataRow["trans_date"].ToString(), objODBManager, out stringStatus, out stringOutputResult);
                                    if (stringStatus != "SUCCESS")
                                        return null;
                                }
                                else
                                {
                                    // The fallback calls a GenerateSequences overload that takes
                                    // no trans_date argument, unlike the four named types above.
                                    mParameterCollection[118].Value = objCommonFunction.GenerateSequences("QTNO", "QTNO", "Y", stringInfo, objODBManager, out stringStatus, out stringOutputResult);
                                    if (stringStatus != "SUCCESS")
                                        return null;
                                }
                            }
                        }
                    }
                }
                else mParameterCollection[118].Value = objDataRow["qtn_no"].ToString();
                // revision_no is always read from the row, so on an insert whatever the row holds
                // is sent.
                mParameterCollection[119] = new OracleParameter("p_revision_no", OracleDbType.Varchar2);
                mParameterCollection[119].Value = objDataRow["revision_no"].ToString();

                mParameterCollection[120] = new OracleParameter("p_category", OracleDbType.Varchar2);
                mParameterCollection[120].Value = objDataRow["category"].ToString();

                mParameterCollection[121] = new OracleParameter("p_contact_person", OracleDbType.Varchar2);
                mParameterCollection[121].Value = objDataRow["contact_person"].ToString();

                mParameterCollection[122] = new OracleParameter("p_active", OracleDbType.Varchar2);
                // Fixed values follow from here on, apart from rowid and dml_indicator.
                mParameterCollection[122].Value = objDataRow["active"].ToString();
                mParameterCollection[123] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                // Fixed module name sent with every call built by this method.
                mParameterCollection[123].Value = "SALES";

                mParameterCollection[124] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                // A constant, regardless of the row.
                mParameterCollection[124].Value = "Y";

                mParameterCollection[125] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                // Read from the row on inserts as well, where it is typically empty.
                mParameterCollection[125].Value = objDataRow["rowid"].ToString();

                mParameterCollection[126] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                // A constant "N" sent with every call built by this method.
                mParameterCollection[126].Value = "N";

                // The three error slots are InputOutput, with sizes 100 and 4000 setting the
                // longest text the driver will hand back; their starting values come from the
                // class fields stringErrorCode, stringErrorMsg and stringErrorDetails.
                mParameterCollection[127] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                mParameterCollection[127].Direction = ParameterDirection.InputOutput;
                mParameterCollection[127].Value = stringErrorCode;

                mParameterCollection[128] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                mParameterCollection[128].Direction = ParameterDirection.InputOutput;
                // Same InputOutput pattern as the error code, with a 4000-character limit.
                mParameterCollection[128].Value = stringErrorMsg;

                mParameterCollection[129] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                mParameterCollection[129].Direction = ParameterDirection.InputOutput;
                // Same InputOutput pattern, with a 4000-character limit.
                mParameterCollection[129].Value = stringErrorDetails;

                // Size 1 fits the single-letter indicator whose value "I" drove the generation
                // branches above.
                mParameterCollection[130] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                mParameterCollection[130].Value = objDataRow["dml_indicator"].ToString();

                mParameterCollection[131] = new OracleParameter("p_id", OracleDbType.Varchar2, 50);
                // Output-only, so the routine writes this value; 50 is the longest string the
                // driver will return into it.
                mParameterCollection[131].Direction = ParameterDirection.Output;
                mParameterCollection[131].Value = stringPrimaryID;
                // Built last but stored at index 0, because with positional binding ODP.NET
                // expects a function's return value as the first parameter; 255 caps the returned
                // text.
                mParameterCollection[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                mParameterCollection[0].Direction = ParameterDirection.ReturnValue;
                // Success is reported only after every slot has been built and every helper call
                // has passed its check.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                
                return mParameterCollection;
            }
            catch (Exception objException)
            {
                // The shared handler fills stringStatus and stringOutputResult from the exception,
                // so the caller sees a status other than "SUCCESS" together with the null return.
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
