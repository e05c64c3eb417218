/*
 * Turns one customer DataRow plus caller context into the full, position-ordered OracleParameter
 * array for the database routine PCL0202A0.customer, whose name is handed back through an out
 * argument. Most slots copy a same-named row column as text; numeric columns become doubles with 0
 * for blank, and date columns go through objCommonFunction.ConvertToOracleDate with null for
 * blank. Two objCommonFunction calls receive the half-built array with start indexes 55 and 73.
 * Every helper reports through stringStatus, and any result other than "SUCCESS" stops the build
 * and returns null. Slot 0 is the return value and the final slots are error buffers the routine
 * can write back into.
 */
using System;
using System.Data;
using Oracle.DataAccess.Client;

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    public partial class clsCustomer
    {
        /// <summary>
        /// Callers must check stringStatus before using the result. On success it is "SUCCESS",
        /// stringOutputResult is null and the array is returned; on any failure the array is null
        /// and both outputs carry what the failing helper set. stringInfo needs at least two
        /// elements because element 1 supplies p_be_id. objDataRow must contain every column read
        /// below, since a missing column makes the DataRow indexer throw, and the catch block turns
        /// that into a null result.
        /// </summary>
        public OracleParameter[] PCL0202A0_CustomerR4V21(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Assigned before the try so the command text is set on every path, including the
            // null-returning failure paths, as C# requires for an out parameter before any return.
            stringCommandText = "PCL0202A0.customer";

            try
            {
                // 136 slots: index 0 holds the return value and indexes 1 through 135 hold the
                // arguments. This method itself fills every index except 55 through 69 and 73
                // through 78, which are handed to the two objCommonFunction calls; any slot those
                // calls leave empty stays null in the returned array.
                OracleParameter[] objSqlParameter = new OracleParameter[136];
                // p_be_id comes from the caller's context array, not from the row, so the same row
                // sent with a different stringInfo[1] gets a different p_be_id.
                objSqlParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2); objSqlParameter[1].Value = stringInfo[1];
                // Text columns pass through ToString, so a DBNull cell becomes an empty string;
                // Oracle treats an empty VARCHAR2 as NULL, so a null column still arrives as NULL.
                // Every Varchar2 slot that reads the row follows this pattern.
                objSqlParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2); objSqlParameter[2].Value = objDataRow["id"].ToString();
                objSqlParameter[3] = new OracleParameter("p_becust_id", OracleDbType.Varchar2); objSqlParameter[3].Value = objDataRow["becust_id"].ToString();
                objSqlParameter[4] = new OracleParameter("p_bepytt_id", OracleDbType.Varchar2); objSqlParameter[4].Value = objDataRow["bepytt_id"].ToString();
                objSqlParameter[5] = new OracleParameter("p_cusl_level_id", OracleDbType.Varchar2); objSqlParameter[5].Value = objDataRow["cusl_level_id"].ToString();
                objSqlParameter[6] = new OracleParameter("p_cusl_be_id", OracleDbType.Varchar2); objSqlParameter[6].Value = objDataRow["cusl_be_id"].ToString();
                objSqlParameter[7] = new OracleParameter("p_cusl_id", OracleDbType.Varchar2); objSqlParameter[7].Value = objDataRow["cusl_id"].ToString();
                objSqlParameter[8] = new OracleParameter("p_cusl_level_no", OracleDbType.Double); if (objDataRow["cusl_level_no"].ToString() != "") objSqlParameter[8].Value = Convert.ToDouble(objDataRow["cusl_level_no"].ToString()); else objSqlParameter[8].Value = 0;
                objSqlParameter[9] = new OracleParameter("p_name", OracleDbType.Varchar2); objSqlParameter[9].Value = objDataRow["name"].ToString();
                // current_capacity and maximum_capacity are converted independently; nothing here
                // compares them, so an empty maximum is sent as 0 beside a non-zero current value.
                objSqlParameter[10] = new OracleParameter("p_current_capacity", OracleDbType.Double); if (objDataRow["current_capacity"].ToString() != "") objSqlParameter[10].Value = Convert.ToDouble(objDataRow["current_capacity"].ToString()); else objSqlParameter[10].Value = 0;
                objSqlParameter[11] = new OracleParameter("p_maximum_capacity", OracleDbType.Double); if (objDataRow["maximum_capacity"].ToString() != "") objSqlParameter[11].Value = Convert.ToDouble(objDataRow["maximum_capacity"].ToString()); else objSqlParameter[11].Value = 0;
                objSqlParameter[12] = new OracleParameter("p_trans_status", OracleDbType.Varchar2); objSqlParameter[12].Value = objDataRow["trans_status"].ToString();
                objSqlParameter[13] = new OracleParameter("p_short_name", OracleDbType.Varchar2); objSqlParameter[13].Value = objDataRow["short_name"].ToString();
                objSqlParameter[14] = new OracleParameter("p_delivery_address", OracleDbType.Varchar2); objSqlParameter[14].Value = objDataRow["delivery_address"].ToString();
                objSqlParameter[15] = new OracleParameter("p_billing_address", OracleDbType.Varchar2); objSqlParameter[15].Value = objDataRow["billing_address"].ToString();
                objSqlParameter[16] = new OracleParameter("p_telephone", OracleDbType.Varchar2); objSqlParameter[16].Value = objDataRow["telephone"].ToString();
                objSqlParameter[17] = new OracleParameter("p_telephone_2", OracleDbType.Varchar2); objSqlParameter[17].Value = objDataRow["telephone_2"].ToString();
                objSqlParameter[18] = new OracleParameter("p_telephone_mobile", OracleDbType.Varchar2); objSqlParameter[18].Value = objDataRow["telephone_mobile"].ToString();
                objSqlParameter[19] = new OracleParameter("p_telephone_mobile_2", OracleDbType.Varchar2); objSqlParameter[19].Value = objDataRow["telephone_mobile_2"].ToString();
                objSqlParameter[20] = new OracleParameter("p_facsimile", OracleDbType.Varchar2); objSqlParameter[20].Value = objDataRow["facsimile"].ToString();
                objSqlParameter[21] = new OracleParameter("p_facsimile_2", OracleDbType.Varchar2); objSqlParameter[21].Value = objDataRow["facsimile_2"].ToString();
                objSqlParameter[22] = new OracleParameter("p_contact_person", OracleDbType.Varchar2); objSqlParameter[22].Value = objDataRow["contact_person"].ToString();
                objSqlParameter[23] = new OracleParameter("p_contact_person_2", OracleDbType.Varchar2); objSqlParameter[23].Value = objDataRow["contact_person_2"].ToString();
                objSqlParameter[24] = new OracleParameter("p_website_address", OracleDbType.Varchar2); objSqlParameter[24].Value = objDataRow["website_address"].ToString();
                objSqlParameter[25] = new OracleParameter("p_email_address", OracleDbType.Varchar2); objSqlParameter[25].Value = objDataRow["email_address"].ToString();
                objSqlParameter[26] = new OracleParameter("p_email_address_2", OracleDbType.Varchar2); objSqlParameter[26].Value = objDataRow["email_address_2"].ToString();
                objSqlParameter[27] = new OracleParameter("p_remarks", OracleDbType.Varchar2); objSqlParameter[27].Value = objDataRow["remarks"].ToString();
                // Date pattern, also used for first_so_date and last_so_date: a blank cell sends a
                // null value, and any other text is converted by
                // objCommonFunction.ConvertToOracleDate together with stringInfo. If that status
                // is not "SUCCESS" the method returns null at once, keeping the status and output
                // the helper set.
                objSqlParameter[28] = new OracleParameter("p_birthdate", OracleDbType.Date); if (objDataRow["birthdate"].ToString() != "") { objSqlParameter[28].Value = objCommonFunction.ConvertToOracleDate(objDataRow["birthdate"].ToString(), stringInfo, out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return null; } else objSqlParameter[28].Value = null;
                objSqlParameter[29] = new OracleParameter("p_bezon_id", OracleDbType.Varchar2); objSqlParameter[29].Value = objDataRow["bezon_id"].ToString();
                objSqlParameter[30] = new OracleParameter("p_bezont_id", OracleDbType.Varchar2); objSqlParameter[30].Value = objDataRow["bezont_id"].ToString();
                objSqlParameter[31] = new OracleParameter("p_becty_id", OracleDbType.Varchar2); objSqlParameter[31].Value = objDataRow["becty_id"].ToString();
                objSqlParameter[32] = new OracleParameter("p_city", OracleDbType.Varchar2); objSqlParameter[32].Value = objDataRow["city"].ToString();
                objSqlParameter[33] = new OracleParameter("p_zip_code", OracleDbType.Varchar2); objSqlParameter[33].Value = objDataRow["zip_code"].ToString();
                // credit_limit follows the numeric pattern: a cell holding 1500 is sent as 1500.0,
                // and an empty cell is sent as 0.
                objSqlParameter[34] = new OracleParameter("p_becty_id_1", OracleDbType.Varchar2); objSqlParameter[34].Value = objDataRow["becty_id_1"].ToString();
                objSqlParameter[35] = new OracleParameter("p_city_1", OracleDbType.Varchar2); objSqlParameter[35].Value = objDataRow["city_1"].ToString();
                objSqlParameter[36] = new OracleParameter("p_zip_code_1", OracleDbType.Varchar2); objSqlParameter[36].Value = objDataRow["zip_code_1"].ToString();
                objSqlParameter[37] = new OracleParameter("p_beserpo_id", OracleDbType.Varchar2); objSqlParameter[37].Value = objDataRow["beserpo_id"].ToString();
                objSqlParameter[38] = new OracleParameter("p_beserpo_id_1", OracleDbType.Varchar2); objSqlParameter[38].Value = objDataRow["beserpo_id_1"].ToString();
                objSqlParameter[39] = new OracleParameter("p_beserpo_id_2", OracleDbType.Varchar2); objSqlParameter[39].Value = objDataRow["beserpo_id_2"].ToString();
                objSqlParameter[40] = new OracleParameter("p_beserpo_id_3", OracleDbType.Varchar2); objSqlParameter[40].Value = objDataRow["beserpo_id_3"].ToString();
                objSqlParameter[41] = new OracleParameter("p_billing_name", OracleDbType.Varchar2); objSqlParameter[41].Value = objDataRow["billing_name"].ToString();
                objSqlParameter[42] = new OracleParameter("p_direct_grn", OracleDbType.Varchar2); objSqlParameter[42].Value = objDataRow["direct_grn"].ToString();
                objSqlParameter[43] = new OracleParameter("p_unique_location", OracleDbType.Varchar2); objSqlParameter[43].Value = objDataRow["unique_location"].ToString();
                objSqlParameter[44] = new OracleParameter("p_cus_lot_id", OracleDbType.Varchar2); objSqlParameter[44].Value = objDataRow["cus_lot_id"].ToString();
                objSqlParameter[45] = new OracleParameter("p_level1", OracleDbType.Varchar2); objSqlParameter[45].Value = objDataRow["level1"].ToString();
                objSqlParameter[46] = new OracleParameter("p_level2", OracleDbType.Varchar2); objSqlParameter[46].Value = objDataRow["level2"].ToString();
                objSqlParameter[47] = new OracleParameter("p_level3", OracleDbType.Varchar2); objSqlParameter[47].Value = objDataRow["level3"].ToString();
                objSqlParameter[48] = new OracleParameter("p_level4", OracleDbType.Varchar2); objSqlParameter[48].Value = objDataRow["level4"].ToString();
                objSqlParameter[49] = new OracleParameter("p_level5", OracleDbType.Varchar2); objSqlParameter[49].Value = objDataRow["level5"].ToString();
                objSqlParameter[50] = new OracleParameter("p_credit_limit", OracleDbType.Double); if (objDataRow["credit_limit"].ToString() != "") objSqlParameter[50].Value = Convert.ToDouble(objDataRow["credit_limit"].ToString()); else objSqlParameter[50].Value = 0;
                objSqlParameter[51] = new OracleParameter("p_auto_order_no_creation", OracleDbType.Varchar2); objSqlParameter[51].Value = objDataRow["auto_order_no_creation"].ToString();
                objSqlParameter[52] = new OracleParameter("p_becur_id", OracleDbType.Varchar2); objSqlParameter[52].Value = objDataRow["becur_id"].ToString();
                objSqlParameter[53] = new OracleParameter("p_credit_terms", OracleDbType.Varchar2); objSqlParameter[53].Value = objDataRow["credit_terms"].ToString();
                objSqlParameter[54] = new OracleParameter("p_gst_allowed", OracleDbType.Varchar2); objSqlParameter[54].Value = objDataRow["gst_allowed"].ToString();
                // Receives start index 55 with the row, the context and the array being built.
                // Nothing in this method assigns indexes 55 through 69, so those fifteen slots
                // hold only what this call stores. A failing status returns null before any later
                // slot is built.
                objCommonFunction.ReferenceFieldInfo(55, objDataRow, stringInfo, objSqlParameter, out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return null;
                // Explicit indexes resume at 70. Positions are fixed numbers, so adding a slot
                // anywhere means renumbering every later assignment and keeping the 55 and 73
                // start indexes in line with the gaps they cover.
                objSqlParameter[70] = new OracleParameter("p_delmark", OracleDbType.Varchar2); objSqlParameter[70].Value = objDataRow["delmark"].ToString();
                // p_gw_status and g_data_source are fixed strings, not row values, so every call
                // sends "UNSEND" and "APPLICATION" whatever the row holds.
                objSqlParameter[71] = new OracleParameter("p_gw_status", OracleDbType.Varchar2); objSqlParameter[71].Value = "UNSEND";
                objSqlParameter[72] = new OracleParameter("g_data_source", OracleDbType.Varchar2); objSqlParameter[72].Value = "APPLICATION";
                // Follows the same status contract as the call at 55, but starts at 73. The next
                // explicit index is 79, so the six slots 73 through 78 hold only what this call
                // stores.
                objCommonFunction.AuditTrialInfo(73, objDataRow, stringInfo, objSqlParameter, out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return null;
                objSqlParameter[79] = new OracleParameter("p_district", OracleDbType.Varchar2); objSqlParameter[79].Value = objDataRow["district"].ToString();
                objSqlParameter[80] = new OracleParameter("p_district_1", OracleDbType.Varchar2); objSqlParameter[80].Value = objDataRow["district_1"].ToString();
                objSqlParameter[81] = new OracleParameter("p_bectyl_id", OracleDbType.Varchar2); objSqlParameter[81].Value = objDataRow["bectyl_id"].ToString();
                objSqlParameter[82] = new OracleParameter("p_bectyl_id_1", OracleDbType.Varchar2); objSqlParameter[82].Value = objDataRow["bectyl_id_1"].ToString();
                objSqlParameter[83] = new OracleParameter("p_sl_id", OracleDbType.Varchar2); objSqlParameter[83].Value = objDataRow["sl_id"].ToString();
                objSqlParameter[84] = new OracleParameter("p_rental_free_flag", OracleDbType.Varchar2); objSqlParameter[84].Value = objDataRow["rental_free_flag"].ToString();
                objSqlParameter[85] = new OracleParameter("p_tax_type", OracleDbType.Varchar2); objSqlParameter[85].Value = objDataRow["tax_type"].ToString();
                objSqlParameter[86] = new OracleParameter("p_party_grp_id", OracleDbType.Varchar2); objSqlParameter[86].Value = objDataRow["party_grp_id"].ToString();
                objSqlParameter[87] = new OracleParameter("p_storage_required_flag", OracleDbType.Varchar2); objSqlParameter[87].Value = objDataRow["storage_required_flag"].ToString();
                objSqlParameter[88] = new OracleParameter("p_status", OracleDbType.Varchar2); objSqlParameter[88].Value = objDataRow["status"].ToString();
                objSqlParameter[89] = new OracleParameter("p_Communication_Type", OracleDbType.Varchar2); objSqlParameter[89].Value = objDataRow["Communication_Type"].ToString();
                objSqlParameter[90] = new OracleParameter("p_sal_id", OracleDbType.Varchar2); objSqlParameter[90].Value = objDataRow["sal_id"].ToString();
                objSqlParameter[91] = new OracleParameter("p_blocked_flag", OracleDbType.Varchar2); objSqlParameter[91].Value = objDataRow["blocked_flag"].ToString();
                // due_amount, reminder_days, pct and sal_credit_limit all follow the blank-to-0
                // numeric pattern, so the routine cannot tell an empty amount from a real zero.
                objSqlParameter[92] = new OracleParameter("p_due_amount", OracleDbType.Double); if (objDataRow["due_amount"].ToString() != "") objSqlParameter[92].Value = Convert.ToDouble(objDataRow["due_amount"].ToString()); else objSqlParameter[92].Value = 0;
                objSqlParameter[93] = new OracleParameter("p_reminder_days", OracleDbType.Double); if (objDataRow["reminder_days"].ToString() != "") objSqlParameter[93].Value = Convert.ToDouble(objDataRow["reminder_days"].ToString()); else objSqlParameter[93].Value = 0;
                objSqlParameter[94] = new OracleParameter("p_becus_id", OracleDbType.Varchar2); objSqlParameter[94].Value = objDataRow["becus_id"].ToString();
                objSqlParameter[95] = new OracleParameter("p_exrate_flag", OracleDbType.Varchar2); objSqlParameter[95].Value = objDataRow["exrate_flag"].ToString();
                objSqlParameter[96] = new OracleParameter("p_family", OracleDbType.Varchar2); objSqlParameter[96].Value = objDataRow["family"].ToString();
                objSqlParameter[97] = new OracleParameter("p_house_type", OracleDbType.Varchar2); objSqlParameter[97].Value = objDataRow["house_type"].ToString();
                objSqlParameter[98] = new OracleParameter("p_order_reschedule_flag", OracleDbType.Varchar2); objSqlParameter[98].Value = objDataRow["order_reschedule_flag"].ToString();
                objSqlParameter[99] = new OracleParameter("p_pct", OracleDbType.Double); if (objDataRow["pct"].ToString() != "") objSqlParameter[99].Value = Convert.ToDouble(objDataRow["pct"].ToString()); else objSqlParameter[99].Value = 0;
                objSqlParameter[100] = new OracleParameter("p_race", OracleDbType.Varchar2); objSqlParameter[100].Value = objDataRow["race"].ToString();
                objSqlParameter[101] = new OracleParameter("p_rewards", OracleDbType.Varchar2); objSqlParameter[101].Value = objDataRow["rewards"].ToString();
                objSqlParameter[102] = new OracleParameter("p_sal_credit_limit", OracleDbType.Double); if (objDataRow["sal_credit_limit"].ToString() != "") objSqlParameter[102].Value = Convert.ToDouble(objDataRow["sal_credit_limit"].ToString()); else objSqlParameter[102].Value = 0;
                objSqlParameter[103] = new OracleParameter("p_working_hours", OracleDbType.Varchar2); objSqlParameter[103].Value = objDataRow["working_hours"].ToString();
                objSqlParameter[104] = new OracleParameter("p_lunch_hours", OracleDbType.Varchar2); objSqlParameter[104].Value = objDataRow["lunch_hours"].ToString();
                objSqlParameter[105] = new OracleParameter("p_delivery_schedule", OracleDbType.Varchar2); objSqlParameter[105].Value = objDataRow["delivery_schedule"].ToString();
                objSqlParameter[106] = new OracleParameter("p_delivery_time", OracleDbType.Varchar2); objSqlParameter[106].Value = objDataRow["delivery_time"].ToString();
                objSqlParameter[107] = new OracleParameter("p_document_type", OracleDbType.Varchar2); objSqlParameter[107].Value = objDataRow["document_type"].ToString();
                objSqlParameter[108] = new OracleParameter("p_delivery_instruction", OracleDbType.Varchar2); objSqlParameter[108].Value = objDataRow["delivery_instruction"].ToString();
                objSqlParameter[109] = new OracleParameter("p_contracted_item", OracleDbType.Varchar2); objSqlParameter[109].Value = objDataRow["contracted_item"].ToString();
                objSqlParameter[110] = new OracleParameter("p_customer_industry", OracleDbType.Varchar2); objSqlParameter[110].Value = objDataRow["customer_industry"].ToString();
                // Both dates use the date pattern; a failure converting the first returns before
                // the second is read.
                objSqlParameter[111] = new OracleParameter("p_first_so_date", OracleDbType.Date); if (objDataRow["first_so_date"].ToString() != "") { objSqlParameter[111].Value = objCommonFunction.ConvertToOracleDate(objDataRow["first_so_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return null; } else objSqlParameter[111].Value = null;
                objSqlParameter[112] = new OracleParameter("p_last_so_date", OracleDbType.Date); if (objDataRow["last_so_date"].ToString() != "") { objSqlParameter[112].Value = objCommonFunction.ConvertToOracleDate(objDataRow["last_so_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return null; } else objSqlParameter[112].Value = null;
                objSqlParameter[113] = new OracleParameter("p_customer_group", OracleDbType.Varchar2); objSqlParameter[113].Value = objDataRow["customer_group"].ToString();
                objSqlParameter[114] = new OracleParameter("p_practical_term", OracleDbType.Varchar2); objSqlParameter[114].Value = objDataRow["practical_term"].ToString();
                objSqlParameter[115] = new OracleParameter("p_po_no_validation_by", OracleDbType.Varchar2); objSqlParameter[115].Value = objDataRow["po_no_validation_by"].ToString();
                objSqlParameter[116] = new OracleParameter("p_channel", OracleDbType.Varchar2); objSqlParameter[116].Value = objDataRow["channel"].ToString();
                objSqlParameter[117] = new OracleParameter("p_cost_center", OracleDbType.Varchar2); objSqlParameter[117].Value = objDataRow["cost_center"].ToString();
                objSqlParameter[118] = new OracleParameter("p_register_at", OracleDbType.Varchar2); objSqlParameter[118].Value = objDataRow["register_at"].ToString();
                objSqlParameter[119] = new OracleParameter("p_deliver_day_sun", OracleDbType.Varchar2); objSqlParameter[119].Value = objDataRow["deliver_day_sun"].ToString();
                objSqlParameter[120] = new OracleParameter("p_deliver_day_mon", OracleDbType.Varchar2); objSqlParameter[120].Value = objDataRow["deliver_day_mon"].ToString();
                objSqlParameter[121] = new OracleParameter("p_deliver_day_tue", OracleDbType.Varchar2); objSqlParameter[121].Value = objDataRow["deliver_day_tue"].ToString();
                objSqlParameter[122] = new OracleParameter("p_deliver_day_wed", OracleDbType.Varchar2); objSqlParameter[122].Value = objDataRow["deliver_day_wed"].ToString();
                objSqlParameter[123] = new OracleParameter("p_deliver_day_thu", OracleDbType.Varchar2); objSqlParameter[123].Value = objDataRow["deliver_day_thu"].ToString();
                objSqlParameter[124] = new OracleParameter("p_deliver_day_fri", OracleDbType.Varchar2); objSqlParameter[124].Value = objDataRow["deliver_day_fri"].ToString();
                objSqlParameter[125] = new OracleParameter("p_deliver_day_sat", OracleDbType.Varchar2); objSqlParameter[125].Value = objDataRow["deliver_day_sat"].ToString();
                objSqlParameter[126] = new OracleParameter("p_Invoice_Option", OracleDbType.Varchar2); objSqlParameter[126].Value = objDataRow["Invoice_Option"].ToString();
                objSqlParameter[127] = new OracleParameter("p_Batch_Methodt", OracleDbType.Varchar2); objSqlParameter[127].Value = objDataRow["Batch_Method"].ToString();
                // g_module_name, p_update_id and p_commit are constants: "COLLABORATION", "Y" and
                // "N" go out on every call regardless of the row.
                objSqlParameter[128] = new OracleParameter("g_module_name", OracleDbType.Varchar2); objSqlParameter[128].Value = "COLLABORATION";
                objSqlParameter[129] = new OracleParameter("p_update_id", OracleDbType.Varchar2); objSqlParameter[129].Value = "Y";
                // p_rowid is taken as text from the row's rowid column; a row without that column
                // throws and yields a null result.
                objSqlParameter[130] = new OracleParameter("p_rowid", OracleDbType.Varchar2); objSqlParameter[130].Value = objDataRow["rowid"].ToString();
                objSqlParameter[131] = new OracleParameter("p_commit", OracleDbType.Varchar2); objSqlParameter[131].Value = "N";
                // The three error slots are InputOutput. They start from the class's
                // stringErrorCode, stringErrorMsg and stringErrorDetails values and, after
                // execution, carry whatever the routine writes back. The sizes 100, 4000 and 4000
                // set the character capacity the provider allows for each returned value.
                objSqlParameter[132] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100); objSqlParameter[132].Direction = ParameterDirection.InputOutput; objSqlParameter[132].Value = stringErrorCode;
                objSqlParameter[133] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000); objSqlParameter[133].Direction = ParameterDirection.InputOutput; objSqlParameter[133].Value = stringErrorMsg;
                objSqlParameter[134] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000); objSqlParameter[134].Direction = ParameterDirection.InputOutput; objSqlParameter[134].Value = stringErrorDetails;
                // p_dml_indicator is a plain input with size 1, taken from the row's dml_indicator
                // column.
                objSqlParameter[135] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1); objSqlParameter[135].Value = objDataRow["dml_indicator"].ToString();
                // The return-value slot is created last but sits at index 0; its Varchar2 size of
                // 255 caps the length of the returned text.
                objSqlParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255); objSqlParameter[0].Direction = ParameterDirection.ReturnValue;
                // Reached only when every conversion and helper call succeeded. Setting
                // stringOutputResult to null leaves no error detail with a successful result.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objSqlParameter;
            }
            catch (Exception objException) { objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult); objException = null; return null; }
            finally { }
        }
    }
}
