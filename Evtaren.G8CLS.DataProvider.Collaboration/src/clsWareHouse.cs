/*
 * Saves a batch of warehouse rows to Oracle by calling one stored procedure per changed row, all
 * inside a single transaction. The manipulation method opens a connection through the shared
 * database manager and starts a transaction. For each row with a non-blank dml_indicator, it asks
 * the parameter builder for the command text and parameter array, hands the array to the manager
 * and runs SaveData. Any non-SUCCESS status stops the loop and returns early without committing;
 * the commit happens only after every flagged row has been saved. The builder maps row columns,
 * session info and fixed constants into numbered slots of one parameter array.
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
        /// <summary>
        /// Shared by both methods. The builder sets its command type and the manipulation method
        /// sets its parameter array, so the two calls must use this same instance in that order
        /// before SaveData runs.
        /// </summary>
        private clsOracleDataBaseManager objODBManager;
        /// <summary>
        /// Helper used for exception-to-status conversion, date conversion and filling the
        /// reference and audit parameter blocks into the shared array.
        /// </summary>
        private clsCommonFunction objCommonFunction;

        private string stringPrimaryID;
        /// <summary>
        /// These three fields supply the starting values of the InputOutput error parameters that
        /// the builder sends to the procedure.
        /// </summary>
        private string stringErrorCode;
        private string stringErrorMsg;
        private string stringErrorDetails;

        /// <summary>
        /// Each instance creates its own manager and helper, so connection state is not shared
        /// between clsWareHouse objects.
        /// </summary>
        public clsWareHouse()
        {

            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();


        }

        ~clsWareHouse()
        {
            //// have no any destructor method and poperties need to dispose for this destructor.
        }

        /// <summary>
        /// Returns the final status string, or null when an exception was caught; in that case the
        /// status and details come only through the out parameters, so callers should check
        /// stringStatus rather than the return value. The first table of objDataSet holds the rows,
        /// and stringInfo is passed unchanged to every helper.
        /// </summary>
        public string PCL0701_WareHouseManipulationR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objOracleTransaction;
            DataRow objDataRow;
            string stringCommandText;
            int int_Count;
            try
            {
                // On failure, the connection's status and output are returned directly, and no
                // transaction has been started at that point.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;

                #region Start Transaction
                // The transaction is taken from the connection that the manager opened in the
                // previous step, so it must follow a successful OpenConnection.
                objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();
                #endregion

                // do all DML operation
                for (int_Count = 0; int_Count < objDataSet.Tables[0].Rows.Count; int_Count++)
                {
                    objDataRow = objDataSet.Tables[0].Rows[int_Count];
                    // Rows with an empty indicator are skipped. A DBNull value also gives "" from
                    // ToString, so rows whose indicator is null are skipped too. With three rows
                    // whose indicators are "I", "" and "U", only the first and third reach the
                    // procedure.
                    if (objDataRow["dml_indicator"].ToString() != "")
                    {
                        // The builder both fills the parameter array and sets the manager's
                        // command type to stored procedure. If it returns a non-SUCCESS status,
                        // the loop ends here and earlier rows stay uncommitted.
                        objODBManager.OraclParameters = PCL0701A0_WareHouseR1V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return stringStatus;
                        // Runs the procedure named in stringCommandText with the parameters just
                        // assigned. A failure on any row returns before the commit below.
                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return stringStatus;

                    }
                }
                // Reached only when every flagged row has been saved, so the batch is committed as
                // one unit.
                objOracleTransaction.Commit();
                // If no row had a dml_indicator, this still returns the SUCCESS status left by
                // OpenConnection, and the commit covers no work.
                return stringStatus;
            }
            catch (Exception objException)
            {
                // The helper turns the exception into the out status and output values. Format
                // errors from numeric or date conversions in the builder are handled by the
                // builder's own catch, not here.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // Runs on every exit path, including the early status returns and the catch, so
                // the connection is always handed back to the manager for disposal.
                objODBManager.DisposeConnection(stringInfo);
                objOracleTransaction = null;
                objDataRow = null;
                stringCommandText = null;
                int_Count = 0;
            }
        }

        /// <summary>
        /// Builds the full parameter list for one row of PCL0701A0.ware_houses. It returns null
        /// with a non-SUCCESS status if a helper fails or an exception occurs. The command text and
        /// the command type are set before the try block, so they are in place even when the method
        /// returns null.
        /// </summary>
        public OracleParameter[] PCL0701A0_WareHouseR1V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            stringCommandText = "PCL0701A0.ware_houses";
            // This changes state on the shared manager, not on a local command, so it affects the
            // SaveData call that follows.
            objODBManager._objCommandType = CommandType.StoredProcedure;
            try
            {

                // There are 94 slots, numbered 0 to 93. Slot 0 holds the return value and is
                // filled last. The slot number sets each parameter's position in the array given
                // to the manager.
                OracleParameter[] objOracleParameters = new OracleParameter[94];
                objOracleParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // The business-entity id comes from the session array (element 1), not from the
                // row. The row's own be_id column goes to p_dl_be_id further down.
                objOracleParameters[1].Value = stringInfo[1];
                objOracleParameters[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOracleParameters[2].Value = (objDataRow["id"].ToString());
                objOracleParameters[3] = new OracleParameter("p_dl_level_id", OracleDbType.Varchar2);
                objOracleParameters[3].Direction = ParameterDirection.Input;
                objOracleParameters[3].Value = (objDataRow["dl_level_id"].ToString());
                objOracleParameters[4] = new OracleParameter("p_dl_id", OracleDbType.Varchar2);
                objOracleParameters[4].Direction = ParameterDirection.Input;
                objOracleParameters[4].Value = (objDataRow["dl_id"].ToString());
                objOracleParameters[5] = new OracleParameter("p_dl_level_no", OracleDbType.Double);
                objOracleParameters[5].Direction = ParameterDirection.Input;
                // Blank or whitespace-only input becomes DBNull, and anything else is parsed as a
                // double using the current culture. For example, "  " gives DBNull and "3" gives
                // 3.0. Text that is not a number throws and ends in the catch below.
                if (objDataRow["dl_level_no"].ToString().Trim().Length == 0)
                    objOracleParameters[5].Value = DBNull.Value;
                else
                    objOracleParameters[5].Value = Convert.ToDouble(objDataRow["dl_level_no"].ToString());
                objOracleParameters[6] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objOracleParameters[6].Direction = ParameterDirection.Input;
                objOracleParameters[6].Value = (objDataRow["description"].ToString());
                objOracleParameters[7] = new OracleParameter("p_trans_status", OracleDbType.Varchar2);
                objOracleParameters[7].Direction = ParameterDirection.Input;
                objOracleParameters[7].Value = (objDataRow["trans_status"].ToString());
                objOracleParameters[8] = new OracleParameter("p_dl_be_id", OracleDbType.Varchar2);
                objOracleParameters[8].Direction = ParameterDirection.Input;
                objOracleParameters[8].Value = (objDataRow["be_id"].ToString());
                objOracleParameters[9] = new OracleParameter("p_address", OracleDbType.Varchar2);
                objOracleParameters[9].Direction = ParameterDirection.Input;
                objOracleParameters[9].Value = (objDataRow["address"].ToString());
                objOracleParameters[10] = new OracleParameter("p_contact_person ", OracleDbType.Varchar2);
                objOracleParameters[10].Direction = ParameterDirection.Input;
                objOracleParameters[10].Value = (objDataRow["contact_person"].ToString());
                objOracleParameters[11] = new OracleParameter("p_telephone ", OracleDbType.Varchar2);
                objOracleParameters[11].Direction = ParameterDirection.Input;
                objOracleParameters[11].Value = (objDataRow["telephone"].ToString());
                objOracleParameters[12] = new OracleParameter("p_facsimile", OracleDbType.Varchar2);
                objOracleParameters[12].Direction = ParameterDirection.Input;
                objOracleParameters[12].Value = (objDataRow["facsimile"].ToString());
                objOracleParameters[13] = new OracleParameter("p_contact_person_2 ", OracleDbType.Varchar2);
                objOracleParameters[13].Direction = ParameterDirection.Input;
                objOracleParameters[13].Value = (objDataRow["contact_person_2"].ToString());
                objOracleParameters[14] = new OracleParameter("p_telephone_2", OracleDbType.Varchar2);
                objOracleParameters[14].Direction = ParameterDirection.Input;
                objOracleParameters[14].Value = (objDataRow["telephone_2"].ToString());
                objOracleParameters[15] = new OracleParameter("p_facsimile_2", OracleDbType.Varchar2);
                objOracleParameters[15].Direction = ParameterDirection.Input;
                objOracleParameters[15].Value = (objDataRow["facsimile_2"].ToString());
                objOracleParameters[16] = new OracleParameter("p_telephone_mobile", OracleDbType.Varchar2);
                objOracleParameters[16].Direction = ParameterDirection.Input;
                objOracleParameters[16].Value = (objDataRow["telephone_mobile"].ToString());
                objOracleParameters[17] = new OracleParameter("p_telephone_mobile_2 ", OracleDbType.Varchar2);
                objOracleParameters[17].Direction = ParameterDirection.Input;
                objOracleParameters[17].Value = (objDataRow["telephone_mobile_2"].ToString());
                objOracleParameters[18] = new OracleParameter("p_email_address", OracleDbType.Varchar2);
                objOracleParameters[18].Direction = ParameterDirection.Input;
                objOracleParameters[18].Value = (objDataRow["email_address"].ToString());
                objOracleParameters[19] = new OracleParameter("p_email_address_2", OracleDbType.Varchar2);
                objOracleParameters[19].Direction = ParameterDirection.Input;
                objOracleParameters[19].Value = (objDataRow["email_address_2"].ToString());
                objOracleParameters[20] = new OracleParameter("p_website_address", OracleDbType.Varchar2);
                objOracleParameters[20].Direction = ParameterDirection.Input;
                objOracleParameters[20].Value = (objDataRow["website_address"].ToString());
                objOracleParameters[21] = new OracleParameter("p_level1", OracleDbType.Varchar2);
                objOracleParameters[21].Direction = ParameterDirection.Input;
                objOracleParameters[21].Value = (objDataRow["level1"].ToString());
                objOracleParameters[22] = new OracleParameter("p_level2", OracleDbType.Varchar2);
                objOracleParameters[22].Direction = ParameterDirection.Input;
                objOracleParameters[22].Value = (objDataRow["level2"].ToString());
                objOracleParameters[23] = new OracleParameter("p_level3", OracleDbType.Varchar2);
                objOracleParameters[23].Direction = ParameterDirection.Input;
                objOracleParameters[23].Value = (objDataRow["level3"].ToString());
                objOracleParameters[24] = new OracleParameter("p_level4", OracleDbType.Varchar2);
                objOracleParameters[24].Direction = ParameterDirection.Input;
                objOracleParameters[24].Value = (objDataRow["level4"].ToString());
                objOracleParameters[25] = new OracleParameter("p_level5", OracleDbType.Varchar2);
                objOracleParameters[25].Direction = ParameterDirection.Input;
                objOracleParameters[25].Value = (objDataRow["level5"].ToString());
                objOracleParameters[26] = new OracleParameter("p_dc_lot_id", OracleDbType.Varchar2);
                objOracleParameters[26].Direction = ParameterDirection.Input;
                objOracleParameters[26].Value = (objDataRow["dc_lot_id"].ToString());
                // The helper writes the reference-field parameters into the same array starting at
                // index 27. This method's next explicit slot is 42.
                objCommonFunction.ReferenceFieldInfo(27, objDataRow, stringInfo, objOracleParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                // Slots 42 to 44 are fixed for every row: not deleted, gateway status UNSEND, and
                // data source APPLICATION.
                objOracleParameters[42] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOracleParameters[42].Value = "N";
                objOracleParameters[43] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOracleParameters[43].Value = "UNSEND";
                objOracleParameters[44] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOracleParameters[44].Value = "APPLICATION";
                // The audit-trail block is written into the array starting at index 45. The
                // builder resumes at slot 51.
                objCommonFunction.AuditTrialInfo(45, objDataRow, stringInfo, objOracleParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                objOracleParameters[51] = new OracleParameter("p_trans_type", OracleDbType.Varchar2);
                objOracleParameters[51].Value = (objDataRow["trans_type"].ToString());
                objOracleParameters[52] = new OracleParameter("p_short_name", OracleDbType.Varchar2);
                objOracleParameters[52].Value = (objDataRow["short_name"].ToString());
                objOracleParameters[53] = new OracleParameter("p_name", OracleDbType.Varchar2);
                objOracleParameters[53].Value = (objDataRow["name"].ToString());
                objOracleParameters[54] = new OracleParameter("p_bonded_wh_indicator", OracleDbType.Varchar2);
                objOracleParameters[54].Value = (objDataRow["bonded_wh_indicator"].ToString());
                objOracleParameters[55] = new OracleParameter("p_bectyl_becty_id", OracleDbType.Varchar2);
                objOracleParameters[55].Value = (objDataRow["bectyl_becty_id"].ToString());
                objOracleParameters[56] = new OracleParameter("p_bectyl_id", OracleDbType.Varchar2);
                objOracleParameters[56].Value = (objDataRow["bectyl_id"].ToString());
                objOracleParameters[57] = new OracleParameter("p_lease_expiry_date", OracleDbType.Date);
                // A non-empty date string is converted by the helper, and a conversion failure
                // returns null with the helper's status. An empty string sets the value to C#
                // null, whereas dl_level_no above uses DBNull.
                if (objDataRow["lease_expiry_date"].ToString().Length > 0)
                {
                    objOracleParameters[57].Value = objCommonFunction.ConvertToOracleDate(objDataRow["lease_expiry_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                else
                    objOracleParameters[57].Value = null;
                objOracleParameters[58] = new OracleParameter("p_province", OracleDbType.Varchar2);
                objOracleParameters[58].Value = (objDataRow["province"].ToString());
                objOracleParameters[59] = new OracleParameter("p_lease_type", OracleDbType.Varchar2);
                objOracleParameters[59].Value = (objDataRow["lease_type"].ToString());
                objOracleParameters[60] = new OracleParameter("p_document_attached", OracleDbType.Varchar2);
                objOracleParameters[60].Value = (objDataRow["document_attached"].ToString());
                objOracleParameters[61] = new OracleParameter("p_customs_status", OracleDbType.Varchar2);
                objOracleParameters[61].Value = (objDataRow["customs_status"].ToString());
                objOracleParameters[62] = new OracleParameter("p_host_sys_id", OracleDbType.Varchar2);
                objOracleParameters[62].Value = (objDataRow["host_sys_id"].ToString());
                objOracleParameters[63] = new OracleParameter("p_hazardes_status", OracleDbType.Varchar2);
                objOracleParameters[63].Value = (objDataRow["hazardes_status"].ToString());
                objOracleParameters[64] = new OracleParameter("p_beserpo_id", OracleDbType.Varchar2);
                objOracleParameters[64].Value = (objDataRow["beserpo_id"].ToString());
                objOracleParameters[65] = new OracleParameter("p_besp_id", OracleDbType.Varchar2);
                objOracleParameters[65].Value = (objDataRow["besp_id"].ToString());
                objOracleParameters[66] = new OracleParameter("p_current_capacity", OracleDbType.Double);
                if (objDataRow["current_capacity"].ToString() == "")
                    objOracleParameters[66].Value = 0;
                else
                    objOracleParameters[66].Value = Convert.ToDouble(objDataRow["current_capacity"].ToString());
                objOracleParameters[67] = new OracleParameter("p_max_capacity", OracleDbType.Double);
                // Same rule as current_capacity: an empty string gives 0, and any other text is
                // parsed as a double.
                if (objDataRow["max_capacity"].ToString() == "")
                    objOracleParameters[67].Value = 0;
                else
                    objOracleParameters[67].Value = Convert.ToDouble(objDataRow["max_capacity"].ToString());
                // Blank gives 0, otherwise the value is parsed as a double. The same rule applies
                // to max_floorland below.
                objOracleParameters[68] = new OracleParameter("p_current_floorland", OracleDbType.Double);
                if (objDataRow["current_floorland"].ToString() == "")
                    objOracleParameters[68].Value = 0;
                else
                    objOracleParameters[68].Value = Convert.ToDouble(objDataRow["current_floorland"].ToString());
                objOracleParameters[69] = new OracleParameter("p_max_floorland", OracleDbType.Double);
                if (objDataRow["max_floorland"].ToString() == "")
                    objOracleParameters[69].Value = 0;
                else
                    objOracleParameters[69].Value = Convert.ToDouble(objDataRow["max_floorland"].ToString());
                objOracleParameters[70] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
                objOracleParameters[70].Value = (objDataRow["becty_id"].ToString());
                objOracleParameters[71] = new OracleParameter("p_rental_type", OracleDbType.Varchar2);
                objOracleParameters[71].Value = (objDataRow["rental_type"].ToString());
                // A cost price left empty is sent as 0, not as null.
                objOracleParameters[72] = new OracleParameter("p_cost_price", OracleDbType.Double);
                if (objDataRow["cost_price"].ToString() == "")
                    objOracleParameters[72].Value = 0;
                else
                    objOracleParameters[72].Value = Convert.ToDouble(objDataRow["cost_price"].ToString());
                objOracleParameters[73] = new OracleParameter("p_valid_till_Date", OracleDbType.Date);
                // This follows the same blank-to-null, otherwise-convert pattern as
                // lease_expiry_date, and a failed conversion returns null with the helper's
                // status.
                if (objDataRow["valid_till_Date"].ToString().Length == 0)
                    objOracleParameters[73].Value = null;
                else
                {
                    objOracleParameters[73].Value = objCommonFunction.ConvertToOracleDate(objDataRow["valid_till_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                objOracleParameters[74] = new OracleParameter("p_base_uom_id", OracleDbType.Varchar2);
                objOracleParameters[74].Value = (objDataRow["base_uom_id"].ToString());
                // The blank-to-zero rule applies, so "" gives 0 and "1200.50" gives 1200.5.
                objOracleParameters[75] = new OracleParameter("p_amount", OracleDbType.Double);
                if (objDataRow["amount"].ToString() == "")
                    objOracleParameters[75].Value = 0;
                else
                    objOracleParameters[75].Value = Convert.ToDouble(objDataRow["amount"].ToString());
                objOracleParameters[76] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objOracleParameters[76].Value = (objDataRow["remarks"].ToString());
                objOracleParameters[77] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
                objOracleParameters[77].Value = (objDataRow["becur_id"].ToString());
                // An empty exchange rate is sent as 0 rather than null.
                objOracleParameters[78] = new OracleParameter("p_exrate", OracleDbType.Double);
                if (objDataRow["exrate"].ToString() == "")
                    objOracleParameters[78].Value = 0;
                else
                    objOracleParameters[78].Value = Convert.ToDouble(objDataRow["exrate"].ToString());
                objOracleParameters[79] = new OracleParameter("p_betat_id", OracleDbType.Varchar2);
                objOracleParameters[79].Value = (objDataRow["betat_id"].ToString());
                objOracleParameters[80] = new OracleParameter("p_billing_frequency", OracleDbType.Varchar2);
                objOracleParameters[80].Value = (objDataRow["billing_frequency"].ToString());
                objOracleParameters[81] = new OracleParameter("p_optional_to_extand", OracleDbType.Varchar2);
                objOracleParameters[81].Value = (objDataRow["optional_to_extand"].ToString());
                objOracleParameters[82] = new OracleParameter("p_contract_avail_english", OracleDbType.Varchar2);
                objOracleParameters[82].Value = (objDataRow["contract_avail_english"].ToString());
                objOracleParameters[83] = new OracleParameter("p_director_sign", OracleDbType.Varchar2);
                objOracleParameters[83].Value = (objDataRow["director_sign"].ToString());
                objOracleParameters[84] = new OracleParameter("p_terms", OracleDbType.Varchar2);
                objOracleParameters[84].Value = (objDataRow["terms"].ToString());
                objOracleParameters[85] = new OracleParameter("p_no_of_doors", OracleDbType.Double);
                if (objDataRow["no_of_doors"].ToString() == "")
                    objOracleParameters[85].Value = 0;
                else
                    objOracleParameters[85].Value = Convert.ToDouble(objDataRow["no_of_doors"].ToString());
                // Slots 86, 87 and 89 are constants that do not depend on the row: the module name
                // COLLABORATION, update flag Y and commit flag N. The calling method commits the
                // whole batch itself after its loop.
                objOracleParameters[86] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOracleParameters[86].Value = "COLLABORATION";
                objOracleParameters[87] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOracleParameters[87].Value = "Y";
                // The row's rowid value is passed to the procedure as-is.
                objOracleParameters[88] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOracleParameters[88].Value = (objDataRow["rowid"].ToString());
                objOracleParameters[89] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOracleParameters[89].Value = "N";

                // Sizes of 100, 4000 and 4000 set how much text the procedure can write back into
                // these InputOutput error parameters. Each starts with the value of the matching
                // class field.
                objOracleParameters[90] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameters[90].Direction = ParameterDirection.InputOutput;
                objOracleParameters[90].Value = stringErrorCode;
                objOracleParameters[91] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameters[91].Direction = ParameterDirection.InputOutput;
                objOracleParameters[91].Value = stringErrorMsg;
                objOracleParameters[92] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameters[92].Direction = ParameterDirection.InputOutput;
                objOracleParameters[92].Value = stringErrorDetails;
                // This is the same indicator the calling loop tested to decide whether to send the
                // row, limited to one character.
                objOracleParameters[93] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOracleParameters[93].Value = objDataRow["dml_indicator"].ToString();

                // The slot for the function's return value is filled last but sits at index 0,
                // ahead of every input. It allows a string of up to 255 characters.
                objOracleParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameters[0].Direction = ParameterDirection.ReturnValue;
                // Success is set only after every slot has been assigned. Earlier failures have
                // already returned with the helper's status.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objOracleParameters;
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

    }


}
