/*
 * Saves crane rows to Oracle and reads them back through stored procedures. On the save path,
 * PCL0707_CranesManipulationR1V1 opens a connection and begins a transaction. For each row it asks
 * PCL0707A0_CranesR1V1 for a 52-slot parameter array, places it on the shared manager and calls
 * SaveData with "PCL0707A0.cranes", then commits once after the loop. The two read methods set the
 * manager's command name and type, then pass their parameters to GetDataAdapter: one returns a
 * filtered, ordered page plus a total count, the other returns the data for a single ID. Every
 * method reports through stringStatus and stringOutputResult, where "SUCCESS" means carry on;
 * exceptions go to clsCommonFunction.Exception and the method returns null.
 */
using System;
using Oracle.DataAccess.Client;
using System.Data;
using Evtaren.G8.DbManager;
using System.Resources;

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    public class clsCranes
    {
        /// <summary>
        /// The save path begins its transaction on this manager's objOraclConnection, so
        /// OpenConnection must succeed before BeginTransaction is called.
        /// </summary>
        clsOracleDataBaseManager objODBManager;
        clsCommonFunction objCommonFunction;
        /// <summary>
        /// The error fields only seed the InputOutput error parameters, and no code in this class
        /// assigns them, so procedure outputs are never copied back into them.
        /// </summary>
        string stringPrimaryID, stringErrorCode, stringErrorMsg, stringErrorDetails;
        /// <summary>
        /// Each instance gets its own manager and helper, and every method of that instance shares
        /// them.
        /// </summary>
        public clsCranes()
        {
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
        }
        ~clsCranes()
        {
        }
        # region "Data Processor"
        /// <summary>
        /// Returns the last status, which is "SUCCESS" when every non-empty row saved, or the first
        /// non-SUCCESS status met; returns null after an exception. Commit is reached only when no
        /// row returned early, so the batch is committed as one unit.
        /// </summary>
        public string PCL0707_CranesManipulationR1V1(DataSet objDataSet, string[] stringInfo,
            out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objODBTransaction = null;
            DataRow objDataRow = null;
            // stringIDRetValue takes SaveData's return value and is overwritten for each saved
            // row.
            string stringCommandText, stringIDRetValue = string.Empty;
            bool boolProcessStatus = true;
            try
            {
                //Open Database
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                // Returning here still runs the finally block, so the connection is disposed even
                // when opening failed.
                if (stringStatus != "SUCCESS") return stringStatus;
                //Begin Transaction
                objODBTransaction = objODBManager.objOraclConnection.BeginTransaction();
                //Process Operation
                for (int intCounter = 0; intCounter < objDataSet.Tables[0].Rows.Count; intCounter++)
                {
                    objDataRow = objDataSet.Tables[0].Rows[intCounter];
                    // A row is skipped when dml_indicator is an empty string; a DBNull value also
                    // gives "" through ToString, so rows with a null indicator are skipped too.
                    if (objDataRow["dml_indicator"].ToString() != "" && boolProcessStatus == true)
                    {
                        // SaveData receives only the command text and stringInfo, so this row's
                        // parameters are handed over through this property, and they must be set
                        // before the SaveData call.
                        objODBManager.OraclParameters = PCL0707A0_CranesR1V1(objDataRow, stringInfo,
                            out stringCommandText, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                        //Save Data
                        stringIDRetValue = objODBManager.SaveData(stringCommandText, stringInfo,
                            out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                    }
                }
                //Commit Transaction
                objODBTransaction.Commit();
                return stringStatus;
            }
            catch (InvalidOperationException ioe)
            {
                // InvalidOperationException is reported through the same helper as any other
                // exception, so callers see the same outcome for both.
                objCommonFunction.Exception(stringInfo, ioe, out stringStatus, out stringOutputResult);
                return null;
            }
            catch (Exception exp)
            {
                objCommonFunction.Exception(stringInfo, exp, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                // Runs on every exit, including the early status returns, so the connection is
                // released whether the batch commits or not.
                objODBManager.DisposeConnection(stringInfo);
                objODBTransaction = null;
                objDataRow = null;
                objDataSet = null;
            }
        }
        /// <summary>
        /// Builds the parameter array for one row and returns it with command text
        /// "PCL0707A0.cranes"; returns null with the helper's status when a helper call fails or an
        /// exception occurs. Slots run from 0 to 51.
        /// </summary>
        public OracleParameter[] PCL0707A0_CranesR1V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText,
            out string stringStatus, out string[] stringOutputResult)
        {
            stringCommandText = "PCL0707A0.cranes";
            try
            {
                OracleParameter[] objParam = new OracleParameter[52];
                objParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // stringInfo[1] supplies p_be_id here and in both read methods.
                objParam[1].Value = stringInfo[1];
                objParam[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objParam[2].Value = objDataRow["id"].ToString();
                objParam[3] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objParam[3].Value = objDataRow["description"].ToString();
                objParam[4] = new OracleParameter("p_trans_status", OracleDbType.Varchar2);
                objParam[4].Value = objDataRow["trans_status"].ToString();
                objParam[5] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objParam[5].Value = objDataRow["remarks"].ToString();
                // This method assigns nothing in slots 6 to 34, so those are left to this call,
                // which is given 6 as its starting index; a non-SUCCESS status stops the build.
                objCommonFunction.ReferenceFieldInfo29(6, objDataRow, stringInfo,
                    objParam, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                objParam[35] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objParam[35].Value = objDataRow["delmark"].ToString();
                objParam[36] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                // The gateway status and data source are fixed values, not read from the row.
                objParam[36].Value = "UNSEND";
                objParam[37] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objParam[37].Value = "APPLICATION";
                // Slots 39 to 43 are likewise not assigned here, and this call is given 38 as its
                // starting index.
                objCommonFunction.AuditTrialInfo(38, objDataRow, stringInfo,
                    objParam, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                objParam[44] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objParam[44].Value = "COLLOBORATION";
                objParam[45] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objParam[45].Value = "Y";
                objParam[46] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objParam[46].Value = objDataRow["rowid"].ToString();
                objParam[47] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                // p_commit is "N" because the calling method commits the whole batch itself.
                objParam[47].Value = "N";
                // Error parameters are InputOutput with sizes 100 and 4000 so the procedure can
                // write text back into them.
                objParam[48] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParam[48].Direction = ParameterDirection.InputOutput;
                objParam[48].Value = stringErrorCode;
                objParam[49] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParam[49].Direction = ParameterDirection.InputOutput;
                objParam[49].Value = stringErrorMsg;
                objParam[50] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParam[50].Direction = ParameterDirection.InputOutput;
                objParam[50].Value = stringErrorDetails;
                objParam[51] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objParam[51].Value = objDataRow["dml_indicator"].ToString();
                // The return value is built last but is stored in slot 0.
                objParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParam[0].Direction = ParameterDirection.ReturnValue;
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objParam;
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
        #endregion "Data Processor"
        #region "Main Form Operation"
        /// <summary>
        /// Fetches one page of crane rows for the business entity stored in stringInfo[1], passing
        /// the bounds, filter text and order text through unchanged. intTotal starts at 0 and is
        /// set from the p_count output only when GetDataAdapter reports SUCCESS.
        /// </summary>
        public DataSet PCL0707A1_GetCranesListsR1V1(string stringExpression, string stringOrderby,
            string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] objParam;
            DataSet dsData = new DataSet();
            intTotal = 0;
            // The command name and type go on the shared manager before GetDataAdapter, which
            // receives only the parameters and stringInfo.
            objODBManager._stringCommand = "PCL0707A1.get_cranes_list";
            objODBManager._objCommandType = CommandType.StoredProcedure;
            try
            {
                objParam = new OracleParameter[8];
                objParam[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParam[0].Value = stringInfo[1];
                objParam[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objParam[1].Value = intRecordFrom;
                objParam[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objParam[2].Value = intRecordTo;
                objParam[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objParam[3].Value = stringExpression;
                objParam[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objParam[4].Value = stringOrderby;
                objParam[5] = new OracleParameter("p_count", OracleDbType.Int32);
                objParam[5].Direction = ParameterDirection.Output;
                objParam[5].Value = intTotal;
                // The result rows come back through this ref cursor output.
                objParam[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objParam[6].Direction = ParameterDirection.Output;
                objParam[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParam[7].Direction = ParameterDirection.InputOutput;
                objParam[7].Value = stringErrorMsg;
                dsData = objODBManager.GetDataAdapter(objParam, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                // For example, a count of "137" sets intTotal to 137; text that does not parse as
                // an integer leaves intTotal at 0.
                int.TryParse(objParam[5].Value.ToString(), out intTotal);
                objParam = null;
                return dsData;
            }
            catch (Exception exp)
            {
                objCommonFunction.Exception(stringInfo, exp, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                // Nulling the local here does not affect the caller, because the return value was
                // already evaluated.
                dsData = null;
            }
        }

        /// <summary>
        /// Fetches the data for one crane ID through "PCL0707A1.get_cranes_all", keeping the
        /// return-value slot at 0 like the save parameters. Returns null when the status is not
        /// SUCCESS or an exception occurs.
        /// </summary>
        public DataSet PCL0707A1_GetCranesLastRecordR1V1(string stringID, string[] stringInfo,
            out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] objParam;
            DataSet dsData = new DataSet();
            objODBManager._stringCommand = "PCL0707A1.get_cranes_all";
            objODBManager._objCommandType = CommandType.StoredProcedure;
            try
            {
                objParam = new OracleParameter[8];
                objParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2, 950);
                objParam[1].Direction = ParameterDirection.Input;
                objParam[1].Value = stringInfo[1];
                objParam[2] = new OracleParameter("p_id", OracleDbType.Varchar2, 950);
                objParam[2].Direction = ParameterDirection.Input;
                objParam[2].Value = stringID;
                // Here the cursor is declared InputOutput, whereas the list method declares its
                // cursor as Output.
                objParam[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objParam[3].Direction = ParameterDirection.InputOutput;
                objParam[4] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950);
                objParam[4].Direction = ParameterDirection.Input;
                objParam[4].Value = "COLLOBORATION";
                objParam[5] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParam[5].Direction = ParameterDirection.InputOutput;
                objParam[5].Value = stringErrorCode;
                objParam[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParam[6].Direction = ParameterDirection.InputOutput;
                objParam[6].Value = stringErrorMsg;
                objParam[7] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParam[7].Direction = ParameterDirection.InputOutput;
                objParam[7].Value = stringErrorDetails;
                objParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParam[0].Direction = ParameterDirection.ReturnValue;
                dsData = objODBManager.GetDataAdapter(objParam, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                objParam = null;
                return dsData;
            }
            catch (Exception exp)
            {
                objCommonFunction.Exception(stringInfo, exp, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                // As in the list method, clearing the local leaves the returned DataSet reference
                // untouched.
                dsData = null;
            }
        }
        #endregion "Main Form Operation"
    }
}
