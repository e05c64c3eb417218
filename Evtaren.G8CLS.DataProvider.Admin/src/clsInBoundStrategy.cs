/*
 * Saves inbound strategy records through the Oracle stored procedure PWM0103A0.inbound_strategy
 * and reads them back through PWM0103A1, either as a paged list or as the stored record for one
 * ID. When row 0 of the incoming table "t1" is not an insert, the save path first loads the stored
 * record with the single-record read. It then merges the incoming rows into the defaults set and
 * opens a connection with one transaction. Each flagged row gets its parameters built and is
 * saved, and the transaction is committed once after the loop. Every call reports through a status
 * string that must equal "SUCCESS" before the next step runs; otherwise that status is returned at
 * once. The read methods set the command text and type on the shared objODBManager before calling
 * GetDataAdapter, so calls on one instance share that manager's command and connection state.
 */
using System;
using System.Data;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;

namespace Evtaren.G8CLS.DataProvider.Admin
{
    /// <summary>
    /// One instance owns one database manager and one helper; the save method opens and closes that
    /// manager's connection, and the read methods overwrite its command fields.
    /// </summary>
    public class clsInBoundStrategy
    {
        #region  Declare variables and New the Obj
        // Common var type
        clsOracleDataBaseManager objODBManager;
        //Error Handling Area
        private string stringErrorCode;
        private string stringErrorMsg;
        private string stringErrorDetails;

        clsCommonFunction objCommonFunction;

        //New()
        public clsInBoundStrategy()
        {
            // The manager is created once per instance and reused by every method. OpenConnection
            // later sets its objOraclConnection, which the save method uses for the transaction
            // and closes.
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
        }

        //Destructor

        ~clsInBoundStrategy()
        {
        }
        #endregion

        /// <summary>
        /// Returns the status string on success or on an early failure. Returns null after an
        /// exception, with stringStatus set by the helper, so callers should read stringStatus
        /// rather than the return value. objDataSet needs a table "t1" with at least one row;
        /// otherwise reading row 0 throws, and the catch block handles it.
        /// </summary>
        public string PWM0103_InboundStrategyManipulationR1V1(DataSet objDataSet, DataSet objDataSetDefault, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            //	'***************************************************************************
            //	' Purpose        : Create, Update Inbound Strategy
            //	'***************************************************************************

            OracleTransaction objPWM0103 = null;
            DataRow drDataRow;
            string stringCommandText;
            string stringSavedID = String.Empty;
            DataSet objDataSetMMDC = null;

            try
            {
                // Only row 0 decides whether the current record is fetched first: when it is not
                // "I", objDataSetMMDC holds it for UpdatedRow.
                if (objDataSet.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() != "I")
                {
                    // The stored record is looked up by row 0's BETRNT_ID. The lookup itself fixes
                    // the type parameter to "PUTAWAY", whatever is passed as the second argument.
                    objDataSetMMDC = PWM0103A1_GetInboundStrategyLastRecordR1V1(objDataSet.Tables["t1"].Rows[0]["BETRNT_ID"].ToString(), "", stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus == "SUCCESS")
                    {
                        // Renaming the fetched table to "t1" lets UpdatedRow find the stored
                        // values under the same table name it is given for the incoming rows.
                        objDataSetMMDC.Tables[0].TableName = "t1";
                        // MissingSchemaAction.Add copies the defaults' tables and columns into the
                        // fetched set, so it carries every column the incoming rows may have.
                        objDataSetMMDC.Merge(objDataSetDefault, false, MissingSchemaAction.Add);
                        // The out array from the lookup is replaced, so its contents are not
                        // returned on the update path.
                        stringOutputResult = new string[3];
                    }
                    else
                    {
                        return stringStatus;
                    }
                }

                // The loop below walks t1 of the defaults set after this merge. If t1 has no
                // primary key, the incoming rows are appended; for example, an empty default t1
                // plus two incoming rows gives two passes.
                objDataSetDefault.Merge(objDataSet, false);
                // OpenConnection overwrites both out values, so anything left from the lookup is
                // replaced here.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return stringStatus;
                }

                //Step-09 : Begin Oracle Transaction
                objPWM0103 = objODBManager.objOraclConnection.BeginTransaction();

                for (int i = 0; i < objDataSetDefault.Tables["t1"].Rows.Count; i++)
                {

                    drDataRow = objDataSetDefault.Tables["t1"].Rows[i];

                    //Step-22 Call Procedure
                    if (drDataRow["dml_indicator"].ToString() != "")
                    {
                        if (drDataRow["dml_indicator"].ToString() == "U")
                        {
                            // The row is passed by ref so UpdatedRow can change it using the
                            // incoming set and the stored record before its parameters are built.
                            objCommonFunction.UpdatedRow(objDataSet, objDataSetMMDC, ref drDataRow, "t1", "BETRNT_ID", stringInfo, out stringStatus, out stringOutputResult);
                            if (stringStatus != "SUCCESS")
                                return stringStatus;
                        }
                        // The parameter array is stored on the manager, and SaveData then runs it
                        // with the returned command text.
                        objODBManager.OraclParameters = PWM0103A0_inbound_strategy(drDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                        {
                            return stringStatus;
                        }

                        stringSavedID = objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);

                        if (stringStatus != "SUCCESS")
                        {
                            return stringStatus;
                        }

                    }
                }

                // Nulling the transaction after commit stops the finally block from rolling back
                // committed work.
                objPWM0103.Commit();
                objPWM0103.Dispose();
                objPWM0103 = null;

                // Reaching this point means every checked status was "SUCCESS": either the last
                // SaveData status or, if no row was flagged, the status from OpenConnection.
                return stringStatus;
            }

