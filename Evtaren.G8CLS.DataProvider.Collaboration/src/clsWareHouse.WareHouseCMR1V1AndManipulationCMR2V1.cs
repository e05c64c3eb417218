/*
 * Builds the ordered Oracle parameter array for the PCL0701A0.ware_houses stored procedure from
 * one warehouse DataRow, and saves each flagged row of a DataSet's first table over one connection
 * and transaction. The builder fills numbered slots itself and leaves two slot ranges to
 * objCommonFunction helpers. It returns null, with the status those helpers set, as soon as any
 * step fails. The save method opens the connection through objODBManager and begins a transaction.
 * For each row whose DML_INDICATOR is not empty it passes the row to PCL0701A0_WareHouseCMR2V1,
 * stores the result in objODBManager.OraclParameters and calls SaveData, then commits once the
 * loop finishes. Outcomes travel through out status strings compared against "SUCCESS", and the
 * last saved key is kept in the shared stringPrimaryID field.
 */
using System;
using System.Data;

using Evtaren.G8.DbManager;
using Evtaren.G8.ServerEngine;
using Oracle.DataAccess.Client;

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    public partial class clsWareHouse
    {
        //Parameter
        #region PCL0701A0_WareHouseCMR1V1
        /// <summary>
        /// Oracle Parameter for PCL0701A0.ware_houses
        /// </summary>
        /// <param name="stringCommandText">Out parameter : Database procedure/function call string</param>
        /// <param name="stringStatus">Out parameter : Function return result -> SUCCESS-successfull operation, FAILURE-error occurs</param>
        /// <param name="stringOutputResult">Out parameter : null on success, otherwise the error information</param>
        public OracleParameter[] PCL0701A0_WareHouseCMR1V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Assigned before the try, so this out parameter is set on every exit path, including
            // the catch.
            stringCommandText = "PCL0701A0.ware_houses";
            // The command type is stored on the shared objODBManager rather than returned, so it
            // holds for whatever command that manager runs next.
            objODBManager._objCommandType = CommandType.StoredProcedure;
            // Holds the first slot index handed to each objCommonFunction helper below.
            int intParaCount = 0;

            try
            {
                // Index 0 takes the return value and indexes 1 to 98 the arguments. This method
                // sets 0, 1 to 26, 42 to 44 and 51 to 98, and leaves 27 to 41 and 45 to 50 to the
                // two helper calls.
                OracleParameter[] oraParam = new OracleParameter[99];

                #region COMMON HEADER

                //Standard DML Parameter
                oraParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2); oraParam[1].Value = stringInfo[1];
                // Text columns go through ToString(), so a DBNull column is sent as an empty
                // string rather than a database null.
                oraParam[2] = new OracleParameter("p_id", OracleDbType.Varchar2); oraParam[2].Value = objDataRow["id"].ToString();
                oraParam[3] = new OracleParameter("p_dl_level_id", OracleDbType.Varchar2); oraParam[3].Direction = ParameterDirection.Input; oraParam[3].Value = objDataRow["dl_level_id"].ToString();
                oraParam[4] = new OracleParameter("p_dl_id", OracleDbType.Varchar2); oraParam[4].Direction = ParameterDirection.Input; oraParam[4].Value = objDataRow["dl_id"].ToString();
                // dl_level_no is the only number here that becomes DBNull when blank. It is
                // trimmed first, so "  " counts as blank, while "3" becomes 3.0.
                oraParam[5] = new OracleParameter("p_dl_level_no", OracleDbType.Double); oraParam[5].Direction = ParameterDirection.Input;
                { if (objDataRow["dl_level_no"].ToString().Trim().Length == 0) oraParam[5].Value = DBNull.Value; else oraParam[5].Value = Convert.ToDouble(objDataRow["dl_level_no"].ToString()); }

                oraParam[6] = new OracleParameter("p_description", OracleDbType.Varchar2); oraParam[6].Direction = ParameterDirection.Input; oraParam[6].Value = objDataRow["description"].ToString();
                oraParam[7] = new OracleParameter("p_trans_status", OracleDbType.Varchar2); oraParam[7].Direction = ParameterDirection.Input; oraParam[7].Value = objDataRow["trans_status"].ToString();

                // p_dl_be_id takes the row's own be_id column, whereas p_be_id above comes from
                // stringInfo[1] and not from the row.
                oraParam[8] = new OracleParameter("p_dl_be_id", OracleDbType.Varchar2); oraParam[8].Direction = ParameterDirection.Input; oraParam[8].Value = objDataRow["be_id"].ToString();
                oraParam[9] = new OracleParameter("p_address", OracleDbType.Varchar2); oraParam[9].Direction = ParameterDirection.Input; oraParam[9].Value = objDataRow["address"].ToString();
                oraParam[10] = new OracleParameter("p_contact_person ", OracleDbType.Varchar2); oraParam[10].Direction = ParameterDirection.Input; oraParam[10].Value = objDataRow["contact_person"].ToString();
                oraParam[11] = new OracleParameter("p_telephone ", OracleDbType.Varchar2); oraParam[11].Direction = ParameterDirection.Input; oraParam[11].Value = objDataRow["telephone"].ToString();
                oraParam[12] = new OracleParameter("p_facsimile", OracleDbType.Varchar2); oraParam[12].Direction = ParameterDirection.Input; oraParam[12].Value = objDataRow["facsimile"].ToString();
                oraParam[13] = new OracleParameter("p_contact_person_2 ", OracleDbType.Varchar2); oraParam[13].Direction = ParameterDirection.Input; oraParam[13].Value = objDataRow["contact_person_2"].ToString();
                oraParam[14] = new OracleParameter("p_telephone_2", OracleDbType.Varchar2); oraParam[14].Direction = ParameterDirection.Input; oraParam[14].Value = objDataRow["telephone_2"].ToString();
                oraParam[15] = new OracleParameter("p_facsimile_2", OracleDbType.Varchar2); oraParam[15].Direction = ParameterDirection.Input; oraParam[15].Value = objDataRow["facsimile_2"].ToString();
                oraParam[16] = new OracleParameter("p_telephone_mobile", OracleDbType.Varchar2); oraParam[16].Direction = ParameterDirection.Input; oraParam[16].Value = objDataRow["telephone_mobile"].ToString();
                oraParam[17] = new OracleParameter("p_telephone_mobile_2 ", OracleDbType.Varchar2); oraParam[17].Direction = ParameterDirection.Input; oraParam[17].Value = objDataRow["telephone_mobile_2"].ToString();
                oraParam[18] = new OracleParameter("p_email_address", OracleDbType.Varchar2); oraParam[18].Direction = ParameterDirection.Input; oraParam[18].Value = objDataRow["email_address"].ToString();
                oraParam[19] = new OracleParameter("p_email_address_2", OracleDbType.Varchar2); oraParam[19].Direction = ParameterDirection.Input; oraParam[19].Value = objDataRow["email_address_2"].ToString();
                oraParam[20] = new OracleParameter("p_website_address", OracleDbType.Varchar2); oraParam[20].Direction = ParameterDirection.Input; oraParam[20].Value = objDataRow["website_address"].ToString();
                // The five level columns are passed as plain text, with no conversion or blank
                // handling beyond ToString().
                oraParam[21] = new OracleParameter("p_level1", OracleDbType.Varchar2); oraParam[21].Direction = ParameterDirection.Input; oraParam[21].Value = objDataRow["level1"].ToString();
                oraParam[22] = new OracleParameter("p_level2", OracleDbType.Varchar2); oraParam[22].Direction = ParameterDirection.Input; oraParam[22].Value = objDataRow["level2"].ToString();
                oraParam[23] = new OracleParameter("p_level3", OracleDbType.Varchar2); oraParam[23].Direction = ParameterDirection.Input; oraParam[23].Value = objDataRow["level3"].ToString();
                oraParam[24] = new OracleParameter("p_level4", OracleDbType.Varchar2); oraParam[24].Direction = ParameterDirection.Input; oraParam[24].Value = objDataRow["level4"].ToString();
                oraParam[25] = new OracleParameter("p_level5", OracleDbType.Varchar2); oraParam[25].Direction = ParameterDirection.Input; oraParam[25].Value = objDataRow["level5"].ToString();
                oraParam[26] = new OracleParameter("p_dc_lot_id", OracleDbType.Varchar2); oraParam[26].Direction = ParameterDirection.Input; oraParam[26].Value = objDataRow["dc_lot_id"].ToString();
                #endregion

                #region Reference Fields
                // Reference fields start at slot 27, and the next slot this method fills is 42.
                // ReferenceFieldInfo also sets the status checked on the next line.
                intParaCount = 27;
                objCommonFunction.ReferenceFieldInfo(intParaCount, objDataRow, stringInfo, oraParam, out stringStatus, out stringOutputResult);
                // A failed helper ends the build with null, and its status and output result reach
                // the caller unchanged.
                if (stringStatus != "SUCCESS") return null;
                #endregion

                #region DEL MARK & audit trial information
                oraParam[42] = new OracleParameter("p_delmark", OracleDbType.Varchar2); oraParam[42].Value = objDataRow["delmark"].ToString();
                // The gateway status is always sent as UNSEND and the data source as APPLICATION,
                // whatever the row holds.
                oraParam[43] = new OracleParameter("p_gw_status", OracleDbType.Varchar2); oraParam[43].Value = "UNSEND";
                oraParam[44] = new OracleParameter("g_data_source", OracleDbType.Varchar2); oraParam[44].Value = "APPLICATION";

                // Audit trail slots begin at 45, and explicit assignments resume at 51.
                // AuditTrialInfo1 also reports through the same out status.
                intParaCount = 45;
                objCommonFunction.AuditTrialInfo1(intParaCount, objDataRow, stringInfo, oraParam, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                #endregion

                #region 
                oraParam[51] = new OracleParameter("p_trans_type", OracleDbType.Varchar2); oraParam[51].Value = objDataRow["trans_type"].ToString();
                oraParam[52] = new OracleParameter("p_short_name", OracleDbType.Varchar2); oraParam[52].Value = objDataRow["short_name"].ToString();
                oraParam[53] = new OracleParameter("p_name", OracleDbType.Varchar2); oraParam[53].Value = objDataRow["name"].ToString();
                oraParam[54] = new OracleParameter("p_bonded_wh_indicator", OracleDbType.Varchar2); oraParam[54].Value = objDataRow["bonded_wh_indicator"].ToString();
                oraParam[55] = new OracleParameter("p_bectyl_becty_id", OracleDbType.Varchar2); oraParam[55].Value = objDataRow["bectyl_becty_id"].ToString();
                oraParam[56] = new OracleParameter("p_bectyl_id", OracleDbType.Varchar2); oraParam[56].Value = objDataRow["bectyl_id"].ToString();
                // A blank date column sends null. Otherwise ConvertToOracleDate parses the text
                // using stringInfo, and a non-SUCCESS result ends the build with null.
                oraParam[57] = new OracleParameter("p_lease_expiry_date", OracleDbType.Date);
                { if (objDataRow["lease_expiry_date"].ToString().Length > 0) { oraParam[57].Value = objCommonFunction.ConvertToOracleDate(objDataRow["lease_expiry_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return null; } else oraParam[57].Value = null; }
                oraParam[58] = new OracleParameter("p_province", OracleDbType.Varchar2); oraParam[58].Value = objDataRow["province"].ToString();
                oraParam[59] = new OracleParameter("p_lease_type", OracleDbType.Varchar2); oraParam[59].Value = objDataRow["lease_type"].ToString();
                oraParam[60] = new OracleParameter("p_document_attached", OracleDbType.Varchar2); oraParam[60].Value = objDataRow["document_attached"].ToString();
                oraParam[61] = new OracleParameter("p_customs_status", OracleDbType.Varchar2); oraParam[61].Value = objDataRow["customs_status"].ToString();
                oraParam[62] = new OracleParameter("p_host_sys_id", OracleDbType.Varchar2); oraParam[62].Value = objDataRow["host_sys_id"].ToString();
                oraParam[63] = new OracleParameter("p_hazardes_status", OracleDbType.Varchar2); oraParam[63].Value = objDataRow["hazardes_status"].ToString();
                oraParam[64] = new OracleParameter("p_beserpo_id", OracleDbType.Varchar2); oraParam[64].Value = objDataRow["beserpo_id"].ToString();
                oraParam[65] = new OracleParameter("p_besp_id", OracleDbType.Varchar2); oraParam[65].Value = objDataRow["besp_id"].ToString();
                oraParam[66] = new OracleParameter("p_current_capacity", OracleDbType.Double); { if (objDataRow["current_capacity"].ToString() == "") oraParam[66].Value = 0; else oraParam[66].Value = Convert.ToDouble(objDataRow["current_capacity"].ToString()); }
                oraParam[67] = new OracleParameter("p_max_capacity", OracleDbType.Double); { if (objDataRow["max_capacity"].ToString() == "") oraParam[67].Value = 0; else oraParam[67].Value = Convert.ToDouble(objDataRow["max_capacity"].ToString()); }
                oraParam[68] = new OracleParameter("p_current_floorland", OracleDbType.Double); { if (objDataRow["current_floorland"].ToString() == "") oraParam[68].Value = 0; else oraParam[68].Value = Convert.ToDouble(objDataRow["current_floorland"].ToString()); }
                oraParam[69] = new OracleParameter("p_max_floorland", OracleDbType.Double); { if (objDataRow["max_floorland"].ToString() == "") oraParam[69].Value = 0; else oraParam[69].Value = Convert.ToDouble(objDataRow["max_floorland"].ToString()); }
                oraParam[70] = new OracleParameter("p_becty_id", OracleDbType.Varchar2); oraParam[70].Value = objDataRow["becty_id"].ToString();
                oraParam[71] = new OracleParameter("p_rental_type", OracleDbType.Varchar2); oraParam[71].Value = objDataRow["rental_type"].ToString();
                oraParam[72] = new OracleParameter("p_cost_price", OracleDbType.Double); { if (objDataRow["cost_price"].ToString() == "") oraParam[72].Value = 0; else oraParam[72].Value = Convert.ToDouble(objDataRow["cost_price"].ToString()); }
                // The blank check reads valid_till_Date and the conversion reads valid_till_date.
                // DataRow lookup by name falls back to a case-insensitive match, so both reach the
                // same single column. The branch order is reversed compared with the other dates,
                // with the same effect.
                oraParam[73] = new OracleParameter("p_valid_till_Date", OracleDbType.Date);
                { if (objDataRow["valid_till_Date"].ToString().Length == 0) oraParam[73].Value = null; else { oraParam[73].Value = objCommonFunction.ConvertToOracleDate(objDataRow["valid_till_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return null; } }
                oraParam[74] = new OracleParameter("p_base_uom_id", OracleDbType.Varchar2); oraParam[74].Value = objDataRow["base_uom_id"].ToString();
                oraParam[75] = new OracleParameter("p_amount", OracleDbType.Double); { if (objDataRow["amount"].ToString() == "") oraParam[75].Value = 0; else oraParam[75].Value = Convert.ToDouble(objDataRow["amount"].ToString()); }
                oraParam[76] = new OracleParameter("p_remarks", OracleDbType.Varchar2); oraParam[76].Value = objDataRow["remarks"].ToString();
                oraParam[77] = new OracleParameter("p_becur_id", OracleDbType.Varchar2); oraParam[77].Value = objDataRow["becur_id"].ToString();
                oraParam[78] = new OracleParameter("p_exrate", OracleDbType.Double); { if (objDataRow["exrate"].ToString() == "") oraParam[78].Value = 0; else oraParam[78].Value = Convert.ToDouble(objDataRow["exrate"].ToString()); }
                oraParam[79] = new OracleParameter("p_betat_id", OracleDbType.Varchar2); oraParam[79].Value = objDataRow["betat_id"].ToString();
                oraParam[80] = new OracleParameter("p_billing_frequency", OracleDbType.Varchar2); oraParam[80].Value = objDataRow["billing_frequency"].ToString();
                oraParam[81] = new OracleParameter("p_optional_to_extand", OracleDbType.Varchar2); oraParam[81].Value = objDataRow["optional_to_extand"].ToString();
                oraParam[82] = new OracleParameter("p_contract_avail_english", OracleDbType.Varchar2); oraParam[82].Value = objDataRow["contract_avail_english"].ToString();
                oraParam[83] = new OracleParameter("p_director_sign", OracleDbType.Varchar2); oraParam[83].Value = objDataRow["director_sign"].ToString();
                oraParam[84] = new OracleParameter("p_terms", OracleDbType.Varchar2); oraParam[84].Value = objDataRow["terms"].ToString();
                oraParam[85] = new OracleParameter("p_no_of_doors", OracleDbType.Double); { if (objDataRow["no_of_doors"].ToString() == "") oraParam[85].Value = 0; else oraParam[85].Value = Convert.ToDouble(objDataRow["no_of_doors"].ToString()); }
                oraParam[86] = new OracleParameter("p_lessor", OracleDbType.Varchar2); oraParam[86].Value = objDataRow["lessor"].ToString();
                oraParam[87] = new OracleParameter("p_vat_status", OracleDbType.Varchar2); oraParam[87].Value = objDataRow["vat_status"].ToString();
                // Follows the same blank-to-null and convert-or-fail pattern as lease_expiry_date.
                oraParam[88] = new OracleParameter("p_valid_from_date", OracleDbType.Date);
                { if (objDataRow["valid_from_date"].ToString().Length > 0) { oraParam[88].Value = objCommonFunction.ConvertToOracleDate(objDataRow["valid_from_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return null; } else oraParam[88].Value = null; }
                oraParam[89] = new OracleParameter("p_sync_status", OracleDbType.Varchar2); oraParam[89].Value = objDataRow["sync_status"].ToString();

                // The module name COLLABORATION, update flag Y and commit flag N are fixed values
                // sent for every row, regardless of its contents.
                oraParam[90] = new OracleParameter("g_module_name", OracleDbType.Varchar2); oraParam[90].Value = "COLLABORATION";
                oraParam[91] = new OracleParameter("p_update_id", OracleDbType.Varchar2); oraParam[91].Value = "Y";
                // The row's rowid column is passed through as text, giving an empty string when
                // the column is DBNull.
                oraParam[92] = new OracleParameter("p_rowid", OracleDbType.Varchar2); oraParam[92].Value = objDataRow["rowid"].ToString();
                oraParam[93] = new OracleParameter("p_commit", OracleDbType.Varchar2); oraParam[93].Value = "N";
                // The three error parameters are InputOutput with sizes 100, 4000 and 4000, so the
                // procedure can write text back up to those lengths. They are seeded from the
                // class fields stringErrorCode, stringErrorMsg and stringErrorDetails.
                oraParam[94] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                oraParam[94].Direction = ParameterDirection.InputOutput;
                oraParam[94].Value = stringErrorCode;
                oraParam[95] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                oraParam[95].Direction = ParameterDirection.InputOutput;
                oraParam[95].Value = stringErrorMsg;
                oraParam[96] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                oraParam[96].Direction = ParameterDirection.InputOutput;
                oraParam[96].Value = stringErrorDetails;
                // p_dml_indicator is declared with size 1. The save loop below skips rows whose
                // DML_INDICATOR is empty.
                oraParam[97] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1); oraParam[97].Value = objDataRow["dml_indicator"].ToString();
                // p_id_1 is output-only with room for 950 characters and receives the key the
                // procedure reports. Its seed from stringPrimaryID does not travel inward because
                // of the Output direction.
                oraParam[98] = new OracleParameter("p_id_1", OracleDbType.Varchar2, 950);
                oraParam[98].Direction = ParameterDirection.Output;
                oraParam[98].Value = stringPrimaryID;

                // return value parameter
                    oraParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                    // Slot 0 receives the function's return value, up to 255 characters.
                    oraParam[0].Direction = ParameterDirection.ReturnValue;

                #endregion

                // Reaching here means both helpers and every date conversion reported SUCCESS. The
                // output result is cleared to null to mark success, as the summary describes.
                stringStatus = "SUCCESS";
                stringOutputResult = null;

                return oraParam;
            }
            catch (Exception objException)
            {
                // Any exception, such as a column missing from the row or a failed number
                // conversion, is turned into status and output by objCommonFunction.Exception. The
                // caller then gets null instead of a partly filled array.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
            }
        }
        #endregion

        //Manipulation
        #region PCL0701_WareHouseManipulationCMR2V1
        /// <summary>
        /// Saves the warehouse rows that carry a DML indicator within one transaction
        /// </summary>
        /// <param name="stringStatus">Out parameter : Function return result -> SUCCESS-successfull operation, FAILURE-error occurs</param>
        /// <param name="stringOutputResult">Out parameter : On success element 0 holds the last saved primary ID</param>
        public string PCL0701_WareHouseManipulationCMR2V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Declared outside the try so the finally block can reset them on every exit.
            OracleTransaction oraTran;
            DataRow objDataRow;
            string stringCommandText;
            int i;

            try
            {
                // The connection opens before anything else. On failure its status is returned at
                // once, before any transaction has begun.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;
                //begin or start transaction
                oraTran = objODBManager.objOraclConnection.BeginTransaction();

                // Only the first table of the DataSet is read, in row order.
                for (i = 0; i < objDataSet.Tables[0].Rows.Count; i++)
                {
                    objDataRow = objDataSet.Tables[0].Rows[i];

                    // Rows whose indicator is empty are skipped; a DBNull indicator also gives ""
                    // here. For example, with indicators "I", "", "U", only rows 0 and 2 are
                    // saved.
                    if (objDataRow["DML_INDICATOR"].ToString() != "")
                    {

                        //INSERT, UPDATE AND DELETE
                        objODBManager.OraclParameters = PCL0701A0_WareHouseCMR2V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        // Any non-SUCCESS status returns at once, so Commit below is not reached.
                        // The finally block still calls DisposeConnection.
                        if (stringStatus != "SUCCESS") return stringStatus;
                        // SaveData receives only the command text, while the parameters travel
                        // through objODBManager.OraclParameters set just above. Its out value
                        // overwrites the stringPrimaryID field on each row, so in the example
                        // above only row 2's key survives.
                        objODBManager.SaveData(stringCommandText, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                    }
                }

                //end of transaction
                oraTran.Commit();
               
                // If no row had an indicator, stringStatus still holds OpenConnection's SUCCESS.
                // Element 0 then receives whatever stringPrimaryID held before this call.
                if (stringStatus == "SUCCESS")
                {
                    // Three elements are allocated, but only element 0 is filled here; elements 1
                    // and 2 stay null.
                    stringOutputResult = new string[3];
                    stringOutputResult[0] = stringPrimaryID;
                }
               
                // The success path returns the status string itself, which is "SUCCESS" here.
                return stringStatus;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                // Unlike the early returns, which hand back the status string, the catch returns
                // null. The out status set by objCommonFunction.Exception is then the only record
                // of the outcome.
                return null;
            }
            finally
            {
                // DisposeConnection runs on every exit, including early returns and exceptions.
                // The remaining lines only reset locals.
                objODBManager.DisposeConnection(stringInfo);
                oraTran = null;
                objDataRow = null;
                stringCommandText = null;
                i = 0;
            }
        }
        #endregion
    }
}
