using System;
using System.Data;
using Oracle.DataAccess.Client;
using Evtaren.G8;
using Evtaren.G8.ServerEngine;
using Evtaren.G8.DbManager;

namespace Evtaren.G8CLS.DataProvider.Collaboration 
{
    public partial class clsPartyTypeContract
    {
        /// <summary>
        /// To save the PCL party details
        /// </summary>
        /// <param name="objDataRow">Currently processing dataRow</param>
        /// <param name="stringInfo">stringInfo[1] = Business Entity ID</param>
        /// <param name="stringCommandText">stringCommandText to display on the console</param>
        /// <param name="stringStatus">Status message to indicate the results</param>
        /// <param name="stringOutputResult">Output of the operation</param>
        /// <returns>Return the Oracle Parameter unless exception happen</returns>
        public OracleParameter[] PCL1192A0_Party(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Set before the try block so this out value is assigned on every path, including the
            // null returns and the catch block; C# rejects a return while an out parameter is
            // still unassigned.
            stringCommandText = "PCL1192A0.party";
            try
            {
                //Defines command And parameters
                OracleParameter[] oraParam = new OracleParameter[118];
                oraParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // stringInfo must hold at least two entries. A shorter or null array throws here,
                // and the catch block turns that into a null result.
                oraParam[1].Value = stringInfo[1];
                // p_id is created before its value is known because the value depends on the row's
                // dml_indicator.
                oraParam[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                // Only the exact upper-case string "I" takes the sequence path. Any other
                // indicator, such as "U", keeps the id already in the row, and a DBNull indicator
                // reads as an empty string, so it also keeps the row's id.
                if (objDataRow["dml_indicator"].ToString() == "I")
                {
                    // GenerateSequences also sets stringStatus and stringOutputResult; a failure
                    // is passed on to the caller and no parameter array is returned.
                    oraParam[2].Value = objCommonFunction.GenerateSequences("PARTY", "PARTY", "Y", stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else oraParam[2].Value = objDataRow["id"].ToString();
                // Text columns are passed as the string form of the cell, so a DBNull cell becomes
                // an empty string rather than null. Each named column must exist in the row's
                // table or the indexer throws, which the catch block reports.
                oraParam[3] = new OracleParameter("p_becust_id", OracleDbType.Varchar2);
                oraParam[3].Value = objDataRow["becust_id"].ToString();
                oraParam[4] = new OracleParameter("p_bepytt_id", OracleDbType.Varchar2);
                oraParam[4].Value = objDataRow["bepytt_id"].ToString();
                oraParam[5] = new OracleParameter("p_cusl_level_id", OracleDbType.Varchar2);
                oraParam[5].Value = objDataRow["cusl_level_id"].ToString();
                oraParam[6] = new OracleParameter("p_cusl_be_id", OracleDbType.Varchar2);
                oraParam[6].Value = objDataRow["cusl_be_id"].ToString();
                oraParam[7] = new OracleParameter("p_cusl_id", OracleDbType.Varchar2);
                oraParam[7].Value = objDataRow["cusl_id"].ToString();
                oraParam[8] = new OracleParameter("p_cusl_level_no", OracleDbType.Double);
                if (objDataRow["cusl_level_no"].ToString() == "")
                    oraParam[8].Value = null;
                else
                    oraParam[8].Value = Convert.ToDouble(objDataRow["cusl_level_no"].ToString());
                oraParam[9] = new OracleParameter("p_name", OracleDbType.Varchar2);
                oraParam[9].Value = objDataRow["name"].ToString();
                oraParam[10] = new OracleParameter("p_current_capacity", OracleDbType.Double);
                if (objDataRow["current_capacity"].ToString() == "")
                    oraParam[10].Value = null;
                else
                    oraParam[10].Value = Convert.ToDouble(objDataRow["current_capacity"].ToString());
                oraParam[11] = new OracleParameter("p_maximum_capacity", OracleDbType.Double);
                if (objDataRow["maximum_capacity"].ToString() == "")
                    oraParam[11].Value = null;
                else
                    oraParam[11].Value = Convert.ToDouble(objDataRow["maximum_capacity"].ToString());
                oraParam[12] = new OracleParameter("p_trans_status", OracleDbType.Varchar2);
                oraParam[12].Value = objDataRow["trans_status"].ToString();
                oraParam[13] = new OracleParameter("p_short_name", OracleDbType.Varchar2);
                oraParam[13].Value = objDataRow["short_name"].ToString();
                oraParam[14] = new OracleParameter("p_delivery_address", OracleDbType.Varchar2);
                oraParam[14].Value = objDataRow["delivery_address"].ToString();
                oraParam[15] = new OracleParameter("p_billing_address", OracleDbType.Varchar2);
                oraParam[15].Value = objDataRow["billing_address"].ToString();
                oraParam[16] = new OracleParameter("p_telephone", OracleDbType.Varchar2);
                oraParam[16].Value = objDataRow["telephone"].ToString();
                oraParam[17] = new OracleParameter("p_telephone_2", OracleDbType.Varchar2);
                oraParam[17].Value = objDataRow["telephone_2"].ToString();
                oraParam[18] = new OracleParameter("p_telephone_mobile", OracleDbType.Varchar2);
                oraParam[18].Value = objDataRow["telephone_mobile"].ToString();
                oraParam[19] = new OracleParameter("p_telephone_mobile_2", OracleDbType.Varchar2);
                oraParam[19].Value = objDataRow["telephone_mobile_2"].ToString();
                oraParam[20] = new OracleParameter("p_facsimile", OracleDbType.Varchar2);
                oraParam[20].Value = objDataRow["facsimile"].ToString();
                oraParam[21] = new OracleParameter("p_facsimile_2", OracleDbType.Varchar2);
                oraParam[21].Value = objDataRow["facsimile_2"].ToString();
                oraParam[22] = new OracleParameter("p_contact_person", OracleDbType.Varchar2);
                oraParam[22].Value = objDataRow["contact_person"].ToString();
                oraParam[23] = new OracleParameter("p_contact_person_2", OracleDbType.Varchar2);
                oraParam[23].Value = objDataRow["contact_person_2"].ToString();
                oraParam[24] = new OracleParameter("p_website_address", OracleDbType.Varchar2);
                oraParam[24].Value = objDataRow["website_address"].ToString();
                oraParam[25] = new OracleParameter("p_email_address", OracleDbType.Varchar2);
                oraParam[25].Value = objDataRow["email_address"].ToString();
                oraParam[26] = new OracleParameter("p_email_address_2", OracleDbType.Varchar2);
                oraParam[26].Value = objDataRow["email_address_2"].ToString();
                oraParam[27] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                oraParam[27].Value = objDataRow["remarks"].ToString();
                oraParam[28] = new OracleParameter("p_birthdate", OracleDbType.Date);
                // A DateTime cell becomes text through ToString, which follows the current
                // culture, and ConvertToOracleDate must parse that text; an empty cell sends null
                // instead.
                if (objDataRow["birthdate"].ToString() == "")
                    oraParam[28].Value = null;
                else
                {
                    // The helper assigns stringStatus and stringOutputResult. On failure those
                    // values are passed on unchanged and the partly filled array is dropped.
                    oraParam[28].Value = objCommonFunction.ConvertToOracleDate(objDataRow["birthdate"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                // The plain and suffixed columns, such as city and city_1 or zip_code and
                // zip_code_1, are separate row columns mapped to separate parameters.
                oraParam[29] = new OracleParameter("p_bezon_id", OracleDbType.Varchar2);
                oraParam[29].Value = objDataRow["bezon_id"].ToString();
                oraParam[30] = new OracleParameter("p_bezont_id", OracleDbType.Varchar2);
                oraParam[30].Value = objDataRow["bezont_id"].ToString();
                oraParam[31] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
                oraParam[31].Value = objDataRow["becty_id"].ToString();
                oraParam[32] = new OracleParameter("p_city", OracleDbType.Varchar2);
                oraParam[32].Value = objDataRow["city"].ToString();
                oraParam[33] = new OracleParameter("p_zip_code", OracleDbType.Varchar2);
                oraParam[33].Value = objDataRow["zip_code"].ToString();
                oraParam[34] = new OracleParameter("p_becty_id_1", OracleDbType.Varchar2);
                oraParam[34].Value = objDataRow["becty_id_1"].ToString();
                oraParam[35] = new OracleParameter("p_city_1", OracleDbType.Varchar2);
                oraParam[35].Value = objDataRow["city_1"].ToString();
                oraParam[36] = new OracleParameter("p_zip_code_1", OracleDbType.Varchar2);
                oraParam[36].Value = objDataRow["zip_code_1"].ToString();
                oraParam[37] = new OracleParameter("p_beserpo_id", OracleDbType.Varchar2);
                oraParam[37].Value = objDataRow["beserpo_id"].ToString();
                oraParam[38] = new OracleParameter("p_beserpo_id_1", OracleDbType.Varchar2);
                oraParam[38].Value = objDataRow["beserpo_id_1"].ToString();
                oraParam[39] = new OracleParameter("p_beserpo_id_2", OracleDbType.Varchar2);
                oraParam[39].Value = objDataRow["beserpo_id_2"].ToString();
                oraParam[40] = new OracleParameter("p_beserpo_id_3", OracleDbType.Varchar2);
                oraParam[40].Value = objDataRow["beserpo_id_3"].ToString();
                oraParam[41] = new OracleParameter("p_billing_name", OracleDbType.Varchar2);
                oraParam[41].Value = objDataRow["billing_name"].ToString();
                oraParam[42] = new OracleParameter("p_direct_grn", OracleDbType.Varchar2);
                oraParam[42].Value = objDataRow["direct_grn"].ToString();
                oraParam[43] = new OracleParameter("p_unique_location", OracleDbType.Varchar2);
                oraParam[43].Value = objDataRow["unique_location"].ToString();
                oraParam[44] = new OracleParameter("p_cus_lot_id", OracleDbType.Varchar2);
                oraParam[44].Value = objDataRow["cus_lot_id"].ToString();
                oraParam[45] = new OracleParameter("p_level1", OracleDbType.Varchar2);
                oraParam[45].Value = objDataRow["level1"].ToString();
                oraParam[46] = new OracleParameter("p_level2", OracleDbType.Varchar2);
                oraParam[46].Value = objDataRow["level2"].ToString();
                oraParam[47] = new OracleParameter("p_level3", OracleDbType.Varchar2);
                oraParam[47].Value = objDataRow["level3"].ToString();
                oraParam[48] = new OracleParameter("p_level4", OracleDbType.Varchar2);
                oraParam[48].Value = objDataRow["level4"].ToString();
                oraParam[49] = new OracleParameter("p_level5", OracleDbType.Varchar2);
                oraParam[49].Value = objDataRow["level5"].ToString();
                // An empty credit_limit cell gives null, not 0, so the parameter carries no value
                // instead of a zero limit.
                oraParam[50] = new OracleParameter("p_credit_limit", OracleDbType.Double);
                if (objDataRow["credit_limit"].ToString() == "")
                    oraParam[50].Value = null;
                else
                    oraParam[50].Value = Convert.ToDouble(objDataRow["credit_limit"].ToString());
                oraParam[51] = new OracleParameter("p_auto_order_no_creation", OracleDbType.Varchar2);
                oraParam[51].Value = objDataRow["auto_order_no_creation"].ToString();
                oraParam[52] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
                oraParam[52].Value = objDataRow["becur_id"].ToString();
                oraParam[53] = new OracleParameter("p_credit_terms", OracleDbType.Varchar2);
                oraParam[53].Value = objDataRow["credit_terms"].ToString();
                oraParam[54] = new OracleParameter("p_gst_allowed", OracleDbType.Varchar2);
                oraParam[54].Value = objDataRow["gst_allowed"].ToString();
                oraParam[55] = new OracleParameter("p_district", OracleDbType.Varchar2);
                oraParam[55].Value = objDataRow["district"].ToString();
                oraParam[56] = new OracleParameter("p_district_1", OracleDbType.Varchar2);
                oraParam[56].Value = objDataRow["district_1"].ToString();
                oraParam[57] = new OracleParameter("p_bectyl_id", OracleDbType.Varchar2);
                oraParam[57].Value = objDataRow["bectyl_id"].ToString();
                oraParam[58] = new OracleParameter("p_bectyl_id_1", OracleDbType.Varchar2);
                oraParam[58].Value = objDataRow["bectyl_id_1"].ToString();
                oraParam[59] = new OracleParameter("p_sl_id", OracleDbType.Varchar2);
                oraParam[59].Value = objDataRow["sl_id"].ToString();
                // ReferenceFieldInfo gets the start index 60, the row and the array itself, so it
                // writes its parameters straight into the shared array. The next slot this method
                // fills is 75, which leaves 60 to 74 to the helper.
                objCommonFunction.ReferenceFieldInfo(60, objDataRow, stringInfo, oraParam, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                oraParam[75] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                oraParam[75].Value = objDataRow["delmark"].ToString();
                // p_gw_status is always "UNSEND" and p_data_source is always "APPLICATION",
                // whatever the row holds, for an insert and for any other indicator alike.
                oraParam[76] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                oraParam[76].Value = "UNSEND";
                oraParam[77] = new OracleParameter("p_data_source", OracleDbType.Varchar2);
                oraParam[77].Value = "APPLICATION";
                // AuditTrialInfo starts at 78 and shares the array the same way; this method
                // leaves slots 78 to 83 to it before p_party_type at 84. A non-success status
                // again ends with null.
                objCommonFunction.AuditTrialInfo(78, objDataRow, stringInfo, oraParam, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                oraParam[84] = new OracleParameter("p_party_type", OracleDbType.Varchar2);
                oraParam[84].Value = objDataRow["party_type"].ToString();
                oraParam[85] = new OracleParameter("p_party_code", OracleDbType.Varchar2);
                oraParam[85].Value = objDataRow["party_code"].ToString();
                oraParam[86] = new OracleParameter("p_party_group_id", OracleDbType.Varchar2);
                oraParam[86].Value = objDataRow["party_group_id"].ToString();
                oraParam[87] = new OracleParameter("p_registration_number", OracleDbType.Varchar2);
                oraParam[87].Value = objDataRow["registration_number"].ToString();
                oraParam[88] = new OracleParameter("p_org_tax_id", OracleDbType.Varchar2);
                oraParam[88].Value = objDataRow["org_tax_id"].ToString();
                oraParam[89] = new OracleParameter("p_registration_number_1", OracleDbType.Varchar2);
                oraParam[89].Value = objDataRow["registration_number_1"].ToString();
                oraParam[90] = new OracleParameter("p_org_tax_id_1", OracleDbType.Varchar2);
                oraParam[90].Value = objDataRow["org_tax_id_1"].ToString();
                oraParam[91] = new OracleParameter("p_registration_number_2", OracleDbType.Varchar2);
                oraParam[91].Value = objDataRow["registration_number_2"].ToString();
                oraParam[92] = new OracleParameter("p_internal_rating", OracleDbType.Double);
                if (objDataRow["internal_rating"].ToString() == "")
                    oraParam[92].Value = null;
                else
                    oraParam[92].Value = Convert.ToDouble(objDataRow["internal_rating"].ToString());
                oraParam[93] = new OracleParameter("p_external_rating", OracleDbType.Double);
                if (objDataRow["external_rating"].ToString() == "")
                    oraParam[93].Value = null;
                else
                    oraParam[93].Value = Convert.ToDouble(objDataRow["external_rating"].ToString());
                oraParam[94] = new OracleParameter("p_tax_type", OracleDbType.Varchar2);
                oraParam[94].Value = objDataRow["tax_type"].ToString();
                oraParam[95] = new OracleParameter("p_legal_representation", OracleDbType.Varchar2);
                oraParam[95].Value = objDataRow["legal_representation"].ToString();
                oraParam[96] = new OracleParameter("p_legal_name", OracleDbType.Varchar2);
                oraParam[96].Value = objDataRow["legal_name"].ToString();
                oraParam[97] = new OracleParameter("p_legal_address", OracleDbType.Varchar2);
                oraParam[97].Value = objDataRow["legal_address"].ToString();
                oraParam[98] = new OracleParameter("p_app_general_rep", OracleDbType.Varchar2);
                oraParam[98].Value = objDataRow["app_general_rep"].ToString();
                oraParam[99] = new OracleParameter("p_app_ltd_rep", OracleDbType.Varchar2);
                oraParam[99].Value = objDataRow["app_ltd_rep"].ToString();
                oraParam[100] = new OracleParameter("p_app_custom_agency", OracleDbType.Varchar2);
                oraParam[100].Value = objDataRow["app_custom_agency"].ToString();
                oraParam[101] = new OracleParameter("p_banking_instruction", OracleDbType.Varchar2);
                oraParam[101].Value = objDataRow["banking_instruction"].ToString();
                oraParam[102] = new OracleParameter("p_blacklisted_flag", OracleDbType.Varchar2);
                oraParam[102].Value = objDataRow["blacklisted_flag"].ToString();
                oraParam[103] = new OracleParameter("p_legal_representation_1", OracleDbType.Varchar2);
                oraParam[103].Value = objDataRow["legal_representation_1"].ToString();
                oraParam[104] = new OracleParameter("p_notes", OracleDbType.Varchar2);
                oraParam[104].Value = objDataRow["notes"].ToString();
                oraParam[105] = new OracleParameter("p_rental_free_flag", OracleDbType.Varchar2);
                oraParam[105].Value = objDataRow["rental_free_flag"].ToString();
                oraParam[106] = new OracleParameter("p_cpf_reference_no", OracleDbType.Varchar2);
                oraParam[106].Value = objDataRow["cpf_reference_no"].ToString();
                // working_days_per_week follows the same numeric rule, so "5.5" arrives as 5.5
                // under a culture that uses a decimal point.
                oraParam[107] = new OracleParameter("p_working_days_per_week", OracleDbType.Double);
                if (objDataRow["working_days_per_week"].ToString() == "")
                    oraParam[107].Value = null;
                else
                    oraParam[107].Value = Convert.ToDouble(objDataRow["working_days_per_week"].ToString());
                oraParam[108] = new OracleParameter("p_host_sys_id", OracleDbType.Varchar2);
                oraParam[108].Value = objDataRow["host_sys_id"].ToString();
                // Slots 109, 110 and 112 hold fixed strings that are the same for every row.
                // p_rowid between them comes from the row's rowid column as text, so a row with no
                // rowid value sends an empty string.
                oraParam[109] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                oraParam[109].Value = "COLLABORATION";
                oraParam[110] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                oraParam[110].Value = "Y";
                oraParam[111] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                oraParam[111].Value = objDataRow["rowid"].ToString();
                oraParam[112] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                oraParam[112].Value = "N";
                // The three error parameters are InputOutput, so each starts with the current
                // value of the matching class member and can be replaced by the database. The
                // sizes 100, 4000 and 4000 cap how many characters each can carry back.
                oraParam[113] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                oraParam[113].Direction = ParameterDirection.InputOutput;
                oraParam[113].Value = stringErrorCode;
                oraParam[114] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                oraParam[114].Direction = ParameterDirection.InputOutput;
                oraParam[114].Value = stringErrorMsg;
                oraParam[115] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                oraParam[115].Direction = ParameterDirection.InputOutput;
                oraParam[115].Value = stringErrorDetails;
                // p_dml_indicator repeats the indicator that chose between the sequence and the
                // row's id, limited to one character, so the database receives the same value that
                // made that choice.
                oraParam[116] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                oraParam[116].Value = objDataRow["dml_indicator"].ToString();
                // p_id_1 is an output-only parameter of up to 50 characters, so whatever the
                // database returns there can be read from this array after execution.
                oraParam[117] = new OracleParameter("p_id_1", OracleDbType.Varchar2, 50);
                oraParam[117].Direction = ParameterDirection.Output;
                oraParam[117].Value = stringPrimaryID;

                
                // Created last but stored at index 0, so it leads the array; the array position,
                // not the order of these statements, sets its place among the parameters. Size 255
                // bounds the returned text.
                oraParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                oraParam[0].Direction = ParameterDirection.ReturnValue;

                //Return command And parameters
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return oraParam;
            }
            catch (Exception ex)
            {
                // The Exception helper fills stringStatus and stringOutputResult from the caught
                // exception, so a throw reports through the same status fields as a helper
                // failure.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                // Null marks failure here as it does in the earlier returns; the caller can tell
                // the cases apart only through stringStatus and stringOutputResult.
                return null;
            }
            finally
            {
            }
        }
    }
}
