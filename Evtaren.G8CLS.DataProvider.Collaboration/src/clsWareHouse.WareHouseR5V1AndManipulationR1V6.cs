/*
 * Builds the parameter list for the stored procedure PCL0701A0.ware_houses from one warehouse
 * DataRow and runs a batch of warehouse rows through it inside a single Oracle transaction. The
 * builder reads each column as text, sends blank numbers as zero or DBNull and blank dates as
 * null, and sets fixed values for flags such as delete mark, gateway status, data source and
 * commit. The batch method repeats each row once per business-entity column named in the
 * configuration and once more for the caller's own entity. It changes DELMARK and DML_INDICATOR
 * for each pass, saves, and then puts them back. Both methods report through stringStatus, where
 * "SUCCESS" means go on, and return null when an exception is caught.
 */
using System;
using System.Net.Mail;
using System.Data;
using System.Configuration; 

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    public partial class clsWareHouse
    {
        /// <summary>
        /// Returns a 99-slot OracleParameter array for objDataRow, or null when a helper call or a
        /// conversion fails, with stringStatus and stringOutputResult saying why. Every slot from 0
        /// to 98 is meant to be filled, slot 0 last, so the array's order lines up with the
        /// procedure's parameter list. stringInfo[1] is sent as p_be_id, so whoever sets that
        /// element chooses the entity the row is saved under.
        /// </summary>
        public Oracle.DataAccess.Client.OracleParameter[] PCL0701A0_WareHouseR5V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // The command text goes back through an out parameter so the caller can pass it to the
            // save call along with this array.
            stringCommandText = "PCL0701A0.ware_houses";

            // This sets the command type on the shared objODBManager before the try block, so it
            // is already changed even when the method later returns null.
            objODBManager._objCommandType = CommandType.StoredProcedure;

            try
            {
                // The size of 99 must match the highest index used (98) plus one. Adding a
                // parameter means growing the array and shifting any indices that follow.
                Oracle.DataAccess.Client.OracleParameter[] _objOraclParameters = new Oracle.DataAccess.Client.OracleParameter[99];


                // Slots 1 and 2 rely on the provider's default direction, while most slots from 3
                // to 26 set Input explicitly.
                _objOraclParameters[1] = new Oracle.DataAccess.Client.OracleParameter("p_be_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                _objOraclParameters[1].Value = stringInfo[1];

                _objOraclParameters[2] = new Oracle.DataAccess.Client.OracleParameter("p_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // DataRow["id"] throws when the column is missing. That exception is caught below,
                // so the method returns null and does not build a partial array.
                _objOraclParameters[2].Value = objDataRow["id"].ToString();

                _objOraclParameters[3] = new Oracle.DataAccess.Client.OracleParameter("p_dl_level_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                _objOraclParameters[3].Direction = ParameterDirection.Input;
                _objOraclParameters[3].Value = objDataRow["dl_level_id"].ToString();

                _objOraclParameters[4] = new Oracle.DataAccess.Client.OracleParameter("p_dl_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                _objOraclParameters[4].Direction = ParameterDirection.Input;
                _objOraclParameters[4].Value = objDataRow["dl_id"].ToString();

                // Only this numeric field trims before the blank check and sends DBNull instead of
                // 0. For example, "  " becomes DBNull here, while a blank current_capacity becomes
                // 0 further down.
                _objOraclParameters[5] = new Oracle.DataAccess.Client.OracleParameter("p_dl_level_no", Oracle.DataAccess.Client.OracleDbType.Double);
                _objOraclParameters[5].Direction = ParameterDirection.Input;
                if (objDataRow["dl_level_no"].ToString().Trim().Length == 0)
                    _objOraclParameters[5].Value = System.DBNull.Value;
                else
                    _objOraclParameters[5].Value = Convert.ToDouble(objDataRow["dl_level_no"].ToString());

                _objOraclParameters[6] = new Oracle.DataAccess.Client.OracleParameter("p_description", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                _objOraclParameters[6].Direction = ParameterDirection.Input;
                _objOraclParameters[6].Value = objDataRow["description"].ToString();

                _objOraclParameters[7] = new Oracle.DataAccess.Client.OracleParameter("p_trans_status", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                _objOraclParameters[7].Direction = ParameterDirection.Input;
                _objOraclParameters[7].Value = objDataRow["trans_status"].ToString();

                _objOraclParameters[8] = new Oracle.DataAccess.Client.OracleParameter("p_dl_be_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                _objOraclParameters[8].Direction = ParameterDirection.Input;
                // The row's own be_id column feeds p_dl_be_id, which is kept apart from p_be_id in
                // slot 1, which comes from stringInfo[1].
                _objOraclParameters[8].Value = objDataRow["be_id"].ToString();

                _objOraclParameters[9] = new Oracle.DataAccess.Client.OracleParameter("p_address", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                _objOraclParameters[9].Direction = ParameterDirection.Input;
                _objOraclParameters[9].Value = objDataRow["address"].ToString();

                _objOraclParameters[10] = new Oracle.DataAccess.Client.OracleParameter("p_contact_person ", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                _objOraclParameters[10].Direction = ParameterDirection.Input;
                _objOraclParameters[10].Value = objDataRow["contact_person"].ToString();

                _objOraclParameters[11] = new Oracle.DataAccess.Client.OracleParameter("p_telephone ", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                _objOraclParameters[11].Direction = ParameterDirection.Input;
                _objOraclParameters[11].Value = objDataRow["telephone"].ToString();

                _objOraclParameters[12] = new Oracle.DataAccess.Client.OracleParameter("p_facsimile", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                _objOraclParameters[12].Direction = ParameterDirection.Input;
                _objOraclParameters[12].Value = objDataRow["facsimile"].ToString();

                _objOraclParameters[13] = new Oracle.DataAccess.Client.OracleParameter("p_contact_person_2 ", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                _objOraclParameters[13].Direction = ParameterDirection.Input;
                _objOraclParameters[13].Value = objDataRow["contact_person_2"].ToString();

                _objOraclParameters[14] = new Oracle.DataAccess.Client.OracleParameter("p_telephone_2", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                _objOraclParameters[14].Direction = ParameterDirection.Input;
                _objOraclParameters[14].Value = objDataRow["telephone_2"].ToString();

                _objOraclParameters[15] = new Oracle.DataAccess.Client.OracleParameter("p_facsimile_2", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                _objOraclParameters[15].Direction = ParameterDirection.Input;
                _objOraclParameters[15].Value = objDataRow["facsimile_2"].ToString();

                _objOraclParameters[16] = new Oracle.DataAccess.Client.OracleParameter("p_telephone_mobile", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                _objOraclParameters[16].Direction = ParameterDirection.Input;
                _objOraclParameters[16].Value = objDataRow["telephone_mobile"].ToString();

                _objOraclParameters[17] = new Oracle.DataAccess.Client.OracleParameter("p_telephone_mobile_2 ", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                _objOraclParameters[17].Direction = ParameterDirection.Input;
                _objOraclParameters[17].Value = objDataRow["telephone_mobile_2"].ToString();

                _objOraclParameters[18] = new Oracle.DataAccess.Client.OracleParameter("p_email_address", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                _objOraclParameters[18].Direction = ParameterDirection.Input;
                _objOraclParameters[18].Value = objDataRow["email_address"].ToString();

                _objOraclParameters[19] = new Oracle.DataAccess.Client.OracleParameter("p_email_address_2", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                _objOraclParameters[19].Direction = ParameterDirection.Input;
                _objOraclParameters[19].Value = objDataRow["email_address_2"].ToString();

                _objOraclParameters[20] = new Oracle.DataAccess.Client.OracleParameter("p_website_address", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                _objOraclParameters[20].Direction = ParameterDirection.Input;
                _objOraclParameters[20].Value = objDataRow["website_address"].ToString();

                _objOraclParameters[21] = new Oracle.DataAccess.Client.OracleParameter("p_level1", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                _objOraclParameters[21].Direction = ParameterDirection.Input;
                _objOraclParameters[21].Value = objDataRow["level1"].ToString();

                _objOraclParameters[22] = new Oracle.DataAccess.Client.OracleParameter("p_level2", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                _objOraclParameters[22].Direction = ParameterDirection.Input;
                _objOraclParameters[22].Value = objDataRow["level2"].ToString();

                _objOraclParameters[23] = new Oracle.DataAccess.Client.OracleParameter("p_level3", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                _objOraclParameters[23].Direction = ParameterDirection.Input;
                _objOraclParameters[23].Value = objDataRow["level3"].ToString();

                _objOraclParameters[24] = new Oracle.DataAccess.Client.OracleParameter("p_level4", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                _objOraclParameters[24].Direction = ParameterDirection.Input;
                _objOraclParameters[24].Value = objDataRow["level4"].ToString();

                _objOraclParameters[25] = new Oracle.DataAccess.Client.OracleParameter("p_level5", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                _objOraclParameters[25].Direction = ParameterDirection.Input;
                _objOraclParameters[25].Value = objDataRow["level5"].ToString();

                _objOraclParameters[26] = new Oracle.DataAccess.Client.OracleParameter("p_dc_lot_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                _objOraclParameters[26].Direction = ParameterDirection.Input;
                _objOraclParameters[26].Value = objDataRow["dc_lot_id"].ToString();
                // The helper gets the start index 27 and the whole array. The assignments written
                // here skip to 42, so slots 27 through 41 are left to this call. A status other
                // than "SUCCESS" stops the build and hands its outputs back unchanged.
                objCommonFunction.ReferenceFieldInfo(27, objDataRow, stringInfo, _objOraclParameters, out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return null;
                // p_delmark is always sent as "N" here, whatever the row's DELMARK column holds.
                _objOraclParameters[42] = new Oracle.DataAccess.Client.OracleParameter("p_delmark", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                _objOraclParameters[42].Value = "N";

                _objOraclParameters[43] = new Oracle.DataAccess.Client.OracleParameter("p_gw_status", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                _objOraclParameters[43].Value = "UNSEND";

                _objOraclParameters[44] = new Oracle.DataAccess.Client.OracleParameter("g_data_source", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                _objOraclParameters[44].Value = "APPLICATION";
                // The audit helper starts at slot 45, and the explicit assignments pick up again
                // at 51, so slots 45 through 50 come from this call. It fails the same way as the
                // reference helper above.
                objCommonFunction.AuditTrialInfo(45, objDataRow, stringInfo, _objOraclParameters, out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return null;

                _objOraclParameters[51] = new Oracle.DataAccess.Client.OracleParameter("p_trans_type", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                _objOraclParameters[51].Value = objDataRow["trans_type"].ToString();

                _objOraclParameters[52] = new Oracle.DataAccess.Client.OracleParameter("p_short_name", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                _objOraclParameters[52].Value = objDataRow["short_name"].ToString();

                _objOraclParameters[53] = new Oracle.DataAccess.Client.OracleParameter("p_name", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                _objOraclParameters[53].Value = objDataRow["name"].ToString();

                _objOraclParameters[54] = new Oracle.DataAccess.Client.OracleParameter("p_bonded_wh_indicator", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                _objOraclParameters[54].Value = objDataRow["bonded_wh_indicator"].ToString();

                _objOraclParameters[55] = new Oracle.DataAccess.Client.OracleParameter("p_bectyl_becty_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                _objOraclParameters[55].Value = objDataRow["bectyl_becty_id"].ToString();

                _objOraclParameters[56] = new Oracle.DataAccess.Client.OracleParameter("p_bectyl_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                _objOraclParameters[56].Value = objDataRow["bectyl_id"].ToString();

                // A blank lease expiry date is sent as null. Any other text goes through
                // ConvertToOracleDate, and a failing status from that call ends the method with
                // null.
                _objOraclParameters[57] = new Oracle.DataAccess.Client.OracleParameter("p_lease_expiry_date", Oracle.DataAccess.Client.OracleDbType.Date);
                if (objDataRow["lease_expiry_date"].ToString().Length > 0)
                {
                    _objOraclParameters[57].Value = objCommonFunction.ConvertToOracleDate(objDataRow["lease_expiry_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                else
                    _objOraclParameters[57].Value = null;
                _objOraclParameters[58] = new Oracle.DataAccess.Client.OracleParameter("p_province", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                _objOraclParameters[58].Value = objDataRow["province"].ToString();

                _objOraclParameters[59] = new Oracle.DataAccess.Client.OracleParameter("p_lease_type", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                _objOraclParameters[59].Value = objDataRow["lease_type"].ToString();

                _objOraclParameters[60] = new Oracle.DataAccess.Client.OracleParameter("p_document_attached", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                _objOraclParameters[60].Value = objDataRow["document_attached"].ToString();

                _objOraclParameters[61] = new Oracle.DataAccess.Client.OracleParameter("p_customs_status", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                _objOraclParameters[61].Value = objDataRow["customs_status"].ToString();

                _objOraclParameters[62] = new Oracle.DataAccess.Client.OracleParameter("p_host_sys_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                _objOraclParameters[62].Value = objDataRow["host_sys_id"].ToString();

                _objOraclParameters[63] = new Oracle.DataAccess.Client.OracleParameter("p_hazardes_status", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                _objOraclParameters[63].Value = objDataRow["hazardes_status"].ToString();

                _objOraclParameters[64] = new Oracle.DataAccess.Client.OracleParameter("p_beserpo_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                _objOraclParameters[64].Value = objDataRow["beserpo_id"].ToString();

                _objOraclParameters[65] = new Oracle.DataAccess.Client.OracleParameter("p_besp_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                _objOraclParameters[65].Value = objDataRow["besp_id"].ToString();

                _objOraclParameters[66] = new Oracle.DataAccess.Client.OracleParameter("p_current_capacity", Oracle.DataAccess.Client.OracleDbType.Double);
                if (objDataRow["current_capacity"].ToString() == "")
                    _objOraclParameters[66].Value = 0;
                else
                    _objOraclParameters[66].Value = Convert.ToDouble(objDataRow["current_capacity"].ToString());

                _objOraclParameters[67] = new Oracle.DataAccess.Client.OracleParameter("p_max_capacity", Oracle.DataAccess.Client.OracleDbType.Double);
                if (objDataRow["max_capacity"].ToString() == "")
                    _objOraclParameters[67].Value = 0;
                else
                    _objOraclParameters[67].Value = Convert.ToDouble(objDataRow["max_capacity"].ToString());

                _objOraclParameters[68] = new Oracle.DataAccess.Client.OracleParameter("p_current_floorland", Oracle.DataAccess.Client.OracleDbType.Double);
                if (objDataRow["current_floorland"].ToString() == "")
                    _objOraclParameters[68].Value = 0;
                else
                    _objOraclParameters[68].Value = Convert.ToDouble(objDataRow["current_floorland"].ToString()); 

                _objOraclParameters[69] = new Oracle.DataAccess.Client.OracleParameter("p_max_floorland", Oracle.DataAccess.Client.OracleDbType.Double);
                if (objDataRow["max_floorland"].ToString() == "")
                    _objOraclParameters[69].Value = 0;                 
                else
                    _objOraclParameters[69].Value = Convert.ToDouble(objDataRow["max_floorland"].ToString());

                _objOraclParameters[70] = new Oracle.DataAccess.Client.OracleParameter("p_becty_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                _objOraclParameters[70].Value = objDataRow["becty_id"].ToString();

                _objOraclParameters[71] = new Oracle.DataAccess.Client.OracleParameter("p_rental_type", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                _objOraclParameters[71].Value = objDataRow["rental_type"].ToString();

                _objOraclParameters[72] = new Oracle.DataAccess.Client.OracleParameter("p_cost_price", Oracle.DataAccess.Client.OracleDbType.Double);
                if (objDataRow["cost_price"].ToString() == "")
                    _objOraclParameters[72].Value = 0;
                else
                    _objOraclParameters[72].Value = Convert.ToDouble(objDataRow["cost_price"].ToString()); 

                _objOraclParameters[73] = new Oracle.DataAccess.Client.OracleParameter("p_valid_till_Date", Oracle.DataAccess.Client.OracleDbType.Date);
                // The column is looked up as "valid_till_Date" here and as "valid_till_date" just
                // below. DataRow column lookup ignores case, so both find the same column.
                if (objDataRow["valid_till_Date"].ToString().Length == 0)
                {
                    _objOraclParameters[73].Value = null;
                }
                else
                {
                    // Conversion failure ends the method with null, and the helper's status and
                    // output result are passed on.
                    _objOraclParameters[73].Value = objCommonFunction.ConvertToOracleDate(objDataRow["valid_till_date"].ToString(), stringInfo, out stringStatus,
                        out stringOutputResult); if (stringStatus != "SUCCESS") return null;
                }

                _objOraclParameters[74] = new Oracle.DataAccess.Client.OracleParameter("p_base_uom_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                _objOraclParameters[74].Value = objDataRow["base_uom_id"].ToString();

                _objOraclParameters[75] = new Oracle.DataAccess.Client.OracleParameter("p_amount", Oracle.DataAccess.Client.OracleDbType.Double);
                if (objDataRow["amount"].ToString() == "")
                    _objOraclParameters[75].Value = 0;
                else
                    _objOraclParameters[75].Value = Convert.ToDouble(objDataRow["amount"].ToString());

                _objOraclParameters[76] = new Oracle.DataAccess.Client.OracleParameter("p_remarks", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                _objOraclParameters[76].Value = objDataRow["remarks"].ToString();

                _objOraclParameters[77] = new Oracle.DataAccess.Client.OracleParameter("p_becur_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                _objOraclParameters[77].Value = objDataRow["becur_id"].ToString();

                _objOraclParameters[78] = new Oracle.DataAccess.Client.OracleParameter("p_exrate", Oracle.DataAccess.Client.OracleDbType.Double);
                if (objDataRow["exrate"].ToString() == "")
                    _objOraclParameters[78].Value = 0;
                else
                    _objOraclParameters[78].Value = Convert.ToDouble(objDataRow["exrate"].ToString());

                _objOraclParameters[79] = new Oracle.DataAccess.Client.OracleParameter("p_betat_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                _objOraclParameters[79].Value = objDataRow["betat_id"].ToString();

                _objOraclParameters[80] = new Oracle.DataAccess.Client.OracleParameter("p_billing_frequency", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                _objOraclParameters[80].Value = objDataRow["billing_frequency"].ToString();

                _objOraclParameters[81] = new Oracle.DataAccess.Client.OracleParameter("p_optional_to_extand", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                _objOraclParameters[81].Value = objDataRow["optional_to_extand"].ToString();

                _objOraclParameters[82] = new Oracle.DataAccess.Client.OracleParameter("p_contract_avail_english", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                _objOraclParameters[82].Value = objDataRow["contract_avail_english"].ToString();

                _objOraclParameters[83] = new Oracle.DataAccess.Client.OracleParameter("p_director_sign", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                _objOraclParameters[83].Value = objDataRow["director_sign"].ToString();

                _objOraclParameters[84] = new Oracle.DataAccess.Client.OracleParameter("p_terms", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                _objOraclParameters[84].Value = objDataRow["terms"].ToString();

                _objOraclParameters[85] = new Oracle.DataAccess.Client.OracleParameter("p_no_of_doors", Oracle.DataAccess.Client.OracleDbType.Double);
                if (objDataRow["no_of_doors"].ToString() == "")
                    _objOraclParameters[85].Value = 0;
                else
                    _objOraclParameters[85].Value = Convert.ToDouble(objDataRow["no_of_doors"].ToString());

                _objOraclParameters[86] = new Oracle.DataAccess.Client.OracleParameter("p_lessor", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                _objOraclParameters[86].Value = objDataRow["lessor"].ToString();

                _objOraclParameters[87] = new Oracle.DataAccess.Client.OracleParameter("p_vat_status", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                _objOraclParameters[87].Value = objDataRow["vat_status"].ToString();

                // p_valid_from_date follows the same blank-to-null and convert-otherwise rule as
                // the other two date parameters.
                _objOraclParameters[88] = new Oracle.DataAccess.Client.OracleParameter("p_valid_from_date", Oracle.DataAccess.Client.OracleDbType.Date);
                if (objDataRow["valid_from_date"].ToString().Length > 0)
                {
                    _objOraclParameters[88].Value = objCommonFunction.ConvertToOracleDate(objDataRow["valid_from_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return null;
                }
                else
                {
                    _objOraclParameters[88].Value = null;
                }
                _objOraclParameters[89] = new Oracle.DataAccess.Client.OracleParameter("p_holding_warehouse", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                _objOraclParameters[89].Value = objDataRow["holding_warehouse"].ToString();

                // This slot and slots 300 and 306 are constants, not row values: the module name,
                // p_update_id = "Y" and p_commit = "N".
                _objOraclParameters[90] = new Oracle.DataAccess.Client.OracleParameter("g_module_name", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                _objOraclParameters[90].Value = "COLLABORATION";

                _objOraclParameters[91] = new Oracle.DataAccess.Client.OracleParameter("p_update_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                _objOraclParameters[91].Value = "Y";

                // The row's rowid column is sent as text.
                _objOraclParameters[92] = new Oracle.DataAccess.Client.OracleParameter("p_rowid", Oracle.DataAccess.Client.OracleDbType.Varchar2); ;
                _objOraclParameters[92].Value = objDataRow["rowid"].ToString();

                // p_commit is "N", so committing is left to the caller's transaction, as
                // PCL0701_WareHouseManipulationR1V6 does with its single Commit after all rows.
                _objOraclParameters[93] = new Oracle.DataAccess.Client.OracleParameter("p_commit", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                _objOraclParameters[93].Value = "N";

                // The three error parameters are InputOutput with sizes 100, 4000 and 4000. They
                // are seeded from the class fields stringErrorCode, stringErrorMsg and
                // stringErrorDetails, and any text the procedure writes back must fit these sizes.
                _objOraclParameters[94] = new Oracle.DataAccess.Client.OracleParameter("p_error_code", Oracle.DataAccess.Client.OracleDbType.Varchar2, 100);
                _objOraclParameters[94].Direction = ParameterDirection.InputOutput;
                _objOraclParameters[94].Value = stringErrorCode;

                _objOraclParameters[95] = new Oracle.DataAccess.Client.OracleParameter("p_error_msg", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                _objOraclParameters[95].Direction = ParameterDirection.InputOutput;
                _objOraclParameters[95].Value = stringErrorMsg;

                _objOraclParameters[96] = new Oracle.DataAccess.Client.OracleParameter("p_error_details", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                _objOraclParameters[96].Direction = ParameterDirection.InputOutput;
                _objOraclParameters[96].Value = stringErrorDetails;

                // The size is 1, so the DML indicator is expected to be a single character such as
                // "I" or "U".
                _objOraclParameters[97] = new Oracle.DataAccess.Client.OracleParameter("p_dml_indicator", Oracle.DataAccess.Client.OracleDbType.Varchar2, 1);
                _objOraclParameters[97].Value = objDataRow["dml_indicator"].ToString();

                // p_id_1 is output only, with room for 950 characters. The value copied in from
                // stringPrimaryID is not sent to the procedure as input.
                _objOraclParameters[98] = new Oracle.DataAccess.Client.OracleParameter("p_id_1", Oracle.DataAccess.Client.OracleDbType.Varchar2, 950);
                _objOraclParameters[98].Direction = ParameterDirection.Output;
                _objOraclParameters[98].Value = stringPrimaryID;

                // The return-value parameter goes in slot 0 but is created last. It receives the
                // procedure's result as text of up to 255 characters.
                _objOraclParameters[0] = new Oracle.DataAccess.Client.OracleParameter("returnValue", Oracle.DataAccess.Client.OracleDbType.Varchar2, 255);
                _objOraclParameters[0].Direction = ParameterDirection.ReturnValue;

                // This resets the outputs after the helper calls above, which may have left their
                // own results in stringOutputResult.
                stringStatus = "SUCCESS";
                stringOutputResult = null;

                return _objOraclParameters;
            }
            catch (Exception exceptionObject)
            {
                // The shared exception handler fills stringStatus and stringOutputResult. The
                // method then returns null, so callers have to check stringStatus and not the
                // array alone.
                objCommonFunction.Exception(stringInfo, exceptionObject, out stringStatus, out stringOutputResult);
                exceptionObject = null;
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Saves every row in the first table of objDataSet through PCL0701A0_WareHouseR1V6 and
        /// SaveData on one connection and one transaction, then commits once. It returns "SUCCESS"
        /// with the last primary id in stringOutputResult[0]. The first failing status is returned
        /// straight away without a commit, and null is returned when an exception is caught. Note
        /// that stringInfo[1] is changed during the loop.
        /// </summary>
        public string PCL0701_WareHouseManipulationR1V6(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            Oracle.DataAccess.Client.OracleTransaction _OraclTransaction;
            System.Data.DataRow objDataRow;
            string _OldField = string.Empty;
            string _NewField = string.Empty;
            string _ActionState = string.Empty;
            string _OldDML = string.Empty;
            string _OldDelMark = string.Empty;
            string stringCommandText;
            int intCount, intBE;
            short shtNoOfBE = 5;
            bool isStatus = true;
            try
            {
                // If the NoOfBE setting is missing, ToString on null throws, and the catch block
                // makes the method return null. A value outside the Int16 range throws as well.
                shtNoOfBE = Convert.ToInt16(ConfigurationManager.AppSettings["NoOfBE"].ToString());
                // This saves the caller's stringInfo[1] so the last pass for each row can put it
                // back. A return partway through the loop leaves stringInfo[1] set to the last
                // business-entity column name.
                _OldField = stringInfo[1];

                // A failed open returns its status at once. The finally block still calls
                // DisposeConnection.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;

                // All SaveData calls below are expected to run inside this transaction. It is
                // committed only after every row and pass has succeeded.
                _OraclTransaction = objODBManager.objOraclConnection.BeginTransaction();

                // An empty table runs no passes. The method still commits and returns the status
                // left by OpenConnection.
                for (intCount = 0; intCount < objDataSet.Tables[0].Rows.Count; intCount++)
                {
                    objDataRow = objDataSet.Tables[0].Rows[intCount];
                    // This gives NoOfBE + 1 passes per row. With NoOfBE = 2, pass 1 uses setting
                    // BE_ID1, pass 2 uses BE_ID2, and pass 3 is the final NORMAL pass for the
                    // caller's original entity.
                    for (intBE = 1; intBE <= (shtNoOfBE + 1); intBE++)
                    {
                        // The row's current flags are captured at the start of every pass so they
                        // can be restored after a save changes them.
                        _OldDML = objDataRow["DML_INDICATOR"].ToString();
                        _OldDelMark = objDataRow["DELMARK"].ToString();

                        // For a business-entity pass, the setting BE_IDn names a row column. That
                        // column's value becomes the action for the pass, and the column name
                        // itself becomes stringInfo[1]. A missing setting makes ToString throw.
                        if (intBE != (shtNoOfBE + 1))
                        {
                            _NewField = ConfigurationManager.AppSettings["BE_ID" + intBE.ToString()].ToString();
                            _ActionState = objDataRow[_NewField].ToString();
                        }
                        // The final pass always runs with action "NORMAL" under the original
                        // stringInfo[1], so the row is saved for the caller's own entity even when
                        // every business-entity column is blank.
                        if (intBE == (shtNoOfBE + 1))
                        {
                            stringInfo[1] = _OldField;
                            _ActionState = "NORMAL";
                        }
                        else
                            stringInfo[1] = _NewField;

                        // An empty action, meaning a blank business-entity column, skips the pass
                        // entirely, so nothing is saved for that entity.
                        if (isStatus == true && _ActionState.Length > 0)
                        {
                            // DELMARK and UNDELMARK set the row's DELMARK to "Y" or "N". "I" turns
                            // an update row into an insert. Any other non-empty value, including
                            // "NORMAL", saves the row with its flags as they are.
                            if (_ActionState == "DELMARK")
                                objDataRow["DELMARK"] = "Y";
                            else if (_ActionState == "UNDELMARK")
                                objDataRow["DELMARK"] = "N";
                            else if (_ActionState == "I" && objDataRow["DML_INDICATOR"].ToString() == "U")
                                objDataRow["DML_INDICATOR"] = "I";

                            // A row whose DML_INDICATOR is blank is never saved, on any pass.
                            if (objDataRow["DML_INDICATOR"].ToString() != "")
                            {
                                // The builder gets the row with this pass's changed flags and the
                                // stringInfo[1] chosen above. Its command text and parameters are
                                // handed to objODBManager for the save that follows.
                                objODBManager.OraclParameters = PCL0701A0_WareHouseR1V6(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                if (stringStatus != "SUCCESS") return stringStatus;

                                // SaveData writes the new key into the field stringPrimaryID. A
                                // failing status returns at once, and the transaction is left
                                // uncommitted.
                                objODBManager.SaveData(stringCommandText, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                                if (stringStatus != "SUCCESS") return stringStatus;

                                // The flags are put back so the next pass starts from the row's
                                // original values. For example, after a DELMARK pass writes "Y",
                                // the NORMAL pass sees the original DELMARK again.
                                objDataRow["DML_INDICATOR"] = _OldDML;
                                objDataRow["DELMARK"] = _OldDelMark;
                                _OldDelMark = ""; _OldDML = "";
                            }
                        }
                    }
                }
                // The single commit covers every save made in the loop.
                _OraclTransaction.Commit();

                // This point is reached only when every status was "SUCCESS", so the three-slot
                // result array is always built here.
                if (stringStatus == "SUCCESS")
                {
                    // Only slot 0 is filled. It holds the key from the last save, or the field's
                    // earlier value when nothing was saved.
                    stringOutputResult = new string[3];
                    stringOutputResult[0] = stringPrimaryID;
                }

                return stringStatus;
            }
            catch (Exception exceptionObject)
            {
                // Any exception, from configuration reads, row lookups or the data calls, goes
                // through the shared handler. The method returns null and does not commit.
                objCommonFunction.Exception(stringInfo, exceptionObject, out stringStatus, out stringOutputResult);
                exceptionObject = null;
                return null;
            }
            finally
            {
                // The connection is disposed on every exit path, including early status returns
                // and caught exceptions.
                objODBManager.DisposeConnection(stringInfo);
                _OraclTransaction = null;
                objDataRow = null;
                stringCommandText = null;
                intCount = 0;
            }
        }
    }
}
