/*
 * Turns one row of service data into Oracle parameters for the stored routine PCL0905A0.service
 * and saves a set of such rows inside a single transaction. The parameter builder puts every value
 * at a fixed index of an 81-slot array and hands slot ranges to shared helpers for reference and
 * audit fields. The manipulation method opens a connection and begins a transaction. For each row
 * with a DML indicator, it builds parameters, places them on objODBManager.OraclParameters and
 * calls SaveData, committing only after the loop. Each step reports through the string "SUCCESS"
 * in stringStatus, and the first other value stops the work.
 */
#region

using System;
using System.Data;
using Evtaren.G8.DbManager;
using Oracle.DataAccess.Client;

#endregion

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    public partial class clsServices
    {
        /// <summary>
        /// Returns the filled parameter array, or null when a helper fails or an exception is
        /// caught; callers must check stringStatus rather than rely on the array alone.
        /// </summary>
        public OracleParameter[] PCL0905A0_ServicesR4V14(DataRow objDataRow, string[] stringInfo,
            out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Set before the try block, so the command text is assigned on every path, including
            // the null returns.
            stringCommandText = "PCL0905A0.service";

            try
            {
                // Slots are positional: 0 holds the return value, 1 through 80 hold inputs and
                // error outputs. Slots 35 to 49 and 53 to 58 are filled by the helper calls
                // further down, so moving any explicit index would overlap their ranges.
                var arrOracleParameters = new OracleParameter[Convert.ToInt32(81)];

                // The business entity id comes from stringInfo[1], not from the row, so every row
                // in a batch shares it.
                arrOracleParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                arrOracleParameters[1].Value = stringInfo[1];

                // The value is chosen below, either a newly generated sequence or the row's own
                // id.
                arrOracleParameters[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                

                /* Collaboration module has been added with DROP_APPEARANCE and APPEARANCE_CHANGE events and these events
                 * call the service manipulation. The PK of collaboration.service table is id (not alias id) but outside id column should contain the alias id.
                 * Therefore rows coming from these events keep their id even when objDataRow["dml_indicator"].ToString() == "I"
                 */

                if (objDataRow["dml_indicator"].ToString() == "I" &&
                    !(stringInfo[0].StartsWith("G8CLSR1V9") || stringInfo[0].StartsWith("G8CLSR1V10") ||
                    stringInfo[0].StartsWith("G8CLSR1V12") || stringInfo[0].StartsWith("G8CLSR1V13") ||
                    stringInfo[0].StartsWith("G8CLSR1V14") || stringInfo[0].StartsWith("G8CLSR1V22")))
                
                {
                    // A new id is generated only for an insert whose stringInfo[0] starts with
                    // none of the listed prefixes. For example, dml_indicator "I" with
                    // stringInfo[0] beginning "G8CLSR1V12" keeps objDataRow["id"], while "I" with
                    // "G8CLSR1V11" gets a generated value. Updates and deletes always keep the row
                    // id.
                    arrOracleParameters[2].Value = objCommonFunction.GenerateSequences("SERVICE", "SERVICE", "Y",
                        stringInfo, out stringStatus, out stringOutputResult);
                    // On a failed sequence call, stringStatus and stringOutputResult already hold
                    // GenerateSequences' results, so returning null passes them straight to the
                    // caller.
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else
                    arrOracleParameters[2].Value = objDataRow["id"].ToString();

                
                arrOracleParameters[3] = new OracleParameter("p_sequence_no", OracleDbType.Double);
                arrOracleParameters[3].Value = Convert.ToDouble(objDataRow["sequence_no"].ToString());

                arrOracleParameters[4] = new OracleParameter("p_response_period", OracleDbType.Date);
                // An empty response period sends the parameter with a null value instead of
                // attempting a date conversion.
                if (objDataRow["response_period"].ToString() == "")
                    arrOracleParameters[4].Value = null;
                else
                {
                    // The date text is converted by the shared helper, and its status decides
                    // whether building continues.
                    arrOracleParameters[4].Value = objCommonFunction.ConvertToOracleDate(
                        objDataRow["response_period"].ToString(), stringInfo, out stringStatus,
                        out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }

                // The string columns below are passed as ToString() text, so a DBNull cell becomes
                // an empty string rather than a null.
                arrOracleParameters[5] = new OracleParameter("p_base_uom_id", OracleDbType.Varchar2);
                arrOracleParameters[5].Value = objDataRow["base_uom_id"].ToString();

                arrOracleParameters[6] = new OracleParameter("p_description", OracleDbType.Varchar2);
                arrOracleParameters[6].Value = objDataRow["description"].ToString();

                arrOracleParameters[7] = new OracleParameter("p_optionality", OracleDbType.Varchar2);
                arrOracleParameters[7].Value = objDataRow["optionality"].ToString();

                arrOracleParameters[8] = new OracleParameter("p_storage_frequency", OracleDbType.Varchar2);
                arrOracleParameters[8].Value = objDataRow["storage_frequency"].ToString();

                arrOracleParameters[9] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                arrOracleParameters[9].Value = objDataRow["remarks"].ToString();

                arrOracleParameters[10] = new OracleParameter("p_serl_be_id", OracleDbType.Varchar2);
                arrOracleParameters[10].Value = objDataRow["serl_be_id"].ToString();

                arrOracleParameters[11] = new OracleParameter("p_serl_level_no", OracleDbType.Double);
                arrOracleParameters[11].Value = Convert.ToDouble(objDataRow["serl_level_no"].ToString());

                arrOracleParameters[12] = new OracleParameter("p_serl_level_id", OracleDbType.Varchar2);
                arrOracleParameters[12].Value = objDataRow["serl_level_id"].ToString();

                arrOracleParameters[13] = new OracleParameter("p_serl_id", OracleDbType.Varchar2);
                arrOracleParameters[13].Value = objDataRow["serl_id"].ToString();

                arrOracleParameters[14] = new OracleParameter("p_variable_service", OracleDbType.Varchar2);
                arrOracleParameters[14].Value = objDataRow["variable_service"].ToString();

                arrOracleParameters[15] = new OracleParameter("p_exrate", OracleDbType.Double);
                arrOracleParameters[15].Value = Convert.ToDouble(objDataRow["exrate"].ToString());

                arrOracleParameters[16] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
                arrOracleParameters[16].Value = objDataRow["becur_id"].ToString();

                arrOracleParameters[17] = new OracleParameter("p_unit_price", OracleDbType.Double);
                arrOracleParameters[17].Value = Convert.ToDouble(objDataRow["unit_price"].ToString());

                arrOracleParameters[18] = new OracleParameter("p_contact_person", OracleDbType.Varchar2);
                arrOracleParameters[18].Value = objDataRow["contact_person"].ToString();

                arrOracleParameters[19] = new OracleParameter("p_service_point_flag", OracleDbType.Varchar2);
                arrOracleParameters[19].Value = objDataRow["service_point_flag"].ToString();

                arrOracleParameters[20] = new OracleParameter("p_service_type", OracleDbType.Varchar2);
                arrOracleParameters[20].Value = objDataRow["service_type"].ToString();

                arrOracleParameters[21] = new OracleParameter("p_quotation_type", OracleDbType.Varchar2);
                arrOracleParameters[21].Value = objDataRow["quotation_type"].ToString();

                arrOracleParameters[22] = new OracleParameter("p_freight_type", OracleDbType.Varchar2);
                arrOracleParameters[22].Value = objDataRow["freight_type"].ToString();

                arrOracleParameters[23] = new OracleParameter("p_billing_type", OracleDbType.Varchar2);
                arrOracleParameters[23].Value = objDataRow["billing_type"].ToString();

                arrOracleParameters[24] = new OracleParameter("p_allocation_by", OracleDbType.Varchar2);
                arrOracleParameters[24].Value = objDataRow["allocation_by"].ToString();

                arrOracleParameters[25] = new OracleParameter("p_short_name", OracleDbType.Varchar2);
                arrOracleParameters[25].Value = objDataRow["short_name"].ToString();

                arrOracleParameters[26] = new OracleParameter("p_level1", OracleDbType.Varchar2);
                arrOracleParameters[26].Value = objDataRow["level1"].ToString();

                arrOracleParameters[27] = new OracleParameter("p_level2", OracleDbType.Varchar2);
                arrOracleParameters[27].Value = objDataRow["level2"].ToString();

                arrOracleParameters[28] = new OracleParameter("p_level3", OracleDbType.Varchar2);
                arrOracleParameters[28].Value = objDataRow["level3"].ToString();

                arrOracleParameters[29] = new OracleParameter("p_level4", OracleDbType.Varchar2);
                arrOracleParameters[29].Value = objDataRow["level4"].ToString();

                arrOracleParameters[30] = new OracleParameter("p_level5", OracleDbType.Varchar2);
                arrOracleParameters[30].Value = objDataRow["level5"].ToString();

                arrOracleParameters[31] = new OracleParameter("p_ser_lot_id", OracleDbType.Varchar2);
                arrOracleParameters[31].Value = objDataRow["ser_lot_id"].ToString();

                arrOracleParameters[32] = new OracleParameter("p_gl_code", OracleDbType.Varchar2);
                arrOracleParameters[32].Value = objDataRow["gl_code"].ToString();

                arrOracleParameters[33] = new OracleParameter("p_tax_id", OracleDbType.Varchar2);
                arrOracleParameters[33].Value = objDataRow["tax_id"].ToString();

                arrOracleParameters[34] = new OracleParameter("p_billing_method", OracleDbType.Varchar2);
                arrOracleParameters[34].Value = objDataRow["billing_method"].ToString();

                // ReferenceFieldInfo receives the start index 35 and the same array. Explicit
                // slots resume at 50, so it is left to fill 35 through 49.
                objCommonFunction.ReferenceFieldInfo(35, objDataRow, stringInfo, arrOracleParameters, out stringStatus,
                    out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                arrOracleParameters[50] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                arrOracleParameters[50].Value = objDataRow["delmark"].ToString();

                arrOracleParameters[51] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                // The gateway status and data source are fixed constants for every row, whatever
                // the row contains.
                arrOracleParameters[51].Value = "UNSEND";

                arrOracleParameters[52] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                arrOracleParameters[52].Value = "APPLICATION";

                // AuditTrialInfo starts at index 53, and explicit slots resume at 59, leaving 53
                // through 58 to it.
                objCommonFunction.AuditTrialInfo(53, objDataRow, stringInfo, arrOracleParameters, out stringStatus,
                    out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                arrOracleParameters[59] = new OracleParameter("p_pricing_type", OracleDbType.Varchar2);
                arrOracleParameters[59].Value = objDataRow["pricing_type"].ToString();

                arrOracleParameters[60] = new OracleParameter("p_serg_id", OracleDbType.Varchar2);
                arrOracleParameters[60].Value = objDataRow["serg_id"].ToString();

                arrOracleParameters[61] = new OracleParameter("p_besert_id", OracleDbType.Varchar2);
                arrOracleParameters[61].Value = objDataRow["besert_id"].ToString();

                arrOracleParameters[62] = new OracleParameter("p_global_description", OracleDbType.Varchar2);
                arrOracleParameters[62].Value = objDataRow["global_description"].ToString();

                arrOracleParameters[63] = new OracleParameter("p_beser_group_1", OracleDbType.Varchar2);
                arrOracleParameters[63].Value = objDataRow["beser_group_1"].ToString();

                arrOracleParameters[64] = new OracleParameter("p_beser_group_2", OracleDbType.Varchar2);
                arrOracleParameters[64].Value = objDataRow["beser_group_2"].ToString();

                arrOracleParameters[65] = new OracleParameter("p_stock_type", OracleDbType.Varchar2);
                arrOracleParameters[65].Value = objDataRow["stock_type"].ToString();

                arrOracleParameters[66] = new OracleParameter("p_prd_sub_category", OracleDbType.Varchar2);
                arrOracleParameters[66].Value = objDataRow["prd_sub_category"].ToString();

                arrOracleParameters[67] = new OracleParameter("p_dep_id", OracleDbType.Varchar2);
                arrOracleParameters[67].Value = objDataRow["dep_id"].ToString();

                arrOracleParameters[68] = new OracleParameter("p_based_on_uom", OracleDbType.Varchar2);
                arrOracleParameters[68].Value = objDataRow["based_on_uom"].ToString();

                arrOracleParameters[69] = new OracleParameter("p_times_of_qty", OracleDbType.Double);
                // Unlike the other numeric columns, an empty times_of_qty does not throw; it is
                // sent as 0.
                if (objDataRow["times_of_qty"].ToString().Length > 0)
                    arrOracleParameters[69].Value = Convert.ToDouble(objDataRow["times_of_qty"].ToString());
                else
                    arrOracleParameters[69].Value = 0;

                arrOracleParameters[70] = new OracleParameter("p_group_by_required_flag", OracleDbType.Varchar2);
                arrOracleParameters[70].Value = objDataRow["group_by_required_flag"].ToString();

                arrOracleParameters[71] = new OracleParameter("p_barcode_scan_flag", OracleDbType.Varchar2);
                arrOracleParameters[71].Value = objDataRow["barcode_scan_flag"].ToString();

                arrOracleParameters[72] = new OracleParameter("p_invoice_category", OracleDbType.Varchar2);
                arrOracleParameters[72].Value = objDataRow["invoice_category"].ToString();



                // The module name is a constant, so every call through this builder identifies
                // itself as the same module.
                arrOracleParameters[73] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                arrOracleParameters[73].Value = "COLLABORATION";

                /*
                 * Update Id for ma_find are kept as same as application. but for transaction table are changed so that it can identified whether the  
                 * request sending from application or from scheduler 
                 */

                arrOracleParameters[74] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                // This builder always sends "Y", the value described above for this path.
                arrOracleParameters[74].Value = "Y";

                arrOracleParameters[75] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                // The row id is sent as text exactly as it appears in the row, with no conversion.
                arrOracleParameters[75].Value = objDataRow["rowid"].ToString();

                arrOracleParameters[76] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                // "N" asks the routine not to commit. The commit is made by the manipulation
                // method through objOraclTransaction.Commit once all rows have been saved.
                arrOracleParameters[76].Value = "N";

                // The three error parameters are InputOutput and start from the stringErrorCode,
                // stringErrorMsg and stringErrorDetails fields. Their sizes (100, 4000 and 4000)
                // cap how much text can come back from the routine.
                arrOracleParameters[77] = new OracleParameter("p_error_code", OracleDbType.Varchar2,100);
                arrOracleParameters[77].Direction = ParameterDirection.InputOutput;
                arrOracleParameters[77].Value = stringErrorCode;

                arrOracleParameters[78] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                arrOracleParameters[78].Direction = ParameterDirection.InputOutput;
                arrOracleParameters[78].Value = stringErrorMsg;

                arrOracleParameters[79] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                arrOracleParameters[79].Direction = ParameterDirection.InputOutput;
                arrOracleParameters[79].Value = stringErrorDetails;

                // Size 1 fits the single-character indicators compared elsewhere, such as "I".
                arrOracleParameters[80] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2,1);
                arrOracleParameters[80].Value = objDataRow["dml_indicator"].ToString();

                // The return value is created last but sits at index 0, matching the ReturnValue
                // direction used for the function result, with room for 255 characters.
                arrOracleParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2,255);
                arrOracleParameters[0].Direction = ParameterDirection.ReturnValue;

                // Both out values are set only here on the success path, after every slot has been
                // built.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return arrOracleParameters;
            }
            catch (Exception ex)
            {
                // The shared handler fills stringStatus and stringOutputResult from the exception,
                // so the caller sees a non-success status with a null array.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
            }
        }


        #region PCL0905_ServiceManipulation

        /// <summary>
        /// Returns the final status string on normal completion and null when an exception is
        /// caught. In that case the status sits only in the out parameter.
        /// </summary>
        public string PCL0905_ServiceManipulationR1V23(DataSet objDataSet, string[] stringInfo, out string stringStatus,
            out string[] stringOutputResult)
        {
            OracleTransaction objOraclTransaction = null;
            DataRow objDataRow;
            string stringCommandText;
            int intCounter;
            try
            {
                // A failed connection returns before any transaction exists, so nothing is begun
                // or committed.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;

                // The transaction belongs to the manager's connection, and each SaveData call
                // below runs before the single commit.
                objOraclTransaction = objODBManager.objOraclConnection.BeginTransaction();

                // Only the first table of the DataSet is processed, in row order.
                for (int intCount = 0; intCount < objDataSet.Tables[0].Rows.Count; intCount++)
                {
                    objDataRow = objDataSet.Tables[0].Rows[intCount];

                    // Rows with an empty DML indicator are skipped entirely: no parameters are
                    // built and no sequence is generated for them.
                    if (objDataRow["dml_indicator"].ToString() != "")
                    {
                        // SaveData receives only the command text and stringInfo, so the
                        // parameters reach it through objODBManager.OraclParameters. That
                        // assignment must happen before each SaveData call, and each row
                        // overwrites the previous row's array.
                        objODBManager.OraclParameters = PCL0905A0_ServicesR1V23(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);

                        // An early return here or after SaveData skips Commit. The finally block
                        // then disposes the connection with the transaction still uncommitted by
                        // this method.
                        if (stringStatus != "SUCCESS")
                            return stringStatus;

                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return stringStatus;
                    }
                }
                // Commit runs only when every processed row succeeded. With zero rows, or only
                // skipped rows, the returned status is still the "SUCCESS" left by OpenConnection.
                objOraclTransaction.Commit();
                return stringStatus;
            }
            catch (Exception ex)
            {
                // The exception handler sets the out status, but the return value here is null,
                // not that status.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                // Runs on every exit path, including the early status returns, so the connection
                // is disposed whether or not the commit happened.
                objODBManager.DisposeConnection(stringInfo);
                objOraclTransaction = null;
                objDataRow = null;
                stringCommandText = null;
                intCounter = 0;
            }
        }

        #endregion
    }
}
