/*
 * Calls Oracle stored procedures through the shared objODBManager, either to look up a warehouse's
 * location list or to save changed warehouse rows. The lookup method calls one procedure as a
 * function and copies its two output strings back to the caller. The save path opens a connection
 * and begins a transaction. For each row with a non-empty dml_indicator,
 * PCL0701_WareHouseManipulationR2V1 asks PCL0701A0_WareHouseR2V1 to build the parameter array and
 * command text, then passes them to the manager's SaveData. Each step reports a status string
 * through out parameters, and any value other than "SUCCESS" stops the work.
 */
using System;
using System.Data;

using Oracle.DataAccess.Client;
using Oracle.DataAccess.Types;
using Evtaren.G8.DbManager;
namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    public partial class clsWareHouse
    {
        /// <summary>
        /// This method used for Getting the location lov of a warehouse
        /// </summary>
        public string PLO0901A7_GetWarehouseLocR1V1(string stringWarehouse, string[] stringInfo, out string stringLocation, out string stringLocationDescription, out string stringStatus, out string[] stringOutputResult)
        {
            // The outputs start with known values so every return path leaves them assigned; the
            // two strings stay empty unless the procedure returns usable text. stringStatus is
            // assigned by SaveData or by the exception handler.
            stringOutputResult = new string[3];
            stringLocation = "";
            stringLocationDescription = "";
            try
            {
                // The command name and type are stored on the shared manager rather than passed as
                // arguments, so they must be set before SaveData runs.
                objODBManager._stringCommand = "PLO0901A7.get_whse_location_lov";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Slot 0 holds the function's return value and slots 1 to 5 hold the procedure
                // arguments. Slot 0 is filled last, but it is still element 0 of the array that
                // reaches SaveData.
                OracleParameter[] objOracleParameter = new OracleParameter[6];
                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // stringInfo must have at least two elements; otherwise the
                // IndexOutOfRangeException is handled by the catch block below.
                objOracleParameter[1].Value = stringInfo[1];
                objOracleParameter[2] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2);
                objOracleParameter[2].Value = stringWarehouse;
                // Output strings are declared with size 950, which limits how much location text
                // the procedure can return.
                objOracleParameter[3] = new OracleParameter("p_beloc_id", OracleDbType.Varchar2, 950);
                objOracleParameter[3].Direction = ParameterDirection.Output;
                objOracleParameter[3].Value = stringLocation;
                objOracleParameter[4] = new OracleParameter("p_beloc_desc", OracleDbType.Varchar2, 950);
                objOracleParameter[4].Direction = ParameterDirection.Output;
                objOracleParameter[4].Value = stringLocationDescription;
                // p_error_msg is InputOutput and seeded from the class field stringErrorMsg, so
                // the procedure receives whatever that field currently holds.
                objOracleParameter[5] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[5].Direction = ParameterDirection.InputOutput;
                objOracleParameter[5].Value = stringErrorMsg;
                // The ReturnValue direction makes the procedure run as a function whose result, up
                // to 255 characters, lands in this slot.
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;
                // SaveData runs the call and sets both stringStatus and stringOutputResult; its
                // string result becomes this method's return value on success.
                string stringModifiedBy = objODBManager.SaveData(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);

                // A failed call returns null and leaves stringLocation and
                // stringLocationDescription empty, so no partial output reaches the caller.
                if (stringStatus != "SUCCESS")
                    return null;

                if (stringStatus == "SUCCESS")
                {
                    // Each output is copied only when it is neither a .NET null nor the text
                    // "null"; otherwise the empty default set at the top is kept.
                    if (objOracleParameter[3].Value != null && objOracleParameter[3].Value.ToString() != "null") stringLocation = objOracleParameter[3].Value.ToString();
                    if (objOracleParameter[4].Value != null && objOracleParameter[4].Value.ToString() != "null") stringLocationDescription = objOracleParameter[4].Value.ToString();
                }
                objOracleParameter = null;
                return stringModifiedBy;
            }
            catch (Exception objException)
            {
                // Any exception is turned into a status and an output result by the common
                // handler, and the caller gets null instead of a thrown error.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // The connection is disposed on every path, including the early null return after
                // a failed status.
                objODBManager.DisposeConnection(stringInfo);
            }
        }
        /// <summary>
        ///  Saves the changed warehouse rows in one transaction
        /// </summary>
        //Calling multiple storedProcedure
        public string PCL0701_WareHouseManipulationR2V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // The locals are declared outside the try block because the finally block resets them.
            OracleTransaction objOraclTransaction;
            DataRow objDataRow;
            string stringCommandText;
            int intCounter;
            try
            {
                // The connection is opened here explicitly because the transaction below needs it
                // open. A failed open returns the status string itself, whereas an exception
                // returns null.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return stringStatus;

                // Every row saved below runs inside this transaction on the manager's connection.
                // The builder sends p_commit "N", so nothing is committed until the Commit call
                // after the loop.
                objOraclTransaction = objODBManager.objOraclConnection.BeginTransaction();

                // Only the first table of the DataSet is read, and rows with an empty
                // dml_indicator are skipped. For example, three rows marked "I", "" and "U" lead
                // to two procedure calls.
                for (intCounter = 0; intCounter < objDataSet.Tables[0].Rows.Count; intCounter++)
                {
                    objDataRow = objDataSet.Tables[0].Rows[intCounter];
                    if (objDataRow["dml_indicator"].ToString() != "")
                    {
                        // The builder's array is placed on the manager's OraclParameters property,
                        // which this SaveData overload uses together with stringCommandText. The
                        // builder also sets the manager's command type, so it must run before each
                        // SaveData call.
                        objODBManager.OraclParameters = PCL0701A0_WareHouseR2V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);

                        // A row that fails to build returns its status before Commit is reached,
                        // so no rows in the batch are committed by this method.
                        if (stringStatus != "SUCCESS")
                            return stringStatus;
                        // SaveData writes the class field stringPrimaryID through its out
                        // argument. Each saved row overwrites it, so after the loop it holds the
                        // value from the last row saved.
                        objODBManager.SaveData(stringCommandText, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);

                        // A failed save also returns before Commit, even if earlier rows in the
                        // loop succeeded.
                        if (stringStatus != "SUCCESS")
                            return stringStatus;
                    }
                }
                // Commit is reached only after every row with an indicator has been built and
                // saved with a "SUCCESS" status.
                objOraclTransaction.Commit();
                // If no row had an indicator, the status is still the one from OpenConnection and
                // stringPrimaryID keeps whatever value it held before. On success, the output is
                // replaced by a three-element array whose first element is the primary id.
                if (stringStatus == "SUCCESS")
                {
                    stringOutputResult = new string[3];
                    stringOutputResult[0] = stringPrimaryID;
                }
                // On the normal path the status string is returned; only the exception path
                // returns null.
                return stringStatus;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // The connection is disposed whether the method commits, returns early or throws.
                objODBManager.DisposeConnection(stringInfo);
                objOraclTransaction = null;
                objDataRow = null;
                stringCommandText = null;
                intCounter = 0;
            }
        }
        /// <summary>
        ///  Initialize the Parameters and Create CommandText for a warehouse row
        /// </summary>
        public OracleParameter[] PCL0701A0_WareHouseR2V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // The command name goes back through the out parameter for the caller to pass to
            // SaveData, but the command type is set directly on the shared manager.
            stringCommandText = "PCL0701A0.ware_houses";
            objODBManager._objCommandType = CommandType.StoredProcedure;
            try
            {
                // The array has 98 slots: 0 for the return value and 1 to 26 for row fields. Slots
                // 27 to 41 are left to ReferenceFieldInfo, 42 to 44 hold constants, and 45 to 50
                // are left to AuditTrialInfo. Slots 51 to 97 are filled below.
                OracleParameter[] objOracleParameter = new OracleParameter[98];
                

                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // p_be_id comes from stringInfo[1], while p_dl_be_id in slot 8 comes from the
                // row's own be_id column.
                objOracleParameter[1].Value = stringInfo[1];
                objOracleParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                // Columns are read by name, so a column missing from the row throws an exception
                // that the catch block handles. A DBNull cell becomes an empty string through
                // ToString.
                objOracleParameter[2].Value = objDataRow["id"].ToString();
                objOracleParameter[3] = new OracleParameter("p_dl_level_id", OracleDbType.Varchar2);
                objOracleParameter[3].Direction = ParameterDirection.Input;
                objOracleParameter[3].Value = objDataRow["dl_level_id"].ToString();
                objOracleParameter[4] = new OracleParameter("p_dl_id", OracleDbType.Varchar2);
                objOracleParameter[4].Direction = ParameterDirection.Input;
                objOracleParameter[4].Value = objDataRow["dl_id"].ToString();
               

                objOracleParameter[5] = new OracleParameter("p_dl_level_no", OracleDbType.Double);
                objOracleParameter[5].Direction = ParameterDirection.Input;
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

                // ReferenceFieldInfo receives start index 27 and fills the reference slots from
                // the row. If its status is not "SUCCESS", the builder returns null and keeps that
                // status for the caller.
                objCommonFunction.ReferenceFieldInfo(27, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                // These three values are constants and do not depend on the row's contents.
                objOracleParameter[42] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOracleParameter[42].Value = "N";
                objOracleParameter[43] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOracleParameter[43].Value = "UNSEND";
                objOracleParameter[44] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOracleParameter[44].Value = "APPLICATION";


                // AuditTrialInfo fills the audit slots starting at index 45. A failure there also
                // returns null with its own status.
                objCommonFunction.AuditTrialInfo(45, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return null;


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
                objOracleParameter[57] = new OracleParameter("p_lease_expiry_date", OracleDbType.Date);
                // A non-empty lease_expiry_date is converted by ConvertToOracleDate, and a failed
                // conversion aborts the whole row with null. An empty date is sent as a null
                // value.
                if (objDataRow["lease_expiry_date"].ToString().Length > 0)
                {
                    objOracleParameter[57].Value = objCommonFunction.ConvertToOracleDate(objDataRow["lease_expiry_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else
                    objOracleParameter[57].Value = null;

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
                else objOracleParameter[66].Value = Convert.ToDouble(objDataRow["current_capacity"].ToString());
                // max_capacity follows the same empty-means-0 rule as current_capacity.
                objOracleParameter[67] = new OracleParameter("p_max_capacity", OracleDbType.Double);
                if (objDataRow["max_capacity"].ToString() == "")
                    objOracleParameter[67].Value = 0;
                else objOracleParameter[67].Value = Convert.ToDouble(objDataRow["max_capacity"].ToString());

                // The two floorland values follow the same empty-means-0 rule as the capacity
                // values.
                objOracleParameter[68] = new OracleParameter("p_current_floorland", OracleDbType.Double);
                if (objDataRow["current_floorland"].ToString() == "")
                    objOracleParameter[68].Value = 0;
                else objOracleParameter[68].Value = Convert.ToDouble(objDataRow["current_floorland"].ToString());
                objOracleParameter[69] = new OracleParameter("p_max_floorland", OracleDbType.Double);
                if (objDataRow["max_floorland"].ToString() == "")
                    objOracleParameter[69].Value = 0;
                else objOracleParameter[69].Value = Convert.ToDouble(objDataRow["max_floorland"].ToString());


                objOracleParameter[70] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
                objOracleParameter[70].Value = objDataRow["becty_id"].ToString();
                objOracleParameter[71] = new OracleParameter("p_rental_type", OracleDbType.Varchar2);
                objOracleParameter[71].Value = objDataRow["rental_type"].ToString();
                // An empty cost_price is sent as 0; otherwise the text is parsed as a double.
                objOracleParameter[72] = new OracleParameter("p_cost_price", OracleDbType.Double);
                if (objDataRow["cost_price"].ToString() == "")
                    objOracleParameter[72].Value = 0;
                else objOracleParameter[72].Value = Convert.ToDouble(objDataRow["cost_price"].ToString());
                objOracleParameter[73] = new OracleParameter("p_valid_till_Date", OracleDbType.Date);
                // An empty valid till date is sent as null. Otherwise the value is converted the
                // same way as the lease date, and a failed conversion returns null.
                if (objDataRow["valid_till_Date"].ToString().Length == 0)
                    objOracleParameter[73].Value = null;
                else
                {
                    objOracleParameter[73].Value = objCommonFunction.ConvertToOracleDate(objDataRow["valid_till_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }

                objOracleParameter[74] = new OracleParameter("p_base_uom_id", OracleDbType.Varchar2);
                objOracleParameter[74].Value = objDataRow["base_uom_id"].ToString();
                // An empty amount is sent as 0, so the procedure cannot tell a missing amount from
                // a real zero.
                objOracleParameter[75] = new OracleParameter("p_amount", OracleDbType.Double);
                if (objDataRow["amount"].ToString() == "")
                    objOracleParameter[75].Value = 0;
                else objOracleParameter[75].Value = Convert.ToDouble(objDataRow["amount"].ToString());
               objOracleParameter[76] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objOracleParameter[76].Value = objDataRow["remarks"].ToString();
                objOracleParameter[77] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
                objOracleParameter[77].Value = objDataRow["becur_id"].ToString();
                objOracleParameter[78] = new OracleParameter("p_exrate", OracleDbType.Double);
                if (objDataRow["exrate"].ToString() == "")
                    objOracleParameter[78].Value = 0;
                else objOracleParameter[78].Value = Convert.ToDouble(objDataRow["exrate"].ToString());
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
                // An empty no_of_doors is sent as 0; any other value is parsed as a double.
                objOracleParameter[85] = new OracleParameter("p_no_of_doors", OracleDbType.Double);
                if (objDataRow["no_of_doors"].ToString() == "")
                    objOracleParameter[85].Value = 0;
                else objOracleParameter[85].Value = Convert.ToDouble(objDataRow["no_of_doors"].ToString());

                objOracleParameter[86] = new OracleParameter("p_lessor", OracleDbType.Varchar2);
                objOracleParameter[86].Value = objDataRow["lessor"].ToString();
                objOracleParameter[87] = new OracleParameter("p_vat_status", OracleDbType.Varchar2);
                objOracleParameter[87].Value = objDataRow["vat_status"].ToString();
                objOracleParameter[88] = new OracleParameter("p_valid_from_date", OracleDbType.Date);
                // valid_from_date follows the same rule as the other dates: empty is sent as null,
                // and a failed conversion aborts the row.
                if (objDataRow["valid_from_date"].ToString().Length > 0)
                {
                    objOracleParameter[88].Value = objCommonFunction.ConvertToOracleDate(objDataRow["valid_from_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else
                    objOracleParameter[88].Value = null;

                // g_module_name and p_update_id are fixed values, the same for every row.
                objOracleParameter[89] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOracleParameter[89].Value = "COLLABORATION";
                objOracleParameter[90] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOracleParameter[90].Value = "Y";
                objOracleParameter[91] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                // p_rowid comes straight from the row's rowid column, and an empty cell is sent as
                // an empty string.
                objOracleParameter[91].Value = objDataRow["rowid"].ToString();
                objOracleParameter[92] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                // p_commit "N" leaves committing to the caller's transaction, so a batch of rows
                // is committed or left uncommitted together.
                objOracleParameter[92].Value = "N";
                // The three error parameters are InputOutput and seeded from class fields, so the
                // procedure receives their current values and may write them back.
                objOracleParameter[93] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[93].Direction = ParameterDirection.InputOutput;
                objOracleParameter[93].Value = stringErrorCode;
                objOracleParameter[94] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[94].Direction = ParameterDirection.InputOutput;
                objOracleParameter[94].Value = stringErrorMsg;
                objOracleParameter[95] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[95].Direction = ParameterDirection.InputOutput;
                objOracleParameter[95].Value = stringErrorDetails;
                // p_dml_indicator is limited to one character and carries the same value that the
                // caller tested before calling this builder.
                objOracleParameter[96] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOracleParameter[96].Value = objDataRow["dml_indicator"].ToString();
                // p_id_1 is an output seeded with stringPrimaryID; its result is read through the
                // manager's SaveData, not here.
                objOracleParameter[97] = new OracleParameter("p_id_1", OracleDbType.Varchar2, 950);
                objOracleParameter[97].Direction = ParameterDirection.Output;
                objOracleParameter[97].Value = stringPrimaryID;
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;

                // Success here only means the parameters were built, because nothing runs against
                // the database in this method. The caller executes them.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objOracleParameter;
            }
            catch (Exception objException)
            {
                // Exceptions during building, such as a missing column or an unparseable number,
                // are turned into a status and output result, and the caller gets null.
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
