/*
 * Builds the parameter list for the stored routine "PCL0701A0.ware_houses" from one warehouse
 * DataRow, and saves every marked row of a DataSet through that routine inside one Oracle
 * transaction. PCL0701A0_WareHouseR1V14 fills a fixed 99-slot OracleParameter array by index,
 * taking most values from the row, some from stringInfo, and some from constants, and hands two
 * blocks of slots to objCommonFunction helpers. PCL0701_WareHouseManipulationR2V14 opens the
 * connection through objODBManager, builds parameters for each row whose dml_indicator is not
 * empty, stores them on objODBManager, and calls SaveData before committing once at the end. Both
 * methods report through the stringStatus out value, where "SUCCESS" means go on. They share the
 * class fields stringPrimaryID, stringErrorCode, stringErrorMsg and stringErrorDetails.
 */
using System;
using System.Data;
using Evtaren.G8;
using Evtaren.G8.DbManager;
using Oracle.DataAccess.Client;
namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    public partial class clsWareHouse
    {
        #region  Ware House PCL0701

        /// <summary>
        /// Returns the filled parameter array on success, or null with stringStatus and
        /// stringOutputResult set by the failing helper or by objCommonFunction.Exception. Callers
        /// must check stringStatus before using the array. A column missing from the row makes the
        /// indexer throw, and that lands in the catch.
        /// </summary>
        public OracleParameter[] PCL0701A0_WareHouseR1V14(DataRow objDataRow, string[] stringInfo,
    out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // The command text goes back through an out value so the caller can pass it to
            // SaveData together with the array.
            stringCommandText = "PCL0701A0.ware_houses";
            // Sets the command type on the shared manager before any parameter is built, so it is
            // already set even if this method returns null.
            objODBManager._objCommandType = CommandType.StoredProcedure;
            try
            {
                // Index 0 holds the return value and 1 to 98 hold the routine's arguments. Every
                // slot from 0 to 98 is filled, either here or by the two helper calls. The array
                // index alone fixes each parameter's place in the list, so a new argument needs a
                // slot in the right position.
                OracleParameter[] objOraclParameters = new OracleParameter[99];
                // p_be_id comes from stringInfo[1], not from the row. The row's own be_id column
                // goes to p_dl_be_id in slot 8.
                objOraclParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraclParameters[1].Value = stringInfo[1];

                objOraclParameters[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                // DBNull.ToString() returns an empty string, so a null column reaches the routine
                // as "" rather than as a database null.
                objOraclParameters[2].Value = objDataRow["id"].ToString();

                objOraclParameters[3] = new OracleParameter("p_dl_level_id", OracleDbType.Varchar2);
                objOraclParameters[3].Direction = ParameterDirection.Input;
                objOraclParameters[3].Value = objDataRow["dl_level_id"].ToString();

                objOraclParameters[4] = new OracleParameter("p_dl_id", OracleDbType.Varchar2);
                objOraclParameters[4].Direction = ParameterDirection.Input;
                objOraclParameters[4].Value = objDataRow["dl_id"].ToString();

                objOraclParameters[5] = new OracleParameter("p_dl_level_no", OracleDbType.Double);
                objOraclParameters[5].Direction = ParameterDirection.Input;
                if (objDataRow["dl_level_no"].ToString().Trim().Length == 0)
                    objOraclParameters[5].Value = DBNull.Value;
                else
                    objOraclParameters[5].Value = Convert.ToDouble(objDataRow["dl_level_no"].ToString());

                objOraclParameters[6] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objOraclParameters[6].Direction = ParameterDirection.Input;
                objOraclParameters[6].Value = objDataRow["description"].ToString();

                objOraclParameters[7] = new OracleParameter("p_trans_status", OracleDbType.Varchar2);
                objOraclParameters[7].Direction = ParameterDirection.Input;
                objOraclParameters[7].Value = objDataRow["trans_status"].ToString();

                objOraclParameters[8] = new OracleParameter("p_dl_be_id", OracleDbType.Varchar2);
                objOraclParameters[8].Direction = ParameterDirection.Input;
                objOraclParameters[8].Value = objDataRow["be_id"].ToString();

                objOraclParameters[9] = new OracleParameter("p_address", OracleDbType.Varchar2);
                objOraclParameters[9].Direction = ParameterDirection.Input;
                objOraclParameters[9].Value = objDataRow["address"].ToString();

                objOraclParameters[10] = new OracleParameter("p_contact_person ", OracleDbType.Varchar2);
                objOraclParameters[10].Direction = ParameterDirection.Input;
                objOraclParameters[10].Value = objDataRow["contact_person"].ToString();

                objOraclParameters[11] = new OracleParameter("p_telephone ", OracleDbType.Varchar2);
                objOraclParameters[11].Direction = ParameterDirection.Input;
                objOraclParameters[11].Value = objDataRow["telephone"].ToString();

                objOraclParameters[12] = new OracleParameter("p_facsimile", OracleDbType.Varchar2);
                objOraclParameters[12].Direction = ParameterDirection.Input;
                objOraclParameters[12].Value = objDataRow["facsimile"].ToString();

                objOraclParameters[13] = new OracleParameter("p_contact_person_2 ", OracleDbType.Varchar2);
                objOraclParameters[13].Direction = ParameterDirection.Input;
                objOraclParameters[13].Value = objDataRow["contact_person_2"].ToString();

                objOraclParameters[14] = new OracleParameter("p_telephone_2", OracleDbType.Varchar2);
                objOraclParameters[14].Direction = ParameterDirection.Input;
                objOraclParameters[14].Value = objDataRow["telephone_2"].ToString();

                objOraclParameters[15] = new OracleParameter("p_facsimile_2", OracleDbType.Varchar2);
                objOraclParameters[15].Direction = ParameterDirection.Input;
                objOraclParameters[15].Value = objDataRow["facsimile_2"].ToString();

                objOraclParameters[16] = new OracleParameter("p_telephone_mobile", OracleDbType.Varchar2);
                objOraclParameters[16].Direction = ParameterDirection.Input;
                objOraclParameters[16].Value = objDataRow["telephone_mobile"].ToString();

                objOraclParameters[17] = new OracleParameter("p_telephone_mobile_2 ", OracleDbType.Varchar2);
                objOraclParameters[17].Direction = ParameterDirection.Input;
                objOraclParameters[17].Value = objDataRow["telephone_mobile_2"].ToString();

                objOraclParameters[18] = new OracleParameter("p_email_address", OracleDbType.Varchar2);
                objOraclParameters[18].Direction = ParameterDirection.Input;
                objOraclParameters[18].Value = objDataRow["email_address"].ToString();

                objOraclParameters[19] = new OracleParameter("p_email_address_2", OracleDbType.Varchar2);
                objOraclParameters[19].Direction = ParameterDirection.Input;
                objOraclParameters[19].Value = objDataRow["email_address_2"].ToString();

                objOraclParameters[20] = new OracleParameter("p_website_address", OracleDbType.Varchar2);
                objOraclParameters[20].Direction = ParameterDirection.Input;
                objOraclParameters[20].Value = objDataRow["website_address"].ToString();

                objOraclParameters[21] = new OracleParameter("p_level1", OracleDbType.Varchar2);
                objOraclParameters[21].Direction = ParameterDirection.Input;
                objOraclParameters[21].Value = objDataRow["level1"].ToString();

                objOraclParameters[22] = new OracleParameter("p_level2", OracleDbType.Varchar2);
                objOraclParameters[22].Direction = ParameterDirection.Input;
                objOraclParameters[22].Value = objDataRow["level2"].ToString();

                objOraclParameters[23] = new OracleParameter("p_level3", OracleDbType.Varchar2);
                objOraclParameters[23].Direction = ParameterDirection.Input;
                objOraclParameters[23].Value = objDataRow["level3"].ToString();

                objOraclParameters[24] = new OracleParameter("p_level4", OracleDbType.Varchar2);
                objOraclParameters[24].Direction = ParameterDirection.Input;
                objOraclParameters[24].Value = objDataRow["level4"].ToString();

                objOraclParameters[25] = new OracleParameter("p_level5", OracleDbType.Varchar2);
                objOraclParameters[25].Direction = ParameterDirection.Input;
                objOraclParameters[25].Value = objDataRow["level5"].ToString();

                objOraclParameters[26] = new OracleParameter("p_dc_lot_id", OracleDbType.Varchar2);
                objOraclParameters[26].Direction = ParameterDirection.Input;
                objOraclParameters[26].Value = objDataRow["dc_lot_id"].ToString();
                
                // The helper fills parameters starting at slot 27, and the explicit assignments
                // pick up again at slot 42. When it reports anything other than "SUCCESS", the
                // method stops and returns null with the helper's status and output.
                objCommonFunction.ReferenceFieldInfo(27, objDataRow, stringInfo, objOraclParameters,
                    out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                // Fixed values for every call: the delete mark "N", gateway status "UNSEND" and
                // data source "APPLICATION".
                objOraclParameters[42] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOraclParameters[42].Value = "N";

                objOraclParameters[43] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOraclParameters[43].Value = "UNSEND";

                objOraclParameters[44] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOraclParameters[44].Value = "APPLICATION";
                
                // The audit helper starts at slot 45, and the explicit assignments pick up again
                // at slot 51. Its status is checked the same way as the reference helper's.
                objCommonFunction.AuditTrialInfo(45, objDataRow, stringInfo, objOraclParameters,
                    out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objOraclParameters[51] = new OracleParameter("p_trans_type", OracleDbType.Varchar2);
                objOraclParameters[51].Value = objDataRow["trans_type"].ToString();

                objOraclParameters[52] = new OracleParameter("p_short_name", OracleDbType.Varchar2);
                objOraclParameters[52].Value = objDataRow["short_name"].ToString();

                objOraclParameters[53] = new OracleParameter("p_name", OracleDbType.Varchar2);
                objOraclParameters[53].Value = objDataRow["name"].ToString();

                objOraclParameters[54] = new OracleParameter("p_bonded_wh_indicator", OracleDbType.Varchar2);
                objOraclParameters[54].Value = objDataRow["bonded_wh_indicator"].ToString();

                objOraclParameters[55] = new OracleParameter("p_bectyl_becty_id", OracleDbType.Varchar2);
                objOraclParameters[55].Value = objDataRow["bectyl_becty_id"].ToString();

                objOraclParameters[56] = new OracleParameter("p_bectyl_id", OracleDbType.Varchar2);
                objOraclParameters[56].Value = objDataRow["bectyl_id"].ToString();

                // A date is converted only when the column text is not empty, and the length is
                // tested without trimming. An empty value leaves the parameter value null.
                objOraclParameters[57] = new OracleParameter("p_lease_expiry_date", OracleDbType.Date);
                if (objDataRow["lease_expiry_date"].ToString().Length > 0)
                {
                    // ConvertToOracleDate sets stringStatus. A failed conversion makes the whole
                    // method return null instead of sending a partial parameter list.
                    objOraclParameters[57].Value = objCommonFunction.ConvertToOracleDate(objDataRow["lease_expiry_date"].ToString(),
                        stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                else
                    objOraclParameters[57].Value = null;

                objOraclParameters[58] = new OracleParameter("p_province", OracleDbType.Varchar2);
                objOraclParameters[58].Value = objDataRow["province"].ToString();

                objOraclParameters[59] = new OracleParameter("p_lease_type", OracleDbType.Varchar2);
                objOraclParameters[59].Value = objDataRow["lease_type"].ToString();

                objOraclParameters[60] = new OracleParameter("p_document_attached", OracleDbType.Varchar2);
                objOraclParameters[60].Value = objDataRow["document_attached"].ToString();

                objOraclParameters[61] = new OracleParameter("p_customs_status", OracleDbType.Varchar2);
                objOraclParameters[61].Value = objDataRow["customs_status"].ToString();

                objOraclParameters[62] = new OracleParameter("p_host_sys_id", OracleDbType.Varchar2);
                objOraclParameters[62].Value = objDataRow["host_sys_id"].ToString();

                objOraclParameters[63] = new OracleParameter("p_hazardes_status", OracleDbType.Varchar2);
                objOraclParameters[63].Value = objDataRow["hazardes_status"].ToString();

                objOraclParameters[64] = new OracleParameter("p_beserpo_id", OracleDbType.Varchar2);
                objOraclParameters[64].Value = objDataRow["beserpo_id"].ToString();

                objOraclParameters[65] = new OracleParameter("p_besp_id", OracleDbType.Varchar2);
                objOraclParameters[65].Value = objDataRow["besp_id"].ToString();

                objOraclParameters[66] = new OracleParameter("p_current_capacity", OracleDbType.Double);
                if (objDataRow["current_capacity"].ToString() == "")
                    objOraclParameters[66].Value = 0;
                else
                    objOraclParameters[66].Value = Convert.ToDouble(objDataRow["current_capacity"].ToString());

                objOraclParameters[67] = new OracleParameter("p_max_capacity", OracleDbType.Double);
                if (objDataRow["max_capacity"].ToString() == "")
                    objOraclParameters[67].Value = 0;
                else
                    objOraclParameters[67].Value = Convert.ToDouble(objDataRow["max_capacity"].ToString());

                objOraclParameters[68] = new OracleParameter("p_current_floorland", OracleDbType.Double);
                if (objDataRow["current_floorland"].ToString() == "")
                    objOraclParameters[68].Value = 0;
                else
                    objOraclParameters[68].Value = Convert.ToDouble(objDataRow["current_floorland"].ToString());

                objOraclParameters[69] = new OracleParameter("p_max_floorland", OracleDbType.Double);
                if (objDataRow["max_floorland"].ToString() == "")
                    objOraclParameters[69].Value = 0;
                else
                    objOraclParameters[69].Value = Convert.ToDouble(objDataRow["max_floorland"].ToString());

                objOraclParameters[70] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
                objOraclParameters[70].Value = objDataRow["becty_id"].ToString();

                objOraclParameters[71] = new OracleParameter("p_rental_type", OracleDbType.Varchar2);
                objOraclParameters[71].Value = objDataRow["rental_type"].ToString();

                objOraclParameters[72] = new OracleParameter("p_cost_price", OracleDbType.Double);
                if (objDataRow["cost_price"].ToString() == "")
                    objOraclParameters[72].Value = 0;
                else
                    objOraclParameters[72].Value = Convert.ToDouble(objDataRow["cost_price"].ToString());

                // Same date rule as lease_expiry_date, with the null branch first: an empty column
                // gives null, and anything else is converted and its status checked.
                objOraclParameters[73] = new OracleParameter("p_valid_till_Date", OracleDbType.Date);
                if (objDataRow["valid_till_Date"].ToString().Length == 0)
                    objOraclParameters[73].Value = null;
                else
                {
                    objOraclParameters[73].Value = objCommonFunction.ConvertToOracleDate(objDataRow["valid_till_date"].ToString(),
                            stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }

                objOraclParameters[74] = new OracleParameter("p_base_uom_id", OracleDbType.Varchar2);
                objOraclParameters[74].Value = objDataRow["base_uom_id"].ToString();

                objOraclParameters[75] = new OracleParameter("p_amount", OracleDbType.Double);
                if (objDataRow["amount"].ToString() == "")
                    objOraclParameters[75].Value = 0;
                else
                    objOraclParameters[75].Value = Convert.ToDouble(objDataRow["amount"].ToString());

                objOraclParameters[76] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objOraclParameters[76].Value = objDataRow["remarks"].ToString();

                objOraclParameters[77] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
                objOraclParameters[77].Value = objDataRow["becur_id"].ToString();

                objOraclParameters[78] = new OracleParameter("p_exrate", OracleDbType.Double);
                if (objDataRow["exrate"].ToString() == "")
                    objOraclParameters[78].Value = 0;
                else
                    objOraclParameters[78].Value = Convert.ToDouble(objDataRow["exrate"].ToString());

                objOraclParameters[79] = new OracleParameter("p_betat_id", OracleDbType.Varchar2);
                objOraclParameters[79].Value = objDataRow["betat_id"].ToString();

                objOraclParameters[80] = new OracleParameter("p_billing_frequency", OracleDbType.Varchar2);
                objOraclParameters[80].Value = objDataRow["billing_frequency"].ToString();

                objOraclParameters[81] = new OracleParameter("p_optional_to_extand", OracleDbType.Varchar2);
                objOraclParameters[81].Value = objDataRow["optional_to_extand"].ToString();

                objOraclParameters[82] = new OracleParameter("p_contract_avail_english", OracleDbType.Varchar2);
                objOraclParameters[82].Value = objDataRow["contract_avail_english"].ToString();

                objOraclParameters[83] = new OracleParameter("p_director_sign", OracleDbType.Varchar2);
                objOraclParameters[83].Value = objDataRow["director_sign"].ToString();

                objOraclParameters[84] = new OracleParameter("p_terms", OracleDbType.Varchar2);
                objOraclParameters[84].Value = objDataRow["terms"].ToString();

                objOraclParameters[85] = new OracleParameter("p_no_of_doors", OracleDbType.Double);
                if (objDataRow["no_of_doors"].ToString() == "")
                    objOraclParameters[85].Value = 0;
                else
                    objOraclParameters[85].Value = Convert.ToDouble(objDataRow["no_of_doors"].ToString());

                objOraclParameters[86] = new OracleParameter("p_lessor", OracleDbType.Varchar2);
                objOraclParameters[86].Value = objDataRow["lessor"].ToString();

                objOraclParameters[87] = new OracleParameter("p_vat_status", OracleDbType.Varchar2);
                objOraclParameters[87].Value = objDataRow["vat_status"].ToString();

                // valid_from_date follows the same convert-and-check rule as the other two dates.
                objOraclParameters[88] = new OracleParameter("p_valid_from_date", OracleDbType.Date);
                if (objDataRow["valid_from_date"].ToString().Length > 0)
                {
                    objOraclParameters[88].Value = objCommonFunction.ConvertToOracleDate(objDataRow["valid_from_date"].ToString(),
                        stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                else
                    objOraclParameters[88].Value = null;

                objOraclParameters[89] = new OracleParameter("p_sequence_required", OracleDbType.Varchar2);
                objOraclParameters[89].Value = objDataRow["sequence_required"].ToString();

                // The module name is fixed to "COLLABORATION" for every row.
                objOraclParameters[90] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraclParameters[90].Value = "COLLABORATION";

                objOraclParameters[91] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                // p_update_id is always "Y", whatever dml_indicator the row carries.
                objOraclParameters[91].Value = "Y";

                // The row's rowid column goes through as text and may be empty for rows that have
                // none.
                objOraclParameters[92] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOraclParameters[92].Value = objDataRow["rowid"].ToString();

                // The routine gets "N" for p_commit. The manipulation method below commits once
                // through its own transaction after all rows are saved.
                objOraclParameters[93] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOraclParameters[93].Value = "N";

                // The three error parameters are InputOutput with sizes 100, 4000 and 4000. The
                // sizes cap how much text the routine can hand back. They are seeded from the
                // class's current error fields.
                objOraclParameters[94] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclParameters[94].Direction = ParameterDirection.InputOutput;
                objOraclParameters[94].Value = stringErrorCode;

                objOraclParameters[95] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclParameters[95].Direction = ParameterDirection.InputOutput;
                objOraclParameters[95].Value = stringErrorMsg;

                objOraclParameters[96] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclParameters[96].Direction = ParameterDirection.InputOutput;
                objOraclParameters[96].Value = stringErrorDetails;

                // dml_indicator is sized to one character. The manipulation method only calls this
                // builder for rows where that column is not empty.
                objOraclParameters[97] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOraclParameters[97].Value = objDataRow["dml_indicator"].ToString();

                // Output slot of size 950 for the key the routine produces. It is seeded from the
                // shared stringPrimaryID field.
                objOraclParameters[98] = new OracleParameter("p_id_1", OracleDbType.Varchar2, 950);
                objOraclParameters[98].Direction = ParameterDirection.Output;
                objOraclParameters[98].Value = stringPrimaryID;

                // Slot 0 gets the ReturnValue direction, so the routine is called as a function
                // whose result of up to 255 characters comes back here. It is set last in the code
                // but stays first in the array.
                objOraclParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclParameters[0].Direction = ParameterDirection.ReturnValue;
                
                // Overwrites whatever status and output the helper calls left, so a caller sees
                // plain "SUCCESS" and a null output array.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objOraclParameters;
            }
            catch (Exception objException)
            {
                // The exception helper decides the status and output reported for any throw above,
                // such as a missing column or a bad number.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Returns the final status string, or null when an exception was caught. On success,
        /// stringOutputResult is a three-element array whose first element holds stringPrimaryID as
        /// it stands after the last save.
        /// </summary>
        public string PCL0701_WareHouseManipulationR2V14(DataSet objDataSet, string[] stringInfo,
            out string stringStatus, out string[] stringOutputResult)
        {
            // The locals are declared outside the try so the finally block can reset them on every
            // exit path.
            OracleTransaction objOraclTransaction;
            DataRow objDataRow;
            string stringCommandText;
            int intSrNo;
            try
            {
                // Opens the manager's connection first, because the transaction below is started
                // on objODBManager.objOraclConnection.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;

                // One transaction covers all rows, so the commit at the end applies every save in
                // the loop together.
                objOraclTransaction = objODBManager.objOraclConnection.BeginTransaction();

                // Walks only the first table of the DataSet. With no rows, the status from
                // OpenConnection ("SUCCESS") carries through to the commit.
                for (intSrNo = 0; intSrNo < objDataSet.Tables[0].Rows.Count; intSrNo++)
                {
                    objDataRow = objDataSet.Tables[0].Rows[intSrNo];
                    // Rows whose dml_indicator is empty, or DBNull (which prints as ""), are
                    // skipped and cause no call.
                    if (objDataRow["dml_indicator"].ToString() != "")
                    {
                        // The built array is stored on the manager, where SaveData picks it up.
                        // The command text from the builder is the one passed to SaveData.
                        objODBManager.OraclParameters = PCL0701A0_WareHouseR2V14(objDataRow, stringInfo, out stringCommandText,
                            out stringStatus, out stringOutputResult);
                        // A failed build returns straight away, before Commit. The finally block
                        // still disposes the connection.
                        if (stringStatus != "SUCCESS") return stringStatus;

                        // SaveData writes its result into the shared stringPrimaryID field, so
                        // after the loop that field holds the key from the last row saved.
                        objODBManager.SaveData(stringCommandText, out stringPrimaryID, stringInfo, out stringStatus,
                            out stringOutputResult);
                        // A failed save also returns before Commit, with the status and output
                        // SaveData reported.
                        if (stringStatus != "SUCCESS") return stringStatus;
                    }
                }
                // Reached only when every non-skipped row built and saved with "SUCCESS".
                objOraclTransaction.Commit();
                if (stringStatus == "SUCCESS")
                {
                    // The output array has three elements, but only the first one is set: the last
                    // primary key.
                    stringOutputResult = new string[3];
                    stringOutputResult[0] = stringPrimaryID;
                }
                return stringStatus;
            }
            catch (Exception objException)
            {
                // A caught exception gets its status and output from objCommonFunction.Exception,
                // and the method returns null instead of a status string.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // Runs on every exit, including the early status returns and the catch, so the
                // connection opened at the start is always handed back to DisposeConnection.
                objODBManager.DisposeConnection(stringInfo);
                // Clears the locals after the connection is disposed. They hold nothing the caller
                // can see.
                objOraclTransaction = null;
                objDataRow = null;
                stringCommandText = null;
                intSrNo = 0;
            }
        }
        #endregion
    }
}
