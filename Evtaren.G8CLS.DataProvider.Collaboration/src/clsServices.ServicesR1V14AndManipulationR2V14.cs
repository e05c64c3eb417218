/*
 * Turns service rows from a DataSet into Oracle stored-procedure calls that insert or update
 * service records, all within one database transaction. The R1V14 builder maps a single DataRow
 * and the session info array into a fixed 76-slot OracleParameter array and names the procedure
 * through an out parameter. The manipulation method opens the connection, starts a transaction and
 * walks the first table. For each row with a DML indicator it gets a parameter array from the
 * R2V14 builder, stores it on the shared database manager and calls SaveData. Status strings
 * travel back through out parameters at each step, and any failure ends processing early.
 */
using System;
using System.Data;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    public partial class clsServices
    {
        //R1V14
        public OracleParameter[] PCL0905A0_ServicesR1V14(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // The procedure name goes out before the try block, so the caller receives it even
            // when the method fails and returns null.
            stringCommandText = "PCL0905A0.service";
            try
            {
                // The array has 76 slots so that slot positions match the procedure's parameter
                // order. Slot 0 holds the return value, slots 1 to 75 hold inputs and error
                // outputs, and helper calls fill some of the slots in between by index.
                OracleParameter[] objOraclePara = new OracleParameter[76];
                objOraclePara[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // stringInfo[1] supplies the business entity id, and stringInfo[0] is read below
                // as a version prefix, so stringInfo must hold at least two entries.
                objOraclePara[1].Value = stringInfo[1];
                objOraclePara[2] = new OracleParameter("p_id", OracleDbType.Varchar2);

                // The id comes from the sequence generator only for inserts from callers whose
                // stringInfo[0] lacks all the listed prefixes. Updates and newer callers keep the
                // row's own id.
                if (objDataRow["dml_indicator"].ToString() == "I")
                {
                    // Example: dml_indicator "I" with stringInfo[0] "G8CLSR1V14..." matches a
                    // prefix, so the row's id is sent. With a prefix matching none of V9, V10,
                    // V12, V13 or V14, a new "SERVICE" sequence value is generated.
                    if (!(stringInfo[0].StartsWith("G8CLSR1V9") || stringInfo[0].StartsWith("G8CLSR1V10") || stringInfo[0].StartsWith("G8CLSR1V12")
                      || stringInfo[0].StartsWith("G8CLSR1V13") || stringInfo[0].StartsWith("G8CLSR1V14")))
                    {
                        objOraclePara[2].Value = objCommonFunction.GenerateSequences("SERVICE", "SERVICE", "Y", stringInfo, out stringStatus, out stringOutputResult);
                        // A failed sequence call leaves its status and output in the out
                        // parameters and stops building, so no partial array is returned.
                        if (stringStatus != "SUCCESS")
                            return null;
                    }
                    else
                    {
                        objOraclePara[2].Value = objDataRow["id"].ToString();
                    }
                }
                else
                {
                    objOraclePara[2].Value = objDataRow["id"].ToString();
                }
                objOraclePara[3] = new OracleParameter("p_sequence_no", OracleDbType.Double);
                // Numeric columns are parsed from their string form. An empty or non-numeric value
                // throws FormatException, which lands in the catch block and makes the method
                // return null.
                objOraclePara[3].Value = Convert.ToDouble(objDataRow["sequence_no"].ToString());
                objOraclePara[4] = new OracleParameter("p_response_period", OracleDbType.Date);
                // An empty response_period is sent as a null date rather than being passed to the
                // date converter.
                if (objDataRow["response_period"].ToString() == "")
                {
                    objOraclePara[4].Value = null;
                }
                else
                {
                    // The converter reports failure through stringStatus. That status is checked
                    // right away, so a bad date stops the build before later slots are filled.
                    objOraclePara[4].Value = objCommonFunction.ConvertToOracleDate(objDataRow["response_period"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                objOraclePara[5] = new OracleParameter("p_base_uom_id", OracleDbType.Varchar2);
                objOraclePara[5].Value = objDataRow["base_uom_id"].ToString();
                objOraclePara[6] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objOraclePara[6].Value = objDataRow["description"].ToString();
                objOraclePara[7] = new OracleParameter("p_optionality", OracleDbType.Varchar2);
                objOraclePara[7].Value = objDataRow["optionality"].ToString();
                objOraclePara[8] = new OracleParameter("p_storage_frequency", OracleDbType.Varchar2);
                objOraclePara[8].Value = objDataRow["storage_frequency"].ToString();
                objOraclePara[9] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objOraclePara[9].Value = objDataRow["remarks"].ToString();
                objOraclePara[10] = new OracleParameter("p_serl_be_id", OracleDbType.Varchar2);
                objOraclePara[10].Value = objDataRow["serl_be_id"].ToString();
                objOraclePara[11] = new OracleParameter("p_serl_level_no", OracleDbType.Double);
                objOraclePara[11].Value = Convert.ToDouble(objDataRow["serl_level_no"].ToString());
                objOraclePara[12] = new OracleParameter("p_serl_level_id", OracleDbType.Varchar2);
                objOraclePara[12].Value = objDataRow["serl_level_id"].ToString();
                objOraclePara[13] = new OracleParameter("p_serl_id", OracleDbType.Varchar2);
                objOraclePara[13].Value = objDataRow["serl_id"].ToString();
                objOraclePara[14] = new OracleParameter("p_variable_service", OracleDbType.Varchar2);
                objOraclePara[14].Value = objDataRow["variable_service"].ToString();
                objOraclePara[15] = new OracleParameter("p_exrate", OracleDbType.Double);
                objOraclePara[15].Value = Convert.ToDouble(objDataRow["exrate"].ToString());
                objOraclePara[16] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
                objOraclePara[16].Value = objDataRow["becur_id"].ToString();
                objOraclePara[17] = new OracleParameter("p_unit_price", OracleDbType.Double);
                objOraclePara[17].Value = Convert.ToDouble(objDataRow["unit_price"].ToString());
                objOraclePara[18] = new OracleParameter("p_contact_person", OracleDbType.Varchar2);
                objOraclePara[18].Value = objDataRow["contact_person"].ToString();
                objOraclePara[19] = new OracleParameter("p_service_point_flag", OracleDbType.Varchar2);
                objOraclePara[19].Value = objDataRow["service_point_flag"].ToString();
                objOraclePara[20] = new OracleParameter("p_service_type", OracleDbType.Varchar2);
                objOraclePara[20].Value = objDataRow["service_type"].ToString();
                objOraclePara[21] = new OracleParameter("p_quotation_type", OracleDbType.Varchar2);
                objOraclePara[21].Value = objDataRow["quotation_type"].ToString();
                objOraclePara[22] = new OracleParameter("p_freight_type", OracleDbType.Varchar2);
                objOraclePara[22].Value = objDataRow["freight_type"].ToString();
                objOraclePara[23] = new OracleParameter("p_billing_type", OracleDbType.Varchar2);
                objOraclePara[23].Value = objDataRow["billing_type"].ToString();
                objOraclePara[24] = new OracleParameter("p_allocation_by", OracleDbType.Varchar2);
                objOraclePara[24].Value = objDataRow["allocation_by"].ToString();
                objOraclePara[25] = new OracleParameter("p_short_name", OracleDbType.Varchar2);
                objOraclePara[25].Value = objDataRow["short_name"].ToString();
                objOraclePara[26] = new OracleParameter("p_level1", OracleDbType.Varchar2);
                objOraclePara[26].Value = objDataRow["level1"].ToString();
                objOraclePara[27] = new OracleParameter("p_level2", OracleDbType.Varchar2);
                objOraclePara[27].Value = objDataRow["level2"].ToString();
                objOraclePara[28] = new OracleParameter("p_level3", OracleDbType.Varchar2);
                objOraclePara[28].Value = objDataRow["level3"].ToString();
                objOraclePara[29] = new OracleParameter("p_level4", OracleDbType.Varchar2);
                objOraclePara[29].Value = objDataRow["level4"].ToString();
                objOraclePara[30] = new OracleParameter("p_level5", OracleDbType.Varchar2);
                objOraclePara[30].Value = objDataRow["level5"].ToString();
                objOraclePara[31] = new OracleParameter("p_ser_lot_id", OracleDbType.Varchar2);
                objOraclePara[31].Value = objDataRow["ser_lot_id"].ToString();
                objOraclePara[32] = new OracleParameter("p_gl_code", OracleDbType.Varchar2);
                objOraclePara[32].Value = objDataRow["gl_code"].ToString();
                objOraclePara[33] = new OracleParameter("p_tax_id", OracleDbType.Varchar2);
                objOraclePara[33].Value = objDataRow["tax_id"].ToString();
                objOraclePara[34] = new OracleParameter("p_billing_method", OracleDbType.Varchar2);
                objOraclePara[34].Value = objDataRow["billing_method"].ToString();

                // The helper gets start index 35 and the array. Explicit assignments resume at
                // slot 50, so slots 35 through 49 are left to this call.
                objCommonFunction.ReferenceFieldInfo(35, objDataRow, stringInfo, objOraclePara, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                // delmark is copied from the row, while gw_status and data_source are fixed
                // values. Every row is sent as UNSEND and APPLICATION whatever it contains.
                objOraclePara[50] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOraclePara[50].Value = objDataRow["delmark"].ToString();
                objOraclePara[51] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOraclePara[51].Value = "UNSEND";
                objOraclePara[52] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOraclePara[52].Value = "APPLICATION";

                // The audit helper starts at slot 53. The next explicit assignment is slot 59, so
                // slots 53 through 58 belong to this call.
                objCommonFunction.AuditTrialInfo(53, objDataRow, stringInfo, objOraclePara, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                objOraclePara[59] = new OracleParameter("p_pricing_type", OracleDbType.Varchar2);
                objOraclePara[59].Value = objDataRow["pricing_type"].ToString();

                objOraclePara[60] = new OracleParameter("p_serg_id", OracleDbType.Varchar2);
                objOraclePara[60].Value = objDataRow["serg_id"].ToString();
                objOraclePara[61] = new OracleParameter("p_besert_id", OracleDbType.Varchar2);
                objOraclePara[61].Value = objDataRow["besert_id"].ToString();
                objOraclePara[62] = new OracleParameter("p_global_description", OracleDbType.Varchar2);
                objOraclePara[62].Value = objDataRow["global_description"].ToString();
                objOraclePara[63] = new OracleParameter("p_beser_group_1", OracleDbType.Varchar2);
                objOraclePara[63].Value = objDataRow["beser_group_1"].ToString();
                objOraclePara[64] = new OracleParameter("p_beser_group_2", OracleDbType.Varchar2);
                objOraclePara[64].Value = objDataRow["beser_group_2"].ToString();
                objOraclePara[65] = new OracleParameter("p_stock_type", OracleDbType.Varchar2);
                objOraclePara[65].Value = objDataRow["stock_type"].ToString();
                objOraclePara[66] = new OracleParameter("p_prd_sub_category", OracleDbType.Varchar2);
                objOraclePara[66].Value = objDataRow["prd_sub_category"].ToString();
                objOraclePara[67] = new OracleParameter("p_dep_id", OracleDbType.Varchar2);
                objOraclePara[67].Value = objDataRow["dep_id"].ToString();

                // The module name is a constant, not a row value, so every call from this class
                // tags itself as COLLABORATION.
                objOraclePara[68] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraclePara[68].Value = "COLLABORATION";

                objOraclePara[69] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                // p_update_id is always "Y" and p_commit always "N". The row's own values are not
                // consulted for either.
                objOraclePara[69].Value = "Y";
                objOraclePara[70] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                // The row must carry a rowid column. For inserts it may be empty, but a missing
                // column throws and sends control to the catch block.
                objOraclePara[70].Value = objDataRow["rowid"].ToString();
                objOraclePara[71] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOraclePara[71].Value = "N";
                // The error parameters are InputOutput with explicit sizes of 100, 4000 and 4000.
                // The driver needs these sizes to hold the strings the procedure writes back, and
                // the class fields supply the starting values.
                objOraclePara[72] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclePara[72].Direction = ParameterDirection.InputOutput;
                objOraclePara[72].Value = stringErrorCode;
                objOraclePara[73] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclePara[73].Direction = ParameterDirection.InputOutput;
                objOraclePara[73].Value = stringErrorMsg;
                objOraclePara[74] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclePara[74].Direction = ParameterDirection.InputOutput;
                objOraclePara[74].Value = stringErrorDetails;
                objOraclePara[75] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                // The DML indicator is passed on as well, limited to one character, alongside its
                // earlier use in choosing the id source.
                objOraclePara[75].Value = objDataRow["dml_indicator"].ToString();

                // Slot 0 is filled last but sits first in the array, so the return value parameter
                // comes before all inputs.
                objOraclePara[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclePara[0].Direction = ParameterDirection.ReturnValue;

                // The helper calls above overwrite stringStatus and stringOutputResult, so both
                // are reset here before the completed array is returned.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objOraclePara;
            }
            catch (Exception objExp)
            {
                // The shared exception handler sets the status and output from the caught
                // exception. The method then returns null, which callers detect through the
                // status, not the array.
                objCommonFunction.Exception(stringInfo, objExp, out stringStatus, out stringOutputResult);
                objExp = null;
                return null;
            }
            finally
            { }
        }
        //Main
        public string PCL0905_ServiceManipulationR2V14(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { 
            // These locals are declared outside the try block so the finally block can reset them
            // after any early return.
            OracleTransaction oraTranscation;
            DataRow dataRow;
            string stringCommandText;
            int intCount;
            try
            {
                // A failed open returns its status at once. The transaction is never started and
                // no rows are read.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;

                // The transaction is opened on the manager's shared connection. Every SaveData
                // call in the loop runs before the single Commit below.
                oraTranscation = objODBManager.objOraclConnection.BeginTransaction();

                for (intCount = 0; intCount < objDataSet.Tables[0].Rows.Count; intCount++)
                {
                    dataRow = objDataSet.Tables[0].Rows[intCount];
                    // Rows with an empty dml_indicator are skipped entirely. Only rows marked for
                    // a change produce a procedure call.
                    if (dataRow["dml_indicator"].ToString() != "")
                    {
                        // The built array is stored on the manager before SaveData runs, so
                        // SaveData always uses the parameters of the current row.
                        // stringCommandText carries the procedure name across.
                        objODBManager.OraclParameters = PCL0905A0_ServicesR2V14(dataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        // A failure on any row returns before Commit, so no rows from this call
                        // are committed.
                        if (stringStatus != "SUCCESS")
                            return stringStatus;

                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return stringStatus;
                    }
                }
                // The commit comes only after every flagged row has been saved, so all rows from
                // one DataSet succeed or fail together.
                oraTranscation.Commit();

                // The returned status is the last one set. With no flagged rows, or an empty first
                // table, it is the SUCCESS from OpenConnection, and an empty transaction is
                // committed.
                return stringStatus;
            }
            catch (Exception objExp)
            {
                // Exceptions, such as a missing first table or a failed commit, are turned into
                // status output by the shared handler, and the method returns null instead of a
                // status string.
                objCommonFunction.Exception(stringInfo, objExp, out stringStatus, out stringOutputResult);
                objExp = null;
                return null;
            }
            finally {
                // The connection is disposed on every exit path, including early status returns
                // and exceptions.
                objODBManager.DisposeConnection(stringInfo);
                oraTranscation = null;
                dataRow = null;
                stringCommandText = null;
                intCount = 0;
            }
        }
    }
}
