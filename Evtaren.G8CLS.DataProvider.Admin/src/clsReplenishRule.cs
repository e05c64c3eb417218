/*
 * Saves and reads replenish rules through Oracle stored procedures in the PWM0115A0 and PWM0115A1
 * packages, and reports each outcome as a status string in which "SUCCESS" means the step worked.
 * The save path may first load the latest stored rule for an edit. It then merges the incoming
 * rows into the default DataSet, opens one connection and transaction, and runs the save procedure
 * once for each row that carries a DML indicator. The two read methods write the command name and
 * type onto the shared database manager before calling it, so each call must set these itself.
 */
using System;
using System.Data;
using System.Net.Mail;

using Oracle.DataAccess.Client;
using Evtaren.G8.ServerEngine;
using Evtaren.G8.DbManager;
namespace Evtaren.G8CLS.DataProvider.Admin
{
    public class clsReplenishRule
    {
        /// <summary>
        /// Shared by all methods here; the read methods overwrite its command settings, and the
        /// list method swaps in a fresh instance when it finishes.
        /// </summary>
        clsOracleDataBaseManager objODBManager;
        /// <summary>
        /// Sent as the starting values of the InputOutput error parameters in both parameter
        /// builders.
        /// </summary>
        string stringErrorCode;
        string stringErrorMsg;
        string stringErrorDetails;
        clsCommonFunction objCommonFunction;
        public clsReplenishRule()
        {
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
        }
        ~clsReplenishRule()
        {

        }
        #region STP0115
        /// <summary>
        /// Returns the final status string, or null when an exception was caught, in which case
        /// stringStatus and stringOutputResult hold what the common exception helper produced.
        /// </summary>
        public string PWM0115_ReplenishRuleManipulationR1V1(DataSet objDataSet, DataSet objDataSetDefault, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {

            OracleTransaction Transaction;
            DataRow objDataRow;
            string stringCommandText;
            string stringResult = string.Empty;
            bool boolCheck = true;
            DataSet objDataSetCurrent = null;

            try
            {


                // For an edit, the latest stored rule for the same three keys is fetched first.
                // Any non-success status is returned before a connection is opened here.
                if (objDataSet.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() != "I")
                {
                    objDataSetCurrent = PWM0115A1_GetReplenishRuleLastRecordR1V1(objDataSet.Tables["t1"].Rows[0]["BETRNT_BETRN_ID"].ToString(), 
                        objDataSet.Tables["t1"].Rows[0]["BETRNT_ID"].ToString(),
                        objDataSet.Tables["t1"].Rows[0]["TRANS_TYPE_ID"].ToString(),
                        stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus == "SUCCESS")
                    {
                        // Renamed so the stored rule can be found under the same "t1" name that
                        // UpdatedRow is given for the incoming set.
                        objDataSetCurrent.Tables[0].TableName = "t1";
                        // Adds the default set's tables and columns to the fetched rule, so the
                        // stored row has the same shape the update comparison expects.
                        objDataSetCurrent.Merge(objDataSetDefault, false, MissingSchemaAction.Add);
                        // Replaces whatever the lookup left in the output array with an empty
                        // three-slot array before the save continues.
                        stringOutputResult = new string[3];
                    }
                    else
                    {
                        return stringStatus;
                    }

                }

                // The save loop walks objDataSetDefault, not objDataSet, so the incoming rows must
                // be merged into it here; with preserveChanges false, incoming values take
                // precedence over matching rows.
                objDataSetDefault.Merge(objDataSet, false);

                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;

                // Every SaveData call below runs inside this one transaction, and it is committed
                // only after all rows succeed; an early return leaves it uncommitted.
                Transaction = objODBManager.objOraclConnection.BeginTransaction();
                for (int i = 0; i < objDataSetDefault.Tables.Count; i++)
                {
                    if (objDataSetDefault.Tables[i].Rows.Count > 0 && boolCheck == true)
                    {
                        for (int j = 0; j < objDataSetDefault.Tables[i].Rows.Count; j++)
                        {
                            objDataRow = objDataSetDefault.Tables[i].Rows[j];
                            // Rows with an empty indicator are skipped, so merged default rows
                            // that carry no change are never sent to the database.
                            if (objDataRow["dml_indicator"].ToString() != "")
                            {
                                // Only updates go through UpdatedRow, which gets the stored rule
                                // from the edit lookup and receives the row by ref, so the row
                                // used to build parameters may be a changed one.
                                if (objDataRow["dml_indicator"].ToString() == "U")
                                {
                                    objCommonFunction.UpdatedRow(objDataSet, objDataSetCurrent, ref objDataRow, "t1",
                                        "BETRNT_BETRN_ID", "BETRNT_ID", "TRANS_TYPE_ID",
                                        stringInfo, out stringStatus, out stringOutputResult);
                                    if (stringStatus != "SUCCESS")
                                        return stringStatus;
                                }
                                // The command text comes back through stringCommandText and is
                                // passed straight to SaveData, rather than being read from the
                                // manager's command settings.
                                objODBManager.OraclParameters = PWM0115A0_ReplenishRule(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                if (stringStatus != "SUCCESS")
                                    return stringStatus;

                                stringResult = objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                if (stringStatus != "SUCCESS")
                                    return stringStatus;
                            }
                        }
                    }
                }
                Transaction.Commit();
                return stringStatus;
            }

            catch (InvalidOperationException _InvalidOperationException)
            {
                objCommonFunction.Exception(stringInfo, _InvalidOperationException, out stringStatus, out stringOutputResult);
                _InvalidOperationException = null;
                // Returning null instead of a status means a caller that only compares the return
                // value with "SUCCESS" treats this as a failure.
                return null;
            }
            catch (Exception _Exception)
            {
                objCommonFunction.Exception(stringInfo, _Exception, out stringStatus, out stringOutputResult);
                _Exception = null;
                return null;
            }
            finally
            {
                // Runs on every path, including early returns and caught exceptions, so the
                // connection opened above is always released here.
                objODBManager.DisposeConnection(stringInfo);
                objDataSet = null;
                objDataSetCurrent = null;
            }
        }
        /// <summary>
        /// Builds the 39 parameters for PWM0115A0.replenish_rules from one row. Slots 7 to 21 and
        /// 25 to 30 are not set here; they are left to ReferenceFieldInfo and AuditTrialInfo, which
        /// get their starting index. Returns null on failure.
        /// </summary>
        public OracleParameter[] PWM0115A0_ReplenishRule(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {

            stringCommandText = "PWM0115A0.replenish_rules";

            try
            {

                // Slot 0 is the function's return value and is filled last, so the array order
                // matches the procedure's argument order regardless of the order in which the
                // slots are assigned.
                OracleParameter[] oraPara = new OracleParameter[39];
                oraPara[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2); oraPara[1].Value = stringInfo[1];
                oraPara[2] = new OracleParameter("p_betrnt_betrn_id", OracleDbType.Varchar2); oraPara[2].Value = objDataRow["betrnt_betrn_id"].ToString();
                oraPara[3] = new OracleParameter("p_betrnt_id", OracleDbType.Varchar2); oraPara[3].Value = objDataRow["betrnt_id"].ToString();
                oraPara[4] = new OracleParameter("p_trans_type_id", OracleDbType.Varchar2); oraPara[4].Value = objDataRow["trans_type_id"].ToString();
                oraPara[5] = new OracleParameter("p_week_sal_min", OracleDbType.Varchar2); oraPara[5].Value = objDataRow["week_sal_min"].ToString();
                oraPara[6] = new OracleParameter("p_week_sal_max", OracleDbType.Varchar2); oraPara[6].Value = objDataRow["week_sal_max"].ToString();
                // Fills the reference-field slots from index 7; 22 is the next slot this method
                // sets itself, so anything written past 21 would be overwritten.
                objCommonFunction.ReferenceFieldInfo(7, objDataRow, stringInfo, oraPara, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                oraPara[22] = new OracleParameter("p_delmark", OracleDbType.Varchar2); oraPara[22].Value = objDataRow["delmark"].ToString();
                // Each saved row is marked "UNSEND" with the data source "APPLICATION".
                oraPara[23] = new OracleParameter("p_gw_status", OracleDbType.Varchar2); oraPara[23].Value = "UNSEND";
                oraPara[24] = new OracleParameter("g_data_source", OracleDbType.Varchar2); oraPara[24].Value = "APPLICATION";
                // Audit-trail values start at index 25, and this method resumes at 31.
                objCommonFunction.AuditTrialInfo(25, objDataRow, stringInfo, oraPara, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                oraPara[31] = new OracleParameter("g_module_name", OracleDbType.Varchar2); oraPara[31].Value = "ADMIN";
                oraPara[32] = new OracleParameter("p_update_id", OracleDbType.Varchar2); oraPara[32].Value = "Y";
                oraPara[33] = new OracleParameter("p_rowid", OracleDbType.Varchar2); oraPara[33].Value = objDataRow["rowid"].ToString();
                // "N" leaves committing to the caller, which is what lets the save method commit
                // all rows together in its own transaction.
                oraPara[34] = new OracleParameter("p_commit", OracleDbType.Varchar2); oraPara[34].Value = "N";
                // The error outputs are InputOutput with sizes of 100 and 4000, so the procedure
                // can return messages up to those lengths.
                oraPara[35] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100); oraPara[35].Direction = ParameterDirection.InputOutput; oraPara[35].Value = stringErrorCode;
                oraPara[36] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000); oraPara[36].Direction = ParameterDirection.InputOutput; oraPara[36].Value = stringErrorMsg;
                oraPara[37] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000); oraPara[37].Direction = ParameterDirection.InputOutput; oraPara[37].Value = stringErrorDetails;
                oraPara[38] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1); oraPara[38].Value = objDataRow["dml_indicator"].ToString();
                oraPara[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255); oraPara[0].Direction = ParameterDirection.ReturnValue;
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return oraPara;
            }
            catch (Exception _Exception)
            {
                objCommonFunction.Exception(stringInfo, _Exception, out stringStatus, out stringOutputResult);
                _Exception = null;
                return null;
            }
            finally
            {
            }


        }

        /// <summary>
        /// purpust: Get existing replenish rule in list
        /// </summary>
        public DataSet PWM0115A1_GetReplenishRuleListsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {



            OracleParameter[] oraPara;
            DataSet objDataSet = new DataSet();
            intTotal = 0;

            // Set on the shared manager before the call, since GetDataAdapter is given only the
            // parameters.
            objODBManager._stringCommand = "PWM0115A1.get_replenish_rules_list";
            objODBManager._objCommandType = CommandType.StoredProcedure;

            try
            {




                // Paging bounds, a filter condition and an ORDER BY text are passed as given;
                // p_count reports the total number of matches and the cursor returns the rows.
                oraPara = new OracleParameter[8];
                oraPara[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2); oraPara[0].Value = stringInfo[1];
                oraPara[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32); oraPara[1].Value = intRecordFrom;
                oraPara[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32); oraPara[2].Value = intRecordTo;
                oraPara[3] = new OracleParameter("p_condition", OracleDbType.Varchar2); oraPara[3].Value = stringExpression;
                oraPara[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2); oraPara[4].Value = stringOrderBy;
                oraPara[5] = new OracleParameter("p_count", OracleDbType.Int32); oraPara[5].Direction = ParameterDirection.Output; oraPara[5].Value = intTotal;
                oraPara[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500); oraPara[6].Direction = ParameterDirection.Output;
                oraPara[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000); oraPara[7].Direction = ParameterDirection.InputOutput; oraPara[7].Value = stringErrorMsg;

                objDataSet = objODBManager.GetDataAdapter(oraPara, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                // Reads the total from the output parameter; for example "57" gives 57, while a
                // value that does not parse leaves intTotal at 0, because TryParse writes 0 on
                // failure.
                int.TryParse(oraPara[5].Value.ToString(), out intTotal);
                return objDataSet;

            }
            catch (Exception _Exception)
            {

                objCommonFunction.Exception(stringInfo, _Exception, out stringStatus, out stringOutputResult);
                _Exception = null;
                return null;

            }
            finally
            {
                objDataSet = null;
                // Nulling objDataSet does not affect the set already returned, because the return
                // value is taken before the finally block runs. The new manager means later calls
                // on this object start without the command settings written above.
                oraPara = null; objODBManager = new clsOracleDataBaseManager();

            }


        }

        /// <summary>
        /// Fetches the stored rules matching the business-entity id from stringInfo[1] and the
        /// three rule keys. The save method uses this to get the current row before an update.
        /// </summary>
        public DataSet PWM0115A1_GetReplenishRuleLastRecordR1V1(string stringID, string stringBetrnt_id, string stringTrans_type_Id, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {

            OracleParameter[] oraPara;
            DataSet objDataSet = new DataSet();
            // This overwrites any command name left on the shared manager by an earlier call,
            // including the list query.
            objODBManager._stringCommand = "PWM0115A1.get_replenish_rules_all";
            objODBManager._objCommandType = CommandType.StoredProcedure;
            try
            {
                oraPara = new OracleParameter[10];
                oraPara[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2); oraPara[1].Value = stringInfo[1];
                oraPara[2] = new OracleParameter("p_betrnt_betrn_id", OracleDbType.Varchar2); oraPara[2].Value = stringID;
                oraPara[3] = new OracleParameter("p_betrnt_id", OracleDbType.Varchar2); oraPara[3].Value = stringBetrnt_id;
                oraPara[4] = new OracleParameter("p_trans_type_id", OracleDbType.Varchar2); oraPara[4].Value = stringTrans_type_Id;
                oraPara[5] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500); oraPara[5].Direction = ParameterDirection.Output;
                oraPara[6] = new OracleParameter("g_module_name", OracleDbType.Varchar2); oraPara[6].Value = "ADMIN";
                oraPara[7] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100); oraPara[7].Direction = ParameterDirection.InputOutput; oraPara[7].Value = stringErrorCode;
                oraPara[8] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000); oraPara[8].Direction = ParameterDirection.InputOutput; oraPara[8].Value = stringErrorMsg;
                oraPara[9] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000); oraPara[9].Direction = ParameterDirection.InputOutput; oraPara[9].Value = stringErrorDetails;
                // Slot 0 again holds the function result, while the ref cursor in slot 5 supplies
                // the rows that GetDataAdapter loads into the DataSet.
                oraPara[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255); oraPara[0].Direction = ParameterDirection.ReturnValue;
                objDataSet = objODBManager.GetDataAdapter(oraPara, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                oraPara = null;
                return objDataSet;
            }
            catch (Exception _Exception)
            {
                objCommonFunction.Exception(stringInfo, _Exception, out stringStatus, out stringOutputResult);
                _Exception = null;
                return null;
            }
            finally
            {
            }


        }
        #endregion
    }
}
