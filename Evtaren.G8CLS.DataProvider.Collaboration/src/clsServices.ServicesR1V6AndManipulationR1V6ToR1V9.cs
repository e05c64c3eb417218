/*
 * Sends the rows of a client DataSet to the database inside one Oracle transaction on the
 * connection objODBManager opens, building stored-procedure arguments for each row and passing
 * them to SaveData. Every manipulation method opens the connection, begins the transaction, walks
 * Tables[0], leaves out rows whose DML indicator is empty, and commits only after the loop, while
 * its finally block disposes the connection. PCL0905_ServiceManipulationR1V6 sends each row once
 * for the context unit in stringInfo[1] and once for each unit configured through the NoOfBE and
 * BE_IDn app settings, adjusting the row's flags for a single pass and restoring them afterwards.
 * In R1V6, R2V6 and R1V9 the first failure returns before Commit. R3V6 instead collects failures
 * into an ERRORS table and commits only when none occurred. In R1V6 and R3V6, stringInfo[1] is
 * shared state that carries the current unit into PCL0905A0_ServicesR1V6 and is written back in
 * finally.
 */
using System;
using System.Configuration;
using System.Data;
using Evtaren.G8.DbManager;
using Oracle.DataAccess.Client;
using Oracle.DataAccess.Types;

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    public partial class clsServices
    {
        /// <summary>
        /// Manipulation of a Body Element Entity from Client to Database.
        /// </summary>
        /// <param name="objDataSet"></param>
        /// <param name="stringInfo"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns>SUCCESS/FAILURE as stringStatus</returns>
        public string PCL0905_ServiceManipulationR1V6(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objOraclTransaction = null;
            DataRow objDataRow = null;

            // Holds the caller's unit taken from stringInfo[1]; the loop overwrites stringInfo[1]
            // on each pass, and finally writes this value back so the caller's array ends as it
            // came in.
            string stringContextBE = string.Empty;
            string stringBEColumnName = string.Empty;
            string stringLocalBE = string.Empty;
            // Copies of the row's own DML_INDICATOR and DELMARK, taken before a pass changes them
            // and written back after its save, so every pass starts from the row's original flags.
            string stringDML_INDICATOR = string.Empty;
            string stringDELMARK = string.Empty;
            string stringCommandText;
            string stringId = string.Empty;
            int iCount;
            int iCountNoOfBE;
            // The 5 is replaced at once from the NoOfBE setting, before the loop uses it.
            Int16 iNoOfBE = 5;
            bool bContextBE = true;
            // bFirstRecordSaved lasts for the whole call, across all rows and passes; bFirstRecord
            // is raised only for the one build call that should draw a sequence value.
            bool bFirstRecordSaved = false;
            bool bFirstRecord = false;

            try
            {
                // A missing NoOfBE key makes AppSettings return null, so ToString throws, and a
                // non-numeric value makes Convert.ToInt16 throw; either way the catch block runs
                // and the method returns null before any connection is opened.
                iNoOfBE = Convert.ToInt16(ConfigurationManager.AppSettings["NoOfBE"].ToString());
                stringContextBE = stringInfo[1];

                // A status other than SUCCESS is handed back as the return value; no transaction
                // exists yet at this point.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;

                // Commit further down is reached only when every row and every pass came back with
                // SUCCESS.
                objOraclTransaction = objODBManager.objOraclConnection.BeginTransaction();

                for (iCount = 0; iCount < objDataSet.Tables[0].Rows.Count; iCount++)
                {
                    objDataRow = objDataSet.Tables[0].Rows[iCount];

                    // Runs NoOfBE + 1 passes per row: pass 0 is the context unit, and passes 1 to
                    // NoOfBE use the columns named by BE_ID1 to BE_IDn. With NoOfBE = 2, a row
                    // gets passes 0, 1 and 2, reading the columns named by BE_ID1 and BE_ID2.
                    for (iCountNoOfBE = 0; iCountNoOfBE < iNoOfBE + 1; iCountNoOfBE++)
                    {
                        stringDML_INDICATOR = objDataRow["DML_INDICATOR"].ToString(); // BCZ OF U->I->U Operation on a record !!
                        stringDELMARK = objDataRow["DELMARK"].ToString();

                        if (iCountNoOfBE != 0)
                        {
                            // For pass n, the setting BE_IDn names a column of the row, and that
                            // column's value decides what the pass does. The column name itself
                            // becomes stringInfo[1], which the build method sends as p_be_id. A
                            // missing setting throws into the catch block.
                            stringBEColumnName = ConfigurationManager.AppSettings["BE_ID" + (iCountNoOfBE).ToString()].ToString();
                            stringLocalBE = objDataRow[stringBEColumnName].ToString();
                        }

                        if (iCountNoOfBE == 0)
                        {
                            stringInfo[1] = stringContextBE;
                            // Pass 0 gets a marker that is not empty and matches none of the
                            // special values, so the row is sent for the context unit with its own
                            // flags whenever DML_INDICATOR is set.
                            stringLocalBE = "NORMAL";
                        }
                        else
                            stringInfo[1] = stringBEColumnName;

                        if (bContextBE && stringLocalBE.Length > 0)
                        {
                            if (stringLocalBE == "DELMARK")
                                objDataRow["DELMARK"] = "Y";
                            else if (stringLocalBE == "UNDELMARK")
                                objDataRow["DELMARK"] = "N";
                            else
                            {
                                if (stringLocalBE == "I" && objDataRow["DML_INDICATOR"].ToString() == "U")
                                    objDataRow["DML_INDICATOR"] = "I";
                            }

                            // The only change made to DML_INDICATOR above is U to I, so a row that
                            // arrived with an empty indicator is sent on no pass.
                            if (objDataRow["DML_INDICATOR"].ToString() != "")
                            {
                                // A generated id is wanted only for a row that was an insert from
                                // the start. A row that was an update and was turned into an
                                // insert for a single unit keeps its own id. Once set,
                                // bFirstRecord is cleared after that one call, so no later call in
                                // this batch asks for a new sequence value.
                                if (stringDML_INDICATOR != "U" && objDataRow["DML_INDICATOR"].ToString() == "I" && bFirstRecordSaved == false)
                                {
                                    bFirstRecordSaved = true;
                                    bFirstRecord = true;
                                }

                                // Builds the argument array from the row as adjusted for this
                                // pass; when bFirstRecord is set, it also draws a sequence value
                                // into argument 2, p_id. A status other than SUCCESS returns
                                // before Commit.
                                objODBManager.OraclParameters = PCL0905A0_ServicesR1V6(objDataRow, bFirstRecord, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                if (stringStatus != "SUCCESS")
                                    return stringStatus;
                                // The generated id goes into the row, so later units send it too.
                                if (bFirstRecord)
                                    objDataRow["id"] = objODBManager.OraclParameters[2].Value;
                                bFirstRecord = false;

                                // The argument array placed on objODBManager just above is the one
                                // built for this row and pass, and stringCommandText names the
                                // procedure it was built for.
                                objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                if (stringStatus != "SUCCESS")
                                    return stringStatus;

                                objDataRow["DML_INDICATOR"] = stringDML_INDICATOR;
                                objDataRow["DELMARK"] = stringDELMARK;

                                stringDELMARK = "";
                                stringDML_INDICATOR = "";
                            }
                        }

                    }
                }

                objOraclTransaction.Commit();

                // If the table had no row that was sent, the value returned is the SUCCESS from
                // OpenConnection; otherwise it is the status of the last save.
                return stringStatus;
            }
            catch (Exception objException)
            {
                // Any exception, such as a bad setting, a missing column or an unparsable number,
                // is turned into stringStatus and stringOutputResult by
                // objCommonFunction.Exception; null is returned and Commit is not reached.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // Runs on every exit, early returns included, so stringInfo[1] is written back to
                // the caller's unit even when a pass failed partway through the batch.
                objODBManager.DisposeConnection(stringInfo);
                objOraclTransaction = null;
                objDataRow = null;
                stringInfo[1] = stringContextBE;
                stringCommandText = null;
                iCount = 0;
            }
        }

        /// <summary>
        /// Saving an Body Element Entity Information.
        /// </summary>
        /// <param name="objDataRow"></param>
        /// <param name="stringInfo"></param>
        /// <param name="stringCommandText"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns>the Procedure Name of Saving as stringCommandText</returns>
        public OracleParameter[] PCL0905A0_ServicesR1V6(DataRow objDataRow, bool boolCallSeq, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Assigned before the try so that the out parameter is set on every path, including
            // the catch block that returns null.
            stringCommandText = "PCL0905A0.service";

            try
            {
                // Slot 0 holds the function's return value and is filled last; slots 1 to 70 are
                // procedure arguments. Slots 35 to 49 and 53 to 58 are not set here and are
                // passed, by start index, to ReferenceFieldInfo and AuditTrialInfo1.
                OracleParameter[] cmdParameters = new OracleParameter[71];

                cmdParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // When called from PCL0905_ServiceManipulationR1V6, this is the context unit on
                // pass 0 and the BE_IDn column name on later passes.
                cmdParameters[1].Value = stringInfo[1];
	
		        cmdParameters[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                if (objDataRow["dml_indicator"].ToString() == "I" && boolCallSeq) {
                    cmdParameters[2].Value = objCommonFunction.GenerateSequences("SERVICE", "SERVICE", "Y", stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                } else cmdParameters[2].Value = objDataRow["id"].ToString();

                cmdParameters[3] = new OracleParameter("p_sequence_no", OracleDbType.Double);
                cmdParameters[3].Value = Convert.ToDouble(objDataRow["sequence_no"].ToString());

                cmdParameters[4] = new OracleParameter("p_response_period", OracleDbType.Date);
                // An empty response_period is sent as a null date; any other text goes through
                // ConvertToOracleDate, and a status from it other than SUCCESS abandons the array.
                if (objDataRow["response_period"].ToString() == "")
                    cmdParameters[4].Value = null;
                else
                {
                    cmdParameters[4].Value = objCommonFunction.ConvertToOracleDate(objDataRow["response_period"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }

                cmdParameters[5] = new OracleParameter("p_base_uom_id", OracleDbType.Varchar2);
                cmdParameters[5].Value = objDataRow["base_uom_id"].ToString();

                cmdParameters[6] = new OracleParameter("p_description", OracleDbType.Varchar2);
                cmdParameters[6].Value = objDataRow["description"].ToString();

                cmdParameters[7] = new OracleParameter("p_optionality", OracleDbType.Varchar2);
                cmdParameters[7].Value = objDataRow["optionality"].ToString();

                cmdParameters[8] = new OracleParameter("p_storage_frequency", OracleDbType.Varchar2);
                cmdParameters[8].Value = objDataRow["storage_frequency"].ToString();

                cmdParameters[9] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                cmdParameters[9].Value = objDataRow["remarks"].ToString();

                cmdParameters[10] = new OracleParameter("p_serl_be_id", OracleDbType.Varchar2);
                cmdParameters[10].Value = objDataRow["serl_be_id"].ToString();

                cmdParameters[11] = new OracleParameter("p_serl_level_no", OracleDbType.Double);
                cmdParameters[11].Value = Convert.ToDouble(objDataRow["serl_level_no"].ToString());

                cmdParameters[12] = new OracleParameter("p_serl_level_id", OracleDbType.Varchar2);
                cmdParameters[12].Value = objDataRow["serl_level_id"].ToString();

                cmdParameters[13] = new OracleParameter("p_serl_id", OracleDbType.Varchar2);
                cmdParameters[13].Value = objDataRow["serl_id"].ToString();

                cmdParameters[14] = new OracleParameter("p_variable_service", OracleDbType.Varchar2);
                cmdParameters[14].Value = objDataRow["variable_service"].ToString();

                cmdParameters[15] = new OracleParameter("p_exrate", OracleDbType.Double);
                cmdParameters[15].Value = Convert.ToDouble(objDataRow["exrate"].ToString());

                cmdParameters[16] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
                cmdParameters[16].Value = objDataRow["becur_id"].ToString();

                cmdParameters[17] = new OracleParameter("p_unit_price", OracleDbType.Double);
                cmdParameters[17].Value = Convert.ToDouble(objDataRow["unit_price"].ToString());

                cmdParameters[18] = new OracleParameter("p_contact_person", OracleDbType.Varchar2);
                cmdParameters[18].Value = objDataRow["contact_person"].ToString();

                cmdParameters[19] = new OracleParameter("p_service_point_flag", OracleDbType.Varchar2);
                cmdParameters[19].Value = objDataRow["service_point_flag"].ToString();

                cmdParameters[20] = new OracleParameter("p_service_type", OracleDbType.Varchar2);
                cmdParameters[20].Value = objDataRow["service_type"].ToString();

                cmdParameters[21] = new OracleParameter("p_quotation_type", OracleDbType.Varchar2);
                cmdParameters[21].Value = objDataRow["quotation_type"].ToString();

                cmdParameters[22] = new OracleParameter("p_freight_type", OracleDbType.Varchar2);
                cmdParameters[22].Value = objDataRow["freight_type"].ToString();

                cmdParameters[23] = new OracleParameter("p_billing_type", OracleDbType.Varchar2);
                cmdParameters[23].Value = objDataRow["billing_type"].ToString();

                cmdParameters[24] = new OracleParameter("p_allocation_by", OracleDbType.Varchar2);
                cmdParameters[24].Value = objDataRow["allocation_by"].ToString();

                cmdParameters[25] = new OracleParameter("p_short_name", OracleDbType.Varchar2);
                cmdParameters[25].Value = objDataRow["short_name"].ToString();

                cmdParameters[26] = new OracleParameter("p_level1", OracleDbType.Varchar2);
                cmdParameters[26].Value = objDataRow["level1"].ToString();

                cmdParameters[27] = new OracleParameter("p_level2", OracleDbType.Varchar2);
                cmdParameters[27].Value = objDataRow["level2"].ToString();

                cmdParameters[28] = new OracleParameter("p_level3", OracleDbType.Varchar2);
                cmdParameters[28].Value = objDataRow["level3"].ToString();

                cmdParameters[29] = new OracleParameter("p_level4", OracleDbType.Varchar2);
                cmdParameters[29].Value = objDataRow["level4"].ToString();

                cmdParameters[30] = new OracleParameter("p_level5", OracleDbType.Varchar2);
                cmdParameters[30].Value = objDataRow["level5"].ToString();

                cmdParameters[31] = new OracleParameter("p_ser_lot_id", OracleDbType.Varchar2);
                cmdParameters[31].Value = objDataRow["ser_lot_id"].ToString();

                cmdParameters[32] = new OracleParameter("p_gl_code", OracleDbType.Varchar2);
                cmdParameters[32].Value = objDataRow["gl_code"].ToString();

                cmdParameters[33] = new OracleParameter("p_tax_id", OracleDbType.Varchar2);
                cmdParameters[33].Value = objDataRow["tax_id"].ToString();

                cmdParameters[34] = new OracleParameter("p_billing_method", OracleDbType.Varchar2);
                cmdParameters[34].Value = objDataRow["billing_method"].ToString();

                // ReferenceFieldInfo receives the array and the index 35, and the next slot this
                // method sets itself is 50; a status other than SUCCESS returns null.
                objCommonFunction.ReferenceFieldInfo(35, objDataRow, stringInfo, cmdParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                cmdParameters[50] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                cmdParameters[50].Value = objDataRow["delmark"].ToString();

                // These values are fixed for every save, whatever the row holds: gw_status UNSEND,
                // data source APPLICATION and, further down, module name COLLABORATION.
                cmdParameters[51] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                cmdParameters[51].Value = "UNSEND";

                cmdParameters[52] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                cmdParameters[52].Value = @"APPLICATION";

                // AuditTrialInfo1 receives index 53, and this method resumes at slot 59.
                objCommonFunction.AuditTrialInfo1(53, objDataRow, stringInfo, cmdParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                cmdParameters[59] = new OracleParameter("p_pricing_type", OracleDbType.Varchar2);
                cmdParameters[59].Value = objDataRow["pricing_type"].ToString();

                cmdParameters[60] = new OracleParameter("p_serg_id", OracleDbType.Varchar2);
                cmdParameters[60].Value = objDataRow["serg_id"].ToString();

                cmdParameters[61] = new OracleParameter("p_besert_id", OracleDbType.Varchar2);
                cmdParameters[61].Value = objDataRow["besert_id"].ToString();

                cmdParameters[62] = new OracleParameter("p_global_description", OracleDbType.Varchar2);
                cmdParameters[62].Value = objDataRow["global_description"].ToString();

                cmdParameters[63] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                cmdParameters[63].Value = @"COLLABORATION";

                cmdParameters[64] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                cmdParameters[64].Value = "Y";

                cmdParameters[65] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                cmdParameters[65].Value = objDataRow["rowid"].ToString();

                cmdParameters[66] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                // p_commit is always N; the calling methods commit through their own
                // OracleTransaction once the batch has been sent.
                cmdParameters[66].Value = "N";

                cmdParameters[67] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                // The three error arguments are InputOutput with sizes 100, 4000 and 4000, which
                // cap what the procedure can write back. Their starting values come from the
                // members stringErrorCode, stringErrorMsg and stringErrorDetails.
                cmdParameters[67].Direction = ParameterDirection.InputOutput;
                cmdParameters[67].Value = stringErrorCode;

                cmdParameters[68] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                cmdParameters[68].Direction = ParameterDirection.InputOutput;
                cmdParameters[68].Value = stringErrorMsg;

                cmdParameters[69] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                cmdParameters[69].Direction = ParameterDirection.InputOutput;
                cmdParameters[69].Value = stringErrorDetails;

                cmdParameters[70] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                cmdParameters[70].Value = objDataRow["dml_indicator"].ToString();
                
                cmdParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                // Return value of the called function, with room for 255 characters.
                cmdParameters[0].Direction = ParameterDirection.ReturnValue;                                    

                stringStatus = "SUCCESS";
                stringOutputResult = null;

                return cmdParameters;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Manipulation of a Body Element Entity from Client to Database With Returning Error Code & Error Message.
        /// </summary>
        /// <param name="objDataSet"></param>
        /// <param name="stringInfo"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns>SUCCESS/FAILURE as stringStatus</returns>
        public string PCL0905_ServiceManipulationR2V6(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objOraclTransaction = null;
            DataRow objDataRow = null;

            string stringCommandText;
            int iCount;

            try
            {
                // Sends each row once, with no unit passes and no change to stringInfo[1]; the
                // arguments are built by PCL0905A0_ServicesR3V1.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;

                objOraclTransaction = objODBManager.objOraclConnection.BeginTransaction();

                for (iCount = 0; iCount < objDataSet.Tables[0].Rows.Count; iCount++)
                {
                    objDataRow = objDataSet.Tables[0].Rows[iCount];

                    // Rows with an empty DML_INDICATOR are left out, and the first build or save
                    // without SUCCESS returns its status before Commit.
                    if (objDataRow["DML_INDICATOR"].ToString() != "")
                    {
                        objODBManager.OraclParameters = PCL0905A0_ServicesR3V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return stringStatus;

                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return stringStatus;
                    }
                }

                objOraclTransaction.Commit();

                // The SUCCESS of the last save, or the OpenConnection status when no row was sent.
                return stringStatus;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);
                objOraclTransaction = null;
                objDataRow = null;
                stringCommandText = null;
                iCount = 0;
            }
        }

        /// <summary>
        /// Manipulation of a Body Element Entity from Client to Database Returning DataSet
        /// </summary>
        /// <param name="objDataSet"></param>
        /// <param name="stringInfo"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns>SUCCESS/FAILURE as stringStatus</returns>
        public DataSet PCL0905_ServiceManipulationR3V6(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objOraclTransaction = null;
            DataRow objDataRow = null;

            string stringContextBE = string.Empty;
            string stringBEColumnName = string.Empty;
            string stringLocalBE = string.Empty;
            string stringDML_INDICATOR = string.Empty;
            string stringDELMARK = string.Empty;
            string stringCommandText;
            string stringId = string.Empty;
            int iCount, iCountNoOfBE;
            Int16 iNoOfBE = 5;
            DataSet ds_Result = null;
            DataTable dt_Errors = null;
            DataColumn dc_BE_ID = null;
            DataColumn dc_ID = null;
            DataColumn dc_ERROR_MSG = null;
            DataRow dr_Error = null;
            bool bContextBE = true;
            bool bFirstRecordSaved = false;
            bool bFirstRecord = false;

            try
            {
                //creating table
                dc_BE_ID = new DataColumn();
                dc_BE_ID.ColumnName = "BE_ID";
                dc_ID = new DataColumn();
                dc_ID.ColumnName = "ID";
                dc_ERROR_MSG = new DataColumn();
                dc_ERROR_MSG.ColumnName = "ERROR_MSG";
                dt_Errors = new DataTable();
                dt_Errors.TableName = "ERRORS";                
                // The namespace takes effect when the returned DataSet is written as XML.
                dt_Errors.Namespace = "ERRORS";
                dt_Errors.Columns.Add(dc_BE_ID);
                dt_Errors.Columns.Add(dc_ID);
                dt_Errors.Columns.Add(dc_ERROR_MSG);

                // NoOfBE is converted here, so it must be present and numeric or the call returns
                // null through the catch block; even so, only the context-unit pass is run for
                // each row.
                iNoOfBE = Convert.ToInt16(ConfigurationManager.AppSettings["NoOfBE"].ToString());
                stringContextBE = stringInfo[1];

                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                // A connection failure returns null rather than an ERRORS table; the caller reads
                // the reason from stringStatus.
                if (stringStatus != "SUCCESS")
                    return null;

                objOraclTransaction = objODBManager.objOraclConnection.BeginTransaction();

                for (iCount = 0; iCount < objDataSet.Tables[0].Rows.Count; iCount++)
                {
                    objDataRow = objDataSet.Tables[0].Rows[iCount];

                    stringDML_INDICATOR = objDataRow["DML_INDICATOR"].ToString(); // BCZ OF U->I->U Operation on a record !!
                    stringDELMARK = objDataRow["DELMARK"].ToString();

                    // Every row is sent for the context unit, with its own flags.
                    stringInfo[1] = stringContextBE;
                    stringLocalBE = "NORMAL";

                    if (bContextBE && stringLocalBE.Length > 0)
                    {
                        if (stringLocalBE == "DELMARK")
                            objDataRow["DELMARK"] = "Y";
                        else if (stringLocalBE == "UNDELMARK")
                            objDataRow["DELMARK"] = "N";
                        else
                        {
                            if (stringLocalBE == "I" && objDataRow["DML_INDICATOR"].ToString() == "U")
                                objDataRow["DML_INDICATOR"] = "I";
                        }
                        if (objDataRow["DML_INDICATOR"].ToString() != "")
                        {
                            if (stringDML_INDICATOR != "U" && objDataRow["DML_INDICATOR"].ToString() == "I" && bFirstRecordSaved == false)
                            {
                                bFirstRecordSaved = true;
                                bFirstRecord = true;
                            }
                            // A failed build or save adds a row to ERRORS instead of returning, so
                            // the loop goes on and every row is tried. ERROR_MSG takes element 1
                            // of stringOutputResult only when the array has more than two
                            // elements; otherwise it is empty.
                            objODBManager.OraclParameters = PCL0905A0_ServicesR1V6(objDataRow, bFirstRecord, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                            if (stringStatus != "SUCCESS")
                            {
                                dr_Error = dt_Errors.NewRow();
                                dr_Error["BE_ID"] = stringInfo[1];
                                dr_Error["ID"] = objDataRow["ID"].ToString();
                                dr_Error["ERROR_MSG"] = (stringOutputResult != null && stringOutputResult.Length > 2) ? stringOutputResult[1] : "";
                                dt_Errors.Rows.Add(dr_Error);
                            }

                            objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                            if (stringStatus != "SUCCESS")
                            {
                                dr_Error = dt_Errors.NewRow();
                                dr_Error["BE_ID"] = stringInfo[1];
                                dr_Error["ID"] = objDataRow["ID"].ToString();
                                dr_Error["ERROR_MSG"] = (stringOutputResult != null && stringOutputResult.Length > 2) ? stringOutputResult[1] : "";
                                dt_Errors.Rows.Add(dr_Error);
                            }

                            // Writes the row's original flags back after its save, as in the R1V6
                            // method.
                            objDataRow["DML_INDICATOR"] = stringDML_INDICATOR;
                            objDataRow["DELMARK"] = stringDELMARK;

                            stringDELMARK = "";
                            stringDML_INDICATOR = "";
                        }
                    }
                }                

                ds_Result = new DataSet();
                ds_Result.Tables.Add(dt_Errors);

                // Commits only when ERRORS is empty. If there are errors, Commit is skipped and
                // the table is still returned so that the caller can see which rows failed.
                if (ds_Result != null && ds_Result.Tables.Count > 0 && ds_Result.Tables[0].Rows.Count == 0)
                    objOraclTransaction.Commit();

                return ds_Result;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // ds_Result is set to null here only after the return value has been taken, so the
                // caller still receives the DataSet.
                objODBManager.DisposeConnection(stringInfo);
                objOraclTransaction = null;
                objDataRow = null;
                stringInfo[1] = stringContextBE;
                stringCommandText = null;
                iCount = 0;
                ds_Result = null;
                dc_ERROR_MSG = null;
                dc_ID = null;
                dc_BE_ID = null;
                dt_Errors = null;
                dr_Error = null;
            }
        }

        /// <summary>
        /// Manipulation of a Body Element Entity from Client to Database With Returning Error Code & Error Message.
        /// </summary>
        /// <param name="objDataSet"></param>
        /// <param name="stringInfo"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns>SUCCESS/FAILURE as stringStatus</returns>
        public string PCL0905_ServiceManipulationR1V9(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objOraclTransaction = null;
            DataRow objDataRow = null;

            string stringCommandText;
            int iCount;

            try
            {
                // Follows the same flow as PCL0905_ServiceManipulationR2V6, but builds its
                // arguments with PCL0905A0_ServicesR1V9.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;

                objOraclTransaction = objODBManager.objOraclConnection.BeginTransaction();

                for (iCount = 0; iCount < objDataSet.Tables[0].Rows.Count; iCount++)
                {
                    objDataRow = objDataSet.Tables[0].Rows[iCount];

                    // The lowercase name still finds DML_INDICATOR, because DataRow lookup by
                    // column name ignores case when no two columns differ only by case.
                    if (objDataRow["dml_indicator"].ToString() != "")
                    {
                        objODBManager.OraclParameters = PCL0905A0_ServicesR1V9(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return stringStatus;

                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return stringStatus;
                    }
                }

                objOraclTransaction.Commit();

                return stringStatus;
            }
            catch (Exception objException)
            {
                // Any exception returns null, with stringStatus and stringOutputResult filled by
                // objCommonFunction.Exception; Commit is not reached.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);
                objOraclTransaction = null;
                objDataRow = null;
                stringCommandText = null;
                iCount = 0;
            }
        }
    }
}
