/*
 * Saves service rows from a DataSet through Oracle package procedures and reads service lists and
 * single services back as DataSets. Each save method opens a connection on the shared
 * objODBManager and starts a transaction. For each row with a non-empty DML indicator it builds a
 * parameter array, stores it in objODBManager.OraclParameters and then calls SaveData with the
 * command text, so the parameters must be set before each save. The read methods instead set the
 * manager's command type and command name and hand their arrays to GetDataAdapter. Every method
 * reports through the out stringStatus and stringOutputResult, and the context array stringInfo
 * supplies the business unit in stringInfo[1].
 */
using System;
using Oracle.DataAccess.Client;
using System.Data;
using Evtaren.G8.ServerEngine;
using Evtaren.G8.DbManager;
using System.Configuration;

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    public partial class clsServices
    {
        #region "Declaration"
        /// <summary>
        /// Shared by every method: it carries the connection that transactions are started on, the
        /// command type and name, and the parameter array read by SaveData. Each call sets these
        /// again before use.
        /// </summary>
        private clsOracleDataBaseManager objODBManager;
        /// <summary>
        /// Helper used for sequence generation, date conversion, the reference and audit parameter
        /// blocks, and turning caught exceptions into a status and output result.
        /// </summary>
        private clsCommonFunction objCommonFunction;
        private string stringPrimaryID;
        /// <summary>
        /// These three fields are sent as the starting values of the InputOutput p_error_code,
        /// p_error_msg and p_error_details parameters.
        /// </summary>
        private string stringErrorCode;
        private string stringErrorMsg;
        private string stringErrorDetails;
        #endregion

        #region "Constructor"
        public clsServices()
        {
            // Each clsServices instance gets its own database manager, so connection and command
            // state are not shared between instances.
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
        }
        #endregion

        #region "Destructor"
        ~clsServices()
        {
        }
        #endregion


        #region "PCL0905_ServiceManipulation"
        /// <summary>
        /// Returns stringStatus from OpenConnection or from the last SaveData when all rows
        /// succeed, the failing status on the first error, or null when an exception is caught.
        /// Callers should read the out stringStatus rather than rely on the return value alone.
        /// </summary>
        public string PCL0905_ServiceManipulationR1V1(DataSet objDataSet, String[] stringInfo, out String stringStatus, out String[] stringOutputResult)
        {
            OracleTransaction objOraTransaction;
            DataRow objDataRow;
            String stringCommandText;
            int intI;

            try
            {
                // OpenConnection sets stringStatus; any value other than the success constant
                // stops the method before a transaction exists.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != OUT_PARAM_CONSTANTS.SUCCESS)
                {
                    return stringStatus;
                }

                // The transaction is started on the manager's connection, so every SaveData call
                // made through that connection in the loop belongs to it.
                objOraTransaction = objODBManager.objOraclConnection.BeginTransaction();

                // With zero rows the loop does nothing and the empty transaction is committed,
                // returning the status left by OpenConnection.
                for (intI = 0; intI < (objDataSet.Tables[0].Rows.Count); intI++)
                {
                    objDataRow = objDataSet.Tables[0].Rows[intI];

                    // Rows whose DML indicator is empty are skipped, so only rows marked for
                    // change cause a database call.
                    if (objDataRow[OUT_PARAM_CONSTANTS.DML_INDICATOR].ToString() != "")
                    {
                        // The builder returns null on failure. That null is stored before the
                        // status check, but the method returns before SaveData can use it.
                        objODBManager.OraclParameters = PCL0905A0_Services(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        if (stringStatus != OUT_PARAM_CONSTANTS.SUCCESS)
                        {
                            return stringStatus;
                        }

                        // SaveData runs the command named by stringCommandText with the parameters
                        // stored on the manager just above, so these two steps must stay in this
                        // order for each row.
                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != OUT_PARAM_CONSTANTS.SUCCESS)
                        {
                            return stringStatus;
                        }
                    }

                }

                // Commit is reached only when every marked row has built and saved without error;
                // any early return skips it.
                objOraTransaction.Commit();
                return stringStatus;
            }
            catch (Exception ex)
            {
                // Exception fills stringStatus and stringOutputResult from the caught exception;
                // the null return tells callers to look at those.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                // The finally block disposes the connection on every path, including early returns
                // and caught exceptions.
                objODBManager.DisposeConnection(stringInfo);
                objOraTransaction = null;
                objDataRow = null;
                stringCommandText = null;
                intI = 0;
            }
        }

        /// <summary>
        /// Builds the 71-slot parameter array for one row and sets stringCommandText to the package
        /// procedure to call. The array index fixes the order of the parameters. Slot 0 holds the
        /// return value even though it is filled last.
        /// </summary>
        public OracleParameter[] PCL0905A0_Services(DataRow objDataRow, String[] stringInfo, out String stringCommandText, out String stringStatus, out String[] stringOutputResult)
        {
            // Assigned before the try so the out parameter has a value on every path, including
            // the catch path that returns null.
            stringCommandText = "PCL0905A0.service";

            try
            {
                // Slots 35 to 49 and 53 to 58 are not set by the assignments in this method; the
                // reference and audit helper calls below fill from 35 and from 53.
                OracleParameter[] objOraParams = new OracleParameter[71];
                objOraParams[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2); objOraParams[1].Value = stringInfo[1];

                objOraParams[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                // Only insert rows can take a generated id; update and other rows always send the
                // id already in the row.
                if (objDataRow["dml_indicator"].ToString() == "I")
                {
                    // A generated id is used only when stringInfo[0] starts with none of the five
                    // listed prefixes and the CountryLocSeq app setting is exactly "Y". For
                    // example, "G8CLSR1V12..." with the setting "Y" sends the row's id, while
                    // "G8CLSR1V11..." with "Y" generates one. A missing setting always sends the
                    // row's id.
                    if (!stringInfo[0].StartsWith("G8CLSR1V9")
                        && !stringInfo[0].StartsWith("G8CLSR1V10")
                        && !stringInfo[0].StartsWith("G8CLSR1V12")
                        && !stringInfo[0].StartsWith("G8CLSR1V13")
                        && !stringInfo[0].StartsWith("G8CLSR1V14")
                        && ConfigurationManager.AppSettings["CountryLocSeq"] != null
                        && ConfigurationManager.AppSettings["CountryLocSeq"].ToString() == "Y")
                    {
                        // The sequence call sets stringStatus; when it is not "SUCCESS" the method
                        // returns null and the caller stops without saving.
                        objOraParams[2].Value = objCommonFunction.GenerateSequences("SERVICE", "SERVICE", "Y", stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return null;
                    }
                    else
                        objOraParams[2].Value = objDataRow["id"].ToString();
                }
                else
                {
                    objOraParams[2].Value = objDataRow["id"].ToString();
                }

                objOraParams[3] = new OracleParameter("p_sequence_no", OracleDbType.Double); objOraParams[3].Value = Convert.ToDouble(objDataRow["sequence_no"].ToString());
                objOraParams[4] = new OracleParameter("p_response_period", OracleDbType.Date);
                // An empty response_period is sent as a null date; otherwise the text goes through
                // ConvertToOracleDate, and a failed conversion ends the build with null.
                if (objDataRow["response_period"].ToString() == "")
                {
                    objOraParams[4].Value = null;
                }
                else
                {
                    objOraParams[4].Value = objCommonFunction.ConvertToOracleDate(objDataRow["response_period"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != OUT_PARAM_CONSTANTS.SUCCESS) return null;
                }
                objOraParams[5] = new OracleParameter("p_base_uom_id", OracleDbType.Varchar2); objOraParams[5].Value = objDataRow["base_uom_id"].ToString();
                objOraParams[6] = new OracleParameter("p_description", OracleDbType.Varchar2); objOraParams[6].Value = objDataRow["description"].ToString();
                objOraParams[7] = new OracleParameter("p_optionality", OracleDbType.Varchar2); objOraParams[7].Value = objDataRow["optionality"].ToString();
                objOraParams[8] = new OracleParameter("p_storage_frequency", OracleDbType.Varchar2); objOraParams[8].Value = objDataRow["storage_frequency"].ToString();
                objOraParams[9] = new OracleParameter("p_remarks", OracleDbType.Varchar2); objOraParams[9].Value = objDataRow["remarks"].ToString();
                objOraParams[10] = new OracleParameter("p_serl_be_id", OracleDbType.Varchar2); objOraParams[10].Value = objDataRow["serl_be_id"].ToString();
                objOraParams[11] = new OracleParameter("p_serl_level_no", OracleDbType.Double); objOraParams[11].Value = Convert.ToDouble(objDataRow["serl_level_no"].ToString());
                objOraParams[12] = new OracleParameter("p_serl_level_id", OracleDbType.Varchar2); objOraParams[12].Value = objDataRow["serl_level_id"].ToString();
                objOraParams[13] = new OracleParameter("p_serl_id", OracleDbType.Varchar2); objOraParams[13].Value = objDataRow["serl_id"].ToString();
                objOraParams[14] = new OracleParameter("p_variable_service", OracleDbType.Varchar2); objOraParams[14].Value = objDataRow["variable_service"].ToString();
                objOraParams[15] = new OracleParameter("p_exrate", OracleDbType.Double); objOraParams[15].Value = Convert.ToDouble(objDataRow["exrate"].ToString());
                objOraParams[16] = new OracleParameter("p_becur_id", OracleDbType.Varchar2); objOraParams[16].Value = objDataRow["becur_id"].ToString();
                objOraParams[17] = new OracleParameter("p_unit_price", OracleDbType.Double); objOraParams[17].Value = Convert.ToDouble(objDataRow["unit_price"].ToString());
                objOraParams[18] = new OracleParameter("p_contact_person", OracleDbType.Varchar2); objOraParams[18].Value = objDataRow["contact_person"].ToString();
                objOraParams[19] = new OracleParameter("p_service_point_flag", OracleDbType.Varchar2); objOraParams[19].Value = objDataRow["service_point_flag"].ToString();
                objOraParams[20] = new OracleParameter("p_service_type", OracleDbType.Varchar2); objOraParams[20].Value = objDataRow["service_type"].ToString();
                objOraParams[21] = new OracleParameter("p_quotation_type", OracleDbType.Varchar2); objOraParams[21].Value = objDataRow["quotation_type"].ToString();
                objOraParams[22] = new OracleParameter("p_freight_type", OracleDbType.Varchar2); objOraParams[22].Value = objDataRow["freight_type"].ToString();
                objOraParams[23] = new OracleParameter("p_billing_type", OracleDbType.Varchar2); objOraParams[23].Value = objDataRow["billing_type"].ToString();
                objOraParams[24] = new OracleParameter("p_allocation_by", OracleDbType.Varchar2); objOraParams[24].Value = objDataRow["allocation_by"].ToString();
                objOraParams[25] = new OracleParameter("p_short_name", OracleDbType.Varchar2); objOraParams[25].Value = objDataRow["short_name"].ToString();
                objOraParams[26] = new OracleParameter("p_level1", OracleDbType.Varchar2); objOraParams[26].Value = objDataRow["level1"].ToString();
                objOraParams[27] = new OracleParameter("p_level2", OracleDbType.Varchar2); objOraParams[27].Value = objDataRow["level2"].ToString();
                objOraParams[28] = new OracleParameter("p_level3", OracleDbType.Varchar2); objOraParams[28].Value = objDataRow["level3"].ToString();
                objOraParams[29] = new OracleParameter("p_level4", OracleDbType.Varchar2); objOraParams[29].Value = objDataRow["level4"].ToString();
                objOraParams[30] = new OracleParameter("p_level5", OracleDbType.Varchar2); objOraParams[30].Value = objDataRow["level5"].ToString();
                objOraParams[31] = new OracleParameter("p_ser_lot_id", OracleDbType.Varchar2); objOraParams[31].Value = objDataRow["ser_lot_id"].ToString();
                objOraParams[32] = new OracleParameter("p_gl_code", OracleDbType.Varchar2); objOraParams[32].Value = objDataRow["gl_code"].ToString();
                objOraParams[33] = new OracleParameter("p_tax_id", OracleDbType.Varchar2); objOraParams[33].Value = objDataRow["tax_id"].ToString();
                objOraParams[34] = new OracleParameter("p_billing_method", OracleDbType.Varchar2); objOraParams[34].Value = objDataRow["billing_method"].ToString();

                // Fills the reference-field parameters starting at index 35 from the row; a failed
                // status ends the build.
                objCommonFunction.ReferenceFieldInfo(35, objDataRow, stringInfo, objOraParams, out stringStatus, out stringOutputResult);
                if (stringStatus != OUT_PARAM_CONSTANTS.SUCCESS) return null;

                objOraParams[50] = new OracleParameter("p_delmark", OracleDbType.Varchar2); objOraParams[50].Value = objDataRow["delmark"].ToString();
                // These two values are fixed for every call: every saved row is sent with gateway
                // status UNSEND and data source APPLICATION.
                objOraParams[51] = new OracleParameter("p_gw_status", OracleDbType.Varchar2); objOraParams[51].Value = "UNSEND";
                objOraParams[52] = new OracleParameter("g_data_source", OracleDbType.Varchar2); objOraParams[52].Value = "APPLICATION";

                // Fills the audit parameters starting at index 53; a failed status ends the build.
                objCommonFunction.AuditTrialInfo(53, objDataRow, stringInfo, objOraParams, out stringStatus, out stringOutputResult);
                if (stringStatus != OUT_PARAM_CONSTANTS.SUCCESS) return null;

                objOraParams[59] = new OracleParameter("p_pricing_type", OracleDbType.Varchar2); objOraParams[59].Value = objDataRow["pricing_type"].ToString();
                objOraParams[60] = new OracleParameter("p_serg_id", OracleDbType.Varchar2); objOraParams[60].Value = objDataRow["serg_id"].ToString();
                objOraParams[61] = new OracleParameter("p_besert_id", OracleDbType.Varchar2); objOraParams[61].Value = objDataRow["besert_id"].ToString();
                objOraParams[62] = new OracleParameter("p_global_description", OracleDbType.Varchar2); objOraParams[62].Value = objDataRow["global_description"].ToString();

                objOraParams[63] = new OracleParameter("g_module_name", OracleDbType.Varchar2); objOraParams[63].Value = "COLLABORATION";
                // The module name, update flag and commit flag are constants. p_commit is always
                // "N", and the commit is done by the caller's transaction after all rows.
                objOraParams[64] = new OracleParameter("p_update_id", OracleDbType.Varchar2); objOraParams[64].Value = "Y";
                objOraParams[65] = new OracleParameter("p_rowid", OracleDbType.Varchar2); objOraParams[65].Value = objDataRow["rowid"].ToString();
                objOraParams[66] = new OracleParameter("p_commit", OracleDbType.Varchar2); objOraParams[66].Value = "N";
                // The error parameters are InputOutput with sizes 100, 4000 and 4000, so the
                // procedure can return values up to those lengths.
                objOraParams[67] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100); objOraParams[67].Direction = ParameterDirection.InputOutput; objOraParams[67].Value = stringErrorCode;
                objOraParams[68] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000); objOraParams[68].Direction = ParameterDirection.InputOutput; objOraParams[68].Value = stringErrorMsg;
                objOraParams[69] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000); objOraParams[69].Direction = ParameterDirection.InputOutput; objOraParams[69].Value = stringErrorDetails;
                // The DML indicator is capped at one character, matching the single-letter codes
                // such as "I" and "D" tested elsewhere in this class.
                objOraParams[70] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1); objOraParams[70].Value = objDataRow["dml_indicator"].ToString();
                objOraParams[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255); objOraParams[0].Direction = ParameterDirection.ReturnValue;

                // Success is set only after every slot has been built, so a returned array always
                // comes with a success status.
                stringStatus = OUT_PARAM_CONSTANTS.SUCCESS;
                stringOutputResult = null;
                return objOraParams;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
            }
        }
        #endregion

        #region "PCL0905A1_GetServicesListsR1V1"
        /// <summary>
        /// Returns one page of services for the current business unit and passes out the total
        /// count from p_count. It yields null with an error status on failure, and intTotal then
        /// stays 0.
        /// </summary>
        public DataSet PCL0905A1_GetServicesListsR1V1(String stringExpression, String stringOrderBy, String[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out String stringStatus, out String[] stringOutputResult)
        {
            OracleParameter[] objOraParams;
            DataSet objDataSet;
            intTotal = 0;
            try
            {
                // The command type and procedure name are set on the shared manager before
                // GetDataAdapter, which runs whatever command the manager currently holds.
                objODBManager._objCommandType = CommandType.StoredProcedure;
                objODBManager._stringCommand = "PCL0905A1.get_services_lists";

                // This array has no ReturnValue slot, so p_be_id sits at index 0, unlike the
                // 8-slot array used for a single service.
                objOraParams = new OracleParameter[8];
                objOraParams[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2); objOraParams[0].Value = stringInfo[1];
                // The record bounds, filter condition and order-by text are passed to the
                // procedure unchanged. For example, 1 and 20 send p_from_rec_no 1 and p_to_rec_no
                // 20.
                objOraParams[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32); objOraParams[1].Value = intRecordFrom;
                objOraParams[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32); objOraParams[2].Value = intRecordTo;
                objOraParams[3] = new OracleParameter("p_condition", OracleDbType.Varchar2); objOraParams[3].Value = stringExpression;
                objOraParams[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2); objOraParams[4].Value = stringOrderBy;
                // p_count is an output parameter, so the total is read back from it after the call
                // rather than from the DataSet.
                objOraParams[5] = new OracleParameter("p_count", OracleDbType.Int32); objOraParams[5].Direction = ParameterDirection.Output; objOraParams[5].Value = intTotal;
                objOraParams[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500); objOraParams[6].Direction = ParameterDirection.Output;
                objOraParams[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000); objOraParams[7].Direction = ParameterDirection.InputOutput; objOraParams[7].Value = stringErrorMsg;

                objDataSet = objODBManager.GetDataAdapter(objOraParams, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != OUT_PARAM_CONSTANTS.SUCCESS) return null;
                // TryParse leaves intTotal at 0 when the returned value does not parse as an
                // integer, so an unreadable count reads as zero rows.
                Int32.TryParse(objOraParams[5].Value.ToString(), out intTotal);

                return objDataSet;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                stringOrderBy = null;
                objOraParams = null;
                objDataSet = null;
                objOraParams = null;
            }
        }
        #endregion

        #region "PCL0905A1_GetServicesLastRecordR1V1"
        /// <summary>
        /// Fetches one service by id for the current business unit. The DataSet from GetDataAdapter
        /// is returned whatever its status, so callers must check stringStatus.
        /// </summary>
        public DataSet PCL0905A1_GetServicesLastRecordR1V1(String stringID, String[] stringInfo, out String stringStatus, out String[] stringOutputResult)
        {
            // The empty DataSet created here is replaced by the result of GetDataAdapter.
            DataSet objDataSet = new DataSet();
            OracleParameter[] objOraParams;

            try
            {
                objODBManager._objCommandType = CommandType.StoredProcedure;
                objODBManager._stringCommand = "PCL0905A1.get_services_all";

                objOraParams = new OracleParameter[8];
                objOraParams[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2, 950); objOraParams[1].Direction = ParameterDirection.Input; objOraParams[1].Value = stringInfo[1];
                objOraParams[2] = new OracleParameter("p_id", OracleDbType.Varchar2, 950); objOraParams[2].Direction = ParameterDirection.Input; objOraParams[2].Value = stringID;
                // The cursor is declared InputOutput here, while the list method declares its
                // cursor as Output.
                objOraParams[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950); objOraParams[3].Direction = ParameterDirection.InputOutput;
                objOraParams[4] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950); objOraParams[4].Direction = ParameterDirection.Input; objOraParams[4].Value = "COLLOBORATION";
                objOraParams[5] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100); objOraParams[5].Direction = ParameterDirection.InputOutput; objOraParams[5].Value = stringErrorCode;
                objOraParams[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000); objOraParams[6].Direction = ParameterDirection.InputOutput; objOraParams[6].Value = stringErrorMsg;
                objOraParams[7] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000); objOraParams[7].Direction = ParameterDirection.InputOutput; objOraParams[7].Value = stringErrorDetails;
                // The return value goes in slot 0 though it is assigned last, so it stays first in
                // the array.
                objOraParams[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255); objOraParams[0].Direction = ParameterDirection.ReturnValue;

                objDataSet = objODBManager.GetDataAdapter(objOraParams, stringInfo, out stringStatus, out stringOutputResult);

                return objDataSet;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                objOraParams = null;
                objDataSet = null;
                objOraParams = null;
            }
        }
        #endregion

        #region "PCL0905_ServiceManipulationR2V1"
        /// <summary>
        /// Saves the rows once for each checked unit, then again for each unchecked unit with
        /// inserted and updated rows marked deleted, all in one transaction.
        /// </summary>
        public string PCL0905_ServiceManipulationR2V1(DataSet objDataSet, String[] stringBusinessUnits, String[] stringBusinessUnitsUnChecked, String[] stringInfo, out String stringStatus, out String[] stringOutputResult)
        {
            OracleTransaction objOraTransaction;
            DataRow objDataRow;
            String stringCommandText;
            int intI;
            // stringParametersBE keeps the caller's original business unit so the finally block
            // can put it back in stringInfo[1].
            String stringParametersBE = "";
            String stringIDTemp = "";
            String stringID = "";
            int intK = 0;
            string stringRecentBE = "";

            try
            {
                stringParametersBE = stringInfo[1];
                // The same connection and transaction serve both the checked and the unchecked
                // loops, so a failure in either leaves nothing committed.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != OUT_PARAM_CONSTANTS.SUCCESS)
                {
                    return stringStatus;
                }

                objOraTransaction = objODBManager.objOraclConnection.BeginTransaction();

                // A null stringBusinessUnits makes this foreach throw, which the catch block
                // reports as an error with a null return.
                foreach (string x in stringBusinessUnits)
                {
                    if (intK == 0)
                    {
                        stringRecentBE = x;
                    }
                    intK++;

                    // The business unit reaches each save through stringInfo[1], which is
                    // overwritten per unit and restored in the finally block. Example: with units
                    // A and B checked, C unchecked, and rows marked I, U and empty, this makes 2
                    // saves for A and 2 for B. It then makes 2 for C with the I and U rows marked
                    // deleted, six calls in one transaction.
                    stringInfo[1] = x;
                    for (intI = 0; intI < (objDataSet.Tables[0].Rows.Count); intI++)
                    {
                        objDataRow = objDataSet.Tables[0].Rows[intI];

                        if (objDataRow[OUT_PARAM_CONSTANTS.DML_INDICATOR].ToString() != "")
                        {
                            if (stringIDTemp != "")
                            {
                                stringID = stringIDTemp;
                            }

                            // For insert rows the id column of the caller's DataRow is overwritten
                            // before the parameters are built, and this change stays in the row
                            // after the method returns.
                            if (objDataRow[OUT_PARAM_CONSTANTS.DML_INDICATOR].ToString() == "I")
                            {
                                objDataRow["id"] = stringID;
                            }

                            // The R2V1 builder reads the business unit from stringInfo[1], which
                            // holds the unit currently being processed.
                            objODBManager.OraclParameters = PCL0905A0_ServicesR2V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                            if (stringStatus != OUT_PARAM_CONSTANTS.SUCCESS)
                            {
                                return stringStatus;
                            }

                            objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                            if (stringStatus != OUT_PARAM_CONSTANTS.SUCCESS)
                            {
                                return stringStatus;
                            }
                        }
                    }

                }

                // A null or empty list of unchecked units skips the delete-marking pass entirely.
                if (stringBusinessUnitsUnChecked != null && stringBusinessUnitsUnChecked.Length > 0)
                {
                    foreach (string x in stringBusinessUnitsUnChecked)
                    {
                        stringInfo[1] = x;

                        for (intI = 0; intI < (objDataSet.Tables[0].Rows.Count); intI++)
                        {
                            objDataRow = objDataSet.Tables[0].Rows[intI];

                            if (objDataRow[OUT_PARAM_CONSTANTS.DML_INDICATOR].ToString() != "")
                            {
                                // The original delmark is kept so it can be put back after the
                                // parameters for this unit are built.
                                object objDelMark = objDataRow["delmark"];
                                if (objDataRow[OUT_PARAM_CONSTANTS.DML_INDICATOR].ToString() != "D")
                                {
                                    // This writes "Y" into the caller's own DataRow until the
                                    // parameters are built; the row's own delmark is then put
                                    // back. Every row but a "D" row is marked; "D" rows are sent
                                    // unchanged.
                                    objDataRow["delmark"] = "Y";
                                }

                                objODBManager.OraclParameters = PCL0905A0_ServicesR2V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                // The restore happens before the status check, so a build that
                                // reports failure still returns with the row's original delmark in
                                // place.
                                if (objDataRow[OUT_PARAM_CONSTANTS.DML_INDICATOR].ToString() != "D")
                                    objDataRow["delmark"] = objDelMark;
                                if (stringStatus != OUT_PARAM_CONSTANTS.SUCCESS)
                                {
                                    return stringStatus;
                                }

                                objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                if (stringStatus != OUT_PARAM_CONSTANTS.SUCCESS)
                                {
                                    return stringStatus;
                                }
                            }

                        }
                    }
                }

                // Commit runs only after every save for both checked and unchecked units has
                // succeeded.
                objOraTransaction.Commit();
                // Returns the status of the last SaveData, or the OpenConnection status when no
                // row was marked.
                return stringStatus;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                // DisposeConnection is called while stringInfo[1] still holds the last processed
                // unit; the original unit is restored only on the next line.
                objODBManager.DisposeConnection(stringInfo);
                objOraTransaction = null;
                objDataRow = null;
                stringInfo[1] = stringParametersBE;
                stringCommandText = null;
                intI = 0;
                stringID = null;
                stringIDTemp = null;
            }
        }
        #endregion
    }
}
