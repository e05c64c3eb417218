/*
 * Builds the positional Oracle parameter list for a call to the stored routine named
 * "PCL1192A0.party" from one party DataRow plus the caller's context array stringInfo. It returns
 * a 120-slot OracleParameter array and names the routine through stringCommandText. Most slots
 * copy one row column. Numeric and date columns become null when the column text is empty. Work is
 * shared with objCommonFunction: it generates the id, converts the date, and fills slots from
 * index 60 and from index 78 through ReferenceFieldInfo and AuditTrialInfo. Each of those helpers
 * reports through stringStatus, and any status other than "SUCCESS" makes the method return null
 * with that helper's status and output left in place for the caller.
 */
using System;
using System.Data;
using System.Security.Cryptography;
using Oracle.DataAccess.Client;
using Evtaren.G8.ServerEngine;
using Evtaren.G8.DbManager;
using System.Configuration;


namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    public partial class clsPartyTypeContract
    {
        /// <summary>
        /// Returns the filled parameter array on success, or null on failure. On success
        /// stringStatus is "SUCCESS" and stringOutputResult is null. On failure both out values
        /// carry whatever the failing helper or the exception handler wrote into them. The DataRow
        /// must contain every column read below, and stringInfo must have at least two entries
        /// because index 1 is read.
        /// </summary>
        public OracleParameter[] PCL1192A0_PartyCMR2V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Assigned before the try block, so the caller receives the routine name even when the
            // method returns null. This also meets the C# rule that every out parameter is
            // assigned on every path.
            stringCommandText = "PCL1192A0.party";

            // Every failure inside this block ends in a null return. This covers a missing column
            // (DataRow throws ArgumentException), a missing setting, a non-numeric value and a
            // helper failure.
            try
            {
                // Array index equals parameter position. Slot 0 is the return value, filled last,
                // and the highest index written is 119, so 120 is the minimum length. Adding a
                // parameter past 119 means enlarging this array and keeping the helpers' start
                // indexes (60 and 78) clear of the new slots.
                OracleParameter[] objParameterInformation = new OracleParameter[120];


                // stringInfo[1] is used both as this parameter and as the value compared against
                // the HQ_BE_ID setting just below, so both uses must refer to the same entry.
                objParameterInformation[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParameterInformation[1].Value = stringInfo[1];

                // The id is chosen by case. If dml_indicator is "I" and stringInfo[1] equals the
                // HQ_BE_ID app setting, a new id is generated. For any other indicator, or any
                // other BE id, the row's own id column is sent unchanged.
                objParameterInformation[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                // Because && short-circuits, the HQ_BE_ID setting is read only for "I" rows. If
                // that key is absent, AppSettings yields null and the ToString call throws, which
                // the catch turns into a null return. Example: indicator "I" with matching ids
                // generates a sequence, while "U" with the same ids keeps objDataRow["id"].
                if (objDataRow["dml_indicator"].ToString() == "I" && stringInfo[1] == ConfigurationManager.AppSettings["HQ_BE_ID"].ToString())
                {
                    // The generated value is stored in slot 2 before its status is checked. A
                    // failed generation therefore leaves whatever the helper returned in the slot,
                    // but the array is never handed back in that case.
                    objParameterInformation[2].Value = objCommonFunction.GenerateSequences("PARTY", "PARTY", "Y", stringInfo, out stringStatus, out stringOutputResult);
                   
                    // Returning here keeps the status and output written by GenerateSequences, so
                    // the caller sees the sequence failure itself rather than a generic message.
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else
                    objParameterInformation[2].Value = objDataRow["id"].ToString();

                // Text columns are copied with ToString(). A DBNull column gives "", so a database
                // null reaches the routine as an empty string rather than as null.
                objParameterInformation[3] = new OracleParameter("p_becust_id", OracleDbType.Varchar2);
                objParameterInformation[3].Value = objDataRow["becust_id"].ToString();

                objParameterInformation[4] = new OracleParameter("p_bepytt_id", OracleDbType.Varchar2);
                objParameterInformation[4].Value = objDataRow["bepytt_id"].ToString();

                objParameterInformation[5] = new OracleParameter("p_cusl_level_id", OracleDbType.Varchar2);
                objParameterInformation[5].Value = objDataRow["cusl_level_id"].ToString();

                objParameterInformation[6] = new OracleParameter("p_cusl_be_id", OracleDbType.Varchar2);
                objParameterInformation[6].Value = objDataRow["cusl_be_id"].ToString();

                objParameterInformation[7] = new OracleParameter("p_cusl_id", OracleDbType.Varchar2);
                objParameterInformation[7].Value = objDataRow["cusl_id"].ToString();

                objParameterInformation[8] = new OracleParameter("p_cusl_level_no", OracleDbType.Double);
                if (objDataRow["cusl_level_no"].ToString() == "")
                    objParameterInformation[8].Value = null;
                else
                    objParameterInformation[8].Value = Convert.ToDouble(objDataRow["cusl_level_no"].ToString());

                // Plain text copy; the same empty-string rule for DBNull applies here and to the
                // following Varchar2 columns.
                objParameterInformation[9] = new OracleParameter("p_name", OracleDbType.Varchar2);
                objParameterInformation[9].Value = objDataRow["name"].ToString();

                // Capacity values take the nullable double path. An empty current_capacity does
                // not affect maximum_capacity, because each column is tested on its own.
                objParameterInformation[10] = new OracleParameter("p_current_capacity", OracleDbType.Double);
                if (objDataRow["current_capacity"].ToString() == "")
                    objParameterInformation[10].Value = null;
                else
                    objParameterInformation[10].Value = Convert.ToDouble(objDataRow["current_capacity"].ToString());

                objParameterInformation[11] = new OracleParameter("p_maximum_capacity", OracleDbType.Double);
                if (objDataRow["maximum_capacity"].ToString() == "")
                    objParameterInformation[11].Value = null;
                else
                    objParameterInformation[11].Value = Convert.ToDouble(objDataRow["maximum_capacity"].ToString());

                // trans_status is passed through exactly as the row holds it; no value is checked
                // or defaulted here.
                objParameterInformation[12] = new OracleParameter("p_trans_status", OracleDbType.Varchar2);
                objParameterInformation[12].Value = objDataRow["trans_status"].ToString();

                objParameterInformation[13] = new OracleParameter("p_short_name", OracleDbType.Varchar2);
                objParameterInformation[13].Value = objDataRow["short_name"].ToString();

                objParameterInformation[14] = new OracleParameter("p_delivery_address", OracleDbType.Varchar2);
                objParameterInformation[14].Value = objDataRow["delivery_address"].ToString();

                objParameterInformation[15] = new OracleParameter("p_billing_address", OracleDbType.Varchar2);
                objParameterInformation[15].Value = objDataRow["billing_address"].ToString();

                objParameterInformation[16] = new OracleParameter("p_telephone", OracleDbType.Varchar2);
                objParameterInformation[16].Value = objDataRow["telephone"].ToString();

                objParameterInformation[17] = new OracleParameter("p_telephone_2", OracleDbType.Varchar2);
                objParameterInformation[17].Value = objDataRow["telephone_2"].ToString();

                objParameterInformation[18] = new OracleParameter("p_telephone_mobile", OracleDbType.Varchar2);
                objParameterInformation[18].Value = objDataRow["telephone_mobile"].ToString();

                objParameterInformation[19] = new OracleParameter("p_telephone_mobile_2", OracleDbType.Varchar2);
                objParameterInformation[19].Value = objDataRow["telephone_mobile_2"].ToString();

                objParameterInformation[20] = new OracleParameter("p_facsimile", OracleDbType.Varchar2);
                objParameterInformation[20].Value = objDataRow["facsimile"].ToString();

                objParameterInformation[21] = new OracleParameter("p_facsimile_2", OracleDbType.Varchar2);
                objParameterInformation[21].Value = objDataRow["facsimile_2"].ToString();

                objParameterInformation[22] = new OracleParameter("p_contact_person", OracleDbType.Varchar2);
                objParameterInformation[22].Value = objDataRow["contact_person"].ToString();

                objParameterInformation[23] = new OracleParameter("p_contact_person_2", OracleDbType.Varchar2);
                objParameterInformation[23].Value = objDataRow["contact_person_2"].ToString();

                objParameterInformation[24] = new OracleParameter("p_website_address", OracleDbType.Varchar2);
                objParameterInformation[24].Value = objDataRow["website_address"].ToString();

                objParameterInformation[25] = new OracleParameter("p_email_address", OracleDbType.Varchar2);
                objParameterInformation[25].Value = objDataRow["email_address"].ToString();

                objParameterInformation[26] = new OracleParameter("p_email_address_2", OracleDbType.Varchar2);
                objParameterInformation[26].Value = objDataRow["email_address_2"].ToString();

                objParameterInformation[27] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objParameterInformation[27].Value = objDataRow["remarks"].ToString();

                // Dates are not parsed locally. Empty text sends null, and any other text goes
                // through ConvertToOracleDate, which reports through the same stringStatus and
                // stringOutputResult pair.
                objParameterInformation[28] = new OracleParameter("p_birthdate", OracleDbType.Date);
                if (objDataRow["birthdate"].ToString() == "")
                    objParameterInformation[28].Value = null;
                else
                {
                    // The converted value is stored before its status is checked, as with the id
                    // generation above.
                    objParameterInformation[28].Value = objCommonFunction.ConvertToOracleDate(objDataRow["birthdate"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    // A conversion failure ends the method with the converter's own status text,
                    // so a bad birthdate is reported the same way as a failed sequence.
                    if (stringStatus != "SUCCESS")
                        return null;
                }

                // The location and address block below (bezon_id through zip_code_1) is copied
                // column for column with no conversion.
                objParameterInformation[29] = new OracleParameter("p_bezon_id", OracleDbType.Varchar2);
                objParameterInformation[29].Value = objDataRow["bezon_id"].ToString();

                objParameterInformation[30] = new OracleParameter("p_bezont_id", OracleDbType.Varchar2);
                objParameterInformation[30].Value = objDataRow["bezont_id"].ToString();

                objParameterInformation[31] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
                objParameterInformation[31].Value = objDataRow["becty_id"].ToString();

                objParameterInformation[32] = new OracleParameter("p_city", OracleDbType.Varchar2);
                objParameterInformation[32].Value = objDataRow["city"].ToString();

                objParameterInformation[33] = new OracleParameter("p_zip_code", OracleDbType.Varchar2);
                objParameterInformation[33].Value = objDataRow["zip_code"].ToString();

                // The "_1" columns form a second address set that mirrors the first: becty_id_1,
                // city_1 and zip_code_1 are read separately from becty_id, city and zip_code.
                objParameterInformation[34] = new OracleParameter("p_becty_id_1", OracleDbType.Varchar2);
                objParameterInformation[34].Value = objDataRow["becty_id_1"].ToString();

                objParameterInformation[35] = new OracleParameter("p_city_1", OracleDbType.Varchar2);
                objParameterInformation[35].Value = objDataRow["city_1"].ToString();

                objParameterInformation[36] = new OracleParameter("p_zip_code_1", OracleDbType.Varchar2);
                objParameterInformation[36].Value = objDataRow["zip_code_1"].ToString();

                // The four beserpo columns map to four consecutive slots, 37 to 40, in suffix
                // order.
                objParameterInformation[37] = new OracleParameter("p_beserpo_id", OracleDbType.Varchar2);
                objParameterInformation[37].Value = objDataRow["beserpo_id"].ToString();

                objParameterInformation[38] = new OracleParameter("p_beserpo_id_1", OracleDbType.Varchar2);
                objParameterInformation[38].Value = objDataRow["beserpo_id_1"].ToString();

                objParameterInformation[39] = new OracleParameter("p_beserpo_id_2", OracleDbType.Varchar2);
                objParameterInformation[39].Value = objDataRow["beserpo_id_2"].ToString();

                objParameterInformation[40] = new OracleParameter("p_beserpo_id_3", OracleDbType.Varchar2);
                objParameterInformation[40].Value = objDataRow["beserpo_id_3"].ToString();

                objParameterInformation[41] = new OracleParameter("p_billing_name", OracleDbType.Varchar2);
                objParameterInformation[41].Value = objDataRow["billing_name"].ToString();

                objParameterInformation[42] = new OracleParameter("p_direct_grn", OracleDbType.Varchar2);
                objParameterInformation[42].Value = objDataRow["direct_grn"].ToString();

                objParameterInformation[43] = new OracleParameter("p_unique_location", OracleDbType.Varchar2);
                objParameterInformation[43].Value = objDataRow["unique_location"].ToString();

                // The cus_lot_id and level1 to level5 columns are sent as text in consecutive
                // slots 44 to 49; no numeric conversion is applied to the level columns.
                objParameterInformation[44] = new OracleParameter("p_cus_lot_id", OracleDbType.Varchar2);
                objParameterInformation[44].Value = objDataRow["cus_lot_id"].ToString();

                objParameterInformation[45] = new OracleParameter("p_level1", OracleDbType.Varchar2);
                objParameterInformation[45].Value = objDataRow["level1"].ToString();

                objParameterInformation[46] = new OracleParameter("p_level2", OracleDbType.Varchar2);
                objParameterInformation[46].Value = objDataRow["level2"].ToString();

                objParameterInformation[47] = new OracleParameter("p_level3", OracleDbType.Varchar2);
                objParameterInformation[47].Value = objDataRow["level3"].ToString();

                objParameterInformation[48] = new OracleParameter("p_level4", OracleDbType.Varchar2);
                objParameterInformation[48].Value = objDataRow["level4"].ToString();

                objParameterInformation[49] = new OracleParameter("p_level5", OracleDbType.Varchar2);
                objParameterInformation[49].Value = objDataRow["level5"].ToString();

                // credit_limit uses the nullable double path, so an empty limit reaches the
                // routine as null rather than 0.
                objParameterInformation[50] = new OracleParameter("p_credit_limit", OracleDbType.Double);
                if (objDataRow["credit_limit"].ToString() == "")
                    objParameterInformation[50].Value = null;
                else
                    objParameterInformation[50].Value = Convert.ToDouble(objDataRow["credit_limit"].ToString());

                // This flag is sent as row text, with no check that it holds any particular value.
                objParameterInformation[51] = new OracleParameter("p_auto_order_no_creation", OracleDbType.Varchar2);
                objParameterInformation[51].Value = objDataRow["auto_order_no_creation"].ToString();

                objParameterInformation[52] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
                objParameterInformation[52].Value = objDataRow["becur_id"].ToString();

                objParameterInformation[53] = new OracleParameter("p_credit_terms", OracleDbType.Varchar2);
                objParameterInformation[53].Value = objDataRow["credit_terms"].ToString();

                objParameterInformation[54] = new OracleParameter("p_gst_allowed", OracleDbType.Varchar2);
                objParameterInformation[54].Value = objDataRow["gst_allowed"].ToString();

                objParameterInformation[55] = new OracleParameter("p_district", OracleDbType.Varchar2);
                objParameterInformation[55].Value = objDataRow["district"].ToString();

                objParameterInformation[56] = new OracleParameter("p_district_1", OracleDbType.Varchar2);
                objParameterInformation[56].Value = objDataRow["district_1"].ToString();

                // The bectyl pair follows the same base and "_1" split as the address columns
                // above.
                objParameterInformation[57] = new OracleParameter("p_bectyl_id", OracleDbType.Varchar2);
                objParameterInformation[57].Value = objDataRow["bectyl_id"].ToString();

                objParameterInformation[58] = new OracleParameter("p_bectyl_id_1", OracleDbType.Varchar2);
                objParameterInformation[58].Value = objDataRow["bectyl_id_1"].ToString();

                // Slot 59 is the last one filled directly before the handoff. Nothing in this
                // method writes slots 60 to 74.
                objParameterInformation[59] = new OracleParameter("p_sl_id", OracleDbType.Varchar2);
                objParameterInformation[59].Value = objDataRow["sl_id"].ToString();

                // ReferenceFieldInfo receives the array itself and starting index 60, and writes
                // into the array it is given. Renumbering the slots before 75 requires keeping
                // this start index and the gap after it consistent.
                objCommonFunction.ReferenceFieldInfo(60, objDataRow, stringInfo, objParameterInformation, out stringStatus, out stringOutputResult);

                // On failure, the status and output written by ReferenceFieldInfo are returned to
                // the caller unchanged.
                if (stringStatus != "SUCCESS")
                    return null;

                // delmark is copied from the row, unlike the next two slots.
                objParameterInformation[75] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objParameterInformation[75].Value = objDataRow["delmark"].ToString();

                // This value is the constant "UNSEND" for every row, whatever the row holds.
                objParameterInformation[76] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objParameterInformation[76].Value = "UNSEND";

                // The data source is always the constant "APPLICATION", so callers cannot override
                // it through the row.
                objParameterInformation[77] = new OracleParameter("p_data_source", OracleDbType.Varchar2);
                objParameterInformation[77].Value = "APPLICATION";

                // AuditTrialInfo fills from index 78 in the same way. Slots 78 to 83 are not
                // written directly here, and slot 84 resumes direct assignment.
                objCommonFunction.AuditTrialInfo(78, objDataRow, stringInfo, objParameterInformation, out stringStatus, out stringOutputResult);

                // An audit failure is reported through AuditTrialInfo's own status and output.
                if (stringStatus != "SUCCESS")
                    return null;

                // The party identity columns in slots 84 to 91 are copied as text with no
                // conversion.
                objParameterInformation[84] = new OracleParameter("p_party_type", OracleDbType.Varchar2);
                objParameterInformation[84].Value = objDataRow["party_type"].ToString();

                objParameterInformation[85] = new OracleParameter("p_party_code", OracleDbType.Varchar2);
                objParameterInformation[85].Value = objDataRow["party_code"].ToString();

                objParameterInformation[86] = new OracleParameter("p_party_group_id", OracleDbType.Varchar2);
                objParameterInformation[86].Value = objDataRow["party_group_id"].ToString();

                objParameterInformation[87] = new OracleParameter("p_registration_number", OracleDbType.Varchar2);
                objParameterInformation[87].Value = objDataRow["registration_number"].ToString();

                objParameterInformation[88] = new OracleParameter("p_org_tax_id", OracleDbType.Varchar2);
                objParameterInformation[88].Value = objDataRow["org_tax_id"].ToString();

                // The "_1" and "_2" registration and tax columns follow the base pair in
                // alternating order: registration_number_1, org_tax_id_1, registration_number_2.
                objParameterInformation[89] = new OracleParameter("p_registration_number_1", OracleDbType.Varchar2);
                objParameterInformation[89].Value = objDataRow["registration_number_1"].ToString();

                objParameterInformation[90] = new OracleParameter("p_org_tax_id_1", OracleDbType.Varchar2);
                objParameterInformation[90].Value = objDataRow["org_tax_id_1"].ToString();

                objParameterInformation[91] = new OracleParameter("p_registration_number_2", OracleDbType.Varchar2);
                objParameterInformation[91].Value = objDataRow["registration_number_2"].ToString();

                // Both ratings take the nullable double path, so an empty rating is sent as null
                // rather than 0.
                objParameterInformation[92] = new OracleParameter("p_internal_rating", OracleDbType.Double);
                if (objDataRow["internal_rating"].ToString() == "")
                    objParameterInformation[92].Value = null;
                else
                    objParameterInformation[92].Value = Convert.ToDouble(objDataRow["internal_rating"].ToString());

                objParameterInformation[93] = new OracleParameter("p_external_rating", OracleDbType.Double);
                if (objDataRow["external_rating"].ToString() == "")
                    objParameterInformation[93].Value = null;
                else
                    objParameterInformation[93].Value = Convert.ToDouble(objDataRow["external_rating"].ToString());

                // From here to slot 106, the legal, banking, flag and reference columns are plain
                // text copies.
                objParameterInformation[94] = new OracleParameter("p_tax_type", OracleDbType.Varchar2);
                objParameterInformation[94].Value = objDataRow["tax_type"].ToString();

                objParameterInformation[95] = new OracleParameter("p_legal_representation", OracleDbType.Varchar2);
                objParameterInformation[95].Value = objDataRow["legal_representation"].ToString();

                objParameterInformation[96] = new OracleParameter("p_legal_name", OracleDbType.Varchar2);
                objParameterInformation[96].Value = objDataRow["legal_name"].ToString();

                objParameterInformation[97] = new OracleParameter("p_legal_address", OracleDbType.Varchar2);
                objParameterInformation[97].Value = objDataRow["legal_address"].ToString();

                objParameterInformation[98] = new OracleParameter("p_app_general_rep", OracleDbType.Varchar2);
                objParameterInformation[98].Value = objDataRow["app_general_rep"].ToString();

                objParameterInformation[99] = new OracleParameter("p_app_ltd_rep", OracleDbType.Varchar2);
                objParameterInformation[99].Value = objDataRow["app_ltd_rep"].ToString();

                objParameterInformation[100] = new OracleParameter("p_app_custom_agency", OracleDbType.Varchar2);
                objParameterInformation[100].Value = objDataRow["app_custom_agency"].ToString();

                objParameterInformation[101] = new OracleParameter("p_banking_instruction", OracleDbType.Varchar2);
                objParameterInformation[101].Value = objDataRow["banking_instruction"].ToString();

                // The flag is passed as the row holds it; no allowed values are enforced here.
                objParameterInformation[102] = new OracleParameter("p_blacklisted_flag", OracleDbType.Varchar2);
                objParameterInformation[102].Value = objDataRow["blacklisted_flag"].ToString();

                objParameterInformation[103] = new OracleParameter("p_legal_representation_1", OracleDbType.Varchar2);
                objParameterInformation[103].Value = objDataRow["legal_representation_1"].ToString();

                objParameterInformation[104] = new OracleParameter("p_notes", OracleDbType.Varchar2);
                objParameterInformation[104].Value = objDataRow["notes"].ToString();

                objParameterInformation[105] = new OracleParameter("p_rental_free_flag", OracleDbType.Varchar2);
                objParameterInformation[105].Value = objDataRow["rental_free_flag"].ToString();

                objParameterInformation[106] = new OracleParameter("p_cpf_reference_no", OracleDbType.Varchar2);
                objParameterInformation[106].Value = objDataRow["cpf_reference_no"].ToString();

                // working_days_per_week is parsed as a double, so fractional text such as "5.5" is
                // accepted.
                objParameterInformation[107] = new OracleParameter("p_working_days_per_week", OracleDbType.Double);
                if (objDataRow["working_days_per_week"].ToString() == "")
                    objParameterInformation[107].Value = null;
                else
                    objParameterInformation[107].Value = Convert.ToDouble(objDataRow["working_days_per_week"].ToString());

                // host_sys_id and sync_status come straight from the row, unlike the constant
                // gw_status set earlier.
                objParameterInformation[108] = new OracleParameter("p_host_sys_id", OracleDbType.Varchar2);
                objParameterInformation[108].Value = objDataRow["host_sys_id"].ToString();

                objParameterInformation[109] = new OracleParameter("p_sync_status", OracleDbType.Varchar2);
                objParameterInformation[109].Value = objDataRow["sync_status"].ToString();

                objParameterInformation[110] = new OracleParameter("p_initials", OracleDbType.Varchar2);
                objParameterInformation[110].Value = objDataRow["initials"].ToString();

                // Fixed to "COLLABORATION" for every call; this parameter's name uses the "g_"
                // prefix, not "p_".
                objParameterInformation[111] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objParameterInformation[111].Value = "COLLABORATION";

                // Always "Y", independent of dml_indicator.
                objParameterInformation[112] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objParameterInformation[112].Value = "Y";

                // The row's rowid text is sent for every indicator. For inserts it may be empty,
                // which reaches the routine as "".
                objParameterInformation[113] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objParameterInformation[113].Value = objDataRow["rowid"].ToString();

                // Always "N" for p_commit; no row value can change it.
                objParameterInformation[114] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objParameterInformation[114].Value = "N";

                // The three error parameters are InputOutput with explicit sizes of 100, 4000 and
                // 4000. The routine can therefore write back strings up to those lengths, and they
                // are seeded from stringErrorCode, stringErrorMsg and stringErrorDetails.
                objParameterInformation[115] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParameterInformation[115].Direction = ParameterDirection.InputOutput;
                objParameterInformation[115].Value = stringErrorCode;

                // Size 4000 bounds the message the routine can return in this slot.
                objParameterInformation[116] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameterInformation[116].Direction = ParameterDirection.InputOutput;
                objParameterInformation[116].Value = stringErrorMsg;

                // Same 4000 bound for the details text.
                objParameterInformation[117] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParameterInformation[117].Direction = ParameterDirection.InputOutput;
                objParameterInformation[117].Value = stringErrorDetails;

                // Declared with size 1, matching the single-letter "I" test used when the id was
                // chosen.
                objParameterInformation[118] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objParameterInformation[118].Value = objDataRow["dml_indicator"].ToString();

                // Output only, size 50. It carries an id back from the routine, so the value
                // assigned from stringPrimaryID does not feed the call as input.
                objParameterInformation[119] = new OracleParameter("p_id_1", OracleDbType.Varchar2, 50);
                objParameterInformation[119].Direction = ParameterDirection.Output;
                objParameterInformation[119].Value = stringPrimaryID;              

                // The return value is built last but sits at index 0, so it comes first in the
                // array. Size 255 bounds the returned text.
                objParameterInformation[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameterInformation[0].Direction = ParameterDirection.ReturnValue;

                // Success is declared only after every slot has been assigned and all three helper
                // calls have reported "SUCCESS".
                stringStatus = "SUCCESS";
                // stringOutputResult is cleared so no leftover helper output is returned on
                // success.
                stringOutputResult = null;

                return objParameterInformation;
            }
            catch (Exception objException)
            {
                // Exception fills stringStatus and stringOutputResult from the caught exception,
                // which keeps the out-parameter rules and tells the caller why null came back.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                // The array is discarded on any exception, even when most slots were already
                // filled.
                return null;
            }
            finally
            {
            }

        }
    }
}
