/*
 * Turns one customer DataRow into a positional OracleParameter array for the "PCL0202A0.customer"
 * command, and saves the marked rows of a DataSet inside one Oracle transaction. The builder reads
 * each column as text, converts numeric columns to double, converts the birth date through
 * objCommonFunction, and fills fixed slots of a 107-element array, handing two slot ranges to
 * shared helpers. The manipulation method opens the connection held by objODBManager and begins a
 * transaction. For each row with a dml_indicator it builds parameters with
 * PCL0202A0_CustomerR3V14, stores them on objODBManager.OraclParameters and calls SaveData,
 * committing after the loop. Both methods report through stringStatus, where "SUCCESS" means the
 * step worked, and stop at the first other value.
 */
using System;
using System.Data;
using Evtaren.G8.DbManager;
using Oracle.DataAccess.Client;


namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    public partial class clsCustomer
    {
        #region customer block

        #region Record To Record R2V14

        /// <summary>
        /// Builds the parameter set for one row without touching the database. On success it
        /// returns the array with stringStatus "SUCCESS" and stringOutputResult null. Otherwise it
        /// returns null and passes on the status and output of the helper that failed, or of
        /// objCommonFunction.Exception. Every column named below must exist in the row's table,
        /// because a missing one makes the indexer throw and the method ends in the catch block.
        /// </summary>
        public OracleParameter[] PCL0202A0_CustomerR2V14(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Set before the try so the out value is assigned even when building fails and null is
            // returned.
            stringCommandText = "PCL0202A0.customer";
            try
            {
                // There are 107 slots, index 0 to 106. Slot 0 holds the return value but is filled
                // last, so callers get the array's slot order, not the order in which parameters
                // were created.
                OracleParameter[] objOraclParameters = new OracleParameter[107];

                //1. Parameters Specific to This Application
                objOraclParameters[1] = new OracleParameter("p_be_id", OracleDbType.Char);
                // Only element 1 of stringInfo is read here, though the whole array is passed on
                // to each helper. An array with fewer than two elements throws and lands in the
                // catch block.
                objOraclParameters[1].Value = stringInfo[1];

                //2. Parameters defined by JDTB2 Generator(Based on table definition specific to this Application)

                objOraclParameters[2] = new OracleParameter("p_id", OracleDbType.Char);
                // Text columns go through ToString, so a DBNull cell is sent as an empty string
                // rather than as a database null.
                objOraclParameters[2].Value = objDataRow["id"].ToString();

                objOraclParameters[3] = new OracleParameter("p_becust_id", OracleDbType.Char);
                objOraclParameters[3].Value = objDataRow["becust_id"].ToString();

                objOraclParameters[4] = new OracleParameter("p_bepytt_id", OracleDbType.Char);
                objOraclParameters[4].Value = objDataRow["bepytt_id"].ToString();

                objOraclParameters[5] = new OracleParameter("p_cusl_level_id", OracleDbType.Char);
                objOraclParameters[5].Value = objDataRow["cusl_level_id"].ToString();

                objOraclParameters[6] = new OracleParameter("p_cusl_be_id", OracleDbType.Char);
                objOraclParameters[6].Value = objDataRow["cusl_be_id"].ToString();

                objOraclParameters[7] = new OracleParameter("p_cusl_id", OracleDbType.Char);
                objOraclParameters[7].Value = objDataRow["cusl_id"].ToString();

                objOraclParameters[8] = new OracleParameter("p_cusl_level_no", OracleDbType.Double);
                if (objDataRow["cusl_level_no"].ToString().Length > 0)
                    objOraclParameters[8].Value = Convert.ToDouble(objDataRow["cusl_level_no"].ToString());
                else
                    objOraclParameters[8].Value = 0;

                objOraclParameters[9] = new OracleParameter("p_name", OracleDbType.Char);
                objOraclParameters[9].Value = objDataRow["name"].ToString();

                objOraclParameters[10] = new OracleParameter("p_current_capacity", OracleDbType.Double);
                if (objDataRow["current_capacity"].ToString().Length > 0)
                    objOraclParameters[10].Value = Convert.ToDouble(objDataRow["current_capacity"].ToString());
                else
                    objOraclParameters[10].Value = 0;

                objOraclParameters[11] = new OracleParameter("p_maximum_capacity", OracleDbType.Double);
                if (objDataRow["maximum_capacity"].ToString().Length > 0)
                    objOraclParameters[11].Value = Convert.ToDouble(objDataRow["maximum_capacity"].ToString());
                else
                    objOraclParameters[11].Value = 0;

                objOraclParameters[12] = new OracleParameter("p_trans_status", OracleDbType.Char);
                objOraclParameters[12].Value = objDataRow["trans_status"].ToString();

                objOraclParameters[13] = new OracleParameter("p_short_name", OracleDbType.Char);
                objOraclParameters[13].Value = objDataRow["short_name"].ToString();

                objOraclParameters[14] = new OracleParameter("p_delivery_address", OracleDbType.Char);
                objOraclParameters[14].Value = objDataRow["delivery_address"].ToString();

                objOraclParameters[15] = new OracleParameter("p_billing_address", OracleDbType.Char);
                objOraclParameters[15].Value = objDataRow["billing_address"].ToString();

                objOraclParameters[16] = new OracleParameter("p_telephone", OracleDbType.Char);
                objOraclParameters[16].Value = objDataRow["telephone"].ToString();

                objOraclParameters[17] = new OracleParameter("p_telephone_2", OracleDbType.Char);
                objOraclParameters[17].Value = objDataRow["telephone_2"].ToString();

                objOraclParameters[18] = new OracleParameter("p_telephone_mobile", OracleDbType.Char);
                objOraclParameters[18].Value = objDataRow["telephone_mobile"].ToString();

                objOraclParameters[19] = new OracleParameter("p_telephone_mobile_2", OracleDbType.Char);
                objOraclParameters[19].Value = objDataRow["telephone_mobile_2"].ToString();

                objOraclParameters[20] = new OracleParameter("p_facsimile", OracleDbType.Char);
                objOraclParameters[20].Value = objDataRow["facsimile"].ToString();

                objOraclParameters[21] = new OracleParameter("p_facsimile_2", OracleDbType.Char);
                objOraclParameters[21].Value = objDataRow["facsimile_2"].ToString();

                objOraclParameters[22] = new OracleParameter("p_contact_person", OracleDbType.Char);
                objOraclParameters[22].Value = objDataRow["contact_person"].ToString();

                objOraclParameters[23] = new OracleParameter("p_contact_person_2", OracleDbType.Char);
                objOraclParameters[23].Value = objDataRow["contact_person_2"].ToString();

                objOraclParameters[24] = new OracleParameter("p_website_address", OracleDbType.Char);
                objOraclParameters[24].Value = objDataRow["website_address"].ToString();

                objOraclParameters[25] = new OracleParameter("p_email_address", OracleDbType.Char);
                objOraclParameters[25].Value = objDataRow["email_address"].ToString();

                objOraclParameters[26] = new OracleParameter("p_email_address_2", OracleDbType.Char);
                objOraclParameters[26].Value = objDataRow["email_address_2"].ToString();

                objOraclParameters[27] = new OracleParameter("p_remarks", OracleDbType.Char);
                objOraclParameters[27].Value = objDataRow["remarks"].ToString();

                // This is the only Date-typed parameter, and its value comes from a helper rather
                // than from a direct conversion.
                objOraclParameters[28] = new OracleParameter("p_birthdate", OracleDbType.Date);

                // Unlike the numeric fields, an empty birth date sends a null value rather than a
                // default.
                if (objDataRow["birthdate"].ToString() != "")
                {
                    // The conversion reports through the same out status. Any result other than
                    // "SUCCESS" stops building at once and returns null, keeping the helper's
                    // output.
                    objOraclParameters[28].Value = objCommonFunction.ConvertToOracleDate(objDataRow["birthdate"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                else
                    objOraclParameters[28].Value = null;

                objOraclParameters[29] = new OracleParameter("p_bezon_id", OracleDbType.Char);
                objOraclParameters[29].Value = objDataRow["bezon_id"].ToString();

                objOraclParameters[30] = new OracleParameter("p_bezont_id", OracleDbType.Char);
                objOraclParameters[30].Value = objDataRow["bezont_id"].ToString();

                objOraclParameters[31] = new OracleParameter("p_becty_id", OracleDbType.Char);
                objOraclParameters[31].Value = objDataRow["becty_id"].ToString();

                objOraclParameters[32] = new OracleParameter("p_city", OracleDbType.Char);
                objOraclParameters[32].Value = objDataRow["city"].ToString();

                objOraclParameters[33] = new OracleParameter("p_zip_code", OracleDbType.Char);
                objOraclParameters[33].Value = objDataRow["zip_code"].ToString();

                objOraclParameters[34] = new OracleParameter("p_becty_id_1", OracleDbType.Char);
                objOraclParameters[34].Value = objDataRow["becty_id_1"].ToString();

                objOraclParameters[35] = new OracleParameter("p_city_1", OracleDbType.Char);
                objOraclParameters[35].Value = objDataRow["city_1"].ToString();

                objOraclParameters[36] = new OracleParameter("p_zip_code_1", OracleDbType.Char);
                objOraclParameters[36].Value = objDataRow["zip_code_1"].ToString();

                objOraclParameters[37] = new OracleParameter("p_beserpo_id", OracleDbType.Char);
                objOraclParameters[37].Value = objDataRow["beserpo_id"].ToString();

                objOraclParameters[38] = new OracleParameter("p_beserpo_id_1", OracleDbType.Char);
                objOraclParameters[38].Value = objDataRow["beserpo_id_1"].ToString();

                objOraclParameters[39] = new OracleParameter("p_beserpo_id_2", OracleDbType.Char);
                objOraclParameters[39].Value = objDataRow["beserpo_id_2"].ToString();

                objOraclParameters[40] = new OracleParameter("p_beserpo_id_3", OracleDbType.Char);
                objOraclParameters[40].Value = objDataRow["beserpo_id_3"].ToString();

                objOraclParameters[41] = new OracleParameter("p_billing_name", OracleDbType.Char);
                objOraclParameters[41].Value = objDataRow["billing_name"].ToString();

                objOraclParameters[42] = new OracleParameter("p_direct_grn", OracleDbType.Char);
                objOraclParameters[42].Value = objDataRow["direct_grn"].ToString();

                objOraclParameters[43] = new OracleParameter("p_unique_location", OracleDbType.Char);
                objOraclParameters[43].Value = objDataRow["unique_location"].ToString();

                objOraclParameters[44] = new OracleParameter("p_cus_lot_id", OracleDbType.Char);
                objOraclParameters[44].Value = objDataRow["cus_lot_id"].ToString();

                objOraclParameters[45] = new OracleParameter("p_level1", OracleDbType.Char);
                objOraclParameters[45].Value = objDataRow["level1"].ToString();

                objOraclParameters[46] = new OracleParameter("p_level2", OracleDbType.Char);
                objOraclParameters[46].Value = objDataRow["level2"].ToString();

                objOraclParameters[47] = new OracleParameter("p_level3", OracleDbType.Char);
                objOraclParameters[47].Value = objDataRow["level3"].ToString();

                objOraclParameters[48] = new OracleParameter("p_level4", OracleDbType.Char);
                objOraclParameters[48].Value = objDataRow["level4"].ToString();

                objOraclParameters[49] = new OracleParameter("p_level5", OracleDbType.Char);
                objOraclParameters[49].Value = objDataRow["level5"].ToString();

                // Credit limit follows the numeric pattern above, so a blank cell is sent as 0.
                objOraclParameters[50] = new OracleParameter("p_credit_limit", OracleDbType.Double);
                if (objDataRow["credit_limit"].ToString().Length > 0)
                    objOraclParameters[50].Value = Convert.ToDouble(objDataRow["credit_limit"].ToString());
                else
                    objOraclParameters[50].Value = 0;
                
                objOraclParameters[51] = new OracleParameter("p_auto_order_no_creation", OracleDbType.Char);
                objOraclParameters[51].Value = objDataRow["auto_order_no_creation"].ToString();

                objOraclParameters[52] = new OracleParameter("p_becur_id", OracleDbType.Char);
                objOraclParameters[52].Value = objDataRow["becur_id"].ToString();

                objOraclParameters[53] = new OracleParameter("p_credit_terms", OracleDbType.Char);
                objOraclParameters[53].Value = objDataRow["credit_terms"].ToString();

                objOraclParameters[54] = new OracleParameter("p_gst_allowed", OracleDbType.Char);
                objOraclParameters[54].Value = objDataRow["gst_allowed"].ToString();

                // The helper gets the starting slot 55 and the shared array. This method next
                // assigns slot 70, so it does not set slots 55 to 69 itself. A failing status from
                // the helper ends the method with null.
                objCommonFunction.ReferenceFieldInfo(55, objDataRow, stringInfo, objOraclParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objOraclParameters[70] = new OracleParameter("p_delmark", OracleDbType.Char);
                objOraclParameters[70].Value = objDataRow["delmark"].ToString();

                // These values are fixed, not read from the row: every built set sends "UNSEND"
                // for p_gw_status and "APPLICATION" for g_data_source.
                objOraclParameters[71] = new OracleParameter("p_gw_status", OracleDbType.Char);
                objOraclParameters[71].Value = "UNSEND";

                objOraclParameters[72] = new OracleParameter("g_data_source", OracleDbType.Char);
                objOraclParameters[72].Value = "APPLICATION";

                // Same pattern from slot 73: this method does not set slots 73 to 78 and resumes
                // at 79.
                objCommonFunction.AuditTrialInfo(73, objDataRow, stringInfo, objOraclParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objOraclParameters[79] = new OracleParameter("p_district", OracleDbType.Char);
                objOraclParameters[79].Value = objDataRow["district"].ToString();

                objOraclParameters[80] = new OracleParameter("p_district_1", OracleDbType.Char);
                objOraclParameters[80].Value = objDataRow["district_1"].ToString();

                objOraclParameters[81] = new OracleParameter("p_bectyl_id", OracleDbType.Char);
                objOraclParameters[81].Value = objDataRow["bectyl_id"].ToString();

                objOraclParameters[82] = new OracleParameter("p_bectyl_id_1", OracleDbType.Char);
                objOraclParameters[82].Value = objDataRow["bectyl_id_1"].ToString();

                objOraclParameters[83] = new OracleParameter("p_sl_id", OracleDbType.Char);
                objOraclParameters[83].Value = objDataRow["sl_id"].ToString();

                objOraclParameters[84] = new OracleParameter("p_rental_free_flag", OracleDbType.Char);
                objOraclParameters[84].Value = objDataRow["rental_free_flag"].ToString();

                objOraclParameters[85] = new OracleParameter("p_tax_type", OracleDbType.Char);
                objOraclParameters[85].Value = objDataRow["tax_type"].ToString();

                objOraclParameters[86] = new OracleParameter("p_party_grp_id", OracleDbType.Char);
                objOraclParameters[86].Value = objDataRow["party_grp_id"].ToString();

                objOraclParameters[87] = new OracleParameter("p_storage_required_flag", OracleDbType.Char);
                objOraclParameters[87].Value = objDataRow["storage_required_flag"].ToString();

                objOraclParameters[88] = new OracleParameter("p_status", OracleDbType.Char);
                objOraclParameters[88].Value = objDataRow["status"].ToString();

                objOraclParameters[89] = new OracleParameter("p_Communication_Type", OracleDbType.Char);
                objOraclParameters[89].Value = objDataRow["Communication_Type"].ToString();

                objOraclParameters[90] = new OracleParameter("p_sal_id", OracleDbType.Char);
                objOraclParameters[90].Value = objDataRow["sal_id"].ToString();

                objOraclParameters[91] = new OracleParameter("p_blocked_flag", OracleDbType.Char);
                objOraclParameters[91].Value = objDataRow["blocked_flag"].ToString();

                // Due amount and reminder days below use the same blank-to-0 numeric pattern.
                objOraclParameters[92] = new OracleParameter("p_due_amount", OracleDbType.Double);
                if (objDataRow["due_amount"].ToString().Length > 0)
                    objOraclParameters[92].Value = Convert.ToDouble(objDataRow["due_amount"].ToString());
                else
                    objOraclParameters[92].Value = 0;

                objOraclParameters[93] = new OracleParameter("p_reminder_days", OracleDbType.Double);
                if (objDataRow["reminder_days"].ToString().Length > 0)
                    objOraclParameters[93].Value = Convert.ToDouble(objDataRow["reminder_days"].ToString());
                else
                    objOraclParameters[93].Value = 0;

                objOraclParameters[94] = new OracleParameter("p_contract_flag", OracleDbType.Char);
                objOraclParameters[94].Value = objDataRow["contract_flag"].ToString();

                objOraclParameters[95] = new OracleParameter("p_scheduler_frequency", OracleDbType.Char);
                objOraclParameters[95].Value = objDataRow["scheduler_frequency"].ToString();

                objOraclParameters[96] = new OracleParameter("p_invoice_type", OracleDbType.Char);
                objOraclParameters[96].Value = objDataRow["invoice_type"].ToString();

                objOraclParameters[97] = new OracleParameter("p_storage_inv_frequency", OracleDbType.Char);
                objOraclParameters[97].Value = objDataRow["storage_inv_frequency"].ToString();

                objOraclParameters[98] = new OracleParameter("p_pro_rated_required", OracleDbType.Char);
                objOraclParameters[98].Value = objDataRow["pro_rated_required"].ToString();

                //7. Special Parameters
                objOraclParameters[99] = new OracleParameter("g_module_name", OracleDbType.Char);
                // Module name "COLLABORATION" and update flag "Y" are constants and are the same
                // for every row.
                objOraclParameters[99].Value = "COLLABORATION";

                objOraclParameters[100] = new OracleParameter("p_update_id", OracleDbType.Char);
                objOraclParameters[100].Value = "Y";

                objOraclParameters[101] = new OracleParameter("p_rowid", OracleDbType.Char);
                // The row must carry a rowid column, which is passed as text like the other keys.
                objOraclParameters[101].Value = objDataRow["rowid"].ToString();

                objOraclParameters[102] = new OracleParameter("p_commit", OracleDbType.Char);
                // "N" is sent for p_commit. In this class the commit is issued by
                // PCL0202_CustomerManipulationR3V14 on its own transaction, after all rows are
                // saved.
                objOraclParameters[102].Value = "N";

                // The three error parameters are InputOutput, with fixed sizes of 100, 4000 and
                // 4000 characters. They are seeded from the class fields stringErrorCode,
                // stringErrorMsg and stringErrorDetails, so the command can write values back into
                // them.
                objOraclParameters[103] = new OracleParameter("p_error_code", OracleDbType.Char, 100);
                objOraclParameters[103].Direction = ParameterDirection.InputOutput;
                objOraclParameters[103].Value = stringErrorCode;

                objOraclParameters[104] = new OracleParameter("p_error_msg", OracleDbType.Char, 4000);
                objOraclParameters[104].Direction = ParameterDirection.InputOutput;
                objOraclParameters[104].Value = stringErrorMsg;

                objOraclParameters[105] = new OracleParameter("p_error_details", OracleDbType.Char, 4000);
                objOraclParameters[105].Direction = ParameterDirection.InputOutput;
                objOraclParameters[105].Value = stringErrorDetails;

                // This parameter has size 1. Its value comes from the same dml_indicator column
                // that the manipulation method tests to decide whether a row is saved at all.
                objOraclParameters[106] = new OracleParameter("p_dml_indicator", OracleDbType.Char, 1);
                objOraclParameters[106].Value = objDataRow["dml_indicator"].ToString();

                // Created last but placed at index 0. It carries no value, only a ReturnValue
                // direction and a 255-character size.
                objOraclParameters[0] = new OracleParameter("returnValue", OracleDbType.Char, 255);
                objOraclParameters[0].Direction = ParameterDirection.ReturnValue;

                // Reached only when every helper reported "SUCCESS" and no conversion threw.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objOraclParameters;
            }
            catch (Exception exceptionError)
            {
                // Any exception, whether from a missing column, a bad number or a parameter
                // constructor, goes to objCommonFunction.Exception, which sets both out values.
                // The caller sees null.
                objCommonFunction.Exception(stringInfo, exceptionError, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
            }
        }

        #endregion

        #region Manipulation Record To Record R3V14

        /// <summary>
        /// Saves the rows of the first table in objDataSet through one connection and one
        /// transaction. It returns the last status string, normally "SUCCESS"; the first failing
        /// status from opening, building or saving; or null if an exception was caught. The finally
        /// block disposes the connection on every path, including the early returns.
        /// </summary>
        public string PCL0202_CustomerManipulationR3V14(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objOraclelTransaction;
            DataRow objDataRow;
            string stringCommandText;
            string stringSelectedRowId = string.Empty;
            bool stringUpdateKey = true;
            try
            {
                // The connection must be open before BeginTransaction is called on
                // objODBManager.objOraclConnection below. A failed open returns its status without
                // starting a transaction.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;

                // The transaction is held only in this local variable, and the Commit after the
                // loop is its only use here.
                objOraclelTransaction = objODBManager.objOraclConnection.BeginTransaction();
                               
                // Only Tables[0] is read, and any other tables in the DataSet are ignored. An
                // empty table goes straight to Commit with nothing saved.
                for (int count = 0; count < objDataSet.Tables[0].Rows.Count; count++)
                {
                    objDataRow = objDataSet.Tables[0].Rows[count];
                    // Rows whose dml_indicator is empty, including DBNull, are skipped and never
                    // built or sent.
                    if (objDataRow["dml_indicator"].ToString() != "" && stringUpdateKey == true)
                    {
                      
                         // SaveData receives only the command text, so the parameters reach it
                         // through objODBManager.OraclParameters. That property has to be assigned
                         // first and is overwritten for every row. A builder failure returns its
                         // status before anything is saved for that row.
                         objODBManager.OraclParameters = PCL0202A0_CustomerR3V14(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                         if (stringStatus != "SUCCESS") return stringStatus;

                        // Rows are saved in table order. The first failing status ends the loop
                        // and is returned without reaching Commit.
                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;


                    }

                }

                // Commit runs once, only after every marked row was built and saved with
                // "SUCCESS".
                objOraclelTransaction.Commit();
                // This is the status of the last call made. It is SaveData's status for the last
                // marked row, or OpenConnection's "SUCCESS" when no row had an indicator.
                return stringStatus;//Result
            }
            catch (Exception exceptionError)
            {
                // Exceptions are reported through objCommonFunction.Exception. Unlike the status
                // returns above, this path returns null, so callers must treat null as a failure
                // too.
                objCommonFunction.Exception(stringInfo, exceptionError, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                // Runs after every return above, so the connection is disposed whether the loop
                // committed, returned a failing status or threw.
                objODBManager.DisposeConnection(stringInfo);
            }
        }

        #endregion

        #endregion
    }
}
