/*
 * Saves a batch of customer rows to Oracle inside one transaction. Each manipulation method opens
 * a connection through objODBManager and starts a transaction on it. It then walks the first table
 * of the DataSet. For each row whose dml_indicator is not empty, it asks a parameter builder for
 * the OracleParameter array and command text, stores the array on objODBManager.OraclParameters
 * and calls SaveData. Status travels through out strings that must equal "SUCCESS" before the next
 * step runs, and the connection is disposed on every exit path.
 */
using System;
using System.Data;
using Oracle.DataAccess;
using Oracle.DataAccess.Client;
using Evtaren.G8CLS.DataProvider;
using Evtaren.G8.DbManager;
namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    public partial class clsCustomer
    {
        #region PCL0202_Customer_Manipulation

        /// <summary>
        /// Method For PCL0202_Customer_Manipulation
        /// </summary>
        /// <param name="objDataSet"></param>
        /// <param name="stringInfo"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns>A STRING</returns>
        public string PCL0202_CustomerManipulationR1V13(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Declared outside the try so the finally block can clear it; it is only assigned
            // after the connection has opened successfully.
            OracleTransaction objOraclTransaction;
            DataRow objDataRow;
            // Filled by the builder's out parameter for each row, then handed to SaveData for that
            // same row.
            string stringCommandText = String.Empty;
            // Checked together with dml_indicator for each row before the row is built and saved.
            bool boolIsTransaction = true;
            try
            {
                // OpenConnection sets both out values. Any status other than "SUCCESS" is returned
                // as it is, before a transaction exists, and the finally block still disposes the
                // connection.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;

                // The transaction is opened on objODBManager's connection, the same manager that
                // performs each SaveData in the loop below.
                objOraclTransaction = objODBManager.objOraclConnection.BeginTransaction();
                // Only the first table of the DataSet is read. An empty table skips the loop, so
                // Commit runs with no saves and the method returns the "SUCCESS" left by
                // OpenConnection.
                for (int i = 0; i < objDataSet.Tables[0].Rows.Count; i++)
                {
                    objDataRow = objDataSet.Tables[0].Rows[i];
                    // Rows with an empty dml_indicator are skipped, including DBNull values, whose
                    // ToString is empty. Example: three rows whose indicators are non-empty, empty
                    // and non-empty give two builder calls and two SaveData calls, for rows 0 and
                    // 2.
                    if ((objDataRow["dml_indicator"].ToString() != "") && (boolIsTransaction == true))
                    {
                        // SaveData takes only the command text and stringInfo, so the row's
                        // parameters are handed over through this property. Each row replaces the
                        // previous row's array.
                        objODBManager.OraclParameters = PCL0202A0_CustomerR1V13(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        // A failed build returns at once. Later rows are not processed and Commit
                        // below is not reached.
                        if (stringStatus != "SUCCESS")
                            return stringStatus;
                        // The command text here is the "PCL0202A0.customer" value set by the
                        // builder.
                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        // Stops at the first row whose save does not report "SUCCESS". Commit runs
                        // only when every marked row has saved successfully.
                        if (stringStatus != "SUCCESS")
                            return stringStatus;
                    }
                }
                // Called once, after the whole loop, so all saved rows are committed together.
                objOraclTransaction.Commit();
                // Holds the status of the last SaveData, or the OpenConnection status when no row
                // was marked.
                return stringStatus;
            }
            catch (Exception e)
            {
                // Exception fills both out parameters from the caught error. The method then
                // returns null instead of a status string, so callers must read stringStatus as
                // well as the return value.
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                // Runs on every exit path, including the early returns inside the loop and the
                // catch block.
                objODBManager.DisposeConnection(stringInfo);
                // Only the local references are cleared here; the transaction itself is neither
                // committed nor rolled back in this block.
                objOraclTransaction = null;
                objDataRow = null;
                stringCommandText = null;
            }
        }

        /// <summary>
        /// Method For PCL0202A0_Customer InsertUpdateDelete
        /// </summary>
        /// <param name="objDataRow"></param>
        /// <param name="stringInfo"></param>
        /// <param name="stringCommandText"></param>
        /// <returns>AN ORACLEPARAMETER ARRAY</returns>
        public OracleParameter[] PCL0202A0_CustomerR1V13(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Assigned before the try so this out parameter is set even when building the array
            // throws.
            stringCommandText = "PCL0202A0.customer";
            try
            {
                // Slot 0 is the return value and slots 1 to 102 are the procedure arguments. Each
                // value's position in the array is decided by its index, not by the order in which
                // the lines below run.
                OracleParameter[] objOraclParameters = new OracleParameter[103];
                // stringInfo[1] supplies p_be_id, so stringInfo needs at least two elements. Every
                // other Varchar2 value is the column's ToString, so a DBNull column becomes an
                // empty string. A column name missing from the row's table throws and lands in the
                // catch block.
                objOraclParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2); objOraclParameters[1].Value = stringInfo[1];
                objOraclParameters[2] = new OracleParameter("p_id", OracleDbType.Varchar2); objOraclParameters[2].Value = objDataRow["id"].ToString();
                objOraclParameters[3] = new OracleParameter("p_becust_id", OracleDbType.Varchar2); objOraclParameters[3].Value = objDataRow["becust_id"].ToString();
                objOraclParameters[4] = new OracleParameter("p_bepytt_id", OracleDbType.Varchar2); objOraclParameters[4].Value = objDataRow["bepytt_id"].ToString();
                objOraclParameters[5] = new OracleParameter("p_cusl_level_id", OracleDbType.Varchar2); objOraclParameters[5].Value = objDataRow["cusl_level_id"].ToString();
                objOraclParameters[6] = new OracleParameter("p_cusl_be_id", OracleDbType.Varchar2); objOraclParameters[6].Value = objDataRow["cusl_be_id"].ToString();
                objOraclParameters[7] = new OracleParameter("p_cusl_id", OracleDbType.Varchar2); objOraclParameters[7].Value = objDataRow["cusl_id"].ToString();
                objOraclParameters[8] = new OracleParameter("p_cusl_level_no", OracleDbType.Double);
                if (objDataRow["cusl_level_no"].ToString().Length > 0) objOraclParameters[8].Value = Convert.ToDouble(objDataRow["cusl_level_no"].ToString()); else objOraclParameters[8].Value = 0;
                objOraclParameters[9] = new OracleParameter("p_name", OracleDbType.Varchar2); objOraclParameters[9].Value = objDataRow["name"].ToString();
                objOraclParameters[10] = new OracleParameter("p_current_capacity", OracleDbType.Double);
                if (objDataRow["current_capacity"].ToString().Length > 0) objOraclParameters[10].Value = Convert.ToDouble(objDataRow["current_capacity"].ToString()); else objOraclParameters[10].Value = 0;
                objOraclParameters[11] = new OracleParameter("p_maximum_capacity", OracleDbType.Double);
                if (objDataRow["maximum_capacity"].ToString().Length > 0) objOraclParameters[11].Value = Convert.ToDouble(objDataRow["maximum_capacity"].ToString()); else objOraclParameters[11].Value = 0;
                objOraclParameters[12] = new OracleParameter("p_trans_status", OracleDbType.Varchar2); objOraclParameters[12].Value = objDataRow["trans_status"].ToString();
                objOraclParameters[13] = new OracleParameter("p_short_name", OracleDbType.Varchar2); objOraclParameters[13].Value = objDataRow["short_name"].ToString();
                objOraclParameters[14] = new OracleParameter("p_delivery_address", OracleDbType.Varchar2); objOraclParameters[14].Value = objDataRow["delivery_address"].ToString();
                objOraclParameters[15] = new OracleParameter("p_billing_address", OracleDbType.Varchar2); objOraclParameters[15].Value = objDataRow["billing_address"].ToString();
                objOraclParameters[16] = new OracleParameter("p_telephone", OracleDbType.Varchar2); objOraclParameters[16].Value = objDataRow["telephone"].ToString();
                objOraclParameters[17] = new OracleParameter("p_telephone_2", OracleDbType.Varchar2); objOraclParameters[17].Value = objDataRow["telephone_2"].ToString();
                objOraclParameters[18] = new OracleParameter("p_telephone_mobile", OracleDbType.Varchar2); objOraclParameters[18].Value = objDataRow["telephone_mobile"].ToString();
                objOraclParameters[19] = new OracleParameter("p_telephone_mobile_2", OracleDbType.Varchar2); objOraclParameters[19].Value = objDataRow["telephone_mobile_2"].ToString();
                objOraclParameters[20] = new OracleParameter("p_facsimile", OracleDbType.Varchar2); objOraclParameters[20].Value = objDataRow["facsimile"].ToString();
                objOraclParameters[21] = new OracleParameter("p_facsimile_2", OracleDbType.Varchar2); objOraclParameters[21].Value = objDataRow["facsimile_2"].ToString();
                objOraclParameters[22] = new OracleParameter("p_contact_person", OracleDbType.Varchar2); objOraclParameters[22].Value = objDataRow["contact_person"].ToString();
                objOraclParameters[23] = new OracleParameter("p_contact_person_2", OracleDbType.Varchar2); objOraclParameters[23].Value = objDataRow["contact_person_2"].ToString();
                objOraclParameters[24] = new OracleParameter("p_website_address", OracleDbType.Varchar2); objOraclParameters[24].Value = objDataRow["website_address"].ToString();
                objOraclParameters[25] = new OracleParameter("p_email_address", OracleDbType.Varchar2); objOraclParameters[25].Value = objDataRow["email_address"].ToString();
                objOraclParameters[26] = new OracleParameter("p_email_address_2", OracleDbType.Varchar2); objOraclParameters[26].Value = objDataRow["email_address_2"].ToString();
                objOraclParameters[27] = new OracleParameter("p_remarks", OracleDbType.Varchar2); objOraclParameters[27].Value = objDataRow["remarks"].ToString();
                objOraclParameters[28] = new OracleParameter("p_birthdate", OracleDbType.Date);
                // The date is converted only when the column text is non-empty; an empty birthdate
                // sends a null value. A conversion status other than "SUCCESS" makes the method
                // return null, and the manipulation method then stops on that status.
                if (objDataRow["birthdate"].ToString() != "")
                {
                    // ConvertToOracleDate sets stringStatus and stringOutputResult itself, so both
                    // outs are already assigned if the method returns on the next line.
                    objOraclParameters[28].Value = (objCommonFunction.ConvertToOracleDate(objDataRow["birthdate"].ToString(), stringInfo, out stringStatus, out stringOutputResult));
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else objOraclParameters[28].Value = null;
                // These identifier and address fields carry the raw column text, with no trimming
                // or checking in this method.
                objOraclParameters[29] = new OracleParameter("p_bezon_id", OracleDbType.Varchar2); objOraclParameters[29].Value = objDataRow["bezon_id"].ToString();
                objOraclParameters[30] = new OracleParameter("p_bezont_id", OracleDbType.Varchar2); objOraclParameters[30].Value = objDataRow["bezont_id"].ToString();
                objOraclParameters[31] = new OracleParameter("p_becty_id", OracleDbType.Varchar2); objOraclParameters[31].Value = objDataRow["becty_id"].ToString();
                objOraclParameters[32] = new OracleParameter("p_city", OracleDbType.Varchar2); objOraclParameters[32].Value = objDataRow["city"].ToString();
                objOraclParameters[33] = new OracleParameter("p_zip_code", OracleDbType.Varchar2); objOraclParameters[33].Value = objDataRow["zip_code"].ToString();
                objOraclParameters[34] = new OracleParameter("p_becty_id_1", OracleDbType.Varchar2); objOraclParameters[34].Value = objDataRow["becty_id_1"].ToString();
                objOraclParameters[35] = new OracleParameter("p_city_1", OracleDbType.Varchar2); objOraclParameters[35].Value = objDataRow["city_1"].ToString();
                objOraclParameters[36] = new OracleParameter("p_zip_code_1", OracleDbType.Varchar2); objOraclParameters[36].Value = objDataRow["zip_code_1"].ToString();
                objOraclParameters[37] = new OracleParameter("p_beserpo_id", OracleDbType.Varchar2); objOraclParameters[37].Value = objDataRow["beserpo_id"].ToString();
                objOraclParameters[38] = new OracleParameter("p_beserpo_id_1", OracleDbType.Varchar2); objOraclParameters[38].Value = objDataRow["beserpo_id_1"].ToString();
                objOraclParameters[39] = new OracleParameter("p_beserpo_id_2", OracleDbType.Varchar2); objOraclParameters[39].Value = objDataRow["beserpo_id_2"].ToString();
                objOraclParameters[40] = new OracleParameter("p_beserpo_id_3", OracleDbType.Varchar2); objOraclParameters[40].Value = objDataRow["beserpo_id_3"].ToString();
                objOraclParameters[41] = new OracleParameter("p_billing_name", OracleDbType.Varchar2); objOraclParameters[41].Value = objDataRow["billing_name"].ToString();
                objOraclParameters[42] = new OracleParameter("p_direct_grn", OracleDbType.Varchar2); objOraclParameters[42].Value = objDataRow["direct_grn"].ToString();
                objOraclParameters[43] = new OracleParameter("p_unique_location", OracleDbType.Varchar2); objOraclParameters[43].Value = objDataRow["unique_location"].ToString();
                objOraclParameters[44] = new OracleParameter("p_cus_lot_id", OracleDbType.Varchar2); objOraclParameters[44].Value = objDataRow["cus_lot_id"].ToString();
                objOraclParameters[45] = new OracleParameter("p_level1", OracleDbType.Varchar2); objOraclParameters[45].Value = objDataRow["level1"].ToString();
                objOraclParameters[46] = new OracleParameter("p_level2", OracleDbType.Varchar2); objOraclParameters[46].Value = objDataRow["level2"].ToString();
                objOraclParameters[47] = new OracleParameter("p_level3", OracleDbType.Varchar2); objOraclParameters[47].Value = objDataRow["level3"].ToString();
                objOraclParameters[48] = new OracleParameter("p_level4", OracleDbType.Varchar2); objOraclParameters[48].Value = objDataRow["level4"].ToString();
                objOraclParameters[49] = new OracleParameter("p_level5", OracleDbType.Varchar2); objOraclParameters[49].Value = objDataRow["level5"].ToString();
                objOraclParameters[50] = new OracleParameter("p_credit_limit", OracleDbType.Double);
                // credit_limit follows the same numeric rule: empty gives 0, otherwise the text is
                // parsed to a double.
                if (objDataRow["credit_limit"].ToString().Length > 0) objOraclParameters[50].Value = Convert.ToDouble(objDataRow["credit_limit"].ToString()); else objOraclParameters[50].Value = 0;
                objOraclParameters[51] = new OracleParameter("p_auto_order_no_creation", OracleDbType.Varchar2); objOraclParameters[51].Value = objDataRow["auto_order_no_creation"].ToString();
                objOraclParameters[52] = new OracleParameter("p_becur_id", OracleDbType.Varchar2); objOraclParameters[52].Value = objDataRow["becur_id"].ToString();
                objOraclParameters[53] = new OracleParameter("p_credit_terms", OracleDbType.Varchar2); objOraclParameters[53].Value = objDataRow["credit_terms"].ToString();
                objOraclParameters[54] = new OracleParameter("p_gst_allowed", OracleDbType.Varchar2); objOraclParameters[54].Value = objDataRow["gst_allowed"].ToString();
                // ReferenceFieldInfo receives start index 55, the row and the array itself. This
                // method assigns no slot from 55 to 69, and explicit assignment resumes at 70, so
                // adding parameters before slot 55 means shifting this start index too.
                objCommonFunction.ReferenceFieldInfo(55, objDataRow, stringInfo, objOraclParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                objOraclParameters[70] = new OracleParameter("p_delmark", OracleDbType.Varchar2); objOraclParameters[70].Value = objDataRow["delmark"].ToString();
                // These two values come from constants, not from the row: p_gw_status is always
                // "UNSEND" and g_data_source is always "APPLICATION".
                objOraclParameters[71] = new OracleParameter("p_gw_status", OracleDbType.Varchar2); objOraclParameters[71].Value = "UNSEND";
                objOraclParameters[72] = new OracleParameter("g_data_source", OracleDbType.Varchar2); objOraclParameters[72].Value = "APPLICATION";
                // AuditTrialInfo gets start index 73 and the same array. Slots 73 to 78 are not
                // set in this method, and explicit assignment resumes at 79.
                objCommonFunction.AuditTrialInfo(73, objDataRow, stringInfo, objOraclParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                objOraclParameters[79] = new OracleParameter("p_district", OracleDbType.Varchar2); objOraclParameters[79].Value = objDataRow["district"].ToString();
                objOraclParameters[80] = new OracleParameter("p_district_1", OracleDbType.Varchar2); objOraclParameters[80].Value = objDataRow["district_1"].ToString();
                objOraclParameters[81] = new OracleParameter("p_bectyl_id", OracleDbType.Varchar2); objOraclParameters[81].Value = objDataRow["bectyl_id"].ToString();
                objOraclParameters[82] = new OracleParameter("p_bectyl_id_1", OracleDbType.Varchar2); objOraclParameters[82].Value = objDataRow["bectyl_id_1"].ToString();
                objOraclParameters[83] = new OracleParameter("p_sl_id", OracleDbType.Varchar2); objOraclParameters[83].Value = objDataRow["sl_id"].ToString();
                objOraclParameters[84] = new OracleParameter("p_rental_free_flag", OracleDbType.Varchar2); objOraclParameters[84].Value = objDataRow["rental_free_flag"].ToString();
                objOraclParameters[85] = new OracleParameter("p_tax_type", OracleDbType.Varchar2); objOraclParameters[85].Value = objDataRow["tax_type"].ToString();
                objOraclParameters[86] = new OracleParameter("p_party_grp_id", OracleDbType.Varchar2); objOraclParameters[86].Value = objDataRow["party_grp_id"].ToString();
                objOraclParameters[87] = new OracleParameter("p_storage_required_flag", OracleDbType.Varchar2); objOraclParameters[87].Value = objDataRow["storage_required_flag"].ToString();
                objOraclParameters[88] = new OracleParameter("p_status", OracleDbType.Varchar2); objOraclParameters[88].Value = objDataRow["status"].ToString();
                objOraclParameters[89] = new OracleParameter("p_Communication_Type", OracleDbType.Varchar2); objOraclParameters[89].Value = objDataRow["Communication_Type"].ToString();
                objOraclParameters[90] = new OracleParameter("p_sal_id", OracleDbType.Varchar2); objOraclParameters[90].Value = objDataRow["sal_id"].ToString();
                objOraclParameters[91] = new OracleParameter("p_blocked_flag", OracleDbType.Varchar2); objOraclParameters[91].Value = objDataRow["blocked_flag"].ToString();
                objOraclParameters[92] = new OracleParameter("p_due_amount", OracleDbType.Double);
                // due_amount and reminder_days use the same numeric rule, where an empty column
                // becomes 0.
                if (objDataRow["due_amount"].ToString().Length > 0) objOraclParameters[92].Value = Convert.ToDouble(objDataRow["due_amount"].ToString()); else objOraclParameters[92].Value = 0;
                objOraclParameters[93] = new OracleParameter("p_reminder_days", OracleDbType.Double);
                if (objDataRow["reminder_days"].ToString().Length > 0) objOraclParameters[93].Value = Convert.ToDouble(objDataRow["reminder_days"].ToString()); else objOraclParameters[93].Value = 0;
                objOraclParameters[94] = new OracleParameter("p_lot_gerenation_flag", OracleDbType.Varchar2); objOraclParameters[94].Value = objDataRow["lot_gerenation_flag"].ToString();
                // A constant module name, sent for every row whatever the row contains.
                objOraclParameters[95] = new OracleParameter("g_module_name", OracleDbType.Varchar2); objOraclParameters[95].Value = "COLLABORATION";
                objOraclParameters[96] = new OracleParameter("p_update_id", OracleDbType.Varchar2); objOraclParameters[96].Value = "Y";
                // The row's rowid text is passed through unchanged; a row without one sends an
                // empty string.
                objOraclParameters[97] = new OracleParameter("p_rowid", OracleDbType.Varchar2); objOraclParameters[97].Value = objDataRow["rowid"].ToString();
                // p_commit is always "N". The manipulation method commits its shared transaction
                // once, after all rows.
                objOraclParameters[98] = new OracleParameter("p_commit", OracleDbType.Varchar2); objOraclParameters[98].Value = "N";
                // The three error parameters are InputOutput, with sizes 100, 4000 and 4000. They
                // are seeded from the class's stringErrorCode, stringErrorMsg and
                // stringErrorDetails fields, so the call can write back into them.
                objOraclParameters[99] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100); objOraclParameters[99].Direction = ParameterDirection.InputOutput; objOraclParameters[99].Value = stringErrorCode;
                objOraclParameters[100] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000); objOraclParameters[100].Direction = ParameterDirection.InputOutput; objOraclParameters[100].Value = stringErrorMsg;
                objOraclParameters[101] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000); objOraclParameters[101].Direction = ParameterDirection.InputOutput; objOraclParameters[101].Value = stringErrorDetails;
                // Size 1 fits a single-character indicator. The manipulation method has already
                // skipped rows where this value is empty.
                objOraclParameters[102] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1); objOraclParameters[102].Value = objDataRow["dml_indicator"].ToString();
                // Filled last but stored in slot 0, so the return value comes first in the array,
                // ahead of p_be_id.
                objOraclParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255); objOraclParameters[0].Direction = ParameterDirection.ReturnValue;
                // Both outs are set explicitly here, so a successful build always reports
                // "SUCCESS" with a null output result.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objOraclParameters;
            }
            catch (Exception e)
            {
                // Any exception while reading columns or converting values ends here. Exception
                // fills the outs and null is returned, which the manipulation method sees through
                // stringStatus.
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
            }
        }
        #endregion

        #region PCL0202_Customer_Manipulation

        /// <summary>
        /// Method For PCL0202_Customer_Manipulation
        /// </summary>
        /// <param name="objDataSet"></param>
        /// <param name="stringInfo"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns>A STRING</returns>
        public string PCL0202_CustomerManipulationR1V23(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Follows the same steps as PCL0202_CustomerManipulationR1V13: open, begin one
            // transaction, save each row with a non-empty dml_indicator, commit after the loop and
            // dispose in finally.
            OracleTransaction objOraclTransaction;
            DataRow objDataRow;
            string stringCommandText = String.Empty;
            bool boolIsTransaction = true;
            try
            {
                // A status other than "SUCCESS" is returned before any transaction is started; the
                // connection is still disposed in finally.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;

                // Opened on the same objODBManager connection that performs each SaveData below.
                objOraclTransaction = objODBManager.objOraclConnection.BeginTransaction();
                for (int i = 0; i < objDataSet.Tables[0].Rows.Count; i++)
                {
                    objDataRow = objDataSet.Tables[0].Rows[i];
                    // Rows with an empty or DBNull dml_indicator are skipped, exactly as in the
                    // R1V13 loop.
                    if ((objDataRow["dml_indicator"].ToString() != "") && (boolIsTransaction == true))
                    {
                        // The one difference from the R1V13 flow: each row's parameter array and
                        // command text come from PCL0202A0_CustomerR1V23.
                        objODBManager.OraclParameters = PCL0202A0_CustomerR1V23(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return stringStatus;
                        // SaveData gets only the command text, so the row's parameters travel
                        // through objODBManager.OraclParameters, set on the line above.
                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        // The first failing save returns without reaching Commit, and rows after
                        // it are not processed.
                        if (stringStatus != "SUCCESS")
                            return stringStatus;
                    }
                }
                // Reached only after every marked row has built and saved with "SUCCESS".
                objOraclTransaction.Commit();
                // This is the "SUCCESS" from OpenConnection when no row had a dml_indicator, and
                // the last SaveData status otherwise.
                return stringStatus;
            }
            catch (Exception e)
            {
                // As in the R1V13 method, an exception gives a null return, with the details in
                // the out parameters.
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                // Disposal runs on success, on early return and on exception alike.
                objODBManager.DisposeConnection(stringInfo);
                objOraclTransaction = null;
                objDataRow = null;
                stringCommandText = null;
            }
        }
        #endregion

    }
}
