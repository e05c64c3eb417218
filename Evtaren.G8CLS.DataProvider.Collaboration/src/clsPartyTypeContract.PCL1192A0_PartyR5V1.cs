/*
 * Builds the parameter array for the database routine PCL1192A0.party from one party row, and
 * reports a status through stringStatus and stringOutputResult. The row's dml_indicator chooses
 * the key: for "I" a new id comes from objCommonFunction.GenerateSequences, and for any other
 * value the row's own id is reused. Most slots copy a column as text, numeric and date columns are
 * converted with empty text becoming null, and two objCommonFunction helpers are handed the array
 * at start indices 60 and 78. A helper status other than SUCCESS, or any exception, ends the build
 * with a null result; on success the caller gets the 119-slot array, including the error, key and
 * return-value outputs.
 */
using System;
using System.Data;

using Oracle.DataAccess.Client;
using System.IO.IsolatedStorage;

using System.Net.Mail;


using Evtaren;
using Evtaren.G8.DbManager;

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    public partial class clsPartyTypeContract
    {
        /// <summary>
        /// This function is used to generate the Parameter List & Inserting Values for PCL1192A0 - Party Transaction Page
        /// </summary>
        public OracleParameter[] PCL1192A0_PartyR5V1(DataRow objDataRow, string[] stringInfo, out String stringCommandText, out String stringStatus, out String[] stringOutputResult)
        {
            // The routine name is assigned before the try block, so this out parameter is already
            // set on every exit, including the early null returns and the catch path.
            stringCommandText = "PCL1192A0.party";
            try
            {
                // Size 119 covers indices 0 to 118, and index 0 is reserved for the return value,
                // which is created last. This method never assigns indices 60 to 74 or 78 to 83
                // itself; they follow the start indices given to ReferenceFieldInfo and
                // AuditTrialInfo.
                OracleParameter[] arrayParameter = new OracleParameter[119];
                // Slot 1 is read from the second element of stringInfo rather than from the row. A
                // stringInfo with fewer than two elements throws IndexOutOfRangeException, and the
                // catch block turns that into a null result.
                arrayParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2); arrayParameter[1].Value = stringInfo[1];
                // p_id is created without a value, and the branch below fills it in one of two
                // ways.
                arrayParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2);

                // The test is an exact, case-sensitive match on "I". Any other value, including
                // "i", an empty string or DBNull (whose ToString gives an empty string), takes the
                // else branch and sends the existing id.
                if (objDataRow["dml_indicator"].ToString() == "I")
                {
                    // GenerateSequences runs before the rest of the row is read, so it has already
                    // been called even when a later conversion or helper fails and the method
                    // returns null.
                    arrayParameter[2].Value = objCommonFunction.GenerateSequences("PARTY", "PARTY", "Y", stringInfo, out stringStatus, out stringOutputResult);
                    // When the status is not SUCCESS, stringStatus and stringOutputResult keep
                    // whatever GenerateSequences wrote, and the caller receives null instead of an
                    // array.
                    if (stringStatus != "SUCCESS") return null;
                }
                else arrayParameter[2].Value = objDataRow["id"].ToString();

                // Text columns are copied with ToString, so a DBNull column arrives as an empty
                // string, not null; only the numeric and date slots map empty text to null.
                arrayParameter[3] = new OracleParameter("p_becust_id", OracleDbType.Varchar2); arrayParameter[3].Value = objDataRow["becust_id"].ToString();
                arrayParameter[4] = new OracleParameter("p_bepytt_id", OracleDbType.Varchar2); arrayParameter[4].Value = objDataRow["bepytt_id"].ToString();
                arrayParameter[5] = new OracleParameter("p_cusl_level_id", OracleDbType.Varchar2); arrayParameter[5].Value = objDataRow["cusl_level_id"].ToString();
                arrayParameter[6] = new OracleParameter("p_cusl_be_id", OracleDbType.Varchar2); arrayParameter[6].Value = objDataRow["cusl_be_id"].ToString();
                arrayParameter[7] = new OracleParameter("p_cusl_id", OracleDbType.Varchar2); arrayParameter[7].Value = objDataRow["cusl_id"].ToString();
                // This is the first numeric slot, and every slot typed Double below follows the
                // same two-step pattern.
                arrayParameter[8] = new OracleParameter("p_cusl_level_no", OracleDbType.Double);
                if (objDataRow["cusl_level_no"].ToString() == "") arrayParameter[8].Value = null; else arrayParameter[8].Value = Convert.ToDouble(objDataRow["cusl_level_no"].ToString());
                arrayParameter[9] = new OracleParameter("p_name", OracleDbType.Varchar2); arrayParameter[9].Value = objDataRow["name"].ToString();
                arrayParameter[10] = new OracleParameter("p_current_capacity", OracleDbType.Double);
                // The capacity columns use the same empty-to-null rule, so a blank capacity
                // becomes null, not 0.
                if (objDataRow["current_capacity"].ToString() == "") arrayParameter[10].Value = null; else arrayParameter[10].Value = Convert.ToDouble(objDataRow["current_capacity"].ToString());
                arrayParameter[11] = new OracleParameter("p_maximum_capacity", OracleDbType.Double);
                if (objDataRow["maximum_capacity"].ToString() == "") arrayParameter[11].Value = null; else arrayParameter[11].Value = Convert.ToDouble(objDataRow["maximum_capacity"].ToString());

                // From here to slot 59 every field is plain text copied from the column of the
                // matching name.
                arrayParameter[12] = new OracleParameter("p_trans_status", OracleDbType.Varchar2); arrayParameter[12].Value = objDataRow["trans_status"].ToString();
                arrayParameter[13] = new OracleParameter("p_short_name", OracleDbType.Varchar2); arrayParameter[13].Value = objDataRow["short_name"].ToString();
                arrayParameter[14] = new OracleParameter("p_delivery_address", OracleDbType.Varchar2); arrayParameter[14].Value = objDataRow["delivery_address"].ToString();
                arrayParameter[15] = new OracleParameter("p_billing_address", OracleDbType.Varchar2); arrayParameter[15].Value = objDataRow["billing_address"].ToString();
                arrayParameter[16] = new OracleParameter("p_telephone", OracleDbType.Varchar2); arrayParameter[16].Value = objDataRow["telephone"].ToString();
                arrayParameter[17] = new OracleParameter("p_telephone_2", OracleDbType.Varchar2); arrayParameter[17].Value = objDataRow["telephone_2"].ToString();
                arrayParameter[18] = new OracleParameter("p_telephone_mobile", OracleDbType.Varchar2); arrayParameter[18].Value = objDataRow["telephone_mobile"].ToString();
                arrayParameter[19] = new OracleParameter("p_telephone_mobile_2", OracleDbType.Varchar2); arrayParameter[19].Value = objDataRow["telephone_mobile_2"].ToString();
                arrayParameter[20] = new OracleParameter("p_facsimile", OracleDbType.Varchar2); arrayParameter[20].Value = objDataRow["facsimile"].ToString();
                arrayParameter[21] = new OracleParameter("p_facsimile_2", OracleDbType.Varchar2); arrayParameter[21].Value = objDataRow["facsimile_2"].ToString();
                arrayParameter[22] = new OracleParameter("p_contact_person", OracleDbType.Varchar2); arrayParameter[22].Value = objDataRow["contact_person"].ToString();
                arrayParameter[23] = new OracleParameter("p_contact_person_2", OracleDbType.Varchar2); arrayParameter[23].Value = objDataRow["contact_person_2"].ToString();
                arrayParameter[24] = new OracleParameter("p_website_address", OracleDbType.Varchar2); arrayParameter[24].Value = objDataRow["website_address"].ToString();
                arrayParameter[25] = new OracleParameter("p_email_address", OracleDbType.Varchar2); arrayParameter[25].Value = objDataRow["email_address"].ToString();
                arrayParameter[26] = new OracleParameter("p_email_address_2", OracleDbType.Varchar2); arrayParameter[26].Value = objDataRow["email_address_2"].ToString();
                arrayParameter[27] = new OracleParameter("p_remarks", OracleDbType.Varchar2); arrayParameter[27].Value = objDataRow["remarks"].ToString();

                // Slot 28 is the only Date slot, and it is the only column here converted by a
                // helper instead of Convert.
                arrayParameter[28] = new OracleParameter("p_birthdate", OracleDbType.Date);
                // An empty birthdate binds null without calling the converter, so a blank date
                // skips date conversion and its status check.
                if (objDataRow["birthdate"].ToString() == "") arrayParameter[28].Value = null; else
                {
                    // A non-empty date goes through ConvertToOracleDate with the same stringInfo
                    // the other helpers get. Its status is checked right after, and a failure
                    // discards the whole array.
                    arrayParameter[28].Value = objCommonFunction.ConvertToOracleDate(objDataRow["birthdate"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }

                arrayParameter[29] = new OracleParameter("p_bezon_id", OracleDbType.Varchar2); arrayParameter[29].Value = objDataRow["bezon_id"].ToString();
                arrayParameter[30] = new OracleParameter("p_bezont_id", OracleDbType.Varchar2); arrayParameter[30].Value = objDataRow["bezont_id"].ToString();
                arrayParameter[31] = new OracleParameter("p_becty_id", OracleDbType.Varchar2); arrayParameter[31].Value = objDataRow["becty_id"].ToString();
                arrayParameter[32] = new OracleParameter("p_city", OracleDbType.Varchar2); arrayParameter[32].Value = objDataRow["city"].ToString();
                arrayParameter[33] = new OracleParameter("p_zip_code", OracleDbType.Varchar2); arrayParameter[33].Value = objDataRow["zip_code"].ToString();
                arrayParameter[34] = new OracleParameter("p_becty_id_1", OracleDbType.Varchar2); arrayParameter[34].Value = objDataRow["becty_id_1"].ToString();
                arrayParameter[35] = new OracleParameter("p_city_1", OracleDbType.Varchar2); arrayParameter[35].Value = objDataRow["city_1"].ToString();
                arrayParameter[36] = new OracleParameter("p_zip_code_1", OracleDbType.Varchar2); arrayParameter[36].Value = objDataRow["zip_code_1"].ToString();
                arrayParameter[37] = new OracleParameter("p_beserpo_id", OracleDbType.Varchar2); arrayParameter[37].Value = objDataRow["beserpo_id"].ToString();
                arrayParameter[38] = new OracleParameter("p_beserpo_id_1", OracleDbType.Varchar2); arrayParameter[38].Value = objDataRow["beserpo_id_1"].ToString();
                arrayParameter[39] = new OracleParameter("p_beserpo_id_2", OracleDbType.Varchar2); arrayParameter[39].Value = objDataRow["beserpo_id_2"].ToString();
                arrayParameter[40] = new OracleParameter("p_beserpo_id_3", OracleDbType.Varchar2); arrayParameter[40].Value = objDataRow["beserpo_id_3"].ToString();
                arrayParameter[41] = new OracleParameter("p_billing_name", OracleDbType.Varchar2); arrayParameter[41].Value = objDataRow["billing_name"].ToString();
                arrayParameter[42] = new OracleParameter("p_direct_grn", OracleDbType.Varchar2); arrayParameter[42].Value = objDataRow["direct_grn"].ToString();
                arrayParameter[43] = new OracleParameter("p_unique_location", OracleDbType.Varchar2); arrayParameter[43].Value = objDataRow["unique_location"].ToString();
                arrayParameter[44] = new OracleParameter("p_cus_lot_id", OracleDbType.Varchar2); arrayParameter[44].Value = objDataRow["cus_lot_id"].ToString();
                arrayParameter[45] = new OracleParameter("p_level1", OracleDbType.Varchar2); arrayParameter[45].Value = objDataRow["level1"].ToString();
                arrayParameter[46] = new OracleParameter("p_level2", OracleDbType.Varchar2); arrayParameter[46].Value = objDataRow["level2"].ToString();
                arrayParameter[47] = new OracleParameter("p_level3", OracleDbType.Varchar2); arrayParameter[47].Value = objDataRow["level3"].ToString();
                arrayParameter[48] = new OracleParameter("p_level4", OracleDbType.Varchar2); arrayParameter[48].Value = objDataRow["level4"].ToString();
                arrayParameter[49] = new OracleParameter("p_level5", OracleDbType.Varchar2); arrayParameter[49].Value = objDataRow["level5"].ToString();
                arrayParameter[50] = new OracleParameter("p_credit_limit", OracleDbType.Double);
                // credit_limit follows the numeric rule: "1500.50" binds as 1500.5, and an empty
                // value binds null.
                if (objDataRow["credit_limit"].ToString() == "") arrayParameter[50].Value = null; else arrayParameter[50].Value = Convert.ToDouble(objDataRow["credit_limit"].ToString());
                arrayParameter[51] = new OracleParameter("p_auto_order_no_creation", OracleDbType.Varchar2); arrayParameter[51].Value = objDataRow["auto_order_no_creation"].ToString();
                arrayParameter[52] = new OracleParameter("p_becur_id", OracleDbType.Varchar2); arrayParameter[52].Value = objDataRow["becur_id"].ToString();
                arrayParameter[53] = new OracleParameter("p_credit_terms", OracleDbType.Varchar2); arrayParameter[53].Value = objDataRow["credit_terms"].ToString();
                arrayParameter[54] = new OracleParameter("p_gst_allowed", OracleDbType.Varchar2); arrayParameter[54].Value = objDataRow["gst_allowed"].ToString();
                arrayParameter[55] = new OracleParameter("p_district", OracleDbType.Varchar2); arrayParameter[55].Value = objDataRow["district"].ToString();
                arrayParameter[56] = new OracleParameter("p_district_1", OracleDbType.Varchar2); arrayParameter[56].Value = objDataRow["district_1"].ToString();
                arrayParameter[57] = new OracleParameter("p_bectyl_id", OracleDbType.Varchar2); arrayParameter[57].Value = objDataRow["bectyl_id"].ToString();
                arrayParameter[58] = new OracleParameter("p_bectyl_id_1", OracleDbType.Varchar2); arrayParameter[58].Value = objDataRow["bectyl_id_1"].ToString();
                arrayParameter[59] = new OracleParameter("p_sl_id", OracleDbType.Varchar2); arrayParameter[59].Value = objDataRow["sl_id"].ToString();

                // The explicit slots stop at 59 and resume at 75. If fields are added or moved
                // around this call, check the range ReferenceFieldInfo writes from index 60.
                objCommonFunction.ReferenceFieldInfo(60, objDataRow, stringInfo, arrayParameter, out stringStatus, out stringOutputResult);
                // A failed reference lookup ends the build here; none of the slots from 75 upward
                // get created.
                if (stringStatus != "SUCCESS") return null;

                
                // delmark is copied as text like the other plain columns.
                arrayParameter[75] = new OracleParameter("p_delmark", OracleDbType.Varchar2); arrayParameter[75].Value = objDataRow["delmark"].ToString();

                // gw_status and data_source are never read from the row. Every array built here
                // sends UNSEND and APPLICATION, whatever the row holds.
                arrayParameter[76] = new OracleParameter("p_gw_status", OracleDbType.Varchar2); arrayParameter[76].Value = "UNSEND";
                arrayParameter[77] = new OracleParameter("p_data_source", OracleDbType.Varchar2); arrayParameter[77].Value = "APPLICATION";

                // The audit block starts at 78, right after the two fixed values, and the explicit
                // slots resume at 84. Index changes here need the same care as the reference
                // block.
                objCommonFunction.AuditTrialInfo(78, objDataRow, stringInfo, arrayParameter, out stringStatus, out stringOutputResult);
                // A failed audit step returns null with the helper's status, so the caller must
                // test for null before it runs anything.
                if (stringStatus != "SUCCESS") return null;

                // The party type and code are passed through as text with no check that they are
                // present.
                arrayParameter[84] = new OracleParameter("p_party_type", OracleDbType.Varchar2); arrayParameter[84].Value = objDataRow["party_type"].ToString();
                arrayParameter[85] = new OracleParameter("p_party_code", OracleDbType.Varchar2); arrayParameter[85].Value = objDataRow["party_code"].ToString();

                arrayParameter[86] = new OracleParameter("p_party_group_id", OracleDbType.Varchar2); arrayParameter[86].Value = objDataRow["party_group_id"].ToString();
                arrayParameter[87] = new OracleParameter("p_registration_number", OracleDbType.Varchar2); arrayParameter[87].Value = objDataRow["registration_number"].ToString();
                arrayParameter[88] = new OracleParameter("p_org_tax_id", OracleDbType.Varchar2); arrayParameter[88].Value = objDataRow["org_tax_id"].ToString();
                arrayParameter[89] = new OracleParameter("p_registration_number_1", OracleDbType.Varchar2); arrayParameter[89].Value = objDataRow["registration_number_1"].ToString();
                arrayParameter[90] = new OracleParameter("p_org_tax_id_1", OracleDbType.Varchar2); arrayParameter[90].Value = objDataRow["org_tax_id_1"].ToString();
                arrayParameter[91] = new OracleParameter("p_registration_number_2", OracleDbType.Varchar2); arrayParameter[91].Value = objDataRow["registration_number_2"].ToString();
                // The two ratings use the empty-to-null numeric rule, so a missing rating differs
                // from a rating of 0.
                arrayParameter[92] = new OracleParameter("p_internal_rating", OracleDbType.Double);
                if (objDataRow["internal_rating"].ToString() == "") arrayParameter[92].Value = null; else arrayParameter[92].Value = Convert.ToDouble(objDataRow["internal_rating"].ToString());
                arrayParameter[93] = new OracleParameter("p_external_rating", OracleDbType.Double);
                if (objDataRow["external_rating"].ToString() == "") arrayParameter[93].Value = null; else arrayParameter[93].Value = Convert.ToDouble(objDataRow["external_rating"].ToString());
                arrayParameter[94] = new OracleParameter("p_tax_type", OracleDbType.Varchar2); arrayParameter[94].Value = objDataRow["tax_type"].ToString();
                arrayParameter[95] = new OracleParameter("p_legal_representation", OracleDbType.Varchar2); arrayParameter[95].Value = objDataRow["legal_representation"].ToString();
                arrayParameter[96] = new OracleParameter("p_legal_name", OracleDbType.Varchar2); arrayParameter[96].Value = objDataRow["legal_name"].ToString();
                arrayParameter[97] = new OracleParameter("p_legal_address", OracleDbType.Varchar2); arrayParameter[97].Value = objDataRow["legal_address"].ToString();
                arrayParameter[98] = new OracleParameter("p_app_general_rep", OracleDbType.Varchar2); arrayParameter[98].Value = objDataRow["app_general_rep"].ToString();
                arrayParameter[99] = new OracleParameter("p_app_ltd_rep", OracleDbType.Varchar2); arrayParameter[99].Value = objDataRow["app_ltd_rep"].ToString();
                arrayParameter[100] = new OracleParameter("p_app_custom_agency", OracleDbType.Varchar2); arrayParameter[100].Value = objDataRow["app_custom_agency"].ToString();
                arrayParameter[101] = new OracleParameter("p_banking_instruction", OracleDbType.Varchar2); arrayParameter[101].Value = objDataRow["banking_instruction"].ToString();
                arrayParameter[102] = new OracleParameter("p_blacklisted_flag", OracleDbType.Varchar2); arrayParameter[102].Value = objDataRow["blacklisted_flag"].ToString();
                arrayParameter[103] = new OracleParameter("p_legal_representation_1", OracleDbType.Varchar2); arrayParameter[103].Value = objDataRow["legal_representation_1"].ToString();
                arrayParameter[104] = new OracleParameter("p_notes", OracleDbType.Varchar2); arrayParameter[104].Value = objDataRow["notes"].ToString();
                arrayParameter[105] = new OracleParameter("p_rental_free_flag", OracleDbType.Varchar2); arrayParameter[105].Value = objDataRow["rental_free_flag"].ToString();
                arrayParameter[106] = new OracleParameter("p_cpf_reference_no", OracleDbType.Varchar2); arrayParameter[106].Value = objDataRow["cpf_reference_no"].ToString();
                arrayParameter[107] = new OracleParameter("p_working_days_per_week", OracleDbType.Double);
                if (objDataRow["working_days_per_week"].ToString() == "") arrayParameter[107].Value = null; else arrayParameter[107].Value = Convert.ToDouble(objDataRow["working_days_per_week"].ToString());

                arrayParameter[108] = new OracleParameter("p_host_sys_id", OracleDbType.Varchar2); arrayParameter[108].Value = objDataRow["host_sys_id"].ToString();
                arrayParameter[109] = new OracleParameter("p_initials", OracleDbType.Varchar2); arrayParameter[109].Value = objDataRow["initials"].ToString();

                // The module name, p_update_id "Y" and p_commit "N" are constants that do not
                // depend on the row.
                arrayParameter[110] = new OracleParameter("g_module_name", OracleDbType.Varchar2); arrayParameter[110].Value = "COLLABORATION";
                arrayParameter[111] = new OracleParameter("p_update_id", OracleDbType.Varchar2); arrayParameter[111].Value = "Y";
                // rowid is sent as text from the row, and becomes an empty string when that column
                // is DBNull.
                arrayParameter[112] = new OracleParameter("p_rowid", OracleDbType.Varchar2); arrayParameter[112].Value = objDataRow["rowid"].ToString();
                arrayParameter[113] = new OracleParameter("p_commit", OracleDbType.Varchar2); arrayParameter[113].Value = "N"; 

                // The three error slots are InputOutput with sizes 100, 4000 and 4000, which cap
                // how much text the routine can hand back. They start from the class fields
                // stringErrorCode, stringErrorMsg and stringErrorDetails.
                arrayParameter[114] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100); arrayParameter[114].Direction = ParameterDirection.InputOutput; arrayParameter[114].Value = stringErrorCode;
                arrayParameter[115] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000); arrayParameter[115].Direction = ParameterDirection.InputOutput; arrayParameter[115].Value = stringErrorMsg;
                arrayParameter[116] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000); arrayParameter[116].Direction = ParameterDirection.InputOutput; arrayParameter[116].Value = stringErrorDetails;
                // dml_indicator is sent with size 1. It is the same value tested at the top to
                // choose between a generated id and the existing one.
                arrayParameter[117] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1); arrayParameter[117].Value = objDataRow["dml_indicator"].ToString();
                // p_id_1 is output-only with size 50. After the command runs, its Value holds
                // whatever the routine assigns, up to that length.
                arrayParameter[118] = new OracleParameter("p_id_1", OracleDbType.Varchar2, 50); arrayParameter[118].Direction = ParameterDirection.Output; arrayParameter[118].Value = stringPrimaryID;
                // The return value sits at index 0 but is created last, with room for 255
                // characters of the routine's result.
                arrayParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255); arrayParameter[0].Direction = ParameterDirection.ReturnValue;

                // On success, stringStatus becomes SUCCESS and stringOutputResult becomes null,
                // replacing whatever the helper calls left in them.
                stringStatus = "SUCCESS"; stringOutputResult = null; return arrayParameter;
            }
            catch (Exception ex)
            {
                // Any exception, such as a missing column (the DataRow indexer throws
                // ArgumentException), a short stringInfo or an unparsable number, goes to
                // objCommonFunction.Exception, which sets both out parameters. The method then
                // returns null like the other failure paths.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult); ex = null; return null;
            }
            finally { }
        }

    }
}
