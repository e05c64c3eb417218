/*
 * Turns the rows of a service DataSet into calls of the Oracle procedure PCL0905A0.service. The
 * builder maps one DataRow and the caller context in stringInfo onto a fixed 75-slot
 * OracleParameter array. It fills most slots itself and hands two index ranges to
 * objCommonFunction for reference and audit fields. The manipulation method opens the connection
 * held by objODBManager and starts a transaction. For each row that has a DML indicator, it stores
 * a parameter array from PCL0905A0_ServicesR1V14 in objODBManager.OraclParameters and then calls
 * SaveData. Every step reports through stringStatus, and any value other than SUCCESS stops
 * processing at once.
 */
using System;
using System.Data;
using System.Configuration;
using Evtaren.G8.DbManager;
using Oracle.DataAccess.Client;

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    public partial class clsServices
    {
        /// <summary>
        /// Builds the parameter array for one row and sets stringCommandText to the procedure name.
        /// It returns null whenever stringStatus is not SUCCESS, so callers must check the status
        /// before using the array.
        /// </summary>
        public OracleParameter[] PCL0905A0_ServicesR1V12(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            //-----------------------------------PROCEDURE PCL0905A0.service

            stringCommandText = "PCL0905A0.service";

            try
            {

                // Slot 0 holds the return value and slots 1 to 74 hold the procedure arguments.
                // Some slots in the middle are left to the helper calls below rather than set
                // here.
                OracleParameter[] oraclParameters = new OracleParameter[75];

                /////////////////Data Security
                oraclParameters[1] = new OracleParameter("p_be_id", OracleDbType.Char);
                // Only stringInfo[1] and stringInfo[0] are read directly here. The whole
                // stringInfo array is also passed on to every helper.
                oraclParameters[1].Value = stringInfo[1];

                oraclParameters[2] = new OracleParameter("p_id", OracleDbType.Char);
                // A new id is considered only for inserts. Updates and other indicators always
                // reuse the row's existing id.
                if (objDataRow["dml_indicator"].ToString() == "I")
                {
                    // A sequence is generated only when stringInfo[0] starts with none of the five
                    // listed prefixes and the CountryLocSeq setting exists and equals "Y". For
                    // example, "G8CLSR1V12x" uses the row id, while "G8CLSR1V11x" with
                    // CountryLocSeq=Y gets a generated id. The null test comes before ToString, so
                    // a missing setting never throws.
                    if ((!stringInfo[0].StartsWith("G8CLSR1V9") && !stringInfo[0].StartsWith("G8CLSR1V10") && !stringInfo[0].StartsWith("G8CLSR1V12") && !stringInfo[0].StartsWith("G8CLSR1V13") && !stringInfo[0].StartsWith("G8CLSR1V14") && System.Configuration.ConfigurationManager.AppSettings["CountryLocSeq"] != null) && System.Configuration.ConfigurationManager.AppSettings["CountryLocSeq"].ToString() == "Y")
                    {
                        // GenerateSequences sets both out values. On failure the method returns
                        // null and passes its status up.
                        oraclParameters[2].Value = objCommonFunction.GenerateSequences("SERVICE", "SERVICE", "Y", stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return null;
                    }
                    else
                        oraclParameters[2].Value = objDataRow["id"].ToString();
                }
                else
                    oraclParameters[2].Value = objDataRow["id"].ToString();

                oraclParameters[3] = new OracleParameter("p_sequence_no", OracleDbType.Decimal);
                // The value goes through its string form. A DBNull or blank sequence_no therefore
                // throws and ends in the catch, not as a zero.
                oraclParameters[3].Value = Convert.ToDouble(objDataRow["sequence_no"].ToString());

                oraclParameters[4] = new OracleParameter("p_response_period", OracleDbType.Date);
                // A blank response_period, which includes DBNull since its ToString is empty, is
                // sent as a null date. Any other text must convert through ConvertToOracleDate.
                if (objDataRow["response_period"].ToString() == "")
                    oraclParameters[4].Value = null;
                else
                {
                    // A conversion failure aborts the whole row with the status that
                    // ConvertToOracleDate reported.
                    oraclParameters[4].Value = objCommonFunction.ConvertToOracleDate(objDataRow["response_period"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }

                oraclParameters[5] = new OracleParameter("p_base_uom_id", OracleDbType.Char);
                oraclParameters[5].Value = objDataRow["base_uom_id"].ToString();

                oraclParameters[6] = new OracleParameter("p_description", OracleDbType.Char);
                oraclParameters[6].Value = objDataRow["description"].ToString();

                oraclParameters[7] = new OracleParameter("p_optionality", OracleDbType.Char);
                oraclParameters[7].Value = objDataRow["optionality"].ToString();

                oraclParameters[8] = new OracleParameter("p_storage_frequency", OracleDbType.Char);
                oraclParameters[8].Value = objDataRow["storage_frequency"].ToString();

                oraclParameters[9] = new OracleParameter("p_remarks", OracleDbType.Char);
                oraclParameters[9].Value = objDataRow["remarks"].ToString();

                oraclParameters[10] = new OracleParameter("p_serl_be_id", OracleDbType.Char);
                oraclParameters[10].Value = objDataRow["serl_be_id"].ToString();

                oraclParameters[11] = new OracleParameter("p_serl_level_no", OracleDbType.Decimal);
                // The same string-to-double conversion applies here and to exrate and unit_price,
                // so each of them must hold a number.
                oraclParameters[11].Value = Convert.ToDouble(objDataRow["serl_level_no"].ToString());

                oraclParameters[12] = new OracleParameter("p_serl_level_id", OracleDbType.Char);
                oraclParameters[12].Value = objDataRow["serl_level_id"].ToString();

                oraclParameters[13] = new OracleParameter("p_serl_id", OracleDbType.Char);
                oraclParameters[13].Value = objDataRow["serl_id"].ToString();

                oraclParameters[14] = new OracleParameter("p_variable_service", OracleDbType.Char);
                oraclParameters[14].Value = objDataRow["variable_service"].ToString();

                oraclParameters[15] = new OracleParameter("p_exrate", OracleDbType.Decimal);
                oraclParameters[15].Value = Convert.ToDouble(objDataRow["exrate"].ToString());

                oraclParameters[16] = new OracleParameter("p_becur_id", OracleDbType.Char);
                oraclParameters[16].Value = objDataRow["becur_id"].ToString();

                oraclParameters[17] = new OracleParameter("p_unit_price", OracleDbType.Decimal);
                oraclParameters[17].Value = Convert.ToDouble(objDataRow["unit_price"].ToString());

                oraclParameters[18] = new OracleParameter("p_contact_person", OracleDbType.Char);
                oraclParameters[18].Value = objDataRow["contact_person"].ToString();

                oraclParameters[19] = new OracleParameter("p_service_point_flag", OracleDbType.Char);
                oraclParameters[19].Value = objDataRow["service_point_flag"].ToString();

                oraclParameters[20] = new OracleParameter("p_service_type", OracleDbType.Char);
                oraclParameters[20].Value = objDataRow["service_type"].ToString();

                oraclParameters[21] = new OracleParameter("p_quotation_type", OracleDbType.Char);
                oraclParameters[21].Value = objDataRow["quotation_type"].ToString();

                oraclParameters[22] = new OracleParameter("p_freight_type", OracleDbType.Char);
                oraclParameters[22].Value = objDataRow["freight_type"].ToString();

                oraclParameters[23] = new OracleParameter("p_billing_type", OracleDbType.Char);
                oraclParameters[23].Value = objDataRow["billing_type"].ToString();

                oraclParameters[24] = new OracleParameter("p_allocation_by", OracleDbType.Char);
                oraclParameters[24].Value = objDataRow["allocation_by"].ToString();

                oraclParameters[25] = new OracleParameter("p_short_name", OracleDbType.Char);
                oraclParameters[25].Value = objDataRow["short_name"].ToString();

                oraclParameters[26] = new OracleParameter("p_level1", OracleDbType.Char);
                oraclParameters[26].Value = objDataRow["level1"].ToString();

                oraclParameters[27] = new OracleParameter("p_level2", OracleDbType.Char);
                oraclParameters[27].Value = objDataRow["level2"].ToString();

                oraclParameters[28] = new OracleParameter("p_level3", OracleDbType.Char);
                oraclParameters[28].Value = objDataRow["level3"].ToString();

                oraclParameters[29] = new OracleParameter("p_level4", OracleDbType.Char);
                oraclParameters[29].Value = objDataRow["level4"].ToString();

                oraclParameters[30] = new OracleParameter("p_level5", OracleDbType.Char);
                oraclParameters[30].Value = objDataRow["level5"].ToString();

                oraclParameters[31] = new OracleParameter("p_ser_lot_id", OracleDbType.Char);
                oraclParameters[31].Value = objDataRow["ser_lot_id"].ToString();

                oraclParameters[32] = new OracleParameter("p_gl_code", OracleDbType.Char);
                oraclParameters[32].Value = objDataRow["gl_code"].ToString();

                oraclParameters[33] = new OracleParameter("p_tax_id", OracleDbType.Char);
                oraclParameters[33].Value = objDataRow["tax_id"].ToString();

                oraclParameters[34] = new OracleParameter("p_billing_method", OracleDbType.Char);
                oraclParameters[34].Value = objDataRow["billing_method"].ToString();

                // ReferenceFieldInfo gets starting index 35 and writes into the same array.
                // Explicit assignments resume at 50, so the slots between them come from that
                // call.
                objCommonFunction.ReferenceFieldInfo(35, objDataRow, stringInfo, oraclParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                // Slot 50 is where the explicit assignments pick up again after the reference
                // fields.
                oraclParameters[50] = new OracleParameter("p_delmark", OracleDbType.Char);
                oraclParameters[50].Value = objDataRow["delmark"].ToString();

                oraclParameters[51] = new OracleParameter("p_gw_status", OracleDbType.Char);
                // The slots for p_gw_status, g_data_source, g_module_name and p_update_id get
                // constant values rather than row values.
                oraclParameters[51].Value = "UNSEND";

                /////////////////G_DATA_SOURCE                        //52
                oraclParameters[52] = new OracleParameter("g_data_source", OracleDbType.Char);
                oraclParameters[52].Value = "APPLICATION";

                // AuditTrialInfo starts at index 53, and explicit assignments resume at 59. If its
                // status is not SUCCESS, the row is abandoned.
                objCommonFunction.AuditTrialInfo(53, objDataRow, stringInfo, oraclParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                /////////////////
                oraclParameters[59] = new OracleParameter("p_pricing_type", OracleDbType.Char);
                oraclParameters[59].Value = objDataRow["pricing_type"].ToString();

                oraclParameters[60] = new OracleParameter("p_serg_id", OracleDbType.Char);
                oraclParameters[60].Value = objDataRow["serg_id"].ToString();

                oraclParameters[61] = new OracleParameter("p_besert_id", OracleDbType.Char);
                oraclParameters[61].Value = objDataRow["besert_id"].ToString();


                oraclParameters[62] = new OracleParameter("p_global_description", OracleDbType.Char);
                oraclParameters[62].Value = objDataRow["global_description"].ToString();

                oraclParameters[63] = new OracleParameter("p_dep_id", OracleDbType.Char);
                oraclParameters[63].Value = objDataRow["dep_id"].ToString();

                oraclParameters[64] = new OracleParameter("p_rate_type", OracleDbType.Char);
                oraclParameters[64].Value = objDataRow["rate_type"].ToString();

                oraclParameters[65] = new OracleParameter("p_job_type", OracleDbType.Char);
                oraclParameters[65].Value = objDataRow["job_type"].ToString();

                oraclParameters[66] = new OracleParameter("p_beo_id", OracleDbType.Char);
                oraclParameters[66].Value = objDataRow["beo_id"].ToString();

                /////////////////G_MODULE_NAME                         //67
                oraclParameters[67] = new OracleParameter("g_module_name", OracleDbType.Char);
                oraclParameters[67].Value = "COLLABORATION";

                oraclParameters[68] = new OracleParameter("p_update_id", OracleDbType.Char);
                // p_update_id is sent as "Y" whatever the row contains.
                oraclParameters[68].Value = "Y";

                oraclParameters[69] = new OracleParameter("p_rowid", OracleDbType.Char);
                // rowid is copied from the row for every indicator, so the DataRow must carry a
                // rowid column even for inserts.
                oraclParameters[69].Value = objDataRow["rowid"].ToString();
                oraclParameters[70] = new OracleParameter("p_commit", OracleDbType.Char);
                // p_commit is sent as "N". The Commit in the manipulation method runs only after
                // every row has been saved.
                oraclParameters[70].Value = "N";

                /////////////////FIVE COMMON OUTPUT PARAMETERS    //71
                oraclParameters[71] = new OracleParameter("p_error_code", OracleDbType.Char, 100);
                // The three error slots are InputOutput with fixed buffer sizes of 100, 4000 and
                // 4000 characters. Their starting values come from the class's stringErrorCode,
                // stringErrorMsg and stringErrorDetails fields.
                oraclParameters[71].Direction = ParameterDirection.InputOutput;
                oraclParameters[71].Value = stringErrorCode;

                oraclParameters[72] = new OracleParameter("p_error_msg", OracleDbType.Char, 4000);
                oraclParameters[72].Direction = ParameterDirection.InputOutput;
                oraclParameters[72].Value = stringErrorMsg;

                oraclParameters[73] = new OracleParameter("p_error_details", OracleDbType.Char, 4000);
                oraclParameters[73].Direction = ParameterDirection.InputOutput;
                oraclParameters[73].Value = stringErrorDetails;

                /////////////////DML INDICATOR                    //74
                oraclParameters[74] = new OracleParameter("p_dml_indicator", OracleDbType.Char, 1);
                // The same dml_indicator that chose the id path above is passed through to the
                // procedure.
                oraclParameters[74].Value = objDataRow["dml_indicator"].ToString();

                /////////////////RETURN VALUE                     //0    
                oraclParameters[0] = new OracleParameter("returnValue", OracleDbType.Char, 255);
                // The return value is set last in code but sits in slot 0. Its position in the
                // array matters, not the order in which it is created.
                oraclParameters[0].Direction = ParameterDirection.ReturnValue;

                // This overwrites any status left by the helper calls, which have already been
                // checked. stringOutputResult is cleared on success.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return oraclParameters;
            }
            catch (Exception exception)
            {
                objCommonFunction.Exception(stringInfo, exception, out stringStatus, out stringOutputResult);
                exception = null;
                return null;
            }
        }

        /// <summary>
        /// Writes every marked row of the first table in one transaction. It returns the last
        /// status text on a normal exit, or null if an exception was caught.
        /// </summary>
        public string PCL0905_ServiceManipulationR1V14(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objTransaction = null;
            DataRow objDataRow = null;
            string stringCommandText = null;
            int count = 0;
            try
            {
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                // If the connection cannot be opened, the method returns before any transaction
                // exists, and the finally block still runs.
                if (stringStatus != "SUCCESS") return stringStatus;

                // Every SaveData call below runs while this transaction is open. No work is
                // committed until the loop has finished for all rows.
                objTransaction = (OracleTransaction)objODBManager.objOraclConnection.BeginTransaction();
                for (count = 0; count < objDataSet.Tables[0].Rows.Count; count++)
                {
                    objDataRow = objDataSet.Tables[0].Rows[count];

                    // Rows with a blank dml_indicator are skipped entirely and send nothing to the
                    // database.
                    if (objDataRow["dml_indicator"].ToString() != "")
                    {
                        // The array is stored on objODBManager, not passed as an argument, because
                        // SaveData reads it from there. Assigning it must therefore come before
                        // the SaveData call.
                        objODBManager.OraclParameters = PCL0905A0_ServicesR1V14(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;

                        // A failing row returns its status at once, so Commit is never reached and
                        // no later rows are processed.
                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                    }
                }
                objTransaction.Commit();
                // When the table has no rows, or every row is skipped, the returned status is the
                // SUCCESS left by OpenConnection.
                return stringStatus;
            }
            catch (Exception exception)
            {
                objCommonFunction.Exception(stringInfo, exception, out stringStatus, out stringOutputResult);
                exception = null;
                // Callers must expect null here, not a status string. The status itself is in the
                // stringStatus out value.
                return null;
            }
            finally
            {
                // This runs on every path, including the early status returns inside the loop, so
                // the connection is always disposed.
                objODBManager.DisposeConnection(stringInfo);
                objTransaction = null;
                objDataRow = null;
                stringCommandText = null;
                count = 0;
            }
        }
    }
}
