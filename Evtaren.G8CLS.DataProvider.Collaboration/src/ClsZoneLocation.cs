/*
 * Writes and reads zone-location records through Oracle stored procedures in the PCL0604A0 and
 * PCL0604A1 packages. PCL0604_ZoneLocationManipulationR1V1 opens a connection and starts a
 * transaction. For each row of table t2 that carries a DML indicator, it has
 * PCL0604A0_zone_location build the parameter array and then hands that array to the shared
 * clsOracleDataBaseManager to run. The two read methods set the manager's command text and type,
 * build their own parameter arrays and fetch a DataSet through GetDataAdapter. Each method reports
 * its outcome through the stringStatus out value, where "SUCCESS" means success, and routes
 * exceptions to clsCommonFunction.Exception.
 */
using Evtaren.G8.DbManager;
using Evtaren.G8.ServerEngine;
using System;
using System.Data;
using System.Linq;
using Oracle.DataAccess.Client;

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    /// <summary>
    /// One instance holds a single database manager, so all methods share its command text, command
    /// type and parameter state; each method sets these just before its own database call.
    /// </summary>
    public class clsZoneLocation
    {
        clsOracleDataBaseManager objODBManager;
        clsCommonFunction objCommonFunction;

        /// <summary>
        /// Never assigned in this class, so they stay null and go in as the starting value of the
        /// in/out error parameters.
        /// </summary>
        string stringErrorCode; string stringErrorMsg; string stringErrorDetails;

        public clsZoneLocation()
        {
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
        }
        ~clsZoneLocation()
        {
        }

        #region Zone Location
        /// <summary>
        /// Applies every row of table t2 with a non-empty dml_indicator in one transaction and
        /// commits once at the end; the first non-SUCCESS status stops the loop and is returned as
        /// is.
        /// </summary>
        public string PCL0604_ZoneLocationManipulationR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objOraTransaction;
            DataRow objDataRow;
            DataRow[] objChildRow = new DataRow[5];
            string stringCommandText;
            int i;
            try
            {
                // The connection must be open before BeginTransaction on objOraclConnection can
                // succeed, so any open failure returns before the transaction is started.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;
                objChildRow = objDataSet.Tables["t2"].Select("", "DML_INDICATOR ASC");
                objOraTransaction = objODBManager.objOraclConnection.BeginTransaction();
                // Walks t2.Rows in their stored order.
                for (i = 0; i < objDataSet.Tables["t2"].Rows.Count; i++)
                {
                    objDataRow = objDataSet.Tables["t2"].Rows[i];
                    // Rows whose indicator is empty, for example unchanged rows, are skipped and
                    // send nothing to the database.
                    if (objDataRow["dml_indicator"].ToString() != "")
                    {
                        // The manager's OraclParameters must be replaced for each row before
                        // SaveData, because SaveData runs with whatever array is set on the
                        // manager at that moment.
                        objODBManager.OraclParameters = PCL0604A0_zone_location(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                        // stringCommandText comes back from the builder as the procedure name, so
                        // SaveData runs that stored procedure with the parameters set just above.
                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                    }

                }
                // Reached only when every processed row returned SUCCESS, so stringStatus still
                // holds SUCCESS from the last SaveData, or from OpenConnection if no row had an
                // indicator.
                objOraTransaction.Commit();
                return stringStatus;
            }
            catch (Exception e)
            {
                // The helper fills stringStatus and stringOutputResult from the exception, while
                // the method itself returns null.
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                // Runs on every exit, including the early returns inside the loop, so the
                // connection is disposed whether the rows succeeded or not.
                objODBManager.DisposeConnection(stringInfo);
                objOraTransaction = null; objDataRow = null; objChildRow = null;
                stringCommandText = null; i = 0;
            }
        }

        /// <summary>
        /// Builds the 39-slot parameter array for one row of PCL0604A0.zone_location and returns
        /// the procedure name through stringCommandText. It returns null with a non-SUCCESS status
        /// if a shared helper fails.
        /// </summary>
        public OracleParameter[] PCL0604A0_zone_location(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            stringCommandText = "PCL0604A0.zone_location";
            try
            {
                // Setting the command type here lets the caller pass the returned array straight
                // to SaveData as a stored procedure call.
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Slot order is fixed. Slot 0 is the return value, slots 1 to 6 hold the row's own
                // fields, and ReferenceFieldInfo fills from 7. Slots 22 to 24 are constants and
                // delmark, AuditTrialInfo fills from 25, and 31 to 38 hold flags, error fields and
                // the DML indicator.
                OracleParameter[] prmOraParamForPCL0604A0 = new OracleParameter[39];

                prmOraParamForPCL0604A0[1] = new OracleParameter("p_beloc_be_id", OracleDbType.Varchar2);
                // stringInfo[1] supplies the owning id, not the row, so every row in one call
                // shares it.
                prmOraParamForPCL0604A0[1].Value = stringInfo[1];

                prmOraParamForPCL0604A0[2] = new OracleParameter("p_beloc_id", OracleDbType.Varchar2);
                prmOraParamForPCL0604A0[2].Value = objDataRow["beloc_id"].ToString();

                prmOraParamForPCL0604A0[3] = new OracleParameter("p_bezon_id", OracleDbType.Varchar2);
                prmOraParamForPCL0604A0[3].Value = objDataRow["bezon_id"].ToString();

                prmOraParamForPCL0604A0[4] = new OracleParameter("p_bezont_id", OracleDbType.Varchar2);
                prmOraParamForPCL0604A0[4].Value = objDataRow["bezont_id"].ToString();

                prmOraParamForPCL0604A0[5] = new OracleParameter("p_trans_status", OracleDbType.Varchar2);
                prmOraParamForPCL0604A0[5].Value = objDataRow["trans_status"].ToString();               
                

                prmOraParamForPCL0604A0[6] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                prmOraParamForPCL0604A0[6].Value = objDataRow["remarks"].ToString();

                // Given start index 7, the helper writes into this same array; slots 7 to 21 are
                // not set anywhere else in this method.
                objCommonFunction.ReferenceFieldInfo(7, objDataRow, stringInfo, prmOraParamForPCL0604A0, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                prmOraParamForPCL0604A0[22] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                prmOraParamForPCL0604A0[22].Value = objDataRow["delmark"].ToString();
                

                prmOraParamForPCL0604A0[23] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                // Every saved row is sent with gateway status UNSEND and data source APPLICATION,
                // whatever the DataRow holds.
                prmOraParamForPCL0604A0[23].Value = "UNSEND";

                prmOraParamForPCL0604A0[24] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                prmOraParamForPCL0604A0[24].Value = "APPLICATION";

                // Given start index 25, the helper fills the audit slots; slots 25 to 30 are not
                // set anywhere else in this method.
                objCommonFunction.AuditTrialInfo(25, objDataRow, stringInfo, prmOraParamForPCL0604A0, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                prmOraParamForPCL0604A0[31] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                prmOraParamForPCL0604A0[31].Value = "COLLABORATION";

                prmOraParamForPCL0604A0[32] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                prmOraParamForPCL0604A0[32].Value = "Y";

                prmOraParamForPCL0604A0[33] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                // The row's rowid is passed as text so the procedure receives the database row id
                // that the DataRow carries.
                prmOraParamForPCL0604A0[33].Value = objDataRow["rowid"].ToString();
                
                prmOraParamForPCL0604A0[34] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                // Sent as N, while the surrounding method commits the whole batch through its own
                // transaction after the loop.
                prmOraParamForPCL0604A0[34].Value = "N";

                // The in/out error parameters are sized 100 and 4000 so the procedure can write
                // code, message and details back into them.
                prmOraParamForPCL0604A0[35] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                prmOraParamForPCL0604A0[35].Direction = ParameterDirection.InputOutput;
                prmOraParamForPCL0604A0[35].Value = stringErrorCode;

                prmOraParamForPCL0604A0[36] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                prmOraParamForPCL0604A0[36].Direction = ParameterDirection.InputOutput;
                prmOraParamForPCL0604A0[36].Value = stringErrorMsg;

                prmOraParamForPCL0604A0[37] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                prmOraParamForPCL0604A0[37].Direction = ParameterDirection.InputOutput;
                prmOraParamForPCL0604A0[37].Value = stringErrorDetails;

                // Size 1 means the indicator is passed as a single-character code.
                prmOraParamForPCL0604A0[38] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                prmOraParamForPCL0604A0[38].Value = objDataRow["dml_indicator"].ToString();

                // Set last but stored at index 0, because the return-value parameter must lead the
                // array.
                prmOraParamForPCL0604A0[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                prmOraParamForPCL0604A0[0].Direction = ParameterDirection.ReturnValue;

                // Reaching here means both helpers returned SUCCESS, so the status is reset to
                // SUCCESS and the output result is cleared.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return prmOraParamForPCL0604A0;
            }
            catch (Exception e)
            {
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
            }
        }       

        /// <summary>
        /// Fetches one page of zone-location rows through PCL0604A1.get_zone_location_lists.
        /// intTotal receives the p_count the procedure writes back.
        /// </summary>
        public DataSet PCL0604A1_GetZoneLocationListsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] prmOraParamForPCL0604A1;
            DataSet objModuleAuthScr = new DataSet();
            // Assigned before the try so the out parameter has a value on every path, including
            // exceptions.
            intTotal = 0;
            try
            {
                objODBManager._stringCommand = "PCL0604A1.get_zone_location_lists";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                prmOraParamForPCL0604A1 = new OracleParameter[8];
                prmOraParamForPCL0604A1[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                prmOraParamForPCL0604A1[0].Value = stringInfo[1];

                prmOraParamForPCL0604A1[1] = new OracleParameter("p_from_rec_no", OracleDbType.Decimal);
                // The record bounds go in as decimals; the procedure decides how the range is
                // applied.
                prmOraParamForPCL0604A1[1].Value = intRecordFrom;

                prmOraParamForPCL0604A1[2] = new OracleParameter("p_to_rec_no", OracleDbType.Decimal);
                prmOraParamForPCL0604A1[2].Value = intRecordTo;

                prmOraParamForPCL0604A1[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                // The filter and order-by strings are passed through unchanged as p_condition and
                // p_order_by.
                prmOraParamForPCL0604A1[3].Value = stringExpression;

                prmOraParamForPCL0604A1[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                prmOraParamForPCL0604A1[4].Value = stringOrderBy;

                prmOraParamForPCL0604A1[5] = new OracleParameter("p_count", OracleDbType.Decimal);
                prmOraParamForPCL0604A1[5].Direction = ParameterDirection.Output;
                prmOraParamForPCL0604A1[5].Value = intTotal;

                // The ref cursor output is what GetDataAdapter turns into the returned DataSet.
                prmOraParamForPCL0604A1[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                prmOraParamForPCL0604A1[6].Direction = ParameterDirection.Output;

                prmOraParamForPCL0604A1[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                prmOraParamForPCL0604A1[7].Direction = ParameterDirection.InputOutput;
                prmOraParamForPCL0604A1[7].Value = stringErrorMsg;


                objModuleAuthScr = objODBManager.GetDataAdapter(prmOraParamForPCL0604A1, stringInfo, out stringStatus, out stringOutputResult);
                // On a failed fetch, null is returned and intTotal stays 0.
                if (stringStatus != "SUCCESS") return null;
                // Reads the count after the call. A value such as 125 gives intTotal = 125; if the
                // text does not parse, TryParse leaves intTotal at 0.
                int.TryParse(prmOraParamForPCL0604A1[5].Value.ToString(), out intTotal);
                return objModuleAuthScr;
            }
            catch (Exception e)
            {
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                // Clearing locals here does not change the DataSet already chosen as the return
                // value.
                stringOrderBy = null; prmOraParamForPCL0604A1 = null; objModuleAuthScr = null; prmOraParamForPCL0604A1 = null;
            }
        }

        /// <summary>
        /// Calls PCL0604A1.get_zone_location_all for one beloc_id and bezon_id pair under the owner
        /// id from stringInfo[1]. It returns the DataSet built from its two ref cursors.
        /// </summary>
        public DataSet PCL0604A1_GetZoneLocationLastRecordR1V1(string stringBeloc_ID, string stringBezon_ID, string[] stringInfo,  out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] prmOraParamForPCL0604A1;
            DataSet objModuleAuthScr = new DataSet();
            try
            {
                objODBManager._stringCommand = "PCL0604A1.get_zone_location_all";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                prmOraParamForPCL0604A1 = new OracleParameter[10];
                
                // All inputs are declared with size 950 and an explicit Input direction.
                prmOraParamForPCL0604A1[1] = new OracleParameter("p_beloc_be_id", OracleDbType.Varchar2, 950);
                prmOraParamForPCL0604A1[1].Direction = ParameterDirection.Input;
                prmOraParamForPCL0604A1[1].Value = stringInfo[1];

                prmOraParamForPCL0604A1[2] = new OracleParameter("p_beloc_id", OracleDbType.Varchar2, 950);
                prmOraParamForPCL0604A1[2].Direction = ParameterDirection.Input;
                prmOraParamForPCL0604A1[2].Value = stringBeloc_ID;
                
                prmOraParamForPCL0604A1[3] = new OracleParameter("p_bezon_id", OracleDbType.Varchar2, 950);
                prmOraParamForPCL0604A1[3].Direction = ParameterDirection.Input;
                prmOraParamForPCL0604A1[3].Value = stringBezon_ID;

                // The two ref cursors are declared InputOutput, so the result DataSet can carry
                // one table per cursor.
                prmOraParamForPCL0604A1[4] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                prmOraParamForPCL0604A1[4].Direction = ParameterDirection.InputOutput;

                prmOraParamForPCL0604A1[5] = new OracleParameter("p_cursor_1", OracleDbType.RefCursor, 950);
                prmOraParamForPCL0604A1[5].Direction = ParameterDirection.InputOutput;

                prmOraParamForPCL0604A1[6] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950);
                prmOraParamForPCL0604A1[6].Direction = ParameterDirection.Input;
                prmOraParamForPCL0604A1[6].Value = "COLLOBORATION";

                

                prmOraParamForPCL0604A1[7] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                prmOraParamForPCL0604A1[7].Direction = ParameterDirection.InputOutput;
                prmOraParamForPCL0604A1[7].Value = stringErrorCode;

                prmOraParamForPCL0604A1[8] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                prmOraParamForPCL0604A1[8].Direction = ParameterDirection.InputOutput;
                prmOraParamForPCL0604A1[8].Value = stringErrorMsg;

                prmOraParamForPCL0604A1[9] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                prmOraParamForPCL0604A1[9].Direction = ParameterDirection.InputOutput;
                prmOraParamForPCL0604A1[9].Value = stringErrorDetails;

                // Index 0 carries the procedure's return value, as in the save builder.
                prmOraParamForPCL0604A1[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                prmOraParamForPCL0604A1[0].Direction = ParameterDirection.ReturnValue;

                // The status from GetDataAdapter is passed straight to the caller, which must
                // check stringStatus before using the DataSet.
                objModuleAuthScr = objODBManager.GetDataAdapter(prmOraParamForPCL0604A1, stringInfo, out stringStatus, out stringOutputResult);
                return objModuleAuthScr;
            }
            catch (Exception e)
            {
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                // As in the list method, nulling objModuleAuthScr here leaves the already-returned
                // DataSet intact.
                prmOraParamForPCL0604A1 = null; objModuleAuthScr = null; prmOraParamForPCL0604A1 = null;
            }
        }
        #endregion Zone Location
    }

}
