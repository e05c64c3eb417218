/*
 * Saves stock count strategy rows to Oracle through the PWM0105A0 package, and reads them back
 * through PWM0105A1 as a fetch of the stored record or as a paged list. For a non-insert, the save
 * method first fetches the stored record and merges the defaults into it. It then merges the
 * caller's rows into the defaults, opens a connection and begins a transaction. Each row with a
 * non-empty dml_indicator may pass through UpdatedRow, then gets its parameter array from the
 * builder and goes to SaveData, and the transaction is committed once every row succeeds. The
 * methods share one database manager instance, setting its command text, command type or
 * parameters just before the call that uses them, and they report results through a status string
 * and an output array instead of throwing.
 */
#region Using Directives
using System;
using System.Data;
using Evtaren.G8.DbManager;
using Oracle.DataAccess.Client;
#endregion

#region namespace
namespace Evtaren.G8CLS.DataProvider.Admin
{
    public class clsStockCountStrategy
    {
        /// <summary>
        /// Shared by every call on this instance: the fetch methods set its command text and type,
        /// and the save method sets its parameters and uses its connection for the transaction.
        /// </summary>
        clsOracleDataBaseManager objODBManager;
        string stringPrimaryID;
        /// <summary>
        /// Used as the starting values of the error parameters in both the save and fetch parameter
        /// lists; the size given to each parameter caps what the procedure can write back.
        /// </summary>
        string stringErrorCode;
        string stringErrorMsg;
        string stringErrorDetails;
        /// <summary>
        /// Helper that supplies the shared reference, audit and update-merge steps and turns caught
        /// exceptions into a status and output array.
        /// </summary>
        clsCommonFunction objCommonFunction;

        /// <summary>
        /// Creates the manager and helper once, so later calls on this instance reuse the same
        /// manager and its connection field.
        /// </summary>
        public clsStockCountStrategy()
        { 
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
        }

        /// <summary>
        /// Empty finalizer: nothing is released here; the save method closes its connection in its
        /// own finally block.
        /// </summary>
        ~clsStockCountStrategy()
        {
        }

