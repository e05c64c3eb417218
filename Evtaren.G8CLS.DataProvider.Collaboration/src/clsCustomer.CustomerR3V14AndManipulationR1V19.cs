/*
 * Turns customer rows from a DataSet into Oracle parameter arrays and sends each row to the stored
 * routine PCL0202A0.customer inside one database transaction. PCL0202_CustomerManipulationR1V19
 * opens the shared objODBManager connection, starts a transaction and walks the first table. Each
 * row with a non-empty dml_indicator is turned into parameters, placed on
 * objODBManager.OraclParameters, and passed with the returned command text to SaveData.
 * PCL0202A0_CustomerR3V14 shows how such an array is built: one slot per routine argument, typed
 * values read from the row, and two shared helpers that fill fixed index ranges. Failures travel
 * back through the out stringStatus and stringOutputResult pair, not as exceptions.
 */
using System;
using System.Data;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    public partial class clsCustomer
    {
        #region PCL0202A0 :: CustomerR3V14
        /// <summary>
        /// Builds the 108-slot parameter array for one customer row and names the routine to call
        /// through stringCommandText. It returns null whenever stringStatus is set to anything but
        /// "SUCCESS", so callers must check stringStatus before using the array.
        /// </summary>
        public OracleParameter[] PCL0202A0_CustomerR3V14(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Set before the try block so the out argument is assigned even when building the
            // parameters throws and the catch returns null.
            stringCommandText = "PCL0202A0.customer";

            try
            {
                // Slot 0 is kept for the routine's return value and is filled last. Slots 1 to 107
                // hold the arguments, so array index and argument position stay in step.
                OracleParameter[] objOraclPrmtr = new OracleParameter[108];

                // The business entity id comes from the caller's context array stringInfo, not
                // from the row. A stringInfo with fewer than two entries throws here and ends in
                // the catch block.
                objOraclPrmtr[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraclPrmtr[1].Value = stringInfo[1];

                objOraclPrmtr[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                // A DBNull column converts to "" through ToString(). A column missing from the
                // table throws ArgumentException, which the catch turns into a null result.
                objOraclPrmtr[2].Value = objDataRow["id"].ToString();

                objOraclPrmtr[3] = new OracleParameter("p_becust_id", OracleDbType.Varchar2);
                objOraclPrmtr[3].Value = objDataRow["becust_id"].ToString();

                objOraclPrmtr[4] = new OracleParameter("p_bepytt_id", OracleDbType.Varchar2);
                objOraclPrmtr[4].Value = objDataRow["bepytt_id"].ToString();

                objOraclPrmtr[5] = new OracleParameter("p_cusl_level_id", OracleDbType.Varchar2);
                objOraclPrmtr[5].Value = objDataRow["cusl_level_id"].ToString();

                objOraclPrmtr[6] = new OracleParameter("p_cusl_be_id", OracleDbType.Varchar2);
                objOraclPrmtr[6].Value = objDataRow["cusl_be_id"].ToString();

                objOraclPrmtr[7] = new OracleParameter("p_cusl_id", OracleDbType.Varchar2);
                objOraclPrmtr[7].Value = objDataRow["cusl_id"].ToString();

                objOraclPrmtr[8] = new OracleParameter("p_cusl_level_no", OracleDbType.Double);
                objOraclPrmtr[8].Value = (objDataRow["cusl_level_no"].ToString().Length>0) ? Convert.ToDouble(objDataRow["cusl_level_no"].ToString()):0;
                
                objOraclPrmtr[9] = new OracleParameter("p_name", OracleDbType.Varchar2);
                objOraclPrmtr[9].Value = objDataRow["name"].ToString();

                objOraclPrmtr[10] = new OracleParameter("p_current_capacity", OracleDbType.Double);
                objOraclPrmtr[10].Value = (objDataRow["current_capacity"].ToString().Length>0) ? Convert.ToDouble(objDataRow["current_capacity"].ToString()):0;

                objOraclPrmtr[11] = new OracleParameter("p_maximum_capacity", OracleDbType.Double);
                objOraclPrmtr[11].Value = (objDataRow["maximum_capacity"].ToString().Length>0) ? Convert.ToDouble(objDataRow["maximum_capacity"].ToString()):0;

                objOraclPrmtr[12] = new OracleParameter("p_trans_status", OracleDbType.Varchar2);
                objOraclPrmtr[12].Value = objDataRow["trans_status"].ToString();

                objOraclPrmtr[13] = new OracleParameter("p_short_name", OracleDbType.Varchar2);
                objOraclPrmtr[13].Value = objDataRow["short_name"].ToString();

                objOraclPrmtr[14] = new OracleParameter("p_delivery_address", OracleDbType.Varchar2);
                objOraclPrmtr[14].Value = objDataRow["delivery_address"].ToString();

                objOraclPrmtr[15] = new OracleParameter("p_billing_address", OracleDbType.Varchar2);
                objOraclPrmtr[15].Value = objDataRow["billing_address"].ToString();

                objOraclPrmtr[16] = new OracleParameter("p_telephone", OracleDbType.Varchar2);
                objOraclPrmtr[16].Value = objDataRow["telephone"].ToString();

                objOraclPrmtr[17] = new OracleParameter("p_telephone_2", OracleDbType.Varchar2);
                objOraclPrmtr[17].Value = objDataRow["telephone_2"].ToString();

                objOraclPrmtr[18] = new OracleParameter("p_telephone_mobile", OracleDbType.Varchar2);
                objOraclPrmtr[18].Value = objDataRow["telephone_mobile"].ToString();

                objOraclPrmtr[19] = new OracleParameter("p_telephone_mobile_2", OracleDbType.Varchar2);
                objOraclPrmtr[19].Value = objDataRow["telephone_mobile_2"].ToString();

                objOraclPrmtr[20] = new OracleParameter("p_facsimile", OracleDbType.Varchar2);
                objOraclPrmtr[20].Value = objDataRow["facsimile"].ToString();


                objOraclPrmtr[21] = new OracleParameter("p_facsimile_2", OracleDbType.Varchar2);
                objOraclPrmtr[21].Value = objDataRow["facsimile_2"].ToString();


                objOraclPrmtr[22] = new OracleParameter("p_contact_person", OracleDbType.Varchar2);
                objOraclPrmtr[22].Value = objDataRow["contact_person"].ToString();


                objOraclPrmtr[23] = new OracleParameter("p_contact_person_2", OracleDbType.Varchar2);
                objOraclPrmtr[23].Value = objDataRow["contact_person_2"].ToString();

                objOraclPrmtr[24] = new OracleParameter("p_website_address", OracleDbType.Varchar2);
                objOraclPrmtr[24].Value = objDataRow["website_address"].ToString();


                objOraclPrmtr[25] = new OracleParameter("p_email_address", OracleDbType.Varchar2);
                objOraclPrmtr[25].Value = objDataRow["email_address"].ToString();


                objOraclPrmtr[26] = new OracleParameter("p_email_address_2", OracleDbType.Varchar2);
                objOraclPrmtr[26].Value = objDataRow["email_address_2"].ToString();


                objOraclPrmtr[27] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objOraclPrmtr[27].Value = objDataRow["remarks"].ToString();


                objOraclPrmtr[28] = new OracleParameter("p_birthdate", OracleDbType.Date);
                // Only a non-empty birthdate is parsed. An empty one binds null, so the database
                // gets no date rather than a default.
                if (objDataRow["birthdate"].ToString() != "")
                {
                    // The helper overwrites stringStatus and stringOutputResult. If parsing fails,
                    // the method stops at once and returns null with the helper's status left for
                    // the caller.
                    objOraclPrmtr[28].Value = objCommonFunction.ConvertToOracleDate(objDataRow["birthdate"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") { return null; }
                }
                else
                {
                    objOraclPrmtr[28].Value = null;
                }

                objOraclPrmtr[29] = new OracleParameter("p_bezon_id", OracleDbType.Varchar2);
                objOraclPrmtr[29].Value = objDataRow["bezon_id"].ToString();

                objOraclPrmtr[30] = new OracleParameter("p_bezont_id", OracleDbType.Varchar2);
                objOraclPrmtr[30].Value = objDataRow["bezont_id"].ToString();

                objOraclPrmtr[31] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
                objOraclPrmtr[31].Value = objDataRow["becty_id"].ToString();

                objOraclPrmtr[32] = new OracleParameter("p_city", OracleDbType.Varchar2);
                objOraclPrmtr[32].Value = objDataRow["city"].ToString();

                objOraclPrmtr[33] = new OracleParameter("p_zip_code", OracleDbType.Varchar2);
                objOraclPrmtr[33].Value = objDataRow["zip_code"].ToString();

                objOraclPrmtr[34] = new OracleParameter("p_becty_id_1", OracleDbType.Varchar2);
                objOraclPrmtr[34].Value = objDataRow["becty_id_1"].ToString();

                objOraclPrmtr[35] = new OracleParameter("p_city_1", OracleDbType.Varchar2);
                objOraclPrmtr[35].Value = objDataRow["city_1"].ToString();

                objOraclPrmtr[36] = new OracleParameter("p_zip_code_1", OracleDbType.Varchar2);
                objOraclPrmtr[36].Value = objDataRow["zip_code_1"].ToString();

                objOraclPrmtr[37] = new OracleParameter("p_beserpo_id", OracleDbType.Varchar2);
                objOraclPrmtr[37].Value = objDataRow["beserpo_id"].ToString();


                objOraclPrmtr[38] = new OracleParameter("p_beserpo_id_1", OracleDbType.Varchar2);
                objOraclPrmtr[38].Value = objDataRow["beserpo_id_1"].ToString();


                objOraclPrmtr[39] = new OracleParameter("p_beserpo_id_2", OracleDbType.Varchar2);
                objOraclPrmtr[39].Value = objDataRow["beserpo_id_2"].ToString();

                objOraclPrmtr[40] = new OracleParameter("p_beserpo_id_3", OracleDbType.Varchar2);
                objOraclPrmtr[40].Value = objDataRow["beserpo_id_3"].ToString();


                objOraclPrmtr[41] = new OracleParameter("p_billing_name", OracleDbType.Varchar2);
                objOraclPrmtr[41].Value = objDataRow["billing_name"].ToString();

                objOraclPrmtr[42] = new OracleParameter("p_direct_grn", OracleDbType.Varchar2);
                objOraclPrmtr[42].Value = objDataRow["direct_grn"].ToString();

                objOraclPrmtr[43] = new OracleParameter("p_unique_location", OracleDbType.Varchar2);
                objOraclPrmtr[43].Value = objDataRow["unique_location"].ToString();

                objOraclPrmtr[44] = new OracleParameter("p_cus_lot_id", OracleDbType.Varchar2);
                objOraclPrmtr[44].Value = objDataRow["cus_lot_id"].ToString();

                objOraclPrmtr[45] = new OracleParameter("p_level1", OracleDbType.Varchar2);
                objOraclPrmtr[45].Value = objDataRow["level1"].ToString();

                objOraclPrmtr[46] = new OracleParameter("p_level2", OracleDbType.Varchar2);
                objOraclPrmtr[46].Value = objDataRow["level2"].ToString();

                objOraclPrmtr[47] = new OracleParameter("p_level3", OracleDbType.Varchar2);
                objOraclPrmtr[47].Value = objDataRow["level3"].ToString();

                objOraclPrmtr[48] = new OracleParameter("p_level4", OracleDbType.Varchar2);
                objOraclPrmtr[48].Value = objDataRow["level4"].ToString();

                objOraclPrmtr[49] = new OracleParameter("p_level5", OracleDbType.Varchar2);
                objOraclPrmtr[49].Value = objDataRow["level5"].ToString();

                objOraclPrmtr[50] = new OracleParameter("p_credit_limit", OracleDbType.Double);
                // Same empty-to-zero rule as the capacity fields: a blank credit limit is sent as
                // 0, not as null.
                objOraclPrmtr[50].Value = (objDataRow["credit_limit"].ToString().Length > 0) ? Convert.ToDouble(objDataRow["credit_limit"].ToString()) : 0;
                
                objOraclPrmtr[51] = new OracleParameter("p_auto_order_no_creation", OracleDbType.Varchar2);
                objOraclPrmtr[51].Value = objDataRow["auto_order_no_creation"].ToString();

                objOraclPrmtr[52] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
                objOraclPrmtr[52].Value = objDataRow["becur_id"].ToString();

                objOraclPrmtr[53] = new OracleParameter("p_credit_terms", OracleDbType.Varchar2);
                objOraclPrmtr[53].Value = objDataRow["credit_terms"].ToString();


                objOraclPrmtr[54] = new OracleParameter("p_gst_allowed", OracleDbType.Varchar2);
                objOraclPrmtr[54].Value = objDataRow["gst_allowed"].ToString();


                // The shared helper receives the starting index 55 together with the array itself.
                // No slot from 55 through 69 is assigned in this method, so that range is left for
                // the helper. Its status is checked before any later slot is built.
                objCommonFunction.ReferenceFieldInfo(55, objDataRow, stringInfo, objOraclPrmtr, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return null; }



                // Explicit slots resume at 70, just past the range handed to ReferenceFieldInfo.
                // Moving either would make the helper and this code overwrite each other.
                objOraclPrmtr[70] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOraclPrmtr[70].Value = objDataRow["delmark"].ToString();

                // Every saved row is given the fixed gateway status "UNSEND" whatever the row
                // holds. Likewise, the next slot marks the data source as "APPLICATION".
                objOraclPrmtr[71] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOraclPrmtr[71].Value = "UNSEND";


                objOraclPrmtr[72] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOraclPrmtr[72].Value = "APPLICATION";


                // Slots 73 to 78 have no explicit assignment here, so the audit helper is given
                // index 73 and that range. Its failure ends the method with null, like the
                // reference helper.
                objCommonFunction.AuditTrialInfo(73, objDataRow, stringInfo, objOraclPrmtr, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return null; }


                // Slots from 79 on continue after the audit range. Inserting new arguments means
                // shifting later indexes and keeping the array size of 108 in step.
                objOraclPrmtr[79] = new OracleParameter("p_district", OracleDbType.Varchar2);
                objOraclPrmtr[79].Value = objDataRow["district"].ToString();

                objOraclPrmtr[80] = new OracleParameter("p_district_1", OracleDbType.Varchar2);
                objOraclPrmtr[80].Value = objDataRow["district_1"].ToString();

                objOraclPrmtr[81] = new OracleParameter("p_bectyl_id", OracleDbType.Varchar2);
                objOraclPrmtr[81].Value = objDataRow["bectyl_id"].ToString();

                objOraclPrmtr[82] = new OracleParameter("p_bectyl_id_1", OracleDbType.Varchar2);
                objOraclPrmtr[82].Value = objDataRow["bectyl_id_1"].ToString();

                objOraclPrmtr[83] = new OracleParameter("p_sl_id", OracleDbType.Varchar2);
                objOraclPrmtr[83].Value = objDataRow["sl_id"].ToString();

                objOraclPrmtr[84] = new OracleParameter("p_rental_free_flag", OracleDbType.Varchar2);
                objOraclPrmtr[84].Value = objDataRow["rental_free_flag"].ToString();

                objOraclPrmtr[85] = new OracleParameter("p_tax_type", OracleDbType.Varchar2);
                objOraclPrmtr[85].Value = objDataRow["tax_type"].ToString();

                objOraclPrmtr[86] = new OracleParameter("p_party_grp_id", OracleDbType.Varchar2);
                objOraclPrmtr[86].Value = objDataRow["party_grp_id"].ToString();

                objOraclPrmtr[87] = new OracleParameter("p_storage_required_flag", OracleDbType.Varchar2);
                objOraclPrmtr[87].Value = objDataRow["storage_required_flag"].ToString();

                objOraclPrmtr[88] = new OracleParameter("p_status", OracleDbType.Varchar2);
                objOraclPrmtr[88].Value = objDataRow["status"].ToString();

                objOraclPrmtr[89] = new OracleParameter("p_Communication_Type", OracleDbType.Varchar2);
                objOraclPrmtr[89].Value = objDataRow["Communication_Type"].ToString();

                objOraclPrmtr[90] = new OracleParameter("p_sal_id", OracleDbType.Varchar2);
                objOraclPrmtr[90].Value = objDataRow["sal_id"].ToString();

                objOraclPrmtr[91] = new OracleParameter("p_blocked_flag", OracleDbType.Varchar2);
                objOraclPrmtr[91].Value = objDataRow["blocked_flag"].ToString();

                objOraclPrmtr[92] = new OracleParameter("p_due_amount", OracleDbType.Double);
                // A blank due amount or reminder day count becomes 0. For example, an empty
                // reminder_days sends 0 days, not null.
                objOraclPrmtr[92].Value = (objDataRow["due_amount"].ToString().Length > 0) ? Convert.ToDouble(objDataRow["due_amount"].ToString()) : 0;
                
                objOraclPrmtr[93] = new OracleParameter("p_reminder_days", OracleDbType.Double);
                objOraclPrmtr[93].Value = (objDataRow["reminder_days"].ToString().Length > 0) ? Convert.ToDouble(objDataRow["reminder_days"].ToString()) : 0;
                
                objOraclPrmtr[94] = new OracleParameter("p_contract_flag", OracleDbType.Varchar2);
                objOraclPrmtr[94].Value = objDataRow["contract_flag"].ToString();

                objOraclPrmtr[95] = new OracleParameter("p_scheduler_frequency", OracleDbType.Varchar2);
                objOraclPrmtr[95].Value = objDataRow["scheduler_frequency"].ToString();

                objOraclPrmtr[96] = new OracleParameter("p_invoice_type", OracleDbType.Varchar2);
                objOraclPrmtr[96].Value = objDataRow["invoice_type"].ToString();

                objOraclPrmtr[97] = new OracleParameter("p_storage_inv_frequency", OracleDbType.Varchar2);
                objOraclPrmtr[97].Value = objDataRow["storage_inv_frequency"].ToString();

                objOraclPrmtr[98] = new OracleParameter("p_pro_rated_required", OracleDbType.Varchar2);
                objOraclPrmtr[98].Value = objDataRow["pro_rated_required"].ToString();

                objOraclPrmtr[99] = new OracleParameter("p_logistics_required_flag", OracleDbType.Varchar2);
                objOraclPrmtr[99].Value = objDataRow["logistics_required_flag"].ToString();

                // The module name and the update flag are constants, not row values, so every call
                // from this method sends "COLLABORATION" and "Y".
                objOraclPrmtr[100] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraclPrmtr[100].Value = "COLLABORATION";

                objOraclPrmtr[101] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraclPrmtr[101].Value = "Y";

                // The row's rowid travels with the other values. Rows being inserted may carry an
                // empty rowid here.
                objOraclPrmtr[102] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOraclPrmtr[102].Value = objDataRow["rowid"].ToString();

                // Sends "N" for p_commit. In this document the only commit is objOraclTrans.Commit
                // in the manipulation method, after all rows are saved.
                objOraclPrmtr[103] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOraclPrmtr[103].Value = "N";

                // The error arguments are InputOutput with sizes 100, 4000 and 4000, so they carry
                // the class's current error strings in and leave room for the routine to write up
                // to those lengths back.
                objOraclPrmtr[104] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclPrmtr[104].Direction = ParameterDirection.InputOutput;
                objOraclPrmtr[104].Value = stringErrorCode;

                objOraclPrmtr[105] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclPrmtr[105].Direction = ParameterDirection.InputOutput;
                objOraclPrmtr[105].Value = stringErrorMsg;

                objOraclPrmtr[106] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclPrmtr[106].Direction = ParameterDirection.InputOutput;
                objOraclPrmtr[106].Value = stringErrorDetails;


                // Size 1 matches a one-character DML indicator. The manipulation method only sends
                // rows where this value is non-empty.
                objOraclPrmtr[107] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOraclPrmtr[107].Value = objDataRow["dml_indicator"].ToString();

                // The ReturnValue direction on slot 0 treats PCL0202A0.customer as a function
                // returning a string of up to 255 characters.
                objOraclPrmtr[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclPrmtr[0].Direction = ParameterDirection.ReturnValue;


                // Reached only after both helpers and the birthdate conversion reported "SUCCESS".
                // The status is reset here because the helpers' out values would otherwise still
                // be in place.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objOraclPrmtr;

            }
            catch (Exception expn)
            {
                // Any exception, such as a missing column, a bad number or a short stringInfo, is
                // turned into status and result values by the shared handler, and the caller gets
                // null instead of a thrown exception.
                objCommonFunction.Exception(stringInfo, expn, out stringStatus, out stringOutputResult);
                expn = null;
                return null;
            }
            finally
            {

            }
        }
        #endregion

        #region PCL0202 :: CustomerManipulationR1V19
        /// <summary>
        /// Saves every marked row of the first DataTable in one transaction and returns the final
        /// status string. Possible results are "SUCCESS", the failing step's status, or null when
        /// an exception was caught.
        /// </summary>
        public string PCL0202_CustomerManipulationR1V19(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objOraclTrans;
            DataRow objDataRow;
            string stringCommandText;

            Boolean blnOKFlag = true;

            int intCounter;
            try
            {
                // The connection must be open before BeginTransaction below, so a failed open
                // returns its status before any transaction exists.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return stringStatus; }

                // The transaction is started on the manager's own connection, which SaveData uses
                // for the rows below.
                objOraclTrans = objODBManager.objOraclConnection.BeginTransaction();

                // Rows are handled in table order. An empty first table skips the loop and commits
                // an empty transaction, returning the "SUCCESS" left by OpenConnection.
                for (intCounter = 0; intCounter < objDataSet.Tables[0].Rows.Count; intCounter++)
                {
                    objDataRow = objDataSet.Tables[0].Rows[intCounter];
                    // Rows whose dml_indicator is empty or DBNull are skipped without any database
                    // call.
                    if (objDataRow["dml_indicator"].ToString() != "" && blnOKFlag)
                    {
                        // The built array is placed on the shared manager before SaveData, which
                        // runs the command named in stringCommandText. A null array comes with a
                        // non-SUCCESS status, and the method returns that status right away.
                        objODBManager.OraclParameters = PCL0202A0_CustomerR1V19(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") { return stringStatus; }

                        // The first row that fails to save ends the loop and returns that status,
                        // so no later rows are sent and the Commit below is not reached.
                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") { return stringStatus; }
                    }

                }
                // The commit runs only after every marked row was saved with "SUCCESS".
                objOraclTrans.Commit();

                // Here stringStatus holds the last save's status, or OpenConnection's status when
                // no row was marked.
                return stringStatus;

            }
            catch (Exception expn)
            {
                // A thrown exception anywhere above, including in Commit, is turned into status
                // and result values, and the method returns null instead of a status string.
                objCommonFunction.Exception(stringInfo, expn, out stringStatus, out stringOutputResult);
                expn = null;
                return null;

            }
            finally
            {
                // Runs on every path, including the early returns, so the manager's connection is
                // disposed whether the rows were committed or not.
                objODBManager.DisposeConnection(stringInfo);

                objOraclTrans = null;
                objDataRow = null;
                stringCommandText = null;
                intCounter = 0;
            }
        }
        #endregion

    }
}
