/*
 * Sends warehouse rows to the Oracle procedure PCL0701A0.ware_houses. One method turns a single
 * DataRow into a 111-slot OracleParameter array, and the other walks a DataSet, builds parameters
 * for each flagged row and saves it inside one transaction. Both report through the out pair
 * stringStatus and stringOutputResult, and any value other than "SUCCESS" makes the caller stop at
 * once. The shared objODBManager carries state between the steps: its command type, its
 * connection, its OraclParameters array and the transaction begun on that connection. The class
 * field stringPrimaryID is used by both methods, seeding the output ID parameter and receiving the
 * ID from each save.
 */
using System;
using System.Data;
using Evtaren.G8.DbManager;
using Oracle.DataAccess.Client;
namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    /// <summary>
    /// This is the class which handle the Ware House data to perform the 
    /// CRUD operation on Application database.
    /// </summary>
    public partial class clsWareHouse
    {
        #region PCL0701A0_WareHouse
        /// <summary>
        /// Description: This method sets the stored procedure name and its essential parameters,Also assigns the 
        /// data value to the parameters
        /// </summary>
        /// <param name="objDataRow">as DataRow</param>
        /// <param name="stringInfo">as String </param>
        /// <param name="stringCommandText">as string</param>
        /// <param name="stringStatus">as String</param>
        /// <param name="stringOutputResult">as String</param>
        /// <returns>array of Oracle Parameters</returns>
        public OracleParameter[] PCL0701A0_WareHouseR1V21(DataRow objDataRow, String[] stringInfo, out String stringCommandText, out String stringStatus, out String[] stringOutputResult)
        {
            // The procedure name is handed back through the out parameter rather than stored, so
            // the caller must pass it to its save call together with the returned array.
            stringCommandText = "PCL0701A0.ware_houses";
            // Set on the shared manager before the try block, so it stays in effect even when
            // building the parameters fails and null is returned.
            objODBManager._objCommandType = CommandType.StoredProcedure;
            try
            {
                // Slot 0 is reserved for the procedure's return value and slots 1 to 110 for its
                // arguments. Indices 27 to 41 and 45 to 50 are not assigned explicitly here; they
                // are handed to the two helper calls below by their starting index, so the slot
                // positions, not the order of the statements, decide the argument layout.
                OracleParameter[] objOracleParameter = new OracleParameter[111];

                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // This value comes from the caller's info array at index 1, not from the row, so
                // every row built with the same stringInfo gets the same value here.
                objOracleParameter[1].Value = stringInfo[1];
                objOracleParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                // Text columns are passed through ToString, so a DBNull column becomes an empty
                // string rather than a database null.
                objOracleParameter[2].Value = objDataRow["id"].ToString();
                objOracleParameter[3] = new OracleParameter("p_dl_level_id", OracleDbType.Varchar2);
                objOracleParameter[3].Direction = ParameterDirection.Input;
                objOracleParameter[3].Value = objDataRow["dl_level_id"].ToString();
                objOracleParameter[4] = new OracleParameter("p_dl_id", OracleDbType.Varchar2);
                objOracleParameter[4].Direction = ParameterDirection.Input;
                objOracleParameter[4].Value = objDataRow["dl_id"].ToString();
                objOracleParameter[5] = new OracleParameter("p_dl_level_no", OracleDbType.Double);
                objOracleParameter[5].Direction = ParameterDirection.Input;
                // Unlike the later numeric fields, this one is trimmed and a blank value becomes
                // DBNull: for example "  " yields a null argument, while "3" yields 3.0.
                if (objDataRow["dl_level_no"].ToString().Trim().Length == 0)
                    objOracleParameter[5].Value = DBNull.Value;
                else
                    objOracleParameter[5].Value = Convert.ToDouble(objDataRow["dl_level_no"].ToString());
                objOracleParameter[6] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objOracleParameter[6].Direction = ParameterDirection.Input;
                objOracleParameter[6].Value = objDataRow["description"].ToString();
                objOracleParameter[7] = new OracleParameter("p_trans_status", OracleDbType.Varchar2);
                objOracleParameter[7].Direction = ParameterDirection.Input;
                objOracleParameter[7].Value = objDataRow["trans_status"].ToString();
                objOracleParameter[8] = new OracleParameter("p_dl_be_id", OracleDbType.Varchar2);
                objOracleParameter[8].Direction = ParameterDirection.Input;
                // The row's be_id column goes to p_dl_be_id here, separate from p_be_id in slot 1,
                // which is filled from stringInfo[1].
                objOracleParameter[8].Value = objDataRow["be_id"].ToString();
                objOracleParameter[9] = new OracleParameter("p_address", OracleDbType.Varchar2);
                objOracleParameter[9].Direction = ParameterDirection.Input;
                objOracleParameter[9].Value = objDataRow["address"].ToString();
                objOracleParameter[10] = new OracleParameter("p_contact_person ", OracleDbType.Varchar2);
                objOracleParameter[10].Direction = ParameterDirection.Input;
                objOracleParameter[10].Value = objDataRow["contact_person"].ToString();
                objOracleParameter[11] = new OracleParameter("p_telephone ", OracleDbType.Varchar2);
                objOracleParameter[11].Direction = ParameterDirection.Input;
                objOracleParameter[11].Value = objDataRow["telephone"].ToString();
                objOracleParameter[12] = new OracleParameter("p_facsimile", OracleDbType.Varchar2);
                objOracleParameter[12].Direction = ParameterDirection.Input;
                objOracleParameter[12].Value = objDataRow["facsimile"].ToString();
                objOracleParameter[13] = new OracleParameter("p_contact_person_2 ", OracleDbType.Varchar2);
                objOracleParameter[13].Direction = ParameterDirection.Input;
                objOracleParameter[13].Value = objDataRow["contact_person_2"].ToString();
                objOracleParameter[14] = new OracleParameter("p_telephone_2", OracleDbType.Varchar2);
                objOracleParameter[14].Direction = ParameterDirection.Input;
                objOracleParameter[14].Value = objDataRow["telephone_2"].ToString();
                objOracleParameter[15] = new OracleParameter("p_facsimile_2", OracleDbType.Varchar2);
                objOracleParameter[15].Direction = ParameterDirection.Input;
                objOracleParameter[15].Value = objDataRow["facsimile_2"].ToString();
                objOracleParameter[16] = new OracleParameter("p_telephone_mobile", OracleDbType.Varchar2);
                objOracleParameter[16].Direction = ParameterDirection.Input;
                objOracleParameter[16].Value = objDataRow["telephone_mobile"].ToString();
                objOracleParameter[17] = new OracleParameter("p_telephone_mobile_2 ", OracleDbType.Varchar2);
                objOracleParameter[17].Direction = ParameterDirection.Input;
                objOracleParameter[17].Value = objDataRow["telephone_mobile_2"].ToString();
                objOracleParameter[18] = new OracleParameter("p_email_address", OracleDbType.Varchar2);
                objOracleParameter[18].Direction = ParameterDirection.Input;
                objOracleParameter[18].Value = objDataRow["email_address"].ToString();
                objOracleParameter[19] = new OracleParameter("p_email_address_2", OracleDbType.Varchar2);
                objOracleParameter[19].Direction = ParameterDirection.Input;
                objOracleParameter[19].Value = objDataRow["email_address_2"].ToString();
                objOracleParameter[20] = new OracleParameter("p_website_address", OracleDbType.Varchar2);
                objOracleParameter[20].Direction = ParameterDirection.Input;
                objOracleParameter[20].Value = objDataRow["website_address"].ToString();
                objOracleParameter[21] = new OracleParameter("p_level1", OracleDbType.Varchar2);
                objOracleParameter[21].Direction = ParameterDirection.Input;
                objOracleParameter[21].Value = objDataRow["level1"].ToString();
                objOracleParameter[22] = new OracleParameter("p_level2", OracleDbType.Varchar2);
                objOracleParameter[22].Direction = ParameterDirection.Input;
                objOracleParameter[22].Value = objDataRow["level2"].ToString();
                objOracleParameter[23] = new OracleParameter("p_level3", OracleDbType.Varchar2);
                objOracleParameter[23].Direction = ParameterDirection.Input;
                objOracleParameter[23].Value = objDataRow["level3"].ToString();
                objOracleParameter[24] = new OracleParameter("p_level4", OracleDbType.Varchar2);
                objOracleParameter[24].Direction = ParameterDirection.Input;
                objOracleParameter[24].Value = objDataRow["level4"].ToString();
                objOracleParameter[25] = new OracleParameter("p_level5", OracleDbType.Varchar2);
                objOracleParameter[25].Direction = ParameterDirection.Input;
                objOracleParameter[25].Value = objDataRow["level5"].ToString();
                objOracleParameter[26] = new OracleParameter("p_dc_lot_id", OracleDbType.Varchar2);
                objOracleParameter[26].Direction = ParameterDirection.Input;
                objOracleParameter[26].Value = objDataRow["dc_lot_id"].ToString();

                // The helper receives the array with starting index 27 and reports through the
                // same status pair; a non-SUCCESS status returns null before any later slot is
                // built.
                objCommonFunction.ReferenceFieldInfo(27, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;


                // These three values are fixed for every row: p_delmark "N", p_gw_status "UNSEND"
                // and g_data_source "APPLICATION" do not depend on the DataRow.
                objOracleParameter[42] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOracleParameter[42].Value = "N";
                objOracleParameter[43] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOracleParameter[43].Value = "UNSEND";
                objOracleParameter[44] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOracleParameter[44].Value = "APPLICATION";

                // Likewise this helper starts at index 45, and the explicit assignments resume at
                // 51; a failing status again returns null at once.
                objCommonFunction.AuditTrialInfo(45, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objOracleParameter[51] = new OracleParameter("p_trans_type", OracleDbType.Varchar2);
                objOracleParameter[51].Value = objDataRow["trans_type"].ToString();
                objOracleParameter[52] = new OracleParameter("p_short_name", OracleDbType.Varchar2);
                objOracleParameter[52].Value = objDataRow["short_name"].ToString();
                objOracleParameter[53] = new OracleParameter("p_name", OracleDbType.Varchar2);
                objOracleParameter[53].Value = objDataRow["name"].ToString();
                objOracleParameter[54] = new OracleParameter("p_bonded_wh_indicator", OracleDbType.Varchar2);
                objOracleParameter[54].Value = objDataRow["bonded_wh_indicator"].ToString();
                objOracleParameter[55] = new OracleParameter("p_bectyl_becty_id", OracleDbType.Varchar2);
                objOracleParameter[55].Value = objDataRow["bectyl_becty_id"].ToString();
                objOracleParameter[56] = new OracleParameter("p_bectyl_id", OracleDbType.Varchar2);
                objOracleParameter[56].Value = objDataRow["bectyl_id"].ToString();

                // A date is converted only when the column text is non-empty; an empty value sets
                // the parameter to null without calling ConvertToOracleDate, and a failed
                // conversion returns null with the converter's status.
                objOracleParameter[57] = new OracleParameter("p_lease_expiry_date", OracleDbType.Date);
                if (objDataRow["lease_expiry_date"].ToString().Length > 0)
                {
                    objOracleParameter[57].Value = objCommonFunction.ConvertToOracleDate(objDataRow["lease_expiry_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                else objOracleParameter[57].Value = null;

                objOracleParameter[58] = new OracleParameter("p_province", OracleDbType.Varchar2);
                objOracleParameter[58].Value = objDataRow["province"].ToString();
                objOracleParameter[59] = new OracleParameter("p_lease_type", OracleDbType.Varchar2);
                objOracleParameter[59].Value = objDataRow["lease_type"].ToString();
                objOracleParameter[60] = new OracleParameter("p_document_attached", OracleDbType.Varchar2);
                objOracleParameter[60].Value = objDataRow["document_attached"].ToString();
                objOracleParameter[61] = new OracleParameter("p_customs_status", OracleDbType.Varchar2);
                objOracleParameter[61].Value = objDataRow["customs_status"].ToString();
                objOracleParameter[62] = new OracleParameter("p_host_sys_id", OracleDbType.Varchar2);
                objOracleParameter[62].Value = objDataRow["host_sys_id"].ToString();
                objOracleParameter[63] = new OracleParameter("p_hazardes_status", OracleDbType.Varchar2);
                objOracleParameter[63].Value = objDataRow["hazardes_status"].ToString();
                objOracleParameter[64] = new OracleParameter("p_beserpo_id", OracleDbType.Varchar2);
                objOracleParameter[64].Value = objDataRow["beserpo_id"].ToString();
                objOracleParameter[65] = new OracleParameter("p_besp_id", OracleDbType.Varchar2);
                objOracleParameter[65].Value = objDataRow["besp_id"].ToString();
                objOracleParameter[66] = new OracleParameter("p_current_capacity", OracleDbType.Double);
                if (objDataRow["current_capacity"].ToString() == "")
                    objOracleParameter[66].Value = 0;
                else
                    objOracleParameter[66].Value = Convert.ToDouble(objDataRow["current_capacity"].ToString());
                objOracleParameter[67] = new OracleParameter("p_max_capacity", OracleDbType.Double);
                if (objDataRow["max_capacity"].ToString() == "")
                    objOracleParameter[67].Value = 0;
                else
                    objOracleParameter[67].Value = Convert.ToDouble(objDataRow["max_capacity"].ToString());
                objOracleParameter[68] = new OracleParameter("p_current_floorland", OracleDbType.Double);
                if (objDataRow["current_floorland"].ToString() == "")
                    objOracleParameter[68].Value = 0;
                else
                    objOracleParameter[68].Value = Convert.ToDouble(objDataRow["current_floorland"].ToString());
                objOracleParameter[69] = new OracleParameter("p_max_floorland", OracleDbType.Double);
                if (objDataRow["max_floorland"].ToString() == "")
                    objOracleParameter[69].Value = 0;
                else
                    objOracleParameter[69].Value = Convert.ToDouble(objDataRow["max_floorland"].ToString());
                objOracleParameter[70] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
                objOracleParameter[70].Value = objDataRow["becty_id"].ToString();
                objOracleParameter[71] = new OracleParameter("p_rental_type", OracleDbType.Varchar2);
                objOracleParameter[71].Value = objDataRow["rental_type"].ToString();
                objOracleParameter[72] = new OracleParameter("p_cost_price", OracleDbType.Double);
                if (objDataRow["cost_price"].ToString() == "")
                    objOracleParameter[72].Value = 0;
                else
                    objOracleParameter[72].Value = Convert.ToDouble(objDataRow["cost_price"].ToString());
                objOracleParameter[73] = new OracleParameter("p_valid_till_Date", OracleDbType.Date);
                // Same empty-to-null rule as the lease expiry date; only non-empty text is
                // converted, and a failed conversion returns null.
                if (objDataRow["valid_till_Date"].ToString().Length == 0)
                    objOracleParameter[73].Value = null;
                else
                {
                    objOracleParameter[73].Value = objCommonFunction.ConvertToOracleDate(objDataRow["valid_till_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                objOracleParameter[74] = new OracleParameter("p_base_uom_id", OracleDbType.Varchar2);
                objOracleParameter[74].Value = objDataRow["base_uom_id"].ToString();
                objOracleParameter[75] = new OracleParameter("p_amount", OracleDbType.Double);
                if (objDataRow["amount"].ToString() == "")
                    objOracleParameter[75].Value = 0;
                else
                    objOracleParameter[75].Value = Convert.ToDouble(objDataRow["amount"].ToString());
                objOracleParameter[76] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objOracleParameter[76].Value = objDataRow["remarks"].ToString();
                objOracleParameter[77] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
                objOracleParameter[77].Value = objDataRow["becur_id"].ToString();
                objOracleParameter[78] = new OracleParameter("p_exrate", OracleDbType.Double);
                if (objDataRow["exrate"].ToString() == "")
                    objOracleParameter[78].Value = 0;
                else
                    objOracleParameter[78].Value = Convert.ToDouble(objDataRow["exrate"].ToString());
                objOracleParameter[79] = new OracleParameter("p_betat_id", OracleDbType.Varchar2);
                objOracleParameter[79].Value = objDataRow["betat_id"].ToString();
                objOracleParameter[80] = new OracleParameter("p_billing_frequency", OracleDbType.Varchar2);
                objOracleParameter[80].Value = objDataRow["billing_frequency"].ToString();
                objOracleParameter[81] = new OracleParameter("p_optional_to_extand", OracleDbType.Varchar2);
                objOracleParameter[81].Value = objDataRow["optional_to_extand"].ToString();
                objOracleParameter[82] = new OracleParameter("p_contract_avail_english", OracleDbType.Varchar2);
                objOracleParameter[82].Value = objDataRow["contract_avail_english"].ToString();
                objOracleParameter[83] = new OracleParameter("p_director_sign", OracleDbType.Varchar2);
                objOracleParameter[83].Value = objDataRow["director_sign"].ToString();
                objOracleParameter[84] = new OracleParameter("p_terms", OracleDbType.Varchar2);
                objOracleParameter[84].Value = objDataRow["terms"].ToString();
                // no_of_doors follows the same empty-to-0 rule and is sent as a double, so "4"
                // becomes 4.0.
                objOracleParameter[85] = new OracleParameter("p_no_of_doors", OracleDbType.Double);
                if (objDataRow["no_of_doors"].ToString() == "")
                    objOracleParameter[85].Value = 0;
                else
                    objOracleParameter[85].Value = Convert.ToDouble(objDataRow["no_of_doors"].ToString());
                objOracleParameter[86] = new OracleParameter("p_lessor", OracleDbType.Varchar2);
                objOracleParameter[86].Value = objDataRow["lessor"].ToString();
                objOracleParameter[87] = new OracleParameter("p_vat_status", OracleDbType.Varchar2);
                objOracleParameter[87].Value = objDataRow["vat_status"].ToString();
                objOracleParameter[88] = new OracleParameter("p_valid_from_date", OracleDbType.Date);
                // The third date field keeps the same pattern: non-empty text is converted, empty
                // text is sent as null.
                if (objDataRow["valid_from_date"].ToString().Length > 0)
                {
                    objOracleParameter[88].Value = objCommonFunction.ConvertToOracleDate(objDataRow["valid_from_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                else objOracleParameter[88].Value = null;

                objOracleParameter[89] = new OracleParameter("p_auto_posting", OracleDbType.Varchar2);
                objOracleParameter[89].Value = objDataRow["auto_posting"].ToString();
                objOracleParameter[90] = new OracleParameter("p_credit_gl_code", OracleDbType.Varchar2);
                objOracleParameter[90].Value = objDataRow["credit_gl_code"].ToString();
                objOracleParameter[91] = new OracleParameter("p_cycle_count_check", OracleDbType.Varchar2);
                objOracleParameter[91].Value = objDataRow["cycle_count_check"].ToString();
                objOracleParameter[92] = new OracleParameter("p_debit_gl_code", OracleDbType.Varchar2);
                objOracleParameter[92].Value = objDataRow["debit_gl_code"].ToString();
                objOracleParameter[93] = new OracleParameter("p_default_salesmen", OracleDbType.Varchar2);
                objOracleParameter[93].Value = objDataRow["default_salesmen"].ToString();
                objOracleParameter[94] = new OracleParameter("p_ho_dc_flag", OracleDbType.Varchar2);
                objOracleParameter[94].Value = objDataRow["ho_dc_flag"].ToString();
                objOracleParameter[95] = new OracleParameter("p_machine_id", OracleDbType.Varchar2);
                objOracleParameter[95].Value = objDataRow["machine_id"].ToString();
                objOracleParameter[96] = new OracleParameter("p_margin_percentage", OracleDbType.Double);
                if (objDataRow["margin_percentage"].ToString() == "")
                    objOracleParameter[96].Value = 0;
                else
                    objOracleParameter[96].Value = Convert.ToDouble(objDataRow["margin_percentage"].ToString());
                objOracleParameter[97] = new OracleParameter("p_password", OracleDbType.Varchar2);
                objOracleParameter[97].Value = objDataRow["password"].ToString();
                objOracleParameter[98] = new OracleParameter("p_receipt_flag", OracleDbType.Varchar2);
                objOracleParameter[98].Value = objDataRow["receipt_flag"].ToString();
                objOracleParameter[99] = new OracleParameter("p_target_limit", OracleDbType.Double);
                // Same empty-to-0 rule as the other numeric fields: an empty target_limit is sent
                // as 0.
                if (objDataRow["target_limit"].ToString() == "" || (objDataRow["target_limit"].ToString()) == null)
                    objOracleParameter[99].Value = 0;
                else
                    objOracleParameter[99].Value = Convert.ToDouble(objDataRow["target_limit"].ToString());
                objOracleParameter[100] = new OracleParameter("p_user_id", OracleDbType.Varchar2);
                objOracleParameter[100].Value = objDataRow["user_id"].ToString();

                objOracleParameter[101] = new OracleParameter("p_price_book_id", OracleDbType.Varchar2);
                objOracleParameter[101].Value = objDataRow["price_book_id"].ToString();
                objOracleParameter[102] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                // g_module_name is fixed to "COLLABORATION" and p_update_id to "Y" for every row.
                objOracleParameter[102].Value = "COLLABORATION";
                objOracleParameter[103] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOracleParameter[103].Value = "Y";
                objOracleParameter[104] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                // The row's rowid text is passed as is, so a DBNull rowid becomes an empty string.
                objOracleParameter[104].Value = objDataRow["rowid"].ToString();
                objOracleParameter[105] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                // p_commit is fixed to "N"; in the manipulation method below, the commit is the
                // explicit objTransaction.Commit after all rows.
                objOracleParameter[105].Value = "N";
                // The three error parameters are InputOutput with buffer sizes of 100, 4000 and
                // 4000 characters, seeded from the class fields stringErrorCode, stringErrorMsg
                // and stringErrorDetails, so their values are both sent to and read back from the
                // procedure.
                objOracleParameter[106] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[106].Direction = System.Data.ParameterDirection.InputOutput;
                objOracleParameter[106].Value = stringErrorCode;
                objOracleParameter[107] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[107].Direction = System.Data.ParameterDirection.InputOutput;
                objOracleParameter[107].Value = stringErrorMsg;
                objOracleParameter[108] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[108].Direction = System.Data.ParameterDirection.InputOutput;
                objOracleParameter[108].Value = stringErrorDetails;
                objOracleParameter[109] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                // Declared with a size of 1; the manipulation method below skips rows whose
                // DML_INDICATOR is empty.
                objOracleParameter[109].Value = objDataRow["dml_indicator"].ToString();
                objOracleParameter[110] = new OracleParameter("p_id_1", OracleDbType.Varchar2, 950);
                // Output-only, with a 950-character buffer for the value the procedure writes
                // back.
                objOracleParameter[110].Direction = ParameterDirection.Output;
                objOracleParameter[110].Value = stringPrimaryID;
                // Filled last but placed first in the array; the ReturnValue direction receives
                // the procedure's function result, up to 255 characters.
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = System.Data.ParameterDirection.ReturnValue;

                // Reached only when every helper and conversion has succeeded; the helpers' last
                // status and output are replaced with SUCCESS and null.
                stringStatus = "SUCCESS";
                stringOutputResult = null;

                return objOracleParameter;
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
        #endregion

        #region PCL0701_WareHouse
        /// <summary>
        /// Description: This method create a Transaction.In that method we use 
        /// calls to other methods,Also commit the Transaction
        /// </summary>
        /// <param name="objDataSet"> as DataSet </param>
        /// <param name="stringInfo">as String </param>
        /// <param name="stringStatus">as String</param>
        /// <param name="stringOutputResult">as String</param>
        /// <returns>as System.String</returns>
        public string PCL0701_WareHouseManipulationCMR1V1(DataSet objDataSet, String[] stringInfo, out String stringStatus, out String[] stringOutputResult)
        {
            try
            {
                // The connection is opened on the shared manager first; if it does not report
                // SUCCESS, its status is returned as the result and the finally block still
                // disposes the connection.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;

                // One transaction is begun on the manager's connection and spans all the rows of
                // the DataSet, so the commit below covers every row saved in this call.
                OracleTransaction objTransaction = objODBManager.objOraclConnection.BeginTransaction();

                DataRow dataRow;
                String stringCommandText;

                // Only the first table of the DataSet is read, and its rows are processed in index
                // order.
                for (int i = 0; i < objDataSet.Tables[0].Rows.Count; i++)
                {
                    dataRow = objDataSet.Tables[0].Rows[i];
                    // Rows with an empty DML_INDICATOR, including DBNull, whose ToString is empty,
                    // are skipped without a database call. If no row is flagged, nothing is saved
                    // and stringStatus keeps the SUCCESS from OpenConnection.
                    if (dataRow["DML_INDICATOR"].ToString() != "")
                    {
                        #region PCL0701A0_WareHouse
                        // The built array is placed on the manager's OraclParameters, while
                        // SaveData is given only the command text, so this assignment must come
                        // before the save for each row.
                        objODBManager.OraclParameters = PCL0701A0_WareHouseCMR1V1(dataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        // A failure in building returns the status at once, before Commit is
                        // reached, so rows already saved in this loop are not committed by this
                        // method.
                        if (stringStatus != "SUCCESS") return stringStatus;

                        // SaveData writes the saved row's ID into the class field stringPrimaryID,
                        // overwriting the value from the previous row.
                        objODBManager.SaveData(stringCommandText, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                        #endregion
                    }
                }

                // Commit runs only after every flagged row has been built and saved with SUCCESS.
                objTransaction.Commit();
                // With two flagged rows, A then B, stringPrimaryID holds B's ID here, so only the
                // last saved ID is returned; the output array has three slots, and only index 0 is
                // set.
                if (stringStatus == "SUCCESS")
                {
                    stringOutputResult = new String[3];
                    stringOutputResult[0] = stringPrimaryID;
                }
                // Handled failures return the status string and success returns "SUCCESS", while
                // the catch block below returns null, so callers get null when an exception was
                // thrown.
                return stringStatus;
            }
            catch (Exception objException)
            {
                // Exceptions, for example from BeginTransaction, SaveData or Commit, are converted
                // into status and output values by the shared helper.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // Runs on every return path, including the early returns inside the loop, so the
                // connection opened above is handed back to the manager for disposal.
                objODBManager.DisposeConnection(stringInfo);
            }
        }
        #endregion
    }
}