        /// <summary>
        /// Saves every row with a non-empty dml_indicator, across all tables, through one stored
        /// procedure inside a single transaction. The update path is chosen only by the first row
        /// of "t1". It returns the status text, or null when an exception is caught; the status and
        /// output are then set by objCommonFunction.Exception.
        /// </summary>
        public string PWM0105_StockCountStrategyManipulationR1V1(DataSet objDataSet, DataSet objDataSetDefault, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Stays null until the transaction is begun and is reset to null after commit, which
            // is how the finally block knows whether to roll back.
            OracleTransaction objOraclTransaction = null;
            DataRow objDataRow;
            string stringCommandText;
            string stringCommandMessage = string.Empty;
            bool boolChecked = true;
            DataSet dsLastRecord = null;
            try
            {
                // check DML Indicator value
                if (objDataSet.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() != "I")
                {
                    // if not 'insert', get the stored record for UpdatedRow
                    dsLastRecord = PWM0105A1_GetStockCountStrategyLastRecordR1V1(objDataSet.Tables["t1"].Rows[0]["betrnt_betrn_id"].ToString(), objDataSet.Tables["t1"].Rows[0]["betrnt_id"].ToString(), stringInfo, out stringStatus, out stringOutputResult);

                    // Returning here skips the merge and the connection, and the status and output
                    // are left as the fetch set them.
                    if (stringStatus == "SUCCESS")
                    {
                        // The fetched table is renamed to match the "t1" name given to UpdatedRow
                        // later, and the defaults are merged in with any missing tables and
                        // columns added to the fetched schema.
                        dsLastRecord.Tables[0].TableName = "t1";
                        dsLastRecord.Merge(objDataSetDefault, false, System.Data.MissingSchemaAction.Add);
                        // Discards whatever output the fetch returned, so a successful update path
                        // starts with an empty three-slot result.
                        stringOutputResult = new string[3];
                    }
                    else
                    {
                        return stringStatus;
                    }
                }

                // With preserveChanges false, the caller's values overwrite default rows matched
                // by primary key, and tables or rows absent from the defaults are added, so the
                // loop below walks every caller row as well as the defaults.
                objDataSetDefault.Merge(objDataSet, false);                
                // The status from opening replaces the fetch status; if no row ends up being
                // saved, this SUCCESS is what the method returns.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return stringStatus;
                }

                // Any early return after this line leaves the transaction uncommitted, so the
                // finally block rolls it back.
                objOraclTransaction = objODBManager.objOraclConnection.BeginTransaction();                

                for (int intDS = 0; intDS < objDataSetDefault.Tables.Count; intDS++)
                {
                    if (objDataSetDefault.Tables[intDS].Rows.Count > 0 && boolChecked)
                    {
                        for (int intDSRow = 0; intDSRow < objDataSetDefault.Tables[intDS].Rows.Count; intDSRow++)
                        {
                            objDataRow = objDataSetDefault.Tables[intDS].Rows[intDSRow];
                            // DBNull turns into an empty string, so rows with no indicator are
                            // skipped; for example, a "U" row goes through UpdatedRow and is
                            // saved, an "I" row is saved directly, and a row with "" is not sent.
                            if (objDataRow["dml_indicator"].ToString() != "" && boolChecked)
                            {
                                if (objDataRow["dml_indicator"].ToString() == "U")
                                {
                                    // dsLastRecord holds the stored record when the first "t1" row was
                                    // no insert. The row is passed by ref, so UpdatedRow may alter
                                    // the values that are bound next.
                                    objCommonFunction.UpdatedRow(objDataSet, dsLastRecord, ref objDataRow, "t1", "ID", stringInfo, out stringStatus, out stringOutputResult);
                                    if (stringStatus != "SUCCESS")
                                    {
                                        return stringStatus;
                                    }
                                }

                                // Parameters reach the manager through its property rather than
                                // through the SaveData call, so they must be set right before it;
                                // the builder also returns the command text.
                                objODBManager.OraclParameters = PWM0105A0_StockCountStrategyR1V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                if (stringStatus != "SUCCESS")
                                {
                                    return stringStatus;
                                }

                                stringCommandMessage = objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                if (stringStatus != "SUCCESS")
                                {
                                    return stringStatus;
                                }
                            }
                        }
                    }
                }

                // The commit happens only after every qualifying row of every table is saved;
                // clearing the reference tells the finally block there is nothing to roll back.
                objOraclTransaction.Commit();
                objOraclTransaction = null;

                // On this path the status is the one from the last SaveData call.
                return stringStatus;
            }
            catch (InvalidOperationException invalidEx)
            {      
                // Handled the same way as the general case below, with the helper's status left in
                // the out parameter.
                objCommonFunction.Exception(stringInfo, invalidEx, out stringStatus, out stringOutputResult);
                invalidEx = null;
                return null;
            }
            catch (Exception exMessage)
            {
                objCommonFunction.Exception(stringInfo, exMessage, out stringStatus, out stringOutputResult);
                exMessage = null;
                return null;
            }
            finally
            {
                // A transaction is still set here only when it was begun but not committed.
                if (objOraclTransaction != null)
                {
                    // An error while rolling back is swallowed so that the connection is still
                    // closed and the caught error's status is not replaced.
                    try
                    {
                        objOraclTransaction.Rollback();
                    }
                    catch (Exception)
                    {
                    }
                }
                // Runs on every path, including early returns and caught exceptions.
                if (objODBManager.objOraclConnection != null)
                {
                    objODBManager.objOraclConnection.Close();
                }

                // Clearing these locals does not touch the caller's data set.
                objDataSet = null;
                dsLastRecord = null;
            }
        }

