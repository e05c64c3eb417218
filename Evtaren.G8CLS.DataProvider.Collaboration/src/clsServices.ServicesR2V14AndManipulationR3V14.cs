/*
 * Turns rows of a service DataSet into Oracle stored-procedure parameters and writes them to the
 * database inside one transaction. PCL0905A0_ServicesR2V14 maps one DataRow onto a 78-slot
 * OracleParameter array for the PCL0905A0.service call. It reports its outcome through
 * stringStatus and returns null on any failure. PCL0905_ServiceManipulationR3V14 opens the
 * connection held by objODBManager and starts a transaction. For each row with a non-empty
 * dml_indicator it asks PCL0905A0_ServicesR3V14 for parameters, stores them in
 * objODBManager.OraclParameters and calls SaveData with the returned command text, committing once
 * after the loop.
 */
using System;
using System.Data;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    public partial class clsServices
    {
        /// <summary>
        /// Builds the parameter array for one row. On success it returns the array with
        /// stringStatus "SUCCESS" and a null stringOutputResult. On failure it returns null and
        /// leaves stringStatus and stringOutputResult as set by the failing helper or the exception
        /// handler.
        /// </summary>
        public OracleParameter[] PCL0905A0_ServicesR2V14(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Assigned before the try so the out parameter already has a value on every return
            // path, including the null returns and the catch block.
            stringCommandText = "PCL0905A0.service";
            try
            {
                // Slot 0 is filled last with the return value. Slots 35–49 and 53–58 are not
                // assigned in this method; they are left to ReferenceFieldInfo and AuditTrialInfo,
                // which receive their start index.
                OracleParameter[] objParamArray = new OracleParameter[78];

                objParamArray[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParamArray[1].Value = stringInfo[1];

                // The value of p_id depends on dml_indicator: only inserts may get a freshly
                // generated id, and every other indicator reuses the row's own id.
                objParamArray[2] = new OracleParameter("p_id", OracleDbType.Varchar2);

                if (objDataRow["dml_indicator"].ToString() == "I")
                {
                    // For an insert, a new id comes from GenerateSequences unless stringInfo[0]
                    // starts with one of the listed prefixes. For example "G8CLSR1V12..." keeps
                    // the row's id, while "G8CLSR1V11" matches none of the prefixes and gets a
                    // generated one.
                    if (!stringInfo[0].StartsWith("G8CLSR1V9") && !stringInfo[0].StartsWith("G8CLSR1V10") && !stringInfo[0].StartsWith("G8CLSR1V12") && !stringInfo[0].StartsWith("G8CLSR1V13") && !stringInfo[0].StartsWith("G8CLSR1V14"))
                    {
                        objParamArray[2].Value = objCommonFunction.GenerateSequences("SERVICE", "SERVICE", "Y", stringInfo, out stringStatus, out stringOutputResult);
                        // GenerateSequences has already filled stringStatus and
                        // stringOutputResult, so they are passed back to the caller unchanged
                        // along with the null result.
                        if (stringStatus != "SUCCESS")
                            return null;
                    }
                    else
                        objParamArray[2].Value = objDataRow["id"].ToString();
                }
                else
                    objParamArray[2].Value = objDataRow["id"].ToString();



                objParamArray[3] = new OracleParameter("p_sequence_no", OracleDbType.Decimal);
                objParamArray[3].Value = Convert.ToDouble(objDataRow["sequence_no"].ToString());

                objParamArray[4] = new OracleParameter("p_response_period", OracleDbType.Date);

                // An empty response_period is sent as a null date; any other text goes through
                // ConvertToOracleDate, whose failure status stops the build.
                if (objDataRow["response_period"].ToString() == "")
                    objParamArray[4].Value = null;
                else
                {
                    objParamArray[4].Value = objCommonFunction.ConvertToOracleDate(objDataRow["response_period"].ToString(), stringInfo, out stringStatus, out stringOutputResult);

                    if (stringStatus != "SUCCESS")
                        return null;
                }


                objParamArray[5] = new OracleParameter("p_base_uom_id", OracleDbType.Varchar2);
                objParamArray[5].Value = objDataRow["base_uom_id"].ToString();

                objParamArray[6] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objParamArray[6].Value = objDataRow["description"].ToString();

                objParamArray[7] = new OracleParameter("p_optionality", OracleDbType.Varchar2);
                objParamArray[7].Value = objDataRow["optionality"].ToString();

                objParamArray[8] = new OracleParameter("p_storage_frequency", OracleDbType.Varchar2);
                objParamArray[8].Value = objDataRow["storage_frequency"].ToString();

                objParamArray[9] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objParamArray[9].Value = objDataRow["remarks"].ToString();

                objParamArray[10] = new OracleParameter("p_serl_be_id", OracleDbType.Varchar2);
                objParamArray[10].Value = objDataRow["serl_be_id"].ToString();

                objParamArray[11] = new OracleParameter("p_serl_level_no", OracleDbType.Decimal);
                objParamArray[11].Value = Convert.ToDouble(objDataRow["serl_level_no"].ToString());

                objParamArray[12] = new OracleParameter("p_serl_level_id", OracleDbType.Varchar2);
                objParamArray[12].Value = objDataRow["serl_level_id"].ToString();

                objParamArray[13] = new OracleParameter("p_serl_id", OracleDbType.Varchar2);
                objParamArray[13].Value = objDataRow["serl_id"].ToString();

                objParamArray[14] = new OracleParameter("p_variable_service", OracleDbType.Varchar2);
                objParamArray[14].Value = objDataRow["variable_service"].ToString();

                objParamArray[15] = new OracleParameter("p_exrate", OracleDbType.Decimal);
                objParamArray[15].Value = Convert.ToDouble(objDataRow["exrate"].ToString());

                objParamArray[16] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
                objParamArray[16].Value = objDataRow["becur_id"].ToString();

                objParamArray[17] = new OracleParameter("p_unit_price", OracleDbType.Decimal);
                objParamArray[17].Value = Convert.ToDouble(objDataRow["unit_price"].ToString());

                objParamArray[18] = new OracleParameter("p_contact_person", OracleDbType.Varchar2);
                objParamArray[18].Value = objDataRow["contact_person"].ToString();

                objParamArray[19] = new OracleParameter("p_service_point_flag", OracleDbType.Varchar2);
                objParamArray[19].Value = objDataRow["service_point_flag"].ToString();

                objParamArray[20] = new OracleParameter("p_service_type", OracleDbType.Varchar2);
                objParamArray[20].Value = objDataRow["service_type"].ToString();

                objParamArray[21] = new OracleParameter("p_quotation_type", OracleDbType.Varchar2);
                objParamArray[21].Value = objDataRow["quotation_type"].ToString();

                objParamArray[22] = new OracleParameter("p_freight_type", OracleDbType.Varchar2);
                objParamArray[22].Value = objDataRow["freight_type"].ToString();

                objParamArray[23] = new OracleParameter("p_billing_type", OracleDbType.Varchar2);
                objParamArray[23].Value = objDataRow["billing_type"].ToString();

                objParamArray[24] = new OracleParameter("p_allocation_by", OracleDbType.Varchar2);
                objParamArray[24].Value = objDataRow["allocation_by"].ToString();

                objParamArray[25] = new OracleParameter("p_short_name", OracleDbType.Varchar2);
                objParamArray[25].Value = objDataRow["short_name"].ToString();

                objParamArray[26] = new OracleParameter("p_level1", OracleDbType.Varchar2);
                objParamArray[26].Value = objDataRow["level1"].ToString();

                objParamArray[27] = new OracleParameter("p_level2", OracleDbType.Varchar2);
                objParamArray[27].Value = objDataRow["level2"].ToString();

                objParamArray[28] = new OracleParameter("p_level3", OracleDbType.Varchar2);
                objParamArray[28].Value = objDataRow["level3"].ToString();

                objParamArray[29] = new OracleParameter("p_level4", OracleDbType.Varchar2);
                objParamArray[29].Value = objDataRow["level4"].ToString();

                objParamArray[30] = new OracleParameter("p_level5", OracleDbType.Varchar2);
                objParamArray[30].Value = objDataRow["level5"].ToString();

                objParamArray[31] = new OracleParameter("p_ser_lot_id", OracleDbType.Varchar2);
                objParamArray[31].Value = objDataRow["ser_lot_id"].ToString();

                objParamArray[32] = new OracleParameter("p_gl_code", OracleDbType.Varchar2);
                objParamArray[32].Value = objDataRow["gl_code"].ToString();

                objParamArray[33] = new OracleParameter("p_tax_id", OracleDbType.Varchar2);
                objParamArray[33].Value = objDataRow["tax_id"].ToString();

                objParamArray[34] = new OracleParameter("p_billing_method", OracleDbType.Varchar2);
                objParamArray[34].Value = objDataRow["billing_method"].ToString();

                // Fills the reference-field parameters starting at index 35 in the same array. Its
                // status must be checked before continuing, because a failure leaves those slots
                // incomplete.
                objCommonFunction.ReferenceFieldInfo(35, objDataRow, stringInfo, objParamArray, out stringStatus, out stringOutputResult); //ref_field1 to ref_field15

                if (stringStatus != "SUCCESS")
                    return null;

                objParamArray[50] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objParamArray[50].Value = objDataRow["delmark"].ToString();

                // Fixed values sent for every row regardless of its contents.
                objParamArray[51] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objParamArray[51].Value = "UNSEND";

                objParamArray[52] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objParamArray[52].Value = "APPLICATION";

                // Fills the audit-trail parameters starting at index 53; as with
                // ReferenceFieldInfo, a non-success status aborts the build.
                objCommonFunction.AuditTrialInfo(53, objDataRow, stringInfo, objParamArray, out stringStatus, out stringOutputResult); //created_by to data_source

                if (stringStatus != "SUCCESS")
                    return null;

                objParamArray[59] = new OracleParameter("p_pricing_type", OracleDbType.Varchar2);
                objParamArray[59].Value = objDataRow["pricing_type"].ToString();

                objParamArray[60] = new OracleParameter("p_serg_id", OracleDbType.Varchar2);
                objParamArray[60].Value = objDataRow["serg_id"].ToString();

                objParamArray[61] = new OracleParameter("p_besert_id", OracleDbType.Varchar2);
                objParamArray[61].Value = objDataRow["besert_id"].ToString();

                objParamArray[62] = new OracleParameter("p_global_description", OracleDbType.Varchar2);
                objParamArray[62].Value = objDataRow["global_description"].ToString();

                objParamArray[63] = new OracleParameter("p_beser_group_1", OracleDbType.Varchar2);
                objParamArray[63].Value = objDataRow["beser_group_1"].ToString();

                objParamArray[64] = new OracleParameter("p_beser_group_2", OracleDbType.Varchar2);
                objParamArray[64].Value = objDataRow["beser_group_2"].ToString();

                objParamArray[65] = new OracleParameter("p_stock_type", OracleDbType.Varchar2);
                objParamArray[65].Value = objDataRow["stock_type"].ToString();

                objParamArray[66] = new OracleParameter("p_prd_sub_category", OracleDbType.Varchar2);
                objParamArray[66].Value = objDataRow["prd_sub_category"].ToString();

                objParamArray[67] = new OracleParameter("p_dep_id", OracleDbType.Varchar2);
                objParamArray[67].Value = objDataRow["dep_id"].ToString();

                objParamArray[68] = new OracleParameter("p_based_on_uom", OracleDbType.Varchar2);
                objParamArray[68].Value = objDataRow["based_on_uom"].ToString();
                

                objParamArray[69] = new OracleParameter("p_times_of_qty", OracleDbType.Decimal);
                // Unlike the other decimal fields, an empty times_of_qty is sent as 0 instead of
                // throwing, so a blank column is accepted here.
                if (objDataRow["times_of_qty"].ToString().Length > 0)
                    objParamArray[69].Value = Convert.ToDouble(objDataRow["times_of_qty"].ToString());
                else
                    objParamArray[69].Value = 0;


                objParamArray[70] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objParamArray[70].Value = "COLLABORATION";

                objParamArray[71] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objParamArray[71].Value = "Y";

                objParamArray[72] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objParamArray[72].Value = objDataRow["rowid"].ToString();


                // The procedure is passed "N" for p_commit. PCL0905_ServiceManipulationR3V14
                // commits its own transaction once after all rows.
                objParamArray[73] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objParamArray[73].Value = "N";

                // The three error parameters are InputOutput with sizes 100, 4000 and 4000. They
                // start from the class fields stringErrorCode, stringErrorMsg and
                // stringErrorDetails, and Oracle can write back into them.
                objParamArray[74] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParamArray[74].Direction = ParameterDirection.InputOutput;
                objParamArray[74].Value = stringErrorCode;

                objParamArray[75] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParamArray[75].Direction = ParameterDirection.InputOutput;
                objParamArray[75].Value = stringErrorMsg;

                objParamArray[76] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParamArray[76].Direction = ParameterDirection.InputOutput;
                objParamArray[76].Value = stringErrorDetails;

                // Size 1 matches the single-character indicator, such as "I" for insert, that also
                // decides how p_id is filled.
                objParamArray[77] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objParamArray[77].Value = objDataRow["dml_indicator"].ToString();


                //--Return Type
                objParamArray[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                // Slot 0 receives the function's return value, up to 255 characters, once the
                // command runs.
                objParamArray[0].Direction = ParameterDirection.ReturnValue;


                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objParamArray;
            }
            catch (Exception Ex)
            {
                // Any exception, such as a missing column in the DataRow or a failed numeric
                // conversion, is reported through objCommonFunction.Exception, which sets
                // stringStatus and stringOutputResult.
                objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                Ex = null;
                return null;
            }
            finally
            {
            }
        }
        /// <summary>
        /// Writes every changed row of the first table in one transaction and returns the final
        /// status string. The same status is available in stringStatus.
        /// </summary>
        public string PCL0905_ServiceManipulationR3V14(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objOraclTransaction;
            DataRow objDataRow;
            string stringCommandText;
            int i;


            try
            {
                // When the connection cannot be opened, the status from OpenConnection is returned
                // and no transaction is started.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return (stringStatus);

                // The transaction is started on the connection held by objODBManager, so every
                // SaveData in the loop runs on that same connection.
                objOraclTransaction = objODBManager.objOraclConnection.BeginTransaction();

                // Only Tables[0] is read, and its rows are processed in order.
                for (i = 0; i < objDataSet.Tables[0].Rows.Count; i++)
                {
                    objDataRow = objDataSet.Tables[0].Rows[i];
                    // Rows with an empty dml_indicator are skipped, so they produce no database
                    // call.
                    if (objDataRow["dml_indicator"].ToString() != "")
                    {
                        // The builder's parameters are placed on objODBManager before SaveData.
                        // SaveData is given only the command text and stringInfo, not the
                        // parameters themselves.
                        objODBManager.OraclParameters = PCL0905A0_ServicesR3V14(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        // The first row whose parameters fail to build stops the loop. Commit is
                        // not reached for any row.
                        if (stringStatus != "SUCCESS")
                            return (stringStatus);

                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        // A failing SaveData also returns at once, skipping the remaining rows and
                        // the commit.
                        if (stringStatus != "SUCCESS")
                            return (stringStatus);
                    }
                }
                // A single commit after the loop makes all rows' writes take effect together.
                objOraclTransaction.Commit();

                // This is the last status written. It comes from the final SaveData, or from
                // OpenConnection when the table has no rows or every dml_indicator is empty.
                return (stringStatus);

            }
            catch (Exception Ex)
            {
                // The catch path returns null rather than a status string, so callers must read
                // stringStatus to learn the outcome.
                objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                Ex = null;
                return null;
            }
            finally
            {
                // Runs on every exit, including the early returns inside the loop, so the
                // connection is always released through objODBManager.
                objODBManager.DisposeConnection(stringInfo);
                objOraclTransaction = null;

                objDataRow = null;
                stringCommandText = null;
                i = 0;
            }
        }
    }
}
