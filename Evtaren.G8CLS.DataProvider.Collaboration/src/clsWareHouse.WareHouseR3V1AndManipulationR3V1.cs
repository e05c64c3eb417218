/*
 * Saves warehouse rows from the first table of a DataSet through the stored procedure
 * PCL0701A0.ware_houses, once per business unit, inside one Oracle transaction. The manipulation
 * method opens the connection and starts the transaction. It then puts each checked unit into
 * stringInfo[1] and sends every row that has a dml_indicator. For each row, the parameter method
 * turns the row and stringInfo[1] into a 98-slot parameter array before SaveData runs. Keys
 * returned under the unit "PMSG" are kept by row position and reused as the id of insert rows.
 * Unchecked units then get the same rows with the delete mark set, and the transaction is
 * committed. Each step stops at the first status other than "SUCCESS", and exceptions are turned
 * into a status.
 */
namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    #region NameSpaceUtilized

    using System.Data;
    using Evtaren.G8.DbManager;
    using Oracle.DataAccess.Client;
    #endregion
    public partial class clsWareHouse
    {
        #region "PCL0701_WareHouseManipulation"

        /**
         * Description		: This function is used to Save / Update the data.
         */
        public string PCL0701_WareHouseManipulationR3V1(DataSet objDataSet, string[] stringBusinessUnits,string[] stringBusinessUnitsUnChecked, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Declared outside the try so the finally block can reset them on every exit path.
            OracleTransaction objOracleTransaction;
            DataRow objDataRow;
            string stringCommandText = "";
            int intCounter;
            // Holds the key returned for the last row saved under unit PMSG, and is what the
            // caller gets back in stringOutputResult[0]. It stays "" when PMSG is not among the
            // checked units or no row had a dml_indicator.
            string stringId = "";
            try
            {
                // To Open the Connection with Database.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);

                // A failed open returns at once, before any transaction exists, and
                // stringOutputResult keeps whatever OpenConnection put there; the finally block
                // still disposes the connection.
                if (stringStatus != "SUCCESS")
                    return stringStatus;


                // To begin Transactions.
                objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();

                // Key returned under PMSG for each row, by row position.
                string[] stringRowIds = new string[objDataSet.Tables[0].Rows.Count];

                //To loop thriu each of the selected business unit.
                foreach (string checkedBusinessUnits in stringBusinessUnits)
                {
                    // stringInfo[1] carries the current unit into the parameter builder, which
                    // sends it as p_be_id. The caller's array is changed in place, so after the
                    // call it holds the unit last assigned.
                    stringInfo[1] = checkedBusinessUnits;
                    // For For the data rows made in the Dataset.

                    for (intCounter = 0; intCounter < objDataSet.Tables[0].Rows.Count; intCounter++)
                    {
                        // To Get the Particular DataRow from the DataTable available.
                        objDataRow = objDataSet.Tables[0].Rows[intCounter];

                        // To check whether any records is available to be saved or updated..
                        if (objDataRow["dml_indicator"].ToString() != "")
                        {
                            // If the Records available to be inserted then use the Primary Key saved for PMSG.
                            if (objDataRow["dml_indicator"].ToString() == "I")
                            {
                                // Insert rows take the key returned for the same row under PMSG, so the order of
                                // stringBusinessUnits decides the key. Units listed before PMSG
                                // insert with an empty id; PMSG and every unit after it insert
                                // with PMSG's key. The id is written into the caller's DataSet
                                // row, so later passes, including the unchecked loop, send that
                                // same id.
                                objDataRow["id"] = stringRowIds[intCounter] ?? "";
                            }

                            // To Set the Oracle Parameters as well as the Stored Procedure to be called. Either to Save or Update.
                            objODBManager.OraclParameters = PCL0701A0_WareHouseR3V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);

                            //To check the status of the Parameter formating based on the Method Return status.
                            if (stringStatus != "SUCCESS")
                                return stringStatus;
                            // To call for storing the records in the data base.
                            objODBManager.SaveData(stringCommandText, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);

                            //To check the status of Data save method Return status.
                            if (stringStatus != "SUCCESS")
                                return stringStatus;
                            // The comparison is exact and case-sensitive. Example: checked units
                            // {A, PMSG, B} and one insert row. A sends id "". PMSG also sends "",
                            // because its key is stored only after its own save. B then sends
                            // PMSG's key.
                            if (stringInfo[1] == "PMSG")
                            {
                                // Overwritten by each row saved under PMSG, so with several rows
                                // it ends as the key of the last row in the table that has a
                                // dml_indicator.
                                stringId = stringPrimaryID;
                                // Stored by row position, so row 2's key is reused only for row 2
                                // in the units that follow.
                                stringRowIds[intCounter] = stringPrimaryID;
                            }
                        }
                    }
                }
                // A null or empty unchecked list skips this pass, and only the checked units are
                // saved.
                if (stringBusinessUnitsUnChecked != null &&  stringBusinessUnitsUnChecked.Length > 0)
                {
                    // Each unchecked unit is sent as p_be_id and receives the same rows again. The
                    // rows keep the ids left in them by the checked pass, so an insert row carries
                    // PMSG's key when PMSG was checked, or "" otherwise.
                    foreach (string UnCheckedBusinessUnits in stringBusinessUnitsUnChecked)
                    {
                        stringInfo[1] = UnCheckedBusinessUnits;
                        for (intCounter = 0; intCounter < objDataSet.Tables[0].Rows.Count; intCounter++)
                        {
                            // To Get the Particular DataRow from the DataTable available.
                            objDataRow = objDataSet.Tables[0].Rows[intCounter];

                            // To check whether any records is available to be saved or updated..
                            if (objDataRow["dml_indicator"].ToString() != "")
                            {
                                // The original value is held so the row can be restored after its
                                // parameters are built. Rows marked "D" keep their own delmark,
                                // which the builder sends as "Y" only if it already is "Y".
                                object objDelMark = objDataRow["delmark"];
                                // If the Records available to be inserted or updated then mark them as deleted.
                                if (objDataRow["dml_indicator"].ToString() != "D")
                                {
                                    // The flag is written into the caller's DataSet row and is
                                    // put back once the parameters are built.
                                    objDataRow["delmark"] = "Y";
                                }

                                // To Set the Oracle Parameters as well as the Stored Procedure to be called. Either to Save or Update.
                                objODBManager.OraclParameters = PCL0701A0_WareHouseR3V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                // PCL0701A0_WareHouseR3V1 catches its own exceptions, so this
                                // restore runs before the status check whether the build succeeded
                                // or not, and the caller's row ends with its original delmark.
                                if (objDataRow["dml_indicator"].ToString() != "D")
                                    objDataRow["delmark"] = objDelMark;

                                //To check the status of the Parameter formating based on the Method Return status.
                                if (stringStatus != "SUCCESS")
                                    return stringStatus;
                                // To call for storing the records in the data base.
                                objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);

                                //To check the status of Data save method Return status.
                                if (stringStatus != "SUCCESS")
                                    return stringStatus;

                                
                            }
                        }
                    }
                 
                }

                // To finaly commit the Transaction.
                objOracleTransaction.Commit();
                // Every failure before this point has already returned. The status here is
                // therefore the "SUCCESS" of the last save, or of OpenConnection when no row had a
                // dml_indicator.
                if (stringStatus == "SUCCESS")
                {
                    // To pass the latest PK to frontend.
                    stringOutputResult = new string[3];
                    // Output is rebuilt as a fresh three-slot array; only slot 0 is filled, with
                    // the PMSG key or "", and slots 1 and 2 stay null.
                    stringOutputResult[0] = stringId;
                }
                // To return the Exit Status after completion of the Task.
                return stringStatus;
            }
            catch (System.Exception objException)
            {
                // Any exception, for instance from a missing first table, a missing column or a
                // transaction call, is turned into stringStatus and stringOutputResult here. The
                // method itself returns null, so the outcome is read from stringStatus, not from
                // the return value.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                // To Dispose the Connection used to connect to the Database.
                objODBManager.DisposeConnection(stringInfo);
                // DisposeConnection above runs on every exit, including the early status returns
                // and the catch, whether or not Commit was reached.
                objOracleTransaction = null;
                objDataRow = null;
                stringCommandText = null;
                intCounter = 0;
                stringId = null;
            }
        }
        #endregion

        /**
         * Description		: This function is used to Format the Parameters for the PCL0701A0_WareHouseR3V1 Stored Procedure.
         */
        public OracleParameter[] PCL0701A0_WareHouseR3V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // The procedure name goes back through stringCommandText, while the command type is
            // set on the shared objODBManager rather than returned. Both are set before the try,
            // so they are in place even when the build fails.
            stringCommandText = "PCL0701A0.ware_houses";
            objODBManager._objCommandType = CommandType.StoredProcedure;

            try
            {

                // Slots are filled by position: slot 0 is the return value and slots 1 to 97 are
                // the procedure arguments. Slots 27 to 41 and 45 to 50 are not assigned in this
                // method; the two objCommonFunction calls receive the array with start indexes 27
                // and 45.
                var objCommandParameter = new OracleParameter[98];
                objCommandParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // p_be_id is the business unit the caller placed in stringInfo[1], not the row's
                // own be_id, which goes to p_dl_be_id in slot 8.
                objCommandParameter[1].Value = stringInfo[1];

                objCommandParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                // For insert rows the manipulation method has already replaced this value with ""
                // or the PMSG key.
                objCommandParameter[2].Value = objDataRow["id"].ToString();

                // Text columns are copied through ToString, so a database null in the row goes out
                // as an empty string rather than a null.
                objCommandParameter[3] = new OracleParameter("p_dl_level_id", OracleDbType.Varchar2);
                objCommandParameter[3].Direction = ParameterDirection.Input;
                objCommandParameter[3].Value = objDataRow["dl_level_id"].ToString();

                objCommandParameter[4] = new OracleParameter("p_dl_id", OracleDbType.Varchar2);
                objCommandParameter[4].Direction = ParameterDirection.Input;
                objCommandParameter[4].Value = objDataRow["dl_id"].ToString();

                objCommandParameter[5] = new OracleParameter("p_dl_level_no", OracleDbType.Double);
                objCommandParameter[5].Direction = ParameterDirection.Input;
                if (objDataRow["dl_level_no"].ToString().Trim().Length == 0)
                    objCommandParameter[5].Value = System.DBNull.Value;
                else
                    objCommandParameter[5].Value = System.Convert.ToDouble(objDataRow["dl_level_no"].ToString());

                objCommandParameter[6] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objCommandParameter[6].Direction = ParameterDirection.Input;
                objCommandParameter[6].Value = objDataRow["description"].ToString();

                objCommandParameter[7] = new OracleParameter("p_trans_status", OracleDbType.Varchar2);
                objCommandParameter[7].Direction = ParameterDirection.Input;
                objCommandParameter[7].Value = objDataRow["trans_status"].ToString();

                objCommandParameter[8] = new OracleParameter("p_dl_be_id", OracleDbType.Varchar2);
                objCommandParameter[8].Direction = ParameterDirection.Input;
                objCommandParameter[8].Value = objDataRow["be_id"].ToString();

                objCommandParameter[9] = new OracleParameter("p_address", OracleDbType.Varchar2);
                objCommandParameter[9].Direction = ParameterDirection.Input;
                objCommandParameter[9].Value = objDataRow["address"].ToString();

                objCommandParameter[10] = new OracleParameter("p_contact_person ", OracleDbType.Varchar2);
                objCommandParameter[10].Direction = ParameterDirection.Input;
                objCommandParameter[10].Value = objDataRow["contact_person"].ToString();

                objCommandParameter[11] = new OracleParameter("p_telephone ", OracleDbType.Varchar2);
                objCommandParameter[11].Direction = ParameterDirection.Input;
                objCommandParameter[11].Value = objDataRow["telephone"].ToString();

                objCommandParameter[12] = new OracleParameter("p_facsimile", OracleDbType.Varchar2);
                objCommandParameter[12].Direction = ParameterDirection.Input;
                objCommandParameter[12].Value = objDataRow["facsimile"].ToString();

                objCommandParameter[13] = new OracleParameter("p_contact_person_2 ", OracleDbType.Varchar2);
                objCommandParameter[13].Direction = ParameterDirection.Input;
                objCommandParameter[13].Value = objDataRow["contact_person_2"].ToString();

                objCommandParameter[14] = new OracleParameter("p_telephone_2", OracleDbType.Varchar2);
                objCommandParameter[14].Direction = ParameterDirection.Input;
                objCommandParameter[14].Value = objDataRow["telephone_2"].ToString();

                objCommandParameter[15] = new OracleParameter("p_facsimile_2", OracleDbType.Varchar2);
                objCommandParameter[15].Direction = ParameterDirection.Input;
                objCommandParameter[15].Value = objDataRow["facsimile_2"].ToString();
                objCommandParameter[16] = new OracleParameter("p_telephone_mobile", OracleDbType.Varchar2);
                objCommandParameter[16].Direction = ParameterDirection.Input;
                objCommandParameter[16].Value = objDataRow["telephone_mobile"].ToString();

                objCommandParameter[17] = new OracleParameter("p_telephone_mobile_2 ", OracleDbType.Varchar2);
                objCommandParameter[17].Direction = ParameterDirection.Input;
                objCommandParameter[17].Value = objDataRow["telephone_mobile_2"].ToString();

                objCommandParameter[18] = new OracleParameter("p_email_address", OracleDbType.Varchar2);
                objCommandParameter[18].Direction = ParameterDirection.Input;
                objCommandParameter[18].Value = objDataRow["email_address"].ToString();

                objCommandParameter[19] = new OracleParameter("p_email_address_2", OracleDbType.Varchar2);
                objCommandParameter[19].Direction = ParameterDirection.Input;
                objCommandParameter[19].Value = objDataRow["email_address_2"].ToString();

                objCommandParameter[20] = new OracleParameter("p_website_address", OracleDbType.Varchar2);
                objCommandParameter[20].Direction = ParameterDirection.Input;
                objCommandParameter[20].Value = objDataRow["website_address"].ToString();

                objCommandParameter[21] = new OracleParameter("p_level1", OracleDbType.Varchar2);
                objCommandParameter[21].Direction = ParameterDirection.Input;
                objCommandParameter[21].Value = objDataRow["level1"].ToString();

                objCommandParameter[22] = new OracleParameter("p_level2", OracleDbType.Varchar2);
                objCommandParameter[22].Direction = ParameterDirection.Input;
                objCommandParameter[22].Value = objDataRow["level2"].ToString();

                objCommandParameter[23] = new OracleParameter("p_level3", OracleDbType.Varchar2);
                objCommandParameter[23].Direction = ParameterDirection.Input;
                objCommandParameter[23].Value = objDataRow["level3"].ToString();

                objCommandParameter[24] = new OracleParameter("p_level4", OracleDbType.Varchar2);
                objCommandParameter[24].Direction = ParameterDirection.Input;
                objCommandParameter[24].Value = objDataRow["level4"].ToString();

                objCommandParameter[25] = new OracleParameter("p_level5", OracleDbType.Varchar2);
                objCommandParameter[25].Direction = ParameterDirection.Input;
                objCommandParameter[25].Value = objDataRow["level5"].ToString();

                objCommandParameter[26] = new OracleParameter("p_dc_lot_id", OracleDbType.Varchar2);
                objCommandParameter[26].Direction = ParameterDirection.Input;
                objCommandParameter[26].Value = objDataRow["dc_lot_id"].ToString();
                // For setting a Ref to Const.
                objCommonFunction.ReferenceFieldInfo(27, objDataRow, stringInfo, objCommandParameter, out stringStatus, out stringOutputResult);

                // A failed reference lookup ends the build with null and its status; the caller
                // checks the status and stops before SaveData.
                if (stringStatus != "SUCCESS")
                    return null;

                objCommandParameter[42] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                // Only an exact "Y" passes through; empty, null or any other value is sent as "N".
                // The unchecked-unit pass uses this by setting the row's delmark to "Y" just
                // before calling here.
                objCommandParameter[42].Value = objDataRow["delmark"].ToString() == "Y" ? "Y" : "N";

                objCommandParameter[43] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                // Fixed values: every row is sent with p_gw_status "UNSEND" and g_data_source
                // "APPLICATION", whatever the row holds.
                objCommandParameter[43].Value = "UNSEND";

                objCommandParameter[44] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objCommandParameter[44].Value = "APPLICATION";

                // For populating audit trail field.
                objCommonFunction.AuditTrialInfo1(45, objDataRow, stringInfo, objCommandParameter, out stringStatus, out stringOutputResult);

                // Same rule as the reference call: a failing status from the audit fields ends the
                // build with null.
                if (stringStatus != "SUCCESS")
                    return null;

                objCommandParameter[51] = new OracleParameter("p_trans_type", OracleDbType.Varchar2);
                // From slot 51 onward the Direction is not set, so these parameters keep the
                // default Input direction.
                objCommandParameter[51].Value = objDataRow["trans_type"].ToString();

                objCommandParameter[52] = new OracleParameter("p_short_name", OracleDbType.Varchar2);
                objCommandParameter[52].Value = objDataRow["short_name"].ToString();

                objCommandParameter[53] = new OracleParameter("p_name", OracleDbType.Varchar2);
                objCommandParameter[53].Value = objDataRow["name"].ToString();

                objCommandParameter[54] = new OracleParameter("p_bonded_wh_indicator", OracleDbType.Varchar2);
                objCommandParameter[54].Value = objDataRow["bonded_wh_indicator"].ToString();

                objCommandParameter[55] = new OracleParameter("p_bectyl_becty_id", OracleDbType.Varchar2);
                objCommandParameter[55].Value = objDataRow["bectyl_becty_id"].ToString();

                objCommandParameter[56] = new OracleParameter("p_bectyl_id", OracleDbType.Varchar2);
                objCommandParameter[56].Value = objDataRow["bectyl_id"].ToString();

                objCommandParameter[57] = new OracleParameter("p_lease_expiry_date", OracleDbType.Date);
                // Empty text is sent as null; otherwise ConvertToOracleDate parses the text, and a
                // failing status ends the build. Unlike p_dl_level_no the text is not trimmed, so
                // whitespace-only text goes to the converter.
                if (objDataRow["lease_expiry_date"].ToString().Length > 0)
                {
                    objCommandParameter[57].Value = objCommonFunction.ConvertToOracleDate(objDataRow["lease_expiry_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else
                    objCommandParameter[57].Value = null;

                objCommandParameter[58] = new OracleParameter("p_province", OracleDbType.Varchar2);
                objCommandParameter[58].Value = objDataRow["province"].ToString();

                objCommandParameter[59] = new OracleParameter("p_lease_type", OracleDbType.Varchar2);
                objCommandParameter[59].Value = objDataRow["lease_type"].ToString();

                objCommandParameter[60] = new OracleParameter("p_document_attached", OracleDbType.Varchar2);
                objCommandParameter[60].Value = objDataRow["document_attached"].ToString();

                objCommandParameter[61] = new OracleParameter("p_customs_status", OracleDbType.Varchar2);
                objCommandParameter[61].Value = objDataRow["customs_status"].ToString();

                objCommandParameter[62] = new OracleParameter("p_host_sys_id", OracleDbType.Varchar2);
                objCommandParameter[62].Value = objDataRow["host_sys_id"].ToString();


                objCommandParameter[63] = new OracleParameter("p_hazardes_status", OracleDbType.Varchar2);
                objCommandParameter[63].Value = objDataRow["hazardes_status"].ToString();


                objCommandParameter[64] = new OracleParameter("p_beserpo_id", OracleDbType.Varchar2);
                objCommandParameter[64].Value = objDataRow["beserpo_id"].ToString();

                objCommandParameter[65] = new OracleParameter("p_besp_id", OracleDbType.Varchar2);
                objCommandParameter[65].Value = objDataRow["besp_id"].ToString();

                objCommandParameter[66] = new OracleParameter("p_current_capacity", OracleDbType.Double);
                if (objDataRow["current_capacity"].ToString() == "")
                    objCommandParameter[66].Value = 0;
                else
                    objCommandParameter[66].Value = System.Convert.ToDouble(objDataRow["current_capacity"].ToString());

                objCommandParameter[67] = new OracleParameter("p_max_capacity", OracleDbType.Double);
                if (objDataRow["max_capacity"].ToString() == "")
                    objCommandParameter[67].Value = 0;
                else
                    objCommandParameter[67].Value = System.Convert.ToDouble(objDataRow["max_capacity"].ToString());

                objCommandParameter[68] = new OracleParameter("p_current_floorland", OracleDbType.Double);
                if (objDataRow["current_floorland"].ToString() == "")
                    objCommandParameter[68].Value = 0;
                else
                    objCommandParameter[68].Value = System.Convert.ToDouble(objDataRow["current_floorland"].ToString());

                objCommandParameter[69] = new OracleParameter("p_max_floorland", OracleDbType.Double);
                if (objDataRow["max_floorland"].ToString() == "")
                    objCommandParameter[69].Value = 0;
                else
                    objCommandParameter[69].Value = System.Convert.ToDouble(objDataRow["max_floorland"].ToString());


                objCommandParameter[70] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
                objCommandParameter[70].Value = objDataRow["becty_id"].ToString();


                objCommandParameter[71] = new OracleParameter("p_rental_type", OracleDbType.Varchar2);
                objCommandParameter[71].Value = objDataRow["rental_type"].ToString();

                objCommandParameter[72] = new OracleParameter("p_cost_price", OracleDbType.Double);
                if (objDataRow["cost_price"].ToString() == "")
                    objCommandParameter[72].Value = 0;
                else
                    objCommandParameter[72].Value = System.Convert.ToDouble(objDataRow["cost_price"].ToString());


                objCommandParameter[73] = new OracleParameter("p_valid_till_Date", OracleDbType.Date);
                // The empty test reads valid_till_Date while the conversion reads valid_till_date.
                // DataRow name lookup falls back to a case-insensitive match, so both reach the
                // same column when the table holds only one of these spellings.
                if (objDataRow["valid_till_Date"].ToString().Length == 0)
                    objCommandParameter[73].Value = null;
                else
                {
                    objCommandParameter[73].Value = objCommonFunction.ConvertToOracleDate(objDataRow["valid_till_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                objCommandParameter[74] = new OracleParameter("p_base_uom_id", OracleDbType.Varchar2);
                objCommandParameter[74].Value = objDataRow["base_uom_id"].ToString();

                objCommandParameter[75] = new OracleParameter("p_amount", OracleDbType.Double);
                if (objDataRow["amount"].ToString() == "")
                    objCommandParameter[75].Value = 0;
                else
                    objCommandParameter[75].Value = System.Convert.ToDouble(objDataRow["amount"].ToString());

                objCommandParameter[76] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objCommandParameter[76].Value = objDataRow["remarks"].ToString();

                objCommandParameter[77] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
                objCommandParameter[77].Value = objDataRow["becur_id"].ToString();

                objCommandParameter[78] = new OracleParameter("p_exrate", OracleDbType.Double);
                if (objDataRow["exrate"].ToString() == "")
                    objCommandParameter[78].Value = 0;
                else
                    objCommandParameter[78].Value = System.Convert.ToDouble(objDataRow["exrate"].ToString());

                objCommandParameter[79] = new OracleParameter("p_betat_id", OracleDbType.Varchar2);
                objCommandParameter[79].Value = objDataRow["betat_id"].ToString();

                objCommandParameter[80] = new OracleParameter("p_billing_frequency", OracleDbType.Varchar2);
                objCommandParameter[80].Value = objDataRow["billing_frequency"].ToString();

                objCommandParameter[81] = new OracleParameter("p_optional_to_extand", OracleDbType.Varchar2);
                objCommandParameter[81].Value = objDataRow["optional_to_extand"].ToString();

                objCommandParameter[82] = new OracleParameter("p_contract_avail_english", OracleDbType.Varchar2);
                objCommandParameter[82].Value = objDataRow["contract_avail_english"].ToString();

                objCommandParameter[83] = new OracleParameter("p_director_sign", OracleDbType.Varchar2);
                objCommandParameter[83].Value = objDataRow["director_sign"].ToString();

                objCommandParameter[84] = new OracleParameter("p_terms", OracleDbType.Varchar2);
                objCommandParameter[84].Value = objDataRow["terms"].ToString();

                objCommandParameter[85] = new OracleParameter("p_no_of_doors", OracleDbType.Double);
                if (objDataRow["no_of_doors"].ToString() == "")
                    objCommandParameter[85].Value = 0;
                else
                    objCommandParameter[85].Value = System.Convert.ToDouble(objDataRow["no_of_doors"].ToString());

                objCommandParameter[86] = new OracleParameter("p_lessor", OracleDbType.Varchar2);
                objCommandParameter[86].Value = objDataRow["lessor"].ToString();

                objCommandParameter[87] = new OracleParameter("p_vat_status", OracleDbType.Varchar2);
                objCommandParameter[87].Value = objDataRow["vat_status"].ToString();

                objCommandParameter[88] = new OracleParameter("p_valid_from_date", OracleDbType.Date);
                if (objDataRow["valid_from_date"].ToString().Length > 0)
                {
                    objCommandParameter[88].Value = objCommonFunction.ConvertToOracleDate(objDataRow["valid_from_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else
                    objCommandParameter[88].Value = null;

                objCommandParameter[89] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                // The module name is fixed as "COLLABORATION" and p_update_id as "Y" for every
                // row.
                objCommandParameter[89].Value = "COLLABORATION";

                objCommandParameter[90] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objCommandParameter[90].Value = "Y";

                objCommandParameter[91] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objCommandParameter[91].Value = objDataRow["rowid"].ToString();

                objCommandParameter[92] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                // p_commit is always "N"; the manipulation method commits its own transaction once
                // every unit and row has been saved.
                objCommandParameter[92].Value = "N";

                // The three error parameters are InputOutput with sizes 100, 4000 and 4000, and
                // start from the class fields stringErrorCode, stringErrorMsg and
                // stringErrorDetails. Each size caps how much text can come back in that
                // parameter.
                objCommandParameter[93] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objCommandParameter[93].Direction = ParameterDirection.InputOutput;
                objCommandParameter[93].Value = stringErrorCode;

                objCommandParameter[94] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objCommandParameter[94].Direction = ParameterDirection.InputOutput;
                objCommandParameter[94].Value = stringErrorMsg;

                objCommandParameter[95] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objCommandParameter[95].Direction = ParameterDirection.InputOutput;
                objCommandParameter[95].Value = stringErrorDetails;

                objCommandParameter[96] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                // The size of 1 matches the single-letter codes, such as "I" and "D", that the
                // caller tests before building the row.
                objCommandParameter[96].Value = objDataRow["dml_indicator"].ToString();

                // This is the last argument slot. It is declared as Output with room for 950
                // characters, and starts from the class field stringPrimaryID as it stands before
                // the call.
                objCommandParameter[97] = new OracleParameter("p_id_1", OracleDbType.Varchar2, 950);
                objCommandParameter[97].Direction = ParameterDirection.Output;
                objCommandParameter[97].Value = stringPrimaryID;

                // The return-value parameter is created last but placed in slot 0, so it comes
                // before every argument in the array; it holds up to 255 characters.
                objCommandParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objCommandParameter[0].Direction = ParameterDirection.ReturnValue;

                // Reached only when every conversion and both helper calls returned success. The
                // output array is reset to null so no leftover helper result is handed back with
                // the success status.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objCommandParameter;
            }
            catch (System.Exception objException)
            {
                // Any exception, such as a missing column or an unparsable number, becomes an
                // error status here and the method returns null; the caller then stops on that
                // status before calling SaveData.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                return null;
            }
        }

    }
}
