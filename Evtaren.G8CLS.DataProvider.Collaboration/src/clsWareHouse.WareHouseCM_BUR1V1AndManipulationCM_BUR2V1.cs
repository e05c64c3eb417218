/*
 * Builds the Oracle parameter list for a warehouse stored procedure from one DataRow, and saves a
 * DataSet's rows inside one client-side transaction. The builder fills a 98-slot array at fixed
 * positions. It turns blank numeric text into zero or DBNull and blank dates into null, and leaves
 * two blocks of slots to shared helper calls. The save method opens the connection and starts a
 * transaction. For each flagged row it gets parameters and command text from a builder and hands
 * them to the shared manager's SaveData, and it commits only after every flagged row succeeded.
 * Both methods report through stringStatus and stringOutputResult rather than throwing, and both
 * use the shared objODBManager and class-level fields such as stringPrimaryID.
 */
using System;
using System.Data;
using System.Xml.XPath;
using System.Xml.Serialization;
using System.Web;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;
using Evtaren.G8.ServerEngine;
 
namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    public partial class clsWareHouse
    {
#region BUR1
        /// <summary>
        /// Returns the filled parameter array on success, or null with stringStatus carrying the
        /// failure. Slots are addressed by fixed index, so adding a parameter means moving every
        /// later index, including the start indices passed to the two helper calls.
        /// </summary>
        public OracleParameter[] PSC0701A0_WareHouseCM_BUR1V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText,
            out string stringStatus, out string[] stringOutputResult)
        {
            // Command text is assigned before the try block, so the out parameter is set even when
            // building fails and null is returned.
            stringCommandText = "PSC0701A0.ware_houses";
            // The command type is set on the shared objODBManager as a side effect of building,
            // and it stays set even if a later step fails.
            objODBManager._objCommandType = CommandType.StoredProcedure;

            try
            {
                //Other Declarations.
                OracleParameter[] objOracleParameter = new OracleParameter[98];

                // p_be_id comes from stringInfo[1], not from the row; a stringInfo shorter than
                // two elements throws here and ends in the catch below.
                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2); objOracleParameter[1].Value = stringInfo[1];
                // ToString() on a DBNull cell yields an empty string, so string columns are sent
                // as empty text rather than as database null.
                objOracleParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2); objOracleParameter[2].Value = objDataRow["id"].ToString();
                objOracleParameter[3] = new OracleParameter("p_dl_level_id", OracleDbType.Varchar2); objOracleParameter[3].Direction = System.Data.ParameterDirection.Input; objOracleParameter[3].Value = objDataRow["dl_level_id"].ToString();
                objOracleParameter[4] = new OracleParameter("p_dl_id", OracleDbType.Varchar2); objOracleParameter[4].Direction = System.Data.ParameterDirection.Input; objOracleParameter[4].Value = objDataRow["dl_id"].ToString();

                objOracleParameter[5] = new OracleParameter("p_dl_level_no", OracleDbType.Number); objOracleParameter[5].Direction = System.Data.ParameterDirection.Input;
                if (objDataRow["dl_level_no"].ToString().Trim().Length == 0)
                    objOracleParameter[5].Value = DBNull.Value;
                else
                    objOracleParameter[5].Value = Convert.ToDouble(objDataRow["dl_level_no"].ToString());

                objOracleParameter[6] = new OracleParameter("p_description", OracleDbType.Varchar2); objOracleParameter[6].Direction = System.Data.ParameterDirection.Input; objOracleParameter[6].Value = objDataRow["description"].ToString();
                objOracleParameter[7] = new OracleParameter("p_trans_status", OracleDbType.Varchar2); objOracleParameter[7].Direction = System.Data.ParameterDirection.Input; objOracleParameter[7].Value = objDataRow["trans_status"].ToString();
                // p_dl_be_id is read from the row's be_id column, while p_be_id in slot 1 comes
                // from stringInfo.
                objOracleParameter[8] = new OracleParameter("p_dl_be_id", OracleDbType.Varchar2); objOracleParameter[8].Direction = System.Data.ParameterDirection.Input; objOracleParameter[8].Value = objDataRow["be_id"].ToString();

                // Contact fields in slots 9 to 20 are copied as plain text with no format checks.
                objOracleParameter[9] = new OracleParameter("p_address", OracleDbType.Varchar2); objOracleParameter[9].Direction = System.Data.ParameterDirection.Input; objOracleParameter[9].Value = objDataRow["address"].ToString();
                objOracleParameter[10] = new OracleParameter("p_contact_person ", OracleDbType.Varchar2); objOracleParameter[10].Direction = System.Data.ParameterDirection.Input; objOracleParameter[10].Value = objDataRow["contact_person"].ToString();
                objOracleParameter[11] = new OracleParameter("p_telephone ", OracleDbType.Varchar2); objOracleParameter[11].Direction = System.Data.ParameterDirection.Input; objOracleParameter[11].Value = objDataRow["telephone"].ToString();

                objOracleParameter[12] = new OracleParameter("p_facsimile", OracleDbType.Varchar2); objOracleParameter[12].Direction = System.Data.ParameterDirection.Input; objOracleParameter[12].Value = objDataRow["facsimile"].ToString();
                objOracleParameter[13] = new OracleParameter("p_contact_person_2 ", OracleDbType.Varchar2); objOracleParameter[13].Direction = System.Data.ParameterDirection.Input; objOracleParameter[13].Value = objDataRow["contact_person_2"].ToString();
                objOracleParameter[14] = new OracleParameter("p_telephone_2", OracleDbType.Varchar2); objOracleParameter[14].Direction = System.Data.ParameterDirection.Input; objOracleParameter[14].Value = objDataRow["telephone_2"].ToString();

                objOracleParameter[15] = new OracleParameter("p_facsimile_2", OracleDbType.Varchar2); objOracleParameter[15].Direction = System.Data.ParameterDirection.Input; objOracleParameter[15].Value = objDataRow["facsimile_2"].ToString();
                objOracleParameter[16] = new OracleParameter("p_telephone_mobile", OracleDbType.Varchar2); objOracleParameter[16].Direction = System.Data.ParameterDirection.Input; objOracleParameter[16].Value = objDataRow["telephone_mobile"].ToString();
                objOracleParameter[17] = new OracleParameter("p_telephone_mobile_2 ", OracleDbType.Varchar2); objOracleParameter[17].Direction = System.Data.ParameterDirection.Input; objOracleParameter[17].Value = objDataRow["telephone_mobile_2"].ToString();

                objOracleParameter[18] = new OracleParameter("p_email_address", OracleDbType.Varchar2); objOracleParameter[18].Direction = System.Data.ParameterDirection.Input; objOracleParameter[18].Value = objDataRow["email_address"].ToString();
                objOracleParameter[19] = new OracleParameter("p_email_address_2", OracleDbType.Varchar2); objOracleParameter[19].Direction = System.Data.ParameterDirection.Input; objOracleParameter[19].Value = objDataRow["email_address_2"].ToString();

                objOracleParameter[20] = new OracleParameter("p_website_address", OracleDbType.Varchar2); objOracleParameter[20].Direction = System.Data.ParameterDirection.Input; objOracleParameter[20].Value = objDataRow["website_address"].ToString();
                objOracleParameter[21] = new OracleParameter("p_level1", OracleDbType.Varchar2); objOracleParameter[21].Direction = System.Data.ParameterDirection.Input; objOracleParameter[21].Value = objDataRow["level1"].ToString();
                objOracleParameter[22] = new OracleParameter("p_level2", OracleDbType.Varchar2); objOracleParameter[22].Direction = System.Data.ParameterDirection.Input; objOracleParameter[22].Value = objDataRow["level2"].ToString();

                objOracleParameter[23] = new OracleParameter("p_level3", OracleDbType.Varchar2); objOracleParameter[23].Direction = System.Data.ParameterDirection.Input; objOracleParameter[23].Value = objDataRow["level3"].ToString();
                objOracleParameter[24] = new OracleParameter("p_level4", OracleDbType.Varchar2); objOracleParameter[24].Direction = System.Data.ParameterDirection.Input; objOracleParameter[24].Value = objDataRow["level4"].ToString();
                objOracleParameter[25] = new OracleParameter("p_level5", OracleDbType.Varchar2); objOracleParameter[25].Direction = System.Data.ParameterDirection.Input; objOracleParameter[25].Value = objDataRow["level5"].ToString();
                // Slot 26 is the last one filled before the helper block that starts at index 27.
                objOracleParameter[26] = new OracleParameter("p_dc_lot_id", OracleDbType.Varchar2); objOracleParameter[26].Direction = System.Data.ParameterDirection.Input; objOracleParameter[26].Value = objDataRow["dc_lot_id"].ToString();

                // The reference-field helper receives start index 27, and explicit assignments
                // resume at 42, so slots 27 to 41 are not set anywhere else in this method.
                objCommonFunction.ReferenceFieldInfo(
                    27,
                    objDataRow,
                    stringInfo,
                    objOracleParameter,
                    out stringStatus,
                    out stringOutputResult
                );
                // Returns without logging here; the caller sees the status and output the helper
                // produced.
                if (stringStatus != "SUCCESS") return null;

                objOracleParameter[42] = new OracleParameter("p_delmark", OracleDbType.Varchar2); objOracleParameter[42].Value = objDataRow["delmark"].ToString();
                // These two values are fixed, not read from the row: p_gw_status is always UNSEND
                // and g_data_source is always APPLICATION.
                objOracleParameter[43] = new OracleParameter("p_gw_status", OracleDbType.Varchar2); objOracleParameter[43].Value = "UNSEND";
                objOracleParameter[44] = new OracleParameter("g_data_source", OracleDbType.Varchar2); objOracleParameter[44].Value = "APPLICATION";

                // The audit helper receives start index 45, and explicit assignments resume at 51,
                // so slots 45 to 50 are not set anywhere else in this method.
                objCommonFunction.AuditTrialInfo1(
                    45,
                    objDataRow,
                    stringInfo,
                    objOracleParameter,
                    out stringStatus,
                    out stringOutputResult
                );
                if (stringStatus != "SUCCESS") return null;

                // From here on Direction is not set, and OracleParameter defaults to Input, so
                // these behave like slots 3 to 26.
                objOracleParameter[51] = new OracleParameter("p_trans_type", OracleDbType.Varchar2); objOracleParameter[51].Value = objDataRow["trans_type"].ToString();
                objOracleParameter[52] = new OracleParameter("p_short_name", OracleDbType.Varchar2); objOracleParameter[52].Value = objDataRow["short_name"].ToString();
                objOracleParameter[53] = new OracleParameter("p_name", OracleDbType.Varchar2); objOracleParameter[53].Value = objDataRow["name"].ToString();
                objOracleParameter[54] = new OracleParameter("p_bonded_wh_indicator", OracleDbType.Varchar2); objOracleParameter[54].Value = objDataRow["bonded_wh_indicator"].ToString();
                objOracleParameter[55] = new OracleParameter("p_bectyl_becty_id", OracleDbType.Varchar2); objOracleParameter[55].Value = objDataRow["bectyl_becty_id"].ToString();
                objOracleParameter[56] = new OracleParameter("p_bectyl_id", OracleDbType.Varchar2); objOracleParameter[56].Value = objDataRow["bectyl_id"].ToString();

                // Date slots use OracleDbType.Date, and their text goes through the shared
                // converter rather than DateTime parsing here.
                objOracleParameter[57] = new OracleParameter("p_lease_expiry_date", OracleDbType.Date);
                // Non-empty text is converted with the settings in stringInfo. Any non-SUCCESS
                // status from that conversion discards the whole array, and empty text sends null.
                if (objDataRow["lease_expiry_date"].ToString().Length > 0)
                {

                    objOracleParameter[57].Value = objCommonFunction.ConvertToOracleDate(
                       objDataRow["lease_expiry_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                else objOracleParameter[57].Value = null;

                objOracleParameter[58] = new OracleParameter("p_province", OracleDbType.Varchar2); objOracleParameter[58].Value = objDataRow["province"].ToString();
                objOracleParameter[59] = new OracleParameter("p_lease_type", OracleDbType.Varchar2); objOracleParameter[59].Value = objDataRow["lease_type"].ToString();
                objOracleParameter[60] = new OracleParameter("p_document_attached", OracleDbType.Varchar2); objOracleParameter[60].Value = objDataRow["document_attached"].ToString();
                objOracleParameter[61] = new OracleParameter("p_customs_status", OracleDbType.Varchar2); objOracleParameter[61].Value = objDataRow["customs_status"].ToString();
                objOracleParameter[62] = new OracleParameter("p_host_sys_id", OracleDbType.Varchar2); objOracleParameter[62].Value = objDataRow["host_sys_id"].ToString();
                objOracleParameter[63] = new OracleParameter("p_hazardes_status", OracleDbType.Varchar2); objOracleParameter[63].Value = objDataRow["hazardes_status"].ToString();
                objOracleParameter[64] = new OracleParameter("p_beserpo_id", OracleDbType.Varchar2); objOracleParameter[64].Value = objDataRow["beserpo_id"].ToString();
                objOracleParameter[65] = new OracleParameter("p_besp_id", OracleDbType.Varchar2); objOracleParameter[65].Value = objDataRow["besp_id"].ToString();

                objOracleParameter[66] = new OracleParameter("p_current_capacity", OracleDbType.Number);
                if (objDataRow["current_capacity"].ToString() == "") objOracleParameter[66].Value = 0;
                else objOracleParameter[66].Value = Convert.ToDouble(objDataRow["current_capacity"].ToString());

                objOracleParameter[67] = new OracleParameter("p_max_capacity", OracleDbType.Number);
                if (objDataRow["max_capacity"].ToString() == "") objOracleParameter[67].Value = 0;
                else objOracleParameter[67].Value = Convert.ToDouble(objDataRow["max_capacity"].ToString());

                objOracleParameter[68] = new OracleParameter("p_current_floorland", OracleDbType.Number);
                if (objDataRow["current_floorland"].ToString() == "") objOracleParameter[68].Value = 0;
                else objOracleParameter[68].Value = Convert.ToDouble(objDataRow["current_floorland"].ToString());

                objOracleParameter[69] = new OracleParameter("p_max_floorland", OracleDbType.Number);
                if (objDataRow["max_floorland"].ToString() == "") objOracleParameter[69].Value = 0;
                else objOracleParameter[69].Value = Convert.ToDouble(objDataRow["max_floorland"].ToString());

                objOracleParameter[70] = new OracleParameter("p_becty_id", OracleDbType.Varchar2); objOracleParameter[70].Value = objDataRow["becty_id"].ToString();
                objOracleParameter[71] = new OracleParameter("p_rental_type", OracleDbType.Varchar2); objOracleParameter[71].Value = objDataRow["rental_type"].ToString();

                objOracleParameter[72] = new OracleParameter("p_cost_price", OracleDbType.Number);
                if (objDataRow["cost_price"].ToString() == "") objOracleParameter[72].Value = 0;
                else objOracleParameter[72].Value = Convert.ToDouble(objDataRow["cost_price"].ToString());

                // The check reads valid_till_Date and the conversion reads valid_till_date.
                // DataRow lookup falls back to a case-insensitive match, so both reach the same
                // column.
                objOracleParameter[73] = new OracleParameter("p_valid_till_Date", OracleDbType.Date);
                // The test is inverted compared with the other two date slots, but the result is
                // the same: empty text sends null, otherwise the text is converted.
                if (objDataRow["valid_till_Date"].ToString().Length == 0) objOracleParameter[73].Value = null;
                else
                {
                    objOracleParameter[73].Value = objCommonFunction.ConvertToOracleDate(
                        objDataRow["valid_till_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }

                objOracleParameter[74] = new OracleParameter("p_base_uom_id", OracleDbType.Varchar2); objOracleParameter[74].Value = objDataRow["base_uom_id"].ToString();

                objOracleParameter[75] = new OracleParameter("p_amount", OracleDbType.Number);
                if (objDataRow["amount"].ToString() == "") objOracleParameter[75].Value = 0;
                else objOracleParameter[75].Value = Convert.ToDouble(objDataRow["amount"].ToString());

                objOracleParameter[76] = new OracleParameter("p_remarks", OracleDbType.Varchar2); objOracleParameter[76].Value = objDataRow["remarks"].ToString();
                objOracleParameter[77] = new OracleParameter("p_becur_id", OracleDbType.Varchar2); objOracleParameter[77].Value = objDataRow["becur_id"].ToString();

                objOracleParameter[78] = new OracleParameter("p_exrate", OracleDbType.Number);
                // The exchange rate follows the same blank-to-zero rule, so a missing rate is sent
                // as 0, not null.
                if (objDataRow["exrate"].ToString() == "") objOracleParameter[78].Value = 0;
                else objOracleParameter[78].Value = Convert.ToDouble(objDataRow["exrate"].ToString());

                objOracleParameter[79] = new OracleParameter("p_betat_id", OracleDbType.Varchar2); objOracleParameter[79].Value = objDataRow["betat_id"].ToString();
                objOracleParameter[80] = new OracleParameter("p_billing_frequency", OracleDbType.Varchar2); objOracleParameter[80].Value = objDataRow["billing_frequency"].ToString();
                objOracleParameter[81] = new OracleParameter("p_optional_to_extand", OracleDbType.Varchar2); objOracleParameter[81].Value = objDataRow["optional_to_extand"].ToString();
                objOracleParameter[82] = new OracleParameter("p_contract_avail_english", OracleDbType.Varchar2); objOracleParameter[82].Value = objDataRow["contract_avail_english"].ToString();
                objOracleParameter[83] = new OracleParameter("p_director_sign", OracleDbType.Varchar2); objOracleParameter[83].Value = objDataRow["director_sign"].ToString();
                objOracleParameter[84] = new OracleParameter("p_terms", OracleDbType.Varchar2); objOracleParameter[84].Value = objDataRow["terms"].ToString();

                objOracleParameter[85] = new OracleParameter("p_no_of_doors", OracleDbType.Number);
                // The door count is parsed as a double, so text like "3.0" is accepted and passed
                // through.
                if (objDataRow["no_of_doors"].ToString() == "") objOracleParameter[85].Value = 0;
                else objOracleParameter[85].Value = Convert.ToDouble(objDataRow["no_of_doors"].ToString());

                objOracleParameter[86] = new OracleParameter("p_lessor", OracleDbType.Varchar2); objOracleParameter[86].Value = objDataRow["lessor"].ToString();
                objOracleParameter[87] = new OracleParameter("p_vat_status", OracleDbType.Varchar2); objOracleParameter[87].Value = objDataRow["vat_status"].ToString();

                objOracleParameter[88] = new OracleParameter("p_valid_from_date", OracleDbType.Date);
                // Same pattern as the lease expiry date: empty sends null, and a failed conversion
                // abandons the array.
                if (objDataRow["valid_from_date"].ToString().Length > 0)
                {

                    objOracleParameter[88].Value = objCommonFunction.ConvertToOracleDate(
                       objDataRow["valid_from_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                else objOracleParameter[88].Value = null;

                // Fixed values: the module name is always COLLABORATION and p_update_id is always
                // Y, whatever the row holds.
                objOracleParameter[89] = new OracleParameter("g_module_name", OracleDbType.Varchar2); objOracleParameter[89].Value = "COLLABORATION";
                objOracleParameter[90] = new OracleParameter("p_update_id", OracleDbType.Varchar2); objOracleParameter[90].Value = "Y";
                objOracleParameter[91] = new OracleParameter("p_rowid", OracleDbType.Varchar2); objOracleParameter[91].Value = objDataRow["rowid"].ToString();

                // p_commit is always N from this builder.
                objOracleParameter[92] = new OracleParameter("p_commit", OracleDbType.Varchar2); objOracleParameter[92].Value = "N";
                // Slots 93 to 95 are InputOutput, seeded from class fields, with sizes 100, 4000
                // and 4000 that cap how much text can come back.
                objOracleParameter[93] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100); objOracleParameter[93].Direction = ParameterDirection.InputOutput; objOracleParameter[93].Value = stringErrorCode;
                objOracleParameter[94] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000); objOracleParameter[94].Direction = ParameterDirection.InputOutput; objOracleParameter[94].Value = stringErrorMsg;
                objOracleParameter[95] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000); objOracleParameter[95].Direction = ParameterDirection.InputOutput; objOracleParameter[95].Value = stringErrorDetails;
                // The call is always marked as an insert with I; this method never reads the row's
                // own DML_INDICATOR.
                objOracleParameter[96] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1); objOracleParameter[96].Value = "I";
                // p_id_1 is output-only with size 950. With Output direction the assigned
                // stringPrimaryID value is not sent, only the value written back counts.
                objOracleParameter[97] = new OracleParameter("p_id_1", OracleDbType.Varchar2, 950); objOracleParameter[97].Direction = System.Data.ParameterDirection.Output; objOracleParameter[97].Value = stringPrimaryID;

                // Index 0 holds the return value of the stored routine, up to 255 characters.
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = System.Data.ParameterDirection.ReturnValue;

                // Status and output are reset here because the helper and date calls above
                // overwrote them along the way.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objOracleParameter;
            }
            catch (Exception ex)
            {
                //Common Exception Log Call.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                // The shared handler records the exception and sets stringStatus and
                // stringOutputResult; the null return tells the caller there is no parameter
                // array.
                ex = null;
                return null;
            }
            finally
            {
            }
        }
#endregion
#region BUR2
        /// <summary>
        /// Saves, in table order, every row of the first table whose DML_INDICATOR is not empty,
        /// all under one transaction. Returns the final status, or null if an exception reaches the
        /// outer catch; on success stringOutputResult[0] holds the primary id value from the last
        /// row saved.
        /// </summary>
        public string PSC0701_WareHouseManipulationCM_BUR2V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objOracleTransaction;
            DataRow objCurrentRow;
            string stringCommandText;
            int intRowCounter;

            try
            {
                // The connection must be open before a transaction can start on the manager's
                // connection object.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;

                try
                {
                    // One transaction is started for all rows, so the commit below covers the
                    // whole batch.
                    objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();
                }
                catch (Exception ex)
                {
                    objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                    ex = null;
                    // Writes a fixed message into element 1 of the array the exception handler
                    // returned, replacing whatever was there.
                    stringOutputResult[1] = " DB Connection Not Configured.";
                    return stringStatus;
                }

                // Example: three rows with DML_INDICATOR "I", "" and "U". Rows 0 and 2 are built
                // and saved in that order, row 1 is skipped, and stringPrimaryID ends with the
                // value SaveData gave for row 2.
                for (intRowCounter = 0; intRowCounter < objDataSet.Tables[0].Rows.Count; intRowCounter++)
                {

                    // Only the first table is read; a DataSet with no tables throws here and
                    // returns null through the outer catch.
                    objCurrentRow = objDataSet.Tables[0].Rows[intRowCounter];
                    // An empty indicator, including a DBNull cell, skips the row entirely, so it
                    // is never built or saved.
                    if (objCurrentRow["DML_INDICATOR"].ToString() != "")
                    {
                        // The parameters are placed on the shared manager before SaveData runs, so
                        // these two calls must stay in this order for each row.
                        objODBManager.OraclParameters = PSC0701A0_WareHouseCM_BUR2V1(objCurrentRow, stringInfo, out stringCommandText,
                                                    out stringStatus, out stringOutputResult);
                        // A failed row returns at once: later rows are not processed and Commit is
                        // not reached, while the finally block still disposes the connection.
                        if (stringStatus != "SUCCESS") return stringStatus;
                        // stringPrimaryID is a class field overwritten by each saved row.
                        objODBManager.SaveData(stringCommandText, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                    }
                }

                // Commit runs only after every flagged row was built and saved with SUCCESS.
                objOracleTransaction.Commit();
                // Every path that reaches here has stringStatus equal to SUCCESS, either from the
                // last SaveData or, with no flagged rows, from OpenConnection, so the array below
                // is always built.
                if (stringStatus == "SUCCESS")
                {
                    // A new three-element array replaces whatever SaveData returned. Only index 0
                    // is filled; the other two stay null.
                    stringOutputResult = new string[3];
                    // With zero flagged rows nothing is saved, so index 0 gets whatever value
                    // stringPrimaryID held before this call.
                    stringOutputResult[0] = stringPrimaryID;
                }
                return stringStatus;
            }
            catch (Exception ex)
            {
                //Common Exception Log Call.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                // Returns null rather than the status string; the handler's stringStatus and
                // stringOutputResult carry the details.
                return null;
            }
            finally
            {
                //Passing Variable.
                objODBManager.DisposeConnection(stringInfo);
                // This block runs on every exit, including early returns inside the loop, so the
                // connection is disposed after success and failure alike before the locals are
                // cleared.
                objOracleTransaction = null;
                objCurrentRow = null;
                stringCommandText = null;
                intRowCounter = 0;
            }
        }
#endregion
    }
}
