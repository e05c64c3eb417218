/*
 * Builds the bind parameters for the "PCL0202A0.customer" database call from one customer DataRow,
 * and saves a whole DataSet of customer rows inside one Oracle transaction. The builder fills a
 * fixed 104-slot OracleParameter array. It copies row columns as text or doubles, converts the
 * birthdate, and lets objCommonFunction fill two blocks of slots. It ends with constant flags,
 * three input-output error slots and a return-value slot. The manipulation method opens the shared
 * objODBManager connection, starts a transaction, and for each row with a dml_indicator builds
 * parameters and calls SaveData. It commits only after every row succeeds. Every step reports
 * through the stringStatus/stringOutputResult out pair, and "SUCCESS" is the only value treated as
 * success.
 */
using System;
using System.Data;
using Evtaren.G8.DbManager;
using Evtaren.G8CLS.DataProvider;
using Oracle.DataAccess.Client;

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    public partial class clsCustomer
    {
        /// <summary>
        /// Returns the parameter array on success, with stringStatus "SUCCESS" and
        /// stringOutputResult null. On any failure it returns null and leaves stringStatus and
        /// stringOutputResult as set by the failing helper or the exception handler. Callers must
        /// therefore check stringStatus before using the array. stringCommandText is set before the
        /// try, so it is assigned on every path.
        /// </summary>
        public OracleParameter[] PCL0202A0_CustomerR2V12(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Set first so the out parameter is assigned even when the method returns early or
            // goes through the catch block.
            stringCommandText = "PCL0202A0.customer";
            try
            {
                // Slots 0 to 103. Slot 0 is kept for the return value and filled last. Changing
                // the procedure's parameter list means changing this size and every hard-coded
                // index below, including the start indexes passed to the two helper calls.
                OracleParameter[] objOracleParameter = new OracleParameter[104];
                // The only value taken from stringInfo rather than the row. A stringInfo with
                // fewer than two entries throws here, and the catch block turns that into a null
                // return.
                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2); objOracleParameter[1].Value = stringInfo[1];
                // DataRow columns are read by name, so a DataTable without any of these columns
                // throws and ends in the catch block. A DBNull column gives "" through ToString,
                // so empty and null values both go to the procedure as empty strings.
                objOracleParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2); objOracleParameter[2].Value = objDataRow["id"].ToString();
                objOracleParameter[3] = new OracleParameter("p_becust_id", OracleDbType.Varchar2); objOracleParameter[3].Value = objDataRow["becust_id"].ToString();
                objOracleParameter[4] = new OracleParameter("p_bepytt_id", OracleDbType.Varchar2); objOracleParameter[4].Value = objDataRow["bepytt_id"].ToString();
                objOracleParameter[5] = new OracleParameter("p_cusl_level_id", OracleDbType.Varchar2); objOracleParameter[5].Value = objDataRow["cusl_level_id"].ToString();
                objOracleParameter[6] = new OracleParameter("p_cusl_be_id", OracleDbType.Varchar2); objOracleParameter[6].Value = objDataRow["cusl_be_id"].ToString();
                objOracleParameter[7] = new OracleParameter("p_cusl_id", OracleDbType.Varchar2); objOracleParameter[7].Value = objDataRow["cusl_id"].ToString();
                objOracleParameter[8] = new OracleParameter("p_cusl_level_no", OracleDbType.Double); if (objDataRow["cusl_level_no"].ToString().Length > 0) objOracleParameter[8].Value = Convert.ToDouble(objDataRow["cusl_level_no"].ToString()); else objOracleParameter[8].Value = 0;
                objOracleParameter[9] = new OracleParameter("p_name", OracleDbType.Varchar2); objOracleParameter[9].Value = objDataRow["name"].ToString();
                objOracleParameter[10] = new OracleParameter("p_current_capacity", OracleDbType.Double); if (objDataRow["current_capacity"].ToString().Length > 0) objOracleParameter[10].Value = Convert.ToDouble(objDataRow["current_capacity"].ToString()); else objOracleParameter[10].Value = 0;
                objOracleParameter[11] = new OracleParameter("p_maximum_capacity", OracleDbType.Double); if (objDataRow["maximum_capacity"].ToString().Length > 0) objOracleParameter[11].Value = Convert.ToDouble(objDataRow["maximum_capacity"].ToString()); else objOracleParameter[11].Value = 0;
                objOracleParameter[12] = new OracleParameter("p_trans_status", OracleDbType.Varchar2); objOracleParameter[12].Value = objDataRow["trans_status"].ToString();
                objOracleParameter[13] = new OracleParameter("p_short_name", OracleDbType.Varchar2); objOracleParameter[13].Value = objDataRow["short_name"].ToString();
                objOracleParameter[14] = new OracleParameter("p_delivery_address", OracleDbType.Varchar2); objOracleParameter[14].Value = objDataRow["delivery_address"].ToString();
                objOracleParameter[15] = new OracleParameter("p_billing_address", OracleDbType.Varchar2); objOracleParameter[15].Value = objDataRow["billing_address"].ToString();
                objOracleParameter[16] = new OracleParameter("p_telephone", OracleDbType.Varchar2); objOracleParameter[16].Value = objDataRow["telephone"].ToString();
                objOracleParameter[17] = new OracleParameter("p_telephone_2", OracleDbType.Varchar2); objOracleParameter[17].Value = objDataRow["telephone_2"].ToString();
                objOracleParameter[18] = new OracleParameter("p_telephone_mobile", OracleDbType.Varchar2); objOracleParameter[18].Value = objDataRow["telephone_mobile"].ToString();
                objOracleParameter[19] = new OracleParameter("p_telephone_mobile_2", OracleDbType.Varchar2); objOracleParameter[19].Value = objDataRow["telephone_mobile_2"].ToString();
                objOracleParameter[20] = new OracleParameter("p_facsimile", OracleDbType.Varchar2); objOracleParameter[20].Value = objDataRow["facsimile"].ToString();
                objOracleParameter[21] = new OracleParameter("p_facsimile_2", OracleDbType.Varchar2); objOracleParameter[21].Value = objDataRow["facsimile_2"].ToString();
                objOracleParameter[22] = new OracleParameter("p_contact_person", OracleDbType.Varchar2); objOracleParameter[22].Value = objDataRow["contact_person"].ToString();
                objOracleParameter[23] = new OracleParameter("p_contact_person_2", OracleDbType.Varchar2); objOracleParameter[23].Value = objDataRow["contact_person_2"].ToString();
                objOracleParameter[24] = new OracleParameter("p_website_address", OracleDbType.Varchar2); objOracleParameter[24].Value = objDataRow["website_address"].ToString();
                objOracleParameter[25] = new OracleParameter("p_email_address", OracleDbType.Varchar2); objOracleParameter[25].Value = objDataRow["email_address"].ToString();
                objOracleParameter[26] = new OracleParameter("p_email_address_2", OracleDbType.Varchar2); objOracleParameter[26].Value = objDataRow["email_address_2"].ToString();
                objOracleParameter[27] = new OracleParameter("p_remarks", OracleDbType.Varchar2); objOracleParameter[27].Value = objDataRow["remarks"].ToString();
                // The date is the only value that needs a helper conversion and can stop the build
                // part way through the array.
                objOracleParameter[28] = new OracleParameter("p_birthdate", OracleDbType.Date);
                if (objDataRow["birthdate"].ToString() != "")
                {
                    // ConvertToOracleDate reports through the same out pair as this method, so its
                    // status and output are what the caller sees if it fails.
                    objOracleParameter[28].Value = objCommonFunction.ConvertToOracleDate(objDataRow["birthdate"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    // Returns without building the remaining slots; the half-filled array is
                    // discarded.
                    if (stringStatus != "SUCCESS") return null;
                }
                else
                {
                    // An empty birthdate is bound with a null Value rather than an empty string or
                    // a default date.
                    objOracleParameter[28].Value = null;
                }
                objOracleParameter[29] = new OracleParameter("p_bezon_id", OracleDbType.Varchar2); objOracleParameter[29].Value = objDataRow["bezon_id"].ToString();
                objOracleParameter[30] = new OracleParameter("p_bezont_id", OracleDbType.Varchar2); objOracleParameter[30].Value = objDataRow["bezont_id"].ToString();
                objOracleParameter[31] = new OracleParameter("p_becty_id", OracleDbType.Varchar2); objOracleParameter[31].Value = objDataRow["becty_id"].ToString();
                objOracleParameter[32] = new OracleParameter("p_city", OracleDbType.Varchar2); objOracleParameter[32].Value = objDataRow["city"].ToString();
                objOracleParameter[33] = new OracleParameter("p_zip_code", OracleDbType.Varchar2); objOracleParameter[33].Value = objDataRow["zip_code"].ToString();
                objOracleParameter[34] = new OracleParameter("p_becty_id_1", OracleDbType.Varchar2); objOracleParameter[34].Value = objDataRow["becty_id_1"].ToString();
                objOracleParameter[35] = new OracleParameter("p_city_1", OracleDbType.Varchar2); objOracleParameter[35].Value = objDataRow["city_1"].ToString();
                objOracleParameter[36] = new OracleParameter("p_zip_code_1", OracleDbType.Varchar2); objOracleParameter[36].Value = objDataRow["zip_code_1"].ToString();
                objOracleParameter[37] = new OracleParameter("p_beserpo_id", OracleDbType.Varchar2); objOracleParameter[37].Value = objDataRow["beserpo_id"].ToString();
                objOracleParameter[38] = new OracleParameter("p_beserpo_id_1", OracleDbType.Varchar2); objOracleParameter[38].Value = objDataRow["beserpo_id_1"].ToString();
                objOracleParameter[39] = new OracleParameter("p_beserpo_id_2", OracleDbType.Varchar2); objOracleParameter[39].Value = objDataRow["beserpo_id_2"].ToString();
                objOracleParameter[40] = new OracleParameter("p_beserpo_id_3", OracleDbType.Varchar2); objOracleParameter[40].Value = objDataRow["beserpo_id_3"].ToString();
                objOracleParameter[41] = new OracleParameter("p_billing_name", OracleDbType.Varchar2); objOracleParameter[41].Value = objDataRow["billing_name"].ToString();
                objOracleParameter[42] = new OracleParameter("p_direct_grn", OracleDbType.Varchar2); objOracleParameter[42].Value = objDataRow["direct_grn"].ToString();
                objOracleParameter[43] = new OracleParameter("p_unique_location", OracleDbType.Varchar2); objOracleParameter[43].Value = objDataRow["unique_location"].ToString();
                objOracleParameter[44] = new OracleParameter("p_cus_lot_id", OracleDbType.Varchar2); objOracleParameter[44].Value = objDataRow["cus_lot_id"].ToString();
                objOracleParameter[45] = new OracleParameter("p_level1", OracleDbType.Varchar2); objOracleParameter[45].Value = objDataRow["level1"].ToString();
                objOracleParameter[46] = new OracleParameter("p_level2", OracleDbType.Varchar2); objOracleParameter[46].Value = objDataRow["level2"].ToString();
                objOracleParameter[47] = new OracleParameter("p_level3", OracleDbType.Varchar2); objOracleParameter[47].Value = objDataRow["level3"].ToString();
                objOracleParameter[48] = new OracleParameter("p_level4", OracleDbType.Varchar2); objOracleParameter[48].Value = objDataRow["level4"].ToString();
                objOracleParameter[49] = new OracleParameter("p_level5", OracleDbType.Varchar2); objOracleParameter[49].Value = objDataRow["level5"].ToString();
                objOracleParameter[50] = new OracleParameter("p_credit_limit", OracleDbType.Double); if (objDataRow["credit_limit"].ToString().Length > 0) objOracleParameter[50].Value = Convert.ToDouble(objDataRow["credit_limit"].ToString()); else objOracleParameter[50].Value = 0;
                objOracleParameter[51] = new OracleParameter("p_auto_order_no_creation", OracleDbType.Varchar2); objOracleParameter[51].Value = objDataRow["auto_order_no_creation"].ToString();
                objOracleParameter[52] = new OracleParameter("p_becur_id", OracleDbType.Varchar2); objOracleParameter[52].Value = objDataRow["becur_id"].ToString();
                objOracleParameter[53] = new OracleParameter("p_credit_terms", OracleDbType.Varchar2); objOracleParameter[53].Value = objDataRow["credit_terms"].ToString();
                objOracleParameter[54] = new OracleParameter("p_gst_allowed", OracleDbType.Varchar2); objOracleParameter[54].Value = objDataRow["gst_allowed"].ToString();
                // The helper gets the array and the start index 55. This method assigns nothing
                // from 55 to 69, so those slots are left to this call. Its status is checked
                // before anything else is added.
                objCommonFunction.ReferenceFieldInfo(55, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                objOracleParameter[70] = new OracleParameter("p_delmark", OracleDbType.Varchar2); objOracleParameter[70].Value = objDataRow["delmark"].ToString();
                // Constant values, not read from the row: the gateway status always starts as
                // "UNSEND", and the data source is always "APPLICATION".
                objOracleParameter[71] = new OracleParameter("p_gw_status", OracleDbType.Varchar2); objOracleParameter[71].Value = "UNSEND";
                objOracleParameter[72] = new OracleParameter("g_data_source", OracleDbType.Varchar2); objOracleParameter[72].Value = "APPLICATION";
                // Same approach as the reference fields. Slots 73 to 78 are not assigned in this
                // method; the helper receives start index 73.
                objCommonFunction.AuditTrialInfo(73, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                // Explicit assignments resume at 79, right after the audit block.
                objOracleParameter[79] = new OracleParameter("p_district", OracleDbType.Varchar2); objOracleParameter[79].Value = objDataRow["district"].ToString();
                objOracleParameter[80] = new OracleParameter("p_district_1", OracleDbType.Varchar2); objOracleParameter[80].Value = objDataRow["district_1"].ToString();
                objOracleParameter[81] = new OracleParameter("p_bectyl_id", OracleDbType.Varchar2); objOracleParameter[81].Value = objDataRow["bectyl_id"].ToString();
                objOracleParameter[82] = new OracleParameter("p_bectyl_id_1", OracleDbType.Varchar2); objOracleParameter[82].Value = objDataRow["bectyl_id_1"].ToString();
                objOracleParameter[83] = new OracleParameter("p_sl_id", OracleDbType.Varchar2); objOracleParameter[83].Value = objDataRow["sl_id"].ToString();
                objOracleParameter[84] = new OracleParameter("p_rental_free_flag", OracleDbType.Varchar2); objOracleParameter[84].Value = objDataRow["rental_free_flag"].ToString();
                objOracleParameter[85] = new OracleParameter("p_tax_type", OracleDbType.Varchar2); objOracleParameter[85].Value = objDataRow["tax_type"].ToString();
                objOracleParameter[86] = new OracleParameter("p_party_grp_id", OracleDbType.Varchar2); objOracleParameter[86].Value = objDataRow["party_grp_id"].ToString();
                // Fixed module name and update flag, sent with every customer row regardless of
                // its content.
                objOracleParameter[87] = new OracleParameter("p_storage_required_flag", OracleDbType.Varchar2); objOracleParameter[87].Value = objDataRow["storage_required_flag"].ToString();
                objOracleParameter[88] = new OracleParameter("p_status", OracleDbType.Varchar2); objOracleParameter[88].Value = objDataRow["status"].ToString();
                objOracleParameter[89] = new OracleParameter("p_Communication_Type", OracleDbType.Varchar2); objOracleParameter[89].Value = objDataRow["Communication_Type"].ToString();
                // Sends "N" for commit. The manipulation method below commits its own transaction
                // once, after all rows are saved.
                objOracleParameter[90] = new OracleParameter("p_sal_id", OracleDbType.Varchar2); objOracleParameter[90].Value = objDataRow["sal_id"].ToString();
                objOracleParameter[91] = new OracleParameter("p_blocked_flag", OracleDbType.Varchar2); objOracleParameter[91].Value = objDataRow["blocked_flag"].ToString();
                objOracleParameter[92] = new OracleParameter("p_due_amount", OracleDbType.Double); if (objDataRow["due_amount"].ToString().Length > 0) objOracleParameter[92].Value = Convert.ToDouble(objDataRow["due_amount"].ToString()); else objOracleParameter[92].Value = 0;
                objOracleParameter[93] = new OracleParameter("p_reminder_days", OracleDbType.Double); if (objDataRow["reminder_days"].ToString().Length > 0) objOracleParameter[93].Value = Convert.ToDouble(objDataRow["reminder_days"].ToString()); else objOracleParameter[93].Value = 0;
                objOracleParameter[94] = new OracleParameter("p_auto_bill_flag", OracleDbType.Varchar2); objOracleParameter[94].Value = objDataRow["auto_bill_flag"].ToString();
                objOracleParameter[95] = new OracleParameter("p_invoice_group_flag", OracleDbType.Varchar2); objOracleParameter[95].Value = objDataRow["invoice_group_flag"].ToString();
                objOracleParameter[96] = new OracleParameter("g_module_name", OracleDbType.Varchar2); objOracleParameter[96].Value = "COLLABORATION";
                objOracleParameter[97] = new OracleParameter("p_update_id", OracleDbType.Varchar2); objOracleParameter[97].Value = "Y";
                objOracleParameter[98] = new OracleParameter("p_rowid", OracleDbType.Varchar2); objOracleParameter[98].Value = objDataRow["rowid"].ToString();
                objOracleParameter[99] = new OracleParameter("p_commit", OracleDbType.Varchar2); objOracleParameter[99].Value = "N";
                // The three error slots are InputOutput with sizes of 100, 4000 and 4000
                // characters. They start from the class fields stringErrorCode, stringErrorMsg and
                // stringErrorDetails, so values returned by the call can be read back from these
                // parameters.
                objOracleParameter[100] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100); objOracleParameter[100].Direction = ParameterDirection.InputOutput; objOracleParameter[100].Value = stringErrorCode;
                objOracleParameter[101] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000); objOracleParameter[101].Direction = ParameterDirection.InputOutput; objOracleParameter[101].Value = stringErrorMsg;
                objOracleParameter[102] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000); objOracleParameter[102].Direction = ParameterDirection.InputOutput; objOracleParameter[102].Value = stringErrorDetails;
                // Sized to one character, matching a single-letter indicator read from the row;
                // the manipulation method skips rows where this column is empty.
                objOracleParameter[103] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1); objOracleParameter[103].Value = objDataRow["dml_indicator"].ToString();
                // Filled last but stored at index 0, so the return value comes before the input
                // parameters in the array. Its size is 255 characters.
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255); objOracleParameter[0].Direction = ParameterDirection.ReturnValue;
                // Overwrites any "SUCCESS" left by the helper calls and clears their output, so a
                // successful build always returns a null stringOutputResult.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objOracleParameter;
            }
            catch (Exception objException)
            {
                // The exception handler sets the status and output pair; the method returns null
                // instead of a partial array.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {

            }
        }

        /// <summary>
        /// Returns stringStatus: "SUCCESS" after a commit, or the first non-success status from
        /// opening, building or saving. It returns null when an exception is caught. A DataSet
        /// whose first table has no rows, or only rows with an empty dml_indicator, still opens the
        /// connection, commits an empty transaction and returns "SUCCESS".
        /// </summary>
        public string PCL0202_CustomerManipulationR1V14(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objOracleTransaction;
            DataRow objDataRow;
            string stringCommandText;
            string stringTransactionEvent = string.Empty;
            bool boolAutoCommitFlag = true;
            int intCtr;
            try
            {
                // The connection lives on the shared objODBManager. The transaction below and
                // every SaveData call use it, so it must be opened first.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                // Returns before a transaction exists, but the finally block still runs
                // DisposeConnection.
                if (stringStatus != "SUCCESS") return stringStatus;
                objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();
                // Only the first table of the DataSet is processed, row by row in table order.
                for (intCtr = 0; intCtr < objDataSet.Tables[0].Rows.Count; intCtr++)
                {
                    objDataRow = objDataSet.Tables[0].Rows[intCtr];
                    // Rows with an empty or DBNull dml_indicator are passed over without building
                    // parameters. boolAutoCommitFlag is set to true above and is not changed in
                    // this method.
                    if ((objDataRow["dml_indicator"].ToString() != "") && (boolAutoCommitFlag == true))
                    {
                        // Parameters are built by PCL0202A0_CustomerR1V14 and stored on
                        // objODBManager.OraclParameters, where SaveData reads them. A failed build
                        // returns at once, so rows after it are not processed.
                        objODBManager.OraclParameters = PCL0202A0_CustomerR1V14(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return stringStatus;
                        // Saves with the command text returned by the builder. A failure returns
                        // without reaching Commit, so none of the rows in this call are committed
                        // here.
                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                    }
                }
                // Reached only when every processed row reported "SUCCESS". All rows are committed
                // together.
                objOracleTransaction.Commit();
                // Here stringStatus holds the last "SUCCESS", either from the final SaveData or
                // from OpenConnection when no row was processed.
                return stringStatus;
            }
            catch (Exception objException)
            {
                // Unlike the early returns, this path gives null as the return value. The status
                // and output are left in the out parameters by the handler.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // Runs on every exit, including the early status returns and the catch path. The
                // connection is released whether or not the transaction was committed.
                objODBManager.DisposeConnection(stringInfo);
                objOracleTransaction = null; objDataRow = null; stringCommandText = null; intCtr = 0;
            }
        }
    }
}
