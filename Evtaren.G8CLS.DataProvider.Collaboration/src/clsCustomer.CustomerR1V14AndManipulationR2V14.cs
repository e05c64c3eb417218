/*
 * Turns one customer DataRow into the ordered Oracle parameter array for the PCL0202A0.customer
 * database call, and saves a DataSet of customer rows in one transaction. The builder fills a
 * 105-slot array, mostly by copying same-named row columns, hands two blocks of slots to
 * objCommonFunction helpers and fixes slot 0 as the return value. The manipulation method opens
 * the connection through objODBManager. Then, for each row with a dml_indicator, it puts the array
 * built by PCL0202A0_CustomerR2V14 on objODBManager.OraclParameters before calling SaveData, and
 * it commits only when every row succeeds. Both methods report through stringStatus, where
 * "SUCCESS" marks success, and return null after an exception.
 */
using System;
using Oracle.DataAccess.Client;
using System.Data;
using Evtaren.G8.DbManager;

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    public partial class clsCustomer
    {
        /// <summary>
        /// Returns the parameter array and sets stringCommandText for the caller to run.
        /// stringInfo[1] supplies p_be_id and every other input comes from objDataRow, whose named
        /// columns must all exist, or the DataRow indexer throws and the catch returns null. On
        /// success stringStatus is "SUCCESS" and stringOutputResult is null; when a helper fails,
        /// the status and output are that helper's.
        /// </summary>
        public OracleParameter[] PCL0202A0_CustomerR1V14(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Set before the try so the out value is assigned on every path, including the null
            // returns.
            stringCommandText = "PCL0202A0.customer";

            try
            {
                // Index 0 is kept for the return value and filled last. The array order is the
                // order the parameters are handed on, so inserting one means renumbering every
                // later slot and the start indexes passed to the two helpers.
                OracleParameter[] objOraclParameter = new OracleParameter[105];
                // The business-entity id comes from stringInfo, not from the row, so callers must
                // pass at least two entries.
                objOraclParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2); objOraclParameter[1].Value = stringInfo[1];
                // ToString on a DBNull column yields an empty string, so null text columns are
                // sent as empty strings rather than as DBNull values.
                objOraclParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2); objOraclParameter[2].Value = objDataRow["id"].ToString();
                objOraclParameter[3] = new OracleParameter("p_becust_id", OracleDbType.Varchar2); objOraclParameter[3].Value = objDataRow["becust_id"].ToString();
                objOraclParameter[4] = new OracleParameter("p_bepytt_id", OracleDbType.Varchar2); objOraclParameter[4].Value = objDataRow["bepytt_id"].ToString();
                objOraclParameter[5] = new OracleParameter("p_cusl_level_id", OracleDbType.Varchar2); objOraclParameter[5].Value = objDataRow["cusl_level_id"].ToString();
                objOraclParameter[6] = new OracleParameter("p_cusl_be_id", OracleDbType.Varchar2); objOraclParameter[6].Value = objDataRow["cusl_be_id"].ToString();
                objOraclParameter[7] = new OracleParameter("p_cusl_id", OracleDbType.Varchar2); objOraclParameter[7].Value = objDataRow["cusl_id"].ToString();
                objOraclParameter[8] = new OracleParameter("p_cusl_level_no", OracleDbType.Double); if (objDataRow["cusl_level_no"].ToString().Length > 0) objOraclParameter[8].Value = Convert.ToDouble(objDataRow["cusl_level_no"].ToString()); else objOraclParameter[8].Value = 0;
                objOraclParameter[9] = new OracleParameter("p_name", OracleDbType.Varchar2); objOraclParameter[9].Value = objDataRow["name"].ToString();
                objOraclParameter[10] = new OracleParameter("p_current_capacity", OracleDbType.Double); if (objDataRow["current_capacity"].ToString().Length > 0) objOraclParameter[10].Value = Convert.ToDouble(objDataRow["current_capacity"].ToString()); else objOraclParameter[10].Value = 0;
                objOraclParameter[11] = new OracleParameter("p_maximum_capacity", OracleDbType.Double); if (objDataRow["maximum_capacity"].ToString().Length > 0) objOraclParameter[11].Value = Convert.ToDouble(objDataRow["maximum_capacity"].ToString()); else objOraclParameter[11].Value = 0;
                objOraclParameter[12] = new OracleParameter("p_trans_status", OracleDbType.Varchar2); objOraclParameter[12].Value = objDataRow["trans_status"].ToString();
                objOraclParameter[13] = new OracleParameter("p_short_name", OracleDbType.Varchar2); objOraclParameter[13].Value = objDataRow["short_name"].ToString();
                objOraclParameter[14] = new OracleParameter("p_delivery_address", OracleDbType.Varchar2); objOraclParameter[14].Value = objDataRow["delivery_address"].ToString();
                objOraclParameter[15] = new OracleParameter("p_billing_address", OracleDbType.Varchar2); objOraclParameter[15].Value = objDataRow["billing_address"].ToString();
                objOraclParameter[16] = new OracleParameter("p_telephone", OracleDbType.Varchar2); objOraclParameter[16].Value = objDataRow["telephone"].ToString();
                objOraclParameter[17] = new OracleParameter("p_telephone_2", OracleDbType.Varchar2); objOraclParameter[17].Value = objDataRow["telephone_2"].ToString();
                objOraclParameter[18] = new OracleParameter("p_telephone_mobile", OracleDbType.Varchar2); objOraclParameter[18].Value = objDataRow["telephone_mobile"].ToString();
                objOraclParameter[19] = new OracleParameter("p_telephone_mobile_2", OracleDbType.Varchar2); objOraclParameter[19].Value = objDataRow["telephone_mobile_2"].ToString();
                objOraclParameter[20] = new OracleParameter("p_facsimile", OracleDbType.Varchar2); objOraclParameter[20].Value = objDataRow["facsimile"].ToString();
                objOraclParameter[21] = new OracleParameter("p_facsimile_2", OracleDbType.Varchar2); objOraclParameter[21].Value = objDataRow["facsimile_2"].ToString();
                objOraclParameter[22] = new OracleParameter("p_contact_person", OracleDbType.Varchar2); objOraclParameter[22].Value = objDataRow["contact_person"].ToString();
                objOraclParameter[23] = new OracleParameter("p_contact_person_2", OracleDbType.Varchar2); objOraclParameter[23].Value = objDataRow["contact_person_2"].ToString();
                objOraclParameter[24] = new OracleParameter("p_website_address", OracleDbType.Varchar2); objOraclParameter[24].Value = objDataRow["website_address"].ToString();
                objOraclParameter[25] = new OracleParameter("p_email_address", OracleDbType.Varchar2); objOraclParameter[25].Value = objDataRow["email_address"].ToString();
                objOraclParameter[26] = new OracleParameter("p_email_address_2", OracleDbType.Varchar2); objOraclParameter[26].Value = objDataRow["email_address_2"].ToString();
                objOraclParameter[27] = new OracleParameter("p_remarks", OracleDbType.Varchar2); objOraclParameter[27].Value = objDataRow["remarks"].ToString();
                // Birthdate is the only date. A non-empty value is converted by
                // ConvertToOracleDate, and a non-SUCCESS status returns null at once with that
                // helper's status and output; an empty value binds null.
                objOraclParameter[28] = new OracleParameter("p_birthdate", OracleDbType.Date); if (objDataRow["birthdate"].ToString() != "") { objOraclParameter[28].Value = objCommonFunction.ConvertToOracleDate(objDataRow["birthdate"].ToString(), stringInfo, out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") { return null; } } else { objOraclParameter[28].Value = null; }
                objOraclParameter[29] = new OracleParameter("p_bezon_id", OracleDbType.Varchar2); objOraclParameter[29].Value = objDataRow["bezon_id"].ToString();
                objOraclParameter[30] = new OracleParameter("p_bezont_id", OracleDbType.Varchar2); objOraclParameter[30].Value = objDataRow["bezont_id"].ToString();
                objOraclParameter[31] = new OracleParameter("p_becty_id", OracleDbType.Varchar2); objOraclParameter[31].Value = objDataRow["becty_id"].ToString();
                objOraclParameter[32] = new OracleParameter("p_city", OracleDbType.Varchar2); objOraclParameter[32].Value = objDataRow["city"].ToString();
                objOraclParameter[33] = new OracleParameter("p_zip_code", OracleDbType.Varchar2); objOraclParameter[33].Value = objDataRow["zip_code"].ToString();
                objOraclParameter[34] = new OracleParameter("p_becty_id_1", OracleDbType.Varchar2); objOraclParameter[34].Value = objDataRow["becty_id_1"].ToString();
                objOraclParameter[35] = new OracleParameter("p_city_1", OracleDbType.Varchar2); objOraclParameter[35].Value = objDataRow["city_1"].ToString();
                objOraclParameter[36] = new OracleParameter("p_zip_code_1", OracleDbType.Varchar2); objOraclParameter[36].Value = objDataRow["zip_code_1"].ToString();
                objOraclParameter[37] = new OracleParameter("p_beserpo_id", OracleDbType.Varchar2); objOraclParameter[37].Value = objDataRow["beserpo_id"].ToString();
                objOraclParameter[38] = new OracleParameter("p_beserpo_id_1", OracleDbType.Varchar2); objOraclParameter[38].Value = objDataRow["beserpo_id_1"].ToString();
                objOraclParameter[39] = new OracleParameter("p_beserpo_id_2", OracleDbType.Varchar2); objOraclParameter[39].Value = objDataRow["beserpo_id_2"].ToString();
                objOraclParameter[40] = new OracleParameter("p_beserpo_id_3", OracleDbType.Varchar2); objOraclParameter[40].Value = objDataRow["beserpo_id_3"].ToString();
                objOraclParameter[41] = new OracleParameter("p_billing_name", OracleDbType.Varchar2); objOraclParameter[41].Value = objDataRow["billing_name"].ToString();
                objOraclParameter[42] = new OracleParameter("p_direct_grn", OracleDbType.Varchar2); objOraclParameter[42].Value = objDataRow["direct_grn"].ToString();
                objOraclParameter[43] = new OracleParameter("p_unique_location", OracleDbType.Varchar2); objOraclParameter[43].Value = objDataRow["unique_location"].ToString();
                objOraclParameter[44] = new OracleParameter("p_cus_lot_id", OracleDbType.Varchar2); objOraclParameter[44].Value = objDataRow["cus_lot_id"].ToString();
                objOraclParameter[45] = new OracleParameter("p_level1", OracleDbType.Varchar2); objOraclParameter[45].Value = objDataRow["level1"].ToString();
                objOraclParameter[46] = new OracleParameter("p_level2", OracleDbType.Varchar2); objOraclParameter[46].Value = objDataRow["level2"].ToString();
                objOraclParameter[47] = new OracleParameter("p_level3", OracleDbType.Varchar2); objOraclParameter[47].Value = objDataRow["level3"].ToString();
                objOraclParameter[48] = new OracleParameter("p_level4", OracleDbType.Varchar2); objOraclParameter[48].Value = objDataRow["level4"].ToString();
                objOraclParameter[49] = new OracleParameter("p_level5", OracleDbType.Varchar2); objOraclParameter[49].Value = objDataRow["level5"].ToString();
                // Same empty-to-zero rule, so a blank credit limit is sent as 0 rather than as no
                // value.
                objOraclParameter[50] = new OracleParameter("p_credit_limit", OracleDbType.Double); if (objDataRow["credit_limit"].ToString().Length > 0) objOraclParameter[50].Value = Convert.ToDouble(objDataRow["credit_limit"].ToString()); else objOraclParameter[50].Value = 0;
                objOraclParameter[51] = new OracleParameter("p_auto_order_no_creation", OracleDbType.Varchar2); objOraclParameter[51].Value = objDataRow["auto_order_no_creation"].ToString();
                objOraclParameter[52] = new OracleParameter("p_becur_id", OracleDbType.Varchar2); objOraclParameter[52].Value = objDataRow["becur_id"].ToString();
                objOraclParameter[53] = new OracleParameter("p_credit_terms", OracleDbType.Varchar2); objOraclParameter[53].Value = objDataRow["credit_terms"].ToString();
                objOraclParameter[54] = new OracleParameter("p_gst_allowed", OracleDbType.Varchar2); objOraclParameter[54].Value = objDataRow["gst_allowed"].ToString();
                // ReferenceFieldInfo is given start index 55 and the array, and slots 55 through
                // 69 are not assigned in this method, so that block is left to the helper. A
                // status other than SUCCESS abandons the build and returns null.
                objCommonFunction.ReferenceFieldInfo(55, objDataRow, stringInfo, objOraclParameter, out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") { return null; }
                objOraclParameter[70] = new OracleParameter("p_delmark", OracleDbType.Varchar2); objOraclParameter[70].Value = objDataRow["delmark"].ToString();
                // Fixed values rather than row data: every array built here carries UNSEND and
                // APPLICATION whatever the row holds.
                objOraclParameter[71] = new OracleParameter("p_gw_status", OracleDbType.Varchar2); objOraclParameter[71].Value = "UNSEND";
                objOraclParameter[72] = new OracleParameter("g_data_source", OracleDbType.Varchar2); objOraclParameter[72].Value = "APPLICATION";
                // AuditTrialInfo is given start index 73. Slots 73 through 78 are left to it, and
                // explicit assignments resume at 79, so the helper's block size and these indexes
                // must agree.
                objCommonFunction.AuditTrialInfo(73, objDataRow, stringInfo, objOraclParameter, out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") { return null; }
                objOraclParameter[79] = new OracleParameter("p_district", OracleDbType.Varchar2); objOraclParameter[79].Value = objDataRow["district"].ToString();
                objOraclParameter[80] = new OracleParameter("p_district_1", OracleDbType.Varchar2); objOraclParameter[80].Value = objDataRow["district_1"].ToString();
                objOraclParameter[81] = new OracleParameter("p_bectyl_id", OracleDbType.Varchar2); objOraclParameter[81].Value = objDataRow["bectyl_id"].ToString();
                objOraclParameter[82] = new OracleParameter("p_bectyl_id_1", OracleDbType.Varchar2); objOraclParameter[82].Value = objDataRow["bectyl_id_1"].ToString();
                objOraclParameter[83] = new OracleParameter("p_sl_id", OracleDbType.Varchar2); objOraclParameter[83].Value = objDataRow["sl_id"].ToString();
                objOraclParameter[84] = new OracleParameter("p_rental_free_flag", OracleDbType.Varchar2); objOraclParameter[84].Value = objDataRow["rental_free_flag"].ToString();
                objOraclParameter[85] = new OracleParameter("p_tax_type", OracleDbType.Varchar2); objOraclParameter[85].Value = objDataRow["tax_type"].ToString();
                objOraclParameter[86] = new OracleParameter("p_party_grp_id", OracleDbType.Varchar2); objOraclParameter[86].Value = objDataRow["party_grp_id"].ToString();
                objOraclParameter[87] = new OracleParameter("p_storage_required_flag", OracleDbType.Varchar2); objOraclParameter[87].Value = objDataRow["storage_required_flag"].ToString();
                objOraclParameter[88] = new OracleParameter("p_status", OracleDbType.Varchar2); objOraclParameter[88].Value = objDataRow["status"].ToString();
                objOraclParameter[89] = new OracleParameter("p_Communication_Type", OracleDbType.Varchar2); objOraclParameter[89].Value = objDataRow["Communication_Type"].ToString();
                objOraclParameter[90] = new OracleParameter("p_sal_id", OracleDbType.Varchar2); objOraclParameter[90].Value = objDataRow["sal_id"].ToString();
                objOraclParameter[91] = new OracleParameter("p_blocked_flag", OracleDbType.Varchar2); objOraclParameter[91].Value = objDataRow["blocked_flag"].ToString();
                objOraclParameter[92] = new OracleParameter("p_due_amount", OracleDbType.Double); if (objDataRow["due_amount"].ToString().Length > 0) objOraclParameter[92].Value = Convert.ToDouble(objDataRow["due_amount"].ToString()); else objOraclParameter[92].Value = 0;
                objOraclParameter[93] = new OracleParameter("p_reminder_days", OracleDbType.Double); if (objDataRow["reminder_days"].ToString().Length > 0) objOraclParameter[93].Value = Convert.ToDouble(objDataRow["reminder_days"].ToString()); else objOraclParameter[93].Value = 0;
                objOraclParameter[94] = new OracleParameter("p_contract_flag", OracleDbType.Varchar2); objOraclParameter[94].Value = objDataRow["contract_flag"].ToString();
                objOraclParameter[95] = new OracleParameter("p_scheduler_frequency", OracleDbType.Varchar2); objOraclParameter[95].Value = objDataRow["scheduler_frequency"].ToString();
                objOraclParameter[96] = new OracleParameter("p_invoice_type", OracleDbType.Varchar2); objOraclParameter[96].Value = objDataRow["invoice_type"].ToString();
                // Module name and update flag are constants, not taken from the row.
                objOraclParameter[97] = new OracleParameter("g_module_name", OracleDbType.Varchar2); objOraclParameter[97].Value = "COLLABORATION";
                objOraclParameter[98] = new OracleParameter("p_update_id", OracleDbType.Varchar2); objOraclParameter[98].Value = "Y";
                // The row must carry a rowid column; its text is passed as is, empty when the
                // column is null.
                objOraclParameter[99] = new OracleParameter("p_rowid", OracleDbType.Varchar2); objOraclParameter[99].Value = objDataRow["rowid"].ToString();
                // p_commit is sent as "N"; in this class, commits are made through the
                // OracleTransaction in PCL0202_CustomerManipulationR2V14.
                objOraclParameter[100] = new OracleParameter("p_commit", OracleDbType.Varchar2); objOraclParameter[100].Value = "N";
                // The three error parameters are InputOutput. They start from the stringErrorCode,
                // stringErrorMsg and stringErrorDetails fields, and their sizes of 100, 4000 and
                // 4000 characters bound the text the call can send back.
                objOraclParameter[101] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100); objOraclParameter[101].Direction = ParameterDirection.InputOutput; objOraclParameter[101].Value = stringErrorCode;
                objOraclParameter[102] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000); objOraclParameter[102].Direction = ParameterDirection.InputOutput; objOraclParameter[102].Value = stringErrorMsg;
                objOraclParameter[103] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000); objOraclParameter[103].Direction = ParameterDirection.InputOutput; objOraclParameter[103].Value = stringErrorDetails;
                // Size 1 fits a single-character indicator. The same column decides in the
                // manipulation method whether a row is saved at all.
                objOraclParameter[104] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1); objOraclParameter[104].Value = objDataRow["dml_indicator"].ToString();
                // Created last but stored at index 0 so it heads the array. Its ReturnValue
                // direction makes it receive the function result, up to 255 characters.
                objOraclParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255); objOraclParameter[0].Direction = ParameterDirection.ReturnValue;
                // Reached only when every helper reported SUCCESS, since each failure has already
                // returned.
                stringStatus = "SUCCESS";
                stringOutputResult = null;

                return objOraclParameter;
            }

            catch (Exception objException)
            {
                // Any exception, such as a missing column or a bad number, is passed to
                // objCommonFunction.Exception, which assigns both out values, and null is
                // returned. Callers must check stringStatus, not just the returned array.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;

                return null;
            }

            finally
            {
            }
        }

        /// <summary>
        /// Saves every row of objDataSet.Tables[0] that has a dml_indicator inside one transaction
        /// and returns the status. Rows run in table order, and the first failing row ends the
        /// method.
        /// </summary>
        public string PCL0202_CustomerManipulationR2V14(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objOraclTransaction;
            DataRow objDataRow;
            string stringCommandText;
            string stringInstance = string.Empty;
            bool boolHealth = true;

            try
            {
                // A connection failure returns its status before any transaction exists; the
                // finally block still disposes the connection.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return stringStatus; }

                // One transaction spans all rows: either the loop finishes and Commit runs, or a
                // return leaves the transaction uncommitted.
                objOraclTransaction = objODBManager.objOraclConnection.BeginTransaction();

                for (int loopCounter = 0; loopCounter < objDataSet.Tables[0].Rows.Count; loopCounter++)
                {
                    objDataRow = objDataSet.Tables[0].Rows[loopCounter];
                    // Rows with an empty dml_indicator are skipped. With indicators "A", "" and
                    // "B" across three rows, only the first and third are built and saved.
                    if (objDataRow["dml_indicator"].ToString() != "" && boolHealth == true)
                    {
                        // The builder's result is stored on objODBManager.OraclParameters before
                        // SaveData, which receives only the command text and stringInfo, so this
                        // assignment must come first. A non-SUCCESS status returns before SaveData
                        // runs.
                        objODBManager.OraclParameters = PCL0202A0_CustomerR2V14(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") { return stringStatus; }

                        // A failing save returns its status at once, so Commit is skipped even for
                        // rows already saved in this call.
                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") { return stringStatus; }

                    }
                }
                // Reached only when every processed row succeeded, so the returned status is
                // SUCCESS: from the last SaveData, or from OpenConnection when no row had an
                // indicator.
                objOraclTransaction.Commit();
                return stringStatus;
            }

            catch (Exception objException)
            {
                // An exception from the loop or from Commit sets the out values through the shared
                // handler and returns null rather than a status string.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }

            finally
            {
                // Runs on every return path, including the early failure returns, so the
                // connection is disposed whether or not Commit ran.
                objODBManager.DisposeConnection(stringInfo);
                objOraclTransaction = null;
                objDataRow = null;
                stringCommandText = null;
            }
        }
    }
}
