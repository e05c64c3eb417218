/*
 * Builds the ordered array of 118 Oracle parameters for a call to "PSC1192A0.party" from one
 * DataRow and the caller's info array. Most inputs copy a column of the row as text. Numeric
 * columns and the birth date become null when their text is empty, and are converted otherwise.
 * Slots 60 and 78 onward are filled by objCommonFunction.ReferenceFieldInfo and AuditTrialInfo1 in
 * the same array. The date conversion and both helpers report through stringStatus, and any result
 * other than "SUCCESS" makes the method return null with that status and output result. The method
 * ends with the error, key and return-value slots that the database routine writes back.
 */
using System;
using System.Data;
using Oracle.DataAccess.Client;

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    public partial class clsPartyTypeContract
    {
        /// <summary>
        /// Returns the filled parameter array with stringStatus "SUCCESS" and a null
        /// stringOutputResult. On any failure it returns null, and stringStatus and
        /// stringOutputResult come from whichever helper failed. stringCommandText is set on every
        /// path, failure included.
        /// </summary>
        public OracleParameter[] PCL1192A0_PartyR4V1
            (DataRow objDataRow, string[] stringInfo,
             out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Assigned before the try so this out parameter is set even when the catch block
            // returns null.
            stringCommandText = "PSC1192A0.party";

            try
            {
                // Indices run from 0 to 117. Slot 0 is reserved for the return value and is only
                // filled at the end. Slots 60–74 and 78–83 are never written directly here; the
                // two helper calls below are given those start indices.
                OracleParameter[] p = new OracleParameter[118];

                // Reads stringInfo[1], so stringInfo must hold at least two entries. A shorter
                // array throws IndexOutOfRangeException, which the catch turns into a null result.
                p[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                p[1].Value = stringInfo[1];

                p[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                // A DBNull cell's ToString() gives "", so a null text column is sent as an empty
                // string rather than a database null. A column missing from the row's table throws
                // inside the try, and the method returns null.
                p[2].Value = objDataRow["id"].ToString();

                p[3] = new OracleParameter("p_becust_id", OracleDbType.Varchar2);
                p[3].Value = objDataRow["becust_id"].ToString();

                p[4] = new OracleParameter("p_bepytt_id", OracleDbType.Varchar2);
                p[4].Value = objDataRow["bepytt_id"].ToString();

                p[5] = new OracleParameter("p_cusl_level_id", OracleDbType.Varchar2);
                p[5].Value = objDataRow["cusl_level_id"].ToString();

                p[6] = new OracleParameter("p_cusl_be_id", OracleDbType.Varchar2);
                p[6].Value = objDataRow["cusl_be_id"].ToString();

                p[7] = new OracleParameter("p_cusl_id", OracleDbType.Varchar2);
                p[7].Value = objDataRow["cusl_id"].ToString();

                p[8] = new OracleParameter("p_cusl_level_no", OracleDbType.Double);
                if (objDataRow["cusl_level_no"].ToString() == "")
                    p[8].Value = null;
                else
                    p[8].Value = Convert.ToDouble(objDataRow["cusl_level_no"].ToString());

                p[9] = new OracleParameter("p_name", OracleDbType.Varchar2);
                p[9].Value = objDataRow["name"].ToString();

                // Same empty-to-null, else parse-as-double rule as cusl_level_no.
                p[10] = new OracleParameter("p_current_capacity", OracleDbType.Double);
                if (objDataRow["current_capacity"].ToString() == "")
                    p[10].Value = null;
                else
                    p[10].Value = Convert.ToDouble(objDataRow["current_capacity"].ToString());

                // Same empty-to-null, else parse-as-double rule.
                p[11] = new OracleParameter("p_maximum_capacity", OracleDbType.Double);
                if (objDataRow["maximum_capacity"].ToString() == "")
                    p[11].Value = null;
                else
                    p[11].Value = Convert.ToDouble(objDataRow["maximum_capacity"].ToString());
                p[12] = new OracleParameter("p_trans_status", OracleDbType.Varchar2);
                p[12].Value = objDataRow["trans_status"].ToString();

                p[13] = new OracleParameter("p_short_name", OracleDbType.Varchar2);
                p[13].Value = objDataRow["short_name"].ToString();

                p[14] = new OracleParameter("p_delivery_address", OracleDbType.Varchar2);
                p[14].Value = objDataRow["delivery_address"].ToString();

                p[15] = new OracleParameter("p_billing_address", OracleDbType.Varchar2);
                p[15].Value = objDataRow["billing_address"].ToString();

                p[16] = new OracleParameter("p_telephone", OracleDbType.Varchar2);
                p[16].Value = objDataRow["telephone"].ToString();

                p[17] = new OracleParameter("p_telephone_2", OracleDbType.Varchar2);
                p[17].Value = objDataRow["telephone_2"].ToString();

                p[18] = new OracleParameter("p_telephone_mobile", OracleDbType.Varchar2);
                p[18].Value = objDataRow["telephone_mobile"].ToString();

                p[19] = new OracleParameter("p_telephone_mobile_2", OracleDbType.Varchar2);
                p[19].Value = objDataRow["telephone_mobile_2"].ToString();

                p[20] = new OracleParameter("p_facsimile", OracleDbType.Varchar2);
                p[20].Value = objDataRow["facsimile"].ToString();

                p[21] = new OracleParameter("p_facsimile_2", OracleDbType.Varchar2);
                p[21].Value = objDataRow["facsimile_2"].ToString();

                p[22] = new OracleParameter("p_contact_person", OracleDbType.Varchar2);
                p[22].Value = objDataRow["contact_person"].ToString();

                p[23] = new OracleParameter("p_contact_person_2", OracleDbType.Varchar2);
                p[23].Value = objDataRow["contact_person_2"].ToString();

                p[24] = new OracleParameter("p_website_address", OracleDbType.Varchar2);
                p[24].Value = objDataRow["website_address"].ToString();

                p[25] = new OracleParameter("p_email_address", OracleDbType.Varchar2);
                p[25].Value = objDataRow["email_address"].ToString();

                p[26] = new OracleParameter("p_email_address_2", OracleDbType.Varchar2);
                p[26].Value = objDataRow["email_address_2"].ToString();

                p[27] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                p[27].Value = objDataRow["remarks"].ToString();

                // A date, unlike the numeric columns, is not parsed here. Empty text gives null,
                // and other text goes to the shared date converter.
                p[28] = new OracleParameter("p_birthdate", OracleDbType.Date);
                if (objDataRow["birthdate"].ToString() == "")
                    p[28].Value = null;
                else
                {
                    // The converter sets both status outputs itself. On anything but "SUCCESS" the
                    // method stops here, so no partly built array ever reaches the caller.
                    p[28].Value = objCommonFunction.ConvertToOracleDate(objDataRow["birthdate"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }

                p[29] = new OracleParameter("p_bezon_id", OracleDbType.Varchar2);
                p[29].Value = objDataRow["bezon_id"].ToString();

                p[30] = new OracleParameter("p_bezont_id", OracleDbType.Varchar2);
                p[30].Value = objDataRow["bezont_id"].ToString();

                p[31] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
                p[31].Value = objDataRow["becty_id"].ToString();

                p[32] = new OracleParameter("p_city", OracleDbType.Varchar2);
                p[32].Value = objDataRow["city"].ToString();

                p[33] = new OracleParameter("p_zip_code", OracleDbType.Varchar2);
                p[33].Value = objDataRow["zip_code"].ToString();

                // The "_1" columns form a second set of country, city and zip values, separate
                // from the set in slots 31–33.
                p[34] = new OracleParameter("p_becty_id_1", OracleDbType.Varchar2);
                p[34].Value = objDataRow["becty_id_1"].ToString();

                p[35] = new OracleParameter("p_city_1", OracleDbType.Varchar2);
                p[35].Value = objDataRow["city_1"].ToString();

                p[36] = new OracleParameter("p_zip_code_1", OracleDbType.Varchar2);
                p[36].Value = objDataRow["zip_code_1"].ToString();

                p[37] = new OracleParameter("p_beserpo_id", OracleDbType.Varchar2);
                p[37].Value = objDataRow["beserpo_id"].ToString();

                p[38] = new OracleParameter("p_beserpo_id_1", OracleDbType.Varchar2);
                p[38].Value = objDataRow["beserpo_id_1"].ToString();

                p[39] = new OracleParameter("p_beserpo_id_2", OracleDbType.Varchar2);
                p[39].Value = objDataRow["beserpo_id_2"].ToString();

                p[40] = new OracleParameter("p_beserpo_id_3", OracleDbType.Varchar2);
                p[40].Value = objDataRow["beserpo_id_3"].ToString();

                p[41] = new OracleParameter("p_billing_name", OracleDbType.Varchar2);
                p[41].Value = objDataRow["billing_name"].ToString();

                p[42] = new OracleParameter("p_direct_grn", OracleDbType.Varchar2);
                p[42].Value = objDataRow["direct_grn"].ToString();

                p[43] = new OracleParameter("p_unique_location", OracleDbType.Varchar2);
                p[43].Value = objDataRow["unique_location"].ToString();

                p[44] = new OracleParameter("p_cus_lot_id", OracleDbType.Varchar2);
                p[44].Value = objDataRow["cus_lot_id"].ToString();

                p[45] = new OracleParameter("p_level1", OracleDbType.Varchar2);
                p[45].Value = objDataRow["level1"].ToString();

                p[46] = new OracleParameter("p_level2", OracleDbType.Varchar2);
                p[46].Value = objDataRow["level2"].ToString();

                p[47] = new OracleParameter("p_level3", OracleDbType.Varchar2);
                p[47].Value = objDataRow["level3"].ToString();

                p[48] = new OracleParameter("p_level4", OracleDbType.Varchar2);
                p[48].Value = objDataRow["level4"].ToString();

                p[49] = new OracleParameter("p_level5", OracleDbType.Varchar2);
                p[49].Value = objDataRow["level5"].ToString();

                // Same empty-to-null, else parse-as-double rule as the other numeric columns.
                p[50] = new OracleParameter("p_credit_limit", OracleDbType.Double);
                if (objDataRow["credit_limit"].ToString() == "")
                    p[50].Value = null;
                else
                    p[50].Value = Convert.ToDouble(objDataRow["credit_limit"].ToString());

                p[51] = new OracleParameter("p_auto_order_no_creation", OracleDbType.Varchar2);
                p[51].Value = objDataRow["auto_order_no_creation"].ToString();

                p[52] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
                p[52].Value = objDataRow["becur_id"].ToString();

                p[53] = new OracleParameter("p_credit_terms", OracleDbType.Varchar2);
                p[53].Value = objDataRow["credit_terms"].ToString();

                p[54] = new OracleParameter("p_gst_allowed", OracleDbType.Varchar2);
                p[54].Value = objDataRow["gst_allowed"].ToString();

                p[55] = new OracleParameter("p_district", OracleDbType.Varchar2);
                p[55].Value = objDataRow["district"].ToString();

                p[56] = new OracleParameter("p_district_1", OracleDbType.Varchar2);
                p[56].Value = objDataRow["district_1"].ToString();

                p[57] = new OracleParameter("p_bectyl_id", OracleDbType.Varchar2);
                p[57].Value = objDataRow["bectyl_id"].ToString();

                p[58] = new OracleParameter("p_bectyl_id_1", OracleDbType.Varchar2);
                p[58].Value = objDataRow["bectyl_id_1"].ToString();

                p[59] = new OracleParameter("p_sl_id", OracleDbType.Varchar2);
                p[59].Value = objDataRow["sl_id"].ToString();

                // Receives start index 60, the row and the array itself. This method next writes
                // slot 75, so slots 60–74 are left entirely to this call. Its status is checked
                // straight away, before any later slot is filled.
                objCommonFunction.ReferenceFieldInfo(60, objDataRow, stringInfo, p, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                // delmark is copied from the row like any other text column.
                p[75] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                p[75].Value = objDataRow["delmark"].ToString();

                // Fixed value, not taken from the row: every party sent through this method is
                // marked "UNSEND".
                p[76] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                p[76].Value = "UNSEND";

                // Fixed origin marker "APPLICATION", whatever the row holds.
                p[77] = new OracleParameter("p_data_source", OracleDbType.Varchar2);
                p[77].Value = "APPLICATION";

                // Same pattern with start index 78. The next slot written here is 84, so slots
                // 78–83 belong to this call. A non-"SUCCESS" status aborts with null.
                objCommonFunction.AuditTrialInfo1(78, objDataRow, stringInfo, p, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                // Party identity and registration fields resume after the audit slots and are
                // copied as text.
                p[84] = new OracleParameter("p_party_type", OracleDbType.Varchar2);
                p[84].Value = objDataRow["party_type"].ToString();

                p[85] = new OracleParameter("p_party_code", OracleDbType.Varchar2);
                p[85].Value = objDataRow["party_code"].ToString();

                p[86] = new OracleParameter("p_party_group_id", OracleDbType.Varchar2);
                p[86].Value = objDataRow["party_group_id"].ToString();

                p[87] = new OracleParameter("p_registration_number", OracleDbType.Varchar2);
                p[87].Value = objDataRow["registration_number"].ToString();

                p[88] = new OracleParameter("p_org_tax_id", OracleDbType.Varchar2);
                p[88].Value = objDataRow["org_tax_id"].ToString();

                p[89] = new OracleParameter("p_registration_number_1", OracleDbType.Varchar2);
                p[89].Value = objDataRow["registration_number_1"].ToString();

                p[90] = new OracleParameter("p_org_tax_id_1", OracleDbType.Varchar2);
                p[90].Value = objDataRow["org_tax_id_1"].ToString();

                p[91] = new OracleParameter("p_registration_number_2", OracleDbType.Varchar2);
                p[91].Value = objDataRow["registration_number_2"].ToString();

                // Same empty-to-null, else parse-as-double rule.
                p[92] = new OracleParameter("p_internal_rating", OracleDbType.Double);
                if (objDataRow["internal_rating"].ToString() == "")
                    p[92].Value = null;
                else
                    p[92].Value = Convert.ToDouble(objDataRow["internal_rating"].ToString());

                // Same empty-to-null, else parse-as-double rule.
                p[93] = new OracleParameter("p_external_rating", OracleDbType.Double);
                if (objDataRow["external_rating"].ToString() == "")
                    p[93].Value = null;
                else
                    p[93].Value = Convert.ToDouble(objDataRow["external_rating"].ToString());

                p[94] = new OracleParameter("p_tax_type", OracleDbType.Varchar2);
                p[94].Value = objDataRow["tax_type"].ToString();

                p[95] = new OracleParameter("p_legal_representation", OracleDbType.Varchar2);
                p[95].Value = objDataRow["legal_representation"].ToString();

                p[96] = new OracleParameter("p_legal_name", OracleDbType.Varchar2);
                p[96].Value = objDataRow["legal_name"].ToString();

                p[97] = new OracleParameter("p_legal_address", OracleDbType.Varchar2);
                p[97].Value = objDataRow["legal_address"].ToString();

                p[98] = new OracleParameter("p_app_general_rep", OracleDbType.Varchar2);
                p[98].Value = objDataRow["app_general_rep"].ToString();

                p[99] = new OracleParameter("p_app_ltd_rep", OracleDbType.Varchar2);
                p[99].Value = objDataRow["app_ltd_rep"].ToString();

                p[100] = new OracleParameter("p_app_custom_agency", OracleDbType.Varchar2);
                p[100].Value = objDataRow["app_custom_agency"].ToString();

                p[101] = new OracleParameter("p_banking_instruction", OracleDbType.Varchar2);
                p[101].Value = objDataRow["banking_instruction"].ToString();

                p[102] = new OracleParameter("p_blacklisted_flag", OracleDbType.Varchar2);
                p[102].Value = objDataRow["blacklisted_flag"].ToString();

                p[103] = new OracleParameter("p_legal_representation_1", OracleDbType.Varchar2);
                p[103].Value = objDataRow["legal_representation_1"].ToString();

                p[104] = new OracleParameter("p_notes", OracleDbType.Varchar2);
                p[104].Value = objDataRow["notes"].ToString();

                p[105] = new OracleParameter("p_rental_free_flag", OracleDbType.Varchar2);
                p[105].Value = objDataRow["rental_free_flag"].ToString();

                p[106] = new OracleParameter("p_cpf_reference_no", OracleDbType.Varchar2);
                p[106].Value = objDataRow["cpf_reference_no"].ToString();

                // Same empty-to-null, else parse-as-double rule, so "5" becomes 5.0.
                p[107] = new OracleParameter("p_working_days_per_week", OracleDbType.Double);
                if (objDataRow["working_days_per_week"].ToString() == "")
                    p[107].Value = null;
                else
                    p[107].Value = Convert.ToDouble(objDataRow["working_days_per_week"].ToString());

                p[108] = new OracleParameter("p_host_sys_id", OracleDbType.Varchar2);
                p[108].Value = objDataRow["host_sys_id"].ToString();

                // Constant module name "COLLABORATION", sent alongside the row data.
                p[109] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                p[109].Value = "COLLABORATION";

                // Always "Y", not taken from the row.
                p[110] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                p[110].Value = "Y";

                // The row must carry a "rowid" column. For a row without a value it is sent as an
                // empty string.
                p[111] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                p[111].Value = objDataRow["rowid"].ToString();

                // Always "N" for the commit flag, so this call asks the routine not to commit.
                p[112] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                p[112].Value = "N";

                // In-out slot sized to 100 characters, seeded from the class member
                // stringErrorCode. The routine can overwrite it, and the caller reads the new
                // value from this parameter.
                p[113] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                p[113].Direction = ParameterDirection.InputOutput;
                p[113].Value = stringErrorCode;

                // In-out message slot of 4000 characters, seeded from stringErrorMsg.
                p[114] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                p[114].Direction = ParameterDirection.InputOutput;
                p[114].Value = stringErrorMsg;

                // In-out details slot of 4000 characters, seeded from stringErrorDetails.
                p[115] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                p[115].Direction = ParameterDirection.InputOutput;
                p[115].Value = stringErrorDetails;

                // Input-only one-character indicator, fixed to "I" for every call built here.
                p[116] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                p[116].Value = "I";

                // Output slot of 50 characters for a key returned by the routine. The value
                // assigned from stringPrimaryID is only its starting content.
                p[117] = new OracleParameter("p_id_1", OracleDbType.Varchar2, 50);
                p[117].Direction = ParameterDirection.Output;
                p[117].Value = stringPrimaryID;

                // Filled last but kept at index 0. Its direction is ReturnValue with a
                // 255-character size and no value set, because the routine supplies it.
                p[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                p[0].Direction = ParameterDirection.ReturnValue;

                // Success is reported only after every slot, including those filled by the
                // helpers, has been built without error.
                stringStatus = "SUCCESS";
                stringOutputResult = null;

                return p;
            }
            catch (Exception EX)
            {
                // Any exception in the try, such as a missing column, a bad number or a short
                // stringInfo, is handed to the shared handler. That handler sets stringStatus and
                // stringOutputResult, and null is returned.
                objCommonFunction.Exception(stringInfo, EX, out stringStatus, out stringOutputResult);
                EX = null;
                return null;
            }
            finally
            {
            }
        }
    }
}
