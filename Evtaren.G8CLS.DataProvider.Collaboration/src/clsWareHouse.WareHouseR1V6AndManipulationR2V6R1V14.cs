/*
 * Builds the ordered Oracle parameter array for the PCL0701A0.ware_houses stored procedure from
 * one warehouse DataRow, and saves batches of flagged rows inside one transaction. The builder
 * fills slots 1 to 26 from row columns, passes the array to objCommonFunction to fill reference
 * fields from index 27 and audit fields from index 45, then adds the remaining warehouse columns,
 * fixed flags, error buffers and the output key, and puts the return value in slot 0. Both
 * manipulation methods open the connection held by objODBManager and walk the rows of the first
 * table. For each row with a non-empty DML indicator they call a parameter builder, store its
 * array on objODBManager.OraclParameters and call SaveData; after the loop they commit, and they
 * always dispose the connection. Every helper reports through the stringStatus out value, and
 * anything other than "SUCCESS" makes the calling method stop and return at once.
 */
using System;
using System.Data;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    /// <summary>
    /// Class for storing Ware House operations
    /// </summary>
    public partial class clsWareHouse
    {

        /// <summary>
        ///  [01] To Save Ware House Record.
        /// </summary>
        /// <param name="objDataRow">Holding Information in DataRow object.</param>
        /// <param name="stringInfo">Holding MetaData Information.</param>
        /// <returns>OracleParameter Array </returns>
        public OracleParameter[] PCL0701A0_WareHouseR1V6(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Package-qualified procedure name handed back through the out parameter; the
            // manipulation methods pass it to SaveData as the command text.
            stringCommandText = "PCL0701A0.ware_houses";
            // Set on the shared objODBManager before the try, so the command type is changed even
            // when building fails later on.
            objODBManager._objCommandType = CommandType.StoredProcedure;

            try
            {
                #region Set Parameter To OracleParameters

                // Ninety-eight slots, indices 0 to 97, filled by fixed index rather than appended,
                // so a slot written twice keeps only the later parameter; slot 0 is filled only at
                // the very end.
                OracleParameter[] OraclParameters = new OracleParameter[98];

                // The business entity id comes from element 1 of the metadata array, not from the
                // row, while p_dl_be_id below takes the row's own be_id column.
                OraclParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                OraclParameters[1].Value = stringInfo[1];

                OraclParameters[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                // Text columns are passed through ToString(), so a DBNull cell reaches the
                // procedure as an empty string rather than a database null.
                OraclParameters[2].Value = objDataRow["id"].ToString();

                OraclParameters[3] = new OracleParameter("p_dl_level_id", OracleDbType.Varchar2);
                OraclParameters[3].Direction = ParameterDirection.Input;
                OraclParameters[3].Value = objDataRow["dl_level_id"].ToString();

                OraclParameters[4] = new OracleParameter("p_dl_id", OracleDbType.Varchar2);
                OraclParameters[4].Direction = ParameterDirection.Input;
                OraclParameters[4].Value = objDataRow["dl_id"].ToString();

                OraclParameters[5] = new OracleParameter("p_dl_level_no", OracleDbType.Double);
                OraclParameters[5].Direction = ParameterDirection.Input;
                // A blank or whitespace-only level number becomes DBNull.Value; otherwise the text
                // is parsed, so "3" is sent as 3.0, and non-numeric text throws and ends in the
                // catch block with a null result.
                if (objDataRow["dl_level_no"].ToString().Trim().Length == 0)
                    OraclParameters[5].Value = System.DBNull.Value;
                else
                    OraclParameters[5].Value = System.Convert.ToDouble(objDataRow["dl_level_no"].ToString());

                OraclParameters[6] = new OracleParameter("p_description", OracleDbType.Varchar2);
                OraclParameters[6].Direction = ParameterDirection.Input;
                OraclParameters[6].Value = objDataRow["description"].ToString();

                OraclParameters[7] = new OracleParameter("p_trans_status", OracleDbType.Varchar2);
                OraclParameters[7].Direction = ParameterDirection.Input;
                OraclParameters[7].Value = objDataRow["trans_status"].ToString();

                OraclParameters[8] = new OracleParameter("p_dl_be_id", OracleDbType.Varchar2);
                OraclParameters[8].Direction = ParameterDirection.Input;
                OraclParameters[8].Value = objDataRow["be_id"].ToString();
                
                OraclParameters[9] = new OracleParameter("p_address", OracleDbType.Varchar2);
                OraclParameters[9].Direction = ParameterDirection.Input;
                OraclParameters[9].Value = objDataRow["address"].ToString();

                OraclParameters[10] = new OracleParameter("p_contact_person ", OracleDbType.Varchar2);
                OraclParameters[10].Direction = ParameterDirection.Input;
                OraclParameters[10].Value = objDataRow["contact_person"].ToString();

                OraclParameters[11] = new OracleParameter("p_telephone ", OracleDbType.Varchar2);
                OraclParameters[11].Direction = ParameterDirection.Input;
                OraclParameters[11].Value = objDataRow["telephone"].ToString();

                OraclParameters[12] = new OracleParameter("p_facsimile", OracleDbType.Varchar2);
                OraclParameters[12].Direction = ParameterDirection.Input;
                OraclParameters[12].Value = objDataRow["facsimile"].ToString();

                OraclParameters[13] = new OracleParameter("p_contact_person_2 ", OracleDbType.Varchar2);
                OraclParameters[13].Direction = ParameterDirection.Input;
                OraclParameters[13].Value = objDataRow["contact_person_2"].ToString();

                OraclParameters[14] = new OracleParameter("p_telephone_2", OracleDbType.Varchar2);
                OraclParameters[14].Direction = ParameterDirection.Input;
                OraclParameters[14].Value = objDataRow["telephone_2"].ToString();

                OraclParameters[15] = new OracleParameter("p_facsimile_2", OracleDbType.Varchar2);
                OraclParameters[15].Direction = ParameterDirection.Input;
                OraclParameters[15].Value = objDataRow["facsimile_2"].ToString();

                OraclParameters[16] = new OracleParameter("p_telephone_mobile", OracleDbType.Varchar2);
                OraclParameters[16].Direction = ParameterDirection.Input;
                OraclParameters[16].Value = objDataRow["telephone_mobile"].ToString();

                OraclParameters[17] = new OracleParameter("p_telephone_mobile_2 ", OracleDbType.Varchar2);
                OraclParameters[17].Direction = ParameterDirection.Input;
                OraclParameters[17].Value = objDataRow["telephone_mobile_2"].ToString();

                OraclParameters[18] = new OracleParameter("p_email_address", OracleDbType.Varchar2);
                OraclParameters[18].Direction = ParameterDirection.Input;
                OraclParameters[18].Value = objDataRow["email_address"].ToString();

                OraclParameters[19] = new OracleParameter("p_email_address_2", OracleDbType.Varchar2);
                OraclParameters[19].Direction = ParameterDirection.Input;
                OraclParameters[19].Value = objDataRow["email_address_2"].ToString();

                OraclParameters[20] = new OracleParameter("p_website_address", OracleDbType.Varchar2);
                OraclParameters[20].Direction = ParameterDirection.Input;
                OraclParameters[20].Value = objDataRow["website_address"].ToString(); 

                OraclParameters[21] = new OracleParameter("p_level1", OracleDbType.Varchar2);
                OraclParameters[21].Direction = ParameterDirection.Input;
                OraclParameters[21].Value = objDataRow["level1"].ToString();

                OraclParameters[22] = new OracleParameter("p_level2", OracleDbType.Varchar2);
                OraclParameters[22].Direction = ParameterDirection.Input;
                OraclParameters[22].Value = objDataRow["level2"].ToString();

                OraclParameters[23] = new OracleParameter("p_level3", OracleDbType.Varchar2);
                OraclParameters[23].Direction = ParameterDirection.Input;
                OraclParameters[23].Value = objDataRow["level3"].ToString();

                OraclParameters[24] = new OracleParameter("p_level4", OracleDbType.Varchar2);
                OraclParameters[24].Direction = ParameterDirection.Input;
                OraclParameters[24].Value = objDataRow["level4"].ToString();

                OraclParameters[25] = new OracleParameter("p_level5", OracleDbType.Varchar2);
                OraclParameters[25].Direction = ParameterDirection.Input;
                OraclParameters[25].Value = objDataRow["level5"].ToString();

                OraclParameters[26] = new OracleParameter("p_dc_lot_id", OracleDbType.Varchar2);
                OraclParameters[26].Direction = ParameterDirection.Input;
                OraclParameters[26].Value = objDataRow["dc_lot_id"].ToString();

                //Reference Fields Information

                objCommonFunction.ReferenceFieldInfo(27, objDataRow, stringInfo, OraclParameters, out stringStatus, out stringOutputResult);
                // Stops on a non-success status from ReferenceFieldInfo and returns null, leaving
                // that helper's status and output result in the out values. The helper is given
                // start index 27, and the next slot set here is 42, so anything it writes from 42
                // upward would be replaced below.
                if (stringStatus != "SUCCESS")
                    return null;

                // Audit Trail Field Informations

                OraclParameters[42] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                // The delete mark is copied from the row; it and the next two parameters sit
                // between the reference block and the audit block.
                OraclParameters[42].Value = objDataRow["delmark"].ToString();

                OraclParameters[43] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                // Fixed values: every row built here is sent with gateway status UNSEND and data
                // source APPLICATION, whatever the row holds.
                OraclParameters[43].Value = "UNSEND";

                OraclParameters[44] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                OraclParameters[44].Value = "APPLICATION";

                // AuditTrialInfo1 is given start index 45 and explicit assignments resume at 51;
                // as with the reference helper, a non-success status ends the build with null.
                objCommonFunction.AuditTrialInfo1(45, objDataRow, stringInfo, OraclParameters, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return null;

                // Ware House Table Informations


                OraclParameters[51] = new OracleParameter("p_trans_type", OracleDbType.Varchar2);
                // From here to slot 88 the warehouse columns follow one pattern: text through
                // ToString(), numbers parsed with an empty-text default, and dates through
                // ConvertToOracleDate.
                OraclParameters[51].Value = objDataRow["trans_type"].ToString();

                OraclParameters[52] = new OracleParameter("p_short_name", OracleDbType.Varchar2);
                OraclParameters[52].Value = objDataRow["short_name"].ToString();

                OraclParameters[53] = new OracleParameter("p_name", OracleDbType.Varchar2);
                OraclParameters[53].Value = objDataRow["name"].ToString();

                OraclParameters[54] = new OracleParameter("p_bonded_wh_indicator", OracleDbType.Varchar2);
                OraclParameters[54].Value = objDataRow["bonded_wh_indicator"].ToString();

                OraclParameters[55] = new OracleParameter("p_bectyl_becty_id", OracleDbType.Varchar2);
                OraclParameters[55].Value = objDataRow["bectyl_becty_id"].ToString();

                OraclParameters[56] = new OracleParameter("p_bectyl_id", OracleDbType.Varchar2);
                OraclParameters[56].Value = objDataRow["bectyl_id"].ToString();

                OraclParameters[57] = new OracleParameter("p_lease_expiry_date", OracleDbType.Date);
                // Only non-empty lease dates are converted; ConvertToOracleDate uses the metadata
                // in stringInfo and reports through the same status outputs, and a failed
                // conversion returns null at once.
                if (objDataRow["lease_expiry_date"].ToString().Length > 0)
                {
                    OraclParameters[57].Value = objCommonFunction.ConvertToOracleDate(objDataRow["lease_expiry_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);

                    if (stringStatus != "SUCCESS")
                        return null;

                }
                else
                {
                    // An empty or DBNull date cell leaves the parameter value as plain null rather
                    // than DBNull.Value.
                    OraclParameters[57].Value = null;
                }

                OraclParameters[58] = new OracleParameter("p_province", OracleDbType.Varchar2);
                OraclParameters[58].Value = objDataRow["province"].ToString();

                OraclParameters[59] = new OracleParameter("p_lease_type", OracleDbType.Varchar2);
                OraclParameters[59].Value = objDataRow["lease_type"].ToString();

                OraclParameters[60] = new OracleParameter("p_document_attached", OracleDbType.Varchar2);
                OraclParameters[60].Value = objDataRow["document_attached"].ToString();

                OraclParameters[61] = new OracleParameter("p_customs_status", OracleDbType.Varchar2);
                OraclParameters[61].Value = objDataRow["customs_status"].ToString();

                OraclParameters[62] = new OracleParameter("p_host_sys_id", OracleDbType.Varchar2);
                OraclParameters[62].Value = objDataRow["host_sys_id"].ToString();

                OraclParameters[63] = new OracleParameter("p_hazardes_status", OracleDbType.Varchar2);
                OraclParameters[63].Value = objDataRow["hazardes_status"].ToString();

                OraclParameters[64] = new OracleParameter("p_beserpo_id", OracleDbType.Varchar2);
                OraclParameters[64].Value = objDataRow["beserpo_id"].ToString();

                OraclParameters[65] = new OracleParameter("p_besp_id", OracleDbType.Varchar2);
                OraclParameters[65].Value = objDataRow["besp_id"].ToString();

                OraclParameters[66] = new OracleParameter("p_current_capacity", OracleDbType.Double);
                // Unlike the level number above, an empty numeric cell here is sent as 0, not as a
                // database null, and only an exactly empty string counts: "12.5" is sent as 12.5,
                // while "  " is parsed, throws, and ends in the catch block with a null result.
                if (objDataRow["current_capacity"].ToString() == "")
                    OraclParameters[66].Value = 0;
                else
                    OraclParameters[66].Value = System.Convert.ToDouble(objDataRow["current_capacity"].ToString());

                OraclParameters[67] = new OracleParameter("p_max_capacity", OracleDbType.Double);
                if (objDataRow["max_capacity"].ToString() == "")
                    OraclParameters[67].Value = 0;
                else
                    OraclParameters[67].Value = System.Convert.ToDouble(objDataRow["max_capacity"].ToString());

                OraclParameters[68] = new OracleParameter("p_current_floorland", OracleDbType.Double);
                if (objDataRow["current_floorland"].ToString() == "")
                    OraclParameters[68].Value = 0;
                else
                    OraclParameters[68].Value = System.Convert.ToDouble(objDataRow["current_floorland"].ToString());

                OraclParameters[69] = new OracleParameter("p_max_floorland", OracleDbType.Double);
                if (objDataRow["max_floorland"].ToString() == "")
                    OraclParameters[69].Value = 0;
                else
                    OraclParameters[69].Value = System.Convert.ToDouble(objDataRow["max_floorland"].ToString());

                OraclParameters[70] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
                OraclParameters[70].Value = objDataRow["becty_id"].ToString();

                OraclParameters[71] = new OracleParameter("p_rental_type", OracleDbType.Varchar2);
                OraclParameters[71].Value = objDataRow["rental_type"].ToString();

                OraclParameters[72] = new OracleParameter("p_cost_price", OracleDbType.Double);
                if (objDataRow["cost_price"].ToString() == "")
                    OraclParameters[72].Value = 0;
                else
                    OraclParameters[72].Value = System.Convert.ToDouble(objDataRow["cost_price"].ToString());

                OraclParameters[73] = new OracleParameter("p_valid_till_Date", OracleDbType.Date);
                // The length test reads valid_till_Date while the conversion reads
                // valid_till_date; DataRow lookup by name is case-insensitive when no two columns
                // differ only in case, so both refer to the same column. The branches are in the
                // opposite order to the lease date, but the result is the same: empty gives null,
                // otherwise a converted date.
                if (objDataRow["valid_till_Date"].ToString().Length == 0)
                    OraclParameters[73].Value = null;
                else
                {
                    OraclParameters[73].Value = objCommonFunction.ConvertToOracleDate(objDataRow["valid_till_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);

                    if (stringStatus != "SUCCESS")
                        return null;
                }

                OraclParameters[74] = new OracleParameter("p_base_uom_id", OracleDbType.Varchar2);
                OraclParameters[74].Value = objDataRow["base_uom_id"].ToString();

                OraclParameters[75] = new OracleParameter("p_amount", OracleDbType.Double);
                if (objDataRow["amount"].ToString() == "")
                    OraclParameters[75].Value = 0;
                else
                    OraclParameters[75].Value = System.Convert.ToDouble(objDataRow["amount"].ToString());

                OraclParameters[76] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                OraclParameters[76].Value = objDataRow["remarks"].ToString();

                OraclParameters[77] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
                OraclParameters[77].Value = objDataRow["becur_id"].ToString();

                // An empty exchange rate is sent as 0 under the same rule, so the procedure
                // receives a zero rate and a missing rate alike.
                OraclParameters[78] = new OracleParameter("p_exrate", OracleDbType.Double);
                if (objDataRow["exrate"].ToString() == "")
                    OraclParameters[78].Value = 0;
                else
                    OraclParameters[78].Value = System.Convert.ToDouble(objDataRow["exrate"].ToString());

                OraclParameters[79] = new OracleParameter("p_betat_id", OracleDbType.Varchar2);
                OraclParameters[79].Value = objDataRow["betat_id"].ToString();

                OraclParameters[80] = new OracleParameter("p_billing_frequency", OracleDbType.Varchar2);
                OraclParameters[80].Value = objDataRow["billing_frequency"].ToString();

                OraclParameters[81] = new OracleParameter("p_optional_to_extand", OracleDbType.Varchar2);
                OraclParameters[81].Value = objDataRow["optional_to_extand"].ToString();

                OraclParameters[82] = new OracleParameter("p_contract_avail_english", OracleDbType.Varchar2);
                OraclParameters[82].Value = objDataRow["contract_avail_english"].ToString();

                OraclParameters[83] = new OracleParameter("p_director_sign", OracleDbType.Varchar2);
                OraclParameters[83].Value = objDataRow["director_sign"].ToString();

                OraclParameters[84] = new OracleParameter("p_terms", OracleDbType.Varchar2);
                OraclParameters[84].Value = objDataRow["terms"].ToString();

                OraclParameters[85] = new OracleParameter("p_no_of_doors", OracleDbType.Double);
                if (objDataRow["no_of_doors"].ToString() == "")
                    OraclParameters[85].Value = 0;
                else
                    OraclParameters[85].Value = System.Convert.ToDouble(objDataRow["no_of_doors"].ToString());

                OraclParameters[86] = new OracleParameter("p_lessor", OracleDbType.Varchar2);
                OraclParameters[86].Value = objDataRow["lessor"].ToString();

                OraclParameters[87] = new OracleParameter("p_vat_status", OracleDbType.Varchar2);
                OraclParameters[87].Value = objDataRow["vat_status"].ToString();

                OraclParameters[88] = new OracleParameter("p_valid_from_date", OracleDbType.Date);
                // Same handling as lease_expiry_date: non-empty text is converted and checked,
                // empty text leaves null.
                if (objDataRow["valid_from_date"].ToString().Length > 0)
                {
                    OraclParameters[88].Value = objCommonFunction.ConvertToOracleDate(objDataRow["valid_from_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);

                    if (stringStatus != "SUCCESS")
                        return null;

                }
                else
                {
                    OraclParameters[88].Value = null;
                }


                // Module name and update flag are constants, set the same way for every row.
                OraclParameters[89] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                OraclParameters[89].Value = "COLLABORATION";

                OraclParameters[90] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                OraclParameters[90].Value = "Y";

                OraclParameters[91] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                // The row's rowid column is passed as text, so a DBNull rowid reaches the
                // procedure as an empty string.
                OraclParameters[91].Value = objDataRow["rowid"].ToString();

                OraclParameters[92] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                // p_commit is always N; the manipulation methods in this class commit their own
                // transaction once, after all rows have been saved.
                OraclParameters[92].Value = "N";

                // The three error parameters are InputOutput with explicit sizes (100, 4000 and
                // 4000 characters) so the provider has room for the text sent back; their starting
                // values come from the class fields stringErrorCode, stringErrorMsg and
                // stringErrorDetails.
                OraclParameters[93] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                OraclParameters[93].Direction = ParameterDirection.InputOutput;
                OraclParameters[93].Value = stringErrorCode;

                OraclParameters[94] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                OraclParameters[94].Direction = ParameterDirection.InputOutput;
                OraclParameters[94].Value = stringErrorMsg;

                OraclParameters[95] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                OraclParameters[95].Direction = ParameterDirection.InputOutput;
                OraclParameters[95].Value = stringErrorDetails;

                OraclParameters[96] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                // The DML indicator is sized to one character; the manipulation methods only build
                // parameters for rows where this column is non-empty.
                OraclParameters[96].Value = objDataRow["dml_indicator"].ToString();

                OraclParameters[97] = new OracleParameter("p_id_1", OracleDbType.Varchar2, 950);
                // p_id_1 is output-only with a 950-character buffer, seeded from the class field
                // stringPrimaryID, which SaveData in the manipulation methods also writes through
                // its out argument.
                OraclParameters[97].Direction = ParameterDirection.Output;
                OraclParameters[97].Value = stringPrimaryID;

                #endregion

                #region Get Return Values

                // Slot 0 takes the procedure's return value, up to 255 characters, and is assigned
                // only after every status check above has passed.
                OraclParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                OraclParameters[0].Direction = ParameterDirection.ReturnValue;
                // Status is set explicitly because the helper calls above leave their own values
                // in the out parameters, and the output result is cleared to null.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return OraclParameters;

                #endregion
            }
            catch (Exception exceptionObject)
            {
                // Any exception, such as a parse failure in a numeric field or a column name
                // missing from the row, is turned into status and output values by
                // objCommonFunction.Exception, and the method returns null.
                objCommonFunction.Exception(stringInfo, exceptionObject, out stringStatus, out stringOutputResult);
                exceptionObject = null; return null;
            }
            finally { }
        }


        /// <summary>
        /// Saves every flagged row of the first table in one transaction, building each row's
        /// parameters with PCL0701A0_WareHouseR4V1, and returns the final status string, or null
        /// when an exception was caught.
        /// </summary>
        public string PCL0701_WareHouseManipulationR2V6(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objOracleTransaction;
            DataRow objDataRow;
            string stringCommandText;
            int intCounter;

            #region

            try
            {
                // The connection lives on objODBManager; on failure its status is returned before
                // any transaction exists.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return stringStatus;

                // The transaction is begun on the manager's connection and committed only after
                // the loop, so all saved rows share one commit.
                objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();

                /////////////////////////////////////////////////////////
                //Do Process For To Save Ware House Record Information//
                /////////////////////////////////////////////////////////
                for (intCounter = 0; intCounter < objDataSet.Tables[0].Rows.Count; intCounter++)
                {
                    // Only the first table of the DataSet is read; with no tables at all, the loop
                    // test throws and control goes to the catch block.
                    objDataRow = objDataSet.Tables[0].Rows[intCounter];// Holding data information row
                    // Rows whose DML_INDICATOR is empty or DBNull are skipped; the upper-case name
                    // finds the dml_indicator column through case-insensitive lookup. With three
                    // rows where only the second is blank, rows one and three are saved.
                    if (objDataRow["DML_INDICATOR"].ToString() != "")
                    {
                        //Save Record
                        objODBManager.OraclParameters = PCL0701A0_WareHouseR4V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        // A failed parameter build returns its status before SaveData runs; the
                        // method returns without reaching Commit, and the finally block disposes
                        // the connection.
                        if (stringStatus != "SUCCESS")
                            return stringStatus;

                        // SaveData runs the command text against the parameters just stored on
                        // objODBManager and writes the new key into the class field
                        // stringPrimaryID, so each saved row replaces the previous row's key.
                        objODBManager.SaveData(stringCommandText, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return stringStatus;
                    }

                }

                // Reached only when every flagged row saved with success, or when no row was
                // flagged; one commit covers the whole batch.
                objOracleTransaction.Commit();

                // Every earlier path with a non-success status has already returned, so the value
                // here is the success from the last SaveData or, when no row was flagged, from
                // OpenConnection.
                if (stringStatus == "SUCCESS")
                {
                    // The result has three slots but only slot 0 is set, holding the key of the
                    // last row saved; with rows one and three saved, it is row three's key. With
                    // no rows saved it holds whatever stringPrimaryID already held.
                    stringOutputResult = new string[3];
                    stringOutputResult[0] = stringPrimaryID;
                }

                return stringStatus;
            }
            #endregion

            #region Catch

            catch (Exception exception)
            {
                // Exceptions are turned into status and output values by the common helper, but
                // the method itself returns null here rather than that status string.
                objCommonFunction.Exception(stringInfo, exception, out stringStatus, out stringOutputResult);
                exception = null; return null;
            }
            #endregion

            #region Finally

            finally
            {
                // Runs on every exit path, including the early status returns, so the connection
                // is disposed whether or not Commit was reached; the assignments after it only
                // clear locals.
                objODBManager.DisposeConnection(stringInfo);
                objOracleTransaction = null;
                objDataRow = null;
                stringCommandText = null;
                intCounter = 0;
            }

            #endregion

        }

        /// <summary>
        /// Method For Manipulate Ware House Details
        /// </summary>
        /// <param name="objDataSet">Holding Information in Data Set Object.</param>
        /// <param name="stringInfo">Holding MetaData Information.</param>
        /// <returns></returns>
        public string PCL0701_WareHouseManipulationR1V14(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objOracleTransaction;
            DataRow objDataRow;
            string stringCommandText;
            int intCounter;

            #region

            try
            {
                // Opens the shared connection; a non-success status is returned before any
                // transaction is begun.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return stringStatus;

                // Same single-transaction flow as the R2V6 method; only the per-row builder
                // differs, here PCL0701A0_WareHouseR1V14.
                objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();

                /////////////////////////////////////////////////////////
                //Do Process For To Save Ware House Record Information//
                /////////////////////////////////////////////////////////
                for (intCounter = 0; intCounter < objDataSet.Tables[0].Rows.Count; intCounter++)
                {
                    // Rows come from the first table only; a DataSet with no tables throws at the
                    // loop test and ends in the catch block.
                    objDataRow = objDataSet.Tables[0].Rows[intCounter];// Holding data information row
                    // Rows with an empty or DBNull dml_indicator are skipped and never reach the
                    // builder or SaveData.
                    if (objDataRow["dml_indicator"].ToString() != "")
                    {
                        //Save Record
                        objODBManager.OraclParameters = PCL0701A0_WareHouseR1V14(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        // A failed build returns its status immediately, so Commit is never
                        // reached for this batch.
                        if (stringStatus != "SUCCESS")
                            return stringStatus;

                        // Each successful save overwrites stringPrimaryID, so after the loop it
                        // holds the key of the last row saved.
                        objODBManager.SaveData(stringCommandText, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return stringStatus;
                    }

                }

                // One commit for every row saved in the loop; reached only when no status check
                // failed.
                objOracleTransaction.Commit();

                if (stringStatus == "SUCCESS")
                {
                    stringOutputResult = new string[3];
                    // Slot 0 of a new three-slot array carries the last saved key; the other two
                    // slots stay null.
                    stringOutputResult[0] = stringPrimaryID;
                }

                // Returns the status string, which on this path is the success left by the last
                // call.
                return stringStatus;
            }
            #endregion

            #region Catch

            catch (Exception exception)
            {
                // On an exception the status and output come from objCommonFunction.Exception, and
                // null is returned instead of a status.
                objCommonFunction.Exception(stringInfo, exception, out stringStatus, out stringOutputResult);
                exception = null; return null;
            }
            #endregion

            #region Finally

            finally
            {
                // The connection is disposed on every exit, committed or not; the assignments
                // after it only clear locals.
                objODBManager.DisposeConnection(stringInfo);
                objOracleTransaction = null;
                objDataRow = null;
                stringCommandText = null;
                intCounter = 0;
            }

            #endregion

        }

    }

}
