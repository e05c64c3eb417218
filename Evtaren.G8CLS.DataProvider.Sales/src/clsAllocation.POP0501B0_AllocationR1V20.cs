/*
 * Builds the complete parameter array for one call of the database routine PLO0501B0.allocation
 * from a single DataRow of allocation data. Each column is read as text and placed at a fixed
 * slot. Text columns pass through as they are, date columns go through
 * objCommonFunction.ConvertToOracleDate, numeric columns are parsed to double, and insert rows get
 * a fresh id from GenerateSequences. AuditTrialInfo is handed the array at index 73, and the last
 * slots carry fixed flags, error buffers, the dml indicator and an output id. A helper status
 * other than "SUCCESS", or any exception, stops the build and returns null; otherwise the array
 * comes back with stringStatus "SUCCESS" and stringOutputResult null.
 */
using Evtaren.G8.DbManager;
using Oracle.DataAccess.Client;
using System;
using System.Data;

namespace Evtaren.G8CLS.DataProvider.Sales
{
    public partial class clsAllocation
    {
        /// <summary>
        /// Returns the ordered parameters for the allocation routine, or null on any failure, so a
        /// caller checks the return value or stringStatus before running a command. The row must
        /// contain every column named below; a missing column makes the indexer throw, which ends
        /// in the catch block. A column holding DBNull reads as empty text through ToString, so it
        /// takes the blank branch of whatever field it feeds.
        /// </summary>
        public OracleParameter[] POP0501B0_AllocationR1V20(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Assigned up front so the out parameter has a value before any early exit. A failing
            // helper replaces it with its own result, and the success path clears it to null.
            stringOutputResult = new string[3];
            // Set before the try, so the caller gets the routine name even when building the
            // parameters fails.
            stringCommandText = "PLO0501B0.allocation"; 
            try
            {
                // Sized 103+1 so that indices 1 to 103 hold the routine's arguments and index 0
                // holds the return value, which is filled last. Each slot number is the field's
                // fixed position in the returned array. Adding or removing a field means
                // renumbering every later slot and changing the size.
                OracleParameter[] arrayOracleParameter = new OracleParameter[103+1]; 
                
                arrayOracleParameter[1] = new OracleParameter("p_aloc_be_id", OracleDbType.Varchar2);
                // The BE id comes from the session info array, not from the row, so stringInfo
                // needs at least two elements. A shorter array throws, and the method returns
                // null.
                arrayOracleParameter[1].Value = stringInfo[1];
                                
                arrayOracleParameter[2] = new OracleParameter("p_aloc_id", OracleDbType.Varchar2);
                // The test is exact and case-sensitive. Only "I" gets a newly generated id; any
                // other value, including lowercase "i" or blank, reuses the row's aloc_id.
                if (objDataRow["dml_indicator"].ToString() == "I")
                {
                    // The new id is generated from the raw trans_date text before that date is
                    // converted at slot 4. If generation fails, the method returns here with the
                    // generator's status and result, and no later slot is built.
                    arrayOracleParameter[2].Value = objCommonFunction.GenerateSequences("ALOC", "ALOC", "Y", stringInfo, objDataRow["trans_date"].ToString(), objODBManager, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else
                    arrayOracleParameter[2].Value = objDataRow["aloc_id"].ToString();
                                
                arrayOracleParameter[3] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
                arrayOracleParameter[3].Value = objDataRow["becur_id"].ToString();
                
                // Date pattern shared by every Date slot. Blank text sends a null value. Otherwise
                // the text goes through ConvertToOracleDate, and any status other than SUCCESS
                // aborts the whole build with the converter's status and result.
                arrayOracleParameter[4] = new OracleParameter("p_trans_date", OracleDbType.Date);
                if (objDataRow["trans_date"].ToString() != "")
                {
                    arrayOracleParameter[4].Value = objCommonFunction.ConvertToOracleDate(objDataRow["trans_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else
                    arrayOracleParameter[4].Value = null;
                                
                arrayOracleParameter[5] = new OracleParameter("p_trans_type", OracleDbType.Varchar2);
                // Text slots like this one send the column's ToString output unchanged. A blank
                // column is sent as an empty string, not as a converted null.
                arrayOracleParameter[5].Value = objDataRow["trans_type"].ToString();
                
                arrayOracleParameter[6] = new OracleParameter("p_trans_type_2", OracleDbType.Varchar2);
                arrayOracleParameter[6].Value = objDataRow["trans_type_2"].ToString();
                
                arrayOracleParameter[7] = new OracleParameter("p_batch_no", OracleDbType.Varchar2);
                arrayOracleParameter[7].Value = objDataRow["batch_no"].ToString();
                
                arrayOracleParameter[8] = new OracleParameter("p_exrate", OracleDbType.Double);
                // The exchange rate is passed as the row's text without the blank-to-zero step
                // used for the other numeric slots. A blank value is sent as a database null.
                if (objDataRow["exrate"].ToString() != "")
                    arrayOracleParameter[8].Value = objDataRow["exrate"].ToString();
                else
                    arrayOracleParameter[8].Value = null;
                
                // load_date, pick_date and delivery_date are converted one after another. The
                // first date that fails stops the build, and later dates are never converted.
                arrayOracleParameter[9] = new OracleParameter("p_load_date", OracleDbType.Date);
                if (objDataRow["load_date"].ToString() != "")
                {
                    arrayOracleParameter[9].Value = objCommonFunction.ConvertToOracleDate(objDataRow["load_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else
                    arrayOracleParameter[9].Value = null;
                
                arrayOracleParameter[10] = new OracleParameter("p_pick_date", OracleDbType.Date);
                if (objDataRow["pick_date"].ToString() != "")
                {
                    arrayOracleParameter[10].Value = objCommonFunction.ConvertToOracleDate(objDataRow["pick_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else
                    arrayOracleParameter[10].Value = null;
                
                // Numeric pattern. Non-empty text goes to double.Parse, so "3" becomes 3.0, while
                // empty text sends 0 rather than null. Text that will not parse throws
                // FormatException and ends in the catch block; a lone space has Length 1 and
                // throws too. double.Parse follows the current culture, so the decimal separator
                // depends on the thread's settings.
                arrayOracleParameter[11] = new OracleParameter("p_pick_priority", OracleDbType.Double);
                if (objDataRow["pick_priority"].ToString().Length > 0)
                    arrayOracleParameter[11].Value = double.Parse(objDataRow["pick_priority"].ToString());
                else
                    arrayOracleParameter[11].Value = 0;
                
                arrayOracleParameter[12] = new OracleParameter("p_delivery_date", OracleDbType.Date);
                if (objDataRow["delivery_date"].ToString() != "")
                {
                    arrayOracleParameter[12].Value = objCommonFunction.ConvertToOracleDate(objDataRow["delivery_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else
                    arrayOracleParameter[12].Value = null;
                
                arrayOracleParameter[13] = new OracleParameter("p_trans_status", OracleDbType.Varchar2);
                arrayOracleParameter[13].Value = objDataRow["trans_status"].ToString();
                
                arrayOracleParameter[14] = new OracleParameter("p_beo_id", OracleDbType.Varchar2);
                arrayOracleParameter[14].Value = objDataRow["beo_id"].ToString();
                
                arrayOracleParameter[15] = new OracleParameter("p_besup_id", OracleDbType.Varchar2);
                arrayOracleParameter[15].Value = objDataRow["besup_id"].ToString();
                
                arrayOracleParameter[16] = new OracleParameter("p_besp_id", OracleDbType.Varchar2);
                arrayOracleParameter[16].Value = objDataRow["besp_id"].ToString();
                
                arrayOracleParameter[17] = new OracleParameter("p_besal_id", OracleDbType.Varchar2);
                arrayOracleParameter[17].Value = objDataRow["besal_id"].ToString();
                
                // betrnt_betrn_id and betrnt_id travel as two separate slots, 18 then 19. The
                // suffixed pair at slots 41 and 42 lists them in the opposite order.
                arrayOracleParameter[18] = new OracleParameter("p_betrnt_betrn_id", OracleDbType.Varchar2);
                arrayOracleParameter[18].Value = objDataRow["betrnt_betrn_id"].ToString();
                
                arrayOracleParameter[19] = new OracleParameter("p_betrnt_id", OracleDbType.Varchar2);
                arrayOracleParameter[19].Value = objDataRow["betrnt_id"].ToString();
                
                arrayOracleParameter[20] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                arrayOracleParameter[20].Value = objDataRow["becus_id"].ToString();
                
                arrayOracleParameter[21] = new OracleParameter("p_trans_id", OracleDbType.Varchar2);
                arrayOracleParameter[21].Value = objDataRow["trans_id"].ToString();
                
                arrayOracleParameter[22] = new OracleParameter("p_trans_category", OracleDbType.Varchar2);
                arrayOracleParameter[22].Value = objDataRow["trans_category"].ToString();
                
                // Follows the same blank-to-null or convert-and-check date pattern as slot 4.
                arrayOracleParameter[23] = new OracleParameter("p_et_loading", OracleDbType.Date);
                if (objDataRow["et_loading"].ToString() != "")
                {
                    arrayOracleParameter[23].Value = objCommonFunction.ConvertToOracleDate(objDataRow["et_loading"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else
                    arrayOracleParameter[23].Value = null;
                
                arrayOracleParameter[24] = new OracleParameter("p_load_point", OracleDbType.Varchar2);
                arrayOracleParameter[24].Value = objDataRow["load_point"].ToString();
                
                arrayOracleParameter[25] = new OracleParameter("p_doc_no", OracleDbType.Varchar2);
                arrayOracleParameter[25].Value = objDataRow["doc_no"].ToString();
           
                arrayOracleParameter[26] = new OracleParameter("p_route", OracleDbType.Varchar2);
                arrayOracleParameter[26].Value = objDataRow["route"].ToString();
                
                arrayOracleParameter[27] = new OracleParameter("p_ship_point", OracleDbType.Varchar2);
                arrayOracleParameter[27].Value = objDataRow["ship_point"].ToString();
                
                arrayOracleParameter[28] = new OracleParameter("p_trip_no", OracleDbType.Varchar2);
                arrayOracleParameter[28].Value = objDataRow["trip_no"].ToString();
                
                arrayOracleParameter[29] = new OracleParameter("p_ext_sys_ref_no", OracleDbType.Varchar2);
                arrayOracleParameter[29].Value = objDataRow["ext_sys_ref_no"].ToString();
                
                arrayOracleParameter[30] = new OracleParameter("p_print_status", OracleDbType.Varchar2);
                arrayOracleParameter[30].Value = objDataRow["print_status"].ToString();
                
                // The print date is converted only when the column is non-blank; a failed
                // conversion returns null before printed_by is built.
                arrayOracleParameter[31] = new OracleParameter("p_print_date", OracleDbType.Date);
                if (objDataRow["print_date"].ToString() != "")
                {
                    arrayOracleParameter[31].Value = objCommonFunction.ConvertToOracleDate(objDataRow["print_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else
                    arrayOracleParameter[31].Value = null;
                
                arrayOracleParameter[32] = new OracleParameter("p_printed_by", OracleDbType.Varchar2);
                arrayOracleParameter[32].Value = objDataRow["printed_by"].ToString();
                
                arrayOracleParameter[33] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                arrayOracleParameter[33].Value = objDataRow["remarks"].ToString();
           
                // ext_sys_ref_date is a true Date slot and goes through the converter, in contrast
                // to its suffixed companion at slot 44.
                arrayOracleParameter[34] = new OracleParameter("p_ext_sys_ref_date", OracleDbType.Date);
                if (objDataRow["ext_sys_ref_date"].ToString() != "")
                {
                    arrayOracleParameter[34].Value = objCommonFunction.ConvertToOracleDate(objDataRow["ext_sys_ref_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else
                    arrayOracleParameter[34].Value = null;
                
                arrayOracleParameter[35] = new OracleParameter("p_posted", OracleDbType.Varchar2);
                arrayOracleParameter[35].Value = objDataRow["posted"].ToString();
                
                arrayOracleParameter[36] = new OracleParameter("p_ext_sys_ref_be_id", OracleDbType.Varchar2);
                arrayOracleParameter[36].Value = objDataRow["ext_sys_ref_be_id"].ToString();
                
                arrayOracleParameter[37] = new OracleParameter("p_wo_id", OracleDbType.Varchar2);
                arrayOracleParameter[37].Value = objDataRow["wo_id"].ToString();
                
                arrayOracleParameter[38] = new OracleParameter("p_wo_be_id", OracleDbType.Varchar2);
                arrayOracleParameter[38].Value = objDataRow["wo_be_id"].ToString();
                
                // due_date uses the same date pattern; its failure also leaves every later slot
                // unbuilt.
                arrayOracleParameter[39] = new OracleParameter("p_due_date", OracleDbType.Date);
                if (objDataRow["due_date"].ToString() != "")
                {
                    arrayOracleParameter[39].Value = objCommonFunction.ConvertToOracleDate(objDataRow["due_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else
                    arrayOracleParameter[39].Value = null;
                
                arrayOracleParameter[40] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2);
                arrayOracleParameter[40].Value = objDataRow["bedc_id"].ToString();
                
                // Here the plain id comes first and the betrn id second, the reverse of slots 18
                // and 19.
                arrayOracleParameter[41] = new OracleParameter("p_betrnt_id_1", OracleDbType.Varchar2);
                arrayOracleParameter[41].Value = objDataRow["betrnt_id_1"].ToString();
                
                arrayOracleParameter[42] = new OracleParameter("p_betrnt_betrn_id_1", OracleDbType.Varchar2);
                arrayOracleParameter[42].Value = objDataRow["betrnt_betrn_id_1"].ToString();
                
                arrayOracleParameter[43] = new OracleParameter("p_in_wo_id", OracleDbType.Varchar2);
                arrayOracleParameter[43].Value = objDataRow["in_wo_id"].ToString();
                
                // Although the name holds a date, this slot is declared Varchar2 and gets the raw
                // row text with no call to ConvertToOracleDate. Whatever format the row holds
                // reaches the routine unchanged, and blank text goes as an empty string.
                arrayOracleParameter[44] = new OracleParameter("p_ext_sys_ref_date_1", OracleDbType.Varchar2);
                arrayOracleParameter[44].Value = objDataRow["ext_sys_ref_date_1"].ToString();
                
                arrayOracleParameter[45] = new OracleParameter("p_truck_no", OracleDbType.Varchar2);
                arrayOracleParameter[45].Value = objDataRow["truck_no"].ToString();
                
                arrayOracleParameter[46] = new OracleParameter("p_beserpo_id", OracleDbType.Varchar2);
                arrayOracleParameter[46].Value = objDataRow["beserpo_id"].ToString();
                
                arrayOracleParameter[47] = new OracleParameter("p_beserpo_id_1", OracleDbType.Varchar2);
                arrayOracleParameter[47].Value = objDataRow["beserpo_id_1"].ToString();
                
                arrayOracleParameter[48] = new OracleParameter("p_instruction", OracleDbType.Varchar2);
                arrayOracleParameter[48].Value = objDataRow["instruction"].ToString();
                
                arrayOracleParameter[49] = new OracleParameter("p_address", OracleDbType.Varchar2);
                arrayOracleParameter[49].Value = objDataRow["address"].ToString();
                
                arrayOracleParameter[50] = new OracleParameter("p_address_1", OracleDbType.Varchar2);
                arrayOracleParameter[50].Value = objDataRow["address_1"].ToString();
                
                // The preferred time is sent as plain text with no parsing or conversion.
                arrayOracleParameter[51] = new OracleParameter("p_preferred_to_time", OracleDbType.Varchar2);
                arrayOracleParameter[51].Value = objDataRow["preferred_to_time"].ToString();
                
                arrayOracleParameter[52] = new OracleParameter("p_schedule_session", OracleDbType.Varchar2);
                arrayOracleParameter[52].Value = objDataRow["schedule_session"].ToString();
                
                arrayOracleParameter[53] = new OracleParameter("p_customer_ref_no", OracleDbType.Varchar2);
                arrayOracleParameter[53].Value = objDataRow["customer_ref_no"].ToString();
               
                // reference_1 through reference_9 are plain text slots 54 to 62. The numeric
                // references follow at 63 to 65, and the date references at 66 to 68.
                arrayOracleParameter[54] = new OracleParameter("p_reference_1", OracleDbType.Varchar2);
                arrayOracleParameter[54].Value = objDataRow["reference_1"].ToString();
                
                arrayOracleParameter[55] = new OracleParameter("p_reference_2", OracleDbType.Varchar2);
                arrayOracleParameter[55].Value = objDataRow["reference_2"].ToString();
                
                arrayOracleParameter[56] = new OracleParameter("p_reference_3", OracleDbType.Varchar2);
                arrayOracleParameter[56].Value = objDataRow["reference_3"].ToString();
                
                arrayOracleParameter[57] = new OracleParameter("p_reference_4", OracleDbType.Varchar2);
                arrayOracleParameter[57].Value = objDataRow["reference_4"].ToString();
                
                arrayOracleParameter[58] = new OracleParameter("p_reference_5", OracleDbType.Varchar2);
                arrayOracleParameter[58].Value = objDataRow["reference_5"].ToString();
                
                arrayOracleParameter[59] = new OracleParameter("p_reference_6", OracleDbType.Varchar2);
                arrayOracleParameter[59].Value = objDataRow["reference_6"].ToString();
               
                arrayOracleParameter[60] = new OracleParameter("p_reference_7", OracleDbType.Varchar2);
                arrayOracleParameter[60].Value = objDataRow["reference_7"].ToString();
                
                arrayOracleParameter[61] = new OracleParameter("p_reference_8", OracleDbType.Varchar2);
                arrayOracleParameter[61].Value = objDataRow["reference_8"].ToString();
                
                arrayOracleParameter[62] = new OracleParameter("p_reference_9", OracleDbType.Varchar2);
                arrayOracleParameter[62].Value = objDataRow["reference_9"].ToString();
                
                // Numeric references use the parse-or-zero pattern, so "12.5" sends 12.5 and an
                // empty column sends 0. The routine therefore receives the same value for a blank
                // column and for an explicit zero.
                arrayOracleParameter[63] = new OracleParameter("p_reference_no_1", OracleDbType.Double);
                if (objDataRow["reference_no_1"].ToString().Length > 0)
                    arrayOracleParameter[63].Value = double.Parse(objDataRow["reference_no_1"].ToString());
                else
                    arrayOracleParameter[63].Value = 0;
               
                arrayOracleParameter[64] = new OracleParameter("p_reference_no_2", OracleDbType.Double);
                if (objDataRow["reference_no_2"].ToString().Length > 0)
                    arrayOracleParameter[64].Value = double.Parse(objDataRow["reference_no_2"].ToString());
                else
                    arrayOracleParameter[64].Value = 0;
                
                arrayOracleParameter[65] = new OracleParameter("p_reference_no_3", OracleDbType.Double);
                if (objDataRow["reference_no_3"].ToString().Length > 0)
                    arrayOracleParameter[65].Value = double.Parse(objDataRow["reference_no_3"].ToString());
                else
                    arrayOracleParameter[65].Value = 0;
               
                // The three reference dates are converted in order, 66 to 68; a failure in one
                // skips the ones after it.
                arrayOracleParameter[66] = new OracleParameter("p_reference_date_1", OracleDbType.Date);
                if (objDataRow["reference_date_1"].ToString() != "")
                {
                    arrayOracleParameter[66].Value = objCommonFunction.ConvertToOracleDate(objDataRow["reference_date_1"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else
                    arrayOracleParameter[66].Value = null;
                
                arrayOracleParameter[67] = new OracleParameter("p_reference_date_2", OracleDbType.Date);
                if (objDataRow["reference_date_2"].ToString() != "")
                {
                    arrayOracleParameter[67].Value = objCommonFunction.ConvertToOracleDate(objDataRow["reference_date_2"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else
                    arrayOracleParameter[67].Value = null;
                
                arrayOracleParameter[68] = new OracleParameter("p_reference_date_3", OracleDbType.Date);
                if (objDataRow["reference_date_3"].ToString() != "")
                {
                    arrayOracleParameter[68].Value = objCommonFunction.ConvertToOracleDate(objDataRow["reference_date_3"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else
                    arrayOracleParameter[68].Value = null;
                
                // delmark, document_attached and gw_status are passed as the row's text with no
                // check of their values.
                arrayOracleParameter[69] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                arrayOracleParameter[69].Value = objDataRow["delmark"].ToString();
                
                arrayOracleParameter[70] = new OracleParameter("p_document_attached", OracleDbType.Varchar2);
                arrayOracleParameter[70].Value = objDataRow["document_attached"].ToString();
                
                arrayOracleParameter[71] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                arrayOracleParameter[71].Value = objDataRow["gw_status"].ToString();
                
                // The parameter name carries the g_ prefix, unlike the p_ names around it, while
                // the value comes from the row's data_source column.
                arrayOracleParameter[72] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                arrayOracleParameter[72].Value = objDataRow["data_source"].ToString();

                // AuditTrialInfo receives the array and the starting index 73. This method assigns
                // nothing to slots 73 through 78, and its next assignment is slot 79. A
                // non-SUCCESS status stops the build like the other helper failures do.
                objCommonFunction.AuditTrialInfo(73, objDataRow, stringInfo, arrayOracleParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                
                // confirm_date follows the date pattern; failing here returns null after the audit
                // fields have already been set.
                arrayOracleParameter[79] = new OracleParameter("p_confirm_date", OracleDbType.Date);
                if (objDataRow["confirm_date"].ToString() != "")
                {
                    arrayOracleParameter[79].Value = objCommonFunction.ConvertToOracleDate(objDataRow["confirm_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else
                    arrayOracleParameter[79].Value = null;
                
                arrayOracleParameter[80] = new OracleParameter("p_dep_id", OracleDbType.Varchar2);
                arrayOracleParameter[80].Value = objDataRow["dep_id"].ToString();
                
                arrayOracleParameter[81] = new OracleParameter("p_account_no", OracleDbType.Varchar2);
                arrayOracleParameter[81].Value = objDataRow["account_no"].ToString();
                
                arrayOracleParameter[82] = new OracleParameter("p_approval_code", OracleDbType.Varchar2);
                arrayOracleParameter[82].Value = objDataRow["approval_code"].ToString();
                
                // approval_date is the only Date slot among the approval fields. The other
                // approval fields are plain text slots.
                arrayOracleParameter[83] = new OracleParameter("p_approval_date", OracleDbType.Date);
                if (objDataRow["approval_date"].ToString() != "")
                {
                    arrayOracleParameter[83].Value = objCommonFunction.ConvertToOracleDate(objDataRow["approval_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else
                    arrayOracleParameter[83].Value = null;
                
                arrayOracleParameter[84] = new OracleParameter("p_approval_reason", OracleDbType.Varchar2);
                arrayOracleParameter[84].Value = objDataRow["approval_reason"].ToString();
                
                arrayOracleParameter[85] = new OracleParameter("p_approval_status", OracleDbType.Varchar2);
                arrayOracleParameter[85].Value = objDataRow["approval_status"].ToString();
                
                arrayOracleParameter[86] = new OracleParameter("p_approved_by", OracleDbType.Varchar2);
                arrayOracleParameter[86].Value = objDataRow["approved_by"].ToString();
                
                arrayOracleParameter[87] = new OracleParameter("p_approve_remarks", OracleDbType.Varchar2);
                arrayOracleParameter[87].Value = objDataRow["approve_remarks"].ToString();
                
                // The credit limit and credit term approver and request fields, slots 88 to 91,
                // are copied as text with no checks.
                arrayOracleParameter[88] = new OracleParameter("p_credit_lmt_approved_by", OracleDbType.Varchar2);
                arrayOracleParameter[88].Value = objDataRow["credit_lmt_approved_by"].ToString();
                
                arrayOracleParameter[89] = new OracleParameter("p_credit_lmt_app_req", OracleDbType.Varchar2);
                arrayOracleParameter[89].Value = objDataRow["credit_lmt_app_req"].ToString();
                
                arrayOracleParameter[90] = new OracleParameter("p_credit_ter_approved_by", OracleDbType.Varchar2);
                arrayOracleParameter[90].Value = objDataRow["credit_ter_approved_by"].ToString();
                
                arrayOracleParameter[91] = new OracleParameter("p_credit_ter_app_req", OracleDbType.Varchar2);
                arrayOracleParameter[91].Value = objDataRow["credit_ter_app_req"].ToString();
                
                arrayOracleParameter[92] = new OracleParameter("p_forwarder_address", OracleDbType.Varchar2);
                arrayOracleParameter[92].Value = objDataRow["forwarder_address"].ToString();
                
                arrayOracleParameter[93] = new OracleParameter("p_forwarder_id", OracleDbType.Varchar2);
                arrayOracleParameter[93].Value = objDataRow["forwarder_id"].ToString();
                
                arrayOracleParameter[94] = new OracleParameter("p_instruction_1", OracleDbType.Varchar2);
                arrayOracleParameter[94].Value = objDataRow["instruction_1"].ToString();
                
                // Fixed to "OPERATION" for every row, whatever the row contains.
                arrayOracleParameter[95] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                arrayOracleParameter[95].Value = "OPERATION";
                
                // Always "Y", whether the row is an insert or not.
                arrayOracleParameter[96] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                arrayOracleParameter[96].Value = "Y";
                
                // The rowid column is sent as text for every indicator, blank included.
                arrayOracleParameter[97] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                arrayOracleParameter[97].Value = objDataRow["rowid"].ToString();
                
                // Always "N". This method never commits anything itself; it only builds
                // parameters.
                arrayOracleParameter[98] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                arrayOracleParameter[98].Value = "N";

                // The three error slots are InputOutput with sizes 100, 4000 and 4000, which cap
                // how much text the routine can hand back in each. Their starting values come from
                // the class fields stringErrorCode, stringErrorMsg and stringErrorDetails. Reading
                // them after execution is left to the code that runs the command.
                arrayOracleParameter[99] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                arrayOracleParameter[99].Direction = ParameterDirection.InputOutput;
                arrayOracleParameter[99].Value = stringErrorCode;
                
                arrayOracleParameter[100] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                arrayOracleParameter[100].Direction = ParameterDirection.InputOutput;
                arrayOracleParameter[100].Value = stringErrorMsg;

                arrayOracleParameter[101] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                arrayOracleParameter[101].Direction = ParameterDirection.InputOutput;
                arrayOracleParameter[101].Value = stringErrorDetails;

                // Size 1 fits the single-character indicator already tested when the id was chosen
                // at slot 2.
                arrayOracleParameter[102] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                arrayOracleParameter[102].Value = objDataRow["dml_indicator"].ToString();

                // Because the direction is Output, the routine supplies this id when the command
                // runs; the value taken from stringPrimaryID is not sent as input.
                arrayOracleParameter[103] = new OracleParameter("p_id", OracleDbType.Varchar2, 50);
                arrayOracleParameter[103].Direction = ParameterDirection.Output;
                arrayOracleParameter[103].Value = stringPrimaryID ;

                // Filled after every argument slot. The ReturnValue direction means the named
                // routine returns a value, read back as text of up to 255 characters.
                arrayOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                arrayOracleParameter[0].Direction = ParameterDirection.ReturnValue;

                // Reached only when every helper along the way reported SUCCESS. Clearing
                // stringOutputResult keeps leftover helper results from reaching the caller.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return arrayOracleParameter;
                
            }
            catch (Exception objException)
            {
                // Any exception from a column lookup, a parse or a helper call lands here.
                // objCommonFunction.Exception sets the status and result outputs from the
                // exception and the session info, and the partly built array is dropped by
                // returning null.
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
