/*
 * Writes packing condition rows to Oracle through the stored procedure
 * PCL1102A0.packing_condition, and reads them back through procedures in the PCL1102A1 package. To
 * save, the transaction method opens a connection and starts a transaction. For each row with a
 * dml_indicator, it builds a parameter array with PCL1102A0_PackingCondition, puts the array on
 * the shared database manager and calls SaveData, then commits once at the end. The read methods
 * set the command name and command type on that same manager before calling GetDataAdapter. Each
 * method reports through stringStatus, and work goes on only while it equals "SUCCESS".
 */
using System;
using System.Data;
using Evtaren.G8.DbManager;
using Evtaren.G8.ServerEngine;
using Oracle.DataAccess.Client;

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    public class clsPackingCondition
    {
        /// <summary>
        /// One manager is shared by every method, and they hand it their work through its
        /// properties. OraclParameters must be set before SaveData, and _stringCommand and
        /// _objCommandType must be set before GetDataAdapter.
        /// </summary>
        private clsOracleDataBaseManager objODBManager;
        private clsCommonFunction objCommonFunction;
        #region Error variables...
        /// <summary>
        /// These are the starting values of the InputOutput error parameters. Nothing in this class
        /// assigns them, so they are sent as null.
        /// </summary>
        string stringErrorCode;
        string stringErrorMsg;
        string stringErrorDetails;
        #endregion Error variables...

        public clsPackingCondition()
        {
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
        }

        ~clsPackingCondition()
        {
        }

        #region Transaction

        /// <summary>
        /// Description :  Reference Version lev. 1. varsion 1.
        /// Date        :  2014-06-13.
        /// </summary>
        /// <returns>status.</returns>
        public string PCL1102_PackingConditionManipulationR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            string stringCommandText;
            string stringResult = string.Empty;
            bool blnSave = true;
            OracleTransaction oraclTransaction;
            DataRow objDataRow;
            try
            {
                // When the connection fails to open, the method returns its status before any
                // transaction exists.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;

                // One transaction covers every row in the loop, and the commit at the end makes
                // them all permanent together.
                oraclTransaction = objODBManager.objOraclConnection.BeginTransaction();

                for (int i = 0; i < objDataSet.Tables[0].Rows.Count; i++)
                {
                    objDataRow = objDataSet.Tables[0].Rows[i];

                    // Rows with an empty dml_indicator are skipped. For example, rows marked "I",
                    // "" and "U" lead to two SaveData calls, for the first and third rows.
                    if (objDataRow["dml_indicator"].ToString() != "" && blnSave == true)
                    {
                        // The parameter array is stored on the manager rather than passed to
                        // SaveData, so it has to be assigned before the SaveData call that
                        // follows.
                        objODBManager.OraclParameters = PCL1102A0_PackingCondition(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        // A failed row returns at once, so Commit is never reached; the finally
                        // block still disposes the connection.
                        if (stringStatus != "SUCCESS") return stringStatus;

                        stringResult = objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                    }
                }
                // Control reaches the commit only after every marked row has reported "SUCCESS".
                // Here stringStatus holds the last row's status, or the open status if no row was
                // marked.
                oraclTransaction.Commit();
                return stringStatus;
            }
            catch (InvalidOperationException ex)
            {
                // The common Exception helper fills stringStatus and stringOutputResult for the
                // caller, and null is returned in place of a status.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);  ex = null;
                return null;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);  ex = null;
                return null;
            }
            finally
            {
                // This runs on every exit, whether success, early return or exception, and it
                // releases the connection opened above.
                objODBManager.DisposeConnection(stringInfo); 
                oraclTransaction = null;
                objDataRow = null;
                stringCommandText = null;
            }
        }

        #endregion Tranaction

        #region Open Parameter...
        /// <summary>
        /// Description :  Reference Version lev. 1. varsion 1.
        /// Date        :  2014-06-13.
        /// </summary>
        /// <returns>OracleParameter.</returns>
        public OracleParameter[] PCL1102A0_PackingCondition(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // The command text goes back to the caller through an out value and is not stored on
            // the manager, because the caller passes it straight to SaveData.
            stringCommandText = "PCL1102A0.packing_condition";
            try
            {
                // There are 40 slots, and each one's position must match the procedure's parameter
                // order. Slot 0 is the return value and is filled last.
                OracleParameter[] objParameter = new OracleParameter[40];
                objParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2, ParameterDirection.Input);
                // The second element of stringInfo is sent as p_be_id, and the read methods send
                // the same value.
                objParameter[1].Value = stringInfo[1];

                objParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2, ParameterDirection.Input);
                objParameter[2].Value = objDataRow["id"].ToString();
                
                 objParameter[3] = new OracleParameter("p_description", OracleDbType.Varchar2, ParameterDirection.Input);
                objParameter[3].Value = objDataRow["description"].ToString();

                objParameter[4] = new OracleParameter("p_trans_date", OracleDbType.Date, ParameterDirection.Input);
                // An empty trans_date is sent as a null date. Any other value goes through
                // ConvertToOracleDate, and a failed conversion returns null with that status.
                if (objDataRow["trans_date"].ToString() == "") objParameter[4].Value = null;
                else
                {
                    objParameter[4].Value = objCommonFunction.ConvertToOracleDate(objDataRow["trans_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }

                objParameter[5] = new OracleParameter("p_trans_type", OracleDbType.Varchar2, ParameterDirection.Input);
                objParameter[5].Value = objDataRow["trans_type"].ToString();

                objParameter[6] = new OracleParameter("p_remarks", OracleDbType.Varchar2, ParameterDirection.Input);
                objParameter[6].Value = objDataRow["remarks"].ToString();

                // The helper is given the start index 7. This method writes nothing into slots 7
                // through 21 and carries on at 22.
                objCommonFunction.ReferenceFieldInfo(7, objDataRow, stringInfo, objParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objParameter[22] = new OracleParameter("p_delmark", OracleDbType.Varchar2, ParameterDirection.Input);
                objParameter[22].Value = objDataRow["delmark"].ToString();

                objParameter[23] = new OracleParameter("p_gw_status", OracleDbType.Varchar2, ParameterDirection.Input);
                // Each saved row is sent with the gateway status "UNSEND" and the data source
                // "APPLICATION", whatever the row holds.
                objParameter[23].Value = "UNSEND";

                objParameter[24] = new OracleParameter("g_data_source", OracleDbType.Varchar2, ParameterDirection.Input);
                objParameter[24].Value = "APPLICATION";

                // The audit helper starts at slot 25. This method leaves slots 25 through 30 to it
                // and carries on at 31.
                objCommonFunction.AuditTrialInfo(25, objDataRow, stringInfo, objParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objParameter[31] = new OracleParameter("g_module_name", OracleDbType.Varchar2, ParameterDirection.Input);
                // The save sends "SALES" as the module name, while the last-record read sends
                // "COLLABORATION".
                objParameter[31].Value = "SALES";

                objParameter[32] = new OracleParameter("p_update_id", OracleDbType.Varchar2, ParameterDirection.Input);
                objParameter[32].Value = "Y";

                objParameter[33] = new OracleParameter("p_rowid", OracleDbType.Varchar2, ParameterDirection.Input);
                objParameter[33].Value = objDataRow["rowid"].ToString();

                objParameter[34] = new OracleParameter("p_commit", OracleDbType.Varchar2, ParameterDirection.Input);
                // The procedure is given "N" here, and the commit happens in the transaction
                // method after the whole loop.
                objParameter[34].Value = "N";

                // The three error parameters are InputOutput with fixed sizes of 100, 4000 and
                // 4000 characters, so the procedure can write text back into them.
                objParameter[35] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParameter[35].Direction = ParameterDirection.InputOutput;
                objParameter[35].Value = stringErrorCode;

                objParameter[36] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameter[36].Direction = ParameterDirection.InputOutput;
                objParameter[36].Value = stringErrorMsg;

                objParameter[37] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParameter[37].Direction = ParameterDirection.InputOutput;
                objParameter[37].Value = stringErrorDetails;

                objParameter[38] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                // The parameter has a size of 1, matching single-character DML indicators such as
                // those checked in the save loop.
                objParameter[38].Value = objDataRow["dml_indicator"].ToString();

                objParameter[39] = new OracleParameter("p_id1", OracleDbType.Varchar2, 950);
                // p_id1 is output only and can hold up to 950 characters, for a value the
                // procedure returns.
                objParameter[39].Direction = ParameterDirection.Output;

                objParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameter[0].Direction = ParameterDirection.ReturnValue;

                // Success is set only after all 40 slots are built, and stringOutputResult becomes
                // an empty three-element array.
                stringStatus = "SUCCESS";
                stringOutputResult = new string[3];
                return objParameter;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult); ex = null;
                return null;
            }
            finally
            {
            }
        }
        #endregion

        #region Reference data...
        /// <summary>
        /// Description :  Reference Version lev. 1. varsion 1.
        /// Date        :  2014-06-13.
        /// </summary>
        /// <returns>Dataset.</returns>
        public DataSet PCL1102A1_GetPackingConditionListsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            // intTotal is set first so that the out value is assigned on every path, including the
            // exception path.
            intTotal = 0;
            DataSet objDataSet;
            try
            {
                objDataSet = new DataSet();
                OracleParameter[] objParameter = new OracleParameter[8];
                // The command name and type are stored on the shared manager, and GetDataAdapter
                // reads them from there.
                objODBManager._stringCommand = "PCL1102A1.get_packing_conditions_lists";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                objParameter[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2, ParameterDirection.Input);
                objParameter[0].Value = stringInfo[1];

                objParameter[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32, ParameterDirection.Input);
                // The two bounds pick which records are returned, for example 1 and 20 for the
                // first page of twenty.
                objParameter[1].Value = intRecordFrom;

                objParameter[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32, ParameterDirection.Input);
                objParameter[2].Value = intRecordTo;

                objParameter[3] = new OracleParameter("p_condition", OracleDbType.Varchar2, ParameterDirection.Input);
                // The filter text and the ordering text are passed to the procedure exactly as
                // received.
                objParameter[3].Value = stringExpression;

                objParameter[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2, ParameterDirection.Input);
                objParameter[4].Value = stringOrderBy;

                objParameter[5] = new OracleParameter("p_count", OracleDbType.Int32, ParameterDirection.Output);
                // p_count is an output parameter, so the procedure's value replaces this starting
                // 0 after the call.
                objParameter[5].Value = intTotal;

                // The ref cursor is the output that the data adapter reads rows from.
                objParameter[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objParameter[6].Direction = ParameterDirection.Output;

                objParameter[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameter[7].Direction = ParameterDirection.InputOutput;
                objParameter[7].Value = stringErrorMsg;

                objDataSet = objODBManager.GetDataAdapter(objParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                // The total is read from p_count after the call. If its text is not a valid
                // integer, TryParse leaves intTotal at 0.
                Int32.TryParse(objParameter[5].Value.ToString(), out intTotal);
                objParameter = null;

                return objDataSet;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult); ex = null;
                return null;
            }
            finally
            {
                // Setting the local variable to null does not affect the DataSet already returned,
                // because the return value was evaluated first.
                objDataSet = null;
            }
        }

        /// <summary>
        /// This method looks up packing conditions for one id, using the procedure
        /// PCL1102A1.get_packing_conditions_all, and returns its cursor as a DataSet.
        /// </summary>
        public DataSet PCL1102A1_GetPackingConditionLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();
            try
            {
                objODBManager._stringCommand = "PCL1102A1.get_packing_conditions_all";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Slot 0 holds the return value, and slots 1 to 7 follow the procedure's argument
                // order.
                OracleParameter[] objParameter = new OracleParameter[8];
                objParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2, 950);
                objParameter[1].Direction = ParameterDirection.Input;
                objParameter[1].Value = stringInfo[1];

                objParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2, 950);
                objParameter[2].Direction = ParameterDirection.Input;
                objParameter[2].Value = stringID;

                objParameter[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                // Unlike the list query, this method declares its cursor as InputOutput.
                objParameter[3].Direction = ParameterDirection.InputOutput;

                objParameter[4] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950);
                objParameter[4].Direction = ParameterDirection.Input;
                objParameter[4].Value = "COLLABORATION";

                objParameter[5] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParameter[5].Direction = ParameterDirection.InputOutput;
                objParameter[5].Value = stringErrorCode;

                objParameter[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameter[6].Direction = ParameterDirection.InputOutput;
                objParameter[6].Value = stringErrorMsg;

                objParameter[7] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParameter[7].Direction = ParameterDirection.InputOutput;
                objParameter[7].Value = stringErrorDetails;

                objParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameter[0].Direction = ParameterDirection.ReturnValue;

                objDataSet = objODBManager.GetDataAdapter(objParameter, stringInfo, out stringStatus, out stringOutputResult);
                // A failed fetch returns null, and the reason is left in stringStatus and
                // stringOutputResult.
                if (stringStatus != "SUCCESS") return null;

                objParameter = null;
                return objDataSet;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult); ex = null;
                return null;
            }
            finally
            {
                objDataSet = null;
            }
        }
        #endregion Reference data...

    }
}