            catch (Exception ex)
            {
                // The helper fills stringStatus and stringOutputResult from the exception, and the
                // method returns null.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null; return null;
            }
            finally
            {
                objDataSet = null;
                objDataSetMMDC = null;
                // A transaction that is still set means an early return or an exception after
                // BeginTransaction, so its work is rolled back. Rollback errors are swallowed so
                // that Dispose and Close still run.
                if (objPWM0103 != null)
                {
                    try { objPWM0103.Rollback(); } catch (Exception) { }
                    objPWM0103.Dispose();
                }
                // The connection is closed on every exit once the manager holds one, including
                // failed saves.
                if (objODBManager.objOraclConnection != null)
                {
                    objODBManager.objOraclConnection.Close();
                }
            }

        }

        /// <summary>
        /// Builds the 51 parameters for the save procedure in its positional order and returns them
        /// with the command name. It returns null with a non-success status if a helper fails, or
        /// after an exception.
        /// </summary>
        public OracleParameter[] PWM0103A0_inbound_strategy(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            //	'***************************************************************************
            //	' Purpose        : Create, Update Inbound Strategy
            //	'***************************************************************************
            stringCommandText = "PWM0103A0.inbound_strategy";

            try
            {
                // 11 + 21 + 5 + 14 = 51 slots, indexes 0 to 50. Slot 0 is filled last with the
                // return-value parameter.
                OracleParameter[] objOraclePara = new OracleParameter[(11 + 21 + 5 + 14)];

                //Step-16 : Assign Parameter Values
                objOraclePara[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // Element 1 of stringInfo is the p_be_id value in all three procedure calls here.
                objOraclePara[1].Value = stringInfo[1];
                objOraclePara[2] = new OracleParameter("p_betrnt_id", OracleDbType.Varchar2);
                objOraclePara[2].Value = objDataRow["betrnt_id"].ToString();
                objOraclePara[3] = new OracleParameter("p_betrnt_betrn_id", OracleDbType.Varchar2);
                objOraclePara[3].Value = objDataRow["betrnt_betrn_id"].ToString();
                objOraclePara[4] = new OracleParameter("p_belcat_id", OracleDbType.Varchar2);
                objOraclePara[4].Value = objDataRow["belcat_id"].ToString();
                objOraclePara[5] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objOraclePara[5].Value = objDataRow["remarks"].ToString();
                objOraclePara[6] = new OracleParameter("p_maximum_qty", OracleDbType.Varchar2);
                objOraclePara[6].Value = objDataRow["maximum_qty"].ToString();
                objOraclePara[7] = new OracleParameter("p_maximum_no_of_sku", OracleDbType.Varchar2);
                objOraclePara[7].Value = objDataRow["maximum_no_of_sku"].ToString();
                objOraclePara[8] = new OracleParameter("p_maximum_volume", OracleDbType.Varchar2);
                objOraclePara[8].Value = objDataRow["maximum_volume"].ToString();
                objOraclePara[9] = new OracleParameter("p_maximum_weight", OracleDbType.Varchar2);
                objOraclePara[9].Value = objDataRow["maximum_weight"].ToString();
                objOraclePara[10] = new OracleParameter("p_unique_serial_no_qty", OracleDbType.Varchar2);
                objOraclePara[10].Value = objDataRow["unique_serial_no_qty"].ToString();
                objOraclePara[11] = new OracleParameter("p_unique_serial_no", OracleDbType.Varchar2);
                objOraclePara[11].Value = objDataRow["unique_serial_no"].ToString();
                objOraclePara[12] = new OracleParameter("p_container_sequence", OracleDbType.Varchar2);
                objOraclePara[12].Value = objDataRow["container_sequence"].ToString();
                objOraclePara[13] = new OracleParameter("p_container_validate", OracleDbType.Varchar2);
                objOraclePara[13].Value = objDataRow["container_validate"].ToString();
                objOraclePara[14] = new OracleParameter("p_container_create", OracleDbType.Varchar2);
                objOraclePara[14].Value = objDataRow["container_create"].ToString();
                objOraclePara[15] = new OracleParameter("p_trans_status", OracleDbType.Varchar2);
                objOraclePara[15].Value = objDataRow["trans_status"].ToString();

                // The helper is given start index 16, and the next slot set here is 31, leaving
                // slots 16 to 30 for it to fill from the row.
                objCommonFunction.ReferenceFieldInfo(16, objDataRow, stringInfo, objOraclePara, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return (null);
                }
                objOraclePara[31] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOraclePara[31].Value = objDataRow["delmark"].ToString();
                objOraclePara[32] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                // Every save is sent with gateway status "UNSEND" and data source "APPLICATION",
                // whatever the row holds.
                objOraclePara[32].Value = "UNSEND";
                objOraclePara[33] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOraclePara[33].Value = "APPLICATION";

                // The audit helper starts at slot 34, and explicit slots resume at 40, so 34 to 39
                // are left to it.
                objCommonFunction.AuditTrialInfo(34, objDataRow, stringInfo, objOraclePara, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return (null);
                }
                objOraclePara[40] = new OracleParameter("p_default_strategy", OracleDbType.Varchar2);
                objOraclePara[40].Value = objDataRow["default_strategy"].ToString();
                objOraclePara[41] = new OracleParameter("p_direct_allowed", OracleDbType.Varchar2);
                objOraclePara[41].Value = objDataRow["direct_allowed"].ToString();
                objOraclePara[42] = new OracleParameter("p_location_generation", OracleDbType.Varchar2);
                objOraclePara[42].Value = objDataRow["location_generation"].ToString();
                objOraclePara[43] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraclePara[43].Value = "APPLICATION";
                objOraclePara[44] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraclePara[44].Value = "Y";
                objOraclePara[45] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                // p_rowid is always sent with a null value.
                objOraclePara[45].Value = null;
                objOraclePara[46] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOraclePara[46].Value = "N";


                //Step-20 : Error Handling Parameters
                objOraclePara[47] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclePara[47].Direction = ParameterDirection.InputOutput;
                objOraclePara[47].Value = stringErrorCode;
                objOraclePara[48] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclePara[48].Direction = ParameterDirection.InputOutput;
                objOraclePara[48].Value = stringErrorMsg;
                objOraclePara[49] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclePara[49].Direction = ParameterDirection.InputOutput;
                objOraclePara[49].Value = stringErrorDetails;
                objOraclePara[50] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2);
                // The row's indicator is passed through, so one procedure serves both inserts and
                // updates.
                objOraclePara[50].Value = objDataRow["dml_indicator"].ToString();


                objOraclePara[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclePara[0].Direction = ParameterDirection.ReturnValue;
                // Status is set to success only after all slots are filled, so any failure above
                // returns before this point.
                stringStatus = "SUCCESS";
                stringOutputResult = null;

                return objOraclePara;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null; return null;
            }
            finally
            {
            }
        }
        /// <summary>
        /// Returns one page of the list, with intTotal set to the procedure's p_count. On failure
        /// it returns null with intTotal left at 0. The condition and order-by strings are passed
        /// to the procedure unchanged.
        /// </summary>
        public DataSet PWM0103A1_GetInboundStrategyListsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            //	'***************************************************************************
            //	' Purpose        : Get Inbound Strategy List
            //	'***************************************************************************

            OracleParameter[] objOraclePara;
            DataSet objDataSet = new DataSet();
            intTotal = 0;
            // GetDataAdapter reads the command text and type from the manager, so they must be set
            // before the call. The single-record read overwrites them on the same instance.
            objODBManager._stringCommand = "PWM0103A1.inbound_strategy_list";
            objODBManager._objCommandType = CommandType.StoredProcedure;

            try
            {
                // Eight slots, and unlike the other procedures there is no return-value parameter.
                objOraclePara = new OracleParameter[(7 + 1)];
                objOraclePara[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraclePara[0].Value = stringInfo[1];
                objOraclePara[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOraclePara[1].Value = intRecordFrom;
                objOraclePara[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOraclePara[2].Value = intRecordTo;
                objOraclePara[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOraclePara[3].Value = stringExpression;
                objOraclePara[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOraclePara[4].Value = stringOrderBy;
                objOraclePara[5] = new OracleParameter("p_count", OracleDbType.Int32);
                objOraclePara[5].Direction = ParameterDirection.Output;
                // The preset 0 is only a starting value; the procedure's output replaces it.
                objOraclePara[5].Value = intTotal;
                objOraclePara[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOraclePara[6].Direction = ParameterDirection.Output;
                objOraclePara[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclePara[7].Direction = ParameterDirection.InputOutput;
                objOraclePara[7].Value = stringErrorMsg;

                //Data base call

                objDataSet = objODBManager.GetDataAdapter(objOraclePara, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                {
                    return (null);
                }
                // TryParse leaves intTotal at 0 when the returned count text is not an integer.
                int.TryParse(objOraclePara[5].Value.ToString(), out intTotal);

                objOraclePara = null;

                return objDataSet;
            }

            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null; return null;
            }
            finally
            {
                // The returned reference is already evaluated when this block runs, so nulling the
                // local does not affect what the caller receives.
                objDataSet = null;
                objOraclePara = null;
            }
        }
        /// <summary>
        /// Fetches the stored inbound strategy record for one ID, always with type "PUTAWAY" and
        /// module "ADJUSTMENT". The save method relies on its table 0 holding that record.
        /// </summary>
        public DataSet PWM0103A1_GetInboundStrategyLastRecordR1V1(string stringID, string stringBetrnt_betrn_id, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] objOraclePara;

            DataSet objDataSetGW = new DataSet();

            objODBManager._stringCommand = "PWM0103A1.get_inbound_strategy_all";
            objODBManager._objCommandType = CommandType.StoredProcedure;
            try
            {
                // 3 + 5 + 1 = 9 slots, indexes 0 to 8, with the return value at 0.
                objOraclePara = new OracleParameter[(3 + 5 + 1)];

                objOraclePara[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraclePara[1].Value = stringInfo[1];

                objOraclePara[2] = new OracleParameter("p_betrnt_id", OracleDbType.Varchar2);
                objOraclePara[2].Value = stringID;

                objOraclePara[3] = new OracleParameter("p_betrnt_betrn_id", OracleDbType.Varchar2);
                objOraclePara[3].Value = "PUTAWAY";

                objOraclePara[4] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOraclePara[4].Direction = ParameterDirection.Output;

                objOraclePara[5] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraclePara[5].Value = "ADJUSTMENT";

                objOraclePara[6] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclePara[6].Direction = ParameterDirection.InputOutput;
                objOraclePara[6].Value = stringErrorCode;
                objOraclePara[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclePara[7].Direction = ParameterDirection.InputOutput;
                objOraclePara[7].Value = stringErrorMsg;
                objOraclePara[8] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclePara[8].Direction = ParameterDirection.InputOutput;
                objOraclePara[8].Value = stringErrorDetails;

                objOraclePara[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclePara[0].Direction = ParameterDirection.ReturnValue;


                // The status is not checked here. The dataset and status are handed back as they
                // are, and the save method checks the status before using the dataset.
                objDataSetGW = objODBManager.GetDataAdapter(objOraclePara, stringInfo, out stringStatus, out stringOutputResult);

                objOraclePara = null;
                return objDataSetGW;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null; return null;
            }
            finally
            {
            }




        }

    }
}
