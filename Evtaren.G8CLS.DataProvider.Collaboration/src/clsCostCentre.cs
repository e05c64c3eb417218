/*
 * Reads and writes cost-centre records through Oracle stored procedures, using one
 * clsOracleDataBaseManager and one clsCommonFunction per instance. Saving walks the changed rows
 * of table "t2" in a DataSet. For each row it builds a positional parameter array with
 * PCL1200A0_CostCentreR1V1 and sends it with SaveData, all inside one transaction that is
 * committed only after every row reports "SUCCESS". Each read method first sets the command name
 * and command type on the shared manager, then passes its parameter array to GetDataAdapter. Every
 * method reports its outcome through the out status string, where "SUCCESS" means carry on.
 */
using System;
using System.Data;
using System.Linq;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    public class clsCostCentre
    {
        #region INITIATE DATA MEMBER
        /// <summary>
        /// Shared by every method of the instance: it holds the open connection used for the
        /// transaction, and the command name and type that the read methods set before calling
        /// GetDataAdapter, so each read must set both before it fetches.
        /// </summary>
        clsOracleDataBaseManager objODBManager;
        clsCommonFunction objCommonFunction;
        string stringPrimaryID;
        /// <summary>
        /// This class only reads the three error fields, as the starting values of the InputOutput
        /// error parameters sent to each procedure.
        /// </summary>
        string stringErrorCode;
        string stringErrorMsg;
        string stringErrorDetails;
        #endregion

        #region CONSTRUCTOR & DESTRUCTOR
        public clsCostCentre()
        {
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
        }

        ~clsCostCentre()
        {
        }
        #endregion

        /// <summary>
        /// Returns the status string: on a row failure it returns that row's status at once, on an
        /// exception it returns null after Exception has filled stringStatus and
        /// stringOutputResult. Element 1 of stringInfo is sent as p_be_id. The finally block
        /// disposes the connection on every path, including the early returns.
        /// </summary>
        public string PCL1200_CostCentreManipulationR1V1(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            try
            {
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                // If the connection cannot be opened, no transaction is begun; the finally block
                // still calls DisposeConnection.
                if (stringStatus != "SUCCESS") { return stringStatus; }

                DataRow[] drRow = new DataRow[5];
                // An empty filter selects every row, and the sort groups rows by their indicator
                // text, so rows marked "D", "I" and "U" are sent in that order whatever their
                // order in the table.
                drRow = objDataset.Tables["t2"].Select("", "DML_INDICATOR ASC");
                // The commit below is reached only when every processed row succeeds; an early
                // return or an exception leaves the transaction uncommitted before the connection
                // is disposed.
                OracleTransaction objODBTransaction = objODBManager.objOraclConnection.BeginTransaction();
                for (int intCounter = 0; intCounter < drRow.Length; intCounter++)
                {
                    DataRow objDataRow = drRow[intCounter];
                    // Rows whose indicator is empty, including DBNull, which becomes "", are
                    // skipped and never reach the procedure.
                    if (objDataRow["dml_indicator"].ToString() != "")
                    {
                        string stringCommandText;
                        // The parameter array is stored on the manager, and SaveData receives only
                        // the command text, so the array must be in place before SaveData is
                        // called.
                        objODBManager.OraclParameters = PCL1200A0_CostCentreR1V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") { return stringStatus; }

                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") { return stringStatus; }
                    }
                }
                objODBTransaction.Commit();

                // If no row had an indicator, this is still the "SUCCESS" returned by
                // OpenConnection; otherwise it is the status of the last SaveData call.
                return stringStatus;
            }
            catch (Exception exc)
            {
                objCommonFunction.Exception(stringInfo, exc, out stringStatus, out stringOutputResult);
                exc = null;
                return null;
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);
            }
        }
        /// <summary>
        /// Maps one DataRow onto a fixed 46-slot parameter array. Slot 0 is the return value. Slots
        /// 1 to 13 and 29 to 31 and 38 to 45 are set here, ReferenceFieldInfo fills from slot 14,
        /// and AuditTrialInfo fills from slot 32. Any column that is read must exist in the row, or
        /// the indexer throws and the catch returns null.
        /// </summary>
        public OracleParameter[] PCL1200A0_CostCentreR1V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // The command text is set before the try block, so the out value is assigned even when
            // the catch returns null.
            stringCommandText = "PCL1200A0.cost_center";

            try
            {
                OracleParameter[] objOraclParams = new OracleParameter[46];
                #region ORACLE PARAMETER
                objOraclParams[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraclParams[1].Value = stringInfo[1];
                objOraclParams[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOraclParams[2].Value = objDataRow["id"].ToString();
                objOraclParams[3] = new OracleParameter("p_name", OracleDbType.Varchar2);
                objOraclParams[3].Value = objDataRow["name"].ToString();
                objOraclParams[4] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                objOraclParams[4].Value = objDataRow["becus_id"].ToString();
                objOraclParams[5] = new OracleParameter("p_disabled_flag", OracleDbType.Varchar2);
                objOraclParams[5].Value = objDataRow["disabled_flag"].ToString();
                objOraclParams[6] = new OracleParameter("p_budget_type", OracleDbType.Varchar2);
                objOraclParams[6].Value = objDataRow["budget_type"].ToString();
                objOraclParams[7] = new OracleParameter("p_used_budget", OracleDbType.Double);
                if (objDataRow["used_budget"].ToString().Length > 0)
                    objOraclParams[7].Value = Convert.ToDouble(objDataRow["used_budget"].ToString());
                else
                    objOraclParams[7].Value = 0;
                objOraclParams[8] = new OracleParameter("p_available_budget", OracleDbType.Double);
                if (objDataRow["available_budget"].ToString().Length > 0)
                    objOraclParams[8].Value = Convert.ToDouble(objDataRow["available_budget"].ToString());
                else
                    objOraclParams[8].Value = 0;
                objOraclParams[9] = new OracleParameter("p_budget_reset_date", OracleDbType.Date);
                // An empty date is sent as null. A non-empty one is converted by
                // ConvertToOracleDate, and if that reports anything but "SUCCESS" the method
                // returns null with that status.
                if (objDataRow["budget_reset_date"].ToString() == "")
                    objOraclParams[9].Value = null;
                else
                {
                    objOraclParams[9].Value = objCommonFunction.ConvertToOracleDate(objDataRow["budget_reset_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") { return null; }
                }
                objOraclParams[10] = new OracleParameter("p_budget_reset_period", OracleDbType.Varchar2);
                objOraclParams[10].Value = objDataRow["budget_reset_period"].ToString();
                objOraclParams[11] = new OracleParameter("p_start_date", OracleDbType.Date);
                if (objDataRow["start_date"].ToString() == "")
                    objOraclParams[11].Value = null;
                else
                {
                    objOraclParams[11].Value = objCommonFunction.ConvertToOracleDate(objDataRow["start_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") { return null; }
                }
                objOraclParams[12] = new OracleParameter("p_end_date", OracleDbType.Date);
                if (objDataRow["end_date"].ToString() == "")
                    objOraclParams[12].Value = null;
                else
                {
                    objOraclParams[12].Value = objCommonFunction.ConvertToOracleDate(objDataRow["end_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") { return null; }
                }
                objOraclParams[13] = new OracleParameter("p_budget_amount", OracleDbType.Double);
                if (objDataRow["budget_amount"].ToString().Length > 0)
                    objOraclParams[13].Value = Convert.ToDouble(objDataRow["budget_amount"].ToString());
                else
                    objOraclParams[13].Value = 0;
                // ReferenceFieldInfo writes into the same array from index 14; the next slot set
                // here is 29, so the slots in between are left to that call.
                objCommonFunction.ReferenceFieldInfo(14, objDataRow, stringInfo, objOraclParams, out stringStatus, out stringOutputResult);
                // Failure in the helper returns a null array; the caller sees the non-"SUCCESS"
                // status and stops before SaveData.
                if (stringStatus != "SUCCESS") { return null; }
                objOraclParams[29] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOraclParams[29].Value = objDataRow["delmark"].ToString();
                objOraclParams[30] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                // Every row sent from here carries the fixed gateway status "UNSEND" and data
                // source "APPLICATION", whatever the row holds.
                objOraclParams[30].Value = "UNSEND";
                objOraclParams[31] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOraclParams[31].Value = "APPLICATION";
                // AuditTrialInfo fills the array from index 32, ahead of the fixed slot 38.
                objCommonFunction.AuditTrialInfo(32, objDataRow, stringInfo, objOraclParams, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return null; }
                objOraclParams[38] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraclParams[38].Value = "COLLABORATION";
                objOraclParams[39] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraclParams[39].Value = "Y";
                objOraclParams[40] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOraclParams[40].Value = objDataRow["rowid"].ToString();
                objOraclParams[41] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                // "N" is sent for p_commit; the calling method commits its own transaction once,
                // after all rows.
                objOraclParams[41].Value = "N";
                // The three error parameters are InputOutput with sizes 100, 4000 and 4000, which
                // caps how much text the procedure can return in each.
                objOraclParams[42] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclParams[42].Direction = ParameterDirection.InputOutput;
                objOraclParams[42].Value = stringErrorCode;
                objOraclParams[43] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclParams[43].Direction = ParameterDirection.InputOutput;
                objOraclParams[43].Value = stringErrorMsg;
                objOraclParams[44] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000); 
                objOraclParams[44].Direction = ParameterDirection.InputOutput;
                objOraclParams[44].Value = stringErrorDetails;
                // The indicator parameter is one character long, the same value that decided
                // whether the row is sent at all.
                objOraclParams[45] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1); 
                objOraclParams[45].Value = objDataRow["dml_indicator"].ToString(); 
                // The return-value slot is filled last but sits at index 0 of the array.
                objOraclParams[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclParams[0].Direction = ParameterDirection.ReturnValue;
                #endregion
                // Success is reported only after every slot has been built, and stringOutputResult
                // is cleared, since the helpers may have set it.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objOraclParams;
            }
            catch (Exception exc)
            {
                objCommonFunction.Exception(stringInfo, exc, out stringStatus, out stringOutputResult);
                exc = null;
                return null;
            }
            finally
            {
            }
        }
        /// <summary>
        /// Fetches one page of cost centres: stringExpression and stringOrderBy go to the procedure
        /// unchanged as condition and ordering, and intRecordFrom and intRecordTo bound the page.
        /// intTotal carries the p_count output; it stays 0 when the fetch fails, and the method
        /// then returns null.
        /// </summary>
        public DataSet PCL1200A1_GetCostCentreListsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();
            intTotal = 0;

            try
            {
                // GetDataAdapter takes only the parameters, so the procedure name and command type
                // must be on the shared manager before the call.
                objODBManager._stringCommand = "PCL1200A1.get_cost_center_lists";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                 
                OracleParameter[] objOraclParams = new OracleParameter[10];

                #region ORACLE PARAMETER
                objOraclParams[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraclParams[0].Value = stringInfo[1];
                objOraclParams[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOraclParams[1].Value = intRecordFrom;
                objOraclParams[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOraclParams[2].Value = intRecordTo;
                objOraclParams[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOraclParams[3].Value = stringExpression;
                objOraclParams[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOraclParams[4].Value = stringOrderBy;
                objOraclParams[5] = new OracleParameter("p_count", OracleDbType.Int32);
                objOraclParams[5].Direction = ParameterDirection.Output;
                // The value given to this Output parameter is only a starting value; the count is
                // read back from this same slot after the fetch.
                objOraclParams[5].Value = intTotal;
                // The ref cursor output gives the rows that GetDataAdapter loads into the returned
                // DataSet.
                objOraclParams[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOraclParams[6].Direction = ParameterDirection.Output;
                objOraclParams[7] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclParams[7].Direction = ParameterDirection.InputOutput;
                objOraclParams[7].Value = stringErrorCode;
                objOraclParams[8] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclParams[8].Direction = ParameterDirection.InputOutput;
                objOraclParams[8].Value = stringErrorMsg;
                objOraclParams[9] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclParams[9].Direction = ParameterDirection.InputOutput;
                objOraclParams[9].Value = stringErrorDetails;
                #endregion

                objDataSet = objODBManager.GetDataAdapter(objOraclParams, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return null; }
                // The count is read only after a successful fetch; if its text does not parse,
                // TryParse leaves intTotal at 0.
                int.TryParse(objOraclParams[5].Value.ToString(), out intTotal);

                return objDataSet;
            }
            catch (Exception exc)
            {
                objCommonFunction.Exception(stringInfo, exc, out stringStatus, out stringOutputResult);
                exc = null;
                return null;
            }
            finally
            {
                stringOrderBy = null;
            }
        }
        /// <summary>
        /// Fetches the cost centre with the given id through two ref cursor parameters. The
        /// returned DataSet comes straight from GetDataAdapter with no status check here, so the
        /// caller must look at stringStatus before using it.
        /// </summary>
        public DataSet PCL1200A1_GetCostCentreLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();

            try
            {
                objODBManager._stringCommand = "PCL1200A1.get_cost_center_all";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                OracleParameter[] objOraclParams = new OracleParameter[9];

                #region ORACLE PARAMETER
                objOraclParams[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraclParams[1].Value = stringInfo[1];
                objOraclParams[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOraclParams[2].Value = stringID;
                objOraclParams[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                // Both cursors are InputOutput, unlike the Output cursor used by the list method.
                objOraclParams[3].Direction = ParameterDirection.InputOutput;
                objOraclParams[4] = new OracleParameter("p_cursor_1", OracleDbType.RefCursor, 950);
                objOraclParams[4].Direction = ParameterDirection.InputOutput;
                objOraclParams[5] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950);
                objOraclParams[5].Direction = ParameterDirection.Input;
                objOraclParams[5].Value = "COLLOBORATION";
                objOraclParams[6] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclParams[6].Direction = ParameterDirection.InputOutput;
                objOraclParams[6].Value = stringErrorCode;
                objOraclParams[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclParams[7].Direction = ParameterDirection.InputOutput;
                objOraclParams[7].Value = stringErrorMsg;
                objOraclParams[8] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclParams[8].Direction = ParameterDirection.InputOutput;
                objOraclParams[8].Value = stringErrorDetails;
                // As in the save path, the return-value slot sits at index 0 and is filled after
                // the rest.
                objOraclParams[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclParams[0].Direction = ParameterDirection.ReturnValue;
                #endregion

                objDataSet = objODBManager.GetDataAdapter(objOraclParams, stringInfo, out stringStatus, out stringOutputResult);

                return objDataSet;
            }
            catch (Exception exc)
            {
                objCommonFunction.Exception(stringInfo, exc, out stringStatus, out stringOutputResult);
                exc = null;
                return null;
            }
            finally
            {
            }
        }


        /// <summary>
        /// The same paging scheme as PCL1200A1_GetCostCentreListsR1V1, but for the customer
        /// cost-centre list procedure. This call sends only p_error_msg among the error parameters,
        /// so its array has eight slots.
        /// </summary>
        public DataSet PKON0101A1_GetCustomerCostCentreListsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();
            intTotal = 0;

            try
            {
                objODBManager._stringCommand = "PKON0101A1.get_customer_cost_center_list";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                OracleParameter[] objOraclParams = new OracleParameter[8];

                #region ORACLE PARAMETER
                objOraclParams[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraclParams[0].Value = stringInfo[1];
                objOraclParams[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOraclParams[1].Value = intRecordFrom;
                objOraclParams[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOraclParams[2].Value = intRecordTo;
                objOraclParams[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOraclParams[3].Value = stringExpression;
                objOraclParams[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOraclParams[4].Value = stringOrderBy;
                objOraclParams[5] = new OracleParameter("p_count", OracleDbType.Int32);
                objOraclParams[5].Direction = ParameterDirection.Output;
                objOraclParams[5].Value = intTotal;
                objOraclParams[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOraclParams[6].Direction = ParameterDirection.Output;
                objOraclParams[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclParams[7].Direction = ParameterDirection.InputOutput;
                objOraclParams[7].Value = stringErrorMsg;
                #endregion

                objDataSet = objODBManager.GetDataAdapter(objOraclParams, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return null; }
                // Parsed only after a "SUCCESS" fetch; unparsable text gives 0.
                int.TryParse(objOraclParams[5].Value.ToString(), out intTotal);

                return objDataSet;
            }
            catch (Exception exc)
            {
                objCommonFunction.Exception(stringInfo, exc, out stringStatus, out stringOutputResult);
                exc = null;
                return null;
            }
            finally
            {
                stringOrderBy = null;
            }
        }

    }
}
