/*
 * Builds the full, ordered OracleParameter array for the stored procedure PSC1192A0.party from one
 * party DataRow plus the caller's session array, and reports the outcome through the stringStatus
 * and stringOutputResult out parameters instead of throwing. Most slots copy a row column as text,
 * numeric and date columns become null when the column text is empty, and two blocks of slots are
 * filled by objCommonFunction helpers. When a helper reports a non-SUCCESS status, or anything
 * throws, the method returns null, and the status and message already written by that helper or by
 * objCommonFunction.Exception are what the caller gets. On success the caller gets all 118 slots,
 * with slot 0 as the procedure's return value.
 */
using System;
using System.Data;
using Oracle.DataAccess.Client; // This is provided by oracle library
using Evtaren.G8.DbManager; // This is for common functionalities

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    #region -- Class Start --

	/// <summary>
	/// This class is responsible for add/edit/delete operation of 
	/// party table under Collaboration module
    /// 
    /// How to use (Procedure to run this class) : 
    /// 
    /// 1. Create instance of this class object.
    /// 2. Execute method.
    /// 3. Destroy instance of this class object.
    /// 
	/// </summary>
	public partial class clsPartyTypeContract
    {
        #region Methods
        /// <summary>
        /// This method is responsible for building the parameters of PSC1192A0.party.
        /// 
        /// The row to be saved will pass as a parameter 
        /// named objDataRow.
        /// 
        /// Other parameters are well defined in its name and
        /// </summary>
        /// <param name="objDataRow">This data row is obtained from UI. This is mandatory.</param>
        /// <param name="stringInfo">Provide session information of the caller.</param>
        /// <param name="stringCommandText">This is SP name.</param>
        /// <param name="stringStatus">This is SUCCESS or FAILURE status.</param>
        /// <param name="stringOutputResult">Output result tell us about all exceptional situation.</param>
        /// <returns>This method return parameter array for 
        /// successfully completion of the transction.</returns>
        public OracleParameter[] PSC1192A0_PartyCM_BUR1V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Assigned before the try block so this out parameter holds the procedure name on
            // every exit path, including the null returns and the catch branch.
            stringCommandText = "PSC1192A0.party";
           

            // Any exception in the body, such as a column name missing from objDataRow, a
            // stringInfo array with fewer than two entries, or non-numeric text in a numeric
            // column, is routed to the catch block rather than propagated.
            try
            {
                // The array has exactly 118 slots, 0 through 117, and each index is the
                // procedure's argument position, so inserting or removing a parameter means
                // resizing this array and renumbering every later slot, including the starting
                // indexes passed to the two helper calls.
                OracleParameter[] outPutParam = new OracleParameter[118];
                #region -- We are passing parameter with the same order as calling in SP --

                // The business entity id comes from the session array at index 1, not from the
                // row.
                outPutParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                outPutParam[1].Value = stringInfo[1];

                outPutParam[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                // Each Varchar2 value is the column's ToString, so a DBNull column reaches the
                // procedure as an empty string rather than as a database null.
                outPutParam[2].Value = objDataRow["id"].ToString();

                outPutParam[3] = new OracleParameter("p_becust_id", OracleDbType.Varchar2);
                outPutParam[3].Value = objDataRow["becust_id"].ToString();

                outPutParam[4] = new OracleParameter("p_bepytt_id", OracleDbType.Varchar2);
                outPutParam[4].Value = objDataRow["bepytt_id"].ToString();

                outPutParam[5] = new OracleParameter("p_cusl_level_id", OracleDbType.Varchar2);
                outPutParam[5].Value = objDataRow["cusl_level_id"].ToString();

                outPutParam[6] = new OracleParameter("p_cusl_be_id", OracleDbType.Varchar2);
                outPutParam[6].Value = objDataRow["cusl_be_id"].ToString();

                outPutParam[7] = new OracleParameter("p_cusl_id", OracleDbType.Varchar2);
                outPutParam[7].Value = objDataRow["cusl_id"].ToString();

              

                
                // Numeric columns follow one pattern: empty column text, which is also what DBNull
                // gives, sends null; otherwise the text is parsed as a double.
                outPutParam[8] = new OracleParameter("p_cusl_level_no", OracleDbType.Double);
                // A DBNull cusl_level_no has empty ToString text, so this branch sends null rather
                // than trying to parse it.
                if (objDataRow["cusl_level_no"].ToString() == ""){
                    outPutParam[8].Value = null;
                }else{
                    outPutParam[8].Value = Convert.ToDouble(objDataRow["cusl_level_no"].ToString());
                }

                // From here the Varchar2 slots continue in the procedure's argument order; an
                // unknown column name throws and the whole array is discarded.
                outPutParam[9] = new OracleParameter("p_name", OracleDbType.Varchar2);
                outPutParam[9].Value = objDataRow["name"].ToString();

                // Current and maximum capacity share the empty-to-null handling, so an empty
                // capacity reaches the procedure as null, not as zero.
                outPutParam[10] = new OracleParameter("p_current_capacity", OracleDbType.Double);
                if (objDataRow["current_capacity"].ToString() == ""){
                    outPutParam[10].Value = null;
                }else{
                    outPutParam[10].Value = Convert.ToDouble(objDataRow["current_capacity"].ToString());
                }

                outPutParam[11] = new OracleParameter("p_maximum_capacity", OracleDbType.Double);
                if (objDataRow["maximum_capacity"].ToString() == ""){
                    outPutParam[11].Value = null;
                }else{
                    outPutParam[11].Value = Convert.ToDouble(objDataRow["maximum_capacity"].ToString());
                }

                outPutParam[12] = new OracleParameter("p_trans_status", OracleDbType.Varchar2);
                outPutParam[12].Value = objDataRow["trans_status"].ToString();

                outPutParam[13] = new OracleParameter("p_short_name", OracleDbType.Varchar2);
                outPutParam[13].Value = objDataRow["short_name"].ToString();

                outPutParam[14] = new OracleParameter("p_delivery_address", OracleDbType.Varchar2);
                outPutParam[14].Value = objDataRow["delivery_address"].ToString();

                outPutParam[15] = new OracleParameter("p_billing_address", OracleDbType.Varchar2);
                outPutParam[15].Value = objDataRow["billing_address"].ToString();

                outPutParam[16] = new OracleParameter("p_telephone", OracleDbType.Varchar2);
                outPutParam[16].Value = objDataRow["telephone"].ToString();

                outPutParam[17] = new OracleParameter("p_telephone_2", OracleDbType.Varchar2);
                outPutParam[17].Value = objDataRow["telephone_2"].ToString();

                outPutParam[18] = new OracleParameter("p_telephone_mobile", OracleDbType.Varchar2);
                outPutParam[18].Value = objDataRow["telephone_mobile"].ToString();

                outPutParam[19] = new OracleParameter("p_telephone_mobile_2", OracleDbType.Varchar2);
                outPutParam[19].Value = objDataRow["telephone_mobile_2"].ToString();

                outPutParam[20] = new OracleParameter("p_facsimile", OracleDbType.Varchar2);
                outPutParam[20].Value = objDataRow["facsimile"].ToString();

                outPutParam[21] = new OracleParameter("p_facsimile_2", OracleDbType.Varchar2);
                outPutParam[21].Value = objDataRow["facsimile_2"].ToString();

                outPutParam[22] = new OracleParameter("p_contact_person", OracleDbType.Varchar2);
                outPutParam[22].Value = objDataRow["contact_person"].ToString();

                outPutParam[23] = new OracleParameter("p_contact_person_2", OracleDbType.Varchar2);
                outPutParam[23].Value = objDataRow["contact_person_2"].ToString();

                outPutParam[24] = new OracleParameter("p_website_address", OracleDbType.Varchar2);
                outPutParam[24].Value = objDataRow["website_address"].ToString();

                outPutParam[25] = new OracleParameter("p_email_address", OracleDbType.Varchar2);
                outPutParam[25].Value = objDataRow["email_address"].ToString();

                outPutParam[26] = new OracleParameter("p_email_address_2", OracleDbType.Varchar2);
                outPutParam[26].Value = objDataRow["email_address_2"].ToString();

                outPutParam[27] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                outPutParam[27].Value = objDataRow["remarks"].ToString();

                // download dataset column datatype is string but it should be datetime within our application
                // We are converting it into oracle acceptable format. Here oracle accept dat format.
                outPutParam[28] = new OracleParameter("p_birthdate", OracleDbType.Date);
                // An empty birthdate sends a database null and skips the date conversion call
                // entirely, so stringStatus is not touched here.
                if (objDataRow["birthdate"].ToString() == ""){
                    outPutParam[28].Value = null;
                }else{
                    // The helper turns the row's birthdate string into the value bound to the Date
                    // parameter, and it also writes stringStatus and stringOutputResult for the
                    // caller.
                    outPutParam[28].Value = objCommonFunction.ConvertToOracleDate(objDataRow["birthdate"].ToString(), 
                                                                     stringInfo, 
                                                                     out stringStatus, 
                                                                     out stringOutputResult);
                    // A conversion failure stops the build at once; the caller receives null
                    // together with the status and message the helper already set.
                    if (stringStatus != "SUCCESS"){return null;}
                }

                // Zone, city, zip code and service point ids come in paired sets with _1, _2 and
                // _3 suffixes, and each suffix is its own column and its own slot.
                outPutParam[29] = new OracleParameter("p_bezon_id", OracleDbType.Varchar2);
                outPutParam[29].Value = objDataRow["bezon_id"].ToString();

                outPutParam[30] = new OracleParameter("p_bezont_id", OracleDbType.Varchar2);
                outPutParam[30].Value = objDataRow["bezont_id"].ToString();

                outPutParam[31] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
                outPutParam[31].Value = objDataRow["becty_id"].ToString();

                outPutParam[32] = new OracleParameter("p_city", OracleDbType.Varchar2);
                outPutParam[32].Value = objDataRow["city"].ToString();

                outPutParam[33] = new OracleParameter("p_zip_code", OracleDbType.Varchar2);
                outPutParam[33].Value = objDataRow["zip_code"].ToString();

                outPutParam[34] = new OracleParameter("p_becty_id_1", OracleDbType.Varchar2);
                outPutParam[34].Value = objDataRow["becty_id_1"].ToString();

                outPutParam[35] = new OracleParameter("p_city_1", OracleDbType.Varchar2);
                outPutParam[35].Value = objDataRow["city_1"].ToString();

                outPutParam[36] = new OracleParameter("p_zip_code_1", OracleDbType.Varchar2);
                outPutParam[36].Value = objDataRow["zip_code_1"].ToString();

                outPutParam[37] = new OracleParameter("p_beserpo_id", OracleDbType.Varchar2);
                outPutParam[37].Value = objDataRow["beserpo_id"].ToString();

                outPutParam[38] = new OracleParameter("p_beserpo_id_1", OracleDbType.Varchar2);
                outPutParam[38].Value = objDataRow["beserpo_id_1"].ToString();

                outPutParam[39] = new OracleParameter("p_beserpo_id_2", OracleDbType.Varchar2);
                outPutParam[39].Value = objDataRow["beserpo_id_2"].ToString();

                outPutParam[40] = new OracleParameter("p_beserpo_id_3", OracleDbType.Varchar2);
                outPutParam[40].Value = objDataRow["beserpo_id_3"].ToString();

                outPutParam[41] = new OracleParameter("p_billing_name", OracleDbType.Varchar2);
                outPutParam[41].Value = objDataRow["billing_name"].ToString();

                outPutParam[42] = new OracleParameter("p_direct_grn", OracleDbType.Varchar2);
                outPutParam[42].Value = objDataRow["direct_grn"].ToString();

                outPutParam[43] = new OracleParameter("p_unique_location", OracleDbType.Varchar2);
                outPutParam[43].Value = objDataRow["unique_location"].ToString();

                outPutParam[44] = new OracleParameter("p_cus_lot_id", OracleDbType.Varchar2);
                outPutParam[44].Value = objDataRow["cus_lot_id"].ToString();

                outPutParam[45] = new OracleParameter("p_level1", OracleDbType.Varchar2);
                outPutParam[45].Value = objDataRow["level1"].ToString();

                outPutParam[46] = new OracleParameter("p_level2", OracleDbType.Varchar2);
                outPutParam[46].Value = objDataRow["level2"].ToString();

                outPutParam[47] = new OracleParameter("p_level3", OracleDbType.Varchar2);
                outPutParam[47].Value = objDataRow["level3"].ToString();

                outPutParam[48] = new OracleParameter("p_level4", OracleDbType.Varchar2);
                outPutParam[48].Value = objDataRow["level4"].ToString();

                outPutParam[49] = new OracleParameter("p_level5", OracleDbType.Varchar2);
                outPutParam[49].Value = objDataRow["level5"].ToString();

                // Credit limit is a Double slot with the same empty-to-null rule as the capacity
                // fields.
                outPutParam[50] = new OracleParameter("p_credit_limit", OracleDbType.Double);
                if (objDataRow["credit_limit"].ToString() == ""){
                    outPutParam[50].Value = null;
                }else{
                    outPutParam[50].Value = Convert.ToDouble(objDataRow["credit_limit"].ToString());
                }

                // Flag-like columns such as auto_order_no_creation and gst_allowed are passed
                // through as raw text with no validation here.
                outPutParam[51] = new OracleParameter("p_auto_order_no_creation", OracleDbType.Varchar2);
                outPutParam[51].Value = objDataRow["auto_order_no_creation"].ToString();

                outPutParam[52] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
                outPutParam[52].Value = objDataRow["becur_id"].ToString();

                outPutParam[53] = new OracleParameter("p_credit_terms", OracleDbType.Varchar2);
                outPutParam[53].Value = objDataRow["credit_terms"].ToString();

                outPutParam[54] = new OracleParameter("p_gst_allowed", OracleDbType.Varchar2);
                outPutParam[54].Value = objDataRow["gst_allowed"].ToString();

                outPutParam[55] = new OracleParameter("p_district", OracleDbType.Varchar2);
                outPutParam[55].Value = objDataRow["district"].ToString();

                outPutParam[56] = new OracleParameter("p_district_1", OracleDbType.Varchar2);
                outPutParam[56].Value = objDataRow["district_1"].ToString();

                outPutParam[57] = new OracleParameter("p_bectyl_id", OracleDbType.Varchar2);
                outPutParam[57].Value = objDataRow["bectyl_id"].ToString();

                outPutParam[58] = new OracleParameter("p_bectyl_id_1", OracleDbType.Varchar2);
                outPutParam[58].Value = objDataRow["bectyl_id_1"].ToString();

                outPutParam[59] = new OracleParameter("p_sl_id", OracleDbType.Varchar2);
                outPutParam[59].Value = objDataRow["sl_id"].ToString();

                // Please provide reference field parameter
                objCommonFunction.ReferenceFieldInfo(60, objDataRow, stringInfo, outPutParam,
                                                out stringStatus, out stringOutputResult);
                // ReferenceFieldInfo receives starting index 60 along with this array and is
                // expected to fill the slots up to 74, since the next explicit slot is 75; a
                // non-SUCCESS status from it aborts the build with null.
                if (stringStatus != "SUCCESS"){return null;}

                // Slot 75 must stay directly after the reference block, so if the helper's block
                // size changes, this index and every later one must shift with it.
                outPutParam[75] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                outPutParam[75].Value = objDataRow["delmark"].ToString();

                outPutParam[76] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                // Fixed at UNSEND for every call and not read from the row, whatever gw_status
                // value the row may carry.
                outPutParam[76].Value = "UNSEND"; // UNSEND Always for this table

                outPutParam[77] = new OracleParameter("p_data_source", OracleDbType.Varchar2);
                // Also a constant, APPLICATION, independent of the row contents.
                outPutParam[77].Value = "APPLICATION";

                // Please provide auditing parameter.
                objCommonFunction.AuditTrialInfo1(78, objDataRow, stringInfo, outPutParam, 
                                                out stringStatus, out stringOutputResult);
                // AuditTrialInfo1 starts at slot 78 and the next explicit slot is 84, so it owns
                // slots 78 through 83; its failure also returns null with the helper's status.
                if (stringStatus != "SUCCESS"){return null;}

                outPutParam[84] = new OracleParameter("p_party_type", OracleDbType.Varchar2);
                // Party type, code and group identify the record; they are copied as text like the
                // other Varchar2 columns.
                outPutParam[84].Value = objDataRow["party_type"].ToString();

                outPutParam[85] = new OracleParameter("p_party_code", OracleDbType.Varchar2);
                outPutParam[85].Value = objDataRow["party_code"].ToString();

                outPutParam[86] = new OracleParameter("p_party_group_id", OracleDbType.Varchar2);
                outPutParam[86].Value = objDataRow["party_group_id"].ToString();

                outPutParam[87] = new OracleParameter("p_registration_number", OracleDbType.Varchar2);
                outPutParam[87].Value = objDataRow["registration_number"].ToString();

                outPutParam[88] = new OracleParameter("p_org_tax_id", OracleDbType.Varchar2);
                outPutParam[88].Value = objDataRow["org_tax_id"].ToString();

                outPutParam[89] = new OracleParameter("p_registration_number_1", OracleDbType.Varchar2);
                outPutParam[89].Value = objDataRow["registration_number_1"].ToString();

                outPutParam[90] = new OracleParameter("p_org_tax_id_1", OracleDbType.Varchar2);
                outPutParam[90].Value = objDataRow["org_tax_id_1"].ToString();

                outPutParam[91] = new OracleParameter("p_registration_number_2", OracleDbType.Varchar2);
                outPutParam[91].Value = objDataRow["registration_number_2"].ToString();

                // Internal and external ratings are Double slots, empty text gives null, and text
                // that cannot be parsed throws into the catch block.
                outPutParam[92] = new OracleParameter("p_internal_rating", OracleDbType.Double);
                if (objDataRow["internal_rating"].ToString() == ""){
                    outPutParam[92].Value = null;
                }else{
                    outPutParam[92].Value = Convert.ToDouble(objDataRow["internal_rating"].ToString());
                }

                outPutParam[93] = new OracleParameter("p_external_rating", OracleDbType.Double);
                if (objDataRow["external_rating"].ToString() == ""){
                    outPutParam[93].Value = null;
                }else{
                    outPutParam[93].Value = Convert.ToDouble(objDataRow["external_rating"].ToString());
                }

                outPutParam[94] = new OracleParameter("p_tax_type", OracleDbType.Varchar2);
                outPutParam[94].Value = objDataRow["tax_type"].ToString();

                outPutParam[95] = new OracleParameter("p_legal_representation", OracleDbType.Varchar2);
                outPutParam[95].Value = objDataRow["legal_representation"].ToString();

                outPutParam[96] = new OracleParameter("p_legal_name", OracleDbType.Varchar2);
                outPutParam[96].Value = objDataRow["legal_name"].ToString();

                outPutParam[97] = new OracleParameter("p_legal_address", OracleDbType.Varchar2);
                outPutParam[97].Value = objDataRow["legal_address"].ToString();

                outPutParam[98] = new OracleParameter("p_app_general_rep", OracleDbType.Varchar2);
                outPutParam[98].Value = objDataRow["app_general_rep"].ToString();

                outPutParam[99] = new OracleParameter("p_app_ltd_rep", OracleDbType.Varchar2);
                outPutParam[99].Value = objDataRow["app_ltd_rep"].ToString();

                outPutParam[100] = new OracleParameter("p_app_custom_agency", OracleDbType.Varchar2);
                outPutParam[100].Value = objDataRow["app_custom_agency"].ToString();

                outPutParam[101] = new OracleParameter("p_banking_instruction", OracleDbType.Varchar2);
                outPutParam[101].Value = objDataRow["banking_instruction"].ToString();
                
                // The blacklisted and rental free flags are sent as the row's text, with an empty
                // string when the column is DBNull.
                outPutParam[102] = new OracleParameter("p_blacklisted_flag", OracleDbType.Varchar2);
                outPutParam[102].Value = objDataRow["blacklisted_flag"].ToString();

                outPutParam[103] = new OracleParameter("p_legal_representation_1", OracleDbType.Varchar2);
                outPutParam[103].Value = objDataRow["legal_representation_1"].ToString();

                outPutParam[104] = new OracleParameter("p_notes", OracleDbType.Varchar2);
                outPutParam[104].Value = objDataRow["notes"].ToString();

                outPutParam[105] = new OracleParameter("p_rental_free_flag", OracleDbType.Varchar2);
                outPutParam[105].Value = objDataRow["rental_free_flag"].ToString();

                outPutParam[106] = new OracleParameter("p_cpf_reference_no", OracleDbType.Varchar2);
                outPutParam[106].Value = objDataRow["cpf_reference_no"].ToString();

                // Working days per week uses the same empty-to-null numeric rule, so 5 is sent as
                // 5.0 and an empty value as null.
                outPutParam[107] = new OracleParameter("p_working_days_per_week", OracleDbType.Double);
                if (objDataRow["working_days_per_week"].ToString() == ""){
                    outPutParam[107].Value = null;
                }else{
                    outPutParam[107].Value = Convert.ToDouble(objDataRow["working_days_per_week"].ToString());
                }

                outPutParam[108] = new OracleParameter("p_host_sys_id", OracleDbType.Varchar2);
                outPutParam[108].Value = objDataRow["host_sys_id"].ToString();

                // The module name is a constant COLLABORATION, not taken from the row or the
                // session array.
                outPutParam[109] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                outPutParam[109].Value = "COLLABORATION";

                outPutParam[110] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                // Sent as Y on every call, and the dml indicator further down is likewise a
                // constant.
                outPutParam[110].Value = "Y"; // Always Y.

                outPutParam[111] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                // The row's rowid text is passed as is, and a row without a rowid value sends an
                // empty string.
                outPutParam[111].Value = objDataRow["rowid"].ToString();

                outPutParam[112] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                // N is sent on every call in p_commit; the row has no influence on it.
                outPutParam[112].Value = "N";

                outPutParam[113] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                // The error code, message and details slots are InputOutput with sizes 100, 4000
                // and 4000, which size the buffers the procedure can write back into; their
                // initial values come from the class's stringErrorCode, stringErrorMsg and
                // stringErrorDetails members.
                outPutParam[113].Direction = ParameterDirection.InputOutput;
                outPutParam[113].Value = stringErrorCode;

                outPutParam[114] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                // The 4000 size bounds how much message text the procedure can write back into
                // this parameter.
                outPutParam[114].Direction = ParameterDirection.InputOutput;
                outPutParam[114].Value = stringErrorMsg;

                outPutParam[115] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                // Details share the 4000 size and the same InputOutput direction as the message
                // slot.
                outPutParam[115].Direction = ParameterDirection.InputOutput;
                outPutParam[115].Value = stringErrorDetails;

                outPutParam[116] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                outPutParam[116].Value = "I";

                outPutParam[117] = new OracleParameter("p_id_1", OracleDbType.Varchar2, 50);
                // Output only, size 50; the value assigned from stringPrimaryID is not sent in,
                // and the procedure's written value is read from this slot after execution.
                outPutParam[117].Direction = ParameterDirection.Output;
                outPutParam[117].Value = stringPrimaryID;

                // Slot 0 is filled last yet sits first in the array, as the ReturnValue with size
                // 255.
                outPutParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                outPutParam[0].Direction = ParameterDirection.ReturnValue;
                #endregion

                // Success is reported only after every slot, including both helper blocks, was
                // built without a failure status or exception.
                stringStatus = "SUCCESS";
                // A null output result accompanies SUCCESS, so callers should read messages only
                // on the other statuses.
                stringOutputResult = null;
                
                return outPutParam;
            }
            catch (Exception objEx)
            {
                // The shared exception handler sets stringStatus and stringOutputResult from the
                // caught exception, so callers see the failure through the out parameters rather
                // than an exception.
                objCommonFunction.Exception(stringInfo, objEx, 
                                            out stringStatus, out stringOutputResult);
                objEx = null;
                // Any exception yields a null array, so callers must check stringStatus or null
                // before executing the procedure.
                return null;
            }
            finally
            {
            }
        } 
        #endregion Methods

    } // End of the class clsPartyTypeContract
    #endregion -- End of Class --
}// End of namespace Evtaren.G8CLS.DataProvider.Collaboration
