/*
 * Maps one service row onto Oracle parameters for the stored procedure "PCL0905A0.service", and
 * saves a set of such rows inside one database transaction. PCL0905A0_ServicesR3V14 reads a
 * DataRow column by column into a fixed 80-slot parameter array, using objCommonFunction for id
 * generation, date conversion, reference fields and audit fields. PCL0905_ServiceManipulationR4V14
 * opens the connection on objODBManager, begins a transaction and walks the first table of the
 * DataSet. For each row that carries a DML indicator, it builds parameters through
 * PCL0905A0_ServicesR4V14, stores them on objODBManager.OraclParameters and calls SaveData. Every
 * helper reports through a status string, and any value other than "SUCCESS" ends the method at
 * once.
 */
namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    // The following namespaces should be included
    using System;
    using System.Data;

    using Evtaren.G8.DbManager;
    using Oracle.DataAccess.Client;

    public partial class clsServices
    {
        /// <summary>
        /// Service to Insert / Update / Delete Service Request details
        /// </summary>
        /// <param name="objDataRow">Holds the current row</param>
        /// <param name="stringInfo">Holds the Session Variables as an Array</param>
        /// <param name="stringCommandText">Holds the return procedure name</param>
        /// <param name="stringStatus">Returns the status of the indivudual Insert / Update / Delete</param>
        /// <param name="stringOutputResult">Returns the concatenated string, incase of error</param>
        /// <returns>Array container the procedure parameters</returns>
        public OracleParameter[] PCL0905A0_ServicesR3V14(DataRow objDataRow, string[] stringInfo,
            out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            //Desides the Procedure to be called
            stringCommandText = "PCL0905A0.service";

            try
            {
                //Service parameters - input, output and input/output
                #region Service Parameters
                OracleParameter[] objOraParam = new OracleParameter[80];
                // Slot 0 is left empty until the end, where the return-value parameter goes. The
                // business-entity value comes from the second session entry, stringInfo[1].
                objOraParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraParam[1].Value = stringInfo[1];

                objOraParam[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                // A new id is generated only for an insert row ("I") whose stringInfo[0] starts
                // with none of the five listed prefixes. Otherwise the row's own id is passed. For
                // example, an insert with stringInfo[0] starting "G8CLSR1V12" keeps the row's id,
                // while an update row always keeps it.
                if (objDataRow["dml_indicator"].ToString().Equals("I") &&
                !(stringInfo[0].StartsWith("G8CLSR1V9") || stringInfo[0].StartsWith("G8CLSR1V10") || stringInfo[0].StartsWith("G8CLSR1V12") || stringInfo[0].StartsWith("G8CLSR1V13") || stringInfo[0].StartsWith("G8CLSR1V14")))
                {
                    // GenerateSequences sets stringStatus and stringOutputResult itself, so a
                    // failed generation is returned unchanged with a null array.
                    objOraParam[2].Value = objCommonFunction.GenerateSequences("SERVICE", "SERVICE", "Y", stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else
                    objOraParam[2].Value = objDataRow["id"].ToString();

                objOraParam[3] = new OracleParameter("p_sequence_no", OracleDbType.Double);
                objOraParam[3].Value = Convert.ToDouble(objDataRow["sequence_no"].ToString());

                objOraParam[4] = new OracleParameter("p_response_period", OracleDbType.Date);
                // An empty response period is sent as a null date rather than being converted.
                if (objDataRow["response_period"].ToString() == "")
                    objOraParam[4].Value = null;
                else
                {
                    // ConvertToOracleDate also reports through stringStatus, so a date it cannot
                    // convert stops the build with a null array.
                    objOraParam[4].Value = objCommonFunction.ConvertToOracleDate(objDataRow["response_period"].ToString(),
                    stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }

                objOraParam[5] = new OracleParameter("p_base_uom_id", OracleDbType.Varchar2);
                objOraParam[5].Value = objDataRow["base_uom_id"].ToString();

                objOraParam[6] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objOraParam[6].Value = objDataRow["description"].ToString();

                objOraParam[7] = new OracleParameter("p_optionality", OracleDbType.Varchar2);
                objOraParam[7].Value = objDataRow["optionality"].ToString();

                objOraParam[8] = new OracleParameter("p_storage_frequency", OracleDbType.Varchar2);
                objOraParam[8].Value = objDataRow["storage_frequency"].ToString();

                objOraParam[9] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objOraParam[9].Value = objDataRow["remarks"].ToString();

                objOraParam[10] = new OracleParameter("p_serl_be_id", OracleDbType.Varchar2);
                objOraParam[10].Value = objDataRow["serl_be_id"].ToString();

                objOraParam[11] = new OracleParameter("p_serl_level_no", OracleDbType.Double);
                objOraParam[11].Value = Convert.ToDouble(objDataRow["serl_level_no"].ToString());

                objOraParam[12] = new OracleParameter("p_serl_level_id", OracleDbType.Varchar2);
                objOraParam[12].Value = objDataRow["serl_level_id"].ToString();

                objOraParam[13] = new OracleParameter("p_serl_id", OracleDbType.Varchar2);
                objOraParam[13].Value = objDataRow["serl_id"].ToString();

                objOraParam[14] = new OracleParameter("p_variable_service", OracleDbType.Varchar2);
                objOraParam[14].Value = objDataRow["variable_service"].ToString();

                objOraParam[15] = new OracleParameter("p_exrate", OracleDbType.Double);
                // Unlike times_of_qty further down, exrate and unit_price have no empty-value
                // default and must hold a number.
                objOraParam[15].Value = Convert.ToDouble(objDataRow["exrate"].ToString());

                objOraParam[16] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
                objOraParam[16].Value = objDataRow["becur_id"].ToString();

                objOraParam[17] = new OracleParameter("p_unit_price", OracleDbType.Double);
                objOraParam[17].Value = Convert.ToDouble(objDataRow["unit_price"].ToString());

                objOraParam[18] = new OracleParameter("p_contact_person", OracleDbType.Varchar2);
                objOraParam[18].Value = objDataRow["contact_person"].ToString();


                objOraParam[19] = new OracleParameter("p_service_point_flag", OracleDbType.Varchar2);
                objOraParam[19].Value = objDataRow["service_point_flag"].ToString();

                objOraParam[20] = new OracleParameter("p_service_type", OracleDbType.Varchar2);
                objOraParam[20].Value = objDataRow["service_type"].ToString();

                objOraParam[21] = new OracleParameter("p_quotation_type", OracleDbType.Varchar2);
                objOraParam[21].Value = objDataRow["quotation_type"].ToString();

                objOraParam[22] = new OracleParameter("p_freight_type", OracleDbType.Varchar2);
                objOraParam[22].Value = objDataRow["freight_type"].ToString();

                objOraParam[23] = new OracleParameter("p_billing_type", OracleDbType.Varchar2);
                objOraParam[23].Value = objDataRow["billing_type"].ToString();

                objOraParam[24] = new OracleParameter("p_allocation_by", OracleDbType.Varchar2);
                objOraParam[24].Value = objDataRow["allocation_by"].ToString();

                objOraParam[25] = new OracleParameter("p_short_name", OracleDbType.Varchar2);
                objOraParam[25].Value = objDataRow["short_name"].ToString();

                objOraParam[26] = new OracleParameter("p_level1", OracleDbType.Varchar2);
                objOraParam[26].Value = objDataRow["level1"].ToString();

                objOraParam[27] = new OracleParameter("p_level2", OracleDbType.Varchar2);
                objOraParam[27].Value = objDataRow["level2"].ToString();

                objOraParam[28] = new OracleParameter("p_level3", OracleDbType.Varchar2);
                objOraParam[28].Value = objDataRow["level3"].ToString();

                objOraParam[29] = new OracleParameter("p_level4", OracleDbType.Varchar2);
                objOraParam[29].Value = objDataRow["level4"].ToString();

                objOraParam[30] = new OracleParameter("p_level5", OracleDbType.Varchar2);
                objOraParam[30].Value = objDataRow["level5"].ToString();

                objOraParam[31] = new OracleParameter("p_ser_lot_id", OracleDbType.Varchar2);
                objOraParam[31].Value = objDataRow["ser_lot_id"].ToString();


                objOraParam[32] = new OracleParameter("p_gl_code", OracleDbType.Varchar2);
                objOraParam[32].Value = objDataRow["gl_code"].ToString();

                objOraParam[33] = new OracleParameter("p_tax_id", OracleDbType.Varchar2);
                objOraParam[33].Value = objDataRow["tax_id"].ToString();

                objOraParam[34] = new OracleParameter("p_billing_method", OracleDbType.Varchar2);
                objOraParam[34].Value = objDataRow["billing_method"].ToString();

                // Slots 35 to 49 are not set in this method. The same array and start index 35 are
                // passed to ReferenceFieldInfo, and a non-success status from it ends the build.
                objCommonFunction.ReferenceFieldInfo(35, objDataRow, stringInfo, objOraParam, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;


                objOraParam[50] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOraParam[50].Value = objDataRow["delmark"].ToString();

                objOraParam[51] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                // The gateway status is always sent as "UNSEND", whatever the row holds.
                objOraParam[51].Value = "UNSEND";


                objOraParam[52] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOraParam[52].Value = "APPLICATION";

                // Slots 53 to 58 are not set here either. The array and start index 53 go to
                // AuditTrialInfo, whose failure also returns null.
                objCommonFunction.AuditTrialInfo(53, objDataRow, stringInfo, objOraParam, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                objOraParam[59] = new OracleParameter("p_pricing_type", OracleDbType.Varchar2);
                objOraParam[59].Value = objDataRow["pricing_type"].ToString();

                objOraParam[60] = new OracleParameter("p_serg_id", OracleDbType.Varchar2);
                objOraParam[60].Value = objDataRow["serg_id"].ToString();

                objOraParam[61] = new OracleParameter("p_besert_id", OracleDbType.Varchar2);
                objOraParam[61].Value = objDataRow["besert_id"].ToString();

                objOraParam[62] = new OracleParameter("p_global_description", OracleDbType.Varchar2);
                objOraParam[62].Value = objDataRow["global_description"].ToString();

                objOraParam[63] = new OracleParameter("p_beser_group_1", OracleDbType.Varchar2);
                objOraParam[63].Value = objDataRow["beser_group_1"].ToString();

                objOraParam[64] = new OracleParameter("p_beser_group_2", OracleDbType.Varchar2);
                objOraParam[64].Value = objDataRow["beser_group_2"].ToString();

                objOraParam[65] = new OracleParameter("p_stock_type", OracleDbType.Varchar2);
                objOraParam[65].Value = objDataRow["stock_type"].ToString();

                objOraParam[66] = new OracleParameter("p_prd_sub_category", OracleDbType.Varchar2);
                objOraParam[66].Value = objDataRow["prd_sub_category"].ToString();

                objOraParam[67] = new OracleParameter("p_dep_id", OracleDbType.Varchar2);
                objOraParam[67].Value = objDataRow["dep_id"].ToString();

                objOraParam[68] = new OracleParameter("p_based_on_uom", OracleDbType.Varchar2);
                objOraParam[68].Value = objDataRow["based_on_uom"].ToString();

                objOraParam[69] = new OracleParameter("p_times_of_qty", OracleDbType.Double);
                // An empty times_of_qty is sent as 0 instead of failing. For example, "" gives 0
                // and "2.5" gives 2.5.
                if (objDataRow["times_of_qty"].ToString().Length > 0)
                    objOraParam[69].Value = Convert.ToDouble(objDataRow["times_of_qty"].ToString());
                else
                    objOraParam[69].Value = 0;


                objOraParam[70] = new OracleParameter("p_group_by_required_flag", OracleDbType.Varchar2);
                objOraParam[70].Value = objDataRow["group_by_required_flag"].ToString();

                objOraParam[71] = new OracleParameter("p_barcode_scan_flag", OracleDbType.Varchar2);
                objOraParam[71].Value = objDataRow["barcode_scan_flag"].ToString();


                // The module name and the update flag are constants, not values taken from the
                // row.
                objOraParam[72] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraParam[72].Value = "COLLABORATION";


                objOraParam[73] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraParam[73].Value = "Y";


                objOraParam[74] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOraParam[74].Value = objDataRow["rowid"].ToString();

                // The procedure is passed "N" for commit. Commit is done by the transaction in
                // PCL0905_ServiceManipulationR4V14 after all rows are saved.
                objOraParam[75] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOraParam[75].Value = "N";

                // The three error parameters are InputOutput with explicit sizes of 100 and 4000.
                // The size sets the buffer available for the text the procedure writes back. Their
                // starting values come from the class fields stringErrorCode, stringErrorMsg and
                // stringErrorDetails.
                objOraParam[76] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraParam[76].Direction = ParameterDirection.InputOutput;
                objOraParam[76].Value = stringErrorCode;

                objOraParam[77] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraParam[77].Direction = ParameterDirection.InputOutput;
                objOraParam[77].Value = stringErrorMsg;

                objOraParam[78] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraParam[78].Direction = ParameterDirection.InputOutput;
                objOraParam[78].Value = stringErrorDetails;

                // Size 1 fits the single-character indicator, such as "I".
                objOraParam[79] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOraParam[79].Value = objDataRow["dml_indicator"].ToString();

                // Slot 0 receives the procedure's return value, up to 255 characters, once the
                // call runs.
                objOraParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraParam[0].Direction = ParameterDirection.ReturnValue;
                #endregion

                // The output array is null on success; only the failure paths fill it.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objOraParam;
            }
            catch (Exception objException)
            {
                // objCommonFunction.Exception fills stringStatus and stringOutputResult from the
                // exception before null is returned.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
            }
        }


        /// <summary>
        /// Saves every changed row of the DataSet's first table through the service procedure in
        /// one transaction. It returns the last status string on normal completion. On an exception
        /// it returns null, with the status left in the out parameter.
        /// </summary>
        public string PCL0905_ServiceManipulationR4V14(DataSet objDataSet, string[] stringInfo,
            out string stringStatus, out string[] stringOutputResult)
        {
            // Declare an oracle transaction
            OracleTransaction objOraTransaction;

            // The transaction variable is assigned inside the try block, after a successful
            // OpenConnection. The finally block runs on every exit, including the early status
            // returns.
            try
            {
                // Open connection with the database
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;

                // The transaction is begun on the connection that OpenConnection opened on
                // objODBManager. All row saves below run between this point and Commit.
                objOraTransaction = objODBManager.objOraclConnection.BeginTransaction();

                // Iterate through all the rows
                for (int intDataSetIteratorTwo = 0; intDataSetIteratorTwo < objDataSet.Tables[0].Rows.Count; intDataSetIteratorTwo++)
                {
                    // Only Tables[0] is read, one row per pass.
                    DataRow objDataRow = default(DataRow);
                    // PCL0905A0 SERVICE SERVICES
                    objDataRow = objDataSet.Tables[0].Rows[intDataSetIteratorTwo];
                    // Rows with an empty dml_indicator are skipped and send nothing to the
                    // database.
                    if ((objDataRow["dml_indicator"].ToString() != ""))
                    {
                        string stringCommandText = null;

                        // The built array must be placed on objODBManager.OraclParameters before
                        // SaveData is called. SaveData then runs stringCommandText with whatever
                        // parameters the manager currently holds.
                        objODBManager.OraclParameters = PCL0905A0_ServicesR4V14(objDataRow, stringInfo,
                            out stringCommandText, out stringStatus, out stringOutputResult);

                        // The first row that fails to build or save ends the loop. The method
                        // returns that status before Commit is reached, and the remaining rows are
                        // not processed.
                        if (stringStatus != "SUCCESS")
                            return stringStatus;

                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return stringStatus;
                    }
                }

                // Commit the transaction
                objOraTransaction.Commit();
                // On success this is "SUCCESS" from the last SaveData. If no row had an indicator,
                // it is the "SUCCESS" left by OpenConnection.
                return stringStatus;
            }
            catch (Exception objException)
            {
                // Exceptions from any row, or from Commit, are reported through
                // objCommonFunction.Exception, and the return value is null rather than a status
                // string.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // Disposing
                objODBManager.DisposeConnection(stringInfo);
                // DisposeConnection runs on every path, including early returns and exceptions, so
                // the connection opened above is always handed back to objODBManager.
                objOraTransaction = null;
            }
        }

    }
}