        /// <summary>
        /// Builds the 49-entry parameter list for PWM0105A0.stock_count_strategy from one row and
        /// the session info, and the array index of each entry fixes its place in the list. It
        /// returns null with a failure status when a helper step fails or an exception is caught,
        /// and the caller checks the status before using the array.
        /// </summary>
        public OracleParameter[] PWM0105A0_StockCountStrategyR1V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            stringCommandText = "PWM0105A0.stock_count_strategy";
            try
            {
                // Index 0 is kept for the return value, which is created at the end.
                OracleParameter[] objOraParam = new OracleParameter[49];

                // stringInfo[1] supplies p_be_id here and in both fetch methods, so stringInfo
                // needs at least two entries.
                objOraParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraParam[1].Direction = ParameterDirection.Input;
                objOraParam[1].Value = stringInfo[1];

                objOraParam[2] = new OracleParameter("p_betrnt_id", OracleDbType.Varchar2);
                objOraParam[2].Direction = ParameterDirection.Input;
                // Column values are read with ToString, so DBNull is sent as an empty string; a
                // missing column throws and is caught below.
                objOraParam[2].Value = objDataRow["betrnt_id"].ToString();

                objOraParam[3] = new OracleParameter("p_betrnt_betrn_id", OracleDbType.Varchar2);
                objOraParam[3].Direction = ParameterDirection.Input;
                objOraParam[3].Value = objDataRow["betrnt_betrn_id"].ToString();

                objOraParam[4] = new OracleParameter("p_by_job_no", OracleDbType.Varchar2);
                objOraParam[4].Direction = ParameterDirection.Input;
                objOraParam[4].Value = objDataRow["by_job_no"].ToString();

                objOraParam[5] = new OracleParameter("p_by_berev_id", OracleDbType.Varchar2);
                objOraParam[5].Direction = ParameterDirection.Input;
                objOraParam[5].Value = objDataRow["by_berev_id"].ToString();

                objOraParam[6] = new OracleParameter("p_by_lot_no", OracleDbType.Varchar2);
                objOraParam[6].Direction = ParameterDirection.Input;
                objOraParam[6].Value = objDataRow["by_lot_no"].ToString();

                objOraParam[7] = new OracleParameter("p_by_batch_no", OracleDbType.Varchar2);
                objOraParam[7].Direction = ParameterDirection.Input;
                objOraParam[7].Value = objDataRow["by_batch_no"].ToString();

                objOraParam[8] = new OracleParameter("p_by_serial_no", OracleDbType.Varchar2);
                objOraParam[8].Direction = ParameterDirection.Input;
                objOraParam[8].Value = objDataRow["by_serial_no"].ToString();

                objOraParam[9] = new OracleParameter("p_by_stock_code", OracleDbType.Varchar2);
                objOraParam[9].Direction = ParameterDirection.Input;
                objOraParam[9].Value = objDataRow["by_stock_code"].ToString();

                // An empty control number is sent as "N"; this parameter and the others with no
                // direction set use the OracleParameter default of input.
                objOraParam[10] = new OracleParameter("p_by_control_no", OracleDbType.Varchar2);
                if (objDataRow["by_control_no"].ToString() != "")
                    objOraParam[10].Value = objDataRow["by_control_no"].ToString();
                else
                    objOraParam[10].Value = "N";

                objOraParam[11] = new OracleParameter("p_by_stock_in_date", OracleDbType.Varchar2);
                objOraParam[11].Value = objDataRow["by_stock_in_date"].ToString();

                objOraParam[12] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOraParam[12].Direction = ParameterDirection.Input;
                objOraParam[12].Value = objDataRow["id"].ToString();

                objOraParam[13] = new OracleParameter("p_default_sts", OracleDbType.Varchar2);
                objOraParam[13].Direction = ParameterDirection.Input;
                objOraParam[13].Value = objDataRow["default_sts"].ToString();

                //for loop to set reference values for imported and inserted by fields in PWM0105 form. Object/Parameter index start from 14 to 28.
                objCommonFunction.ReferenceFieldInfo(14, objDataRow, stringInfo, objOraParam, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                // The delete mark, gateway status and data source get the same fixed values for
                // every row.
                objOraParam[29] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOraParam[29].Value = "N";

                objOraParam[30] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOraParam[30].Value = "UNSENT";

                objOraParam[31] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOraParam[31].Value = "APPLICATION";

                //for loop to set audit trial field values in PWM0105 form. Object/Parameter index start from 32 to 37.
                objCommonFunction.AuditTrialInfo(32, objDataRow, stringInfo, objOraParam, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                objOraParam[38] = new OracleParameter("p_item_level_flag", OracleDbType.Varchar2);
                objOraParam[38].Direction = ParameterDirection.Input;
                objOraParam[38].Value = objDataRow["item_level_flag"].ToString();

                objOraParam[39] = new OracleParameter("p_auto_adjusted_flag", OracleDbType.Varchar2);
                objOraParam[39].Direction = ParameterDirection.Input;
                objOraParam[39].Value = objDataRow["auto_adjusted_flag"].ToString();

                objOraParam[40] = new OracleParameter("p_auto_generate_flag", OracleDbType.Varchar2);
                objOraParam[40].Direction = ParameterDirection.Input;
                objOraParam[40].Value = objDataRow["auto_generate_flag"].ToString();

                objOraParam[41] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraParam[41].Value = "WMS";

                objOraParam[42] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraParam[42].Value = "Y";

                // p_rowid is bound with no value.
                objOraParam[43] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOraParam[43].Value = null;

                // The commit is done by the caller's transaction, and "N" is passed here.
                objOraParam[44] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOraParam[44].Value = "N";

                // The error code is output only, while the message and details are input-output;
                // the sizes 100 and 4000 cap the text the procedure can return.
                objOraParam[45] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraParam[45].Direction = ParameterDirection.Output;
                objOraParam[45].Value = stringErrorCode;

                objOraParam[46] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraParam[46].Direction = ParameterDirection.InputOutput;
                objOraParam[46].Value = stringErrorMsg;

                objOraParam[47] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraParam[47].Direction = ParameterDirection.InputOutput;
                objOraParam[47].Value = stringErrorDetails;

                // Carries the row's own indicator, so the same procedure call serves both inserts
                // and updates.
                objOraParam[48] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2);
                objOraParam[48].Value = objDataRow["dml_indicator"].ToString();

                // The return value takes index 0 so that it comes first in the list.
                objOraParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraParam[0].Direction = ParameterDirection.ReturnValue;              

                // Success is set only after every entry has been built.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objOraParam;
            }
            catch (Exception exMessage)
            {
                objCommonFunction.Exception(stringInfo, exMessage, out stringStatus, out stringOutputResult);
                exMessage = null;
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Fetches the stored records for one betrnt_betrn_id and betrnt_id pair through
        /// PWM0105A1.get_stock_count_strategy_all and returns them as a DataSet. The save method
        /// calls it before updates and renames its first table. On a failure status or a caught
        /// exception it returns null, and the status tells the caller why.
        /// </summary>
        public DataSet PWM0105A1_GetStockCountStrategyLastRecordR1V1(string stringBetrntBetrnID, string stringBetrntID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();
            // The command name and type are set on the shared manager because GetDataAdapter takes
            // only the parameters and the info.
            objODBManager._stringCommand = "PWM0105A1.get_stock_count_strategy_all";
            objODBManager._objCommandType = System.Data.CommandType.StoredProcedure;

            try
            {
                OracleParameter[] objOraParam = new OracleParameter[9];

                objOraParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraParam[1].Value = stringInfo[1];

                objOraParam[2] = new OracleParameter("p_betrnt_betrn_id", OracleDbType.Varchar2);
                objOraParam[2].Value = stringBetrntBetrnID;

                objOraParam[3] = new OracleParameter("p_betrnt_id", OracleDbType.Varchar2);
                objOraParam[3].Value = stringBetrntID;

                objOraParam[4] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOraParam[4].Direction = ParameterDirection.Output;

                // This fetch passes "ADJUSTMENT" as the module name, while the save passes "WMS".
                objOraParam[5] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraParam[5].Value = "ADJUSTMENT";

                objOraParam[6] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraParam[6].Direction = ParameterDirection.InputOutput;
                objOraParam[6].Value = stringErrorCode;

                objOraParam[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraParam[7].Direction = ParameterDirection.InputOutput;
                objOraParam[7].Value = stringErrorMsg;

                objOraParam[8] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraParam[8].Direction = ParameterDirection.InputOutput;
                objOraParam[8].Value = stringErrorDetails;

                objOraParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraParam[0].Direction = ParameterDirection.ReturnValue;

                objDataSet = objODBManager.GetDataAdapter(objOraParam, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                objOraParam = null;
                return objDataSet;
            }
            catch (Exception exMessage)
            {
                objCommonFunction.Exception(stringInfo, exMessage, out stringStatus, out stringOutputResult);
                exMessage = null;
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Returns one page of stock count strategies matching stringExpression, with intRecordFrom
        /// and intRecordTo passed as the record range, and sets intTotal to the count the procedure
        /// reports. On failure it returns null, and intTotal stays 0.
        /// </summary>
        public DataSet PWM0105A1_GetStockCountStrategyListsR1V1(string stringExpression, string stringOrderby, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();
            intTotal = 0;
            // This list has no return-value entry, so p_be_id sits at index 0.
            OracleParameter[] objOraParam = new OracleParameter[7];
            objODBManager._stringCommand = "PWM0105A1.stock_count_strategy_list";
            objODBManager._objCommandType = System.Data.CommandType.StoredProcedure;

            try
            {
                objOraParam[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraParam[0].Value = stringInfo[1];

                objOraParam[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOraParam[1].Value = intRecordFrom;

                objOraParam[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOraParam[2].Value = intRecordTo;

                objOraParam[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOraParam[3].Value = stringExpression;

                objOraParam[4] = new OracleParameter("p_count", OracleDbType.Int32);
                objOraParam[4].Direction = ParameterDirection.Output;
                objOraParam[4].Value = intTotal;

                objOraParam[5] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOraParam[5].Direction = ParameterDirection.Output;

                objOraParam[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraParam[6].Direction = ParameterDirection.InputOutput;
                objOraParam[6].Value = stringErrorMsg;

                objDataSet = objODBManager.GetDataAdapter(objOraParam, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                // The count is read from the output parameter after the call; for example, a
                // returned 57 gives intTotal 57, while text that does not parse as an integer
                // leaves intTotal at 0.
                Int32.TryParse(objOraParam[4].Value.ToString(), out intTotal);

                return objDataSet;
            }
            catch (Exception exMessage)
            {
                objCommonFunction.Exception(stringInfo, exMessage, out stringStatus, out stringOutputResult);
                exMessage = null;
                return null;
            }
            finally
            {
                // The return value is already evaluated when this runs, so clearing the local does
                // not clear the DataSet the caller receives.
                objDataSet = null;
                objOraParam = null;
            }
        }        
    }
}
#endregion
