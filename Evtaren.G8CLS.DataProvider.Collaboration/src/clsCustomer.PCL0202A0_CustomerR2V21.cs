/*
 * Builds the parameter list for one call to the Oracle routine PCL0202A0.customer from a single
 * customer DataRow, reading each column by name and converting it to the Oracle type that routine
 * expects. Text columns pass through as strings, numeric columns are parsed to double with empty
 * values sent as 0, and date columns go through objCommonFunction.ConvertToOracleDate with empty
 * values sent as null. Two blocks of slots are filled in place by
 * objCommonFunction.ReferenceFieldInfo and AuditTrialInfo. The method stops with a null result as
 * soon as any helper reports a status other than SUCCESS. The caller gets the command text, the
 * filled array, and the status and output result through the out parameters, and must treat a null
 * array as failure.
 */
#region NameSpaces

using System;
using System.Data;
using Oracle.DataAccess.Client;


#endregion

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    public partial class clsCustomer
    {
        /// <summary>
        /// Returns a 127-slot array whose index is the position each parameter takes in the call,
        /// or null on any failure. stringInfo is passed unchanged to every objCommonFunction
        /// helper, and its element 1 supplies p_be_id, so it needs at least two elements.
        /// stringStatus is SUCCESS only when the array is returned; on a null result it and
        /// stringOutputResult hold whatever the failing helper or the exception handler set.
        /// </summary>
        public OracleParameter[] PCL0202A0_CustomerR2V21(DataRow objDataRow, String[] stringInfo, out String stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Assigned before the try block so this out parameter has its value on every path,
            // including the early returns and the catch.
            stringCommandText = "PCL0202A0.customer";
            OracleParameter[] arrayOracleParameters;

            // Any exception raised below lands in the catch and turns into a null result. This
            // covers a column name missing from objDataRow's table, non-numeric text in a numeric
            // column, or stringInfo having fewer than two elements.
            try // Use to Catch Exceptions
            {
                // Slot 0 is the return value and slots 1 to 126 are the routine's arguments in
                // order. Index and parameter name go together: adding or removing an argument
                // means shifting every later index, including the start indexes passed to the two
                // helpers and the hard-coded slots after them.
                arrayOracleParameters = new OracleParameter[127];

                arrayOracleParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // Unlike the other arguments, this one comes from the caller's stringInfo rather
                // than from the row.
                arrayOracleParameters[1].Value = stringInfo[1];
                arrayOracleParameters[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                // Row values are turned to text with ToString, so a DBNull column is sent as an
                // empty string rather than as a database null.
                arrayOracleParameters[2].Value = objDataRow["id"].ToString();
                arrayOracleParameters[3] = new OracleParameter("p_becust_id", OracleDbType.Varchar2);
                arrayOracleParameters[3].Value = objDataRow["becust_id"].ToString();
                arrayOracleParameters[4] = new OracleParameter("p_bepytt_id", OracleDbType.Varchar2);
                arrayOracleParameters[4].Value = objDataRow["bepytt_id"].ToString();
                arrayOracleParameters[5] = new OracleParameter("p_cusl_level_id", OracleDbType.Varchar2);
                arrayOracleParameters[5].Value = objDataRow["cusl_level_id"].ToString();
                arrayOracleParameters[6] = new OracleParameter("p_cusl_be_id", OracleDbType.Varchar2);
                arrayOracleParameters[6].Value = objDataRow["cusl_be_id"].ToString();
                arrayOracleParameters[7] = new OracleParameter("p_cusl_id", OracleDbType.Varchar2);
                arrayOracleParameters[7].Value = objDataRow["cusl_id"].ToString();
                arrayOracleParameters[8] = new OracleParameter("p_cusl_level_no", OracleDbType.Double);
                if (objDataRow["cusl_level_no"].ToString().Length > 0)
                    arrayOracleParameters[8].Value = Convert.ToDouble(objDataRow["cusl_level_no"].ToString());
                else
                    arrayOracleParameters[8].Value = 0;
                // Text columns such as name are sent exactly as ToString gives them, with no
                // trimming or length check in this method.
                arrayOracleParameters[9] = new OracleParameter("p_name", OracleDbType.Varchar2);
                arrayOracleParameters[9].Value = objDataRow["name"].ToString();
                // Same empty-to-zero rule, so the routine receives 0 both for a blank capacity and
                // for a real zero.
                arrayOracleParameters[10] = new OracleParameter("p_current_capacity", OracleDbType.Double);
                if (objDataRow["current_capacity"].ToString().Length > 0)
                    arrayOracleParameters[10].Value = Convert.ToDouble(objDataRow["current_capacity"].ToString());
                else
                    arrayOracleParameters[10].Value = 0;
                arrayOracleParameters[11] = new OracleParameter("p_maximum_capacity", OracleDbType.Double);
                if (objDataRow["maximum_capacity"].ToString().Length > 0)
                    arrayOracleParameters[11].Value = Convert.ToDouble(objDataRow["maximum_capacity"].ToString());
                else
                    arrayOracleParameters[11].Value = 0;
                arrayOracleParameters[12] = new OracleParameter("p_trans_status", OracleDbType.Varchar2);
                arrayOracleParameters[12].Value = objDataRow["trans_status"].ToString();
                arrayOracleParameters[13] = new OracleParameter("p_short_name", OracleDbType.Varchar2);
                arrayOracleParameters[13].Value = objDataRow["short_name"].ToString();
                arrayOracleParameters[14] = new OracleParameter("p_delivery_address", OracleDbType.Varchar2);
                arrayOracleParameters[14].Value = objDataRow["delivery_address"].ToString();
                arrayOracleParameters[15] = new OracleParameter("p_billing_address", OracleDbType.Varchar2);
                arrayOracleParameters[15].Value = objDataRow["billing_address"].ToString();
                arrayOracleParameters[16] = new OracleParameter("p_telephone", OracleDbType.Varchar2);
                arrayOracleParameters[16].Value = objDataRow["telephone"].ToString();
                arrayOracleParameters[17] = new OracleParameter("p_telephone_2", OracleDbType.Varchar2);
                arrayOracleParameters[17].Value = objDataRow["telephone_2"].ToString();
                arrayOracleParameters[18] = new OracleParameter("p_telephone_mobile", OracleDbType.Varchar2);
                arrayOracleParameters[18].Value = objDataRow["telephone_mobile"].ToString();
                arrayOracleParameters[19] = new OracleParameter("p_telephone_mobile_2", OracleDbType.Varchar2);
                arrayOracleParameters[19].Value = objDataRow["telephone_mobile_2"].ToString();
                arrayOracleParameters[20] = new OracleParameter("p_facsimile", OracleDbType.Varchar2);
                arrayOracleParameters[20].Value = objDataRow["facsimile"].ToString();
                arrayOracleParameters[21] = new OracleParameter("p_facsimile_2", OracleDbType.Varchar2);
                arrayOracleParameters[21].Value = objDataRow["facsimile_2"].ToString();
                arrayOracleParameters[22] = new OracleParameter("p_contact_person", OracleDbType.Varchar2);
                arrayOracleParameters[22].Value = objDataRow["contact_person"].ToString();
                arrayOracleParameters[23] = new OracleParameter("p_contact_person_2", OracleDbType.Varchar2);
                arrayOracleParameters[23].Value = objDataRow["contact_person_2"].ToString();
                arrayOracleParameters[24] = new OracleParameter("p_website_address", OracleDbType.Varchar2);
                arrayOracleParameters[24].Value = objDataRow["website_address"].ToString();
                arrayOracleParameters[25] = new OracleParameter("p_email_address", OracleDbType.Varchar2);
                arrayOracleParameters[25].Value = objDataRow["email_address"].ToString();
                arrayOracleParameters[26] = new OracleParameter("p_email_address_2", OracleDbType.Varchar2);
                arrayOracleParameters[26].Value = objDataRow["email_address_2"].ToString();
                arrayOracleParameters[27] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                arrayOracleParameters[27].Value = objDataRow["remarks"].ToString();
                // Date columns use a different rule from the numeric ones: empty text is sent as a
                // null value, and anything else is handed to ConvertToOracleDate together with
                // stringInfo.
                arrayOracleParameters[28] = new OracleParameter("p_birthdate", OracleDbType.Date);
                if (objDataRow["birthdate"].ToString() != "")
                {
                    // The converter reports through the same stringStatus and stringOutputResult
                    // out parameters that this method exposes, so its result flows straight back
                    // to the caller.
                    arrayOracleParameters[28].Value = objCommonFunction.ConvertToOracleDate(objDataRow["birthdate"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    // A failed conversion returns null at once, leaving stringStatus and
                    // stringOutputResult as the converter set them so the caller sees that error
                    // message.
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else
                    arrayOracleParameters[28].Value = null;
                arrayOracleParameters[29] = new OracleParameter("p_bezon_id", OracleDbType.Varchar2);
                arrayOracleParameters[29].Value = objDataRow["bezon_id"].ToString();
                arrayOracleParameters[30] = new OracleParameter("p_bezont_id", OracleDbType.Varchar2);
                arrayOracleParameters[30].Value = objDataRow["bezont_id"].ToString();
                arrayOracleParameters[31] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
                arrayOracleParameters[31].Value = objDataRow["becty_id"].ToString();
                arrayOracleParameters[32] = new OracleParameter("p_city", OracleDbType.Varchar2);
                arrayOracleParameters[32].Value = objDataRow["city"].ToString();
                arrayOracleParameters[33] = new OracleParameter("p_zip_code", OracleDbType.Varchar2);
                arrayOracleParameters[33].Value = objDataRow["zip_code"].ToString();
                // The columns with a _1 suffix form a second group beside the unsuffixed becty_id,
                // city and zip_code, each read from its own column; district_1 and bectyl_id_1
                // further down pair with their unsuffixed columns in the same way.
                arrayOracleParameters[34] = new OracleParameter("p_becty_id_1", OracleDbType.Varchar2);
                arrayOracleParameters[34].Value = objDataRow["becty_id_1"].ToString();
                arrayOracleParameters[35] = new OracleParameter("p_city_1", OracleDbType.Varchar2);
                arrayOracleParameters[35].Value = objDataRow["city_1"].ToString();
                arrayOracleParameters[36] = new OracleParameter("p_zip_code_1", OracleDbType.Varchar2);
                arrayOracleParameters[36].Value = objDataRow["zip_code_1"].ToString();
                arrayOracleParameters[37] = new OracleParameter("p_beserpo_id", OracleDbType.Varchar2);
                arrayOracleParameters[37].Value = objDataRow["beserpo_id"].ToString();
                arrayOracleParameters[38] = new OracleParameter("p_beserpo_id_1", OracleDbType.Varchar2);
                arrayOracleParameters[38].Value = objDataRow["beserpo_id_1"].ToString();
                arrayOracleParameters[39] = new OracleParameter("p_beserpo_id_2", OracleDbType.Varchar2);
                arrayOracleParameters[39].Value = objDataRow["beserpo_id_2"].ToString();
                arrayOracleParameters[40] = new OracleParameter("p_beserpo_id_3", OracleDbType.Varchar2);
                arrayOracleParameters[40].Value = objDataRow["beserpo_id_3"].ToString();
                arrayOracleParameters[41] = new OracleParameter("p_billing_name", OracleDbType.Varchar2);
                arrayOracleParameters[41].Value = objDataRow["billing_name"].ToString();
                arrayOracleParameters[42] = new OracleParameter("p_direct_grn", OracleDbType.Varchar2);
                arrayOracleParameters[42].Value = objDataRow["direct_grn"].ToString();
                arrayOracleParameters[43] = new OracleParameter("p_unique_location", OracleDbType.Varchar2);
                arrayOracleParameters[43].Value = objDataRow["unique_location"].ToString();
                arrayOracleParameters[44] = new OracleParameter("p_cus_lot_id", OracleDbType.Varchar2);
                arrayOracleParameters[44].Value = objDataRow["cus_lot_id"].ToString();
                // level1 to level5 are plain text columns and take five consecutive slots, 45 to
                // 49.
                arrayOracleParameters[45] = new OracleParameter("p_level1", OracleDbType.Varchar2);
                arrayOracleParameters[45].Value = objDataRow["level1"].ToString();
                arrayOracleParameters[46] = new OracleParameter("p_level2", OracleDbType.Varchar2);
                arrayOracleParameters[46].Value = objDataRow["level2"].ToString();
                arrayOracleParameters[47] = new OracleParameter("p_level3", OracleDbType.Varchar2);
                arrayOracleParameters[47].Value = objDataRow["level3"].ToString();
                arrayOracleParameters[48] = new OracleParameter("p_level4", OracleDbType.Varchar2);
                arrayOracleParameters[48].Value = objDataRow["level4"].ToString();
                arrayOracleParameters[49] = new OracleParameter("p_level5", OracleDbType.Varchar2);
                arrayOracleParameters[49].Value = objDataRow["level5"].ToString();
                // credit_limit follows the numeric rule, so a blank limit is sent as 0.
                arrayOracleParameters[50] = new OracleParameter("p_credit_limit", OracleDbType.Double);
                if (objDataRow["credit_limit"].ToString().Length > 0)
                    arrayOracleParameters[50].Value = Convert.ToDouble(objDataRow["credit_limit"].ToString());
                else
                    arrayOracleParameters[50].Value = 0;
                arrayOracleParameters[51] = new OracleParameter("p_auto_order_no_creation", OracleDbType.Varchar2);
                arrayOracleParameters[51].Value = objDataRow["auto_order_no_creation"].ToString();
                arrayOracleParameters[52] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
                arrayOracleParameters[52].Value = objDataRow["becur_id"].ToString();
                arrayOracleParameters[53] = new OracleParameter("p_credit_terms", OracleDbType.Varchar2);
                arrayOracleParameters[53].Value = objDataRow["credit_terms"].ToString();
                arrayOracleParameters[54] = new OracleParameter("p_gst_allowed", OracleDbType.Varchar2);
                arrayOracleParameters[54].Value = objDataRow["gst_allowed"].ToString();
                // ReferenceFieldInfo receives 55 as its starting slot and the shared array to fill
                // in place; the next slot set here is 70, so slots 55 to 69 are left for it. If
                // the number of slots that call fills changes, the hard-coded indexes from 70 on
                // must move with it.
                objCommonFunction.ReferenceFieldInfo(55, objDataRow, stringInfo, arrayOracleParameters, out stringStatus, out stringOutputResult);
                // A non-SUCCESS status stops the build here, the same way a failed date conversion
                // does.
                if (stringStatus != "SUCCESS")
                    return null;
                arrayOracleParameters[70] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                arrayOracleParameters[70].Value = objDataRow["delmark"].ToString();
                arrayOracleParameters[71] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                // p_gw_status and g_data_source are fixed values, not read from the row, so every
                // call sends UNSEND and APPLICATION whatever the DataRow holds.
                arrayOracleParameters[71].Value = "UNSEND";
                arrayOracleParameters[72] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                arrayOracleParameters[72].Value = "APPLICATION";
                // AuditTrialInfo is called like ReferenceFieldInfo, starting at slot 73; the next
                // explicit slot is 79, so slots 73 to 78 are left for it.
                objCommonFunction.AuditTrialInfo(73, objDataRow, stringInfo, arrayOracleParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                // From here the indexes run without gaps up to 126, all set directly in this
                // method.
                arrayOracleParameters[79] = new OracleParameter("p_district", OracleDbType.Varchar2);
                arrayOracleParameters[79].Value = objDataRow["district"].ToString();
                arrayOracleParameters[80] = new OracleParameter("p_district_1", OracleDbType.Varchar2);
                arrayOracleParameters[80].Value = objDataRow["district_1"].ToString();
                arrayOracleParameters[81] = new OracleParameter("p_bectyl_id", OracleDbType.Varchar2);
                arrayOracleParameters[81].Value = objDataRow["bectyl_id"].ToString();
                arrayOracleParameters[82] = new OracleParameter("p_bectyl_id_1", OracleDbType.Varchar2);
                arrayOracleParameters[82].Value = objDataRow["bectyl_id_1"].ToString();
                arrayOracleParameters[83] = new OracleParameter("p_sl_id", OracleDbType.Varchar2);
                arrayOracleParameters[83].Value = objDataRow["sl_id"].ToString();
                arrayOracleParameters[84] = new OracleParameter("p_rental_free_flag", OracleDbType.Varchar2);
                arrayOracleParameters[84].Value = objDataRow["rental_free_flag"].ToString();
                arrayOracleParameters[85] = new OracleParameter("p_tax_type", OracleDbType.Varchar2);
                arrayOracleParameters[85].Value = objDataRow["tax_type"].ToString();
                arrayOracleParameters[86] = new OracleParameter("p_party_grp_id", OracleDbType.Varchar2);
                arrayOracleParameters[86].Value = objDataRow["party_grp_id"].ToString();
                arrayOracleParameters[87] = new OracleParameter("p_storage_required_flag", OracleDbType.Varchar2);
                arrayOracleParameters[87].Value = objDataRow["storage_required_flag"].ToString();
                arrayOracleParameters[88] = new OracleParameter("p_status", OracleDbType.Varchar2);
                arrayOracleParameters[88].Value = objDataRow["status"].ToString();
                arrayOracleParameters[89] = new OracleParameter("p_Communication_Type", OracleDbType.Varchar2);
                arrayOracleParameters[89].Value = objDataRow["Communication_Type"].ToString();
                arrayOracleParameters[90] = new OracleParameter("p_sal_id", OracleDbType.Varchar2);
                arrayOracleParameters[90].Value = objDataRow["sal_id"].ToString();
                arrayOracleParameters[91] = new OracleParameter("p_blocked_flag", OracleDbType.Varchar2);
                arrayOracleParameters[91].Value = objDataRow["blocked_flag"].ToString();
                // due_amount, reminder_days, pct and sal_credit_limit below all use the numeric
                // empty-to-zero rule.
                arrayOracleParameters[92] = new OracleParameter("p_due_amount", OracleDbType.Double);
                if (objDataRow["due_amount"].ToString().Length > 0)
                    arrayOracleParameters[92].Value = Convert.ToDouble(objDataRow["due_amount"].ToString());
                else
                    arrayOracleParameters[92].Value = 0;
                arrayOracleParameters[93] = new OracleParameter("p_reminder_days", OracleDbType.Double);
                if (objDataRow["reminder_days"].ToString().Length > 0)
                    arrayOracleParameters[93].Value = Convert.ToDouble(objDataRow["reminder_days"].ToString());
                else
                    arrayOracleParameters[93].Value = 0;
                arrayOracleParameters[94] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                arrayOracleParameters[94].Value = objDataRow["becus_id"].ToString();
                arrayOracleParameters[95] = new OracleParameter("p_exrate_flag", OracleDbType.Varchar2);
                arrayOracleParameters[95].Value = objDataRow["exrate_flag"].ToString();
                arrayOracleParameters[96] = new OracleParameter("p_family", OracleDbType.Varchar2);
                arrayOracleParameters[96].Value = objDataRow["family"].ToString();
                arrayOracleParameters[97] = new OracleParameter("p_house_type", OracleDbType.Varchar2);
                arrayOracleParameters[97].Value = objDataRow["house_type"].ToString();
                arrayOracleParameters[98] = new OracleParameter("p_order_reschedule_flag", OracleDbType.Varchar2);
                arrayOracleParameters[98].Value = objDataRow["order_reschedule_flag"].ToString();
                arrayOracleParameters[99] = new OracleParameter("p_pct", OracleDbType.Double);
                if (objDataRow["pct"].ToString().Length > 0)
                    arrayOracleParameters[99].Value = Convert.ToDouble(objDataRow["pct"].ToString());
                else
                    arrayOracleParameters[99].Value = 0;
                arrayOracleParameters[100] = new OracleParameter("p_race", OracleDbType.Varchar2);
                arrayOracleParameters[100].Value = objDataRow["race"].ToString();
                arrayOracleParameters[101] = new OracleParameter("p_rewards", OracleDbType.Varchar2);
                arrayOracleParameters[101].Value = objDataRow["rewards"].ToString();
                arrayOracleParameters[102] = new OracleParameter("p_sal_credit_limit", OracleDbType.Double);
                if (objDataRow["sal_credit_limit"].ToString().Length > 0)
                    arrayOracleParameters[102].Value = Convert.ToDouble(objDataRow["sal_credit_limit"].ToString());
                else
                    arrayOracleParameters[102].Value = 0;
                arrayOracleParameters[103] = new OracleParameter("p_working_hours", OracleDbType.Varchar2);
                arrayOracleParameters[103].Value = objDataRow["working_hours"].ToString();
                arrayOracleParameters[104] = new OracleParameter("p_lunch_hours", OracleDbType.Varchar2);
                arrayOracleParameters[104].Value = objDataRow["lunch_hours"].ToString();
                arrayOracleParameters[105] = new OracleParameter("p_delivery_schedule", OracleDbType.Varchar2);
                arrayOracleParameters[105].Value = objDataRow["delivery_schedule"].ToString();
                arrayOracleParameters[106] = new OracleParameter("p_delivery_time", OracleDbType.Varchar2);
                arrayOracleParameters[106].Value = objDataRow["delivery_time"].ToString();
                arrayOracleParameters[107] = new OracleParameter("p_document_type", OracleDbType.Varchar2);
                arrayOracleParameters[107].Value = objDataRow["document_type"].ToString();
                arrayOracleParameters[108] = new OracleParameter("p_delivery_instruction", OracleDbType.Varchar2);
                arrayOracleParameters[108].Value = objDataRow["delivery_instruction"].ToString();
                arrayOracleParameters[109] = new OracleParameter("p_contracted_item", OracleDbType.Varchar2);
                arrayOracleParameters[109].Value = objDataRow["contracted_item"].ToString();
                arrayOracleParameters[110] = new OracleParameter("p_customer_industry", OracleDbType.Varchar2);
                arrayOracleParameters[110].Value = objDataRow["customer_industry"].ToString();
                // first_so_date and last_so_date repeat the birthdate pattern, each with its own
                // early return when conversion fails.
                arrayOracleParameters[111] = new OracleParameter("p_first_so_date", OracleDbType.Date);
                if (objDataRow["first_so_date"].ToString() != "")
                {
                    arrayOracleParameters[111].Value = objCommonFunction.ConvertToOracleDate(objDataRow["first_so_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else
                    arrayOracleParameters[111].Value = null;
                arrayOracleParameters[112] = new OracleParameter("p_last_so_date", OracleDbType.Date);
                if (objDataRow["last_so_date"].ToString() != "")
                {
                    arrayOracleParameters[112].Value = objCommonFunction.ConvertToOracleDate(objDataRow["last_so_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else
                    arrayOracleParameters[112].Value = null;
                arrayOracleParameters[113] = new OracleParameter("p_customer_group", OracleDbType.Varchar2);
                arrayOracleParameters[113].Value = objDataRow["customer_group"].ToString();
                arrayOracleParameters[114] = new OracleParameter("p_practical_term", OracleDbType.Varchar2);
                arrayOracleParameters[114].Value = objDataRow["practical_term"].ToString();
                arrayOracleParameters[115] = new OracleParameter("p_po_no_validation_by", OracleDbType.Varchar2);
                arrayOracleParameters[115].Value = objDataRow["po_no_validation_by"].ToString();
                arrayOracleParameters[116] = new OracleParameter("p_channel", OracleDbType.Varchar2);
                arrayOracleParameters[116].Value = objDataRow["channel"].ToString();
                arrayOracleParameters[117] = new OracleParameter("p_cost_center", OracleDbType.Varchar2);
                arrayOracleParameters[117].Value = objDataRow["cost_center"].ToString();
                arrayOracleParameters[118] = new OracleParameter("p_register_at", OracleDbType.Varchar2);
                arrayOracleParameters[118].Value = objDataRow["register_at"].ToString();
                // Another fixed value, like g_data_source, that nothing in the row can change.
                arrayOracleParameters[119] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                arrayOracleParameters[119].Value = "COLLABORATION";
                // p_update_id and p_commit are always sent as Y and N; nothing in the row can
                // change them.
                arrayOracleParameters[120] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                arrayOracleParameters[120].Value = "Y";
                // rowid is read as text like the other columns, so a null rowid arrives as an
                // empty string.
                arrayOracleParameters[121] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                arrayOracleParameters[121].Value = objDataRow["rowid"].ToString();
                arrayOracleParameters[122] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                arrayOracleParameters[122].Value = "N";
                // The three error arguments are InputOutput so the routine can write back into
                // them. Their sizes of 100, 4000 and 4000 set how many characters of returned text
                // each can carry.
                arrayOracleParameters[123] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                arrayOracleParameters[123].Direction = ParameterDirection.InputOutput;
                // The starting values are stringErrorCode, stringErrorMsg and stringErrorDetails
                // rather than row columns.
                arrayOracleParameters[123].Value = stringErrorCode;
                arrayOracleParameters[124] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                arrayOracleParameters[124].Direction = ParameterDirection.InputOutput;
                arrayOracleParameters[124].Value = stringErrorMsg;
                arrayOracleParameters[125] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                arrayOracleParameters[125].Direction = ParameterDirection.InputOutput;
                arrayOracleParameters[125].Value = stringErrorDetails;
                // A size of 1 fits a single-character indicator; dml_indicator is read from the
                // row like the other text columns.
                arrayOracleParameters[126] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                arrayOracleParameters[126].Value = objDataRow["dml_indicator"].ToString();
                // The return value is created last but sits at index 0, so it comes first in the
                // array. Its 255-character size caps the text the routine can return.
                arrayOracleParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                arrayOracleParameters[0].Direction = ParameterDirection.ReturnValue;

                // Set explicitly so a successful result does not depend on what the last helper
                // call left in the out parameters; stringOutputResult is cleared for the same
                // reason.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return arrayOracleParameters;
            }
            catch (Exception objException) // Catch Exceptions
            {
                // The helper fills stringStatus and stringOutputResult from the exception, so the
                // caller gets the same out-parameter contract as for a helper failure.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null; // Inform caller that an error has occurred
            }
            finally // What we should always do
            {
            }
        }
    }
}
