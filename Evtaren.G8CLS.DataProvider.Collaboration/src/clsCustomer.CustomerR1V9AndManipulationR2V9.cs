/*
 * Builds the 102-slot Oracle parameter array for the customer DML stored procedure from one
 * DataRow, and runs the first table of a DataSet through PCL0202A0_CustomerR2V9 and
 * objODBManager.SaveData inside one transaction. The builder copies row columns into fixed array
 * slots, turning empty numeric and date values into 0 or null. It hands two blocks of slots to
 * objCommonFunction helpers and adds constant flags, error output slots and a return-value slot.
 * Status travels through the stringStatus out parameter: any value other than "SUCCESS" stops the
 * work early, the transaction is committed only after every row is saved, and the connection is
 * disposed on every exit.
 */
using System;
using System.Data;
using Oracle.DataAccess.Client;
using Evtaren.G8.ServerEngine;
using Evtaren.G8.DbManager;

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    public partial class clsCustomer
    {
        /******************************************* DATA MANIPULATION ****************************************/
        //--PCL0202A0   Customer: DML Manipulation
        public OracleParameter[] PCL0202A0_CustomerR1V9(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // The command text is assigned before the try block so the out parameter is definitely
            // assigned on every return path, including the null returns from the catch and from
            // failed helper calls.
            stringCommandText = "PCL0202A0.customer";
            try
            {
                // Index 0 is reserved for the return value, which is filled last. Slots 55 to 69
                // and 73 to 78 are not written here but by the two helper calls further down.
                // Adding a parameter means growing the array and keeping clear of those helper
                // ranges.
                OracleParameter[] objOraclParameters = new OracleParameter[102];

                objOraclParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2, ParameterDirection.Input);
                // The business-entity id comes from the caller's context array, not from the row,
                // so stringInfo must have at least two elements. A shorter array throws
                // IndexOutOfRangeException, which the catch turns into a null return.
                objOraclParameters[1].Value = stringInfo[1];

                objOraclParameters[2] = new OracleParameter("p_id", OracleDbType.Varchar2, ParameterDirection.Input);
                // A DBNull column value gives an empty string from ToString(), so a null in the
                // row reaches Oracle as an empty Varchar2 rather than a database null. A column
                // missing from the table makes the indexer throw, which is handled by the catch.
                objOraclParameters[2].Value = objDataRow["id"].ToString();

                objOraclParameters[3] = new OracleParameter("p_becust_id", OracleDbType.Varchar2, ParameterDirection.Input);
                objOraclParameters[3].Value = objDataRow["becust_id"].ToString();

                objOraclParameters[4] = new OracleParameter("p_bepytt_id", OracleDbType.Varchar2, ParameterDirection.Input);
                objOraclParameters[4].Value = objDataRow["bepytt_id"].ToString();

                objOraclParameters[5] = new OracleParameter("p_cusl_level_id", OracleDbType.Varchar2, ParameterDirection.Input);
                objOraclParameters[5].Value = objDataRow["cusl_level_id"].ToString();

                objOraclParameters[6] = new OracleParameter("p_cusl_be_id", OracleDbType.Varchar2, ParameterDirection.Input);
                objOraclParameters[6].Value = objDataRow["cusl_be_id"].ToString();

                objOraclParameters[7] = new OracleParameter("p_cusl_id", OracleDbType.Varchar2, ParameterDirection.Input);
                objOraclParameters[7].Value = objDataRow["cusl_id"].ToString();

                objOraclParameters[8] = new OracleParameter("p_cusl_level_no", OracleDbType.Double, ParameterDirection.Input);
                if (objDataRow["cusl_level_no"].ToString().Length > 0)
                    objOraclParameters[8].Value = Convert.ToDouble(objDataRow["cusl_level_no"].ToString());
                else
                    objOraclParameters[8].Value = 0;

                objOraclParameters[9] = new OracleParameter("p_name", OracleDbType.Varchar2, ParameterDirection.Input);
                objOraclParameters[9].Value = objDataRow["name"].ToString();

                objOraclParameters[10] = new OracleParameter("p_current_capacity", OracleDbType.Double, ParameterDirection.Input);
                // Same empty-to-zero rule as cusl_level_no, applied here to the current capacity.
                if (objDataRow["current_capacity"].ToString().Length > 0)
                    objOraclParameters[10].Value = Convert.ToDouble(objDataRow["current_capacity"].ToString());
                else
                    objOraclParameters[10].Value = 0;

                objOraclParameters[11] = new OracleParameter("p_maximum_capacity", OracleDbType.Double, ParameterDirection.Input);
                // Same empty-to-zero rule, applied to the maximum capacity. No check here relates
                // it to current_capacity.
                if (objDataRow["maximum_capacity"].ToString().Length > 0)
                    objOraclParameters[11].Value = Convert.ToDouble(objDataRow["maximum_capacity"].ToString());
                else
                    objOraclParameters[11].Value = 0;

                objOraclParameters[12] = new OracleParameter("p_trans_status", OracleDbType.Varchar2, ParameterDirection.Input);
                objOraclParameters[12].Value = objDataRow["trans_status"].ToString();

                objOraclParameters[13] = new OracleParameter("p_short_name", OracleDbType.Varchar2, ParameterDirection.Input);
                objOraclParameters[13].Value = objDataRow["short_name"].ToString();

                objOraclParameters[14] = new OracleParameter("p_delivery_address", OracleDbType.Varchar2, ParameterDirection.Input);
                objOraclParameters[14].Value = objDataRow["delivery_address"].ToString();

                objOraclParameters[15] = new OracleParameter("p_billing_address", OracleDbType.Varchar2, ParameterDirection.Input);
                objOraclParameters[15].Value = objDataRow["billing_address"].ToString();

                objOraclParameters[16] = new OracleParameter("p_telephone", OracleDbType.Varchar2, ParameterDirection.Input);
                objOraclParameters[16].Value = objDataRow["telephone"].ToString();

                objOraclParameters[17] = new OracleParameter("p_telephone_2", OracleDbType.Varchar2, ParameterDirection.Input);
                objOraclParameters[17].Value = objDataRow["telephone_2"].ToString();

                objOraclParameters[18] = new OracleParameter("p_telephone_mobile", OracleDbType.Varchar2, ParameterDirection.Input);
                objOraclParameters[18].Value = objDataRow["telephone_mobile"].ToString();

                objOraclParameters[19] = new OracleParameter("p_telephone_mobile_2", OracleDbType.Varchar2, ParameterDirection.Input);
                objOraclParameters[19].Value = objDataRow["telephone_mobile_2"].ToString();

                objOraclParameters[20] = new OracleParameter("p_facsimile", OracleDbType.Varchar2, ParameterDirection.Input);
                objOraclParameters[20].Value = objDataRow["facsimile"].ToString();

                objOraclParameters[21] = new OracleParameter("p_facsimile_2", OracleDbType.Varchar2, ParameterDirection.Input);
                objOraclParameters[21].Value = objDataRow["facsimile_2"].ToString();

                objOraclParameters[22] = new OracleParameter("p_contact_person", OracleDbType.Varchar2, ParameterDirection.Input);
                objOraclParameters[22].Value = objDataRow["contact_person"].ToString();

                objOraclParameters[23] = new OracleParameter("p_contact_person_2", OracleDbType.Varchar2, ParameterDirection.Input);
                objOraclParameters[23].Value = objDataRow["contact_person_2"].ToString();

                objOraclParameters[24] = new OracleParameter("p_website_address", OracleDbType.Varchar2, ParameterDirection.Input);
                objOraclParameters[24].Value = objDataRow["website_address"].ToString();

                objOraclParameters[25] = new OracleParameter("p_email_address", OracleDbType.Varchar2, ParameterDirection.Input);
                objOraclParameters[25].Value = objDataRow["email_address"].ToString();

                objOraclParameters[26] = new OracleParameter("p_email_address_2", OracleDbType.Varchar2, ParameterDirection.Input);
                objOraclParameters[26].Value = objDataRow["email_address_2"].ToString();

                objOraclParameters[27] = new OracleParameter("p_remarks", OracleDbType.Varchar2, ParameterDirection.Input);
                objOraclParameters[27].Value = objDataRow["remarks"].ToString();

                objOraclParameters[28] = new OracleParameter("p_birthdate", OracleDbType.Date, ParameterDirection.Input);
                // Only the date column goes through a helper conversion. An empty value is sent as
                // null instead of 0.
                if (objDataRow["birthdate"].ToString() != "")
                {
                    // ConvertToOracleDate sets stringStatus and stringOutputResult itself. Any
                    // status other than SUCCESS makes the method return null at once, and those
                    // out values carry the reason back to the caller.
                    objOraclParameters[28].Value = objCommonFunction.ConvertToOracleDate(objDataRow["birthdate"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                else
                {
                    // Leaving the value null, instead of an empty string, is what lets a blank
                    // birthdate reach the Date parameter without a conversion failure.
                    objOraclParameters[28].Value = null;
                }

                objOraclParameters[29] = new OracleParameter("p_bezon_id", OracleDbType.Varchar2, ParameterDirection.Input);
                objOraclParameters[29].Value = objDataRow["bezon_id"].ToString();

                objOraclParameters[30] = new OracleParameter("p_bezont_id", OracleDbType.Varchar2, ParameterDirection.Input);
                objOraclParameters[30].Value = objDataRow["bezont_id"].ToString();

                objOraclParameters[31] = new OracleParameter("p_becty_id", OracleDbType.Varchar2, ParameterDirection.Input);
                objOraclParameters[31].Value = objDataRow["becty_id"].ToString();

                objOraclParameters[32] = new OracleParameter("p_city", OracleDbType.Varchar2, ParameterDirection.Input);
                objOraclParameters[32].Value = objDataRow["city"].ToString();

                objOraclParameters[33] = new OracleParameter("p_zip_code", OracleDbType.Varchar2, ParameterDirection.Input);
                objOraclParameters[33].Value = objDataRow["zip_code"].ToString();

                objOraclParameters[34] = new OracleParameter("p_becty_id_1", OracleDbType.Varchar2, ParameterDirection.Input);
                objOraclParameters[34].Value = objDataRow["becty_id_1"].ToString();

                objOraclParameters[35] = new OracleParameter("p_city_1", OracleDbType.Varchar2, ParameterDirection.Input);
                objOraclParameters[35].Value = objDataRow["city_1"].ToString();

                objOraclParameters[36] = new OracleParameter("p_zip_code_1", OracleDbType.Varchar2, ParameterDirection.Input);
                objOraclParameters[36].Value = objDataRow["zip_code_1"].ToString();

                objOraclParameters[37] = new OracleParameter("p_beserpo_id", OracleDbType.Varchar2, ParameterDirection.Input);
                objOraclParameters[37].Value = objDataRow["beserpo_id"].ToString();

                objOraclParameters[38] = new OracleParameter("p_beserpo_id_1", OracleDbType.Varchar2, ParameterDirection.Input);
                objOraclParameters[38].Value = objDataRow["beserpo_id_1"].ToString();

                objOraclParameters[39] = new OracleParameter("p_beserpo_id_2", OracleDbType.Varchar2, ParameterDirection.Input);
                objOraclParameters[39].Value = objDataRow["beserpo_id_2"].ToString();

                objOraclParameters[40] = new OracleParameter("p_beserpo_id_3", OracleDbType.Varchar2, ParameterDirection.Input);
                objOraclParameters[40].Value = objDataRow["beserpo_id_3"].ToString();

                objOraclParameters[41] = new OracleParameter("p_billing_name", OracleDbType.Varchar2, ParameterDirection.Input);
                objOraclParameters[41].Value = objDataRow["billing_name"].ToString();

                objOraclParameters[42] = new OracleParameter("p_direct_grn", OracleDbType.Varchar2, ParameterDirection.Input);
                objOraclParameters[42].Value = objDataRow["direct_grn"].ToString();

                objOraclParameters[43] = new OracleParameter("p_unique_location", OracleDbType.Varchar2, ParameterDirection.Input);
                objOraclParameters[43].Value = objDataRow["unique_location"].ToString();

                objOraclParameters[44] = new OracleParameter("p_cus_lot_id", OracleDbType.Varchar2, ParameterDirection.Input);
                objOraclParameters[44].Value = objDataRow["cus_lot_id"].ToString();

                objOraclParameters[45] = new OracleParameter("p_level1", OracleDbType.Varchar2, ParameterDirection.Input);
                objOraclParameters[45].Value = objDataRow["level1"].ToString();

                objOraclParameters[46] = new OracleParameter("p_level2", OracleDbType.Varchar2, ParameterDirection.Input);
                objOraclParameters[46].Value = objDataRow["level2"].ToString();

                objOraclParameters[47] = new OracleParameter("p_level3", OracleDbType.Varchar2, ParameterDirection.Input);
                objOraclParameters[47].Value = objDataRow["level3"].ToString();

                objOraclParameters[48] = new OracleParameter("p_level4", OracleDbType.Varchar2, ParameterDirection.Input);
                objOraclParameters[48].Value = objDataRow["level4"].ToString();

                objOraclParameters[49] = new OracleParameter("p_level5", OracleDbType.Varchar2, ParameterDirection.Input);
                objOraclParameters[49].Value = objDataRow["level5"].ToString();

                objOraclParameters[50] = new OracleParameter("p_credit_limit", OracleDbType.Double, ParameterDirection.Input);
                // The credit limit follows the numeric empty-to-zero rule, so a blank limit is
                // stored as 0 rather than as unknown.
                if (objDataRow["credit_limit"].ToString().Length > 0)
                    objOraclParameters[50].Value = Convert.ToDouble(objDataRow["credit_limit"].ToString());
                else
                    objOraclParameters[50].Value = 0;

                objOraclParameters[51] = new OracleParameter("p_auto_order_no_creation", OracleDbType.Varchar2, ParameterDirection.Input);
                objOraclParameters[51].Value = objDataRow["auto_order_no_creation"].ToString();

                objOraclParameters[52] = new OracleParameter("p_becur_id", OracleDbType.Varchar2, ParameterDirection.Input);
                objOraclParameters[52].Value = objDataRow["becur_id"].ToString();

                objOraclParameters[53] = new OracleParameter("p_credit_terms", OracleDbType.Varchar2, ParameterDirection.Input);
                objOraclParameters[53].Value = objDataRow["credit_terms"].ToString();

                objOraclParameters[54] = new OracleParameter("p_gst_allowed", OracleDbType.Varchar2, ParameterDirection.Input);
                objOraclParameters[54].Value = objDataRow["gst_allowed"].ToString();

                //--Reference Info
                objCommonFunction.ReferenceFieldInfo(55, objDataRow, stringInfo, objOraclParameters, out stringStatus, out stringOutputResult);
                // ReferenceFieldInfo receives the array and start index 55 and reports through the
                // same out pairs. This method writes nothing to indexes 55 to 69 itself.
                if (stringStatus != "SUCCESS") return null;

                objOraclParameters[70] = new OracleParameter("p_delmark", OracleDbType.Varchar2, ParameterDirection.Input);
                objOraclParameters[70].Value = objDataRow["delmark"].ToString();

                objOraclParameters[71] = new OracleParameter("p_gw_status", OracleDbType.Varchar2, ParameterDirection.Input);
                // Every row sent through this builder is flagged "UNSEND", whatever the row holds
                // in any gateway-status column.
                objOraclParameters[71].Value = "UNSEND";

                // The data source is fixed to "APPLICATION" for every call, so rows from this path
                // are not told apart by origin.
                objOraclParameters[72] = new OracleParameter("g_data_source", OracleDbType.Varchar2, ParameterDirection.Input);
                objOraclParameters[72].Value = "APPLICATION";

                //--Audit Trial Info
                objCommonFunction.AuditTrialInfo(73, objDataRow, stringInfo, objOraclParameters, out stringStatus, out stringOutputResult);
                // AuditTrialInfo starts writing at index 73. The hand-written slots resume at 79,
                // leaving 73 to 78 to the helper.
                if (stringStatus != "SUCCESS") return null;

                objOraclParameters[79] = new OracleParameter("p_district", OracleDbType.Varchar2, ParameterDirection.Input);
                objOraclParameters[79].Value = objDataRow["district"].ToString();

                objOraclParameters[80] = new OracleParameter("p_district_1", OracleDbType.Varchar2, ParameterDirection.Input);
                objOraclParameters[80].Value = objDataRow["district_1"].ToString();

                objOraclParameters[81] = new OracleParameter("p_bectyl_id", OracleDbType.Varchar2, ParameterDirection.Input);
                objOraclParameters[81].Value = objDataRow["bectyl_id"].ToString();

                objOraclParameters[82] = new OracleParameter("p_bectyl_id_1", OracleDbType.Varchar2, ParameterDirection.Input);
                objOraclParameters[82].Value = objDataRow["bectyl_id_1"].ToString();

                objOraclParameters[83] = new OracleParameter("p_sl_id", OracleDbType.Varchar2, ParameterDirection.Input);
                objOraclParameters[83].Value = objDataRow["sl_id"].ToString();

                objOraclParameters[84] = new OracleParameter("p_rental_free_flag", OracleDbType.Varchar2, ParameterDirection.Input);
                objOraclParameters[84].Value = objDataRow["rental_free_flag"].ToString();

                objOraclParameters[85] = new OracleParameter("p_tax_type", OracleDbType.Varchar2, ParameterDirection.Input);
                objOraclParameters[85].Value = objDataRow["tax_type"].ToString();

                objOraclParameters[86] = new OracleParameter("p_party_grp_id", OracleDbType.Varchar2, ParameterDirection.Input);
                objOraclParameters[86].Value = objDataRow["party_grp_id"].ToString();

                objOraclParameters[87] = new OracleParameter("p_storage_required_flag", OracleDbType.Varchar2, ParameterDirection.Input);
                objOraclParameters[87].Value = objDataRow["storage_required_flag"].ToString();

                objOraclParameters[88] = new OracleParameter("p_status", OracleDbType.Varchar2, ParameterDirection.Input);
                objOraclParameters[88].Value = objDataRow["status"].ToString();

                objOraclParameters[89] = new OracleParameter("p_Communication_Type", OracleDbType.Varchar2, ParameterDirection.Input);
                objOraclParameters[89].Value = objDataRow["Communication_Type"].ToString();

                objOraclParameters[90] = new OracleParameter("p_sal_id", OracleDbType.Varchar2, ParameterDirection.Input);
                objOraclParameters[90].Value = objDataRow["sal_id"].ToString();

                objOraclParameters[91] = new OracleParameter("p_blocked_flag", OracleDbType.Varchar2, ParameterDirection.Input);
                objOraclParameters[91].Value = objDataRow["blocked_flag"].ToString();

                objOraclParameters[92] = new OracleParameter("p_due_amount", OracleDbType.Double, ParameterDirection.Input);
                // Due amount follows the same empty-to-zero conversion as the other Double
                // parameters.
                if (objDataRow["due_amount"].ToString().Length > 0)
                    objOraclParameters[92].Value = Convert.ToDouble(objDataRow["due_amount"].ToString());
                else
                    objOraclParameters[92].Value = 0;

                objOraclParameters[93] = new OracleParameter("p_reminder_days", OracleDbType.Double, ParameterDirection.Input);
                // Reminder days is sent as a Double, so a value like "7" becomes 7.0. An empty
                // value becomes 0.
                if (objDataRow["reminder_days"].ToString().Length > 0)
                    objOraclParameters[93].Value = Convert.ToDouble(objDataRow["reminder_days"].ToString());
                else
                    objOraclParameters[93].Value = 0;

                objOraclParameters[94] = new OracleParameter("g_module_name", OracleDbType.Varchar2, ParameterDirection.Input);
                // The module name is fixed to "COLLABORATION" for every call from this class.
                objOraclParameters[94].Value = "COLLABORATION";

                objOraclParameters[95] = new OracleParameter("p_update_id", OracleDbType.Varchar2, ParameterDirection.Input);
                objOraclParameters[95].Value = "Y";

                objOraclParameters[96] = new OracleParameter("p_rowid", OracleDbType.Varchar2, ParameterDirection.Input);
                // The row's rowid text is passed through unchanged. It is empty for a row whose
                // column value is DBNull.
                objOraclParameters[96].Value = objDataRow["rowid"].ToString();

                objOraclParameters[97] = new OracleParameter("p_commit", OracleDbType.Varchar2, ParameterDirection.Input);
                // "N" is sent for every row. The manipulation method commits once, through its own
                // OracleTransaction, after all rows are saved.
                objOraclParameters[97].Value = "N";

                // The three error parameters are InputOutput and start from the class fields
                // stringErrorCode, stringErrorMsg and stringErrorDetails. ODP.NET needs an
                // explicit size (100 and 4000 here) to hold a returned Varchar2 value.
                objOraclParameters[98] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100, stringErrorCode, ParameterDirection.InputOutput);
                objOraclParameters[99] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000, stringErrorMsg, ParameterDirection.InputOutput);
                objOraclParameters[100] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000, stringErrorDetails, ParameterDirection.InputOutput);

                // No direction is given, so this parameter takes the OracleParameter default of
                // Input. Its declared size is 1 character.
                objOraclParameters[101] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOraclParameters[101].Value = objDataRow["dml_indicator"].ToString();

                objOraclParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                // The return-value slot is set after all the others but sits at index 0, the slot
                // reserved for it.
                objOraclParameters[0].Direction = ParameterDirection.ReturnValue;

                // The status is set to SUCCESS here so the caller sees success even though the
                // helpers overwrote it along the way.
                stringStatus = "SUCCESS";
                stringOutputResult = null;

                return objOraclParameters;
            }
            catch (Exception oExc)
            {
                // Any exception is turned into a status and an output message by
                // objCommonFunction.Exception. The method returns null, so callers must check
                // stringStatus rather than the return value alone.
                objCommonFunction.Exception(stringInfo, oExc, out stringStatus, out stringOutputResult);
                oExc = null;
                return null;
            }
            finally
            {
            }
        }
        //--Customer Manipulation
        public string PCL0202_CustomerManipulationR2V9(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objTransaction;
            DataRow objDataRow;
            string stringCommandText;
            bool blError = true;
            int rCount;
            try
            {
                // A failed connection returns its status string straight away. The finally block
                // still runs DisposeConnection.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return (stringStatus);
                // The transaction is begun on the connection opened just above, so OpenConnection
                // must succeed before this line.
                objTransaction = objODBManager.objOraclConnection.BeginTransaction();

                // Only the first table of the DataSet is read. With no rows, the loop is skipped
                // and the empty transaction is committed. The method then returns the SUCCESS
                // status left by OpenConnection.
                for (rCount = 0; rCount < objDataSet.Tables[0].Rows.Count; rCount++)
                {
                    objDataRow = objDataSet.Tables[0].Rows[rCount];
                    // Rows with an empty dml_indicator are skipped. For example, three rows marked
                    // "I", "" and "U" lead to two builder and SaveData calls, for the first and
                    // third rows.
                    if ((objDataRow["dml_indicator"].ToString() != "") && blError == true)
                    {
                        // The built array is stored on objODBManager before SaveData is called, so
                        // each row's parameters replace the previous row's before that row is
                        // saved.
                        objODBManager.OraclParameters = PCL0202A0_CustomerR2V9(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        // A failed parameter build returns the status at once. The remaining rows
                        // are not processed and Commit is not reached.
                        if (stringStatus != "SUCCESS") return (stringStatus);

                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        // A failed save likewise returns before Commit, leaving the rows already
                        // saved in this loop uncommitted. The finally block then disposes the
                        // connection.
                        if (stringStatus != "SUCCESS") return (stringStatus);
                    }
                }
                // The commit runs only once, after every eligible row has been built and saved
                // with status SUCCESS.
                objTransaction.Commit();
                // At this point stringStatus holds the last SUCCESS status, from SaveData or, for
                // an empty table, from OpenConnection.
                return stringStatus;
            }
            catch (Exception oExc)
            {
                // Exceptions, including a missing dml_indicator column, are reported through the
                // out parameters. The method returns null, not a status string.
                objCommonFunction.Exception(stringInfo, oExc, out stringStatus, out stringOutputResult);
                oExc = null;
                return null;
            }
            finally
            {
                // Disposal sits in finally so the connection is released on every exit: early
                // returns, exceptions and the normal commit path.
                objODBManager.DisposeConnection(stringInfo);
                objTransaction = null;
                objDataRow = null;
                stringCommandText = null;
                rCount = 0;
            }
        }
    }
}
