/*
 * Builds the Oracle parameter array for the stored procedure PCL0701A0.ware_houses from one
 * warehouse DataRow, and drives a batch save of a DataSet's first table inside a single
 * transaction. The manipulation method opens the connection through the shared objODBManager and
 * starts a transaction. For each row that carries a dml_indicator, it calls a builder method to
 * fill objODBManager.OraclParameters and the command text, then calls SaveData. Every step reports
 * through the stringStatus/stringOutputResult out pair, and any status other than "SUCCESS" ends
 * processing at once. The connection is disposed in a finally block on every path.
 */
using System;
using System.Data;
using System.Configuration.Assemblies;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    public partial class clsWareHouse
    {
        //==================================================================
        // PCL0701A0.PCL0701A0_WareHouseR1V20
        // Returns: OracleParameter 
        //==================================================================
        public OracleParameter[] PCL0701A0_WareHouseR1V20(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // The out command text is assigned before the try block, so it already holds the
            // procedure name on the early-return and exception paths.
            stringCommandText = "PCL0701A0.ware_houses";
            // This sets shared state on objODBManager rather than on the returned array, so
            // whatever runs the parameters later through objODBManager uses the stored-procedure
            // command type set here.
            objODBManager._objCommandType = CommandType.StoredProcedure;
            try
            {
                // Holds 110 slots, indexes 0 to 109. Slot 0 is filled last with the return value.
                // Slots 27 to 41 and 45 to 50 are not assigned in this method; only the two helper
                // calls below receive those starting indexes.
                OracleParameter[] objParameters = new OracleParameter[110];
                // p_be_id comes from stringInfo[1], the caller's context array, not from the row,
                // so a stringInfo shorter than two elements throws and ends in the catch block.
                objParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParameters[1].Value = stringInfo[1];
                objParameters[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                // Slots 1 and 2 leave Direction unset, and an OracleParameter defaults to Input,
                // so they behave the same as the slots that set Input explicitly.
                objParameters[2].Value = objDataRow["id"].ToString();
                objParameters[3] = new OracleParameter("p_dl_level_id", OracleDbType.Varchar2);
                // Setting Input here matches the default; the explicit assignments on slots 3 to
                // 26 make no difference to how the parameters are sent.
                objParameters[3].Direction = ParameterDirection.Input;
                objParameters[3].Value = objDataRow["dl_level_id"].ToString();
                objParameters[4] = new OracleParameter("p_dl_id", OracleDbType.Varchar2);
                objParameters[4].Direction = ParameterDirection.Input;
                objParameters[4].Value = objDataRow["dl_id"].ToString();
                // p_dl_level_no is the one numeric parameter whose empty value becomes a database
                // null rather than 0.
                objParameters[5] = new OracleParameter("p_dl_level_no", OracleDbType.Double);
                objParameters[5].Direction = ParameterDirection.Input;
                if (objDataRow["dl_level_no"].ToString().Trim().Length == 0)
                    objParameters[5].Value = DBNull.Value;
                else
                    objParameters[5].Value = Convert.ToDouble(objDataRow["dl_level_no"].ToString());
                objParameters[6] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objParameters[6].Direction = ParameterDirection.Input;
                objParameters[6].Value = objDataRow["description"].ToString();
                objParameters[7] = new OracleParameter("p_trans_status", OracleDbType.Varchar2);
                objParameters[7].Direction = ParameterDirection.Input;
                objParameters[7].Value = objDataRow["trans_status"].ToString();
                objParameters[8] = new OracleParameter("p_dl_be_id", OracleDbType.Varchar2);
                objParameters[8].Direction = ParameterDirection.Input;
                // p_dl_be_id is filled from the row's be_id column, while p_be_id in slot 1 comes
                // from stringInfo.
                objParameters[8].Value = objDataRow["be_id"].ToString();
                objParameters[9] = new OracleParameter("p_address", OracleDbType.Varchar2);
                objParameters[9].Direction = ParameterDirection.Input;
                objParameters[9].Value = objDataRow["address"].ToString();
                objParameters[10] = new OracleParameter("p_contact_person ", OracleDbType.Varchar2);
                objParameters[10].Direction = ParameterDirection.Input;
                objParameters[10].Value = objDataRow["contact_person"].ToString();
                objParameters[11] = new OracleParameter("p_telephone ", OracleDbType.Varchar2);
                objParameters[11].Direction = ParameterDirection.Input;
                objParameters[11].Value = objDataRow["telephone"].ToString();
                objParameters[12] = new OracleParameter("p_facsimile", OracleDbType.Varchar2);
                objParameters[12].Direction = ParameterDirection.Input;
                objParameters[12].Value = objDataRow["facsimile"].ToString();
                objParameters[13] = new OracleParameter("p_contact_person_2 ", OracleDbType.Varchar2);
                objParameters[13].Direction = ParameterDirection.Input;
                objParameters[13].Value = objDataRow["contact_person_2"].ToString();
                objParameters[14] = new OracleParameter("p_telephone_2", OracleDbType.Varchar2);
                objParameters[14].Direction = ParameterDirection.Input;
                objParameters[14].Value = objDataRow["telephone_2"].ToString();
                objParameters[15] = new OracleParameter("p_facsimile_2", OracleDbType.Varchar2);
                objParameters[15].Direction = ParameterDirection.Input;
                objParameters[15].Value = objDataRow["facsimile_2"].ToString();
                objParameters[16] = new OracleParameter("p_telephone_mobile", OracleDbType.Varchar2);
                objParameters[16].Direction = ParameterDirection.Input;
                objParameters[16].Value = objDataRow["telephone_mobile"].ToString();
                objParameters[17] = new OracleParameter("p_telephone_mobile_2 ", OracleDbType.Varchar2);
                objParameters[17].Direction = ParameterDirection.Input;
                objParameters[17].Value = objDataRow["telephone_mobile_2"].ToString();
                objParameters[18] = new OracleParameter("p_email_address", OracleDbType.Varchar2);
                objParameters[18].Direction = ParameterDirection.Input;
                objParameters[18].Value = objDataRow["email_address"].ToString();
                objParameters[19] = new OracleParameter("p_email_address_2", OracleDbType.Varchar2);
                objParameters[19].Direction = ParameterDirection.Input;
                objParameters[19].Value = objDataRow["email_address_2"].ToString();
                objParameters[20] = new OracleParameter("p_website_address", OracleDbType.Varchar2);
                objParameters[20].Direction = ParameterDirection.Input;
                objParameters[20].Value = objDataRow["website_address"].ToString();
                objParameters[21] = new OracleParameter("p_level1", OracleDbType.Varchar2);
                objParameters[21].Direction = ParameterDirection.Input;
                objParameters[21].Value = objDataRow["level1"].ToString();
                objParameters[22] = new OracleParameter("p_level2", OracleDbType.Varchar2);
                objParameters[22].Direction = ParameterDirection.Input;
                objParameters[22].Value = objDataRow["level2"].ToString();
                objParameters[23] = new OracleParameter("p_level3", OracleDbType.Varchar2);
                objParameters[23].Direction = ParameterDirection.Input;
                objParameters[23].Value = objDataRow["level3"].ToString();
                objParameters[24] = new OracleParameter("p_level4", OracleDbType.Varchar2);
                objParameters[24].Direction = ParameterDirection.Input;
                objParameters[24].Value = objDataRow["level4"].ToString();
                objParameters[25] = new OracleParameter("p_level5", OracleDbType.Varchar2);
                objParameters[25].Direction = ParameterDirection.Input;
                objParameters[25].Value = objDataRow["level5"].ToString();
                objParameters[26] = new OracleParameter("p_dc_lot_id", OracleDbType.Varchar2);
                objParameters[26].Direction = ParameterDirection.Input;
                objParameters[26].Value = objDataRow["dc_lot_id"].ToString();

                // Hands the array to the shared helper with starting index 27, together with the
                // row and context. The helper sets stringStatus, and anything other than "SUCCESS"
                // makes this method return null while keeping the helper's status and output
                // result for the caller.
                objCommonFunction.ReferenceFieldInfo(27, objDataRow, stringInfo, objParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                // Slots 42 to 44 are constants fixed for every call ("N", "UNSEND", "APPLICATION")
                // and are not read from the row.
                objParameters[42] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objParameters[42].Value = "N";
                objParameters[43] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objParameters[43].Value = "UNSEND";
                objParameters[44] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objParameters[44].Value = "APPLICATION";
                // The second helper call starts at index 45 and follows the same status rule as
                // the one at 27: a non-success status returns null and leaves the helper's status
                // in place.
                objCommonFunction.AuditTrialInfo(45, objDataRow, stringInfo, objParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                //==================================================================
                // other fields from datarow
                //==================================================================

                objParameters[51] = new OracleParameter("p_trans_type", OracleDbType.Varchar2);
                // From slot 51 on, Direction is never set, so all of these are input parameters by
                // default.
                objParameters[51].Value = objDataRow["trans_type"].ToString();
                objParameters[52] = new OracleParameter("p_short_name", OracleDbType.Varchar2);
                objParameters[52].Value = objDataRow["short_name"].ToString();
                objParameters[53] = new OracleParameter("p_name", OracleDbType.Varchar2);
                objParameters[53].Value = objDataRow["name"].ToString(); 
                objParameters[54] = new OracleParameter("p_bonded_wh_indicator", OracleDbType.Varchar2);
                objParameters[54].Value = objDataRow["bonded_wh_indicator"].ToString();
                objParameters[55] = new OracleParameter("p_bectyl_becty_id", OracleDbType.Varchar2);
                objParameters[55].Value = objDataRow["bectyl_becty_id"].ToString();
                objParameters[56] = new OracleParameter("p_bectyl_id", OracleDbType.Varchar2);
                objParameters[56].Value = objDataRow["bectyl_id"].ToString();
                objParameters[57] = new OracleParameter("p_lease_expiry_date", OracleDbType.Date);
                // A date is converted only when the row text is non-empty; an empty value leaves
                // the parameter value null and skips the conversion call entirely.
                if (objDataRow["lease_expiry_date"].ToString().Length > 0)
                {
                    // ConvertToOracleDate sets stringStatus as well as returning the value, so the
                    // status check on the next line must follow each conversion before any later
                    // step overwrites the status.
                    objParameters[57].Value = objCommonFunction.ConvertToOracleDate(objDataRow["lease_expiry_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                else
                    objParameters[57].Value = null;
                objParameters[58] = new OracleParameter("p_province", OracleDbType.Varchar2);
                objParameters[58].Value = objDataRow["province"].ToString();
                objParameters[59] = new OracleParameter("p_lease_type", OracleDbType.Varchar2);
                objParameters[59].Value = objDataRow["lease_type"].ToString();
                objParameters[60] = new OracleParameter("p_document_attached", OracleDbType.Varchar2);
                objParameters[60].Value = objDataRow["document_attached"].ToString();
                objParameters[61] = new OracleParameter("p_customs_status", OracleDbType.Varchar2);
                objParameters[61].Value = objDataRow["customs_status"].ToString();
                objParameters[62] = new OracleParameter("p_host_sys_id", OracleDbType.Varchar2);
                objParameters[62].Value = objDataRow["host_sys_id"].ToString();
                objParameters[63] = new OracleParameter("p_hazardes_status", OracleDbType.Varchar2);
                objParameters[63].Value = objDataRow["hazardes_status"].ToString();
                objParameters[64] = new OracleParameter("p_beserpo_id", OracleDbType.Varchar2);
                objParameters[64].Value = objDataRow["beserpo_id"].ToString();
                objParameters[65] = new OracleParameter("p_besp_id", OracleDbType.Varchar2);
                objParameters[65].Value = objDataRow["besp_id"].ToString();
                objParameters[66] = new OracleParameter("p_current_capacity", OracleDbType.Double);
                if (objDataRow["current_capacity"].ToString() == "")
                    objParameters[66].Value = 0;
                else
                    objParameters[66].Value = Convert.ToDouble(objDataRow["current_capacity"].ToString()); 
                // Same empty-to-zero rule as current_capacity: "" sends 0, any other text must
                // parse as a double or the method ends through the catch block.
                objParameters[67] = new OracleParameter("p_max_capacity", OracleDbType.Double);
                if (objDataRow["max_capacity"].ToString() == "")
                    objParameters[67].Value = 0;
                else
                    objParameters[67].Value = Convert.ToDouble(objDataRow["max_capacity"].ToString());
                // Same empty-to-zero numeric rule as the capacity fields above.
                objParameters[68] = new OracleParameter("p_current_floorland", OracleDbType.Double);
                if (objDataRow["current_floorland"].ToString() == "")
                    objParameters[68].Value = 0;
                else
                    objParameters[68].Value = Convert.ToDouble(objDataRow["current_floorland"].ToString()); 
                objParameters[69] = new OracleParameter("p_max_floorland", OracleDbType.Double);
                if (objDataRow["max_floorland"].ToString() == "")
                    objParameters[69].Value = 0;
                else
                    objParameters[69].Value = Convert.ToDouble(objDataRow["max_floorland"].ToString());
                objParameters[70] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
                objParameters[70].Value = objDataRow["becty_id"].ToString();
                objParameters[71] = new OracleParameter("p_rental_type", OracleDbType.Varchar2);
                objParameters[71].Value = objDataRow["rental_type"].ToString();
                // Same empty-to-zero numeric rule; cost_price, amount, exrate, no_of_doors,
                // margin_percentage and target_limit below follow it too.
                objParameters[72] = new OracleParameter("p_cost_price", OracleDbType.Double);
                if (objDataRow["cost_price"].ToString() == "")
                    objParameters[72].Value = 0;
                else
                    objParameters[72].Value = Convert.ToDouble(objDataRow["cost_price"].ToString());
                objParameters[73] = new OracleParameter("p_valid_till_Date", OracleDbType.Date);
                // This date uses the inverse test of lease_expiry_date (Length == 0 first) but has
                // the same effect: empty gives null, otherwise the value is converted and the
                // status checked.
                if (objDataRow["valid_till_Date"].ToString().Length == 0)
                    objParameters[73].Value = null;
                else
                {
                    // A failed conversion here returns null with the status from
                    // ConvertToOracleDate, so the remaining slots are left unassigned.
                    objParameters[73].Value = objCommonFunction.ConvertToOracleDate(objDataRow["valid_till_date"].ToString(),  stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                objParameters[74] = new OracleParameter("p_base_uom_id", OracleDbType.Varchar2);
                objParameters[74].Value = objDataRow["base_uom_id"].ToString();
                objParameters[75] = new OracleParameter("p_amount", OracleDbType.Double);
                if (objDataRow["amount"].ToString() == "")
                    objParameters[75].Value = 0;
                else
                    objParameters[75].Value = Convert.ToDouble(objDataRow["amount"].ToString());
                objParameters[76] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objParameters[76].Value = objDataRow["remarks"].ToString();
                objParameters[77] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
                objParameters[77].Value = objDataRow["becur_id"].ToString();
                objParameters[78] = new OracleParameter("p_exrate", OracleDbType.Double);
                if (objDataRow["exrate"].ToString() == "")
                    objParameters[78].Value = 0;
                else
                    objParameters[78].Value = Convert.ToDouble(objDataRow["exrate"].ToString());
                objParameters[79] = new OracleParameter("p_betat_id", OracleDbType.Varchar2);
                objParameters[79].Value = objDataRow["betat_id"].ToString();
                objParameters[80] = new OracleParameter("p_billing_frequency", OracleDbType.Varchar2);
                objParameters[80].Value = objDataRow["billing_frequency"].ToString();
                objParameters[81] = new OracleParameter("p_optional_to_extand", OracleDbType.Varchar2);
                objParameters[81].Value = objDataRow["optional_to_extand"].ToString();
                objParameters[82] = new OracleParameter("p_contract_avail_english", OracleDbType.Varchar2);
                objParameters[82].Value = objDataRow["contract_avail_english"].ToString();
                objParameters[83] = new OracleParameter("p_director_sign", OracleDbType.Varchar2);
                objParameters[83].Value = objDataRow["director_sign"].ToString();
                objParameters[84] = new OracleParameter("p_terms", OracleDbType.Varchar2);
                objParameters[84].Value = objDataRow["terms"].ToString();
                // An empty door count is sent as 0, not as null.
                objParameters[85] = new OracleParameter("p_no_of_doors", OracleDbType.Double);
                if (objDataRow["no_of_doors"].ToString() == "")
                    objParameters[85].Value = 0;
                else
                    objParameters[85].Value = Convert.ToDouble(objDataRow["no_of_doors"].ToString());
                objParameters[86] = new OracleParameter("p_lessor", OracleDbType.Varchar2);
                objParameters[86].Value = objDataRow["lessor"].ToString();
                objParameters[87] = new OracleParameter("p_vat_status", OracleDbType.Varchar2);
                objParameters[87].Value = objDataRow["vat_status"].ToString();
                // Third date field, using the same conditional conversion and status check as
                // lease_expiry_date.
                objParameters[88] = new OracleParameter("p_valid_from_date", OracleDbType.Date);
                if (objDataRow["valid_from_date"].ToString().Length > 0)
                {
                    objParameters[88].Value = objCommonFunction.ConvertToOracleDate(objDataRow["valid_from_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                else
                    objParameters[88].Value = null;
                objParameters[89] = new OracleParameter("p_auto_posting", OracleDbType.Varchar2);
                objParameters[89].Value = objDataRow["auto_posting"].ToString();
                objParameters[90] = new OracleParameter("p_credit_gl_code", OracleDbType.Varchar2);
                objParameters[90].Value = objDataRow["credit_gl_code"].ToString(); 
                objParameters[91] = new OracleParameter("p_cycle_count_check", OracleDbType.Varchar2);
                objParameters[91].Value = objDataRow["cycle_count_check"].ToString();
                objParameters[92] = new OracleParameter("p_debit_gl_code", OracleDbType.Varchar2); 
                objParameters[92].Value = objDataRow["debit_gl_code"].ToString();
                objParameters[93] = new OracleParameter("p_default_salesmen", OracleDbType.Varchar2);
                objParameters[93].Value = objDataRow["default_salesmen"].ToString();
                objParameters[94] = new OracleParameter("p_ho_dc_flag", OracleDbType.Varchar2);
                objParameters[94].Value = objDataRow["ho_dc_flag"].ToString();
                objParameters[95] = new OracleParameter("p_machine_id", OracleDbType.Varchar2);
                objParameters[95].Value = objDataRow["machine_id"].ToString();
                objParameters[96] = new OracleParameter("p_margin_percentage", OracleDbType.Double);
                if (objDataRow["margin_percentage"].ToString() == "")
                    objParameters[96].Value = 0;
                else
                    objParameters[96].Value = Convert.ToDouble(objDataRow["margin_percentage"].ToString());
                objParameters[97] = new OracleParameter("p_password", OracleDbType.Varchar2);
                objParameters[97].Value = objDataRow["password"].ToString();
                objParameters[98] = new OracleParameter("p_receipt_flag", OracleDbType.Varchar2);
                objParameters[98].Value = objDataRow["receipt_flag"].ToString();
                objParameters[99] = new OracleParameter("p_target_limit", OracleDbType.Double);
                // As with the other numeric fields, an empty string sends 0 and any other value
                // must parse as a double.
                if (objDataRow["target_limit"].ToString() == "" || objDataRow["target_limit"].ToString() == null)
                    objParameters[99].Value = 0;
                else
                    objParameters[99].Value = Convert.ToDouble(objDataRow["target_limit"].ToString());
                objParameters[100] = new OracleParameter("p_user_id", OracleDbType.Varchar2);
                objParameters[100].Value = objDataRow["user_id"].ToString();
                
                // Slots 101 and 102 are constants, "COLLABORATION" and "Y", fixed for every row.
                objParameters[101] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objParameters[101].Value = "COLLABORATION";
                objParameters[102] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objParameters[102].Value = "Y";
                objParameters[103] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                // p_rowid passes the row's rowid column text unchanged; an empty value is sent as
                // an empty string.
                objParameters[103].Value = objDataRow["rowid"].ToString();
                //==================================================================
                // Standard OUT parameters
                //==================================================================
                objParameters[104] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                // p_commit is always "N"; the batch method commits once through
                // objOraclTransaction after every row has been saved.
                objParameters[104].Value = "N";
                // The three error parameters are InputOutput with explicit sizes (100, 4000, 4000)
                // so the provider has room for the text the procedure writes back. They start from
                // the class's current stringErrorCode, stringErrorMsg and stringErrorDetails
                // values.
                objParameters[105] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParameters[105].Direction = ParameterDirection.InputOutput;
                objParameters[105].Value = stringErrorCode;
                objParameters[106] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameters[106].Direction = ParameterDirection.InputOutput;
                objParameters[106].Value = stringErrorMsg;
                objParameters[107] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParameters[107].Direction = ParameterDirection.InputOutput;
                objParameters[107].Value = stringErrorDetails;
                objParameters[108] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                // The size-1 dml_indicator is read from the same column the batch method tests.
                // Only rows where that column is non-empty reach the save in that loop.
                objParameters[108].Value = objDataRow["dml_indicator"].ToString();
                // p_id_1 is output-only with room for 950 characters. The class field
                // stringPrimaryID, which SaveData later writes through its out argument, seeds its
                // initial value.
                objParameters[109] = new OracleParameter("p_id_1", OracleDbType.Varchar2, 950);
                objParameters[109].Direction = ParameterDirection.Output;
                objParameters[109].Value = stringPrimaryID;

                //==================================================================
                // Return value
                //==================================================================
                objParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                // Slot 0 carries the procedure's return value as a Varchar2 of up to 255
                // characters and is created last, after all the early-return checks have passed.
                objParameters[0].Direction = ParameterDirection.ReturnValue;
                // The success status is set only here, after every slot has been built, and the
                // output result is cleared so callers see null on success.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objParameters;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
            }
        }

        //==================================================================
        //PCL0701.PCL0701_WareHouseManipulationR1V21
        //==================================================================
        public string PCL0701_WareHouseManipulationR1V21(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // These locals are set to null in the finally block after the connection is disposed.
            OracleTransaction objOraclTransaction;
            DataRow objDataRow;
            string stringCommandText;
            try
            {
                // Open database for updating
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                // If the connection fails to open, the status is returned before any transaction
                // exists.
                if (stringStatus != "SUCCESS") return stringStatus;

                //Begin Transaction
                objOraclTransaction = objODBManager.objOraclConnection.BeginTransaction();

                //==================================================================
                // Processing Data Updating
                //==================================================================
                //Processing DML command
                for (int intCount = 0; intCount < objDataSet.Tables[0].Rows.Count; intCount++)
                {
                    // Only the first table of the DataSet is read, in row order; an empty table
                    // skips the loop and goes straight to the commit.
                    objDataRow = objDataSet.Tables[0].Rows[intCount];
                    //======================================================
                    // Updating Details Data
                    //======================================================
                    if (objDataRow["dml_indicator"].ToString() != "")
                    {
                        // The parameter array is stored on objODBManager itself, where the
                        // following SaveData call can use it. The command text comes back through
                        // the out argument, so each row must be built before it is saved.
                        objODBManager.OraclParameters = PCL0701A0_WareHouseR1V21(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        // A build failure returns without reaching the commit, so rows already
                        // saved in this call stay uncommitted while the finally block disposes the
                        // connection.
                        if (stringStatus != "SUCCESS") return stringStatus;

                        // SaveData writes the key into the class field stringPrimaryID on every
                        // row, so after the loop it holds the value from the last row that was
                        // saved.
                        objODBManager.SaveData(stringCommandText, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                        // A save failure also returns before the commit, with the status reported
                        // by SaveData.
                        if (stringStatus != "SUCCESS") return stringStatus;
                    }
                }

                //==================================================================
                // Committing Data
                //==================================================================
                objOraclTransaction.Commit();

                // After the commit, stringStatus still holds the last status set, either by
                // OpenConnection when no row was processed or by the last SaveData call.
                if (stringStatus == "SUCCESS")
                {
                    // The result array has three elements, but only the first is filled; elements
                    // 1 and 2 stay null.
                    stringOutputResult = new string[3];
                    // This takes the primary key from the last saved row. For example, if rows 0
                    // and 2 carry a dml_indicator, the value comes from row 2's save.
                    stringOutputResult[0] = stringPrimaryID;
                }

                // On success the method returns the status string itself; early failures return
                // whatever status the failing step set.
                return stringStatus;
            }
            catch (Exception objException)
            {
                // On an exception, objCommonFunction.Exception fills the out values and the method
                // returns null rather than a status string, so callers must handle both null and
                // non-"SUCCESS" results.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // Close connection
                objODBManager.DisposeConnection(stringInfo);
                // DisposeConnection runs on every path, including the early returns inside the
                // loop, before the locals are cleared.
                objOraclTransaction = null;
                objDataRow = null;
                stringCommandText = null;
            }
        }
    }

}
