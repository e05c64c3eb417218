using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using Oracle.DataAccess.Client;

using Evtaren.G8.DbManager;
namespace Evtaren.G8CLS.DataProvider.Sales
{
    public partial class clsCostPrice
    {
        /// <summary>
        /// Returns the parameter array on success and null on any failure; stringStatus and
        /// stringOutputResult tell the caller which. objDataRow must have every column read below,
        /// including dml_indicator and rowid. stringInfo is read directly at index 1 for
        /// p_qtn_be_id and at index 8 to choose the id sequence, and it is passed whole to every
        /// helper call.
        /// </summary>
        public OracleParameter[] PBL0105A0_QuotationR1V20(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Assigned before the try so this out value is set on every exit path, including the
            // early null returns and the catch, as C# requires for out parameters.
            stringCommandText = "PBL0105A0.quotation";
            try
            {
                // There are 146 slots: index 0 for the return value and 1 through 145 for the
                // call's arguments. Every entry is addressed by a fixed index. Adding or removing
                // a parameter means changing this size, every later index, and the start indices
                // given to ReferenceFieldInfo and AuditTrialInfo, all together.
                OracleParameter[] objOracleParameters = new OracleParameter[146];
                objOracleParameters[1] = new OracleParameter("p_qtn_be_id", OracleDbType.Varchar2);
                // p_qtn_be_id comes from the caller's stringInfo, not from the row, so the row's
                // own columns never affect this value.
                objOracleParameters[1].Value = stringInfo[1];
                objOracleParameters[2] = new OracleParameter("p_qtn_id", OracleDbType.Varchar2);
                // Only a row whose dml_indicator is exactly I (case-sensitive) gets a newly
                // generated p_qtn_id. Any other indicator, including an empty one, reuses the
                // row's qtn_id as it stands.
                if (objDataRow["dml_indicator"].ToString() == "I")
                {
                    // The sequence for the new id is chosen by the prefix of stringInfo[8], tested
                    // in this order. For example, a value starting with FSL0104 selects QTNR, one
                    // starting with FSL0112 selects QTNJ, and a value matching none of the listed
                    // prefixes falls through to QTN. Because StartsWith is used, any longer value
                    // that begins with a listed prefix takes that branch.
                    if (stringInfo[8].StartsWith("FSL0103") || stringInfo[8].StartsWith("FSL0104"))
                    {
                        // GenerateSequences returns the id value and reports its outcome through
                        // stringStatus. The status is checked straight after each call, so a
                        // failed generation stops the build before any later parameter is created.
                        objOracleParameters[2].Value = objCommonFunction.GenerateSequences("QTNR", "QTNR", "Y", stringInfo, objODBManager, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return null;
                    }
                    else if (stringInfo[8].StartsWith("FSL0105") || stringInfo[8].StartsWith("FSL0106") || stringInfo[8].StartsWith("FSL0111"))
                    {
                        // The narrower prefix FSL0111R1V18 has to be tested inside this branch
                        // because it also starts with FSL0111. Values with that prefix get
                        // QTN_SUP, and every other FSL0105, FSL0106 or FSL0111 value gets STQTN.
                        if (stringInfo[8].StartsWith("FSL0111R1V18"))
                        {
                            objOracleParameters[2].Value = objCommonFunction.GenerateSequences("QTN_SUP", "QTN_SUP", "Y", stringInfo, objODBManager, out stringStatus, out stringOutputResult);
                            if (stringStatus != "SUCCESS")
                                return null;
                        }
                        else
                        {
                            objOracleParameters[2].Value = objCommonFunction.GenerateSequences("STQTN", "STQTN", "Y", stringInfo, objODBManager, out stringStatus, out stringOutputResult);
                            if (stringStatus != "SUCCESS")
                                return null;
                        }
                    }
                    else if (stringInfo[8].StartsWith("FSL0112"))
                    {
                        objOracleParameters[2].Value = objCommonFunction.GenerateSequences("QTNJ", "QTNJ", "Y", stringInfo, objODBManager, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return null;
                    }
                    else
                    {
                        objOracleParameters[2].Value = objCommonFunction.GenerateSequences("QTN", "QTN", "Y", stringInfo, objODBManager, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return null;
                    }
                }
                else
                    objOracleParameters[2].Value = objDataRow["qtn_id"].ToString();
                // From here on, each row column is bound to a parameter named p_ plus the column
                // name, at the next fixed index. A column missing from the row's table makes the
                // DataRow indexer throw ArgumentException, which ends in the catch and a null
                // result.
                objOracleParameters[3] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                // Text columns are copied with ToString, so a DBNull cell arrives as an empty
                // string rather than a database null. The same holds for every Varchar2 parameter
                // filled this way below.
                objOracleParameters[3].Value = objDataRow["becus_id"].ToString();
                objOracleParameters[4] = new OracleParameter("p_besp_id", OracleDbType.Varchar2);
                objOracleParameters[4].Value = objDataRow["besp_id"].ToString();
                objOracleParameters[5] = new OracleParameter("p_beo_id", OracleDbType.Varchar2);
                objOracleParameters[5].Value = objDataRow["beo_id"].ToString();
                objOracleParameters[6] = new OracleParameter("p_bepytt_id", OracleDbType.Varchar2);
                objOracleParameters[6].Value = objDataRow["bepytt_id"].ToString();
                objOracleParameters[7] = new OracleParameter("p_besup_id", OracleDbType.Varchar2);
                objOracleParameters[7].Value = objDataRow["besup_id"].ToString();
                objOracleParameters[8] = new OracleParameter("p_trans_type", OracleDbType.Varchar2);
                objOracleParameters[8].Value = objDataRow["trans_type"].ToString();
                objOracleParameters[9] = new OracleParameter("p_trans_date", OracleDbType.Date);
                // Dates use an empty-string test. An empty or DBNull cell leaves the parameter
                // value null. Anything else is converted by ConvertToOracleDate, and a failure
                // status from it aborts the build with a null result. The same pattern repeats for
                // valid_till, print_date and ext_sys_ref_date.
                if (objDataRow["trans_date"].ToString() == "")
                {
                    objOracleParameters[9].Value = null;
                }
                else
                {
                    objOracleParameters[9].Value = objCommonFunction.ConvertToOracleDate(objDataRow["trans_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                // valid_till is converted on its own; the code never compares it with trans_date,
                // so any order between the two dates passes through unchanged.
                objOracleParameters[10] = new OracleParameter("p_valid_till", OracleDbType.Date);
                if (objDataRow["valid_till"].ToString() == "")
                {
                    objOracleParameters[10].Value = null;
                }
                else
                {
                    objOracleParameters[10].Value = objCommonFunction.ConvertToOracleDate(objDataRow["valid_till"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                objOracleParameters[11] = new OracleParameter("p_beserpo_id", OracleDbType.Varchar2);
                objOracleParameters[11].Value = objDataRow["beserpo_id"].ToString();
                objOracleParameters[12] = new OracleParameter("p_besal_id", OracleDbType.Varchar2);
                objOracleParameters[12].Value = objDataRow["besal_id"].ToString();
                objOracleParameters[13] = new OracleParameter("p_beserpo_id_1", OracleDbType.Varchar2);
                objOracleParameters[13].Value = objDataRow["beserpo_id_1"].ToString();
                objOracleParameters[14] = new OracleParameter("p_betrnt_betrn_id", OracleDbType.Varchar2);
                objOracleParameters[14].Value = objDataRow["betrnt_betrn_id"].ToString();
                objOracleParameters[15] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
                objOracleParameters[15].Value = objDataRow["becur_id"].ToString();
                objOracleParameters[16] = new OracleParameter("p_bedism_id", OracleDbType.Varchar2);
                objOracleParameters[16].Value = objDataRow["bedism_id"].ToString();
                objOracleParameters[17] = new OracleParameter("p_beprim_id", OracleDbType.Varchar2);
                objOracleParameters[17].Value = objDataRow["beprim_id"].ToString();
                objOracleParameters[18] = new OracleParameter("p_betrnt_id", OracleDbType.Varchar2);
                objOracleParameters[18].Value = objDataRow["betrnt_id"].ToString();
                objOracleParameters[19] = new OracleParameter("p_instruction", OracleDbType.Varchar2);
                objOracleParameters[19].Value = objDataRow["instruction"].ToString();
                objOracleParameters[20] = new OracleParameter("p_facsimile", OracleDbType.Varchar2);
                objOracleParameters[20].Value = objDataRow["facsimile"].ToString();
                objOracleParameters[21] = new OracleParameter("p_subject", OracleDbType.Varchar2);
                objOracleParameters[21].Value = objDataRow["subject"].ToString();
                objOracleParameters[22] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOracleParameters[22].Value = objDataRow["condition"].ToString();
                objOracleParameters[23] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objOracleParameters[23].Value = objDataRow["remarks"].ToString();
                objOracleParameters[24] = new OracleParameter("p_print_date", OracleDbType.Date);
                if (objDataRow["print_date"].ToString() == "")
                {
                    objOracleParameters[24].Value = null;
                }
                else
                {
                    // A failed conversion here returns null even though p_qtn_id and the earlier
                    // dates were already built; no partly built array is ever handed back.
                    objOracleParameters[24].Value = objCommonFunction.ConvertToOracleDate(objDataRow["print_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                objOracleParameters[25] = new OracleParameter("p_printed_by", OracleDbType.Varchar2);
                objOracleParameters[25].Value = objDataRow["printed_by"].ToString();
                objOracleParameters[26] = new OracleParameter("p_trans_msg", OracleDbType.Varchar2);
                objOracleParameters[26].Value = objDataRow["trans_msg"].ToString();
                objOracleParameters[27] = new OracleParameter("p_gross_amt", OracleDbType.Double);
                if (objDataRow["gross_amt"].ToString().Length > 0)
                    objOracleParameters[27].Value = Convert.ToDouble(objDataRow["gross_amt"].ToString());
                else
                    objOracleParameters[27].Value = 0;
                objOracleParameters[28] = new OracleParameter("p_local_amt", OracleDbType.Double);
                if (objDataRow["local_amt"].ToString().Length > 0)
                    objOracleParameters[28].Value = Convert.ToDouble(objDataRow["local_amt"].ToString());
                else
                    objOracleParameters[28].Value = 0;
                objOracleParameters[29] = new OracleParameter("p_net_amt", OracleDbType.Double);
                if (objDataRow["net_amt"].ToString().Length > 0)
                    objOracleParameters[29].Value = Convert.ToDouble(objDataRow["net_amt"].ToString());
                else
                    objOracleParameters[29].Value = 0;
                objOracleParameters[30] = new OracleParameter("p_disc_amt", OracleDbType.Double);
                if (objDataRow["disc_amt"].ToString().Length > 0)
                    objOracleParameters[30].Value = Convert.ToDouble(objDataRow["disc_amt"].ToString());
                else
                    objOracleParameters[30].Value = 0;
                // qtn_id_1 and qtn_be_id_1 are always taken from the row, even on insert; they are
                // not linked to the id generated for p_qtn_id.
                objOracleParameters[31] = new OracleParameter("p_qtn_id_1", OracleDbType.Varchar2);
                objOracleParameters[31].Value = objDataRow["qtn_id_1"].ToString();
                objOracleParameters[32] = new OracleParameter("p_qtn_be_id_1", OracleDbType.Varchar2);
                objOracleParameters[32].Value = objDataRow["qtn_be_id_1"].ToString();
                objOracleParameters[33] = new OracleParameter("p_ext_sys_ref_date", OracleDbType.Date);
                if (objDataRow["ext_sys_ref_date"].ToString() == "")
                {
                    objOracleParameters[33].Value = null;
                }
                else
                {
                    // Same empty-to-null rule as the other dates; a failure status from this
                    // conversion returns null.
                    objOracleParameters[33].Value = objCommonFunction.ConvertToOracleDate(objDataRow["ext_sys_ref_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                objOracleParameters[34] = new OracleParameter("p_ext_sys_ref_be_id", OracleDbType.Varchar2);
                objOracleParameters[34].Value = objDataRow["ext_sys_ref_be_id"].ToString();
                objOracleParameters[35] = new OracleParameter("p_ext_sys_ref_no", OracleDbType.Varchar2);
                objOracleParameters[35].Value = objDataRow["ext_sys_ref_no"].ToString();
                objOracleParameters[36] = new OracleParameter("p_exrate", OracleDbType.Double);
                // An empty exrate is sent as 0 like every other numeric column, not as a neutral
                // value such as 1.
                if (objDataRow["exrate"].ToString().Length > 0)
                    objOracleParameters[36].Value = Convert.ToDouble(objDataRow["exrate"].ToString());
                else
                    objOracleParameters[36].Value = 0;
                objOracleParameters[37] = new OracleParameter("p_bectyl_id", OracleDbType.Varchar2);
                objOracleParameters[37].Value = objDataRow["bectyl_id"].ToString();
                objOracleParameters[38] = new OracleParameter("p_bectyl_becty_id", OracleDbType.Varchar2);
                objOracleParameters[38].Value = objDataRow["bectyl_becty_id"].ToString();
                objOracleParameters[39] = new OracleParameter("p_becomm_id", OracleDbType.Varchar2);
                objOracleParameters[39].Value = objDataRow["becomm_id"].ToString();
                objOracleParameters[40] = new OracleParameter("p_delivery_address", OracleDbType.Varchar2);
                objOracleParameters[40].Value = objDataRow["delivery_address"].ToString();
                objOracleParameters[41] = new OracleParameter("p_process_status", OracleDbType.Varchar2);
                objOracleParameters[41].Value = objDataRow["process_status"].ToString();
                objOracleParameters[42] = new OracleParameter("p_other_disc_amt", OracleDbType.Double);
                if (objDataRow["other_disc_amt"].ToString().Length > 0)
                    objOracleParameters[42].Value = Convert.ToDouble(objDataRow["other_disc_amt"].ToString());
                else
                    objOracleParameters[42].Value = 0;
                // disc_pct is passed as given with no range check. A value such as 150 or -5 is
                // sent unchanged, and it is not used to derive disc_amt or other_disc_amt.
                objOracleParameters[43] = new OracleParameter("p_disc_pct", OracleDbType.Double);
                if (objDataRow["disc_pct"].ToString().Length > 0)
                    objOracleParameters[43].Value = Convert.ToDouble(objDataRow["disc_pct"].ToString());
                else
                    objOracleParameters[43].Value = 0;
                objOracleParameters[44] = new OracleParameter("p_copied_from_qtn", OracleDbType.Varchar2);
                objOracleParameters[44].Value = objDataRow["copied_from_qtn"].ToString();
                objOracleParameters[45] = new OracleParameter("p_becda_id", OracleDbType.Varchar2);
                objOracleParameters[45].Value = objDataRow["becda_id"].ToString();
                objOracleParameters[46] = new OracleParameter("p_delivery_zip_code", OracleDbType.Varchar2);
                objOracleParameters[46].Value = objDataRow["delivery_zip_code"].ToString();
                objOracleParameters[47] = new OracleParameter("p_delivery_city", OracleDbType.Varchar2);
                objOracleParameters[47].Value = objDataRow["delivery_city"].ToString();
                objOracleParameters[48] = new OracleParameter("p_delivery_name", OracleDbType.Varchar2);
                objOracleParameters[48].Value = objDataRow["delivery_name"].ToString();
                objOracleParameters[49] = new OracleParameter("p_delivery_telephone", OracleDbType.Varchar2);
                objOracleParameters[49].Value = objDataRow["delivery_telephone"].ToString();
                objOracleParameters[50] = new OracleParameter("p_becba_id", OracleDbType.Varchar2);
                objOracleParameters[50].Value = objDataRow["becba_id"].ToString();
                objOracleParameters[51] = new OracleParameter("p_billing_zip_code", OracleDbType.Varchar2);
                objOracleParameters[51].Value = objDataRow["billing_zip_code"].ToString();
                objOracleParameters[52] = new OracleParameter("p_billing_city", OracleDbType.Varchar2);
                objOracleParameters[52].Value = objDataRow["billing_city"].ToString();
                objOracleParameters[53] = new OracleParameter("p_billing_name", OracleDbType.Varchar2);
                objOracleParameters[53].Value = objDataRow["billing_name"].ToString();
                objOracleParameters[54] = new OracleParameter("p_billing_telephone", OracleDbType.Varchar2);
                objOracleParameters[54].Value = objDataRow["billing_telephone"].ToString();
                objOracleParameters[55] = new OracleParameter("p_billing_address", OracleDbType.Varchar2);
                objOracleParameters[55].Value = objDataRow["billing_address"].ToString();
                objOracleParameters[56] = new OracleParameter("p_taxable_amt", OracleDbType.Double);
                // taxable_amt, tax_amt and total_amt are each parsed on their own, and the code
                // does not check that they agree. For example, taxable 100, tax 7 and total 50
                // would all be sent as given.
                if (objDataRow["taxable_amt"].ToString().Length > 0)
                    objOracleParameters[56].Value = Convert.ToDouble(objDataRow["taxable_amt"].ToString());
                else
                    objOracleParameters[56].Value = 0;
                objOracleParameters[57] = new OracleParameter("p_tax_amt", OracleDbType.Double);
                if (objDataRow["tax_amt"].ToString().Length > 0)
                    objOracleParameters[57].Value = Convert.ToDouble(objDataRow["tax_amt"].ToString());
                else
                    objOracleParameters[57].Value = 0;
                objOracleParameters[58] = new OracleParameter("p_total_amt", OracleDbType.Double);
                if (objDataRow["total_amt"].ToString().Length > 0)
                    objOracleParameters[58].Value = Convert.ToDouble(objDataRow["total_amt"].ToString());
                else
                    objOracleParameters[58].Value = 0;
                objOracleParameters[59] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
                objOracleParameters[59].Value = objDataRow["becty_id"].ToString();
                objOracleParameters[60] = new OracleParameter("p_becty_id_1", OracleDbType.Varchar2);
                objOracleParameters[60].Value = objDataRow["becty_id_1"].ToString();
                objOracleParameters[61] = new OracleParameter("p_trans_status", OracleDbType.Varchar2);
                objOracleParameters[61].Value = objDataRow["trans_status"].ToString();
                objOracleParameters[62] = new OracleParameter("p_posted", OracleDbType.Varchar2);
                objOracleParameters[62].Value = objDataRow["posted"].ToString();
                objOracleParameters[63] = new OracleParameter("p_tax_allowed", OracleDbType.Varchar2);
                objOracleParameters[63].Value = objDataRow["tax_allowed"].ToString();
                objOracleParameters[64] = new OracleParameter("p_tax_inclusive", OracleDbType.Varchar2);
                objOracleParameters[64].Value = objDataRow["tax_inclusive"].ToString();
                objOracleParameters[65] = new OracleParameter("p_serp_id", OracleDbType.Varchar2);
                objOracleParameters[65].Value = objDataRow["serp_id"].ToString();
                objOracleParameters[66] = new OracleParameter("p_foc_amt", OracleDbType.Double);
                if (objDataRow["foc_amt"].ToString().Length > 0)
                    objOracleParameters[66].Value = Convert.ToDouble(objDataRow["foc_amt"].ToString());
                else
                    objOracleParameters[66].Value = 0;
                objOracleParameters[67] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2);
                objOracleParameters[67].Value = objDataRow["bedc_id"].ToString();
                objOracleParameters[68] = new OracleParameter("p_betrnt_id_1", OracleDbType.Varchar2);
                objOracleParameters[68].Value = objDataRow["betrnt_id_1"].ToString();
                objOracleParameters[69] = new OracleParameter("p_betrnt_betrn_id_1", OracleDbType.Varchar2);
                objOracleParameters[69].Value = objDataRow["betrnt_betrn_id_1"].ToString();
                objOracleParameters[70] = new OracleParameter("p_approval_status", OracleDbType.Varchar2);
                objOracleParameters[70].Value = objDataRow["approval_status"].ToString();
                objOracleParameters[71] = new OracleParameter("p_bete_id", OracleDbType.Varchar2);
                objOracleParameters[71].Value = objDataRow["bete_id"].ToString();
                objOracleParameters[72] = new OracleParameter("p_bedep_id", OracleDbType.Varchar2);
                objOracleParameters[72].Value = objDataRow["bedep_id"].ToString();
                objOracleParameters[73] = new OracleParameter("p_terms", OracleDbType.Varchar2);
                objOracleParameters[73].Value = objDataRow["terms"].ToString();
                objOracleParameters[74] = new OracleParameter("p_attention_to", OracleDbType.Varchar2);
                objOracleParameters[74].Value = objDataRow["attention_to"].ToString();
                objOracleParameters[75] = new OracleParameter("p_commodity", OracleDbType.Varchar2);
                objOracleParameters[75].Value = objDataRow["commodity"].ToString();
                // ReferenceFieldInfo receives start index 76 along with the array. The next slot
                // this method sets itself is 91, so indices 76 through 90 are left for that call.
                // Its status is checked like every other step, and a failure returns null.
                objCommonFunction.ReferenceFieldInfo(76, objDataRow, stringInfo, objOracleParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                objOracleParameters[91] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOracleParameters[91].Value = objDataRow["delmark"].ToString();
                objOracleParameters[92] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                // p_gw_status is always UNSEND and g_data_source always APPLICATION; no row column
                // is read for either.
                objOracleParameters[92].Value = "UNSEND";
                objOracleParameters[93] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOracleParameters[93].Value = "APPLICATION";
                // AuditTrialInfo gets start index 94, and the method resumes at 100, so slots 94
                // through 99 are left for that call. It runs after the ReferenceFieldInfo block,
                // and a failure status returns null.
                objCommonFunction.AuditTrialInfo(94, objDataRow, stringInfo, objOracleParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                objOracleParameters[100] = new OracleParameter("p_type", OracleDbType.Varchar2);
                objOracleParameters[100].Value = objDataRow["type"].ToString();
                objOracleParameters[101] = new OracleParameter("p_dep_id", OracleDbType.Varchar2);
                objOracleParameters[101].Value = objDataRow["dep_id"].ToString();
                objOracleParameters[102] = new OracleParameter("p_bepdtt_id", OracleDbType.Varchar2);
                objOracleParameters[102].Value = objDataRow["bepdtt_id"].ToString();
                objOracleParameters[103] = new OracleParameter("p_qty", OracleDbType.Double);
                if (objDataRow["qty"].ToString().Length == 0)
                    objOracleParameters[103].Value = 0;
                else
                    objOracleParameters[103].Value = Convert.ToDouble(objDataRow["qty"].ToString());
                objOracleParameters[104] = new OracleParameter("p_base_uom_id", OracleDbType.Varchar2);
                objOracleParameters[104].Value = objDataRow["base_uom_id"].ToString();
                objOracleParameters[105] = new OracleParameter("p_deal_status", OracleDbType.Varchar2);
                objOracleParameters[105].Value = objDataRow["deal_status"].ToString();
                objOracleParameters[106] = new OracleParameter("p_bepdtt_id_1", OracleDbType.Varchar2);
                objOracleParameters[106].Value = objDataRow["bepdtt_id_1"].ToString();
                objOracleParameters[107] = new OracleParameter("p_bepdtt_id_2", OracleDbType.Varchar2);
                objOracleParameters[107].Value = objDataRow["bepdtt_id_2"].ToString();
                objOracleParameters[108] = new OracleParameter("p_wh_agg_no", OracleDbType.Varchar2);
                objOracleParameters[108].Value = objDataRow["wh_agg_no"].ToString();
                objOracleParameters[109] = new OracleParameter("p_bank_id", OracleDbType.Varchar2);
                objOracleParameters[109].Value = objDataRow["bank_id"].ToString();
                objOracleParameters[110] = new OracleParameter("p_besup_id_1", OracleDbType.Varchar2);
                objOracleParameters[110].Value = objDataRow["besup_id_1"].ToString();
                objOracleParameters[111] = new OracleParameter("p_besup_id_2", OracleDbType.Varchar2);
                objOracleParameters[111].Value = objDataRow["besup_id_2"].ToString();
                objOracleParameters[112] = new OracleParameter("p_besup_id_3", OracleDbType.Varchar2);
                objOracleParameters[112].Value = objDataRow["besup_id_3"].ToString();
                objOracleParameters[113] = new OracleParameter("p_to_order", OracleDbType.Varchar2);
                objOracleParameters[113].Value = objDataRow["to_order"].ToString();
                objOracleParameters[114] = new OracleParameter("p_acct_id", OracleDbType.Varchar2);
                objOracleParameters[114].Value = objDataRow["acct_id"].ToString();
                objOracleParameters[115] = new OracleParameter("p_insurance", OracleDbType.Varchar2);
                objOracleParameters[115].Value = objDataRow["insurance"].ToString();
                objOracleParameters[116] = new OracleParameter("p_storage_description", OracleDbType.Varchar2);
                objOracleParameters[116].Value = objDataRow["storage_description"].ToString();
                objOracleParameters[117] = new OracleParameter("p_mode", OracleDbType.Varchar2);
                objOracleParameters[117].Value = objDataRow["mode"].ToString();
                objOracleParameters[118] = new OracleParameter("p_qtn_no", OracleDbType.Varchar2);
                // This is a second, separate insert test for p_qtn_no. On insert the method
                // therefore calls GenerateSequences twice, once for p_qtn_id and once here, and a
                // failure in either stops the build. Other rows reuse the row's qtn_no.
                if (objDataRow["dml_indicator"].ToString() == "I")
                {
                    // On insert, the number's sequence depends on the row's type, compared exactly
                    // and case-sensitively: CEES uses DL, STANDARD uses NDL, TEMPLATE STD uses TPL
                    // and TEMPLATE CEES uses TPLCEES. These four use the overload that also takes
                    // the raw trans_date text, passed even when empty. Any other type, including
                    // blank or lower-case standard, uses QTNO through the overload without it.
                    if (objDataRow["type"].ToString() == "CEES")
                    {
                        objOracleParameters[118].Value = objCommonFunction.GenerateSequences("DL", "DL", "Y", stringInfo, objDataRow["trans_date"].ToString(), objODBManager, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return null;
                    }
                    else if (objDataRow["type"].ToString() == "STANDARD")
                    {
                        objOracleParameters[118].Value = objCommonFunction.GenerateSequences("NDL", "NDL", "Y", stringInfo, objDataRow["trans_date"].ToString(), objODBManager, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return null;
                    }
                    else if (objDataRow["type"].ToString() == "TEMPLATE STD")
                    {
                        objOracleParameters[118].Value = objCommonFunction.GenerateSequences("TPL", "TPL", "Y", stringInfo, objDataRow["trans_date"].ToString(), objODBManager, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return null;
                    }
                    else if (objDataRow["type"].ToString() == "TEMPLATE CEES")
                    {
                        objOracleParameters[118].Value = objCommonFunction.GenerateSequences("TPLCEES", "TPLCEES", "Y", stringInfo, objDataRow["trans_date"].ToString(), objODBManager, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return null;
                    }
                    else
                    {
                        objOracleParameters[118].Value = objCommonFunction.GenerateSequences("QTNO", "QTNO", "Y", stringInfo, objODBManager, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return null;
                    }
                }
                else
                    objOracleParameters[118].Value = objDataRow["qtn_no"].ToString();
                objOracleParameters[119] = new OracleParameter("p_revision_no", OracleDbType.Varchar2);
                // revision_no is copied as text from the row on both insert and update; nothing
                // here derives it from the generated number.
                objOracleParameters[119].Value = objDataRow["revision_no"].ToString();
                objOracleParameters[120] = new OracleParameter("p_category", OracleDbType.Varchar2);
                objOracleParameters[120].Value = objDataRow["category"].ToString();
                objOracleParameters[121] = new OracleParameter("p_contact_person", OracleDbType.Varchar2);
                objOracleParameters[121].Value = objDataRow["contact_person"].ToString();
                objOracleParameters[122] = new OracleParameter("p_active", OracleDbType.Varchar2);
                objOracleParameters[122].Value = objDataRow["active"].ToString();
                objOracleParameters[123] = new OracleParameter("p_expected_storage_days", OracleDbType.Double);
                // expected_storage_days is sent as a Double, so a value such as 2.5 is passed as
                // is with no rounding.
                if (objDataRow["expected_storage_days"].ToString().Length == 0)
                    objOracleParameters[123].Value = 0;
                else
                    objOracleParameters[123].Value = Convert.ToDouble(objDataRow["expected_storage_days"].ToString());
                objOracleParameters[124] = new OracleParameter("p_qtng_id", OracleDbType.Varchar2);
                objOracleParameters[124].Value = objDataRow["qtng_id"].ToString();
                objOracleParameters[125] = new OracleParameter("p_apply_bepdtt_id", OracleDbType.Varchar2);
                objOracleParameters[125].Value = objDataRow["apply_bepdtt_id"].ToString();
                objOracleParameters[126] = new OracleParameter("p_disc_methods", OracleDbType.Varchar2);
                objOracleParameters[126].Value = objDataRow["disc_methods"].ToString();
                objOracleParameters[127] = new OracleParameter("p_local_taxable_amt", OracleDbType.Double);
                // The local_* amounts follow the same blank-to-0 rule as taxable_amt, tax_amt and
                // total_amt. They are read from their own columns, not computed from those amounts
                // and exrate.
                if (objDataRow["local_taxable_amt"].ToString().Length == 0)
                    objOracleParameters[127].Value = 0;
                else
                    objOracleParameters[127].Value = Convert.ToDouble(objDataRow["local_taxable_amt"].ToString());
                objOracleParameters[128] = new OracleParameter("p_local_tax_amt", OracleDbType.Double);
                if (objDataRow["local_tax_amt"].ToString().Length == 0)
                    objOracleParameters[128].Value = 0;
                else
                    objOracleParameters[128].Value = Convert.ToDouble(objDataRow["local_tax_amt"].ToString());
                objOracleParameters[129] = new OracleParameter("p_local_total_amt", OracleDbType.Double);
                if (objDataRow["local_total_amt"].ToString().Length == 0)
                    objOracleParameters[129].Value = 0;
                else
                    objOracleParameters[129].Value = Convert.ToDouble(objDataRow["local_total_amt"].ToString());
                objOracleParameters[130] = new OracleParameter("p_serg_id", OracleDbType.Varchar2);
                objOracleParameters[130].Value = objDataRow["serg_id"].ToString();
                objOracleParameters[131] = new OracleParameter("p_tax_pct", OracleDbType.Double);
                // tax_pct, like disc_pct, has no range check and is not used here to compute
                // tax_amt.
                if (objDataRow["tax_pct"].ToString().Length == 0)
                    objOracleParameters[131].Value = 0;
                else
                    objOracleParameters[131].Value = Convert.ToDouble(objDataRow["tax_pct"].ToString());
                objOracleParameters[132] = new OracleParameter("p_tax_type", OracleDbType.Varchar2);
                objOracleParameters[132].Value = objDataRow["tax_type"].ToString();
                objOracleParameters[133] = new OracleParameter("p_approval_remarks", OracleDbType.Varchar2);
                objOracleParameters[133].Value = objDataRow["approval_remarks"].ToString();
                objOracleParameters[134] = new OracleParameter("p_approved_by", OracleDbType.Varchar2);
                objOracleParameters[134].Value = objDataRow["approved_by"].ToString();
                objOracleParameters[135] = new OracleParameter("p_completed_by", OracleDbType.Varchar2);
                objOracleParameters[135].Value = objDataRow["completed_by"].ToString();
                objOracleParameters[136] = new OracleParameter("p_reason_for_approval", OracleDbType.Varchar2);
                objOracleParameters[136].Value = objDataRow["reason_for_approval"].ToString();
                objOracleParameters[137] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                // g_module_name is fixed to SALES and p_update_id to Y for every row, whatever
                // dml_indicator holds.
                objOracleParameters[137].Value = "SALES";
                objOracleParameters[138] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOracleParameters[138].Value = "Y";
                objOracleParameters[139] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOracleParameters[139].Value = objDataRow["rowid"].ToString();
                objOracleParameters[140] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                // p_commit is fixed to N for every row, independent of dml_indicator and of any
                // row column.
                objOracleParameters[140].Value = "N";
                // The three error parameters are InputOutput with sizes of 100, 4000 and 4000
                // characters. They start from the class members stringErrorCode, stringErrorMsg
                // and stringErrorDetails, and the size sets the buffer the provider reserves for
                // text coming back.
                objOracleParameters[141] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameters[141].Direction = ParameterDirection.InputOutput;
                objOracleParameters[141].Value = stringErrorCode;
                objOracleParameters[142] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameters[142].Direction = ParameterDirection.InputOutput;
                objOracleParameters[142].Value = stringErrorMsg;
                objOracleParameters[143] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameters[143].Direction = ParameterDirection.InputOutput;
                objOracleParameters[143].Value = stringErrorDetails;
                objOracleParameters[144] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                // This is the same dml_indicator that chose between generated and row-supplied
                // ids, declared with a size of 1.
                objOracleParameters[144].Value = objDataRow["dml_indicator"].ToString();
                objOracleParameters[145] = new OracleParameter("p_id", OracleDbType.Varchar2, 50);
                // p_id is Output only with a size of 50, so the value from stringPrimaryID is not
                // sent. The procedure's value comes back in this entry after execution.
                objOracleParameters[145].Direction = ParameterDirection.Output;
                objOracleParameters[145].Value = stringPrimaryID;
                // Index 0 is filled last but sits first in the array, so the return-value slot
                // comes first whatever the order of creation. It holds up to 255 characters.
                objOracleParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameters[0].Direction = ParameterDirection.ReturnValue;
                // Status and output are set only after every slot has been built, so SUCCESS
                // always comes with a non-null array, and every earlier exit returns null.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objOracleParameters;
            }
            catch (Exception objException)
            {
                // Any exception in the try, such as a missing column, an unparsable number or a
                // helper that throws, is passed to objCommonFunction.Exception, which sets
                // stringStatus and stringOutputResult. The method then returns null, the same
                // result the status checks give.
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
