/*
 * Converts customer rows from a DataSet into parameter arrays for the Oracle routine
 * "PCL0202A0.customer" and saves those rows inside one transaction. The manipulation method opens
 * a connection through objODBManager and walks the first table row by row. For each row with a
 * non-empty dml_indicator, it gets a parameter array and command text from a builder method,
 * stores the array in objODBManager.OraclParameters, and calls SaveData. Every step reports
 * through a stringStatus out value, and any value other than "SUCCESS" stops the work at once.
 * objCommonFunction supplies date conversion, the reference and audit parameter blocks, and
 * exception reporting.
 */
using Evtaren.G8.DbManager;
using Evtaren.G8.ServerEngine;
using System;
using System.Data;
using Oracle.DataAccess;
using Oracle.DataAccess.Client;

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    public partial class clsCustomer
    {
        /// <summary>
        /// Turns one customer DataRow into a 103-slot OracleParameter array for
        /// "PCL0202A0.customer" and reports success through stringStatus. On any failure it returns
        /// null, and the caller must then read stringStatus and stringOutputResult for the reason.
        /// Slot 0 holds the return value and slots 1 to 102 hold the parameters. Some slots are
        /// filled by helper methods that receive the array and a start index, so every slot number
        /// here is fixed and cannot be reordered on its own.
        /// </summary>
        public OracleParameter[] PCL0202A0_CustomerR2V9(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // The command text is set before the try block, so callers receive it even when
            // building the parameters fails.
            stringCommandText = "PCL0202A0.customer";

            try
            {
                // 102 parameters plus the return-value slot at index 0 give 103 elements, indices
                // 0 to 102.
                OracleParameter[] OraclParameters = new OracleParameter[102 + 1];

                OraclParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // Index 1 of stringInfo is read directly, so stringInfo must hold at least two
                // elements or an IndexOutOfRangeException reaches the catch block.
                OraclParameters[1].Value = stringInfo[1];

                OraclParameters[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                // DataRow.ToString turns DBNull into an empty string, so a null column is sent as
                // "" rather than as a database null. A column name that is missing from the table
                // throws and ends in the catch block.
                OraclParameters[2].Value = (objDataRow["id"].ToString());

                OraclParameters[3] = new OracleParameter("p_becust_id", OracleDbType.Varchar2);
                OraclParameters[3].Value = (objDataRow["becust_id"].ToString());

                OraclParameters[4] = new OracleParameter("p_bepytt_id", OracleDbType.Varchar2);
                OraclParameters[4].Value = (objDataRow["bepytt_id"].ToString());

                OraclParameters[5] = new OracleParameter("p_cusl_level_id", OracleDbType.Varchar2);
                OraclParameters[5].Value = (objDataRow["cusl_level_id"].ToString());

                OraclParameters[6] = new OracleParameter("p_cusl_be_id", OracleDbType.Varchar2);
                OraclParameters[6].Value = (objDataRow["cusl_be_id"].ToString());

                OraclParameters[7] = new OracleParameter("p_cusl_id", OracleDbType.Varchar2);
                OraclParameters[7].Value = (objDataRow["cusl_id"].ToString());

                OraclParameters[8] = new OracleParameter("p_cusl_level_no", OracleDbType.Double);
                // Numeric columns are sent as 0 when they are empty or DBNull, and are otherwise
                // parsed with the current culture. For example, "12.5" becomes 12.5, while text
                // that cannot be parsed throws a FormatException that the catch block handles. The
                // same pattern applies to the capacity, credit_limit, due_amount and reminder_days
                // fields.
                if (objDataRow["cusl_level_no"].ToString().Length > 0)
                    OraclParameters[8].Value = Convert.ToDouble(objDataRow["cusl_level_no"].ToString());
                else
                    OraclParameters[8].Value = 0;

                OraclParameters[9] = new OracleParameter("p_name", OracleDbType.Varchar2);
                OraclParameters[9].Value = (objDataRow["name"].ToString());

                OraclParameters[10] = new OracleParameter("p_current_capacity", OracleDbType.Double);
                if (objDataRow["current_capacity"].ToString().Length > 0)
                    OraclParameters[10].Value = Convert.ToDouble(objDataRow["current_capacity"].ToString());
                else
                    OraclParameters[10].Value = 0;

                OraclParameters[11] = new OracleParameter("p_maximum_capacity", OracleDbType.Double);
                if (objDataRow["maximum_capacity"].ToString().Length > 0)
                    OraclParameters[11].Value = Convert.ToDouble(objDataRow["maximum_capacity"].ToString());
                else
                    OraclParameters[11].Value = 0;

                OraclParameters[12] = new OracleParameter("p_trans_status", OracleDbType.Varchar2);
                OraclParameters[12].Value = (objDataRow["trans_status"].ToString());

                OraclParameters[13] = new OracleParameter("p_short_name", OracleDbType.Varchar2);
                OraclParameters[13].Value = (objDataRow["short_name"].ToString());

                OraclParameters[14] = new OracleParameter("p_delivery_address", OracleDbType.Varchar2);
                OraclParameters[14].Value = (objDataRow["delivery_address"].ToString());

                OraclParameters[15] = new OracleParameter("p_billing_address", OracleDbType.Varchar2);
                OraclParameters[15].Value = (objDataRow["billing_address"].ToString());

                OraclParameters[16] = new OracleParameter("p_telephone", OracleDbType.Varchar2);
                OraclParameters[16].Value = (objDataRow["telephone"].ToString());

                OraclParameters[17] = new OracleParameter("p_telephone_2", OracleDbType.Varchar2);
                OraclParameters[17].Value = (objDataRow["telephone_2"].ToString());

                OraclParameters[18] = new OracleParameter("p_telephone_mobile", OracleDbType.Varchar2);
                OraclParameters[18].Value = (objDataRow["telephone_mobile"].ToString());

                OraclParameters[19] = new OracleParameter("p_telephone_mobile_2", OracleDbType.Varchar2);
                OraclParameters[19].Value = (objDataRow["telephone_mobile_2"].ToString());

                OraclParameters[20] = new OracleParameter("p_facsimile", OracleDbType.Varchar2);
                OraclParameters[20].Value = (objDataRow["facsimile"].ToString());

                OraclParameters[21] = new OracleParameter("p_facsimile_2", OracleDbType.Varchar2);
                OraclParameters[21].Value = (objDataRow["facsimile_2"].ToString());

                OraclParameters[22] = new OracleParameter("p_contact_person", OracleDbType.Varchar2);
                OraclParameters[22].Value = (objDataRow["contact_person"].ToString());

                OraclParameters[23] = new OracleParameter("p_contact_person_2", OracleDbType.Varchar2);
                OraclParameters[23].Value = (objDataRow["contact_person_2"].ToString());

                OraclParameters[24] = new OracleParameter("p_website_address", OracleDbType.Varchar2);
                OraclParameters[24].Value = (objDataRow["website_address"].ToString());

                OraclParameters[25] = new OracleParameter("p_email_address", OracleDbType.Varchar2);
                OraclParameters[25].Value = (objDataRow["email_address"].ToString());

                OraclParameters[26] = new OracleParameter("p_email_address_2", OracleDbType.Varchar2);
                OraclParameters[26].Value = (objDataRow["email_address_2"].ToString());

                OraclParameters[27] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                OraclParameters[27].Value = (objDataRow["remarks"].ToString());

                OraclParameters[28] = new OracleParameter("p_birthdate", OracleDbType.Date);
                // An empty birthdate sends a null value. Any other text is converted by the shared
                // helper, which also sets stringStatus and stringOutputResult.
                if (objDataRow["birthdate"].ToString() != "")
                {
                    OraclParameters[28].Value = objCommonFunction.ConvertToOracleDate(objDataRow["birthdate"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    // A failed date conversion ends the build and returns null with the helper's
                    // status. The remaining parameters are then never created.
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else
                    OraclParameters[28].Value = null;

                OraclParameters[29] = new OracleParameter("p_bezon_id", OracleDbType.Varchar2);
                OraclParameters[29].Value = (objDataRow["bezon_id"].ToString());

                OraclParameters[30] = new OracleParameter("p_bezont_id", OracleDbType.Varchar2);
                OraclParameters[30].Value = (objDataRow["bezont_id"].ToString());

                OraclParameters[31] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
                OraclParameters[31].Value = (objDataRow["becty_id"].ToString());

                OraclParameters[32] = new OracleParameter("p_city", OracleDbType.Varchar2);
                OraclParameters[32].Value = (objDataRow["city"].ToString());

                OraclParameters[33] = new OracleParameter("p_zip_code", OracleDbType.Varchar2);
                OraclParameters[33].Value = (objDataRow["zip_code"].ToString());

                OraclParameters[34] = new OracleParameter("p_becty_id_1", OracleDbType.Varchar2);
                OraclParameters[34].Value = (objDataRow["becty_id_1"].ToString());

                OraclParameters[35] = new OracleParameter("p_city_1", OracleDbType.Varchar2);
                OraclParameters[35].Value = (objDataRow["city_1"].ToString());

                OraclParameters[36] = new OracleParameter("p_zip_code_1", OracleDbType.Varchar2);
                OraclParameters[36].Value = (objDataRow["zip_code_1"].ToString());

                OraclParameters[37] = new OracleParameter("p_beserpo_id", OracleDbType.Varchar2);
                OraclParameters[37].Value = (objDataRow["beserpo_id"].ToString());

                OraclParameters[38] = new OracleParameter("p_beserpo_id_1", OracleDbType.Varchar2);
                OraclParameters[38].Value = (objDataRow["beserpo_id_1"].ToString());

                OraclParameters[39] = new OracleParameter("p_beserpo_id_2", OracleDbType.Varchar2);
                OraclParameters[39].Value = (objDataRow["beserpo_id_2"].ToString());

                OraclParameters[40] = new OracleParameter("p_beserpo_id_3", OracleDbType.Varchar2);
                OraclParameters[40].Value = (objDataRow["beserpo_id_3"].ToString());

                OraclParameters[41] = new OracleParameter("p_billing_name", OracleDbType.Varchar2);
                OraclParameters[41].Value = (objDataRow["billing_name"].ToString());

                OraclParameters[42] = new OracleParameter("p_direct_grn", OracleDbType.Varchar2);
                OraclParameters[42].Value = (objDataRow["direct_grn"].ToString());

                OraclParameters[43] = new OracleParameter("p_unique_location", OracleDbType.Varchar2);
                OraclParameters[43].Value = (objDataRow["unique_location"].ToString());

                OraclParameters[44] = new OracleParameter("p_cus_lot_id", OracleDbType.Varchar2);
                OraclParameters[44].Value = (objDataRow["cus_lot_id"].ToString());

                OraclParameters[45] = new OracleParameter("p_level1", OracleDbType.Varchar2);
                OraclParameters[45].Value = (objDataRow["level1"].ToString());

                OraclParameters[46] = new OracleParameter("p_level2", OracleDbType.Varchar2);
                OraclParameters[46].Value = (objDataRow["level2"].ToString());

                OraclParameters[47] = new OracleParameter("p_level3", OracleDbType.Varchar2);
                OraclParameters[47].Value = (objDataRow["level3"].ToString());

                OraclParameters[48] = new OracleParameter("p_level4", OracleDbType.Varchar2);
                OraclParameters[48].Value = (objDataRow["level4"].ToString());

                OraclParameters[49] = new OracleParameter("p_level5", OracleDbType.Varchar2);
                OraclParameters[49].Value = (objDataRow["level5"].ToString());

                OraclParameters[50] = new OracleParameter("p_credit_limit", OracleDbType.Double);
                if (objDataRow["credit_limit"].ToString().Length > 0)
                    OraclParameters[50].Value = Convert.ToDouble(objDataRow["credit_limit"].ToString());
                else
                    OraclParameters[50].Value = 0;

                OraclParameters[51] = new OracleParameter("p_auto_order_no_creation", OracleDbType.Varchar2);
                OraclParameters[51].Value = (objDataRow["auto_order_no_creation"].ToString());

                OraclParameters[52] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
                OraclParameters[52].Value = (objDataRow["becur_id"].ToString());

                OraclParameters[53] = new OracleParameter("p_credit_terms", OracleDbType.Varchar2);
                OraclParameters[53].Value = (objDataRow["credit_terms"].ToString());

                OraclParameters[54] = new OracleParameter("p_gst_allowed", OracleDbType.Varchar2);
                OraclParameters[54].Value = (objDataRow["gst_allowed"].ToString());

                // The helper writes the reference-field parameters into this same array starting
                // at index 55. The code here assigns nothing from 55 through 69 and resumes at 70,
                // so those slots hold only what this call puts there.
                objCommonFunction.ReferenceFieldInfo(55, objDataRow, stringInfo, OraclParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                OraclParameters[70] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                OraclParameters[70].Value = objDataRow["delmark"].ToString();

                // p_gw_status is always "UNSEND" and g_data_source is always "APPLICATION",
                // whatever the row contains.
                OraclParameters[71] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                OraclParameters[71].Value = "UNSEND";

                OraclParameters[72] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                OraclParameters[72].Value = "APPLICATION";

                // The audit-trail parameters are written from index 73. The code resumes at 79,
                // leaving slots 73 to 78 to this helper, and a non-SUCCESS status aborts the build
                // as before.
                objCommonFunction.AuditTrialInfo(73, objDataRow, stringInfo, OraclParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
              
                OraclParameters[79] = new OracleParameter("p_district", OracleDbType.Varchar2);
                OraclParameters[79].Value = (objDataRow["district"].ToString());

                OraclParameters[80] = new OracleParameter("p_district_1", OracleDbType.Varchar2);
                OraclParameters[80].Value = (objDataRow["district_1"].ToString());

                OraclParameters[81] = new OracleParameter("p_bectyl_id", OracleDbType.Varchar2);
                OraclParameters[81].Value = (objDataRow["bectyl_id"].ToString());

                OraclParameters[82] = new OracleParameter("p_bectyl_id_1", OracleDbType.Varchar2);
                OraclParameters[82].Value = (objDataRow["bectyl_id_1"].ToString());

                OraclParameters[83] = new OracleParameter("p_sl_id", OracleDbType.Varchar2);
                OraclParameters[83].Value = (objDataRow["sl_id"].ToString());

                OraclParameters[84] = new OracleParameter("p_rental_free_flag", OracleDbType.Varchar2);
                OraclParameters[84].Value = (objDataRow["rental_free_flag"].ToString());

                OraclParameters[85] = new OracleParameter("p_tax_type", OracleDbType.Varchar2);
                OraclParameters[85].Value = (objDataRow["tax_type"].ToString());

                OraclParameters[86] = new OracleParameter("p_party_grp_id", OracleDbType.Varchar2);
                OraclParameters[86].Value = (objDataRow["party_grp_id"].ToString());

                OraclParameters[87] = new OracleParameter("p_storage_required_flag", OracleDbType.Varchar2);
                OraclParameters[87].Value = (objDataRow["storage_required_flag"].ToString());

                OraclParameters[88] = new OracleParameter("p_status", OracleDbType.Varchar2);
                OraclParameters[88].Value = (objDataRow["status"].ToString());

                OraclParameters[89] = new OracleParameter("p_Communication_Type", OracleDbType.Varchar2);
                OraclParameters[89].Value = (objDataRow["Communication_Type"].ToString());

                OraclParameters[90] = new OracleParameter("p_sal_id", OracleDbType.Varchar2);
                OraclParameters[90].Value = (objDataRow["sal_id"].ToString());

                OraclParameters[91] = new OracleParameter("p_blocked_flag", OracleDbType.Varchar2);
                OraclParameters[91].Value = (objDataRow["blocked_flag"].ToString());

                OraclParameters[92] = new OracleParameter("p_due_amount", OracleDbType.Double);
                if (objDataRow["due_amount"].ToString().Length > 0)
                    OraclParameters[92].Value = Convert.ToDouble(objDataRow["due_amount"].ToString());
                else
                    OraclParameters[92].Value = 0;

                OraclParameters[93] = new OracleParameter("p_reminder_days", OracleDbType.Double);
                if (objDataRow["reminder_days"].ToString().Length > 0)
                    OraclParameters[93].Value = Convert.ToDouble(objDataRow["reminder_days"].ToString());
                else
                    OraclParameters[93].Value = 0;

                OraclParameters[94] = new OracleParameter("p_pallet_details_flag", OracleDbType.Varchar2);
                OraclParameters[94].Value = objDataRow["pallet_details_flag"].ToString();

                // The module name, the update flag "Y" and the commit flag "N" are constants and
                // are never taken from the row.
                OraclParameters[95] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                OraclParameters[95].Value = "COLLABORATION";

                OraclParameters[96] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                OraclParameters[96].Value = "Y";

                OraclParameters[97] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                // The row must carry a "rowid" column, which is passed through as text.
                OraclParameters[97].Value = objDataRow["rowid"].ToString();
             
                OraclParameters[98] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                // p_commit is "N" here, while the manipulation method commits its own transaction
                // once after all rows have been saved.
                OraclParameters[98].Value = "N";

                // These three error parameters are InputOutput. They are seeded from the class's
                // stringErrorCode, stringErrorMsg and stringErrorDetails fields and sized at 100,
                // 4000 and 4000 characters so that output values have room.
                OraclParameters[99] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                OraclParameters[99].Direction = ParameterDirection.InputOutput;
                OraclParameters[99].Value = stringErrorCode;

                OraclParameters[100] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                OraclParameters[100].Direction = ParameterDirection.InputOutput;
                OraclParameters[100].Value = stringErrorMsg;

                OraclParameters[101] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                OraclParameters[101].Direction = ParameterDirection.InputOutput;
                OraclParameters[101].Value = stringErrorDetails;

                OraclParameters[102] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                // dml_indicator is limited to one character. It is the same column that the
                // manipulation loop checks to decide whether a row is saved at all.
                OraclParameters[102].Value = (objDataRow["dml_indicator"].ToString());               

                // Slot 0 is filled last and is marked ReturnValue with a 255-character size to
                // receive the routine's result.
                OraclParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                OraclParameters[0].Direction = ParameterDirection.ReturnValue;

                // The status and output are set only here on the success path, because the helper
                // calls above may have left earlier values in them.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return OraclParameters;

            }
            catch (Exception e)
            {
                // Every exception, including parse errors and missing columns, is turned into a
                // status and output by the shared Exception helper, and null is returned.
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null; 
                return null;
            }
            finally
            { }
        }

        /// <summary>
        /// Saves every row of the first table whose dml_indicator is not empty, sending each one
        /// through the parameter builder and SaveData on a single connection and transaction. It
        /// returns stringStatus on the normal path and null when an exception is caught. An empty
        /// table, or one where no row has an indicator, still commits and returns the status from
        /// OpenConnection.
        /// </summary>
        public string PCL0202_CustomerManipulationR1V12(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            string stringCommandText = string.Empty;
            bool isSuccess = true;
            OracleTransaction objTransaction;
            DataRow objDataRow;
            int i;

            try
            {
                // The connection must open before BeginTransaction below, which is called on
                // objODBManager.objOraclConnection. A failure returns that status, and the finally
                // block still runs DisposeConnection.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;

                // One transaction covers the whole loop, so Commit is reached only after every
                // marked row has saved.
                objTransaction = objODBManager.objOraclConnection.BeginTransaction();

                //--Row by Row loop
                for (i = 0; i < objDataSet.Tables[0].Rows.Count; i++)
                {
                    objDataRow = objDataSet.Tables[0].Rows[i];

                    // Rows whose indicator is empty, including DBNull, are skipped without being
                    // sent to the database.
                    if (objDataRow["dml_indicator"].ToString() != "" && isSuccess == true)
                    {
                        // The builder's array is placed on the shared objODBManager, and SaveData
                        // then reads it from there. The builder's status is checked first, so a
                        // null array is never saved.
                        objODBManager.OraclParameters = PCL0202A0_CustomerR1V12(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return stringStatus;

                        // SaveData runs stringCommandText with the parameters just set. Its status
                        // decides whether the loop continues, and the first failing row ends the
                        // method without reaching Commit.
                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return stringStatus;
                    }
                }
                objTransaction.Commit();

                // On success this is the status set by the last call made, either SaveData or
                // OpenConnection when no row was saved.
                return stringStatus;
            }
            catch (Exception e)
            {
                // Exceptions are reported through the shared helper, and null is returned instead
                // of a status string, so callers must inspect stringStatus.
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally
            {
                // The finally block runs on every exit, including the early returns inside the
                // loop, so the connection is always handed back to DisposeConnection.
                objODBManager.DisposeConnection(stringInfo);

                objTransaction = null;
                objDataRow = null;
                stringCommandText = null;
                i = 0;
            }
        }
    }
}
