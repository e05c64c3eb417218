/*
 * Builds the full, ordered parameter list for the Oracle routine PCL0202A0.customer from one
 * customer DataRow plus the session array stringInfo. Most slots copy a row column as text.
 * Numeric columns become doubles, with an empty value sent as 0. The birthdate goes through
 * objCommonFunction.ConvertToOracleDate, and two shared helpers fill the reference-field and audit
 * blocks. Status travels through the stringStatus/stringOutputResult out pair: any helper that
 * does not report "SUCCESS" ends the build with a null array. Any exception is handed to
 * objCommonFunction.Exception and also yields null.
 */
using System;

using System.Data;
using Oracle.DataAccess.Client;

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    public partial class clsCustomer
    {

        /// <summary>
        /// Returns a 112-slot parameter array on success, or null on any failure, and callers
        /// should test stringStatus before using the result. The command text is always set, even
        /// on failure. The row must contain every column named below, because a missing column
        /// makes the DataRow indexer throw, which lands in the catch. stringInfo must have at least
        /// two elements because slot 1 reads stringInfo[1].
        /// </summary>
        public OracleParameter[] PCL0202A0_CustomerR1V23(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
     
            // Assigned before the try so the out parameter is definitely set on every path,
            // including the early null returns and the catch.
            stringCommandText = "PCL0202A0.customer";

            // Every early return inside this block leaves stringStatus and stringOutputResult
            // exactly as the failing helper set them, so the caller sees that helper's error
            // rather than a generic one.
            try
            {

                // Slot 0 is reserved for the return value and is filled last. Slots 1 to 111
                // follow the routine's parameter order, and array position rather than assignment
                // order is what a consumer of the array sees. Slots 55 to 69 and 73 to 78 are not
                // assigned in this method; each block's start index is passed to a helper along
                // with the array.
                OracleParameter[] objOracleParameterOracle = new OracleParameter[112];
                // The business-entity id comes from the session array, not from the row, so the
                // same row data is sent under whichever entity stringInfo[1] holds.
                objOracleParameterOracle[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameterOracle[1].Value = stringInfo[1];
                objOracleParameterOracle[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                // DataRow values go through ToString, so a DBNull column is sent as an empty
                // string rather than a database null for every Varchar2 slot built this way.
                objOracleParameterOracle[2].Value =objDataRow["id"].ToString();
                objOracleParameterOracle[3] = new OracleParameter("p_becust_id", OracleDbType.Varchar2);
                objOracleParameterOracle[3].Value =objDataRow["becust_id"].ToString();
                objOracleParameterOracle[4] = new OracleParameter("p_bepytt_id", OracleDbType.Varchar2);
                objOracleParameterOracle[4].Value = objDataRow["bepytt_id"].ToString();
                objOracleParameterOracle[5] = new OracleParameter("p_cusl_level_id", OracleDbType.Varchar2);
                objOracleParameterOracle[5].Value =objDataRow["cusl_level_id"].ToString();
                objOracleParameterOracle[6] = new OracleParameter("p_cusl_be_id", OracleDbType.Varchar2);
                objOracleParameterOracle[6].Value=objDataRow["cusl_be_id"].ToString();
                objOracleParameterOracle[7] = new OracleParameter("p_cusl_id", OracleDbType.Varchar2);
                objOracleParameterOracle[7].Value = objDataRow["cusl_id"].ToString();
                // Numeric slots use OracleDbType.Double and share one rule. An empty string, which
                // includes DBNull, becomes 0, and anything else must parse as a double.
                objOracleParameterOracle[8] = new OracleParameter("p_cusl_level_no", OracleDbType.Double);
                if (objDataRow["cusl_level_no"].ToString().Length > 0)
                    objOracleParameterOracle[8].Value = Convert.ToDouble(objDataRow["cusl_level_no"].ToString());
                else
                    objOracleParameterOracle[8].Value = 0;
                objOracleParameterOracle[9] = new OracleParameter("p_name", OracleDbType.Varchar2);
                objOracleParameterOracle[9].Value = objDataRow["name"].ToString();
                objOracleParameterOracle[10] = new OracleParameter("p_current_capacity", OracleDbType.Double);
                if (objDataRow["current_capacity"].ToString().Length > 0)
                    objOracleParameterOracle[10].Value = Convert.ToDouble(objDataRow["current_capacity"].ToString());
                else
                    objOracleParameterOracle[10].Value = 0;
                // Same empty-to-zero rule as the other numeric slots. An absent maximum is
                // therefore sent as 0, not as null.
                objOracleParameterOracle[11] = new OracleParameter("p_maximum_capacity", OracleDbType.Double);
                if (objDataRow["maximum_capacity"].ToString().Length >0)
                    objOracleParameterOracle[11].Value = Convert.ToDouble(objDataRow["maximum_capacity"].ToString());
                else
                    objOracleParameterOracle[11].Value = 0;
                objOracleParameterOracle[12] = new OracleParameter("p_trans_status", OracleDbType.Varchar2);
                objOracleParameterOracle[12].Value = objDataRow["trans_status"].ToString();
                objOracleParameterOracle[13] = new OracleParameter("p_short_name", OracleDbType.Varchar2);
                objOracleParameterOracle[13].Value = objDataRow["short_name"].ToString();
                objOracleParameterOracle[14] = new OracleParameter("p_delivery_address", OracleDbType.Varchar2);
                objOracleParameterOracle[14].Value = objDataRow["delivery_address"].ToString();
                objOracleParameterOracle[15] = new OracleParameter("p_billing_address", OracleDbType.Varchar2);
                objOracleParameterOracle[15].Value = objDataRow["billing_address"].ToString();
                objOracleParameterOracle[16] = new OracleParameter("p_telephone", OracleDbType.Varchar2);
                objOracleParameterOracle[16].Value = objDataRow["telephone"].ToString();
                objOracleParameterOracle[17] = new OracleParameter("p_telephone_2", OracleDbType.Varchar2);
                objOracleParameterOracle[17].Value = objDataRow["telephone_2"].ToString();
                objOracleParameterOracle[18] = new OracleParameter("p_telephone_mobile", OracleDbType.Varchar2);
                objOracleParameterOracle[18].Value = objDataRow["telephone_mobile"].ToString();
                objOracleParameterOracle[19] = new OracleParameter("p_telephone_mobile_2", OracleDbType.Varchar2);
                objOracleParameterOracle[19].Value = objDataRow["telephone_mobile_2"].ToString();
                objOracleParameterOracle[20] = new OracleParameter("p_facsimile", OracleDbType.Varchar2);
                objOracleParameterOracle[20].Value = objDataRow["facsimile"].ToString();
                objOracleParameterOracle[21] = new OracleParameter("p_facsimile_2", OracleDbType.Varchar2);
                objOracleParameterOracle[21].Value = objDataRow["facsimile_2"].ToString();
                objOracleParameterOracle[22] = new OracleParameter("p_contact_person", OracleDbType.Varchar2);
                objOracleParameterOracle[22].Value = objDataRow["contact_person"].ToString();
                objOracleParameterOracle[23] = new OracleParameter("p_contact_person_2", OracleDbType.Varchar2);
                objOracleParameterOracle[23].Value = objDataRow["contact_person_2"].ToString();
                objOracleParameterOracle[24] = new OracleParameter("p_website_address", OracleDbType.Varchar2);
                objOracleParameterOracle[24].Value = objDataRow["website_address"].ToString();
                objOracleParameterOracle[25] = new OracleParameter("p_email_address", OracleDbType.Varchar2);
                objOracleParameterOracle[25].Value = objDataRow["email_address"].ToString();
                objOracleParameterOracle[26] = new OracleParameter("p_email_address_2", OracleDbType.Varchar2);
                objOracleParameterOracle[26].Value = objDataRow["email_address_2"].ToString();
                objOracleParameterOracle[27] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objOracleParameterOracle[27].Value = objDataRow["remarks"].ToString();
                // The birthdate is the only date slot. Unlike the numeric slots, an empty value
                // here is sent as null rather than a default.
                objOracleParameterOracle[28] = new OracleParameter("p_birthdate", OracleDbType.Date);
                // The check compares with "" instead of Length > 0, which has the same effect for
                // the string returned by ToString.
                if (objDataRow["birthdate"].ToString() != "")
                {
                    // Conversion is delegated with stringInfo, which carries the session context
                    // the helper receives. The helper also writes the status pair, which is why it
                    // is checked right after.
                    objOracleParameterOracle[28].Value = objCommonFunction.ConvertToOracleDate(objDataRow["birthdate"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    // Stops the build on a failed date conversion. Any parameters already created
                    // are discarded with the partially filled array.
                    if (stringStatus != "SUCCESS") return null;
                }
                else
                    objOracleParameterOracle[28].Value = null;
                objOracleParameterOracle[29] = new OracleParameter("p_bezon_id", OracleDbType.Varchar2);
                objOracleParameterOracle[29].Value = objDataRow["bezon_id"].ToString();
                objOracleParameterOracle[30] = new OracleParameter("p_bezont_id", OracleDbType.Varchar2);
                objOracleParameterOracle[30].Value = objDataRow["bezont_id"].ToString();
                objOracleParameterOracle[31] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
                objOracleParameterOracle[31].Value = objDataRow["becty_id"].ToString();
                objOracleParameterOracle[32] = new OracleParameter("p_city", OracleDbType.Varchar2);
                objOracleParameterOracle[32].Value = objDataRow["city"].ToString();
                objOracleParameterOracle[33] = new OracleParameter("p_zip_code", OracleDbType.Varchar2);
                objOracleParameterOracle[33].Value = objDataRow["zip_code"].ToString();
                objOracleParameterOracle[34] = new OracleParameter("p_becty_id_1", OracleDbType.Varchar2);
                objOracleParameterOracle[34].Value = objDataRow["becty_id_1"].ToString();
                objOracleParameterOracle[35] = new OracleParameter("p_city_1", OracleDbType.Varchar2);
                objOracleParameterOracle[35].Value = objDataRow["city_1"].ToString();
                objOracleParameterOracle[36] = new OracleParameter("p_zip_code_1", OracleDbType.Varchar2);
                objOracleParameterOracle[36].Value = objDataRow["zip_code_1"].ToString();
                objOracleParameterOracle[37] = new OracleParameter("p_beserpo_id", OracleDbType.Varchar2);
                objOracleParameterOracle[37].Value = objDataRow["beserpo_id"].ToString();
                objOracleParameterOracle[38] = new OracleParameter("p_beserpo_id_1", OracleDbType.Varchar2);
                objOracleParameterOracle[38].Value = objDataRow["beserpo_id_1"].ToString();
                objOracleParameterOracle[39] = new OracleParameter("p_beserpo_id_2", OracleDbType.Varchar2);
                objOracleParameterOracle[39].Value = objDataRow["beserpo_id_2"].ToString();
                objOracleParameterOracle[40] = new OracleParameter("p_beserpo_id_3", OracleDbType.Varchar2);
                objOracleParameterOracle[40].Value = objDataRow["beserpo_id_3"].ToString();
                objOracleParameterOracle[41] = new OracleParameter("p_billing_name", OracleDbType.Varchar2);
                objOracleParameterOracle[41].Value = objDataRow["billing_name"].ToString();
                objOracleParameterOracle[42] = new OracleParameter("p_direct_grn", OracleDbType.Varchar2);
                objOracleParameterOracle[42].Value = objDataRow["direct_grn"].ToString();
                objOracleParameterOracle[43] = new OracleParameter("p_unique_location", OracleDbType.Varchar2);
                objOracleParameterOracle[43].Value = objDataRow["unique_location"].ToString();
                objOracleParameterOracle[44] = new OracleParameter("p_cus_lot_id", OracleDbType.Varchar2);
                objOracleParameterOracle[44].Value = objDataRow["cus_lot_id"].ToString();
                objOracleParameterOracle[45] = new OracleParameter("p_level1", OracleDbType.Varchar2);
                objOracleParameterOracle[45].Value = objDataRow["level1"].ToString();
                objOracleParameterOracle[46] = new OracleParameter("p_level2", OracleDbType.Varchar2); 
                objOracleParameterOracle[46].Value = objDataRow["level2"].ToString();
                objOracleParameterOracle[47] = new OracleParameter("p_level3", OracleDbType.Varchar2);
                objOracleParameterOracle[47].Value = objDataRow["level3"].ToString();
                objOracleParameterOracle[48] = new OracleParameter("p_level4", OracleDbType.Varchar2);
                objOracleParameterOracle[48].Value = objDataRow["level4"].ToString();
                objOracleParameterOracle[49] = new OracleParameter("p_level5", OracleDbType.Varchar2);
                objOracleParameterOracle[49].Value = objDataRow["level5"].ToString();
                // Credit limit follows the empty-to-zero rule, so a blank credit limit is sent as
                // 0, not as an unknown value.
                objOracleParameterOracle[50] = new OracleParameter("p_credit_limit", OracleDbType.Double);
                if (objDataRow["credit_limit"].ToString().Length > 0)
                    objOracleParameterOracle[50].Value = Convert.ToDouble(objDataRow["credit_limit"].ToString());
                else
                    objOracleParameterOracle[50].Value = 0;
                objOracleParameterOracle[51] = new OracleParameter("p_auto_order_no_creation", OracleDbType.Varchar2);
                objOracleParameterOracle[51].Value = objDataRow["auto_order_no_creation"].ToString();
                objOracleParameterOracle[52] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
                objOracleParameterOracle[52].Value = objDataRow["becur_id"].ToString();
                objOracleParameterOracle[53] = new OracleParameter("p_credit_terms", OracleDbType.Varchar2);
                objOracleParameterOracle[53].Value = objDataRow["credit_terms"].ToString();
                objOracleParameterOracle[54] = new OracleParameter("p_gst_allowed", OracleDbType.Varchar2);
                objOracleParameterOracle[54].Value = objDataRow["gst_allowed"].ToString();
                // Passes 55 as the first index together with the array, so the helper writes its
                // slots in place. This method itself leaves 55 to 69 untouched and resumes at 70.
                objCommonFunction.ReferenceFieldInfo(55, objDataRow, stringInfo, objOracleParameterOracle, out stringStatus, out stringOutputResult);
                // A non-success status from the reference-field helper abandons the whole array,
                // because the routine expects every slot to be present.
                if (stringStatus != "SUCCESS") return null;
                // Resumes after the reference-field block. If that helper ever wrote a different
                // number of slots, these indices would have to move with it.
                objOracleParameterOracle[70] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOracleParameterOracle[70].Value = objDataRow["delmark"].ToString();
                // Fixed value rather than a row column, so every call through this method sends
                // the same gateway status regardless of the row's contents.
                objOracleParameterOracle[71] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOracleParameterOracle[71].Value = "UNSEND";
                // Another constant. Together with g_module_name in slot 104, it is always the same
                // for this method.
                objOracleParameterOracle[72] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOracleParameterOracle[72].Value = "APPLICATION";
                // Same in-place pattern as the reference-field call, starting at 73. The code
                // resumes at 79, so slots 73 to 78 are left to the audit helper.
                objCommonFunction.AuditTrialInfo(73, objDataRow, stringInfo, objOracleParameterOracle, out stringStatus, out stringOutputResult);
                // Checked immediately, because a later successful step would overwrite
                // stringStatus and hide the audit failure.
                if (stringStatus != "SUCCESS") return null;
                // Second address set: the _1 suffixed columns (district_1, city_1, zip_code_1,
                // becty_id_1, bectyl_id_1, area_1) parallel the unsuffixed ones and are read from
                // separate row columns.
                objOracleParameterOracle[79] = new OracleParameter("p_district", OracleDbType.Varchar2);
                objOracleParameterOracle[79].Value = objDataRow["district"].ToString();
                objOracleParameterOracle[80] = new OracleParameter("p_district_1", OracleDbType.Varchar2);
                objOracleParameterOracle[80].Value = objDataRow["district_1"].ToString();
                objOracleParameterOracle[81] = new OracleParameter("p_bectyl_id", OracleDbType.Varchar2);
                objOracleParameterOracle[81].Value = objDataRow["bectyl_id"].ToString();
                objOracleParameterOracle[82] = new OracleParameter("p_bectyl_id_1", OracleDbType.Varchar2);
                objOracleParameterOracle[82].Value = objDataRow["bectyl_id_1"].ToString();
                objOracleParameterOracle[83] = new OracleParameter("p_sl_id", OracleDbType.Varchar2);
                objOracleParameterOracle[83].Value = objDataRow["sl_id"].ToString();
                objOracleParameterOracle[84] = new OracleParameter("p_rental_free_flag", OracleDbType.Varchar2);
                objOracleParameterOracle[84].Value = objDataRow["rental_free_flag"].ToString();
                objOracleParameterOracle[85] = new OracleParameter("p_tax_type", OracleDbType.Varchar2);
                objOracleParameterOracle[85].Value = objDataRow["tax_type"].ToString();
                objOracleParameterOracle[86] = new OracleParameter("p_party_grp_id", OracleDbType.Varchar2);
                objOracleParameterOracle[86].Value = objDataRow["party_grp_id"].ToString();
                objOracleParameterOracle[87] = new OracleParameter("p_storage_required_flag", OracleDbType.Varchar2);
                objOracleParameterOracle[87].Value = objDataRow["storage_required_flag"].ToString();
                objOracleParameterOracle[88] = new OracleParameter("p_status", OracleDbType.Varchar2);
                objOracleParameterOracle[88].Value = objDataRow["status"].ToString();
                objOracleParameterOracle[89] = new OracleParameter("p_Communication_Type", OracleDbType.Varchar2);
                objOracleParameterOracle[89].Value = objDataRow["Communication_Type"].ToString();
                objOracleParameterOracle[90] = new OracleParameter("p_sal_id", OracleDbType.Varchar2);
                objOracleParameterOracle[90].Value = objDataRow["sal_id"].ToString();
                objOracleParameterOracle[91] = new OracleParameter("p_blocked_flag", OracleDbType.Varchar2);
                objOracleParameterOracle[91].Value = objDataRow["blocked_flag"].ToString();
                // Due amount and reminder days are the last two numeric slots and use the same
                // empty-to-zero parse.
                objOracleParameterOracle[92] = new OracleParameter("p_due_amount", OracleDbType.Double);
                if (objDataRow["due_amount"].ToString().Length > 0)
                    objOracleParameterOracle[92].Value = Convert.ToDouble(objDataRow["due_amount"].ToString());
                else
                    objOracleParameterOracle[92].Value = 0;
                objOracleParameterOracle[93] = new OracleParameter("p_reminder_days", OracleDbType.Double);
                if (objDataRow["reminder_days"].ToString().Length > 0)
                    objOracleParameterOracle[93].Value = Convert.ToDouble(objDataRow["reminder_days"].ToString());
                else
                    objOracleParameterOracle[93].Value = 0;
                objOracleParameterOracle[94] = new OracleParameter("p_pallet_details_flag", OracleDbType.Varchar2);
                objOracleParameterOracle[94].Value = objDataRow["pallet_details_flag"].ToString();
                objOracleParameterOracle[95] = new OracleParameter("p_area", OracleDbType.Varchar2);
                objOracleParameterOracle[95].Value = objDataRow["area"].ToString();
                objOracleParameterOracle[96] = new OracleParameter("p_contract_flag", OracleDbType.Varchar2);
                objOracleParameterOracle[96].Value = objDataRow["contract_flag"].ToString();
                objOracleParameterOracle[97] = new OracleParameter("p_logistics_inv_frequency", OracleDbType.Varchar2);
                objOracleParameterOracle[97].Value = objDataRow["logistics_inv_frequency"].ToString();
                objOracleParameterOracle[98] = new OracleParameter("p_invoice_type", OracleDbType.Varchar2);
                objOracleParameterOracle[98].Value = objDataRow["invoice_type"].ToString();
                objOracleParameterOracle[99] = new OracleParameter("p_storage_inv_frequency", OracleDbType.Varchar2);
                objOracleParameterOracle[99].Value = objDataRow["storage_inv_frequency"].ToString();
                objOracleParameterOracle[100] = new OracleParameter("p_pro_rated_required", OracleDbType.Varchar2);
                objOracleParameterOracle[100].Value = objDataRow["pro_rated_required"].ToString();
                objOracleParameterOracle[101] = new OracleParameter("p_logistics_required_flag", OracleDbType.Varchar2);
                objOracleParameterOracle[101].Value = objDataRow["logistics_required_flag"].ToString();
                objOracleParameterOracle[102] = new OracleParameter("p_area_1", OracleDbType.Varchar2);
                objOracleParameterOracle[102].Value = objDataRow["area_1"].ToString();
                objOracleParameterOracle[103] = new OracleParameter("p_delivery_mode", OracleDbType.Varchar2);
                objOracleParameterOracle[103].Value = objDataRow["delivery_mode"].ToString();
                // Constant module name, the second of the fixed "g_" values alongside slot 72.
                objOracleParameterOracle[104] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOracleParameterOracle[104].Value = "COLLABORATION";
                // Constant "Y" for every call, not taken from the row.
                objOracleParameterOracle[105] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOracleParameterOracle[105].Value = "Y";
                // The row's rowid column is passed as text. A row without this column throws and
                // yields null like any other missing column.
                objOracleParameterOracle[106] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
               objOracleParameterOracle[106].Value = objDataRow["rowid"].ToString();
                // Always "N" from this method, whatever the row contains.
                objOracleParameterOracle[107] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOracleParameterOracle[107].Value = "N";
                // The three error slots are InputOutput with explicit sizes of 100, 4000 and 4000.
                // The size caps how much text can come back in each. Their starting values come
                // from the stringErrorCode, stringErrorMsg and stringErrorDetails members rather
                // than from the row.
                objOracleParameterOracle[108] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameterOracle[108].Direction = ParameterDirection.InputOutput;
                objOracleParameterOracle[108].Value = stringErrorCode;
                objOracleParameterOracle[109] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameterOracle[109].Direction = ParameterDirection.InputOutput;
                objOracleParameterOracle[109].Value = stringErrorMsg;
                objOracleParameterOracle[110] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameterOracle[110].Direction = ParameterDirection.InputOutput;
                objOracleParameterOracle[110].Value = stringErrorDetails;
               // Sized to one character. The value is copied from the row's dml_indicator column
               // as-is, with no check of its length or content.
               objOracleParameterOracle[111] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOracleParameterOracle[111].Value = objDataRow["dml_indicator"].ToString();
                // Filled last but placed at index 0, so the ReturnValue parameter leads the array.
                // It is a Varchar2 of up to 255 characters.
                objOracleParameterOracle[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameterOracle[0].Direction = ParameterDirection.ReturnValue;
                // Success is reported only after all 112 slots have been handled.
                // stringOutputResult is cleared so a stale value from an earlier helper call is
                // not passed back.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objOracleParameterOracle;

            }
            catch (Exception exceptionException)
            {
                // Any exception in the try, such as a missing column, an unparsable number or a
                // short stringInfo, is turned into the status pair by the shared handler. The
                // handler receives the same stringInfo.
                objCommonFunction.Exception(stringInfo, exceptionException, out stringStatus, out stringOutputResult);
                exceptionException =null;
                // As with the early returns, a null array here means the caller must rely on
                // stringStatus and stringOutputResult to learn what went wrong.
                return null;
            }
            finally
            {

            }
        }

    }

}
