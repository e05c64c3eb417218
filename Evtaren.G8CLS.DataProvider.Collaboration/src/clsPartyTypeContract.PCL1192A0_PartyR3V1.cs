/*
 * Turns one party DataRow into the OracleParameter array, plus the command name PCL1192A0.party,
 * for a single database call. The one method walks the row column by column and fills slots 1 to
 * 117 in a fixed order. Two blocks are left to the shared objCommonFunction helpers, which get the
 * array and a start index and fill it in place; slot 0, the return value, is added last. If any
 * helper reports a status other than "SUCCESS", or any step throws, the method returns null and
 * the caller reads the helper's status. On success it reports "SUCCESS", and stringID holds any
 * newly generated key.
 */
#region Using

using System;


using System.Data;


using Evtaren.G8.ServerEngine;
using Oracle.DataAccess.Client;
#endregion


namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    public partial class clsPartyTypeContract
    {
        /// <summary>
        /// objDataRow must carry every column read below, including id, rowid and dml_indicator. A
        /// missing column throws, which ends in the catch path. stringInfo[1] is used both as
        /// p_be_id and in the key-generation test, and the whole stringInfo array is passed to each
        /// helper.
        /// </summary>
        public OracleParameter[] PCL1192A0_PartyR3V1(DataRow objDataRow, string stringFirstSeq, string[] stringInfo, out string
        stringCommandText, out string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] objParam = null;
            // Holds the index of the slot most recently written. Every block below first
            // increments it and then writes, so the next parameter always lands one past the last.
            int intCounter = 0;

            // C# requires every out parameter to be assigned before any return. Setting stringID
            // to "" here means each path except the key-generating insert branch reports an empty
            // ID.
            stringID = "";

            // Assigned before the try so the command name is set on every return, including the
            // null returns and the catch path.
            stringCommandText = "PCL1192A0.party";

            try
            {
                // 118 slots: index 0 for the return value and 1 to 117 for named parameters. The
                // counts work out as 59 direct slots through p_sl_id, the reference block at
                // 60–74, status at 75–77, the audit block at 78–83, and 84–117 for the rest.
                // Adding or removing a parameter means changing this size, the block arithmetic
                // below and the database signature together.
                objParam = new OracleParameter[117 + 1];

                // Slot 1 takes its value from stringInfo[1], not from the row. That same value is
                // compared against stringFirstSeq just below.
                objParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParam[1].Value = stringInfo[1];

                objParam[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                // A new key is generated only when dml_indicator is "I" and stringInfo[1] equals
                // stringFirstSeq. Any other row reuses its own id column, including an insert
                // where the two strings differ. For example, a row marked "U" always takes the
                // else branch.
                if (objDataRow["dml_indicator"].ToString() == "I" && stringInfo[1] == stringFirstSeq)
                {
                    // GenerateSequences assigns stringStatus and stringOutputResult itself. If it
                    // does not report "SUCCESS", both values go back to the caller unchanged along
                    // with a null array.
                    objParam[2].Value = objCommonFunction.GenerateSequences("PARTY", "PARTY", "Y", stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                    {
                        return null;
                    }
                    // This is the only place stringID gets a value, so the caller can learn the
                    // key that was created for the inserted row.
                    stringID = objParam[2].Value.ToString();
                }
                else
                {
                    // The existing id is sent as text. A DBNull id becomes an empty string,
                    // because DBNull.ToString() returns "".
                    objParam[2].Value = objDataRow["id"].ToString();
                }

                // Pins the counter at the last hand-placed slot, so the sequential blocks start
                // writing at index 3.
                intCounter = 2;

                // p_becust_id is slot 3. Counting on from here, p_cusl_level_no lands at 8 and
                // p_name at 9.
                intCounter += 1;
                objParam[intCounter] = new OracleParameter("p_becust_id", OracleDbType.Varchar2);
                objParam[intCounter].Value = objDataRow["becust_id"].ToString();

                intCounter += 1;
                objParam[intCounter] = new OracleParameter("p_bepytt_id", OracleDbType.Varchar2);
                objParam[intCounter].Value = objDataRow["bepytt_id"].ToString();

                intCounter += 1;
                objParam[intCounter] = new OracleParameter("p_cusl_level_id", OracleDbType.Varchar2);
                objParam[intCounter].Value = objDataRow["cusl_level_id"].ToString();

                intCounter += 1;
                objParam[intCounter] = new OracleParameter("p_cusl_be_id", OracleDbType.Varchar2);
                objParam[intCounter].Value = objDataRow["cusl_be_id"].ToString();

                intCounter += 1;
                objParam[intCounter] = new OracleParameter("p_cusl_id", OracleDbType.Varchar2);
                objParam[intCounter].Value = objDataRow["cusl_id"].ToString();

                intCounter += 1;
                objParam[intCounter] = new OracleParameter("p_cusl_level_no", OracleDbType.Double);
                if (objDataRow["cusl_level_no"].ToString().Equals(""))
                {
                    objParam[intCounter].Value = null;
                }
                else
                {
                    objParam[intCounter].Value = Convert.ToDouble(objDataRow["cusl_level_no"].ToString());
                }

                intCounter += 1;
                // Varchar2 columns pass the value's ToString() straight through with no test. A
                // DBNull column is therefore sent as an empty string rather than null.
                objParam[intCounter] = new OracleParameter("p_name", OracleDbType.Varchar2);
                objParam[intCounter].Value = objDataRow["name"].ToString();

                intCounter += 1;
                // Capacity values sit at slots 10 and 11 and follow the same empty-to-null numeric
                // rule as slot 8.
                objParam[intCounter] = new OracleParameter("p_current_capacity", OracleDbType.Double);
                if (objDataRow["current_capacity"].ToString().Equals(""))
                {
                    objParam[intCounter].Value = null;
                }
                else
                {
                    objParam[intCounter].Value = Convert.ToDouble(objDataRow["current_capacity"].ToString());
                }

                intCounter += 1;
                objParam[intCounter] = new OracleParameter("p_maximum_capacity", OracleDbType.Double);
                if (objDataRow["maximum_capacity"].ToString().Equals(""))
                {
                    objParam[intCounter].Value = null;
                }
                else
                {
                    objParam[intCounter].Value = Convert.ToDouble(objDataRow["maximum_capacity"].ToString());
                }

                intCounter += 1;
                objParam[intCounter] = new OracleParameter("p_trans_status", OracleDbType.Varchar2);
                objParam[intCounter].Value = objDataRow["trans_status"].ToString();

                intCounter += 1;
                objParam[intCounter] = new OracleParameter("p_short_name", OracleDbType.Varchar2);
                objParam[intCounter].Value = objDataRow["short_name"].ToString();

                intCounter += 1;
                objParam[intCounter] = new OracleParameter("p_delivery_address", OracleDbType.Varchar2);
                objParam[intCounter].Value = objDataRow["delivery_address"].ToString();

                intCounter += 1;
                objParam[intCounter] = new OracleParameter("p_billing_address", OracleDbType.Varchar2);
                objParam[intCounter].Value = objDataRow["billing_address"].ToString();

                intCounter += 1;
                objParam[intCounter] = new OracleParameter("p_telephone", OracleDbType.Varchar2);
                objParam[intCounter].Value = objDataRow["telephone"].ToString();

                intCounter += 1;
                objParam[intCounter] = new OracleParameter("p_telephone_2", OracleDbType.Varchar2);
                objParam[intCounter].Value = objDataRow["telephone_2"].ToString();

                intCounter += 1;
                objParam[intCounter] = new OracleParameter("p_telephone_mobile", OracleDbType.Varchar2);
                objParam[intCounter].Value = objDataRow["telephone_mobile"].ToString();

                intCounter += 1;
                objParam[intCounter] = new OracleParameter("p_telephone_mobile_2", OracleDbType.Varchar2);
                objParam[intCounter].Value = objDataRow["telephone_mobile_2"].ToString();

                intCounter += 1;
                objParam[intCounter] = new OracleParameter("p_facsimile", OracleDbType.Varchar2);
                objParam[intCounter].Value = objDataRow["facsimile"].ToString();

                intCounter += 1;
                objParam[intCounter] = new OracleParameter("p_facsimile_2", OracleDbType.Varchar2);
                objParam[intCounter].Value = objDataRow["facsimile_2"].ToString();

                intCounter += 1;
                objParam[intCounter] = new OracleParameter("p_contact_person", OracleDbType.Varchar2);
                objParam[intCounter].Value = objDataRow["contact_person"].ToString();

                intCounter += 1;
                objParam[intCounter] = new OracleParameter("p_contact_person_2", OracleDbType.Varchar2);
                objParam[intCounter].Value = objDataRow["contact_person_2"].ToString();

                intCounter += 1;
                objParam[intCounter] = new OracleParameter("p_website_address", OracleDbType.Varchar2);
                objParam[intCounter].Value = objDataRow["website_address"].ToString();

                intCounter += 1;
                objParam[intCounter] = new OracleParameter("p_email_address", OracleDbType.Varchar2);
                objParam[intCounter].Value = objDataRow["email_address"].ToString();

                intCounter += 1;
                objParam[intCounter] = new OracleParameter("p_email_address_2", OracleDbType.Varchar2);
                objParam[intCounter].Value = objDataRow["email_address_2"].ToString();

                intCounter += 1;
                objParam[intCounter] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objParam[intCounter].Value = objDataRow["remarks"].ToString();

                intCounter += 1;
                // p_birthdate, slot 28, is the only Date parameter built in this method. Non-empty
                // text goes through ConvertToOracleDate, and its status is checked the same way as
                // key generation. A date that helper rejects stops the whole build with a null
                // result.
                objParam[intCounter] = new OracleParameter("p_birthdate", OracleDbType.Date);
                if (objDataRow["birthdate"].ToString().Equals(""))
                {
                    objParam[intCounter].Value = null;
                }
                else
                {
                    objParam[intCounter].Value = objCommonFunction.ConvertToOracleDate(objDataRow["birthdate"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                    {
                        return null;
                    }
                }

                intCounter += 1;
                objParam[intCounter] = new OracleParameter("p_bezon_id", OracleDbType.Varchar2);
                objParam[intCounter].Value = objDataRow["bezon_id"].ToString();

                intCounter += 1;
                objParam[intCounter] = new OracleParameter("p_bezont_id", OracleDbType.Varchar2);
                objParam[intCounter].Value = objDataRow["bezont_id"].ToString();

                intCounter += 1;
                objParam[intCounter] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
                objParam[intCounter].Value = objDataRow["becty_id"].ToString();

                intCounter += 1;
                objParam[intCounter] = new OracleParameter("p_city", OracleDbType.Varchar2);
                objParam[intCounter].Value = objDataRow["city"].ToString();

                intCounter += 1;
                objParam[intCounter] = new OracleParameter("p_zip_code", OracleDbType.Varchar2);
                objParam[intCounter].Value = objDataRow["zip_code"].ToString();

                intCounter += 1;
                objParam[intCounter] = new OracleParameter("p_becty_id_1", OracleDbType.Varchar2);
                objParam[intCounter].Value = objDataRow["becty_id_1"].ToString();

                intCounter += 1;
                objParam[intCounter] = new OracleParameter("p_city_1", OracleDbType.Varchar2);
                objParam[intCounter].Value = objDataRow["city_1"].ToString();

                intCounter += 1;
                objParam[intCounter] = new OracleParameter("p_zip_code_1", OracleDbType.Varchar2);
                objParam[intCounter].Value = objDataRow["zip_code_1"].ToString();

                intCounter += 1;
                objParam[intCounter] = new OracleParameter("p_beserpo_id", OracleDbType.Varchar2);
                objParam[intCounter].Value = objDataRow["beserpo_id"].ToString();

                intCounter += 1;
                objParam[intCounter] = new OracleParameter("p_beserpo_id_1", OracleDbType.Varchar2);
                objParam[intCounter].Value = objDataRow["beserpo_id_1"].ToString();

                intCounter += 1;
                objParam[intCounter] = new OracleParameter("p_beserpo_id_2", OracleDbType.Varchar2);
                objParam[intCounter].Value = objDataRow["beserpo_id_2"].ToString();

                intCounter += 1;
                objParam[intCounter] = new OracleParameter("p_beserpo_id_3", OracleDbType.Varchar2);
                objParam[intCounter].Value = objDataRow["beserpo_id_3"].ToString();

                intCounter += 1;
                objParam[intCounter] = new OracleParameter("p_billing_name", OracleDbType.Varchar2);
                objParam[intCounter].Value = objDataRow["billing_name"].ToString();

                intCounter += 1;
                objParam[intCounter] = new OracleParameter("p_direct_grn", OracleDbType.Varchar2);
                objParam[intCounter].Value = objDataRow["direct_grn"].ToString();

                intCounter += 1;
                objParam[intCounter] = new OracleParameter("p_unique_location", OracleDbType.Varchar2);
                objParam[intCounter].Value = objDataRow["unique_location"].ToString();

                intCounter += 1;
                objParam[intCounter] = new OracleParameter("p_cus_lot_id", OracleDbType.Varchar2);
                objParam[intCounter].Value = objDataRow["cus_lot_id"].ToString();

                intCounter += 1;
                objParam[intCounter] = new OracleParameter("p_level1", OracleDbType.Varchar2);
                objParam[intCounter].Value = objDataRow["level1"].ToString();

                intCounter += 1;
                objParam[intCounter] = new OracleParameter("p_level2", OracleDbType.Varchar2);
                objParam[intCounter].Value = objDataRow["level2"].ToString();

                intCounter += 1;
                objParam[intCounter] = new OracleParameter("p_level3", OracleDbType.Varchar2);
                objParam[intCounter].Value = objDataRow["level3"].ToString();

                intCounter += 1;
                objParam[intCounter] = new OracleParameter("p_level4", OracleDbType.Varchar2);
                objParam[intCounter].Value = objDataRow["level4"].ToString();

                intCounter += 1;
                objParam[intCounter] = new OracleParameter("p_level5", OracleDbType.Varchar2);
                objParam[intCounter].Value = objDataRow["level5"].ToString();

                intCounter += 1;
                // credit_limit is slot 50. It uses the same empty-to-null numeric rule, so a blank
                // limit is sent as null rather than zero.
                objParam[intCounter] = new OracleParameter("p_credit_limit", OracleDbType.Double);
                if (objDataRow["credit_limit"].ToString().Equals(""))
                {
                    objParam[intCounter].Value = null;
                }
                else
                {
                    objParam[intCounter].Value = Convert.ToDouble(objDataRow["credit_limit"].ToString());
                }

                intCounter += 1;
                objParam[intCounter] = new OracleParameter("p_auto_order_no_creation", OracleDbType.Varchar2);
                objParam[intCounter].Value = objDataRow["auto_order_no_creation"].ToString();

                intCounter += 1;
                objParam[intCounter] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
                objParam[intCounter].Value = objDataRow["becur_id"].ToString();

                intCounter += 1;
                objParam[intCounter] = new OracleParameter("p_credit_terms", OracleDbType.Varchar2);
                objParam[intCounter].Value = objDataRow["credit_terms"].ToString();


                intCounter += 1;
                objParam[intCounter] = new OracleParameter("p_gst_allowed", OracleDbType.Varchar2);
                objParam[intCounter].Value = objDataRow["gst_allowed"].ToString();

                intCounter += 1;
                objParam[intCounter] = new OracleParameter("p_district", OracleDbType.Varchar2);
                objParam[intCounter].Value = objDataRow["district"].ToString();

                intCounter += 1;
                objParam[intCounter] = new OracleParameter("p_district_1", OracleDbType.Varchar2);
                objParam[intCounter].Value = objDataRow["district_1"].ToString();

                intCounter += 1;
                objParam[intCounter] = new OracleParameter("p_bectyl_id", OracleDbType.Varchar2);
                objParam[intCounter].Value = objDataRow["bectyl_id"].ToString();

                intCounter += 1;
                objParam[intCounter] = new OracleParameter("p_bectyl_id_1", OracleDbType.Varchar2);
                objParam[intCounter].Value = objDataRow["bectyl_id_1"].ToString();

                intCounter += 1;
                // p_sl_id is slot 59, the last slot filled directly before the reference block.
                objParam[intCounter] = new OracleParameter("p_sl_id", OracleDbType.Varchar2);
                objParam[intCounter].Value = objDataRow["sl_id"].ToString();

                //reference info
                objCommonFunction.ReferenceFieldInfo(intCounter + 1, objDataRow, stringInfo, objParam, out stringStatus, out stringOutputResult);

                // The reference helper received intCounter + 1, which is slot 60, along with the
                // array itself. Its status is checked before the counter moves past its block, so
                // a failure there returns null before any status or audit slot is written.
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                // Skips the 15 slots (11 + 4) that begin at the index handed to the reference
                // helper: 59 + 15 = 74, so p_delmark lands at 75. If that helper's block size ever
                // differs from 15, this figure must change with it. Otherwise later parameters
                // would overwrite its slots or leave unfilled gaps.
                intCounter += 11 + 4;

                // status
                intCounter += 1;
                // p_delmark, slot 75, is the only status value read from the row.
                objParam[intCounter] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objParam[intCounter].Value = objDataRow["delmark"].ToString();

                intCounter += 1;
                // p_gw_status is always the constant "UNSEND" and p_data_source (slot 77) is
                // always "APPLICATION". Neither is read from the DataRow.
                objParam[intCounter] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objParam[intCounter].Value = "UNSEND";

                intCounter += 1;
                objParam[intCounter] = new OracleParameter("p_data_source", OracleDbType.Varchar2);
                objParam[intCounter].Value = "APPLICATION";

                //audit info
                objCommonFunction.AuditTrialInfo(intCounter + 1, objDataRow, stringInfo, objParam, out stringStatus, out stringOutputResult);

                // The audit helper starts at intCounter + 1, which is slot 78, and its status is
                // checked the same way as the reference block's.
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                // Skips the six audit slots, 78 through 83. The separate += 1 is the usual
                // per-parameter step, so p_party_type is written at 84. Every later position
                // depends on both helper block sizes being exactly as counted here.
                intCounter += 6;
                intCounter += 1;
                objParam[intCounter] = new OracleParameter("p_party_type", OracleDbType.Varchar2);
                objParam[intCounter].Value = objDataRow["party_type"].ToString();


                intCounter += 1;
                objParam[intCounter] = new OracleParameter("p_party_code", OracleDbType.Varchar2);
                objParam[intCounter].Value = objDataRow["party_code"].ToString();

                intCounter += 1;
                objParam[intCounter] = new OracleParameter("p_party_group_id", OracleDbType.Varchar2);
                objParam[intCounter].Value = objDataRow["party_group_id"].ToString();

                intCounter += 1;
                objParam[intCounter] = new OracleParameter("p_registration_number", OracleDbType.Varchar2);
                objParam[intCounter].Value = objDataRow["registration_number"].ToString();

                intCounter += 1;
                objParam[intCounter] = new OracleParameter("p_org_tax_id", OracleDbType.Varchar2);
                objParam[intCounter].Value = objDataRow["org_tax_id"].ToString();

                intCounter += 1;
                objParam[intCounter] = new OracleParameter("p_registration_number_1", OracleDbType.Varchar2);
                objParam[intCounter].Value = objDataRow["registration_number_1"].ToString();

                intCounter += 1;
                objParam[intCounter] = new OracleParameter("p_org_tax_id_1", OracleDbType.Varchar2);
                objParam[intCounter].Value = objDataRow["org_tax_id_1"].ToString();

                intCounter += 1;
                objParam[intCounter] = new OracleParameter("p_registration_number_2", OracleDbType.Varchar2);
                objParam[intCounter].Value = objDataRow["registration_number_2"].ToString();

                intCounter += 1;
                // internal_rating (92) and external_rating (93) are numeric and follow the same
                // blank-to-null rule. Any non-numeric text fails the whole build through the catch
                // block.
                objParam[intCounter] = new OracleParameter("p_internal_rating", OracleDbType.Double);
                if (objDataRow["internal_rating"].ToString().Equals(""))
                {
                    objParam[intCounter].Value = null;
                }
                else
                {
                    objParam[intCounter].Value = Convert.ToDouble(objDataRow["internal_rating"].ToString());
                }

                intCounter += 1;
                objParam[intCounter] = new OracleParameter("p_external_rating", OracleDbType.Double);
                if (objDataRow["external_rating"].ToString().Equals(""))
                {
                    objParam[intCounter].Value = null;
                }
                else
                {
                    objParam[intCounter].Value = Convert.ToDouble(objDataRow["external_rating"].ToString());
                }

                intCounter += 1;
                objParam[intCounter] = new OracleParameter("p_tax_type", OracleDbType.Varchar2);
                objParam[intCounter].Value = objDataRow["tax_type"].ToString();


                intCounter += 1;
                objParam[intCounter] = new OracleParameter("p_legal_representation", OracleDbType.Varchar2);
                objParam[intCounter].Value = objDataRow["legal_representation"].ToString();

                intCounter += 1;
                objParam[intCounter] = new OracleParameter("p_legal_name", OracleDbType.Varchar2);
                objParam[intCounter].Value = objDataRow["legal_name"].ToString();

                intCounter += 1;
                objParam[intCounter] = new OracleParameter("p_legal_address", OracleDbType.Varchar2);
                objParam[intCounter].Value = objDataRow["legal_address"].ToString();

                intCounter += 1;
                objParam[intCounter] = new OracleParameter("p_app_general_rep", OracleDbType.Varchar2);
                objParam[intCounter].Value = objDataRow["app_general_rep"].ToString();

                intCounter += 1;
                objParam[intCounter] = new OracleParameter("p_app_ltd_rep", OracleDbType.Varchar2);
                objParam[intCounter].Value = objDataRow["app_ltd_rep"].ToString();

                intCounter += 1;
                objParam[intCounter] = new OracleParameter("p_app_custom_agency", OracleDbType.Varchar2);
                objParam[intCounter].Value = objDataRow["app_custom_agency"].ToString();

                intCounter += 1;
                objParam[intCounter] = new OracleParameter("p_banking_instruction", OracleDbType.Varchar2);
                objParam[intCounter].Value = objDataRow["banking_instruction"].ToString();

                intCounter += 1;
                objParam[intCounter] = new OracleParameter("p_blacklisted_flag", OracleDbType.Varchar2);
                objParam[intCounter].Value = objDataRow["blacklisted_flag"].ToString();

                intCounter += 1;
                objParam[intCounter] = new OracleParameter("p_legal_representation_1", OracleDbType.Varchar2);
                objParam[intCounter].Value = objDataRow["legal_representation_1"].ToString();

                intCounter += 1;
                objParam[intCounter] = new OracleParameter("p_notes", OracleDbType.Varchar2);
                objParam[intCounter].Value = objDataRow["notes"].ToString();

                intCounter += 1;
                objParam[intCounter] = new OracleParameter("p_rental_free_flag", OracleDbType.Varchar2);
                objParam[intCounter].Value = objDataRow["rental_free_flag"].ToString();


                intCounter += 1;
                objParam[intCounter] = new OracleParameter("p_cpf_reference_no", OracleDbType.Varchar2);
                objParam[intCounter].Value = objDataRow["cpf_reference_no"].ToString();

                intCounter += 1;
                // working_days_per_week, slot 107, is the last numeric column. A fractional value
                // such as "5.5" parses to a double, as long as the current culture uses "." as its
                // decimal separator.
                objParam[intCounter] = new OracleParameter("p_working_days_per_week", OracleDbType.Double);
                if (objDataRow["working_days_per_week"].ToString().Equals(""))
                {
                    objParam[intCounter].Value = null;
                }
                else
                {
                    objParam[intCounter].Value = Convert.ToDouble(objDataRow["working_days_per_week"].ToString());
                }

                intCounter += 1;
                objParam[intCounter] = new OracleParameter("p_host_sys_id", OracleDbType.Varchar2);
                objParam[intCounter].Value = objDataRow["host_sys_id"].ToString();
                

                intCounter += 1;
                // Slots 109 and 110 are constants, "COLLABORATION" and "Y". Unlike the row-driven
                // values, they are the same on every call.
                objParam[intCounter] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objParam[intCounter].Value = "COLLABORATION";

                intCounter += 1;
                objParam[intCounter] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objParam[intCounter].Value = "Y";

                intCounter += 1;
                // p_rowid is read from the row's rowid column on every path, including inserts.
                // The row must therefore carry that column even when it has no value, or the
                // lookup throws.
                objParam[intCounter] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objParam[intCounter].Value = objDataRow["rowid"].ToString();

                intCounter += 1;
                // p_commit is always sent as "N", whatever the row holds.
                objParam[intCounter] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objParam[intCounter].Value = "N";

                intCounter += 1;
                // The three error parameters, slots 113 to 115, are InputOutput with sizes 100,
                // 4000 and 4000. Those sizes cap how much text can come back in them. Their input
                // values are the class's stringErrorCode, stringErrorMsg and stringErrorDetails
                // fields as they stand when this method runs.
                objParam[intCounter] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParam[intCounter].Direction = ParameterDirection.InputOutput;
                objParam[intCounter].Value = stringErrorCode;

                intCounter += 1;
                objParam[intCounter] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParam[intCounter].Direction = ParameterDirection.InputOutput;
                objParam[intCounter].Value = stringErrorMsg;

                intCounter += 1;
                objParam[intCounter] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParam[intCounter].Direction = ParameterDirection.InputOutput;
                objParam[intCounter].Value = stringErrorDetails;

                intCounter += 1;
                // Slot 116 repeats the same dml_indicator value that chose between generating and
                // reusing the id, declared with size 1.
                objParam[intCounter] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objParam[intCounter].Value = objDataRow["dml_indicator"].ToString();

                intCounter += 1;
                // p_id_1 is slot 117, the array's last index. As an Output parameter of size 50,
                // its value is filled in when the command runs.
                objParam[intCounter] = new OracleParameter("p_id_1", OracleDbType.Varchar2, 50);
                objParam[intCounter].Direction = ParameterDirection.Output;
                objParam[intCounter].Value = stringPrimaryID;

                // Slot 0 is filled last but sits first in the array. ODP.NET binds parameters by
                // position unless BindByName is set on the command, so the return value must stay
                // at index 0 and every named slot must keep its order.
                objParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParam[0].Direction = ParameterDirection.ReturnValue;

                // Overwrites whatever the last helper call left in both out values, so a
                // successful build always reports "SUCCESS" with a null result.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objParam;
            }
            catch (Exception objException)
            {
                // Any exception is handed to the shared Exception helper, for example a missing
                // column, a failed numeric parse or a throw inside a helper. Because that helper
                // takes stringStatus and stringOutputResult as out parameters, it must assign
                // them. The method then returns null, like the other failure paths.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
            }
        }


       
    }
}
