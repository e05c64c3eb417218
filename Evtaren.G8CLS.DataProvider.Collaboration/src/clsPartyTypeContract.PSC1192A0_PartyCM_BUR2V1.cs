/*
 * Turns one DataRow into the 119-slot OracleParameter array for the stored routine named in
 * stringCommandText, and returns it with a "SUCCESS" status. Slot 0 holds the return value and
 * slots 1 to 118 hold the routine's arguments in order. Most arguments are copied from row columns
 * as text, numeric columns become null when blank and Double otherwise, and the birthdate goes
 * through a shared date conversion. Two shared helper calls are left to fill slots 60 to 74 and 78
 * to 83 of the same array. Any failing step ends with a null array, with its status and output
 * left in the out parameters.
 */
using System;
using System.Data;
using Oracle.DataAccess.Client;
namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    public partial class clsPartyTypeContract
    {
        /// <summary>
        /// The caller must check stringStatus before using the result: "SUCCESS" comes with a full
        /// array, and any other status comes with null. stringInfo[1] feeds p_be_id, and stringInfo
        /// is passed to every helper, so it needs at least two entries; a shorter array throws
        /// inside the try and is reported through objCommonFunction.Exception. Every column read
        /// below must exist in the row's table, or the indexer throws and the same catch path runs.
        /// </summary>
        public OracleParameter[] PSC1192A0_PartyCM_BUR2V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Setting stringCommandText before the try means this out parameter is assigned on
            // every path, including each null return, as C# requires for out parameters.
            stringCommandText = "PSC1192A0.party";
            try
            {
                OracleParameter[] objPerm;
                // The length 119 covers slot 0 plus 118 arguments, and 118 is the highest index
                // written below. Adding an argument means growing this length and keeping every
                // later index in step with the routine's parameter order.
                objPerm = new OracleParameter[119];
                // Slot positions matter because ODP.NET binds parameters by position unless the
                // command sets BindByName, so each index must match the argument's place in the
                // routine's signature.
                objPerm[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objPerm[1].Value = stringInfo[1];
                objPerm[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                // Text columns are copied with ToString, so a DBNull cell arrives as an empty
                // string rather than null, unlike the numeric and date columns below.
                objPerm[2].Value = objDataRow["id"].ToString();
                objPerm[3] = new OracleParameter("p_becust_id", OracleDbType.Varchar2);
                objPerm[3].Value = objDataRow["becust_id"].ToString();
                objPerm[4] = new OracleParameter("p_bepytt_id", OracleDbType.Varchar2);
                objPerm[4].Value = objDataRow["bepytt_id"].ToString();
                objPerm[5] = new OracleParameter("p_cusl_level_id", OracleDbType.Varchar2);
                objPerm[5].Value = objDataRow["cusl_level_id"].ToString();
                objPerm[6] = new OracleParameter("p_cusl_be_id", OracleDbType.Varchar2);
                objPerm[6].Value = objDataRow["cusl_be_id"].ToString();
                objPerm[7] = new OracleParameter("p_cusl_id", OracleDbType.Varchar2);
                objPerm[7].Value = objDataRow["cusl_id"].ToString();
                objPerm[8] = new OracleParameter("p_cusl_level_no", OracleDbType.Double);
                if (objDataRow["cusl_level_no"].ToString() ==
                    "") objPerm[8].Value = null;
                else objPerm[8].Value = Convert.ToDouble(objDataRow["cusl_level_no"].ToString());
                objPerm[9] = new OracleParameter("p_name", OracleDbType.Varchar2);
                objPerm[9].Value = objDataRow["name"].ToString();
                objPerm[10] = new OracleParameter("p_current_capacity", OracleDbType.Double);
                if (objDataRow["current_capacity"].ToString() ==
                    "") objPerm[10].Value = null;
                else objPerm[10].Value = Convert.ToDouble(objDataRow["current_capacity"].ToString());
                objPerm[11] = new OracleParameter("p_maximum_capacity", OracleDbType.Double);
                if (objDataRow["maximum_capacity"].ToString() ==
                    "") objPerm[11].Value = null;
                else objPerm[11].Value = Convert.ToDouble(objDataRow["maximum_capacity"].ToString());
                objPerm[12] = new OracleParameter("p_trans_status", OracleDbType.Varchar2);
                objPerm[12].Value = objDataRow["trans_status"].ToString();
                objPerm[13] = new OracleParameter("p_short_name", OracleDbType.Varchar2);
                objPerm[13].Value = objDataRow["short_name"].ToString();
                objPerm[14] = new OracleParameter("p_delivery_address", OracleDbType.Varchar2);
                objPerm[14].Value = objDataRow["delivery_address"].ToString();
                objPerm[15] = new OracleParameter("p_billing_address", OracleDbType.Varchar2);
                objPerm[15].Value = objDataRow["billing_address"].ToString();
                objPerm[16] = new OracleParameter("p_telephone", OracleDbType.Varchar2);
                objPerm[16].Value = objDataRow["telephone"].ToString();
                objPerm[17] = new OracleParameter("p_telephone_2", OracleDbType.Varchar2);
                objPerm[17].Value = objDataRow["telephone_2"].ToString();
                objPerm[18] = new OracleParameter("p_telephone_mobile", OracleDbType.Varchar2);
                objPerm[18].Value = objDataRow["telephone_mobile"].ToString();
                objPerm[19] = new OracleParameter("p_telephone_mobile_2", OracleDbType.Varchar2);
                objPerm[19].Value = objDataRow["telephone_mobile_2"].ToString();
                objPerm[20] = new OracleParameter("p_facsimile", OracleDbType.Varchar2);
                objPerm[20].Value = objDataRow["facsimile"].ToString();
                objPerm[21] = new OracleParameter("p_facsimile_2", OracleDbType.Varchar2);
                objPerm[21].Value = objDataRow["facsimile_2"].ToString();
                objPerm[22] = new OracleParameter("p_contact_person", OracleDbType.Varchar2);
                objPerm[22].Value = objDataRow["contact_person"].ToString();
                objPerm[23] = new OracleParameter("p_contact_person_2", OracleDbType.Varchar2);
                objPerm[23].Value = objDataRow["contact_person_2"].ToString();
                objPerm[24] = new OracleParameter("p_website_address", OracleDbType.Varchar2);
                objPerm[24].Value = objDataRow["website_address"].ToString();
                objPerm[25] = new OracleParameter("p_email_address", OracleDbType.Varchar2);
                objPerm[25].Value = objDataRow["email_address"].ToString();
                objPerm[26] = new OracleParameter("p_email_address_2", OracleDbType.Varchar2);
                objPerm[26].Value = objDataRow["email_address_2"].ToString();
                objPerm[27] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objPerm[27].Value = objDataRow["remarks"].ToString();
                // The date text is not parsed here. Non-blank text is handed to
                // objCommonFunction.ConvertToOracleDate together with stringInfo, and the status
                // it returns decides whether building continues.
                objPerm[28] = new OracleParameter("p_birthdate", OracleDbType.Date);
                if (objDataRow["birthdate"].ToString() ==
                    "")objPerm[28].Value = null;
                else
                {

                        objPerm[28].Value = objCommonFunction.ConvertToOracleDate(objDataRow["birthdate"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                      // Returning here passes the converter's stringStatus and stringOutputResult
                      // to the caller unchanged, because the same out variables were handed
                      // through; no later slot is built.
                      if(stringStatus != "SUCCESS") return null;
                }
                objPerm[29] = new OracleParameter("p_bezon_id", OracleDbType.Varchar2);
                objPerm[29].Value = objDataRow["bezon_id"].ToString();
                objPerm[30] = new OracleParameter("p_bezont_id", OracleDbType.Varchar2);
                objPerm[30].Value = objDataRow["bezont_id"].ToString();
                objPerm[31] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
                objPerm[31].Value = objDataRow["becty_id"].ToString();
                objPerm[32] = new OracleParameter("p_city", OracleDbType.Varchar2);
                objPerm[32].Value = objDataRow["city"].ToString();
                objPerm[33] = new OracleParameter("p_zip_code", OracleDbType.Varchar2);
                objPerm[33].Value = objDataRow["zip_code"].ToString();
                objPerm[34] = new OracleParameter("p_becty_id_1", OracleDbType.Varchar2);
                objPerm[34].Value = objDataRow["becty_id_1"].ToString();
                objPerm[35] = new OracleParameter("p_city_1", OracleDbType.Varchar2);
                objPerm[35].Value = objDataRow["city_1"].ToString();
                objPerm[36] = new OracleParameter("p_zip_code_1", OracleDbType.Varchar2);
                objPerm[36].Value = objDataRow["zip_code_1"].ToString();
                objPerm[37] = new OracleParameter("p_beserpo_id", OracleDbType.Varchar2);
                objPerm[37].Value = objDataRow["beserpo_id"].ToString();
                objPerm[38] = new OracleParameter("p_beserpo_id_1", OracleDbType.Varchar2);
                objPerm[38].Value = objDataRow["beserpo_id_1"].ToString();
                objPerm[39] = new OracleParameter("p_beserpo_id_2", OracleDbType.Varchar2);
                objPerm[39].Value = objDataRow["beserpo_id_2"].ToString();
                objPerm[40] = new OracleParameter("p_beserpo_id_3", OracleDbType.Varchar2);
                objPerm[40].Value = objDataRow["beserpo_id_3"].ToString();
                objPerm[41] = new OracleParameter("p_billing_name", OracleDbType.Varchar2);
                objPerm[41].Value = objDataRow["billing_name"].ToString();
                objPerm[42] = new OracleParameter("p_direct_grn", OracleDbType.Varchar2);
                objPerm[42].Value = objDataRow["direct_grn"].ToString();
                objPerm[43] = new OracleParameter("p_unique_location", OracleDbType.Varchar2);
                objPerm[43].Value = objDataRow["unique_location"].ToString();
                objPerm[44] = new OracleParameter("p_cus_lot_id", OracleDbType.Varchar2);
                objPerm[44].Value = objDataRow["cus_lot_id"].ToString();
                objPerm[45] = new OracleParameter("p_level1", OracleDbType.Varchar2);
                objPerm[45].Value = objDataRow["level1"].ToString();
                objPerm[46] = new OracleParameter("p_level2", OracleDbType.Varchar2);
                objPerm[46].Value = objDataRow["level2"].ToString();
                objPerm[47] = new OracleParameter("p_level3", OracleDbType.Varchar2);
                objPerm[47].Value = objDataRow["level3"].ToString();
                objPerm[48] = new OracleParameter("p_level4", OracleDbType.Varchar2);
                objPerm[48].Value = objDataRow["level4"].ToString();
                objPerm[49] = new OracleParameter("p_level5", OracleDbType.Varchar2);
                objPerm[49].Value = objDataRow["level5"].ToString();
                objPerm[50] = new OracleParameter("p_credit_limit", OracleDbType.Double);
                if (objDataRow["credit_limit"].ToString() ==
                    "") objPerm[50].Value = null;
                else objPerm[50].Value = Convert.ToDouble(objDataRow["credit_limit"].ToString());
                objPerm[51] = new OracleParameter("p_auto_order_no_creation", OracleDbType.Varchar2);
                objPerm[51].Value = objDataRow["auto_order_no_creation"].ToString();
                objPerm[52] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
                objPerm[52].Value = objDataRow["becur_id"].ToString();
                objPerm[53] = new OracleParameter("p_credit_terms", OracleDbType.Varchar2);
                objPerm[53].Value = objDataRow["credit_terms"].ToString();
                objPerm[54] = new OracleParameter("p_gst_allowed", OracleDbType.Varchar2);
                objPerm[54].Value = objDataRow["gst_allowed"].ToString();
                objPerm[55] = new OracleParameter("p_district", OracleDbType.Varchar2);
                objPerm[55].Value = objDataRow["district"].ToString();
                objPerm[56] = new OracleParameter("p_district_1", OracleDbType.Varchar2);
                objPerm[56].Value = objDataRow["district_1"].ToString();
                objPerm[57] = new OracleParameter("p_bectyl_id", OracleDbType.Varchar2);
                objPerm[57].Value = objDataRow["bectyl_id"].ToString();
                objPerm[58] = new OracleParameter("p_bectyl_id_1", OracleDbType.Varchar2);
                objPerm[58].Value = objDataRow["bectyl_id_1"].ToString();
                objPerm[59] = new OracleParameter("p_sl_id", OracleDbType.Varchar2);
                objPerm[59].Value = objDataRow["sl_id"].ToString();
                // Explicit assignments jump from slot 59 to slot 75, so slots 60 to 74 are left to
                // this call. It receives the start index 60, the row, stringInfo and the array
                // itself. A status other than "SUCCESS" stops the build with null, the same way as
                // a failed date conversion.
                objCommonFunction.ReferenceFieldInfo(60, objDataRow, stringInfo, objPerm, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                objPerm[75] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objPerm[75].Value = objDataRow["delmark"].ToString();
                // These two values are fixed rather than read from the row, so the call sends
                // "UNSEND" and "APPLICATION" whatever the row contains.
                objPerm[76] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objPerm[76].Value = "UNSEND";
                objPerm[77] = new OracleParameter("p_data_source", OracleDbType.Varchar2);
                objPerm[77].Value = "APPLICATION";
                // Slots 78 to 83 are not set explicitly, because the next slot written is 84. This
                // call receives start index 78 and the array, and its status is checked the same
                // way before the remaining party columns are added.
                objCommonFunction.AuditTrialInfo1(78, objDataRow, stringInfo, objPerm, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                objPerm[84] = new OracleParameter("p_party_type", OracleDbType.Varchar2);
                objPerm[84].Value = objDataRow["party_type"].ToString();
                objPerm[85] = new OracleParameter("p_party_code", OracleDbType.Varchar2);
                objPerm[85].Value = objDataRow["party_code"].ToString();
                objPerm[86] = new OracleParameter("p_party_group_id", OracleDbType.Varchar2);
                objPerm[86].Value = objDataRow["party_group_id"].ToString();
                objPerm[87] = new OracleParameter("p_registration_number", OracleDbType.Varchar2);
                objPerm[87].Value = objDataRow["registration_number"].ToString();
                objPerm[88] = new OracleParameter("p_org_tax_id", OracleDbType.Varchar2);
                objPerm[88].Value = objDataRow["org_tax_id"].ToString();
                objPerm[89] = new OracleParameter("p_registration_number_1", OracleDbType.Varchar2);
                objPerm[89].Value = objDataRow["registration_number_1"].ToString();
                objPerm[90] = new OracleParameter("p_org_tax_id_1", OracleDbType.Varchar2);
                objPerm[90].Value = objDataRow["org_tax_id_1"].ToString();
                objPerm[91] = new OracleParameter("p_registration_number_2", OracleDbType.Varchar2);
                objPerm[91].Value = objDataRow["registration_number_2"].ToString();
                objPerm[92] = new OracleParameter("p_internal_rating", OracleDbType.Double);
                if (objDataRow["internal_rating"].ToString() ==
                    "") objPerm[92].Value = null;
                else objPerm[92].Value = Convert.ToDouble(objDataRow["internal_rating"].ToString());
                objPerm[93] = new OracleParameter("p_external_rating", OracleDbType.Double);
                if (objDataRow["external_rating"].ToString() ==
                    "") objPerm[93].Value = null;
                else objPerm[93].Value = Convert.ToDouble(objDataRow["external_rating"].ToString());
                objPerm[94] = new OracleParameter("p_tax_type", OracleDbType.Varchar2);
                objPerm[94].Value = objDataRow["tax_type"].ToString();
                objPerm[95] = new OracleParameter("p_legal_representation", OracleDbType.Varchar2);
                objPerm[95].Value = objDataRow["legal_representation"].ToString();
                objPerm[96] = new OracleParameter("p_legal_name", OracleDbType.Varchar2);
                objPerm[96].Value = objDataRow["legal_name"].ToString();
                objPerm[97] = new OracleParameter("p_legal_address", OracleDbType.Varchar2);
                objPerm[97].Value = objDataRow["legal_address"].ToString();
                objPerm[98] = new OracleParameter("p_app_general_rep", OracleDbType.Varchar2);
                objPerm[98].Value = objDataRow["app_general_rep"].ToString();
                objPerm[99] = new OracleParameter("p_app_ltd_rep", OracleDbType.Varchar2);
                objPerm[99].Value = objDataRow["app_ltd_rep"].ToString();
                objPerm[100] = new OracleParameter("p_app_custom_agency", OracleDbType.Varchar2);
                objPerm[100].Value = objDataRow["app_custom_agency"].ToString();
                objPerm[101] = new OracleParameter("p_banking_instruction", OracleDbType.Varchar2);
                objPerm[101].Value = objDataRow["banking_instruction"].ToString();
                objPerm[102] = new OracleParameter("p_blacklisted_flag", OracleDbType.Varchar2);
                objPerm[102].Value = objDataRow["blacklisted_flag"].ToString();
                objPerm[103] = new OracleParameter("p_legal_representation_1", OracleDbType.Varchar2);
                objPerm[103].Value = objDataRow["legal_representation_1"].ToString();
                objPerm[104] = new OracleParameter("p_notes", OracleDbType.Varchar2);
                objPerm[104].Value = objDataRow["notes"].ToString();
                objPerm[105] = new OracleParameter("p_rental_free_flag", OracleDbType.Varchar2);
                objPerm[105].Value = objDataRow["rental_free_flag"].ToString();
                objPerm[106] = new OracleParameter("p_cpf_reference_no", OracleDbType.Varchar2);
                objPerm[106].Value = objDataRow["cpf_reference_no"].ToString();
                objPerm[107] = new OracleParameter("p_working_days_per_week", OracleDbType.Double);
                if (objDataRow["working_days_per_week"].ToString() ==
                    "") objPerm[107].Value = null;
                else objPerm[107].Value = Convert.ToDouble(objDataRow["working_days_per_week"].ToString());
                objPerm[108] = new OracleParameter("p_host_sys_id", OracleDbType.Varchar2);
                objPerm[108].Value = objDataRow["host_sys_id"].ToString();
                objPerm[109] = new OracleParameter("p_initials", OracleDbType.Varchar2);
                objPerm[109].Value = objDataRow["initials"].ToString();
                // Several remaining arguments are constants on every call: the module name, update
                // flag "Y", commit flag "N" and DML indicator "I". p_rowid is the exception and
                // still comes from the row's "rowid" column.
                objPerm[110] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objPerm[110].Value = "COLLABORATION";
                objPerm[111] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objPerm[111].Value = "Y";
                objPerm[112] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objPerm[112].Value = objDataRow["rowid"].ToString();
                objPerm[113] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objPerm[113].Value = "N";
                // The three error parameters are InputOutput, so each carries the class's current
                // error field in and can accept text back from the routine. The sizes 100, 4000
                // and 4000 set the buffer lengths for the returned Varchar2 values.
                objPerm[114] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objPerm[114].Direction = ParameterDirection.InputOutput;
                objPerm[114].Value = stringErrorCode;
                objPerm[115] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objPerm[115].Direction = ParameterDirection.InputOutput;
                objPerm[115].Value = stringErrorMsg;
                objPerm[116] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objPerm[116].Direction = ParameterDirection.InputOutput;
                objPerm[116].Value = stringErrorDetails;
                // p_dml_indicator is input only and declared with size 1, which matches its
                // single-character value "I".
                objPerm[117] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objPerm[117].Value = "I";
                // p_id_1 is output only, so the value taken from stringPrimaryID is not passed as
                // input. The size 50 sets the buffer for the identifier the routine writes back.
                objPerm[118] = new OracleParameter("p_id_1", OracleDbType.Varchar2, 50);
                objPerm[118].Direction = ParameterDirection.Output;
                objPerm[118].Value = stringPrimaryID;
                // Slot 0 is built last but sits first in the array, the position a function's
                // return value takes when binding by position. Its 255-character buffer receives
                // the routine's result.
                objPerm[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objPerm[0].Direction = ParameterDirection.ReturnValue;
                // Success is reported only after every slot has been built. The output result is
                // set to null here so that it is also assigned on this path.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objPerm;
            }
            catch (Exception objEx)
            {
                // Any exception from column access, stringInfo indexing, number parsing or
                // parameter creation lands here. objCommonFunction.Exception receives the
                // exception and stringInfo and sets both status outputs. The method then returns
                // null, so callers see the same null-with-status result as after a failed helper
                // call.
                objCommonFunction.Exception(stringInfo, objEx, out stringStatus, out stringOutputResult);
                objEx = null;
                return null;
            }
            finally
            {
                
            };
        }
    };
};
