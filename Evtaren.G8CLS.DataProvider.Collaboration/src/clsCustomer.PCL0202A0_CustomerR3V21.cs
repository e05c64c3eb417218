/*
 * Turns one customer DataRow into the full set of OracleParameter objects for the stored procedure
 * call named PCL0202A0.customer, and hands the command text back with them so the caller can run
 * it. Each column is read by name: text columns go across as their ToString form, numeric columns
 * become doubles with a blank meaning zero, and date columns go through
 * objCommonFunction.ConvertToOracleDate with a blank meaning a null value. Two blocks of slots are
 * filled by objCommonFunction.ReferenceFieldInfo and AuditTrialInfo, which receive the same array
 * and a starting index, so the explicit indexes around them leave gaps for what they write.
 * Success is reported through stringStatus. On a helper failure or an exception the method returns
 * null, and the status and output are passed back as the helper set them.
 */
using System;
using System.Data;
using System.Data.OleDb;

using Oracle.DataAccess.Client;
using Evtaren.G8.ServerEngine;

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    /// <summary>This program provides the data manipulation for class "Customer" of application "Collaboration".</summary>
    public partial class clsCustomer
    {
        /// <summary>Provides the assignment of database command text of class "Customer"</summary>
        /// <param name="objDataRow">This refers to a datarow which will can retrieve the table column value.</param>
        /// <param name="stringCommandText">This refers to a database command text of application in the class used.</param>
        /// <param name="stringInfo">This refers to the login information. Example: Username, Company, Branch, Date Format and Numeric Format</param>
        /// <param name="stringStatus">This refers to the status of the actual execution. Example: SUCCESS / FAILED</param>
        /// <param name="stringOutputResult">This refers to the actual output result for SELECT postback method, else it is set to null.</param>
        /// <returns>The value includes the assignment of command text.</returns>

        public OracleParameter[] PCL0202A0_CustomerR3V21(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // The command text is assigned before the try block, so this out value is set on every
            // path, including the early null returns and the catch. A caller therefore always gets
            // the procedure name, even when no parameters come back.
            stringCommandText = "PCL0202A0.customer";

            // All row reads, conversions and helper calls sit inside this try. A missing column, a
            // non-numeric value or a short stringInfo array ends in the catch below instead of
            // escaping to the caller.
            try
            {
                // The array has 134 slots, indexes 0 to 133. Slot 0 is kept for the return value
                // and filled at the very end. Slots 55 and 73 mark blocks handed to helper
                // methods, and the explicit assignments skip over those blocks.
                OracleParameter[] objParam = new OracleParameter[134];

                // The first parameter comes from the login information rather than the row.
                // Element 1 of stringInfo is used, so stringInfo needs at least two elements;
                // otherwise the IndexOutOfRangeException is caught and the method returns null.
                objParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParam[1].Value = stringInfo[1];
                // Text columns follow this pattern throughout. The column is looked up by name, so
                // a DataRow without that column throws and ends in the catch. A DBNull value
                // converts to an empty string, so a null column reaches the procedure as empty
                // text, not as a typed null.
                objParam[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objParam[2].Value = objDataRow["id"].ToString();
                objParam[3] = new OracleParameter("p_becust_id", OracleDbType.Varchar2);
                objParam[3].Value = objDataRow["becust_id"].ToString();
                objParam[4] = new OracleParameter("p_bepytt_id", OracleDbType.Varchar2);
                objParam[4].Value = objDataRow["bepytt_id"].ToString();
                objParam[5] = new OracleParameter("p_cusl_level_id", OracleDbType.Varchar2);
                objParam[5].Value = objDataRow["cusl_level_id"].ToString();
                objParam[6] = new OracleParameter("p_cusl_be_id", OracleDbType.Varchar2);
                objParam[6].Value = objDataRow["cusl_be_id"].ToString();
                objParam[7] = new OracleParameter("p_cusl_id", OracleDbType.Varchar2);
                objParam[7].Value = objDataRow["cusl_id"].ToString();
                objParam[8] = new OracleParameter("p_cusl_level_no", OracleDbType.Double);
                if ((objDataRow["cusl_level_no"].ToString().Length > 0)) objParam[8].Value = Convert.ToDouble(objDataRow["cusl_level_no"].ToString()); else objParam[8].Value = 0;
                objParam[9] = new OracleParameter("p_name", OracleDbType.Varchar2);
                objParam[9].Value = objDataRow["name"].ToString();
                // Both capacity values use the zero-for-blank rule. A row with no maximum capacity
                // is therefore sent as a maximum of 0, not as an unknown value.
                objParam[10] = new OracleParameter("p_current_capacity", OracleDbType.Double);
                if ((objDataRow["current_capacity"].ToString().Length > 0)) objParam[10].Value = Convert.ToDouble(objDataRow["current_capacity"].ToString()); else objParam[10].Value = 0;
                objParam[11] = new OracleParameter("p_maximum_capacity", OracleDbType.Double);
                if ((objDataRow["maximum_capacity"].ToString().Length > 0)) objParam[11].Value = Convert.ToDouble(objDataRow["maximum_capacity"].ToString()); else objParam[11].Value = 0;
                objParam[12] = new OracleParameter("p_trans_status", OracleDbType.Varchar2);
                objParam[12].Value = objDataRow["trans_status"].ToString();
                objParam[13] = new OracleParameter("p_short_name", OracleDbType.Varchar2);
                objParam[13].Value = objDataRow["short_name"].ToString();
                objParam[14] = new OracleParameter("p_delivery_address", OracleDbType.Varchar2);
                objParam[14].Value = objDataRow["delivery_address"].ToString();
                objParam[15] = new OracleParameter("p_billing_address", OracleDbType.Varchar2);
                objParam[15].Value = objDataRow["billing_address"].ToString();
                objParam[16] = new OracleParameter("p_telephone", OracleDbType.Varchar2);
                objParam[16].Value = objDataRow["telephone"].ToString();
                objParam[17] = new OracleParameter("p_telephone_2", OracleDbType.Varchar2);
                objParam[17].Value = objDataRow["telephone_2"].ToString();
                objParam[18] = new OracleParameter("p_telephone_mobile", OracleDbType.Varchar2);
                objParam[18].Value = objDataRow["telephone_mobile"].ToString();
                objParam[19] = new OracleParameter("p_telephone_mobile_2", OracleDbType.Varchar2);
                objParam[19].Value = objDataRow["telephone_mobile_2"].ToString();
                objParam[20] = new OracleParameter("p_facsimile", OracleDbType.Varchar2);
                objParam[20].Value = objDataRow["facsimile"].ToString();
                objParam[21] = new OracleParameter("p_facsimile_2", OracleDbType.Varchar2);
                objParam[21].Value = objDataRow["facsimile_2"].ToString();
                objParam[22] = new OracleParameter("p_contact_person", OracleDbType.Varchar2);
                objParam[22].Value = objDataRow["contact_person"].ToString();
                objParam[23] = new OracleParameter("p_contact_person_2", OracleDbType.Varchar2);
                objParam[23].Value = objDataRow["contact_person_2"].ToString();
                objParam[24] = new OracleParameter("p_website_address", OracleDbType.Varchar2);
                objParam[24].Value = objDataRow["website_address"].ToString();
                objParam[25] = new OracleParameter("p_email_address", OracleDbType.Varchar2);
                objParam[25].Value = objDataRow["email_address"].ToString();
                objParam[26] = new OracleParameter("p_email_address_2", OracleDbType.Varchar2);
                objParam[26].Value = objDataRow["email_address_2"].ToString();
                objParam[27] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objParam[27].Value = objDataRow["remarks"].ToString();
                // Date columns follow this pattern throughout. A blank value leaves the parameter
                // value null. A non-blank value is converted by ConvertToOracleDate, which is
                // given stringInfo because that carries the login's date format.
                objParam[28] = new OracleParameter("p_birthdate", OracleDbType.Date);
                if ((objDataRow["birthdate"].ToString() != ""))
                {
                    objParam[28].Value = objCommonFunction.ConvertToOracleDate(objDataRow["birthdate"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    // A failed date conversion stops the method at once and discards every
                    // parameter built so far. The caller sees null, along with whatever status and
                    // output ConvertToOracleDate produced, and no later column is read.
                    if ((stringStatus != "SUCCESS"))
                        return null;
                }
                else objParam[28].Value = null;
                objParam[29] = new OracleParameter("p_bezon_id", OracleDbType.Varchar2);
                objParam[29].Value = objDataRow["bezon_id"].ToString();
                objParam[30] = new OracleParameter("p_bezont_id", OracleDbType.Varchar2);
                objParam[30].Value = objDataRow["bezont_id"].ToString();
                objParam[31] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
                objParam[31].Value = objDataRow["becty_id"].ToString();
                objParam[32] = new OracleParameter("p_city", OracleDbType.Varchar2);
                objParam[32].Value = objDataRow["city"].ToString();
                objParam[33] = new OracleParameter("p_zip_code", OracleDbType.Varchar2);
                objParam[33].Value = objDataRow["zip_code"].ToString();
                objParam[34] = new OracleParameter("p_becty_id_1", OracleDbType.Varchar2);
                objParam[34].Value = objDataRow["becty_id_1"].ToString();
                objParam[35] = new OracleParameter("p_city_1", OracleDbType.Varchar2);
                objParam[35].Value = objDataRow["city_1"].ToString();
                objParam[36] = new OracleParameter("p_zip_code_1", OracleDbType.Varchar2);
                objParam[36].Value = objDataRow["zip_code_1"].ToString();
                objParam[37] = new OracleParameter("p_beserpo_id", OracleDbType.Varchar2);
                objParam[37].Value = objDataRow["beserpo_id"].ToString();
                objParam[38] = new OracleParameter("p_beserpo_id_1", OracleDbType.Varchar2);
                objParam[38].Value = objDataRow["beserpo_id_1"].ToString();
                objParam[39] = new OracleParameter("p_beserpo_id_2", OracleDbType.Varchar2);
                objParam[39].Value = objDataRow["beserpo_id_2"].ToString();
                objParam[40] = new OracleParameter("p_beserpo_id_3", OracleDbType.Varchar2);
                objParam[40].Value = objDataRow["beserpo_id_3"].ToString();
                objParam[41] = new OracleParameter("p_billing_name", OracleDbType.Varchar2);
                objParam[41].Value = objDataRow["billing_name"].ToString();
                objParam[42] = new OracleParameter("p_direct_grn", OracleDbType.Varchar2);
                objParam[42].Value = objDataRow["direct_grn"].ToString();
                objParam[43] = new OracleParameter("p_unique_location", OracleDbType.Varchar2);
                objParam[43].Value = objDataRow["unique_location"].ToString();
                objParam[44] = new OracleParameter("p_cus_lot_id", OracleDbType.Varchar2);
                objParam[44].Value = objDataRow["cus_lot_id"].ToString();
                objParam[45] = new OracleParameter("p_level1", OracleDbType.Varchar2);
                objParam[45].Value = objDataRow["level1"].ToString();
                objParam[46] = new OracleParameter("p_level2", OracleDbType.Varchar2);
                objParam[46].Value = objDataRow["level2"].ToString();
                objParam[47] = new OracleParameter("p_level3", OracleDbType.Varchar2);
                objParam[47].Value = objDataRow["level3"].ToString();
                objParam[48] = new OracleParameter("p_level4", OracleDbType.Varchar2);
                objParam[48].Value = objDataRow["level4"].ToString();
                objParam[49] = new OracleParameter("p_level5", OracleDbType.Varchar2);
                objParam[49].Value = objDataRow["level5"].ToString();
                // The credit limit follows the numeric rule, so a blank limit is passed as 0
                // rather than left empty.
                objParam[50] = new OracleParameter("p_credit_limit", OracleDbType.Double);
                if ((objDataRow["credit_limit"].ToString().Length > 0)) objParam[50].Value = Convert.ToDouble(objDataRow["credit_limit"].ToString()); else objParam[50].Value = 0;
                objParam[51] = new OracleParameter("p_auto_order_no_creation", OracleDbType.Varchar2);
                objParam[51].Value = objDataRow["auto_order_no_creation"].ToString();
                objParam[52] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
                objParam[52].Value = objDataRow["becur_id"].ToString();
                objParam[53] = new OracleParameter("p_credit_terms", OracleDbType.Varchar2);
                objParam[53].Value = objDataRow["credit_terms"].ToString();
                objParam[54] = new OracleParameter("p_gst_allowed", OracleDbType.Varchar2);
                objParam[54].Value = objDataRow["gst_allowed"].ToString();
                // The helper gets the array itself and the starting index 55, and writes its own
                // parameters into the array in place. The explicit assignments resume at slot 70,
                // so that block stays reserved for the helper.
                objCommonFunction.ReferenceFieldInfo(55, objDataRow, stringInfo,  objParam, out  stringStatus,  out stringOutputResult);
                // This check runs before the next explicit slot is written. A reference-field
                // failure therefore returns null with the helper's status, and no further columns
                // are read.
                if ((stringStatus != "SUCCESS"))
                    return null;
                objParam[70] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objParam[70].Value = objDataRow["delmark"].ToString();
                objParam[71] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                // The gateway status is fixed at "UNSEND" whatever the row holds, so every call
                // built here sends that value.
                objParam[71].Value = "UNSEND";
                objParam[72] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                // The data source is a constant too. This parameter uses a g_ prefix rather than
                // p_, and that name is passed to Oracle exactly as written.
                objParam[72].Value = "APPLICATION";
                // The audit helper receives starting index 73. Explicit assignments resume at 79,
                // which leaves slots 73 to 78 for it. Its status is checked straight after, in the
                // same way as the reference-field block.
                objCommonFunction.AuditTrialInfo(
                 73, objDataRow, stringInfo, objParam, out  stringStatus,  out stringOutputResult);
                if ((stringStatus != "SUCCESS"))
                    return null;
                objParam[79] = new OracleParameter("p_district", OracleDbType.Varchar2);
                objParam[79].Value = objDataRow["district"].ToString();
                objParam[80] = new OracleParameter("p_district_1", OracleDbType.Varchar2);
                objParam[80].Value = objDataRow["district_1"].ToString();
                objParam[81] = new OracleParameter("p_bectyl_id", OracleDbType.Varchar2);
                objParam[81].Value = objDataRow["bectyl_id"].ToString();
                objParam[82] = new OracleParameter("p_bectyl_id_1", OracleDbType.Varchar2);
                objParam[82].Value = objDataRow["bectyl_id_1"].ToString();
                objParam[83] = new OracleParameter("p_sl_id", OracleDbType.Varchar2);
                objParam[83].Value = objDataRow["sl_id"].ToString();
                objParam[84] = new OracleParameter("p_rental_free_flag", OracleDbType.Varchar2);
                objParam[84].Value = objDataRow["rental_free_flag"].ToString();
                objParam[85] = new OracleParameter("p_tax_type", OracleDbType.Varchar2);
                objParam[85].Value = objDataRow["tax_type"].ToString();
                objParam[86] = new OracleParameter("p_party_grp_id", OracleDbType.Varchar2);
                objParam[86].Value = objDataRow["party_grp_id"].ToString();
                objParam[87] = new OracleParameter("p_storage_required_flag", OracleDbType.Varchar2);
                objParam[87].Value = objDataRow["storage_required_flag"].ToString();
                objParam[88] = new OracleParameter("p_status", OracleDbType.Varchar2);
                objParam[88].Value = objDataRow["status"].ToString();
                objParam[89] = new OracleParameter("p_Communication_Type", OracleDbType.Varchar2);
                objParam[89].Value = objDataRow["Communication_Type"].ToString();
                objParam[90] = new OracleParameter("p_sal_id", OracleDbType.Varchar2);
                objParam[90].Value = objDataRow["sal_id"].ToString();
                objParam[91] = new OracleParameter("p_blocked_flag", OracleDbType.Varchar2);
                objParam[91].Value = objDataRow["blocked_flag"].ToString();
                objParam[92] = new OracleParameter("p_due_amount", OracleDbType.Double);
                // The due amount and reminder days use the zero-for-blank numeric rule. A value
                // such as "30" becomes 30.0, and a blank becomes 0.
                if ((objDataRow["due_amount"].ToString().Length > 0)) objParam[92].Value = Convert.ToDouble(objDataRow["due_amount"].ToString()); else objParam[92].Value = 0;
                objParam[93] = new OracleParameter("p_reminder_days", OracleDbType.Double);
                if ((objDataRow["reminder_days"].ToString().Length > 0)) objParam[93].Value = Convert.ToDouble(objDataRow["reminder_days"].ToString()); else objParam[93].Value = 0;
                objParam[94] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                objParam[94].Value = objDataRow["becus_id"].ToString();
                objParam[95] = new OracleParameter("p_exrate_flag", OracleDbType.Varchar2);
                objParam[95].Value = objDataRow["exrate_flag"].ToString();
                objParam[96] = new OracleParameter("p_family", OracleDbType.Varchar2);
                objParam[96].Value = objDataRow["family"].ToString();
                objParam[97] = new OracleParameter("p_house_type", OracleDbType.Varchar2);
                objParam[97].Value = objDataRow["house_type"].ToString();
                objParam[98] = new OracleParameter("p_order_reschedule_flag", OracleDbType.Varchar2);
                objParam[98].Value = objDataRow["order_reschedule_flag"].ToString();
                objParam[99] = new OracleParameter("p_pct", OracleDbType.Double);
                if ((objDataRow["pct"].ToString().Length > 0)) objParam[99].Value = Convert.ToDouble(objDataRow["pct"].ToString()); else objParam[99].Value = 0;
                // The percentage uses the same numeric rule, so text with a stray symbol or a
                // different decimal separator fails the whole call instead of being stripped.
                objParam[100] = new OracleParameter("p_race", OracleDbType.Varchar2);
                objParam[100].Value = objDataRow["race"].ToString();
                objParam[101] = new OracleParameter("p_rewards", OracleDbType.Varchar2);
                objParam[101].Value = objDataRow["rewards"].ToString();
                objParam[102] = new OracleParameter("p_sal_credit_limit", OracleDbType.Double);
                // The credit limit at slot 102 is converted separately from the one at slot 50,
                // and each follows the zero-for-blank rule by itself.
                if ((objDataRow["sal_credit_limit"].ToString().Length > 0)) objParam[102].Value = Convert.ToDouble(objDataRow["sal_credit_limit"].ToString()); else objParam[102].Value = 0;
                objParam[103] = new OracleParameter("p_working_hours", OracleDbType.Varchar2);
                objParam[103].Value = objDataRow["working_hours"].ToString();
                objParam[104] = new OracleParameter("p_lunch_hours", OracleDbType.Varchar2);
                objParam[104].Value = objDataRow["lunch_hours"].ToString();
                objParam[105] = new OracleParameter("p_delivery_schedule", OracleDbType.Varchar2);
                objParam[105].Value = objDataRow["delivery_schedule"].ToString();
                objParam[106] = new OracleParameter("p_delivery_time", OracleDbType.Varchar2);
                objParam[106].Value = objDataRow["delivery_time"].ToString();
                objParam[107] = new OracleParameter("p_document_type", OracleDbType.Varchar2);
                objParam[107].Value = objDataRow["document_type"].ToString();
                objParam[108] = new OracleParameter("p_delivery_instruction", OracleDbType.Varchar2);
                objParam[108].Value = objDataRow["delivery_instruction"].ToString();
                objParam[109] = new OracleParameter("p_contracted_item", OracleDbType.Varchar2);
                objParam[109].Value = objDataRow["contracted_item"].ToString();
                objParam[110] = new OracleParameter("p_customer_industry", OracleDbType.Varchar2);
                objParam[110].Value = objDataRow["customer_industry"].ToString();
                // The first and last order dates follow the date rule. Because the columns are
                // processed in index order, a bad birthdate stops the method before these dates
                // are ever converted.
                objParam[111] = new OracleParameter("p_first_so_date", OracleDbType.Date);
                if ((objDataRow["first_so_date"].ToString() != ""))
                {
                    objParam[111].Value = objCommonFunction.ConvertToOracleDate(objDataRow["first_so_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if ((stringStatus != "SUCCESS"))
                        return null;
                }
                else objParam[111].Value = null;
                objParam[112] = new OracleParameter("p_last_so_date", OracleDbType.Date);
                if ((objDataRow["last_so_date"].ToString() != ""))
                {
                    // A failure here is the last conversion that can end the method early. Every
                    // column after this point is plain text copied as it stands.
                    objParam[112].Value = objCommonFunction.ConvertToOracleDate(objDataRow["last_so_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if ((stringStatus != "SUCCESS"))
                        return null;
                }
                else objParam[112].Value = null;
                objParam[113] = new OracleParameter("p_customer_group", OracleDbType.Varchar2);
                objParam[113].Value = objDataRow["customer_group"].ToString();
                objParam[114] = new OracleParameter("p_practical_term", OracleDbType.Varchar2);
                objParam[114].Value = objDataRow["practical_term"].ToString();
                objParam[115] = new OracleParameter("p_po_no_validation_by", OracleDbType.Varchar2);
                objParam[115].Value = objDataRow["po_no_validation_by"].ToString();
                objParam[116] = new OracleParameter("p_channel", OracleDbType.Varchar2);
                objParam[116].Value = objDataRow["channel"].ToString();
                objParam[117] = new OracleParameter("p_cost_center", OracleDbType.Varchar2);
                objParam[117].Value = objDataRow["cost_center"].ToString();
                objParam[118] = new OracleParameter("p_register_at", OracleDbType.Varchar2);
                objParam[118].Value = objDataRow["register_at"].ToString();
                // The seven delivery-day flags fill slots 119 to 125 in Sunday-to-Saturday order,
                // each copied as text from its own column.
                objParam[119] = new OracleParameter("p_deliver_day_sun", OracleDbType.Varchar2);
                objParam[119].Value = objDataRow["deliver_day_sun"].ToString();
                objParam[120] = new OracleParameter("p_deliver_day_mon", OracleDbType.Varchar2);
                objParam[120].Value = objDataRow["deliver_day_mon"].ToString();
                objParam[121] = new OracleParameter("p_deliver_day_tue", OracleDbType.Varchar2);
                objParam[121].Value = objDataRow["deliver_day_tue"].ToString();
                objParam[122] = new OracleParameter("p_deliver_day_wed", OracleDbType.Varchar2);
                objParam[122].Value = objDataRow["deliver_day_wed"].ToString();
                objParam[123] = new OracleParameter("p_deliver_day_thu", OracleDbType.Varchar2);
                objParam[123].Value = objDataRow["deliver_day_thu"].ToString();
                objParam[124] = new OracleParameter("p_deliver_day_fri", OracleDbType.Varchar2);
                objParam[124].Value = objDataRow["deliver_day_fri"].ToString();
                objParam[125] = new OracleParameter("p_deliver_day_sat", OracleDbType.Varchar2);
                objParam[125].Value = objDataRow["deliver_day_sat"].ToString();
                objParam[126] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                // The module name is a constant "COLLABORATION", sent whatever the row or login
                // information holds.
                objParam[126].Value = "COLLABORATION";
                objParam[127] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                // The update id is always "Y" from this method. It does not depend on the row's
                // dml indicator.
                objParam[127].Value = "Y";
                objParam[128] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                // The row id is read from the row as text. A row with no value sends an empty
                // string, not a null.
                objParam[128].Value = objDataRow["rowid"].ToString();
                objParam[129] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                // The commit flag is always sent as "N" from here.
                objParam[129].Value = "N";
                // The three error parameters are InputOutput, so the procedure can write values
                // back into them. Their declared sizes of 100, 4000 and 4000 set how much text
                // each can carry. Their starting values come from the class-level fields
                // stringErrorCode, stringErrorMsg and stringErrorDetails rather than from the row.
                objParam[130] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParam[130].Direction = ParameterDirection.InputOutput;
                objParam[130].Value = stringErrorCode;
                objParam[131] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParam[131].Direction = ParameterDirection.InputOutput;
                objParam[131].Value = stringErrorMsg;
                // After execution, the caller reads the procedure's error details from
                // objParam[132].Value, alongside slots 130 and 131, because the returned array is
                // the only handle on them.
                objParam[132] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParam[132].Direction = ParameterDirection.InputOutput;
                objParam[132].Value = stringErrorDetails;
                // The dml indicator is declared one character wide and taken straight from the
                // row.
                objParam[133] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objParam[133].Value = objDataRow["dml_indicator"].ToString();
                // The return value is built last but stored at index 0, so it comes first in the
                // array. That is where ODP.NET expects a ReturnValue parameter when parameters are
                // bound by position. Its 255-character size bounds the text the procedure can
                // return.
                objParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParam[0].Direction = ParameterDirection.ReturnValue;

                // The status is set to SUCCESS only after every slot has been built and both
                // helper checks have passed, so a SUCCESS status always comes with a complete
                // array.
                stringStatus = "SUCCESS";
                // The output result is cleared on success, so callers should take results from the
                // executed parameters rather than from this out value.
                stringOutputResult = null;

                return objParam;
            }
            catch (Exception objException)
            {
                // The shared exception handler sets both out values from the caught exception.
                // This covers a missing column, a failed number conversion and a short stringInfo
                // array.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                // Every failure path returns null. Callers must check for null, or for a status
                // other than SUCCESS, before passing the array to a command.
                return null;
            }
            finally
            {
            }
        }
    }
}
