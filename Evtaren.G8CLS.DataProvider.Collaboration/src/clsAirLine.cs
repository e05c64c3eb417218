/*
 * Sends airline rows from a DataSet to Oracle stored procedures and reads airline lists and single
 * records back. The save method opens a connection on the shared database manager and starts a
 * transaction. For each row with a non-empty dml_indicator it builds a parameter array through
 * PCL1100A0_AirLine, puts it on the manager and calls SaveData, stopping at the first status other
 * than "SUCCESS". The two read methods set the command name and type on the same manager before
 * GetDataAdapter runs, then return the filled DataSet. Every method reports through stringStatus
 * and stringOutputResult, and on an exception passes the error to the common helper and returns
 * null.
 */
using System;
using System.Data;
using System.Collections.Specialized;
using Evtaren.G8.DbManager;
using Evtaren.G8.ServerEngine;
using Oracle.DataAccess.Client;


namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    /// <summary>
    /// Each instance owns one database manager whose command, parameters and connection are set by
    /// one call and read by the next step, so two calls running at once on the same instance would
    /// overwrite each other's settings.
    /// </summary>
    public class clsAirLine
    {
        private clsOracleDataBaseManager objODBManager;
        private clsCommonFunction objCommonFunction;
        /// <summary>
        /// These three fields supply the starting value of the InputOutput error parameters in
        /// every procedure call built below.
        /// </summary>
        private string stringErrorCode;
        private string stringErrorMsg;
        private string stringErrorDetails;

        public clsAirLine()
        {
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
        }

        ~clsAirLine()
        {

        }

        #region PCLA2020A0  R1
        /// <summary>
        /// Returns the last status string when it ends normally, either "SUCCESS" after Commit or
        /// the first failing status, but returns null after an exception, so callers should read
        /// stringStatus rather than test the return value alone.
        /// </summary>
        public string PCL1100A0_AirLineManipulationR1V1(DataSet objDataSet, string[] stringInfo,
            out string stringStatus, out string[] stringOutputResult)
        {
            NameValueCollection objNVC = new NameValueCollection();
            string stringCommadText;
            string stringPrimaryID = string.Empty;
            bool boolInputFlag = true;
            bool boolFlagFoundMaxMinimum = false;

            OracleTransaction objOraclTransaction;
            DataRow dr;

            try
            {
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                // Returning here happens before any transaction exists, and the finally block
                // still disposes the connection.
                if (stringStatus != "SUCCESS") return stringStatus;
                // The transaction is taken from the connection the manager has just opened, so
                // this must follow OpenConnection; on a closed connection ADO.NET raises
                // InvalidOperationException, which the first catch handles.
                objOraclTransaction = objODBManager.objOraclConnection.BeginTransaction();

                for (int intRowIndex = 0; intRowIndex < objDataSet.Tables[0].Rows.Count; intRowIndex++)
                {
                    dr = objDataSet.Tables[0].Rows[intRowIndex];
                    // Rows with an empty dml_indicator are skipped; a table whose rows hold a
                    // non-empty, an empty and a non-empty value sends only the first and third
                    // rows.
                    if ((dr["dml_indicator"].ToString() != "") && boolInputFlag)
                    {
                        // SaveData receives only the command text, so each row's parameters must
                        // be placed on the manager first; each assignment replaces the previous
                        // row's array.
                        objODBManager.OraclParameters = PCL1100A0_AirLine(dr, stringInfo, out stringCommadText, out stringStatus, out stringOutputResult);
                        // Any early return inside the loop leaves the method before Commit below,
                        // so this method commits none of the rows saved so far.
                        if (stringStatus != "SUCCESS") return stringStatus;
                        stringPrimaryID = objODBManager.SaveData(stringCommadText, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                    }
                }
                // Commit is reached only when every non-empty row returned "SUCCESS"; with zero
                // rows it still commits, and the status returned is the one set by OpenConnection.
                objOraclTransaction.Commit();
                return stringStatus;
            }
            catch (InvalidOperationException exc)
            {
                // The helper fills stringStatus and stringOutputResult from the exception, and the
                // null return marks the exception path.
                objCommonFunction.Exception(stringInfo, exc, out stringStatus, out stringOutputResult);
                exc = null;
                return null;
            }
            catch (Exception exc)
            {
                objCommonFunction.Exception(stringInfo, exc, out stringStatus, out stringOutputResult);
                exc = null;
                return null;
            }
            finally
            {
                // The finally block runs on every path, including the early status returns, so the
                // connection is disposed whether or not Commit ran.
                objODBManager.DisposeConnection(stringInfo);
                stringPrimaryID = null;
                stringCommadText = null;
                dr = null;
                objDataSet = null;
            }
        }//PCL1100A0_AirLineManipulationR1V1

        //PCL1100A0_AirLineManipulation SubClass for Parameter input, R1
        public OracleParameter[] PCL1100A0_AirLine(DataRow objDataRow, string[] stringInfo,
           out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // The command name is set before the try so this out parameter is assigned even when
            // building the parameters throws.
            stringCommandText = "PCL1100A0.airline";
            try
            {
                // Slots 1 to 39 follow the order of the procedure's parameters, and slot 0 holds
                // the return value and is filled last; the helper calls below write into the gaps,
                // so the length and slot numbers must stay in step with them.
                OracleParameter[] objOracleParameter = new OracleParameter[40];
                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // stringInfo needs at least two elements; a shorter array throws here and ends in
                // the catch below. Missing DataRow columns throw ArgumentException the same way,
                // while DBNull values become empty strings through ToString.
                objOracleParameter[1].Value = stringInfo[1];

                objOracleParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOracleParameter[2].Value = objDataRow["id"].ToString();

                objOracleParameter[3] = new OracleParameter("p_name", OracleDbType.Varchar2);
                objOracleParameter[3].Value = objDataRow["name"].ToString();

                objOracleParameter[4] = new OracleParameter("p_terminal_id", OracleDbType.Varchar2);
                objOracleParameter[4].Value = objDataRow["terminal_id"].ToString();

                objOracleParameter[5] = new OracleParameter("p_airway_bill_no", OracleDbType.Varchar2);
                objOracleParameter[5].Value = objDataRow["airway_bill_no"].ToString();

                objOracleParameter[6] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objOracleParameter[6].Value = objDataRow["remarks"].ToString();

                // The helper fills reference fields starting at slot 7; the next slot set here is
                // 22, so slots 7 to 21 are left to it. A non-success status returns null, and the
                // save loop then returns that status.
                objCommonFunction.ReferenceFieldInfo(7, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objOracleParameter[22] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOracleParameter[22].Value = objDataRow["delmark"].ToString();

                objOracleParameter[23] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOracleParameter[23].Value = "UNSEND";

                objOracleParameter[24] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOracleParameter[24].Value = "APPLICATION";

                // Audit fields start at slot 25 and may use slots up to 30, since slot 31 is the
                // next one set here.
                objCommonFunction.AuditTrialInfo(25, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objOracleParameter[31] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOracleParameter[31].Value = "SALES";

                objOracleParameter[32] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOracleParameter[32].Value = "Y";

                objOracleParameter[33] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOracleParameter[33].Value = objDataRow["rowid"].ToString();

                objOracleParameter[34] = new OracleParameter("p_commit", OracleDbType.Varchar2); 
                // The procedure is told not to commit; the save method commits once after all
                // rows.
                objOracleParameter[34].Value = "N";

                // The sizes cap the text the procedure can return, 100 characters for the code and
                // 4000 for the message and details.
                objOracleParameter[35] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[35].Direction = ParameterDirection.InputOutput;
                objOracleParameter[35].Value = stringErrorCode;

                objOracleParameter[36] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[36].Direction = ParameterDirection.InputOutput;
                objOracleParameter[36].Value = stringErrorMsg;

                objOracleParameter[37] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[37].Direction = ParameterDirection.InputOutput;
                objOracleParameter[37].Value = stringErrorDetails;

                objOracleParameter[38] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOracleParameter[38].Value = objDataRow["dml_indicator"].ToString();

                // p_id1 is output only, with room for 950 characters.
                objOracleParameter[39] = new OracleParameter("p_id1", OracleDbType.Varchar2, 950);
                objOracleParameter[39].Direction = ParameterDirection.Output;

                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;

                stringStatus = "SUCCESS";
                // On success callers get an empty three-element array, not null.
                stringOutputResult = new string[3];
                return objOracleParameter;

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
        }//PCL1100A0_AirLine

        //For List Views Data Load
        public DataSet PCL1100A1_GetAirLineListsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo,
            int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            // intTotal is set first so the out parameter holds 0 on every early or exception
            // return.
            intTotal = 0;
            DataSet objDataSet;
            try
            {
                objDataSet = new DataSet();
                OracleParameter[] objOracleParameter = new OracleParameter[8];

                // GetDataAdapter is given only the parameters, so the procedure name and command
                // type must be on the manager before it is called.
                objODBManager._stringCommand = "PCL1100A1.get_airlines_lists";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // In this list call slot 0 is p_be_id and there is no return-value parameter,
                // unlike the form-view and save calls.
                objOracleParameter[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameter[0].Value = stringInfo[1];

                objOracleParameter[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOracleParameter[1].Value = intRecordFrom;

                objOracleParameter[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOracleParameter[2].Value = intRecordTo;

                objOracleParameter[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOracleParameter[3].Value = stringExpression;

                objOracleParameter[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOracleParameter[4].Value = stringOrderBy;

                // Only the value written back by the procedure is used; it is read after
                // GetDataAdapter returns.
                objOracleParameter[5] = new OracleParameter("p_count", OracleDbType.Int32);
                objOracleParameter[5].Direction = ParameterDirection.Output;
                objOracleParameter[5].Value = intTotal;

                objOracleParameter[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOracleParameter[6].Direction = ParameterDirection.Output;

                objOracleParameter[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[7].Direction = ParameterDirection.InputOutput;
                objOracleParameter[7].Value = stringErrorMsg;

                //For List View
                objDataSet = objODBManager.GetDataAdapter(objOracleParameter, stringInfo,
                             out stringStatus, out stringOutputResult);
                // On a failed status intTotal stays 0 and null is returned.
                if (stringStatus != "SUCCESS") return null;

                // The count is parsed from text: "125" gives 125, and anything that does not parse
                // leaves intTotal at 0.
                Int32.TryParse(objOracleParameter[5].Value.ToString(), out intTotal);
                objOracleParameter = null;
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
                // Clearing the local here does not change the DataSet already chosen as the return
                // value.
                objDataSet = null;
            }
        }//PCL1100A1_GetAirLineLists

        //For Form View Data Load
        public DataSet PCL1100A1_GetAirLineLastRecordR1V1(string stringID, string[] stringInfo,
                out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();
            try
            {
                // The procedure name and command type go on the shared manager first because
                // GetDataAdapter receives only the parameter array.
                objODBManager._stringCommand = "PCL1100A1.get_airlines_all";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                OracleParameter[] objOracleParameter = new OracleParameter[8];

                // Slot 0 is reserved for the return value, which is set after slots 1 to 7.
                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2, 950);
                objOracleParameter[1].Direction = ParameterDirection.Input;
                objOracleParameter[1].Value = stringInfo[1];

                objOracleParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2, 950);
                objOracleParameter[2].Direction = ParameterDirection.Input;
                objOracleParameter[2].Value = stringID;

                // The record is read back through this ref cursor, declared as InputOutput.
                objOracleParameter[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objOracleParameter[3].Direction = ParameterDirection.InputOutput;

                objOracleParameter[4] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950);
                objOracleParameter[4].Direction = ParameterDirection.Input;
                objOracleParameter[4].Value = "COLLABORATION";

                objOracleParameter[5] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[5].Direction = ParameterDirection.InputOutput;
                objOracleParameter[5].Value = stringErrorCode;

                objOracleParameter[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[6].Direction = ParameterDirection.InputOutput;
                objOracleParameter[6].Value = stringErrorMsg;

                objOracleParameter[7] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[7].Direction = ParameterDirection.InputOutput;
                objOracleParameter[7].Value = stringErrorDetails;

                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;

                //For FormView
                objDataSet = objODBManager.GetDataAdapter(objOracleParameter, stringInfo,
                    out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objOracleParameter = null;
                // The DataSet returned is the one GetDataAdapter produced; the empty DataSet
                // created at the top is only used when no call replaces it.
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
                objDataSet = null;
            }
        }//PCL1100A1_GetAirLineLastRecord
        #endregion PCLA2020A0  R1
    }
}
