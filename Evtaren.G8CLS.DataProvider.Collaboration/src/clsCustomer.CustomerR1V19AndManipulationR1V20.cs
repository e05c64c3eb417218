/*
 * Builds the parameter array for the Oracle procedure PCL0202A0.customer from one customer
 * DataRow, and saves a DataSet of customer rows inside one transaction. PCL0202A0_CustomerR1V19
 * fills a 103-slot OracleParameter array: mostly straight column copies, with numeric, date,
 * reference-field and audit-trail slots handled separately. PCL0202_CustomerManipulationR1V20
 * opens the shared objODBManager connection and starts a transaction. For each row that has a
 * dml_indicator, it gets parameters from PCL0202A0_CustomerR1V20, places them on
 * objODBManager.OraclParameters and calls SaveData. It commits only after every row has gone
 * through, and stops at the first status other than "SUCCESS".
 */
using System;
using Evtaren.G8.DbManager;
using Oracle.DataAccess.Client;
using System.Data;

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    public partial class clsCustomer
    {
        /// <summary>
        /// Returns the filled parameter array, or null on failure; in both cases the outcome is
        /// reported through stringStatus and stringOutputResult. stringInfo[1] supplies the be_id
        /// value, so the caller must pass an array of at least two elements. Each other value comes
        /// from a DataRow column of the same name, so a missing column throws and ends in the catch
        /// block.
        /// </summary>
        public OracleParameter[] PCL0202A0_CustomerR1V19(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Set before the try so the out value is assigned even when the method later returns
            // null.
            stringCommandText = "PCL0202A0.customer";

            // Any failure inside, such as a missing column or an unparsable number, is routed to
            // objCommonFunction.Exception in the catch block.
            try
            {
                // Customer
                OracleParameter[] oraParam = new OracleParameter[103];
                // Slot indexes are the parameter positions in the returned array; slot 0 is filled
                // last but still comes first in the array.
                oraParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2); oraParam[1].Value = stringInfo[1];
                // A DBNull column gives an empty string through ToString, so null text columns are
                // sent as "" rather than as a database null.
                oraParam[2] = new OracleParameter("p_id", OracleDbType.Varchar2); oraParam[2].Value = objDataRow["id"].ToString();
                oraParam[3] = new OracleParameter("p_becust_id", OracleDbType.Varchar2); oraParam[3].Value = objDataRow["becust_id"].ToString();
                oraParam[4] = new OracleParameter("p_bepytt_id", OracleDbType.Varchar2); oraParam[4].Value = objDataRow["bepytt_id"].ToString();
                oraParam[5] = new OracleParameter("p_cusl_level_id", OracleDbType.Varchar2); oraParam[5].Value = objDataRow["cusl_level_id"].ToString();
                oraParam[6] = new OracleParameter("p_cusl_be_id", OracleDbType.Varchar2); oraParam[6].Value = objDataRow["cusl_be_id"].ToString();
                oraParam[7] = new OracleParameter("p_cusl_id", OracleDbType.Varchar2); oraParam[7].Value = objDataRow["cusl_id"].ToString();
                oraParam[8] = new OracleParameter("p_cusl_level_no", OracleDbType.Double); if (objDataRow["cusl_level_no"].ToString().Length > 0) oraParam[8].Value = Convert.ToDouble(objDataRow["cusl_level_no"].ToString()); else oraParam[8].Value = 0;
                oraParam[9] = new OracleParameter("p_name", OracleDbType.Varchar2); oraParam[9].Value = objDataRow["name"].ToString();
                oraParam[10] = new OracleParameter("p_current_capacity", OracleDbType.Double); if (objDataRow["current_capacity"].ToString().Length > 0) oraParam[10].Value = Convert.ToDouble(objDataRow["current_capacity"].ToString()); else oraParam[10].Value = 0;
                oraParam[11] = new OracleParameter("p_maximum_capacity", OracleDbType.Double); if (objDataRow["maximum_capacity"].ToString().Length > 0) oraParam[11].Value = Convert.ToDouble(objDataRow["maximum_capacity"].ToString()); else oraParam[11].Value = 0;
                oraParam[12] = new OracleParameter("p_trans_status", OracleDbType.Varchar2); oraParam[12].Value = objDataRow["trans_status"].ToString();
                oraParam[13] = new OracleParameter("p_short_name", OracleDbType.Varchar2); oraParam[13].Value = objDataRow["short_name"].ToString();
                oraParam[14] = new OracleParameter("p_delivery_address", OracleDbType.Varchar2); oraParam[14].Value = objDataRow["delivery_address"].ToString();
                oraParam[15] = new OracleParameter("p_billing_address", OracleDbType.Varchar2); oraParam[15].Value = objDataRow["billing_address"].ToString();
                oraParam[16] = new OracleParameter("p_telephone", OracleDbType.Varchar2); oraParam[16].Value = objDataRow["telephone"].ToString();
                oraParam[17] = new OracleParameter("p_telephone_2", OracleDbType.Varchar2); oraParam[17].Value = objDataRow["telephone_2"].ToString();
                oraParam[18] = new OracleParameter("p_telephone_mobile", OracleDbType.Varchar2); oraParam[18].Value = objDataRow["telephone_mobile"].ToString();
                oraParam[19] = new OracleParameter("p_telephone_mobile_2", OracleDbType.Varchar2); oraParam[19].Value = objDataRow["telephone_mobile_2"].ToString();
                oraParam[20] = new OracleParameter("p_facsimile", OracleDbType.Varchar2); oraParam[20].Value = objDataRow["facsimile"].ToString();
                oraParam[21] = new OracleParameter("p_facsimile_2", OracleDbType.Varchar2); oraParam[21].Value = objDataRow["facsimile_2"].ToString();
                oraParam[22] = new OracleParameter("p_contact_person", OracleDbType.Varchar2); oraParam[22].Value = objDataRow["contact_person"].ToString();
                oraParam[23] = new OracleParameter("p_contact_person_2", OracleDbType.Varchar2); oraParam[23].Value = objDataRow["contact_person_2"].ToString();
                oraParam[24] = new OracleParameter("p_website_address", OracleDbType.Varchar2); oraParam[24].Value = objDataRow["website_address"].ToString();
                oraParam[25] = new OracleParameter("p_email_address", OracleDbType.Varchar2); oraParam[25].Value = objDataRow["email_address"].ToString();
                oraParam[26] = new OracleParameter("p_email_address_2", OracleDbType.Varchar2); oraParam[26].Value = objDataRow["email_address_2"].ToString();
                oraParam[27] = new OracleParameter("p_remarks", OracleDbType.Varchar2); oraParam[27].Value = objDataRow["remarks"].ToString();
                // Unlike the numeric slots, an empty birthdate is sent as null, not as a default
                // value.
                oraParam[28] = new OracleParameter("p_birthdate", OracleDbType.Date);
                if (objDataRow["birthdate"].ToString() != "")
                {
                    // The conversion reports its own status; the method stops with null on
                    // anything but "SUCCESS", and that status and output result are left in the
                    // out parameters for the caller.
                    oraParam[28].Value = objCommonFunction.ConvertToOracleDate(objDataRow["birthdate"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else oraParam[28].Value = null;
                // Address block: slots 31–33 and 34–36 hold two parallel sets of country id, city
                // and zip code, told apart by the _1 suffix.
                oraParam[29] = new OracleParameter("p_bezon_id", OracleDbType.Varchar2); oraParam[29].Value = objDataRow["bezon_id"].ToString();
                oraParam[30] = new OracleParameter("p_bezont_id", OracleDbType.Varchar2); oraParam[30].Value = objDataRow["bezont_id"].ToString();
                oraParam[31] = new OracleParameter("p_becty_id", OracleDbType.Varchar2); oraParam[31].Value = objDataRow["becty_id"].ToString();
                oraParam[32] = new OracleParameter("p_city", OracleDbType.Varchar2); oraParam[32].Value = objDataRow["city"].ToString();
                oraParam[33] = new OracleParameter("p_zip_code", OracleDbType.Varchar2); oraParam[33].Value = objDataRow["zip_code"].ToString();
                oraParam[34] = new OracleParameter("p_becty_id_1", OracleDbType.Varchar2); oraParam[34].Value = objDataRow["becty_id_1"].ToString();
                oraParam[35] = new OracleParameter("p_city_1", OracleDbType.Varchar2); oraParam[35].Value = objDataRow["city_1"].ToString();
                oraParam[36] = new OracleParameter("p_zip_code_1", OracleDbType.Varchar2); oraParam[36].Value = objDataRow["zip_code_1"].ToString();
                oraParam[37] = new OracleParameter("p_beserpo_id", OracleDbType.Varchar2); oraParam[37].Value = objDataRow["beserpo_id"].ToString();
                oraParam[38] = new OracleParameter("p_beserpo_id_1", OracleDbType.Varchar2); oraParam[38].Value = objDataRow["beserpo_id_1"].ToString();
                oraParam[39] = new OracleParameter("p_beserpo_id_2", OracleDbType.Varchar2); oraParam[39].Value = objDataRow["beserpo_id_2"].ToString();
                oraParam[40] = new OracleParameter("p_beserpo_id_3", OracleDbType.Varchar2); oraParam[40].Value = objDataRow["beserpo_id_3"].ToString();
                oraParam[41] = new OracleParameter("p_billing_name", OracleDbType.Varchar2); oraParam[41].Value = objDataRow["billing_name"].ToString();
                oraParam[42] = new OracleParameter("p_direct_grn", OracleDbType.Varchar2); oraParam[42].Value = objDataRow["direct_grn"].ToString();
                oraParam[43] = new OracleParameter("p_unique_location", OracleDbType.Varchar2); oraParam[43].Value = objDataRow["unique_location"].ToString();
                oraParam[44] = new OracleParameter("p_cus_lot_id", OracleDbType.Varchar2); oraParam[44].Value = objDataRow["cus_lot_id"].ToString();
                oraParam[45] = new OracleParameter("p_level1", OracleDbType.Varchar2); oraParam[45].Value = objDataRow["level1"].ToString();
                oraParam[46] = new OracleParameter("p_level2", OracleDbType.Varchar2); oraParam[46].Value = objDataRow["level2"].ToString();
                oraParam[47] = new OracleParameter("p_level3", OracleDbType.Varchar2); oraParam[47].Value = objDataRow["level3"].ToString();
                oraParam[48] = new OracleParameter("p_level4", OracleDbType.Varchar2); oraParam[48].Value = objDataRow["level4"].ToString();
                oraParam[49] = new OracleParameter("p_level5", OracleDbType.Varchar2); oraParam[49].Value = objDataRow["level5"].ToString();
                // Credit limit uses the same empty-to-0 numeric rule as slot 8.
                oraParam[50] = new OracleParameter("p_credit_limit", OracleDbType.Double); if (objDataRow["credit_limit"].ToString().Length > 0) oraParam[50].Value = Convert.ToDouble(objDataRow["credit_limit"].ToString()); else oraParam[50].Value = 0;
                oraParam[51] = new OracleParameter("p_auto_order_no_creation", OracleDbType.Varchar2); oraParam[51].Value = objDataRow["auto_order_no_creation"].ToString();
                oraParam[52] = new OracleParameter("p_becur_id", OracleDbType.Varchar2); oraParam[52].Value = objDataRow["becur_id"].ToString();
                oraParam[53] = new OracleParameter("p_credit_terms", OracleDbType.Varchar2); oraParam[53].Value = objDataRow["credit_terms"].ToString();
                oraParam[54] = new OracleParameter("p_gst_allowed", OracleDbType.Varchar2); oraParam[54].Value = objDataRow["gst_allowed"].ToString();

                // Reference Field Info
                objCommonFunction.ReferenceFieldInfo(55, objDataRow, stringInfo, oraParam, out stringStatus, out stringOutputResult);
                // ReferenceFieldInfo is given starting slot 55 and the shared array. The next slot
                // this method sets itself is 70, so any slots it leaves empty stay null in the
                // array.
                if (stringStatus != "SUCCESS")
                    return null;

                // Audit Trial Info
                oraParam[70] = new OracleParameter("p_delmark", OracleDbType.Varchar2); oraParam[70].Value = objDataRow["delmark"].ToString();
                // The gateway status is fixed at "UNSEND" and does not come from the row.
                oraParam[71] = new OracleParameter("p_gw_status", OracleDbType.Varchar2); oraParam[71].Value = "UNSEND";
                // The data source is fixed at "APPLICATION"; this parameter name uses a g_ prefix,
                // unlike the p_ prefix used elsewhere.
                oraParam[72] = new OracleParameter("g_data_source", OracleDbType.Varchar2); oraParam[72].Value = "APPLICATION";
                // The audit-trail helper starts at slot 73, and this method resumes at slot 79.
                // Its status is checked the same way as the reference-field helper's.
                objCommonFunction.AuditTrialInfo(73, objDataRow, stringInfo, oraParam, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                // Customer
                oraParam[79] = new OracleParameter("p_district", OracleDbType.Varchar2); oraParam[79].Value = objDataRow["district"].ToString();
                // Second district value, paired with slot 79 in the same way the _1 address
                // columns are paired.
                oraParam[80] = new OracleParameter("p_district_1", OracleDbType.Varchar2); oraParam[80].Value = objDataRow["district_1"].ToString();
                oraParam[81] = new OracleParameter("p_bectyl_id", OracleDbType.Varchar2); oraParam[81].Value = objDataRow["bectyl_id"].ToString();
                oraParam[82] = new OracleParameter("p_bectyl_id_1", OracleDbType.Varchar2); oraParam[82].Value = objDataRow["bectyl_id_1"].ToString();
                oraParam[83] = new OracleParameter("p_sl_id", OracleDbType.Varchar2); oraParam[83].Value = objDataRow["sl_id"].ToString();
                oraParam[84] = new OracleParameter("p_rental_free_flag", OracleDbType.Varchar2); oraParam[84].Value = objDataRow["rental_free_flag"].ToString();
                oraParam[85] = new OracleParameter("p_tax_type", OracleDbType.Varchar2); oraParam[85].Value = objDataRow["tax_type"].ToString();
                oraParam[86] = new OracleParameter("p_party_grp_id", OracleDbType.Varchar2); oraParam[86].Value = objDataRow["party_grp_id"].ToString();
                oraParam[87] = new OracleParameter("p_storage_required_flag", OracleDbType.Varchar2); oraParam[87].Value = objDataRow["storage_required_flag"].ToString();
                oraParam[88] = new OracleParameter("p_status", OracleDbType.Varchar2); oraParam[88].Value = objDataRow["status"].ToString();
                oraParam[89] = new OracleParameter("p_Communication_Type", OracleDbType.Varchar2); oraParam[89].Value = objDataRow["Communication_Type"].ToString();
                oraParam[90] = new OracleParameter("p_sal_id", OracleDbType.Varchar2); oraParam[90].Value = objDataRow["sal_id"].ToString();
                oraParam[91] = new OracleParameter("p_blocked_flag", OracleDbType.Varchar2); oraParam[91].Value = objDataRow["blocked_flag"].ToString();
                // Due amount and reminder days (slot 93) follow the empty-to-0 numeric rule, so a
                // blank reminder_days is sent as 0 days.
                oraParam[92] = new OracleParameter("p_due_amount", OracleDbType.Double); if (objDataRow["due_amount"].ToString().Length > 0) oraParam[92].Value = Convert.ToDouble(objDataRow["due_amount"].ToString()); else oraParam[92].Value = 0;
                oraParam[93] = new OracleParameter("p_reminder_days", OracleDbType.Double); if (objDataRow["reminder_days"].ToString().Length > 0) oraParam[93].Value = Convert.ToDouble(objDataRow["reminder_days"].ToString()); else oraParam[93].Value = 0;
                oraParam[94] = new OracleParameter("p_supplier_data", OracleDbType.Varchar2); oraParam[94].Value = objDataRow["supplier_data"].ToString();

                // Parameters
                oraParam[95] = new OracleParameter("g_module_name", OracleDbType.Varchar2); oraParam[95].Value = "COLLABORATION";
                // Fixed to "Y" for every row, whatever the row's dml_indicator.
                oraParam[96] = new OracleParameter("p_update_id", OracleDbType.Varchar2); oraParam[96].Value = "Y";
                // The row's rowid is passed through as text; a new row with no rowid sends "".
                oraParam[97] = new OracleParameter("p_rowid", OracleDbType.Varchar2); oraParam[97].Value = objDataRow["rowid"].ToString();
                // Commit is left to the caller's transaction; the manipulation method commits
                // once, after all rows.
                oraParam[98] = new OracleParameter("p_commit", OracleDbType.Varchar2); oraParam[98].Value = "N";
                // The three error parameters are InputOutput with sizes 100, 4000 and 4000, so the
                // procedure can write error text back into them. Their starting values come from
                // the class fields stringErrorCode, stringErrorMsg and stringErrorDetails.
                oraParam[99] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100); oraParam[99].Direction = ParameterDirection.InputOutput; oraParam[99].Value = stringErrorCode;
                oraParam[100] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000); oraParam[100].Direction = ParameterDirection.InputOutput; oraParam[100].Value = stringErrorMsg;
                oraParam[101] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000); oraParam[101].Direction = ParameterDirection.InputOutput; oraParam[101].Value = stringErrorDetails;
                // Declared with size 1, matching a one-character indicator; the manipulation
                // method skips rows where this column is empty.
                oraParam[102] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1); oraParam[102].Value = objDataRow["dml_indicator"].ToString();

                // returnValue
                oraParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255); oraParam[0].Direction = ParameterDirection.ReturnValue;

                // Success is only reported once every slot step above has passed, and the output
                // result is cleared.
                stringStatus = "SUCCESS"; stringOutputResult = null;
                return oraParam;
            }
            catch (Exception exc)
            {
                // Turns the exception into stringStatus and stringOutputResult; the method then
                // returns null, like the other failure paths.
                objCommonFunction.Exception(stringInfo, exc, out stringStatus, out stringOutputResult);
                exc = null;
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Saves every row of objDataSet.Tables[0] that has a non-empty dml_indicator, in table
        /// order and in one transaction. The return value mirrors stringStatus on normal paths. The
        /// first failing row ends the loop and returns its status without calling Commit. If no row
        /// qualifies, the method commits an empty transaction and returns the "SUCCESS" from
        /// OpenConnection.
        /// </summary>
        public string PCL0202_CustomerManipulationR1V20(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Declared outside the try so the finally block can clear it.
            Oracle.DataAccess.Client.OracleTransaction objTransaction;
            DataRow objDataRow;
            string stringCommandText;
            // Starts true and is checked for each row along with dml_indicator.
            bool succeed = true;
            int i;

            try
            {
                // Opens the connection held by objODBManager; all later calls in this method use
                // that same connection.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;

                // Begins the transaction on the connection just opened, so every SaveData call in
                // the loop runs inside it.
                objTransaction = objODBManager.objOraclConnection.BeginTransaction();

                // Only the first table of the DataSet is read; any other tables are ignored.
                for (i = 0; i < objDataSet.Tables[0].Rows.Count; i++)
                {
                    objDataRow = objDataSet.Tables[0].Rows[i];
                    // Rows with an empty or DBNull dml_indicator are skipped, so unchanged rows in
                    // the table do not reach the database.
                    if (objDataRow["dml_indicator"].ToString() != "" && succeed)
                    {
                        // Parameters are handed over through objODBManager.OraclParameters, so
                        // this assignment must come before the SaveData call that reads them.
                        objODBManager.OraclParameters = PCL0202A0_CustomerR1V20(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        // Returns before Commit, so rows saved earlier in this call are not
                        // committed.
                        if (stringStatus != "SUCCESS")
                            return stringStatus;

                        // Runs the procedure named by stringCommandText, which the builder sets,
                        // with the parameters assigned just above.
                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return stringStatus;
                    }
                }

                // Reached only when every qualifying row built and saved with "SUCCESS".
                objTransaction.Commit();
                // This holds the last status set, which is "SUCCESS" here.
                return stringStatus;
            }
            catch (Exception exc)
            {
                // Unlike the status returns above, an exception makes the method return null; the
                // details are reported through the out parameters.
                objCommonFunction.Exception(stringInfo, exc, out stringStatus, out stringOutputResult);
                exc = null;
                return null;
            }
            finally
            {
                // Runs on every path, whether success, early return or exception, so the
                // connection is released even when Commit was never reached.
                objODBManager.DisposeConnection(stringInfo);
                objTransaction = null;
                objDataRow = null;
                stringCommandText = null;
                i = 0;
            }
        }
    }
}
