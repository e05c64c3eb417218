/*
 * Writes product location rows to Oracle stored procedures and reads them back.
 * PCL0510_ProductLocationsManipulationR1V1 opens a connection and a transaction, and sends each
 * marked row of table "t2" through the procedure call whose parameters
 * PCL0510A0_ProductLocationsR1V1 builds. It commits once after every row succeeds. The two read
 * methods fill a DataSet through the same database manager, which holds the command text and
 * command type in its own fields, so those must be set right before each GetDataAdapter call. Each
 * method reports its outcome through stringStatus, which is "SUCCESS" on success, and
 * stringOutputResult.
 */
using System;
using System.Data;
using Oracle.DataAccess.Client;
using Evtaren.G8.ServerEngine;
using Evtaren.G8.DbManager;

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    public class clsProductLocations
    {
        /// <summary>
        /// One manager serves all methods of an instance, so its connection, parameters and command
        /// fields are shared state between calls.
        /// </summary>
        private clsOracleDataBaseManager objODBManager;
        private clsCommonFunction objCommonFunction;

        private string stringPrimaryID;

        /// <summary>
        /// Seed values for the InputOutput error parameters bound by the procedure calls.
        /// </summary>
        string stringErrorCode;
        string stringErrorMsg;
        string stringErrorDetails;

        public clsProductLocations()
        {
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
        }

        ~clsProductLocations()
        {

        }

        /// <summary>
        /// Returns the last status on success, the failing status on an early return, or null when
        /// an exception was caught. With an empty "t2" table it commits nothing and returns the
        /// status from OpenConnection.
        /// </summary>
        public string PCL0510_ProductLocationsManipulationR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objDBTran;
            DataRow objSQLRow;

            string stringCommand;
            string outstringPrimaryID = string.Empty;

            bool boolDeleteRecord = true;

            try
            {
                // The connection must be open before BeginTransaction reads objOraclConnection.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return stringStatus;

                objDBTran = objODBManager.objOraclConnection.BeginTransaction();

                for (int intRow = 0; intRow < objDataSet.Tables["t2"].Rows.Count; intRow++)
                {
                    objSQLRow = objDataSet.Tables["t2"].Rows[intRow];

                    // A row with an empty dml_indicator is skipped. boolDeleteRecord starts true
                    // and nothing here changes it, so dml_indicator alone decides which rows are
                    // sent.
                    if (objSQLRow["dml_indicator"].ToString() != "" && boolDeleteRecord == true)
                    {
                        // The built parameters go into the manager's OraclParameters, which
                        // SaveData then uses with the command text returned in stringCommand.
                        objODBManager.OraclParameters = PCL0510A0_ProductLocationsR1V1(objSQLRow, stringInfo, out stringCommand, out stringStatus, out stringOutputResult);

                        // A failed row returns at once, so Commit is never reached and the
                        // connection is disposed in finally without committing.
                        if (stringStatus != "SUCCESS")
                            return stringStatus;

                        outstringPrimaryID = objODBManager.SaveData(stringCommand, stringInfo, out stringStatus, out stringOutputResult);

                        if (stringStatus != "SUCCESS")
                            return stringStatus;
                    }
                }

                // One commit covers all rows. The procedure is told p_commit "N", so the rows are
                // committed here together.
                objDBTran.Commit();

                return stringStatus;
            }

            catch (InvalidOperationException objInvalidOpps)
            {
                // Both handlers let Exception fill stringStatus and stringOutputResult, and they
                // return null instead of a status string.
                objCommonFunction.Exception(stringInfo, objInvalidOpps, out stringStatus, out stringOutputResult);

                objInvalidOpps = null;
                return null;
            }

            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);

                objException = null;
                return null;
            }

            finally
            {
                // Runs on every path, including early returns, so the connection is always
                // released.
                objODBManager.DisposeConnection(stringInfo);

                objDBTran = null;
                objSQLRow = null;
                objDataSet = null;
            }
        }

        /// <summary>
        /// Parameter order follows array index, and slot 0 holds the return value even though it is
        /// filled last. Slots 5 to 19 and 23 to 28 are left for ReferenceFieldInfo and
        /// AuditTrialInfo, so inserting an explicit parameter means shifting those start indexes
        /// too.
        /// </summary>
        public OracleParameter[] PCL0510A0_ProductLocationsR1V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            stringCommandText = "PCL0510A0.product_location";

            try
            {
                OracleParameter[] parObject = new OracleParameter[37];

                parObject[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // The business entity id comes from stringInfo[1] and not from the row, so every
                // row is written under the caller's entity.
                parObject[1].Value = stringInfo[1];

                parObject[2] = new OracleParameter("p_bei_id", OracleDbType.Varchar2);
                parObject[2].Value = objDataRow["bei_id"].ToString();
              
                parObject[3] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2);
                parObject[3].Value = objDataRow["bedc_id"].ToString();

                parObject[4] = new OracleParameter("p_beloc_id", OracleDbType.Varchar2);
                parObject[4].Value = objDataRow["beloc_id"].ToString();

                // Fills the reference-field parameters from index 5 onward. A non-SUCCESS status
                // makes this method return null, and the caller then stops before SaveData.
                objCommonFunction.ReferenceFieldInfo(5, objDataRow, stringInfo, parObject, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return null;
                
                parObject[20] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                parObject[20].Value = objDataRow["delmark"].ToString();

                parObject[21] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                // Every saved row is marked "UNSEND" with data source "APPLICATION", whatever the
                // row held.
                parObject[21].Value = "UNSEND";

                parObject[22] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                parObject[22].Value = "APPLICATION";
                
                objCommonFunction.AuditTrialInfo(23, objDataRow, stringInfo, parObject, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return null;

                parObject[29] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                parObject[29].Value = "COLLOBORATION";

                parObject[30] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                parObject[30].Value = "Y";

                parObject[31] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                parObject[31].Value = objDataRow["rowid"].ToString();

                parObject[32] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                // "N" keeps the procedure from committing, so the caller's single Commit stays in
                // control.
                parObject[32].Value = "N";

                // Error outputs are sized 100 and 4000 characters. Longer values from the
                // procedure would not fit these sizes.
                parObject[33] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                parObject[33].Direction = ParameterDirection.InputOutput;
                parObject[33].Value = stringErrorCode;

                parObject[34] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                parObject[34].Direction = ParameterDirection.InputOutput;
                parObject[34].Value = stringErrorMsg;

                parObject[35] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                parObject[35].Direction = ParameterDirection.InputOutput;
                parObject[35].Value = stringErrorDetails;

                parObject[36] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                // The row's dml_indicator is passed through at size 1. It is the same value the
                // caller tested to be non-empty.
                parObject[36].Value = objDataRow["dml_indicator"].ToString();

                parObject[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                parObject[0].Direction = ParameterDirection.ReturnValue;

                // Status is set to SUCCESS only once every slot has been assigned.
                stringStatus = "SUCCESS";
                stringOutputResult = null;

                return parObject;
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
        /// Reads product location data for one id through two ref cursors, returning the DataSet or
        /// null on failure.
        /// </summary>
        public DataSet PCL0510A1_GetProductLocationsLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] parObject;

            DataSet objDataSet = new DataSet();

            // The command is set on the shared manager before the try block. A later call on the
            // same instance overwrites it.
            objODBManager._stringCommand = "PCL0510A1.get_product_location_all";
            objODBManager._objCommandType = CommandType.StoredProcedure;

            try
            {
                parObject = new OracleParameter[9];

                parObject[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                parObject[1].Value = stringInfo[1];

                parObject[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                parObject[2].Value = stringID;

                // Both cursors are InputOutput ref cursors with a return-value slot at index 0,
                // unlike the list query, which has no return slot.
                parObject[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                parObject[3].Direction = ParameterDirection.InputOutput;
                
                parObject[4] = new OracleParameter("p_cursor_1", OracleDbType.RefCursor, 950);
                parObject[4].Direction = ParameterDirection.InputOutput;

                parObject[5] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950);
                parObject[5].Direction = ParameterDirection.Input;
                parObject[5].Value = "COLLOBORATION";

                parObject[6] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                parObject[6].Direction = ParameterDirection.InputOutput;
                // The error parameters are seeded from the instance fields, the same way as in the
                // save path.
                parObject[6].Value = stringErrorCode;

                parObject[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                parObject[7].Direction = ParameterDirection.InputOutput;
                parObject[7].Value = stringErrorMsg;

                parObject[8] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                parObject[8].Direction = ParameterDirection.InputOutput;
                parObject[8].Value = stringErrorDetails;

                parObject[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                parObject[0].Direction = ParameterDirection.ReturnValue;

                objDataSet = objODBManager.GetDataAdapter(parObject, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return null;

                parObject = null;

                return objDataSet;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);

                objException = null;
                return null;
            }
            finally
            {
                // Clearing the local in finally does not affect the reference already returned to
                // the caller.
                objDataSet = null;
            }
        }

        /// <summary>
        /// Fetches one page of rows plus a total count. For example, intRecordFrom 1 and
        /// intRecordTo 20 ask the procedure for its first twenty rows, and intTotal gets the count
        /// it reports.
        /// </summary>
        public DataSet PCL0510A1_GetProductLocationsListsR1V1(string stringExpression, string stringOrderby, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] parObject;

            DataSet objDataSet = new DataSet();

            // intTotal is assigned first so that it stays 0 on every failure path.
            intTotal = 0;

            objODBManager._stringCommand = "PCL0510A1.get_product_location_lists";
            objODBManager._objCommandType = CommandType.StoredProcedure;

            try
            {
                // Parameters start at index 0 here, because this call has no return-value slot.
                parObject = new OracleParameter[8];

                parObject[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                parObject[0].Value = stringInfo[1];

                parObject[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                parObject[1].Value = intRecordFrom;

                parObject[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                parObject[2].Value = intRecordTo;

                parObject[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                // The condition and order-by strings are passed to the procedure as given.
                parObject[3].Value = stringExpression;

                parObject[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                parObject[4].Value = stringOrderby;

                parObject[5] = new OracleParameter("p_count", OracleDbType.Int32);
                parObject[5].Direction = ParameterDirection.Output;
                // p_count is an Output parameter, so this initial value is not what the procedure
                // receives. Its result is read back after the call.
                parObject[5].Value = intTotal;

                parObject[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                parObject[6].Direction = ParameterDirection.Output;

                parObject[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                parObject[7].Direction = ParameterDirection.InputOutput;
                parObject[7].Value = stringErrorMsg;
                
                objDataSet = objODBManager.GetDataAdapter(parObject, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return null;
                
                // The count is read only after GetDataAdapter has run. If the value does not
                // parse, TryParse leaves intTotal at 0.
                int.TryParse(parObject[5].Value.ToString(), out intTotal);

                parObject = null;

                return objDataSet;
            }
            catch (Exception objException)
            {
                // On an exception the method returns null, and intTotal keeps the 0 set at the
                // start.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);

                objException = null;
                return null;
            }
            finally
            {
                objDataSet = null;
            }
        }
    }
}
