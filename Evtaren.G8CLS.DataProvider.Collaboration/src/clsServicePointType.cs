/*
 * Writes and reads service point type records through Oracle stored procedures, using one database
 * manager and one helper object for exceptions, reference fields and audit fields. Each
 * manipulation method opens the connection, begins a transaction, walks the rows of the first
 * DataSet table, gets an OracleParameter array and a command name from a builder method, hands
 * both to SaveData, commits only when every save reports SUCCESS, and disposes the connection in
 * finally. The manipulation variants differ in which business unit ids are placed in stringInfo[1]
 * for each row. They also differ in whether the row's DML indicator is sent or the indicator is
 * fixed to "I". The two Get methods fetch rows through a ref cursor instead, and every method
 * reports through stringStatus, where any value other than "SUCCESS" ends the call early.
 */
using System;
using System.Linq;
using Oracle.DataAccess.Client;
using System.Data;
using System.Configuration;

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    /// <summary>
    /// Calls on one instance share the manager's parameters, command, command type and connection,
    /// along with the error fields and stringPrimaryID, so each method sets the manager state it
    /// needs just before it uses it.
    /// </summary>
    public class clsServicePointType
    {
        /// <summary>
        /// Both collaborators are created here and are used by every method without a null check.
        /// </summary>
        public clsServicePointType()
        {
            // Manipulation methods assign OraclParameters on this object and then call SaveData,
            // and Get methods assign _stringCommand and _objCommandType before GetDataAdapter, so
            // each setter must come before its call.
            objODBManager = new Evtaren.G8.DbManager.clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
        }

        #region Private Variables
        Evtaren.G8.DbManager.clsOracleDataBaseManager objODBManager;
        clsCommonFunction objCommonFunction;
        /// <summary>
        /// Receives the id reported by the SaveData overload in the CMR1V1 path, and is also passed
        /// as the starting value of the p_id_1 output slot; it keeps the last value across calls on
        /// the same instance.
        /// </summary>
        string stringPrimaryID;
        string stringErrorCode; //Error Concurrency management
        /// <summary>
        /// Nothing in this class assigns these fields, so the in/out error parameters start from
        /// their default null value on every call.
        /// </summary>
        string stringErrorMsg;
        string stringErrorDetails;

        #endregion

        /// <summary>
        /// The body is empty; connections are released by DisposeConnection in the finally block of
        /// each manipulation method.
        /// </summary>
        ~clsServicePointType()
        {
        }

        #region "PCL0301_ManipulationCommonFunctionR1V1"

        /// <summary>
        /// Saves every row with a DML indicator under the caller's current business unit
        /// (stringInfo[1] is not changed), returning the final status string, or null when an
        /// exception is caught.
        /// </summary>
        public string PCL0301_ServicePointTypesManipulationR1V1(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction Trns;
            DataRow objDataRow;
            DataRow[] objDataRows = new DataRow[5];
            string stringCommandText;
            int intloop;

            try
            {
                // The transaction is taken from objOraclConnection, so the connection must be
                // opened first; if opening fails, the status is returned and the finally block
                // still runs DisposeConnection.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;
                objDataRows = objDataset.Tables[0].Select("", "DML_INDICATOR ASC");
                Trns = objODBManager.objOraclConnection.BeginTransaction();

                // Rows are written in table order; a row whose dml_indicator is empty or DBNull
                // (ToString gives "") is skipped and costs no database call.
                for (intloop = 0; intloop < objDataset.Tables[0].Rows.Count; intloop++)
                {
                    objDataRow = objDataset.Tables[0].Rows[intloop];
                    if (objDataRow["dml_indicator"].ToString() != "")
                    {
                        // On failure the builder returns null parameters, so the status check
                        // before SaveData keeps a null array from being saved.
                        objODBManager.OraclParameters = PCL0301A0_ServicePoint_Types(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        // An early return skips Trns.Commit, so no row from this call is committed
                        // by this method.
                        if (stringStatus != "SUCCESS") return stringStatus;
                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                    }
                }
                // Reached only after every non-empty row saved with SUCCESS; the returned status
                // comes from the last SaveData, or from OpenConnection when no row had an
                // indicator.
                Trns.Commit();
                return stringStatus;
            }
            catch (Exception objException)
            {
                // The helper fills stringStatus and stringOutputResult, but the method itself
                // returns null, so callers must read the out status rather than the return value
                // on this path.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                // Runs on every exit, including the early returns and the catch, so the connection
                // is released however the loop ends.
                objODBManager.DisposeConnection(stringInfo);
                Trns = null; objDataRow = null; stringCommandText = null; intloop = 0;
            }
        }

        /// <summary>
        /// Builds the 36-slot parameter array for PCL0301A0.service_point_type from one row. Slots
        /// 1–3 and 19–21 and 28–35 are set here; ReferenceFieldInfo is handed start index 4 and
        /// AuditTrialInfo start index 22 for the ranges between them, and slot 0 holds the return
        /// value.
        /// </summary>
        public OracleParameter[] PCL0301A0_ServicePoint_Types(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Set before the try so the out parameter is assigned even when building fails.
            stringCommandText = "PCL0301A0.service_point_type";
            try
            {
                OracleParameter[] pOraclParameters = new OracleParameter[36];
                // stringInfo[1] carries the business unit id; several manipulation methods
                // overwrite it before calling a builder, so the same row can be sent under
                // different units.
                pOraclParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2); pOraclParameters[1].Value = stringInfo[1];
                // Row values go through ToString, so a DBNull column is sent as an empty string
                // rather than a database null.
                pOraclParameters[2] = new OracleParameter("p_id", OracleDbType.Varchar2); pOraclParameters[2].Value = objDataRow["id"].ToString();
                pOraclParameters[3] = new OracleParameter("p_description", OracleDbType.Varchar2); pOraclParameters[3].Value = objDataRow["description"].ToString();
                // If the helper reports anything but SUCCESS, the builder returns null with the
                // helper's status and output left in place.
                objCommonFunction.ReferenceFieldInfo(4, objDataRow, stringInfo, pOraclParameters, out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return null;

                pOraclParameters[19] = new OracleParameter("p_delmark", OracleDbType.Varchar2); pOraclParameters[19].Value = objDataRow["delmark"].ToString();
                // These three values are the same for every row this builder sends.
                pOraclParameters[20] = new OracleParameter("p_gw_status", OracleDbType.Varchar2); pOraclParameters[20].Value = "UNSEND";
                pOraclParameters[21] = new OracleParameter("g_data_source", OracleDbType.Varchar2); pOraclParameters[21].Value = "APPLICATION";
                objCommonFunction.AuditTrialInfo(22, objDataRow, stringInfo, pOraclParameters, out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return null;

                pOraclParameters[28] = new OracleParameter("g_module_name", OracleDbType.Varchar2); pOraclParameters[28].Value = "COLLABORATION";
                pOraclParameters[29] = new OracleParameter("p_update_id", OracleDbType.Varchar2); pOraclParameters[29].Value = "Y";
                pOraclParameters[30] = new OracleParameter("p_rowid", OracleDbType.Varchar2); pOraclParameters[30].Value = objDataRow["rowid"].ToString();
                // The database commit is done by the caller through Trns.Commit after all rows,
                // not per call.
                pOraclParameters[31] = new OracleParameter("p_commit", OracleDbType.Varchar2); pOraclParameters[31].Value = "N";
                // The three error slots are in/out with room for 100, 4000 and 4000 characters so
                // the procedure can write its error text back.
                pOraclParameters[32] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100); pOraclParameters[32].Direction = ParameterDirection.InputOutput; pOraclParameters[32].Value = stringErrorCode;
                pOraclParameters[33] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000); pOraclParameters[33].Direction = ParameterDirection.InputOutput; pOraclParameters[33].Value = stringErrorMsg;
                pOraclParameters[34] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000); pOraclParameters[34].Direction = ParameterDirection.InputOutput; pOraclParameters[34].Value = stringErrorDetails;
                // Sent with size 1 straight from the row, e.g. "I", "U" or "D".
                pOraclParameters[35] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1); pOraclParameters[35].Value = objDataRow["dml_indicator"].ToString();
                // Filled last but placed at index 0, the slot reserved for the procedure's return
                // value.
                pOraclParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255); pOraclParameters[0].Direction = ParameterDirection.ReturnValue;
                // Reached only when both helper calls returned SUCCESS; stringOutputResult is
                // cleared to null on success.
                stringStatus = "SUCCESS"; stringOutputResult = null;
                return pOraclParameters;
            }
            catch (Exception exp)
            {
                objCommonFunction.Exception(stringInfo, exp, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
            }
        }



        /// <summary>
        /// Returns one page of service point types for the current business unit, with records
        /// intRecordFrom to intRecordTo, the filter and order passed as text, and intTotal set from
        /// the procedure's p_count output.
        /// </summary>
        public DataSet PCL0301A1_GetServicePointTypesListsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] pOraclParameters;
            DataSet DS = new DataSet();
            // Assigned before the try so the out parameter has a value on every path, including
            // the catch.
            intTotal = 0;
            try
            {
                objODBManager._stringCommand = "PCL0301A1.get_service_point_types_lists";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                pOraclParameters = new OracleParameter[8];
                pOraclParameters[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2); pOraclParameters[0].Value = stringInfo[1];
                pOraclParameters[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32); pOraclParameters[1].Value = intRecordFrom;
                pOraclParameters[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32); pOraclParameters[2].Value = intRecordTo;
                pOraclParameters[3] = new OracleParameter("p_condition", OracleDbType.Varchar2); pOraclParameters[3].Value = stringExpression;
                pOraclParameters[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2); pOraclParameters[4].Value = stringOrderBy;
                // Output slot seeded with 0; the procedure's count is read back after
                // GetDataAdapter returns.
                pOraclParameters[5] = new OracleParameter("p_count", OracleDbType.Int32); pOraclParameters[5].Direction = ParameterDirection.Output; pOraclParameters[5].Value = intTotal;
                // The ref cursor output is what GetDataAdapter turns into the returned DataSet.
                pOraclParameters[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500); pOraclParameters[6].Direction = System.Data.ParameterDirection.Output;
                pOraclParameters[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000); pOraclParameters[7].Direction = ParameterDirection.InputOutput; pOraclParameters[7].Value = stringErrorMsg;
                // On a non-SUCCESS status the method returns null and intTotal stays 0.
                DS = objODBManager.GetDataAdapter(pOraclParameters, stringInfo, out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return null;
                // TryParse leaves intTotal at 0 when the text is not an integer; a count of "57"
                // gives intTotal = 57.
                Int32.TryParse(pOraclParameters[5].Value.ToString(), out intTotal);
                return DS;
            }
            catch (Exception exp)
            {
                objCommonFunction.Exception(stringInfo, exp, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                // Setting DS to null here does not change the caller's result, because the return
                // value is taken before the finally block runs.
                stringOrderBy = null; pOraclParameters = null; DS = null; pOraclParameters = null;
            }
        }


        /// <summary>
        /// Fetches service point type data for one id under the current business unit through
        /// get_service_point_types_all, returning the DataSet from GetDataAdapter.
        /// </summary>
        public DataSet PCL0301A1_GetServicePointTypesLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] pOraclParameters;
            DataSet DS = new DataSet();

            try
            {
                objODBManager._stringCommand = "PCL0301A1.get_service_point_types_all";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                pOraclParameters = new OracleParameter[8];

                pOraclParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2, 950); pOraclParameters[1].Direction = ParameterDirection.Input; pOraclParameters[1].Value = stringInfo[1];
                pOraclParameters[2] = new OracleParameter("p_id", OracleDbType.Varchar2, 950); pOraclParameters[2].Direction = ParameterDirection.Input; pOraclParameters[2].Value = stringID;
                // The cursor slot here is InputOutput, while the list method declares its cursor
                // as Output.
                pOraclParameters[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950); pOraclParameters[3].Direction = System.Data.ParameterDirection.InputOutput;
                pOraclParameters[4] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950); pOraclParameters[4].Direction = System.Data.ParameterDirection.Input; pOraclParameters[4].Value = "COLLOBORATION";
                pOraclParameters[5] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100); pOraclParameters[5].Direction = ParameterDirection.InputOutput; pOraclParameters[5].Value = stringErrorCode;
                pOraclParameters[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000); pOraclParameters[6].Direction = ParameterDirection.InputOutput; pOraclParameters[6].Value = stringErrorMsg;
                pOraclParameters[7] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000); pOraclParameters[7].Direction = ParameterDirection.InputOutput; pOraclParameters[7].Value = stringErrorDetails;
                pOraclParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255); pOraclParameters[0].Direction = ParameterDirection.ReturnValue;

                // The status is not checked here, so the DataSet is returned as GetDataAdapter
                // gave it whatever stringStatus says.
                DS = objODBManager.GetDataAdapter(pOraclParameters, stringInfo, out stringStatus, out stringOutputResult);
                return DS;
            }
            catch (Exception exp)
            {
                objCommonFunction.Exception(stringInfo, exp, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                pOraclParameters = null; DS = null; pOraclParameters = null;
            }
        }
        #endregion 
        #region "PCL0301_ManipulationCommonFunctionR2V1"

        /// <summary>
        /// Saves the changed rows once per checked unit. Then, for each unchecked unit, it sends
        /// insert and update rows marked deleted. All of this runs in one transaction.
        /// </summary>
        public string PCL0301_ServicePointTypesManipulationR2V1(DataSet objDataset, string[] stringBusinessUnits, string[] stringBusinessUnitsUnChecked, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction Trns;
            DataRow objDataRow;
            DataRow[] objDataRows = new DataRow[5];
            string stringCommandText;
            int intloop;
            string strCurrentBU = "";
            try
            {
                // The caller's stringInfo array is changed during the loops, so its unit is saved
                // here and written back in finally.
                strCurrentBU = stringInfo[1];
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;
                objDataRows = objDataset.Tables[0].Select("", "DML_INDICATOR ASC");
                Trns = objODBManager.objOraclConnection.BeginTransaction();
                // Every checked unit gets every row with an indicator: 2 units with 3 changed rows
                // make 6 SaveData calls. A null unit list throws inside the try and ends in the
                // catch with a null return.
                foreach (string stringBU in stringBusinessUnits)
                {
                    stringInfo[1] = stringBU;
                    for (intloop = 0; intloop < objDataset.Tables[0].Rows.Count; intloop++)
                    {
                        objDataRow = objDataset.Tables[0].Rows[intloop];
                        if (objDataRow["dml_indicator"].ToString() != "")
                        {
                            // Uses the R2V1 builder, which takes the DML indicator from the row
                            // and fills audit fields through AuditTrialInfo1.
                            objODBManager.OraclParameters = PCL0301A0_ServicePoint_TypesR2V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                            if (stringStatus != "SUCCESS") return stringStatus;
                            objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                            if (stringStatus != "SUCCESS") return stringStatus;
                        }
                    }
                }

                // A null or empty unchecked list skips this second phase entirely, leaving only
                // the checked-unit saves.
                if (stringBusinessUnitsUnChecked != null && stringBusinessUnitsUnChecked.Length > 0)
                {
                    foreach (string stringBU in stringBusinessUnitsUnChecked)
                    {
                        stringInfo[1] = stringBU;
                        for (intloop = 0; intloop < objDataset.Tables[0].Rows.Count; intloop++)
                        {
                            objDataRow = objDataset.Tables[0].Rows[intloop];

                            if (objDataRow["dml_indicator"].ToString() != "")
                            {
                                // For unchecked units insert and update rows are sent as deleted;
                                // "D" rows go as they are. The row's own delmark is put back once
                                // the parameters are built.
                                object objDelMark = objDataRow["delmark"];
                                if (objDataRow["dml_indicator"].ToString() != "D")
                                    objDataRow["delmark"] = "Y";
                                // The builder copies delmark into slot 19 as a string, so
                                // restoring the row afterwards does not change the parameter
                                // already built.
                                objODBManager.OraclParameters = PCL0301A0_ServicePoint_TypesR2V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                if (objDataRow["dml_indicator"].ToString() != "D")
                                    objDataRow["delmark"] = objDelMark;
                                // The status is checked after the delmark is restored, so the row
                                // gets its own value back even when the builder fails.
                                if (stringStatus != "SUCCESS") return stringStatus;
                                objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                if (stringStatus != "SUCCESS") return stringStatus;
                            }
                        }
                    }
                }
                // One commit covers both the checked and unchecked phases; a failure in either
                // phase returns before this line.
                Trns.Commit();
                return stringStatus;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);
                // Restoring stringInfo[1] here gives the caller back its original unit on success,
                // failure and exception alike.
                Trns = null; stringInfo[1] = strCurrentBU;
                objDataRow = null; stringCommandText = null; intloop = 0;
            }
        }

        /// <summary>
        /// Builds the same 36 slots and command as the R1V1 builder, with the DML indicator taken
        /// from the row; the only difference is that audit fields come from AuditTrialInfo1.
        /// </summary>
        public OracleParameter[] PCL0301A0_ServicePoint_TypesR2V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            stringCommandText = "PCL0301A0.service_point_type";
            try
            {
                OracleParameter[] pOraclParameters = new OracleParameter[36];
                pOraclParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2); pOraclParameters[1].Value = stringInfo[1];
                pOraclParameters[2] = new OracleParameter("p_id", OracleDbType.Varchar2); pOraclParameters[2].Value = objDataRow["id"].ToString();
                pOraclParameters[3] = new OracleParameter("p_description", OracleDbType.Varchar2); pOraclParameters[3].Value = objDataRow["description"].ToString();
                objCommonFunction.ReferenceFieldInfo(4, objDataRow, stringInfo, pOraclParameters, out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return null;

                pOraclParameters[19] = new OracleParameter("p_delmark", OracleDbType.Varchar2); pOraclParameters[19].Value = objDataRow["delmark"].ToString();
                pOraclParameters[20] = new OracleParameter("p_gw_status", OracleDbType.Varchar2); pOraclParameters[20].Value = "UNSEND";
                pOraclParameters[21] = new OracleParameter("g_data_source", OracleDbType.Varchar2); pOraclParameters[21].Value = "APPLICATION";
                objCommonFunction.AuditTrialInfo1(22, objDataRow, stringInfo, pOraclParameters, out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return null;

                pOraclParameters[28] = new OracleParameter("g_module_name", OracleDbType.Varchar2); pOraclParameters[28].Value = "COLLABORATION";
                pOraclParameters[29] = new OracleParameter("p_update_id", OracleDbType.Varchar2); pOraclParameters[29].Value = "Y";
                pOraclParameters[30] = new OracleParameter("p_rowid", OracleDbType.Varchar2); pOraclParameters[30].Value = objDataRow["rowid"].ToString();
                pOraclParameters[31] = new OracleParameter("p_commit", OracleDbType.Varchar2); pOraclParameters[31].Value = "N";
                pOraclParameters[32] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100); pOraclParameters[32].Direction = ParameterDirection.InputOutput; pOraclParameters[32].Value = stringErrorCode;
                pOraclParameters[33] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000); pOraclParameters[33].Direction = ParameterDirection.InputOutput; pOraclParameters[33].Value = stringErrorMsg;
                pOraclParameters[34] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000); pOraclParameters[34].Direction = ParameterDirection.InputOutput; pOraclParameters[34].Value = stringErrorDetails;
                pOraclParameters[35] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1); pOraclParameters[35].Value = objDataRow["dml_indicator"].ToString();
                pOraclParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255); pOraclParameters[0].Direction = ParameterDirection.ReturnValue;
                stringStatus = "SUCCESS"; stringOutputResult = null;
                return pOraclParameters;
            }
            catch (Exception exp)
            {
                objCommonFunction.Exception(stringInfo, exp, out stringStatus, out stringOutputResult);

                return null;
            }
            finally
            {
            }
        }





        #endregion
        #region "PCL0301_ManipulationCommonFunctionR3V1"

        //This is for Collaboration specific Business Units.
        public string PCL0301_ServicePointTypesManipulationR3V1(DataSet objDataset, string[] stringBusinessUnits, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction Trns;
            DataRow objDataRow;
            DataRow[] objDataRows = new DataRow[5];
            string stringCommandText;
            int intloop;
            string strCurrentBU = "";
            try
            {
                // Saved so the finally block can restore stringInfo[1] after the loop has
                // overwritten it.
                strCurrentBU = stringInfo[1];
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;
                objDataRows = objDataset.Tables[0].Select("", "DML_INDICATOR ASC");
                Trns = objODBManager.objOraclConnection.BeginTransaction();
                // Unlike R2V1, rows are not filtered by dml_indicator: every row is sent for every
                // unit, so 3 units with 4 rows make 12 saves.
                foreach (string stringBU in stringBusinessUnits)
                {
                    stringInfo[1] = stringBU;
                    for (intloop = 0; intloop < objDataset.Tables[0].Rows.Count; intloop++)
                    {
                        objDataRow = objDataset.Tables[0].Rows[intloop];
                        // The R3V1 builder targets the PSC0301A0 package and always sends the
                        // indicator "I".
                        objODBManager.OraclParameters = PCL0301A0_ServicePoint_TypesR3V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;

                    }
                }
                // Commits only when every unit and row saved with SUCCESS.
                Trns.Commit();
                return stringStatus;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);
                Trns = null; stringInfo[1] = strCurrentBU;
                objDataRow = null; stringCommandText = null; intloop = 0;
            }
        }

        /// <summary>
        /// Builds a 36-slot array laid out like the other builders, but for the
        /// PSC0301A0.service_point_type command, with audit fields from AuditTrialInfo1 and the DML
        /// indicator fixed to "I" whatever the row holds.
        /// </summary>
        public OracleParameter[] PCL0301A0_ServicePoint_TypesR3V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Set before the try so the caller gets the command name even if building fails.
            stringCommandText = "PSC0301A0.service_point_type";
            try
            {
                OracleParameter[] pOraclParameters = new OracleParameter[36];
                pOraclParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2); pOraclParameters[1].Value = stringInfo[1];
                pOraclParameters[2] = new OracleParameter("p_id", OracleDbType.Varchar2); pOraclParameters[2].Value = objDataRow["id"].ToString();
                pOraclParameters[3] = new OracleParameter("p_description", OracleDbType.Varchar2); pOraclParameters[3].Value = objDataRow["description"].ToString();
                objCommonFunction.ReferenceFieldInfo(4, objDataRow, stringInfo, pOraclParameters, out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return null;

                pOraclParameters[19] = new OracleParameter("p_delmark", OracleDbType.Varchar2); pOraclParameters[19].Value = objDataRow["delmark"].ToString();
                pOraclParameters[20] = new OracleParameter("p_gw_status", OracleDbType.Varchar2); pOraclParameters[20].Value = "UNSEND";
                pOraclParameters[21] = new OracleParameter("g_data_source", OracleDbType.Varchar2); pOraclParameters[21].Value = "APPLICATION";
                objCommonFunction.AuditTrialInfo1(22, objDataRow, stringInfo, pOraclParameters, out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return null;

                pOraclParameters[28] = new OracleParameter("g_module_name", OracleDbType.Varchar2); pOraclParameters[28].Value = "COLLABORATION";
                pOraclParameters[29] = new OracleParameter("p_update_id", OracleDbType.Varchar2); pOraclParameters[29].Value = "Y";
                pOraclParameters[30] = new OracleParameter("p_rowid", OracleDbType.Varchar2); pOraclParameters[30].Value = objDataRow["rowid"].ToString();
                pOraclParameters[31] = new OracleParameter("p_commit", OracleDbType.Varchar2); pOraclParameters[31].Value = "N";
                pOraclParameters[32] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100); pOraclParameters[32].Direction = ParameterDirection.InputOutput; pOraclParameters[32].Value = stringErrorCode;
                pOraclParameters[33] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000); pOraclParameters[33].Direction = ParameterDirection.InputOutput; pOraclParameters[33].Value = stringErrorMsg;
                pOraclParameters[34] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000); pOraclParameters[34].Direction = ParameterDirection.InputOutput; pOraclParameters[34].Value = stringErrorDetails;
                // Fixed to "I", so every row from this builder is sent as an insert.
                pOraclParameters[35] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1); pOraclParameters[35].Value = "I";
                pOraclParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255); pOraclParameters[0].Direction = ParameterDirection.ReturnValue;
                stringStatus = "SUCCESS"; stringOutputResult = null;
                return pOraclParameters;
            }
            catch (Exception exp)
            {
                objCommonFunction.Exception(stringInfo, exp, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
            }
        }
        #endregion
        #region  "PCL0301_ManipulationCommonFunctionR1V6"
        /// <summary>
        /// Sends each row once per configured business unit and then once under the caller's unit.
        /// For pass k from 1 to NoOfBE, the setting BE_ID{k} names both a row column and the unit
        /// id put in stringInfo[1]; the column's value decides whether that pass runs and what it
        /// changes. Example: NoOfBE = 2, column one holds "DELMARK" and column two is empty, so
        /// pass 1 saves with delmark Y, pass 2 is skipped, and pass 3 saves the row unchanged under
        /// the original unit.
        /// </summary>
        public string PCL0301_ServicePointTypesManipulationR1V6(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction Trns;
            DataRow objDataRow;
            DataRow[] objDataRows = new DataRow[5]; ;
            string stringCommandText = string.Empty;
            int intloop;
            int intclusterloop;
            string BE_UDK = string.Empty;
            string stringBizProcessFlag = string.Empty;
            string strCurrentBU = string.Empty;
            string strDelmark = string.Empty;
            string strDML_Inidicator = string.Empty;
            string strBU = string.Empty;
            short NoOfBE = 5;
            bool DatabaseConnection = true;
            try
            {
                // NoOfBE comes from the NoOfBE app setting, overriding the default of 5; a missing
                // setting makes ToString throw, which ends in the catch with a null return.
                NoOfBE = Convert.ToInt16(ConfigurationManager.AppSettings["NoOfBE"].ToString());
                strCurrentBU = stringInfo[1];
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;
                // One transaction spans all rows and all passes.
                Trns = objODBManager.objOraclConnection.BeginTransaction();
                for (intloop = 0; intloop < objDataset.Tables[0].Rows.Count; intloop++)
                {
                    objDataRow = objDataset.Tables[0].Rows[intloop];
                    // The pass count is NoOfBE + 1; the extra last pass is the one made under the
                    // caller's own unit.
                    for (intclusterloop = 1; intclusterloop <= (NoOfBE + 1); intclusterloop++)
                    {
                        // Read at the start of each pass, before any change, so the values can be
                        // put back after the save.
                        strDML_Inidicator = objDataRow["DML_INDICATOR"].ToString();
                        strDelmark = objDataRow["DELMARK"].ToString();
                        if (intclusterloop != (NoOfBE + 1))
                        {
                            // The setting value is used twice, as the column name read from the
                            // row and as the business unit id sent in p_be_id.
                            BE_UDK = ConfigurationManager.AppSettings["BE_ID" + intclusterloop.ToString()].ToString();
                            strBU = objDataRow[BE_UDK].ToString();
                        }
                        // On the last pass strBU is set to "NORMAL", a non-empty value that
                        // matches none of the branches below, so the row is sent as it is.
                        if (intclusterloop == (NoOfBE + 1))
                        {
                            stringInfo[1] = strCurrentBU;
                            strBU = "NORMAL";
                        }
                        else stringInfo[1] = BE_UDK;
                        // An empty column value for a unit skips that unit for this row.
                        if (DatabaseConnection && strBU.Length > 0)
                        {
                            // "DELMARK" and "UNDELMARK" set the row's delmark to Y or N for this
                            // pass; "I" turns only a "U" row into an insert; any other value sends
                            // the row unchanged.
                            if (strBU == "DELMARK")
                                objDataRow["DELMARK"] = "Y";
                            else if (strBU == "UNDELMARK")
                                objDataRow["DELMARK"] = "N";
                            else if (strBU == "I" && objDataRow["DML_INDICATOR"].ToString() == "U")
                                objDataRow["DML_INDICATOR"] = "I";

                            // A row with an empty indicator is never saved, on any pass.
                            if (objDataRow["DML_INDICATOR"].ToString() != "")
                            {
                                // Reuses the R2V1 builder, so the possibly changed indicator and
                                // delmark of the row are what get sent.
                                objODBManager.OraclParameters = PCL0301A0_ServicePoint_TypesR2V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                if (stringStatus != "SUCCESS") return stringStatus;
                                objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                if (stringStatus != "SUCCESS") return stringStatus;
                                // The row's original indicator and delmark are put back after each
                                // successful save, so the next pass starts from the row's own
                                // values.
                                objDataRow["DML_INDICATOR"] = strDML_Inidicator;
                                objDataRow["DELMARK"] = strDelmark;
                                strDelmark = "";
                                strDML_Inidicator = "";
                            }
                        }
                    }
                }
                Trns.Commit();
                return stringStatus;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);
                // stringInfo[1] is restored here because the passes overwrite it with each
                // configured unit.
                Trns = null; stringInfo[1] = strCurrentBU;
                objDataRow = null; stringCommandText = null; intloop = 0;
            }
        }
        #endregion
        #region "PCL0301_ManipulationCommonFunctionR2V6"

        /// <summary>
        /// Sends every row with a non-empty indicator under the caller's unit through the R3V1
        /// builder, so each goes to the PSC0301A0 package as an insert; stringInfo is not changed.
        /// </summary>
        public string PCL0301_ServicePointTypesManipulationR2V6(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction Trns;
            DataRow objDataRow;
            DataRow[] objDataRows = new DataRow[5];
            string stringCommandText;
            int intloop;
            try
            {
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;
                objDataRows = objDataset.Tables[0].Select("", "DML_INDICATOR ASC");
                Trns = objODBManager.objOraclConnection.BeginTransaction();
                for (intloop = 0; intloop < objDataset.Tables[0].Rows.Count; intloop++)
                {
                    objDataRow = objDataset.Tables[0].Rows[intloop];
                    if (objDataRow["DML_INDICATOR"].ToString() != "")
                    {
                        // Whatever the row's indicator, the builder sends "I".
                        objODBManager.OraclParameters = PCL0301A0_ServicePoint_TypesR3V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                    }
                }
                // Commits only after every save reported SUCCESS.
                Trns.Commit();
                return stringStatus;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);
                Trns = null;
                objDataRow = null; stringCommandText = null; intloop = 0;
            }
        }
        #endregion
        #region  "PCL0301_ManipulationCommonFunctionCMR1V1"
        /// <summary>
        /// Saves rows like R1V1 but through the SaveData overload that reports an id, then returns
        /// that id in stringOutputResult[0].
        /// </summary>
        public string PCL0301_ServicePointTypesManipulationCMR1V1(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction Trns;
            DataRow objDataRow;
            DataRow[] objDataRows = new DataRow[5];
            string stringCommandText=string.Empty;
            int intloop;

            try
            {
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;
                objDataRows = objDataset.Tables[0].Select("", "DML_INDICATOR ASC");
                Trns = objODBManager.objOraclConnection.BeginTransaction();
                for (intloop = 0; intloop < objDataset.Tables[0].Rows.Count; intloop++)
                {
                    objDataRow = objDataset.Tables[0].Rows[intloop];
                    if (objDataRow["DML_INDICATOR"].ToString() != "")
                    {
                        // The CMR1V1 builder adds the row's sync_status and an output slot for the
                        // id.
                        objODBManager.OraclParameters = PCL0301A0_ServicePoint_TypesCMR1V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                        // Each call overwrites stringPrimaryID, so after the loop it holds the id
                        // from the last saved row; if no row is saved it keeps the previous value
                        // from this instance.
                        objODBManager.SaveData(stringCommandText, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                    }
                }
                Trns.Commit();
                // Replaces whatever SaveData left in stringOutputResult with a new array of 3,
                // where only element 0 is set and elements 1 and 2 stay null.
                stringOutputResult = new string[3];
                stringOutputResult[0] = stringPrimaryID;   
                return stringStatus;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);
                Trns = null;
                objDataRow = null; stringCommandText = null; intloop = 0;
            }
        }

        /// <summary>
        /// Builds a 38-slot array: p_sync_status sits at 28, so each later named slot moves up by
        /// one, and p_id_1 at slot 37 is an output of up to 950 characters for the id.
        /// </summary>
        public OracleParameter[] PCL0301A0_ServicePoint_TypesCMR1V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            stringCommandText = "PCL0301A0.service_point_type";
            try
            {
                OracleParameter[] pOraclParameters = new OracleParameter[38];
                pOraclParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2); pOraclParameters[1].Value = stringInfo[1];
                pOraclParameters[2] = new OracleParameter("p_id", OracleDbType.Varchar2); pOraclParameters[2].Value = objDataRow["id"].ToString();
                pOraclParameters[3] = new OracleParameter("p_description", OracleDbType.Varchar2); pOraclParameters[3].Value = objDataRow["description"].ToString();
                objCommonFunction.ReferenceFieldInfo(4, objDataRow, stringInfo, pOraclParameters, out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return null;

                pOraclParameters[19] = new OracleParameter("p_delmark", OracleDbType.Varchar2); pOraclParameters[19].Value = objDataRow["delmark"].ToString();
                pOraclParameters[20] = new OracleParameter("p_gw_status", OracleDbType.Varchar2); pOraclParameters[20].Value = "UNSEND";
                pOraclParameters[21] = new OracleParameter("g_data_source", OracleDbType.Varchar2); pOraclParameters[21].Value = "APPLICATION";
                objCommonFunction.AuditTrialInfo1(22, objDataRow, stringInfo, pOraclParameters, out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return null;

                // The row must have a sync_status column; if it is missing, the DataRow indexer
                // throws ArgumentException and the method ends in its catch.
                pOraclParameters[28] = new OracleParameter("p_sync_status", OracleDbType.Varchar2); pOraclParameters[28].Value = objDataRow["sync_status"].ToString();
                pOraclParameters[29] = new OracleParameter("g_module_name", OracleDbType.Varchar2); pOraclParameters[29].Value = "COLLABORATION";
                pOraclParameters[30] = new OracleParameter("p_update_id", OracleDbType.Varchar2); pOraclParameters[30].Value = "Y";
                pOraclParameters[31] = new OracleParameter("p_rowid", OracleDbType.Varchar2); pOraclParameters[31].Value = objDataRow["rowid"].ToString();
                pOraclParameters[32] = new OracleParameter("p_commit", OracleDbType.Varchar2); pOraclParameters[32].Value = "N";
                pOraclParameters[33] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100); pOraclParameters[33].Direction = ParameterDirection.InputOutput; pOraclParameters[33].Value = stringErrorCode;
                pOraclParameters[34] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000); pOraclParameters[34].Direction = ParameterDirection.InputOutput; pOraclParameters[34].Value = stringErrorMsg;
                pOraclParameters[35] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000); pOraclParameters[35].Direction = ParameterDirection.InputOutput; pOraclParameters[35].Value = stringErrorDetails;
                pOraclParameters[36] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1); pOraclParameters[36].Value = objDataRow["dml_indicator"].ToString();
                // Declared as Output, so the value set here is only a starting value and the
                // procedure's id comes back in this slot.
                pOraclParameters[37] = new OracleParameter("p_id_1", OracleDbType.Varchar2, 950); pOraclParameters[37].Direction = ParameterDirection.Output; pOraclParameters[37].Value = stringPrimaryID;
                pOraclParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255); pOraclParameters[0].Direction = ParameterDirection.ReturnValue;
                stringStatus = "SUCCESS"; stringOutputResult = null;
                return pOraclParameters;
            }
            catch (Exception exp)
            {
                objCommonFunction.Exception(stringInfo, exp, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
            }
        }
        #endregion
        #region "PCL0301_ManipulationCommonFunctionCM_BUR1V1"
        /// <summary>
        /// Sends every row with a non-empty indicator under the caller's unit to the PSC0301A0
        /// package through its own builder, and handles a failure to begin the transaction on its
        /// own.
        /// </summary>
        public string PSC0301_ServicePointTypesManipulationCM_BUR1V1(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction Trns;
            DataRow objDataRow;
            DataRow[] objDataRows = new DataRow[5];
            string stringCommandText;
            int intloop;

            try
            {
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;
                objDataRows = objDataset.Tables[0].Select("", "DML_INDICATOR ASC");
                try
                {
                    // This inner try separates a failure to start the transaction from failures
                    // while saving rows.
                    Trns = objODBManager.objOraclConnection.BeginTransaction();
                }
                catch (Exception objException)
                {
                    // After the helper fills the outputs, element 1 is overwritten with a fixed
                    // message, and the status string is returned instead of the null returned by
                    // the outer catch.
                    objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult); stringOutputResult[1] = " DB Connection Not Configured."; return stringStatus;
                }
                for (intloop = 0; intloop < objDataset.Tables[0].Rows.Count; intloop++)
                {
                    objDataRow = objDataset.Tables[0].Rows[intloop];
                    if (objDataRow["DML_INDICATOR"].ToString() != "")
                    {
                        // The builder fixes the indicator to "I", so every row with an indicator
                        // is sent as an insert.
                        objODBManager.OraclParameters = PSC0301A0_ServicePoint_TypesCM_BUR1V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return stringStatus;
                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return stringStatus;
                    }
                }
                // Reached only when every save reported SUCCESS.
                Trns.Commit();
                return stringStatus;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult); return null;
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);
                Trns = null;
                objDataRow = null; stringCommandText = null; intloop = 0;
            }
        }

        /// <summary>
        /// Builds the same 36 slots as the R3V1 builder, for the PSC0301A0.service_point_type
        /// command, with audit fields from AuditTrialInfo1 and the DML indicator fixed to "I".
        /// </summary>
        public OracleParameter[] PSC0301A0_ServicePoint_TypesCM_BUR1V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            stringCommandText = "PSC0301A0.service_point_type";
            try
            {
                OracleParameter[] pOraclParameters = new OracleParameter[36];
                pOraclParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2); pOraclParameters[1].Value = stringInfo[1];
                pOraclParameters[2] = new OracleParameter("p_id", OracleDbType.Varchar2); pOraclParameters[2].Value = objDataRow["id"].ToString();
                pOraclParameters[3] = new OracleParameter("p_description", OracleDbType.Varchar2); pOraclParameters[3].Value = objDataRow["description"].ToString();
                objCommonFunction.ReferenceFieldInfo(4, objDataRow, stringInfo, pOraclParameters, out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return null;

                pOraclParameters[19] = new OracleParameter("p_delmark", OracleDbType.Varchar2); pOraclParameters[19].Value = objDataRow["delmark"].ToString();
                pOraclParameters[20] = new OracleParameter("p_gw_status", OracleDbType.Varchar2); pOraclParameters[20].Value = "UNSEND";
                pOraclParameters[21] = new OracleParameter("g_data_source", OracleDbType.Varchar2); pOraclParameters[21].Value = "APPLICATION";
                objCommonFunction.AuditTrialInfo1(22, objDataRow, stringInfo, pOraclParameters, out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return null;

                pOraclParameters[28] = new OracleParameter("g_module_name", OracleDbType.Varchar2); pOraclParameters[28].Value = "COLLABORATION";
                pOraclParameters[29] = new OracleParameter("p_update_id", OracleDbType.Varchar2); pOraclParameters[29].Value = "Y";
                pOraclParameters[30] = new OracleParameter("p_rowid", OracleDbType.Varchar2); pOraclParameters[30].Value = objDataRow["rowid"].ToString();
                pOraclParameters[31] = new OracleParameter("p_commit", OracleDbType.Varchar2); pOraclParameters[31].Value = "N";
                pOraclParameters[32] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100); pOraclParameters[32].Direction = ParameterDirection.InputOutput; pOraclParameters[32].Value = stringErrorCode;
                pOraclParameters[33] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000); pOraclParameters[33].Direction = ParameterDirection.InputOutput; pOraclParameters[33].Value = stringErrorMsg;
                pOraclParameters[34] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000); pOraclParameters[34].Direction = ParameterDirection.InputOutput; pOraclParameters[34].Value = stringErrorDetails;
                // The row's own indicator is never read by this builder; "I" is sent for every
                // row.
                pOraclParameters[35] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1); pOraclParameters[35].Value = "I";
                pOraclParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255); pOraclParameters[0].Direction = ParameterDirection.ReturnValue;
                stringStatus = "SUCCESS"; stringOutputResult = null;
                return pOraclParameters;
            }
            catch (Exception exp)
            {
                objCommonFunction.Exception(stringInfo, exp, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
            }
        }
        #endregion
    }
}
