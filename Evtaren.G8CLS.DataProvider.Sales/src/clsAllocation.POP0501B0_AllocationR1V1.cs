/*
 * Turns one DataRow of allocation data into the full OracleParameter array for the stored call
 * named in stringCommandText. Each column is read as text. Dates go through
 * objCommonFunction.ConvertToOracleDate, a few numeric columns go through double.Parse, and the
 * audit slots are handed to objCommonFunction.AuditTrialInfo. Every helper reports through
 * stringStatus and stringOutputResult. The first result other than "SUCCESS" stops the build, and
 * the method returns null with the helper's status left in place. A thrown exception takes the
 * same null path through objCommonFunction.Exception. On success the array is returned with status
 * "SUCCESS" and a null output result.
 */
using System;
using System.Data;
using Evtaren.G8.ServerEngine;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;
namespace Evtaren.G8CLS.DataProvider.Sales
{
    public partial class clsAllocation
    {
        /// <summary>
        /// stringInfo is indexed directly, and element 1 becomes p_aloc_be_id, so a shorter array
        /// throws inside the try block and is reported as a failure. The returned array is null
        /// whenever stringStatus is not "SUCCESS". Callers therefore have to test the status or the
        /// array before using it.
        /// </summary>
        public OracleParameter[] POP0501B0_AllocationR1V1(System.Data.DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Gives the out parameter a value before any helper runs. The first helper call
            // replaces it, and the success path sets it to null at the end.
            stringOutputResult = new string[3];
            // Assigned before the try block, so the caller gets the procedure name even when
            // building the parameters fails.
            stringCommandText = "PLO0501B0.allocation";
            try
            {
                // 107 slots: index 0 for the return value and 1 to 106 for arguments. Nothing in
                // this method assigns slots 73 to 78. The AuditTrialInfo call, given start index
                // 73, is the only code here that can fill them before explicit assignment resumes
                // at 79.
                OracleParameter[] oracleParameter = new OracleParameter[107];
                oracleParameter[1] = new OracleParameter("p_aloc_be_id", OracleDbType.Varchar2);
                // Taken from the caller's context array rather than the row, so every row built
                // with the same stringInfo gets the same value here.
                oracleParameter[1].Value = ((string[])stringInfo)[1];
                oracleParameter[2] = new OracleParameter("p_aloc_id", OracleDbType.Varchar2);
                // Exact, case-sensitive match: only "I" takes the new-key path. Any other value,
                // including "i", a blank, or a DBNull column (whose ToString is empty), reuses the
                // row's aloc_id. The same indicator is sent again in slot 105.
                if (objDataRow["dml_indicator"].ToString() == "I")
                {
                    // On insert the key comes from GenerateSequences, which receives trans_date as
                    // raw text before slot 4 converts it. The call's status and output overwrite
                    // the method's out parameters, so a failure here returns null before any later
                    // slot is built.
                    oracleParameter[2].Value = objCommonFunction.GenerateSequences("ALOC", "ALOC", "Y", stringInfo, objDataRow["trans_date"].ToString(), objODBManager, out stringStatus, out stringOutputResult);
                    // This check follows every helper call: stop at the first failure and return
                    // null, leaving the helper's status and message for the caller.
                    if (stringStatus != "SUCCESS") return null;
                }
                else
                    oracleParameter[2].Value = objDataRow["aloc_id"].ToString();
                // Varchar2 slots copy the column text unchanged. A DBNull column is sent as an
                // empty string, not as a database null, unlike the date slots.
                oracleParameter[3] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
                oracleParameter[3].Value = objDataRow["becur_id"].ToString();
                // Date rule used for every OracleDbType.Date slot: blank text becomes a database
                // null, and anything else goes through ConvertToOracleDate with the same
                // stringInfo. Example: trans_date "" gives null without calling the helper. A
                // non-blank value the helper rejects makes this method return null.
                oracleParameter[4] = new OracleParameter("p_trans_date", OracleDbType.Date);
                // A DBNull column also counts as blank here, because DBNull's ToString returns an
                // empty string.
                if (objDataRow["trans_date"].ToString() != "")
                {
                    oracleParameter[4].Value = objCommonFunction.ConvertToOracleDate(objDataRow["trans_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                else
                    oracleParameter[4].Value = null;
                oracleParameter[5] = new OracleParameter("p_trans_type", OracleDbType.Varchar2);
                oracleParameter[5].Value = objDataRow["trans_type"].ToString();
                oracleParameter[6] = new OracleParameter("p_trans_type_2", OracleDbType.Varchar2);
                oracleParameter[6].Value = objDataRow["trans_type_2"].ToString();
                oracleParameter[7] = new OracleParameter("p_batch_no", OracleDbType.Varchar2);
                oracleParameter[7].Value = objDataRow["batch_no"].ToString();
                oracleParameter[8] = new OracleParameter("p_exrate", OracleDbType.Double);
                // The exchange rate goes out as text and is not parsed here, unlike the numbers
                // handled further down. A blank value is sent as a database null.
                if (objDataRow["exrate"].ToString() != "")
                    oracleParameter[8].Value = objDataRow["exrate"].ToString();
                else
                    oracleParameter[8].Value = null;
                // Each date conversion reassigns stringStatus, so the check right after it sees
                // only that call's result, never an earlier one.
                oracleParameter[9] = new OracleParameter("p_load_date", OracleDbType.Date);
                if (objDataRow["load_date"].ToString() != "")
                {
                    oracleParameter[9].Value = objCommonFunction.ConvertToOracleDate(objDataRow["load_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                else
                    oracleParameter[9].Value = null;
                oracleParameter[10] = new OracleParameter("p_pick_date", OracleDbType.Date);
                if (objDataRow["pick_date"].ToString() != "")
                {
                    oracleParameter[10].Value = objCommonFunction.ConvertToOracleDate(objDataRow["pick_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                else
                    oracleParameter[10].Value = null;
                // Numeric slots differ from dates: a blank value sends 0, not null. Otherwise
                // double.Parse reads the text using the current thread culture. Text that does not
                // parse throws FormatException, which the catch block turns into a failure status.
                // Example: "3" gives 3.0 and "" gives 0.
                oracleParameter[11] = new OracleParameter("p_pick_priority", OracleDbType.Double);
                // The test is on length only, so a value made only of spaces passes it and reaches
                // double.Parse, which throws.
                if (objDataRow["pick_priority"].ToString().Length > 0)
                    oracleParameter[11].Value = double.Parse(objDataRow["pick_priority"].ToString());
                else
                    oracleParameter[11].Value = 0;
                // Same blank-to-null date rule as trans_date. A rejected delivery_date stops the
                // build here, leaving every later slot unset in the discarded array.
                oracleParameter[12] = new OracleParameter("p_delivery_date", OracleDbType.Date);
                if (objDataRow["delivery_date"].ToString() != "")
                {
                    oracleParameter[12].Value = objCommonFunction.ConvertToOracleDate(objDataRow["delivery_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                else
                    oracleParameter[12].Value = null;
                // Plain text copies from here to slot 22. No helper is involved, so none of these
                // can set a failure status.
                oracleParameter[13] = new OracleParameter("p_trans_status", OracleDbType.Varchar2);
                oracleParameter[13].Value = objDataRow["trans_status"].ToString();
                oracleParameter[14] = new OracleParameter("p_beo_id", OracleDbType.Varchar2);
                oracleParameter[14].Value = objDataRow["beo_id"].ToString();
                oracleParameter[15] = new OracleParameter("p_besup_id", OracleDbType.Varchar2);
                oracleParameter[15].Value = objDataRow["besup_id"].ToString();
                oracleParameter[16] = new OracleParameter("p_besp_id", OracleDbType.Varchar2);
                oracleParameter[16].Value = objDataRow["besp_id"].ToString();
                oracleParameter[17] = new OracleParameter("p_besal_id", OracleDbType.Varchar2);
                oracleParameter[17].Value = objDataRow["besal_id"].ToString();
                // betrnt_betrn_id sits in slot 18 before betrnt_id in 19, while the _1 pair at 41
                // and 42 lists the two the other way round.
                oracleParameter[18] = new OracleParameter("p_betrnt_betrn_id", OracleDbType.Varchar2);
                oracleParameter[18].Value = objDataRow["betrnt_betrn_id"].ToString();
                oracleParameter[19] = new OracleParameter("p_betrnt_id", OracleDbType.Varchar2);
                oracleParameter[19].Value = objDataRow["betrnt_id"].ToString();
                oracleParameter[20] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                oracleParameter[20].Value = objDataRow["becus_id"].ToString();
                oracleParameter[21] = new OracleParameter("p_trans_id", OracleDbType.Varchar2);
                oracleParameter[21].Value = objDataRow["trans_id"].ToString();
                oracleParameter[22] = new OracleParameter("p_trans_category", OracleDbType.Varchar2);
                oracleParameter[22].Value = objDataRow["trans_category"].ToString();
                 // Conversions run in slot order, so when several date columns are bad, only the
                 // one in the lowest slot is reported.
                 oracleParameter[23] = new OracleParameter("p_et_loading", OracleDbType.Date);
                if (objDataRow["et_loading"].ToString() != "")
                {
                    oracleParameter[23].Value = objCommonFunction.ConvertToOracleDate(objDataRow["et_loading"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                else
                    oracleParameter[23].Value = null;
                oracleParameter[24] = new OracleParameter("p_load_point", OracleDbType.Varchar2);
                oracleParameter[24].Value = objDataRow["load_point"].ToString();
                oracleParameter[25] = new OracleParameter("p_doc_no", OracleDbType.Varchar2);
                oracleParameter[25].Value = objDataRow["doc_no"].ToString();
                oracleParameter[26] = new OracleParameter("p_route", OracleDbType.Varchar2);
                oracleParameter[26].Value = objDataRow["route"].ToString();
                oracleParameter[27] = new OracleParameter("p_ship_point", OracleDbType.Varchar2);
                oracleParameter[27].Value = objDataRow["ship_point"].ToString();
                oracleParameter[28] = new OracleParameter("p_trip_no", OracleDbType.Varchar2);
                oracleParameter[28].Value = objDataRow["trip_no"].ToString();
                oracleParameter[29] = new OracleParameter("p_ext_sys_ref_no", OracleDbType.Varchar2);
                oracleParameter[29].Value = objDataRow["ext_sys_ref_no"].ToString();
                oracleParameter[30] = new OracleParameter("p_print_status", OracleDbType.Varchar2);
                oracleParameter[30].Value = objDataRow["print_status"].ToString();
                // print_date follows the date rule; printed_by in the next slot is plain text.
                oracleParameter[31] = new OracleParameter("p_print_date", OracleDbType.Date);
                if (objDataRow["print_date"].ToString() != "")
                {
                    oracleParameter[31].Value = objCommonFunction.ConvertToOracleDate(objDataRow["print_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                else
                    oracleParameter[31].Value = null;
                oracleParameter[32] = new OracleParameter("p_printed_by", OracleDbType.Varchar2);
                oracleParameter[32].Value = objDataRow["printed_by"].ToString();
                oracleParameter[33] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                oracleParameter[33].Value = objDataRow["remarks"].ToString();
                // ext_sys_ref_date is converted as a date, in contrast with ext_sys_ref_date_1 at
                // slot 44.
                oracleParameter[34] = new OracleParameter("p_ext_sys_ref_date", OracleDbType.Date);
                if (objDataRow["ext_sys_ref_date"].ToString() != "")
                {
                    oracleParameter[34].Value = objCommonFunction.ConvertToOracleDate(objDataRow["ext_sys_ref_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                else
                    oracleParameter[34].Value = null;
                // posted is copied as text with no check of its value.
                oracleParameter[35] = new OracleParameter("p_posted", OracleDbType.Varchar2);
                oracleParameter[35].Value = objDataRow["posted"].ToString();
                oracleParameter[36] = new OracleParameter("p_ext_sys_ref_be_id", OracleDbType.Varchar2);
                oracleParameter[36].Value = objDataRow["ext_sys_ref_be_id"].ToString();
                oracleParameter[37] = new OracleParameter("p_wo_id", OracleDbType.Varchar2);
                oracleParameter[37].Value = objDataRow["wo_id"].ToString();
                oracleParameter[38] = new OracleParameter("p_wo_be_id", OracleDbType.Varchar2);
                oracleParameter[38].Value = objDataRow["wo_be_id"].ToString();
                oracleParameter[39] = new OracleParameter("p_due_date", OracleDbType.Date);
                if (objDataRow["due_date"].ToString() != "")
                {
                    oracleParameter[39].Value = objCommonFunction.ConvertToOracleDate(objDataRow["due_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                else
                    oracleParameter[39].Value = null;
                // Slots 40 to 62 are straight text copies, so the next possible failure point
                // after slot 39 is double.Parse at slot 63.
                oracleParameter[40] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2);
                oracleParameter[40].Value = objDataRow["bedc_id"].ToString();
                oracleParameter[41] = new OracleParameter("p_betrnt_id_1", OracleDbType.Varchar2);
                oracleParameter[41].Value = objDataRow["betrnt_id_1"].ToString();
                oracleParameter[42] = new OracleParameter("p_betrnt_betrn_id_1", OracleDbType.Varchar2);
                oracleParameter[42].Value = objDataRow["betrnt_betrn_id_1"].ToString();
                oracleParameter[43] = new OracleParameter("p_in_wo_id", OracleDbType.Varchar2);
                oracleParameter[43].Value = objDataRow["in_wo_id"].ToString();
                // ext_sys_ref_date_1 is bound as Varchar2 and sent as the column's raw text, with
                // no date conversion and no blank-to-null step.
                oracleParameter[44] = new OracleParameter("p_ext_sys_ref_date_1", OracleDbType.Varchar2);
                oracleParameter[44].Value = objDataRow["ext_sys_ref_date_1"].ToString();
                oracleParameter[45] = new OracleParameter("p_truck_no", OracleDbType.Varchar2);
                oracleParameter[45].Value = objDataRow["truck_no"].ToString();
                oracleParameter[46] = new OracleParameter("p_beserpo_id", OracleDbType.Varchar2);
                oracleParameter[46].Value = objDataRow["beserpo_id"].ToString();
                oracleParameter[47] = new OracleParameter("p_beserpo_id_1", OracleDbType.Varchar2);
                oracleParameter[47].Value = objDataRow["beserpo_id_1"].ToString();
                oracleParameter[48] = new OracleParameter("p_instruction", OracleDbType.Varchar2);
                oracleParameter[48].Value = objDataRow["instruction"].ToString();
                oracleParameter[49] = new OracleParameter("p_address", OracleDbType.Varchar2);
                oracleParameter[49].Value = objDataRow["address"].ToString();
                oracleParameter[50] = new OracleParameter("p_address_1", OracleDbType.Varchar2);
                oracleParameter[50].Value = objDataRow["address_1"].ToString();
                oracleParameter[51] = new OracleParameter("p_preferred_to_time", OracleDbType.Varchar2);
                oracleParameter[51].Value = objDataRow["preferred_to_time"].ToString();
                oracleParameter[52] = new OracleParameter("p_schedule_session", OracleDbType.Varchar2);
                oracleParameter[52].Value = objDataRow["schedule_session"].ToString();
                oracleParameter[53] = new OracleParameter("p_customer_ref_no", OracleDbType.Varchar2);
                oracleParameter[53].Value = objDataRow["customer_ref_no"].ToString();
                oracleParameter[54] = new OracleParameter("p_reference_1", OracleDbType.Varchar2);
                oracleParameter[54].Value = objDataRow["reference_1"].ToString();
                oracleParameter[55] = new OracleParameter("p_reference_2", OracleDbType.Varchar2);
                oracleParameter[55].Value = objDataRow["reference_2"].ToString();
                oracleParameter[56] = new OracleParameter("p_reference_3", OracleDbType.Varchar2);
                oracleParameter[56].Value = objDataRow["reference_3"].ToString();
                oracleParameter[57] = new OracleParameter("p_reference_4", OracleDbType.Varchar2);
                oracleParameter[57].Value = objDataRow["reference_4"].ToString();
                oracleParameter[58] = new OracleParameter("p_reference_5", OracleDbType.Varchar2);
                oracleParameter[58].Value = objDataRow["reference_5"].ToString();
                oracleParameter[59] = new OracleParameter("p_reference_6", OracleDbType.Varchar2);
                oracleParameter[59].Value = objDataRow["reference_6"].ToString();
                oracleParameter[60] = new OracleParameter("p_reference_7", OracleDbType.Varchar2);
                oracleParameter[60].Value = objDataRow["reference_7"].ToString();
                oracleParameter[61] = new OracleParameter("p_reference_8", OracleDbType.Varchar2);
                oracleParameter[61].Value = objDataRow["reference_8"].ToString();
                oracleParameter[62] = new OracleParameter("p_reference_9", OracleDbType.Varchar2);
                oracleParameter[62].Value = objDataRow["reference_9"].ToString();
                // reference_no_1 to reference_no_3 follow pick_priority's numeric rule, so a blank
                // column and "0" produce the same argument.
                oracleParameter[63] = new OracleParameter("p_reference_no_1", OracleDbType.Double);
                if (objDataRow["reference_no_1"].ToString().Length > 0)
                    oracleParameter[63].Value = double.Parse(objDataRow["reference_no_1"].ToString());
                else
                    oracleParameter[63].Value = 0;
                oracleParameter[64] = new OracleParameter("p_reference_no_2", OracleDbType.Double);
                if (objDataRow["reference_no_2"].ToString().Length > 0)
                    oracleParameter[64].Value = double.Parse(objDataRow["reference_no_2"].ToString());
                else
                    oracleParameter[64].Value = 0;
                oracleParameter[65] = new OracleParameter("p_reference_no_3", OracleDbType.Double);
                if (objDataRow["reference_no_3"].ToString().Length > 0)
                    oracleParameter[65].Value = double.Parse(objDataRow["reference_no_3"].ToString());
                else
                    oracleParameter[65].Value = 0;
                // reference_date_1 to reference_date_3 follow the blank-to-null date rule through
                // ConvertToOracleDate.
                oracleParameter[66] = new OracleParameter("p_reference_date_1", OracleDbType.Date);
                if (objDataRow["reference_date_1"].ToString() != "")
                {
                    oracleParameter[66].Value = objCommonFunction.ConvertToOracleDate(objDataRow["reference_date_1"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                else
                    oracleParameter[66].Value = null;
                oracleParameter[67] = new OracleParameter("p_reference_date_2", OracleDbType.Date);
                if (objDataRow["reference_date_2"].ToString() != "")
                {
                    oracleParameter[67].Value = objCommonFunction.ConvertToOracleDate(objDataRow["reference_date_2"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                else
                    oracleParameter[67].Value = null;
                oracleParameter[68] = new OracleParameter("p_reference_date_3", OracleDbType.Date);
                if (objDataRow["reference_date_3"].ToString() != "")
                {
                    oracleParameter[68].Value = objCommonFunction.ConvertToOracleDate(objDataRow["reference_date_3"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                else
                    oracleParameter[68].Value = null;
                // Flag and status columns are passed through as text without checking their
                // values.
                oracleParameter[69] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                oracleParameter[69].Value = objDataRow["delmark"].ToString();
                oracleParameter[70] = new OracleParameter("p_document_attached", OracleDbType.Varchar2);
                oracleParameter[70].Value = objDataRow["document_attached"].ToString();
                oracleParameter[71] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                oracleParameter[71].Value = objDataRow["gw_status"].ToString();
                // Named g_data_source, while the column it reads is data_source.
                oracleParameter[72] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                oracleParameter[72].Value = objDataRow["data_source"].ToString();
                // The audit helper receives the start index 73, the row, stringInfo and the array
                // itself, and writes its parameters into that array. Its status is checked like
                // every other helper's before the build goes on at 79.
                objCommonFunction.AuditTrialInfo(73, objDataRow, stringInfo, oracleParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                
                // Dates after the audit block, confirm_date and approval_date, use the same
                // blank-to-null rule as the ones before it.
                oracleParameter[79] = new OracleParameter("p_confirm_date", OracleDbType.Date);
                if (objDataRow["confirm_date"].ToString() != "")
                {
                    oracleParameter[79].Value = objCommonFunction.ConvertToOracleDate(objDataRow["confirm_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                else
                    oracleParameter[79].Value = null;
                oracleParameter[80] = new OracleParameter("p_dep_id", OracleDbType.Varchar2);
                oracleParameter[80].Value = objDataRow["dep_id"].ToString();
                // Approval and credit columns from here to slot 97 are copied as text, with no
                // helper calls between the two date conversions.
                oracleParameter[81] = new OracleParameter("p_approval_code", OracleDbType.Varchar2);
                oracleParameter[81].Value = objDataRow["approval_code"].ToString();
                oracleParameter[82] = new OracleParameter("p_approval_date", OracleDbType.Date);
                if (objDataRow["approval_date"].ToString() != "")
                {
                    oracleParameter[82].Value = objCommonFunction.ConvertToOracleDate(objDataRow["approval_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                else
                    oracleParameter[82].Value = null;
                oracleParameter[83] = new OracleParameter("p_approval_status", OracleDbType.Varchar2);
                oracleParameter[83].Value = objDataRow["approval_status"].ToString();
                oracleParameter[84] = new OracleParameter("p_approved_by", OracleDbType.Varchar2);
                oracleParameter[84].Value = objDataRow["approved_by"].ToString();
                oracleParameter[85] = new OracleParameter("p_approval_reason", OracleDbType.Varchar2);
                oracleParameter[85].Value = objDataRow["approval_reason"].ToString();
                oracleParameter[86] = new OracleParameter("p_approve_remarks", OracleDbType.Varchar2);
                oracleParameter[86].Value = objDataRow["approve_remarks"].ToString();
                oracleParameter[87] = new OracleParameter("p_credit_lmt_app_req", OracleDbType.Varchar2);
                oracleParameter[87].Value = objDataRow["credit_lmt_app_req"].ToString();
                oracleParameter[88] = new OracleParameter("p_credit_ter_app_req", OracleDbType.Varchar2);
                oracleParameter[88].Value = objDataRow["credit_ter_app_req"].ToString();
                oracleParameter[89] = new OracleParameter("p_credit_lmt_status", OracleDbType.Varchar2);
                oracleParameter[89].Value = objDataRow["credit_lmt_status"].ToString();
                oracleParameter[90] = new OracleParameter("p_credit_ter_status", OracleDbType.Varchar2);
                oracleParameter[90].Value = objDataRow["credit_ter_status"].ToString();
                oracleParameter[91] = new OracleParameter("p_credit_lmt_approved_by", OracleDbType.Varchar2);
                oracleParameter[91].Value = objDataRow["credit_lmt_approved_by"].ToString();
                oracleParameter[92] = new OracleParameter("p_credit_ter_approved_by", OracleDbType.Varchar2);
                oracleParameter[92].Value = objDataRow["credit_ter_approved_by"].ToString();
                oracleParameter[93] = new OracleParameter("p_credit_terms", OracleDbType.Varchar2);
                oracleParameter[93].Value = objDataRow["credit_terms"].ToString();
                oracleParameter[94] = new OracleParameter("p_forwarder_id", OracleDbType.Varchar2);
                oracleParameter[94].Value = objDataRow["forwarder_id"].ToString();
                oracleParameter[95] = new OracleParameter("p_forwarder_address", OracleDbType.Varchar2);
                oracleParameter[95].Value = objDataRow["forwarder_address"].ToString();
                oracleParameter[96] = new OracleParameter("p_account_no", OracleDbType.Varchar2);
                oracleParameter[96].Value = objDataRow["account_no"].ToString();
                oracleParameter[97] = new OracleParameter("p_instruction_1", OracleDbType.Varchar2);
                oracleParameter[97].Value = objDataRow["instruction_1"].ToString();
                // Fixed values not taken from the row: g_module_name is always "OPERATION",
                // p_update_id "Y" and p_commit "N", whatever dml_indicator is.
                oracleParameter[98] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                oracleParameter[98].Value = "OPERATION";
                oracleParameter[99] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                oracleParameter[99].Value = "Y";
                // rowid is copied as text like the other Varchar2 slots, on inserts and updates
                // alike.
                oracleParameter[100] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                oracleParameter[100].Value = objDataRow["rowid"].ToString();
                oracleParameter[101] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                oracleParameter[101].Value = "N";
                // The three error slots are InputOutput, with sizes 100, 4000 and 4000 capping the
                // text each can carry back. They start from the class fields stringErrorCode,
                // stringErrorMsg and stringErrorDetails, so whatever those fields hold at build
                // time is sent in.
                oracleParameter[102] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                oracleParameter[102].Direction = ParameterDirection.InputOutput;
                oracleParameter[102].Value = stringErrorCode;
                oracleParameter[103] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                oracleParameter[103].Direction = ParameterDirection.InputOutput;
                oracleParameter[103].Value = stringErrorMsg;
                oracleParameter[104] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                oracleParameter[104].Direction = ParameterDirection.InputOutput;
                oracleParameter[104].Value = stringErrorDetails;
                // Declared with size 1, the same one-character indicator tested at the start of
                // the method.
                oracleParameter[105] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                oracleParameter[105].Value = objDataRow["dml_indicator"].ToString();
                // Output-only with size 50. After execution the provider places the procedure's
                // p_id value in this parameter's Value, replacing the stringPrimaryID value set
                // here.
                oracleParameter[106] = new OracleParameter("p_id", OracleDbType.Varchar2, 50);
                oracleParameter[106].Direction = ParameterDirection.Output;
                oracleParameter[106].Value = stringPrimaryID;
                // Built last but stored at index 0, ahead of every argument. ReturnValue direction
                // with size 255 receives the function's result.
                oracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                oracleParameter[0].Direction = ParameterDirection.ReturnValue;
                // Reached only after every checked helper reported success. The output is cleared
                // so that the array left by the last helper call is not returned alongside a
                // successful result.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return oracleParameter;
            }
            catch (Exception ex)
            {
                // Any exception lands here, such as a missing column (DataRow's indexer throws
                // ArgumentException), a failed double.Parse, or an error inside a helper.
                // objCommonFunction.Exception fills the status and output from the exception and
                // stringInfo.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                // Same null result as a helper failure, so callers handle both kinds of failure by
                // the same test.
                return null;
            }
            finally
            {

            }
        }
    }
}
